/*
 * Shows the live state of one of three IO modules and lets the user drive its outputs. A WinForms
 * timer is started when the form is shown and stopped when it closes. On each tick it asks the
 * module picked in the list box to run UPDATE_STATUS, then GUI_UPDATE redraws sixteen input
 * pictures, sixteen output pictures and eight status lamps from that module's fields.
 * SELECTED_DEVICE is the state all of this shares: list clicks set it, and every poll, redraw and
 * button action switches on it, doing nothing for entries 3 and 4, which have no module. Clicking
 * an output picture flips one bit in the module's output words, the Init and Reset buttons call
 * into the module, and Setup opens frmOptionsIO and saves it on OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALNELIO
{ 
    /// <summary>
    /// Diagnostics IO Form
    /// </summary>
    public partial class frmDiagnosticsIO : Form
    {
        /// <summary>
        /// Index of the list entry being shown, kept equal to listBox1.SelectedIndex by the click
        /// handler. 0 is the module built from IO_Logosol1.dll, 1 and 2 are the two others, and 3
        /// and 4 have no module. The tick, all three redraw methods and SELECTED_MODULE switch on
        /// it, so any value outside 0 to 2 makes all of them do nothing.
        /// </summary>
        private int SELECTED_DEVICE;

        /// <summary>
        /// IO Module Instance
        /// </summary>
        public MODULE_IO IO_Module_SK;

        /// <summary>
        /// IO Module Instance
        /// </summary>
        public MODULE_IO IO_Module_01;

        /// <summary>
        /// IO Module Instance
        /// </summary>
        public MODULE_IO IO_Module_02;

        /// <summary>
        /// Resource Manager
        /// </summary>
        public System.Resources.ResourceManager rm;

        /// <summary>
        /// Constructor of the class
        /// </summary>
        public frmDiagnosticsIO()
        {
            // The resource manager must exist before any rm.GetString call. It uses the base name
            // "GALNELIO" from this assembly, not the form's own resources loaded by
            // InitializeComponent.
            rm = new System.Resources.ResourceManager("GALNELIO",
                System.Reflection.Assembly.GetExecutingAssembly());
            InitializeComponent();

            // All three modules are built up front, whichever entry is picked later, each from its
            // own DLL path under Program.MctlRoot. If any of these constructors throws, the form
            // itself is not created.
            IO_Module_SK = new MODULE_IO(Program.MctlRoot + "\\IO_Logosol1.dll");
            IO_Module_01 = new MODULE_IO(Program.MctlRoot + "\\IO_Logosol2.dll");
            IO_Module_02 = new MODULE_IO(Program.MctlRoot + "\\IO_Logosol3.dll");

            // Starts on the first module. Setting SelectedIndex from code does not raise the list
            // box's Click event, so listBox1_Click does not run here. The title stays as
            // InitializeComponent loaded it until the user clicks an entry.
            SELECTED_DEVICE = 0;
            listBox1.SelectedIndex = 0;
        }

        private void timerDiagnosticsIO_Tick(object sender, EventArgs e)
        {
            // Only the selected module is asked to refresh its fields; the other two are not
            // polled at all while another entry is chosen. For entries 3 and 4 no case matches
            // here or in the three redraw methods, so the pictures and lamps keep whatever the
            // last module drew.
            switch (SELECTED_DEVICE)
            {
                case 0:
                    IO_Module_SK.UPDATE_STATUS();
                    break;
                case 1:
                    IO_Module_01.UPDATE_STATUS();
                    break;
                case 2:
                    IO_Module_02.UPDATE_STATUS();
                    break;
            }
            // Runs after the switch, so the lamps show what the module read on this same tick.
            GUI_UPDATE();
        }

        /// <summary>
        /// Wired to Shown, which fires when the form is first displayed, so polling only begins
        /// once the controls are on screen.
        /// </summary>
        private void frmDiagnosticsIO_Shown(object sender, EventArgs e)
        {
            // The selection returns to the first entry each time the form is shown. The title is
            // not reset here, because only listBox1_Click sets it.
            SELECTED_DEVICE = 0;
            listBox1.SelectedIndex = 0;

            /* Timer Tick cycles every 100 milliseconds, which determines
             * how often the GUI updates on data
             */
            timerDiagnosticsIO.Enabled = true; // start timer
        }

        void frmDiagnosticsIO_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Keeps ticks from polling the modules and redrawing after the form has closed.
            timerDiagnosticsIO.Enabled = false; // stop timer
        }

        /// <summary>
        /// Sets the window title from the rm resources for the clicked entry and switches the polled
        /// module to it; entries 3 and 4 have no module, so nothing is polled for them. A click that
        /// lands on no item gives SelectedIndex -1, which matches no case and changes nothing.
        /// </summary>
        void listBox1_Click(object sender, EventArgs e)
        {
            switch (listBox1.SelectedIndex)
            {
                case 0:
                    //Logosol SK board
                    Text = rm.GetString("Txt_IO_Diagnostics___Logosol_SK_Module");
                    // From the next tick on, polling and redraw follow the new module. Nothing is
                    // cleared in between, so the lamps show the previous module until then.
                    SELECTED_DEVICE = 0;
                    break;
                case 1:
                    //Logosol DCN board 1
                    Text = rm.GetString("Txt_IO_Diagnostics___Logosol_LDCN_IO_Module_1");
                    SELECTED_DEVICE = 1;
                    break;
                case 2:
                    //Logosol DCN board 2
                    Text = rm.GetString("Txt_IO_Diagnostics___Logosol_LDCN_IO_Module_2");
                    SELECTED_DEVICE = 2;
                    break;
                case 3:
                    // USB board
                    Text = rm.GetString("Txt_IO_Diagnostics___USB_IO_Module");
                    // With 3 or 4, SELECTED_MODULE returns null, so Init, Reset and output clicks
                    // do nothing. The timer also leaves the lamps as the previous module set them.
                    SELECTED_DEVICE = 3;
                    break;
                case 4:
                    // LPT board
                    Text = rm.GetString("Txt_IO_Diagnostics___LPT_IO_Module");
                    SELECTED_DEVICE = 4;
                    break;
            }
        }

        /// <summary>
        /// Dummy Function
        /// </summary>
        /// <returns></returns>
        public int DUMMY_FUNCTION()
        {
            // Always returns 0 and reads or changes no state.
            return 0;
        }

        /// <summary>
        /// The UPDATE_STATUS called here is the form's own status-lamp redraw, not the module's
        /// poll of the same name. Each of the three methods switches on SELECTED_DEVICE by itself
        /// and reads only module fields, so their order has no effect on the result.
        /// </summary>
        private void GUI_UPDATE()
        {
            UPDATE_INPUTS();   // GUI showing data bit set or not of the 16 bit word
            UPDATE_OUTPUTS();  // GUI showing data bit set or not of the 16 bit word
            UPDATE_STATUS();   // GUI showing status signals
        }

        private void UPDATE_INPUTS()
        {
            // Only the low eight bits of each word are tested. Bits 0 to 7 of GlobalIO_Inputs_0
            // drive inputs 00 to 07, and bits 0 to 7 of GlobalIO_Inputs_1 drive inputs 08 to 15;
            // higher bits are never shown. Example: GlobalIO_Inputs_0 = 0x0005 lights 00 and 02
            // and darkens 01 and 03 to 07.
            switch (SELECTED_DEVICE)
            {
                case 0:
                        // A set bit shows the image of pictureBoxTallGreenOn and a clear bit that
                        // of pictureBoxTallGreenOff. Both images come from the designer resources,
                        // so these two template boxes must keep their images for the input
                        // pictures to show anything.
                        if ((IO_Module_SK.GlobalIO_Inputs_0 & 0x0001) != 0)
                            pictureBoxIOInput00.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput00.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_0 & 0x0002) != 0)
                            pictureBoxIOInput01.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput01.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_0 & 0x0004) != 0)
                            pictureBoxIOInput02.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput02.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_0 & 0x0008) != 0)
                            pictureBoxIOInput03.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput03.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_0 & 0x0010) != 0)
                            pictureBoxIOInput04.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput04.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_0 & 0x0020) != 0)
                            pictureBoxIOInput05.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput05.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_0 & 0x0040) != 0)
                            pictureBoxIOInput06.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput06.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_0 & 0x0080) != 0)
                            pictureBoxIOInput07.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput07.Image = pictureBoxTallGreenOff.Image;

                        // The second word starts again at mask 0x0001, so bit 0 of
                        // GlobalIO_Inputs_1 is input 08, not bit 8 of one combined value. Example:
                        // GlobalIO_Inputs_1 = 0x0081 lights inputs 08 and 15.
                        if ((IO_Module_SK.GlobalIO_Inputs_1 & 0x0001) != 0)
                            pictureBoxIOInput08.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput08.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_1 & 0x0002) != 0)
                            pictureBoxIOInput09.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput09.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_1 & 0x0004) != 0)
                            pictureBoxIOInput10.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput10.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_1 & 0x0008) != 0)
                            pictureBoxIOInput11.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput11.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_1 & 0x0010) != 0)
                            pictureBoxIOInput12.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput12.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_1 & 0x0020) != 0)
                            pictureBoxIOInput13.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput13.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_1 & 0x0040) != 0)
                            pictureBoxIOInput14.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput14.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_SK.GlobalIO_Inputs_1 & 0x0080) != 0)
                            pictureBoxIOInput15.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput15.Image = pictureBoxTallGreenOff.Image;
                    // Each of the 16 pictures is assigned on every pass through cases 0 to 2, so
                    // no input picture keeps a state from a module shown earlier.
                    break;

                // Same bit-to-picture layout, reading IO_Module_01.
                case 1:
                        if ((IO_Module_01.GlobalIO_Inputs_0 & 0x0001) != 0)
                            pictureBoxIOInput00.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput00.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_0 & 0x0002) != 0)
                            pictureBoxIOInput01.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput01.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_0 & 0x0004) != 0)
                            pictureBoxIOInput02.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput02.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_0 & 0x0008) != 0)
                            pictureBoxIOInput03.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput03.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_0 & 0x0010) != 0)
                            pictureBoxIOInput04.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput04.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_0 & 0x0020) != 0)
                            pictureBoxIOInput05.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput05.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_0 & 0x0040) != 0)
                            pictureBoxIOInput06.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput06.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_0 & 0x0080) != 0)
                            pictureBoxIOInput07.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput07.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_1 & 0x0001) != 0)
                            pictureBoxIOInput08.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput08.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_1 & 0x0002) != 0)
                            pictureBoxIOInput09.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput09.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_1 & 0x0004) != 0)
                            pictureBoxIOInput10.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput10.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_1 & 0x0008) != 0)
                            pictureBoxIOInput11.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput11.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_1 & 0x0010) != 0)
                            pictureBoxIOInput12.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput12.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_1 & 0x0020) != 0)
                            pictureBoxIOInput13.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput13.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_1 & 0x0040) != 0)
                            pictureBoxIOInput14.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput14.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_01.GlobalIO_Inputs_1 & 0x0080) != 0)
                            pictureBoxIOInput15.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput15.Image = pictureBoxTallGreenOff.Image;
                    break;

                // Same bit-to-picture layout, reading IO_Module_02.
                case 2:
                        if ((IO_Module_02.GlobalIO_Inputs_0 & 0x0001) != 0)
                            pictureBoxIOInput00.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput00.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_0 & 0x0002) != 0)
                            pictureBoxIOInput01.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput01.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_0 & 0x0004) != 0)
                            pictureBoxIOInput02.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput02.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_0 & 0x0008) != 0)
                            pictureBoxIOInput03.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput03.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_0 & 0x0010) != 0)
                            pictureBoxIOInput04.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput04.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_0 & 0x0020) != 0)
                            pictureBoxIOInput05.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput05.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_0 & 0x0040) != 0)
                            pictureBoxIOInput06.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput06.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_0 & 0x0080) != 0)
                            pictureBoxIOInput07.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput07.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_1 & 0x0001) != 0)
                            pictureBoxIOInput08.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput08.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_1 & 0x0002) != 0)
                            pictureBoxIOInput09.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput09.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_1 & 0x0004) != 0)
                            pictureBoxIOInput10.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput10.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_1 & 0x0008) != 0)
                            pictureBoxIOInput11.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput11.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_1 & 0x0010) != 0)
                            pictureBoxIOInput12.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput12.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_1 & 0x0020) != 0)
                            pictureBoxIOInput13.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput13.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_1 & 0x0040) != 0)
                            pictureBoxIOInput14.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput14.Image = pictureBoxTallGreenOff.Image;

                        if ((IO_Module_02.GlobalIO_Inputs_1 & 0x0080) != 0)
                            pictureBoxIOInput15.Image = pictureBoxTallGreenOn.Image;
                        else pictureBoxIOInput15.Image = pictureBoxTallGreenOff.Image;
                    // There is no default case: entries 3 and 4 leave the input pictures
                    // untouched.
                    break;
            }
        }

        private void UPDATE_OUTPUTS()
        {
            // Uses the same bit layout as UPDATE_INPUTS, with GlobalIO_Outputs_0 for outputs 00 to
            // 07, GlobalIO_Outputs_1 for 08 to 15, and the red template images instead of the
            // green. These are the same bits OUTPUT_TOGGLE flips, so a clicked output changes
            // picture at the next redraw.
            switch (SELECTED_DEVICE)
            {
                case 0:
                        // Example: GlobalIO_Outputs_0 = 0x0010 lights only output 04 among outputs
                        // 00 to 07.
                        if ((IO_Module_SK.GlobalIO_Outputs_0 & 0x0001) != 0)
                            pictureBoxIOOutput00.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput00.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_0 & 0x0002) != 0)
                            pictureBoxIOOutput01.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput01.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_0 & 0x0004) != 0)
                            pictureBoxIOOutput02.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput02.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_0 & 0x0008) != 0)
                            pictureBoxIOOutput03.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput03.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_0 & 0x0010) != 0)
                            pictureBoxIOOutput04.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput04.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_0 & 0x0020) != 0)
                            pictureBoxIOOutput05.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput05.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_0 & 0x0040) != 0)
                            pictureBoxIOOutput06.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput06.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_0 & 0x0080) != 0)
                            pictureBoxIOOutput07.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput07.Image = pictureBoxTallRedOff.Image;

                        // Output 08 is bit 0 of the second word, which matches the output - 8
                        // shift in OUTPUT_TOGGLE.
                        if ((IO_Module_SK.GlobalIO_Outputs_1 & 0x0001) != 0)
                            pictureBoxIOOutput08.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput08.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_1 & 0x0002) != 0)
                            pictureBoxIOOutput09.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput09.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_1 & 0x0004) != 0)
                            pictureBoxIOOutput10.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput10.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_1 & 0x0008) != 0)
                            pictureBoxIOOutput11.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput11.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_1 & 0x0010) != 0)
                            pictureBoxIOOutput12.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput12.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_1 & 0x0020) != 0)
                            pictureBoxIOOutput13.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput13.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_1 & 0x0040) != 0)
                            pictureBoxIOOutput14.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput14.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_SK.GlobalIO_Outputs_1 & 0x0080) != 0)
                            pictureBoxIOOutput15.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput15.Image = pictureBoxTallRedOff.Image;
                    break;

                // Same layout, reading IO_Module_01.
                case 1:
                        if ((IO_Module_01.GlobalIO_Outputs_0 & 0x0001) != 0)
                            pictureBoxIOOutput00.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput00.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_0 & 0x0002) != 0)
                            pictureBoxIOOutput01.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput01.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_0 & 0x0004) != 0)
                            pictureBoxIOOutput02.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput02.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_0 & 0x0008) != 0)
                            pictureBoxIOOutput03.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput03.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_0 & 0x0010) != 0)
                            pictureBoxIOOutput04.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput04.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_0 & 0x0020) != 0)
                            pictureBoxIOOutput05.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput05.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_0 & 0x0040) != 0)
                            pictureBoxIOOutput06.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput06.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_0 & 0x0080) != 0)
                            pictureBoxIOOutput07.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput07.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_1 & 0x0001) != 0)
                            pictureBoxIOOutput08.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput08.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_1 & 0x0002) != 0)
                            pictureBoxIOOutput09.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput09.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_1 & 0x0004) != 0)
                            pictureBoxIOOutput10.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput10.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_1 & 0x0008) != 0)
                            pictureBoxIOOutput11.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput11.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_1 & 0x0010) != 0)
                            pictureBoxIOOutput12.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput12.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_1 & 0x0020) != 0)
                            pictureBoxIOOutput13.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput13.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_1 & 0x0040) != 0)
                            pictureBoxIOOutput14.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput14.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_01.GlobalIO_Outputs_1 & 0x0080) != 0)
                            pictureBoxIOOutput15.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput15.Image = pictureBoxTallRedOff.Image;
                    break;

                // Same layout, reading IO_Module_02.
                case 2:
                        if ((IO_Module_02.GlobalIO_Outputs_0 & 0x0001) != 0)
                            pictureBoxIOOutput00.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput00.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_0 & 0x0002) != 0)
                            pictureBoxIOOutput01.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput01.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_0 & 0x0004) != 0)
                            pictureBoxIOOutput02.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput02.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_0 & 0x0008) != 0)
                            pictureBoxIOOutput03.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput03.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_0 & 0x0010) != 0)
                            pictureBoxIOOutput04.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput04.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_0 & 0x0020) != 0)
                            pictureBoxIOOutput05.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput05.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_0 & 0x0040) != 0)
                            pictureBoxIOOutput06.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput06.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_0 & 0x0080) != 0)
                            pictureBoxIOOutput07.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput07.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_1 & 0x0001) != 0)
                            pictureBoxIOOutput08.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput08.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_1 & 0x0002) != 0)
                            pictureBoxIOOutput09.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput09.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_1 & 0x0004) != 0)
                            pictureBoxIOOutput10.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput10.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_1 & 0x0008) != 0)
                            pictureBoxIOOutput11.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput11.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_1 & 0x0010) != 0)
                            pictureBoxIOOutput12.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput12.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_1 & 0x0020) != 0)
                            pictureBoxIOOutput13.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput13.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_1 & 0x0040) != 0)
                            pictureBoxIOOutput14.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput14.Image = pictureBoxTallRedOff.Image;

                        if ((IO_Module_02.GlobalIO_Outputs_1 & 0x0080) != 0)
                            pictureBoxIOOutput15.Image = pictureBoxTallRedOn.Image;
                        else pictureBoxIOOutput15.Image = pictureBoxTallRedOff.Image;
                    break;
            }
        }

        /// <summary>
        /// Marked unsafe because it dereferences the address held in each module's
        /// PtrIOStatusStruct. The project must allow unsafe code for this method to build.
        /// </summary>
        unsafe private void UPDATE_STATUS()
        {
            // Reads eight 32-bit values at fixed offsets from PtrIOStatusStruct and lights one
            // lamp for each value that is nonzero. The offsets are 12 power fail, 16 SC fail, 20
            // hardware fail, 24 control fail, 28 busy, 32 disabled, 36 initialized and 40 comm
            // fail. PtrIOStatusStruct must point at live memory covering all of these on every
            // tick, as nothing here checks it first.
            switch (SELECTED_DEVICE)
            {
                case 0:
                    Int32* ioStatus= (Int32*) (IO_Module_SK.PtrIOStatusStruct);

                   // The lamps are set in a different order from the offsets. Only the
                   // offset-to-lamp pairs matter, because each read and assignment stands alone.
                   ioStatus = (Int32*) (IO_Module_SK.PtrIOStatusStruct + 36);

                    // Any nonzero value lights the lamp, so a field holding 1 and one holding -1
                    // both show as lit; only 0 turns it off.
                    if (*ioStatus != 0)
                       axGXLightIOIsInitialized.LampOn = true;
                    else axGXLightIOIsInitialized.LampOn = false;

                    // Offset 40 is the highest read, so it sets how far past PtrIOStatusStruct the
                    // memory must reach.
                    ioStatus = (Int32*) (IO_Module_SK.PtrIOStatusStruct + 40);
                    if (*ioStatus != 0)
                        axGXLightIOCommFail.LampOn = true;
                    else axGXLightIOCommFail.LampOn = false;

                    ioStatus = (Int32*) (IO_Module_SK.PtrIOStatusStruct + 24);
                    if (*ioStatus != 0)
                        axGXLightIOControlFail.LampOn = true;
                    else axGXLightIOControlFail.LampOn = false;

                    ioStatus = (Int32*) (IO_Module_SK.PtrIOStatusStruct + 32);
                    if (*ioStatus != 0)
                        axGXLightIODisabled.LampOn = true;
                    else axGXLightIODisabled.LampOn = false;

                    ioStatus = (Int32*) (IO_Module_SK.PtrIOStatusStruct + 20);
                    if (*ioStatus != 0)
                        axGXLightIOHardwareFail.LampOn = true;
                    else axGXLightIOHardwareFail.LampOn = false;

                    ioStatus = (Int32*) (IO_Module_SK.PtrIOStatusStruct + 28);
                    if (*ioStatus != 0)
                        axGXLightIOIsBusy.LampOn = true;
                    else axGXLightIOIsBusy.LampOn = false;

                    // Offset 12 is the lowest read; nothing between PtrIOStatusStruct and offset
                    // 12 affects any lamp.
                    ioStatus = (Int32*) (IO_Module_SK.PtrIOStatusStruct + 12);
                    if (*ioStatus != 0)
                        axGXLightIOPowerFail.LampOn = true;
                    else axGXLightIOPowerFail.LampOn = false;

                    ioStatus = (Int32*) (IO_Module_SK.PtrIOStatusStruct + 16);
                    if (*ioStatus != 0)
                        axGXLightIOSCFail.LampOn = true;
                    else axGXLightIOSCFail.LampOn = false;
                    // The two cases below read the same eight offsets, each from that module's own
                    // PtrIOStatusStruct.
                    break;

                case 1:
                    // The pointer names differ per case because all switch sections share one
                    // declaration space in C#. A second ioStatus declaration here would not
                    // compile.
                    Int32* ioStatus01 = (Int32*)(IO_Module_01.PtrIOStatusStruct);

                    ioStatus01 = (Int32*)(IO_Module_01.PtrIOStatusStruct + 36);

                    if (*ioStatus01 != 0)
                        axGXLightIOIsInitialized.LampOn = true;
                    else axGXLightIOIsInitialized.LampOn = false;

                    ioStatus01 = (Int32*)(IO_Module_01.PtrIOStatusStruct + 40);
                    if (*ioStatus01 != 0)
                        axGXLightIOCommFail.LampOn = true;
                    else axGXLightIOCommFail.LampOn = false;

                    ioStatus01 = (Int32*)(IO_Module_01.PtrIOStatusStruct + 24);
                    if (*ioStatus01 != 0)
                        axGXLightIOControlFail.LampOn = true;
                    else axGXLightIOControlFail.LampOn = false;

                    ioStatus01 = (Int32*)(IO_Module_01.PtrIOStatusStruct + 32);
                    if (*ioStatus01 != 0)
                        axGXLightIODisabled.LampOn = true;
                    else axGXLightIODisabled.LampOn = false;

                    ioStatus01 = (Int32*)(IO_Module_01.PtrIOStatusStruct + 20);
                    if (*ioStatus01 != 0)
                        axGXLightIOHardwareFail.LampOn = true;
                    else axGXLightIOHardwareFail.LampOn = false;

                    ioStatus01 = (Int32*)(IO_Module_01.PtrIOStatusStruct + 28);
                    if (*ioStatus01 != 0)
                        axGXLightIOIsBusy.LampOn = true;
                    else axGXLightIOIsBusy.LampOn = false;

                    ioStatus01 = (Int32*)(IO_Module_01.PtrIOStatusStruct + 12);
                    if (*ioStatus01 != 0)
                        axGXLightIOPowerFail.LampOn = true;
                    else axGXLightIOPowerFail.LampOn = false;

                    ioStatus01 = (Int32*)(IO_Module_01.PtrIOStatusStruct + 16);
                    if (*ioStatus01 != 0)
                        axGXLightIOSCFail.LampOn = true;
                    else axGXLightIOSCFail.LampOn = false;
                    break;

                // Same offsets and lamps, with IO_Module_02's pointer.
                case 2:
                    Int32* ioStatus02 = (Int32*)(IO_Module_02.PtrIOStatusStruct);

                    ioStatus02 = (Int32*)(IO_Module_02.PtrIOStatusStruct + 36);

                    if (*ioStatus02 != 0)
                        axGXLightIOIsInitialized.LampOn = true;
                    else axGXLightIOIsInitialized.LampOn = false;

                    ioStatus02 = (Int32*)(IO_Module_02.PtrIOStatusStruct + 40);
                    if (*ioStatus02 != 0)
                        axGXLightIOCommFail.LampOn = true;
                    else axGXLightIOCommFail.LampOn = false;

                    ioStatus02 = (Int32*)(IO_Module_02.PtrIOStatusStruct + 24);
                    if (*ioStatus02 != 0)
                        axGXLightIOControlFail.LampOn = true;
                    else axGXLightIOControlFail.LampOn = false;

                    ioStatus02 = (Int32*)(IO_Module_02.PtrIOStatusStruct + 32);
                    if (*ioStatus02 != 0)
                        axGXLightIODisabled.LampOn = true;
                    else axGXLightIODisabled.LampOn = false;

                    ioStatus02 = (Int32*)(IO_Module_02.PtrIOStatusStruct + 20);
                    if (*ioStatus02 != 0)
                        axGXLightIOHardwareFail.LampOn = true;
                    else axGXLightIOHardwareFail.LampOn = false;

                    ioStatus02 = (Int32*)(IO_Module_02.PtrIOStatusStruct + 28);
                    if (*ioStatus02 != 0)
                        axGXLightIOIsBusy.LampOn = true;
                    else axGXLightIOIsBusy.LampOn = false;

                    ioStatus02 = (Int32*)(IO_Module_02.PtrIOStatusStruct + 12);
                    if (*ioStatus02 != 0)
                        axGXLightIOPowerFail.LampOn = true;
                    else axGXLightIOPowerFail.LampOn = false;

                    ioStatus02 = (Int32*)(IO_Module_02.PtrIOStatusStruct + 16);
                    if (*ioStatus02 != 0)
                        axGXLightIOSCFail.LampOn = true;
                    else axGXLightIOSCFail.LampOn = false;
                    // There is no default case: for entries 3 and 4 no pointer is read and the
                    // status lamps keep their last state.
                    break;
            }
        }

        /// <summary>
        /// The polled module, or null for the entries that have none.
        /// </summary>
        private MODULE_IO SELECTED_MODULE()
        {
            switch (SELECTED_DEVICE)
            {
                case 0:
                    return IO_Module_SK;
                case 1:
                    return IO_Module_01;
                case 2:
                    return IO_Module_02;
            }
            // Reached for entries 3 and 4 and for any other index. Every caller checks for null
            // before using the result.
            return null;
        }

        /// <summary>
        /// Switches one output of the polled module: outputs 00 to 07 are bits 0 to 7 of
        /// GlobalIO_Outputs_0, 08 to 15 bits 0 to 7 of GlobalIO_Outputs_1. The lamp follows on the
        /// next tick.
        /// </summary>
        private void OUTPUT_TOGGLE(int output)
        {
            // The module is resolved at click time, so the toggle goes to whichever module is
            // selected at that moment.
            MODULE_IO module = SELECTED_MODULE();
            if (module == null) return;
            // Example: output 10 fails the < 8 test, 1 << (10 - 8) is 4, and XOR flips bit 2 of
            // GlobalIO_Outputs_1, the bit UPDATE_OUTPUTS draws as pictureBoxIOOutput10. A second
            // click flips it back. The handlers only pass 0 to 15; a larger index would flip a bit
            // UPDATE_OUTPUTS does not draw.
            if (output < 8)
                module.GlobalIO_Outputs_0 ^= 1 << output;
            else module.GlobalIO_Outputs_1 ^= 1 << (output - 8);
        }

        /// <summary>
        /// Opens the IO mapping; OK writes it, as the menu does.
        /// </summary>
        private void btnIOSetup_Click(object sender, EventArgs e)
        {
            // Each click builds a new options form. ShowDialog with this form as owner blocks the
            // handler until the dialog closes, while the timer keeps ticking because the modal
            // loop still dispatches messages.
            frmOptionsIO OptionsIO = new frmOptionsIO();
            // Only an OK result leads to XML_SAVE; any other result saves nothing here.
            if (OptionsIO.ShowDialog(this) == DialogResult.OK)
                OptionsIO.XML_SAVE();
        }

        private void btnIOReset_Click(object sender, EventArgs e)
        {
            // Resets only the module selected now; entries 3 and 4 give null and nothing happens.
            // The lamps show the outcome at the next tick.
            MODULE_IO module = SELECTED_MODULE();
            if (module != null) module.RESET();
        }

        /// <summary>
        /// Reads the polled module and refreshes the lamps at once, without waiting for the timer.
        /// </summary>
        private void btnIODiag_Click(object sender, EventArgs e)
        {
            // Reuses the tick handler, which ignores its arguments, so this does exactly what one
            // timer tick does, including nothing for entries 3 and 4.
            timerDiagnosticsIO_Tick(sender, e);
        }

        private void btnIOInit_Click(object sender, EventArgs e)
        {
            // INIT goes to the current module only, and the lamps show its effect at the next
            // poll.
            MODULE_IO module = SELECTED_MODULE();
            if (module != null) module.INIT();
        }

        // The designer wires these to the output picture boxes: a click switches that output.

        private void pictureBoxIOOutput00_Click(object sender, EventArgs e)
        {
            // Output 00 is bit 0 of GlobalIO_Outputs_0.
            OUTPUT_TOGGLE(0);
        }

        private void pictureBoxIOOutput01_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(1);
        }

        private void pictureBoxIOOutput02_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(2);
        }

        private void pictureBoxIOOutput03_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(3);
        }

        private void pictureBoxIOOutput04_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(4);
        }

        private void pictureBoxIOOutput05_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(5);
        }

        private void pictureBoxIOOutput06_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(6);
        }

        private void pictureBoxIOOutput07_Click(object sender, EventArgs e)
        {
            // Output 07 is bit 7 of GlobalIO_Outputs_0, the last bit of the first word.
            OUTPUT_TOGGLE(7);
        }

        private void pictureBoxIOOutput08_Click(object sender, EventArgs e)
        {
            // Output 08 is the first to go to GlobalIO_Outputs_1, as its bit 0.
            OUTPUT_TOGGLE(8);
        }

        private void pictureBoxIOOutput09_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(9);
        }

        private void pictureBoxIOOutput10_Click(object sender, EventArgs e)
        {
            // Output 10 is bit 2 of GlobalIO_Outputs_1.
            OUTPUT_TOGGLE(10);
        }

        private void pictureBoxIOOutput11_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(11);
        }

        private void pictureBoxIOOutput12_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(12);
        }

        private void pictureBoxIOOutput13_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(13);
        }

        private void pictureBoxIOOutput14_Click(object sender, EventArgs e)
        {
            OUTPUT_TOGGLE(14);
        }

        private void pictureBoxIOOutput15_Click(object sender, EventArgs e)
        {
            // Output 15 is bit 7 of GlobalIO_Outputs_1, the highest output the form draws.
            OUTPUT_TOGGLE(15);
        }
    }
}
