namespace GALNELIO
{
    partial class frmOptionsIO
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptionsIO));
            this.panelIO = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBoxANIN0 = new System.Windows.Forms.ComboBox();
            this.comboBoxANIN1 = new System.Windows.Forms.ComboBox();
            this.comboBoxANIN2 = new System.Windows.Forms.ComboBox();
            this.comboBoxANIN3 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBoxANOUT0 = new System.Windows.Forms.ComboBox();
            this.comboBoxANOUT1 = new System.Windows.Forms.ComboBox();
            this.comboBoxANOUT2 = new System.Windows.Forms.ComboBox();
            this.comboBoxANOUT3 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxBtn15 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn14 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn13 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn12 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn11 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn10 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn9 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn8 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT8 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxOUT1 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT2 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT3 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT4 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT5 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT6 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT7 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn0 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn1 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn2 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn3 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn4 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn5 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn6 = new System.Windows.Forms.ComboBox();
            this.comboBoxBtn7 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBoxOUT9 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT10 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT11 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT12 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT13 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT14 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT15 = new System.Windows.Forms.ComboBox();
            this.comboBoxOUT0 = new System.Windows.Forms.ComboBox();
            this.buttonSelectINI = new System.Windows.Forms.Button();
            this.buttonSelectDLL = new System.Windows.Forms.Button();
            this.textBoxFileINI = new System.Windows.Forms.TextBox();
            this.textBoxFileDLL = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label45 = new System.Windows.Forms.Label();
            this.labelSKInput00 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxIN7 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN6 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN5 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN4 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN0 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN3 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN2 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN1 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED0 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED1 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED2 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED3 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED4 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED5 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED6 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED7 = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBoxIN8 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN9 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN10 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN11 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN12 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN13 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN14 = new System.Windows.Forms.ComboBox();
            this.comboBoxIN15 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED8 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED9 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED10 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED11 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED12 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED13 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED14 = new System.Windows.Forms.ComboBox();
            this.comboBoxLED15 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelModuleName = new System.Windows.Forms.Label();
            this.checkBoxActiveSK = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.buttonDebug = new System.Windows.Forms.Button();
            this.openFileDialogDLL = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogINI = new System.Windows.Forms.OpenFileDialog();
            this.panelIO.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelIO
            // 
            this.panelIO.BackColor = System.Drawing.SystemColors.Control;
            this.panelIO.Controls.Add(this.tableLayoutPanel4);
            this.panelIO.Controls.Add(this.tableLayoutPanel3);
            this.panelIO.Controls.Add(this.label20);
            this.panelIO.Controls.Add(this.label19);
            this.panelIO.Controls.Add(this.label18);
            this.panelIO.Controls.Add(this.panel2);
            this.panelIO.Controls.Add(this.tableLayoutPanel2);
            this.panelIO.Controls.Add(this.buttonSelectINI);
            this.panelIO.Controls.Add(this.buttonSelectDLL);
            this.panelIO.Controls.Add(this.textBoxFileINI);
            this.panelIO.Controls.Add(this.textBoxFileDLL);
            this.panelIO.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelIO, "panelIO");
            this.panelIO.Name = "panelIO";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label25, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label26, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label27, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.comboBoxANIN0, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboBoxANIN1, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.comboBoxANIN2, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.comboBoxANIN3, 1, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // comboBoxANIN0
            // 
            resources.ApplyResources(this.comboBoxANIN0, "comboBoxANIN0");
            this.comboBoxANIN0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxANIN0.FormattingEnabled = true;
            this.comboBoxANIN0.Name = "comboBoxANIN0";
            this.comboBoxANIN0.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxANIN1
            // 
            resources.ApplyResources(this.comboBoxANIN1, "comboBoxANIN1");
            this.comboBoxANIN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxANIN1.FormattingEnabled = true;
            this.comboBoxANIN1.Items.AddRange(new object[] {
            resources.GetString("comboBoxANIN1.Items"),
            resources.GetString("comboBoxANIN1.Items1"),
            resources.GetString("comboBoxANIN1.Items2")});
            this.comboBoxANIN1.Name = "comboBoxANIN1";
            this.comboBoxANIN1.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxANIN2
            // 
            resources.ApplyResources(this.comboBoxANIN2, "comboBoxANIN2");
            this.comboBoxANIN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxANIN2.FormattingEnabled = true;
            this.comboBoxANIN2.Items.AddRange(new object[] {
            resources.GetString("comboBoxANIN2.Items"),
            resources.GetString("comboBoxANIN2.Items1"),
            resources.GetString("comboBoxANIN2.Items2")});
            this.comboBoxANIN2.Name = "comboBoxANIN2";
            this.comboBoxANIN2.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxANIN3
            // 
            resources.ApplyResources(this.comboBoxANIN3, "comboBoxANIN3");
            this.comboBoxANIN3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxANIN3.FormattingEnabled = true;
            this.comboBoxANIN3.Items.AddRange(new object[] {
            resources.GetString("comboBoxANIN3.Items"),
            resources.GetString("comboBoxANIN3.Items1"),
            resources.GetString("comboBoxANIN3.Items2")});
            this.comboBoxANIN3.Name = "comboBoxANIN3";
            this.comboBoxANIN3.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label21, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label22, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label23, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxANOUT0, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxANOUT1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxANOUT2, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxANOUT3, 1, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // comboBoxANOUT0
            // 
            resources.ApplyResources(this.comboBoxANOUT0, "comboBoxANOUT0");
            this.comboBoxANOUT0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxANOUT0.FormattingEnabled = true;
            this.comboBoxANOUT0.Name = "comboBoxANOUT0";
            this.comboBoxANOUT0.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxANOUT1
            // 
            resources.ApplyResources(this.comboBoxANOUT1, "comboBoxANOUT1");
            this.comboBoxANOUT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxANOUT1.FormattingEnabled = true;
            this.comboBoxANOUT1.Items.AddRange(new object[] {
            resources.GetString("comboBoxANOUT1.Items"),
            resources.GetString("comboBoxANOUT1.Items1"),
            resources.GetString("comboBoxANOUT1.Items2")});
            this.comboBoxANOUT1.Name = "comboBoxANOUT1";
            this.comboBoxANOUT1.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxANOUT2
            // 
            resources.ApplyResources(this.comboBoxANOUT2, "comboBoxANOUT2");
            this.comboBoxANOUT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxANOUT2.FormattingEnabled = true;
            this.comboBoxANOUT2.Items.AddRange(new object[] {
            resources.GetString("comboBoxANOUT2.Items"),
            resources.GetString("comboBoxANOUT2.Items1"),
            resources.GetString("comboBoxANOUT2.Items2")});
            this.comboBoxANOUT2.Name = "comboBoxANOUT2";
            this.comboBoxANOUT2.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxANOUT3
            // 
            resources.ApplyResources(this.comboBoxANOUT3, "comboBoxANOUT3");
            this.comboBoxANOUT3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxANOUT3.FormattingEnabled = true;
            this.comboBoxANOUT3.Items.AddRange(new object[] {
            resources.GetString("comboBoxANOUT3.Items"),
            resources.GetString("comboBoxANOUT3.Items1"),
            resources.GetString("comboBoxANOUT3.Items2")});
            this.comboBoxANOUT3.Name = "comboBoxANOUT3";
            this.comboBoxANOUT3.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.label17);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label29.Name = "label29";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label28.Name = "label28";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label17.Name = "label17";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn15, 2, 15);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn14, 2, 14);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn13, 2, 13);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn12, 2, 12);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn11, 2, 11);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn10, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn9, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn8, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT8, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.label30, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label12, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.label13, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT4, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT5, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT6, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT7, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn0, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn2, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn3, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn4, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn5, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn6, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxBtn7, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.label31, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.label32, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.label33, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.label34, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.label35, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.label36, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.label37, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT9, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT10, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT11, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT12, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT13, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT14, 1, 14);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT15, 1, 15);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxOUT0, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // comboBoxBtn15
            // 
            resources.ApplyResources(this.comboBoxBtn15, "comboBoxBtn15");
            this.comboBoxBtn15.DropDownHeight = 120;
            this.comboBoxBtn15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn15.FormattingEnabled = true;
            this.comboBoxBtn15.Name = "comboBoxBtn15";
            this.comboBoxBtn15.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn14
            // 
            resources.ApplyResources(this.comboBoxBtn14, "comboBoxBtn14");
            this.comboBoxBtn14.DropDownHeight = 120;
            this.comboBoxBtn14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn14.FormattingEnabled = true;
            this.comboBoxBtn14.Name = "comboBoxBtn14";
            this.comboBoxBtn14.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn13
            // 
            resources.ApplyResources(this.comboBoxBtn13, "comboBoxBtn13");
            this.comboBoxBtn13.DropDownHeight = 120;
            this.comboBoxBtn13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn13.FormattingEnabled = true;
            this.comboBoxBtn13.Name = "comboBoxBtn13";
            this.comboBoxBtn13.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn12
            // 
            resources.ApplyResources(this.comboBoxBtn12, "comboBoxBtn12");
            this.comboBoxBtn12.DropDownHeight = 120;
            this.comboBoxBtn12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn12.FormattingEnabled = true;
            this.comboBoxBtn12.Name = "comboBoxBtn12";
            this.comboBoxBtn12.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn11
            // 
            resources.ApplyResources(this.comboBoxBtn11, "comboBoxBtn11");
            this.comboBoxBtn11.DropDownHeight = 120;
            this.comboBoxBtn11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn11.FormattingEnabled = true;
            this.comboBoxBtn11.Name = "comboBoxBtn11";
            this.comboBoxBtn11.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn10
            // 
            resources.ApplyResources(this.comboBoxBtn10, "comboBoxBtn10");
            this.comboBoxBtn10.DropDownHeight = 120;
            this.comboBoxBtn10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn10.FormattingEnabled = true;
            this.comboBoxBtn10.Name = "comboBoxBtn10";
            this.comboBoxBtn10.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn9
            // 
            resources.ApplyResources(this.comboBoxBtn9, "comboBoxBtn9");
            this.comboBoxBtn9.DropDownHeight = 120;
            this.comboBoxBtn9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn9.FormattingEnabled = true;
            this.comboBoxBtn9.Name = "comboBoxBtn9";
            this.comboBoxBtn9.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn8
            // 
            resources.ApplyResources(this.comboBoxBtn8, "comboBoxBtn8");
            this.comboBoxBtn8.DropDownHeight = 120;
            this.comboBoxBtn8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn8.FormattingEnabled = true;
            this.comboBoxBtn8.Name = "comboBoxBtn8";
            this.comboBoxBtn8.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxOUT8
            // 
            resources.ApplyResources(this.comboBoxOUT8, "comboBoxOUT8");
            this.comboBoxOUT8.DropDownHeight = 200;
            this.comboBoxOUT8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT8.FormattingEnabled = true;
            this.comboBoxOUT8.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT8.Items"),
            resources.GetString("comboBoxOUT8.Items1"),
            resources.GetString("comboBoxOUT8.Items2")});
            this.comboBoxOUT8.Name = "comboBoxOUT8";
            this.comboBoxOUT8.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // comboBoxOUT1
            // 
            resources.ApplyResources(this.comboBoxOUT1, "comboBoxOUT1");
            this.comboBoxOUT1.DropDownHeight = 200;
            this.comboBoxOUT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT1.FormattingEnabled = true;
            this.comboBoxOUT1.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT1.Items"),
            resources.GetString("comboBoxOUT1.Items1"),
            resources.GetString("comboBoxOUT1.Items2")});
            this.comboBoxOUT1.Name = "comboBoxOUT1";
            this.comboBoxOUT1.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT2
            // 
            resources.ApplyResources(this.comboBoxOUT2, "comboBoxOUT2");
            this.comboBoxOUT2.DropDownHeight = 200;
            this.comboBoxOUT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT2.FormattingEnabled = true;
            this.comboBoxOUT2.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT2.Items"),
            resources.GetString("comboBoxOUT2.Items1"),
            resources.GetString("comboBoxOUT2.Items2")});
            this.comboBoxOUT2.Name = "comboBoxOUT2";
            this.comboBoxOUT2.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT3
            // 
            resources.ApplyResources(this.comboBoxOUT3, "comboBoxOUT3");
            this.comboBoxOUT3.DropDownHeight = 200;
            this.comboBoxOUT3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT3.FormattingEnabled = true;
            this.comboBoxOUT3.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT3.Items"),
            resources.GetString("comboBoxOUT3.Items1"),
            resources.GetString("comboBoxOUT3.Items2")});
            this.comboBoxOUT3.Name = "comboBoxOUT3";
            this.comboBoxOUT3.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT4
            // 
            resources.ApplyResources(this.comboBoxOUT4, "comboBoxOUT4");
            this.comboBoxOUT4.DropDownHeight = 200;
            this.comboBoxOUT4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT4.FormattingEnabled = true;
            this.comboBoxOUT4.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT4.Items"),
            resources.GetString("comboBoxOUT4.Items1"),
            resources.GetString("comboBoxOUT4.Items2")});
            this.comboBoxOUT4.Name = "comboBoxOUT4";
            this.comboBoxOUT4.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT5
            // 
            resources.ApplyResources(this.comboBoxOUT5, "comboBoxOUT5");
            this.comboBoxOUT5.DropDownHeight = 200;
            this.comboBoxOUT5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT5.FormattingEnabled = true;
            this.comboBoxOUT5.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT5.Items"),
            resources.GetString("comboBoxOUT5.Items1"),
            resources.GetString("comboBoxOUT5.Items2")});
            this.comboBoxOUT5.Name = "comboBoxOUT5";
            this.comboBoxOUT5.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT6
            // 
            resources.ApplyResources(this.comboBoxOUT6, "comboBoxOUT6");
            this.comboBoxOUT6.DropDownHeight = 200;
            this.comboBoxOUT6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT6.FormattingEnabled = true;
            this.comboBoxOUT6.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT6.Items"),
            resources.GetString("comboBoxOUT6.Items1"),
            resources.GetString("comboBoxOUT6.Items2")});
            this.comboBoxOUT6.Name = "comboBoxOUT6";
            this.comboBoxOUT6.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT7
            // 
            resources.ApplyResources(this.comboBoxOUT7, "comboBoxOUT7");
            this.comboBoxOUT7.DropDownHeight = 200;
            this.comboBoxOUT7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT7.FormattingEnabled = true;
            this.comboBoxOUT7.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT7.Items"),
            resources.GetString("comboBoxOUT7.Items1"),
            resources.GetString("comboBoxOUT7.Items2")});
            this.comboBoxOUT7.Name = "comboBoxOUT7";
            this.comboBoxOUT7.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxBtn0
            // 
            resources.ApplyResources(this.comboBoxBtn0, "comboBoxBtn0");
            this.comboBoxBtn0.DropDownHeight = 120;
            this.comboBoxBtn0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn0.FormattingEnabled = true;
            this.comboBoxBtn0.Name = "comboBoxBtn0";
            this.comboBoxBtn0.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn1
            // 
            resources.ApplyResources(this.comboBoxBtn1, "comboBoxBtn1");
            this.comboBoxBtn1.DropDownHeight = 120;
            this.comboBoxBtn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn1.FormattingEnabled = true;
            this.comboBoxBtn1.Name = "comboBoxBtn1";
            this.comboBoxBtn1.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn2
            // 
            resources.ApplyResources(this.comboBoxBtn2, "comboBoxBtn2");
            this.comboBoxBtn2.DropDownHeight = 120;
            this.comboBoxBtn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn2.FormattingEnabled = true;
            this.comboBoxBtn2.Name = "comboBoxBtn2";
            this.comboBoxBtn2.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn3
            // 
            resources.ApplyResources(this.comboBoxBtn3, "comboBoxBtn3");
            this.comboBoxBtn3.DropDownHeight = 120;
            this.comboBoxBtn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn3.FormattingEnabled = true;
            this.comboBoxBtn3.Name = "comboBoxBtn3";
            this.comboBoxBtn3.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn4
            // 
            resources.ApplyResources(this.comboBoxBtn4, "comboBoxBtn4");
            this.comboBoxBtn4.DropDownHeight = 120;
            this.comboBoxBtn4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn4.FormattingEnabled = true;
            this.comboBoxBtn4.Name = "comboBoxBtn4";
            this.comboBoxBtn4.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn5
            // 
            resources.ApplyResources(this.comboBoxBtn5, "comboBoxBtn5");
            this.comboBoxBtn5.DropDownHeight = 120;
            this.comboBoxBtn5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn5.FormattingEnabled = true;
            this.comboBoxBtn5.Name = "comboBoxBtn5";
            this.comboBoxBtn5.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn6
            // 
            resources.ApplyResources(this.comboBoxBtn6, "comboBoxBtn6");
            this.comboBoxBtn6.DropDownHeight = 120;
            this.comboBoxBtn6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn6.FormattingEnabled = true;
            this.comboBoxBtn6.Name = "comboBoxBtn6";
            this.comboBoxBtn6.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxBtn7
            // 
            resources.ApplyResources(this.comboBoxBtn7, "comboBoxBtn7");
            this.comboBoxBtn7.DropDownHeight = 120;
            this.comboBoxBtn7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBtn7.FormattingEnabled = true;
            this.comboBoxBtn7.Name = "comboBoxBtn7";
            this.comboBoxBtn7.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // comboBoxOUT9
            // 
            resources.ApplyResources(this.comboBoxOUT9, "comboBoxOUT9");
            this.comboBoxOUT9.DropDownHeight = 200;
            this.comboBoxOUT9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT9.FormattingEnabled = true;
            this.comboBoxOUT9.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT9.Items"),
            resources.GetString("comboBoxOUT9.Items1"),
            resources.GetString("comboBoxOUT9.Items2")});
            this.comboBoxOUT9.Name = "comboBoxOUT9";
            this.comboBoxOUT9.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT10
            // 
            resources.ApplyResources(this.comboBoxOUT10, "comboBoxOUT10");
            this.comboBoxOUT10.DropDownHeight = 200;
            this.comboBoxOUT10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT10.FormattingEnabled = true;
            this.comboBoxOUT10.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT10.Items"),
            resources.GetString("comboBoxOUT10.Items1"),
            resources.GetString("comboBoxOUT10.Items2")});
            this.comboBoxOUT10.Name = "comboBoxOUT10";
            this.comboBoxOUT10.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT11
            // 
            resources.ApplyResources(this.comboBoxOUT11, "comboBoxOUT11");
            this.comboBoxOUT11.DropDownHeight = 200;
            this.comboBoxOUT11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT11.FormattingEnabled = true;
            this.comboBoxOUT11.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT11.Items"),
            resources.GetString("comboBoxOUT11.Items1"),
            resources.GetString("comboBoxOUT11.Items2")});
            this.comboBoxOUT11.Name = "comboBoxOUT11";
            this.comboBoxOUT11.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT12
            // 
            resources.ApplyResources(this.comboBoxOUT12, "comboBoxOUT12");
            this.comboBoxOUT12.DropDownHeight = 200;
            this.comboBoxOUT12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT12.FormattingEnabled = true;
            this.comboBoxOUT12.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT12.Items"),
            resources.GetString("comboBoxOUT12.Items1"),
            resources.GetString("comboBoxOUT12.Items2")});
            this.comboBoxOUT12.Name = "comboBoxOUT12";
            this.comboBoxOUT12.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT13
            // 
            resources.ApplyResources(this.comboBoxOUT13, "comboBoxOUT13");
            this.comboBoxOUT13.DropDownHeight = 200;
            this.comboBoxOUT13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT13.FormattingEnabled = true;
            this.comboBoxOUT13.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT13.Items"),
            resources.GetString("comboBoxOUT13.Items1"),
            resources.GetString("comboBoxOUT13.Items2")});
            this.comboBoxOUT13.Name = "comboBoxOUT13";
            this.comboBoxOUT13.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT14
            // 
            resources.ApplyResources(this.comboBoxOUT14, "comboBoxOUT14");
            this.comboBoxOUT14.DropDownHeight = 200;
            this.comboBoxOUT14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT14.FormattingEnabled = true;
            this.comboBoxOUT14.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT14.Items"),
            resources.GetString("comboBoxOUT14.Items1"),
            resources.GetString("comboBoxOUT14.Items2")});
            this.comboBoxOUT14.Name = "comboBoxOUT14";
            this.comboBoxOUT14.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT15
            // 
            resources.ApplyResources(this.comboBoxOUT15, "comboBoxOUT15");
            this.comboBoxOUT15.DropDownHeight = 200;
            this.comboBoxOUT15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT15.FormattingEnabled = true;
            this.comboBoxOUT15.Items.AddRange(new object[] {
            resources.GetString("comboBoxOUT15.Items"),
            resources.GetString("comboBoxOUT15.Items1"),
            resources.GetString("comboBoxOUT15.Items2")});
            this.comboBoxOUT15.Name = "comboBoxOUT15";
            this.comboBoxOUT15.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxOUT0
            // 
            resources.ApplyResources(this.comboBoxOUT0, "comboBoxOUT0");
            this.comboBoxOUT0.DropDownHeight = 200;
            this.comboBoxOUT0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOUT0.FormattingEnabled = true;
            this.comboBoxOUT0.Name = "comboBoxOUT0";
            this.comboBoxOUT0.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // buttonSelectINI
            // 
            resources.ApplyResources(this.buttonSelectINI, "buttonSelectINI");
            this.buttonSelectINI.Name = "buttonSelectINI";
            this.buttonSelectINI.UseVisualStyleBackColor = true;
            this.buttonSelectINI.Click += new System.EventHandler(this.buttonSelectINI_Click);
            // 
            // buttonSelectDLL
            // 
            resources.ApplyResources(this.buttonSelectDLL, "buttonSelectDLL");
            this.buttonSelectDLL.Name = "buttonSelectDLL";
            this.buttonSelectDLL.UseVisualStyleBackColor = true;
            this.buttonSelectDLL.Click += new System.EventHandler(this.buttonSelectDLL_Click);
            // 
            // textBoxFileINI
            // 
            resources.ApplyResources(this.textBoxFileINI, "textBoxFileINI");
            this.textBoxFileINI.Name = "textBoxFileINI";
            // 
            // textBoxFileDLL
            // 
            resources.ApplyResources(this.textBoxFileDLL, "textBoxFileDLL");
            this.textBoxFileDLL.Name = "textBoxFileDLL";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel1.Controls.Add(this.label45, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.labelSKInput00, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN0, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED0, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.label38, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label39, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label40, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label41, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.label42, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label43, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.label44, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN11, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN12, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN13, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN14, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxIN15, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED11, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED12, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED13, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED14, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxLED15, 2, 15);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // labelSKInput00
            // 
            resources.ApplyResources(this.labelSKInput00, "labelSKInput00");
            this.labelSKInput00.Name = "labelSKInput00";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // comboBoxIN7
            // 
            resources.ApplyResources(this.comboBoxIN7, "comboBoxIN7");
            this.comboBoxIN7.DropDownHeight = 140;
            this.comboBoxIN7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN7.FormattingEnabled = true;
            this.comboBoxIN7.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN7.Items"),
            resources.GetString("comboBoxIN7.Items1"),
            resources.GetString("comboBoxIN7.Items2")});
            this.comboBoxIN7.Name = "comboBoxIN7";
            this.comboBoxIN7.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN6
            // 
            resources.ApplyResources(this.comboBoxIN6, "comboBoxIN6");
            this.comboBoxIN6.DropDownHeight = 140;
            this.comboBoxIN6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN6.FormattingEnabled = true;
            this.comboBoxIN6.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN6.Items"),
            resources.GetString("comboBoxIN6.Items1"),
            resources.GetString("comboBoxIN6.Items2")});
            this.comboBoxIN6.Name = "comboBoxIN6";
            this.comboBoxIN6.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN5
            // 
            resources.ApplyResources(this.comboBoxIN5, "comboBoxIN5");
            this.comboBoxIN5.DropDownHeight = 140;
            this.comboBoxIN5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN5.FormattingEnabled = true;
            this.comboBoxIN5.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN5.Items"),
            resources.GetString("comboBoxIN5.Items1"),
            resources.GetString("comboBoxIN5.Items2")});
            this.comboBoxIN5.Name = "comboBoxIN5";
            this.comboBoxIN5.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN4
            // 
            resources.ApplyResources(this.comboBoxIN4, "comboBoxIN4");
            this.comboBoxIN4.DropDownHeight = 140;
            this.comboBoxIN4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN4.FormattingEnabled = true;
            this.comboBoxIN4.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN4.Items"),
            resources.GetString("comboBoxIN4.Items1"),
            resources.GetString("comboBoxIN4.Items2")});
            this.comboBoxIN4.Name = "comboBoxIN4";
            this.comboBoxIN4.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN0
            // 
            resources.ApplyResources(this.comboBoxIN0, "comboBoxIN0");
            this.comboBoxIN0.DropDownHeight = 140;
            this.comboBoxIN0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN0.FormattingEnabled = true;
            this.comboBoxIN0.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN0.Items"),
            resources.GetString("comboBoxIN0.Items1"),
            resources.GetString("comboBoxIN0.Items2")});
            this.comboBoxIN0.Name = "comboBoxIN0";
            this.comboBoxIN0.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN3
            // 
            resources.ApplyResources(this.comboBoxIN3, "comboBoxIN3");
            this.comboBoxIN3.DropDownHeight = 140;
            this.comboBoxIN3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN3.FormattingEnabled = true;
            this.comboBoxIN3.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN3.Items"),
            resources.GetString("comboBoxIN3.Items1"),
            resources.GetString("comboBoxIN3.Items2")});
            this.comboBoxIN3.Name = "comboBoxIN3";
            this.comboBoxIN3.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN2
            // 
            resources.ApplyResources(this.comboBoxIN2, "comboBoxIN2");
            this.comboBoxIN2.DropDownHeight = 140;
            this.comboBoxIN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN2.FormattingEnabled = true;
            this.comboBoxIN2.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN2.Items"),
            resources.GetString("comboBoxIN2.Items1"),
            resources.GetString("comboBoxIN2.Items2")});
            this.comboBoxIN2.Name = "comboBoxIN2";
            this.comboBoxIN2.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN1
            // 
            resources.ApplyResources(this.comboBoxIN1, "comboBoxIN1");
            this.comboBoxIN1.DropDownHeight = 140;
            this.comboBoxIN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN1.FormattingEnabled = true;
            this.comboBoxIN1.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN1.Items"),
            resources.GetString("comboBoxIN1.Items1"),
            resources.GetString("comboBoxIN1.Items2")});
            this.comboBoxIN1.Name = "comboBoxIN1";
            this.comboBoxIN1.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxLED0
            // 
            resources.ApplyResources(this.comboBoxLED0, "comboBoxLED0");
            this.comboBoxLED0.DropDownHeight = 120;
            this.comboBoxLED0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED0.FormattingEnabled = true;
            this.comboBoxLED0.Name = "comboBoxLED0";
            this.comboBoxLED0.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED1
            // 
            resources.ApplyResources(this.comboBoxLED1, "comboBoxLED1");
            this.comboBoxLED1.DropDownHeight = 120;
            this.comboBoxLED1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED1.FormattingEnabled = true;
            this.comboBoxLED1.Name = "comboBoxLED1";
            this.comboBoxLED1.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED2
            // 
            resources.ApplyResources(this.comboBoxLED2, "comboBoxLED2");
            this.comboBoxLED2.DropDownHeight = 120;
            this.comboBoxLED2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED2.FormattingEnabled = true;
            this.comboBoxLED2.Name = "comboBoxLED2";
            this.comboBoxLED2.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED3
            // 
            resources.ApplyResources(this.comboBoxLED3, "comboBoxLED3");
            this.comboBoxLED3.DropDownHeight = 120;
            this.comboBoxLED3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED3.FormattingEnabled = true;
            this.comboBoxLED3.Name = "comboBoxLED3";
            this.comboBoxLED3.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED4
            // 
            resources.ApplyResources(this.comboBoxLED4, "comboBoxLED4");
            this.comboBoxLED4.DropDownHeight = 120;
            this.comboBoxLED4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED4.FormattingEnabled = true;
            this.comboBoxLED4.Name = "comboBoxLED4";
            this.comboBoxLED4.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED5
            // 
            resources.ApplyResources(this.comboBoxLED5, "comboBoxLED5");
            this.comboBoxLED5.DropDownHeight = 120;
            this.comboBoxLED5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED5.FormattingEnabled = true;
            this.comboBoxLED5.Name = "comboBoxLED5";
            this.comboBoxLED5.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED6
            // 
            resources.ApplyResources(this.comboBoxLED6, "comboBoxLED6");
            this.comboBoxLED6.DropDownHeight = 120;
            this.comboBoxLED6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED6.FormattingEnabled = true;
            this.comboBoxLED6.Name = "comboBoxLED6";
            this.comboBoxLED6.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED7
            // 
            resources.ApplyResources(this.comboBoxLED7, "comboBoxLED7");
            this.comboBoxLED7.DropDownHeight = 120;
            this.comboBoxLED7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED7.FormattingEnabled = true;
            this.comboBoxLED7.Name = "comboBoxLED7";
            this.comboBoxLED7.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // comboBoxIN8
            // 
            resources.ApplyResources(this.comboBoxIN8, "comboBoxIN8");
            this.comboBoxIN8.DropDownHeight = 140;
            this.comboBoxIN8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN8.FormattingEnabled = true;
            this.comboBoxIN8.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN8.Items"),
            resources.GetString("comboBoxIN8.Items1"),
            resources.GetString("comboBoxIN8.Items2")});
            this.comboBoxIN8.Name = "comboBoxIN8";
            this.comboBoxIN8.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN9
            // 
            resources.ApplyResources(this.comboBoxIN9, "comboBoxIN9");
            this.comboBoxIN9.DropDownHeight = 140;
            this.comboBoxIN9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN9.FormattingEnabled = true;
            this.comboBoxIN9.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN9.Items"),
            resources.GetString("comboBoxIN9.Items1"),
            resources.GetString("comboBoxIN9.Items2")});
            this.comboBoxIN9.Name = "comboBoxIN9";
            this.comboBoxIN9.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN10
            // 
            resources.ApplyResources(this.comboBoxIN10, "comboBoxIN10");
            this.comboBoxIN10.DropDownHeight = 140;
            this.comboBoxIN10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN10.FormattingEnabled = true;
            this.comboBoxIN10.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN10.Items"),
            resources.GetString("comboBoxIN10.Items1"),
            resources.GetString("comboBoxIN10.Items2")});
            this.comboBoxIN10.Name = "comboBoxIN10";
            this.comboBoxIN10.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN11
            // 
            resources.ApplyResources(this.comboBoxIN11, "comboBoxIN11");
            this.comboBoxIN11.DropDownHeight = 140;
            this.comboBoxIN11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN11.FormattingEnabled = true;
            this.comboBoxIN11.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN11.Items"),
            resources.GetString("comboBoxIN11.Items1"),
            resources.GetString("comboBoxIN11.Items2")});
            this.comboBoxIN11.Name = "comboBoxIN11";
            this.comboBoxIN11.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN12
            // 
            resources.ApplyResources(this.comboBoxIN12, "comboBoxIN12");
            this.comboBoxIN12.DropDownHeight = 140;
            this.comboBoxIN12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN12.FormattingEnabled = true;
            this.comboBoxIN12.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN12.Items"),
            resources.GetString("comboBoxIN12.Items1"),
            resources.GetString("comboBoxIN12.Items2")});
            this.comboBoxIN12.Name = "comboBoxIN12";
            this.comboBoxIN12.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN13
            // 
            resources.ApplyResources(this.comboBoxIN13, "comboBoxIN13");
            this.comboBoxIN13.DropDownHeight = 140;
            this.comboBoxIN13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN13.FormattingEnabled = true;
            this.comboBoxIN13.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN13.Items"),
            resources.GetString("comboBoxIN13.Items1"),
            resources.GetString("comboBoxIN13.Items2")});
            this.comboBoxIN13.Name = "comboBoxIN13";
            this.comboBoxIN13.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN14
            // 
            resources.ApplyResources(this.comboBoxIN14, "comboBoxIN14");
            this.comboBoxIN14.DropDownHeight = 140;
            this.comboBoxIN14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN14.FormattingEnabled = true;
            this.comboBoxIN14.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN14.Items"),
            resources.GetString("comboBoxIN14.Items1"),
            resources.GetString("comboBoxIN14.Items2")});
            this.comboBoxIN14.Name = "comboBoxIN14";
            this.comboBoxIN14.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxIN15
            // 
            resources.ApplyResources(this.comboBoxIN15, "comboBoxIN15");
            this.comboBoxIN15.DropDownHeight = 140;
            this.comboBoxIN15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIN15.FormattingEnabled = true;
            this.comboBoxIN15.Items.AddRange(new object[] {
            resources.GetString("comboBoxIN15.Items"),
            resources.GetString("comboBoxIN15.Items1"),
            resources.GetString("comboBoxIN15.Items2")});
            this.comboBoxIN15.Name = "comboBoxIN15";
            this.comboBoxIN15.DropDownClosed += new System.EventHandler(this.comboBoxOUT1_DropDownClosed);
            // 
            // comboBoxLED8
            // 
            resources.ApplyResources(this.comboBoxLED8, "comboBoxLED8");
            this.comboBoxLED8.DropDownHeight = 120;
            this.comboBoxLED8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED8.FormattingEnabled = true;
            this.comboBoxLED8.Name = "comboBoxLED8";
            this.comboBoxLED8.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED9
            // 
            resources.ApplyResources(this.comboBoxLED9, "comboBoxLED9");
            this.comboBoxLED9.DropDownHeight = 120;
            this.comboBoxLED9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED9.FormattingEnabled = true;
            this.comboBoxLED9.Name = "comboBoxLED9";
            this.comboBoxLED9.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED10
            // 
            resources.ApplyResources(this.comboBoxLED10, "comboBoxLED10");
            this.comboBoxLED10.DropDownHeight = 120;
            this.comboBoxLED10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED10.FormattingEnabled = true;
            this.comboBoxLED10.Name = "comboBoxLED10";
            this.comboBoxLED10.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED11
            // 
            resources.ApplyResources(this.comboBoxLED11, "comboBoxLED11");
            this.comboBoxLED11.DropDownHeight = 120;
            this.comboBoxLED11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED11.FormattingEnabled = true;
            this.comboBoxLED11.Name = "comboBoxLED11";
            this.comboBoxLED11.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED12
            // 
            resources.ApplyResources(this.comboBoxLED12, "comboBoxLED12");
            this.comboBoxLED12.DropDownHeight = 120;
            this.comboBoxLED12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED12.FormattingEnabled = true;
            this.comboBoxLED12.Name = "comboBoxLED12";
            this.comboBoxLED12.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED13
            // 
            resources.ApplyResources(this.comboBoxLED13, "comboBoxLED13");
            this.comboBoxLED13.DropDownHeight = 120;
            this.comboBoxLED13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED13.FormattingEnabled = true;
            this.comboBoxLED13.Name = "comboBoxLED13";
            this.comboBoxLED13.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED14
            // 
            resources.ApplyResources(this.comboBoxLED14, "comboBoxLED14");
            this.comboBoxLED14.DropDownHeight = 120;
            this.comboBoxLED14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED14.FormattingEnabled = true;
            this.comboBoxLED14.Name = "comboBoxLED14";
            this.comboBoxLED14.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
            // 
            // comboBoxLED15
            // 
            resources.ApplyResources(this.comboBoxLED15, "comboBoxLED15");
            this.comboBoxLED15.DropDownHeight = 120;
            this.comboBoxLED15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLED15.FormattingEnabled = true;
            this.comboBoxLED15.Name = "comboBoxLED15";
            this.comboBoxLED15.DropDownClosed += new System.EventHandler(this.comboBoxBtn0_DropDownClosed);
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
            // checkBoxActiveSK
            // 
            resources.ApplyResources(this.checkBoxActiveSK, "checkBoxActiveSK");
            this.checkBoxActiveSK.Name = "checkBoxActiveSK";
            this.checkBoxActiveSK.UseVisualStyleBackColor = true;
            this.checkBoxActiveSK.CheckStateChanged += new System.EventHandler(this.checkBoxActiveSK_CheckStateChanged);
            // 
            // buttonSave
            // 
            this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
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
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.Click += new System.EventHandler(this.listBox1_Click);
            // 
            // buttonDebug
            // 
            resources.ApplyResources(this.buttonDebug, "buttonDebug");
            this.buttonDebug.Name = "buttonDebug";
            this.buttonDebug.UseVisualStyleBackColor = true;
            this.buttonDebug.Click += new System.EventHandler(this.buttonDebug_Click);
            // 
            // openFileDialogDLL
            // 
            this.openFileDialogDLL.FileName = "IO_Logosol1.dll";
            resources.ApplyResources(this.openFileDialogDLL, "openFileDialogDLL");
            this.openFileDialogDLL.InitialDirectory = Program.MctlRoot;
            // 
            // openFileDialogINI
            // 
            this.openFileDialogINI.FileName = "IO_Logosol1.ini";
            resources.ApplyResources(this.openFileDialogINI, "openFileDialogINI");
            this.openFileDialogINI.InitialDirectory = Program.MctlRoot;
            // 
            // frmOptionsIO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.buttonDebug);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelIO);
            this.Controls.Add(this.checkBoxActiveSK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptionsIO";
            this.Load += new System.EventHandler(this.frmOptionsIO_Load);
            this.panelIO.ResumeLayout(false);
            this.panelIO.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.OpenFileDialog openFileDialogDLL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comboBoxANIN0;
        private System.Windows.Forms.ComboBox comboBoxANIN1;
        private System.Windows.Forms.ComboBox comboBoxANIN2;
        private System.Windows.Forms.ComboBox comboBoxANIN3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboBoxANOUT0;
        private System.Windows.Forms.ComboBox comboBoxANOUT1;
        private System.Windows.Forms.ComboBox comboBoxANOUT2;
        private System.Windows.Forms.ComboBox comboBoxANOUT3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboBoxBtn0;
        private System.Windows.Forms.ComboBox comboBoxBtn1;
        private System.Windows.Forms.ComboBox comboBoxBtn2;
        private System.Windows.Forms.ComboBox comboBoxBtn3;
        private System.Windows.Forms.ComboBox comboBoxBtn4;
        private System.Windows.Forms.ComboBox comboBoxBtn5;
        private System.Windows.Forms.ComboBox comboBoxBtn6;
        private System.Windows.Forms.ComboBox comboBoxBtn7;
        private System.Windows.Forms.ComboBox comboBoxLED0;
        private System.Windows.Forms.ComboBox comboBoxLED1;
        private System.Windows.Forms.ComboBox comboBoxLED2;
        private System.Windows.Forms.ComboBox comboBoxLED3;
        private System.Windows.Forms.ComboBox comboBoxLED4;
        private System.Windows.Forms.ComboBox comboBoxLED5;
        private System.Windows.Forms.ComboBox comboBoxLED6;
        private System.Windows.Forms.ComboBox comboBoxLED7;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox comboBoxBtn15;
        private System.Windows.Forms.ComboBox comboBoxBtn14;
        private System.Windows.Forms.ComboBox comboBoxBtn13;
        private System.Windows.Forms.ComboBox comboBoxBtn12;
        private System.Windows.Forms.ComboBox comboBoxBtn11;
        private System.Windows.Forms.ComboBox comboBoxBtn10;
        private System.Windows.Forms.ComboBox comboBoxBtn9;
        private System.Windows.Forms.ComboBox comboBoxBtn8;
        private System.Windows.Forms.ComboBox comboBoxOUT8;
        private System.Windows.Forms.ComboBox comboBoxOUT9;
        private System.Windows.Forms.ComboBox comboBoxOUT10;
        private System.Windows.Forms.ComboBox comboBoxOUT11;
        private System.Windows.Forms.ComboBox comboBoxOUT12;
        private System.Windows.Forms.ComboBox comboBoxOUT13;
        private System.Windows.Forms.ComboBox comboBoxOUT14;
        private System.Windows.Forms.ComboBox comboBoxOUT15;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox comboBoxIN8;
        private System.Windows.Forms.ComboBox comboBoxIN9;
        private System.Windows.Forms.ComboBox comboBoxIN10;
        private System.Windows.Forms.ComboBox comboBoxIN11;
        private System.Windows.Forms.ComboBox comboBoxIN12;
        private System.Windows.Forms.ComboBox comboBoxIN13;
        private System.Windows.Forms.ComboBox comboBoxIN14;
        private System.Windows.Forms.ComboBox comboBoxIN15;
        private System.Windows.Forms.ComboBox comboBoxLED8;
        private System.Windows.Forms.ComboBox comboBoxLED9;
        private System.Windows.Forms.ComboBox comboBoxLED10;
        private System.Windows.Forms.ComboBox comboBoxLED11;
        private System.Windows.Forms.ComboBox comboBoxLED12;
        private System.Windows.Forms.ComboBox comboBoxLED13;
        private System.Windows.Forms.ComboBox comboBoxLED14;
        private System.Windows.Forms.ComboBox comboBoxLED15;
        private System.Windows.Forms.OpenFileDialog openFileDialogINI;
        private System.Windows.Forms.Panel panelIO;
        private System.Windows.Forms.CheckBox checkBoxActiveSK;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelSKInput00;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxIN1;
        private System.Windows.Forms.Button buttonSelectDLL;
        private System.Windows.Forms.TextBox textBoxFileDLL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBoxOUT0;
        private System.Windows.Forms.ComboBox comboBoxOUT1;
        private System.Windows.Forms.ComboBox comboBoxOUT2;
        private System.Windows.Forms.ComboBox comboBoxOUT3;
        private System.Windows.Forms.ComboBox comboBoxOUT4;
        private System.Windows.Forms.ComboBox comboBoxOUT5;
        private System.Windows.Forms.ComboBox comboBoxOUT6;
        private System.Windows.Forms.ComboBox comboBoxOUT7;
        private System.Windows.Forms.ComboBox comboBoxIN2;
        private System.Windows.Forms.ComboBox comboBoxIN3;
        private System.Windows.Forms.ComboBox comboBoxIN4;
        private System.Windows.Forms.ComboBox comboBoxIN5;
        private System.Windows.Forms.ComboBox comboBoxIN6;
        private System.Windows.Forms.ComboBox comboBoxIN7;
        private System.Windows.Forms.ComboBox comboBoxIN0;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelModuleName;
        private System.Windows.Forms.Button buttonSelectINI;
        private System.Windows.Forms.TextBox textBoxFileINI;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button buttonDebug;
    }
}
