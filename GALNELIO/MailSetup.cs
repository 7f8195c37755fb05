/*
 * Edits mail notification settings in a dialog and stores them as XML. The load handler fills the
 * event column's choices from localized strings. It then reads PARMS\MAIL.SETUP under
 * Program.MctlRoot into MailSettings and the controls, if that file exists. OK and Test both copy
 * the controls back into MailSettings and write the file, and Test then passes the selected grid
 * row's index to MailSettings.SEND_EMAIL. The password boxes gate OK and Test, and the first radio
 * button decides whether the password can be edited and whether it is written to disk.
 */
namespace GALNELIO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class MailSetup : Form
    {
        /// <summary>
        /// Replaced by a new deserialized object whenever the settings file is loaded, so a
        /// reference taken earlier keeps the old values; between loads each save writes into this
        /// same object.
        /// </summary>
        public EMAILS MailSettings;
        /// <summary>
        /// Looked up by the base name GALNELIO in this assembly; it supplies event names and
        /// message-box texts, while control layout comes from the ComponentResourceManager in
        /// InitializeComponent.
        /// </summary>
        public ResourceManager rm;
        private CheckBox checkBoxEnable;
        public bool bOnScreen;
        private TextBox textBoxTimeout;
        private Label label8;
        /// <summary>
        /// Filled in the constructor and read by the load handler; an entry is null when its key is
        /// missing from the resources, since GetString returns null then.
        /// </summary>
        private string[] EventStrings;
        private DataGridViewComboBoxColumn clmnEvent;
        private DataGridViewCheckBoxColumn clmn2;
        private DataGridViewTextBoxColumn clmnTo;
        private DataGridViewTextBoxColumn clmnCC;
        private DataGridViewTextBoxColumn clmnSubject;
        private DataGridViewTextBoxColumn clmnBody;
        private DataGridView dataGridView1;
        private Button buttonDeleteAll;
        private Button buttonDelete;
        private Button buttonAddNew;
        private Button buttonCancel;
        private Button buttonOK;
        private Label label1;
        private Button buttonTest;
        private Label label2;
        private TextBox textBoxSMTP;
        private TextBox textBoxPort;
        private Label label3;
        private CheckBox checkBoxSSL;
        private TextBox textBoxFrom;
        private Label label4;
        private TextBox textBoxPassword;
        private Label label5;
        private CheckBox checkBoxHidePassword;
        private RadioButton radioButtonPasswordHere;
        private RadioButton radioButtonPasswordNotHere;
        private Label label6;
        private TextBox textBoxPassword2;
        private Label label7;
        private TextBox textBoxFromName;
        private Container components;

        /// <summary>
        /// If any step throws, initialized stays false and the form is disposed before the exception
        /// leaves the constructor.
        /// </summary>
        public MailSetup()
        {
            bool initialized = false;
            try
            {
                // Must exist before the EventStrings lookups below, which read from it.
                rm = new ResourceManager("GALNELIO", Assembly.GetExecutingAssembly());
                InitializeComponent();
                // A fresh empty settings object gives Save and Test something to write into when
                // no settings file exists.
                MailSettings = new EMAILS();
                // The order of these six strings sets the order of the event choices in the combo
                // column.
                EventStrings = new string[6];
                EventStrings[0] = rm.GetString("Txt_Job_done");
                EventStrings[1] = rm.GetString("Txt_File_completed");
                EventStrings[2] = rm.GetString("Txt_Rebooted");
                EventStrings[3] = rm.GetString("Txt_Needs_attention");
                EventStrings[4] = rm.GetString("Txt_Tool_changed");
                EventStrings[5] = rm.GetString("Txt_No_Tool_available");
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    // base.Dispose is called directly, so DisposeComponents does not run on this
                    // path.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Called only from Dispose(true); the null check covers a form with no components
        /// container.
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Builds the controls, applies their layout and texts from the form's own resources and
        /// hooks the handlers between BeginInit/SuspendLayout and EndInit/ResumeLayout, so the grid
        /// and form lay out once everything is complete. The columns are added in the order event,
        /// check, To, CC, subject, body, which every cell index in this class relies on. Users
        /// can't add or delete rows directly, so rows come only from Add New and from loading.
        /// Enter presses OK and Escape presses Cancel through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MailSetup));
            dataGridView1 = new DataGridView();
            clmnEvent = new DataGridViewComboBoxColumn();
            clmn2 = new DataGridViewCheckBoxColumn();
            clmnTo = new DataGridViewTextBoxColumn();
            clmnCC = new DataGridViewTextBoxColumn();
            clmnSubject = new DataGridViewTextBoxColumn();
            clmnBody = new DataGridViewTextBoxColumn();
            buttonDeleteAll = new Button();
            buttonDelete = new Button();
            buttonAddNew = new Button();
            buttonCancel = new Button();
            buttonOK = new Button();
            label1 = new Label();
            buttonTest = new Button();
            label2 = new Label();
            textBoxSMTP = new TextBox();
            textBoxPort = new TextBox();
            label3 = new Label();
            checkBoxSSL = new CheckBox();
            textBoxFrom = new TextBox();
            label4 = new Label();
            textBoxPassword = new TextBox();
            label5 = new Label();
            checkBoxHidePassword = new CheckBox();
            radioButtonPasswordHere = new RadioButton();
            radioButtonPasswordNotHere = new RadioButton();
            label6 = new Label();
            textBoxPassword2 = new TextBox();
            label7 = new Label();
            textBoxFromName = new TextBox();
            checkBoxEnable = new CheckBox();
            textBoxTimeout = new TextBox();
            label8 = new Label();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { clmnEvent, clmn2, clmnTo, clmnCC, clmnSubject, clmnBody });
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersVisible = false;
            resources.ApplyResources(clmnEvent, "clmnEvent");
            clmnEvent.Name = "clmnEvent";
            resources.ApplyResources(clmn2, "clmn2");
            clmn2.Name = "clmn2";
            resources.ApplyResources(clmnTo, "clmnTo");
            clmnTo.Name = "clmnTo";
            resources.ApplyResources(clmnCC, "clmnCC");
            clmnCC.Name = "clmnCC";
            resources.ApplyResources(clmnSubject, "clmnSubject");
            clmnSubject.Name = "clmnSubject";
            resources.ApplyResources(clmnBody, "clmnBody");
            clmnBody.Name = "clmnBody";
            resources.ApplyResources(buttonDeleteAll, "buttonDeleteAll");
            buttonDeleteAll.Name = "buttonDeleteAll";
            buttonDeleteAll.UseVisualStyleBackColor = true;
            resources.ApplyResources(buttonDelete, "buttonDelete");
            buttonDelete.Name = "buttonDelete";
            buttonDelete.UseVisualStyleBackColor = true;
            resources.ApplyResources(buttonAddNew, "buttonAddNew");
            buttonAddNew.Name = "buttonAddNew";
            buttonAddNew.UseVisualStyleBackColor = true;
            buttonAddNew.Click += new EventHandler(buttonAddNew_Click);
            buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            buttonOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(buttonOK, "buttonOK");
            buttonOK.Name = "buttonOK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += new EventHandler(buttonOK_Click);
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            resources.ApplyResources(buttonTest, "buttonTest");
            buttonTest.Name = "buttonTest";
            buttonTest.UseVisualStyleBackColor = true;
            buttonTest.Click += new EventHandler(buttonTest_Click);
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            resources.ApplyResources(textBoxSMTP, "textBoxSMTP");
            textBoxSMTP.Name = "textBoxSMTP";
            resources.ApplyResources(textBoxPort, "textBoxPort");
            textBoxPort.Name = "textBoxPort";
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            resources.ApplyResources(checkBoxSSL, "checkBoxSSL");
            checkBoxSSL.Name = "checkBoxSSL";
            checkBoxSSL.UseVisualStyleBackColor = true;
            resources.ApplyResources(textBoxFrom, "textBoxFrom");
            textBoxFrom.Name = "textBoxFrom";
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            resources.ApplyResources(textBoxPassword, "textBoxPassword");
            textBoxPassword.Name = "textBoxPassword";
            textBoxPassword.TextChanged += new EventHandler(textBoxPassword2_TextChanged);
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            resources.ApplyResources(checkBoxHidePassword, "checkBoxHidePassword");
            checkBoxHidePassword.Name = "checkBoxHidePassword";
            checkBoxHidePassword.UseVisualStyleBackColor = true;
            checkBoxHidePassword.CheckedChanged += new EventHandler(checkBoxHidePassword_CheckedChanged);
            resources.ApplyResources(radioButtonPasswordHere, "radioButtonPasswordHere");
            radioButtonPasswordHere.Name = "radioButtonPasswordHere";
            radioButtonPasswordHere.TabStop = true;
            radioButtonPasswordHere.UseVisualStyleBackColor = true;
            radioButtonPasswordHere.CheckedChanged += new EventHandler(radioButtonPasswordHere_CheckedChanged);
            resources.ApplyResources(radioButtonPasswordNotHere, "radioButtonPasswordNotHere");
            radioButtonPasswordNotHere.Name = "radioButtonPasswordNotHere";
            radioButtonPasswordNotHere.TabStop = true;
            radioButtonPasswordNotHere.UseVisualStyleBackColor = true;
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            resources.ApplyResources(textBoxPassword2, "textBoxPassword2");
            textBoxPassword2.Name = "textBoxPassword2";
            textBoxPassword2.TextChanged += new EventHandler(textBoxPassword2_TextChanged);
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            resources.ApplyResources(textBoxFromName, "textBoxFromName");
            textBoxFromName.Name = "textBoxFromName";
            resources.ApplyResources(checkBoxEnable, "checkBoxEnable");
            checkBoxEnable.Name = "checkBoxEnable";
            checkBoxEnable.UseVisualStyleBackColor = true;
            resources.ApplyResources(textBoxTimeout, "textBoxTimeout");
            textBoxTimeout.Name = "textBoxTimeout";
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            AcceptButton = buttonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ControlBox = false;
            Controls.Add(textBoxTimeout);
            Controls.Add(label8);
            Controls.Add(checkBoxEnable);
            Controls.Add(textBoxFromName);
            Controls.Add(label7);
            Controls.Add(textBoxPassword2);
            Controls.Add(label6);
            Controls.Add(radioButtonPasswordNotHere);
            Controls.Add(radioButtonPasswordHere);
            Controls.Add(checkBoxHidePassword);
            Controls.Add(textBoxPassword);
            Controls.Add(label5);
            Controls.Add(textBoxFrom);
            Controls.Add(label4);
            Controls.Add(checkBoxSSL);
            Controls.Add(textBoxPort);
            Controls.Add(label3);
            Controls.Add(textBoxSMTP);
            Controls.Add(label2);
            Controls.Add(buttonTest);
            Controls.Add(label1);
            Controls.Add(buttonDeleteAll);
            Controls.Add(buttonDelete);
            Controls.Add(buttonAddNew);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(dataGridView1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MailSetup";
            Load += new EventHandler(MailSetup_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// '*' masks both boxes at once, and '\0' turns masking off so the text shows as typed.
        /// </summary>
        private void checkBoxHidePassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHidePassword.Checked)
            {
                textBoxPassword.PasswordChar = '*';
                textBoxPassword2.PasswordChar = '*';
            }
            else
            {
                textBoxPassword.PasswordChar = '\0';
                textBoxPassword2.PasswordChar = '\0';
            }
        }

        /// <summary>
        /// Only the first radio button has a handler; its CheckedChanged also fires when it is
        /// unchecked, which covers selecting the other option.
        /// </summary>
        private void radioButtonPasswordHere_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonPasswordHere.Checked)
            {
                textBoxPassword.Enabled = true;
                textBoxPassword2.Enabled = true;
            }
            else
            {
                // Disabled boxes keep their text, and SaveSettingsToFile still copies it into
                // MailSettings for sending.
                textBoxPassword.Enabled = false;
                textBoxPassword2.Enabled = false;
            }
        }

        private void buttonAddNew_Click(object sender, EventArgs e)
        {
            // The last row is checked first so a new row is not appended behind one whose check
            // cell holds an empty string; index is -1 when the grid is empty, which skips the
            // check.
            int index = this.dataGridView1.RowCount - 1;
            // This compares object references, not string contents, so it matches only when the
            // cell holds the very same empty-string instance.
            if (index >= 0 && this.dataGridView1.Rows[index].Cells[1].Value == (object)"")
            {
                return;
            }
            this.dataGridView1.Rows.Add();
            // The appended row is the new last row, so with two rows before (index 1) it sits at
            // index 2.
            index = index + 1;
            // Cells follow the column order set in InitializeComponent: event, check, To, CC,
            // subject, body.
            // No event is chosen yet: a value outside the event column's items is a data error.
            this.dataGridView1.Rows[index].Cells[0].Value = null;
            // Stored as the string "false", which Convert.ToBoolean in SaveSettingsToFile turns
            // into false.
            this.dataGridView1.Rows[index].Cells[1].Value = "false";
            this.dataGridView1.Rows[index].Cells[2].Value = "";
            this.dataGridView1.Rows[index].Cells[3].Value = "";
            this.dataGridView1.Rows[index].Cells[4].Value = "";
            this.dataGridView1.Rows[index].Cells[5].Value = "";
        }

        /// <summary>
        /// Hide keeps the form and its values alive so the caller can read them and show it again.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Refreshes MailSettings from the controls as well as writing the file, so a caller
            // reading MailSettings after OK sees the saved values.
            SaveSettingsToFile();
            DialogResult = DialogResult.OK;
            Hide();
        }

        /// <summary>
        /// Hiding the password is forced on every load, and the event list is rebuilt from the
        /// localized strings so clearing first avoids duplicates on a second load.
        /// </summary>
        private void MailSetup_Load(object sender, EventArgs e)
        {
            // When this changes the value, the hide-password handler runs and masks both boxes
            // before any password is loaded into them.
            checkBoxHidePassword.Checked = true;
            clmnEvent.Items.Clear();
            clmnEvent.Items.Add(EventStrings[0]);
            clmnEvent.Items.Add(EventStrings[1]);
            clmnEvent.Items.Add(EventStrings[2]);
            clmnEvent.Items.Add(EventStrings[3]);
            clmnEvent.Items.Add(EventStrings[4]);
            clmnEvent.Items.Add(EventStrings[5]);
            // Runs after the items are added, so loaded event names can match an entry of the
            // combo column.
            LoadSettingsFromFile();
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            // Settings are saved before sending so the test uses what is currently on screen.
            SaveSettingsToFile();
            // With no rows there is no current row and nothing to send: that is a failed send.
            bool sent = dataGridView1.CurrentRow != null && MailSettings.SEND_EMAIL(dataGridView1.CurrentRow.Index, true);
            if (sent)
            {
                MessageBox.Show(rm.GetString("Msg_The_message_has_been_succesfully_sent"), rm.GetString("Txt_eMail_SMS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBox.Show(rm.GetString("Err_There_was_an_error_sending_the_message"), rm.GetString("Txt_eMail_SMS"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Both password boxes share this handler, so OK and Test stay disabled until the two
        /// entries are equal; two empty boxes count as equal.
        /// </summary>
        private void textBoxPassword2_TextChanged(object sender, EventArgs e)
        {
            // String equality compares contents: "abc" and "abc" enable both buttons, while "abc"
            // and "abd" disable them.
            if (textBoxPassword.Text == textBoxPassword2.Text)
            {
                buttonOK.Enabled = true;
                buttonTest.Enabled = true;
            }
            else
            {
                buttonOK.Enabled = false;
                buttonTest.Enabled = false;
            }
        }

        /// <summary>
        /// Managed components are released only when disposing is true; the finally makes sure the
        /// base form is disposed even if that step throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // With disposing false, components is left alone and only the base form runs its
                // own cleanup.
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Copies the form into MailSettings, which SEND_EMAIL reads, and writes it to
        /// PARMS\MAIL.SETUP.
        /// </summary>
        private void SaveSettingsToFile()
        {
            // Each save overwrites these fields from the controls; port and timeout are kept as
            // the raw text typed.
            MailSettings.ENABLED = checkBoxEnable.Checked;
            MailSettings.SMTP = textBoxSMTP.Text;
            MailSettings.PORT = textBoxPort.Text;
            MailSettings.SSL = checkBoxSSL.Checked;
            MailSettings.TIMEOUT = textBoxTimeout.Text;
            MailSettings.FROM = textBoxFrom.Text;
            MailSettings.FROM_NAME = textBoxFromName.Text;
            MailSettings.SAVE_PASSWORD = radioButtonPasswordHere.Checked;
            MailSettings.PASSWORD = textBoxPassword.Text;
            // A new array sized to the row count replaces the old list, so zero rows give an empty
            // array.
            MailSettings.EVENTS = new MAIL_EVENT[dataGridView1.RowCount];
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Cells follow the column order: event, check, To, CC, subject, body.
                DataGridViewCellCollection cells = dataGridView1.Rows[i].Cells;
                MailSettings.EVENTS[i] = new MAIL_EVENT();
                // Convert.ToString turns a null cell, such as an event not yet chosen, into an
                // empty string.
                MailSettings.EVENTS[i].EVENT = Convert.ToString(cells[0].Value);
                // Convert.ToBoolean accepts both the "false" string set by Add New and the bool
                // values that checked or loaded cells hold; a null cell gives false.
                MailSettings.EVENTS[i].ACTIVE = Convert.ToBoolean(cells[1].Value);
                MailSettings.EVENTS[i].TO = Convert.ToString(cells[2].Value);
                MailSettings.EVENTS[i].CC = Convert.ToString(cells[3].Value);
                MailSettings.EVENTS[i].SUBJECT = Convert.ToString(cells[4].Value);
                MailSettings.EVENTS[i].BODY = Convert.ToString(cells[5].Value);
            }
            // The password is used to send either way, but written only when it is to be saved.
            string password = MailSettings.PASSWORD;
            if (!MailSettings.SAVE_PASSWORD) MailSettings.PASSWORD = "";
            // StreamWriter overwrites any existing file at this path, and the PARMS folder must
            // already exist for it to open.
            StreamWriter writer = new StreamWriter(Program.MctlRoot + @"\PARMS\MAIL.SETUP");
            new XmlSerializer(typeof(EMAILS)).Serialize(writer, MailSettings);
            writer.Close();
            MailSettings.PASSWORD = password;
        }

        /// <summary>
        /// Puts PARMS\MAIL.SETUP, once SaveSettingsToFile has written it, into MailSettings and
        /// onto the form.
        /// </summary>
        private void LoadSettingsFromFile()
        {
            string path = Program.MctlRoot + @"\PARMS\MAIL.SETUP";
            // With no file, the controls keep their designer defaults and MailSettings keeps its
            // current object.
            if (!File.Exists(path)) return;
            StreamReader reader = new StreamReader(path);
            // MailSettings now refers to the deserialized object; values are not copied into the
            // old one.
            MailSettings = (EMAILS)new XmlSerializer(typeof(EMAILS)).Deserialize(reader);
            reader.Close();
            checkBoxEnable.Checked = MailSettings.ENABLED;
            textBoxSMTP.Text = MailSettings.SMTP;
            textBoxPort.Text = MailSettings.PORT;
            checkBoxSSL.Checked = MailSettings.SSL;
            textBoxTimeout.Text = MailSettings.TIMEOUT;
            textBoxFrom.Text = MailSettings.FROM;
            textBoxFromName.Text = MailSettings.FROM_NAME;
            // Both buttons are set from the stored flag; when this changes the value, its handler
            // enables or disables the password boxes to match.
            radioButtonPasswordHere.Checked = MailSettings.SAVE_PASSWORD;
            radioButtonPasswordNotHere.Checked = !MailSettings.SAVE_PASSWORD;
            // Both boxes get the same text, so the equality check leaves OK and Test enabled after
            // loading; a password that was not saved loads as an empty string.
            textBoxPassword.Text = MailSettings.PASSWORD;
            textBoxPassword2.Text = MailSettings.PASSWORD;
            // Each stored event becomes one row, with its six values passed in column order; an
            // event name that matches none of the combo items raises a data error for that cell
            // when it is shown.
            foreach (MAIL_EVENT ev in MailSettings.EVENTS)
                dataGridView1.Rows.Add(ev.EVENT, ev.ACTIVE, ev.TO, ev.CC, ev.SUBJECT, ev.BODY);
        }
    }
}
