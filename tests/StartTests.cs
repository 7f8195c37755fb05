using System.Windows.Forms;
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
}
