/*
 * A fixed-size dialog in two steps. First, the combo box picks one of the nine work offsets, G54
 * to G59.3. Then each Take button copies one axis' position from the main form into the label
 * beside it. The combo box and the three value labels are public so the caller can read them after
 * the dialog closes. Each time the dialog is shown, the labels go back to dashes, so a label still
 * showing them marks an axis that was not taken.
 */
using System;
using System.Windows.Forms;

namespace GALNELIO
{
    /// <summary>
    /// Step 1 selects the work offset, step 2 takes the machine position of X, Y and/or Z as its
    /// values; frmMain copies the taken values into the work offsets grid on OK.
    /// </summary>
    public class frmWorkOffsets : Form
    {
        public ComboBox comboBoxActiveOffset;
        public Label labelOffsetValueX;
        public Label labelOffsetValueY;
        public Label labelOffsetValueZ;

        public frmWorkOffsets()
        {
            Label labelOffset = new Label();
            Button buttonOK = new Button();
            Button buttonCancel = new Button();
            comboBoxActiveOffset = new ComboBox();
            labelOffset.Text = "1. Work offset:";
            labelOffset.SetBounds(12, 15, 100, 20);
            comboBoxActiveOffset.DropDownStyle = ComboBoxStyle.DropDownList;
            // DropDownList allows only these nine entries, and index 0 is G54. No item is
            // preselected, so SelectedIndex stays -1 until the operator picks one.
            comboBoxActiveOffset.Items.AddRange(new object[] { "G54", "G55", "G56", "G57", "G58", "G59", "G59.1", "G59.2", "G59.3" });
            comboBoxActiveOffset.SetBounds(120, 12, 100, 21);
            Controls.AddRange(new Control[] { labelOffset, comboBoxActiveOffset });
            labelOffsetValueX = AddAxisRow("X", 0);
            labelOffsetValueY = AddAxisRow("Y", 1);
            labelOffsetValueZ = AddAxisRow("Z", 2);
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(64, 150, 75, 23);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(145, 150, 75, 23);
            Controls.AddRange(new Control[] { buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(240, 185);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Work offsets";
            Shown += delegate
            {
                labelOffsetValueX.Text = labelOffsetValueY.Text = labelOffsetValueZ.Text = "---.----";
            };
        }

        /// <summary>
        /// One "2. Take X" button and the label that shows the machine position it took.
        /// </summary>
        private Label AddAxisRow(string axis, int row)
        {
            Button button = new Button();
            Label label = new Label();
            button.Text = "2. Take " + axis;
            // Rows are 32 pixels apart below the combo box, so row 2's button sits at y 109.
            button.SetBounds(12, 45 + row * 32, 100, 23);
            label.Text = "---.----";
            label.SetBounds(120, 50 + row * 32, 100, 20);
            // The handler keeps row, where 0, 1 or 2 picks the X, Y or Z value read from
            // frmMain.GMainForm at the moment of the click. For example, the Take Y button (row 1)
            // shows PosValueY_off to four decimals.
            button.Click += delegate
            {
                double[] pos = { frmMain.GMainForm.PosValueX_off, frmMain.GMainForm.PosValueY_off, frmMain.GMainForm.PosValueZ_off };
                label.Text = pos[row].ToString("0.0000");
            };
            Controls.AddRange(new Control[] { button, label });
            return label;
        }
    }
}
