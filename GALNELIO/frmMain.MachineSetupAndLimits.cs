/*
 * Applies the machine setup's length units and speeds to the motion controller and the jog
 * controls. It also reads the controller's per-axis software limits into SoftwareLimits, and
 * widens ProgramLimits from positions while flagging limit breaches. The menu handler shows the
 * setup dialog and passes its result to MACHINE_SETUP_APPLY. LoadSoftwareLimits fills
 * SoftwareLimits from two controller arrays, and PROGRAM_LIMITS then checks positions against it
 * and the machine work envelope. Each PROGRAM_LIMITS call reads one position from the controller's
 * temporary axis-position record, tagged with a line number and text selection. Across calls it
 * shares ProgramLimits, MinFeedRate, MaxFeedRate, the GCodeError fields and the two bit masks.
 */
namespace GALNELIO
{
	using System;
	using System.Windows.Forms;
	using System.Resources;
	using System.IO.Ports;
	using System.Data.OleDb;

	public partial class frmMain : Form
	{
		/// <summary>
		/// Shows MachineSettings modally with this form as owner, so the user's choice decides
		/// whether anything is applied.
		/// </summary>
		private void machineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MACHINE_SETUP_APPLY(MachineSettings.ShowDialog(this));
		}

		/// <summary>
		/// Applies the machine setup's units and speeds, on the setup's OK and at start.
		/// </summary>
		private void MACHINE_SETUP_APPLY(DialogResult result)
		{
			// Any result other than OK, such as Cancel, leaves the controller, the labels and
			// GUI_UNITS as they were.
			if (result == DialogResult.OK)
			{
				// USER_UNITS of 1 selects inch; every other value, 0 or anything unexpected, takes
				// the mm branch.
				if (MachineSettings.MACHINE.WORK_ENVELOPE.USER_UNITS == 1)
				{
					// Inch
					MCTL_CLASS.MCTL.C_USE_SCALE_FACTOR(1);

					// GUI_UNITS is 0 for inch and 1 for mm, one less than the code passed to
					// C_USE_SCALE_FACTOR and USE_LENGTH_UNITS in the same branch.
					this.GUI_UNITS = 0;
					Module1.USE_LENGTH_UNITS(1);
					// Jog step labels and the unit label follow the chosen unit; the mm branch
					// sets the same four controls with mm text.
					radioButtonArrowsStepX1.Text = "0.01 Inch";
					radioButtonArrowsStepX10.Text = "0.10 Inch";
					radioButtonArrowsStepX100.Text = "1.00 Inch";
					label36.Text = "Inch";

					// Linear speeds are multiplied by 25400.0 here and by 1000.0 for mm, and
					// rotary speeds by 60.0 in both branches. The int cast truncates toward zero,
					// so SPEED_LINEAR_FAST of 2.5 gives 63500 here and 2500 for mm, and
					// SPEED_ROTARY_FAST of 1.5 gives 90.
					MCTL_CLASS.MCTL.G_Set_Velocity_JogFast((int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST * 25400.0),
																(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST * 60.0),
																(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST * 25400.0),
																(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST * 60.0));
					// Jog and All take the normal speeds as their first two arguments but, like
					// JogFast, still pass the fast linear and rotary speeds as their last two.
					MCTL_CLASS.MCTL.G_Set_Velocity_Jog((int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_NORM * 25400.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_NORM * 60.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST * 25400.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST * 60.0));
					MCTL_CLASS.MCTL.G_Set_Velocity_All((int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_NORM * 25400.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_NORM * 60.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST * 25400.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST * 60.0));
				}
				else
				{
					// mm
					radioButtonArrowsStepX1.Text = "0.01 mm";
					radioButtonArrowsStepX10.Text = "0.10 mm";
					radioButtonArrowsStepX100.Text = "1.00 mm";
					label36.Text = "mm";
					// Here the labels are set before the controller calls, the reverse of the inch
					// branch. The controller calls keep the same order in both branches: scale
					// factor, GUI_UNITS, length units, then the three velocity sets.
					MCTL_CLASS.MCTL.C_USE_SCALE_FACTOR(2);
					this.GUI_UNITS = 1;
					Module1.USE_LENGTH_UNITS(2);
					// Same three velocity calls as the inch branch, with 1000.0 in place of
					// 25400.0 for linear speeds; SPEED_LINEAR_NORM of 0.5 becomes 500.
					MCTL_CLASS.MCTL.G_Set_Velocity_JogFast((int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST * 1000.0),
																(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST * 60.0),
																(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST * 1000.0),
																(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST * 60.0));
					MCTL_CLASS.MCTL.G_Set_Velocity_Jog((int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_NORM * 1000.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_NORM * 60.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST * 1000.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST * 60.0));
					MCTL_CLASS.MCTL.G_Set_Velocity_All((int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_NORM * 1000.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_NORM * 60.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_LINEAR_FAST * 1000.0),
															(int)(MachineSettings.MACHINE.WORK_ENVELOPE.SPEED_ROTARY_FAST * 60.0));
				}
			}
		}

		#region RE-USED BY THE NEW PROGRAM LIMITS FUNCTION

		/// <summary>
		/// Builds SoftwareLimits from the controller's positive and negative axis-limit arrays, one
		/// int per axis in the order X, Y, Z, A, B, C. Each raw value is turned into a double
		/// through that axis's units factor.
		/// </summary>
		private void LoadSoftwareLimits()
		{
			// Created before the pointer checks, so an early return still leaves a non-null
			// SoftwareLimits with its prior or initial contents, and PROGRAM_LIMITS will compare
			// against those.
			if (this.SoftwareLimits == null) this.SoftwareLimits = new LIMITS_STRUCT();

			unsafe
			{
				// Both arrays must be present; if either is missing the method returns and no axis
				// is updated.
				if (MCTL_CLASS.MCTL.PtrMCTLAxisLimPos == null) return;
				if (MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg == null) return;

				// An axis whose units factor is exactly 3600.0 is scaled through GUI_UNITS_FACTOR
				// and multiplied by 360 instead of being divided by its own factor. The exact
				// double comparison means a factor like 3600.0001 takes the other branch.
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_X == 3600.0)
				{
					// The division runs before the multiplication: a raw 3600 with a
					// GUI_UNITS_FACTOR of 10.0 gives 3600 / 10.0 * 360.0 = 129600.
					this.SoftwareLimits.X_POS = (*(int*)MCTL_CLASS.MCTL.PtrMCTLAxisLimPos) / this.GUI_UNITS_FACTOR * 360.0;
					this.SoftwareLimits.X_NEG = (*(int*)MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg) / this.GUI_UNITS_FACTOR * 360.0;
				}
				else
				{
					// Other axes divide the raw count by their own factor: raw 254000 with
					// MCTL_UNITS_FACTOR_X of 10000.0 gives 25.4.
					this.SoftwareLimits.X_POS = (*(int*)MCTL_CLASS.MCTL.PtrMCTLAxisLimPos) / MCTL_CLASS.MCTL_UNITS_FACTOR_X;
					this.SoftwareLimits.X_NEG = (*(int*)MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg) / MCTL_CLASS.MCTL_UNITS_FACTOR_X;

				}

				// X and Y are read whatever nAxes says. The offsets 4 to 20 are added to the
				// pointer before the int cast, so they count in units of that pointer's own type,
				// not necessarily bytes.
				if (MCTL_CLASS.MCTL_UNITS_FACTOR_Y == 3600.0)
				{
					this.SoftwareLimits.Y_POS = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimPos + 4)) / this.GUI_UNITS_FACTOR * 360.0;
					this.SoftwareLimits.Y_NEG = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg + 4)) / this.GUI_UNITS_FACTOR * 360.0;
				}
				else
				{
					this.SoftwareLimits.Y_POS = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimPos + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y;
					this.SoftwareLimits.Y_NEG = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y;

				}

				// Z is read only when the controller has more than two axes. With fewer, Z gets
				// wide bounds like A, B and C, as PROGRAM_LIMITS checks Z when no axes are reported.
				if (MCTL_CLASS.MCTL.nAxes > 2)
				{
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_Z == 3600.0)
					{
						this.SoftwareLimits.Z_POS = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimPos + 8)) / this.GUI_UNITS_FACTOR * 360.0;
						this.SoftwareLimits.Z_NEG = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg + 8)) / this.GUI_UNITS_FACTOR * 360.0;
					}
					else
					{
						this.SoftwareLimits.Z_POS = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimPos + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z;
						this.SoftwareLimits.Z_NEG = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z;

					}
				}
				else
				{
					// An axis the controller lacks gets ±1234567890.0, the same magnitude
					// PROGRAM_LIMITS uses as its raw-value cutoff.
					this.SoftwareLimits.Z_POS = +1234567890.0;
					this.SoftwareLimits.Z_NEG = -1234567890.0;
				}

				// Each further axis needs one more controller axis: A needs nAxes of at least 4, B
				// 5 and C 6. With nAxes of 4, A is read and B and C get the wide bounds.
				if (MCTL_CLASS.MCTL.nAxes > 3)
				{
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_A == 3600.0)
					{
						this.SoftwareLimits.A_POS = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimPos + 12)) / this.GUI_UNITS_FACTOR * 360.0;
						this.SoftwareLimits.A_NEG = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg + 12)) / this.GUI_UNITS_FACTOR * 360.0;
					}
					else
					{
						this.SoftwareLimits.A_POS = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimPos + 12)) / MCTL_CLASS.MCTL_UNITS_FACTOR_A;
						this.SoftwareLimits.A_NEG = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg + 12)) / MCTL_CLASS.MCTL_UNITS_FACTOR_A;

					}
				}
				else
				{
					this.SoftwareLimits.A_POS = +1234567890.0;
					this.SoftwareLimits.A_NEG = -1234567890.0;
				}

				// B is read from the fifth slot of each array and falls back to the wide bounds
				// with four axes or fewer.
				if (MCTL_CLASS.MCTL.nAxes > 4)
				{
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_B == 3600.0)
					{
						this.SoftwareLimits.B_POS = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimPos + 16)) / this.GUI_UNITS_FACTOR * 360.0;
						this.SoftwareLimits.B_NEG = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg + 16)) / this.GUI_UNITS_FACTOR * 360.0;
					}
					else
					{
						this.SoftwareLimits.B_POS = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimPos + 16)) / MCTL_CLASS.MCTL_UNITS_FACTOR_B;
						this.SoftwareLimits.B_NEG = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg + 16)) / MCTL_CLASS.MCTL_UNITS_FACTOR_B;

					}
				}
				else
				{
					this.SoftwareLimits.B_POS = +1234567890.0;
					this.SoftwareLimits.B_NEG = -1234567890.0;
				}

				// C is the sixth and last slot; only a controller with six or more axes supplies
				// it.
				if (MCTL_CLASS.MCTL.nAxes > 5)
				{
					if (MCTL_CLASS.MCTL_UNITS_FACTOR_C == 3600.0)
					{
						this.SoftwareLimits.C_POS = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimPos + 20)) / this.GUI_UNITS_FACTOR * 360.0;
						this.SoftwareLimits.C_NEG = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg + 20)) / this.GUI_UNITS_FACTOR * 360.0;
					}
					else
					{
						this.SoftwareLimits.C_POS = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimPos + 20)) / MCTL_CLASS.MCTL_UNITS_FACTOR_C;
						this.SoftwareLimits.C_NEG = (*(int*)(MCTL_CLASS.MCTL.PtrMCTLAxisLimNeg + 20)) / MCTL_CLASS.MCTL_UNITS_FACTOR_C;

					}
				}
				else
				{
					this.SoftwareLimits.C_POS = +1234567890.0;
					this.SoftwareLimits.C_NEG = -1234567890.0;
				}
			}
		}

		/// <summary>
		/// Widens ProgramLimits with the current position and feed rates, and records where limits
		/// are broken. lineNo, SelectStart and SelectLength are stored only for the first breach.
		/// </summary>
		private void PROGRAM_LIMITS(int lineNo, int SelectStart, int SelectLength)
		{
			// Only positive rates count: with MinFeedRate at 100, a feedrate of 50 lowers the
			// minimum to 50, while a feedrate of 0 changes neither bound.
			if (MCTL_CLASS.feedrate > 0.0 && MCTL_CLASS.feedrate < this.MinFeedRate) this.MinFeedRate = MCTL_CLASS.feedrate;
			if (MCTL_CLASS.feedrate > 0.0 && MCTL_CLASS.feedrate > this.MaxFeedRate) this.MaxFeedRate = MCTL_CLASS.feedrate;

			// The traverse rate feeds the same minimum and maximum as the feed rate, so both kinds
			// of move share one range.
			if (MCTL_CLASS.traverserate > 0.0 && MCTL_CLASS.traverserate < this.MinFeedRate) this.MinFeedRate = MCTL_CLASS.traverserate;
			if (MCTL_CLASS.traverserate > 0.0 && MCTL_CLASS.traverserate > this.MaxFeedRate) this.MaxFeedRate = MCTL_CLASS.traverserate;

			unsafe
			{
				// X is the int at the start of the record. A raw value of 1234567890 or more skips
				// the axis, while any value below it, negative ones included, is converted and
				// checked.
				if ((*(int*)MCTL_CLASS.PtrTempAxisPosStruct) < 1234567890)
				{
					// Bounds only widen, and limit checks run only when a bound moves. A later
					// point inside the widened range adds no flags, and bits already set stay set.
					if ((*(int*)MCTL_CLASS.PtrTempAxisPosStruct) / MCTL_CLASS.MCTL_UNITS_FACTOR_X < this.ProgramLimits.X_NEG)
					{
						// Raw -50000 with MCTL_UNITS_FACTOR_X of 1000.0 gives -50.0; if X_NEG was
						// -20.0 it becomes -50.0 and is then checked.
						this.ProgramLimits.X_NEG = (*(int*)MCTL_CLASS.PtrTempAxisPosStruct) / MCTL_CLASS.MCTL_UNITS_FACTOR_X;

						// With SoftwareLimits null, only the machine envelope is checked. The
						// software check comes first, so when one point breaks both limits the
						// recorded message is the software one.
						if (SoftwareLimits != null && (this.ProgramLimits.X_NEG < this.SoftwareLimits.X_NEG))
						{
							// A negative GCodeErrorLine means nothing has been recorded yet. Only
							// the first breach stores the line, the selection and the localized
							// message; later breaches just set bits.
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_X_N"); }
							// Bits pair up per axis, negative then positive: X 0x1/0x2, Y 0x4/0x8,
							// Z 0x10/0x20, A 0x40/0x80, B 0x100/0x200, C 0x400/0x800.
							// bitMachineLimits uses the same layout.
							this.bitSoftwareLimits |= 0x00000001;
						}

						// The machine check runs even when the software check already fired, so
						// one point can set the same bit in both masks.
						if (this.ProgramLimits.X_NEG < MachineSettings.MACHINE.WORK_ENVELOPE.X_NEG)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_X_N"); }
							this.bitMachineLimits |= 0x00000001;
						}

					}
					// Not an else: both comparisons run on the same value, so one point can move
					// both bounds if they start crossed.
					if ((*(int*)MCTL_CLASS.PtrTempAxisPosStruct) / MCTL_CLASS.MCTL_UNITS_FACTOR_X > this.ProgramLimits.X_POS)
					{
						this.ProgramLimits.X_POS = (*(int*)MCTL_CLASS.PtrTempAxisPosStruct) / MCTL_CLASS.MCTL_UNITS_FACTOR_X;

						if (SoftwareLimits != null && (this.ProgramLimits.X_POS > this.SoftwareLimits.X_POS))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_X_P"); }
							this.bitSoftwareLimits |= 0x00000002;
						}

						if (this.ProgramLimits.X_POS > MachineSettings.MACHINE.WORK_ENVELOPE.X_POS)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_X_P"); }
							this.bitMachineLimits |= 0x00000002;
						}
					}
				}

				// Y is the int at byte offset 4, and Z, A, B and C follow at 8, 12, 16 and 20. The
				// explicit byte* cast makes these byte offsets, whatever the pointer's own type.
				if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 4)) < 1234567890)
				{
					if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y < this.ProgramLimits.Y_NEG)
					{
						this.ProgramLimits.Y_NEG = (*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y;

						if (SoftwareLimits != null && (this.ProgramLimits.Y_NEG < this.SoftwareLimits.Y_NEG))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_Y_N"); }
							this.bitSoftwareLimits |= 0x00000004;
						}

						if (this.ProgramLimits.Y_NEG < MachineSettings.MACHINE.WORK_ENVELOPE.Y_NEG)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_Y_N"); }
							this.bitMachineLimits |= 0x00000004;
						}
					}
					if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y > this.ProgramLimits.Y_POS)
					{
						this.ProgramLimits.Y_POS = (*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 4)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Y;

						if (SoftwareLimits != null && (this.ProgramLimits.Y_POS > this.SoftwareLimits.Y_POS))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_Y_P"); }
							this.bitSoftwareLimits |= 0x00000008;
						}

						if (this.ProgramLimits.Y_POS > MachineSettings.MACHINE.WORK_ENVELOPE.Y_POS)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_Y_P"); }
							this.bitMachineLimits |= 0x00000008;
						}
					}
				}

				// Controllers with one or two axes stop after Y. An nAxes of 0 or less passes
				// every such check, so all six axes are processed.
				if (MCTL_CLASS.MCTL.nAxes > 0 && MCTL_CLASS.MCTL.nAxes <= 2) return;

				// Z follows the same pattern as X and Y, with bits 0x10 and 0x20 and its own units
				// factor.
				if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 8)) < 1234567890)
				{
					if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z < this.ProgramLimits.Z_NEG)
					{
						this.ProgramLimits.Z_NEG = (*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z;

						if (SoftwareLimits != null && (this.ProgramLimits.Z_NEG < this.SoftwareLimits.Z_NEG))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_Z_N"); }
							this.bitSoftwareLimits |= 0x00000010;
						}

						if (this.ProgramLimits.Z_NEG < MachineSettings.MACHINE.WORK_ENVELOPE.Z_NEG)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_Z_N"); }
							this.bitMachineLimits |= 0x00000010;
						}
					}
					if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z > this.ProgramLimits.Z_POS)
					{
						this.ProgramLimits.Z_POS = (*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 8)) / MCTL_CLASS.MCTL_UNITS_FACTOR_Z;

						if (SoftwareLimits != null && (this.ProgramLimits.Z_POS > this.SoftwareLimits.Z_POS))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_Z_P"); }
							this.bitSoftwareLimits |= 0x00000020;
						}

						if (this.ProgramLimits.Z_POS > MachineSettings.MACHINE.WORK_ENVELOPE.Z_POS)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_Z_P"); }
							this.bitMachineLimits |= 0x00000020;
						}
					}
				}

				// Three-axis controllers stop after Z, leaving the A, B and C bounds and bits as
				// they were.
				if (MCTL_CLASS.MCTL.nAxes > 0 && MCTL_CLASS.MCTL.nAxes <= 3) return;

				// A uses raw offset 12 and MCTL_UNITS_FACTOR_A, with no special handling for a
				// factor of 3600.0 here.
				if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 12)) < 1234567890)
				{
					if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 12)) / MCTL_CLASS.MCTL_UNITS_FACTOR_A < this.ProgramLimits.A_NEG)
					{
						this.ProgramLimits.A_NEG = (*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 12)) / MCTL_CLASS.MCTL_UNITS_FACTOR_A;

						if (SoftwareLimits != null && (this.ProgramLimits.A_NEG < this.SoftwareLimits.A_NEG))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_A_N"); }
							this.bitSoftwareLimits |= 0x00000040;
						}

						if (this.ProgramLimits.A_NEG < MachineSettings.MACHINE.WORK_ENVELOPE.A_NEG)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_A_N"); }
							this.bitMachineLimits |= 0x00000040;
						}
					}
					if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 12)) / MCTL_CLASS.MCTL_UNITS_FACTOR_A > this.ProgramLimits.A_POS)
					{
						this.ProgramLimits.A_POS = (*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 12)) / MCTL_CLASS.MCTL_UNITS_FACTOR_A;

						if (SoftwareLimits != null && (this.ProgramLimits.A_POS > this.SoftwareLimits.A_POS))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_A_P"); }
							this.bitSoftwareLimits |= 0x00000080;
						}

						if (this.ProgramLimits.A_POS > MachineSettings.MACHINE.WORK_ENVELOPE.A_POS)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_A_P"); }
							this.bitMachineLimits |= 0x00000080;
						}
					}
				}

				// Four-axis controllers stop after A.
				if (MCTL_CLASS.MCTL.nAxes > 0 && MCTL_CLASS.MCTL.nAxes <= 4) return;

				// B uses raw offset 16, with bits 0x100 for negative and 0x200 for positive.
				if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 16)) < 1234567890)
				{
					if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 16)) / MCTL_CLASS.MCTL_UNITS_FACTOR_B < this.ProgramLimits.B_NEG)
					{
						this.ProgramLimits.B_NEG = (*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 16)) / MCTL_CLASS.MCTL_UNITS_FACTOR_B;

						if (SoftwareLimits != null && (this.ProgramLimits.B_NEG < this.SoftwareLimits.B_NEG))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_B_N"); }
							this.bitSoftwareLimits |= 0x00000100;
						}

						if (this.ProgramLimits.B_NEG < MachineSettings.MACHINE.WORK_ENVELOPE.B_NEG)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_B_N"); }
							this.bitMachineLimits |= 0x00000100;
						}
					}
					if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 16)) / MCTL_CLASS.MCTL_UNITS_FACTOR_B > this.ProgramLimits.B_POS)
					{
						this.ProgramLimits.B_POS = (*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 16)) / MCTL_CLASS.MCTL_UNITS_FACTOR_B;

						if (SoftwareLimits != null && (this.ProgramLimits.B_POS > this.SoftwareLimits.B_POS))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_B_P"); }
							this.bitSoftwareLimits |= 0x00000200;
						}

						if (this.ProgramLimits.B_POS > MachineSettings.MACHINE.WORK_ENVELOPE.B_POS)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_B_P"); }
							this.bitMachineLimits |= 0x00000200;
						}
					}
				}

				// Five-axis controllers stop after B, so C is reached only when nAxes is above 5
				// or not above 0.
				if (MCTL_CLASS.MCTL.nAxes > 0 && MCTL_CLASS.MCTL.nAxes <= 5) return;

				// C is the last field, at byte offset 20, with the same cutoff, widening and
				// first-breach rules as the other axes.
				if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 20)) < 1234567890)
				{
					if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 20)) / MCTL_CLASS.MCTL_UNITS_FACTOR_C < this.ProgramLimits.C_NEG)
					{
						this.ProgramLimits.C_NEG = (*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 20)) / MCTL_CLASS.MCTL_UNITS_FACTOR_C;

						if (SoftwareLimits != null && (this.ProgramLimits.C_NEG < this.SoftwareLimits.C_NEG))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_C_N"); }
							this.bitSoftwareLimits |= 0x00000400;
						}

						if (this.ProgramLimits.C_NEG < MachineSettings.MACHINE.WORK_ENVELOPE.C_NEG)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_C_N"); }
							this.bitMachineLimits |= 0x00000400;
						}
					}
					// A C_POS breach sets bit 0x800, the highest bit used in either mask.
					if ((*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 20)) / MCTL_CLASS.MCTL_UNITS_FACTOR_C > this.ProgramLimits.C_POS)
					{
						this.ProgramLimits.C_POS = (*(int*)((byte*)MCTL_CLASS.PtrTempAxisPosStruct + 20)) / MCTL_CLASS.MCTL_UNITS_FACTOR_C;

						if (SoftwareLimits != null && (this.ProgramLimits.C_POS > this.SoftwareLimits.C_POS))
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Software_C_P"); }
							this.bitSoftwareLimits |= 0x00000800;
						}

						if (this.ProgramLimits.C_POS > MachineSettings.MACHINE.WORK_ENVELOPE.C_POS)
						{
							if (this.GCodeErrorLine < 0)
							{ this.GCodeErrorLine = lineNo; this.GCodeSelectStart = SelectStart; this.GCodeSelectLength = SelectLength; this.GCodeErrorAxis = frmMain.rm.GetString("Err_Machine_C_P"); }
							this.bitMachineLimits |= 0x00000800;
						}
					}
				}
			}
		}

		#endregion
	}
}
