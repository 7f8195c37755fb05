/*
 * Shows and edits a machine's work envelope: travel limits for the X, Y, Z, A, B and C axes, a
 * units choice, linear and rotary speeds, an approach speed and a safe Z position. The constructor
 * loads MACHINE from the XML file PARMS\MACHINE.SETUP under Program.MctlRoot, then
 * UpdateComponents copies the model into the controls. OK parses the boxes back into MACHINE,
 * shows the values again in their display formats and writes the whole model to the same file,
 * while Cancel shows the model's values again. MACHINE is the state that every handler shares. rm
 * must be set before UpdateComponents runs, because a change to the units selection relabels the
 * unit labels from resource strings.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace GALNELIO
{
    /// <summary>
    /// Summary description for frmMachineSetup.
    /// </summary>
    public partial class frmMachineSetup : Form
    {
        /// <summary>
        /// AcceptButton and CancelButton point at these two buttons, so Enter acts as OK and Esc as
        /// Cancel, and each button's DialogResult closes a modal dialog.
        /// </summary>
        private Button buttonCancel;
        private Button buttonOK;
        /// <summary>
        /// Holds two entries read from the form's resources, and its SelectedIndex is what
        /// USER_UNITS is mapped to and from.
        /// </summary>
        private ComboBox comboBoxUnits;
        /// <summary>
        /// Dispose__Components releases this only when it is not null.
        /// </summary>
        private Container components;
        /// <summary>
        /// Read by whoever opens the dialog. MACHINE_READ_FROM_FILE replaces this whole object
        /// rather than filling it, so a reference taken before that read points at the discarded
        /// default model.
        /// </summary>
        public MACHINE_DATA_MODEL MACHINE;


        /// <summary>
        /// Loaded from the executing assembly under the base name "GALNELIO", and used only for the
        /// unit label texts.
        /// </summary>
        public ResourceManager rm;
        #region " PRIVATE "

        #region " EXPLICIT USER CODE "

        /// <summary>
        /// Copies the values in MACHINE.WORK_ENVELOPE into the text boxes and the units selector.
        /// It only fills the controls and never reads them back into the model.
        /// </summary>
        private void UpdateComponents()
        {
            // The format "000.000" pads to at least three integer digits and rounds to three
            // decimals, so 12.3456 shows as "012.346" and -5.5 as "-005.500".
            textBoxXNeg.Text = MACHINE.WORK_ENVELOPE.X_NEG.ToString("000.000");
            textBoxXPos.Text = MACHINE.WORK_ENVELOPE.X_POS.ToString("000.000");
            textBoxYNeg.Text = MACHINE.WORK_ENVELOPE.Y_NEG.ToString("000.000");
            textBoxYPos.Text = MACHINE.WORK_ENVELOPE.Y_POS.ToString("000.000");
            textBoxZNeg.Text = MACHINE.WORK_ENVELOPE.Z_NEG.ToString("000.000");
            textBoxZPos.Text = MACHINE.WORK_ENVELOPE.Z_POS.ToString("000.000");
            textBoxANeg.Text = MACHINE.WORK_ENVELOPE.A_NEG.ToString("000.000");
            textBoxAPos.Text = MACHINE.WORK_ENVELOPE.A_POS.ToString("000.000");
            textBoxBNeg.Text = MACHINE.WORK_ENVELOPE.B_NEG.ToString("000.000");
            textBoxBPos.Text = MACHINE.WORK_ENVELOPE.B_POS.ToString("000.000");
            textBoxCNeg.Text = MACHINE.WORK_ENVELOPE.C_NEG.ToString("000.000");
            textBoxCPos.Text = MACHINE.WORK_ENVELOPE.C_POS.ToString("000.000");
            // USER_UNITS of 1 selects the second units entry; every other value, including 0 and
            // any unexpected code, falls back to the first entry.
            if (MACHINE.WORK_ENVELOPE.USER_UNITS == 1)
                comboBoxUnits.SelectedIndex = 1;
            else
                comboBoxUnits.SelectedIndex = 0;

            // Speeds are shown with one decimal, so 1234.56 is displayed as "1234.6".
            textBoxSpeedLin.Text = MACHINE.WORK_ENVELOPE.SPEED_LINEAR_NORM.ToString("0.0");
            textBoxSpeedRot.Text = MACHINE.WORK_ENVELOPE.SPEED_ROTARY_NORM.ToString("0.0");
            textBoxSpeedLinFast.Text = MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST.ToString("0.0");
            textBoxSpeedRotFast.Text = MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST.ToString("0.0");
            textBoxApproachSpeed.Text = MACHINE.WORK_ENVELOPE.PART_APPROACH_SPEED.ToString("0.0");
            // Safe Z uses "0.000" without zero padding, unlike the travel limits, so 5 shows as
            // "5.000".
            textBoxSafeZ.Text = MACHINE.WORK_ENVELOPE.SAFE_Z_POSITION.ToString("0.000");
        }

        #endregion

        #region " CONSTRUCTORS "

        public frmMachineSetup()
        {
            // Stays false until every step below has finished, so the finally block can tell
            // whether construction failed.
            var success = false;
            try
            {
                // rm is created before InitializeComponent and UpdateComponents because the units
                // handler reads strings from it while the constructor is still running.
                rm = new ResourceManager("GALNELIO", System.Reflection.Assembly.GetExecutingAssembly());

                //Required for Win Form Designer support
                InitializeComponent();
                // Created before the file read so that MACHINE is never null when no file exists,
                // and UpdateComponents then shows the defaults.
                MACHINE = new MACHINE_DATA_MODEL();
                // If the file exists but cannot be deserialized, the exception leaves the
                // constructor here and the finally block disposes the form.
                MACHINE_READ_FROM_FILE();
                // UpdateComponents runs inside the constructor, so setting
                // comboBoxUnits.SelectedIndex here fires comboBoxUnits_SelectedIndexChanged before
                // the form is shown. That handler uses rm, which must therefore already be
                // assigned, and the label controls, which InitializeComponent must already have
                // created.
                UpdateComponents();
                // Reached only when nothing above has thrown. From here on, the caller owns the
                // form and its disposal.
                success = true;
            }
            finally
            {
                // If anything in the constructor throws, the form is disposed here before the
                // exception reaches the caller, since the caller never receives a reference it
                // could dispose.
                if (success == false)
                {
                    //Cleanup
                    base.Dispose(true);
                }
            }
        }

        #endregion

        #region " METHODS AND FUNCTIONS "

        #region " DISPOSING "

        private void Dispose__Components()
        {
            // The null check lets disposal go through when no component container was ever
            // created.
            if (components != null)
                components.Dispose();
        }

        #endregion

        #endregion

        #endregion

        #region " WINDOWS GENERATED STUFF "

        #region " CONTROL VARIABLES "

        private Panel panel4;
        private Label label34;
        private Panel panel1;
        private Label label2;
        private Label label14;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label7;
        private TextBox textBoxXNeg;
        private TextBox textBoxYNeg;
        private TextBox textBoxZNeg;
        private TextBox textBoxXPos;
        private TextBox textBoxYPos;
        private Label label5;
        private Label label6;
        private Label label8;
        private TextBox textBoxANeg;
        private TextBox textBoxBNeg;
        private TextBox textBoxCNeg;
        private TextBox textBoxAPos;
        private TextBox textBoxBPos;
        private TextBox textBoxCPos;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private Label label9;
        private Label label10;
        private TextBox textBoxSpeedLin;
        private TextBox textBoxSpeedRot;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label15;
        private Label labelXUnits;
        private Label labelYUnits;
        private Label labelZUnits;
        private Label labelAUnits;
        private Label labelBUnits;
        private Label labelCUnits;
        private Label label16;
        private Label label17;
        private Label label18;
        private TextBox textBoxSpeedRotFast;
        private TextBox textBoxSpeedLinFast;
        private Label label19;
        private Label label20;
        private Label label21;
        private TextBox textBoxApproachSpeed;
        private Label label22;
        private Label labelSafeZ;
        private TextBox textBoxSafeZ;
        private Label label24;
        private TextBox textBoxZPos;

        #endregion

        #region " DESIGNER CODE "

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (frmMachineSetup));
            buttonCancel = new Button();
            buttonOK = new Button();
            panel4 = new Panel();
            label34 = new Label();
            panel1 = new Panel();
            label2 = new Label();
            label14 = new Label();
            label1 = new Label();
            label3 = new Label();
            label4 = new Label();
            label7 = new Label();
            textBoxXNeg = new TextBox();
            textBoxYNeg = new TextBox();
            textBoxZNeg = new TextBox();
            textBoxXPos = new TextBox();
            textBoxYPos = new TextBox();
            textBoxZPos = new TextBox();
            textBoxANeg = new TextBox();
            textBoxBNeg = new TextBox();
            textBoxCNeg = new TextBox();
            textBoxAPos = new TextBox();
            textBoxBPos = new TextBox();
            textBoxCPos = new TextBox();
            label5 = new Label();
            label6 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            textBoxSpeedLin = new TextBox();
            textBoxSpeedRot = new TextBox();
            label11 = new Label();
            label12 = new Label();
            comboBoxUnits = new ComboBox();
            label13 = new Label();
            label15 = new Label();
            labelXUnits = new Label();
            labelYUnits = new Label();
            labelZUnits = new Label();
            labelAUnits = new Label();
            labelBUnits = new Label();
            labelCUnits = new Label();
            label16 = new Label();
            label17 = new Label();
            label18 = new Label();
            textBoxSpeedRotFast = new TextBox();
            textBoxSpeedLinFast = new TextBox();
            label19 = new Label();
            label20 = new Label();
            label21 = new Label();
            textBoxApproachSpeed = new TextBox();
            label22 = new Label();
            labelSafeZ = new Label();
            textBoxSafeZ = new TextBox();
            label24 = new Label();
            panel4.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // buttonOK
            // 
            buttonOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(buttonOK, "buttonOK");
            buttonOK.Name = "buttonOK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // panel4
            // 
            panel4.BackColor = SystemColors.ButtonShadow;
            panel4.Controls.Add(label34);
            resources.ApplyResources(panel4, "panel4");
            panel4.Name = "panel4";
            // 
            // label34
            // 
            resources.ApplyResources(label34, "label34");
            label34.ForeColor = SystemColors.ControlLightLight;
            label34.Name = "label34";
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.ButtonShadow;
            panel1.Controls.Add(label2);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.ForeColor = SystemColors.ControlLightLight;
            label2.Name = "label2";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // textBoxXNeg
            // 
            resources.ApplyResources(textBoxXNeg, "textBoxXNeg");
            textBoxXNeg.Name = "textBoxXNeg";
            // 
            // textBoxYNeg
            // 
            resources.ApplyResources(textBoxYNeg, "textBoxYNeg");
            textBoxYNeg.Name = "textBoxYNeg";
            // 
            // textBoxZNeg
            // 
            resources.ApplyResources(textBoxZNeg, "textBoxZNeg");
            textBoxZNeg.Name = "textBoxZNeg";
            // 
            // textBoxXPos
            // 
            resources.ApplyResources(textBoxXPos, "textBoxXPos");
            textBoxXPos.Name = "textBoxXPos";
            // 
            // textBoxYPos
            // 
            resources.ApplyResources(textBoxYPos, "textBoxYPos");
            textBoxYPos.Name = "textBoxYPos";
            // 
            // textBoxZPos
            // 
            resources.ApplyResources(textBoxZPos, "textBoxZPos");
            textBoxZPos.Name = "textBoxZPos";
            // 
            // textBoxANeg
            // 
            resources.ApplyResources(textBoxANeg, "textBoxANeg");
            textBoxANeg.Name = "textBoxANeg";
            // 
            // textBoxBNeg
            // 
            resources.ApplyResources(textBoxBNeg, "textBoxBNeg");
            textBoxBNeg.Name = "textBoxBNeg";
            // 
            // textBoxCNeg
            // 
            resources.ApplyResources(textBoxCNeg, "textBoxCNeg");
            textBoxCNeg.Name = "textBoxCNeg";
            // 
            // textBoxAPos
            // 
            resources.ApplyResources(textBoxAPos, "textBoxAPos");
            textBoxAPos.Name = "textBoxAPos";
            // 
            // textBoxBPos
            // 
            resources.ApplyResources(textBoxBPos, "textBoxBPos");
            textBoxBPos.Name = "textBoxBPos";
            // 
            // textBoxCPos
            // 
            resources.ApplyResources(textBoxCPos, "textBoxCPos");
            textBoxCPos.Name = "textBoxCPos";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // textBoxSpeedLin
            // 
            resources.ApplyResources(textBoxSpeedLin, "textBoxSpeedLin");
            textBoxSpeedLin.Name = "textBoxSpeedLin";
            // 
            // textBoxSpeedRot
            // 
            resources.ApplyResources(textBoxSpeedRot, "textBoxSpeedRot");
            textBoxSpeedRot.Name = "textBoxSpeedRot";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // comboBoxUnits
            // 
            comboBoxUnits.FormattingEnabled = true;
            comboBoxUnits.Items.AddRange(new object[] {resources.GetString("comboBoxUnits.Items"), resources.GetString("comboBoxUnits.Items1")});
            resources.ApplyResources(comboBoxUnits, "comboBoxUnits");
            comboBoxUnits.Name = "comboBoxUnits";
            comboBoxUnits.SelectedIndexChanged += comboBoxUnits_SelectedIndexChanged;
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // labelXUnits
            // 
            resources.ApplyResources(labelXUnits, "labelXUnits");
            labelXUnits.Name = "labelXUnits";
            // 
            // labelYUnits
            // 
            resources.ApplyResources(labelYUnits, "labelYUnits");
            labelYUnits.Name = "labelYUnits";
            // 
            // labelZUnits
            // 
            resources.ApplyResources(labelZUnits, "labelZUnits");
            labelZUnits.Name = "labelZUnits";
            // 
            // labelAUnits
            // 
            resources.ApplyResources(labelAUnits, "labelAUnits");
            labelAUnits.Name = "labelAUnits";
            // 
            // labelBUnits
            // 
            resources.ApplyResources(labelBUnits, "labelBUnits");
            labelBUnits.Name = "labelBUnits";
            // 
            // labelCUnits
            // 
            resources.ApplyResources(labelCUnits, "labelCUnits");
            labelCUnits.Name = "labelCUnits";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // textBoxSpeedRotFast
            // 
            resources.ApplyResources(textBoxSpeedRotFast, "textBoxSpeedRotFast");
            textBoxSpeedRotFast.Name = "textBoxSpeedRotFast";
            // 
            // textBoxSpeedLinFast
            // 
            resources.ApplyResources(textBoxSpeedLinFast, "textBoxSpeedLinFast");
            textBoxSpeedLinFast.Name = "textBoxSpeedLinFast";
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // textBoxApproachSpeed
            // 
            resources.ApplyResources(textBoxApproachSpeed, "textBoxApproachSpeed");
            textBoxApproachSpeed.Name = "textBoxApproachSpeed";
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            // 
            // labelSafeZ
            // 
            resources.ApplyResources(labelSafeZ, "labelSafeZ");
            labelSafeZ.Name = "labelSafeZ";
            // 
            // textBoxSafeZ
            // 
            resources.ApplyResources(textBoxSafeZ, "textBoxSafeZ");
            textBoxSafeZ.Name = "textBoxSafeZ";
            // 
            // label24
            // 
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            // 
            // frmMachineSetup
            // 
            AcceptButton = buttonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ControlBox = false;
            Controls.Add(labelSafeZ);
            Controls.Add(textBoxSafeZ);
            Controls.Add(label24);
            Controls.Add(label21);
            Controls.Add(textBoxApproachSpeed);
            Controls.Add(label22);
            Controls.Add(label16);
            Controls.Add(label17);
            Controls.Add(label18);
            Controls.Add(textBoxSpeedRotFast);
            Controls.Add(textBoxSpeedLinFast);
            Controls.Add(label19);
            Controls.Add(label20);
            Controls.Add(labelCUnits);
            Controls.Add(labelBUnits);
            Controls.Add(labelAUnits);
            Controls.Add(labelZUnits);
            Controls.Add(labelYUnits);
            Controls.Add(labelXUnits);
            Controls.Add(label15);
            Controls.Add(label13);
            Controls.Add(comboBoxUnits);
            Controls.Add(label12);
            Controls.Add(label11);
            Controls.Add(textBoxSpeedRot);
            Controls.Add(textBoxSpeedLin);
            Controls.Add(label10);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(textBoxCPos);
            Controls.Add(textBoxBPos);
            Controls.Add(textBoxAPos);
            Controls.Add(textBoxCNeg);
            Controls.Add(textBoxBNeg);
            Controls.Add(textBoxANeg);
            Controls.Add(textBoxZPos);
            Controls.Add(textBoxYPos);
            Controls.Add(textBoxXPos);
            Controls.Add(textBoxZNeg);
            Controls.Add(textBoxYNeg);
            Controls.Add(textBoxXNeg);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(label7);
            Controls.Add(label4);
            Controls.Add(label14);
            Controls.Add(panel1);
            Controls.Add(panel4);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMachineSetup";
            Load += frmMachineSetup_Load;
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Leaves MACHINE untouched, since only buttonOK_Click writes to the model.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // This mirrors buttonCancel.DialogResult, which is also set to Cancel in
            // InitializeComponent, so a modal dialog closes and returns Cancel.
            DialogResult = DialogResult.Cancel;
            // what was typed is dropped: the next opening shows the model's values
            UpdateComponents();
        }

        private void frmMachineSetup_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on user changes and also when UpdateComponents sets SelectedIndex, so a newly built
        /// form gets its unit labels from the model's USER_UNITS.
        /// </summary>
        private void comboBoxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no entry is chosen, and comboBoxUnits.Text then holds no
            // unit name, so the labels fall back to millimetres from the resource strings.
            if (comboBoxUnits.SelectedIndex >= 0)
            {
                // When an entry is selected, Text is that entry's display string, so the labels
                // show exactly the resource text of the chosen item.
                labelXUnits.Text = comboBoxUnits.Text;
                labelYUnits.Text = comboBoxUnits.Text;
                labelZUnits.Text = comboBoxUnits.Text;
                // Rotary axis labels pair the chosen length unit with degrees, so the text reads
                // as length/degrees, while the X, Y and Z labels show the length unit alone.
                labelAUnits.Text = comboBoxUnits.Text + "/" + rm.GetString("Txt__Upcase_Degrees");
                labelBUnits.Text = comboBoxUnits.Text + "/" + rm.GetString("Txt__Upcase_Degrees");
                labelCUnits.Text = comboBoxUnits.Text + "/" + rm.GetString("Txt__Upcase_Degrees");
                // Safe Z is a single length, so it gets the plain unit, as X, Y and Z do.
                labelSafeZ.Text = comboBoxUnits.Text;
            }
            else
            {
                // ResourceManager.GetString returns null for a missing key, and C# concatenates
                // null as an empty string, so a missing key yields a label such as "/" rather than
                // an exception.
                labelXUnits.Text = rm.GetString("Txt_Millimeters") + "/" + rm.GetString("Txt__Upcase_Degrees");
                labelYUnits.Text = rm.GetString("Txt_Millimeters") + "/" + rm.GetString("Txt__Upcase_Degrees");
                labelZUnits.Text = rm.GetString("Txt_Millimeters") + "/" + rm.GetString("Txt__Upcase_Degrees");
                labelAUnits.Text = rm.GetString("Txt_Millimeters") + "/" + rm.GetString("Txt__Upcase_Degrees");
                labelBUnits.Text = rm.GetString("Txt_Millimeters") + "/" + rm.GetString("Txt__Upcase_Degrees");
                labelCUnits.Text = rm.GetString("Txt_Millimeters") + "/" + rm.GetString("Txt__Upcase_Degrees");
                labelSafeZ.Text = rm.GetString("Txt_Millimeters");
            }
        }

        /// <summary>
        /// With disposing true, the designer components are released first, and the finally block
        /// makes sure the base form is disposed even if releasing them throws. With disposing
        /// false, only the base class is called, because managed members must not be touched in
        /// that case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Dispose__Components();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #endregion

        /// <summary>
        /// Puts the edited values back into MACHINE and keeps them in PARMS\MACHINE.SETUP. A box
        /// that does not hold a number leaves its value as it was, and UpdateComponents shows it
        /// again. The caller applies units and speeds after the dialog returns OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Each field is passed as its own fallback, so a box that does not parse keeps the
            // model's previous value. For example, "abc" or an empty box leaves X_NEG as it was.
            MACHINE.WORK_ENVELOPE.X_NEG = ReadBox(textBoxXNeg, MACHINE.WORK_ENVELOPE.X_NEG);
            MACHINE.WORK_ENVELOPE.X_POS = ReadBox(textBoxXPos, MACHINE.WORK_ENVELOPE.X_POS);
            MACHINE.WORK_ENVELOPE.Y_NEG = ReadBox(textBoxYNeg, MACHINE.WORK_ENVELOPE.Y_NEG);
            MACHINE.WORK_ENVELOPE.Y_POS = ReadBox(textBoxYPos, MACHINE.WORK_ENVELOPE.Y_POS);
            MACHINE.WORK_ENVELOPE.Z_NEG = ReadBox(textBoxZNeg, MACHINE.WORK_ENVELOPE.Z_NEG);
            MACHINE.WORK_ENVELOPE.Z_POS = ReadBox(textBoxZPos, MACHINE.WORK_ENVELOPE.Z_POS);
            MACHINE.WORK_ENVELOPE.A_NEG = ReadBox(textBoxANeg, MACHINE.WORK_ENVELOPE.A_NEG);
            MACHINE.WORK_ENVELOPE.A_POS = ReadBox(textBoxAPos, MACHINE.WORK_ENVELOPE.A_POS);
            MACHINE.WORK_ENVELOPE.B_NEG = ReadBox(textBoxBNeg, MACHINE.WORK_ENVELOPE.B_NEG);
            MACHINE.WORK_ENVELOPE.B_POS = ReadBox(textBoxBPos, MACHINE.WORK_ENVELOPE.B_POS);
            MACHINE.WORK_ENVELOPE.C_NEG = ReadBox(textBoxCNeg, MACHINE.WORK_ENVELOPE.C_NEG);
            MACHINE.WORK_ENVELOPE.C_POS = ReadBox(textBoxCPos, MACHINE.WORK_ENVELOPE.C_POS);
            // The first units entry is mm (0), the second inch (1), as UpdateComponents selects them.
            MACHINE.WORK_ENVELOPE.USER_UNITS = comboBoxUnits.SelectedIndex == 1 ? 1 : 0;
            // Speeds go through the same parse-or-keep rule as the limits, and no range or sign
            // check is applied to any field.
            MACHINE.WORK_ENVELOPE.SPEED_LINEAR_NORM = ReadBox(textBoxSpeedLin, MACHINE.WORK_ENVELOPE.SPEED_LINEAR_NORM);
            MACHINE.WORK_ENVELOPE.SPEED_ROTARY_NORM = ReadBox(textBoxSpeedRot, MACHINE.WORK_ENVELOPE.SPEED_ROTARY_NORM);
            MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST = ReadBox(textBoxSpeedLinFast, MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST);
            MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST = ReadBox(textBoxSpeedRotFast, MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST);
            MACHINE.WORK_ENVELOPE.PART_APPROACH_SPEED = ReadBox(textBoxApproachSpeed, MACHINE.WORK_ENVELOPE.PART_APPROACH_SPEED);
            MACHINE.WORK_ENVELOPE.SAFE_Z_POSITION = ReadBox(textBoxSafeZ, MACHINE.WORK_ENVELOPE.SAFE_Z_POSITION);
            // Reformats every box from the model that was just updated. For example, a typed
            // "12.34567" comes back as "012.346", and invalid text is replaced by the kept value.
            UpdateComponents();

            // StreamWriter creates or overwrites the file, so the previous setup is replaced
            // completely. A missing PARMS directory throws here, after MACHINE has already been
            // changed in memory.
            using (StreamWriter writer = new StreamWriter(Program.MctlRoot + @"\PARMS\MACHINE.SETUP"))
            {
                // Uses the same serializer type as MACHINE_READ_FROM_FILE, so the file written
                // here is the one read on the next construction.
                new XmlSerializer(typeof(MACHINE_DATA_MODEL)).Serialize(writer, MACHINE);
            }
        }

        /// <summary>
        /// Used only by buttonOK_Click to turn one box's text into a double, with the model's
        /// current value as the fallback.
        /// </summary>
        private static double ReadBox(TextBox box, double oldValue)
        {
            double value;
            // double.TryParse uses the current culture, the same one the ToString formats in
            // UpdateComponents use, so displayed values parse back. It returns false for empty,
            // non-numeric or out-of-range text, and oldValue is then returned.
            return double.TryParse(box.Text, out value) ? value : oldValue;
        }

        /// <summary>
        /// Without PARMS\MACHINE.SETUP the model keeps its zero defaults.
        /// </summary>
        private void MACHINE_READ_FROM_FILE()
        {
            // Must match the path built in buttonOK_Click, because the two form a single load and
            // save pair.
            string path = Program.MctlRoot + @"\PARMS\MACHINE.SETUP";
            // A missing file is not an error: the method returns, and the model created in the
            // constructor stays in use.
            if (!File.Exists(path)) return;
            using (StreamReader reader = new StreamReader(path))
            {
                // Deserialize builds a new MACHINE_DATA_MODEL from the XML. Malformed content
                // throws InvalidOperationException, which reaches the constructor and makes it
                // dispose the form.
                MACHINE = (MACHINE_DATA_MODEL)new XmlSerializer(typeof(MACHINE_DATA_MODEL)).Deserialize(reader);
            }
        }
    }
}
