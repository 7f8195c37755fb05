/*
 * Drives motion through frmMain's private handlers and checks the X, Y and Z readout labels after
 * the status timer has run. Start builds the window, initialises motion and moves it to zero, and
 * Dispose moves home after each test. Moves are waited out with WAIT_UNTIL_MOVE_DONE before any
 * readout is taken, so steps add up and readouts are final. MCTL_CLASS state is static and shared
 * between tests, so tests that change buffer size, offsets, coordinate system or velocity set it
 * back themselves. Checks made inside a dialog go through InDialog, which runs them from a timer
 * tick in the modal loop and closes the dialog with OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GALNELIO;
using Xunit;

public class MotionTests : IDisposable
{
    static readonly EventArgs E = EventArgs.Empty;

    // The next test finds the machine at zero, as a new start would.
    public void Dispose()
    {
        MCTL_CLASS.MCTL.MOVE_TO_HOME_POSITION();
    }

    // The main window with motion initialised and the machine at zero.
    static frmMain Start()
    {
        frmMain f = MainWindow.Create();
        MainWindow.Call(f, "INITIALIZE_MOTION_MODULES");
        MainWindow.Call(f, "buttonMoveToZeroPosition_Click", null, E);
        return f;
    }

    // Waits for the machine to stop, runs the status timer and returns the X, Y, Z readouts.
    static string Pos(frmMain f)
    {
        MCTL_CLASS.MCTL.WAIT_UNTIL_MOVE_DONE();
        MainWindow.Call(f, "timerStatusUpdate_Tick", null, E);
        // Readouts are joined with spaces, for example "+04.0000 -02.0000 +01.0000".
        return string.Join(" ", "XYZ".Select(a => MainWindow.Get<Label>(f, "labelPosPart" + a).Text));
    }

    /// <summary>
    /// Calls a handler the given number of times and waits for each move to end before the next, so
    /// repeated steps add up instead of overlapping.
    /// </summary>
    static void Click(object form, string handler, int times = 1)
    {
        for (int i = 0; i < times; i++)
        {
            // Sender and EventArgs are both null, so only handlers that ignore them can be driven
            // this way.
            MainWindow.Call(form, handler, null, null);
            MCTL_CLASS.MCTL.WAIT_UNTIL_MOVE_DONE();
        }
    }

    // Runs act inside the modal dialog that open shows, then closes the dialog; act's failure is rethrown.
    static void InDialog(Action open, Action act)
    {
        Exception failed = null;
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
            if (d == null) return;
            // Stopped before act so that act runs only once.
            timer.Stop();
            try { act(); }
            catch (Exception e) { failed = e; }
            // OK is set even when act failed, so open returns and the failure can be raised
            // afterwards.
            d.DialogResult = DialogResult.OK;
        };
        timer.Start();
        try { open(); }
        finally { timer.Dispose(); }
        if (failed != null) throw failed;
    }

    /// <summary>
    /// Load, init and setup must enable homing and pass the feed buffer size to the driver. After
    /// unload, jogging leaves the readout unchanged and setup reports error 1.
    /// </summary>
    [Fact]
    public unsafe void DriverLoadsInitsSetsUpAndUnloads()
    {
        using (var f = MainWindow.Create())
        {
            Click(f, "btnLoadDriver_Click");
            Click(f, "btnMctlInit_Click");
            Assert.True(MainWindow.Get<bool>(f, "MotionControlInitialized"));
            Assert.True(MainWindow.Get<Button>(f, "btnMctlRef").Enabled);
            MainWindow.Get<NumericUpDown>(f, "numericUpDownFeedBufferSize").Value = 500;
            Click(f, "btnMctlSetup_Click");
            // The size is read back as an int at byte offset 8 of the driver's buffer status
            // structure.
            Assert.Equal(500, *(int*)(MCTL_CLASS.MCTL.PtrBufferStatusStruct + 8));

            Click(f, "btnUnloadDriver_Click");
            Assert.False(MainWindow.Get<bool>(f, "MotionControlInitialized"));
            Assert.False(MainWindow.Get<Button>(f, "btnMctlRef").Enabled);
            string before = Pos(f);
            Click(f, "buttonJogXPos_MouseDown");
            Assert.Equal(before, Pos(f));
            Assert.Equal(new[] { "Motion Controller Error: Error no. 1\nDLL driver not found." },
                MainWindow.Answer(DialogResult.OK, () => Click(f, "btnMctlSetup_Click")));
            // The static buffer size is set to 1000 here, because MCTL state outlives this window.
            MCTL_CLASS.MCTL.MCTL_DLL_BUFFER_SIZE = 1000;
        }
    }

    [Fact]
    public void InitWithoutTheMotionIniShowsTheControllerError()
    {
        using (var f = MainWindow.Create())
        {
            // The ini is removed only from this test's temporary copy, so loading still works and
            // init fails with error 51.
            File.Delete(Path.Combine(Program.MctlRoot, "PARMS", "Mctl_Selbetro1.ini"));
            Click(f, "btnLoadDriver_Click");
            Assert.Equal(new[] { "Motion Controller Error: Error no. 51\nInitialization error." },
                MainWindow.Answer(DialogResult.OK, () => Click(f, "btnMctlInit_Click")));
            Assert.False(MainWindow.Get<bool>(f, "MotionControlInitialized"));
        }
    }

    [Fact]
    public void HomeAllFromTheMainWindowAndTheMotionPanel()
    {
        using (var f = Start())
        {
            // Jog amounts are in counts, and the readout shows 1000 counts as one unit, so 4000
            // reads +04.0000 and -2000 reads -02.0000.
            MCTL_CLASS.MCTL.G_JOG_AXIS(4000, -2000, 1000, 0, 0, 0, false);
            Assert.Equal("+04.0000 -02.0000 +01.0000", Pos(f));
            Click(f, "btnMctlRef_Click");
            Assert.Equal("+00.0000 +00.0000 +00.0000", Pos(f));

            frmMotionControl panel = frmMain.MotionControlPanel;
            // With MoveAfterHome.X at 2.5, homing from the panel ends with X at 2.5 and Y, jogged
            // to 3, back at 0. The expected panel texts use a comma decimal separator.
            panel.MoveAfterHome.X = 2.5;
            MCTL_CLASS.MCTL.G_JOG_AXIS(0, 3000, 0, 0, 0, 0, false);
            InDialog(() => Click(f, "motionControlToolStripMenuItem1_Click"), () =>
            {
                Click(panel, "btnMctlRef_Click");
                Click(panel, "timerStatusUpdate_Tick");
            });
            Assert.Equal("2,500 0", MainWindow.Get<Label>(panel, "labelX").Text + " " + MainWindow.Get<Label>(panel, "labelY").Text);
        }
    }

    [Fact]
    public void MoveToZeroPosition()
    {
        using (var f = Start())
        {
            MCTL_CLASS.MCTL.G_JOG_AXIS(-7000, 5000, -3000, 0, 0, 0, false);
            Assert.Equal("-07.0000 +05.0000 -03.0000", Pos(f));
            Click(f, "buttonMoveToZeroPosition_Click");
            Assert.Equal("+00.0000 +00.0000 +00.0000", Pos(f));
        }
    }

    [Fact]
    public unsafe void MoveToPartZeroGoesToTheWorkOffsetOfTheCoordinateSystem()
    {
        using (var f = Start())
        {
            double* p = MCTL_CLASS.offsets_ptr;
            // Coordinate system 1 and the three values are set only for this move. The finally
            // block zeroes them, so the shared table is restored even if the click throws.
            MCTL_CLASS.iCoordSystemNo = 1;
            p[5241] = 12.5; p[5242] = -4; p[5243] = -8;
            try { Click(f, "buttonMovToPartZero_Click"); }
            finally { p[5241] = p[5242] = p[5243] = 0; MCTL_CLASS.iCoordSystemNo = 0; }
            Assert.Equal("+12.5000 -04.0000 -08.0000", Pos(f));
        }
    }

    /// <summary>
    /// Worked trace: 1.00 × 10 brings X to +10, and custom 2.5 × 4 negative brings it back to 0. A
    /// 0.01 step raises Y to 0.0100, and a 0.10 step lowers Z to -0.1000. Style 1 is expected on
    /// the selected step gadget.
    /// </summary>
    [Fact]
    public void JogStepsWithTheStepGadgetsAndThePlainButtons()
    {
        using (var f = Start())
        {
            Click(f, "axGXButtonJog3_ClickEvent");     // 1.00
            Click(f, "buttonJogXPos_MouseDown", 10);
            Assert.Equal("+10.0000 +00.0000 +00.0000", Pos(f));
            Assert.Equal(1, MainWindow.Get<AxGADGETXLIB1Lib.AxGXButton>(f, "axGXButtonJog3").Style);
            MainWindow.Get<NumericUpDown>(f, "numericUpDownJogStepCustom").Value = 2.5m;
            Click(f, "buttonJog4_Click");              // custom
            Click(f, "buttonJogXNeg_MouseDown", 4);
            Click(f, "axGXButtonJog1_ClickEvent");     // 0.01
            Click(f, "buttonJogYPos_MouseDown");
            Click(f, "buttonJog2_Click");              // 0.10
            Click(f, "buttonJogZNeg_MouseDown");
            Assert.Equal("+00.0000 +00.0100 -00.1000", Pos(f));
        }
    }

    // Jogs X continuously for a while and returns the distance in counts; the jog then stays stopped.
    static unsafe int JogFor(frmMain f, string stop)
    {
        // X is read in counts straight from the driver's position structure.
        int* x = (int*)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct;
        int from = *x;
        MainWindow.Call(f, "buttonJogXPos_MouseDown", null, null);
        Thread.Sleep(300);
        MainWindow.Call(f, stop, null, null);
        string at = Pos(f);
        // A readout that is unchanged 100 ms later shows that the jog really stopped.
        Thread.Sleep(100);
        Assert.Equal(at, Pos(f));
        return *x - from;
    }

    [Fact]
    public void ContinuousJogStopsAndFastJogsFaster()
    {
        using (var f = Start())
        {
            Click(f, "axGXButtonJog0_ClickEvent");
            int slow = JogFor(f, "buttonJogStop_MouseDown");
            // Fast mode is turned on before the second run, and that run is stopped by releasing
            // the jog button instead of pressing stop.
            Click(f, "buttonJogFast_MouseDown");
            int fast = JogFor(f, "buttonJogXPos_MouseUp");
            // Integer arithmetic applies: with slow at 2000, slow * 3 / 2 is 3000, so fast must be
            // at least 3001. slow must also exceed 1000 counts, which is one unit.
            Assert.True(slow > 1000 && fast > slow * 3 / 2, slow + " " + fast);
        }
    }

    static void Key(frmMain f, string handler, Keys key)
    {
        MainWindow.Call(f, handler, f, new KeyEventArgs(key));
    }

    [Fact]
    public void KeyboardJogStepsAndStopsOnKeyUp()
    {
        using (var f = Start())
        {
            // D3 picks the 1.00 step. Right steps X by +1 and PageDown steps Z by -1.
            Key(f, "frmMain_KeyDown", Keys.D3);         // 1.00
            Key(f, "frmMain_KeyDown", Keys.Right);
            Key(f, "frmMain_KeyUp", Keys.Right);
            Key(f, "frmMain_KeyDown", Keys.PageDown);
            Assert.Equal("+01.0000 +00.0000 -01.0000", Pos(f));

            Key(f, "frmMain_KeyDown", Keys.D0);         // continuous
            // Up jogs Y continuously until its key-up, so Y ends positive while X stays at +01.
            Key(f, "frmMain_KeyDown", Keys.Up);
            Thread.Sleep(100);
            Key(f, "frmMain_KeyUp", Keys.Up);
            string at = Pos(f);
            Thread.Sleep(100);
            Assert.Equal(at, Pos(f));
            Assert.StartsWith("+01.0000 +0", at);
            Assert.NotEqual("+01.0000 +00.0000 -01.0000", at);
        }
    }

    [Fact]
    public void KeyboardJogIsRefusedWhileTheSpindleRuns()
    {
        using (var f = Start())
        {
            // With SpindleRunning set, the keys that move the machine in the test above leave
            // every axis at zero.
            f.SpindleRunning = true;
            Key(f, "frmMain_KeyDown", Keys.D3);
            Key(f, "frmMain_KeyDown", Keys.Right);
            Key(f, "frmMain_KeyDown", Keys.PageUp);
            Assert.Equal("+00.0000 +00.0000 +00.0000", Pos(f));
        }
    }

    [Fact]
    public void TheOlderAxisJogButtons()
    {
        using (var f = Start())
        {
            MainWindow.Get<RadioButton>(f, "radbtnY").Checked = true;
            // This button pair gives a 0.001 step on Y, so three steps read +00.0030.
            MainWindow.Get<RadioButton>(f, "rad_100x").Checked = true;
            Click(f, "btnJogStepPos_MouseDown", 3);
            Assert.Equal("+00.0000 +00.0030 +00.0000", Pos(f));
            MainWindow.Get<RadioButton>(f, "radbtnZ").Checked = true;
            MainWindow.Call(f, "btnJogContNeg_MouseDown", null, null);
            Thread.Sleep(100);
            MainWindow.Call(f, "buttonJogStop_MouseDown", null, null);
            string at = Pos(f);
            Thread.Sleep(100);
            Assert.Equal(at, Pos(f));
            Assert.StartsWith("+00.0000 +00.0030 -0", at);
        }
    }

    [Fact]
    public unsafe void MoveToPositionStaysInTheWorkEnvelope()
    {
        using (var f = Start())
        {
            MACHINE_DATA_MODEL.WORK_ENVELOPE_STRUCT w = frmMain.MachineSettings.MACHINE.WORK_ENVELOPE;
            // Z is typed as -150, well below the limits set here, yet it ends at -15.0000 on both
            // the main readout and the panel's Z readout. X at 7.5 lies inside its limits and is
            // reached.
            w.Z_NEG = -20; w.Z_POS = 0; w.X_NEG = -10; w.X_POS = 10;
            MCTL_CLASS.offsets_ptr[5223] = -5;
            frmMoveToPosition panel = frmMain.MoveToPositionPanel;
            NumericUpDown dest = MainWindow.Get<NumericUpDown>(panel, "numericUpDownDestPos");
            InDialog(() => Click(f, "buttonMoveToCustomPosition_Click"), () =>
            {
                panel.SetSelectedAxisIndex(2);
                dest.Text = "-150";
                Click(panel, "buttonGO_Click");
                panel.SetSelectedAxisIndex(0);
                dest.Text = "7.5";
                Click(panel, "buttonGO_Click");
                // The panel's feed rate is expected to appear on the main window's trackBar1 and
                // label, which are checked after the dialog.
                MainWindow.Get<TrackBar>(panel, "trackBarFeedRate").Value = 50;
                Click(panel, "trackBarFeedRate_Scroll");
                Assert.Equal("+07.5000 +00.0000 -15.0000", Pos(f));
                Assert.Equal("-15.0000", panel.labelReadOutZ.Text);
            });
            // The offsets entry is zeroed, and the int at byte 24 of the main velocity structure
            // is set to 100 through a get, write and set cycle, ready for later tests.
            MCTL_CLASS.offsets_ptr[5223] = 0;
            Assert.Equal(50, MainWindow.Get<TrackBar>(f, "trackBar1").Value);
            Assert.Equal("50", MainWindow.Get<Label>(f, "labelFeedRateValue").Text);
            MCTL_CLASS.MCTL.G_Get_Velocity();
            *(int*)(MCTL_CLASS.MCTL.PtrMainVelocityStruct + 24) = 100;
            MCTL_CLASS.MCTL.G_Set_Velocity();
        }
    }

    [Fact]
    public void VelocitiesSetAreReadBackOnTheMainWindowAndTheMotionPanel()
    {
        using (var f = Start())
        {
            string[] boxes = { "numericUpDownWorkVel", "numericUpDownFastVel", "numericUpDownTeachVel" };
            // The values 30000, 30001 and 30002 are sent to the driver. The boxes are then zeroed,
            // and Get must bring each value back.
            for (int i = 0; i < 3; i++) MainWindow.Get<NumericUpDown>(f, boxes[i]).Value = 30000 + i;
            Click(f, "btnSetVelocity_Click");
            foreach (string b in boxes) MainWindow.Get<NumericUpDown>(f, b).Value = 0;
            Click(f, "btnGetVelocity_Click");
            Assert.Equal(new[] { 30000m, 30001m, 30002m }, boxes.Select(b => MainWindow.Get<NumericUpDown>(f, b).Value));

            frmMotionControl panel = frmMain.MotionControlPanel;
            string typed = null;
            InDialog(() => Click(f, "motionControlToolStripMenuItem1_Click"), () =>
            {
                // What is typed past the driver's range is taken, on leaving the box, as its largest velocity.
                MainWindow.Get<NumericUpDown>(panel, "numericUpDownWorkVel").Text = "9999999999";
                // ValidateEditText is NumericUpDown's protected method, called as leaving the box
                // would call it. The label then shows 2147483647.00, which is int.MaxValue.
                MainWindow.Call(MainWindow.Get<NumericUpDown>(panel, "numericUpDownWorkVel"), "ValidateEditText");
                Click(panel, "btnSetVelocityWork_Click");
                Click(panel, "timerStatusUpdate_Tick");
                typed = MainWindow.Get<Label>(panel, "labelSpeedWork").Text;
                MainWindow.Get<NumericUpDown>(panel, "numericUpDownWorkVel").Value = 20000;
                Click(panel, "btnSetVelocityWork_Click");
                MainWindow.Get<NumericUpDown>(panel, "numericUpDownFastVel").Value = 40000;
                Click(panel, "btnSetVelocityFast_Click");
                Click(panel, "timerStatusUpdate_Tick");
            });
            Assert.Equal("2147483647.00", typed);
            Assert.Equal("20000.00 40000.00", MainWindow.Get<Label>(panel, "labelSpeedWork").Text + " " + MainWindow.Get<Label>(panel, "labelSpeedFast").Text);
        }
    }

    [Fact]
    public void MotionPanelLampsAndPositionsFollowTheMachine()
    {
        using (var f = Start())
        {
            frmMotionControl panel = frmMain.MotionControlPanel;
            // A lamp is on when its box shows the same Image object as the green-on template box.
            Func<string, bool> on = lamp => MainWindow.Get<PictureBox>(panel, lamp).Image == MainWindow.Get<PictureBox>(panel, "pictureBoxGreenON").Image;
            bool moving = false, stopped = false;
            InDialog(() => Click(f, "motionControlToolStripMenuItem1_Click"), () =>
            {
                MainWindow.Get<NumericUpDown>(f, "numericUpDownJogStepCustom").Value = 5;
                Click(f, "axGXButtonJog4_ClickEvent");
                // The 5-unit step on Y is started without waiting, so the first tick sees motion.
                // After the wait, the in-motion lamp must be off and the initialized lamp on.
                MainWindow.Call(f, "buttonJogYNeg_MouseDown", null, null);
                MainWindow.Call(panel, "timerStatusUpdate_Tick", null, null);
                moving = on("pictureBoxInMotion");
                MCTL_CLASS.MCTL.WAIT_UNTIL_MOVE_DONE();
                MainWindow.Call(panel, "timerStatusUpdate_Tick", null, null);
                stopped = !on("pictureBoxInMotion") && on("pictureBoxIsInitialized");
            });
            Assert.True(moving && stopped);
            Assert.Equal("-5,000", MainWindow.Get<Label>(panel, "labelY").Text);
        }
    }

    [Fact]
    public void SpindleOverrideIsTakenOnlyWithTheIOModuleInitialized()
    {
        using (var f = Start())
        {
            TrackBar bar = MainWindow.Get<TrackBar>(f, "trackBarSpindleOverride");
            bar.Value = 150;
            f.MotionControlIOInitialized = false;
            // With the IO module flagged as not initialised, the scroll leaves the label at 100 %.
            Click(f, "trackBarSpindleOverride_Scroll");
            Assert.Equal("100 %", MainWindow.Get<Label>(f, "labelSpnOverride").Text);
            f.MotionControlIOInitialized = true;
            frmMain.SpindleDirState = 1;
            try
            {
                // Once the module is flagged and direction 1 is set, the same scroll starts the
                // spindle. Spindle off then runs in finally even if the assert fails.
                Click(f, "trackBarSpindleOverride_Scroll");
                Assert.True(f.SpindleRunning);
            }
            finally { Click(f, "buttonSpindleOFF_Click"); }
            Assert.Equal("150 %", MainWindow.Get<Label>(f, "labelSpnOverride").Text);
        }
    }

    [Fact]
    public void SpindleOffPutsBackTheRunStateAndTheInterpretMode()
    {
        using (var f = Start())
        {
            // Interpret mode 0 must survive spindle off, and the program must not be left marked
            // as running.
            Module1.CANON_SET_INTERPRET_MODE(0);
            Click(f, "buttonSpindleOFF_Click");
            Assert.Equal(0, Module1.CANON_GET_INTERPRET_MODE());
            Assert.False(f.ProgramIsRunning);
        }
    }

    [Fact]
    public void SpindleSettingsLimitTheSpindleSpeed()
    {
        using (var f = Start())
        {
            frmMain.SpindleSettings.SpindleMaxRPM = 10000;
            // With the maximum at 10000, OK copies 10000 into the speed box and into
            // SpindleMaxRPM.
            MainWindow.Answer(DialogResult.OK, () => Click(f, "spindleToolStripMenuItem_Click"));
            Assert.Equal("10000", MainWindow.Get<TextBox>(f, "textBoxSpindleSpeed").Text);
            Assert.Equal(10000, f.SpindleMaxRPM);
            frmMain.SpindleSettings.SpindleMinRPM = 15000;
            // A minimum of 15000, above the maximum, answered with Cancel leaves the box at 10000.
            MainWindow.Answer(DialogResult.Cancel, () => Click(f, "spindleToolStripMenuItem_Click"));
            Assert.Equal("10000", MainWindow.Get<TextBox>(f, "textBoxSpindleSpeed").Text);
            // An empty box is below any minimum.
            frmMain.SpindleSettings.SpindleMinRPM = 2000;
            MainWindow.Get<TextBox>(f, "textBoxSpindleSpeed").Text = "";
            MainWindow.Answer(DialogResult.OK, () => Click(f, "spindleToolStripMenuItem_Click"));
            Assert.Equal("2000", MainWindow.Get<TextBox>(f, "textBoxSpindleSpeed").Text);
        }
    }
}
