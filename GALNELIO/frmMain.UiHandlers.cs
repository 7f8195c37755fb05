/*
 * Event handlers and helpers of the main form that link WinForms controls to machine state: tool
 * and reference-tool lengths, jog step choice, MDI line arming, file run mode menus, the batch job
 * list and log files. Tool handlers change the tools array, BaseTool or ActiveTool, then usually
 * call TOOL_TABLE_UPDATE_VALUES_FROM_GUI followed by TOOL_TABLE_FILL_FROM_FILE(false) to refresh
 * the table. When TL_Use_Reference_Tool is on, a reference length change is also written into the
 * interpreter's parameter block through a raw pointer, saved with OFFSETS_SAVE_VALUES_TO_FILE and
 * reloaded with rs274ngc_init. The save and log methods switch the process's current directory for
 * the write and switch it back afterwards. Groups of sibling controls, such as the run mode menus
 * and jog buttons, keep one selection by setting every member explicitly.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;

namespace GALNELIO
{
    public partial class frmMain: System.Windows.Forms.Form
    {
        /// <summary>
        /// Moves the reference tool's stored length to newlength and, when TL_Use_Reference_Tool is
        /// set, adds the same difference to nine interpreter parameters. If a MeasureLengthSequence
        /// exists, the old value is the measured LenghtSwitchZPosition and the difference is
        /// divided by MCTL_UNITS_FACTOR_Z. Example: old 50.0, new 48.5, factor 10 gives -0.15 per
        /// parameter. Otherwise LengthManual is the old value and the difference is not scaled.
        /// Nothing happens when BaseTool is negative. Pointer access needs the unsafe context.
        /// </summary>
        private unsafe void ModifyRefToolLength(double newlength)
        {
            double* pars;
            int index;
            double newLengthOffset;
            double offsetCorrected;
            // A non-null, non-empty measuring sequence selects the measured-length path; null or
            // empty falls through to the manual path below.
            if ((MeasureLengthSequence != null) && (MeasureLengthSequence.Length > 0))
            {
                if (BaseTool >= 0)
                {
                    // The difference is taken in the units of LenghtSwitchZPosition and only then
                    // converted by the Z units factor.
                    newLengthOffset = newlength - tools[BaseTool].LenghtSwitchZPosition;
                    newLengthOffset = newLengthOffset / MCTL_CLASS.MCTL_UNITS_FACTOR_Z;
                    if (TL_Use_Reference_Tool)
                    {
                        // The pointer refers to the interpreter's own parameter storage, so writes
                        // through it change those values in place.
                        pars = Module1.rs274get_pars_ptr();

                        // Nine slots 20 doubles apart, starting at 5223: indexes 5223, 5243, up to
                        // 5383, each shifted by the same amount.
                        for (index = 0; index < 9; index++)
                        {
                            offsetCorrected = (*(pars + 5223 + index * 20)) + newLengthOffset;
                            *(pars + 5223 + index * 20) = offsetCorrected;
                        }


                        // The shifted values are written out before rs274ngc_init, so the reload
                        // that follows reads the adjusted values rather than the previous ones.
                        OFFSETS_SAVE_VALUES_TO_FILE();
                        //read the variable file into memory
                        int status = Module1.rs274ngc_init();
                        // A nonzero reload status is only reported; the tool's stored length below
                        // is still updated.
                        if (status != 0) REPORT_ERROR(status);
                    }
                    // Stored after the parameter shift, so the next call measures its difference
                    // from this new value.
                    tools[BaseTool].LenghtSwitchZPosition = newlength;
                    // A first position at or above 1000000.0 is replaced by the new length; any
                    // smaller value is kept as it is.
                    if (tools[BaseTool].FirstLenghtSwitchZPosition >= 1000000.0)
                    {
                        tools[BaseTool].FirstLenghtSwitchZPosition = newlength;
                    }
                        
                    
                    // Edits in the grid are taken into the tool data before the table is refilled;
                    // several tool handlers in this file end with the same pair.
                    TOOL_TABLE_UPDATE_VALUES_FROM_GUI();
                    TOOL_TABLE_FILL_FROM_FILE(false);
                }

            }
            else if (BaseTool >= 0)
            {
                // Manual path: the difference is against LengthManual and is not divided by the Z
                // units factor; LengthManual itself is left unchanged here.
                newLengthOffset = newlength - tools[BaseTool].LengthManual;
                if (TL_Use_Reference_Tool)
                {
                    pars = Module1.rs274get_pars_ptr();

                    for (index = 0; index < 9; index++)
                    {
                        offsetCorrected = (*(pars + 5223 + index * 20)) + newLengthOffset;
                        *(pars + 5223 + index * 20) = offsetCorrected;
                    }


                    // Same save-then-reload order as the measured path.
                    OFFSETS_SAVE_VALUES_TO_FILE();
                    int status = Module1.rs274ngc_init();
                    if (status != 0) REPORT_ERROR(status);
                }
                TOOL_TABLE_UPDATE_VALUES_FROM_GUI();
                TOOL_TABLE_FILL_FROM_FILE(false);
            }
        }

        public void labelActiveCoordinateSystem_Click(System.Object sender, System.EventArgs e)
        {
            // Each click flips the flag, so two clicks return to the original display mode.
            DisplayMachineCoordinates = !DisplayMachineCoordinates;
        }

        /// <summary>
        /// The control shows tool numbers from 1 while ActiveTool is a zero-based index, so value 5
        /// selects tools[4]. Values from 0 to toolsNo pass the range check, and 0 gives ActiveTool
        /// -1.
        /// </summary>
        public void numericUpDownActiveTool_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int minToolNo = 0;

            if ((numericUpDownActiveTool.Value >= minToolNo) && (numericUpDownActiveTool.Value <= toolsNo))
            {
                // Only an actual change runs compensation and the table refresh; setting the same
                // value again does nothing.
                if (ActiveTool != ((int)numericUpDownActiveTool.Value - 1))
                {
                    ActiveTool = (int)numericUpDownActiveTool.Value - 1;
                    // Compensation is recalculated for the newly active tool before the table is
                    // refreshed.
                    ToolLengthCompensation(1, 0, ActiveTool, false);
                    TOOL_TABLE_UPDATE_VALUES_FROM_GUI();
                    TOOL_TABLE_FILL_FROM_FILE(false);
                }
            }
        }

        /// <summary>
        /// Same 1-based to 0-based mapping and range check as the active tool control, applied to
        /// BaseTool.
        /// </summary>
        public void numericUpDownReferenceTool_ValueChanged(System.Object sender, System.EventArgs e)
        {
            int minToolNo = 0;
            if ((numericUpDownReferenceTool.Value >= minToolNo) && (numericUpDownReferenceTool.Value <= toolsNo))
            {
                if (BaseTool != ((int)numericUpDownReferenceTool.Value - 1))
                {
                    BaseTool = (int)numericUpDownReferenceTool.Value - 1;
                    // Compensation is rerun for ActiveTool, not for the new reference tool, so the
                    // active tool's values are refreshed after the reference changes.
                    ToolLengthCompensation(1, 0, ActiveTool, false);
                    
                    TOOL_TABLE_UPDATE_VALUES_FROM_GUI();
                    TOOL_TABLE_FILL_FROM_FILE(false);
                }
            }
        }

        public void radioButtonArrowsContinuous_Leave(System.Object sender, System.EventArgs e)
        {
            // Focus moves to the tab control whenever this radio button loses focus.
            tabControlMain.Focus();
        }

        public void gCodeToolStripMenuItem2_Click(System.Object sender, System.EventArgs e)
        {
            // Tab indexes here and in the next two handlers are positions (1, 3 and 4) and depend
            // on the tab order set in the designer.
            tabControlMain.SelectedIndex = 1;
        }

        public void toolsTableToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            tabControlMain.SelectedIndex = 3;
        }

        public void workOffsetsToolStripMenuItem2_Click(System.Object sender, System.EventArgs e)
        {
            tabControlMain.SelectedIndex = 4;
        }

        /// <summary>
        /// Zeroes both measured positions of tools 0 through toolsNo-1. Because the first position
        /// becomes 0.0, it is below the 1000000.0 threshold, so later length updates keep it
        /// instead of replacing it.
        /// </summary>
        public void buttonResetOffsets_Click(System.Object sender, System.EventArgs e)
        {
            int counter = 0;
            while (counter < toolsNo)
            {
                tools[counter].LenghtSwitchZPosition = 0.0;
                tools[counter].FirstLenghtSwitchZPosition = 0.0;
                counter++;
            }
            // Calls the tool number change handler directly, passing on this click's sender and
            // arguments.
            numericUpDownToolNo_ValueChanged(sender, e);
        }

        /// <summary>
        /// Each mouse press flips bDoJogFast, and the button then shows the new state. It uses an
        /// image when the matching image index is 0 or more and localized text otherwise. Text and
        /// image are set together so that only one of them shows.
        /// </summary>
        public void buttonJogFast_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!bDoJogFast)
            {
                bDoJogFast = true;
                if (iImageJogFast >= 0)
                {
                    buttonJogFast.Image = imageListJogButtons.Images[iImageJogFast];
                    buttonJogFast.Text = "";
                }
                else
                {
                    buttonJogFast.Text = rm.GetString("Btn_Text_Fast");
                    buttonJogFast.Image = null;
                }
            }
            else
            {
                bDoJogFast = false;
                {
                    if (iImageJogSlow >= 0)
                    {
                        buttonJogFast.Image = imageListJogButtons.Images[iImageJogSlow];
                        buttonJogFast.Text = "";
                    }
                    else
                    {
                        buttonJogFast.Text = rm.GetString("Btn_Text_Slow");
                        buttonJogFast.Image = null;
                    }
                }
            }
        }

        public void richTextBox1_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Ctrl+F starts a new search (false) and F3 continues the search (true); a single key
            // code can match only one of the two checks.
            if (e.Control && (e.KeyCode == Keys.F))
            {
                richTextBox1_Search(false);

            }

            if (e.KeyCode == Keys.F3)
            {
                richTextBox1_Search(true);
            }
        }

        public void searchCtrlFToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Menu equivalents of Ctrl+F and F3, passing the same false/true argument as the key
            // handler.
            richTextBox1_Search(false);
        }

        public void findNextF3ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            richTextBox1_Search(true);
        }

        public void button_SaveAsReference_Click(object sender, EventArgs e)
        {
            // Copies the reference tool's measured and manual lengths into the TL_Reference
            // fields; ignored when BaseTool is negative.
            if (BaseTool >= 0)
            {

                TL_Reference_Measured = tools[BaseTool].LenghtSwitchZPosition;
                TL_Reference_Manual = tools[BaseTool].LengthManual;
                TOOL_TABLE_UPDATE_VALUES_FROM_GUI();
                TOOL_TABLE_FILL_FROM_FILE(false);
            }
        }

        public void label61_DoubleClick(System.Object sender, System.EventArgs e)
        {
            // Resets the usage count of GMainForm.CurrentTool. If that tool's first measured
            // position is still at or above 1000000.0, it is set from the current measured
            // position.
            tools[GMainForm.CurrentTool].Used = 0;
            if (tools[GMainForm.CurrentTool].FirstLenghtSwitchZPosition >= 1000000.0)
            {
                tools[GMainForm.CurrentTool].FirstLenghtSwitchZPosition = tools[GMainForm.CurrentTool].LenghtSwitchZPosition;
            }
            textBoxUsed.Text = "0";
            UpdateToolTable();

        }

        public void buttonClearUsed_Click(System.Object sender, System.EventArgs e)
        {
            // Same usage reset without touching positions, then moves the grid's current cell to
            // column 1 of row CurrentTool.
            tools[GMainForm.CurrentTool].Used = 0;
            textBoxUsed.Text = "0";
            UpdateToolTable();
            dataGridView1.CurrentCell = dataGridView1.Rows[CurrentTool].Cells[1];
        }

        public void addToBatchJobListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Appends the opened file to the batch. nFiles is incremented first, so the new entry
            // sits at nFiles-1 and its IDA is its 1-based position. StatusA is 2 when fileNoErrors
            // is set and 1 otherwise. The batch is saved at once.
            if (fileOpened)
            {
                CurrentBatch.nFiles += 1;
                CurrentBatch.Files[CurrentBatch.nFiles - 1] = new BATCH_FILE();
                CurrentBatch.Files[CurrentBatch.nFiles - 1].IDA = CurrentBatch.nFiles;
                CurrentBatch.Files[CurrentBatch.nFiles - 1].FileNameA = openFileName;
                if (fileNoErrors)
                {
                    CurrentBatch.Files[CurrentBatch.nFiles - 1].StatusA = 2;
                }
                else
                {
                    CurrentBatch.Files[CurrentBatch.nFiles - 1].StatusA = 1;
                }

                CurrentBatch.Files[CurrentBatch.nFiles - 1].CurrentLineA = 0;
                CurrentBatch.Files[CurrentBatch.nFiles - 1].CoordinateSystemA = 0;
                BATCH_JOBS_SAVE();
            }
        }

        public void clearBatchJobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the batch by count and flags only; earlier entries stay in Files but lie
            // beyond nFiles.
            CurrentBatch.nFiles = 0;
            CurrentBatch.Started = false;
            CurrentBatch.Interrupted = false;
            CurrentBatch.Completed = false;
            CurrentBatch.FileStarted = 0;
            BATCH_JOBS_SAVE();
        }

        public void BATCH_JOBS_SAVE()
        {
            // Serializes CurrentBatch as XML to BATCHJOBS.SETUP in the PARMS folder under
            // MctlRoot. The relative file name resolves against the current directory, which is
            // switched to that folder for the write. If creating the writer or serializing throws,
            // neither the close nor the directory restore runs.
            string OriginalPath = null;
            string DefaultPath = null;
            string FileName = null;
            System.Xml.Serialization.XmlSerializer serializer = null;
            System.IO.StreamWriter writer = null;

            FileName = "BATCHJOBS.SETUP";
            OriginalPath = System.Environment.CurrentDirectory;
            DefaultPath = Program.MctlRoot + @"\PARMS";
            System.Environment.CurrentDirectory = DefaultPath;

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(BATCH_JOB));
            writer = new System.IO.StreamWriter(FileName);
            serializer.Serialize(writer, CurrentBatch);
            writer.Close();

            System.Environment.CurrentDirectory = OriginalPath;
        }

        public void STATISTICS_SAVE()
        {
            // Same pattern as BATCH_JOBS_SAVE, writing Stats as XML to STATS.TXT directly in
            // MctlRoot; the content is XML despite the extension.
            string OriginalPath = null;
            string DefaultPath = null;
            string FileName = null;
            System.Xml.Serialization.XmlSerializer serializer = null;
            System.IO.StreamWriter writer = null;

            FileName = "STATS.TXT";
            OriginalPath = System.Environment.CurrentDirectory;
            DefaultPath = Program.MctlRoot;
            System.Environment.CurrentDirectory = DefaultPath;

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(STATISTICS));
            writer = new System.IO.StreamWriter(FileName);
            serializer.Serialize(writer, Stats);
            writer.Close();

            System.Environment.CurrentDirectory = OriginalPath;
        }

        public void startBatchJobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Chooses a prompt from the batch state and runs DoBatchJob only on Yes. For a
            // completed batch, Yes resets the flags and every file's StatusA to 1, saves and runs.
            // An unstarted batch asks to start. A started batch with FileStarted below nFiles, or
            // one that is Interrupted, asks to resume. Any other state leaves result at No.
            System.Windows.Forms.DialogResult result = DialogResult.No;
            if ((CurrentBatch != null) && (CurrentBatch.nFiles > 0))
            {
                if (CurrentBatch.Completed)
                {
                    result = MessageBox.Show(rm.GetString("Msg_Batch_job_completed_Restart_same_job"), rm.GetString("Msg_Batch_job"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        CurrentBatch.Started = false;
                        CurrentBatch.Interrupted = false;
                        CurrentBatch.FileStarted = 0;
                        CurrentBatch.Completed = false;

                        for (int index = 0; index < CurrentBatch.nFiles; index++)
                        {
                            CurrentBatch.Files[index].StatusA = 1;
                        }
                        BATCH_JOBS_SAVE();
                    }
                }
                else if (!CurrentBatch.Started)
                {
                    result = MessageBox.Show(rm.GetString("Txt_Batch_job_includes") + " " + CurrentBatch.nFiles.ToString() + " " + rm.GetString("Ask_files_Start_job"), rm.GetString("Msg_Batch_job"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                else if ((CurrentBatch.FileStarted < CurrentBatch.nFiles) || (CurrentBatch.Interrupted))
                {
                    result = MessageBox.Show(rm.GetString("Ask_Batch_job_interrupted_Resume_job"), rm.GetString("Msg_Batch_job"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                if (result == DialogResult.Yes)
                {
                    // Any earlier cancel request is cleared and the running flag set before
                    // DoBatchJob is entered.
                    CancelBatchRequest = false;
                    CurrentBatchIsRunning = true;
                    DoBatchJob();
                }
            }
            else
            {
                MessageBox.Show("Batch job is empty or completed!", rm.GetString("Txt_Warning"), MessageBoxButtons.OK
                                , MessageBoxIcon.Warning);
            }
        }

        public void labelToolTable_Click(object sender, EventArgs e)
        {
            // The two labels act as tabs over overlapping group boxes. The chosen box is shown and
            // raised, then both labels are raised again so they stay on top of it. The dark back
            // color marks the selected label.
            groupBoxToolDetails.Visible = false;
            groupBoxToolTable.Visible = true;
            groupBoxToolTable.BringToFront();
            labelToolTable.BringToFront();
            labelToolDetails.BringToFront();

            labelToolTable.BackColor = SystemColors.ControlDark;
            labelToolDetails.BackColor = SystemColors.Control;
        }

        public void labelToolDetails_Click(object sender, EventArgs e)
        {
            groupBoxToolTable.Visible = false;
            groupBoxToolDetails.Visible = true;
            groupBoxToolDetails.BringToFront();
            labelToolTable.BringToFront();
            labelToolDetails.BringToFront();

            labelToolTable.BackColor = SystemColors.Control;
            labelToolDetails.BackColor = SystemColors.ControlDark;
        }

        public void autoToolLengthCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the menu item's Checked state. Turning the monitor on with ToolLengthCheckMode
            // 0 overwrites each tool's first position with its current measured position; turning
            // it off changes nothing else.
            ToolLengthMonitorON = autoToolLengthCheckToolStripMenuItemFile.Checked;
            if (ToolLengthMonitorON)
            {
                if (ToolLengthCheckMode == 0)
                {
                    int counter = 0;
                    while (counter < toolsNo)
                    {
                        tools[counter].FirstLenghtSwitchZPosition = tools[counter].LenghtSwitchZPosition;
                        counter++;
                    }
                }
            }
        }

        public void labelMDI_Click(object sender, EventArgs e)
        {
            // Ignored while a program runs. With an empty MDI box the label only turns dark;
            // otherwise each click toggles bRunMDILine and colors the label and button lime while
            // it is set.
            if (!ProgramIsRunning)
            {
                if (textBoxMDI.Text == "")
                {
                    labelMDI.BackColor = SystemColors.ControlDark;
                }
                else
                {
                    bRunMDILine = !bRunMDILine;
                    if (bRunMDILine)
                    {
                        labelMDI.BackColor = Color.Lime;
                        buttonMDI.BackColor = Color.Lime;
                    }
                    else
                    {
                        labelMDI.BackColor = SystemColors.ControlDark;
                        buttonMDI.BackColor = SystemColors.Control;
                    }
                }
            }

        }

        public void textBoxMDI_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        public void textBoxMDI_TextChanged(object sender, EventArgs e)
        {
            // Any edit sets bRunMDILine when the box holds text and clears it when empty, which
            // overrides an earlier toggle by click. The exact texts "1234" and "4321" change which
            // of labelMDI and buttonMDI is in front.
            if (!ProgramIsRunning)
            {
                if (textBoxMDI.Text == "")
                {
                    bRunMDILine = false;
                    labelMDI.BackColor = SystemColors.ControlDark;
                    buttonMDI.BackColor = SystemColors.Control;
                }
                else
                {
                    bRunMDILine = true;
                    labelMDI.BackColor = Color.Lime;
                    buttonMDI.BackColor = Color.Lime;
                }

                if (textBoxMDI.Text == "1234")
                {
                    labelMDI.SendToBack();
                    buttonMDI.BringToFront();
                }
                else if (textBoxMDI.Text == "4321")
                {
                    buttonMDI.SendToBack();
                    labelMDI.BringToFront();
                }

                textBoxMDI.Focus();
            }
        }

        public void buttonMDI_Click(object sender, EventArgs e)
        {
            // Like labelMDI_Click, but an empty box also resets the button color, and arming
            // selects the whole MDI text and returns focus to the box.
            if (!ProgramIsRunning)
            {
                if (textBoxMDI.Text == "")
                {
                    labelMDI.BackColor = SystemColors.ControlDark;
                    buttonMDI.BackColor = SystemColors.Control;
                }
                else
                {
                    bRunMDILine = !bRunMDILine;
                    if (bRunMDILine)
                    {
                        labelMDI.BackColor = Color.Lime;
                        buttonMDI.BackColor = Color.Lime;
                        textBoxMDI.SelectAll();
                        textBoxMDI.Focus();
                    }
                    else
                    {
                        labelMDI.BackColor = SystemColors.ControlDark;
                        buttonMDI.BackColor = SystemColors.Control;
                    }
                }
            }
        }

        public void multiLineModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three run mode items form one exclusive choice stored in FileRunMode: 0
            // multi-line, 1 single-line, 2 single-line with stop. bFileRunModeChanging is set
            // while the sibling items' Checked states are rewritten, and each handler returns at
            // once while it is set, so a handler raised by those writes makes no further change.
            // Unchecking multi-line falls back to mode 1.
            if (bFileRunModeChanging)
            {
                return;
            }
            if (multiLineModeToolStripMenuItem.Checked)
            {
                FileRunMode = 0;
            }
            else
            {
                FileRunMode = 1;
            }

            bFileRunModeChanging = true;

            if (FileRunMode == 0)
            {
                singleLineModeWithStopToolStripMenuItem.Checked = false;
                singleLineModeToolStripMenuItem.Checked = false;
                multiLineModeToolStripMenuItem.Checked = true;
            }
            else if (FileRunMode == 1)
            {
                singleLineModeWithStopToolStripMenuItem.Checked = false;
                multiLineModeToolStripMenuItem.Checked = false;
                singleLineModeToolStripMenuItem.Checked = true;
            }
            else if (FileRunMode == 2)
            {
                singleLineModeToolStripMenuItem.Checked = false;
                multiLineModeToolStripMenuItem.Checked = false;
                singleLineModeWithStopToolStripMenuItem.Checked = true;
            }

            bFileRunModeChanging = false;
        }

        public void singleLineModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checked selects mode 1; unchecking falls back to multi-line mode 0.
            if (bFileRunModeChanging)
            {
                return;
            }
            if (singleLineModeToolStripMenuItem.Checked)
            {
                FileRunMode = 1;
            }
            else
            {
                FileRunMode = 0;
            }
            bFileRunModeChanging = true;

            if (FileRunMode == 0)
            {
                singleLineModeWithStopToolStripMenuItem.Checked = false;
                singleLineModeToolStripMenuItem.Checked = false;
                multiLineModeToolStripMenuItem.Checked = true;
            }
            else if (FileRunMode == 1)
            {
                singleLineModeWithStopToolStripMenuItem.Checked = false;
                multiLineModeToolStripMenuItem.Checked = false;
                singleLineModeToolStripMenuItem.Checked = true;
            }
            else if (FileRunMode == 2)
            {
                singleLineModeToolStripMenuItem.Checked = false;
                multiLineModeToolStripMenuItem.Checked = false;
                singleLineModeWithStopToolStripMenuItem.Checked = true;
            }

            bFileRunModeChanging = false;
        }

        public void singleLineModeWithStopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checked selects mode 2; unchecking falls back to single-line mode 1 rather than
            // multi-line.
            if (bFileRunModeChanging)
            {
                return;
            }

            if (singleLineModeWithStopToolStripMenuItem.Checked)
            {
                FileRunMode = 2;
            }
            else
            {
                FileRunMode = 1;
            }
            bFileRunModeChanging = true;
            if (FileRunMode == 0)
            {
                singleLineModeWithStopToolStripMenuItem.Checked = false;
                singleLineModeToolStripMenuItem.Checked = false;
                multiLineModeToolStripMenuItem.Checked = true;
            }
            else if (FileRunMode == 1)
            {
                singleLineModeWithStopToolStripMenuItem.Checked = false;
                multiLineModeToolStripMenuItem.Checked = false;
                singleLineModeToolStripMenuItem.Checked = true;
            }
            else if (FileRunMode == 2)
            {
                singleLineModeToolStripMenuItem.Checked = false;
                multiLineModeToolStripMenuItem.Checked = false;
                singleLineModeWithStopToolStripMenuItem.Checked = true;
            }

            bFileRunModeChanging = false;
        }

        public void AddToLog(string line)
        {
            // Appends a timestamped line to Debug.log in the logs folder under MctlRoot. The
            // folder is created if missing but the file is not, so while Debug.log does not exist
            // each line is dropped.
            string FilePath = null;
            string FileName = null;
            System.IO.StreamWriter OUT = null;
            string DefaultPath = null;

            FileName = "Debug.log";
            FilePath = Program.MctlRoot + @"\logs\";

            if (!System.IO.Directory.Exists(FilePath))
            {
                System.IO.Directory.CreateDirectory(FilePath);
            }

            if (!System.IO.File.Exists(FilePath + FileName))
            {
                return;
            }
            // The current directory is saved before the switch and restored after the write.
            DefaultPath = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = FilePath;

            OUT = System.IO.File.AppendText(FilePath + FileName);
            using (OUT)
            {
                OUT.WriteLine(System.DateTime.Now + " - " + line);
            }

            System.Environment.CurrentDirectory = DefaultPath;
        }

        public void AddToFileErrorLog(string line)
        {
            // Unlike AddToLog, a missing FileErr.log is created with a header line first, so every
            // call writes its line.
            string FilePath = null;
            string FileName = null;
            System.IO.StreamWriter OUT = null;
            string DefaultPath = null;

            OUT = null;
            FileName = "FileErr.log";
            FilePath = Program.MctlRoot + @"\logs\";

            if (!System.IO.Directory.Exists(FilePath))
            {
                System.IO.Directory.CreateDirectory(FilePath);
            }

            if (!System.IO.File.Exists(FilePath + FileName))
            {
                OUT = System.IO.File.CreateText(FilePath + FileName);
                using (OUT)
                {
                    OUT.WriteLine(System.DateTime.Now + " - Log File Created");
                }
            }
            DefaultPath = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = FilePath;

            OUT = System.IO.File.AppendText(FilePath + FileName);
            using (OUT)
            {
                OUT.WriteLine(System.DateTime.Now + " - " + line);
            }

            System.Environment.CurrentDirectory = DefaultPath;
        }

        /// <summary>
        /// Keeps numericUpDownToolNo on the tool of the entered row; row 0 is tool 1. bFromdataGrid
        /// is true only during the assignment, so code that reacts to the value change can see that
        /// the grid caused it.
        /// </summary>
        public void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1 == null) return;
            if (dataGridView1.CurrentRow == null) return;
            int row = e.RowIndex;
            if (((decimal)(row + 1)) != numericUpDownToolNo.Value)
            {
                bFromdataGrid = true;
                numericUpDownToolNo.Value = row + 1;
                bFromdataGrid = false;
            }
        }

        public void labelTCHome_5Axis_Click(object sender, EventArgs e)
        {
            // Two panels share one place. The label's current localized text decides which pair of
            // controls comes forward, and the label then switches to that pair's text.
            if (labelTCHome_5Axis.Text == rm.GetString("Label_Text_Tool_changer_Home_Sequence"))
            {
                labelTCHome_5Axis.Text = rm.GetString("Label_Text_RTCP_calibration");
                textBoxCalibration5Axis.BringToFront();
                buttonRTCPCalibration.BringToFront();
            }
            else
            {
                labelTCHome_5Axis.Text = rm.GetString("Label_Text_Tool_changer_Home_Sequence");
                textBoxHomeToolChanger.BringToFront();
                buttonTestHomeToolChanger.BringToFront();
            }
        }

        public void textBoxMDI_Enter(object sender, EventArgs e)
        {
            textBoxMDI.SelectAll();
        }

        public void axGXButtonJog0_OnChange(System.Object sender, AxGADGETXLIB1Lib._DGXButtonEvents_OnChangeEvent e)
        {

        }

        public void axGXButtonJog0_ClickEvent(object sender, EventArgs e)
        {
            // Each of the five gadget handlers gives Style 1 to its own gadget and 2 to the other
            // four, then checks the matching radio button: continuous, X1, X10, X100 or custom.
            axGXButtonJog0.Style = 1;
            axGXButtonJog1.Style = 2;
            axGXButtonJog2.Style = 2;
            axGXButtonJog3.Style = 2;
            axGXButtonJog4.Style = 2;
            radioButtonArrowsContinuous.Checked = true;
        }

        public void axGXButtonJog1_ClickEvent(object sender, EventArgs e)
        {
            axGXButtonJog0.Style = 2;
            axGXButtonJog1.Style = 1;
            axGXButtonJog2.Style = 2;
            axGXButtonJog3.Style = 2;
            axGXButtonJog4.Style = 2;
            radioButtonArrowsStepX1.Checked = true;
        }
        public void axGXButtonJog2_ClickEvent(object sender, EventArgs e)
        {
            axGXButtonJog0.Style = 2;
            axGXButtonJog1.Style = 2;
            axGXButtonJog2.Style = 1;
            axGXButtonJog3.Style = 2;
            axGXButtonJog4.Style = 2;
            radioButtonArrowsStepX10.Checked = true;
        }

        public void axGXButtonJog3_ClickEvent(object sender, EventArgs e)
        {
            axGXButtonJog0.Style = 2;
            axGXButtonJog1.Style = 2;
            axGXButtonJog2.Style = 2;
            axGXButtonJog3.Style = 1;
            axGXButtonJog4.Style = 2;
            radioButtonArrowsStepX100.Checked = true;
        }

        public void axGXButtonJog4_ClickEvent(object sender, EventArgs e)
        {
            axGXButtonJog0.Style = 2;
            axGXButtonJog1.Style = 2;
            axGXButtonJog2.Style = 2;
            axGXButtonJog3.Style = 2;
            axGXButtonJog4.Style = 1;
            radioButtonArrowsStepCustom.Checked = true;
            // Custom step also selects the whole step text and focuses it, ready for a new value
            // to be typed.
            numericUpDownJogStepCustom.Select(0, numericUpDownJogStepCustom.Text.Length);
            numericUpDownJogStepCustom.Focus();

        }

        public void buttonJog0_Click(System.Object sender, System.EventArgs e)
        {
            // Plain-button form of the jog step choice: image 0 marks the chosen button and image
            // 1 the rest. Images change only when the list holds exactly two; the radio button is
            // checked either way.
            if (imageListJogStepButtons.Images.Count == 2)
            {
                buttonJog0.Image = imageListJogStepButtons.Images[0];
                buttonJog1.Image = imageListJogStepButtons.Images[1];
                buttonJog2.Image = imageListJogStepButtons.Images[1];
                buttonJog3.Image = imageListJogStepButtons.Images[1];
                buttonJog4.Image = imageListJogStepButtons.Images[1];
            }
            radioButtonArrowsContinuous.Checked = true;
        }

        public void buttonJog1_Click(System.Object sender, System.EventArgs e)
        {
            if (imageListJogStepButtons.Images.Count == 2)
            {
                buttonJog0.Image = imageListJogStepButtons.Images[1];
                buttonJog1.Image = imageListJogStepButtons.Images[0];
                buttonJog2.Image = imageListJogStepButtons.Images[1];
                buttonJog3.Image = imageListJogStepButtons.Images[1];
                buttonJog4.Image = imageListJogStepButtons.Images[1];
            }
            radioButtonArrowsStepX1.Checked = true;
        }

        public void buttonJog2_Click(System.Object sender, System.EventArgs e)
        {
            if (imageListJogStepButtons.Images.Count == 2)
            {
                buttonJog0.Image = imageListJogStepButtons.Images[1];
                buttonJog1.Image = imageListJogStepButtons.Images[1];
                buttonJog2.Image = imageListJogStepButtons.Images[0];
                buttonJog3.Image = imageListJogStepButtons.Images[1];
                buttonJog4.Image = imageListJogStepButtons.Images[1];
            }
            radioButtonArrowsStepX10.Checked = true;
        }
        public void buttonJog3_Click(System.Object sender, System.EventArgs e)
        {
            if (imageListJogStepButtons.Images.Count == 2)
            {
                buttonJog0.Image = imageListJogStepButtons.Images[1];
                buttonJog1.Image = imageListJogStepButtons.Images[1];
                buttonJog2.Image = imageListJogStepButtons.Images[1];
                buttonJog3.Image = imageListJogStepButtons.Images[0];
                buttonJog4.Image = imageListJogStepButtons.Images[1];
            }
            radioButtonArrowsStepX100.Checked = true;
        }

        public void buttonJog4_Click(object sender, EventArgs e)
        {
            if (imageListJogStepButtons.Images.Count == 2)
            {
                buttonJog0.Image = imageListJogStepButtons.Images[1];
                buttonJog1.Image = imageListJogStepButtons.Images[1];
                buttonJog2.Image = imageListJogStepButtons.Images[1];
                buttonJog3.Image = imageListJogStepButtons.Images[1];
                buttonJog4.Image = imageListJogStepButtons.Images[0];

            }
            radioButtonArrowsStepCustom.Checked = true;
            numericUpDownJogStepCustom.Select(0, numericUpDownJogStepCustom.Text.Length);
            numericUpDownJogStepCustom.Focus();
        }

        public void checkBoxCheckLengthBeforePut_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Mirrors the check box into ToolLengthCheckBeforePut on every change.
            ToolLengthCheckBeforePut = checkBoxCheckLengthBeforePut.Checked;
        }

        public void languageToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
           
        }

        public static void MyMessageBox(string text,
                    string caption,
                    MessageBoxButtons buttons,
                    MessageBoxIcon icon,
                    MessageBoxDefaultButton defaultbutton)
        {
            // Both text and caption are resource keys looked up through rm rather than literal
            // text; the dialog result is discarded.
            MessageBox.Show(rm.GetString(text), rm.GetString(caption), buttons, icon, defaultbutton);
        }

        #region Dispose stuff
        /// <summary>
        /// The disposing path calls ReleaseComponents before the base class; finally ensures the base dispose
        /// runs even if ReleaseComponents throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path: only the base class is disposed and ReleaseComponents is not
                // called.
                base.Dispose(false);
            }
        }
        #endregion

    }
}
