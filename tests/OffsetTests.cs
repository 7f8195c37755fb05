/*
 * Drives the main window's work offset, coordinate system, machine setup and login handlers
 * through MainWindow.Call, then checks the grids, labels, readouts and the rs274ngc.var and setup
 * files they leave. Most tests move the simulated motion controller with MoveMachine, where 1000
 * counts read as 1.0000, and send it home at the end because that machine state carries over
 * between tests. A second frmMain built inside a test has to get its values from what the first
 * one saved. OnDialogs answers modal dialogs from a timer while the handler that opened them is
 * blocked.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALNELIO;
using Xunit;

public class OffsetTests
{
    /// <summary>
    /// Typing 12.5 into row 1, column 0 must come back formatted to four decimals and be written to
    /// rs274ngc.var as parameter 5241 with six decimals.
    /// </summary>
    [Fact]
    public unsafe void OffsetTypedIntoTheGridIsSavedAndReadBackAfterARestart()
    {
        using (frmMain form = MainWindow.Create())
        {
            DataGridView grid = OffsetsTab(form);
            grid.Rows[1].Cells[0].Value = "12.5";
            Application.DoEvents();
            Assert.Equal("12.5000", grid.Rows[1].Cells[0].Value);
            Assert.Contains("5241\t12.500000", File.ReadAllLines(Path.Combine(Program.MctlRoot, "PARMS", "rs274ngc.var")));
        }
        // Zeroing parameter 5241 in the shared parameter array means the 12.5 the second window
        // shows can come only from rereading rs274ngc.var, not from memory the first window left
        // behind.
        Module1.rs274get_pars_ptr()[5241] = 0.0;
        using (frmMain form = new frmMain())
        {
            Assert.Equal("12.5000", OffsetsTab(form).Rows[1].Cells[0].Value);
        }
    }

    /// <summary>
    /// A jog from home of 2000, -1500, 0 counts puts the machine at 2, -1.5 and 0. The G56 dialog
    /// takes X and Y, and row 2 must then show those values, with parameter 5261 written to the
    /// file.
    /// </summary>
    [Fact]
    public void SetG56TakesTheMachinePositionIntoItsRow()
    {
        using (frmMain form = MainWindow.Create())
        {
            MoveMachine(form, 2000, -1500, 0);
            DataGridView grid = OffsetsTab(form);
            // The answer clicks both take buttons and then sets DialogResult. Setting it closes
            // the modal dialog, which lets the button handler return.
            OnDialogs(f => { Click(f, "2. Take X"); Click(f, "2. Take Y"); f.DialogResult = DialogResult.OK; },
                () => MainWindow.Call(form, "buttonWorkOffsetsForm_Click", MainWindow.Get<Button>(form, "buttonSetG56"), EventArgs.Empty));
            Application.DoEvents();
            Assert.Equal(new object[] { "2.0000", "-1.5000", "0.0000" }, grid.Rows[2].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value));
            Assert.Contains("5261\t2.000000", File.ReadAllLines(Path.Combine(Program.MctlRoot, "PARMS", "rs274ngc.var")));
            MCTL_CLASS.MCTL.MOVE_TO_HOME_POSITION();
        }
    }

    /// <summary>
    /// In G57 (combo index 3) at machine position 3, 4, -1, the XY button sets only X and Y and
    /// leaves Z at zero; the ALL button then adds Z. With every offset equal to the position, the
    /// part Z readout is zero.
    /// </summary>
    [Fact]
    public void SetFromTheJogTabStoresTheMachinePosition()
    {
        using (frmMain form = MainWindow.Create())
        {
            MainWindow.LogIn(form, "admin");
            MainWindow.Get<ComboBox>(form, "comboBoxCoordSystem").SelectedIndex = 3;
            MoveMachine(form, 3000, 4000, -1000);
            MainWindow.Call(form, "buttonOffset_ALL_SetFromJogTab_Click", MainWindow.Get<Button>(form, "buttonOffset_XY_SetFromJogTab"), EventArgs.Empty);
            Assert.Equal(new[] { "003.000", "004.000", "000.000" }, OffsetLabels(form));
            MainWindow.Call(form, "buttonOffset_ALL_SetFromJogTab_Click", MainWindow.Get<Button>(form, "buttonOffset_ALL_SetFromJogTab"), EventArgs.Empty);
            Assert.Equal(new[] { "003.000", "004.000", "-001.000" }, OffsetLabels(form));
            MainWindow.Call(form, "timerStatusUpdate_Tick", null, null);
            Assert.Equal("+00.0000", MainWindow.Get<Label>(form, "labelPosPartZ").Text);

            // A click on a readout makes the typed value the axis' position in G57.
            OnDialogs(f => { f.Controls.OfType<TextBox>().First().Text = "1"; f.DialogResult = DialogResult.OK; },
                () => MainWindow.Call(form, "labelPosPart_Click", MainWindow.Get<Label>(form, "labelPosPartX"), EventArgs.Empty));
            // Typing 1 for X while machine X is 3 leaves an offset of 3 - 1 = 2, which is shown as
            // 002.000.
            Assert.Equal("002.000", OffsetLabels(form)[0]);
            MCTL_CLASS.MCTL.MOVE_TO_HOME_POSITION();
        }
    }

    /// <summary>
    /// The G55 offsets are 12.5 and -7.25 and the machine is at zero, so the part readouts are 0 -
    /// 12.5 = -12.5 and 0 - (-7.25) = +7.25. Moving to part zero brings part X to zero and keeps
    /// the offsets in PosValueX_off and PosValueY_off.
    /// </summary>
    [Fact]
    public void OffsetTypedIntoG55IsUsedAfterSwitchingAndByMoveToPartZero()
    {
        using (frmMain form = MainWindow.Create())
        {
            MoveMachine(form, 0, 0, 0);
            DataGridView grid = OffsetsTab(form);
            grid.Rows[1].Cells[0].Value = "12.5";
            grid.Rows[1].Cells[1].Value = "-7.25";
            Application.DoEvents();
            // Index 1 selects G55, the system whose row was edited above; the timer tick then
            // refreshes the readouts against it.
            MainWindow.Get<ComboBox>(form, "comboBoxCoordSystem").SelectedIndex = 1;
            MainWindow.Call(form, "timerStatusUpdate_Tick", null, null);
            Assert.Equal("-12.5000", MainWindow.Get<Label>(form, "labelPosPartX").Text);
            Assert.Equal("+07.2500", MainWindow.Get<Label>(form, "labelPosPartY").Text);

            MainWindow.Call(form, "buttonMovToPartZero_Click", null, EventArgs.Empty);
            MainWindow.Call(form, "timerStatusUpdate_Tick", null, null);
            Assert.Equal("+00.0000", MainWindow.Get<Label>(form, "labelPosPartX").Text);
            Assert.Equal(12.5, form.PosValueX_off);
            Assert.Equal(-7.25, form.PosValueY_off);
            MCTL_CLASS.MCTL.MOVE_TO_HOME_POSITION();
        }
    }

    /// <summary>
    /// An X limit of 50 entered in the machine setup dialog makes a move to 60 set the low two
    /// limit bits to 2. After a restart the saved 50 is read back, so a move to 40 sets neither
    /// bit.
    /// </summary>
    [Fact]
    public void MachineSetupOkKeepsTheValuesAndTheNextCheckUsesTheNewLimits()
    {
        using (frmMain form = MainWindow.Create())
        {
            OnDialogs(f => { Box(f, "textBoxXPos").Text = "50"; Box(f, "textBoxSafeZ").Text = "20"; Click(f, "OK"); },
                () => MainWindow.Call(form, "machineToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Equal("mm", MainWindow.Get<Label>(form, "label36").Text);
            Assert.Equal(2, LimitBitsFor(form, 60.0) & 3);
        }
        using (frmMain form = new frmMain())
        {
            // MachineSettings is reached through the type, so the new window's loaded dialog is
            // checked there rather than on the form instance.
            Assert.Equal("050.000", Box(frmMain.MachineSettings, "textBoxXPos").Text);
            Assert.Equal("20.000", Box(frmMain.MachineSettings, "textBoxSafeZ").Text);
            Assert.Equal(0, LimitBitsFor(form, 40.0) & 3);
        }
    }

    /// <summary>
    /// Input that does not parse is dropped: the cell goes back to its formatted old value, and the
    /// dialog's linear speed stays at 25.
    /// </summary>
    [Fact]
    public void WhatIsNotANumberLeavesTheOldValue()
    {
        using (frmMain form = MainWindow.Create())
        {
            DataGridView grid = OffsetsTab(form);
            grid.Rows[0].Cells[2].Value = "abc";
            Application.DoEvents();
            Assert.Equal("0.0000", grid.Rows[0].Cells[2].Value);

            OnDialogs(f => { Box(f, "textBoxSpeedLin").Text = "fast"; Click(f, "OK"); },
                () => MainWindow.Call(form, "machineToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Equal(25.0, frmMain.MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_NORM);
            Assert.Equal("25.0", Box(frmMain.MachineSettings, "textBoxSpeedLin").Text);
        }
    }

    /// <summary>
    /// Logging in as admin adds the Tools and Work offsets tabs and enables the options menu.
    /// Login_Click on a logged-in window logs out and removes both again.
    /// </summary>
    [Fact]
    public void AdminLoginShowsTheAdminTabsAndMenusAndLogoutHidesThem()
    {
        using (frmMain form = MainWindow.Create())
        {
            MainWindow.LogIn(form, "admin");
            Assert.Equal("Logout", MainWindow.Get<ToolStripMenuItem>(form, "Login").Text);
            Assert.Equal(new[] { "Jog", "G-code", "Plot", "Tools", "Work offsets" }, Tabs(form));
            Assert.True(MainWindow.Get<ToolStripMenuItem>(form, "optionsToolStripMenuItem").Enabled);

            MainWindow.Call(form, "Login_Click", null, EventArgs.Empty);
            Assert.Equal("Login", MainWindow.Get<ToolStripMenuItem>(form, "Login").Text);
            Assert.Equal(new[] { "Jog", "G-code", "Plot" }, Tabs(form));
            Assert.False(MainWindow.Get<ToolStripMenuItem>(form, "optionsToolStripMenuItem").Enabled);
        }
    }

    /// <summary>
    /// The name differs from the accepted "admin" only in case, and it gives neither access level,
    /// so jogging and move to part zero stay disabled. The operator login enables those two but not
    /// setting offsets or the mapping menu.
    /// </summary>
    [Fact]
    public void AWrongPasswordGivesNoAccessAndAnOperatorJogsButSetsNoOffsets()
    {
        using (frmMain form = MainWindow.Create())
        {
            MainWindow.LogIn(form, "Admin");
            Assert.Equal(0, form.AccessLevelAdmin + form.AccessLevelOperator);
            Assert.Equal(new[] { "Jog", "G-code", "Plot" }, Tabs(form));
            Assert.False(MainWindow.Get<Button>(form, "buttonJogXPos").Enabled);
            Assert.False(MainWindow.Get<Button>(form, "buttonMovToPartZero").Enabled);

            MainWindow.LogIn(form, "operator");
            Assert.Equal(1, form.AccessLevelOperator);
            Assert.Equal(new[] { "Jog", "G-code", "Plot" }, Tabs(form));
            Assert.True(MainWindow.Get<Button>(form, "buttonJogXPos").Enabled);
            Assert.True(MainWindow.Get<Button>(form, "buttonMovToPartZero").Enabled);
            Assert.False(MainWindow.Get<Button>(form, "buttonOffset_X_SetFromJogTab").Enabled);
            Assert.False(MainWindow.Get<ToolStripMenuItem>(form, "mappingToolStripMenuItem1").Enabled);
        }
    }

    /// <summary>
    /// Index 7 selects G59.2. The label gets one wording when the system is selected and another
    /// from OFFSETS_FILL_FROM_STRUCT, so the test checks both texts in turn.
    /// </summary>
    [Fact]
    public void MeasuringTheReferenceToolInG59_2MovesTheZeroOfMdiAndAnOperatorCanLogOut()
    {
        using (frmMain form = MainWindow.Create())
        {
            MainWindow.LogIn(form, "operator");
            Assert.Equal("Logout", MainWindow.Get<ToolStripMenuItem>(form, "Login").Text);
            MainWindow.Call(form, "Login_Click", null, EventArgs.Empty);
            MainWindow.LogIn(form, "admin");

            MoveMachine(form, 0, 0, 0);
            MainWindow.Get<ComboBox>(form, "comboBoxCoordSystem").SelectedIndex = 7;
            Assert.Equal("Active Offset is G59.2", MainWindow.Get<Label>(form, "labelActiveOffset").Text);
            MainWindow.Call(form, "OFFSETS_FILL_FROM_STRUCT");
            Assert.Equal("Active offset: G59.2", MainWindow.Get<Label>(form, "labelActiveOffset").Text);

            // Tool 1, the reference tool, is measured 12.5 lower on the Tools tab.
            string table = Path.Combine(Program.MctlRoot, "PARMS", "ToolsTable.setup");
            // The setup file is edited before the Tools menu handler reads it. The edit gives a
            // measuring sequence of G0 Z-12.5, sets the base tool entry to 0 and turns the
            // reference tool on.
            File.WriteAllText(table, File.ReadAllText(table).Replace("<measurelength />", "<measurelength>G0 Z-12.5</measurelength>")
                .Replace("<basetool>-1", "<basetool>0").Replace("<Use_Reference_Tool>0", "<Use_Reference_Tool>1"));
            MainWindow.Call(form, "toolsTableToolStripMenuItem_Click", null, EventArgs.Empty);
            // The window is never shown, so the tab change event is not raised and its handler is
            // called directly.
            MainWindow.Call(form, "tabControlMain_SelectedIndexChanged", null, EventArgs.Empty);
            MainWindow.Call(form, "buttonMeasureToolLength_Click", null, EventArgs.Empty);
            MainWindow.Get<TextBox>(form, "textBoxMDI").Text = "G0 Z0";
            MainWindow.Call(form, "axGXIllumButtonCycleRun_ClickEvent", null, EventArgs.Empty);
            // Polls for at most 2000 rounds of 10 ms, about 20 seconds, and pumps messages so the
            // cycle can run to its end.
            for (int i = 0; form.ProgramIsRunning && i < 2000; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            MainWindow.Call(form, "timerStatusUpdate_Tick", null, null);
            // Once the reference tool has been measured, an MDI G0 Z0 must end with part Z reading
            // zero.
            Assert.Equal("+00.0000", MainWindow.Get<Label>(form, "labelPosPartZ").Text);
            MCTL_CLASS.MCTL.MOVE_TO_HOME_POSITION();
        }
    }

    // The work offsets tab as shown: the window's handle exists, GUI_Loaded is set and the grids are filled.
    private static DataGridView OffsetsTab(frmMain form)
    {
        // Reading Handle is what creates the handle the handlers expect.
        IntPtr handle = form.Handle;
        form.GUI_Loaded = true;
        MainWindow.Call(form, "OFFSETS_FILL_FROM_STRUCT");
        return MainWindow.Get<DataGridView>(form, "dataGridViewWorkOffsets");
    }

    /// <summary>
    /// Initialises the motion modules, homes the machine, jogs to the given counts, waits for the
    /// move and refreshes the readouts, so every move starts from the same place.
    /// </summary>
    private static void MoveMachine(frmMain form, int x, int y, int z)
    {
        MainWindow.Call(form, "INITIALIZE_MOTION_MODULES");
        MCTL_CLASS.MCTL.MOVE_TO_HOME_POSITION();
        MCTL_CLASS.MCTL.G_JOG_AXIS(x, y, z, 0, 0, 0, true);
        MCTL_CLASS.MCTL.WAIT_UNTIL_MOVE_DONE();
        MainWindow.Call(form, "timerStatusUpdate_Tick", null, null);
    }

    // Program limits of a move to X = x (machine units): the bits the check sets.
    private static unsafe int LimitBitsFor(frmMain form, double x)
    {
        // The limits are rebuilt and the offsets applied first. The target X is then written, in
        // controller units, into the temporary position struct that PROGRAM_LIMITS checks.
        MainWindow.Call(form, "ProgramLimitsUpdate", false);
        MainWindow.Call(form, "PROGRAM_LIMITS_SET_OFFSETS");
        ((int*)MCTL_CLASS.PtrTempAxisPosStruct)[0] = (int)(x * MCTL_CLASS.MCTL_UNITS_FACTOR_X);
        MainWindow.Call(form, "PROGRAM_LIMITS", 1, 0, 0);
        return form.bitMachineLimits;
    }

    private static string[] OffsetLabels(frmMain form)
    {
        return new[] { "labelOffsetX", "labelOffsetY", "labelOffsetZ" }.Select(l => MainWindow.Get<Label>(form, l).Text).ToArray();
    }

    private static string[] Tabs(frmMain form)
    {
        return MainWindow.Get<TabControl>(form, "tabControlMain").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
    }

    private static TextBox Box(Form dialog, string name)
    {
        return MainWindow.Get<TextBox>(dialog, name);
    }

    private static void Click(Form dialog, string text)
    {
        // First throws if no button has exactly that text, which fails the test.
        dialog.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
    }

    // Runs action and lets answer work each modal dialog it opens, as a user would.
    private static void OnDialogs(Action<Form> answer, Action action)
    {
        // A Windows Forms timer ticks on the UI thread through the message loop that a modal
        // dialog runs. That is how answer gets to run while action is blocked by the dialog.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // ToArray copies the open forms first, because answer may close one and change
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                answer(f);
        };
        timer.Start();
        // Disposing in finally stops the timer even when action throws, so no later dialog gets
        // answered.
        try { action(); }
        finally { timer.Dispose(); }
    }
}
