/*
 * Loads and saves the tool changer settings kept in the XML file RTC.SETUP, which sits in the
 * PARMS folder under Program.MctlRoot. LOAD_RTC_PARAMS reads the form's RTC_ fields element by
 * element. At the first element it cannot read, it shows a message and skips the rest, and at the
 * end it sets RTC_Type to 0. SAVE_RTC_PARAMS writes the same fields back under the same element
 * names and in the same order, and the loader depends on that order because it only searches
 * forward. Both methods share the fields and the arrays RTC_InCodes, RTC_InCodesValue and
 * RTC_Codes, and both point the process's current directory at PARMS so the bare file name
 * resolves there. ReleaseComponents disposes the form's components container and sets ChartLink on
 * axTeeCommander1 to 0.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml;
using System.Diagnostics;
using System.Resources;

namespace GALNELIO
{
    public partial class frmMain : Form
    {
        /*--------------------------------------------------------------------------------------*/
        /*******************************************************************************/
        protected void LOAD_RTC_PARAMS()
        {
            // Fills the tool changer fields from RTC.SETUP in the order SAVE_RTC_PARAMS writes
            // them. Each step runs only while stop is still false. The first element that is
            // missing or is not an integer sets that one field to a fallback and shows its own
            // message. Every later field then keeps the value it held before the call, while
            // fields already read keep the values from the file.
            XmlTextReader RTC_File = null;
            // stop is the flag each later block tests; any failed read sets it and nothing clears
            // it.
            bool stop = false;
            string previousDirectory;
            // The file name has no folder, so it is found through the current directory, which is
            // pointed at PARMS before the reader is made. The current directory is shared by the
            // whole process, so any other relative path used meanwhile also resolves inside PARMS.
            previousDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Program.MctlRoot + @"\PARMS\";
            // Building the reader from a file name does not open the file yet; the file is opened
            // on the first Read, so a missing or locked file shows up inside the try below rather
            // than here.
            RTC_File = new XmlTextReader("RTC.SETUP");
            // With no resolver, external resources named in the file, such as a DTD, are not
            // fetched.
            RTC_File.XmlResolver = null;
            try
            {
                // The first Read opens the file and moves to its first node, so a missing file, or
                // a start that is not well-formed XML, throws here.
                RTC_File.Read();
                // ReadToFollowing searches forward for the next element with exactly that name, at
                // any depth, and returns false if none is left. The result is ignored on purpose.
                // The reader is then not on an element, so the content read that follows throws,
                // and that throw reports the missing element under its own message.
                RTC_File.ReadToFollowing("root");
                RTC_File.ReadToFollowing("type");
            }
            catch (Exception e)
            {
                // A failed open zeroes only RTC_Type and sets stop, so no later element is read
                // and every other field keeps whatever value it held before.
                Debug.Write(e.Message);
                MessageBox.Show(rm.GetString("Err_Could_not_open_RTC_SETUP_file"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                RTC_Type = 0;
                stop = true;
            }
            if (stop == false)
            {
                try
                {
                    // ReadElementContentAsInt parses the element text as an XML integer. It
                    // accepts surrounding whitespace but fails on empty text, decimals or values
                    // outside the int range. It leaves the reader past the element's end tag, so
                    // the next search starts after it.
                    RTC_Type = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_tool_changer_type"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_Type = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                // The searches only move forward, so the elements must appear in the order
                // SAVE_RTC_PARAMS writes them. For example, if home_input_address were moved above
                // code_input_1_address, the search for code_input_1_address would step over it.
                // The later search for home_input_address would then reach the end of the file and
                // report Err_Invalid_home_input_address.
                RTC_File.ReadToFollowing("number_of_tools");
                try
                {
                    RTC_toolsNo = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_number_of_tools"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // number_of_tools is the one field whose fallback is 1 rather than 0. Take a
                    // file holding abc as the tool count: RTC_toolsNo becomes 1, stop skips
                    // everything after it, and the final check sets RTC_Type to 0 even though a
                    // valid type was read just before.
                    RTC_toolsNo = 1;
                    stop = true;
                }
            }
            if (stop == false)
            {
                // inputs_type is stored as read; no range or meaning is checked here, so any int
                // is accepted.
                RTC_File.ReadToFollowing("inputs_type");
                try
                {
                    RTC_InType = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_inputs_type"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InType = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("number_of_code_inputs");
                try
                {
                    // Index 0 of RTC_InCodes holds the count of code inputs, and indices 1 to 6
                    // hold each input's address. RTC_InCodesValue uses only indices 1 to 6, so
                    // both arrays need at least seven entries. All six address and invert pairs
                    // are read whatever the count holds, so the file must contain every pair even
                    // when fewer inputs are in use.
                    RTC_InCodes[0] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_number_of_code_inputs"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodes[0] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_1_address");
                try
                {
                    // Each code input is two elements: its address goes to RTC_InCodes and its
                    // invert setting to RTC_InCodesValue at the same index. A failure on either
                    // zeroes just that entry before the load stops.
                    RTC_InCodes[1] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_1_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodes[1] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_1_invert");
                try
                {
                    RTC_InCodesValue[1] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_1_invert"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodesValue[1] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_2_address");
                try
                {
                    RTC_InCodes[2] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_2_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodes[2] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_2_invert");
                try
                {
                    RTC_InCodesValue[2] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_2_invert"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodesValue[2] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_3_address");
                try
                {
                    RTC_InCodes[3] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_3_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodes[3] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_3_invert");
                try
                {
                    RTC_InCodesValue[3] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_3_invert"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodesValue[3] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_4_address");
                try
                {
                    RTC_InCodes[4] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_4_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodes[4] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_4_invert");
                try
                {
                    RTC_InCodesValue[4] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_4_invert"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodesValue[4] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_5_address");
                try
                {
                    RTC_InCodes[5] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_5_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodes[5] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_5_invert");
                try
                {
                    RTC_InCodesValue[5] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_5_invert"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodesValue[5] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_6_address");
                try
                {
                    RTC_InCodes[6] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_6_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodes[6] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("code_input_6_invert");
                try
                {
                    RTC_InCodesValue[6] = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_code_input_6_invert"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InCodesValue[6] = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                // The home and pocket inputs use the same address-then-invert pairing as the code
                // inputs, but each is held in single fields rather than arrays.
                RTC_File.ReadToFollowing("home_input_address");
                try
                {
                    RTC_InHome = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_home_input_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InHome = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("home_input_invert");
                try
                {
                    RTC_InHomeValue = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_home_input_invert"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InHomeValue = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("pocket_input_address");
                try
                {
                    RTC_InPocket = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_pocket_input_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InPocket = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("pocket_input_invert");
                try
                {
                    RTC_InPocketValue = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_pocket_input"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_InPocketValue = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                // The outputs mirror the inputs: one type, then address and invert pairs for the
                // ON, PDIR and NDIR outputs, each pair in its own two fields.
                RTC_File.ReadToFollowing("outputs_type");
                try
                {
                    RTC_OutType = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_outputs_type"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_OutType = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                // Every output element is required even if the outputs are unused. A missing
                // output_ON_invert, for instance, stops the load, leaves the remaining fields
                // untouched and disables the changer.
                RTC_File.ReadToFollowing("output_ON_address");
                try
                {
                    RTC_OutON = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_output_ON_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_OutON = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("output_ON_invert");
                try
                {
                    RTC_OutONValue = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_output_ON_invert"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_OutONValue = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("output_PDIR_address");
                try
                {
                    RTC_OutDirP = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_output_PDIR_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_OutDirP = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("output_PDIR_invert");
                try
                {
                    RTC_OutDirPValue = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_output_PDIR_invert"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_OutDirPValue = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("output_NDIR_address");
                try
                {
                    RTC_OutDirN = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_output_NDIR_address"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_OutDirN = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("output_NDIR_invert");
                try
                {
                    RTC_OutDirNValue = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_output_NDIR_invert"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_OutDirNValue = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                // The homing direction, home_first_pocket (kept in RTC_HomeDir2Cmd), the two
                // timeouts, off_delay and strict_codes (kept in RTC_CodeType) are plain integers.
                // No range is checked here, so zero or negative values are stored as written.
                RTC_File.ReadToFollowing("homing_direction");
                try
                {
                    RTC_HomeDirCmd = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_homing_direction"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_HomeDirCmd = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("home_first_pocket");
                try
                {
                    RTC_HomeDir2Cmd = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_home_first_pocket"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_HomeDir2Cmd = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("home_input_timeout");
                try
                {
                    RTC_HomeTO = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_home_input_timeout"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_HomeTO = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("pocket_timeout");
                try
                {
                    RTC_PocketTO = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_pocket_timeout"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_PocketTO = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("off_delay");
                try
                {
                    RTC_OffDelay = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_off_delay"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_OffDelay = 0;
                    stop = true;
                }
            }
            if (stop == false)
            {
                RTC_File.ReadToFollowing("strict_codes");
                try
                {
                    RTC_CodeType = RTC_File.ReadElementContentAsInt();
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_strict_codes"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    RTC_CodeType = 0;
                    stop = true;
                }
            }
            // The 50 pocket codes share one try, unlike the single fields above. One bad code
            // therefore ends the loop and triggers the reset of the whole array.
            if (stop == false)
            {
                try
                {
                    // The count of 50 is fixed on both load and save and does not follow
                    // number_of_tools. RTC_Codes must therefore hold at least 50 entries, and the
                    // file must contain pocket_code_1 through pocket_code_50. Element names count
                    // from 1 while indices count from 0, so pocket_code_1 goes to RTC_Codes[0].
                    for (int a = 0; a < 50; a++)
                    {
                        // Names are matched whole, so the search for pocket_code_1 does not stop
                        // at pocket_code_10 or pocket_code_11.
                        RTC_File.ReadToFollowing("pocket_code_" + (a + 1).ToString());
                        // The value is parsed as the uint it is saved as, so a negative entry is
                        // reported as invalid.
                        RTC_Codes[a] = XmlConvert.ToUInt32(RTC_File.ReadElementContentAsString());
                    }
                }
                catch (Exception e)
                {
                    Debug.Write(e.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_pocket_code"), rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // For example, if pocket_code_12 is not a number, codes 1 to 11 have already
                    // been stored, and this loop clears them together with the rest. Whenever this
                    // block runs, the array ends up either fully loaded from the file or all zero.
                    for (int a = 0; a < 50; a++)//reset array
                    {
                        RTC_Codes[a] = 0;
                    }
                    stop = true;
                }
            }

            // Closing the reader releases the file on every path that reaches here, so
            // SAVE_RTC_PARAMS can open it for writing afterwards.
            if (RTC_File != null) RTC_File.Close();
            // Any failure turns the changer off; the file is left as it is, for the operator to
            // mend, and is written again only by the tool changer setup's OK.
            if (stop == true)/*Cancel changer now as the file could not be parsed!*/
            {
                RTC_Type = 0;
            }
        }
        /// <summary>
        /// Writes every tool changer field to RTC.SETUP as one root element with one child per
        /// value, in the exact order LOAD_RTC_PARAMS searches for them. Fields are written as they
        /// stand, with no range checks. Whatever a failed load left behind, such as RTC_Type 0 or
        /// zeroed pocket codes, is saved the same way.
        /// </summary>
        protected void SAVE_RTC_PARAMS()
        {
            XmlWriter writer = null;
            int a;
            // The directory is switched so the bare file name lands in PARMS. previousDirectory is
            // restored after the try, which is reached both after a good write and after a caught
            // exception.
            string previousDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Program.MctlRoot + @"\PARMS\";
            try
            {
                writer = null;
                XmlWriterSettings settings = new XmlWriterSettings();
                // Two-space indentation puts each element on its own line for readability only;
                // the loader searches by name and ignores layout.
                settings.Indent = true;
                settings.IndentChars = "  ";
                writer = XmlWriter.Create("RTC.SETUP", settings);
                // A new setting has to be added here and in the loader at the same relative
                // position. If it were placed elsewhere, the loader's forward search would step
                // over it or over the elements after it.
                writer.WriteStartElement("root");
                writer.WriteElementString("type", RTC_Type.ToString());
                writer.WriteElementString("number_of_tools", RTC_toolsNo.ToString());
                writer.WriteElementString("inputs_type", RTC_InType.ToString());
                writer.WriteElementString("number_of_code_inputs", RTC_InCodes[0].ToString());
                writer.WriteElementString("code_input_1_address", RTC_InCodes[1].ToString());
                writer.WriteElementString("code_input_1_invert", RTC_InCodesValue[1].ToString());
                writer.WriteElementString("code_input_2_address", RTC_InCodes[2].ToString());
                writer.WriteElementString("code_input_2_invert", RTC_InCodesValue[2].ToString());
                writer.WriteElementString("code_input_3_address", RTC_InCodes[3].ToString());
                writer.WriteElementString("code_input_3_invert", RTC_InCodesValue[3].ToString());
                writer.WriteElementString("code_input_4_address", RTC_InCodes[4].ToString());
                writer.WriteElementString("code_input_4_invert", RTC_InCodesValue[4].ToString());
                writer.WriteElementString("code_input_5_address", RTC_InCodes[5].ToString());
                writer.WriteElementString("code_input_5_invert", RTC_InCodesValue[5].ToString());
                writer.WriteElementString("code_input_6_address", RTC_InCodes[6].ToString());
                writer.WriteElementString("code_input_6_invert", RTC_InCodesValue[6].ToString());
                writer.WriteElementString("home_input_address", RTC_InHome.ToString());
                writer.WriteElementString("home_input_invert", RTC_InHomeValue.ToString());
                writer.WriteElementString("pocket_input_address", RTC_InPocket.ToString());
                writer.WriteElementString("pocket_input_invert", RTC_InPocketValue.ToString());

                writer.WriteElementString("outputs_type", RTC_OutType.ToString());
                writer.WriteElementString("output_ON_address", RTC_OutON.ToString());
                writer.WriteElementString("output_ON_invert", RTC_OutONValue.ToString());
                writer.WriteElementString("output_PDIR_address", RTC_OutDirP.ToString());
                writer.WriteElementString("output_PDIR_invert", RTC_OutDirPValue.ToString());
                writer.WriteElementString("output_NDIR_address", RTC_OutDirN.ToString());
                writer.WriteElementString("output_NDIR_invert", RTC_OutDirNValue.ToString());


                // The element names, not the field names, are what the loader looks for:
                // RTC_HomeDir2Cmd goes out as home_first_pocket and RTC_CodeType as strict_codes.
                writer.WriteElementString("homing_direction", RTC_HomeDirCmd.ToString());
                writer.WriteElementString("home_first_pocket", RTC_HomeDir2Cmd.ToString());
                writer.WriteElementString("home_input_timeout", RTC_HomeTO.ToString());
                writer.WriteElementString("pocket_timeout", RTC_PocketTO.ToString());
                writer.WriteElementString("off_delay", RTC_OffDelay.ToString());
                writer.WriteElementString("strict_codes", RTC_CodeType.ToString());
                // RTC_Codes[0] is written as pocket_code_1 and RTC_Codes[49] as pocket_code_50,
                // matching the loader's numbering.
                for (a = 0; a < 50; a++)
                {
                    // The codes are written as unsigned numbers, as the load reads them.
                    writer.WriteElementString("pocket_code_" + (a + 1).ToString(), RTC_Codes[a].ToString());
                }
                // Closing the root element completes the document, and Flush pushes any buffered
                // text to the file before Close.
                writer.WriteEndElement();
                writer.Flush();
                writer.Close();
            }
            catch (Exception e)
            {
                // Unlike the loader, this shows the exception's own message rather than a resource
                // string, so the operator sees the system's reason, such as access to the file
                // being denied.
                MessageBox.Show(e.Message, rm.GetString("Err_Tool_Changer_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // If writing stops before the Close inside the try, this Close releases the file;
                // after a successful write it runs a second time on the writer already closed
                // above.
                if (writer != null) writer.Close();
            }
            Environment.CurrentDirectory = previousDirectory;
        }
        /// <summary>
        /// Disposes the form's components container when it exists, then sets ChartLink on
        /// axTeeCommander1 to 0, in that order.
        /// </summary>
        private void ReleaseComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
            this.axTeeCommander1.ChartLink = 0;
        }
    }
}
