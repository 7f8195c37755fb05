/*
 * Picks a usable tool number from the tool table under life and length monitoring, opens the
 * work-offset dialog with a preset offset, and sends jog moves for X, Y, Z and A to the motion
 * controller. CheckToolLife reads the two static monitor flags and the tools array, where entry i
 * holds tool number i+1 and only the first toolsNo entries are checked. Each jog method first
 * calls ToolLengthCompensation with ActiveTool. It then takes a move size from whichever jog radio
 * button is checked, scales it by that axis's units factor, truncates it to int and passes it to
 * G_JOG_AXIS with bDoJogFast. The offset dialog is one shared static instance: its selection is
 * set before it is shown modally, and its values are applied only when it returns OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Read by CheckToolLife; when set, a tool passes only if its Life is zero or less or is
		/// greater than its Used.
		/// </summary>
		public static bool ToolLifeMonitorON;

		/// <summary>
		/// Read by CheckToolLife; when set, a tool passes only if its Used is greater than -1.0, so
		/// a Used of -1 or lower takes it out of selection.
		/// </summary>
		public static bool ToolLengthMonitorON;

		public static MODULE_MOTION MCTL;

		/// <summary>
		/// The same dialog instance is reused on every opening; buttonWorkOffsetsForm_Click sets
		/// its comboBoxActiveOffset before each modal show.
		/// </summary>
		public static frmWorkOffsets WorkOffsetsPanel;

		/// <summary>
		/// Tool numbers 1 to toolsNo are looked up in tools by CheckToolLife; any other number is
		/// returned unchanged.
		/// </summary>
		public int toolsNo;

		/// <summary>
		/// Passed to ToolLengthCompensation at the start of every jog.
		/// </summary>
		public int ActiveTool;

		/// <summary>
		/// Indexed by tool number minus one; CheckToolLife reads entries 0 to toolsNo-1, so at
		/// least toolsNo entries must exist.
		/// </summary>
		public TOOLS_INFO[] tools;

		/// <summary>
		/// Passed unchanged as the last argument of every G_JOG_AXIS call here.
		/// </summary>
		public bool bDoJogFast;

		protected ComboBox comboBoxActiveOffset;

		private DataGridViewTextBoxColumn ToolNo;

		private DataGridViewTextBoxColumn Life;

		private DataGridViewTextBoxColumn Used;

		/// <summary>
		/// buttonWorkOffsetsForm_Click maps the nine buttons, G54 through G59_3, to combo indexes 0
		/// through 8 in declaration order.
		/// </summary>
		protected Button buttonSetG54;

		protected Button buttonSetG55;

		protected Button buttonSetG56;

		protected Button buttonSetG57;

		protected Button buttonSetG58;

		protected Button buttonSetG59;

		protected Button buttonSetG59_1;

		protected Button buttonSetG59_2;

		protected Button buttonSetG59_3;

		/// <summary>
		/// Read by every jog method when radioButtonArrowsStepCustom is checked, and multiplied by
		/// the axis units factor.
		/// </summary>
		protected NumericUpDown numericUpDownJogStepCustom;

		/// <summary>
		/// Each jog method tests these radio buttons in the order Continuous, X1, X10, X100,
		/// Custom. The first checked one decides the move, and if none is checked no jog is sent.
		/// </summary>
		protected RadioButton radioButtonArrowsContinuous;

		protected RadioButton radioButtonArrowsStepCustom;

		protected RadioButton radioButtonArrowsStepX100;

		protected RadioButton radioButtonArrowsStepX10;

		protected RadioButton radioButtonArrowsStepX1;

		protected TabControl tabControlMain;

		/// <summary>
		/// Returns ToolNo if it passes the active monitors, otherwise the lowest-numbered tool that
		/// shares its nonzero GroupID and passes, otherwise 0. Example with only life monitoring:
		/// tool 3 has Life 100 and Used 100 and fails, because 100 &gt; 100 is false; if tool 5 is
		/// in the same group with Life 0, the method returns 5.
		/// </summary>
		public int CheckToolLife(int ToolNo)
		{
			// TOOL_LIFE_MONITOR is called with false and then true before any flag or table entry
			// is read, so both calls run on every check, even for out-of-range numbers.
			TOOL_LIFE_MONITOR(false);
			TOOL_LIFE_MONITOR(true);
			int usableTool;
			// Zero or negative numbers come back as given; the final test needs ToolNo > 0, so
			// these never send the message.
			if (ToolNo <= 0)
			{
				usableTool = ToolNo;
			}
			else if (ToolNo > toolsNo)
			{
				// Numbers above toolsNo also come back as given and are never used to index tools.
				usableTool = ToolNo;
			}
			else
			{
				int i;
				int j;
				// With both monitors on, a tool must pass both tests: Used above -1.0, and Life
				// either at or below zero or above Used.
				if (ToolLengthMonitorON)
				{
					if (ToolLifeMonitorON)
					{
						if (tools[ToolNo - 1].Used > -1.0 && (tools[ToolNo - 1].Life <= 0.0 || tools[ToolNo - 1].Life > tools[ToolNo - 1].Used))
						{
							// The early returns here and in the loops skip the message at the end,
							// which is sent only when the result is 0.
							return ToolNo;
						}
						// The scan starts at index 0 and includes the requested tool, which has
						// already failed, so the lowest-numbered passing group member wins.
						// GroupID 0 means no group, so such a tool never gets a substitute.
						for (i = 0; i < toolsNo; i++)
						{
							if (tools[i].GroupID != 0 && tools[ToolNo - 1].GroupID == tools[i].GroupID && tools[i].Used > -1.0 && (tools[i].Life <= 0.0 || tools[i].Life > tools[i].Used))
							{
								return i + 1;
							}
						}
						// 0 means neither the tool nor any member of its group passed.
						usableTool = 0;
					}
					else if (tools[ToolNo - 1].Used > -1.0)
					{
						// Length monitor only: Used above -1.0 is the only test, and Life is
						// ignored.
						usableTool = ToolNo;
					}
					else
					{
						// The same lowest-number group scan as above, using only the Used test.
						for (i = 0; i < toolsNo; i++)
						{
							if (tools[i].GroupID != 0 && tools[ToolNo - 1].GroupID == tools[i].GroupID && tools[i].Used > -1.0)
							{
								return i + 1;
							}
						}
						usableTool = 0;
					}
				}
				else if (ToolLifeMonitorON)
				{
					// Life monitor only: a Life of zero or less counts as unlimited and passes
					// whatever Used is. Otherwise Life must be strictly greater than Used: Life 50
					// with Used 49.9 passes, but Used 50 fails.
					if (tools[ToolNo - 1].Life <= 0.0 || tools[ToolNo - 1].Life > tools[ToolNo - 1].Used)
					{
						usableTool = ToolNo;
					}
					else
					{
						for (j = 0; j < toolsNo; j++)
						{
							if (tools[j].GroupID != 0 && tools[ToolNo - 1].GroupID == tools[j].GroupID && (tools[j].Life <= 0.0 || tools[j].Life > tools[j].Used))
							{
								return j + 1;
							}
						}
						usableTool = 0;
					}
				}
				else
				{
					// With neither monitor on, the requested tool is returned without reading its
					// entry.
					usableTool = ToolNo;
				}
			}
			// 0 for a tool in 1..toolsNo: no tool of its group is usable.
			if (usableTool == 0 && ToolNo > 0)
				MAIL_SEND("Txt_No_Tool_available");
			return usableTool;
		}

		private void buttonOffsetSetX_Click(object sender, EventArgs e)
		{
		}

		private void buttonOffsetSetY_Click(object sender, EventArgs e)
		{
		}

		private void buttonOffsetSetZ_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shared click handler: it sets the dialog's active offset from sender, then shows the
		/// dialog modally. A sender that matches none of the nine buttons leaves the dialog's
		/// previous selection in place.
		/// </summary>
		private void buttonWorkOffsetsForm_Click(object sender, EventArgs e)
		{
			if (sender == buttonSetG54)
			{
				WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex = 0;
			}
			if (sender == buttonSetG55)
			{
				WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex = 1;
			}
			if (sender == buttonSetG56)
			{
				WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex = 2;
			}
			if (sender == buttonSetG57)
			{
				WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex = 3;
			}
			if (sender == buttonSetG58)
			{
				WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex = 4;
			}
			if (sender == buttonSetG59)
			{
				WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex = 5;
			}
			if (sender == buttonSetG59_1)
			{
				WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex = 6;
			}
			if (sender == buttonSetG59_2)
			{
				WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex = 7;
			}
			if (sender == buttonSetG59_3)
			{
				WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex = 8;
			}
			// ShowDialog blocks until the dialog closes. Only an OK result copies values back
			// through OFFSETS_UPDATE_FROM_PANEL; any other result applies nothing here.
			DialogResult dialogResult = WorkOffsetsPanel.ShowDialog(this);
			if (dialogResult == DialogResult.OK)
			{
				OFFSETS_UPDATE_FROM_PANEL();
			}
		}

		private void radioButtonArrowsContinuous_CheckedChanged(object sender, EventArgs e)
		{
			// In WinForms, arrow keys pressed while a radio button has focus move the check within
			// its group; with focus on the tab control, later arrow presses cannot switch the jog
			// mode.
			tabControlMain.Focus();
		}

		private void radioButtonArrowsStep_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Jogs the first G_JOG_AXIS argument in the negative direction and leaves the other five
		/// axis arguments at 0. The method is unsafe because continuous mode reads an int directly
		/// from the controller's status memory.
		/// </summary>
		private unsafe void JogXNeg()
		{
			// Runs before any mode test, so it also runs when no jog radio button is checked and
			// nothing moves.
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				// UPDATE_AXIS_POS runs just before the int at byte offset 64 of the status block
				// is read. A nonzero value gives a one-unit move, and zero gives a fixed
				// 500000-count move.
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				if (*(int*)(MCTL_CLASS.MCTL.PtrGlobalStatusStruct + 64) != 0)
				{
					// Only a factor of exactly 3600.0 passes this exact double comparison. Both
					// branches still send one full unit, because 0.01 * factor * 100 equals
					// factor; factor 1000 gives -1000 counts.
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS((int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * -1.0), 0, 0, 0, 0, 0, bDoJogFast);
					}
					else
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS((int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * -100.0), 0, 0, 0, 0, 0, bDoJogFast);
					}
				}
				else
				{
					// This fixed count does not depend on the units factor.
					MCTL_CLASS.MCTL.G_JOG_AXIS(-500000, 0, 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			// X1 step: one whole unit (3600 counts) on a 3600-factor axis, otherwise 0.01 unit, so
			// factor 1000 gives -10. The int cast truncates toward zero, so factor 250 gives -2.5,
			// which becomes -2.
			if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * -1.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * -1.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			// X10 step: 90 units on a 3600-factor axis (3600 × 90 = 324000 counts), otherwise 0.1
			// unit, so factor 1000 gives -100.
			if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * -90.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * -10.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			// X100 step: 180 units on a 3600-factor axis (648000 counts), otherwise one full unit,
			// the same distance as the nonzero-status continuous move.
			if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * -180.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * -100.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			decimal value;
			// Both branches multiply the entered value by the factor, because 0.01 × 100 is 1.
			// Value 2.5 gives -2500 counts with factor 1000 and -9000 with factor 3600.
			if (radioButtonArrowsStepCustom.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
				{
					value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * Convert.ToDouble(value) * -1.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * Convert.ToDouble(value) * -100.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// Mirror of JogXNeg with positive signs: the same mode order, status read and step sizes,
		/// all on the first argument.
		/// </summary>
		private unsafe void JogXPos()
		{
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				if (*(int*)(MCTL_CLASS.MCTL.PtrGlobalStatusStruct + 64) != 0)
				{
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS((int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * 1.0), 0, 0, 0, 0, 0, bDoJogFast);
					}
					else
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS((int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * 100.0), 0, 0, 0, 0, 0, bDoJogFast);
					}
				}
				else
				{
					// Positive counterpart of -500000, used when the status int at offset 64 is
					// zero.
					MCTL_CLASS.MCTL.G_JOG_AXIS(500000, 0, 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * 1.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * 1.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * 90.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * 10.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * 180.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * 100.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			decimal value;
			// Example: value 0.5 with factor 1000 gives 0.01 × 1000 × 0.5 × 100 = 500 counts.
			if (radioButtonArrowsStepCustom.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
				{
					value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * Convert.ToDouble(value) * 1.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS((int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_X * Convert.ToDouble(value) * 100.0), 0, 0, 0, 0, 0, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// Positive jog on the second argument, using the Y units factor; otherwise the same rules
		/// as the X methods.
		/// </summary>
		private unsafe void JogYPos()
		{
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				if (*(int*)(MCTL_CLASS.MCTL.PtrGlobalStatusStruct + 64) != 0)
				{
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * 1.0), 0, 0, 0, 0, bDoJogFast);
					}
					else
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * 100.0), 0, 0, 0, 0, bDoJogFast);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 500000, 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			// Example: with a Y factor of 2000, X1 sends 20 counts, X10 sends 200 and X100 sends
			// 2000.
			if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * 1.0), 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * 1.0), 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * 90.0), 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * 10.0), 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * 180.0), 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * 100.0), 0, 0, 0, 0, bDoJogFast);
				}
				return;
			}
			decimal value;
			if (radioButtonArrowsStepCustom.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
				{
					value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * Convert.ToDouble(value) * 1.0), 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * Convert.ToDouble(value) * 100.0), 0, 0, 0, 0, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// Negative jog on the second argument. It is written as an else-if chain instead of early
		/// returns, with the same mode order and results.
		/// </summary>
		private unsafe void JogYNeg()
		{
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				if (*(int*)(MCTL_CLASS.MCTL.PtrGlobalStatusStruct + 64) != 0)
				{
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * -1.0), 0, 0, 0, 0, bDoJogFast);
					}
					else
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * -100.0), 0, 0, 0, 0, bDoJogFast);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, -500000, 0, 0, 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * -1.0), 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * -1.0), 0, 0, 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * -90.0), 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * -10.0), 0, 0, 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * -180.0), 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * -100.0), 0, 0, 0, 0, bDoJogFast);
				}
			}
			else
			{
				// With no mode checked, the method returns after the compensation call without
				// sending a jog.
				if (!radioButtonArrowsStepCustom.Checked)
				{
					return;
				}
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * Convert.ToDouble(value) * -1.0), 0, 0, 0, 0, bDoJogFast);
				}
				else
				{
					decimal value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y * Convert.ToDouble(value) * -100.0), 0, 0, 0, 0, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// Positive jog on the third argument, using the Z units factor.
		/// </summary>
		private unsafe void JogZPos()
		{
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				if (*(int*)(MCTL_CLASS.MCTL.PtrGlobalStatusStruct + 64) != 0)
				{
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * 1.0), 0, 0, 0, bDoJogFast);
					}
					else
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * 100.0), 0, 0, 0, bDoJogFast);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 500000, 0, 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * 1.0), 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * 1.0), 0, 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
				{
					// 3600 × 90 = 324000 counts, the same as the X and Y axes at this factor.
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * 90.0), 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * 10.0), 0, 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * 180.0), 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * 100.0), 0, 0, 0, bDoJogFast);
				}
			}
			else
			{
				if (!radioButtonArrowsStepCustom.Checked)
				{
					return;
				}
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * Convert.ToDouble(value) * 1.0), 0, 0, 0, bDoJogFast);
				}
				else
				{
					decimal value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * Convert.ToDouble(value) * 100.0), 0, 0, 0, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// Negative jog on the third argument, using the Z factor; mirror of JogZPos.
		/// </summary>
		private unsafe void JogZNeg()
		{
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				if (*(int*)(MCTL_CLASS.MCTL.PtrGlobalStatusStruct + 64) != 0)
				{
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * -1.0), 0, 0, 0, bDoJogFast);
					}
					else
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * -100.0), 0, 0, 0, bDoJogFast);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, -500000, 0, 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * -1.0), 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * -1.0), 0, 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * -90.0), 0, 0, 0, bDoJogFast);
				}
				else
				{
					// Example: factor 1000 gives 0.01 × 1000 × -10 = -100 counts.
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * -10.0), 0, 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * -180.0), 0, 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * -100.0), 0, 0, 0, bDoJogFast);
				}
			}
			else
			{
				if (!radioButtonArrowsStepCustom.Checked)
				{
					return;
				}
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * Convert.ToDouble(value) * -1.0), 0, 0, 0, bDoJogFast);
				}
				else
				{
					decimal value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z * Convert.ToDouble(value) * -100.0), 0, 0, 0, bDoJogFast);
				}
			}
		}

		/// <summary>
		/// Negative jog on the fourth argument, using the A units factor, with the same structure
		/// as the other jog methods.
		/// </summary>
		private unsafe void JogANeg()
		{
			ToolLengthCompensation(0, 0, ActiveTool, true);
			if (radioButtonArrowsContinuous.Checked)
			{
				MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
				// The same status int at offset 64 controls continuous mode on every axis.
				if (*(int*)(MCTL_CLASS.MCTL.PtrGlobalStatusStruct + 64) != 0)
				{
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * -1.0), 0, 0, bDoJogFast);
					}
					else
					{
						MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * -100.0), 0, 0, bDoJogFast);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, -500000, 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX1.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * -1.0), 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * -1.0), 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX10.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * -90.0), 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * -10.0), 0, 0, bDoJogFast);
				}
			}
			else if (radioButtonArrowsStepX100.Checked)
			{
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
				{
					// 3600 × -180 = -648000 counts.
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * -180.0), 0, 0, bDoJogFast);
				}
				else
				{
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * -100.0), 0, 0, bDoJogFast);
				}
			}
			else
			{
				if (!radioButtonArrowsStepCustom.Checked)
				{
					return;
				}
				// Example: value 1.5 with factor 3600 gives -5400 counts.
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
				{
					decimal value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)(1.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * Convert.ToDouble(value) * -1.0), 0, 0, bDoJogFast);
				}
				else
				{
					decimal value = numericUpDownJogStepCustom.Value;
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, (int)(0.01 * MCTL_CLASS.MCTL_UNITS_FACTOR_A * Convert.ToDouble(value) * -100.0), 0, 0, bDoJogFast);
				}
			}
		}
	}
}
