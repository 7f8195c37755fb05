using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		private void TOOL_TABLE_FILL_FROM_FILE(bool fromGrid)
		{
		}

		private void UpdateToolTable()
		{
		}

		private void numericUpDownToolNo_ValueChanged(object sender, EventArgs e)
		{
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
