using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Writes the G92 offsets (5211-5216), the active coordinate system (5220) and the work
		/// offsets of G54..G59.3 (5221-5226 + 20 * i) into the interpreter's parameter file, one
		/// "index value" line each, so rs274ngc_init reads them back.
		/// </summary>
		private unsafe void OFFSETS_SAVE_VALUES_TO_FILE()
		{
			double* RS274 = Module1.rs274get_pars_ptr();
			string previousDirectory = Environment.CurrentDirectory;
			Environment.CurrentDirectory = Program.MctlRoot + @"\PARMS\";
			using (StreamWriter writer = new StreamWriter(Module1.PARAMETER_FILE))
			{
				// The G92 block at 5210 first, then 5220 and the blocks of G54..G59.3, 20 apart.
				int offsetIndex = 5210;
				while (offsetIndex < 5400)
				{
					if (offsetIndex == 5220)
						writer.WriteLine("5220\t" + RS274[5220].ToString("0.000000", CultureInfo.InvariantCulture));
					for (int axis = 1; axis <= 6; axis++)
						writer.WriteLine((offsetIndex + axis).ToString() + "\t" + RS274[offsetIndex + axis].ToString("0.000000", CultureInfo.InvariantCulture));
					offsetIndex = (offsetIndex == 5210) ? 5220 : offsetIndex + 20;
				}
			}
			Environment.CurrentDirectory = previousDirectory;
		}

		/// <summary>
		/// Copies the work offsets grid (row i is G54 + i) back into the parameters, hands the
		/// selected system's offsets to the interpreter and saves them. A cell that is not a number
		/// leaves its parameter as it was; the refill then shows it again. The G92 row only shows
		/// what G92 set.
		/// </summary>
		private unsafe void OFFSETS_UPDATE_VALUES_FROM_GUI()
		{
			double* RS274 = Module1.rs274get_pars_ptr();
			double value;
			int coord = comboBoxCoordSystem.SelectedIndex;

			for (int row = 0; row < dataGridViewWorkOffsets.Rows.Count && row < 9; row++)
			{
				for (int axis = 0; axis < 6; axis++)
				{
					if (double.TryParse(Convert.ToString(dataGridViewWorkOffsets.Rows[row].Cells[axis].Value), out value))
						RS274[5221 + row * 20 + axis] = value;
				}
			}

			Module1.SET_ORIGIN_OFFSETS(RS274[coord * 20 + 5221], RS274[coord * 20 + 5222], RS274[coord * 20 + 5223],
									RS274[coord * 20 + 5224], RS274[coord * 20 + 5225], RS274[coord * 20 + 5226]);
			OFFSETS_SAVE_VALUES_TO_FILE();
			OFFSETS_UPDATE_JOG_TAB();
		}

		/// <summary>
		/// Level 0 (no login, wrong password, logout) and level 1 (operator): takes back what
		/// SetAccessLevel_Admin grants. The tool table and work offset tabs, the IO menus, setting
		/// offsets and moving to a typed position stay with the admin; an operator keeps jogging
		/// and moving to part zero, level 0 does not.
		/// </summary>
		private void SetAccessLevel_Operator(int level)
		{
			bool isOperator = level >= 1;

			optionsToolStripMenuItem.Enabled = false;
			mappingToolStripMenuItem1.Enabled = false;
			// Leaving a removed tab would select the plot tab next to it, which asks for a checked program.
			if (tabControlMain.SelectedTab == tabToolsTable || tabControlMain.SelectedTab == tabWorkOffsets)
				tabControlMain.SelectedIndex = 0;
			tabControlMain.TabPages.Remove(tabToolsTable);
			tabControlMain.TabPages.Remove(tabWorkOffsets);
			buttonMovToCustPos.Enabled = false;
			buttonMovToPartZero.Enabled = isOperator;
			buttonOffset_X_SetFromJogTab.Enabled = false;
			buttonOffset_Y_SetFromJogTab.Enabled = false;
			buttonOffset_Z_SetFromJogTab.Enabled = false;
			buttonOffset_XY_SetFromJogTab.Enabled = false;
			buttonOffset_ALL_SetFromJogTab.Enabled = false;
			buttonJogXNeg.Enabled = isOperator;
			buttonJogXPos.Enabled = isOperator;
			buttonJogYNeg.Enabled = isOperator;
			buttonJogYPos.Enabled = isOperator;
			buttonJogZNeg.Enabled = isOperator;
			buttonJogZPos.Enabled = isOperator;
			buttonJogANeg.Enabled = isOperator;
			buttonJogAPos.Enabled = isOperator;
			buttonJogBNeg.Enabled = isOperator;
			buttonJogBPos.Enabled = isOperator;
			buttonJogCNeg.Enabled = isOperator;
			buttonJogCPos.Enabled = isOperator;
			buttonJogStop.Enabled = isOperator;
		}

		/// <summary>
		/// Clicking a position readout on the jog tab opens frmOffsetsEdit with the axis' part
		/// position; OK makes the typed value the current position, Divide by 2 halves it, by
		/// moving that axis' work offset (OFFSETS_EDIT_FROM_JOG). Allowed where setting the
		/// offsets from the jog tab is.
		/// </summary>
		private void labelPosPart_Click(object sender, EventArgs e)
		{
			if (ProgramIsRunning == true || buttonOffset_ALL_SetFromJogTab.Enabled == false) return;

			Label[] readouts = { labelPosPartX, labelPosPartY, labelPosPartZ, labelPosPartA, labelPosPartB, labelPosPartC };
			int axis = Array.IndexOf(readouts, sender) + 1;
			MOTION_POSITIONS_UPDATE_PART(true);
			double[] positions = { PosValueX, PosValueY, PosValueZ, PosValueA, PosValueB, PosValueC };

			using (frmOffsetsEdit offsetsEdit = new frmOffsetsEdit())
			{
				offsetsEdit.labelAxis.Text = "XYZABC".Substring(axis - 1, 1);
				offsetsEdit.textBoxAxisReadOut.Text = positions[axis - 1].ToString("0.0000");
				DialogResult result = offsetsEdit.ShowDialog(this);
				if (result == DialogResult.Yes)
					ExpressionResult = positions[axis - 1] / 2.0;
				else if (result != DialogResult.OK || !double.TryParse(offsetsEdit.textBoxAxisReadOut.Text, out ExpressionResult))
					return;
			}
			OFFSETS_EDIT_FROM_JOG(axis);
		}
	}
}
