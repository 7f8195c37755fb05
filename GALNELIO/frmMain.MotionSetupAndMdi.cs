using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		// Tool length compensation now in the interpreter (1 on, 0 off), and the one before it.
		private int ToolLengthCompensationMode, ToolLengthCompensationLast;

		private void MOTION_SETUP()
		{
			int iRetVal;

			// reopen motion session for buffer size and setup nAxes for frontend arrays
			MCTL_CLASS.MCTL.MCTL_DLL_BUFFER_SIZE = decimal.ToInt32(this.numericUpDownFeedBufferSize.Value);
			iRetVal = MCTL_CLASS.MCTL.MctlDLL_Buffer_Mode_Init();

			if (iRetVal != (int)MCTL_CLASS.MCTL.MctlDLLReturnValues.MCTL_DLL_NO_ERROR)
			{
				MOTION_PROCESS_ERROR(iRetVal);
				return;
			}

			SetupNAxesParameters(0);
			LoadSoftwareLimits();
		}

		private void MOTION_DLL_UNLOAD()
		{
			int iRetVal;

			// Status polling stops before the driver goes, as MOTION_INIT started it.
			this.timerStatusUpdate.Enabled = false;
			this.timerProgramUpdate.Enabled = false;
			MotionControlInitialized = false;
			MotionControlPanel.MotionControlInitialized = false;

			MotionTabControls_Disable();

			iRetVal = MCTL_CLASS.MCTL.DLL_UNLOAD();

			if (iRetVal != (int)MCTL_CLASS.MCTL.MctlDLLReturnValues.MCTL_DLL_NO_ERROR)
				MOTION_PROCESS_ERROR(iRetVal);
		}

		// A jog of nothing on every axis stops the axes where they are.
		private void JogStop()
		{
			MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
		}

		// Tool length compensation of the interpreter (the MDI lines' G49 rule): mode 1 switches it on for tool
		// (G43 H with its 1-based number), 0 off (G49), -1 back to what it was before the last call. With apply
		// the line runs at once, with move 1 in run mode so that the machine takes the change too; without
		// apply the mode is kept for the next call.
		private void ToolLengthCompensation(int mode, int move, int tool, bool apply)
		{
			if (mode == -1) mode = ToolLengthCompensationLast;
			ToolLengthCompensationLast = ToolLengthCompensationMode;
			ToolLengthCompensationMode = mode;

			if (!apply) return;

			if ((mode == 1) && (tool >= 0))
				MOTION_INTERPRET_TEXT("G43 H" + (tool + 1).ToString(), move == 1);
			else
				MOTION_INTERPRET_TEXT("G49", move == 1);
		}

		// Turns the spindle (index 0, the main spindle) clockwise (1), counterclockwise (-1), stops it (0) or
		// keeps its direction (-2) at the speed of textBoxSpindleSpeed times the override, through the
		// interpreter in run mode as an MDI line.
		private void CANON_SPDL_TURN(int spindle, int direction)
		{
			if (direction != -2) SpindleDirState = direction;
			SpindleRunning = (SpindleDirState != 0);

			if (SpindleDirState == 0)
			{
				MOTION_INTERPRET_TEXT("M5", true);
				return;
			}

			int speed;
			int.TryParse(textBoxSpindleSpeed.Text, out speed);
			speed = speed * SpindleOverride / 100;
			MOTION_INTERPRET_TEXT((SpindleDirState > 0 ? "M3 S" : "M4 S") + speed.ToString(), true);
		}

		// Runs one line through the interpreter, in run mode if run is set; the interpret mode is put back after.
		private unsafe int MOTION_INTERPRET_TEXT(string line, bool run)
		{
			int status;
			int currINTMode = Module1.CANON_GET_INTERPRET_MODE();

			if (run) Module1.CANON_SET_INTERPRET_TO_RUN();

			fixed (byte* text = Encoding.ASCII.GetBytes(line + "\0"))
			{
				status = INTERPRET_LINE((sbyte*)text);
			}

			Module1.CANON_SET_INTERPRET_MODE(currINTMode);
			return status;
		}

		// The work positions of the status update, shown in the move-to-position panel.
		private void MOVE_TO_POSITION_READOUTS_UPDATE()
		{
			MoveToPositionPanel.labelReadOutX.Text = PosValueX.ToString("0.0000");
			MoveToPositionPanel.labelReadOutY.Text = PosValueY.ToString("0.0000");
			MoveToPositionPanel.labelReadOutZ.Text = PosValueZ.ToString("0.0000");
			MoveToPositionPanel.labelReadOutA.Text = PosValueA.ToString("0.0000");
			MoveToPositionPanel.labelReadOutB.Text = PosValueB.ToString("0.0000");
			MoveToPositionPanel.labelReadOutC.Text = PosValueC.ToString("0.0000");
		}
	}
}
