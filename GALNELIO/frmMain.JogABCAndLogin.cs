/*
 * Jogs the A, B and C axes, runs the mouse-down handlers that start jogs on every axis, drives
 * homing and the custom-position dialog, and toggles login between operator and admin access. Each
 * jog method calls ToolLengthCompensation first. It then picks a distance from the checked step
 * radio button and that axis's units factor, and passes the distance to MCTL_CLASS.MCTL.G_JOG_AXIS
 * in the axis's own argument slot. ProgramIsRunning is shared state: each button handler here does
 * nothing while it is true, and homing sets it for the length of its move. AccessLevelAdmin and
 * AccessLevelOperator record the current login and decide whether the Login menu item logs in or
 * out.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime;

using System.Threading;
using System.Text;



namespace GALNELIO 
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Resource lookup used for the Login menu item's text. It must be assigned before
		/// Login_Click changes the item's text.
		/// </summary>
		public static ResourceManager rm;

		/// <summary>
		/// Login_Click tests both levels with &lt;= 0, so any positive value in either counts as
		/// logged in and makes the next click a logout. The code here only stores 0 or 1.
		/// </summary>
		public int AccessLevelAdmin;
		public int AccessLevelOperator;
		/// <summary>
		/// Gate read by every jog, stop and move handler below. While it is true they return
		/// without sending anything to the controller.
		/// </summary>
		public bool ProgramIsRunning;

		/// <summary>
		/// Static dialog instances are shared by all frmMain instances and reused on each
		/// ShowDialog call. That is why Login_Click clears textBox2 on every path, so the typed
		/// text does not remain for the next opening.
		/// </summary>
		public static frmLogin LoginForm;
		public static frmMotionControl MotionControlPanel;
		public static frmMoveToPosition MoveToPositionPanel;
		public static frmMachineSetup MachineSettings;



		protected Button buttonJogCPos;
		protected Button buttonJogCNeg;
		protected Button buttonJogBNeg;
		protected Button buttonJogBPos;
		protected Button buttonJogAPos;
		protected Button buttonJogANeg;
		private System.Windows.Forms.Timer timerProgramUpdate;
		protected Button buttonJogStop;
		protected Button buttonJogXNeg;
		protected Button buttonJogXPos;
		protected Button buttonJogYNeg;
		protected Button buttonJogYPos;
		protected Button buttonJogZNeg;
		protected Button buttonJogZPos;
		protected Button buttonMovToCustPos;
		protected Button buttonMovToPartZero;
		protected Button buttonOffset_ALL_SetFromJogTab;
		protected Button buttonOffset_XY_SetFromJogTab;
		protected Button buttonOffset_X_SetFromJogTab;
		protected Button buttonOffset_Y_SetFromJogTab;
		protected Button buttonOffset_Z_SetFromJogTab;
		protected Label labelFeedBuffer;
		protected Label labelFeedRateValue;
		protected ProgressBar progressBarFeedBuffer;
		protected TabPage tabToolsTable;
		protected TabPage tabWorkOffsets;
		/// <summary>
		/// Enabled, together with timerProgramUpdate, after the motion control dialog closes.
		/// </summary>
		protected System.Windows.Forms.Timer timerStatusUpdate;
		protected ToolStripMenuItem Login;
		protected ToolStripMenuItem mappingToolStripMenuItem1;
		protected ToolStripMenuItem optionsToolStripMenuItem;
		protected TrackBar trackBar1;

		/// <summary>
		/// Jogs axis A, whose distance goes in the fourth G_JOG_AXIS argument while the other axis
		/// slots get 0. With a factor of exactly 3600.0, the x1, x10 and x100 buttons multiply it
		/// by 1, 90 and 180, giving 3600, 324000 and 648000. Any other factor uses 0.01, 0.1 and 1
		/// times the factor, so a factor of 1000 gives 10, 100 and 1000. If no mode button is
		/// checked, only the compensation call happens.
		/// </summary>
		private unsafe void JogAPos()
		{
			// Compensation runs before any jog is issued, on every path, including the one where
			// no mode is checked.
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				// Refreshes the status struct so that the int read at byte offset 64 below
				// reflects the current controller state.
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				// A nonzero int at offset 64 makes continuous mode send a single step of one
				// factor unit: 3600 for the 3600.0 factor, otherwise 0.01*factor*100, which equals
				// the factor. A zero value sends the fixed 500000-count jog instead.
				if (Marshal.ReadInt32((IntPtr)MCTL_CLASS.MCTL.PtrGlobalStatusStruct, 64) != 0)
				{
					double jogDistance;
					// Exact double comparison, so only a factor of exactly 3600.0 takes this
					// branch.
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
					{
						jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * 1.0;
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)jogDistance, 0, 0, bDoJogFast);
					}
					else
					{
						jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * 100.0;
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)jogDistance, 0, 0, bDoJogFast);
					}
				}
				else
				{
					// A fixed count that ignores the units factor. Only its sign sets the
					// direction.
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 500000, 0, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * 1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)jogDistance, 0, 0, bDoJogFast);
				}
				else
				{
					double jogDistance;
					// The (int) cast truncates toward zero, so any factor below 100 gives a step
					// of 0 here; for example, factor 50 gives 0.5, which is sent as 0.
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * 1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)jogDistance, 0, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
				{
					double jogDistance;
					// With the 3600.0 factor, the x10 button moves 90 factor units and the x100
					// button (below) moves 180.
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * 90.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)jogDistance, 0, 0, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * 10.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)jogDistance, 0, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * 180.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)jogDistance, 0, 0, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * 100.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)jogDistance, 0, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepCustom.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
				{
					// The decimal Value is converted to double. In this branch the distance is
					// factor*value, so 2.5 with factor 3600 gives 9000. The other branch also
					// gives factor*value, because 0.01*100 is 1.
					decimal value = numericUpDownJogStepCustom.Value;
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * Convert.ToDouble(value) * 1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)jogDistance, 0, 0, bDoJogFast);
				}
				else
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_A != 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * Convert.ToDouble(value) * 100.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)jogDistance, 0, 0, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// Mirrors JogAPos for axis B, which uses the fifth G_JOG_AXIS argument, with every
		/// distance negated. For example, x1 with the 3600.0 factor sends -3600, and continuous
		/// mode with a zero status flag sends -500000.
		/// </summary>
		private unsafe void JogBNeg()
		{
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				if (Marshal.ReadInt32((IntPtr)MCTL_CLASS.MCTL.PtrGlobalStatusStruct, 64) != 0)
				{
					double jogDistance;
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
					{
						jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * -1.0;
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
					}
					else
					{
						jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * -100.0;
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, -500000, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * -1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
				else
				{
					double jogDistance;
					// Negative values also truncate toward zero: factor 150 gives -1.5, which is
					// sent as -1.
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * -1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * -90.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * -10.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * -180.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * -100.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepCustom.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * Convert.ToDouble(value) * -1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
				else
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_B != 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * Convert.ToDouble(value) * -100.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// Same as JogBNeg with positive distances. The two differ only in sign, so a change to one
		/// needs the same change in the other.
		/// </summary>
		private unsafe void JogBPos()
		{
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				if (Marshal.ReadInt32((IntPtr)MCTL_CLASS.MCTL.PtrGlobalStatusStruct, 64) != 0)
				{
					double jogDistance;
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
					{
						jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * 1.0;
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
					}
					else
					{
						jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * 100.0;
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 500000, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * 1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * 1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * 90.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * 10.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * 180.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * 100.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepCustom.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * Convert.ToDouble(value) * 1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
				else
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_B != 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_B * Convert.ToDouble(value) * 100.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, (int)jogDistance, 0, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// Axis C version of JogBNeg. Distances go in the sixth integer argument, the last one
		/// before the fast flag, and are negated.
		/// </summary>
		private unsafe void JogCNeg()
		{
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				if (Marshal.ReadInt32((IntPtr)MCTL_CLASS.MCTL.PtrGlobalStatusStruct, 64) != 0)
				{
					double jogDistance;
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
					{
						jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * -1.0;
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
					}
					else
					{
						jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * -100.0;
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, -500000, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * -1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * -1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * -90.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * -10.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * -180.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * -100.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepCustom.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * Convert.ToDouble(value) * -1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
				else
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_C != 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * Convert.ToDouble(value) * -100.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// Positive counterpart of JogCNeg. All six jog methods pass bDoJogFast unchanged; it is
		/// only read here, never set.
		/// </summary>
		private unsafe void JogCPos()
		{
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				if (Marshal.ReadInt32((IntPtr)MCTL_CLASS.MCTL.PtrGlobalStatusStruct, 64) != 0)
				{
					double jogDistance;
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
					{
						jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * 1.0;
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
					}
					else
					{
						jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * 100.0;
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 500000, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * 1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * 1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * 90.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * 10.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
				{
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * 180.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
				else
				{
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * 100.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
			}
			else
			if (radioButtonArrowsStepCustom.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					double jogDistance;
					jogDistance = 1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * Convert.ToDouble(value) * 1.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
				else
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_C != 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					double jogDistance;
					jogDistance = 0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_C * Convert.ToDouble(value) * 100.0;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, (int)jogDistance, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// The jog starts on MouseDown rather than Click, so the command goes out as soon as the
		/// button is pressed. The ProgramIsRunning check turns it into a no-op while a program or
		/// homing move is running.
		/// </summary>
		private void buttonJogXNeg_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogXNeg();
			}
		}

		private void buttonJogXPos_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogXPos();
			}
		}

		private void buttonJogYNeg_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogYNeg();
			}
		}

		private void buttonJogYPos_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogYPos();
			}
		}

		private void buttonJogZNeg_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogZNeg();
			}
		}

		private void buttonJogZPos_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogZPos();
			}
		}

		private void buttonJogANeg_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogANeg();
			}
		}

		private void buttonJogAPos_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogAPos();
			}
		}

		private void buttonJogBNeg_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogBNeg();
			}
		}

		private void buttonJogBPos_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogBPos();
			}
		}

		private void buttonJogCNeg_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogCNeg();
			}
		}

		private void buttonJogCPos_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogCPos();
			}
		}

		/// <summary>
		/// Stop is gated by ProgramIsRunning like the jog buttons, so while the flag is set,
		/// pressing it sends nothing.
		/// </summary>
		private void buttonJogStop_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ProgramIsRunning)
			{
				JogStop();
			}
		}

		/// <summary>
		/// Sets ProgramIsRunning around the home move, which keeps the jog, stop and move handlers
		/// inactive until MOVE_TO_HOME_POSITION returns. The two ToolLengthCompensation calls
		/// bracket the move in this order: (0, 0, true) before it and (-1, -1, false) after it.
		/// </summary>
		private void buttonMoveToZeroPosition_Click(object sender, System.EventArgs e)
		{
			if (!ProgramIsRunning)
			{
				ProgramIsRunning = true;
				ToolLengthCompensation(0, 0, ActiveTool, true);
				MCTL_CLASS.MCTL.MOVE_TO_HOME_POSITION();
				ToolLengthCompensation(-1, -1, ActiveTool, false);
				ProgramIsRunning = false;
			}
		}

		/// <summary>
		/// Toggles login state. With no positive level, it shows the dialog and compares the typed
		/// password first with the admin password, then with operator 1. With either level
		/// positive, it logs out without showing a dialog. Because admin is checked first, a
		/// password equal to both grants admin.
		/// </summary>
		private void Login_Click(object sender, System.EventArgs e)
		{
			if (AccessLevelAdmin <= 0 && AccessLevelOperator <= 0)
			{
				DialogResult dialogResult = LoginForm.ShowDialog(this);
				// Any result other than OK leaves the levels, the menu text and the password box
				// unchanged.
				if (dialogResult != DialogResult.OK)
				{
					return;
				}

				// Uses string ==, which is an ordinal, case-sensitive comparison against the
				// stored passwords.
				if (LoginForm.textBox2.Text == frmLogin.Users.PASSWORDS.AdminPassword)
				{
					SetAccessLevel_Admin();
					AccessLevelAdmin = 1;
					AccessLevelOperator = 0;
					Login.Text = rm.GetString("Menu_Text_Logout");
					LoginForm.textBox2.Text = "";
					// Only an admin login shows the feed-buffer bar and label; the logout path
					// hides them again.
					progressBarFeedBuffer.Visible = true;
					labelFeedBuffer.Visible = true;
				}
				else
				if (LoginForm.textBox2.Text == frmLogin.Users.PASSWORDS.Operator1Password)
				{
					SetAccessLevel_Operator(1);
					AccessLevelAdmin = 0;
					AccessLevelOperator = 1;
					Login.Text = rm.GetString("Menu_Text_Logout");
					LoginForm.textBox2.Text = "";
				}
				else
				{
					// A wrong password still calls SetAccessLevel_Operator(0) and resets both
					// levels, but leaves the menu text unchanged, so the next click opens the
					// dialog again.
					SetAccessLevel_Operator(0);
					AccessLevelAdmin = 0;
					AccessLevelOperator = 0;
					LoginForm.textBox2.Text = "";
				}
			}
			else
			{
				// Logout path: restores level-0 access, switches the menu text back to login,
				// clears the password box and hides the feed-buffer widgets.
				SetAccessLevel_Operator(0);
				AccessLevelAdmin = 0;
				AccessLevelOperator = 0;
				Login.Text = rm.GetString("Menu_Text_Login");
				LoginForm.textBox2.Text = "";
				progressBarFeedBuffer.Visible = false;
				labelFeedBuffer.Visible = false;
			}
		}

		/// <summary>
		/// ShowDialog is modal, so software limits are reloaded and both timers are enabled only
		/// after the panel closes.
		/// </summary>
		private void motionControlToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			MotionControlPanel.ShowDialog(this);
			LoadSoftwareLimits();
			timerStatusUpdate.Enabled = true;
			timerProgramUpdate.Enabled = true;
		}

		/// <summary>
		/// Hands the machine limits to the dialog before showing it and applies compensation with
		/// (1, 1, true). After the modal dialog closes, it reads the feed override back from the
		/// controller into the track bar and its label.
		/// </summary>
		private void buttonMoveToCustomPosition_Click(object sender, System.EventArgs e)
		{
			if (!ProgramIsRunning)
			{
				MoveToPositionPanel.SetLimits(MachineSettings.MACHINE);
				ToolLengthCompensation(1, 1, ActiveTool, true);
				MoveToPositionPanel.ShowDialog(this);
				// TrackBar.Value throws ArgumentOutOfRangeException if the controller returns a
				// value outside the bar's Minimum to Maximum range.
				trackBar1.Value = MCTL_CLASS.MCTL.GET_FEED_OVERATE();
				labelFeedRateValue.Text = trackBar1.Value.ToString();
			}
		}

		/// <summary>
		/// Grants admin access by enabling the options and mapping menus, the two move buttons, all
		/// five offset-setting buttons and every jog and stop button, and by adding the tools-table
		/// and work-offsets tabs. Login_Click calls this only from the logged-out state, after the
		/// admin password matches.
		/// </summary>
		private void SetAccessLevel_Admin()
		{
			optionsToolStripMenuItem.Enabled = true;
			mappingToolStripMenuItem1.Enabled = true;
			// TabPages.Add appends, so these two tabs appear after any pages already in
			// tabControlMain, with the tools table first.
			tabControlMain.TabPages.Add(tabToolsTable);
			tabControlMain.TabPages.Add(tabWorkOffsets);
			buttonMovToCustPos.Enabled = true;
			buttonMovToPartZero.Enabled = true;
			buttonOffset_X_SetFromJogTab.Enabled = true;
			buttonOffset_Y_SetFromJogTab.Enabled = true;
			buttonOffset_Z_SetFromJogTab.Enabled = true;
			buttonOffset_XY_SetFromJogTab.Enabled = true;
			buttonOffset_ALL_SetFromJogTab.Enabled = true;
			buttonJogXNeg.Enabled = true;
			buttonJogXPos.Enabled = true;
			buttonJogYNeg.Enabled = true;
			buttonJogYPos.Enabled = true;
			buttonJogZNeg.Enabled = true;
			buttonJogZPos.Enabled = true;
			buttonJogANeg.Enabled = true;
			buttonJogAPos.Enabled = true;
			buttonJogBNeg.Enabled = true;
			buttonJogBPos.Enabled = true;
			buttonJogCNeg.Enabled = true;
			buttonJogCPos.Enabled = true;
			buttonJogStop.Enabled = true;
		}
	}
}
