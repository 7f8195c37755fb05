using System;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;

using Microsoft.Win32;
using GADGETXLIB1Lib;
using GADGETXLIB2Lib;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Refreshes the position labels from the controller's axis position block. With readPos
		/// false, the labels are rebuilt from the last values read, without polling the controller.
		/// </summary>
		unsafe private void MOTION_POSITIONS_UPDATE_PART(bool readPos)
		{
         int coord = comboBoxCoordSystem.SelectedIndex; //selected working coordinate system

         //OFFSETS-------------------------------------------------------------
         double offX = *(offsets_ptr + (coord * 20 + 5221));
         double offY = *(offsets_ptr + (coord * 20 + 5222));
         double offZ = *(offsets_ptr + (coord * 20 + 5223));
         double offA = *(offsets_ptr + (coord * 20 + 5224));
         double offB = *(offsets_ptr + (coord * 20 + 5225));
         double offC = *(offsets_ptr + (coord * 20 + 5226));
         //END OFFSETS---------------------------------------------------------

         if (readPos == true)
         {
            // This refreshes the whole block behind PtrGlobAxisPosStruct in one call. The reads
            // below then see a single consistent snapshot.
            MCTL_CLASS.MCTL.UPDATE_AXIS_POS(); //instead of parsing actual positions separately, do it in a single function
         }

         // GUI_UNITS selects the display format. Any value other than 0 or 1 matches no case, and
         // the labels stay unchanged.
         switch (GUI_UNITS)
         {  //UNITS = 0, INCHES
            case 0:
               // Raw counts are Int32 values four bytes apart (X at +0, Y +4, Z +8, A +12, B +16,
               // C +20). Each is divided by its axis factor to get units, and the work offset of
               // the selected system is subtracted. For example, 25400 counts with a factor of
               // 10000 and an offset of 1.2 give 2.54 - 1.2 = 1.34.
               PosValueX = (*(Int32*)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct) / MCTL_CLASS.MCTL_UNITS_FACTOR_X - offX;
               PosValueY = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y - offY;
               PosValueZ = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z - offZ;
               PosValueA = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 12)) / MCTL_CLASS.MCTL_UNITS_FACTOR_A - offA;
               PosValueB = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 16)) / MCTL_CLASS.MCTL_UNITS_FACTOR_B - offB;
               PosValueC = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 20)) / MCTL_CLASS.MCTL_UNITS_FACTOR_C - offC;
               
                     //part machine positions
                     PosValueX_off = (*(Int32*)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct) / MCTL_CLASS.MCTL_UNITS_FACTOR_X;
                     PosValueY_off = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y;
                     PosValueZ_off = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z;
                     PosValueA_off = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 12)) / MCTL_CLASS.MCTL_UNITS_FACTOR_A;
                     PosValueB_off = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 16)) / MCTL_CLASS.MCTL_UNITS_FACTOR_B;
                     PosValueC_off = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 20)) / MCTL_CLASS.MCTL_UNITS_FACTOR_C;

                     if (DisplayMachineCoordinates == true)
                     {
                        // A negative value already carries its own minus sign, so only
                        // non-negative values get an explicit "+". For example, -3.5 shows as
                        // "-03.5000" and 3.5 shows as "+03.5000".
                        if (PosValueX_off < 0) labelPosPartX.Text = PosValueX_off.ToString("00.0000");
                        else labelPosPartX.Text = PosValueX_off.ToString("+00.0000");
                        if (PosValueY_off < 0) labelPosPartY.Text = PosValueY_off.ToString("00.0000");
                        else labelPosPartY.Text = PosValueY_off.ToString("+00.0000");
                        if (PosValueZ_off < 0) labelPosPartZ.Text = PosValueZ_off.ToString("00.0000");
                        else labelPosPartZ.Text = PosValueZ_off.ToString("+00.0000");
                        // Labels for the A, B and C axes are written only when the machine has
                        // that many axes. Their previous text is left as it was otherwise.
                        if (MCTL_CLASS.MCTL.nAxes >= 4)
                        {
                           if (PosValueA_off < 0) labelPosPartA.Text = PosValueA_off.ToString("00.0000");
                           else labelPosPartA.Text = PosValueA_off.ToString("+00.0000");
                        }
                        if (MCTL_CLASS.MCTL.nAxes >= 5)
                        {
                           if (PosValueB_off < 0) labelPosPartB.Text = PosValueB_off.ToString("00.0000");
                           else labelPosPartB.Text = PosValueB_off.ToString("+00.0000");
                        }
                        if (MCTL_CLASS.MCTL.nAxes >= 6)
                        {
                           if (PosValueC_off < 0) labelPosPartC.Text = PosValueC_off.ToString("00.0000");
                           else labelPosPartC.Text = PosValueC_off.ToString("+00.0000");
                        }
                     }
                     else //relative part position
                     {
                        if (PosValueX < 0) labelPosPartX.Text = PosValueX.ToString("00.0000");
                        else labelPosPartX.Text = PosValueX.ToString("+00.0000");
                        if (PosValueY < 0) labelPosPartY.Text = PosValueY.ToString("00.0000");
                        else labelPosPartY.Text = PosValueY.ToString("+00.0000");
                        if (PosValueZ < 0) labelPosPartZ.Text = PosValueZ.ToString("00.0000");
                        else labelPosPartZ.Text = PosValueZ.ToString("+00.0000");
                        if (MCTL_CLASS.MCTL.nAxes >= 4)
                        {
                           if (PosValueA < 0) labelPosPartA.Text = PosValueA.ToString("00.0000");
                           else labelPosPartA.Text = PosValueA.ToString("+00.0000");
                        }
                        if (MCTL_CLASS.MCTL.nAxes >= 5)
                        {
                           if (PosValueB < 0) labelPosPartB.Text = PosValueB.ToString("00.0000");
                           else labelPosPartB.Text = PosValueB.ToString("+00.0000");
                        }
                        if (MCTL_CLASS.MCTL.nAxes >= 6)
                        {
                           if (PosValueC < 0) labelPosPartC.Text = PosValueC.ToString("00.0000");
                           else labelPosPartC.Text = PosValueC.ToString("+00.0000");
                        }
                     }
                  
                  break;

               //UNITS = 1, MM
               case 1:
                  PosValueX = (*(Int32*)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct) / MCTL_CLASS.MCTL_UNITS_FACTOR_X - offX;
                  PosValueY = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y - offY;
                  PosValueZ = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z - offZ;
                  PosValueA = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 12)) / MCTL_CLASS.MCTL_UNITS_FACTOR_A - offA;
                  PosValueB = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 16)) / MCTL_CLASS.MCTL_UNITS_FACTOR_B - offB;
                  PosValueC = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 20)) / MCTL_CLASS.MCTL_UNITS_FACTOR_C - offC;
                  
                     //part machine positions
                     PosValueX_off = (*(Int32*)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct) / MCTL_CLASS.MCTL_UNITS_FACTOR_X;
                     PosValueY_off = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y;
                     PosValueZ_off = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z;
                     PosValueA_off = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 12)) / MCTL_CLASS.MCTL_UNITS_FACTOR_A;
                     PosValueB_off = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 16)) / MCTL_CLASS.MCTL_UNITS_FACTOR_B;
                     PosValueC_off = (*(Int32*)((Int32)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 20)) / MCTL_CLASS.MCTL_UNITS_FACTOR_C;

                     if (DisplayMachineCoordinates == true)
                     {
                        // In mm mode, three decimals are shown instead of four. For example,
                        // 12.3456 shows as "+012.346".
                        if (PosValueX_off < 0) labelPosPartX.Text = PosValueX_off.ToString("000.000");
                        else labelPosPartX.Text = PosValueX_off.ToString("+000.000");
                        if (PosValueY_off < 0) labelPosPartY.Text = PosValueY_off.ToString("000.000");
                        else labelPosPartY.Text = PosValueY_off.ToString("+000.000");
                        if (PosValueZ_off < 0) labelPosPartZ.Text = PosValueZ_off.ToString("000.000");
                        else labelPosPartZ.Text = PosValueZ_off.ToString("+000.000");
                        if (MCTL_CLASS.MCTL.nAxes >= 4)
                        {
                           if (PosValueA_off < 0) labelPosPartA.Text = PosValueA_off.ToString("000.000");
                           else labelPosPartA.Text = PosValueA_off.ToString("+000.000");
                        }
                        if (MCTL_CLASS.MCTL.nAxes >= 5)
                        {
                           if (PosValueB_off < 0) labelPosPartB.Text = PosValueB_off.ToString("000.000");
                           else labelPosPartB.Text = PosValueB_off.ToString("+000.000");
                        }
                        if (MCTL_CLASS.MCTL.nAxes >= 6)
                        {
                           if (PosValueC_off < 0) labelPosPartC.Text = PosValueC_off.ToString("000.000");
                           else labelPosPartC.Text = PosValueC_off.ToString("+000.000");
                        }
                     }
                     else //relative part position
                     {
                        if (PosValueX < 0) labelPosPartX.Text = PosValueX.ToString("000.000");
                        else labelPosPartX.Text = PosValueX.ToString("+000.000");
                        if (PosValueY < 0) labelPosPartY.Text = PosValueY.ToString("000.000");
                        else labelPosPartY.Text = PosValueY.ToString("+000.000");
                        if (PosValueZ < 0) labelPosPartZ.Text = PosValueZ.ToString("000.000");
                        else labelPosPartZ.Text = PosValueZ.ToString("+000.000");
                        if (MCTL_CLASS.MCTL.nAxes >= 4)
                        {
                           if (PosValueA < 0) labelPosPartA.Text = PosValueA.ToString("000.000");
                           else labelPosPartA.Text = PosValueA.ToString("+000.000");
                        }
                        if (MCTL_CLASS.MCTL.nAxes >= 5)
                        {
                           if (PosValueB < 0) labelPosPartB.Text = PosValueB.ToString("000.000");
                           else labelPosPartB.Text = PosValueB.ToString("+000.000");
                        }
                        if (MCTL_CLASS.MCTL.nAxes >= 6)
                        {
                           if (PosValueC < 0) labelPosPartC.Text = PosValueC.ToString("000.000");
                           else labelPosPartC.Text = PosValueC.ToString("+000.000");
                        }
                     }
                 
                  break;

         } // switch (GUI_UNITS)

      } // MOTION_POSITIONS_UPDATE_PART()


      //we work with the actual position in the specific axis
      unsafe private void OFFSETS_SET_FROM_JOG(int Axis) //set ORIGIN OFFSETS via JOG TAB
      {
         double machinePos;        //the machine position that becomes the origin offset of the selected coordinate system

         double* p_vars = null;  // pointer to system global variables

         int sCoord = comboBoxCoordSystem.SelectedIndex; //0,1,2,3 for G54,G55,G56,G57

         // The pointer addresses the interpreter's parameter array directly. Writes through it
         // take effect in memory before they are saved.
         p_vars = Module1.rs274get_pars_ptr();

         switch (Axis)
         {
            case 1:
               machinePos = PosValueX_off;  //the final part position we want at this point

               //Origin offset, either G52 (1st priority) or G92 (2nd priority) offsets
               //or G10 L2 P# (P0 = KO, P = 1 for G54, P2 for G55, etc.)

               *(p_vars + (sCoord * 20 + 5221)) = machinePos;
               break;
            case 2:
               machinePos = PosValueY_off;  //the final part position we want at this point
               *(p_vars + (sCoord * 20 + 5222)) = machinePos;
               break;
            case 3:
               machinePos = PosValueZ_off;  //the final part position we want at this point
               *(p_vars + (sCoord * 20 + 5223)) = machinePos;
               break;
            case 4:
               machinePos = PosValueA_off;  //the final part position we want at this point
               *(p_vars + (sCoord * 20 + 5224)) = machinePos;
               break;
            case 5:
               machinePos = PosValueB_off;  //the final part position we want at this point
               *(p_vars + (sCoord * 20 + 5225)) = machinePos;
               break;
            case 6:
               machinePos = PosValueC_off;  //the final part position we want at this point
               *(p_vars + (sCoord * 20 + 5226)) = machinePos;
               break;

         } //END switch (Axis)

         // The offsets are saved first and the interpreter is initialized afterwards. The init
         // reads the variable file back in, so it then holds the new offset.
         OFFSETS_SAVE_VALUES_TO_FILE(); //CHANGE OFFSETS ONLY - FORMER RS_BS CORRECTION

         Module1.rs274ngc_init();

         //read the variable file into memory
         int initError = Module1.rs274ngc_init();
         // A nonzero return from init is reported, and the method continues with tool length
         // compensation.
         if (initError != 0) REPORT_ERROR(initError);

         // Tool length compensation is reapplied so that the active tool's offset matches the new
         // origin.
         ToolLengthCompensation(1, 1, ActiveTool, false);

      }


      /// <summary>
      /// Shows the six offsets of the selected coordinate system, read from the same parameter
      /// block, always with three decimals.
      /// </summary>
      unsafe public void OFFSETS_UPDATE_JOG_TAB()
      {
         double* p_vars = null;  // pointer to system global variables

         int sCoord = comboBoxCoordSystem.SelectedIndex; //0,1,2,3 for G54,G55,G56,G57

         p_vars = Module1.rs274get_pars_ptr();

         //OFFSETS-------------------------------------------------------------
         double offX = *(p_vars + (sCoord * 20 + 5221));
         double offY = *(p_vars + (sCoord * 20 + 5222));
         double offZ = *(p_vars + (sCoord * 20 + 5223));
         double offA = *(p_vars + (sCoord * 20 + 5224));
         double offB = *(p_vars + (sCoord * 20 + 5225));
         double offC = *(p_vars + (sCoord * 20 + 5226));
         //END OFFSETS---------------------------------------------------------

         labelOffsetX.Text = offX.ToString("000.000");
         labelOffsetY.Text = offY.ToString("000.000");
         labelOffsetZ.Text = offZ.ToString("000.000");
         labelOffsetA.Text = offA.ToString("000.000");
         labelOffsetB.Text = offB.ToString("000.000");
         labelOffsetC.Text = offC.ToString("000.000");
      } //END OFFSETS_UPDATE_JOG_TAB()


      private void buttonJogZPos_Click(object sender, EventArgs e)
      {
      }

      private void buttonOffset_ALL_SetFromJogTab_Click(object sender, EventArgs e)
      {
         // Origins cannot be set while a program runs, because the machine position would change
         // underneath the write.
         if (ProgramIsRunning == true) return;

         if (sender == buttonOffset_X_SetFromJogTab)
         {
            OFFSETS_SET_FROM_JOG(1);
         }
         else if (sender == buttonOffset_Y_SetFromJogTab)
         {
            OFFSETS_SET_FROM_JOG(2);
         }
         else if (sender == buttonOffset_Z_SetFromJogTab)
         {
            // Setting Z also redefines the reference for the active tool. The tool label and the
            // tool table are refreshed so the GUI matches.
            OFFSETS_SET_FROM_JOG(3);
            ChangeRefTool(ActiveTool); //only set offsets for ActiveTool during this operation
            if (TL_Use_Reference_Tool == true)
            {
               labelTool.Text = comboBoxCoordSystem.Text + " T" + (ActiveTool + 1).ToString() + " R" + (BaseTool + 1).ToString(); //BaseTool is set on selecting new tool, stored in variable CurrentTempl[] (BaseTool=1) and in TempRefTool after selecting
            }
            else
            {
               labelTool.Text = comboBoxCoordSystem.Text + " T" + (ActiveTool + 1).ToString();
            }
            TOOL_TABLE_UPDATE_VALUES_FROM_GUI(); //of current tool
         }
         else if (sender == buttonOffset_XY_SetFromJogTab)
         {
            // Each axis call saves and reinitializes on its own, so setting XY performs two save
            // and reload cycles.
            OFFSETS_SET_FROM_JOG(1);
            OFFSETS_SET_FROM_JOG(2);
         }
         else if (sender == buttonOffset_ALL_SetFromJogTab)
         {
            OFFSETS_SET_FROM_JOG(1);
            OFFSETS_SET_FROM_JOG(2);
            OFFSETS_SET_FROM_JOG(3);
            OFFSETS_SET_FROM_JOG(4);
            OFFSETS_SET_FROM_JOG(5);
            OFFSETS_SET_FROM_JOG(6);
            ChangeRefTool(ActiveTool); //only set offsets for ActiveTool during this operation
            if (TL_Use_Reference_Tool == true)
            {
               labelTool.Text = comboBoxCoordSystem.Text + " T" + (ActiveTool + 1).ToString() + " R" + (BaseTool + 1).ToString(); //BaseTool is set on selecting new tool, stored in variable CurrentTempl[] (BaseTool=1) and in TempRefTool after selecting
            }
            else
            {
               labelTool.Text = comboBoxCoordSystem.Text + " T" + (ActiveTool + 1).ToString();
            }
            TOOL_TABLE_UPDATE_VALUES_FROM_GUI(); //of current tool
         }

         // The offset labels are refreshed after all axes have been written, so they show the
         // final values.
         OFFSETS_UPDATE_JOG_TAB();

         //read the variable file into memory
         int initError = Module1.rs274ngc_init();
         if (initError != 0) REPORT_ERROR(initError);
         
         // Moving focus away here keeps the coordinate combo box from taking the following
         // keystrokes.
         tabControlMain.Focus(); //to set focus to outside selectoffset field, selectoffset lost focus through comboBoxCoordSystem_SelectedIndexChanged
      }

      private void buttonMovToPartZero_Click(object sender, EventArgs e)
      {      //move to part zero
         if (ProgramIsRunning == true) return;
         
         // ProgramIsRunning stays true during the move, so jog keys and the set-origin buttons are
         // ignored until it finishes.
         ProgramIsRunning = true;

         // Tool length compensation is applied before the move, so the target includes the active
         // tool's length.
         ToolLengthCompensation(1, 0, ActiveTool, true); //TLO redone, offsets for the Tool3T9 was set incorrectly so that Part Zero from SetFromJog Z-axis was different for G55 and G57/2

         MCTL_CLASS.MCTL.MOVE_TO_PART_ORIGIN();

         ProgramIsRunning = false;

      }

      private void comboBoxCoordSystem_SelectedIndexChanged(object sender, EventArgs e)
      {
         unsafe
         {
            double* p_vars = null; //create pointers and allocate variables
            
            int coord = comboBoxCoordSystem.SelectedIndex;
            // MCTL_CLASS.iCoordSystemNo must track the combo box, because the motion side reads
            // the system number from there.
            MCTL_CLASS.iCoordSystemNo = coord; //since comboBoxCoordSystem moved to frmMain, variable MCTL_CLASS.iCoordSystemNo has to be updated here again
            p_vars = Module1.rs274get_pars_ptr();

            //parameter 5220 holds the active coordinate system number (1 for G54, 2 for G55, ...)
            *(p_vars + 5220) = (coord + 1);
            
            //display the G5x number of the selected coordinate system, G59.1 to G59.3 for 7 to 9
            double G5x = 53 + *(p_vars + 5220);
            labelActiveOffset.Text = "Active Offset is G" + (G5x > 59 ? "59." + (G5x - 59) : G5x.ToString());

            // The selected system's six offsets are pushed to the interpreter, saved to file, and
            // then shown on the Jog tab, in that order.
            Module1.SET_ORIGIN_OFFSETS(*(p_vars + (coord * 20 + 5221)), *(p_vars + (coord * 20 + 5222)),
                                    *(p_vars + (coord * 20 + 5223)), *(p_vars + (coord * 20 + 5224)), 
                                    *(p_vars + (coord * 20 + 5225)), *(p_vars + (coord * 20 + 5226))); //change offsets

            OFFSETS_SAVE_VALUES_TO_FILE(); //CHANGE OFFSETS ONLY - FORMER RS_BS CORRECTION
            OFFSETS_UPDATE_JOG_TAB(); //all tabs automatically updated here		

            tabControlMain.Focus();


         } //unsafe
      } // comboBoxCoordSystem_SelectedIndexChanged()


      private void buttonJogXPos_MouseUp(object sender, MouseEventArgs e)
      {
         if (radioButtonArrowsContinuous.Checked)
         {
            JogStop();
         }
      }

      private void buttonSpindleOFF_Click(object sender, EventArgs e)
      {  //stop the spindle
         bool localPIR;

         int currINTMode = Module1.CANON_GET_INTERPRET_MODE();
         // The current interpret mode is saved and run mode is forced for the stop command; the
         // saved mode is restored afterwards.
         Module1.CANON_SET_INTERPRET_TO_RUN(); //switch on non-read-ahead mode

         localPIR = ProgramIsRunning;
         // ProgramIsRunning is set to true during the stop so that other handlers stay out. The
         // caller's value is saved in localPIR and put back afterwards.
         ProgramIsRunning = true; //if program is running, return; tkes into account also ACTIVATE_MDI_INTERPRETER logic

         Module1.STOP_SPINDLE_TURNING(); //always clears interpreter errors (but messes the queue!)
         SpindleDirState = 0;
         SpindleRunning = false;

         ProgramIsRunning = localPIR;
         Module1.CANON_SET_INTERPRET_MODE(currINTMode);
      }

      private void trackBarSpindleOverride_Scroll(object sender, EventArgs e)
      {
         //if SpindleOverride > 0 is not checked (down bottom), no commands will be sent but the axGXStatus1_SpindleSync() procedure making it all weird and confusing (once spindle override = 0, it will just keep the pulses going, indpendent on having SpindleOverride>0 checked or not)
         if (MotionControlIOInitialized == true)
         {
            // The new override percentage is applied only once motion I/O is initialized. The
            // label is updated in either case.
            SpindleOverride = trackBarSpindleOverride.Value; //trackBar override in percentage

            // The arguments (0, -2) address the main spindle at index 0 and reapply its current
            // settings with the new override.
            CANON_SPDL_TURN(0, -2); //apply parameters instantly to new spindle override value, main spindle index is always 0
         }
         labelSpnOverride.Text = Convert.ToString(SpindleOverride) + " %"; //trackbar override only
      }

      private void trackBarSpindleOverride_MouseUp(object sender, MouseEventArgs e)
      {
      }

      private void frmMain_KeyDown(object sender, KeyEventArgs e)
      {
         // Arrow, page and F-keys jog only on the Jog tab, with motion initialized and no program
         // running. Moves are also refused while the spindle turns.
         if ((tabControlMain.SelectedIndex == 0) && (MotionControlInitialized == true) && (ProgramIsRunning == false)) //jog keys only in JOG tab
         {
            if (sender == textBoxMDI) return; //EXIT, in MDI, arrows and numbers still are keyboard shortcuts otherwise

            if (textBoxMDI.Focused == true) return; //EXIT, in MDI,  arrows and numbers still are keyboard shortcuts otherwise

            // The Left key goes through the button's MouseDown handler with null event args, while
            // the other keys call the jog methods directly.
            if ((e.KeyCode == Keys.Left) && (SpindleRunning == false))
            {
               buttonJogXNeg_MouseDown(sender, null);
               // Marking the key as handled keeps the focused control from also acting on the
               // arrow key.
               e.Handled = true; //important, so that the key stroke is not directed towards the button focus any more
            }
            else if ((e.KeyCode == Keys.Right) && (SpindleRunning == false))
            {
               JogXPos();
               e.Handled = true;
            }
            else if ((e.KeyCode == Keys.Down) && (SpindleRunning == false))
            {
               JogYNeg();
               e.Handled = true;
            }
            else if ((e.KeyCode == Keys.Up) && (SpindleRunning == false))
            {
               JogYPos();
               e.Handled = true;
            }
            else if ((e.KeyCode == Keys.PageDown) && (SpindleRunning == false))
            {
               JogZNeg();
               e.Handled = true;
            }
            else if ((e.KeyCode == Keys.PageUp) && (SpindleRunning == false))
            {
               JogZPos();
               e.Handled = true;
            }
            else if ((e.KeyCode == Keys.F1) && (SpindleRunning == false))
            {
               JogANeg();
               e.Handled = true;
            }
            else if ((e.KeyCode == Keys.F2) && (SpindleRunning == false))
            {
               JogAPos();
               e.Handled = true;
            }
            else if ((e.KeyCode == Keys.F3) && (SpindleRunning == false))
            {
               JogBNeg();
               e.Handled = true;
            }
            else if ((e.KeyCode == Keys.F4) && (SpindleRunning == false))
            {
               JogBPos();
               e.Handled = true;
            }
            else if ((e.KeyCode == Keys.F5) && (SpindleRunning == false))
            {
               JogCNeg();
               e.Handled = true;
            }
            else if ((e.KeyCode == Keys.F6) && (SpindleRunning == false))
            {
               JogCPos();
               e.Handled = true;
            }
            else if (!(this.ActiveControl is NumericUpDown)) //number keys select the jog step, but not while typing into a number box
            {
               if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0)
               {
                  if ((this.ActiveControl != numericUpDownJogStepCustom) && (this.ActiveControl != comboBoxCoordSystem) && (this.ActiveControl != textBoxSpindleSpeed) && (this.ActiveControl != textBoxMDI))
                  {
                     // The first visible control wins: the ActiveX button, then the standard
                     // button, then the matching radio button. This way only one step selector
                     // reacts to the key.
                     if (axGXButtonJog0.Visible == true) axGXButtonJog0_ClickEvent(null, null);
                     //only active since visible is true control, otherwise one of the reserves, but no double reserves!
                     else if (buttonJog0.Visible == true) buttonJog0_Click(null, null);
                     else radioButtonArrowsContinuous.Checked = true;
                     e.Handled = true;
                  }
               }
               else if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
               {
                  if ((this.ActiveControl != numericUpDownJogStepCustom) && (this.ActiveControl != comboBoxCoordSystem) && (this.ActiveControl != textBoxSpindleSpeed) && (this.ActiveControl != textBoxMDI))
                  {
                     if (axGXButtonJog1.Visible == true) axGXButtonJog1_ClickEvent(null, null);
                     //only active since visible is true control, otherwise one of the reserves, but no double reserves!
                     else if (buttonJog1.Visible == true) buttonJog1_Click(null, null);
                     else radioButtonArrowsStepX1.Checked = true;
                     e.Handled = true;
                  }
               }
               else if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
               {
                  if ((this.ActiveControl != numericUpDownJogStepCustom) && (this.ActiveControl != comboBoxCoordSystem) && (this.ActiveControl != textBoxSpindleSpeed) && (this.ActiveControl != textBoxMDI))
                  {
                     if (axGXButtonJog2.Visible == true) axGXButtonJog2_ClickEvent(null, null);
                     //only active since visible is true control, otherwise one of the reserves, but no double reserves!
                     else if (buttonJog2.Visible == true) buttonJog2_Click(null, null);
                     else radioButtonArrowsStepX10.Checked = true;
                     e.Handled = true;
                  }
               }
               else if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
               {
                  if ((this.ActiveControl != numericUpDownJogStepCustom) && (this.ActiveControl != comboBoxCoordSystem) && (this.ActiveControl != textBoxSpindleSpeed) && (this.ActiveControl != textBoxMDI))
                  {
                     if (axGXButtonJog3.Visible == true) axGXButtonJog3_ClickEvent(null, null);
                     //only active since visible is true control, otherwise one of the reserves, but no double reserves!
                     else if (buttonJog3.Visible == true) buttonJog3_Click(null, null);
                     else radioButtonArrowsStepX100.Checked = true;
                     e.Handled = true;
                  }
               }
               else if (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4)
               {
                  if ((this.ActiveControl != numericUpDownJogStepCustom) && (this.ActiveControl != comboBoxCoordSystem) && (this.ActiveControl != textBoxSpindleSpeed) && (this.ActiveControl != textBoxMDI))
                  {
                     if (axGXButtonJog4.Visible == true) axGXButtonJog4_ClickEvent(null, null);
                     //only active since visible is true control, otherwise one of the reserves, but no double reserves!
                     else if (buttonJog4.Visible == true) buttonJog4_Click(null, null);
                     else radioButtonArrowsStepCustom.Checked = true;
                     e.Handled = true;
                  }
               }
            }
         }

         //tab shortcuts always should work
         if ((e.Control) && (e.KeyCode == Keys.J))
         {
            tabControlMain.SelectedIndex = 0; //first tab "Jog"
            tabControlMain.Focus(); //since tab not selectable when program is running
         }
         else if ((e.Control) && (e.KeyCode == Keys.G))
         {
            tabControlMain.SelectedIndex = 1; //2nd tab "MDI" selected
            tabControlMain.Focus(); //since tab not selectable when program is running
         }
         else if ((e.Control) && (e.KeyCode == Keys.P))
         {
            tabControlMain.SelectedIndex = 2; //third tab "Probe/Pos" selected
            tabControlMain.Focus(); //since tab not selectable when program is running
         }
         else if ((e.Control) && (e.KeyCode == Keys.O))
         {
            tabControlMain.SelectedIndex = 3; //fourth tab "Auto/Program" selected
            tabControlMain.Focus(); //since tab not selectable when program is running
         }
         else if ((e.Control) && (e.KeyCode == Keys.T))
         {
            // The Tool tab shortcut is honoured only while the options menu is enabled.
            if (optionsToolStripMenuItem.Enabled == true)//override defaults
            {
               tabControlMain.SelectedIndex = 4; //fifth tab "Tool" selected
               tabControlMain.Focus(); //since tab not selectable when program is running
            }
         }

      } //frmMain_KeyDown()


      private void frmMain_KeyUp(object sender, KeyEventArgs e)
      {
         // Key release stops a jog only in continuous mode on the Jog tab. In step mode, the move
         // ends on its own.
         if ((MotionControlInitialized == false) || (ProgramIsRunning == true)) return; //EXIT
                  
         if (tabControlMain.SelectedIndex != 0) return; //not in JOG tab; EXIT

         if (radioButtonArrowsContinuous.Checked == false) return; //only in continuous mode not step mode; wait for drop callback; EXIT

         if (sender == textBoxMDI) return; //EXIT, in MDI

         if (textBoxMDI.Focused == true) return; //EXIT, in MDI

         if (sender == numericUpDownJogStepCustom) return; //EXIT, if in numeric updown, keys can be typed in

         // Key values 48 to 57 are the top-row digits 0 to 9. They select a jog step, so their
         // release must not stop a jog.
         if ((e.KeyValue >= 48) && (e.KeyValue <= 57)) return; //number keys; EXIT

         // Releasing the period, plus or minus keys does not stop a jog either, because these keys
         // are used for numeric entry.
         if ((e.KeyData == Keys.OemPeriod) || (e.KeyData == Keys.Add) || (e.KeyData == Keys.Subtract) || 
              e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Oemplus) 
            return; //period, plus and minus keys; EXIT

         JogStop();

      } //frmMain_KeyUp()

      private void spindleToolStripMenuItem_Click(object sender, EventArgs e)
      {
         // The new limits are taken over only when the dialog returns OK. Cancel keeps the old
         // values.
         DialogResult result = SpindleSettings.ShowDialog(this);
         if (result == DialogResult.OK)
         {
            SpindleMinRPM = SpindleSettings.SpindleMinRPM;
            SpindleMaxRPM = SpindleSettings.SpindleMaxRPM;
            SpindleDefRPM = SpindleSettings.SpindleDefRPM;

            //adapt textBoxSpindleSpeed.Text if out of the new limits; what is not a number counts as 0
            int speed;
            int.TryParse(textBoxSpindleSpeed.Text, out speed);
            if (speed > SpindleMaxRPM)
            {
               textBoxSpindleSpeed.Text = SpindleMaxRPM.ToString();
            }
            if (speed < SpindleMinRPM)
            {
               textBoxSpindleSpeed.Text = SpindleMinRPM.ToString();
            }
         }
      }

   } // class frmMain

} // namespace GALNELIO
