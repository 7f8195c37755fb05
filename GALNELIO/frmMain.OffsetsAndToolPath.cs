/*
 * Connects the form to the motion controller DLL, the RS274NGC interpreter's parameter array and
 * the TeeChart tool path chart. Offsets move both ways: OFFSETS_FILL_FROM_STRUCT copies
 * interpreter parameters into the work offset and G92 grids, while OFFSETS_EDIT_FROM_JOG writes
 * one value straight into the parameter array, saves it and reinitialises the interpreter.
 * INTERPRET_LINE and INTERPRET_LINE_FOR_ERROR each read and execute one G-code line, the first for
 * a run and the second for an error check pass. TAB_SELECT_EVENTS refreshes whichever tab is
 * shown: it plots the tool path, syncs jog buttons, loads the tool table or refills the offsets.
 * Shared form state such as GUI_Loaded, PlotIsCurrent, fileNoErrors and the cycle flags steers
 * these paths.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using TeeChart;
using AxTeeChart;

using GADGETXLIB1Lib;
using GADGETXLIB2Lib;


namespace GALNELIO
{
    //****************************************************************************
    // Main form
    //****************************************************************************
    public partial class frmMain : System.Windows.Forms.Form
    {
        //****************************************************************************
        // Routines : Motion 

        private unsafe void MOTION_HOME()
        {
            // Homing of all axes is handed to the motion controller object; nothing is checked or
            // returned here.
            MCTL_CLASS.MCTL.HOME_ALL_AXIS();
        }

        /// <summary>
        /// Returns how full the controller's buffer is, as a whole percent, or 0 when the
        /// controller DLL is not loaded.
        /// </summary>
        private unsafe int MOTION_BUFFER_UPDATE()
        {
            // The native status struct is only read when the DLL reports itself loaded; otherwise
            // the caller sees 0 percent.
            if (MCTL_CLASS.MCTL.MCTL_DLL_STATUS != true)
            {
                return (0);
            }
            // update program's buffer use
            //
            int BufferSize;
            int BufferUsed;
            // Buffer size and used count are ints at byte offsets 8 and 12 of the buffer status
            // struct the controller exposes through PtrBufferStatusStruct.
            BufferSize = *(int*)((int)MCTL_CLASS.MCTL.PtrBufferStatusStruct + 8);
            BufferUsed = *(int*)((int)MCTL_CLASS.MCTL.PtrBufferStatusStruct + 12);
            int ProgramBufferIn;
            // The division is done in double and the result is truncated by the int cast, so 3
            // used of 8 gives 37.5 and returns 37.
            ProgramBufferIn = (int)(((double)BufferUsed / (double)BufferSize) * 100);
            return (ProgramBufferIn);
        }

        // Routines : IO
        //*******************
        private void UPDATE_IO_GUI()
        {
        }

        private void UPDATE_IO_STATUS()
        {
        }

        private void UPDATE_MCTL_STATUS()
        {
        }

        private void IO_DIAGNOSIS()
        {
        }

        private void IO_RESET()
        {
        }

        private void IO_SETUP()
        {
        }

        // Routines : Offsets
        //********************
        public unsafe void OFFSETS_FILL_FROM_STRUCT()
        {
            // read current offsets
            //
            int offsetIndex;
            // The pointer indexes the interpreter's parameters directly by RS274NGC parameter
            // number, so RS274[5221] is parameter 5221 itself.
            double* RS274 = null;
            RS274 = Module1.rs274get_pars_ptr();
            // Filling the grids raises CellValueChanged under Mono; GUI_Loaded keeps that from
            // being copied back while the rows are rebuilt.
            bool loaded = GUI_Loaded;
            GUI_Loaded = false;

            double activeG;
            // Parameter 5220 holds the active coordinate system as 1-based number; adding 53 gives
            // the G code shown, so 1 becomes G54 and 6 G59, and 7 to 9 become G59.1 to G59.3.
            activeG = RS274[5220] + 53;
            // The suffix is built from a double, so parameter 5220 = 8 gives activeG 61 and the
            // text "59." + 2, i.e. G59.2; values 1 to 6 print as plain 54 to 59.
            labelActiveOffset.Text = frmMain.rm.GetString("Label_Text_Active_Offset_is_G") + (activeG > 59 ? "59." + (activeG - 59) : activeG.ToString());
            // The rows are rebuilt from scratch, so a row's index equals the coordinate system
            // index (0 = G54), which is how OFFSETS_UPDATE_FROM_PANEL picks its row from
            // comboBoxActiveOffset.
            dataGridViewWorkOffsets.Rows.Clear();

            offsetIndex = 5220;
            // The loop runs nine times. offsetIndex takes 5220, 5240 and so on up to 5380, and the
            // next value, 5400, ends the loop. The rows read the blocks that start at 5221, 5241 …
            // 5381, one block of 20 parameters per system from G54 to G59.3.
            while (offsetIndex < 5400)
            {
                object[] row1 = new object[6];
                // The six columns are axes X, Y, Z, A, B and C, at offsets +1 to +6 of the block,
                // each formatted to four decimals.
                row1[0] = RS274[offsetIndex + 1].ToString("0.0000");
                row1[1] = RS274[offsetIndex + 2].ToString("0.0000");
                row1[2] = RS274[offsetIndex + 3].ToString("0.0000");
                row1[3] = RS274[offsetIndex + 4].ToString("0.0000");
                row1[4] = RS274[offsetIndex + 5].ToString("0.0000");
                row1[5] = RS274[offsetIndex + 6].ToString("0.0000");

                dataGridViewWorkOffsets.Rows.Add(row1);
                offsetIndex = offsetIndex + 20;
            }

            // read current offsets
            //
            // X = RS274 (5211)
            // Y = RS274 (5212)
            dataGridViewG92.Rows.Clear();
            // The G92 offsets are the six parameters 5211 to 5216, in the same X-to-C order as the
            // work offset rows, so this grid gets exactly one row.
            offsetIndex = 5211;
            object[] row2 = new object[6];
            row2[0] = RS274[offsetIndex + 0].ToString("0.0000");
            row2[1] = RS274[offsetIndex + 1].ToString("0.0000");
            row2[2] = RS274[offsetIndex + 2].ToString("0.0000");
            row2[3] = RS274[offsetIndex + 3].ToString("0.0000");
            row2[4] = RS274[offsetIndex + 4].ToString("0.0000");
            row2[5] = RS274[offsetIndex + 5].ToString("0.0000");
            dataGridViewG92.Rows.Add(row2);
            // The flag goes back to its earlier value instead of being forced to true, so a fill
            // made before the GUI is loaded does not switch change handling on early.
            GUI_Loaded = loaded;

            dataGridViewWorkOffsets.Focus();
        }

        /// <summary>
        /// Copies the X, Y and Z values measured in WorkOffsetsPanel into the grid row of the
        /// chosen coordinate system. Only grid cells are written here; the interpreter parameters
        /// are not touched.
        /// </summary>
        private void OFFSETS_UPDATE_FROM_PANEL()
        {
            // With no system selected there is no row to write to, so the user is warned and
            // nothing changes.
            if (WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex == -1)
            {
                MessageBox.Show(frmMain.rm.GetString("Msg_Please_select_work_offset_first_at_step_1"),
                      frmMain.rm.GetString("Txt_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The placeholder "---.----" marks an axis with no measured value, and that cell keeps
            // its old content. Each axis is checked on its own, so a partial measurement updates
            // only its own columns.
            if (WorkOffsetsPanel.labelOffsetValueX.Text.CompareTo("---.----") != 0)
            {
                // The label text is stored as is, not parsed into a number, so it keeps the
                // label's formatting.
                dataGridViewWorkOffsets.Rows[WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex].Cells[0].Value =
                                         WorkOffsetsPanel.labelOffsetValueX.Text;
            }
            if (WorkOffsetsPanel.labelOffsetValueY.Text.CompareTo("---.----") != 0)
            {
                dataGridViewWorkOffsets.Rows[WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex].Cells[1].Value =
                                         WorkOffsetsPanel.labelOffsetValueY.Text;
            }
            if (WorkOffsetsPanel.labelOffsetValueZ.Text.CompareTo("---.----") != 0)
            {
                dataGridViewWorkOffsets.Rows[WorkOffsetsPanel.comboBoxActiveOffset.SelectedIndex].Cells[2].Value =
                                         WorkOffsetsPanel.labelOffsetValueZ.Text;
            }
        }

        /// <summary>
        /// Sets one axis offset of the system chosen in comboBoxCoordSystem from ExpressionResult.
        /// Axis 1 to 6 means X to C. Any other Axis writes nothing, but the save, the interpreter
        /// init and the tool length step below still run.
        /// </summary>
        private unsafe void OFFSETS_EDIT_FROM_JOG(int Axis)
        {
            double* RS274 = null;
            // The combo index is the coordinate system index, 0 for G54, and picks the block of 20
            // parameters written below.
            int index = comboBoxCoordSystem.SelectedIndex;
            MOTION_POSITIONS_UPDATE_PART(true);
            RS274 = Module1.rs274get_pars_ptr();

            double enteredValue;
            double offsetCommand;
            double curentOffset;
            switch (Axis)
            {
                case 1:
                    {
                        enteredValue = ExpressionResult;
                        // The parameter number is 5221 + 20 × index, so index 1 (G55) uses 5241.
                        // New offset = position minus entered value: a position of 12.5 with 2.0
                        // entered stores 10.5.
                        curentOffset = RS274[(index * 20) + 5221];
                        offsetCommand = PosValueX_off - enteredValue;
                        RS274[(index * 20) + 5221] = offsetCommand;
                        break;
                    }
                case 2:
                    {
                        enteredValue = ExpressionResult;
                        // The Y parameter is one above X in the same block, and the same
                        // subtraction applies.
                        curentOffset = RS274[(index * 20) + 5222];
                        offsetCommand = PosValueY_off - enteredValue;
                        RS274[(index * 20) + 5222] = offsetCommand;
                        break;
                    }
                case 3:
                    {
                        enteredValue = ExpressionResult;
                        // The Z parameter is two above X in the block.
                        curentOffset = RS274[(index * 20) + 5223];
                        offsetCommand = PosValueZ_off - enteredValue;
                        RS274[(index * 20) + 5223] = offsetCommand;
                        break;
                    }
                case 4:
                    {
                        enteredValue = ExpressionResult;
                        curentOffset = RS274[(index * 20) + 5224];
                        // A, B and C follow at block offsets +4 to +6, using the matching PosValue
                        // fields.
                        offsetCommand = PosValueA_off - enteredValue;
                        RS274[(index * 20) + 5224] = offsetCommand;
                        break;
                    }
                case 5:
                    {
                        enteredValue = ExpressionResult;
                        curentOffset = RS274[(index * 20) + 5225];
                        offsetCommand = PosValueB_off - enteredValue;
                        RS274[(index * 20) + 5225] = offsetCommand;
                        break;
                    }
                case 6:
                    {
                        enteredValue = ExpressionResult;
                        curentOffset = RS274[(index * 20) + 5226];
                        offsetCommand = PosValueC_off - enteredValue;
                        RS274[(index * 20) + 5226] = offsetCommand;
                        break;
                    }
            }

            // The steps run in order. The parameters are saved to file, the jog tab display is
            // refreshed, and the interpreter is initialised, with only the second init's status
            // checked and reported. Tool length compensation is then applied again for ActiveTool.
            OFFSETS_SAVE_VALUES_TO_FILE();
            OFFSETS_UPDATE_JOG_TAB();
            Module1.rs274ngc_init();
            int status = Module1.rs274ngc_init();
            if (status != (int)Canon.CANON_SUCCESS)
                REPORT_ERROR(status);
            ToolLengthCompensation(1, 0, ActiveTool, false);
        }

        private void WORK_OFFSETS_ADD_ZEROS()
        {
            // Adds nine rows of six "0.0000" cells, the same row and column layout
            // OFFSETS_FILL_FROM_STRUCT builds for G54 to G59.3.
            int rows = 0;
            while (rows < 9)
            {
                object[] row = new object[6];
                row[0] = "0.0000";
                row[1] = "0.0000";
                row[2] = "0.0000";
                row[3] = "0.0000";
                row[4] = "0.0000";
                row[5] = "0.0000";
                dataGridViewWorkOffsets.Rows.Add(row);
                rows = rows + 1;
            }
        }

        // Routines : Tool Path
        //**********************

        private unsafe void DisplayToolPosition()
        {
            // Series 1 holds a single point, the live tool marker. It is moved in place at index 0
            // rather than added to, so the series never grows.
            if (MCTL_CLASS.MCTL.MCTL_DLL_STATUS == true)
            {
                // Raw position counts are read as ints: X at byte offset 0, Y at 4, Z at 8. The
                // chart plots X horizontally, Z vertically and Y as depth, the same axis swap used
                // in TOOLPATH_ADD_TO_CHART.
                axTChart1.Series(1).XValues.set_Value(0, ((*((int*)((int)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 0)) / MCTL_CLASS.MCTL_UNITS_FACTOR_X) * MCTL_CLASS.TCHART_UNITS_FACTOR));
                // The extra 2 lifts the marker on the vertical axis; DisplayPathDone subtracts it
                // again when it copies the point.
                axTChart1.Series(1).YValues.set_Value(0, 2 + ((*((int*)((int)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z) * MCTL_CLASS.TCHART_UNITS_FACTOR));
                axTChart1.Series(1).asPoint3D.set_ZValue(0, ((*((int*)((int)MCTL_CLASS.MCTL.PtrGlobAxisPosStruct + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y) * MCTL_CLASS.TCHART_UNITS_FACTOR));
            }
            else
            {
                // With no controller DLL loaded, the marker is placed at the chart origin.
                axTChart1.Series(1).XValues.set_Value(0, 0);
                axTChart1.Series(1).YValues.set_Value(0, 0);
                axTChart1.Series(1).asPoint3D.set_ZValue(0, 0);
            }
        }

        private void DisplayPathDone()
        {
            // Appends the marker's current place to series 3 as a point of path already travelled.
            // The 2 added to the vertical value in DisplayToolPosition is removed, and the same
            // colour argument, 256, is used as in the other AddXYZ calls.
            axTChart1.Series(3).asPoint3D.AddXYZ(axTChart1.Series(1).XValues.get_Value(0), axTChart1.Series(1).YValues.get_Value(0) - 2, axTChart1.Series(1).asPoint3D.get_ZValue(0), "", 256);
        }

        /// <summary>
        /// Brings the error check status box to the front, gives it focus and disables block
        /// removal.
        /// </summary>
        private void EditorTabControls_Disable()
        {
            groupBoxErrorCheckStatus.Visible = true;
            groupBoxErrorCheckStatus.BringToFront();
            groupBoxErrorCheckStatus.Focus();
            btnRemoveBlock.Enabled = false;
        }

        /// <summary>
        /// Hides the status box, enables block removal and the editor, and recalculates the program
        /// limits.
        /// </summary>
        private void EditorTabControls_Enable()
        {
            groupBoxErrorCheckStatus.Visible = false;
            btnRemoveBlock.Enabled = true;
            richTextBox1.Enabled = true;
            ProgramLimitsUpdate(true);
        }

        /// <summary>
        /// The chart is hidden and the status box shown; TAB_SELECT_EVENTS wraps PLOT_GCODE between
        /// this and ToolPathControls_Enable.
        /// </summary>
        private void ToolPathControls_Disable()
        {
            axTChart1.Visible = false;
            groupBoxErrorCheckStatus.Visible = true;
        }

        private void ToolPathControls_Enable()
        {
            axTChart1.Visible = true;
            groupBoxErrorCheckStatus.Visible = false;
        }

        /// <summary>
        /// Reference is disabled while the init button is kept available.
        /// </summary>
        private void MotionTabControls_Disable()
        {
            btnMctlRef.Enabled = false;
            btnMctlInit.Enabled = true;
        }

        /// <summary>
        /// Only reference is re-enabled; the init button keeps whatever state it had.
        /// </summary>
        private void MotionTabControls_Enable()
        {
            btnMctlRef.Enabled = true;
        }

        // Program Execute Logic
        //**************************************************
        private unsafe int INTERPRET_LINE(sbyte* line)
        {
            // Returns 0 when the line ran cleanly or ended the program. It returns 1 when the
            // interpreter succeeded but the motion result, a motion error or LastError shows a
            // failure. Otherwise it returns the interpreter's status code.
            int status;
            int retval = 0;
            // A read failure is reported and returned at once; the line is not executed.
            status = Module1.rs274ngc_read(line);
            if (status != (int)(Canon.CANON_SUCCESS))
            {
                REPORT_ERROR(status);
                retval = status;
            }
            else
            {
                // The spindle fields are updated right after execution, whatever status it
                // returned.
                status = Module1.rs274ngc_execute(0);
                // The spindle turns as the line left it (M3, M4, M5, M6 and program end in run mode).
                SpindleDirState = Module1.CANON_GET_SPINDLE_DIR();
                SpindleRunning = (SpindleDirState != 0);
                switch (status)
                {
                    case (int)Canon.CANON_SUCCESS:
                        // Three checks run in order: the controller's motion result must be
                        // MCTL_TRUE, no motion error may be flagged, and LastError must be 0. The
                        // first one that fails turns the result into 1.
                        if (MCTL_CLASS.MCTL.MCTL_MOTION_RESULT != (int)enMCTL_MotorStatusCode.MCTL_TRUE)
                        {
                            retval = 1;
                        }
                        else if (MCTL_CLASS.MCTL.MCTL_MOTION_ERROR)
                        {
                            retval = 1;
                        }
                        else if (this.LastError != 0)
                        {
                            retval = 1;
                        }
                        else
                        {
                            retval = 0;
                        }
                        break;
                    // Program end counts as a normal finish, not an error; bProgramEnd tells the cycle.
                    case (int)Canon.CANON_EXIT:
                        retval = 0;
                        bProgramEnd = true;
                        break;
                    default:
                        // While a program or batch cancel is pending the error dialog is
                        // suppressed, but the status is still returned.
                        if (!CancelProgramRequest && !CancelBatchRequest)
                            REPORT_ERROR(status);
                        retval = status;
                        break;
                }
            }
            return retval;
        }

        private unsafe int INTERPRET_LINE_FOR_ERROR(sbyte* line)
        {
            int status;
            // In this check pass a line the reader flags as invalid input counts as clean and
            // gives 0. Success gives 0 and program end gives 1, and any other status is reported
            // and returned. Motion and spindle state are not looked at.
            int retval;

            status = Module1.rs274ngc_read(line);
            switch (status)
            {
                case (int)Canon.CANON_SUCCESS:
                    break;
                // Invalid input lets control fall past this switch without a report, and the check
                // below then skips execution for that line.
                case (int)Canon.MPX_RS274NGC_ERROR_INVALID_INPUT:
                    break;
                default:
                    REPORT_ERROR(status);
                    return status;
            }

            if (status == (int)Canon.MPX_RS274NGC_ERROR_INVALID_INPUT)
            {
                retval = 0;
            }
            else
            {
                // Unlike INTERPRET_LINE, program end returns 1 here instead of 0 and sets no flag.
                status = Module1.rs274ngc_execute(0);
                switch (status)
                {
                    case (int)Canon.CANON_SUCCESS:
                        retval = 0;
                        break;
                    case (int)Canon.CANON_EXIT:
                        retval = 1;
                        break;
                    default:
                        REPORT_ERROR(status);
                        retval = status;
                        break;
                }
            }
            return retval;
        }

        //*************************
        // Tool Table Read & Write
        //*************************
        private unsafe int READ_TOOL_FILE(sbyte* file_name)
        {
            int status = (int)Canon.CANON_SUCCESS;
            return status;
        }

        //********************************
        // Tool Path Plotting Initializer
        //********************************
        private void TOOLPATH_ADD_TO_CHART(double x, double y, double z)
        {
            // Adds a planned path point to series 0 with the axes swapped for the chart. x stays
            // horizontal, z is plotted vertically and y becomes depth, each scaled by
            // TCHART_UNITS_FACTOR.
            axTChart1.Series(0).asPoint3D.AddXYZ((x * MCTL_CLASS.TCHART_UNITS_FACTOR), (z * MCTL_CLASS.TCHART_UNITS_FACTOR), (y * MCTL_CLASS.TCHART_UNITS_FACTOR), "", 256);
        }

        private void TOOLPATH_DONE_ADD_TO_CHAR(double x, double y, double z)
        {
            // The values go into series 2 exactly as given, with no scaling and no axis swap,
            // unlike TOOLPATH_ADD_TO_CHART.
            axTChart1.Series(2).asPoint3D.AddXYZ(x, y, z, "", 256);
        }

        private void PLOT_VIEWS_XY()
        {
            // Elevation 270 and rotation 360 set the XY view. The axis limits below are the
            // machine work envelope padded by 10 on each side.
            axTChart1.Aspect.HorizOffset = 0;
            axTChart1.Aspect.VertOffset = 0;
            axTChart1.Aspect.Elevation = 270;
            axTChart1.Aspect.Rotation = 360;
            axTChart1.Aspect.Zoom = 100;

            // The minimum is first pushed down to -1000000 so it stays below the new maximum while
            // the range changes. Only after that is the real minimum set.
            axTChart1.Axis.Bottom.Minimum = -1000000;
            axTChart1.Axis.Bottom.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.X_POS) + 10;
            axTChart1.Axis.Bottom.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.X_NEG) - 10;

            axTChart1.Axis.Left.Minimum = -1000000;
            axTChart1.Axis.Left.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.Y_POS) + 10;
            axTChart1.Axis.Left.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.Y_NEG) - 10;

            // The right axis takes the Y envelope range.
            axTChart1.Axis.Right.Minimum = -1000000;
            axTChart1.Axis.Right.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.Y_POS) + 10;
            axTChart1.Axis.Right.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.Y_NEG) - 10;

            axTChart1.Axis.Bottom.Minimum = -1000000;
            axTChart1.Axis.Bottom.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.X_POS) + 10;
            axTChart1.Axis.Bottom.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.X_NEG) - 10;

            // The left axis is set a second time, now from the Z envelope, so after this method it
            // shows Z and not Y.
            axTChart1.Axis.Left.Minimum = -1000000;
            axTChart1.Axis.Left.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.Z_POS) + 10;
            axTChart1.Axis.Left.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.Z_NEG) - 10;

            // Depth carries Y, matching the axis swap in TOOLPATH_ADD_TO_CHART.
            axTChart1.Axis.Depth.Minimum = -1000000;
            axTChart1.Axis.Depth.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.Y_POS) + 10;
            axTChart1.Axis.Depth.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.Y_NEG) - 10;
        }


        private void PLOT_VIEWS_XZ()
        {
            axTChart1.Aspect.HorizOffset = 0;
            axTChart1.Aspect.VertOffset = 0;
            // Only elevation 360 differs from the XY view. The final bottom, left and depth limits
            // are the same, and the right axis is left as it was.
            axTChart1.Aspect.Elevation = 360;
            axTChart1.Aspect.Rotation = 360;
            axTChart1.Aspect.Zoom = 100;

            axTChart1.Axis.Bottom.Minimum = -1000000;
            axTChart1.Axis.Bottom.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.X_POS) + 10;
            axTChart1.Axis.Bottom.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.X_NEG) - 10;

            axTChart1.Axis.Left.Minimum = -1000000;
            axTChart1.Axis.Left.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.Z_POS) + 10;
            axTChart1.Axis.Left.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.Z_NEG) - 10;

            axTChart1.Axis.Bottom.Minimum = -1000000;
            axTChart1.Axis.Bottom.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.X_POS) + 10;
            axTChart1.Axis.Bottom.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.X_NEG) - 10;

            axTChart1.Axis.Left.Minimum = -1000000;
            axTChart1.Axis.Left.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.Z_POS) + 10;
            axTChart1.Axis.Left.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.Z_NEG) - 10;

            axTChart1.Axis.Depth.Minimum = -1000000;
            axTChart1.Axis.Depth.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.Y_POS) + 10;
            axTChart1.Axis.Depth.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.Y_NEG) - 10;
        }


        private void PLOT_VIEWS_3D()
        {
            axTChart1.Aspect.HorizOffset = 0;
            axTChart1.Aspect.VertOffset = 0;
            // Rotation and elevation of 300 with zoom 70 give an angled view of the same X, Z and
            // Y-depth ranges.
            axTChart1.Aspect.Elevation = 300;
            axTChart1.Aspect.Rotation = 300;
            axTChart1.Aspect.Zoom = 70;

            axTChart1.Axis.Bottom.Minimum = -1000000;
            axTChart1.Axis.Bottom.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.X_POS) + 10;
            axTChart1.Axis.Bottom.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.X_NEG) - 10;

            axTChart1.Axis.Left.Minimum = -1000000;
            axTChart1.Axis.Left.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.Z_POS) + 10;
            axTChart1.Axis.Left.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.Z_NEG) - 10;

            axTChart1.Axis.Depth.Minimum = -1000000;
            axTChart1.Axis.Depth.Maximum = (MachineSettings.MACHINE.WORK_ENVELOPE.Y_POS) + 10;
            axTChart1.Axis.Depth.Minimum = (MachineSettings.MACHINE.WORK_ENVELOPE.Y_NEG) - 10;

        }

        // Helper Functions
        private void TAB_SELECT_EVENTS()
        {
            // Tab index 2 is the tool path chart. It is redrawn only while no program runs and
            // PlotIsCurrent is false.
            if (tabControlMain.SelectedIndex == 2)
            {
                // Check only if program is not running
                //
                if (ProgramIsRunning) return;

                // draw tool path
                //
                if (PlotIsCurrent == false)
                {

                    // draw machine limits
                    //
                    CHART_DRAW_MACHINE_LIMITS();

                    // set chart views
                    //
                    PLOT_VIEWS_XY();

                    // adjust limits
                    //
                    axTChart1.Series(0).Clear();
                    // Plotting needs a program that passed the error check. Otherwise the user is
                    // sent to the G-code tab, and series 0 stays empty after the clear above.
                    if (fileNoErrors == true)
                    {
                        // disable and change control properties
                        //
                        ToolPathControls_Disable();
                        // PLOT_GCODE runs while the chart is hidden; the chart is shown again once
                        // it returns.
                        PLOT_GCODE();
                        ToolPathControls_Enable();

                        // More than two controller axes opens the 3D view and fewer opens XY. The
                        // click handlers are called directly with null arguments.
                        if (MCTL_CLASS.MCTL.nAxes > 2)
                            this.buttonPlotPlane3D_Click(null, null);
                        else
                            this.buttonPlotPlaneXY_Click(null, null);
                    }
                    else
                    {
                        // The controls are still re-enabled on this path, so the chart comes back
                        // with only the machine limits drawn.
                        MessageBox.Show(frmMain.rm.GetString("Msg_Please_go_to_G_Code_tab_and_Check_for_Errors"),
                                        frmMain.rm.GetString("Msg_G_Code_neeeds_to_be_checked_for_errors"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ToolPathControls_Enable();
                    }
                }
            }
            else if (tabControlMain.SelectedIndex == 0)
            {
                // Tab index 0 first refreshes the offsets shown on the jog tab. Then the jog step
                // buttons are brought in line with the checked radio button.
                OFFSETS_UPDATE_JOG_TAB();
                // set jog buttons proeprty key
                //
                if (axGXButtonJog0.Visible == true)
                {
                    if (axGXButtonJog0.Style == 1 &&
                       this.radioButtonArrowsContinuous.Checked != true)
                    {
                        axGXButtonJog0_ClickEvent(null, null);
                    }
                    else if (axGXButtonJog1.Style == 1 &&
                        radioButtonArrowsStepX1.Checked != true)
                    {
                        axGXButtonJog1_ClickEvent(null, null);
                    }
                    else if (axGXButtonJog2.Style == 1 &&
                        radioButtonArrowsStepX10.Checked != true)
                    {
                        axGXButtonJog2_ClickEvent(null, null);
                    }
                    else if (axGXButtonJog3.Style == 1 &&
                        radioButtonArrowsStepX100.Checked != true)
                    {
                        axGXButtonJog3_ClickEvent(null, null);
                    }
                    else if (axGXButtonJog4.Style == 1 &&
                        radioButtonArrowsStepCustom.Checked != true)
                    {
                        axGXButtonJog4_ClickEvent(null, null);
                    }
                }
                else if (buttonJog0.Visible == true)
                {
                    // Same check for the plain button set, with each Image compared against
                    // imageListJogStepButtons.Images[0] in place of Style.
                    if (buttonJog0.Image == imageListJogStepButtons.Images[0] &&
                        radioButtonArrowsContinuous.Checked != true)
                    {
                        buttonJog0_Click(null, null);
                    }
                    else if (buttonJog1.Image == imageListJogStepButtons.Images[0] &&
                        radioButtonArrowsStepX1.Checked != true)
                    {
                        buttonJog1_Click(null, null);
                    }
                    else if (buttonJog2.Image == imageListJogStepButtons.Images[0] &&
                        radioButtonArrowsStepX10.Checked != true)
                    {
                        buttonJog2_Click(null, null);
                    }
                    else if (buttonJog3.Image == imageListJogStepButtons.Images[0] &&
                        radioButtonArrowsStepX100.Checked != true)
                    {
                        buttonJog3_Click(null, null);
                    }
                    else if (buttonJog4.Image == imageListJogStepButtons.Images[0] &&
                        radioButtonArrowsStepCustom.Checked != true)
                    {
                        buttonJog4_Click(null, null);
                    }
                }
            }
            else if (tabControlMain.SelectedIndex == 1)
            {
                // Put focus on to Editor, so shortcut keys will work
                //
                richTextBox1.Focus();
            }
            else if (tabControlMain.SelectedIndex == 3)
            {
                // load data from file
                //
                TOOL_TABLE_FILL_FROM_FILE(false);

                // disable tool length monitor, if interval is set to 0
                //
                if (ToolLengthCheckInterval <= 0)
                {
                    ToolLengthMonitorON = false;
                    ToolLengthCheckInterval = 0;
                }
                else
                {
                    // With a positive interval, the monitor is on only if the auto tool length
                    // check menu item is checked.
                    ToolLengthMonitorON = autoToolLengthCheckToolStripMenuItemFile.Checked;
                }
                // The text boxes show the interval after any reset to 0, and the min and max
                // differences to three decimals.
                textBoxCheckLengthInterval.Text = ToolLengthCheckInterval.ToString();
                textBoxToolLengthMinDiff.Text = ToolLengthMinDiff.ToString("0.000");
                textBoxToolLengthMaxDiff.Text = ToolLengthMaxDiff.ToString("0.000");

                UpdateToolTable();
            }
            else if (tabControlMain.SelectedIndex == 4)
            {
                // load properties from struct
                //
                OFFSETS_FILL_FROM_STRUCT();
            }
        }


        /// <summary>
        /// Marks, by selecting it in the editor, the program line staticCycleStep: the line running,
        /// or the next one after a stop. Past the last line the program has ended and the caret goes
        /// back to its start. The tool's time is booked and the batch's line updated on the way.
        /// </summary>
        private void CURRENT_GCODE_LINE_UPDATE()
        {
            // Other moves raise ProgramIsRunning too; only a cycle has a line.
            if (CYCLE_STATE != 1) return;
            // TOOL_LIFE_MONITOR runs twice per call, with false and then true. Both runs happen
            // before the MDI and huge-file exit below, so tool time is still booked for those
            // runs.
            TOOL_LIFE_MONITOR(false);
            TOOL_LIFE_MONITOR(true);
            // An MDI line is not in the editor, nor is a huge file.
            if (bRunMDILine || fileIsHuge) return;
            // staticCycleStep is read once into step, so the bounds check and the selection see
            // the same value. With 10 lines, step 10 falls through to Select(0, 0).
            int step = staticCycleStep;
            if (step < GCodeLines.Length)
                richTextBox1.Select(GCodeLines[step].FirstChar, GCodeLines[step].Length);
            else
                richTextBox1.Select(0, 0);
            // Scrolls the editor so the selection, or the caret at the start, is in view.
            richTextBox1.ScrollToCaret();
        }
    }
}
