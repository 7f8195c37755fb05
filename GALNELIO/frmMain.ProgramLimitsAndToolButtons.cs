/*
 * Keeps the program-limits panel, the tools-used list, the tool-changer test buttons, the
 * work-envelope chart and the reference-tool offsets in step with shared form and controller
 * state. PROGRAM_LIMITS_SET_OFFSETS puts ProgramLimits, the feed rates, the violation masks and
 * the MCTL_CLASS tool mask back to marker values. ProgramLimitsUpdate later reads those same
 * fields: it zeroes any pair still at its marker, writes the labels, lists the tools and, when
 * asked, colours violated limits and shows warnings. The tool buttons mark ProgramIsRunning while
 * a PUT_TOOL or GET_TOOL call runs, so the other buttons' guards refuse a second request.
 * ChangeRefTool moves Z entries in the interpreter's parameter array when the reference tool
 * changes.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
namespace GALNELIO
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Runs in a fixed order: zero the unused limit pairs, fill the twelve limit labels, refill
		/// the shared axis buffer with 1234567890, show the feed rates, build the tool list, then,
		/// only when checklimits is true, colour the limit labels and raise any warnings.
		/// </summary>
		private unsafe void ProgramLimitsUpdate(bool checklimits)
		{
			// A pair is still at its reset values (NEG 1234567890, POS -1234567890) only if
			// neither side was moved. Each test uses a threshold of ±1234567880, which leaves a
			// margin. For example, X_NEG 1234567890 > 1234567880 and X_POS -1234567890 <
			// -1234567880, so both become 0 and the label reads 000.000. If even one side holds a
			// real value, both values are kept.
			if (this.ProgramLimits.X_NEG > 1234567880.0 && this.ProgramLimits.X_POS < -1234567880.0)
			{
				this.ProgramLimits.X_NEG = 0.0;
				this.ProgramLimits.X_POS = 0.0;
			}
			if (this.ProgramLimits.Y_NEG > 1234567880.0 && this.ProgramLimits.Y_POS < -1234567880.0)
			{
				this.ProgramLimits.Y_NEG = 0.0;
				this.ProgramLimits.Y_POS = 0.0;
			}
			if (this.ProgramLimits.Z_NEG > 1234567880.0 && this.ProgramLimits.Z_POS < -1234567880.0)
			{
				this.ProgramLimits.Z_NEG = 0.0;
				this.ProgramLimits.Z_POS = 0.0;
			}
			if (this.ProgramLimits.A_NEG > 1234567880.0 && this.ProgramLimits.A_POS < -1234567880.0)
			{
				this.ProgramLimits.A_NEG = 0.0;
				this.ProgramLimits.A_POS = 0.0;
			}
			if (this.ProgramLimits.B_NEG > 1234567880.0 && this.ProgramLimits.B_POS < -1234567880.0)
			{
				this.ProgramLimits.B_NEG = 0.0;
				this.ProgramLimits.B_POS = 0.0;
			}
			if (this.ProgramLimits.C_NEG > 1234567880.0 && this.ProgramLimits.C_POS < -1234567880.0)
			{
				this.ProgramLimits.C_NEG = 0.0;
				this.ProgramLimits.C_POS = 0.0;
			}
			// The same check applies to the feed-rate pair, which PROGRAM_LIMITS_SET_OFFSETS sets
			// to the same marker values.
			if (this.MinFeedRate > 1234567880.0 && this.MaxFeedRate < -1234567880.0)
			{
				this.MinFeedRate = 0.0;
				this.MaxFeedRate = 0.0;
			}
            // Machine coordinates show the stored values as they are. The "000.000" format pads to
            // at least three integer digits, so 12.5 shows as "012.500" and -3.25 as "-003.250".
            if (this.DisplayMachineCoordinates)
            {
                this.labelProgramLimitsXNeg.Text = this.ProgramLimits.X_NEG.ToString("000.000");
                this.labelProgramLimitsXPos.Text = this.ProgramLimits.X_POS.ToString("000.000");
                this.labelProgramLimitsYNeg.Text = this.ProgramLimits.Y_NEG.ToString("000.000");
                this.labelProgramLimitsYPos.Text = this.ProgramLimits.Y_POS.ToString("000.000");
                this.labelProgramLimitsZNeg.Text = this.ProgramLimits.Z_NEG.ToString("000.000");
                this.labelProgramLimitsZPos.Text = this.ProgramLimits.Z_POS.ToString("000.000");
                this.labelProgramLimitsANeg.Text = this.ProgramLimits.A_NEG.ToString("000.000");
                this.labelProgramLimitsAPos.Text = this.ProgramLimits.A_POS.ToString("000.000");
                this.labelProgramLimitsBNeg.Text = this.ProgramLimits.B_NEG.ToString("000.000");
                this.labelProgramLimitsBPos.Text = this.ProgramLimits.B_POS.ToString("000.000");
                this.labelProgramLimitsCNeg.Text = this.ProgramLimits.C_NEG.ToString("000.000");
                this.labelProgramLimitsCPos.Text = this.ProgramLimits.C_POS.ToString("000.000");
            }
            else
            {
                // Otherwise each axis is offset by a double from the interpreter parameter array.
                // Entries for successive items in comboBoxCoordSystem are 20 apart. With
                // SelectedIndex 2, X subtracts ptr[5261] and Y subtracts ptr[5262]. NEG and POS of
                // an axis use the same entry.
                double* ptr = null;
                int selectedIndex = this.comboBoxCoordSystem.SelectedIndex;
                ptr = Module1.rs274get_pars_ptr();
                this.labelProgramLimitsXNeg.Text = (this.ProgramLimits.X_NEG - ptr[5221 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsXPos.Text = (this.ProgramLimits.X_POS - ptr[5221 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsYNeg.Text = (this.ProgramLimits.Y_NEG - ptr[5222 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsYPos.Text = (this.ProgramLimits.Y_POS - ptr[5222 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsZNeg.Text = (this.ProgramLimits.Z_NEG - ptr[5223 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsZPos.Text = (this.ProgramLimits.Z_POS - ptr[5223 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsANeg.Text = (this.ProgramLimits.A_NEG - ptr[5224 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsAPos.Text = (this.ProgramLimits.A_POS - ptr[5224 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsBNeg.Text = (this.ProgramLimits.B_NEG - ptr[5225 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsBPos.Text = (this.ProgramLimits.B_POS - ptr[5225 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsCNeg.Text = (this.ProgramLimits.C_NEG - ptr[5226 + selectedIndex * 20]).ToString("000.000");
                this.labelProgramLimitsCPos.Text = (this.ProgramLimits.C_POS - ptr[5226 + selectedIndex * 20]).ToString("000.000");
            }
			// The 36-byte block is allocated once and kept in a static field. Only its first six
			// int slots are written here and in PROGRAM_LIMITS_SET_OFFSETS, which uses it without
			// allocating it.
			if (MCTL_CLASS.PtrTempAxisPosStruct == null)
			{
				MCTL_CLASS.PtrTempAxisPosStruct = (tagAXISPOS*)Module1.@new(36u);
			}
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[0] = 1234567890;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[1] = 1234567890;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[2] = 1234567890;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[3] = 1234567890;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[4] = 1234567890;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[5] = 1234567890;
			// The "000.0" format gives "025.2" for 25.2 and "1500.0" for 1500.
			this.labelProgramLimitsMinRate.Text = this.MinFeedRate.ToString("000.0");
			this.labelProgramLimitsMaxRate.Text = this.MaxFeedRate.ToString("000.0");
			// Bit n of the mask puts tool number n in the list. An empty mask falls back to bit
			// ActiveTool + 1, so ActiveTool 3 shows "4", the same number labelTool shows after
			// "T". ActiveTool -1 shifts by 0 and shows "0".
			this.bitWiseToolsUsed = MCTL_CLASS.bitWiseTools;
			if (this.bitWiseToolsUsed == 0L)
			{
				this.bitWiseToolsUsed |= 1L << (this.ActiveTool + 1);
			}
			// toolLifeError keeps the first listed tool for which CheckToolLife returns 0 while
			// ToolLifeMonitorON is set. A value of 0 means no tool-life warning is shown.
			this.toolLifeError = 0;
			this.labelProgramLimitsTools.Text = "";
			int tool;
			// This loop only finds the lowest set bit and writes it without a leading comma; it
			// breaks on the first hit either way. If no bit is set, tool ends at 64 and the next
			// loop does nothing.
			for (tool = 0; tool < 64; tool = checked(tool + 1))
			{
				if ((this.bitWiseToolsUsed & 1L << tool) != 0L)
				{
					this.labelProgramLimitsTools.Text = tool.ToString();
					if (frmMain.ToolLifeMonitorON && this.CheckToolLife(tool) == 0 && this.toolLifeError == 0)
					{
						this.toolLifeError = tool;
						break;
					}
					break;
				}
			}
			// Scanning resumes one bit past the first hit, and each later set bit appends ", n". A
			// mask with bits 2, 5 and 9 set gives "2, 5, 9".
			tool = checked(tool + 1);
			while (tool < 64)
			{
				if ((this.bitWiseToolsUsed & 1L << tool) != 0L)
				{
					if (frmMain.ToolLifeMonitorON && this.CheckToolLife(tool) == 0 && this.toolLifeError == 0)
					{
						this.toolLifeError = tool;
					}
					this.labelProgramLimitsTools.Text = this.labelProgramLimitsTools.Text + ", " + tool.ToString();
				}
				tool = checked(tool + 1);
			}
            // Bit 2k marks the negative side of an axis and bit 2k+1 the positive side, in X, Y,
            // Z, A, B, C order. So 1 and 2 are X, 4 and 8 are Y, up to 1024 and 2048 for C. A
            // label turns red if either the software mask or the machine mask has its bit set;
            // otherwise it is reset to black.
            if (checklimits)
            {
                if ((this.bitSoftwareLimits & 1) != 0 || (this.bitMachineLimits & 1) != 0)
                {
                    this.labelProgramLimitsXNeg.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsXNeg.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 2) != 0 || (this.bitMachineLimits & 2) != 0)
                {
                    this.labelProgramLimitsXPos.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsXPos.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 4) != 0 || (this.bitMachineLimits & 4) != 0)
                {
                    this.labelProgramLimitsYNeg.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsYNeg.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 8) != 0 || (this.bitMachineLimits & 8) != 0)
                {
                    this.labelProgramLimitsYPos.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsYPos.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 16) != 0 || (this.bitMachineLimits & 16) != 0)
                {
                    this.labelProgramLimitsZNeg.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsZNeg.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 32) != 0 || (this.bitMachineLimits & 32) != 0)
                {
                    this.labelProgramLimitsZPos.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsZPos.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 64) != 0 || (this.bitMachineLimits & 64) != 0)
                {
                    this.labelProgramLimitsANeg.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsANeg.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 128) != 0 || (this.bitMachineLimits & 128) != 0)
                {
                    this.labelProgramLimitsAPos.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsAPos.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 256) != 0 || (this.bitMachineLimits & 256) != 0)
                {
                    this.labelProgramLimitsBNeg.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsBNeg.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 512) != 0 || (this.bitMachineLimits & 512) != 0)
                {
                    this.labelProgramLimitsBPos.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsBPos.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 1024) != 0 || (this.bitMachineLimits & 1024) != 0)
                {
                    this.labelProgramLimitsCNeg.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsCNeg.ForeColor = Color.Black;
                }
                if ((this.bitSoftwareLimits & 2048) != 0 || (this.bitMachineLimits & 2048) != 0)
                {
                    this.labelProgramLimitsCPos.ForeColor = Color.Red;
                }
                else
                {
                    this.labelProgramLimitsCPos.ForeColor = Color.Black;
                }
                // A violation is reported only when GCodeErrorLine is 0 or more
                // (PROGRAM_LIMITS_SET_OFFSETS sets it to -1) and an axis name is present. The two
                // branches differ only by the space after the axis text when fileIsHuge is set.
                if (this.GCodeErrorLine >= 0 && this.GCodeErrorAxis != null)
                {
                    if (this.fileIsHuge)
                    {
                        MessageBox.Show(string.Concat(new string[]
						{
							this.GCodeErrorAxis,
							" ",
							frmMain.rm.GetString("Err_limit_violation_Line_number"),
							" ",
							this.GCodeErrorLine.ToString()
						}), frmMain.rm.GetString("Msg_Motion_Controller_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show(string.Concat(new string[]
						{
							this.GCodeErrorAxis,
							frmMain.rm.GetString("Err_limit_violation_Line_number"),
							" ",
							this.GCodeErrorLine.ToString()
						}), frmMain.rm.GetString("Msg_Motion_Controller_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // After the dialog closes, the stored range is selected in the program text
                    // and scrolled into view.
                    this.richTextBox1.Select(this.GCodeSelectStart, this.GCodeSelectLength);
                    this.richTextBox1.ScrollToCaret();
                }
                // The tool-life warning comes after the limits dialog, so both can appear in one
                // update.
                if (this.toolLifeError != 0)
                {
                    MessageBox.Show(frmMain.rm.GetString("Txt_Tool") + this.toolLifeError.ToString() + frmMain.rm.GetString("Err_is_overused_and_cannot_be_replaced"), frmMain.rm.GetString("Msg_Motion_Controller_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
		}
		/// <summary>
		/// Clears both violation masks, sets the error line to -1, zeroes the controller feed and
		/// traverse rates and its tool mask, and sets every limit and feed-rate pair to the
		/// reversed markers that ProgramLimitsUpdate tests for. It writes PtrTempAxisPosStruct
		/// directly, so that buffer must already be allocated.
		/// </summary>
		private unsafe void PROGRAM_LIMITS_SET_OFFSETS()
		{
			double* ptr = null;
			int selectedIndex = this.comboBoxCoordSystem.SelectedIndex;
			this.bitSoftwareLimits = 0;
			this.bitMachineLimits = 0;
			this.GCodeErrorLine = -1;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[0] = (int)(0.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_X);
			this.ProgramLimits.X_NEG = ((int*)MCTL_CLASS.PtrTempAxisPosStruct)[0];
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[1] = (int)(0.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Y);
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[2] = (int)(0.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_Z);
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[3] = (int)(0.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_A);
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[4] = (int)(0.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_B);
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[5] = (int)(0.0 * MCTL_CLASS.MCTL_UNITS_FACTOR_C);
			// The parameter pointer is fetched here, but this method reads nothing through it.
			ptr = Module1.rs274get_pars_ptr();
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[0] = 1234567890;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[1] = 1234567890;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[2] = 1234567890;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[3] = 1234567890;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[4] = 1234567890;
			((int*)MCTL_CLASS.PtrTempAxisPosStruct)[5] = 1234567890;
			MCTL_CLASS.feedrate = 0.0;
			MCTL_CLASS.traverserate = 0.0;
			MCTL_CLASS.bitWiseTools = 0L;
			// Each NEG starts at +1234567890 and each POS at -1234567890. ProgramLimitsUpdate
			// treats this reversed pair as "never set" and shows it as 0.
			this.ProgramLimits.X_NEG = 1234567890.0;
			this.ProgramLimits.X_POS = -1234567890.0;
			this.ProgramLimits.Y_NEG = 1234567890.0;
			this.ProgramLimits.Y_POS = -1234567890.0;
			this.ProgramLimits.Z_NEG = 1234567890.0;
			this.ProgramLimits.Z_POS = -1234567890.0;
			this.ProgramLimits.A_NEG = 1234567890.0;
			this.ProgramLimits.A_POS = -1234567890.0;
			this.ProgramLimits.B_NEG = 1234567890.0;
			this.ProgramLimits.B_POS = -1234567890.0;
			this.ProgramLimits.C_NEG = 1234567890.0;
			this.ProgramLimits.C_POS = -1234567890.0;
			this.MinFeedRate = 1234567890.0;
			this.MaxFeedRate = -1234567890.0;
			this.bitWiseToolsUsed = 0L;
		}
		private void dataGridViewToolTable_DoubleClick(object sender, EventArgs e)
		{
		}
		private void dataGridViewToolTable_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Works only when no program is running, SpindleDirState is 0 and a tool is in the spindle
		/// (ActiveTool 0 or more). BKGRDWKR_STATE is set to 1 before every PUT_TOOL call, and
		/// ProgramIsRunning is cleared after the call whether it succeeded or not.
		/// </summary>
		private void buttonTestToolPut_Click(object sender, EventArgs e)
		{
			if (!this.ProgramIsRunning && frmMain.SpindleDirState == 0 && this.ActiveTool >= 0)
			{
				this.ProgramIsRunning = true;
				bool succeeded;
				// Dummy mode passes CurrentTool with the last flag true. Real mode passes
				// ActiveTool and wraps the call in ManualToolChanging.
				if (this.checkBoxDummyTestTool.Checked)
				{
					MCTL_CLASS.MCTL.BKGRDWKR_STATE = 1;
					succeeded = this.PUT_TOOL(this.CurrentTool, true, false, true);
					this.ProgramIsRunning = false;
					if (!succeeded)
					{
						MessageBox.Show(frmMain.rm.GetString("Err_Put_tool_failed"), frmMain.rm.GetString("Err_Put_tool_error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
				else
				{
					this.ManualToolChanging = true;
					MCTL_CLASS.MCTL.BKGRDWKR_STATE = 1;
					succeeded = this.PUT_TOOL(this.ActiveTool, true, false, false);
					this.ProgramIsRunning = false;
					this.ManualToolChanging = false;
					if (!succeeded)
					{
						MessageBox.Show(frmMain.rm.GetString("Err_Put_tool_failed"), frmMain.rm.GetString("Err_Put_tool_error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
				// Rebuilds labelTool from the coordinate-system text and the tool numbers shown
				// one higher than stored. ActiveTool 2 with BaseTool 0 gives "<text> T3 R1";
				// without a reference tool, "<text> T3".
				if (this.TL_Use_Reference_Tool)
				{
					this.labelTool.Text = this.comboBoxCoordSystem.Text + " T" + (this.ActiveTool + 1).ToString() + " R" + (this.BaseTool + 1).ToString();
				}
				else
				{
					this.labelTool.Text = this.comboBoxCoordSystem.Text + " T" + (this.ActiveTool + 1).ToString();
				}
			}
		}
		/// <summary>
		/// Unlike put, this needs no tool in the spindle, only the idle and spindle-state checks.
		/// </summary>
		private void buttonTestToolGet_Click(object sender, EventArgs e)
		{
			if (!this.ProgramIsRunning && frmMain.SpindleDirState == 0)
			{
				this.ProgramIsRunning = true;
				bool succeeded;
				if (this.checkBoxDummyTestTool.Checked)
				{
					MCTL_CLASS.MCTL.BKGRDWKR_STATE = 1;
					succeeded = this.GET_TOOL(this.CurrentTool, true, false, true, false, false, false);
					this.ProgramIsRunning = false;
					if (!succeeded)
					{
						MessageBox.Show(frmMain.rm.GetString("Err_Get_tool_failed"), frmMain.rm.GetString("Err_Get_tool_error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
				else
				{
					// While the question is open, ProgramIsRunning is false. Answering No returns
					// with it still false, so the buttons remain usable and the tool table is not
					// reloaded.
					if (this.ActiveTool >= 0)
					{
						this.ProgramIsRunning = false;
						if (MessageBox.Show(frmMain.rm.GetString("Ask_tool_in_the_collet_Continue_anyway"), frmMain.rm.GetString("Msg_Motion_Controller_Question"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
						{
							return;
						}
						this.ProgramIsRunning = true;
					}
					this.ManualToolChanging = true;
					MCTL_CLASS.MCTL.BKGRDWKR_STATE = 1;
					succeeded = this.GET_TOOL(this.CurrentTool, true, false, false, false, false, false);
					this.ProgramIsRunning = false;
					if (!succeeded)
					{
						MessageBox.Show(frmMain.rm.GetString("Err_Get_tool_failed"), frmMain.rm.GetString("Err_Get_tool_error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
					this.ManualToolChanging = false;
				}
				// The tool table is reloaded from file after every attempt, whether it succeeded
				// or failed.
				this.TOOL_TABLE_FILL_FROM_FILE(false);
			}
		}
		/// <summary>
		/// Draws the machine work envelope as one connected line in series 3. Values are passed to
		/// AddXYZ in X, Z, Y order. After a null point, five points close the Y_POS face and five
		/// close the Y_NEG face. The last six walk the four edges joining the faces, covering all
		/// twelve box edges, some of them twice.
		/// </summary>
		private void CHART_DRAW_MACHINE_LIMITS()
		{
			double z_POS = frmMain.MachineSettings.MACHINE.WORK_ENVELOPE.Z_POS;
			double z_NEG = frmMain.MachineSettings.MACHINE.WORK_ENVELOPE.Z_NEG;
			double y_NEG = frmMain.MachineSettings.MACHINE.WORK_ENVELOPE.Y_NEG;
			double y_POS = frmMain.MachineSettings.MACHINE.WORK_ENVELOPE.Y_POS;
			double x_NEG = frmMain.MachineSettings.MACHINE.WORK_ENVELOPE.X_NEG;
			double x_POS = frmMain.MachineSettings.MACHINE.WORK_ENVELOPE.X_POS;
			this.axTChart1.Series(3).Clear();
			this.axTChart1.Series(3).AddNull("");
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_POS, z_POS, y_POS, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_NEG, z_POS, y_POS, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_NEG, z_NEG, y_POS, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_POS, z_NEG, y_POS, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_POS, z_POS, y_POS, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_POS, z_POS, y_NEG, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_NEG, z_POS, y_NEG, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_NEG, z_NEG, y_NEG, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_POS, z_NEG, y_NEG, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_POS, z_POS, y_NEG, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_POS, z_NEG, y_NEG, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_POS, z_NEG, y_POS, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_NEG, z_NEG, y_POS, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_NEG, z_NEG, y_NEG, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_NEG, z_POS, y_NEG, "", 0u);
			this.axTChart1.Series(3).asPoint3D.AddXYZ(x_NEG, z_POS, y_POS, "", 0u);
		}
		/// <summary>
		/// Puts keyboard focus back on tabControlMain.
		/// </summary>
		private void radioButtonArrowsStepX1_Click(object sender, EventArgs e)
		{
			this.tabControlMain.Focus();
		}
		/// <summary>
		/// Return or Escape in the custom step box moves focus back to tabControlMain.
		/// </summary>
		private void numericUpDownJogStepCustom_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
			{
				this.tabControlMain.Focus();
			}
		}
		/// <summary>
		/// Same guard as put. GET_TOOL gets ActiveTool with its fifth flag true. Afterwards both
		/// the tool table and the jog-tab offsets are refreshed, since a new measurement can change
		/// them.
		/// </summary>
		private void buttonMeasureToolLength_Click(object sender, EventArgs e)
		{
			if (!this.ProgramIsRunning && frmMain.SpindleDirState == 0 && this.ActiveTool >= 0)
			{
				this.ProgramIsRunning = true;
				bool succeeded;
				if (this.checkBoxDummyTestTool.Checked)
				{
					MCTL_CLASS.MCTL.BKGRDWKR_STATE = 1;
					succeeded = this.GET_TOOL(this.ActiveTool, true, false, true, true, false, false);
					this.ProgramIsRunning = false;
					if (!succeeded)
					{
						MessageBox.Show(frmMain.rm.GetString("Err_Measure_tool_failed"), frmMain.rm.GetString("Err_Measure_tool_error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.BKGRDWKR_STATE = 1;
					succeeded = this.GET_TOOL(this.ActiveTool, true, false, false, true, false, false);
					this.ProgramIsRunning = false;
					if (!succeeded)
					{
						MessageBox.Show(frmMain.rm.GetString("Err_Measure_tool_failed"), frmMain.rm.GetString("Err_Measure_tool_error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
				this.TOOL_TABLE_FILL_FROM_FILE(false);
				this.OFFSETS_UPDATE_JOG_TAB();
			}
		}
		/// <summary>
		/// Same pattern as measure, with GET_TOOL's sixth flag true instead of the fifth. The
		/// tool-table refresh runs whatever the result.
		/// </summary>
		private void buttonTestHomeToolChanger_Click(object sender, EventArgs e)
		{
			if (!this.ProgramIsRunning && frmMain.SpindleDirState == 0)
			{
				this.ProgramIsRunning = true;
				bool succeeded;
				if (this.checkBoxDummyTestTool.Checked)
				{
					MCTL_CLASS.MCTL.BKGRDWKR_STATE = 1;
					succeeded = this.GET_TOOL(this.ActiveTool, true, false, true, false, true, false);
					this.ProgramIsRunning = false;
					if (!succeeded)
					{
						MessageBox.Show(frmMain.rm.GetString("Err_Home_tool_failed"), frmMain.rm.GetString("Err_Home_tool_error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
				else
				{
					MCTL_CLASS.MCTL.BKGRDWKR_STATE = 1;
					succeeded = this.GET_TOOL(this.ActiveTool, true, false, false, false, true, false);
					this.ProgramIsRunning = false;
					if (!succeeded)
					{
						MessageBox.Show(frmMain.rm.GetString("Err_Home_tool_failed"), frmMain.rm.GetString("Err_Home_tool_error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
				this.TOOL_TABLE_FILL_FROM_FILE(false);
			}
		}
		/// <summary>
		/// Moves the Z entry (5223 + 20·i) for each of the nine coordinate systems except the
		/// selected one by the length difference between the new tool and the reference. Measured
		/// switch positions are divided by MCTL_UNITS_FACTOR_Z; manual lengths are used as they
		/// are. With a reference tool, BaseTool 1 measured at 2000, ActiveTool 3 at 2500 and a
		/// factor of 1000 give a shift of 0.5. The matching RTCP reference is moved by the same
		/// amount.
		/// </summary>
		private unsafe void ChangeRefTool(int ActiveTool)
		{
			double shift = 0.0;
			double* ptr = null;
			int selectedIndex = this.comboBoxCoordSystem.SelectedIndex;
			ptr = Module1.rs274get_pars_ptr();
			// A negative ActiveTool changes nothing and saves nothing.
			if (ActiveTool >= 0)
			{
				if (this.TL_Use_Reference_Tool)
				{
					// In reference-tool mode a negative BaseTool skips the shift, but BaseTool is
					// still set to ActiveTool below, so the next change has a base to compare
					// with.
					if (this.BaseTool >= 0)
					{
						if (this.MeasureLengthSequence != null && this.MeasureLengthSequence.Length > 0)
						{
							shift = this.tools[ActiveTool].LenghtSwitchZPosition - this.tools[this.BaseTool].LenghtSwitchZPosition;
							shift /= MCTL_CLASS.MCTL_UNITS_FACTOR_Z;
							for (int i = 0; i < 9; i++)
							{
								if (i != selectedIndex)
								{
									ptr[5223 + i * 20] += shift;
								}
							}
							this.TL_RTCP_Reference_Measured += shift;
						}
						else
						{
							shift = this.tools[ActiveTool].LengthManual - this.tools[this.BaseTool].LengthManual;
							for (int j = 0; j < 9; j++)
							{
								if (j != selectedIndex)
								{
									ptr[5223 + j * 20] += shift;
								}
							}
							this.TL_RTCP_Reference_Manual += shift;
						}
					}
				}
				else if (this.MeasureLengthSequence != null && this.MeasureLengthSequence.Length > 0)
				{
					// Without a reference tool the difference is taken against the stored
					// TL_Reference value, which then becomes this tool's length, so successive
					// changes add up. From reference 8, a tool of 10 shifts +2, then a tool of 7
					// shifts -3, a net -1 that equals 7 - 8.
					shift = this.tools[ActiveTool].LenghtSwitchZPosition - this.TL_Reference_Measured;
					shift /= MCTL_CLASS.MCTL_UNITS_FACTOR_Z;
					for (int k = 0; k < 9; k++)
					{
						if (k != selectedIndex)
						{
							ptr[5223 + k * 20] += shift;
						}
					}
					this.TL_Reference_Measured = this.tools[ActiveTool].LenghtSwitchZPosition;
					this.TL_RTCP_Reference_Measured += shift;
				}
				else
				{
					shift = this.tools[ActiveTool].LengthManual - this.TL_Reference_Manual;
					for (int l = 0; l < 9; l++)
					{
						if (l != selectedIndex)
						{
							ptr[5223 + l * 20] += shift;
						}
					}
					this.TL_Reference_Manual = this.tools[ActiveTool].LengthManual;
					this.TL_RTCP_Reference_Manual += shift;
				}
				this.BaseTool = ActiveTool;
				// The shifted offsets are saved, as the interpreter init that follows in the
				// set-offset handler reads them back from the file.
				this.OFFSETS_SAVE_VALUES_TO_FILE();
			}
		}
	}
}
