using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		private void backgroundWorkerAutoCycle_DoWork(object sender, DoWorkEventArgs e)
		{
		}

		private void backgroundWorkerAutoCycle_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}

		private void CYCLE_RUN()
		{
		}

		private void DoBatchJob()
		{
		}

		private void ACTIONS_SEARCH_DEVICES_IO()
		{
		}
	}
}
