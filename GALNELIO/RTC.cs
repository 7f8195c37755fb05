/*
 * A settings dialog for tool-to-code settings. The owner fills the public controls and the codes
 * grid, shows the form, and reads the same controls back after OK or Cancel hides it.
 * InitializeComponent builds every control from the form's resources and wires four handlers that
 * keep the controls' Enabled states in line with the user's choices. The Rotary radio button gates
 * the whole groupBoxRTC. Inside it, the outputs-type combo picks which output signals apply, and
 * the inputs-type combo picks the code, pulse and home inputs. The inputs-type handler then calls
 * the code-count handler, so the six code-input rows follow both the feedback type and the typed
 * count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNELIO
{
    public partial class RTC : Form
    {
        /// <summary>
        /// Public so the owner can fill and read the tool-to-code rows. Users cannot add or delete
        /// rows, and the ToolNo column is read-only.
        /// </summary>
        public DataGridView dataGridViewCodes;
        /// <summary>
        /// Starts false in the constructor. Nothing in this form changes it afterwards.
        /// </summary>
        public bool bOnScreen;

        /// <summary>
        /// Enabled only while radioButtonTCRotary is checked. When it is disabled, every child is
        /// unavailable and reports Enabled as false, but each child keeps the value it holds.
        /// </summary>
        public GroupBox groupBoxRTC;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        /// <summary>
        /// No handler in this form changes the Enabled state of these two home controls, so they
        /// follow only groupBoxRTC.
        /// </summary>
        public CheckBox checkBoxHome2;
        public ComboBox comboBoxHome1;
        private Label labelHome1;
        public CheckBox checkBoxOutputDIRNInv;
        private Label labelOutputDIRNNo;
        public TextBox textBoxOutputDIRNNo;
        private DataGridViewTextBoxColumn ToolNo;
        private DataGridViewTextBoxColumn Code;
        private Label labelOffDelay;
        public TextBox textBoxOffDelay;
        public ComboBox comboBoxCodesType;
        public RadioButton radioButtonTCFixed;
        public RadioButton radioButtonTCRotary;
        public TextBox textBoxNoOfPockets;
        private Label labelNoOfPockets;
        private Label labelInputsType;
        public ComboBox comboBoxInputsType;
        private Label labelNoOfCodeInputs;
        public TextBox textBoxNoOfCodeInputs;
        public TextBox textBoxHomeInputNo;
        private Label labelHomeInput;
        public CheckBox checkBoxHomeInputInv;
        public CheckBox checkBoxPocketInputInv;
        private Label labelPocketInput;
        public TextBox textBoxPocketInputNo;
        public CheckBox checkBoxCodeInputInv1;
        private Label labelCodeInput1;
        public TextBox textBoxCodeInputNo1;
        public CheckBox checkBoxCodeInputInv2;
        private Label labelCodeInput2;
        public TextBox textBoxCodeInputNo2;
        public CheckBox checkBoxCodeInputInv3;
        private Label labelCodeInput3;
        public TextBox textBoxCodeInputNo3;
        public CheckBox checkBoxCodeInputInv4;
        private Label labelCodeInput4;
        public TextBox textBoxCodeInputNo4;
        public CheckBox checkBoxCodeInputInv5;
        private Label labelCodeInput5;
        public TextBox textBoxCodeInputNo5;
        public CheckBox checkBoxCodeInputInv6;
        private Label labelCodeInput6;
        public TextBox textBoxCodeInputNo6;
        private Label labelHomeInputTO;
        public TextBox textBoxHomeInputTO;
        public TextBox textBoxPocketTO;
        private Label labelPocketTO;
        public ComboBox comboBoxOutputsType;
        private Label labelOutputsType;
        public CheckBox checkBoxOutputONInv;
        private Label labelOutputONNo;
        public TextBox textBoxOutputONNo;
        public CheckBox checkBoxOutputDIRPInv;
        private Label labelOutputDIRPNo;
        public TextBox textBoxOutputDIRPNo;
        private Button buttonCancel;
        private Button buttonOK;
        private Container components = null;

        /// <summary>
        /// Builds the dialog. If InitializeComponent throws partway, the finally block disposes the
        /// half-built form, so no window handle or child control is left behind before the
        /// exception goes on to the caller.
        /// </summary>
        public RTC()
        {
            // Stays false if InitializeComponent throws, which is what tells the finally block to
            // dispose the form.
            bool initialized = false;
            try
            {

                InitializeComponent();
                bOnScreen = false;
                // This must stay the last statement in the try. Anything that throws after it
                // would skip the cleanup.
                initialized = true;

            }
            finally
            {
                // Only a failure inside the try reaches this branch. After a normal construction,
                // disposing the form is left to its owner.
                if (!initialized)
                {
                    base.Dispose(true);
                }

            }

        }


        /// <summary>
        /// components is never assigned in this class and may still be null, hence the
        /// null-conditional call.
        /// </summary>
        protected override void Dispose(bool bDisposing)
        {
            // True only on explicit disposal. The finalizer path passes false and leaves managed
            // components untouched.
            if (bDisposing)
            {
                components?.Dispose();
            }
            base.Dispose(bDisposing);
        }

        /// <summary>
        /// Creates every control first, then configures each one from the resource file keyed by
        /// its name, then adds them to their parents. BeginInit on the grid and SuspendLayout on
        /// the group and form hold back layout until all properties are set, and they must stay
        /// paired with the EndInit and ResumeLayout calls at the end. ControlBox is false, so the
        /// title bar has no close, minimize or maximize buttons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RTC));
            this.radioButtonTCFixed = new RadioButton();
            this.radioButtonTCRotary = new RadioButton();
            this.textBoxNoOfPockets = new TextBox();
            this.labelNoOfPockets = new Label();
            this.labelInputsType = new Label();
            this.comboBoxInputsType = new ComboBox();
            this.labelNoOfCodeInputs = new Label();
            this.textBoxNoOfCodeInputs = new TextBox();
            this.textBoxHomeInputNo = new TextBox();
            this.labelHomeInput = new Label();
            this.checkBoxHomeInputInv = new CheckBox();
            this.checkBoxPocketInputInv = new CheckBox();
            this.labelPocketInput = new Label();
            this.textBoxPocketInputNo = new TextBox();
            this.checkBoxCodeInputInv1 = new CheckBox();
            this.labelCodeInput1 = new Label();
            this.textBoxCodeInputNo1 = new TextBox();
            this.checkBoxCodeInputInv2 = new CheckBox();
            this.labelCodeInput2 = new Label();
            this.textBoxCodeInputNo2 = new TextBox();
            this.checkBoxCodeInputInv3 = new CheckBox();
            this.labelCodeInput3 = new Label();
            this.textBoxCodeInputNo3 = new TextBox();
            this.checkBoxCodeInputInv4 = new CheckBox();
            this.labelCodeInput4 = new Label();
            this.textBoxCodeInputNo4 = new TextBox();
            this.checkBoxCodeInputInv5 = new CheckBox();
            this.labelCodeInput5 = new Label();
            this.textBoxCodeInputNo5 = new TextBox();
            this.checkBoxCodeInputInv6 = new CheckBox();
            this.labelCodeInput6 = new Label();
            this.textBoxCodeInputNo6 = new TextBox();
            this.labelHomeInputTO = new Label();
            this.textBoxHomeInputTO = new TextBox();
            this.textBoxPocketTO = new TextBox();
            this.labelPocketTO = new Label();
            this.comboBoxOutputsType = new ComboBox();
            this.labelOutputsType = new Label();
            this.checkBoxOutputONInv = new CheckBox();
            this.labelOutputONNo = new Label();
            this.textBoxOutputONNo = new TextBox();
            this.checkBoxOutputDIRPInv = new CheckBox();
            this.labelOutputDIRPNo = new Label();
            this.textBoxOutputDIRPNo = new TextBox();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.dataGridViewCodes = new DataGridView();
            this.ToolNo = new DataGridViewTextBoxColumn();
            this.Code = new DataGridViewTextBoxColumn();
            this.groupBoxRTC = new GroupBox();
            this.labelOffDelay = new Label();
            this.textBoxOffDelay = new TextBox();
            this.comboBoxCodesType = new ComboBox();
            this.checkBoxOutputDIRNInv = new CheckBox();
            this.labelOutputDIRNNo = new Label();
            this.textBoxOutputDIRNNo = new TextBox();
            this.checkBoxHome2 = new CheckBox();
            this.comboBoxHome1 = new ComboBox();
            this.labelHome1 = new Label();
            this.groupBox2 = new GroupBox();
            this.groupBox1 = new GroupBox();
            ((ISupportInitialize)(this.dataGridViewCodes)).BeginInit();
            this.groupBoxRTC.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonTCFixed
            // 
            resources.ApplyResources(this.radioButtonTCFixed, "radioButtonTCFixed");
            this.radioButtonTCFixed.Name = "radioButtonTCFixed";
            this.radioButtonTCFixed.TabStop = true;
            this.radioButtonTCFixed.UseVisualStyleBackColor = true;
            // 
            // radioButtonTCRotary
            // 
            resources.ApplyResources(this.radioButtonTCRotary, "radioButtonTCRotary");
            this.radioButtonTCRotary.Name = "radioButtonTCRotary";
            this.radioButtonTCRotary.TabStop = true;
            this.radioButtonTCRotary.UseVisualStyleBackColor = true;
            this.radioButtonTCRotary.CheckedChanged += new EventHandler(this.radioButtonTCRotary_CheckedChanged);
            // 
            // textBoxNoOfPockets
            // 
            resources.ApplyResources(this.textBoxNoOfPockets, "textBoxNoOfPockets");
            this.textBoxNoOfPockets.Name = "textBoxNoOfPockets";
            // 
            // labelNoOfPockets
            // 
            resources.ApplyResources(this.labelNoOfPockets, "labelNoOfPockets");
            this.labelNoOfPockets.Name = "labelNoOfPockets";
            // 
            // labelInputsType
            // 
            resources.ApplyResources(this.labelInputsType, "labelInputsType");
            this.labelInputsType.Name = "labelInputsType";
            // 
            // comboBoxInputsType
            // 
            this.comboBoxInputsType.FormattingEnabled = true;
            object[] o = new object[] {
            resources.GetString("comboBoxInputsType.Items"),
            resources.GetString("comboBoxInputsType.Items1"),
            resources.GetString("comboBoxInputsType.Items2"),
            resources.GetString("comboBoxInputsType.Items3"),
            resources.GetString("comboBoxInputsType.Items4")};
            this.comboBoxInputsType.Items.AddRange(o);
            resources.ApplyResources(this.comboBoxInputsType, "comboBoxInputsType");
            this.comboBoxInputsType.Name = "comboBoxInputsType";
            this.comboBoxInputsType.SelectedIndexChanged += new EventHandler(this.comboBoxInputsType_SelectedIndexChanged);
            // 
            // labelNoOfCodeInputs
            // 
            resources.ApplyResources(this.labelNoOfCodeInputs, "labelNoOfCodeInputs");
            this.labelNoOfCodeInputs.Name = "labelNoOfCodeInputs";
            // 
            // textBoxNoOfCodeInputs
            // 
            resources.ApplyResources(this.textBoxNoOfCodeInputs, "textBoxNoOfCodeInputs");
            this.textBoxNoOfCodeInputs.Name = "textBoxNoOfCodeInputs";
            this.textBoxNoOfCodeInputs.TextChanged += new EventHandler(this.textBoxNoOfCodeInputs_TextChanged);
            // 
            // textBoxHomeInputNo
            // 
            resources.ApplyResources(this.textBoxHomeInputNo, "textBoxHomeInputNo");
            this.textBoxHomeInputNo.Name = "textBoxHomeInputNo";
            // 
            // labelHomeInput
            // 
            resources.ApplyResources(this.labelHomeInput, "labelHomeInput");
            this.labelHomeInput.Name = "labelHomeInput";
            // 
            // checkBoxHomeInputInv
            // 
            resources.ApplyResources(this.checkBoxHomeInputInv, "checkBoxHomeInputInv");
            this.checkBoxHomeInputInv.Name = "checkBoxHomeInputInv";
            this.checkBoxHomeInputInv.UseVisualStyleBackColor = true;
            // 
            // checkBoxPocketInputInv
            // 
            resources.ApplyResources(this.checkBoxPocketInputInv, "checkBoxPocketInputInv");
            this.checkBoxPocketInputInv.Name = "checkBoxPocketInputInv";
            this.checkBoxPocketInputInv.UseVisualStyleBackColor = true;
            // 
            // labelPocketInput
            // 
            resources.ApplyResources(this.labelPocketInput, "labelPocketInput");
            this.labelPocketInput.Name = "labelPocketInput";
            // 
            // textBoxPocketInputNo
            // 
            resources.ApplyResources(this.textBoxPocketInputNo, "textBoxPocketInputNo");
            this.textBoxPocketInputNo.Name = "textBoxPocketInputNo";
            // 
            // checkBoxCodeInputInv1
            // 
            resources.ApplyResources(this.checkBoxCodeInputInv1, "checkBoxCodeInputInv1");
            this.checkBoxCodeInputInv1.Name = "checkBoxCodeInputInv1";
            this.checkBoxCodeInputInv1.UseVisualStyleBackColor = true;
            // 
            // labelCodeInput1
            // 
            resources.ApplyResources(this.labelCodeInput1, "labelCodeInput1");
            this.labelCodeInput1.Name = "labelCodeInput1";
            // 
            // textBoxCodeInputNo1
            // 
            resources.ApplyResources(this.textBoxCodeInputNo1, "textBoxCodeInputNo1");
            this.textBoxCodeInputNo1.Name = "textBoxCodeInputNo1";
            // 
            // checkBoxCodeInputInv2
            // 
            resources.ApplyResources(this.checkBoxCodeInputInv2, "checkBoxCodeInputInv2");
            this.checkBoxCodeInputInv2.Name = "checkBoxCodeInputInv2";
            this.checkBoxCodeInputInv2.UseVisualStyleBackColor = true;
            // 
            // labelCodeInput2
            // 
            resources.ApplyResources(this.labelCodeInput2, "labelCodeInput2");
            this.labelCodeInput2.Name = "labelCodeInput2";
            // 
            // textBoxCodeInputNo2
            // 
            resources.ApplyResources(this.textBoxCodeInputNo2, "textBoxCodeInputNo2");
            this.textBoxCodeInputNo2.Name = "textBoxCodeInputNo2";
            // 
            // checkBoxCodeInputInv3
            // 
            resources.ApplyResources(this.checkBoxCodeInputInv3, "checkBoxCodeInputInv3");
            this.checkBoxCodeInputInv3.Name = "checkBoxCodeInputInv3";
            this.checkBoxCodeInputInv3.UseVisualStyleBackColor = true;
            // 
            // labelCodeInput3
            // 
            resources.ApplyResources(this.labelCodeInput3, "labelCodeInput3");
            this.labelCodeInput3.Name = "labelCodeInput3";
            // 
            // textBoxCodeInputNo3
            // 
            resources.ApplyResources(this.textBoxCodeInputNo3, "textBoxCodeInputNo3");
            this.textBoxCodeInputNo3.Name = "textBoxCodeInputNo3";
            // 
            // checkBoxCodeInputInv4
            // 
            resources.ApplyResources(this.checkBoxCodeInputInv4, "checkBoxCodeInputInv4");
            this.checkBoxCodeInputInv4.Name = "checkBoxCodeInputInv4";
            this.checkBoxCodeInputInv4.UseVisualStyleBackColor = true;
            // 
            // labelCodeInput4
            // 
            resources.ApplyResources(this.labelCodeInput4, "labelCodeInput4");
            this.labelCodeInput4.Name = "labelCodeInput4";
            // 
            // textBoxCodeInputNo4
            // 
            resources.ApplyResources(this.textBoxCodeInputNo4, "textBoxCodeInputNo4");
            this.textBoxCodeInputNo4.Name = "textBoxCodeInputNo4";
            // 
            // checkBoxCodeInputInv5
            // 
            resources.ApplyResources(this.checkBoxCodeInputInv5, "checkBoxCodeInputInv5");
            this.checkBoxCodeInputInv5.Name = "checkBoxCodeInputInv5";
            this.checkBoxCodeInputInv5.UseVisualStyleBackColor = true;
            // 
            // labelCodeInput5
            // 
            resources.ApplyResources(this.labelCodeInput5, "labelCodeInput5");
            this.labelCodeInput5.Name = "labelCodeInput5";
            // 
            // textBoxCodeInputNo5
            // 
            resources.ApplyResources(this.textBoxCodeInputNo5, "textBoxCodeInputNo5");
            this.textBoxCodeInputNo5.Name = "textBoxCodeInputNo5";
            // 
            // checkBoxCodeInputInv6
            // 
            resources.ApplyResources(this.checkBoxCodeInputInv6, "checkBoxCodeInputInv6");
            this.checkBoxCodeInputInv6.Name = "checkBoxCodeInputInv6";
            this.checkBoxCodeInputInv6.UseVisualStyleBackColor = true;
            // 
            // labelCodeInput6
            // 
            resources.ApplyResources(this.labelCodeInput6, "labelCodeInput6");
            this.labelCodeInput6.Name = "labelCodeInput6";
            // 
            // textBoxCodeInputNo6
            // 
            resources.ApplyResources(this.textBoxCodeInputNo6, "textBoxCodeInputNo6");
            this.textBoxCodeInputNo6.Name = "textBoxCodeInputNo6";
            // 
            // labelHomeInputTO
            // 
            resources.ApplyResources(this.labelHomeInputTO, "labelHomeInputTO");
            this.labelHomeInputTO.Name = "labelHomeInputTO";
            // 
            // textBoxHomeInputTO
            // 
            resources.ApplyResources(this.textBoxHomeInputTO, "textBoxHomeInputTO");
            this.textBoxHomeInputTO.Name = "textBoxHomeInputTO";
            // 
            // textBoxPocketTO
            // 
            resources.ApplyResources(this.textBoxPocketTO, "textBoxPocketTO");
            this.textBoxPocketTO.Name = "textBoxPocketTO";
            // 
            // labelPocketTO
            // 
            resources.ApplyResources(this.labelPocketTO, "labelPocketTO");
            this.labelPocketTO.Name = "labelPocketTO";
            // 
            // comboBoxOutputsType
            // 
            this.comboBoxOutputsType.FormattingEnabled = true;
            object[] o2 = new object[] {
            resources.GetString("comboBoxOutputsType.Items"),
            resources.GetString("comboBoxOutputsType.Items1"),
            resources.GetString("comboBoxOutputsType.Items2"),
            resources.GetString("comboBoxOutputsType.Items3"),
            resources.GetString("comboBoxOutputsType.Items4")};
            this.comboBoxOutputsType.Items.AddRange(o2);
            resources.ApplyResources(this.comboBoxOutputsType, "comboBoxOutputsType");
            this.comboBoxOutputsType.Name = "comboBoxOutputsType";
            this.comboBoxOutputsType.SelectedIndexChanged += new EventHandler(this.comboBoxOutputsType_SelectedIndexChanged);
            // 
            // labelOutputsType
            // 
            resources.ApplyResources(this.labelOutputsType, "labelOutputsType");
            this.labelOutputsType.Name = "labelOutputsType";
            // 
            // checkBoxOutputONInv
            // 
            resources.ApplyResources(this.checkBoxOutputONInv, "checkBoxOutputONInv");
            this.checkBoxOutputONInv.Name = "checkBoxOutputONInv";
            this.checkBoxOutputONInv.UseVisualStyleBackColor = true;
            // 
            // labelOutputONNo
            // 
            resources.ApplyResources(this.labelOutputONNo, "labelOutputONNo");
            this.labelOutputONNo.Name = "labelOutputONNo";
            // 
            // textBoxOutputONNo
            // 
            resources.ApplyResources(this.textBoxOutputONNo, "textBoxOutputONNo");
            this.textBoxOutputONNo.Name = "textBoxOutputONNo";
            // 
            // checkBoxOutputDIRPInv
            // 
            resources.ApplyResources(this.checkBoxOutputDIRPInv, "checkBoxOutputDIRPInv");
            this.checkBoxOutputDIRPInv.Name = "checkBoxOutputDIRPInv";
            this.checkBoxOutputDIRPInv.UseVisualStyleBackColor = true;
            // 
            // labelOutputDIRPNo
            // 
            resources.ApplyResources(this.labelOutputDIRPNo, "labelOutputDIRPNo");
            this.labelOutputDIRPNo.Name = "labelOutputDIRPNo";
            // 
            // textBoxOutputDIRPNo
            // 
            resources.ApplyResources(this.textBoxOutputDIRPNo, "textBoxOutputDIRPNo");
            this.textBoxOutputDIRPNo.Name = "textBoxOutputDIRPNo";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // dataGridViewCodes
            // 
            this.dataGridViewCodes.AllowUserToAddRows = false;
            this.dataGridViewCodes.AllowUserToDeleteRows = false;
            this.dataGridViewCodes.AllowUserToResizeColumns = false;
            this.dataGridViewCodes.AllowUserToResizeRows = false;
            this.dataGridViewCodes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCodes.Columns.AddRange(new DataGridViewColumn[] {
            this.ToolNo,
            this.Code});
            resources.ApplyResources(this.dataGridViewCodes, "dataGridViewCodes");
            this.dataGridViewCodes.Name = "dataGridViewCodes";
            this.dataGridViewCodes.RowHeadersVisible = false;
            // 
            // ToolNo
            // 
            resources.ApplyResources(this.ToolNo, "ToolNo");
            this.ToolNo.Name = "ToolNo";
            this.ToolNo.ReadOnly = true;
            // 
            // Code
            // 
            resources.ApplyResources(this.Code, "Code");
            this.Code.Name = "Code";
            // 
            // groupBoxRTC
            // 
            this.groupBoxRTC.Controls.Add(this.labelOffDelay);
            this.groupBoxRTC.Controls.Add(this.textBoxOffDelay);
            this.groupBoxRTC.Controls.Add(this.comboBoxCodesType);
            this.groupBoxRTC.Controls.Add(this.checkBoxOutputDIRNInv);
            this.groupBoxRTC.Controls.Add(this.labelOutputDIRNNo);
            this.groupBoxRTC.Controls.Add(this.textBoxOutputDIRNNo);
            this.groupBoxRTC.Controls.Add(this.checkBoxHome2);
            this.groupBoxRTC.Controls.Add(this.comboBoxHome1);
            this.groupBoxRTC.Controls.Add(this.labelHome1);
            this.groupBoxRTC.Controls.Add(this.groupBox2);
            this.groupBoxRTC.Controls.Add(this.groupBox1);
            this.groupBoxRTC.Controls.Add(this.checkBoxOutputDIRPInv);
            this.groupBoxRTC.Controls.Add(this.dataGridViewCodes);
            this.groupBoxRTC.Controls.Add(this.labelOutputDIRPNo);
            this.groupBoxRTC.Controls.Add(this.textBoxNoOfPockets);
            this.groupBoxRTC.Controls.Add(this.textBoxOutputDIRPNo);
            this.groupBoxRTC.Controls.Add(this.checkBoxOutputONInv);
            this.groupBoxRTC.Controls.Add(this.labelOutputONNo);
            this.groupBoxRTC.Controls.Add(this.textBoxOutputONNo);
            this.groupBoxRTC.Controls.Add(this.comboBoxOutputsType);
            this.groupBoxRTC.Controls.Add(this.labelOutputsType);
            this.groupBoxRTC.Controls.Add(this.textBoxPocketTO);
            this.groupBoxRTC.Controls.Add(this.labelPocketTO);
            this.groupBoxRTC.Controls.Add(this.textBoxHomeInputTO);
            this.groupBoxRTC.Controls.Add(this.labelHomeInputTO);
            this.groupBoxRTC.Controls.Add(this.checkBoxCodeInputInv6);
            this.groupBoxRTC.Controls.Add(this.labelCodeInput6);
            this.groupBoxRTC.Controls.Add(this.textBoxCodeInputNo6);
            this.groupBoxRTC.Controls.Add(this.checkBoxCodeInputInv5);
            this.groupBoxRTC.Controls.Add(this.labelCodeInput5);
            this.groupBoxRTC.Controls.Add(this.textBoxCodeInputNo5);
            this.groupBoxRTC.Controls.Add(this.checkBoxCodeInputInv4);
            this.groupBoxRTC.Controls.Add(this.labelCodeInput4);
            this.groupBoxRTC.Controls.Add(this.textBoxCodeInputNo4);
            this.groupBoxRTC.Controls.Add(this.checkBoxCodeInputInv3);
            this.groupBoxRTC.Controls.Add(this.labelCodeInput3);
            this.groupBoxRTC.Controls.Add(this.textBoxCodeInputNo3);
            this.groupBoxRTC.Controls.Add(this.checkBoxCodeInputInv2);
            this.groupBoxRTC.Controls.Add(this.labelCodeInput2);
            this.groupBoxRTC.Controls.Add(this.textBoxCodeInputNo2);
            this.groupBoxRTC.Controls.Add(this.checkBoxCodeInputInv1);
            this.groupBoxRTC.Controls.Add(this.labelCodeInput1);
            this.groupBoxRTC.Controls.Add(this.textBoxCodeInputNo1);
            this.groupBoxRTC.Controls.Add(this.checkBoxPocketInputInv);
            this.groupBoxRTC.Controls.Add(this.labelPocketInput);
            this.groupBoxRTC.Controls.Add(this.textBoxPocketInputNo);
            this.groupBoxRTC.Controls.Add(this.checkBoxHomeInputInv);
            this.groupBoxRTC.Controls.Add(this.labelHomeInput);
            this.groupBoxRTC.Controls.Add(this.textBoxHomeInputNo);
            this.groupBoxRTC.Controls.Add(this.textBoxNoOfCodeInputs);
            this.groupBoxRTC.Controls.Add(this.labelNoOfCodeInputs);
            this.groupBoxRTC.Controls.Add(this.comboBoxInputsType);
            this.groupBoxRTC.Controls.Add(this.labelInputsType);
            this.groupBoxRTC.Controls.Add(this.labelNoOfPockets);
            resources.ApplyResources(this.groupBoxRTC, "groupBoxRTC");
            this.groupBoxRTC.Name = "groupBoxRTC";
            this.groupBoxRTC.TabStop = false;
            // 
            // labelOffDelay
            // 
            resources.ApplyResources(this.labelOffDelay, "labelOffDelay");
            this.labelOffDelay.Name = "labelOffDelay";
            // 
            // textBoxOffDelay
            // 
            resources.ApplyResources(this.textBoxOffDelay, "textBoxOffDelay");
            this.textBoxOffDelay.Name = "textBoxOffDelay";
            // 
            // comboBoxCodesType
            // 
            this.comboBoxCodesType.FormattingEnabled = true;
            object[] o3 = new object[] {
            resources.GetString("comboBoxCodesType.Items"),
            resources.GetString("comboBoxCodesType.Items1"),
            resources.GetString("comboBoxCodesType.Items2")};
            this.comboBoxCodesType.Items.AddRange(o3);
            resources.ApplyResources(this.comboBoxCodesType, "comboBoxCodesType");
            this.comboBoxCodesType.Name = "comboBoxCodesType";
            // 
            // checkBoxOutputDIRNInv
            // 
            resources.ApplyResources(this.checkBoxOutputDIRNInv, "checkBoxOutputDIRNInv");
            this.checkBoxOutputDIRNInv.Name = "checkBoxOutputDIRNInv";
            this.checkBoxOutputDIRNInv.UseVisualStyleBackColor = true;
            // 
            // labelOutputDIRNNo
            // 
            resources.ApplyResources(this.labelOutputDIRNNo, "labelOutputDIRNNo");
            this.labelOutputDIRNNo.Name = "labelOutputDIRNNo";
            // 
            // textBoxOutputDIRNNo
            // 
            resources.ApplyResources(this.textBoxOutputDIRNNo, "textBoxOutputDIRNNo");
            this.textBoxOutputDIRNNo.Name = "textBoxOutputDIRNNo";
            // 
            // checkBoxHome2
            // 
            resources.ApplyResources(this.checkBoxHome2, "checkBoxHome2");
            this.checkBoxHome2.Name = "checkBoxHome2";
            this.checkBoxHome2.UseVisualStyleBackColor = true;
            // 
            // comboBoxHome1
            // 
            this.comboBoxHome1.FormattingEnabled = true;
            object[] o4 = new object[] {
            resources.GetString("comboBoxHome1.Items"),
            resources.GetString("comboBoxHome1.Items1"),
            resources.GetString("comboBoxHome1.Items2")};
            this.comboBoxHome1.Items.AddRange(o4);
            resources.ApplyResources(this.comboBoxHome1, "comboBoxHome1");
            this.comboBoxHome1.Name = "comboBoxHome1";
            // 
            // labelHome1
            // 
            resources.ApplyResources(this.labelHome1, "labelHome1");
            this.labelHome1.Name = "labelHome1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // RTC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxRTC);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.radioButtonTCRotary);
            this.Controls.Add(this.radioButtonTCFixed);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RTC";
            ((ISupportInitialize)(this.dataGridViewCodes)).EndInit();
            this.groupBoxRTC.ResumeLayout(false);
            this.groupBoxRTC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Hide rather than Close keeps the instance and its public controls alive, so the caller
        /// can read the entered settings after the dialog returns. The button's own DialogResult
        /// property already sets the same value.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        /// <summary>
        /// Same as Cancel. The caller must check DialogResult to tell a confirm from a cancel,
        /// since both only hide the form.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Hide();
        }

        /// <summary>
        /// Enables exactly the output signals the selected drive type uses, each number box
        /// together with its inversion check box. Index 0 uses DIRP only, 1 DIRN only, 2 ON+DIRP, 3
        /// ON+DIRN and 4 DIRP+DIRN. Reordering the combo's resource items would silently remap
        /// these cases.
        /// </summary>
        private void comboBoxOutputsType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBoxOutputsType.SelectedIndex)
            {
                // For example, picking index 2 enables the ON and DIRP rows and disables DIRN,
                // while any number already typed in the DIRN box stays there.
                case 0:
                    this.textBoxOutputONNo.Enabled = false;
                    this.checkBoxOutputONInv.Enabled = false;

                    this.textBoxOutputDIRPNo.Enabled = true;
                    this.checkBoxOutputDIRPInv.Enabled = true;

                    this.textBoxOutputDIRNNo.Enabled = false;
                    this.checkBoxOutputDIRNInv.Enabled = false;
                    break;

                case 1:
                    this.textBoxOutputONNo.Enabled = false;
                    this.checkBoxOutputONInv.Enabled = false;

                    this.textBoxOutputDIRPNo.Enabled = false;
                    this.checkBoxOutputDIRPInv.Enabled = false;

                    this.textBoxOutputDIRNNo.Enabled = true;
                    this.checkBoxOutputDIRNInv.Enabled = true;
                    break;

                case 2:
                    this.textBoxOutputONNo.Enabled = true;
                    this.checkBoxOutputONInv.Enabled = true;

                    this.textBoxOutputDIRPNo.Enabled = true;
                    this.checkBoxOutputDIRPInv.Enabled = true;

                    this.textBoxOutputDIRNNo.Enabled = false;
                    this.checkBoxOutputDIRNInv.Enabled = false;
                    break;

                case 3:
                    this.textBoxOutputONNo.Enabled = true;
                    this.checkBoxOutputONInv.Enabled = true;

                    this.textBoxOutputDIRPNo.Enabled = false;
                    this.checkBoxOutputDIRPInv.Enabled = false;

                    this.textBoxOutputDIRNNo.Enabled = true;
                    this.checkBoxOutputDIRNInv.Enabled = true;
                    break;

                case 4:
                    this.textBoxOutputONNo.Enabled = false;
                    this.checkBoxOutputONInv.Enabled = false;

                    this.textBoxOutputDIRPNo.Enabled = true;
                    this.checkBoxOutputDIRPInv.Enabled = true;

                    this.textBoxOutputDIRNNo.Enabled = true;
                    this.checkBoxOutputDIRNInv.Enabled = true;
                    break;

                // Covers -1 (nothing selected) and any index above 4. All three outputs stay
                // editable so no value is hidden.
                default:
                    this.textBoxOutputONNo.Enabled = true;
                    this.checkBoxOutputONInv.Enabled = true;

                    this.textBoxOutputDIRPNo.Enabled = true;
                    this.checkBoxOutputDIRPInv.Enabled = true;

                    this.textBoxOutputDIRNNo.Enabled = true;
                    this.checkBoxOutputDIRNInv.Enabled = true;
                    break;

            }

        }

        /// <summary>
        /// Fires for both check and uncheck, so picking Fixed clears Rotary and disables every
        /// rotary setting, including the codes grid. Disabled controls keep their values.
        /// </summary>
        private void radioButtonTCRotary_CheckedChanged(object sender, EventArgs e)
        {
            // For example, clicking Fixed unchecks Rotary, so this handler runs with Checked false
            // and the group and all its children grey out. Clicking Rotary again runs it with true
            // and re-enables the group.
            this.groupBoxRTC.Enabled = this.radioButtonTCRotary.Checked;
        }

        /// <summary>
        /// Enables the inputs the selected position feedback uses. Index 0 to 2 (binary, Gray and
        /// BCD code) read the pocket's code on the code inputs, so the count of code inputs, the
        /// code type and the codes grid apply; 3 counts pocket pulses on the pocket input; 4 adds
        /// the home input to the pulses. Any other index (-1: nothing selected) leaves all editable.
        /// </summary>
        private void comboBoxInputsType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int type = this.comboBoxInputsType.SelectedIndex;
            // Worked through: type 1 gives codes true and the other two false; type 3 gives pulses
            // only; type 4 gives pulses and home; -1 makes all three true.
            bool codes = type < 3 || type > 4;
            bool pulses = type < 0 || type > 2;
            bool home = type < 0 || type > 3;

            this.textBoxNoOfCodeInputs.Enabled = codes;
            this.comboBoxCodesType.Enabled = codes;
            this.dataGridViewCodes.Enabled = codes;

            this.textBoxPocketInputNo.Enabled = pulses;
            this.checkBoxPocketInputInv.Enabled = pulses;

            this.textBoxHomeInputNo.Enabled = home;
            this.checkBoxHomeInputInv.Enabled = home;

            // The code inputs follow their count, now enabled or not.
            textBoxNoOfCodeInputs_TextChanged(sender, e);
        }

        /// <summary>
        /// Enables code inputs 1 up to the number typed (at most 6), while the code inputs are in
        /// use; a text that is not a number enables none.
        /// </summary>
        private void textBoxNoOfCodeInputs_TextChanged(object sender, EventArgs e)
        {
            // Index i in both arrays is code input i+1, so rows are enabled as a prefix. A count
            // of 3 enables rows 1 to 3 and disables rows 4 to 6.
            TextBox[] inputs = { this.textBoxCodeInputNo1, this.textBoxCodeInputNo2, this.textBoxCodeInputNo3,
                this.textBoxCodeInputNo4, this.textBoxCodeInputNo5, this.textBoxCodeInputNo6 };
            CheckBox[] inverts = { this.checkBoxCodeInputInv1, this.checkBoxCodeInputInv2, this.checkBoxCodeInputInv3,
                this.checkBoxCodeInputInv4, this.checkBoxCodeInputInv5, this.checkBoxCodeInputInv6 };
            int count;
            // Enabled reads false both when the inputs-type handler has disabled this count box
            // and when groupBoxRTC is disabled, and either case gives zero. A count of 9 enables
            // all six rows and a negative count enables none, because the loop only tests i <
            // count.
            if (!int.TryParse(this.textBoxNoOfCodeInputs.Text, out count) || !this.textBoxNoOfCodeInputs.Enabled)
            {
                count = 0;
            }
            for (int i = 0; i < 6; i++)
            {
                inputs[i].Enabled = i < count;
                inverts[i].Enabled = i < count;
            }
        }
    }
}
