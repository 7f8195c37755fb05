/*
 * A fixed-size dialog that edits the three spindle speed fields. The caller sets SpindleMinRPM,
 * SpindleMaxRPM and SpindleDefRPM, then shows the dialog. Shown copies the fields into the boxes,
 * and the OK click copies the boxes back before the dialog closes. Cancel or Escape leaves the
 * fields as they were.
 */
using System;
using System.Windows.Forms;

namespace GALNELIO
{
    /// <summary>
    /// Minimum, maximum and default spindle speed; the values are taken over on OK only.
    /// </summary>
    public class frmSpindleSettings : Form
    {
        public int SpindleMinRPM = 1000;
        public int SpindleMaxRPM = 24000;
        public int SpindleDefRPM = 12000;

        /// <summary>
        /// Index 0 is the minimum, 1 the maximum and 2 the default, matching the names array and
        /// both copy handlers.
        /// </summary>
        private NumericUpDown[] boxes = new NumericUpDown[3];

        public frmSpindleSettings()
        {
            string[] names = { "Minimum RPM:", "Maximum RPM:", "Default RPM:" };
            for (int i = 0; i < 3; i++)
            {
                Label label = new Label();
                label.Text = names[i];
                label.SetBounds(12, 15 + i * 30, 100, 20);
                boxes[i] = new NumericUpDown();
                boxes[i].Maximum = 100000;
                boxes[i].SetBounds(120, 12 + i * 30, 100, 20);
                Controls.AddRange(new Control[] { label, boxes[i] });
            }
            Button buttonOK = new Button();
            Button buttonCancel = new Button();
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(64, 110, 75, 23);
            // This runs before the OK button's DialogResult closes the form, so the caller sees
            // the new values once ShowDialog returns OK.
            buttonOK.Click += delegate
            {
                SpindleMinRPM = (int)boxes[0].Value;
                SpindleMaxRPM = (int)boxes[1].Value;
                SpindleDefRPM = (int)boxes[2].Value;
            };
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(145, 110, 75, 23);
            Controls.AddRange(new Control[] { buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(240, 145);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Spindle";
            // Filling the boxes here rather than in the constructor picks up fields set after
            // construction. A field outside the boxes' 0 to 100000 range makes setting Value
            // throw.
            Shown += delegate
            {
                boxes[0].Value = SpindleMinRPM;
                boxes[1].Value = SpindleMaxRPM;
                boxes[2].Value = SpindleDefRPM;
            };
        }
    }
}
