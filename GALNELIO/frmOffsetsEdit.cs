/*
 * A small modal dialog that edits a single axis offset. The caller fills the public axis label and
 * text box, shows the form, reads the text box back and acts on the DialogResult. ControlBox is
 * false, so the three buttons are the only way to close it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNELIO
{
    /// <summary>
    /// Edits one axis offset. The caller reads the result from DialogResult: OK, Cancel, or Yes for
    /// the divide-by-two button.
    /// </summary>
    public class frmOffsetsEdit : Form
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public so the caller can put the current offset in before showing the form and read the
        /// edited text afterwards.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxAxisReadOut;
        public System.Windows.Forms.Label labelAxis;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonDiv2;
        private System.ComponentModel.Container components;

        /// <summary>
        /// If InitializeComponent throws, the partly built form is disposed before the exception
        /// propagates.
        /// </summary>
        public frmOffsetsEdit()
        {
            bool success = false;

            try
            {
                InitializeComponent();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Owned components are disposed first, and base.Dispose runs either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Each button carries a DialogResult, so a click closes the modal form with that value
        /// without needing a handler. Text and layout come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOffsetsEdit));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxAxisReadOut = new System.Windows.Forms.TextBox();
            this.labelAxis = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonDiv2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // textBoxAxisReadOut
            //
            resources.ApplyResources(this.textBoxAxisReadOut, "textBoxAxisReadOut");
            this.textBoxAxisReadOut.Name = "textBoxAxisReadOut";
            //
            // labelAxis
            //
            resources.ApplyResources(this.labelAxis, "labelAxis");
            this.labelAxis.Name = "labelAxis";
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            //
            // buttonDiv2
            //
            this.buttonDiv2.DialogResult = System.Windows.Forms.DialogResult.Yes;
            resources.ApplyResources(this.buttonDiv2, "buttonDiv2");
            this.buttonDiv2.Name = "buttonDiv2";
            this.buttonDiv2.UseVisualStyleBackColor = true;
            //
            // frmOffsetsEdit
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.buttonDiv2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxAxisReadOut);
            this.Controls.Add(this.labelAxis);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOffsetsEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
