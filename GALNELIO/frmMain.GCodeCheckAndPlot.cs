using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		// The text the editor's search looks for; Find next (F3) looks for it again.
		private string SearchText = "";

		/// <summary>
		/// Takes the coordinate system the opened program names (its first G54..G59.3 word) as
		/// the one it runs in; a program that names none keeps the selected system.
		/// </summary>
		private void CoordinateSystemSelect(bool dental)
		{
			string[] names = { "G54", "G55", "G56", "G57", "G58", "G59", "G59.1", "G59.2", "G59.3" };
			int i;

			GCodeFileMainCoordinateSystem = comboBoxCoordSystem.SelectedIndex;
			foreach (string line in ArrayRichTextBox_Lines)
			{
				// G59.1..G59.3 are looked for before G59, which they contain.
				for (i = names.Length - 1; i >= 0; i--)
				{
					if (line.ToUpper().Contains(names[i]))
					{
						GCodeFileMainCoordinateSystem = i;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Writes the editor's lines back to the opened file. Only an opened file can be saved,
		/// as OPEN_FILE enables File > Save.
		/// </summary>
		private void EDITOR_SAVE()
		{
			if (!fileOpened) return;

			File.WriteAllLines(openFileName, this.richTextBox1.Lines);
			EDITOR_CONTENT_SAME();
		}

		/// <summary>
		/// Search (Ctrl+F) asks for the text, offering the selected one; Find next (F3) looks for
		/// the last text again. The search starts after the selection and goes round to the top.
		/// </summary>
		private void richTextBox1_Search(bool next)
		{
			int found;

			if (!next || SearchText == "")
			{
				using (Form prompt = new Form())
				{
					TextBox text = new TextBox();
					Button ok = new Button();
					text.Text = this.richTextBox1.SelectedText != "" ? this.richTextBox1.SelectedText : SearchText;
					text.SetBounds(12, 12, 260, 20);
					ok.Text = "OK";
					ok.DialogResult = DialogResult.OK;
					ok.SetBounds(197, 42, 75, 23);
					prompt.Controls.AddRange(new Control[] { text, ok });
					prompt.AcceptButton = ok;
					prompt.ClientSize = new Size(284, 77);
					prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
					prompt.StartPosition = FormStartPosition.CenterParent;
					prompt.Text = "Search";
					if (prompt.ShowDialog(this) != DialogResult.OK || text.Text == "") return;
					SearchText = text.Text;
				}
			}

			found = this.richTextBox1.Find(SearchText, this.richTextBox1.SelectionStart + this.richTextBox1.SelectionLength, RichTextBoxFinds.NoHighlight);
			if (found < 0)
				found = this.richTextBox1.Find(SearchText, 0, RichTextBoxFinds.NoHighlight);
			if (found >= 0)
			{
				this.richTextBox1.Select(found, SearchText.Length);
				this.richTextBox1.ScrollToCaret();
				this.richTextBox1.Focus();
			}
		}

		/// <summary>
		/// Checks the program line by line in the interpreter's check mode, where moves only
		/// update the interpreter. A line the interpreter refuses is reported (by
		/// INTERPRET_LINE_FOR_ERROR) and selected; every move widens the program limits, which
		/// ProgramLimitsUpdate shows with any limit violation. fileNoErrors is set when all lines
		/// up to the program's end passed within the limits. Silent leaves out the check panel
		/// and the limit warnings.
		/// </summary>
		private unsafe void VERIFY_GCODE(bool silent)
		{
			// A file too big for the editor is checked from the lines OPEN_FILE read.
			string[] lines = fileIsHuge ? ArrayRichTextBox_Lines : this.richTextBox1.Lines;
			int currINTMode = Module1.CANON_GET_INTERPRET_MODE();
			int i, status;

			fileNoErrors = false;
			bCancelFileCheck = false;
			if (!silent)
			{
				EditorTabControls_Disable();
				this.richTextBox1.Enabled = false;
			}

			// Where each line starts in the editor, for the limits' selection and for a run
			// started from a selected line.
			GCODE_LINES_FILL(lines);

			Module1.CANON_SET_INTERPRET_MODE(0);
			status = Module1.rs274ngc_init();
			if (status != (int)Canon.CANON_SUCCESS)
				REPORT_ERROR(status);
			// The software limits are the controller's, known once it is initialized; until then
			// only the machine envelope is checked.
			if (MotionControlInitialized)
				LoadSoftwareLimits();
			PROGRAM_LIMITS_SET_OFFSETS();

			// Status 1 is the program's end (M2, M30): the lines after it are not run.
			for (i = 0; i < lines.Length; i++)
			{
				status = INTERPRET_LINE_FOR_ERROR(lines[i]);
				if (status != (int)Canon.CANON_SUCCESS) break;
				PROGRAM_LIMITS(i + 1, GCodeLines[i].FirstChar, GCodeLines[i].Length);

				// lets the check's Cancel button be clicked
				Application.DoEvents();
				if (bCancelFileCheck) break;
			}
			Module1.CANON_SET_INTERPRET_MODE(currINTMode);

			if (silent)
				ProgramLimitsUpdate(false);
			else
				EditorTabControls_Enable();

			if (status > (int)Canon.CANON_EXIT && i < lines.Length)
			{
				this.richTextBox1.Select(GCodeLines[i].FirstChar, GCodeLines[i].Length);
				this.richTextBox1.ScrollToCaret();
			}

			fileNoErrors = status <= (int)Canon.CANON_EXIT && !bCancelFileCheck &&
				bitMachineLimits == 0 && bitSoftwareLimits == 0 && toolLifeError == 0;
		}

		// The interpreter reads a line as a zero-ended string of 8-bit characters.
		private unsafe int INTERPRET_LINE_FOR_ERROR(string line)
		{
			fixed (byte* p = Encoding.ASCII.GetBytes(line + "\0"))
				return INTERPRET_LINE_FOR_ERROR((sbyte*)p);
		}

		/// <summary>
		/// Shows an interpreter error: its code and its text from the string table, "MctlError"
		/// and the code in three digits, the keys MOTION_PROCESS_ERROR reads for the
		/// controller's codes (the interpreter's codes start at 101).
		/// </summary>
		private void REPORT_ERROR(int status)
		{
			MessageBox.Show(rm.GetString("Err_Error_No") + " " + status.ToString() + "\n" + rm.GetString("MctlError" + status.ToString("000")),
							rm.GetString("Err_Interpreter_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Draws the checked program's tool path: the program is run again in check mode and the
		/// end point of each move goes into the path series through TOOLPATH_ADD_TO_CHART.
		/// </summary>
		private unsafe void PLOT_GCODE()
		{
			string[] lines = fileIsHuge ? ArrayRichTextBox_Lines : this.richTextBox1.Lines;
			int currINTMode = Module1.CANON_GET_INTERPRET_MODE();
			int* pos = (int*)MCTL_CLASS.PtrTempAxisPosStruct;
			int i, status = (int)Canon.CANON_SUCCESS;

			if (fileNoErrors == false)
			{
				MessageBox.Show(rm.GetString("Msg_Please_go_to_G_Code_tab_and_Check_for_Errors"),
								rm.GetString("Msg_G_Code_neeeds_to_be_checked_for_errors"),
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			bCancelFileCheck = false;
			this.axTChart1.Series(0).Clear();
			Module1.CANON_SET_INTERPRET_MODE(0);
			Module1.rs274ngc_init();
			for (i = 0; i < lines.Length && status == (int)Canon.CANON_SUCCESS && !bCancelFileCheck; i++)
			{
				// X keeps this mark when the line does not move.
				pos[0] = 1234567890;
				status = INTERPRET_LINE_FOR_ERROR(lines[i]);
				if (pos[0] < 1234567890)
					TOOLPATH_ADD_TO_CHART(pos[0] / MCTL_CLASS.MCTL_UNITS_FACTOR_X, pos[1] / MCTL_CLASS.MCTL_UNITS_FACTOR_Y, pos[2] / MCTL_CLASS.MCTL_UNITS_FACTOR_Z);

				// lets the Cancel button of the panel be clicked
				Application.DoEvents();
			}
			Module1.CANON_SET_INTERPRET_MODE(currINTMode);
			PlotIsCurrent = !bCancelFileCheck;
		}
	}
}
