using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GALNELIO;
using Xunit;

public class ToolTests
{
    static string Parms(string file) { return Path.Combine(Program.MctlRoot, "PARMS", file); }

    static void Set(frmMain form, string box, string text) { MainWindow.Get<TextBox>(form, box).Text = text; }

    static void Click(frmMain form, string handler) { MainWindow.Call(form, handler, null, EventArgs.Empty); }

    // The Tools tab from its menu item; the tab raises no SelectedIndexChanged while the window is not shown.
    static void OpenTools(frmMain form)
    {
        Click(form, "toolsTableToolStripMenuItem_Click");
        Click(form, "tabControlMain_SelectedIndexChanged");
    }

    // Shows tool no (1-based) in the details; the tool shown before is taken and saved.
    static void ShowTool(frmMain form, int no) { MainWindow.Get<NumericUpDown>(form, "numericUpDownToolNo").Value = no; }

    static unsafe double MachineX() { MCTL_CLASS.MCTL.UPDATE_AXIS_POS(); return ((int*)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct)[0] / 1000.0; }

    [Fact]
    public void ToolTableLoadsAndAnEditedToolIsSavedAndReloaded()
    {
        using (var form = MainWindow.Create())
        {
            OpenTools(form);
            DataGridView table = MainWindow.Get<DataGridView>(form, "dataGridViewToolTable");
            Assert.Equal(5, table.Rows.Count);
            Assert.Equal("Ball end mill D2", table.Rows[3].Cells[1].Value);
            Assert.Equal("60", table.Rows[2].Cells[3].Value);

            ShowTool(form, 2);
            Set(form, "textBoxToolDescription", "Drill D3.5");
            Set(form, "textBoxToolDiameter", "4");
            ShowTool(form, 3);
            MainWindow.Get<NumericUpDown>(form, "numericUpDownActiveTool").Value = 3;
            MainWindow.Get<NumericUpDown>(form, "numericUpDownReferenceTool").Value = 2;
        }
        using (var again = new frmMain())
        {
            OpenTools(again);
            DataGridView table = MainWindow.Get<DataGridView>(again, "dataGridViewToolTable");
            Assert.Equal("Drill D3.5", table.Rows[1].Cells[1].Value);
            Assert.Equal("4", table.Rows[1].Cells[2].Value);
            Assert.Equal(3, MainWindow.Get<NumericUpDown>(again, "numericUpDownActiveTool").Value);
            Assert.Equal(2, MainWindow.Get<NumericUpDown>(again, "numericUpDownReferenceTool").Value);
            Assert.EndsWith(" T3", MainWindow.Get<Label>(again, "labelTool").Text);
        }
    }
}
