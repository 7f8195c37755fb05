/*
 * Edits tools through the Tools tab's controls and handlers and runs the tool changer's get, put,
 * home and measure handlers on the simulated controller. It also checks what ToolsTable.setup,
 * ToolGroups.setup and RTC.SETUP keep for a new frmMain. Values typed into the detail boxes are
 * taken when another tool is shown, so each set of edits ends with ShowTool. MachineX reads
 * controller counts at 1000 per unit. A bad value in a setup file brings up a file error dialog,
 * and the affected settings fall back.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GALNELIO;
using Xunit;

public class ToolTests
{
    static string Parms(string file) { return Path.Combine(Program.MctlRoot, "PARMS", file); }

    static void Set(frmMain form, string box, string text) { MainWindow.Get<TextBox>(form, box).Text = text; }

    static void Click(frmMain form, string handler) { MainWindow.Call(form, handler, null, EventArgs.Empty); }

    // The Tools tab from its menu item; the tab raises no SelectedIndexChanged while the window is not shown.
    static void OpenTools(frmMain form)
    {
        Click(form, "toolsTableToolStripMenuItem_Click");
        Click(form, "tabControlMain_SelectedIndexChanged");
    }

    // Shows tool no (1-based) in the details; the tool shown before is taken and saved.
    static void ShowTool(frmMain form, int no) { MainWindow.Get<NumericUpDown>(form, "numericUpDownToolNo").Value = no; }

    /// <summary>
    /// Refreshes the controller's axis positions, then reads X counts from the global position
    /// struct; 40000 counts give 40.0.
    /// </summary>
    static unsafe double MachineX() { MCTL_CLASS.MCTL.UPDATE_AXIS_POS(); return ((int*)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct)[0] / 1000.0; }

    /// <summary>
    /// The table starts with five rows. Tool 2 is edited and then stored by showing tool 3, and the
    /// active and reference tool choices are set; a second window must read all of them back.
    /// </summary>
    [Fact]
    public void ToolTableLoadsAndAnEditedToolIsSavedAndReloaded()
    {
        using (var form = MainWindow.Create())
        {
            OpenTools(form);
            DataGridView table = MainWindow.Get<DataGridView>(form, "dataGridViewToolTable");
            Assert.Equal(5, table.Rows.Count);
            Assert.Equal("Ball end mill D2", table.Rows[3].Cells[1].Value);
            Assert.Equal("60", table.Rows[2].Cells[3].Value);

            ShowTool(form, 2);
            Set(form, "textBoxToolDescription", "Drill D3.5");
            Set(form, "textBoxToolDiameter", "4");
            ShowTool(form, 3);
            // Both spinners are set here, and the second window must restore them and name T3 in
            // the tool label.
            MainWindow.Get<NumericUpDown>(form, "numericUpDownActiveTool").Value = 3;
            MainWindow.Get<NumericUpDown>(form, "numericUpDownReferenceTool").Value = 2;
        }
        using (var again = new frmMain())
        {
            OpenTools(again);
            DataGridView table = MainWindow.Get<DataGridView>(again, "dataGridViewToolTable");
            Assert.Equal("Drill D3.5", table.Rows[1].Cells[1].Value);
            Assert.Equal("4", table.Rows[1].Cells[2].Value);
            Assert.Equal(3, MainWindow.Get<NumericUpDown>(again, "numericUpDownActiveTool").Value);
            Assert.Equal(2, MainWindow.Get<NumericUpDown>(again, "numericUpDownReferenceTool").Value);
            Assert.EndsWith(" T3", MainWindow.Get<Label>(again, "labelTool").Text);
        }
    }

    /// <summary>
    /// Runs under de-DE, where the comma is the decimal separator. "2,5" and "0,5" therefore parse
    /// as 2.5 and 0.5, zero is shown as 0,0, and the group file must still read back to the same
    /// numbers.
    /// </summary>
    [Fact]
    public void UsedUpToolIsReplacedByItsGroupAndGroupsFileReadsBackInAnyCulture()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        // A nonzero SpindleDirState makes the changer refuse, and this static value can be left
        // set by another test.
        frmMain.SpindleDirState = 0;
        try
        {
            using (var form = MainWindow.Create())
            {
                MainWindow.Call(form, "INITIALIZE_MOTION_MODULES");
                OpenTools(form);
                ShowTool(form, 3);
                Set(form, "textBoxToolGroup", "1");
                Set(form, "textBoxToolLife", "10");
                Set(form, "textBoxUsed", "10");
                ShowTool(form, 4);
                Set(form, "textBoxToolGroup", "1");
                Set(form, "textBoxToolLife", "10");
                Set(form, "textBoxUsed", "2,5");
                Set(form, "textBoxToolGetSequence", "G0 X40");
                Set(form, "textBoxToolLengthMinDiff", "0,5");
                ShowTool(form, 3);

                // Tool 3 is used up: getting it gets tool 4 of its group.
                MainWindow.Answer(DialogResult.Yes, () => Click(form, "buttonTestToolGet_Click"));
                // Tool 3 has used 10 of its life of 10, so tool 4 becomes active, and its get
                // sequence G0 X40 leaves X at 40.0.
                Assert.Equal(4, MainWindow.Get<NumericUpDown>(form, "numericUpDownActiveTool").Value);
                Assert.Equal(40.0, MachineX());

                Click(form, "buttonClearUsed_Click");
                // Clearing resets tool 3's used time, and its row 2 shows it as 0,0 in the German
                // format.
                Assert.Equal("0,0", MainWindow.Get<DataGridView>(form, "dataGridView1").Rows[2].Cells[2].Value);
            }
            frmMain again = null;
            // A new window must read the files back without any dialog, keeping tool 3's cleared
            // time and tool 4's 2.5.
            Assert.Empty(MainWindow.Answer(DialogResult.OK, () => again = new frmMain()));
            using (again)
            {
                Assert.Equal(0.0, again.tools[2].Used);
                Assert.Equal(2.5, again.tools[3].Used);
                Assert.Equal(0.5, MainWindow.Get<double>(again, "ToolLengthMinDiff"));
                Assert.True(frmMain.ToolLifeMonitorON);
            }
            // Making one life value non-numeric fails the group file read, and that also switches
            // the tool life monitor off.
            File.WriteAllText(Parms("ToolGroups.setup"), File.ReadAllText(Parms("ToolGroups.setup")).Replace("<Life>10</Life>", "<Life>ten</Life>"));
            var seen = MainWindow.Answer(DialogResult.OK, () => new frmMain().Dispose());
            Assert.Contains("Tool Groups File Error: Invalid tool life.", seen);
            Assert.False(frmMain.ToolLifeMonitorON);
        }
        finally
        {
            // Restoring the culture in finally keeps a failure from leaving de-DE in place for
            // later tests.
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    /// <summary>
    /// Put leaves tool 0 active. Getting tool 2 runs both lines of its sequence, ending at X 10; a
    /// dummy put runs G0 X30 but keeps tool 2, and homing the changer brings X back to 0.
    /// </summary>
    [Fact]
    public void ToolChangerTestsRunTheSequencesAndChangeTheTool()
    {
        using (var form = MainWindow.Create())
        {
            MainWindow.Call(form, "INITIALIZE_MOTION_MODULES");
            OpenTools(form);
            ShowTool(form, 2);
            Set(form, "textBoxToolGetSequence", "G0 X10 Y20\r\nG0 Z-5");
            Set(form, "textBoxToolPutSequence", "G0 X30");
            Set(form, "textBoxHomeToolChanger", "G0 X0 Y0 Z0");
            NumericUpDown active = MainWindow.Get<NumericUpDown>(form, "numericUpDownActiveTool");

            // Refused while the spindle turns.
            frmMain.SpindleDirState = 1;
            // With SpindleDirState at 1 the put does nothing, and tool 1 stays active.
            Click(form, "buttonTestToolPut_Click");
            Assert.Equal(1, active.Value);
            frmMain.SpindleDirState = 0;

            Click(form, "buttonTestToolPut_Click");
            Assert.Equal(0, active.Value);
            Assert.EndsWith(" T0", MainWindow.Get<Label>(form, "labelTool").Text);
            Assert.Empty(MainWindow.Answer(DialogResult.Yes, () => Click(form, "buttonTestToolGet_Click")));
            Assert.Equal(2, active.Value);
            Assert.Equal(10.0, MachineX());
            Assert.Contains("<currenttool>1</currenttool>", File.ReadAllText(Parms("ToolsTable.setup")));

            // A dummy test runs the sequence and keeps the tool.
            MainWindow.Get<CheckBox>(form, "checkBoxDummyTestTool").Checked = true;
            Click(form, "buttonTestToolPut_Click");
            Assert.Equal(30.0, MachineX());
            Assert.Equal(2, active.Value);
            Click(form, "buttonTestHomeToolChanger_Click");
            Assert.Equal(0.0, MachineX());

            // Measuring needs a measuring sequence; a rotary changer gives only tools it has pockets for.
            var seen = MainWindow.Answer(DialogResult.OK, () => Click(form, "buttonMeasureToolLength_Click"));
            // No measuring sequence has been set in this test, so measuring fails with this
            // message.
            Assert.Equal(new[] { "Measure Tool Error: Measuring the tool length failed." }, seen);
            // A rotary changer with a single pocket cannot give tool 2, so the get fails and the
            // active tool stays at 2.
            form.RTC_Type = 1;
            form.RTC_toolsNo = 1;
            MainWindow.Get<CheckBox>(form, "checkBoxDummyTestTool").Checked = false;
            seen = MainWindow.Answer(DialogResult.Yes, () => Click(form, "buttonTestToolGet_Click"));
            Assert.Contains("Get Tool Error: Getting the tool failed.", seen);
            Assert.Equal(2, active.Value);
        }
    }

    /// <summary>
    /// The file is edited to give the measuring sequence G0 Z-12 and to turn the reference tool on.
    /// Measuring tool 1 must then lower the Z parameters 5223 and 5243 by 12 and show -12.000 as
    /// its length.
    /// </summary>
    [Fact]
    public void ReferenceToolMeasuredMovesTheOffsetsAndIsSaved()
    {
        using (var form = MainWindow.Create())
        {
            File.WriteAllText(Parms("ToolsTable.setup"), File.ReadAllText(Parms("ToolsTable.setup"))
                .Replace("<measurelength />", "<measurelength>G0 Z-12</measurelength>")
                .Replace("<Use_Reference_Tool>0", "<Use_Reference_Tool>1"));
            MainWindow.Call(form, "INITIALIZE_MOTION_MODULES");
            OpenTools(form);
            MainWindow.Get<NumericUpDown>(form, "numericUpDownReferenceTool").Value = 1;
            Click(form, "button_SaveAsReference_Click");
            Assert.Contains("<ToolLength_Reference_Manual>50.5<", File.ReadAllText(Parms("ToolsTable.setup")));

            unsafe
            {
                double* pars = Module1.rs274get_pars_ptr();
                // Both Z parameters are read before measuring, so the expected values are relative
                // to whatever the file held.
                double z54 = pars[5223], z55 = pars[5243];
                // Measuring the reference tool (ModifyRefToolLength) moves every Z offset by its new length.
                Click(form, "buttonMeasureToolLength_Click");
                Assert.Equal(z54 - 12.0, pars[5223], 6);
                Assert.Equal(z55 - 12.0, pars[5243], 6);
                Assert.Equal("-12.000", MainWindow.Get<DataGridView>(form, "dataGridViewToolTable").Rows[0].Cells[5].Value);

                // Setting Z zero with another tool active (ChangeRefTool) moves the other systems by the difference.
                form.tools[1].LenghtSwitchZPosition = -10000;
                // Tool 2's switch position of -10000 counts is -10.0, which is 2.0 above the
                // reference's -12.0; that is the shift expected in 5243.
                MainWindow.Get<NumericUpDown>(form, "numericUpDownActiveTool").Value = 2;
                // z55 is read again because the measurement has already moved it.
                z55 = pars[5243];
                MainWindow.Call(form, "buttonOffset_ALL_SetFromJogTab_Click", MainWindow.Get<Button>(form, "buttonOffset_Z_SetFromJogTab"), EventArgs.Empty);
                Assert.Equal(z55 + 2.0, pars[5243], 6);
                Assert.EndsWith(" T2 R2", MainWindow.Get<Label>(form, "labelTool").Text);
            }
        }
    }

    /// <summary>
    /// The RTC dialog is answered with a rotary changer of 8 pockets, input type 3 and code 5 in
    /// row 1; with that type the pocket input box is enabled and the code input box disabled. A
    /// second window must read these back. A non-numeric tool count then raises an error, and the
    /// window falls back to type 0 with one tool.
    /// </summary>
    [Fact]
    public void ToolChangerSetupIsSavedOnOkAndABadFileFallsBack()
    {
        using (var form = MainWindow.Create())
        {
            // Each flag starts at the opposite of its expected value, so the asserts fail if the
            // tick never reached the dialog.
            bool pocketInput = false, codeInput = true;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                RTC dialog = Application.OpenForms.OfType<RTC>().FirstOrDefault(f => f.Visible);
                // The timer keeps ticking until the dialog is visible.
                if (dialog == null) return;
                dialog.radioButtonTCRotary.Checked = true;
                dialog.textBoxNoOfPockets.Text = "8";
                dialog.comboBoxInputsType.SelectedIndex = 3;
                pocketInput = dialog.textBoxPocketInputNo.Enabled;
                codeInput = dialog.textBoxCodeInputNo1.Enabled;
                dialog.dataGridViewCodes.Rows[1].Cells[1].Value = "5";
                dialog.DialogResult = DialogResult.OK;
            };
            timer.Start();
            Click(form, "toolChangerToolStripMenuItem_Click");
            // The menu handler returns once DialogResult OK closes the dialog, and only then is
            // the timer disposed.
            timer.Dispose();
            Assert.True(pocketInput);
            Assert.False(codeInput);
        }
        using (var again = new frmMain())
        {
            Assert.Equal(1, again.RTC_Type);
            Assert.Equal(8, again.RTC_toolsNo);
            Assert.Equal(3, again.RTC_InType);
            // RTC_Codes holds unsigned values, hence the 5u.
            Assert.Equal(5u, again.RTC_Codes[1]);
        }
        File.WriteAllText(Parms("RTC.SETUP"), File.ReadAllText(Parms("RTC.SETUP")).Replace("<number_of_tools>8<", "<number_of_tools>x<"));
        frmMain form2 = null;
        var seen = MainWindow.Answer(DialogResult.OK, () => form2 = new frmMain());
        Assert.Equal(new[] { "Tool Changer File Error: Invalid number of tools." }, seen);
        Assert.Equal(0, form2.RTC_Type);
        Assert.Equal(1, form2.RTC_toolsNo);
        // The file is left as it was, for the operator to mend.
        Assert.Contains("<type>1</type>", File.ReadAllText(Parms("RTC.SETUP")));
        Assert.Contains("<number_of_tools>x<", File.ReadAllText(Parms("RTC.SETUP")));
        form2.Dispose();
    }
}
