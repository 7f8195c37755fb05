using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data.Common;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		//*****************************************//    CONTROLS'S SYSTEM EVENTS  //*****************************************//
		
		private void frmMain_Shown(object sender, EventArgs e)
		{
			DialogResult dlgresult;
			
			// A null result means the resource set for the chosen language lacks this key; the
			// dialog then cannot be worded, so it is treated as Cancel and initialization is
			// skipped.
			if (rm.GetString("Msg_Motion_need_initialization") != null)
					dlgresult = MessageBox.Show(rm.GetString("Msg_Motion_need_initialization"), rm.GetString("Msg_Motion_Controller_Question"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				else
				{
					MessageBox.Show("Cannot find the string resources for selected language.", "Resource file error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					dlgresult = DialogResult.Cancel;
				}

			// Motion modules are initialized only after the operator confirms; otherwise the
			// editor tab, index 1, is shown.
			if (dlgresult == DialogResult.OK)
				INITIALIZE_MOTION_MODULES();
			else
				tabControlMain.SelectedIndex = 1;
			// the saved machine setup's units and speeds, after the init that sets its own speeds
			MACHINE_SETUP_APPLY(DialogResult.OK);
			
			// set options on output tab controls according to file lines for M-codes and S,T
			this.ProgramLimitsUpdate(false);
			// operating gui is initialized
			GUI_Loaded = true;
		}
		
		private void btnQuit_Click(object sender, System.EventArgs e)
		{
			ApplicationCancelRequest = true;

			Application.Exit();
		}
		
		private void axGXIllumButtonCycleRun_ClickEvent(object sender, System.EventArgs e)
		{
			int i, L, H;
			int mrStartStep = -1 ;
			
			// avoid crashing on re-input CYCLE_RUN call, ProgramIsRunning will be set to false by WorkerComplete
			// can start a new program if run was stoped by manual break
			if (ProgramIsRunning || ManualToolChanging) return;
	
			LastError = 0;
			CancelProgramRequest = false;
			DummyRun = false;
			
			axGXIllumButtonCycleStop.LampOn = false;
			
			GCodeStartLine = -1;
			
			// MDI button was issued
			if (bRunMDILine)
			{
				// In MDI mode the typed line is run instead of the loaded file.
				MDILine = this.textBoxMDI.Text;
				// add G49 to any MDI for safer processing: if no G49 or G43 in MDI detected:
				if (bUse_G49_in_MDI == true)
					if ((MDILine.Contains("G49") == false) && (MDILine.Contains("g49") == false) && (MDILine.Contains("G43") == false) &&
						(MDILine.Contains("g43") == false) && (MDILine.Contains("Z") == false) && (MDILine.Contains("z") == false))
					{
							MDILine = "G49 " + MDILine;			
					}
			}
			else	// if file is huge richtextbox1 will lose proper selectionstart, but cannot enter mid program cycle execution now (12/2015)
			{
				// richTextBox1.Lines is only read when the file was loaded into the editor; for a
				// huge file the count from OPEN_FILE is kept, because the editor does not hold the
				// program.
				if (fileIsHuge == false)
					iRichTextBox1_Lines = this.richTextBox1.Lines.Length ;
				// also the selection can be inside comments or meaningless words in program file
				if (iRichTextBox1_Lines > 0)
				{
					// A start line is only sought when the editor tab is shown and a non-empty
					// selection exists away from the very first character.
					if (tabControlMain.SelectedIndex == 1 && this.richTextBox1.SelectionStart != 0 && this.richTextBox1.SelectionLength != 0)
					{
						GCODE_LINES_FILL(this.richTextBox1.Lines);
						L = 0;
						H = iRichTextBox1_Lines;	// interval indexes
						// Binary search over GCodeLines by FirstChar, the character offset where
						// each line starts; it relies on FirstChar rising with the line index. For
						// 10 lines the first probe is index 5.
						i = (L + H) / 2;			// initial index middle of interval
					
						// search FirstChar of GCodeStruct that matches SelectionStart: 
						while (mrStartStep == -1)
						{
							// Match condition:
							if (GCodeLines[i].FirstChar == this.richTextBox1.SelectionStart)
							{
								// check what kind of match we got
								if (GCodeLines[i].Length == this.richTextBox1.SelectionLength  ||
									GCodeLines[i].Length + 1 == this.richTextBox1.SelectionLength)
									mrStartStep = i;
								// else return no match  = -1 (mrStartStep = -1,initialization)
								break;
							}
							else 	// if we haven't found a match:
							{
								// The probed line starts after the selection, so the search
								// continues in the lower half, with H becoming the new exclusive
								// upper bound.
								if (GCodeLines[i].FirstChar > this.richTextBox1.SelectionStart)
								{	
									H = i;
									i = (L + H) / 2;
								}
								else
								{
									// When the midpoint can no longer move up from L, the interval
									// has shrunk to one line that did not match, and the loop ends
									// with no start line.
									if (L == i) break;	// match not found
									
									L = i;
									i = (L + H) / 2;
								}
							}
							// if division truncated to L and end of interval reached no match
							if (L == i && H == i) break;
						}
					}
					
					// if not start from beginning
					if (mrStartStep > 0)
					{
						DialogResult dlgresult;

						dlgresult = MessageBox.Show(rm.GetString("Ask_Start_from_selected_line"), rm.GetString("Msg_Start_Job_Question"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
						if (dlgresult == DialogResult.OK)
							GCodeStartLine = mrStartStep;
						else
						{
							dlgresult = MessageBox.Show(rm.GetString("Ask_Start_from_first_line"), rm.GetString("Msg_Start_Job_Question"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
							// Cancelling the second prompt aborts the run; OK falls back to
							// starting from the first line.
							if (dlgresult == DialogResult.Cancel)
								return;
							else
								GCodeStartLine = 0;
						}
					}
				}
				else
					return;
			}
	
			// clear collision card's error buffer
			l_flood = 0;
			l_mist = 0;
			l_spindle_turning = 0;
			l_spindle_speed = 0.0 ;
			
			bMDIDone = false;
			CancelBatchRequest = false;
			CYCLE_RUN();
		}

		//  FILE MENU
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ApplicationCancelRequest = true;
			
			Application.Exit();
		}	
		
		private void gCodeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (ProgramIsRunning == true || (fileContentChanged && EDITOR_OPEN() != 0))
				return;
			
			OPEN_FILE("");
			
			// if we got a new file it will have to have coordinate sel updated and tool path replotted
			// check if GCodeFile had ask for coordsys sel, do not interfere with other entry modes
			if (GCodeFileMainCoordinateSystemAsk == true)
			{
				CoordinateSystemSelect(IsDentalMachine);
				this.comboBoxCoordSystem.SelectedIndex = GCodeFileMainCoordinateSystem;
			}
		}
		
//*****************************************/    PLOT         //*****************************************//	

		private void btnPlotBegin_Click(object sender, System.EventArgs e)
		{
			this.axTChart1.Series(0).Clear();
			this.axTChart1.Series(1).Clear();
			// A marker point at the origin is added in blue after clearing, so the chart shows the
			// zero point before the path is drawn.
			this.axTChart1.Series(1).asPoint3D.AddXYZ(0, 0, 0, "", 0x000000FF);
			this.axTChart1.Series(2).Clear();
			this.axTChart1.Series(3).Clear();
			
			ToolPathControls_Disable();
			
			CHART_DRAW_MACHINE_LIMITS();
			PLOT_GCODE();
			
			ToolPathControls_Enable();
		}
		
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			this.axTChart1.Aspect.HorizOffset = 0;
			this.axTChart1.Aspect.VertOffset = 0;
			// Rotation 360 and elevation 270 restore the default top-down view with no pan or
			// zoom.
			this.axTChart1.Aspect.Rotation = 360;
			this.axTChart1.Aspect.Elevation = 270;
			this.axTChart1.Aspect.Zoom = 100;
		}

		private void buttonPlotPlaneXY_Click(object sender, System.EventArgs e)
		{
			PLOT_VIEWS_XY();
		}

		private void buttonPlotPlaneXZ_Click(object sender, System.EventArgs e)
		{
			PLOT_VIEWS_XZ();
		}

		private void buttonPlotPlane3D_Click(object sender, System.EventArgs e)
		{
			PLOT_VIEWS_3D();
		}
		
		private void btnCancelPlot_Click(object sender, System.EventArgs e)
		{
			CHART_DRAW_MACHINE_LIMITS();
		}
		
		private void toolStripButtonNew_Click(object sender, System.EventArgs e)
		{
			EDITOR_NEW();
			
			// these get enabled after EDITOR_NEW
			this.toolStripButtonCopy.Enabled = false;
			this.toolStripButtonCut.Enabled = false;
		}

		private void toolStripButtonOpen_Click(object sender, System.EventArgs e)
		{
			if (ProgramIsRunning == true || (fileContentChanged && EDITOR_OPEN() != 0))
				return;
			
			OPEN_FILE("");
			
			// if we got a new file it will have to have coordinate sel updated and tool path replotted
			// check if GCodeFile had ask for coordsys sel, do not interfere with other entry modes
			if (GCodeFileMainCoordinateSystemAsk == true)
			{
				CoordinateSystemSelect(IsDentalMachine);
				this.comboBoxCoordSystem.SelectedIndex = GCodeFileMainCoordinateSystem;
			}
			
			// these get enabled after OPEN_FILE
			this.toolStripButtonCopy.Enabled = false;
			this.toolStripButtonCut.Enabled = false; 
		}

		private void toolStripButtonSave_Click(object sender, System.EventArgs e)
		{
			EDITOR_SAVE();
		}

		private void toolStripButtonCut_Click(object sender, System.EventArgs e)
		{
			richTextBox1.Cut();
			this.toolStripButtonPaste.Enabled = true;

			this.toolStripButtonCopy.Enabled = false;
			this.toolStripButtonCut.Enabled = false;
		}
		
		private void toolStripButtonCopy_Click(object sender, System.EventArgs e)
		{
			richTextBox1.Copy();
			this.toolStripButtonPaste.Enabled = true;
		}

		private void toolStripButtonPaste_Click(object sender, System.EventArgs e)
		{
			richTextBox1.Paste();

			this.toolStripButtonCopy.Enabled = false;
			this.toolStripButtonCut.Enabled = false;
		}
		
		private void toolStripButtonUndo_Click(object sender, System.EventArgs e)
		{
			richTextBox1.Undo();
			// Selection state may change after undo, so the Copy and Cut buttons are refreshed by
			// hand.
			richTextBox1_SelectionChanged(sender, e);
		}

		private void toolStripButtonRedo_Click(object sender, System.EventArgs e)
		{
			richTextBox1.Redo();
			richTextBox1_SelectionChanged(sender, e);
		}
		
		private void richTextBox1_SelectionChanged(object sender, System.EventArgs e)
		{
			// we are obviously clicking on the editor here, so update buttons states:
			if (this.richTextBox1.SelectedText == "")
			{
				this.toolStripButtonCopy.Enabled = false;
				this.toolStripButtonCut.Enabled = false;
			}
			else
			{
				this.toolStripButtonCopy.Enabled = true;
				this.toolStripButtonCut.Enabled = true;
			}
		}
		
		private void toolStripButtonNextTool_Click(object sender, System.EventArgs e)
		{
			int iNextTool;
			int iCurrentText;
			char charAfterM6;	// a digit means another M code, such as M60
			int searchStart;
			
			iCurrentText = this.richTextBox1.SelectionStart + this.richTextBox1.SelectionLength;
			// integer to remember beginning of search byte
			searchStart = iCurrentText;		// we need to reset if nothing found
	
			iNextTool = -1;
			while (iNextTool < 0)
			{
				// search for M6 and number after M6 or PCM: 
				iNextTool = this.richTextBox1.Find("M6", iCurrentText, -1, RichTextBoxFinds.NoHighlight);
				// Find returns -1 when nothing is found; a match at offset 0 is also treated as
				// not found here.
				if (iNextTool > 0)
				{
					// Index two past M6 is checked to skip matches such as M60 whose next
					// character is a digit; past the end of text counts as a space.
					charAfterM6 = iNextTool + 2 < this.richTextBox1.Text.Length ? this.richTextBox1.Text[iNextTool + 2] : ' ';
					// search again if m6 has not been found
					if (Char.IsDigit(charAfterM6))    
					{
						// Restarting one character after the rejected match lets Find move on to
						// the next M6.
						iCurrentText = iNextTool + 1; 
						iNextTool = -1;
					}
				}	// end of if nexttool not found
				else
					break;
			}	// end of while
			
			// if nothing found from current position we find from 0
			if (iNextTool < 0 && searchStart > 0)
			{
				// go from beginning
				iCurrentText = 0;
				while (iNextTool < 0)
				{
					// search for M6 and number after M6 or PCM: 
					iNextTool = this.richTextBox1.Find("M6", iCurrentText, -1, RichTextBoxFinds.NoHighlight);
					if (iNextTool > 0)
					{
						charAfterM6 = iNextTool + 2 < this.richTextBox1.Text.Length ? this.richTextBox1.Text[iNextTool + 2] : ' ';
						// search again if m6 has not been found
						if (Char.IsDigit(charAfterM6))    
						{
							iCurrentText = iNextTool + 1; 
							iNextTool = -1;
						}
					}	// end of if nexttool not found
					else
						break;
				}	// end of while
			}
			
			// found nexttool
			if (iNextTool >= 0)
			{
				// do the assignments
				this.richTextBox1.SelectionStart = iNextTool;
				// Only the two characters of M6 are selected.
				this.richTextBox1.SelectionLength = 2;
				this.richTextBox1.Focus();
			}
			
			return;	
		}

		private void btnCheckForErrors_Click(object sender, System.EventArgs e)
		{
			VERIFY_GCODE(false);
			// Give control back to the editor
			this.richTextBox1.Focus();
		}

		private void btnRemoveBlock_Click(object sender, System.EventArgs e)
		{
			PLOT_GCODE();
		}
		
		private void richTextBox1_Click(object sender, System.EventArgs e)
		{
		}
		
		private void ContentHasChanged(object sender, System.EventArgs e)
		{
			EDITOR_CONTENT_CHANGED();
		}
		
		private void buttonGCodeCheckCancel_Click(object sender, System.EventArgs e)
		{
			// stop the file check
			bCancelFileCheck = true;
		}
		
//*****************************************/    MOTION PANEL */     //*****************************************//
		
		private void btnLoadDriver_Click(object sender, EventArgs e)
		{
			MOTION_DLL_LOAD();
		}
		
		private void btnMctlInit_Click(object sender, EventArgs e)
		{
			MOTION_INIT();
			SetupNAxesParameters(0);
		}
		
		private void btnMctlSetup_Click(object sender, EventArgs e)
		{
			MOTION_SETUP();
		}
		
		private void btnUnloadDriver_Click(object sender, EventArgs e)
		{
			MOTION_DLL_UNLOAD();
		}
		
		private void btnMctlRef_Click(object sender, EventArgs e)
		{
			MOTION_HOME();
		}

		private unsafe void btnGetVelocity_Click(object sender, EventArgs e)
		{
			MCTL_CLASS.MCTL.G_Get_Velocity();
			
			decimal velocity;

			// accessing individual struct fields by their offsets: workVel at 0, fastVel at 8, teachVel at 16
			velocity = *(int*)(MCTL_CLASS.MCTL.PtrMainVelocityStruct);
			this.numericUpDownWorkVel.Value = velocity;
			// Fields are read at byte offsets 0, 8 and 16 of the native velocity block, so each
			// value occupies an 8-byte slot of which only the low int is read here; the same
			// offsets are used by the setter and by MOTION_INIT.
			velocity = *(int*)((int)MCTL_CLASS.MCTL.PtrMainVelocityStruct + 8);
			this.numericUpDownFastVel.Value = velocity;
			velocity = *(int*)((int)MCTL_CLASS.MCTL.PtrMainVelocityStruct + 16);
			this.numericUpDownTeachVel.Value = velocity;
		}
		
		private unsafe void btnSetVelocity_Click(object sender, EventArgs e)
		{
			decimal velocity;
			
			velocity = numericUpDownWorkVel.Value;
			*(int*)MCTL_CLASS.MCTL.PtrMainVelocityStruct = decimal.ToInt32(velocity);
			velocity = numericUpDownFastVel.Value;
			*(int*)((int)MCTL_CLASS.MCTL.PtrMainVelocityStruct + 8) = decimal.ToInt32(velocity);
			velocity = numericUpDownTeachVel.Value;
			*(int*)((int)MCTL_CLASS.MCTL.PtrMainVelocityStruct + 16) = decimal.ToInt32(velocity);
			
			// Sends the whole block at once, so all three velocities written above take effect
			// together.
			MCTL_CLASS.MCTL.G_Set_Velocity();
		}
		
		private void btnJogStepNeg_MouseDown(object sender, MouseEventArgs e)
		{
			if (radbtnX.Checked)
			{
				if (rad_1x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_10x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_100x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(-1, 0, 0, 0, 0, 0, bDoJogFast);
			}
			else if (radbtnY.Checked)
			{
				if (rad_1x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_10x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_100x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, -1, 0, 0, 0, 0, bDoJogFast);
			}
			else if (radbtnZ.Checked)
			{
				if (rad_1x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_10x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_100x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, -1, 0, 0, 0, bDoJogFast);
			}
		}

		private void btnJogStepPos_MouseDown(object sender, MouseEventArgs e)
		{
			if (radbtnX.Checked)
			{
				if (rad_1x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_10x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_100x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(1, 0, 0, 0, 0, 0, bDoJogFast);
			}
			else if (radbtnY.Checked)
			{
				if (rad_1x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_10x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
                else if (rad_100x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 1, 0, 0, 0, 0, bDoJogFast);
			}
			else if (radbtnZ.Checked)
			{
				if (rad_1x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_10x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 0, 0, 0, 0, bDoJogFast);
				else if (rad_100x.Checked)
					MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 1, 0, 0, 0, bDoJogFast);
			}
		}

		private void btnJogContNeg_MouseDown(object sender, MouseEventArgs e)
		{
			if (radbtnX.Checked)
			{
				MCTL_CLASS.MCTL.G_JOG_AXIS(-500000, 0, 0, 0, 0, 0, bDoJogFast);
			}
			else if (radbtnY.Checked)
			{
				MCTL_CLASS.MCTL.G_JOG_AXIS(0, -500000, 0, 0, 0, 0, bDoJogFast);
			}
			else if (radbtnZ.Checked)
			{
				MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, -500000, 0, 0, 0, bDoJogFast);
			}
		}

		private void btnJogContPos_MouseDown(object sender, MouseEventArgs e)
		{
			if (radbtnX.Checked)
			{
				MCTL_CLASS.MCTL.G_JOG_AXIS(500000, 0, 0, 0, 0, 0, bDoJogFast);
			}
			else if (radbtnY.Checked)
			{
				MCTL_CLASS.MCTL.G_JOG_AXIS(0, 500000, 0, 0, 0, 0, bDoJogFast);
			}
			else if (radbtnZ.Checked)
			{
				MCTL_CLASS.MCTL.G_JOG_AXIS(0, 0, 500000, 0, 0, 0, bDoJogFast);
			}
		}
		//*****************************************/    END MOTION CONTROLS   */     //*****************************************//
		
		//*****************************************   PARAMETERS    *****************************************//

		private void buttonLoadParameters_Click(object sender, EventArgs e)
		{
		}
		
		private void buttonSaveParameters_Click(object sender, EventArgs e)
		{
		}
		
//*****************************************  WORK OFFSETS */     //*****************************************//
		
		
		private void dataGridViewWorkOffsets_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Filling the offset grid during startup also fires this event; GUI_Loaded keeps that
			// from being copied back into the offset data.
			if (GUI_Loaded)
			{
				OFFSETS_UPDATE_VALUES_FROM_GUI();
				// Re-filling from the structure rewrites the cell just edited in the dot-decimal
				// number format. It runs after the edit is committed: rebuilding the rows inside
				// the commit leaves Mono's grid moving to a cell of a cleared row on Enter.
				BeginInvoke(new MethodInvoker(OFFSETS_FILL_FROM_STRUCT));	// formats data as numbers with dot separating decimals
			}
		}

		private void buttonWorkerStart_Click(object sender, EventArgs e)
		{
			this.axTChart1.Series(2).Clear();

			// update buffer size for animate buttons
			decimal bufferSize;
			bufferSize = this.numericUpDownFeedBufferSize.Value;
			
			// The buffer size takes effect only after the motion session is reopened by the next
			// call.
			MCTL_CLASS.MCTL.MCTL_DLL_BUFFER_SIZE = (int) bufferSize;
			
			// reopen motion session for buffer size and setup nAxes for frontend arrays
			MCTL_CLASS.MCTL.MctlDLL_Buffer_Mode_Init();
			
			// run the main operation now called "cycle"
			buttonWorkerStart.Enabled = false;
			buttonWorkerCancel.Enabled = true;

			// this one is here just to avoid null
			CycleMaxSteps = this.richTextBox1.Lines.GetLength(0);
			
			backgroundWorkerAutoCycle.RunWorkerAsync();
		}
		
		private void buttonWorkerPause_Click(object sender, EventArgs e)
		{
			CycleFeedHold = true;
		}
		
		private void buttonWorkerFeedHoldDisable_Click(object sender, EventArgs e)
		{
			ACTIONS_SEARCH_DEVICES_IO();
		}
		
		private void buttonWorkerNextStep_Click(object sender, EventArgs e)
		{
			CycleFeedNext = true;
		}
		
		//*****************************************/    CHART FUNCTIONS HANDLER          //*****************************************//	
		
		private void INITIALIZE_CHART()
		{
			uint WhiteColor    = 0x00FFFFFF;
			uint RedColor      = 0x00ff0000;
            
			double angle;
            
			this.axTChart1.Series(0).Color = RedColor;
			this.axTChart1.Series(0).asPoint3D.LinePen.Color = RedColor;
			this.axTChart1.Series(0).FillSampleValues(50);
			
			// WHITE SLICE ARC PATH
			this.axTChart1.Series(2).asPoint3D.LinePen.Color = WhiteColor;
            
			// Draws two arcs of radius 50 around the origin, from -4 to 0 and from 0 to 4 radians
			// in steps of 0.01, about 400 points each.
			for (angle = -4 ; angle <= 0 ; angle += 0.01)
			{
				this.axTChart1.Series(2).asPoint3D.AddXYZ(System.Math.Sin(angle) * 50, System.Math.Cos(angle) * 50, 0, "", WhiteColor);
			}
			
			for (angle = 0 ; angle <= 4 ; angle += 0.01)
			{
				this.axTChart1.Series(0).asPoint3D.AddXYZ(System.Math.Sin(angle) * 50, System.Math.Cos(angle) * 50, 0, "", WhiteColor);
			}
		}

		//*****************************************/    FILE MANAGEMENT      //*****************************************//	
		
		private bool OPEN_FILE(string FileName)
		{
			StreamReader sr;
			string sTemp;
			int i;
			bool retval;
			Exception ex = null;
	
			if (FileName == null  ||  FileName == "")
			{
				// if starting from savefile dialog, select past directory:
				if (!fileOpened)
				{
					openFileDialog1.InitialDirectory = folderBrowserDialog1.SelectedPath;
					openFileDialog1.FileName = null;
				}
				
				var result = openFileDialog1.ShowDialog();
				System.Windows.Forms.Application.DoEvents();
				
				if (result != DialogResult.OK) return false;
			}
			else
			{
				// zamena putanje za odredjene file-ove
				if (!FileName.Contains(":") && !Path.IsPathRooted(FileName))
				{
					// A bare name, with no drive colon nor root, is taken from C:\MCTL.
					openFileDialog1.InitialDirectory = Program.MctlRoot;
					openFileDialog1.FileName = Program.MctlRoot + @"\" + FileName;
				}
				else
					openFileDialog1.FileName = FileName;	// assume full path
			}
			sTemp = openFileDialog1.FileName;
		
            //remember for dental P2 module system, to show open filename in main tab before openning-closing window
            openFileName = openFileDialog1.FileName;
			
			try
			{
				System.Windows.Forms.Application.DoEvents();
				
				this.fileIsHuge = false;
			
				// set hourglass
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			
				// count lines so we don't get GCodeLines=-1 later:
				sr = new StreamReader(this.openFileDialog1.FileName);
				// First pass only counts lines so the array below can be sized exactly; an empty
				// file gives a zero-length array.
				iRichTextBox1_Lines = 0;
				while (true)
				{
					sTemp = sr.ReadLine();
					
					// cannot trust rcbt.Lines.Length
					if (sTemp == null) break;
					iRichTextBox1_Lines = iRichTextBox1_Lines + 1;
				}
				sr.Close();
				
				// count lines and fill up array
				sr = new StreamReader(this.openFileDialog1.FileName);
				
				ArrayRichTextBox_Lines = new string[iRichTextBox1_Lines];
				i = 0;
				while (true)
				{
					sTemp = sr.ReadLine();
					if (sTemp == null) break;
					
					ArrayRichTextBox_Lines[i] = sTemp;
					i = i + 1;
					
					// Stops at the counted size, so a file that grew between the two reads cannot
					// overflow the array.
					if (i >= iRichTextBox1_Lines) break;
				}
				
				sr.Close();
				
				// if file previously opened has less lines this step might be redundant but better fix potential previous crash
				richTextBox1.Clear();
				System.Windows.Forms.Application.DoEvents();
				
				// fileIsHuge is raised only around the assignment to the editor; if that
				// assignment throws, the catch sees it set and keeps the file loaded without the
				// editor.
				this.fileIsHuge = true;
				
				this.richTextBox1.Lines = this.ArrayRichTextBox_Lines;
				
				// restore bool for next time
				this.fileIsHuge = false;
				
				// enable editor
				this.richTextBox1.ReadOnly = false;
				
				tabControlMain.SelectedIndex = 1;
				
				fileOpened = true;
				CycleMaxSteps = iRichTextBox1_Lines;
				lblMaxLines.Text = CycleMaxSteps.ToString();
											
				toolStripButtonSave.Enabled = false;
				this.toolStripButtonCopy.Enabled = false;
				this.toolStripButtonPaste.Enabled = false;
				this.toolStripButtonCut.Enabled = false;
				this.toolStripButtonRedo.Enabled = false;
				this.toolStripButtonUndo.Enabled = false;
				EDITOR_CONTENT_SAME();
				
				this.btnCheckForErrors.Enabled = true;

				// restore cursor image at end
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			
			catch (System.Exception Exc)
			{
				// restore cursor image in case of error too
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

				ex = Exc;
				// A failure while filling the editor still leaves the program loaded in
				// ArrayRichTextBox_Lines, so the job can run though it cannot be edited; any
				// earlier failure unloads the file.
				if (fileIsHuge)
				{
					// still display, only no editor
					tabControlMain.SelectedIndex = 1;
					
					fileOpened = true;
					CycleMaxSteps = iRichTextBox1_Lines;
					lblMaxLines.Text = CycleMaxSteps.ToString();
					
					toolStripButtonSave.Enabled = false;
					// this will be the default for loading only, so disable copy paste cut:
					this.toolStripButtonCopy.Enabled = false;
					this.toolStripButtonPaste.Enabled = false;
					this.toolStripButtonCut.Enabled = false;
					this.toolStripButtonRedo.Enabled = false;
					this.toolStripButtonUndo.Enabled = false;
					EDITOR_CONTENT_SAME();
					
					this.btnCheckForErrors.Enabled = true;
					
					System.Windows.Forms.MessageBox.Show(rm.GetString("Err_File_too_big_no_display_or_edit"), rm.GetString("Txt_Warning"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(rm.GetString("Err_Error_loading_file") + System.Environment.NewLine + ex.Message + System.Environment.NewLine, rm.GetString("Txt_Warning"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					
					fileOpened = false;
					return false;
				}
			}
			{
				if (fileOpened)
					this.Text = "SELBETRO CNC - " + openFileName;
				// repaint the form
				this.Invalidate();
				
				// enable the controls
				this.closeToolStripMenuItem.Enabled = fileOpened;
				this.saveToolStripMenuItem.Enabled = fileOpened;
				
				retval = true;
			}
			
			return retval;
		}
		
		
		//*****************************************/    INTERPRET GCODE      //*****************************************//	
		
		private int INTERPRET_FROM_FILE(int do_next, int block_delete, int print_stack)
		{
			int status=0;
			for (;;)
			{
				// Reads one block at a time until end of file; EXECUTE_FINISH with block_delete
				// set 1 skips execution of that block.
				status = Module1.rs274ngc_read(0);
				if (status == (int)Module1.RetCode.RS274NGC_EXECUTE_FINISH && block_delete == 1)
				{
					continue;
				}
				if (status == (int)Module1.RetCode.RS274NGC_ENDFILE)
				{
					break;
				}
				if ((status == (int)Module1.RetCode.RS274NGC_OK) ||
					(status == (int)Module1.RetCode.RS274NGC_EXECUTE_FINISH))
				{
					/* do nothing */
				}
				else
				{
					REPORT_ERROR(status);
					// A read error ends the run when the file has ended or in single-step mode;
					// otherwise the error is reported and the next block is read.
					if (status == (int)Module1.RetCode.NCE_FILE_ENDED || 
                        do_next == 1)
					{
						status = (int) Module1.RetCode.RS274NGC_EXIT;
						break;
					}
					else continue;
				}
				status = Module1.rs274ngc_execute(0);
				if ((status != (int)Module1.RetCode.RS274NGC_OK) &&
					(status != (int)Module1.RetCode.RS274NGC_EXIT) &&
					(status != (int)Module1.RetCode.RS274NGC_EXECUTE_FINISH))
				{
					REPORT_ERROR(status);
					// Any execution error turns status into EXIT, so the function returns 1; it
					// leaves the loop at once only when do_next is 1.
					status = (int) Module1.RetCode.RS274NGC_EXIT;
					if (do_next == 1)	// M01 programmed stop
					{
						break;
					}
				}
				else 
				{
					if (status == (int)Module1.RetCode.RS274NGC_EXIT)
					{
						break;
					}
				}
			}
			// Returns 1 when the run ended by EXIT, including after errors, and 0 when the file
			// ran to its end.
			return ((status == (int)Module1.RetCode.RS274NGC_EXIT) ? 1 : 0);
}


		private int INTERPRET_FROM_MEMORY(int do_next, int block_delete, int print_stack)
		{
			int status=0;
			
			for (;;)
			{
				// read next line of gcode
				status = Module1.rs274ngc_read(0);
				// in case of M01 program may stop here
				if ((status == (int)Module1.RetCode.RS274NGC_EXECUTE_FINISH) && (block_delete == 1))	// will loop in RS274NGC_EXECUTE_FINISH
				{
					continue;
				}
				// end of program reached
				if (status == (int)Module1.RetCode.RS274NGC_ENDFILE)
				{
					break;
				}
				
				// parser found and instruction to stream ok, and we have a tool to execute it. 
				if ((status == (int)Module1.RetCode.RS274NGC_OK) ||
					(status == (int)Module1.RetCode.RS274NGC_EXECUTE_FINISH))
				{
					/* do nothing */
				}
				else
				{
					REPORT_ERROR(status);
					if (status == (int)Module1.RetCode.NCE_FILE_ENDED || // 80 end
                        do_next == 1)	// in case of M01 program may stop here: wait for another cycle start and restore do_next = 0
					{
						status = (int) Module1.RetCode.RS274NGC_EXIT;
						break;
					}
					else continue;
				}

				// look for execution errors, setting status to EXIT
				status = Module1.rs274ngc_execute(0);
				if ((status != (int)Module1.RetCode.RS274NGC_OK) &&
					(status != (int)Module1.RetCode.RS274NGC_EXIT) &&
					(status != (int)Module1.RetCode.RS274NGC_EXECUTE_FINISH))
				{
					REPORT_ERROR(status);
					status = (int)Module1.RetCode.RS274NGC_EXIT;
					if (do_next == 1)	// M01 programmed stop
					{
						break;
					}
				}
				else 
				{
					if (status == (int)Module1.RetCode.RS274NGC_EXIT)
					{
						break;
					}                
				}
			}
			// Same return rule as INTERPRET_FROM_FILE: 1 for EXIT, 0 for reaching ENDFILE.
			return ((status == (int)Module1.RetCode.RS274NGC_EXIT) ? 1 : 0);
}

		//*****************************************/    EDITOR FUNCTIONS     //*****************************************//	
		
		private int EDITOR_NEW()
		{
			if (toolStripButtonSave.Enabled && EDITOR_OPEN() != 0)
				return 1;

			this.richTextBox1.Text = "";
			this.Text = "SELBETRO CNC";
			fileOpened = false;
			// the new, empty program has nothing to save
			EDITOR_CONTENT_SAME();

			return 0;
		}

		// Asks whether to save the changes first: Yes saves, No discards, Cancel returns 1 to keep the editor.
		private int EDITOR_OPEN()
		{
			DialogResult answer = MessageBox.Show(rm.GetString("Ask_File_changed_Want_to_save_changes"), rm.GetString("Txt_Code_Editor"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1);
			if (answer == DialogResult.Yes)
				EDITOR_SAVE();
			return answer == DialogResult.Cancel ? 1 : 0;
		}

		private int EDITOR_CUT()
		{
			this.richTextBox1.Cut();
			return 0;
		}
		
		private int EDITOR_COPY()
		{
			this.richTextBox1.Copy();
			return 0;
		}
		
		private int EDITOR_PASTE()
		{
			this.richTextBox1.Paste();
			return 0;
		}
		
		private int EDITOR_UNDO()
		{
			this.richTextBox1.Undo();
			return 0;
		}
		
		private int EDITOR_REDO()
		{
			this.richTextBox1.Redo();
			return 0;
		}
		
		private int EDITOR_CONTENT_SAME()
		{
			this.fileContentChanged = false;

			this.toolStripButtonSave.Enabled = false;

			return 0;
		}
		
		private int EDITOR_CONTENT_CHANGED()
		{
			// program is not verified
			fileNoErrors = false;
			
			// set flag
			this.fileContentChanged = true;

			this.btnCheckForErrors.Enabled = true;
			this.toolStripButtonSave.Enabled = true;
			this.toolStripButtonCopy.Enabled = true;
			this.toolStripButtonPaste.Enabled = true;
			this.toolStripButtonCut.Enabled = true;
			this.toolStripButtonRedo.Enabled = true;
			this.toolStripButtonUndo.Enabled = true;

			this.PlotIsCurrent = false;
			
			return 0;
		}
		
		//*****************************************//   END CODE EDITOR    //*****************************************//	

		//*****************************************/    MOTION CONTROL       //*****************************************//	
		private void MOTION_DLL_LOAD()
		{
			int iRetVal;
			
			// Load MCTL_CLASS.MCTL.DLL :
			iRetVal = (int) MCTL_CLASS.MCTL.DLL_LOAD ("Mctl_Selbetro1.dll");	

			// The spindle driver is loaded only after the motion driver succeeds; either failure
			// disables the motion tab.
			if (iRetVal != (int)MCTL_CLASS.MCTL.MctlDLLReturnValues.MCTL_DLL_NO_ERROR)
			{
				// disable buttons if nonzero retval:
				MOTION_PROCESS_ERROR(iRetVal);

				MotionTabControls_Disable();
				return;
			}

			// if motion is ok than load spindle after	
			iRetVal = MCTL_CLASS.MCTL.DLL_SPIN_LOAD();

			if (iRetVal != (int)MCTL_CLASS.MCTL.MctlDLLReturnValues.MCTL_DLL_NO_ERROR)
			{
				// disable buttons if nonzero retval:
				MOTION_PROCESS_ERROR(iRetVal);

				MotionTabControls_Disable();
				return;
			}
		}
		
		private unsafe void MOTION_INIT()
		{
			int RetVal;
			
			// make sure driver is loaded
			if (MCTL_CLASS.MCTL.MCTL_DLL_STATUS != true)
				return;
			
			// The ini under PARMS takes priority over the one in C:\MCTL.
			if (System.IO.File.Exists(Program.MctlRoot + "\\PARMS\\Mctl_Selbetro1.ini"))
				RetVal = MCTL_CLASS.MCTL.INIT(Program.MctlRoot + "\\PARMS\\Mctl_Selbetro1.ini");
			else
				RetVal = MCTL_CLASS.MCTL.INIT(Program.MctlRoot + "\\Mctl_Selbetro1.ini");	

			// reallocate matrix
			SetupNAxesParameters(0);

			if (RetVal != (int)MCTL_CLASS.MCTL.MctlDLLReturnValues.MCTL_DLL_NO_ERROR)
			{
				// disable buttons
				if (RetVal == (int)MCTL_CLASS.MCTL.MctlDLLReturnValues.ERROR_OPENING_MOTION_MCTL_SESSION)
				{
					MOTION_FAIL_CHECK_POWER(RetVal);
				}
				else
					MOTION_PROCESS_ERROR(RetVal);
			}
			// controller initialized
			else
			{
				MotionControlInitialized = true;
				MotionControlPanel.MotionControlInitialized = true;
				// Status polling timers start only after a successful init.
				this.timerStatusUpdate.Enabled = true;
				//sign of life:
				this.timerProgramUpdate.Enabled = true;
				
				MotionTabControls_Enable();
				
				// setup constant settings
				*(int*)MCTL_CLASS.MCTL.PtrMainVelocityStruct = 25000;
				*(int*)((int)MCTL_CLASS.MCTL.PtrMainVelocityStruct + 8) = 50000;
				*(int*)((int)MCTL_CLASS.MCTL.PtrMainVelocityStruct + 16) = 10000;

				MCTL_CLASS.MCTL.G_Set_Velocity();
			}
			
			return;	
		}
	}
}
