using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		// Set while the tool grids and details are being filled, so the row and tool number
		// events this raises are not taken for the operator's choice.
		private bool bToolTableShowing;

		/// <summary>
		/// Reads ToolsTable.setup in the order TOOL_TABLE_UPDATE_VALUES_FROM_GUI writes it and
		/// shows it: the grids, the active and reference tool, the sequences and the details of
		/// the tool shown. A value that cannot be read ends the reading with a message (none when
		/// silent); what was read before it is kept.
		/// </summary>
		private void TOOL_TABLE_FILL_FROM_FILE(bool silent)
		{
			XmlTextReader xmlStream = null;
			int pos;
			string previousDirectory = System.Environment.CurrentDirectory;
			System.Environment.CurrentDirectory = Program.MctlRoot + @"\PARMS\";

			try
			{
				xmlStream = new XmlTextReader("ToolsTable.setup");
				xmlStream.XmlResolver = null;
				xmlStream.Read();
				// ReadToFollowing only moves forward, so the elements are read in file order.
				xmlStream.ReadToFollowing("tools");
				toolsNo = xmlStream.ReadElementContentAsInt();
				xmlStream.ReadToFollowing("currenttool");
				ActiveTool = xmlStream.ReadElementContentAsInt();
				xmlStream.ReadToFollowing("basetool");
				BaseTool = xmlStream.ReadElementContentAsInt();
				xmlStream.ReadToFollowing("measuretoollengthauto");
				MeasureLength = xmlStream.ReadElementContentAsInt() == 1;
				xmlStream.ReadToFollowing("measurelength");
				MeasureLengthSequence = SEQUENCE_SPLIT(xmlStream.ReadElementContentAsString());
				for (pos = 0; pos < toolsNo; pos++)
				{
					xmlStream.ReadToFollowing("id");
					tools[pos].ID = xmlStream.ReadElementContentAsInt();
					xmlStream.ReadToFollowing("lenght");
					tools[pos].LengthManual = xmlStream.ReadElementContentAsDouble();
					xmlStream.ReadToFollowing("diameter");
					tools[pos].Diameter = xmlStream.ReadElementContentAsDouble();
					xmlStream.ReadToFollowing("ToolLengthSwitchPosition");
					tools[pos].LenghtSwitchZPosition = xmlStream.ReadElementContentAsDouble();
					xmlStream.ReadToFollowing("FirstToolLengthSwitchPosition");
					tools[pos].FirstLenghtSwitchZPosition = xmlStream.ReadElementContentAsDouble();
					xmlStream.ReadToFollowing("holder");
					tools[pos].Colet = xmlStream.ReadElementContentAsString();
					xmlStream.ReadToFollowing("description");
					tools[pos].Description = xmlStream.ReadElementContentAsString();
					xmlStream.ReadToFollowing("gettool");
					tools[pos].GetSequence = SEQUENCE_SPLIT(xmlStream.ReadElementContentAsString());
					xmlStream.ReadToFollowing("puttool");
					tools[pos].PutSequence = SEQUENCE_SPLIT(xmlStream.ReadElementContentAsString());
				}
				xmlStream.ReadToFollowing("toolchangerhome");
				HomeToolChangeSequence = SEQUENCE_SPLIT(xmlStream.ReadElementContentAsString());
				xmlStream.ReadToFollowing("tool1sequence");
				UseFirstSequence = xmlStream.ReadElementContentAsInt() == 1;
				xmlStream.ReadToFollowing("RTCP_Mode");
				RTCP_Mode = xmlStream.ReadElementContentAsInt();
				xmlStream.ReadToFollowing("RTCP_Axis");
				RTCP_RTCPAxis = xmlStream.ReadElementContentAsInt();
				xmlStream.ReadToFollowing("RTCP_VAxis");
				RTCP_VerticalAxis = xmlStream.ReadElementContentAsInt();
				xmlStream.ReadToFollowing("RTCP_HAxis");
				RTCP_HorizontalAxis = xmlStream.ReadElementContentAsInt();
				xmlStream.ReadToFollowing("ToolLength_Reference");
				TL_Reference_Measured = xmlStream.ReadElementContentAsDouble();
				xmlStream.ReadToFollowing("ToolLength_Reference_Manual");
				TL_Reference_Manual = xmlStream.ReadElementContentAsDouble();
				xmlStream.ReadToFollowing("Use_Reference_Tool");
				TL_Use_Reference_Tool = xmlStream.ReadElementContentAsInt() == 1;
				xmlStream.ReadToFollowing("RTCP_ToolRadius");
				RTCP_ToolRadius = xmlStream.ReadElementContentAsDouble();
				xmlStream.ReadToFollowing("RTCP_ToolLength_Reference");
				TL_RTCP_Reference_Measured = xmlStream.ReadElementContentAsDouble();
				xmlStream.ReadToFollowing("RTCP_ToolLength_Reference_Manual");
				TL_RTCP_Reference_Manual = xmlStream.ReadElementContentAsDouble();
				xmlStream.ReadToFollowing("RTCP_Pivot_Point");
				RTCP_PivotPoint = xmlStream.ReadElementContentAsDouble();
				xmlStream.ReadToFollowing("RTCPCalibration");
				Calibration5AxisSequence = SEQUENCE_SPLIT(xmlStream.ReadElementContentAsString());
				xmlStream.ReadToFollowing("RTCP_OffsetX");
				RTCP_OffsetX = xmlStream.ReadElementContentAsDouble();
			}
			catch (Exception e)
			{
				Debug.Write(e.Message);
				if (!silent)
					MessageBox.Show(e.Message, rm.GetString("Msg_Tools_Table_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				if (xmlStream != null)
				{
					xmlStream.Close();
				}
			}
			System.Environment.CurrentDirectory = previousDirectory;

			// The selectors' handlers find their tool already set and do nothing.
			numericUpDownActiveTool.Value = ActiveTool + 1;
			numericUpDownReferenceTool.Value = BaseTool + 1;
			textBoxHomeToolChanger.Lines = HomeToolChangeSequence ?? new string[0];
			textBoxCalibration5Axis.Lines = Calibration5AxisSequence ?? new string[0];
			checkBoxCheckLengthBeforePut.Checked = ToolLengthCheckBeforePut;
			if (TL_Use_Reference_Tool)
			{
				labelTool.Text = comboBoxCoordSystem.Text + " T" + (ActiveTool + 1).ToString() + " R" + (BaseTool + 1).ToString();
			}
			else
			{
				labelTool.Text = comboBoxCoordSystem.Text + " T" + (ActiveTool + 1).ToString();
			}
			TOOL_TABLE_SHOW();
		}

		/// <summary>
		/// Takes the details of the tool shown (CurrentTool) and the length check settings from
		/// the screen, writes ToolsTable.setup and ToolGroups.setup and shows the table again. A
		/// box that does not hold a number shows the message and nothing is taken or written.
		/// </summary>
		private void UpdateToolTable()
		{
			TOOLS_INFO tool = tools[CurrentTool];
			try
			{
				int group = int.Parse(textBoxToolGroup.Text);
				double life = double.Parse(textBoxToolLife.Text);
				double used = double.Parse(textBoxUsed.Text);
				double diameter = double.Parse(textBoxToolDiameter.Text);
				double length = double.Parse(textBoxToolLength.Text);
				int interval = int.Parse(textBoxCheckLengthInterval.Text);
				double minDiff = double.Parse(textBoxToolLengthMinDiff.Text);
				double maxDiff = double.Parse(textBoxToolLengthMaxDiff.Text);
				tool.GroupID = group;
				tool.Life = life;
				tool.Used = used;
				tool.Diameter = diameter;
				tool.LengthManual = length;
				ToolLengthCheckInterval = interval;
				ToolLengthMinDiff = minDiff;
				ToolLengthMaxDiff = maxDiff;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, rm.GetString("Msg_Tools_Table_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return;
			}
			tool.Colet = textBoxToolHolder.Text;
			tool.Description = textBoxToolDescription.Text;
			tool.GetSequence = textBoxToolGetSequence.Lines;
			tool.PutSequence = textBoxToolPutSequence.Lines;
			HomeToolChangeSequence = textBoxHomeToolChanger.Lines;
			Calibration5AxisSequence = textBoxCalibration5Axis.Lines;
			TOOL_TABLE_UPDATE_VALUES_FROM_GUI();
			TOOL_GROUPS_SAVE();
			TOOL_TABLE_SHOW();
		}

		/// <summary>
		/// The values typed for the tool shown so far are taken and saved, then the chosen tool is
		/// shown. Unless the choice came from the life grid, its row follows.
		/// </summary>
		private void numericUpDownToolNo_ValueChanged(object sender, EventArgs e)
		{
			if (bToolTableShowing) return;
			int tool = (int)numericUpDownToolNo.Value - 1;
			UpdateToolTable();
			CurrentTool = tool;
			TOOL_TABLE_SHOW();
			if (!bFromdataGrid)
			{
				dataGridView1.CurrentCell = dataGridView1.Rows[CurrentTool].Cells[0];
			}
		}

		/// <summary>
		/// Fills the tool grid and the life grid from the table, one row per tool, and the details
		/// of CurrentTool. The measured switch position is shown in user units.
		/// </summary>
		private void TOOL_TABLE_SHOW()
		{
			int pos;
			TOOLS_INFO tool;
			bToolTableShowing = true;
			if (dataGridViewToolTable.Rows.Count != toolsNo)
			{
				dataGridViewToolTable.Rows.Clear();
				dataGridView1.Rows.Clear();
				if (toolsNo > 0)
				{
					dataGridViewToolTable.Rows.Add(toolsNo);
					dataGridView1.Rows.Add(toolsNo);
				}
			}
			for (pos = 0; pos < toolsNo; pos++)
			{
				tool = tools[pos];
				dataGridViewToolTable.Rows[pos].SetValues((pos + 1).ToString(), tool.Description, tool.Diameter.ToString(), tool.LengthManual.ToString(),
					tool.Colet, (tool.LenghtSwitchZPosition / MCTL_CLASS.MCTL_UNITS_FACTOR_Z).ToString("0.000"));
				dataGridView1.Rows[pos].SetValues((pos + 1).ToString(), tool.Life.ToString(), tool.Used.ToString("0.0"));
			}
			if (CurrentTool >= toolsNo) CurrentTool = toolsNo - 1;
			numericUpDownToolNo.Maximum = toolsNo;
			numericUpDownToolNo.Value = CurrentTool + 1;
			tool = tools[CurrentTool];
			textBoxToolGroup.Text = tool.GroupID.ToString();
			textBoxToolLife.Text = tool.Life.ToString();
			textBoxUsed.Text = tool.Used.ToString();
			textBoxToolDiameter.Text = tool.Diameter.ToString();
			textBoxToolLength.Text = tool.LengthManual.ToString();
			textBoxToolHolder.Text = tool.Colet;
			textBoxToolDescription.Text = tool.Description;
			textBoxToolGetSequence.Lines = tool.GetSequence ?? new string[0];
			textBoxToolPutSequence.Lines = tool.PutSequence ?? new string[0];
			bToolTableShowing = false;
		}

		/// <summary>
		/// A sequence as the tool table file keeps it, lines joined with CRLF, back into its lines.
		/// </summary>
		private static string[] SEQUENCE_SPLIT(string text)
		{
			return text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Runs the lines of a tool changer sequence on the machine, one by one through
		/// INTERPRET_LINE in run mode, each move to its end. Stops at the first line that fails
		/// and returns false; the interpret mode is put back as it was.
		/// </summary>
		private unsafe bool TOOL_SEQUENCE_RUN(string[] sequence)
		{
			bool ok = true;
			int mode = Module1.CANON_GET_INTERPRET_MODE();
			Module1.CANON_SET_INTERPRET_TO_RUN();
			foreach (string line in sequence ?? new string[0])
			{
				fixed (byte* p = Encoding.ASCII.GetBytes(line + "\0"))
				{
					ok = INTERPRET_LINE((sbyte*)p) == 0;
				}
				if (!ok) break;
				MCTL_CLASS.MCTL.WAIT_UNTIL_MOVE_DONE();
			}
			Module1.CANON_SET_INTERPRET_MODE(mode);
			MCTL_CLASS.MCTL.UPDATE_AXIS_POS();
			return ok;
		}

		/// <summary>
		/// Puts tool (0-based) back: its put sequence runs on the machine (tool 1's when first or
		/// the table's tool1sequence is set; none when move is false). A rotary changer takes
		/// back only the tools it has pockets for. After a real put the spindle holds no tool:
		/// the active tool becomes 0, whose handler saves the table; a dummy test changes nothing.
		/// </summary>
		private bool PUT_TOOL(int tool, bool move, bool first, bool dummy)
		{
			UpdateToolTable();
			if (RTC_Type != 0 && tool >= RTC_toolsNo) return false;
			if (move && !TOOL_SEQUENCE_RUN(first || UseFirstSequence ? tools[0].PutSequence : tools[tool].PutSequence)) return false;
			if (!dummy)
			{
				numericUpDownActiveTool.Value = 0;
			}
			return true;
		}

		/// <summary>
		/// Gets tool (0-based) into the spindle, or with home runs the tool changer home sequence,
		/// or with measure runs the measuring sequence and keeps the machine Z where it ends (in
		/// counts) as the tool's length switch position; for the reference tool through
		/// ModifyRefToolLength, which moves the work offsets with it. A real get takes a tool
		/// whose life is used up only if CheckToolLife finds another one of its group, which is
		/// got instead; a rotary changer gives only the tools it has pockets for. The get
		/// sequence is chosen as in PUT_TOOL; the tool got becomes the active tool, whose
		/// handler applies its length and saves the table, and with auto and the table's
		/// measuretoollengthauto its length is measured. A dummy test only runs the sequences.
		/// </summary>
		private unsafe bool GET_TOOL(int tool, bool move, bool first, bool dummy, bool measure, bool home, bool auto)
		{
			UpdateToolTable();
			if (home)
			{
				return !move || TOOL_SEQUENCE_RUN(HomeToolChangeSequence);
			}
			if (measure)
			{
				if (MeasureLengthSequence == null || MeasureLengthSequence.Length == 0) return false;
				if (move && !TOOL_SEQUENCE_RUN(MeasureLengthSequence)) return false;
				if (!dummy)
				{
					double z = ((int*)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct)[2];
					if (tool == BaseTool)
					{
						ModifyRefToolLength(z);
					}
					else
					{
						tools[tool].LenghtSwitchZPosition = z;
						// At least 1000000 marks "no first measurement yet".
						if (tools[tool].FirstLenghtSwitchZPosition >= 1000000.0)
						{
							tools[tool].FirstLenghtSwitchZPosition = z;
						}
					}
					ToolLengthCompensation(1, 0, ActiveTool, false);
					TOOL_TABLE_UPDATE_VALUES_FROM_GUI();
				}
				return true;
			}
			if (!dummy)
			{
				tool = CheckToolLife(tool + 1) - 1;
				if (tool < 0) return false;
			}
			if (RTC_Type != 0 && tool >= RTC_toolsNo) return false;
			if (move && !TOOL_SEQUENCE_RUN(first || UseFirstSequence ? tools[0].GetSequence : tools[tool].GetSequence)) return false;
			if (!dummy)
			{
				numericUpDownActiveTool.Value = tool + 1;
				MAIL_SEND("Txt_Tool_changed");
				if (auto && MeasureLength)
				{
					return GET_TOOL(tool, move, first, dummy, true, false, false);
				}
			}
			return true;
		}

		/// <summary>
		/// The tool change (M6) of a running program to tool (0-based): the tool in the spindle is
		/// put back and tool got, as GET_TOOL does with auto. A tool whose group has none left
		/// stops the run with the code's message (-1) and the tool stays; a sequence that fails
		/// stops it as a move would (1).
		/// </summary>
		private int TOOL_CHANGE(int tool)
		{
			if (CheckToolLife(tool + 1) == 0)
			{
				MessageBox.Show(rm.GetString("Txt_Tool") + (tool + 1).ToString() + rm.GetString("Err_is_overused_and_cannot_be_replaced"), rm.GetString("Msg_Motion_Controller_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return -1;
			}
			// The details shown take the time booked, which UpdateToolTable keeps.
			textBoxUsed.Text = tools[CurrentTool].Used.ToString();
			if (ActiveTool >= 0 && !PUT_TOOL(ActiveTool, true, false, false)) return 1;
			return GET_TOOL(tool, true, false, false, false, false, true) ? 0 : 1;
		}
	}
}
