/*
 * Drives the main window by calling its event handlers and reading its controls by name. Each test
 * starts from Open, which writes a program under the MCTL root and opens it, and then checks the
 * editor text, the limit labels, fileNoErrors and the plotted chart points. Any dialog raised
 * during a call is answered through MainWindow.Answer, and the list it returns is compared with
 * the expected message texts. Plotting needs a passed check first, and a later edit clears that
 * check again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALNELIO;
using Xunit;

public class GCodeTests
{
    /// <summary>
    /// Nine lines, so lblMaxLines must read "9". The checked extent is X 10 to 60, Y -30 to 20 and
    /// Z -2 to 5, and the written feeds are F300 and F600.
    /// </summary>
    const string Program = "(part)\nG21 G90 G54\nT2 M6\nG0 X10 Y20 Z5\nG1 Z-2 F300\nG1 X50 Y-30 F600\nG2 X60 Y-20 I10 J0\nG0 Z5\nM30";

    // The main window after the program's start with motion initialised, G54 selected, the
    // machine envelope set as in machine setup, and the program opened from the MCTL root.
    static frmMain Open(string program)
    {
        frmMain form = MainWindow.Create();
        // Any dialog the Shown handler raises is answered with OK, so start-up runs to its end.
        MainWindow.Answer(DialogResult.OK, () => MainWindow.Call(form, "frmMain_Shown", null, EventArgs.Empty));
        MainWindow.Get<ComboBox>(form, "comboBoxCoordSystem").SelectedIndex = 0;
        var envelope = frmMain.MachineSettings.MACHINE.WORK_ENVELOPE;
        // With Y held to ±200, the Y250 move in the limit test is a Y+ violation, while every move
        // of Program stays inside the envelope.
        envelope.X_NEG = -300; envelope.X_POS = 300; envelope.Y_NEG = -200; envelope.Y_POS = 200; envelope.Z_NEG = -100; envelope.Z_POS = 100;
        // The file is written with CRLF line ends, yet the editor's Lines must still equal Program
        // split on '\n'.
        File.WriteAllText(Path.Combine(GALNELIO.Program.MctlRoot, "part.nc"), program.Replace("\n", "\r\n"));
        MainWindow.Call(form, "OPEN_FILE", "part.nc");
        return form;
    }

    static RichTextBox Editor(frmMain form) { return MainWindow.Get<RichTextBox>(form, "richTextBox1"); }

    /// <summary>
    /// Reads one limit label, e.g. "XPos" reads labelProgramLimitsXPos.
    /// </summary>
    static string Label(frmMain form, string name) { return MainWindow.Get<Label>(form, "labelProgramLimits" + name).Text; }

    /// <summary>
    /// Runs a handler with OK as the answer to any dialog and returns what Answer collected.
    /// </summary>
    static List<string> Click(frmMain form, string handler)
    {
        return MainWindow.Answer(DialogResult.OK, () => MainWindow.Call(form, handler, null, EventArgs.Empty));
    }

    static void SelectLine(RichTextBox editor, int line)
    {
        // Selects the text of one line without its line break.
        editor.Select(editor.GetFirstCharIndexFromLine(line), editor.Lines[line].Length);
    }

    [Fact]
    public void OpenShowsTheFileInTheEditor()
    {
        using (var form = Open(Program))
        {
            Assert.Equal(Program.Split('\n'), Editor(form).Lines);
            // The count includes the comment line and M30.
            Assert.Equal("9", MainWindow.Get<Label>(form, "lblMaxLines").Text);
            Assert.EndsWith("part.nc", form.Text);
            Assert.False(MainWindow.Get<ToolStripButton>(form, "toolStripButtonSave").Enabled);
        }
    }

    [Fact]
    public void NewAndOpenAskAboutTheChangesAndActOnTheAnswer()
    {
        using (var form = Open(Program))
        {
            string file = Path.Combine(GALNELIO.Program.MctlRoot, "part.nc");
            Editor(form).AppendText("\nM5");
            foreach (string handler in new[] { "toolStripButtonNew_Click", "toolStripButtonOpen_Click", "gCodeToolStripMenuItem_Click" })
            {
                // For each of New, Open and the G-Code menu item, the same save question is asked,
                // and Cancel must keep the edit.
                List<string> seen = MainWindow.Answer(DialogResult.Cancel, () => MainWindow.Call(form, handler, null, EventArgs.Empty));
                Assert.Equal(new[] { "Code Editor: The file has changed. Do you want to save the changes?" }, seen);
                Assert.EndsWith("M5", Editor(form).Text);
            }

            // Yes writes the edited text to part.nc before New clears the editor and resets the
            // title.
            MainWindow.Answer(DialogResult.Yes, () => MainWindow.Call(form, "toolStripButtonNew_Click", null, EventArgs.Empty));
            Assert.Equal(Program.Split('\n').Concat(new[] { "M5" }), File.ReadAllLines(file));
            Assert.Equal("", Editor(form).Text);
            Assert.Equal("SELBETRO CNC", form.Text);
            // the new, empty program is unchanged: Open asks nothing
            Assert.False(MainWindow.Get<bool>(form, "fileContentChanged") || MainWindow.Get<ToolStripButton>(form, "toolStripButtonSave").Enabled);

            // the new program is no file: Save leaves the old one as it was
            Editor(form).Text = "G0 X1";
            // After New there is no file name, so part.nc must still hold the lines saved above
            // rather than "G0 X1".
            Click(form, "toolStripButtonSave_Click");
            Assert.Equal(Program.Split('\n').Concat(new[] { "M5" }), File.ReadAllLines(file));
        }
    }

    [Fact]
    public void SaveWritesTheEditorBackToTheFile()
    {
        using (var form = Open(Program))
        {
            Editor(form).AppendText("\nM5");
            Assert.True(MainWindow.Get<ToolStripButton>(form, "toolStripButtonSave").Enabled);
            Click(form, "toolStripButtonSave_Click");
            Assert.Equal(Program.Split('\n').Concat(new[] { "M5" }), File.ReadAllLines(Path.Combine(GALNELIO.Program.MctlRoot, "part.nc")));
            Assert.False(MainWindow.Get<ToolStripButton>(form, "toolStripButtonSave").Enabled);
        }
    }

    [Fact]
    public void CutCopyPasteUndoAndRedoChangeTheEditor()
    {
        using (var form = Open("G0 X10\nG0 Y20"))
        {
            RichTextBox editor = Editor(form);
            // Puts the caret at the very end, so " Z5" goes onto the second line.
            editor.Select(editor.TextLength, 0);
            editor.SelectedText = " Z5";
            Click(form, "toolStripButtonUndo_Click");
            Assert.Equal("G0 Y20", editor.Lines[1]);
            Click(form, "toolStripButtonRedo_Click");
            Assert.Equal("G0 Y20 Z5", editor.Lines[1]);
            // Offset 3 with length 3 selects "X10" in "G0 X10".
            editor.Select(3, 3);
            Click(form, "toolStripButtonCopy_Click");
            editor.Select(editor.TextLength, 0);
            Click(form, "toolStripButtonPaste_Click");
            // The copied "X10" lands at the end of "G0 Y20 Z5" with no space. Cutting "Y20 "
            // afterwards leaves "G0 Z5X10".
            Assert.Equal("G0 Y20 Z5X10", editor.Lines[1]);
            editor.Select(editor.Text.IndexOf("Y20 "), 4);
            Click(form, "toolStripButtonCut_Click");
            Assert.Equal("G0 Z5X10", editor.Lines[1]);
        }
    }

    [Fact]
    public void SearchFindsTheSelectedTextAndFindNextGoesRound()
    {
        using (var form = Open(Program))
        {
            RichTextBox editor = Editor(form);
            // The selection is the first "G1", in "G1 Z-2", so the search starts after it.
            editor.Select(editor.Text.IndexOf("G1"), 2);
            List<string> seen = MainWindow.Answer(DialogResult.OK, () =>
                MainWindow.Call(form, "richTextBox1_KeyUp", null, new KeyEventArgs(Keys.Control | Keys.F)));
            Assert.Equal(new[] { "Search: " }, seen);
            // With the prompt answered OK, the next "G1" after the selection is the one in "G1
            // X50".
            Assert.Equal(editor.Text.IndexOf("G1 X50"), editor.SelectionStart);
            Assert.Equal("G1", editor.SelectedText);
            MainWindow.Call(form, "richTextBox1_KeyUp", null, new KeyEventArgs(Keys.F3));
            // No "G1" follows "G1 X50" (the arc is G2), so F3 wraps to the top and finds "G1 Z-2"
            // again.
            Assert.Equal(editor.Text.IndexOf("G1 Z-2"), editor.SelectionStart);
        }
    }

    [Fact]
    public void NextToolSelectsTheNextToolChange()
    {
        using (var form = Open("G0 X0\nT2 M6\nG0 X1 (M60)\nT3 M6"))
        {
            RichTextBox editor = Editor(form);
            Click(form, "toolStripButtonNextTool_Click");
            // The first click stops at "M6" in "T2 M6".
            Assert.Equal(editor.Text.IndexOf("M6"), editor.SelectionStart);
            Click(form, "toolStripButtonNextTool_Click");
            // The second click skips the "M60" inside the parenthesised comment and lands on "T3
            // M6", the last "M6" in the text.
            Assert.Equal(editor.Text.LastIndexOf("M6"), editor.SelectionStart);
            Assert.Equal("M6", editor.SelectedText);
        }
    }

    [Fact]
    public void CheckStopsAtTheBadLineAndShowsTheLimitsOnceMended()
    {
        using (var form = Open(Program.Replace("G1 Z-2 F300", "G1 Z-2 Q5 F300")))
        {
            RichTextBox editor = Editor(form);
            List<string> seen = Click(form, "btnCheckForErrors_Click");
            // Only this one message is shown, and the bad line is left selected.
            Assert.Equal(new[] { "G-Code Interpreter Error: Error no. 101\nBad character used." }, seen);
            Assert.Equal("G1 Z-2 Q5 F300", editor.SelectedText);
            Assert.False(form.fileNoErrors);

            editor.SelectedText = "G1 Z-2 F300";
            Assert.Empty(Click(form, "btnCheckForErrors_Click"));
            Assert.True(form.fileNoErrors);
            // The limits include the arc from X50 Y-30 to X60 Y-20. Each label has three decimals
            // and three integer digits, e.g. 10 reads "010.000" and -30 reads "-030.000".
            Assert.Equal(new[] { "010.000", "060.000", "-030.000", "020.000", "-002.000", "005.000" },
                new[] { "XNeg", "XPos", "YNeg", "YPos", "ZNeg", "ZPos" }.Select(n => Label(form, n)));
            // MinRate is the lowest written feed, F300, while MaxRate reads "3000.0" although no
            // F3000 appears in Program.
            Assert.Equal("300.0", Label(form, "MinRate"));
            Assert.Equal("3000.0", Label(form, "MaxRate"));
            Assert.Equal("2", Label(form, "Tools"));

            // an edit makes the program unchecked again
            editor.AppendText("\n");
            // Appending even a single line break clears fileNoErrors.
            Assert.False(form.fileNoErrors);
        }
    }

    [Fact]
    public void CheckStopsAtALimitViolationAndCanBeCancelled()
    {
        using (var form = Open("G0 X10 Y20\nG0 Y250 Z-2\nG0 Y0"))
        {
            List<string> seen = Click(form, "btnCheckForErrors_Click");
            Assert.Equal(new[] { "Motion Controller Warning: Y+ software limit violation at line 2" }, seen);
            Assert.Equal("G0 Y250 Z-2", Editor(form).SelectedText);
            Assert.Equal("250.000", Label(form, "YPos"));
            Assert.Equal(System.Drawing.Color.Red, MainWindow.Get<Label>(form, "labelProgramLimitsYPos").ForeColor);
            Assert.False(form.fileNoErrors);

            // a long program: Cancel is clicked while it is checked
            Editor(form).Text = string.Join("\n", Enumerable.Range(1, 20000).Select(i => "G1 X" + (i / 100.0).ToString(System.Globalization.CultureInfo.InvariantCulture) + " F100"));
            var timer = new Timer { Interval = 1 };
            // A forms timer fires only while the check lets the message loop run; it then clicks
            // Cancel once and stops itself.
            timer.Tick += delegate { timer.Stop(); MainWindow.Call(form, "buttonGCodeCheckCancel_Click", null, EventArgs.Empty); };
            timer.Start();
            Click(form, "btnCheckForErrors_Click");
            Assert.False(form.fileNoErrors);
            // Only the last line reaches X200, so an XPos below 200 shows the check stopped before
            // the end.
            Assert.True(double.Parse(Label(form, "XPos")) < 200);
        }
    }

    [Fact]
    public void PlotDrawsTheCheckedPathAndAsksForACheckFirst()
    {
        using (var form = Open(Program))
        {
            var chart = MainWindow.Get<AxTeeChart.AxTChart>(form, "axTChart1");
            List<string> seen = Click(form, "btnPlotBegin_Click");
            Assert.Equal(new[] { "G-Code needs to be checked for errors: Please go to the G-Code tab and check for errors." }, seen);
            // The refused plot leaves series 0 empty.
            Assert.Empty(Points(chart.Series(0).XValues));

            Click(form, "btnCheckForErrors_Click");
            Click(form, "btnPlotBegin_Click");
            // Series 0 holds the five move end points, with program X on the chart's x, program Z
            // on its y and program Y on its depth. For example, G0 X10 Y20 Z5 gives the point (10,
            // 5, 20).
            Assert.Equal(new double[] { 10, 10, 50, 60, 60 }, Points(chart.Series(0).XValues));
            Assert.Equal(new double[] { 5, -2, -2, -2, 5 }, Points(chart.Series(0).YValues));
            Assert.Equal(new double[] { 20, 20, -30, -20, -20 }, Enumerable.Range(0, 5).Select(i => chart.Series(0).get_ZValue(i)));
            // Series 3 must hold 17 points for this program.
            Assert.Equal(17, Points(chart.Series(3).XValues).Count);
            Assert.True(form.PlotIsCurrent);
        }
    }

    /// <summary>
    /// Reads the point list that ValueList keeps internally, by its field name.
    /// </summary>
    static List<double> Points(TeeChart.ValueList values) { return MainWindow.Get<List<double>>(values, "Values"); }
}
