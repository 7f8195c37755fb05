using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using GALNELIO;
using Xunit;

public class RunTests
{
    [Fact]
    public void ProgramRunsToItsEndInLineModesWithFeedHold()
    {
        using (var form = Machine())
        {
            // The program ends at M30, as run to its end.
            Open(form, "G0 X1 Y2", "G1 F1200 X3", "X4 Y-1", "M30", "G0 X50 Y50");
            Start(form);
            Wait(form);
            Assert.Equal(new[] { "+04.0000", "-01.0000" }, Readouts(form));
            Assert.Equal(1, form.Stats.ProgramsCompleted);

            // Single-line mode (chosen from any mode): one line per cycle start, the next line marked.
            MainWindow.Get<ToolStripMenuItem>(form, "singleLineModeWithStopToolStripMenuItem").PerformClick();
            MainWindow.Get<ToolStripMenuItem>(form, "singleLineModeToolStripMenuItem").PerformClick();
            Start(form);
            Wait(form);
            Assert.Equal(new[] { "+01.0000", "+02.0000" }, Readouts(form));
            Assert.Equal("G1 F1200 X3", MainWindow.Get<RichTextBox>(form, "richTextBox1").SelectedText);
            MainWindow.Answer(DialogResult.OK, () => Start(form));
            Wait(form);
            Assert.Equal(new[] { "+03.0000", "+02.0000" }, Readouts(form));

            // Feed hold: the cycle waits before the next line; next step runs one line; released, it ends.
            MainWindow.Get<ToolStripMenuItem>(form, "multiLineModeToolStripMenuItem").PerformClick();
            MainWindow.Call(form, "axGXIllumButtonCycleStop_ClickEvent", null, EventArgs.Empty);
            MainWindow.Get<TabControl>(form, "tabControlMain").SelectedIndex = 0;
            MainWindow.Call(form, "buttonWorkerPause_Click", null, EventArgs.Empty);
            Start(form);
            System.Threading.Thread.Sleep(300);
            Assert.Equal(new[] { "+03.0000", "+02.0000" }, Readouts(form));
            MainWindow.Call(form, "buttonWorkerNextStep_Click", null, EventArgs.Empty);
            Until(() => frmMain.staticCycleStep == 1);
            Assert.Equal(new[] { "+01.0000", "+02.0000" }, Readouts(form));
            Assert.True(form.ProgramIsRunning);
            MainWindow.Call(form, "buttonWorkerFeedHoldDisable_Click", null, EventArgs.Empty);
            Wait(form);
            Assert.Equal(new[] { "+04.0000", "-01.0000" }, Readouts(form));
        }
    }

    [Fact]
    public void MdiLineMovesTheMachine()
    {
        using (var form = Machine())
        {
            form.bUse_G49_in_MDI = true;
            MainWindow.Get<TextBox>(form, "textBoxMDI").Text = "G0 X5 Y-2";
            Start(form);
            Wait(form);
            Assert.Equal("G49 G0 X5 Y-2", form.MDILine);
            Assert.Equal(new[] { "+05.0000", "-02.0000" }, Readouts(form));
        }
    }

    [Fact]
    public void BatchOfTwoFilesRunsBothAndResumesAfterAStop()
    {
        using (var form = Machine())
        {
            Open(form, "G0 X1 Y1");
            MainWindow.Call(form, "addToBatchJobListToolStripMenuItem_Click", null, EventArgs.Empty);
            Open(form, "G0 X2 Y3", "G1 F600 X12", "G0 X7");
            MainWindow.Call(form, "addToBatchJobListToolStripMenuItem_Click", null, EventArgs.Empty);

            // Stopped in the second file's long move, the batch is interrupted there.
            Assert.Equal(new[] { "Batch Job: The batch job includes 2 files. Start the job?" },
                MainWindow.Answer(DialogResult.Yes, () => MainWindow.Call(form, "startBatchJobToolStripMenuItem_Click", null, EventArgs.Empty)));
            Until(() => frmMain.CurrentBatch.FileStarted == 1 && frmMain.staticCycleStep == 1);
            System.Threading.Thread.Sleep(200);
            MainWindow.Call(form, "axGXIllumButtonCycleStop_ClickEvent", null, EventArgs.Empty);
            Until(() => !frmMain.CurrentBatchIsRunning && !form.ProgramIsRunning);
            Assert.True(frmMain.CurrentBatch.Interrupted);
            Assert.Equal("3", frmMain.BatchJobs.dataGridView1.Rows[0].Cells[2].Value.ToString());
            Assert.Equal("1", frmMain.BatchJobs.dataGridView1.Rows[1].Cells[3].Value.ToString());

            Assert.Equal(new[] { "Batch Job: The batch job was interrupted. Resume the job?" },
                MainWindow.Answer(DialogResult.Yes, () => MainWindow.Call(form, "startBatchJobToolStripMenuItem_Click", null, EventArgs.Empty)));
            Until(() => frmMain.CurrentBatch.Completed);
            Assert.Equal(new[] { "+07.0000", "+03.0000" }, Readouts(form));
            Assert.Equal("3", frmMain.BatchJobs.dataGridView1.Rows[1].Cells[2].Value.ToString());
            frmMain.BatchJobs.Dispose();

            // BATCHJOBS.SETUP is read back at start.
            using (var again = new frmMain())
                Assert.True(frmMain.CurrentBatch.nFiles == 2 && frmMain.CurrentBatch.Completed);
        }
    }

    [Fact]
    public void RunsAreCountedLoggedAndBookedToTheTool()
    {
        using (var form = Machine())
        {
            string logs = Path.Combine(Program.MctlRoot, "logs");
            File.WriteAllText(Path.Combine(logs, "Debug.log"), "");
            // The tool's time is booked while the spindle turns, from M3 up to the program end, into the tool table's tool.
            MainWindow.Call(form, "toolsTableToolStripMenuItem_Click", null, EventArgs.Empty);
            MainWindow.Call(form, "tabControlMain_SelectedIndexChanged", null, EventArgs.Empty);
            Open(form, "M3 S1000", "G91 G1 F600 X15", "M30");
            Start(form);
            Wait(form);
            Assert.Contains(": completed", File.ReadAllText(Path.Combine(logs, "Debug.log")));
            Assert.InRange(form.tools[0].Used, 0.01, 0.03);
            Assert.False(form.SpindleRunning);

            // An unchecked program is refused.
            form.fileNoErrors = false;
            Assert.Equal(new[] { "G-Code needs to be checked for errors: Please go to the G-Code tab and check for errors." },
                MainWindow.Answer(DialogResult.OK, () => Start(form)));
            Assert.False(form.ProgramIsRunning);

            // A move past the software limits stops the run at its line with the code's message.
            Open(form, "G0 X1", "G0 X400", "G0 X2");
            Assert.Equal(new[] { "Motion Controller Error: The machine could not make the move of the program at line 2" },
                MainWindow.Answer(DialogResult.OK, () => { Start(form); Wait(form); }));
            Assert.Equal("+01.0000", Readouts(form)[0]);
            Assert.Equal("G0 X400", MainWindow.Get<RichTextBox>(form, "richTextBox1").SelectedText);
            Assert.Contains(": error 1 at line 2", File.ReadAllText(Path.Combine(logs, "FileErr.log")));

            // The counters and the tool's time are saved and read back at start.
            using (var again = new frmMain())
            {
                Assert.True(again.Stats.ProgramsCompleted == 1 && again.Stats.ProgramsFailed == 1);
                Assert.Equal(form.tools[0].Used, again.tools[0].Used, 9);
            }
        }
    }

    [Fact]
    public void SpindleTurnsFromM3UntilSpindleOffOrAStop()
    {
        using (var form = Machine())
        {
            MainWindow.Get<TextBox>(form, "textBoxMDI").Text = "M3 S1000";
            Start(form);
            Wait(form);
            // While it turns the jog keys and the tool changer's put are refused.
            MainWindow.Get<TextBox>(form, "textBoxToolPutSequence").Text = "G0 X30";
            string[] at = Readouts(form);
            Assert.Empty(MainWindow.Answer(DialogResult.OK, () =>
            {
                MainWindow.Call(form, "frmMain_KeyDown", form, new KeyEventArgs(Keys.Right));
                MainWindow.Call(form, "buttonTestToolPut_Click", null, EventArgs.Empty);
            }));
            Assert.Equal(at, Readouts(form));
            MainWindow.Call(form, "buttonSpindleOFF_Click", null, EventArgs.Empty);
            Assert.False(form.SpindleRunning);

            MainWindow.Get<TextBox>(form, "textBoxMDI").Text = "M4 S500";
            Start(form);
            Wait(form);
            Assert.Equal(-1, frmMain.SpindleDirState);
            MainWindow.Call(form, "axGXIllumButtonCycleStop_ClickEvent", null, EventArgs.Empty);
            Assert.Equal(0, frmMain.SpindleDirState);
        }
    }

    [Fact]
    public void ToolChangeInARunPutsBackTheToolAndGetsTheNamedOne()
    {
        using (var form = Machine())
        {
            // The Tools tab never opened: tool 1, in the details the start shows, goes back with its put sequence; tool 2 comes with its get sequence.
            MainWindow.Get<TextBox>(form, "textBoxToolPutSequence").Text = "G53 G0 X30";
            form.tools[1].GetSequence = new[] { "G53 G0 Y20" };
            NumericUpDown active = MainWindow.Get<NumericUpDown>(form, "numericUpDownActiveTool");
            Open(form, "M3 S1000", "G1 F600 X15", "T2 M6", "G91 G0 X2", "M30");
            Assert.Empty(MainWindow.Answer(DialogResult.OK, () => { Start(form); Wait(form); }));
            Assert.Equal(new[] { "+32.0000", "+20.0000" }, Readouts(form));
            Assert.Equal(2, active.Value);
            Assert.True(form.tools[0].Used > 0);
            Assert.Contains("<currenttool>1</currenttool>", File.ReadAllText(Path.Combine(Program.MctlRoot, "PARMS", "ToolsTable.setup")));

            // A used-up tool with none of its group left stops the run with the code's message.
            form.tools[2].Life = 1;
            form.tools[2].Used = 2;
            Open(form, "T3 M6", "G0 X5");
            Assert.Equal(new[] { "Motion Controller Warning: Tool 3 is overused and cannot be replaced." },
                MainWindow.Answer(DialogResult.OK, () => { Start(form); Wait(form); }));
            Assert.Equal(2, active.Value);
            Assert.Equal(1, form.Stats.ProgramsFailed);

            // The tool taken out while the spindle turns in a run: its time is booked to no tool.
            Open(form, "M3 S1000", "G1 F300 X10", "M30");
            Assert.Empty(MainWindow.Answer(DialogResult.OK, () =>
            {
                Start(form);
                Until(() => MainWindow.Get<int>(form, "ToolLifeMonitorState") == 1);
                active.Value = 0;
                Wait(form);
            }));
            Assert.Equal(2, form.Stats.ProgramsCompleted);
        }
    }

    static frmMain Machine()
    {
        var form = MainWindow.Create();
        IntPtr shown = form.Handle;     // as when shown: the cycle calls the window from its thread
        MainWindow.Call(form, "INITIALIZE_MOTION_MODULES");
        // The simulated machine outlives the window: it starts at zero, the spindle stopped, whatever ran before.
        MCTL_CLASS.MCTL.MOVE_TO_HOME_POSITION();
        Module1.STOP_SPINDLE_TURNING();
        return form;
    }

    // Opens the program in the editor, in the state a check without errors leaves.
    static void Open(frmMain form, params string[] lines)
    {
        string file = Path.Combine(Program.MctlRoot, "part" + Guid.NewGuid().ToString("N") + ".ngc");
        File.WriteAllLines(file, lines);
        Assert.True((bool)MainWindow.Call(form, "OPEN_FILE", file));
        form.fileNoErrors = true;
    }

    static void Start(frmMain form)
    {
        MainWindow.Call(form, "axGXIllumButtonCycleRun_ClickEvent", null, EventArgs.Empty);
    }

    static void Wait(frmMain form)
    {
        Until(() => !form.ProgramIsRunning);
    }

    static void Until(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(watch.ElapsedMilliseconds < 20000, "timed out");
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    static string[] Readouts(frmMain form)
    {
        MainWindow.Call(form, "timerStatusUpdate_Tick", null, null);
        return new[] { MainWindow.Get<Label>(form, "labelPosPartX").Text, MainWindow.Get<Label>(form, "labelPosPartY").Text };
    }
}
