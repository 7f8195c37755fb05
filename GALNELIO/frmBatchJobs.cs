using System;
using System.Windows.Forms;

namespace GALNELIO
{
    /// <summary>
    /// Lists the files of the current batch job: ID, file, status, current line and coordinate
    /// system, in the order of BATCH_FILE.
    /// </summary>
    public class frmBatchJobs : Form
    {
        public DataGridView dataGridView1;

        public frmBatchJobs()
        {
            dataGridView1 = new DataGridView();
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.ColumnCount = 5;
            dataGridView1.Columns[0].HeaderText = "ID";
            dataGridView1.Columns[1].HeaderText = "File";
            dataGridView1.Columns[1].Width = 300;
            dataGridView1.Columns[2].HeaderText = "Status";
            dataGridView1.Columns[3].HeaderText = "Line";
            dataGridView1.Columns[4].HeaderText = "Coordinate system";
            Controls.Add(dataGridView1);
            ClientSize = new System.Drawing.Size(700, 250);
            Text = "Batch job";
        }
    }
}
