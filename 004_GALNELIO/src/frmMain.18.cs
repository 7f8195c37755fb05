using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		private void OFFSETS_SAVE_VALUES_TO_FILE()
		{
		}

		private void OFFSETS_UPDATE_VALUES_FROM_GUI()
		{
		}

		private void SetAccessLevel_Operator(int level)
		{
		}
	}
}
