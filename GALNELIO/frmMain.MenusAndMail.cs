using System;
using System.ComponentModel;
using System.Threading;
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
			// The spindle and its override are driven through the motion controller's IO.
			MotionControlIOInitialized = MotionControlInitialized;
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
			MOVE_TO_POSITION_READOUTS_UPDATE();
		}

		private void timerProgramUpdate_Tick(object sender, EventArgs e)
		{
			if (ProgramIsRunning) CURRENT_GCODE_LINE_UPDATE();
		}

		private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			TAB_SELECT_EVENTS();
		}

		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmOptionsIO OptionsIO = new frmOptionsIO();
			// The dialog's OK only closes it; the mapping is written here.
			if (OptionsIO.ShowDialog(this) == DialogResult.OK)
				OptionsIO.XML_SAVE();
		}

		private void diagnosticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new frmDiagnosticsIO().ShowDialog(this);
		}

		/// <summary>
		/// Shows the tool changer settings read by LOAD_RTC_PARAMS in the RTC dialog; on OK takes
		/// them back and writes RTC.SETUP. A box that does not hold a number shows the message,
		/// nothing is written and the settings are read again from RTC.SETUP.
		/// </summary>
		private void toolChangerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RTC dialog = new RTC();
			TextBox[] inputs = { dialog.textBoxCodeInputNo1, dialog.textBoxCodeInputNo2, dialog.textBoxCodeInputNo3,
				dialog.textBoxCodeInputNo4, dialog.textBoxCodeInputNo5, dialog.textBoxCodeInputNo6 };
			CheckBox[] inverts = { dialog.checkBoxCodeInputInv1, dialog.checkBoxCodeInputInv2, dialog.checkBoxCodeInputInv3,
				dialog.checkBoxCodeInputInv4, dialog.checkBoxCodeInputInv5, dialog.checkBoxCodeInputInv6 };
			int i;
			dialog.radioButtonTCFixed.Checked = RTC_Type == 0;
			dialog.radioButtonTCRotary.Checked = RTC_Type != 0;
			dialog.groupBoxRTC.Enabled = RTC_Type != 0;
			dialog.textBoxNoOfPockets.Text = RTC_toolsNo.ToString();
			dialog.textBoxNoOfCodeInputs.Text = RTC_InCodes[0].ToString();
			dialog.comboBoxInputsType.SelectedIndex = RTC_InType;
			for (i = 0; i < 6; i++)
			{
				inputs[i].Text = RTC_InCodes[i + 1].ToString();
				inverts[i].Checked = RTC_InCodesValue[i + 1] != 0;
			}
			dialog.textBoxHomeInputNo.Text = RTC_InHome.ToString();
			dialog.checkBoxHomeInputInv.Checked = RTC_InHomeValue != 0;
			dialog.textBoxPocketInputNo.Text = RTC_InPocket.ToString();
			dialog.checkBoxPocketInputInv.Checked = RTC_InPocketValue != 0;
			dialog.comboBoxOutputsType.SelectedIndex = RTC_OutType;
			dialog.textBoxOutputONNo.Text = RTC_OutON.ToString();
			dialog.checkBoxOutputONInv.Checked = RTC_OutONValue != 0;
			dialog.textBoxOutputDIRPNo.Text = RTC_OutDirP.ToString();
			dialog.checkBoxOutputDIRPInv.Checked = RTC_OutDirPValue != 0;
			dialog.textBoxOutputDIRNNo.Text = RTC_OutDirN.ToString();
			dialog.checkBoxOutputDIRNInv.Checked = RTC_OutDirNValue != 0;
			dialog.comboBoxHome1.SelectedIndex = RTC_HomeDirCmd;
			dialog.checkBoxHome2.Checked = RTC_HomeDir2Cmd != 0;
			dialog.textBoxHomeInputTO.Text = RTC_HomeTO.ToString();
			dialog.textBoxPocketTO.Text = RTC_PocketTO.ToString();
			dialog.textBoxOffDelay.Text = RTC_OffDelay.ToString();
			dialog.comboBoxCodesType.SelectedIndex = RTC_CodeType;
			// One row per pocket code; all 50 are kept in RTC.SETUP.
			for (i = 0; i < 50; i++)
			{
				dialog.dataGridViewCodes.Rows.Add((i + 1).ToString(), RTC_Codes[i].ToString());
			}
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					RTC_Type = dialog.radioButtonTCRotary.Checked ? 1 : 0;
					RTC_toolsNo = int.Parse(dialog.textBoxNoOfPockets.Text);
					RTC_InType = dialog.comboBoxInputsType.SelectedIndex;
					RTC_InCodes[0] = int.Parse(dialog.textBoxNoOfCodeInputs.Text);
					for (i = 0; i < 6; i++)
					{
						RTC_InCodes[i + 1] = int.Parse(inputs[i].Text);
						RTC_InCodesValue[i + 1] = inverts[i].Checked ? 1 : 0;
					}
					RTC_InHome = int.Parse(dialog.textBoxHomeInputNo.Text);
					RTC_InHomeValue = dialog.checkBoxHomeInputInv.Checked ? 1 : 0;
					RTC_InPocket = int.Parse(dialog.textBoxPocketInputNo.Text);
					RTC_InPocketValue = dialog.checkBoxPocketInputInv.Checked ? 1 : 0;
					RTC_OutType = dialog.comboBoxOutputsType.SelectedIndex;
					RTC_OutON = int.Parse(dialog.textBoxOutputONNo.Text);
					RTC_OutONValue = dialog.checkBoxOutputONInv.Checked ? 1 : 0;
					RTC_OutDirP = int.Parse(dialog.textBoxOutputDIRPNo.Text);
					RTC_OutDirPValue = dialog.checkBoxOutputDIRPInv.Checked ? 1 : 0;
					RTC_OutDirN = int.Parse(dialog.textBoxOutputDIRNNo.Text);
					RTC_OutDirNValue = dialog.checkBoxOutputDIRNInv.Checked ? 1 : 0;
					RTC_HomeDirCmd = dialog.comboBoxHome1.SelectedIndex;
					RTC_HomeDir2Cmd = dialog.checkBoxHome2.Checked ? 1 : 0;
					RTC_HomeTO = int.Parse(dialog.textBoxHomeInputTO.Text);
					RTC_PocketTO = int.Parse(dialog.textBoxPocketTO.Text);
					RTC_OffDelay = int.Parse(dialog.textBoxOffDelay.Text);
					RTC_CodeType = dialog.comboBoxCodesType.SelectedIndex;
					for (i = 0; i < 50; i++)
					{
						RTC_Codes[i] = uint.Parse(dialog.dataGridViewCodes.Rows[i].Cells[1].Value.ToString());
					}
					SAVE_RTC_PARAMS();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					// The values taken before the bad one go back to those of RTC.SETUP.
					LOAD_RTC_PARAMS();
				}
			}
			dialog.Dispose();
		}

		private void mailToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// OK has saved the settings to MAIL.SETUP; they are the ones sent from now on.
			MailSetup dialog = new MailSetup();
			if (dialog.ShowDialog(this) == DialogResult.OK)
				MailSettings = dialog.MailSettings;
		}

		/// <summary>
		/// Sends, each on a worker thread, the rows of the mail settings whose event is the text of
		/// the resource key; SEND_EMAIL sends only an enabled row of enabled notifications.
		/// </summary>
		private void MAIL_SEND(string key)
		{
			EMAILS mail = MailSettings;
			for (int i = 0; i < mail.EVENTS.Length; i++)
			{
				int row = i;
				if (mail.EVENTS[i].EVENT == rm.GetString(key))
					ThreadPool.QueueUserWorkItem(delegate { mail.SEND_EMAIL(row, false); });
			}
		}
	}
}
