/*
 * Loads and saves tool settings as XML files in the PARMS folder under Program.MctlRoot, and books
 * a tool's spindle time against its life. ToolGroups.setup holds per-slot group, life and used
 * minutes, four tool types and times, and tool length check settings. TOOL_GROUPS_READ_FROM_FILE
 * and TOOL_GROUPS_SAVE use the same element order. ToolsTable.setup is written from the form's
 * tool fields. Each file method switches the process current directory to PARMS so that a bare
 * file name resolves there, then puts it back. TOOL_LIFE_MONITOR is a two-call state machine: one
 * call records a start time, the next adds the elapsed minutes to the active tool and saves
 * ToolGroups.setup.
 */
namespace GALNELIO {
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Runtime.InteropServices;
    using GADGETXLIB1Lib;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.IO.Ports;
    using System.Resources;
    using System.Timers;
    using System.Windows.Forms;
    using AxGADGETXLIB1Lib;
    using System.Xml;
    using System.Globalization;

    public partial class frmMain : Form
    {
        /// <summary>
        /// Reads ToolGroups.setup strictly forward with ReadToFollowing, so each value is found by
        /// scanning on from the previous one. Values must appear in the order TOOL_GROUPS_SAVE
        /// writes them. Each value has its own try block, so one bad entry is reported and skipped
        /// while reading goes on. A bad tool count, id, group, life, used, type or time turns
        /// ToolLifeMonitorON off. A bad length-check value turns ToolLengthMonitorON off instead.
        /// </summary>
        private void TOOL_GROUPS_READ_FROM_FILE()
        {
            XmlTextReader xmlStream = null;
            // Set after the first failure among the trailing settings (tool types, times, length
            // checks), so a damaged tail shows one message box instead of one per element; the
            // per-slot errors are not limited by it.
            bool errorshown = false;
            int slotCount;
            int toolId;
            int pos;
            bool tfound;
            pos = 1;
            tfound = false;
            // The relative name "ToolGroups.setup" resolves under PARMS only while this directory
            // change is in force; the saved directory is restored at the end of the method, after
            // the try block, so it is restored on handled errors too.
            string previousDirectory = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = Program.MctlRoot + @"\PARMS\";

            // Set on before reading; the inner catches below can only switch it off, while an
            // exception that reaches the outer catch leaves it as it is.
            ToolLifeMonitorON = true; // tools' life time funcionality turned ON
            xmlStream = null;

            try
            {
                xmlStream = new XmlTextReader("ToolGroups.setup");
                // With no resolver, the reader does not fetch external resources such as a DTD
                // referenced from the file.
                xmlStream.XmlResolver = null;
                xmlStream.Read();


                // Marks that the file was opened and its first node read; an exception thrown
                // before this point, such as a missing file, is swallowed by the outer catch
                // without a message box.
                tfound = true;
                xmlStream.ReadToFollowing("root");
                xmlStream.ReadToFollowing("tools");
                try
                {
                    // toolsNo takes the slot count written in the file; it also bounds the id
                    // check and the slot loop in TOOL_GROUPS_SAVE.
                    slotCount = xmlStream.ReadElementContentAsInt();
                    toolsNo = slotCount;
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    MessageBox.Show(rm.GetString("Err_Invalid_number_of_tools"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    // When the count does not parse, 32 slots are assumed so the loop can still
                    // try to read entries, but monitoring is already off.
                    slotCount = 32;
                    toolsNo = slotCount;
                    ToolLifeMonitorON = false;
                }

                // Each pass scans forward for the next id, Group, Life and Used, in that order;
                // with slotCount 3, three id elements are consumed before the reader moves on to
                // tool1.
                for (pos = 0; pos < slotCount; pos++)
                {
                    xmlStream.ReadToFollowing("id");
                    try
                    {
                        toolId = xmlStream.ReadElementContentAsInt();
                    }
                    catch (Exception ex)
                    {
                        Debug.Write(ex.Message);
                        MessageBox.Show(rm.GetString("Err_Invalid_Tool_ID"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        ToolLifeMonitorON = false;
                        // Leaving the loop skips all remaining slots; their tools entries keep the
                        // values they had, and reading resumes by scanning forward for tool1.
                        break; //If the tool ID stored is invalid than STOP READING *************
                    }
                    // Ids from -1 up to and including toolsNo pass; -1 means the slot's Group,
                    // Life and Used elements are passed over without storing anything.
                    if (toolId < -1 || toolId > toolsNo)
                    {
                        //Reading Pos failed!
                        ToolLifeMonitorON = false;  // turn the tools' life time functionality OFF
                        MessageBox.Show(rm.GetString("Err_Invalid_Tool_ID"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        break;
                    }
                    try
                    {
                        xmlStream.ReadToFollowing("Group");
                        // The slot's values go to tools[toolId], indexed by the id read from the
                        // file and not by the loop position, so slot order in the file does not
                        // decide which entry is filled.
                        if (toolId != -1)
                            tools[toolId].GroupID = xmlStream.ReadElementContentAsInt();
                    }
                    catch (Exception ex)
                    {
                        Debug.Write(ex.Message);
                        MessageBox.Show(rm.GetString("Err_Invalid_Group_ID"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        ToolLifeMonitorON = false;
                    }
                    try
                    {
                        xmlStream.ReadToFollowing("Life");
                        if (toolId != -1)
                            tools[toolId].Life = xmlStream.ReadElementContentAsDouble();
                    }
                    catch (Exception ex)
                    {
                        Debug.Write(ex.Message);
                        MessageBox.Show(rm.GetString("Err_Invalid_Tool_Life"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        ToolLifeMonitorON = false;
                    }
                    try
                    {
                        xmlStream.ReadToFollowing("Used");
                        if (toolId != -1)
                            tools[toolId].Used = xmlStream.ReadElementContentAsDouble();
                    }
                    catch (Exception ex)
                    {
                        Debug.Write(ex.Message);
                        MessageBox.Show(rm.GetString("Err_Invalid_Time_used"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        ToolLifeMonitorON = false;
                    }
                }
                // After the slot loop, each setting is found by its own element name and read in
                // its own try block, so one bad value does not stop the later ones from loading.
                xmlStream.ReadToFollowing("tool1");
                try
                {
                    ToolType1 = xmlStream.ReadElementContentAsString();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    // Only the first failure in this group of settings shows a message; later ones
                    // still turn monitoring off, but silently.
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_Tool") + " 1", rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLifeMonitorON = false;
                }

                xmlStream.ReadToFollowing("tool2");
                try
                {
                    ToolType2 = xmlStream.ReadElementContentAsString();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_Tool") + " 2", rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLifeMonitorON = false;
                }

                xmlStream.ReadToFollowing("tool3");
                try
                {
                    ToolType3 = xmlStream.ReadElementContentAsString();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_Tool") + " 3", rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLifeMonitorON = false;
                }

                xmlStream.ReadToFollowing("tool4");
                try
                {
                    ToolType4 = xmlStream.ReadElementContentAsString();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_Tool") + " 4", rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLifeMonitorON = false;
                }


                // Times are parsed with the XML number format, which takes a decimal point
                // whatever the system culture; this matches the invariant-culture text
                // TOOL_GROUPS_SAVE writes.
                xmlStream.ReadToFollowing("time1");
                try
                {
                    ToolTime1 = xmlStream.ReadElementContentAsDouble();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_Time") + " 1", rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLifeMonitorON = false;
                }
                xmlStream.ReadToFollowing("time2");
                try
                {
                    ToolTime2 = xmlStream.ReadElementContentAsDouble();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_Time") + " 2", rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLifeMonitorON = false;
                }
                xmlStream.ReadToFollowing("time3");
                try
                {
                    ToolTime3 = xmlStream.ReadElementContentAsDouble();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_Time") + " 3", rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLifeMonitorON = false;
                }
                xmlStream.ReadToFollowing("time4");
                try
                {
                    ToolTime4 = xmlStream.ReadElementContentAsDouble();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_Time") + " 4", rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLifeMonitorON = false;
                }
                // The four length-check settings switch off ToolLengthMonitorON rather than
                // ToolLifeMonitorON; no code here sets ToolLengthMonitorON back on.
                xmlStream.ReadToFollowing("ToolLengthCheckInterval");
                try
                {
                    ToolLengthCheckInterval = xmlStream.ReadElementContentAsInt();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_ToolLengthCheckInterval"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLengthMonitorON = false;
                }
                xmlStream.ReadToFollowing("ToolLengthCheckMode");
                try
                {
                    ToolLengthCheckMode = xmlStream.ReadElementContentAsInt();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_ToolLengthCheckMode"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLengthMonitorON = false;
                }
                xmlStream.ReadToFollowing("ToolLengthMinDiff");
                try
                {
                    ToolLengthMinDiff = xmlStream.ReadElementContentAsDouble();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_ToolLengthMinDiff"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLengthMonitorON = false;
                }
                xmlStream.ReadToFollowing("ToolLengthMaxDiff");
                try
                {
                    ToolLengthMaxDiff = xmlStream.ReadElementContentAsDouble();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_ToolLengthMaxDiff"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLengthMonitorON = false;
                }
                // Only the value 1 turns the check on; 0, 2 or any other integer gives false, and
                // a value that fails to parse also gives false.
                xmlStream.ReadToFollowing("ToolLengthCheckBeforePut");
                try
                {
                    if (xmlStream.ReadElementContentAsInt() == 1)
                        ToolLengthCheckBeforePut = true;
                    else
                        ToolLengthCheckBeforePut = false;
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.Message);
                    if (!errorshown)
                    {
                        errorshown = true;
                        MessageBox.Show(rm.GetString("Err_Invalid_ToolLengthCheckBeforePut"), rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    ToolLengthCheckBeforePut = false;
                }
            }
            catch (Exception ex)
            {
                // Errors that escape the inner try blocks end reading at that point; they are
                // shown only once the file has been opened, so a missing file passes silently.
                if (tfound)
                {
                    MessageBox.Show(ex.Message, rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            finally
            {
                // Releases the file handle on every path, including when reading stopped early.
                if (xmlStream != null)
                {
                    xmlStream.Close();
                }
            }
            // Uses whatever ToolTime values are held now, including older values kept when a read
            // failed; for example, time3 = -1 hides the replace button, and all four at 0 or above
            // show it.
            if (ToolTime1 < 0 || ToolTime2 < 0 || ToolTime3 < 0 || ToolTime4 < 0)
            {
                buttonReplaceTool.Visible = false;
            }
            else
            {
                buttonReplaceTool.Visible = true;
            }

            System.Environment.CurrentDirectory = previousDirectory;
        }

        /// <summary>
        /// Writes ToolGroups.setup in the exact order the reader scans for: tools count, one slot
        /// per position, tool1 to tool4, time1 to time4, then the length-check settings. Each slot
        /// stores tools[pos].ID, and the reader fills tools[id], so entries come back at their ID
        /// rather than at their position.
        /// </summary>
        private void TOOL_GROUPS_SAVE()
        {
            XmlWriter xmlW = null;
            int pos;
            XmlWriterSettings ws = null;

            string previousDirectory = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = Program.MctlRoot + @"\PARMS\";
            xmlW = null;
            try
            {
                ws = new XmlWriterSettings();
                ws.Indent = true;
                ws.IndentChars = "  ";
                // XmlWriter.Create replaces any existing ToolGroups.setup, and the relative name
                // depends on the directory change just above.
                xmlW = XmlWriter.Create("ToolGroups.setup", ws);
                xmlW.WriteStartElement("root");
                xmlW.WriteElementString("tools", toolsNo.ToString());
                for (pos = 0; pos < toolsNo; ++pos)
                {
                    xmlW.WriteStartElement("slot");
                    xmlW.WriteElementString("id", tools[pos].ID.ToString());
                    xmlW.WriteElementString("Group", tools[pos].GroupID.ToString());
                    // Invariant culture keeps a decimal point in the file on any system locale, so
                    // the XML number parsing in the reader accepts it.
                    xmlW.WriteElementString("Life", tools[pos].Life.ToString(CultureInfo.InvariantCulture));
                    xmlW.WriteElementString("Used", tools[pos].Used.ToString(CultureInfo.InvariantCulture));

                    xmlW.WriteEndElement();
                }
                //---------------------------------tool1
                xmlW.WriteElementString("tool1", ToolType1);
                xmlW.WriteElementString("tool2", ToolType2);
                xmlW.WriteElementString("tool3", ToolType3);
                xmlW.WriteElementString("tool4", ToolType4);
                // The "0.0" format keeps one decimal, so a time of 12.36 is saved as "12.4" and
                // reloads as 12.4.
                xmlW.WriteElementString("time1", ToolTime1.ToString("0.0", CultureInfo.InvariantCulture));
                xmlW.WriteElementString("time2", ToolTime2.ToString("0.0", CultureInfo.InvariantCulture));
                xmlW.WriteElementString("time3", ToolTime3.ToString("0.0", CultureInfo.InvariantCulture));
                xmlW.WriteElementString("time4", ToolTime4.ToString("0.0", CultureInfo.InvariantCulture));

                xmlW.WriteElementString("ToolLengthCheckInterval", ToolLengthCheckInterval.ToString());
                xmlW.WriteElementString("ToolLengthCheckMode", ToolLengthCheckMode.ToString());
                // Length differences keep three decimals, e.g. 0.0125 is written as "0.013".
                xmlW.WriteElementString("ToolLengthMinDiff", ToolLengthMinDiff.ToString("0.000", CultureInfo.InvariantCulture));
                xmlW.WriteElementString("ToolLengthMaxDiff", ToolLengthMaxDiff.ToString("0.000", CultureInfo.InvariantCulture));
                // Stored as 1 or 0 because the reader turns only the integer 1 back into true.
                if (ToolLengthCheckBeforePut)
                    xmlW.WriteElementString("ToolLengthCheckBeforePut", "1");
                else
                    xmlW.WriteElementString("ToolLengthCheckBeforePut", "0");
                //---------------------------------
                xmlW.WriteEndElement();

                // Flush and Close end the document on success; the finally block closes the writer
                // when an exception skipped them.
                xmlW.Flush();
                xmlW.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown, so callers such as TOOL_LIFE_MONITOR carry on
                // after a failed save.
                MessageBox.Show(ex.Message, rm.GetString("Msg_Tool_Groups_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                if (xmlW != null)
                {
                    xmlW.Close();
                }
            }

            // Restored after the catch, so a failed save still leaves the working directory as it
            // was.
            System.Environment.CurrentDirectory = previousDirectory;
        }

        /// <summary>
        /// Static, so it reaches form state through GMainForm. The MarshalAs attribute only affects
        /// how start is passed as a one-byte value through interop. It books tool time in two
        /// calls: in state 0 a qualifying call with start true stores the time, and the next call
        /// in state 1 ends the period whatever start is. It then updates the batch progress on
        /// every call.
        /// </summary>
        private static void TOOL_LIFE_MONITOR(
            [MarshalAs(UnmanagedType.U1)] bool start)
        {
            double minutes;
            TimeSpan ts;
            DateTime dt;

            dt = default(DateTime);
            ts = default(TimeSpan);
            // When tool life monitoring is off, no time is recorded or booked, but the batch
            // counter below still runs.
            if (ToolLifeMonitorON)
            {
                if (ToolLifeMonitorState == 0)
                {
                    // A period starts only with CYCLE_STATE 1, a non-zero spindle direction, a
                    // selected tool (ActiveTool 0 or more) and start true; otherwise the state
                    // stays 0 and the call changes nothing here.
                    if ((GMainForm.CYCLE_STATE == 1) && (SpindleDirState != 0) 
                        && (GMainForm.ActiveTool >= 0) && start)
                    {
                        ToolWorkStarted = DateTime.Now;
                        ToolLifeMonitorState = 1;
                    }
                }
                else
                {
                    {
                        dt = DateTime.Now;
                        // Time is only added when the clock has moved forward since the start and
                        // a tool is still in the spindle. In every case the state goes back to 0,
                        // so each start is booked at most once.
                        if (dt.CompareTo(ToolWorkStarted) > 0 && GMainForm.ActiveTool >= 0)
                        {
                            // Example: started at 10:00:00 and called at 10:02:30, the span is 150
                            // seconds, which is 2.5 minutes added to Used.
                            ts = dt.Subtract(ToolWorkStarted);
                            minutes = ts.TotalMinutes;
                            // The time goes to the tool active at the end of the period, which is
                            // found by ActiveTool now and not at the start.
                            GMainForm.tools[GMainForm.ActiveTool].Used = GMainForm.tools[GMainForm.ActiveTool].Used + minutes;
                            // Each booked period rewrites ToolGroups.setup, so Used survives a
                            // restart.
                            GMainForm.TOOL_GROUPS_SAVE();
                        }
                        ToolLifeMonitorState = 0;
                    }
                }

            }
			#region batch cycles counter

		    // Runs on every call, whether or not life monitoring is on; the FileStarted < nFiles
		    // test keeps the index within the batch's file count.
		    if (CurrentBatchIsRunning && CurrentBatch != null && CurrentBatch.FileStarted < CurrentBatch.nFiles)
		    {
		        // staticCycleStep is copied into the running file's CurrentLineA and into column 3
		        // of the grid row with the same index as the file.
		        CurrentBatch.Files[CurrentBatch.FileStarted].CurrentLineA = staticCycleStep;
                // The grid is updated only while the BatchJobs window exists; the batch entry
                // above is updated either way.
                if (BatchJobs != null)
		        {
                    BatchJobs.dataGridView1.Rows[CurrentBatch.FileStarted].Cells[3].Value = staticCycleStep.ToString();
		        }
		    }
                
            #endregion batch cycles counter
        }
        /// <summary>
        /// Writes ToolsTable.setup from the form's tool fields: header values, the measure-length
        /// sequence, one slot per tool with lengths, diameter, switch positions, holder,
        /// description and get/put sequences, then the changer home sequence, RTCP and
        /// reference-length settings. Each sequence array is joined into one multi-line text
        /// element. Slots whose ID is -1 are also given their position as ID in memory.
        /// </summary>
        private void TOOL_TABLE_UPDATE_VALUES_FROM_GUI()
        {
           // The relative file name below resolves under PARMS while this change is in force; the
           // directory is restored after the try block.
           string previousDirectory = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = Program.MctlRoot + @"\PARMS\";
            XmlWriter xmlW = null;
            int pos;
            string temp = null;

            int entry;

            XmlWriterSettings ws = null;

            xmlW = null;
            try
            {
                ws = new XmlWriterSettings();
                ws.Indent = true;
                ws.IndentChars = "  ";
                // Replaces any existing ToolsTable.setup with the current in-memory values.
                xmlW = XmlWriter.Create("ToolsTable.setup", ws);
                xmlW.WriteStartElement("root");
                xmlW.WriteElementString("tools", toolsNo.ToString());
                xmlW.WriteElementString("currenttool", ActiveTool.ToString());
                xmlW.WriteElementString("basetool", BaseTool.ToString());
                // The flag is stored as 1 or 0 text rather than as true or false.
                if (MeasureLength)
                    xmlW.WriteElementString("measuretoollengthauto", "1");
                else
                    xmlW.WriteElementString("measuretoollengthauto", "0");
                // Sequence arrays are joined with CRLF, skipping empty entries and adding no CRLF
                // after the last entry; ["G0", "", "M6"] gives "G0\r\nM6". A null or empty array
                // gives an empty element. When the last entry is empty, the text ends with a CRLF:
                // ["G0", ""] gives "G0\r\n".
                temp = "";
                if (MeasureLengthSequence != null)
                {

                    for (pos = 0; pos < MeasureLengthSequence.Length - 1; pos++)
                    {
                        if (MeasureLengthSequence[pos] != "")
                            temp = temp + MeasureLengthSequence[pos].ToString() + "\r\n";
                    }
                    // The Length > 0 test keeps index Length - 1 from being -1 for an empty array.
                    if (MeasureLengthSequence.Length > 0 && MeasureLengthSequence[MeasureLengthSequence.Length - 1] != "")
                        temp = temp + MeasureLengthSequence[MeasureLengthSequence.Length - 1].ToString();
                }
                xmlW.WriteElementString("measurelength", temp);

                for (pos = 0; pos < toolsNo; ++pos)
                {
                    xmlW.WriteStartElement("slot");

                    // The number attribute always holds the slot's position, while the id element
                    // below holds the tool's ID.
                    xmlW.WriteAttributeString("number", pos.ToString());
                    // Changes the tools array itself, not only the file, so after saving no slot
                    // keeps ID -1.
                    if (tools[pos].ID == -1)
                        tools[pos].ID = pos;

                    xmlW.WriteElementString("id", tools[pos].ID.ToString());
                    // Doubles are written in invariant culture so the file uses a decimal point on
                    // any system locale.
                    xmlW.WriteElementString("lenght", tools[pos].LengthManual.ToString(CultureInfo.InvariantCulture));
                    xmlW.WriteElementString("diameter", tools[pos].Diameter.ToString(CultureInfo.InvariantCulture));
                    xmlW.WriteElementString("ToolLengthSwitchPosition", tools[pos].LenghtSwitchZPosition.ToString(CultureInfo.InvariantCulture));
                    xmlW.WriteElementString("FirstToolLengthSwitchPosition", tools[pos].FirstLenghtSwitchZPosition.ToString(CultureInfo.InvariantCulture));
                    xmlW.WriteElementString("holder", tools[pos].Colet);
                    xmlW.WriteElementString("description", tools[pos].Description);

                    temp = "";
                    if (tools[pos].GetSequence != null)
                    {
                        // Get and put sequences are joined the same way as the measure-length
                        // sequence, one per slot.
                        for (entry = 0; entry < tools[pos].GetSequence.Length - 1; entry++)
                        {
                            if (tools[pos].GetSequence[entry] != "")
                                temp = temp + tools[pos].GetSequence[entry].ToString() + "\r\n";
                        }
                        if (tools[pos].GetSequence.Length > 0 && tools[pos].GetSequence[tools[pos].GetSequence.Length - 1] != "")
                            temp = temp + tools[pos].GetSequence[tools[pos].GetSequence.Length - 1].ToString();
                    }
                    xmlW.WriteElementString("gettool", temp);
                    temp = "";
                    if (tools[pos].PutSequence != null)
                    {
                        for (entry = 0; entry < tools[pos].PutSequence.Length - 1; entry++)
                        {
                            if (tools[pos].PutSequence[entry] != "")
                                temp = temp + tools[pos].PutSequence[entry].ToString() + "\r\n";
                        }
                        if (tools[pos].PutSequence.Length > 0 && tools[pos].PutSequence[tools[pos].PutSequence.Length - 1] != "")
                            temp = temp + tools[pos].PutSequence[tools[pos].PutSequence.Length - 1].ToString();
                    }
                    xmlW.WriteElementString("puttool", temp);

                    xmlW.WriteEndElement();
                }
                //---------------------------------ToolChangerHomeSequence
                temp = "";
                // The tool changer home sequence follows the same joining rule, written once after
                // all slots.
                if (HomeToolChangeSequence != null)
                {

                    for (pos = 0; pos < HomeToolChangeSequence.Length - 1; pos++)
                    {
                        if (HomeToolChangeSequence[pos] != "")
                            temp = temp + HomeToolChangeSequence[pos].ToString() + "\r\n";
                    }
                    if (HomeToolChangeSequence.Length > 0 && HomeToolChangeSequence[HomeToolChangeSequence.Length - 1] != "")
                        temp = temp + HomeToolChangeSequence[HomeToolChangeSequence.Length - 1].ToString();
                }
                xmlW.WriteElementString("toolchangerhome", temp);
                //---------------------------------

                if (UseFirstSequence)
                    xmlW.WriteElementString("tool1sequence", "1");
                else
                    xmlW.WriteElementString("tool1sequence", "0");

                // RTCP mode and axis values are written with default ToString, without a culture
                // argument.
                xmlW.WriteElementString("RTCP_Mode", RTCP_Mode.ToString());
                xmlW.WriteElementString("RTCP_Axis", RTCP_RTCPAxis.ToString());
                xmlW.WriteElementString("RTCP_VAxis", RTCP_VerticalAxis.ToString());
                xmlW.WriteElementString("RTCP_HAxis", RTCP_HorizontalAxis.ToString());

                xmlW.WriteElementString("ToolLength_Reference", TL_Reference_Measured.ToString(CultureInfo.InvariantCulture));
                xmlW.WriteElementString("ToolLength_Reference_Manual", TL_Reference_Manual.ToString(CultureInfo.InvariantCulture));
                // Stored as 1 or 0 text, like the other flags in this file.
                if (TL_Use_Reference_Tool)
                    xmlW.WriteElementString("Use_Reference_Tool", "1");
                else
                    xmlW.WriteElementString("Use_Reference_Tool", "0");
                xmlW.WriteElementString("RTCP_ToolRadius", RTCP_ToolRadius.ToString(CultureInfo.InvariantCulture));
                xmlW.WriteElementString("RTCP_ToolLength_Reference", TL_RTCP_Reference_Measured.ToString(CultureInfo.InvariantCulture));
                xmlW.WriteElementString("RTCP_ToolLength_Reference_Manual", TL_RTCP_Reference_Manual.ToString(CultureInfo.InvariantCulture));
                xmlW.WriteElementString("RTCP_Pivot_Point", RTCP_PivotPoint.ToString(CultureInfo.InvariantCulture));
                temp = "";
                // The 5-axis calibration sequence is joined with the same CRLF rule as the other
                // sequences.
                if (Calibration5AxisSequence != null)
                {
                    for (pos = 0; pos < Calibration5AxisSequence.Length - 1; pos++)
                    {
                        if (Calibration5AxisSequence[pos] != "")
                            temp = temp + Calibration5AxisSequence[pos].ToString() + "\r\n";
                    }
                    if (Calibration5AxisSequence.Length > 0 && Calibration5AxisSequence[Calibration5AxisSequence.Length - 1] != "")
                        temp = temp + Calibration5AxisSequence[Calibration5AxisSequence.Length - 1].ToString();
                }
                xmlW.WriteElementString("RTCPCalibration", temp);
                xmlW.WriteElementString("RTCP_OffsetX", RTCP_OffsetX.ToString(CultureInfo.InvariantCulture));


                //---------------------------------
                xmlW.WriteEndElement();

                // Flush and Close end the document on success; the finally block closes the writer
                // when an exception skipped them.
                xmlW.Flush();
                xmlW.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown under the tools-table title and not rethrown; the in-memory ID
                // changes made above stay in place.
                MessageBox.Show(ex.Message, rm.GetString("Msg_Tools_Table_File_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                if (xmlW != null)
                {
                    xmlW.Close();
                }
            }
            // Restored after the catch, so a failed write still leaves the working directory as it
            // was.
            System.Environment.CurrentDirectory = previousDirectory;
        }

        private void TOOL_TABLE_PAINT()
        {
        }
    }
}
