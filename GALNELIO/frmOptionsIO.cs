/*
 * Edits the input, output, LED, button and analog mappings of five IO modules held in the DEVICES
 * array, and keeps them as XML files under the program's PARMS folder. The constructor reads every
 * module's file into DEVICES and fills each combo with enum names or digit strings. That fill must
 * come before any slot is shown, because showing a slot sets SelectedIndex on every combo.
 * Selecting a row in listBox1 loads that slot into the panel through GUI_DEVICE_GET, and closing a
 * drop-down or picking a file copies the whole panel back into the same slot through
 * GUI_DEVICE_SET, with listBox1.SelectedIndex as the only link between them. Files are written
 * only by XML_SAVE or the debug button, each of which writes all five modules.
 */
using System;
using System.Drawing;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace GALNELIO
{
    public partial class frmOptionsIO : Form
    {
        /// <summary>
        /// One IO_STRUCT per module, five in all; the array index is also the listBox1 row, the
        /// case number in listBox1_Click and the number in the DEVICE_IO_n.SETUP file name, so
        /// these must stay in the same order.
        /// </summary>
        public IO_STRUCT[] DEVICES;

        public int ONE = 0;
        public int TWO = 0;
        int PRIVATE_ONE = 0;
        int PRIVATE_TWO = 0;

        /// <summary>
        /// Eight custom buttons and eight custom labels, set up by the constructor with every field
        /// at false or 0; no method of this form changes them after that.
        /// </summary>
        public CUSTOM_BUTTONS[] Custom_Buttons;
        public CUSTOM_LABELS[] Custom_Labels;

        public System.Resources.ResourceManager rm;

        private Size formSize;
        public frmDiagnosticsIO DiagnosticsIO;
        public frmOptionsIO() {
            

            // Module titles are read through this manager, using the resource base name GALNELIO
            // from this assembly. A missing key gives null, which leaves the title label empty.
            rm = new System.Resources.ResourceManager("GALNELIO", System.Reflection.Assembly.GetExecutingAssembly());
            
            

            // InitializeComponent must run first: it creates the combos that GUI_FILL_COMBO_BOXES
            // fills and also loads the designer's resource items, which that fill then clears.
            InitializeComponent();
            // Five fresh slots are made first so every index holds an object; each is then
            // replaced whole by the object the deserializer returns, not filled in place.
            DEVICES = new IO_STRUCT[5];
            int i;
            for (i = 0; i < 5; i++)
				DEVICES[i] = new IO_STRUCT();

            // Reads DEVICE_IO_0.SETUP through DEVICE_IO_4.SETUP in turn; a missing or unreadable
            // file throws out of the constructor, so the form cannot be built unless all five
            // files load.
            for(i = 0; i < 5; i++)
				this.XML_DESERIALIZE(i);

            // Must come after InitializeComponent and before the first GUI_DEVICE_GET, since GET
            // sets SelectedIndex on each combo and a combo without enough items rejects the index.
            GUI_FILL_COMBO_BOXES();
            formSize.Width = 570;
            formSize.Height = 570;
            // The diagnostics form is created here but not shown; it is exposed as a public field.
            DiagnosticsIO = new frmDiagnosticsIO();
            // Each of the eight entries starts inactive, with bit, device, both image numbers and
            // value at 0; the bound comes from GetLength(0), so resizing the array needs no change
            // to the loop.
            Custom_Buttons = new CUSTOM_BUTTONS[8];
			for (int j = 0; j < this.Custom_Buttons.GetLength(0); j++)
			{
				this.Custom_Buttons[j] = new CUSTOM_BUTTONS();
				this.Custom_Buttons[j].ACTIVE = false;
				this.Custom_Buttons[j].BIT_NO = 0;
				this.Custom_Buttons[j].DEVICE_NO = 0;
				this.Custom_Buttons[j].IMAGE_ON = 0;
				this.Custom_Buttons[j].IMAGE_OFF = 0;
				this.Custom_Buttons[j].VALUE = 0;
			}
			// Same start state as the buttons, except that no VALUE is set for the label entries.
			this.Custom_Labels = new CUSTOM_LABELS[8];
			for (int k = 0; k < this.Custom_Labels.GetLength(0); k++)
			{
				this.Custom_Labels[k] = new CUSTOM_LABELS();
				this.Custom_Labels[k].ACTIVE = false;
				this.Custom_Labels[k].BIT_NO = 0;
				this.Custom_Labels[k].DEVICE_NO = 0;
				this.Custom_Labels[k].IMAGE_ON = 0;
				this.Custom_Labels[k].IMAGE_OFF = 0;
			}
        }

        /// <summary>
        /// Returns the constant 0 and reads or changes no state.
        /// </summary>
        public int FORM_FORMAT_ARANGE() {
            return 0;
        }

        /// <summary>
        /// Runs when the form loads. Setting SelectedIndex to 0 raises SelectedIndexChanged,
        /// because the list starts with no selection, and that already loads slot 0 and sets its
        /// title; the explicit GUI_DEVICE_GET after it loads slot 0 a second time with the same
        /// result.
        /// </summary>
        private void frmOptionsIO_Load(object sender, EventArgs e)
        {
            this.listBox1.SelectedIndex = 0;
            GUI_DEVICE_GET(listBox1.SelectedIndex);
        }


        /// <summary>
        /// The designer also gives this button DialogResult.OK, so a click closes a modal dialog
        /// with OK. Nothing is written to disk here; the values already copied into DEVICES stay
        /// there for XML_SAVE to write.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel only ends the dialog: changes already copied into DEVICES by drop-down closes or
        /// file picks stay in memory and are written by any later XML_SAVE.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        
        /// <summary>
        /// Writes all five slots to their files, the same work as XML_SAVE, whatever module is
        /// selected.
        /// </summary>
        private void buttonDebug_Click(object sender, EventArgs e)
        {
			
			for (int i = 0; i < 5; i++)
				this.XML_SERIALIZER(i);
        }

        /// <summary>
        /// Shared by the IN, OUT, ANIN and ANOUT combos. It copies the whole panel, not just the
        /// sender, into the selected slot. DropDownClosed fires whenever the list closes, with or
        /// without a change, so closing an unchanged list rewrites the slot with the same values.
        /// </summary>
        private void comboBoxOUT1_DropDownClosed(object sender, EventArgs e)
        {
            GUI_DEVICE_SET(listBox1.SelectedIndex);
        }

        /// <summary>
        /// Raised by the user and also by GUI_DEVICE_GET when it sets Checked to a stored value
        /// that differs; in that case the line below writes back the value just read, and the
        /// nested GUI_DEVICE_GET finds Checked already equal, so the recursion stops after one
        /// level.
        /// </summary>
        private void checkBoxActiveSK_CheckStateChanged(object sender, EventArgs e)
        {
            // Only ENABLED is stored here; the reload that follows turns panelIO on or off to
            // match and shows the slot's stored combo values.
            DEVICES[listBox1.SelectedIndex].ENABLED = checkBoxActiveSK.Checked;
            //LOAD FULL TABLE
            GUI_DEVICE_GET(listBox1.SelectedIndex);
        }

        /// <summary>
        /// A mouse click that changes the row raises both this event and Click, so the slot is
        /// loaded twice; both loads read the same DEVICES entry, so the panel ends up the same.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The arrow keys change the selection with no click: the panel must show that module
            // before a combo writes it back.
            listBox1_Click(sender, e);
        }

        /// <summary>
        /// The panel is reloaded from DEVICES, and the module title changes, on a click and on any
        /// other change of the selection. The title keys are looked up in the resources named by
        /// rm, and the case order must match the order of the listBox1 items.
        /// </summary>
        private void listBox1_Click(object sender, EventArgs e)
        {
            GUI_DEVICE_GET(listBox1.SelectedIndex);
            // An index outside 0 to 4 matches no case and leaves the title unchanged, but
            // GUI_DEVICE_GET above has already indexed DEVICES with the same value and would have
            // thrown first.
            switch (listBox1.SelectedIndex)
            {
                case 0:
                    labelModuleName.Text = rm.GetString("Txt_Logosol_SK_Module");
                    break;
                case 1:
                    labelModuleName.Text = rm.GetString("Txt_Logosol_LDCN_IO_Module_1");
                    break;
                case 2:
                    labelModuleName.Text = rm.GetString("Txt_Logosol_LDCN_IO_Module_2");
                    break;
                case 3:
                    labelModuleName.Text = rm.GetString("Txt_USB_IO_Module");
                    break;
                case 4:
					labelModuleName.Text = rm.GetString("Txt_LPT_IO_Module");
                    break;
            }
        }
		/// <summary>
		/// Writes DEVICES[device] as XML to DEVICE_IO_&lt;device&gt;.SETUP in the PARMS folder
		/// under Program.MctlRoot, creating or overwriting the file; device must be 0 to 4 to index
		/// DEVICES.
		/// </summary>
		private void XML_SERIALIZER(int device)
		{
			StreamWriter streamWriter = null;
			XmlSerializer serializer = null;
			string directorioActual = null;
			string sFic = null;
			// The name is built from the number alone, for example device 3 gives
			// DEVICE_IO_3.SETUP, and is resolved against the current directory set next.
			sFic = "DEVICE_IO_" + device + ".SETUP";
			directorioActual = Environment.CurrentDirectory;
			// Environment.CurrentDirectory is process-wide, so while this runs every relative path
			// in the program resolves against PARMS. If PARMS does not exist this line throws
			// before the try, with the directory still unchanged.
			Environment.CurrentDirectory = Program.MctlRoot + @"\PARMS\";

			serializer = new XmlSerializer(typeof(IO_STRUCT));
			try
			{
				// Opening a StreamWriter on an existing path truncates the file before Serialize
				// writes anything; an exception from either call still propagates after the
				// finally block runs.
				streamWriter = new StreamWriter(sFic);
				serializer.Serialize(streamWriter, DEVICES[device]);
			}
			finally
			{
				if (streamWriter != null) streamWriter.Close();
				// This puts back the directory saved above, so the rest of the program sees the
				// same current directory it had before the save, even when the save fails.
				Environment.CurrentDirectory = directorioActual;
			}
		}

        /// <summary>
        /// Has an empty body, so a call does nothing.
        /// </summary>
        private void FILL_DATA_FROM_DEV_MODEL(int DEVICE)
        {

        }

        /// <summary>
        /// Fills every combo with its choices and selects the first one. Each Items.Clear removes
        /// the three resource strings that InitializeComponent put into many of these combos;
        /// without it the new items would follow those three and every index would be off by three
        /// against the enum values. The combo index is later cast straight to an enum value, so
        /// position i in a list must stand for value i.
        /// </summary>
        private void GUI_FILL_COMBO_BOXES()
        {
            Type enums = typeof(ACTION_INPUT);
            // Enum.GetNames returns names ordered by value, so for an enum numbered 0, 1, 2 and so
            // on, name i belongs to value i; the fixed counts below need at least that many names,
            // or valores[i] throws IndexOutOfRangeException.
            string[] valores = Enum.GetNames(enums);
            //////////////////////////////////////////////////
            comboBoxIN0.Items.Clear();
            // Only the first 10 ACTION_INPUT names are offered, so a stored input value of 10 or
            // more has no item for GUI_DEVICE_GET to select.
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN0.Items.Add((valores[i]));
            }
            // Index 0 gives each combo a selection before any slot is loaded, so a GUI_DEVICE_SET
            // run before the first load reads 0 rather than -1.
            comboBoxIN0.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN1.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN1.Items.Add((valores[i]));
            }
            comboBoxIN1.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN2.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN2.Items.Add((valores[i]));
            }
            comboBoxIN2.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN3.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN3.Items.Add((valores[i]));
            }
            comboBoxIN3.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN4.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN4.Items.Add((valores[i]));
            }
            comboBoxIN4.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN5.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN5.Items.Add((valores[i]));
            }
            comboBoxIN5.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN6.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN6.Items.Add((valores[i]));
            }
            comboBoxIN6.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN7.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN7.Items.Add((valores[i]));
            }
            comboBoxIN7.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN8.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN8.Items.Add((valores[i]));
            }
            comboBoxIN8.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN9.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN9.Items.Add((valores[i]));
            }
            comboBoxIN9.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN10.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN10.Items.Add((valores[i]));
            }
            comboBoxIN10.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN11.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN11.Items.Add((valores[i]));
            }
            comboBoxIN11.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN12.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN12.Items.Add((valores[i]));
            }
            comboBoxIN12.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN13.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN13.Items.Add((valores[i]));
            }
            comboBoxIN13.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN14.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN14.Items.Add((valores[i]));
            }
            comboBoxIN14.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxIN15.Items.Clear();
            for (int i = 0; i < 10; i++)
            {
                this.comboBoxIN15.Items.Add((valores[i]));
            }
            comboBoxIN15.SelectedIndex = 0;

            comboBoxLED0.Items.Clear();
            // LED choices are the digit strings 0 to 8, nine items; LEDS_INPUT value n is shown as
            // the text n, and values of 9 or more have no item.
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED0.Items.Add(i.ToString());
            }
            comboBoxLED0.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED1.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED1.Items.Add(i.ToString());
            }
            comboBoxLED1.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED2.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED2.Items.Add(i.ToString());
            }
            comboBoxLED2.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED3.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED3.Items.Add(i.ToString());
            }
            comboBoxLED3.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED4.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED4.Items.Add(i.ToString());
            }
            comboBoxLED4.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED5.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED5.Items.Add(i.ToString());
            }
            comboBoxLED5.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED6.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED6.Items.Add(i.ToString());
            }
            comboBoxLED6.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED7.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED7.Items.Add(i.ToString());
            }
            comboBoxLED7.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED8.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED8.Items.Add(i.ToString());
            }
            comboBoxLED8.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED9.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED9.Items.Add(i.ToString());
            }
            comboBoxLED9.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED10.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED10.Items.Add(i.ToString());
            }
            comboBoxLED10.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED11.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED11.Items.Add(i.ToString());
            }
            comboBoxLED11.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED12.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED12.Items.Add(i.ToString());
            }
            comboBoxLED12.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED13.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED13.Items.Add(i.ToString());
            }
            comboBoxLED13.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED14.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED14.Items.Add(i.ToString());
            }
            comboBoxLED14.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxLED15.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxLED15.Items.Add(i.ToString());
            }
            comboBoxLED15.SelectedIndex = 0;

            // The output combos switch to ACTION_OUTPUT names; valores is reused, so each enum
            // section must reassign it before its loops.
            enums = typeof(ACTION_OUTPUT);
            valores = Enum.GetNames(enums);
            //////////////////////////////////////////////////
            comboBoxOUT0.Items.Clear();
            // Fourteen names for each of the sixteen output combos, so ACTION_OUTPUT values 0 to
            // 13 map to items 0 to 13.
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT0.Items.Add((valores[i]));
            }
            comboBoxOUT0.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT1.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT1.Items.Add((valores[i]));
            }
            comboBoxOUT1.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT2.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT2.Items.Add((valores[i]));
            }
            comboBoxOUT2.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT3.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT3.Items.Add((valores[i]));
            }
            comboBoxOUT3.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT4.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT4.Items.Add((valores[i]));
            }
            comboBoxOUT4.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT5.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT5.Items.Add((valores[i]));
            }
            comboBoxOUT5.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT6.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT6.Items.Add((valores[i]));
            }
            comboBoxOUT6.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT7.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT7.Items.Add((valores[i]));
            }
            comboBoxOUT7.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT8.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT8.Items.Add((valores[i]));
            }
            comboBoxOUT8.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT9.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT9.Items.Add((valores[i]));
            }
            comboBoxOUT9.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT10.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT10.Items.Add((valores[i]));
            }
            comboBoxOUT10.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT11.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT11.Items.Add((valores[i]));
            }
            comboBoxOUT11.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT12.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT12.Items.Add((valores[i]));
            }
            comboBoxOUT12.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT13.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT13.Items.Add((valores[i]));
            }
            comboBoxOUT13.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT14.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT14.Items.Add((valores[i]));
            }
            comboBoxOUT14.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxOUT15.Items.Clear();
            for (int i = 0; i < 14; i++)
            {
                this.comboBoxOUT15.Items.Add((valores[i]));
            }
            comboBoxOUT15.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn0.Items.Clear();
            // Button combos use the same nine digit strings as the LEDs, each standing for the
            // BUTTONS_OUTPUT value of the same number.
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn0.Items.Add(i.ToString());
            }
            comboBoxBtn0.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn1.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn1.Items.Add(i.ToString());
            }
            comboBoxBtn1.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn2.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn2.Items.Add(i.ToString());
            }
            comboBoxBtn2.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn3.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn3.Items.Add(i.ToString());
            }
            comboBoxBtn3.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn4.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn4.Items.Add(i.ToString());
            }
            comboBoxBtn4.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn5.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn5.Items.Add(i.ToString());
            }
            comboBoxBtn5.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn6.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn6.Items.Add(i.ToString());
            }
            comboBoxBtn6.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn7.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn7.Items.Add(i.ToString());
            }
            comboBoxBtn7.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn8.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn8.Items.Add(i.ToString());
            }
            comboBoxBtn8.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn9.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn9.Items.Add(i.ToString());
            }
            comboBoxBtn9.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn10.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn10.Items.Add(i.ToString());
            }
            comboBoxBtn10.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn11.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn11.Items.Add(i.ToString());
            }
            comboBoxBtn11.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn12.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn12.Items.Add(i.ToString());
            }
            comboBoxBtn12.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn13.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn13.Items.Add(i.ToString());
            }
            comboBoxBtn13.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn14.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn14.Items.Add(i.ToString());
            }
            comboBoxBtn14.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxBtn15.Items.Clear();
            for (int i = 0; i < 9; i++)
            {
                this.comboBoxBtn15.Items.Add(i.ToString());
            }
            comboBoxBtn15.SelectedIndex = 0;

            // Four ACTION_ANALOG_INPUT names for each of the four analog input combos, values 0 to
            // 3.
            enums = typeof(ACTION_ANALOG_INPUT);
            valores = Enum.GetNames(enums);
            //////////////////////////////////////////////////
            comboBoxANIN0.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                this.comboBoxANIN0.Items.Add((valores[i]));
            }
            comboBoxANIN0.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxANIN1.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                this.comboBoxANIN1.Items.Add((valores[i]));
            }
            comboBoxANIN1.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxANIN2.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                this.comboBoxANIN2.Items.Add((valores[i]));
            }
            comboBoxANIN2.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxANIN3.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                this.comboBoxANIN3.Items.Add((valores[i]));
            }
            comboBoxANIN3.SelectedIndex = 0;

            // Same scheme with ACTION_ANALOG_OUTPUT for the four analog output combos.
            enums = typeof(ACTION_ANALOG_OUTPUT);
            valores = Enum.GetNames(enums);
            //////////////////////////////////////////////////
            comboBoxANOUT0.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                this.comboBoxANOUT0.Items.Add((valores[i]));
            }
            comboBoxANOUT0.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxANOUT1.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                this.comboBoxANOUT1.Items.Add((valores[i]));
            }
            comboBoxANOUT1.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxANOUT2.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                this.comboBoxANOUT2.Items.Add((valores[i]));
            }
            comboBoxANOUT2.SelectedIndex = 0;
            //////////////////////////////////////////////////
            comboBoxANOUT3.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                this.comboBoxANOUT3.Items.Add((valores[i]));
            }
            comboBoxANOUT3.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies slot device_id into the panel; device_id must be 0 to 4. Setting SelectedIndex
        /// from code does not raise DropDownClosed, so these assignments never write back into
        /// DEVICES; the checkbox is the one control whose event does fire during a load.
        /// </summary>
        private void GUI_DEVICE_GET(int device_id)
        {
            // If the stored value differs from the box, this raises CheckStateChanged, which runs
            // a nested GUI_DEVICE_GET for the same slot before the lines below.
            this.checkBoxActiveSK.Checked = DEVICES[device_id].ENABLED;
            this.textBoxFileDLL.Text = DEVICES[device_id].FILE_DLL;
            this.textBoxFileINI.Text = DEVICES[device_id].FILE_INI;

            // Each enum value becomes a combo index directly; a value beyond the item count, such
            // as an INPUTS entry of 10 against ten items, makes the SelectedIndex setter throw
            // ArgumentOutOfRangeException, and the controls not yet set keep the previous module's
            // values.
            comboBoxIN0.SelectedIndex = (int)DEVICES[device_id].INPUTS[0];
            comboBoxIN1.SelectedIndex = (int)DEVICES[device_id].INPUTS[1];
            comboBoxIN2.SelectedIndex = (int)DEVICES[device_id].INPUTS[2];
            comboBoxIN3.SelectedIndex = (int)DEVICES[device_id].INPUTS[3];
            comboBoxIN4.SelectedIndex = (int)DEVICES[device_id].INPUTS[4];
            comboBoxIN5.SelectedIndex = (int)DEVICES[device_id].INPUTS[5];
            comboBoxIN6.SelectedIndex = (int)DEVICES[device_id].INPUTS[6];
            comboBoxIN7.SelectedIndex = (int)DEVICES[device_id].INPUTS[7];
            comboBoxIN8.SelectedIndex = (int)DEVICES[device_id].INPUTS[8];
            comboBoxIN9.SelectedIndex = (int)DEVICES[device_id].INPUTS[9];
            comboBoxIN10.SelectedIndex = (int)DEVICES[device_id].INPUTS[10];
            comboBoxIN11.SelectedIndex = (int)DEVICES[device_id].INPUTS[11];
            comboBoxIN12.SelectedIndex = (int)DEVICES[device_id].INPUTS[12];
            comboBoxIN13.SelectedIndex = (int)DEVICES[device_id].INPUTS[13];
            comboBoxIN14.SelectedIndex = (int)DEVICES[device_id].INPUTS[14];
            comboBoxIN15.SelectedIndex = (int)DEVICES[device_id].INPUTS[15];
            // LED values select among the nine digit items, so only 0 to 8 are accepted.
            comboBoxLED0.SelectedIndex = (int)DEVICES[device_id].LEDS[0];
			comboBoxLED1.SelectedIndex = (int)DEVICES[device_id].LEDS[1];
			comboBoxLED2.SelectedIndex = (int)DEVICES[device_id].LEDS[2];
			comboBoxLED3.SelectedIndex = (int)DEVICES[device_id].LEDS[3];
			comboBoxLED4.SelectedIndex = (int)DEVICES[device_id].LEDS[4];
			comboBoxLED5.SelectedIndex = (int)DEVICES[device_id].LEDS[5];
			comboBoxLED6.SelectedIndex = (int)DEVICES[device_id].LEDS[6];
			comboBoxLED7.SelectedIndex = (int)DEVICES[device_id].LEDS[7];
			comboBoxLED8.SelectedIndex = (int)DEVICES[device_id].LEDS[8];
			comboBoxLED9.SelectedIndex = (int)DEVICES[device_id].LEDS[9];
			comboBoxLED10.SelectedIndex = (int)DEVICES[device_id].LEDS[10];
			comboBoxLED11.SelectedIndex = (int)DEVICES[device_id].LEDS[11];
			comboBoxLED12.SelectedIndex = (int)DEVICES[device_id].LEDS[12];
			comboBoxLED13.SelectedIndex = (int)DEVICES[device_id].LEDS[13];
			comboBoxLED14.SelectedIndex = (int)DEVICES[device_id].LEDS[14];
			comboBoxLED15.SelectedIndex = (int)DEVICES[device_id].LEDS[15];
			// OUTPUTS entries must be 0 to 13 to fit the fourteen names.
			comboBoxOUT0.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[0];
			comboBoxOUT1.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[1];
			comboBoxOUT2.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[2];
			comboBoxOUT3.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[3];
			comboBoxOUT4.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[4];
			comboBoxOUT5.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[5];
			comboBoxOUT6.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[6];
			comboBoxOUT7.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[7];
			comboBoxOUT8.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[8];
			comboBoxOUT9.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[9];
			comboBoxOUT10.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[10];
			comboBoxOUT11.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[11];
			comboBoxOUT12.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[12];
			comboBoxOUT13.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[13];
			comboBoxOUT14.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[14];
			comboBoxOUT15.SelectedIndex = (int)DEVICES[device_id].OUTPUTS[15];
			// BUTTONS entries, like LEDs, must be 0 to 8.
			comboBoxBtn0.SelectedIndex = (int)DEVICES[device_id].BUTTONS[0];
			comboBoxBtn1.SelectedIndex = (int)DEVICES[device_id].BUTTONS[1];
			comboBoxBtn2.SelectedIndex = (int)DEVICES[device_id].BUTTONS[2];
			comboBoxBtn3.SelectedIndex = (int)DEVICES[device_id].BUTTONS[3];
			comboBoxBtn4.SelectedIndex = (int)DEVICES[device_id].BUTTONS[4];
			comboBoxBtn5.SelectedIndex = (int)DEVICES[device_id].BUTTONS[5];
			comboBoxBtn6.SelectedIndex = (int)DEVICES[device_id].BUTTONS[6];
			comboBoxBtn7.SelectedIndex = (int)DEVICES[device_id].BUTTONS[7];
			comboBoxBtn8.SelectedIndex = (int)DEVICES[device_id].BUTTONS[8];
			comboBoxBtn9.SelectedIndex = (int)DEVICES[device_id].BUTTONS[9];
			comboBoxBtn10.SelectedIndex = (int)DEVICES[device_id].BUTTONS[10];
			comboBoxBtn11.SelectedIndex = (int)DEVICES[device_id].BUTTONS[11];
			comboBoxBtn12.SelectedIndex = (int)DEVICES[device_id].BUTTONS[12];
			comboBoxBtn13.SelectedIndex = (int)DEVICES[device_id].BUTTONS[13];
			comboBoxBtn14.SelectedIndex = (int)DEVICES[device_id].BUTTONS[14];
			comboBoxBtn15.SelectedIndex = (int)DEVICES[device_id].BUTTONS[15];
			// The analog arrays are read at indices 0 to 3 only, and each value must be 0 to 3.
			comboBoxANIN0.SelectedIndex = (int)DEVICES[device_id].ANALOG_INPUTS[0];
			comboBoxANIN1.SelectedIndex = (int)DEVICES[device_id].ANALOG_INPUTS[1];
			comboBoxANIN2.SelectedIndex = (int)DEVICES[device_id].ANALOG_INPUTS[2];
			comboBoxANIN3.SelectedIndex = (int)DEVICES[device_id].ANALOG_INPUTS[3];
			comboBoxANOUT0.SelectedIndex = (int)DEVICES[device_id].ANALOG_OUTPUTS[0];
			comboBoxANOUT1.SelectedIndex = (int)DEVICES[device_id].ANALOG_OUTPUTS[1];
			comboBoxANOUT2.SelectedIndex = (int)DEVICES[device_id].ANALOG_OUTPUTS[2];
			comboBoxANOUT3.SelectedIndex = (int)DEVICES[device_id].ANALOG_OUTPUTS[3];
            ///////////////////////////////////////////

            if (DEVICES[device_id].ENABLED == true)
            {
                // panelIO holds every mapping table and both file pickers, while checkBoxActiveSK,
                // listBox1 and the dialog buttons sit outside it, so a disabled module can still
                // be switched on or left.
                GUI_CONTROLS_ENABLE();
            }
            else
            {
                GUI_CONTROLS_DISABLE();
            }
        }

        /// <summary>
        /// Copies every control on the panel into slot device_id, overwriting all its fields
        /// whichever control raised the call; device_id must be 0 to 4.
        /// </summary>
        private void GUI_DEVICE_SET(int device_id)
        {


            // ENABLED is written here as well, so every SET also stores the checkbox state, which
            // GET and the checkbox handler keep equal to the slot.
            DEVICES[device_id].ENABLED = this.checkBoxActiveSK.Checked;
            //TEXT FIELDS
            DEVICES[device_id].FILE_DLL = this.textBoxFileDLL.Text;
            // Text typed straight into the two file boxes raises no handler, so it is stored only
            // by the next SET from a drop-down close or a file pick.
            DEVICES[device_id].FILE_INI = this.textBoxFileINI.Text;

            // The cast is unchecked: SelectedIndex becomes the enum value of the same number,
            // which matches the item shown only because the lists were built in value order; a
            // SelectedIndex of -1 would be stored as -1.
            DEVICES[device_id].INPUTS[0] = (ACTION_INPUT)comboBoxIN0.SelectedIndex;
            DEVICES[device_id].INPUTS[1] = (ACTION_INPUT)comboBoxIN1.SelectedIndex;
            DEVICES[device_id].INPUTS[2] = (ACTION_INPUT)comboBoxIN2.SelectedIndex;
            DEVICES[device_id].INPUTS[3] = (ACTION_INPUT)comboBoxIN3.SelectedIndex;
            DEVICES[device_id].INPUTS[4] = (ACTION_INPUT)comboBoxIN4.SelectedIndex;
            DEVICES[device_id].INPUTS[5] = (ACTION_INPUT)comboBoxIN5.SelectedIndex;
            DEVICES[device_id].INPUTS[6] = (ACTION_INPUT)comboBoxIN6.SelectedIndex;
            DEVICES[device_id].INPUTS[7] = (ACTION_INPUT)comboBoxIN7.SelectedIndex;
            DEVICES[device_id].INPUTS[8] = (ACTION_INPUT)comboBoxIN8.SelectedIndex;
            DEVICES[device_id].INPUTS[9] = (ACTION_INPUT)comboBoxIN9.SelectedIndex;
            DEVICES[device_id].INPUTS[10] = (ACTION_INPUT)comboBoxIN10.SelectedIndex;
            DEVICES[device_id].INPUTS[11] = (ACTION_INPUT)comboBoxIN11.SelectedIndex;
            DEVICES[device_id].INPUTS[12] = (ACTION_INPUT)comboBoxIN12.SelectedIndex;
            DEVICES[device_id].INPUTS[13] = (ACTION_INPUT)comboBoxIN13.SelectedIndex;
            DEVICES[device_id].INPUTS[14] = (ACTION_INPUT)comboBoxIN14.SelectedIndex;
            DEVICES[device_id].INPUTS[15] = (ACTION_INPUT)comboBoxIN15.SelectedIndex;
//////////////////////////////////////////////////////////////////////////////
            DEVICES[device_id].LEDS[0] = (LEDS_INPUT)comboBoxLED0.SelectedIndex;
            // For LEDs and buttons the item text n sits at index n, so the stored value equals the
            // number shown.
            DEVICES[device_id].LEDS[1] = (LEDS_INPUT)comboBoxLED1.SelectedIndex;
            DEVICES[device_id].LEDS[2] = (LEDS_INPUT)comboBoxLED2.SelectedIndex;
            DEVICES[device_id].LEDS[3] = (LEDS_INPUT)comboBoxLED3.SelectedIndex;
            DEVICES[device_id].LEDS[4] = (LEDS_INPUT)comboBoxLED4.SelectedIndex;
            DEVICES[device_id].LEDS[5] = (LEDS_INPUT)comboBoxLED5.SelectedIndex;
            DEVICES[device_id].LEDS[6] = (LEDS_INPUT)comboBoxLED6.SelectedIndex;
            DEVICES[device_id].LEDS[7] = (LEDS_INPUT)comboBoxLED7.SelectedIndex;
            DEVICES[device_id].LEDS[8] = (LEDS_INPUT)comboBoxLED8.SelectedIndex;
            DEVICES[device_id].LEDS[9] = (LEDS_INPUT)comboBoxLED9.SelectedIndex;
            DEVICES[device_id].LEDS[10] = (LEDS_INPUT)comboBoxLED10.SelectedIndex;
            DEVICES[device_id].LEDS[11] = (LEDS_INPUT)comboBoxLED11.SelectedIndex;
            DEVICES[device_id].LEDS[12] = (LEDS_INPUT)comboBoxLED12.SelectedIndex;
            DEVICES[device_id].LEDS[13] = (LEDS_INPUT)comboBoxLED13.SelectedIndex;
            DEVICES[device_id].LEDS[14] = (LEDS_INPUT)comboBoxLED14.SelectedIndex;
            DEVICES[device_id].LEDS[15] = (LEDS_INPUT)comboBoxLED15.SelectedIndex;
//////////////////////////////////////////////////////////////////////////////
            DEVICES[device_id].OUTPUTS[0] = (ACTION_OUTPUT)comboBoxOUT0.SelectedIndex;
            DEVICES[device_id].OUTPUTS[1] = (ACTION_OUTPUT)comboBoxOUT1.SelectedIndex;
            DEVICES[device_id].OUTPUTS[2] = (ACTION_OUTPUT)comboBoxOUT2.SelectedIndex;
            DEVICES[device_id].OUTPUTS[3] = (ACTION_OUTPUT)comboBoxOUT3.SelectedIndex;
            DEVICES[device_id].OUTPUTS[4] = (ACTION_OUTPUT)comboBoxOUT4.SelectedIndex;
            DEVICES[device_id].OUTPUTS[5] = (ACTION_OUTPUT)comboBoxOUT5.SelectedIndex;
            DEVICES[device_id].OUTPUTS[6] = (ACTION_OUTPUT)comboBoxOUT6.SelectedIndex;
            DEVICES[device_id].OUTPUTS[7] = (ACTION_OUTPUT)comboBoxOUT7.SelectedIndex;
            DEVICES[device_id].OUTPUTS[8] = (ACTION_OUTPUT)comboBoxOUT8.SelectedIndex;
            DEVICES[device_id].OUTPUTS[9] = (ACTION_OUTPUT)comboBoxOUT9.SelectedIndex;
            DEVICES[device_id].OUTPUTS[10] = (ACTION_OUTPUT)comboBoxOUT10.SelectedIndex;
            DEVICES[device_id].OUTPUTS[11] = (ACTION_OUTPUT)comboBoxOUT11.SelectedIndex;
            DEVICES[device_id].OUTPUTS[12] = (ACTION_OUTPUT)comboBoxOUT12.SelectedIndex;
            DEVICES[device_id].OUTPUTS[13] = (ACTION_OUTPUT)comboBoxOUT13.SelectedIndex;
            DEVICES[device_id].OUTPUTS[14] = (ACTION_OUTPUT)comboBoxOUT14.SelectedIndex;
            DEVICES[device_id].OUTPUTS[15] = (ACTION_OUTPUT)comboBoxOUT15.SelectedIndex;
//////////////////////////////////////////////////////////////////////////////
            DEVICES[device_id].BUTTONS[0] = (BUTTONS_OUTPUT)comboBoxBtn0.SelectedIndex;
            DEVICES[device_id].BUTTONS[1] = (BUTTONS_OUTPUT)comboBoxBtn1.SelectedIndex;
            DEVICES[device_id].BUTTONS[2] = (BUTTONS_OUTPUT)comboBoxBtn2.SelectedIndex;
            DEVICES[device_id].BUTTONS[3] = (BUTTONS_OUTPUT)comboBoxBtn3.SelectedIndex;
            DEVICES[device_id].BUTTONS[4] = (BUTTONS_OUTPUT)comboBoxBtn4.SelectedIndex;
            DEVICES[device_id].BUTTONS[5] = (BUTTONS_OUTPUT)comboBoxBtn5.SelectedIndex;
            DEVICES[device_id].BUTTONS[6] = (BUTTONS_OUTPUT)comboBoxBtn6.SelectedIndex;
            DEVICES[device_id].BUTTONS[7] = (BUTTONS_OUTPUT)comboBoxBtn7.SelectedIndex;
            DEVICES[device_id].BUTTONS[8] = (BUTTONS_OUTPUT)comboBoxBtn8.SelectedIndex;
            DEVICES[device_id].BUTTONS[9] = (BUTTONS_OUTPUT)comboBoxBtn9.SelectedIndex;
            DEVICES[device_id].BUTTONS[10] = (BUTTONS_OUTPUT)comboBoxBtn10.SelectedIndex;
            DEVICES[device_id].BUTTONS[11] = (BUTTONS_OUTPUT)comboBoxBtn11.SelectedIndex;
            DEVICES[device_id].BUTTONS[12] = (BUTTONS_OUTPUT)comboBoxBtn12.SelectedIndex;
            DEVICES[device_id].BUTTONS[13] = (BUTTONS_OUTPUT)comboBoxBtn13.SelectedIndex;
            DEVICES[device_id].BUTTONS[14] = (BUTTONS_OUTPUT)comboBoxBtn14.SelectedIndex;
            DEVICES[device_id].BUTTONS[15] = (BUTTONS_OUTPUT)comboBoxBtn15.SelectedIndex;
//////////////////////////////////////////////////////////////////////////////
            DEVICES[device_id].ANALOG_INPUTS[0] = (ACTION_ANALOG_INPUT)comboBoxANIN0.SelectedIndex;
            DEVICES[device_id].ANALOG_INPUTS[1] = (ACTION_ANALOG_INPUT)comboBoxANIN1.SelectedIndex;
            DEVICES[device_id].ANALOG_INPUTS[2] = (ACTION_ANALOG_INPUT)comboBoxANIN2.SelectedIndex;
//////////////////////////////////////////////////////////////////////////////
            DEVICES[device_id].ANALOG_INPUTS[3] = (ACTION_ANALOG_INPUT)comboBoxANIN3.SelectedIndex;
            // The four analog outputs use the same index-to-value cast as the inputs above.
            DEVICES[device_id].ANALOG_OUTPUTS[0] = (ACTION_ANALOG_OUTPUT)comboBoxANOUT0.SelectedIndex;
            DEVICES[device_id].ANALOG_OUTPUTS[1] = (ACTION_ANALOG_OUTPUT)comboBoxANOUT1.SelectedIndex;
            DEVICES[device_id].ANALOG_OUTPUTS[2] = (ACTION_ANALOG_OUTPUT)comboBoxANOUT2.SelectedIndex;
            DEVICES[device_id].ANALOG_OUTPUTS[3] = (ACTION_ANALOG_OUTPUT)comboBoxANOUT3.SelectedIndex;

        }

        /// <summary>
        /// Enabling the panel makes every control inside it usable again; the children follow the
        /// panel's Enabled state.
        /// </summary>
        private void GUI_CONTROLS_ENABLE()
        {
            panelIO.Enabled = true;
        }

        private void GUI_CONTROLS_DISABLE()
        {
            panelIO.Enabled = false;
        }

		/// <summary>
		/// Writes all five slots, 0 to 4, each to its own file; an exception while writing one
		/// stops the loop, so the later slots are not written.
		/// </summary>
		public void XML_SAVE()
		{
			for(int i = 0; i < 5; i++)
				this.XML_SERIALIZER(i);
		}

        /// <summary>
        /// On OK the chosen path goes into the text box and the whole panel is copied into the
        /// selected slot; on any other result both the box and the slot keep their values. The
        /// dialog opens in Program.MctlRoot.
        /// </summary>
        private void buttonSelectDLL_Click(object sender, EventArgs e)
        {
            DialogResult resp = this.openFileDialogDLL.ShowDialog();

            switch (resp)
            {
                case DialogResult.OK:
                    {
                        textBoxFileDLL.Text = this.openFileDialogDLL.FileName;
                        // The SET call stores the new path at once, together with the rest of the
                        // panel, since a change of the text alone is not stored.
                        GUI_DEVICE_SET(listBox1.SelectedIndex);

                        break;
                    }
            }

        }

        /// <summary>
        /// Same flow as the DLL picker, for the INI path.
        /// </summary>
        private void buttonSelectINI_Click(object sender, EventArgs e)
        {
            DialogResult resp = this.openFileDialogINI.ShowDialog();

            switch (resp)
            {
                case DialogResult.OK:
                    {
                        textBoxFileINI.Text = this.openFileDialogINI.FileName;
                        GUI_DEVICE_SET(listBox1.SelectedIndex);
                        break;
                    }
            }
        }

        /// <summary>
        /// Has an empty body, so calling it has no effect.
        /// </summary>
        public void GUI_INIT()
        {
        }

        /// <summary>
        /// Shared by the Btn and LED combos; it has the same body as comboBoxOUT1_DropDownClosed
        /// and copies the whole panel into the selected slot.
        /// </summary>
        private void comboBoxBtn0_DropDownClosed(object sender, EventArgs e)
        {
            GUI_DEVICE_SET(listBox1.SelectedIndex);
        }

		/// <summary>
		/// Reads one module's IO_STRUCT back from DEVICE_IO_&lt;device&gt;.SETUP into its DEVICES
		/// slot, the inverse of XML_SERIALIZER, through the same parameter folder.
		/// </summary>
		private void XML_DESERIALIZE(int device)
		{
			StreamReader streamReader = null;
			XmlSerializer serializer = null;
			string directorioActual = null;
			string sFic = null;
			sFic = "DEVICE_IO_" + device + ".SETUP";
			directorioActual = Environment.CurrentDirectory;
			// Same directory switch as XML_SERIALIZER, so the relative file name is looked up in
			// PARMS under Program.MctlRoot.
			Environment.CurrentDirectory = Program.MctlRoot + @"\PARMS\";

			serializer = new XmlSerializer(typeof(IO_STRUCT));
			// Opening a missing file throws FileNotFoundException, and malformed XML makes
			// Deserialize throw InvalidOperationException; either propagates to the caller, here
			// the constructor.
			streamReader = new StreamReader(sFic);
			// The slot is replaced by the new object rather than copied into, so a reference held
			// to the earlier object no longer points at DEVICES[device].
			DEVICES[device] = (IO_STRUCT)serializer.Deserialize(streamReader);
			streamReader.Close();
			// Restores the directory saved before the switch to PARMS.
			Environment.CurrentDirectory = directorioActual;
		}
    }
}
