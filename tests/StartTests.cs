/*
 * Checks a fresh window's start-up: the Shown handler initialises motion control, readouts use the
 * saved units, only three tabs appear before login, and a bad calibration size is reported by
 * name. Dialogs are answered with OK through MainWindow.Answer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GALNELIO;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartInitialisesInTheSavedUnitsWithTheToolTableAndNoLogin()
    {
        using (var form = MainWindow.Create())
        {
            // The window is never shown, so frmMain_Shown is called directly with its dialogs
            // answered OK.
            MainWindow.Answer(DialogResult.OK, () => MainWindow.Call(form, "frmMain_Shown", null, EventArgs.Empty));
            Assert.True(MainWindow.Get<bool>(form, "MotionControlInitialized"));
            // Other tests may have left the simulated machine elsewhere.
            MainWindow.Call(form, "buttonMoveToZeroPosition_Click", null, null);
            // From zero, a jog of 12500, -3000 counts must be accepted with a return of 0, and it
            // reads as 12.5 and -3.
            Assert.Equal(0, MCTL_CLASS.MCTL.G_JOG_AXIS(12500, -3000, 0, 0, 0, 0, false));
            MCTL_CLASS.MCTL.WAIT_UNTIL_MOVE_DONE();
            MainWindow.Call(form, "timerStatusUpdate_Tick", null, null);
            // MACHINE.SETUP's mm
            Assert.Equal("+012.500", MainWindow.Get<Label>(form, "labelPosPartX").Text);
            Assert.Equal("-003.000", MainWindow.Get<Label>(form, "labelPosPartY").Text);

            Assert.Equal(3, MainWindow.Get<TabControl>(form, "tabControlMain").TabCount);
            // Set Z zero writes back the tools read at start.
            MainWindow.LogIn(form, "admin");
            // The sender picks the axis, so only Z is set. The tool table file must still hold a
            // description that was read at start.
            MainWindow.Call(form, "buttonOffset_ALL_SetFromJogTab_Click", MainWindow.Get<Button>(form, "buttonOffset_Z_SetFromJogTab"), EventArgs.Empty);
            Assert.Contains("<description>Flat end mill D6</description>", File.ReadAllText(Path.Combine(Program.MctlRoot, "PARMS", "ToolsTable.setup")));
        }
    }

    [Fact]
    public void ABadSecondCalibrationSizeIsReportedAsSize2()
    {
        using (var form = MainWindow.Create())
        {
            string file = Path.Combine(Program.MctlRoot, "PARMS", "Calibration1.setup");
            // Only Size2 is made non-numeric, so the message has to name size 2.
            File.WriteAllText(file, File.ReadAllText(file).Replace("<Size2>10</Size2>", "<Size2>ten</Size2>"));
            var seen = MainWindow.Answer(DialogResult.OK, () => MainWindow.Call(form, "OFS_CAL_READ_FROM_FILE"));
            Assert.Equal(new[] { "Calibration File Error: Invalid calibration size 2." }, seen);
        }
    }
}
