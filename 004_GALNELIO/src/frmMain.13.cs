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
		}

		private void timerProgramUpdate_Tick(object sender, EventArgs e)
		{
			if (ProgramIsRunning) CURRENT_GCODE_LINE_UPDATE();
		}

		private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			TAB_SELECT_EVENTS();
		}

		private void backgroundWorkerAutoCycle_DoWork(object sender, DoWorkEventArgs e)
		{
		}

		private void backgroundWorkerAutoCycle_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}

		private void MOTION_SETUP()
		{
		}

		private void MOTION_DLL_UNLOAD()
		{
		}

		private void JogStop()
		{
		}

		private void ToolLengthCompensation(int mode, int move, int tool, bool apply)
		{
		}

		private void CANON_SPDL_TURN(int spindle, int direction)
		{
		}

		private void CoordinateSystemSelect(bool dental)
		{
		}

		private void EDITOR_SAVE()
		{
		}

		private void richTextBox1_Search(bool next)
		{
		}

		private void VERIFY_GCODE(bool silent)
		{
		}

		private void REPORT_ERROR(int status)
		{
		}

		private void PLOT_GCODE()
		{
		}

		private void CYCLE_RUN()
		{
		}

		private void DoBatchJob()
		{
		}

		private void ACTIONS_SEARCH_DEVICES_IO()
		{
		}

		private void TOOL_TABLE_FILL_FROM_FILE(bool fromGrid)
		{
		}

		private void UpdateToolTable()
		{
		}

		private void numericUpDownToolNo_ValueChanged(object sender, EventArgs e)
		{
		}

		private bool PUT_TOOL(int tool, bool move, bool dummy, bool checkLength)
		{
			return false;
		}

		private bool GET_TOOL(int tool, bool move, bool dummy, bool checkLength, bool measure, bool first, bool home)
		{
			return false;
		}

		private void OFFSETS_SAVE_VALUES_TO_FILE()
		{
		}

		private void OFFSETS_UPDATE_VALUES_FROM_GUI()
		{
		}

		private void SetAccessLevel_Operator(int level)
		{
		}
	}
}
