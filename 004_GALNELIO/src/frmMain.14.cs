using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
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
	}
}
