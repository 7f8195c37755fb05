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
			string exePath = System.Environment.CurrentDirectory;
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
			System.Environment.CurrentDirectory = exePath;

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

		private bool PUT_TOOL(int tool, bool move, bool dummy, bool checkLength)
		{
			return false;
		}

		private bool GET_TOOL(int tool, bool move, bool dummy, bool checkLength, bool measure, bool first, bool home)
		{
			return false;
		}
	}
}
