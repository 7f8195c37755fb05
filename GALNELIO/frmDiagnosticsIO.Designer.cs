namespace GALNELIO
{
    partial class frmDiagnosticsIO
    {
        private System.ComponentModel.IContainer components;

        protected AxGADGETXLIB1Lib.AxGXLight axGXLightIOIsInitialized;
        protected AxGADGETXLIB1Lib.AxGXLight axGXLightIOIsBusy;
        protected AxGADGETXLIB1Lib.AxGXLight axGXLightIOControlFail;
        protected AxGADGETXLIB1Lib.AxGXLight axGXLightIOHardwareFail;
        protected AxGADGETXLIB1Lib.AxGXLight axGXLightIOPowerFail;
        protected AxGADGETXLIB1Lib.AxGXLight axGXLightIOSCFail;
        protected AxGADGETXLIB1Lib.AxGXLight axGXLightIOCommFail;
        protected AxGADGETXLIB1Lib.AxGXLight axGXLightIODisabled;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelModuleName;
        private System.Windows.Forms.Button buttonClose;
        protected System.Windows.Forms.Label label39;
        protected System.Windows.Forms.Label label35;
        protected System.Windows.Forms.Label label41;
        protected System.Windows.Forms.Label label37;
        protected System.Windows.Forms.Label label40;
        protected System.Windows.Forms.Label label36;
        protected System.Windows.Forms.Label label38;
        protected System.Windows.Forms.Label label34;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput00;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput00;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput01;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput01;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput08;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput08;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput02;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput02;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput09;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput09;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput03;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput03;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput10;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput10;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput04;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput11;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput04;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput05;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput11;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput12;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput05;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput06;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput12;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput13;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput06;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput07;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput13;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput14;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput07;
        protected System.Windows.Forms.PictureBox pictureBoxIOOutput15;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput14;
        protected System.Windows.Forms.PictureBox pictureBoxIOInput15;
        protected System.Windows.Forms.Label label42;
        protected System.Windows.Forms.Label label19;
        protected System.Windows.Forms.Button btnIOSetup;
        protected System.Windows.Forms.Button btnIOReset;
        protected System.Windows.Forms.Button btnIODiag;
        protected System.Windows.Forms.Button btnIOInit;
        private System.Windows.Forms.Timer timerDiagnosticsIO;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.PictureBox pictureBoxTallGreenOn;
        protected System.Windows.Forms.PictureBox pictureBoxTallGreenOff;
        protected System.Windows.Forms.PictureBox pictureBoxTallRedOn;
        protected System.Windows.Forms.PictureBox pictureBoxTallRedOff;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiagnosticsIO));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelModuleName = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.pictureBoxIOOutput00 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput00 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput01 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput01 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput08 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput08 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput02 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput02 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput09 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput09 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput03 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput03 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput10 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput10 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput04 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput11 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput04 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput11 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput12 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput12 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput07 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput07 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOOutput15 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIOInput15 = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btnIOSetup = new System.Windows.Forms.Button();
            this.btnIOReset = new System.Windows.Forms.Button();
            this.btnIODiag = new System.Windows.Forms.Button();
            this.btnIOInit = new System.Windows.Forms.Button();
            this.timerDiagnosticsIO = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxTallGreenOn = new System.Windows.Forms.PictureBox();
            this.pictureBoxTallGreenOff = new System.Windows.Forms.PictureBox();
            this.pictureBoxTallRedOn = new System.Windows.Forms.PictureBox();
            this.pictureBoxTallRedOff = new System.Windows.Forms.PictureBox();
            this.axGXLightIOIsInitialized = new AxGADGETXLIB1Lib.AxGXLight();
            this.axGXLightIOIsBusy = new AxGADGETXLIB1Lib.AxGXLight();
            this.axGXLightIOControlFail = new AxGADGETXLIB1Lib.AxGXLight();
            this.axGXLightIOHardwareFail = new AxGADGETXLIB1Lib.AxGXLight();
            this.axGXLightIOPowerFail = new AxGADGETXLIB1Lib.AxGXLight();
            this.axGXLightIOSCFail = new AxGADGETXLIB1Lib.AxGXLight();
            this.axGXLightIOCommFail = new AxGADGETXLIB1Lib.AxGXLight();
            this.axGXLightIODisabled = new AxGADGETXLIB1Lib.AxGXLight();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput15)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTallGreenOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTallGreenOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTallRedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTallRedOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOIsInitialized)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOIsBusy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOControlFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOHardwareFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOPowerFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOSCFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOCommFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIODisabled)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Items.AddRange(new object[] {
            resources.GetString("listBox1.Items"),
            resources.GetString("listBox1.Items1"),
            resources.GetString("listBox1.Items2"),
            resources.GetString("listBox1.Items3"),
            resources.GetString("listBox1.Items4")});
            this.listBox1.Name = "listBox1";
            this.listBox1.Click += new System.EventHandler(this.listBox1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel1.Controls.Add(this.labelModuleName);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // labelModuleName
            // 
            resources.ApplyResources(this.labelModuleName, "labelModuleName");
            this.labelModuleName.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelModuleName.Name = "labelModuleName";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // pictureBoxIOOutput00
            // 
            resources.ApplyResources(this.pictureBoxIOOutput00, "pictureBoxIOOutput00");
            this.pictureBoxIOOutput00.Name = "pictureBoxIOOutput00";
            this.pictureBoxIOOutput00.TabStop = false;
            this.pictureBoxIOOutput00.Click += new System.EventHandler(this.pictureBoxIOOutput00_Click);
            // 
            // pictureBoxIOInput00
            // 
            resources.ApplyResources(this.pictureBoxIOInput00, "pictureBoxIOInput00");
            this.pictureBoxIOInput00.Name = "pictureBoxIOInput00";
            this.pictureBoxIOInput00.TabStop = false;
            this.pictureBoxIOInput00.Tag = "";
            // 
            // pictureBoxIOOutput01
            // 
            resources.ApplyResources(this.pictureBoxIOOutput01, "pictureBoxIOOutput01");
            this.pictureBoxIOOutput01.Name = "pictureBoxIOOutput01";
            this.pictureBoxIOOutput01.TabStop = false;
            this.pictureBoxIOOutput01.Click += new System.EventHandler(this.pictureBoxIOOutput01_Click);
            // 
            // pictureBoxIOInput01
            // 
            resources.ApplyResources(this.pictureBoxIOInput01, "pictureBoxIOInput01");
            this.pictureBoxIOInput01.Name = "pictureBoxIOInput01";
            this.pictureBoxIOInput01.TabStop = false;
            // 
            // pictureBoxIOOutput08
            // 
            resources.ApplyResources(this.pictureBoxIOOutput08, "pictureBoxIOOutput08");
            this.pictureBoxIOOutput08.Name = "pictureBoxIOOutput08";
            this.pictureBoxIOOutput08.TabStop = false;
            this.pictureBoxIOOutput08.Click += new System.EventHandler(this.pictureBoxIOOutput08_Click);
            // 
            // pictureBoxIOInput08
            // 
            resources.ApplyResources(this.pictureBoxIOInput08, "pictureBoxIOInput08");
            this.pictureBoxIOInput08.Name = "pictureBoxIOInput08";
            this.pictureBoxIOInput08.TabStop = false;
            // 
            // pictureBoxIOOutput02
            // 
            resources.ApplyResources(this.pictureBoxIOOutput02, "pictureBoxIOOutput02");
            this.pictureBoxIOOutput02.Name = "pictureBoxIOOutput02";
            this.pictureBoxIOOutput02.TabStop = false;
            this.pictureBoxIOOutput02.Click += new System.EventHandler(this.pictureBoxIOOutput02_Click);
            // 
            // pictureBoxIOInput02
            // 
            resources.ApplyResources(this.pictureBoxIOInput02, "pictureBoxIOInput02");
            this.pictureBoxIOInput02.Name = "pictureBoxIOInput02";
            this.pictureBoxIOInput02.TabStop = false;
            // 
            // pictureBoxIOOutput09
            // 
            resources.ApplyResources(this.pictureBoxIOOutput09, "pictureBoxIOOutput09");
            this.pictureBoxIOOutput09.Name = "pictureBoxIOOutput09";
            this.pictureBoxIOOutput09.TabStop = false;
            this.pictureBoxIOOutput09.Click += new System.EventHandler(this.pictureBoxIOOutput09_Click);
            // 
            // pictureBoxIOInput09
            // 
            resources.ApplyResources(this.pictureBoxIOInput09, "pictureBoxIOInput09");
            this.pictureBoxIOInput09.Name = "pictureBoxIOInput09";
            this.pictureBoxIOInput09.TabStop = false;
            // 
            // pictureBoxIOOutput03
            // 
            resources.ApplyResources(this.pictureBoxIOOutput03, "pictureBoxIOOutput03");
            this.pictureBoxIOOutput03.Name = "pictureBoxIOOutput03";
            this.pictureBoxIOOutput03.TabStop = false;
            this.pictureBoxIOOutput03.Click += new System.EventHandler(this.pictureBoxIOOutput03_Click);
            // 
            // pictureBoxIOInput03
            // 
            resources.ApplyResources(this.pictureBoxIOInput03, "pictureBoxIOInput03");
            this.pictureBoxIOInput03.Name = "pictureBoxIOInput03";
            this.pictureBoxIOInput03.TabStop = false;
            // 
            // pictureBoxIOOutput10
            // 
            resources.ApplyResources(this.pictureBoxIOOutput10, "pictureBoxIOOutput10");
            this.pictureBoxIOOutput10.Name = "pictureBoxIOOutput10";
            this.pictureBoxIOOutput10.TabStop = false;
            this.pictureBoxIOOutput10.Click += new System.EventHandler(this.pictureBoxIOOutput10_Click);
            // 
            // pictureBoxIOInput10
            // 
            resources.ApplyResources(this.pictureBoxIOInput10, "pictureBoxIOInput10");
            this.pictureBoxIOInput10.Name = "pictureBoxIOInput10";
            this.pictureBoxIOInput10.TabStop = false;
            // 
            // pictureBoxIOOutput04
            // 
            resources.ApplyResources(this.pictureBoxIOOutput04, "pictureBoxIOOutput04");
            this.pictureBoxIOOutput04.Name = "pictureBoxIOOutput04";
            this.pictureBoxIOOutput04.TabStop = false;
            this.pictureBoxIOOutput04.Click += new System.EventHandler(this.pictureBoxIOOutput04_Click);
            // 
            // pictureBoxIOOutput11
            // 
            resources.ApplyResources(this.pictureBoxIOOutput11, "pictureBoxIOOutput11");
            this.pictureBoxIOOutput11.Name = "pictureBoxIOOutput11";
            this.pictureBoxIOOutput11.TabStop = false;
            this.pictureBoxIOOutput11.Click += new System.EventHandler(this.pictureBoxIOOutput11_Click);
            // 
            // pictureBoxIOInput04
            // 
            resources.ApplyResources(this.pictureBoxIOInput04, "pictureBoxIOInput04");
            this.pictureBoxIOInput04.Name = "pictureBoxIOInput04";
            this.pictureBoxIOInput04.TabStop = false;
            // 
            // pictureBoxIOOutput05
            // 
            resources.ApplyResources(this.pictureBoxIOOutput05, "pictureBoxIOOutput05");
            this.pictureBoxIOOutput05.Name = "pictureBoxIOOutput05";
            this.pictureBoxIOOutput05.TabStop = false;
            this.pictureBoxIOOutput05.Click += new System.EventHandler(this.pictureBoxIOOutput05_Click);
            // 
            // pictureBoxIOInput11
            // 
            resources.ApplyResources(this.pictureBoxIOInput11, "pictureBoxIOInput11");
            this.pictureBoxIOInput11.Name = "pictureBoxIOInput11";
            this.pictureBoxIOInput11.TabStop = false;
            // 
            // pictureBoxIOOutput12
            // 
            resources.ApplyResources(this.pictureBoxIOOutput12, "pictureBoxIOOutput12");
            this.pictureBoxIOOutput12.Name = "pictureBoxIOOutput12";
            this.pictureBoxIOOutput12.TabStop = false;
            this.pictureBoxIOOutput12.Click += new System.EventHandler(this.pictureBoxIOOutput12_Click);
            // 
            // pictureBoxIOInput05
            // 
            resources.ApplyResources(this.pictureBoxIOInput05, "pictureBoxIOInput05");
            this.pictureBoxIOInput05.Name = "pictureBoxIOInput05";
            this.pictureBoxIOInput05.TabStop = false;
            // 
            // pictureBoxIOOutput06
            // 
            resources.ApplyResources(this.pictureBoxIOOutput06, "pictureBoxIOOutput06");
            this.pictureBoxIOOutput06.Name = "pictureBoxIOOutput06";
            this.pictureBoxIOOutput06.TabStop = false;
            this.pictureBoxIOOutput06.Click += new System.EventHandler(this.pictureBoxIOOutput06_Click);
            // 
            // pictureBoxIOInput12
            // 
            resources.ApplyResources(this.pictureBoxIOInput12, "pictureBoxIOInput12");
            this.pictureBoxIOInput12.Name = "pictureBoxIOInput12";
            this.pictureBoxIOInput12.TabStop = false;
            // 
            // pictureBoxIOOutput13
            // 
            resources.ApplyResources(this.pictureBoxIOOutput13, "pictureBoxIOOutput13");
            this.pictureBoxIOOutput13.Name = "pictureBoxIOOutput13";
            this.pictureBoxIOOutput13.TabStop = false;
            this.pictureBoxIOOutput13.Click += new System.EventHandler(this.pictureBoxIOOutput13_Click);
            // 
            // pictureBoxIOInput06
            // 
            resources.ApplyResources(this.pictureBoxIOInput06, "pictureBoxIOInput06");
            this.pictureBoxIOInput06.Name = "pictureBoxIOInput06";
            this.pictureBoxIOInput06.TabStop = false;
            // 
            // pictureBoxIOOutput07
            // 
            resources.ApplyResources(this.pictureBoxIOOutput07, "pictureBoxIOOutput07");
            this.pictureBoxIOOutput07.Name = "pictureBoxIOOutput07";
            this.pictureBoxIOOutput07.TabStop = false;
            this.pictureBoxIOOutput07.Click += new System.EventHandler(this.pictureBoxIOOutput07_Click);
            // 
            // pictureBoxIOInput13
            // 
            resources.ApplyResources(this.pictureBoxIOInput13, "pictureBoxIOInput13");
            this.pictureBoxIOInput13.Name = "pictureBoxIOInput13";
            this.pictureBoxIOInput13.TabStop = false;
            // 
            // pictureBoxIOOutput14
            // 
            resources.ApplyResources(this.pictureBoxIOOutput14, "pictureBoxIOOutput14");
            this.pictureBoxIOOutput14.Name = "pictureBoxIOOutput14";
            this.pictureBoxIOOutput14.TabStop = false;
            this.pictureBoxIOOutput14.Click += new System.EventHandler(this.pictureBoxIOOutput14_Click);
            // 
            // pictureBoxIOInput07
            // 
            resources.ApplyResources(this.pictureBoxIOInput07, "pictureBoxIOInput07");
            this.pictureBoxIOInput07.Name = "pictureBoxIOInput07";
            this.pictureBoxIOInput07.TabStop = false;
            // 
            // pictureBoxIOOutput15
            // 
            resources.ApplyResources(this.pictureBoxIOOutput15, "pictureBoxIOOutput15");
            this.pictureBoxIOOutput15.Name = "pictureBoxIOOutput15";
            this.pictureBoxIOOutput15.TabStop = false;
            this.pictureBoxIOOutput15.Click += new System.EventHandler(this.pictureBoxIOOutput15_Click);
            // 
            // pictureBoxIOInput14
            // 
            resources.ApplyResources(this.pictureBoxIOInput14, "pictureBoxIOInput14");
            this.pictureBoxIOInput14.Name = "pictureBoxIOInput14";
            this.pictureBoxIOInput14.TabStop = false;
            // 
            // pictureBoxIOInput15
            // 
            resources.ApplyResources(this.pictureBoxIOInput15, "pictureBoxIOInput15");
            this.pictureBoxIOInput15.Name = "pictureBoxIOInput15";
            this.pictureBoxIOInput15.TabStop = false;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // btnIOSetup
            // 
            resources.ApplyResources(this.btnIOSetup, "btnIOSetup");
            this.btnIOSetup.Name = "btnIOSetup";
            this.btnIOSetup.UseVisualStyleBackColor = true;
            this.btnIOSetup.Click += new System.EventHandler(this.btnIOSetup_Click);
            // 
            // btnIOReset
            // 
            resources.ApplyResources(this.btnIOReset, "btnIOReset");
            this.btnIOReset.Name = "btnIOReset";
            this.btnIOReset.UseVisualStyleBackColor = true;
            this.btnIOReset.Click += new System.EventHandler(this.btnIOReset_Click);
            // 
            // btnIODiag
            // 
            resources.ApplyResources(this.btnIODiag, "btnIODiag");
            this.btnIODiag.Name = "btnIODiag";
            this.btnIODiag.UseVisualStyleBackColor = true;
            this.btnIODiag.Click += new System.EventHandler(this.btnIODiag_Click);
            // 
            // btnIOInit
            // 
            resources.ApplyResources(this.btnIOInit, "btnIOInit");
            this.btnIOInit.Name = "btnIOInit";
            this.btnIOInit.UseVisualStyleBackColor = true;
            this.btnIOInit.Click += new System.EventHandler(this.btnIOInit_Click);
            // 
            // timerDiagnosticsIO
            // 
            this.timerDiagnosticsIO.Tick += new System.EventHandler(this.timerDiagnosticsIO_Tick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel2.Controls.Add(this.label1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Name = "label1";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel3.Controls.Add(this.label2);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label2.Name = "label2";
            // 
            // pictureBoxTallGreenOn
            // 
            resources.ApplyResources(this.pictureBoxTallGreenOn, "pictureBoxTallGreenOn");
            this.pictureBoxTallGreenOn.Name = "pictureBoxTallGreenOn";
            this.pictureBoxTallGreenOn.TabStop = false;
            // 
            // pictureBoxTallGreenOff
            // 
            resources.ApplyResources(this.pictureBoxTallGreenOff, "pictureBoxTallGreenOff");
            this.pictureBoxTallGreenOff.Name = "pictureBoxTallGreenOff";
            this.pictureBoxTallGreenOff.TabStop = false;
            // 
            // pictureBoxTallRedOn
            // 
            resources.ApplyResources(this.pictureBoxTallRedOn, "pictureBoxTallRedOn");
            this.pictureBoxTallRedOn.Name = "pictureBoxTallRedOn";
            this.pictureBoxTallRedOn.TabStop = false;
            // 
            // pictureBoxTallRedOff
            // 
            resources.ApplyResources(this.pictureBoxTallRedOff, "pictureBoxTallRedOff");
            this.pictureBoxTallRedOff.Name = "pictureBoxTallRedOff";
            this.pictureBoxTallRedOff.TabStop = false;
            // 
            // axGXLightIOIsInitialized
            // 
            resources.ApplyResources(this.axGXLightIOIsInitialized, "axGXLightIOIsInitialized");
            this.axGXLightIOIsInitialized.Name = "axGXLightIOIsInitialized";
            this.axGXLightIOIsInitialized.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGXLightIOIsInitialized.OcxState")));
            // 
            // axGXLightIOIsBusy
            // 
            resources.ApplyResources(this.axGXLightIOIsBusy, "axGXLightIOIsBusy");
            this.axGXLightIOIsBusy.Name = "axGXLightIOIsBusy";
            this.axGXLightIOIsBusy.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGXLightIOIsBusy.OcxState")));
            // 
            // axGXLightIOControlFail
            // 
            resources.ApplyResources(this.axGXLightIOControlFail, "axGXLightIOControlFail");
            this.axGXLightIOControlFail.Name = "axGXLightIOControlFail";
            this.axGXLightIOControlFail.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGXLightIOControlFail.OcxState")));
            // 
            // axGXLightIOHardwareFail
            // 
            resources.ApplyResources(this.axGXLightIOHardwareFail, "axGXLightIOHardwareFail");
            this.axGXLightIOHardwareFail.Name = "axGXLightIOHardwareFail";
            this.axGXLightIOHardwareFail.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGXLightIOHardwareFail.OcxState")));
            // 
            // axGXLightIOPowerFail
            // 
            resources.ApplyResources(this.axGXLightIOPowerFail, "axGXLightIOPowerFail");
            this.axGXLightIOPowerFail.Name = "axGXLightIOPowerFail";
            this.axGXLightIOPowerFail.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGXLightIOPowerFail.OcxState")));
            // 
            // axGXLightIOSCFail
            // 
            resources.ApplyResources(this.axGXLightIOSCFail, "axGXLightIOSCFail");
            this.axGXLightIOSCFail.Name = "axGXLightIOSCFail";
            this.axGXLightIOSCFail.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGXLightIOSCFail.OcxState")));
            // 
            // axGXLightIOCommFail
            // 
            resources.ApplyResources(this.axGXLightIOCommFail, "axGXLightIOCommFail");
            this.axGXLightIOCommFail.Name = "axGXLightIOCommFail";
            this.axGXLightIOCommFail.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGXLightIOCommFail.OcxState")));
            // 
            // axGXLightIODisabled
            // 
            resources.ApplyResources(this.axGXLightIODisabled, "axGXLightIODisabled");
            this.axGXLightIODisabled.Name = "axGXLightIODisabled";
            this.axGXLightIODisabled.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGXLightIODisabled.OcxState")));
            // 
            // frmDiagnosticsIO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.axGXLightIODisabled);
            this.Controls.Add(this.axGXLightIOCommFail);
            this.Controls.Add(this.axGXLightIOSCFail);
            this.Controls.Add(this.axGXLightIOPowerFail);
            this.Controls.Add(this.axGXLightIOHardwareFail);
            this.Controls.Add(this.axGXLightIOControlFail);
            this.Controls.Add(this.axGXLightIOIsBusy);
            this.Controls.Add(this.axGXLightIOIsInitialized);
            this.Controls.Add(this.pictureBoxTallGreenOn);
            this.Controls.Add(this.pictureBoxTallGreenOff);
            this.Controls.Add(this.pictureBoxTallRedOn);
            this.Controls.Add(this.pictureBoxTallRedOff);
            this.Controls.Add(this.btnIOSetup);
            this.Controls.Add(this.btnIOReset);
            this.Controls.Add(this.btnIODiag);
            this.Controls.Add(this.btnIOInit);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBoxIOInput08);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.pictureBoxIOInput09);
            this.Controls.Add(this.pictureBoxIOInput10);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.pictureBoxIOInput11);
            this.Controls.Add(this.pictureBoxIOInput12);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.pictureBoxIOInput13);
            this.Controls.Add(this.pictureBoxIOInput00);
            this.Controls.Add(this.pictureBoxIOInput14);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.pictureBoxIOInput15);
            this.Controls.Add(this.pictureBoxIOInput01);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.pictureBoxIOInput02);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBoxIOOutput11);
            this.Controls.Add(this.pictureBoxIOInput03);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.pictureBoxIOInput04);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.pictureBoxIOOutput15);
            this.Controls.Add(this.pictureBoxIOInput05);
            this.Controls.Add(this.pictureBoxIOOutput00);
            this.Controls.Add(this.pictureBoxIOOutput14);
            this.Controls.Add(this.pictureBoxIOInput06);
            this.Controls.Add(this.pictureBoxIOOutput07);
            this.Controls.Add(this.pictureBoxIOOutput01);
            this.Controls.Add(this.pictureBoxIOInput07);
            this.Controls.Add(this.pictureBoxIOOutput13);
            this.Controls.Add(this.pictureBoxIOOutput06);
            this.Controls.Add(this.pictureBoxIOOutput08);
            this.Controls.Add(this.pictureBoxIOOutput12);
            this.Controls.Add(this.pictureBoxIOOutput05);
            this.Controls.Add(this.pictureBoxIOOutput02);
            this.Controls.Add(this.pictureBoxIOOutput04);
            this.Controls.Add(this.pictureBoxIOOutput10);
            this.Controls.Add(this.pictureBoxIOOutput09);
            this.Controls.Add(this.pictureBoxIOOutput03);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDiagnosticsIO";
            this.Shown += new System.EventHandler(this.frmDiagnosticsIO_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDiagnosticsIO_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOOutput15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOInput15)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTallGreenOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTallGreenOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTallRedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTallRedOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOIsInitialized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOIsBusy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOControlFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOHardwareFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOPowerFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOSCFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIOCommFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXLightIODisabled)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
