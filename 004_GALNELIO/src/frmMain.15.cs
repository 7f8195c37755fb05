using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		private void CoordinateSystemSelect(bool dental)
		{
		}

		private void EDITOR_SAVE()
		{
		}

		private void richTextBox1_Search(bool next)
		{
		}

		private void VERIFY_GCODE(bool silent)
		{
		}

		private void REPORT_ERROR(int status)
		{
		}

		private void PLOT_GCODE()
		{
		}
	}
}
