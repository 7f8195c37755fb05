using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		// The interpreter's parameter array, where the work offsets are kept.

		private static unsafe double* offsets_ptr
		{
			get { return MCTL_CLASS.offsets_ptr; }
		}

		private void INITIALIZE_MOTION_MODULES()
		{
			MOTION_DLL_LOAD();
			MOTION_INIT();
			// The spindle and its override are driven through the motion controller's IO.
			MotionControlIOInitialized = MotionControlInitialized;
		}

		private void MOTION_FAIL_CHECK_POWER(int status)
		{
			MotionControlPanel.MOTION_FAIL_CHECK_POWER(status);
		}

		private void MOTION_PROCESS_ERROR(int ErrorCode)
		{
			MotionControlPanel.MOTION_PROCESS_ERROR(ErrorCode);
		}

		private void timerStatusUpdate_Tick(object sender, EventArgs e)
		{
			MOTION_POSITIONS_UPDATE_PART(true);
			MOVE_TO_POSITION_READOUTS_UPDATE();
		}

		private void timerProgramUpdate_Tick(object sender, EventArgs e)
		{
			if (ProgramIsRunning) CURRENT_GCODE_LINE_UPDATE();
		}

		private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			TAB_SELECT_EVENTS();
		}

		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmOptionsIO OptionsIO = new frmOptionsIO();
			// The dialog's OK only closes it; the mapping is written here.
			if (OptionsIO.ShowDialog(this) == DialogResult.OK)
				OptionsIO.XML_SAVE();
		}

		private void diagnosticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new frmDiagnosticsIO().ShowDialog(this);
		}

		private void toolChangerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new RTC().ShowDialog(this);
		}

		private void mailToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new MailSetup().ShowDialog(this);
		}
	}
}
