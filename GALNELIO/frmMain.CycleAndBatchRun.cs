using System;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Runs the cycle in the background with the interpreter in run mode: the MDI line, or the
		/// program's lines (ArrayRichTextBox_Lines) from staticCycleStep up to CycleMaxSteps. Before
		/// each line a feed hold waits until it is released, a next step is asked or the cycle is
		/// stopped; single-line mode ends the cycle after a line, single-line mode with stop holds
		/// after each line. staticCycleStep is the line running, and after a line the next one; after
		/// program end (M2, M30) the end. A tool change (M6) is made on the window's thread before
		/// the next line.
		/// e.Result is 0, or INTERPRET_LINE's or TOOL_CHANGE's error.
		/// </summary>
		private void backgroundWorkerAutoCycle_DoWork(object sender, DoWorkEventArgs e)
		{
			int status = 0;
			int currINTMode = Module1.CANON_GET_INTERPRET_MODE();

			ProgramIsRunning = true;
			CYCLE_STATE = 1;
			bProgramEnd = false;
			Module1.CANON_SET_INTERPRET_TO_RUN();

			if (bRunMDILine)
				status = INTERPRET_TEXT_LINE(MDILine);
			else
			{
				string[] lines = ArrayRichTextBox_Lines ?? new string[0];
				int steps = Math.Min(CycleMaxSteps, lines.Length);
				while (staticCycleStep < steps)
				{
					while (CycleFeedHold && !CycleFeedNext && !CancelProgramRequest && !backgroundWorkerAutoCycle.CancellationPending)
						Thread.Sleep(50);
					CycleFeedNext = false;
					if (backgroundWorkerAutoCycle.CancellationPending)
						CancelProgramRequest = true;
					if (CancelProgramRequest)
						break;

					status = INTERPRET_TEXT_LINE(lines[staticCycleStep]);
					if (status == 0 && !CancelProgramRequest && Module1.CANON_GET_TOOL_CHANGE() >= 0)
						status = (int)Invoke(new Func<int, int>(TOOL_CHANGE), Module1.CANON_GET_TOOL_CHANGE() - 1);
					// A stop during the line's move leaves that line to be run again.
					if (status != 0 || CancelProgramRequest)
						break;
					staticCycleStep++;
					if (bProgramEnd)
						staticCycleStep = CycleMaxSteps;

					if (FileRunMode == 1)
						break;
					if (FileRunMode == 2)
						CycleFeedHold = true;
				}
			}

			Module1.CANON_SET_INTERPRET_MODE(currINTMode);
			e.Result = status;
		}

		/// <summary>
		/// Ends the cycle on the main thread: marks where the program got to, books the tool's time,
		/// releases the feed hold, counts and logs a program that ran to its end (it starts again from
		/// its first line) or failed, and goes on with the batch job.
		/// A program that single-line mode stopped before its end waits (CYCLE_STATE 2) for the next
		/// cycle start.
		/// </summary>
		private void backgroundWorkerAutoCycle_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			int status = e.Error == null ? (int)e.Result : -1;
			bool ended = !bRunMDILine && staticCycleStep >= CycleMaxSteps;

			if (!bRunMDILine)
				CURRENT_GCODE_LINE_UPDATE();
			if (!bRunMDILine && status == 0 && !ended && !CancelProgramRequest && FileRunMode == 1)
				CYCLE_STATE = 2;
			else
				CYCLE_STATE = 0;
			TOOL_LIFE_MONITOR(false);
			if (ended)
				staticCycleStep = 0;
			CycleFeedHold = false;
			CycleFeedNext = false;

			buttonWorkerStart.Enabled = true;
			buttonWorkerCancel.Enabled = false;
			ProgramIsRunning = false;

			// INTERPRET_LINE returns 1 when the motion controller did not make the move; the
			// interpreter's own errors were reported by INTERPRET_LINE.
			if (status == 1)
				MessageBox.Show(rm.GetString("Err_Program_stopped_at_line") + " " + (bRunMDILine ? MDILine : (staticCycleStep + 1).ToString()),
					rm.GetString("Err_Motion_Controller_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

			if (bRunMDILine)
			{
				bMDIDone = true;
				return;
			}

			if (status != 0)
			{
				Stats.ProgramsFailed++;
				Stats.LastRun = DateTime.Now;
				STATISTICS_SAVE();
				AddToFileErrorLog(openFileName + ": error " + status.ToString() + " at line " + (staticCycleStep + 1).ToString());
				MAIL_SEND("Txt_Needs_attention");
			}
			else if (ended)
			{
				Stats.ProgramsCompleted++;
				Stats.LastRun = DateTime.Now;
				STATISTICS_SAVE();
				AddToLog(openFileName + ": completed");
				MAIL_SEND("Txt_File_completed");
			}
			else if (CancelProgramRequest)
				AddToLog(openFileName + ": stopped at line " + (staticCycleStep + 1).ToString());

			// The batch goes on with its next file when this one ran to its end; a stop or an
			// error interrupts it, to be resumed from the file's line.
			if (CurrentBatchIsRunning && CYCLE_STATE != 2)
			{
				if (status == 0 && ended)
				{
					CurrentBatch.Files[CurrentBatch.FileStarted].StatusA = 3;
					BatchJobs.dataGridView1.Rows[CurrentBatch.FileStarted].Cells[2].Value = 3;
					CurrentBatch.FileStarted++;
					CurrentBatch.Completed = CurrentBatch.FileStarted >= CurrentBatch.nFiles;
					if (CurrentBatch.Completed)
						MAIL_SEND("Txt_Job_done");
					CurrentBatchIsRunning = !CurrentBatch.Completed;
				}
				else
				{
					CurrentBatch.Interrupted = true;
					CurrentBatchIsRunning = false;
				}
				BATCH_JOBS_SAVE();
				if (CurrentBatchIsRunning)
					DoBatchJob();
			}
		}

		/// <summary>
		/// Starts the cycle: the armed MDI line, or the open program once it was checked without
		/// errors. The program runs as the editor holds it (a huge file, which the editor could not
		/// take, as it was loaded). It starts at GCodeStartLine, or the first line, with the
		/// interpreter reset; one that single-line mode stopped goes on with its next line and the
		/// interpreter's state.
		/// </summary>
		private void CYCLE_RUN()
		{
			if (!bRunMDILine)
			{
				if (!fileNoErrors)
				{
					MessageBox.Show(rm.GetString("Msg_Please_go_to_G_Code_tab_and_Check_for_Errors"), rm.GetString("Msg_G_Code_neeeds_to_be_checked_for_errors"),
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				if (!fileIsHuge)
					ArrayRichTextBox_Lines = richTextBox1.Lines;
				CycleMaxSteps = ArrayRichTextBox_Lines.Length;
				GCODE_LINES_FILL(ArrayRichTextBox_Lines);

				if (CYCLE_STATE != 2 || (GCodeStartLine >= 0 && GCodeStartLine != staticCycleStep))
				{
					staticCycleStep = GCodeStartLine >= 0 ? GCodeStartLine : 0;
					Module1.rs274ngc_init();
					ToolLengthCompensation(1, 0, ActiveTool, false);
				}
			}

			ProgramIsRunning = true;
			CYCLE_STATE = 1;
			TOOL_LIFE_MONITOR(true);

			buttonWorkerStart.Enabled = false;
			buttonWorkerCancel.Enabled = true;
			backgroundWorkerAutoCycle.RunWorkerAsync();
		}

		/// <summary>
		/// Runs the batch's file FileStarted: lists the batch in the batch jobs form, opens the file
		/// in the editor and runs it, from its line when the batch was interrupted. A file checked
		/// without errors when it was added runs as it is, another is checked first; one that cannot
		/// be opened or has errors interrupts the batch.
		/// </summary>
		private void DoBatchJob()
		{
			if (BatchJobs == null || BatchJobs.IsDisposed)
				BatchJobs = new frmBatchJobs();
			BatchJobs.dataGridView1.Rows.Clear();
			for (int index = 0; index < CurrentBatch.nFiles; index++)
			{
				BATCH_FILE file = CurrentBatch.Files[index];
				BatchJobs.dataGridView1.Rows.Add(file.IDA, file.FileNameA, file.StatusA, file.CurrentLineA, file.CoordinateSystemA);
			}
			BatchJobs.Show();

			BATCH_FILE current = CurrentBatch.Files[CurrentBatch.FileStarted];
			GCodeStartLine = CurrentBatch.Interrupted ? current.CurrentLineA : -1;
			CurrentBatch.Started = true;
			CurrentBatch.Interrupted = false;
			bRunMDILine = false;
			CancelProgramRequest = false;
			LastError = 0;
			CYCLE_STATE = 0;

			axGXIllumButtonCycleStop.LampOn = false;

			bool ok = OPEN_FILE(current.FileNameA);
			if (ok && current.StatusA != 2)
			{
				VERIFY_GCODE(true);
				ok = fileNoErrors;
			}
			fileNoErrors = ok;
			if (ok)
				current.StatusA = 2;
			current.CoordinateSystemA = comboBoxCoordSystem.SelectedIndex;
			BatchJobs.dataGridView1.Rows[CurrentBatch.FileStarted].Cells[2].Value = current.StatusA;
			BatchJobs.dataGridView1.Rows[CurrentBatch.FileStarted].Cells[4].Value = current.CoordinateSystemA;

			if (!ok)
			{
				CurrentBatch.Interrupted = true;
				CurrentBatchIsRunning = false;
				AddToFileErrorLog(current.FileNameA + ": not run, the batch job is interrupted");
				BATCH_JOBS_SAVE();
				return;
			}
			BATCH_JOBS_SAVE();
			CYCLE_RUN();
		}

		/// <summary>
		/// Releases the cycle's feed hold. No IO device input holds the feed here: frmMain opens no
		/// IO module.
		/// </summary>
		private void ACTIONS_SEARCH_DEVICES_IO()
		{
			CycleFeedHold = false;
		}

		/// <summary>
		/// Stops the cycle: the spindle and the axes stop where they are and the cycle ends before
		/// its next line (the batch job is interrupted); a program waiting in single-line mode is ended.
		/// </summary>
		private void axGXIllumButtonCycleStop_ClickEvent(object sender, EventArgs e)
		{
			CancelProgramRequest = true;
			CancelBatchRequest = true;
			axGXIllumButtonCycleStop.LampOn = true;
			buttonSpindleOFF_Click(sender, e);
			MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, false);
			if (!ProgramIsRunning)
				CYCLE_STATE = 0;
		}

		private void buttonWorkerCancel_Click(object sender, EventArgs e)
		{
			backgroundWorkerAutoCycle.CancelAsync();
		}

		private unsafe int INTERPRET_TEXT_LINE(string line)
		{
			fixed (byte* p = Encoding.ASCII.GetBytes(line + "\0"))
				return INTERPRET_LINE((sbyte*)p);
		}

		/// <summary>
		/// Where each line of the program starts in the editor's text, and its length; the editor
		/// ends each line with one character.
		/// </summary>
		private void GCODE_LINES_FILL(string[] lines)
		{
			int first = 0;
			GCodeLines = new GCODE_LINE[lines.Length];
			for (int i = 0; i < lines.Length; i++)
			{
				GCodeLines[i].FirstChar = first;
				GCodeLines[i].Length = lines[i].Length;
				first += lines[i].Length + 1;
			}
		}

		/// <summary>
		/// Reads back the batch job BATCH_JOBS_SAVE wrote.
		/// </summary>
		public void BATCH_JOBS_READ()
		{
			string FileName = Program.MctlRoot + @"\PARMS\BATCHJOBS.SETUP";
			if (!System.IO.File.Exists(FileName))
				return;
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(BATCH_JOB));
			using (System.IO.StreamReader reader = new System.IO.StreamReader(FileName))
				CurrentBatch = (BATCH_JOB)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Reads back the counters STATISTICS_SAVE wrote.
		/// </summary>
		public void STATISTICS_READ()
		{
			string FileName = Program.MctlRoot + @"\STATS.TXT";
			if (!System.IO.File.Exists(FileName))
				return;
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(STATISTICS));
			using (System.IO.StreamReader reader = new System.IO.StreamReader(FileName))
				Stats = (STATISTICS)serializer.Deserialize(reader);
		}
	}
}
