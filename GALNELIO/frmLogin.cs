/*
 * Shows a small password dialog and, when it is built, loads the admin and operator passwords from
 * PARMS\USERS.SETUP under Program.MctlRoot into the static Users field. The caller then compares
 * textBox2 against those passwords. Users is shared by every instance, so each new dialog
 * refreshes it whenever the file exists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GALNELIO
{
    /// <summary>
    /// Asks for the password; frmMain compares textBox2 with the admin and operator passwords of
    /// PARMS\USERS.SETUP.
    /// </summary>
    public class frmLogin : Form
    {
        /// <summary>
        /// XmlSerializer maps these public fields by name, so the file needs a USERS root element
        /// holding a PASSWORDS element with AdminPassword and Operator1Password children; renaming
        /// a field changes the XML it expects.
        /// </summary>
        public class PASSWORDS_STRUCT
        {
            public string AdminPassword;
            public string Operator1Password;
        }

        public class USERS
        {
            public PASSWORDS_STRUCT PASSWORDS = new PASSWORDS_STRUCT();
        }

        /// <summary>
        /// Users starts as an empty USERS, so callers never meet a null before the file is read; a
        /// missing file keeps whatever a previous read loaded.
        /// </summary>
        public static USERS Users = new USERS();

        public TextBox textBox2;

        public frmLogin()
        {
            Label labelPassword = new Label();
            Button buttonOK = new Button();
            Button buttonCancel = new Button();
            textBox2 = new TextBox();
            labelPassword.Text = "Password:";
            labelPassword.SetBounds(12, 15, 70, 20);
            textBox2.SetBounds(90, 12, 160, 20);
            textBox2.PasswordChar = '*';
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(94, 45, 75, 23);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(175, 45, 75, 23);
            Controls.AddRange(new Control[] { labelPassword, textBox2, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(264, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Login";
            // Reading in the constructor means each login picks up edits made to the file since
            // the last dialog.
            USERS_READ_FROM_FILE();
        }

        /// <summary>
        /// Without a readable USERS.SETUP both passwords stay null, so no password matches.
        /// </summary>
        public static void USERS_READ_FROM_FILE()
        {
            string path = Program.MctlRoot + @"\PARMS\USERS.SETUP";
            if (!File.Exists(path)) return;
            using (StreamReader reader = new StreamReader(path))
            {
                Users = (USERS)new XmlSerializer(typeof(USERS)).Deserialize(reader);
            }
        }
    }
}
