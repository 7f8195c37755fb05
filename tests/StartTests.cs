using System.IO;
using System.Windows.Forms;
using GALNELIO;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainWindowShowsTheMachinePositionsAfterInit()
    {
        using (var form = MainWindow.Create())
        {
            MainWindow.Call(form, "INITIALIZE_MOTION_MODULES");
            Assert.True(MainWindow.Get<bool>(form, "MotionControlInitialized"));
            // Other tests may have left the simulated machine elsewhere.
            MainWindow.Call(form, "buttonMoveToZeroPosition_Click", null, null);
            Assert.Equal(0, MCTL_CLASS.MCTL.G_JOG_AXIS(12500, -3000, 0, 0, 0, 0, false));
            MCTL_CLASS.MCTL.WAIT_UNTIL_MOVE_DONE();
            MainWindow.Call(form, "timerStatusUpdate_Tick", null, null);
            Assert.Equal("+12.5000", MainWindow.Get<Label>(form, "labelPosPartX").Text);
            Assert.Equal("-03.0000", MainWindow.Get<Label>(form, "labelPosPartY").Text);
        }
    }

    [Fact]
    public void ABadSecondCalibrationSizeIsReportedAsSize2()
    {
        using (var form = MainWindow.Create())
        {
            string file = Path.Combine(Program.MctlRoot, "PARMS", "Calibration1.setup");
            File.WriteAllText(file, File.ReadAllText(file).Replace("<Size2>10</Size2>", "<Size2>ten</Size2>"));
            var seen = MainWindow.Answer(DialogResult.OK, () => MainWindow.Call(form, "OFS_CAL_READ_FROM_FILE"));
            Assert.Equal(new[] { "Calibration File Error: Invalid calibration size 2." }, seen);
        }
    }
}
