/*
 * Runs a fixed tool window for a multi-axis motion controller reached through MCTL, where the
 * operator initializes it from an ini file, sets work and fast velocities and homes all axes. A
 * successful INIT writes three start velocities into the velocity struct and applies them. A
 * failed one goes to MOTION_FAIL_CHECK_POWER, which may retry once before MOTION_PROCESS_ERROR
 * shows a modal box. Each timer tick refreshes axis positions, then reads the status, velocity and
 * position structs through raw int pointers to swap lamp images and rewrite labels, but only while
 * MCTL_DLL_STATUS is 1. Every message text comes from rm, which must be set first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Resources;
using static MCTL_CLASS;


namespace GALNELIO
{
	/// <summary>
	/// The form holds only a few values of its own. Everything it displays is read through MCTL's
	/// pointer fields on each timer tick, and everything it changes on the controller goes through
	/// MCTL calls, so the form can be closed and reopened without losing controller state.
	/// </summary>
	public class frmMotionControl : Form
	{
		/// <summary>
		/// Its DialogResult is OK, so a click closes the form when it is shown modally, without any
		/// Click handler. ControlBox is false, which makes this the only built-in way to close the
		/// window.
		/// </summary>
		protected Button buttonClose;
		protected Button btnMctlSetup;
		protected Button btnMctlRef;
		protected Label label58;
		protected Button buttonMctlOutOfTheLimit;
		/// <summary>
		/// Its Maximum is int.MaxValue and its Minimum keeps the control's default, so
		/// decimal.ToInt32 in btnSetVelocityFast_Click cannot overflow.
		/// </summary>
		protected NumericUpDown numericUpDownFastVel;
		protected Button btnMctlReset;
		protected Label label27;
		protected Button btnMctlGetVer;
		protected Button btnMctlInit;
		protected NumericUpDown numericUpDownWorkVel;
		protected Label label45;
		protected Button btnSetVelocityWork;
		protected Label label20;
		protected Label label57;
		protected Label label14;
		protected Label label32;
		protected Label label60;
		protected Label label5;
		protected PictureBox pictureBoxDisabled;
		protected Label label59;
		protected Label label6;
		protected Label label43;
		/// <summary>
		/// Text is replaced on each tick with the int at offset 8 of the velocity struct, formatted
		/// with "0.00".
		/// </summary>
		protected Label labelSpeedFast;
		/// <summary>
		/// Text is replaced on each tick with the int at offset 0 of the velocity struct, formatted
		/// with "0.00".
		/// </summary>
		protected Label labelSpeedWork;
		protected Label label4;
		protected PictureBox pictureBoxInTestMode;
		protected PictureBox pictureBoxSWLSNegC;
		protected PictureBox pictureBoxInTeachMode;
		protected PictureBox pictureBoxHWLSNegC;
		protected Label label26;
		protected PictureBox pictureBoxSWLSNegB;
		protected Label label19;
		protected PictureBox pictureBoxHWLSNegB;
		protected Label label11;
		protected PictureBox pictureBoxSWLSPosC;
		protected PictureBox pictureBoxCtrlSpecError;
		protected PictureBox pictureBoxSWLSNegA;
		protected PictureBox pictureBoxSoftwareLimit;
		protected PictureBox pictureBoxHWLSPosC;
		protected PictureBox pictureBoxInStopMode;
		protected PictureBox pictureBoxSWLSPosB;
		protected Label label25;
		protected PictureBox pictureBoxHWLSNegA;
		protected Label label18;
		protected PictureBox pictureBoxSWLSNegZ;
		protected Label label12;
		protected PictureBox pictureBoxHWLSPosB;
		protected PictureBox pictureBoxSCFail;
		protected PictureBox pictureBoxSWLSPosA;
		protected PictureBox pictureBoxHardwareLimit;
		protected PictureBox pictureBoxHWLSNegZ;
		protected PictureBox pictureBoxPathStarted;
		protected PictureBox pictureBoxSWLSNegY;
		protected Label label24;
		protected PictureBox pictureBoxHWLSPosA;
		protected Label label17;
		protected PictureBox pictureBoxSWLSPosZ;
		protected Label label3;
		protected PictureBox pictureBoxHWLSNegY;
		protected PictureBox pictureBoxAfterRunError;
		protected PictureBox pictureBoxSWLSNegX;
		protected PictureBox pictureBoxBreakError;
		protected PictureBox pictureBoxHWLSPosZ;
		protected PictureBox pictureBoxInPathMotion;
		protected PictureBox pictureBoxSWLSPosY;
		protected Label label23;
		protected PictureBox pictureBoxHWLSNegX;
		protected Label label16;
		protected PictureBox pictureBoxSWLSPosX;
		protected Label label10;
		protected PictureBox pictureBoxHWLSPosY;
		protected PictureBox pictureBoxCommFail;
		protected Label label56;
		protected PictureBox pictureBoxPowerFail;
		protected PictureBox pictureBoxHWLSPosX;
		protected PictureBox pictureBoxIsBusy;
		protected Label label55;
		protected Label label22;
		protected Label label50;
		protected Label label15;
		protected Label label54;
		protected Label label2;
		protected Label label49;
		protected PictureBox pictureBoxHardwareFail;
		protected Label label53;
		protected PictureBox pictureBoxCurrentOff;
		protected Label label48;
		protected PictureBox pictureBoxInMotion;
		protected Label label52;
		protected Label label21;
		protected Label label47;
		protected Label label13;
		protected Label label51;
		protected Label labelMotionSta;
		protected Label label46;
		protected Panel panel3;
		protected Label label29;
		protected Panel panel2;
		protected Label label28;
		protected Label label44;
		protected Panel panel1;
		protected Label label1;
		protected PictureBox pictureBoxDrillCycleActive;
		protected PictureBox pictureBoxNeedHoming;
		protected PictureBox pictureBoxIsInitialized;
		protected Button btnSetVelocityFast;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set to true after a successful INIT and to false on each failure path of
		/// MOTION_FAIL_CHECK_POWER. Nothing in this form reads it, so it reports state to other
		/// code.
		/// </summary>
		public bool MotionControlInitialized = false;
		/// <summary>
		/// Holds the velocity read from offset 0 of the velocity struct on the latest tick. It is
		/// used only to build the label text.
		/// </summary>
		private int VelWork;
		/// <summary>
		/// Holds the velocity read from offset 8 of the velocity struct on the latest tick. It is
		/// used only to build the label text.
		/// </summary>
		private int VelFast;
		/// <summary>
		/// Scratch value reused for each of the six axis positions in turn within
		/// UPDATE_POSITIONS_GUI.
		/// </summary>
		private int lTmpAxisPos;
		/// <summary>
		/// Assigned from outside the form. btnMctlRef_Click passes its X, Y, Z, A, B and C fields
		/// unchanged to MOVE_AND_BACK_HOME after homing.
		/// </summary>
		public HOME_MOVE MoveAfterHome;
		/// <summary>
		/// Created with this.components, so it is disposed together with that container. Its
		/// Interval is not set here, so it keeps the Windows Forms default of 100 ms unless the
		/// resources change it.
		/// </summary>
		private System.Windows.Forms.Timer timerStatusUpdate;
		/// <summary>
		/// The four Green/Red ON/OFF boxes serve only as image sources. Each lamp is switched by
		/// assigning one of their Image objects, so all lamps share these instances.
		/// </summary>
		protected PictureBox pictureBoxGreenOFF;
		protected PictureBox pictureBoxGreenON;
		protected PictureBox pictureBoxRedOFF;
		protected PictureBox pictureBoxRedON;
		protected Panel panel4;
		protected Label label7;
		protected Label label8;
		/// <summary>
		/// labelX through labelC are rewritten on each tick with the grouped integer positions at
		/// offsets 0 to 20 of the axis position struct.
		/// </summary>
		protected Label labelX;
		protected Label label30;
		protected Label label31;
		protected Label label35;
		protected Label labelY;
		protected Label labelZ;
		protected Label label38;
		protected Label label39;
		protected Label label40;
		protected Label labelA;
		protected Label labelB;
		protected Label labelC;
		protected Label label34;
		protected Label label37;
		protected Label label62;
		protected Label label63;
		protected Label label64;
		/// <summary>
		/// Not assigned in this form. It must be set before MOTION_FAIL_CHECK_POWER or
		/// MOTION_PROCESS_ERROR runs, because both call rm.GetString for every caption and message.
		/// </summary>
		public ResourceManager rm;
		public static unsafe void* lpParam;




		/// <summary>
		/// Builds every control, applies the localized layout and text from the form's resource
		/// file, and wires the Click, Tick, Load, Shown and FormClosed handlers. BeginInit/EndInit
		/// and SuspendLayout/ResumeLayout bracket the setup so that property changes are not
		/// applied or laid out one at a time. Controls are added to the form in a fixed order that
		/// sets their z-order.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMotionControl));
			this.buttonClose = new System.Windows.Forms.Button();
			this.btnMctlSetup = new System.Windows.Forms.Button();
			this.btnMctlRef = new System.Windows.Forms.Button();
			this.label58 = new System.Windows.Forms.Label();
			this.buttonMctlOutOfTheLimit = new System.Windows.Forms.Button();
			this.numericUpDownFastVel = new System.Windows.Forms.NumericUpDown();
			this.btnMctlReset = new System.Windows.Forms.Button();
			this.label27 = new System.Windows.Forms.Label();
			this.btnMctlGetVer = new System.Windows.Forms.Button();
			this.btnMctlInit = new System.Windows.Forms.Button();
			this.numericUpDownWorkVel = new System.Windows.Forms.NumericUpDown();
			this.label45 = new System.Windows.Forms.Label();
			this.btnSetVelocityWork = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.pictureBoxDisabled = new System.Windows.Forms.PictureBox();
			this.label59 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.labelSpeedFast = new System.Windows.Forms.Label();
			this.labelSpeedWork = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.pictureBoxInTestMode = new System.Windows.Forms.PictureBox();
			this.pictureBoxSWLSNegC = new System.Windows.Forms.PictureBox();
			this.pictureBoxInTeachMode = new System.Windows.Forms.PictureBox();
			this.pictureBoxHWLSNegC = new System.Windows.Forms.PictureBox();
			this.label26 = new System.Windows.Forms.Label();
			this.pictureBoxSWLSNegB = new System.Windows.Forms.PictureBox();
			this.label19 = new System.Windows.Forms.Label();
			this.pictureBoxHWLSNegB = new System.Windows.Forms.PictureBox();
			this.label11 = new System.Windows.Forms.Label();
			this.pictureBoxSWLSPosC = new System.Windows.Forms.PictureBox();
			this.pictureBoxCtrlSpecError = new System.Windows.Forms.PictureBox();
			this.pictureBoxSWLSNegA = new System.Windows.Forms.PictureBox();
			this.pictureBoxSoftwareLimit = new System.Windows.Forms.PictureBox();
			this.pictureBoxHWLSPosC = new System.Windows.Forms.PictureBox();
			this.pictureBoxInStopMode = new System.Windows.Forms.PictureBox();
			this.pictureBoxSWLSPosB = new System.Windows.Forms.PictureBox();
			this.label25 = new System.Windows.Forms.Label();
			this.pictureBoxHWLSNegA = new System.Windows.Forms.PictureBox();
			this.label18 = new System.Windows.Forms.Label();
			this.pictureBoxSWLSNegZ = new System.Windows.Forms.PictureBox();
			this.label12 = new System.Windows.Forms.Label();
			this.pictureBoxHWLSPosB = new System.Windows.Forms.PictureBox();
			this.pictureBoxSCFail = new System.Windows.Forms.PictureBox();
			this.pictureBoxSWLSPosA = new System.Windows.Forms.PictureBox();
			this.pictureBoxHardwareLimit = new System.Windows.Forms.PictureBox();
			this.pictureBoxHWLSNegZ = new System.Windows.Forms.PictureBox();
			this.pictureBoxPathStarted = new System.Windows.Forms.PictureBox();
			this.pictureBoxSWLSNegY = new System.Windows.Forms.PictureBox();
			this.label24 = new System.Windows.Forms.Label();
			this.pictureBoxHWLSPosA = new System.Windows.Forms.PictureBox();
			this.label17 = new System.Windows.Forms.Label();
			this.pictureBoxSWLSPosZ = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pictureBoxHWLSNegY = new System.Windows.Forms.PictureBox();
			this.pictureBoxAfterRunError = new System.Windows.Forms.PictureBox();
			this.pictureBoxSWLSNegX = new System.Windows.Forms.PictureBox();
			this.pictureBoxBreakError = new System.Windows.Forms.PictureBox();
			this.pictureBoxHWLSPosZ = new System.Windows.Forms.PictureBox();
			this.pictureBoxInPathMotion = new System.Windows.Forms.PictureBox();
			this.pictureBoxSWLSPosY = new System.Windows.Forms.PictureBox();
			this.label23 = new System.Windows.Forms.Label();
			this.pictureBoxHWLSNegX = new System.Windows.Forms.PictureBox();
			this.label16 = new System.Windows.Forms.Label();
			this.pictureBoxSWLSPosX = new System.Windows.Forms.PictureBox();
			this.label10 = new System.Windows.Forms.Label();
			this.pictureBoxHWLSPosY = new System.Windows.Forms.PictureBox();
			this.pictureBoxCommFail = new System.Windows.Forms.PictureBox();
			this.label56 = new System.Windows.Forms.Label();
			this.pictureBoxPowerFail = new System.Windows.Forms.PictureBox();
			this.pictureBoxHWLSPosX = new System.Windows.Forms.PictureBox();
			this.pictureBoxIsBusy = new System.Windows.Forms.PictureBox();
			this.label55 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.pictureBoxHardwareFail = new System.Windows.Forms.PictureBox();
			this.label53 = new System.Windows.Forms.Label();
			this.pictureBoxCurrentOff = new System.Windows.Forms.PictureBox();
			this.label48 = new System.Windows.Forms.Label();
			this.pictureBoxInMotion = new System.Windows.Forms.PictureBox();
			this.label52 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.labelMotionSta = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label28 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBoxDrillCycleActive = new System.Windows.Forms.PictureBox();
			this.pictureBoxNeedHoming = new System.Windows.Forms.PictureBox();
			this.pictureBoxIsInitialized = new System.Windows.Forms.PictureBox();
			this.btnSetVelocityFast = new System.Windows.Forms.Button();
			this.timerStatusUpdate = new System.Windows.Forms.Timer(this.components);
			this.pictureBoxGreenOFF = new System.Windows.Forms.PictureBox();
			this.pictureBoxGreenON = new System.Windows.Forms.PictureBox();
			this.pictureBoxRedOFF = new System.Windows.Forms.PictureBox();
			this.pictureBoxRedON = new System.Windows.Forms.PictureBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.labelX = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.labelY = new System.Windows.Forms.Label();
			this.labelZ = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.labelA = new System.Windows.Forms.Label();
			this.labelB = new System.Windows.Forms.Label();
			this.labelC = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFastVel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownWorkVel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDisabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInTestMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInTeachMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCtrlSpecError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSoftwareLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInStopMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSCFail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPathStarted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxAfterRunError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBreakError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInPathMotion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCommFail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPowerFail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIsBusy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurrentOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInMotion)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDrillCycleActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNeedHoming)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIsInitialized)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGreenOFF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGreenON)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRedOFF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRedON)).BeginInit();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.buttonClose, "buttonClose");
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.UseVisualStyleBackColor = true;
			// 
			// btnMctlSetup
			// 
			resources.ApplyResources(this.btnMctlSetup, "btnMctlSetup");
			this.btnMctlSetup.Name = "btnMctlSetup";
			this.btnMctlSetup.UseVisualStyleBackColor = true;
			this.btnMctlSetup.Click += new System.EventHandler(this.btnMctlSetup_Click);
			// 
			// btnMctlRef
			// 
			resources.ApplyResources(this.btnMctlRef, "btnMctlRef");
			this.btnMctlRef.Name = "btnMctlRef";
			this.btnMctlRef.UseVisualStyleBackColor = true;
			this.btnMctlRef.Click += new System.EventHandler(this.btnMctlRef_Click);
			// 
			// label58
			// 
			resources.ApplyResources(this.label58, "label58");
			this.label58.Name = "label58";
			// 
			// buttonMctlOutOfTheLimit
			// 
			resources.ApplyResources(this.buttonMctlOutOfTheLimit, "buttonMctlOutOfTheLimit");
			this.buttonMctlOutOfTheLimit.Name = "buttonMctlOutOfTheLimit";
			this.buttonMctlOutOfTheLimit.UseVisualStyleBackColor = true;
			this.buttonMctlOutOfTheLimit.Click += new System.EventHandler(this.buttonMctlOutOfTheLimit_Click);
			// 
			// numericUpDownFastVel
			// 
			resources.ApplyResources(this.numericUpDownFastVel, "numericUpDownFastVel");
			this.numericUpDownFastVel.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownFastVel.Name = "numericUpDownFastVel";
			// 
			// btnMctlReset
			// 
			resources.ApplyResources(this.btnMctlReset, "btnMctlReset");
			this.btnMctlReset.Name = "btnMctlReset";
			this.btnMctlReset.UseVisualStyleBackColor = true;
			this.btnMctlReset.Click += new System.EventHandler(this.btnMctlReset_Click);
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// btnMctlGetVer
			// 
			resources.ApplyResources(this.btnMctlGetVer, "btnMctlGetVer");
			this.btnMctlGetVer.Name = "btnMctlGetVer";
			this.btnMctlGetVer.UseVisualStyleBackColor = true;
			this.btnMctlGetVer.Click += new System.EventHandler(this.btnMctlGetVer_Click);
			// 
			// btnMctlInit
			// 
			resources.ApplyResources(this.btnMctlInit, "btnMctlInit");
			this.btnMctlInit.Name = "btnMctlInit";
			this.btnMctlInit.UseVisualStyleBackColor = true;
			this.btnMctlInit.Click += new System.EventHandler(this.btnMctlInit_Click);
			// 
			// numericUpDownWorkVel
			// 
			resources.ApplyResources(this.numericUpDownWorkVel, "numericUpDownWorkVel");
			this.numericUpDownWorkVel.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownWorkVel.Name = "numericUpDownWorkVel";
			// 
			// label45
			// 
			resources.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			// 
			// btnSetVelocityWork
			// 
			resources.ApplyResources(this.btnSetVelocityWork, "btnSetVelocityWork");
			this.btnSetVelocityWork.Name = "btnSetVelocityWork";
			this.btnSetVelocityWork.UseVisualStyleBackColor = true;
			this.btnSetVelocityWork.Click += new System.EventHandler(this.btnSetVelocityWork_Click);
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// label57
			// 
			resources.ApplyResources(this.label57, "label57");
			this.label57.Name = "label57";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// label60
			// 
			resources.ApplyResources(this.label60, "label60");
			this.label60.Name = "label60";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// pictureBoxDisabled
			// 
			resources.ApplyResources(this.pictureBoxDisabled, "pictureBoxDisabled");
			this.pictureBoxDisabled.Name = "pictureBoxDisabled";
			this.pictureBoxDisabled.TabStop = false;
			// 
			// label59
			// 
			resources.ApplyResources(this.label59, "label59");
			this.label59.Name = "label59";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label43
			// 
			resources.ApplyResources(this.label43, "label43");
			this.label43.Name = "label43";
			// 
			// labelSpeedFast
			// 
			resources.ApplyResources(this.labelSpeedFast, "labelSpeedFast");
			this.labelSpeedFast.Name = "labelSpeedFast";
			// 
			// labelSpeedWork
			// 
			resources.ApplyResources(this.labelSpeedWork, "labelSpeedWork");
			this.labelSpeedWork.Name = "labelSpeedWork";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// pictureBoxInTestMode
			// 
			resources.ApplyResources(this.pictureBoxInTestMode, "pictureBoxInTestMode");
			this.pictureBoxInTestMode.Name = "pictureBoxInTestMode";
			this.pictureBoxInTestMode.TabStop = false;
			// 
			// pictureBoxSWLSNegC
			// 
			resources.ApplyResources(this.pictureBoxSWLSNegC, "pictureBoxSWLSNegC");
			this.pictureBoxSWLSNegC.Name = "pictureBoxSWLSNegC";
			this.pictureBoxSWLSNegC.TabStop = false;
			// 
			// pictureBoxInTeachMode
			// 
			resources.ApplyResources(this.pictureBoxInTeachMode, "pictureBoxInTeachMode");
			this.pictureBoxInTeachMode.Name = "pictureBoxInTeachMode";
			this.pictureBoxInTeachMode.TabStop = false;
			// 
			// pictureBoxHWLSNegC
			// 
			resources.ApplyResources(this.pictureBoxHWLSNegC, "pictureBoxHWLSNegC");
			this.pictureBoxHWLSNegC.Name = "pictureBoxHWLSNegC";
			this.pictureBoxHWLSNegC.TabStop = false;
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// pictureBoxSWLSNegB
			// 
			resources.ApplyResources(this.pictureBoxSWLSNegB, "pictureBoxSWLSNegB");
			this.pictureBoxSWLSNegB.Name = "pictureBoxSWLSNegB";
			this.pictureBoxSWLSNegB.TabStop = false;
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// pictureBoxHWLSNegB
			// 
			resources.ApplyResources(this.pictureBoxHWLSNegB, "pictureBoxHWLSNegB");
			this.pictureBoxHWLSNegB.Name = "pictureBoxHWLSNegB";
			this.pictureBoxHWLSNegB.TabStop = false;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// pictureBoxSWLSPosC
			// 
			resources.ApplyResources(this.pictureBoxSWLSPosC, "pictureBoxSWLSPosC");
			this.pictureBoxSWLSPosC.Name = "pictureBoxSWLSPosC";
			this.pictureBoxSWLSPosC.TabStop = false;
			// 
			// pictureBoxCtrlSpecError
			// 
			resources.ApplyResources(this.pictureBoxCtrlSpecError, "pictureBoxCtrlSpecError");
			this.pictureBoxCtrlSpecError.Name = "pictureBoxCtrlSpecError";
			this.pictureBoxCtrlSpecError.TabStop = false;
			// 
			// pictureBoxSWLSNegA
			// 
			resources.ApplyResources(this.pictureBoxSWLSNegA, "pictureBoxSWLSNegA");
			this.pictureBoxSWLSNegA.Name = "pictureBoxSWLSNegA";
			this.pictureBoxSWLSNegA.TabStop = false;
			// 
			// pictureBoxSoftwareLimit
			// 
			resources.ApplyResources(this.pictureBoxSoftwareLimit, "pictureBoxSoftwareLimit");
			this.pictureBoxSoftwareLimit.Name = "pictureBoxSoftwareLimit";
			this.pictureBoxSoftwareLimit.TabStop = false;
			// 
			// pictureBoxHWLSPosC
			// 
			resources.ApplyResources(this.pictureBoxHWLSPosC, "pictureBoxHWLSPosC");
			this.pictureBoxHWLSPosC.Name = "pictureBoxHWLSPosC";
			this.pictureBoxHWLSPosC.TabStop = false;
			// 
			// pictureBoxInStopMode
			// 
			resources.ApplyResources(this.pictureBoxInStopMode, "pictureBoxInStopMode");
			this.pictureBoxInStopMode.Name = "pictureBoxInStopMode";
			this.pictureBoxInStopMode.TabStop = false;
			// 
			// pictureBoxSWLSPosB
			// 
			resources.ApplyResources(this.pictureBoxSWLSPosB, "pictureBoxSWLSPosB");
			this.pictureBoxSWLSPosB.Name = "pictureBoxSWLSPosB";
			this.pictureBoxSWLSPosB.TabStop = false;
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// pictureBoxHWLSNegA
			// 
			resources.ApplyResources(this.pictureBoxHWLSNegA, "pictureBoxHWLSNegA");
			this.pictureBoxHWLSNegA.Name = "pictureBoxHWLSNegA";
			this.pictureBoxHWLSNegA.TabStop = false;
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// pictureBoxSWLSNegZ
			// 
			resources.ApplyResources(this.pictureBoxSWLSNegZ, "pictureBoxSWLSNegZ");
			this.pictureBoxSWLSNegZ.Name = "pictureBoxSWLSNegZ";
			this.pictureBoxSWLSNegZ.TabStop = false;
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// pictureBoxHWLSPosB
			// 
			resources.ApplyResources(this.pictureBoxHWLSPosB, "pictureBoxHWLSPosB");
			this.pictureBoxHWLSPosB.Name = "pictureBoxHWLSPosB";
			this.pictureBoxHWLSPosB.TabStop = false;
			// 
			// pictureBoxSCFail
			// 
			resources.ApplyResources(this.pictureBoxSCFail, "pictureBoxSCFail");
			this.pictureBoxSCFail.Name = "pictureBoxSCFail";
			this.pictureBoxSCFail.TabStop = false;
			// 
			// pictureBoxSWLSPosA
			// 
			resources.ApplyResources(this.pictureBoxSWLSPosA, "pictureBoxSWLSPosA");
			this.pictureBoxSWLSPosA.Name = "pictureBoxSWLSPosA";
			this.pictureBoxSWLSPosA.TabStop = false;
			// 
			// pictureBoxHardwareLimit
			// 
			resources.ApplyResources(this.pictureBoxHardwareLimit, "pictureBoxHardwareLimit");
			this.pictureBoxHardwareLimit.Name = "pictureBoxHardwareLimit";
			this.pictureBoxHardwareLimit.TabStop = false;
			// 
			// pictureBoxHWLSNegZ
			// 
			resources.ApplyResources(this.pictureBoxHWLSNegZ, "pictureBoxHWLSNegZ");
			this.pictureBoxHWLSNegZ.Name = "pictureBoxHWLSNegZ";
			this.pictureBoxHWLSNegZ.TabStop = false;
			// 
			// pictureBoxPathStarted
			// 
			resources.ApplyResources(this.pictureBoxPathStarted, "pictureBoxPathStarted");
			this.pictureBoxPathStarted.Name = "pictureBoxPathStarted";
			this.pictureBoxPathStarted.TabStop = false;
			// 
			// pictureBoxSWLSNegY
			// 
			resources.ApplyResources(this.pictureBoxSWLSNegY, "pictureBoxSWLSNegY");
			this.pictureBoxSWLSNegY.Name = "pictureBoxSWLSNegY";
			this.pictureBoxSWLSNegY.TabStop = false;
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// pictureBoxHWLSPosA
			// 
			resources.ApplyResources(this.pictureBoxHWLSPosA, "pictureBoxHWLSPosA");
			this.pictureBoxHWLSPosA.Name = "pictureBoxHWLSPosA";
			this.pictureBoxHWLSPosA.TabStop = false;
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// pictureBoxSWLSPosZ
			// 
			resources.ApplyResources(this.pictureBoxSWLSPosZ, "pictureBoxSWLSPosZ");
			this.pictureBoxSWLSPosZ.Name = "pictureBoxSWLSPosZ";
			this.pictureBoxSWLSPosZ.TabStop = false;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// pictureBoxHWLSNegY
			// 
			resources.ApplyResources(this.pictureBoxHWLSNegY, "pictureBoxHWLSNegY");
			this.pictureBoxHWLSNegY.Name = "pictureBoxHWLSNegY";
			this.pictureBoxHWLSNegY.TabStop = false;
			// 
			// pictureBoxAfterRunError
			// 
			resources.ApplyResources(this.pictureBoxAfterRunError, "pictureBoxAfterRunError");
			this.pictureBoxAfterRunError.Name = "pictureBoxAfterRunError";
			this.pictureBoxAfterRunError.TabStop = false;
			// 
			// pictureBoxSWLSNegX
			// 
			resources.ApplyResources(this.pictureBoxSWLSNegX, "pictureBoxSWLSNegX");
			this.pictureBoxSWLSNegX.Name = "pictureBoxSWLSNegX";
			this.pictureBoxSWLSNegX.TabStop = false;
			// 
			// pictureBoxBreakError
			// 
			resources.ApplyResources(this.pictureBoxBreakError, "pictureBoxBreakError");
			this.pictureBoxBreakError.Name = "pictureBoxBreakError";
			this.pictureBoxBreakError.TabStop = false;
			// 
			// pictureBoxHWLSPosZ
			// 
			resources.ApplyResources(this.pictureBoxHWLSPosZ, "pictureBoxHWLSPosZ");
			this.pictureBoxHWLSPosZ.Name = "pictureBoxHWLSPosZ";
			this.pictureBoxHWLSPosZ.TabStop = false;
			// 
			// pictureBoxInPathMotion
			// 
			resources.ApplyResources(this.pictureBoxInPathMotion, "pictureBoxInPathMotion");
			this.pictureBoxInPathMotion.Name = "pictureBoxInPathMotion";
			this.pictureBoxInPathMotion.TabStop = false;
			// 
			// pictureBoxSWLSPosY
			// 
			resources.ApplyResources(this.pictureBoxSWLSPosY, "pictureBoxSWLSPosY");
			this.pictureBoxSWLSPosY.Name = "pictureBoxSWLSPosY";
			this.pictureBoxSWLSPosY.TabStop = false;
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// pictureBoxHWLSNegX
			// 
			resources.ApplyResources(this.pictureBoxHWLSNegX, "pictureBoxHWLSNegX");
			this.pictureBoxHWLSNegX.Name = "pictureBoxHWLSNegX";
			this.pictureBoxHWLSNegX.TabStop = false;
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// pictureBoxSWLSPosX
			// 
			resources.ApplyResources(this.pictureBoxSWLSPosX, "pictureBoxSWLSPosX");
			this.pictureBoxSWLSPosX.Name = "pictureBoxSWLSPosX";
			this.pictureBoxSWLSPosX.TabStop = false;
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// pictureBoxHWLSPosY
			// 
			resources.ApplyResources(this.pictureBoxHWLSPosY, "pictureBoxHWLSPosY");
			this.pictureBoxHWLSPosY.Name = "pictureBoxHWLSPosY";
			this.pictureBoxHWLSPosY.TabStop = false;
			// 
			// pictureBoxCommFail
			// 
			resources.ApplyResources(this.pictureBoxCommFail, "pictureBoxCommFail");
			this.pictureBoxCommFail.Name = "pictureBoxCommFail";
			this.pictureBoxCommFail.TabStop = false;
			// 
			// label56
			// 
			resources.ApplyResources(this.label56, "label56");
			this.label56.Name = "label56";
			// 
			// pictureBoxPowerFail
			// 
			resources.ApplyResources(this.pictureBoxPowerFail, "pictureBoxPowerFail");
			this.pictureBoxPowerFail.Name = "pictureBoxPowerFail";
			this.pictureBoxPowerFail.TabStop = false;
			// 
			// pictureBoxHWLSPosX
			// 
			resources.ApplyResources(this.pictureBoxHWLSPosX, "pictureBoxHWLSPosX");
			this.pictureBoxHWLSPosX.Name = "pictureBoxHWLSPosX";
			this.pictureBoxHWLSPosX.TabStop = false;
			// 
			// pictureBoxIsBusy
			// 
			resources.ApplyResources(this.pictureBoxIsBusy, "pictureBoxIsBusy");
			this.pictureBoxIsBusy.Name = "pictureBoxIsBusy";
			this.pictureBoxIsBusy.TabStop = false;
			// 
			// label55
			// 
			resources.ApplyResources(this.label55, "label55");
			this.label55.Name = "label55";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// label50
			// 
			resources.ApplyResources(this.label50, "label50");
			this.label50.Name = "label50";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label54
			// 
			resources.ApplyResources(this.label54, "label54");
			this.label54.Name = "label54";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label49
			// 
			resources.ApplyResources(this.label49, "label49");
			this.label49.Name = "label49";
			// 
			// pictureBoxHardwareFail
			// 
			resources.ApplyResources(this.pictureBoxHardwareFail, "pictureBoxHardwareFail");
			this.pictureBoxHardwareFail.Name = "pictureBoxHardwareFail";
			this.pictureBoxHardwareFail.TabStop = false;
			// 
			// label53
			// 
			resources.ApplyResources(this.label53, "label53");
			this.label53.Name = "label53";
			// 
			// pictureBoxCurrentOff
			// 
			resources.ApplyResources(this.pictureBoxCurrentOff, "pictureBoxCurrentOff");
			this.pictureBoxCurrentOff.Name = "pictureBoxCurrentOff";
			this.pictureBoxCurrentOff.TabStop = false;
			// 
			// label48
			// 
			resources.ApplyResources(this.label48, "label48");
			this.label48.Name = "label48";
			// 
			// pictureBoxInMotion
			// 
			resources.ApplyResources(this.pictureBoxInMotion, "pictureBoxInMotion");
			this.pictureBoxInMotion.Name = "pictureBoxInMotion";
			this.pictureBoxInMotion.TabStop = false;
			// 
			// label52
			// 
			resources.ApplyResources(this.label52, "label52");
			this.label52.Name = "label52";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// label47
			// 
			resources.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label51
			// 
			resources.ApplyResources(this.label51, "label51");
			this.label51.Name = "label51";
			// 
			// labelMotionSta
			// 
			resources.ApplyResources(this.labelMotionSta, "labelMotionSta");
			this.labelMotionSta.Name = "labelMotionSta";
			// 
			// label46
			// 
			resources.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panel3.Controls.Add(this.label29);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label29.Name = "label29";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panel2.Controls.Add(this.label28);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label28.Name = "label28";
			// 
			// label44
			// 
			resources.ApplyResources(this.label44, "label44");
			this.label44.Name = "label44";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panel1.Controls.Add(this.label1);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label1.Name = "label1";
			// 
			// pictureBoxDrillCycleActive
			// 
			resources.ApplyResources(this.pictureBoxDrillCycleActive, "pictureBoxDrillCycleActive");
			this.pictureBoxDrillCycleActive.Name = "pictureBoxDrillCycleActive";
			this.pictureBoxDrillCycleActive.TabStop = false;
			// 
			// pictureBoxNeedHoming
			// 
			resources.ApplyResources(this.pictureBoxNeedHoming, "pictureBoxNeedHoming");
			this.pictureBoxNeedHoming.Name = "pictureBoxNeedHoming";
			this.pictureBoxNeedHoming.TabStop = false;
			// 
			// pictureBoxIsInitialized
			// 
			resources.ApplyResources(this.pictureBoxIsInitialized, "pictureBoxIsInitialized");
			this.pictureBoxIsInitialized.Name = "pictureBoxIsInitialized";
			this.pictureBoxIsInitialized.TabStop = false;
			// 
			// btnSetVelocityFast
			// 
			resources.ApplyResources(this.btnSetVelocityFast, "btnSetVelocityFast");
			this.btnSetVelocityFast.Name = "btnSetVelocityFast";
			this.btnSetVelocityFast.UseVisualStyleBackColor = true;
			this.btnSetVelocityFast.Click += new System.EventHandler(this.btnSetVelocityFast_Click);
			// 
			// timerStatusUpdate
			// 
			this.timerStatusUpdate.Tick += new System.EventHandler(this.timerStatusUpdate_Tick);
			// 
			// pictureBoxGreenOFF
			// 
			resources.ApplyResources(this.pictureBoxGreenOFF, "pictureBoxGreenOFF");
			this.pictureBoxGreenOFF.Name = "pictureBoxGreenOFF";
			this.pictureBoxGreenOFF.TabStop = false;
			// 
			// pictureBoxGreenON
			// 
			resources.ApplyResources(this.pictureBoxGreenON, "pictureBoxGreenON");
			this.pictureBoxGreenON.Name = "pictureBoxGreenON";
			this.pictureBoxGreenON.TabStop = false;
			// 
			// pictureBoxRedOFF
			// 
			resources.ApplyResources(this.pictureBoxRedOFF, "pictureBoxRedOFF");
			this.pictureBoxRedOFF.Name = "pictureBoxRedOFF";
			this.pictureBoxRedOFF.TabStop = false;
			// 
			// pictureBoxRedON
			// 
			resources.ApplyResources(this.pictureBoxRedON, "pictureBoxRedON");
			this.pictureBoxRedON.Name = "pictureBoxRedON";
			this.pictureBoxRedON.TabStop = false;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panel4.Controls.Add(this.label7);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label7.Name = "label7";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// labelX
			// 
			resources.ApplyResources(this.labelX, "labelX");
			this.labelX.Name = "labelX";
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// labelY
			// 
			resources.ApplyResources(this.labelY, "labelY");
			this.labelY.Name = "labelY";
			// 
			// labelZ
			// 
			resources.ApplyResources(this.labelZ, "labelZ");
			this.labelZ.Name = "labelZ";
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			// 
			// labelA
			// 
			resources.ApplyResources(this.labelA, "labelA");
			this.labelA.Name = "labelA";
			// 
			// labelB
			// 
			resources.ApplyResources(this.labelB, "labelB");
			this.labelB.Name = "labelB";
			// 
			// labelC
			// 
			resources.ApplyResources(this.labelC, "labelC");
			this.labelC.Name = "labelC";
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// label62
			// 
			resources.ApplyResources(this.label62, "label62");
			this.label62.Name = "label62";
			// 
			// label63
			// 
			resources.ApplyResources(this.label63, "label63");
			this.label63.Name = "label63";
			// 
			// label64
			// 
			resources.ApplyResources(this.label64, "label64");
			this.label64.Name = "label64";
			// 
			// frmMotionControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.btnMctlSetup);
			this.Controls.Add(this.btnMctlRef);
			this.Controls.Add(this.label58);
			this.Controls.Add(this.buttonMctlOutOfTheLimit);
			this.Controls.Add(this.numericUpDownFastVel);
			this.Controls.Add(this.btnMctlReset);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.btnMctlGetVer);
			this.Controls.Add(this.btnMctlInit);
			this.Controls.Add(this.numericUpDownWorkVel);
			this.Controls.Add(this.label45);
			this.Controls.Add(this.btnSetVelocityFast);
			this.Controls.Add(this.btnSetVelocityWork);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label57);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label32);
			this.Controls.Add(this.label60);
			this.Controls.Add(this.label64);
			this.Controls.Add(this.label37);
			this.Controls.Add(this.label63);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.label62);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.pictureBoxDisabled);
			this.Controls.Add(this.label59);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label43);
			this.Controls.Add(this.labelSpeedFast);
			this.Controls.Add(this.labelC);
			this.Controls.Add(this.labelZ);
			this.Controls.Add(this.labelB);
			this.Controls.Add(this.labelY);
			this.Controls.Add(this.labelA);
			this.Controls.Add(this.labelX);
			this.Controls.Add(this.labelSpeedWork);
			this.Controls.Add(this.label40);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.label38);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.pictureBoxInTestMode);
			this.Controls.Add(this.pictureBoxSWLSNegC);
			this.Controls.Add(this.pictureBoxInTeachMode);
			this.Controls.Add(this.pictureBoxHWLSNegC);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.pictureBoxSWLSNegB);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.pictureBoxHWLSNegB);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.pictureBoxSWLSPosC);
			this.Controls.Add(this.pictureBoxCtrlSpecError);
			this.Controls.Add(this.pictureBoxSWLSNegA);
			this.Controls.Add(this.pictureBoxSoftwareLimit);
			this.Controls.Add(this.pictureBoxHWLSPosC);
			this.Controls.Add(this.pictureBoxInStopMode);
			this.Controls.Add(this.pictureBoxSWLSPosB);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.pictureBoxHWLSNegA);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.pictureBoxSWLSNegZ);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.pictureBoxHWLSPosB);
			this.Controls.Add(this.pictureBoxSCFail);
			this.Controls.Add(this.pictureBoxSWLSPosA);
			this.Controls.Add(this.pictureBoxHardwareLimit);
			this.Controls.Add(this.pictureBoxHWLSNegZ);
			this.Controls.Add(this.pictureBoxPathStarted);
			this.Controls.Add(this.pictureBoxSWLSNegY);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.pictureBoxHWLSPosA);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.pictureBoxSWLSPosZ);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.pictureBoxHWLSNegY);
			this.Controls.Add(this.pictureBoxAfterRunError);
			this.Controls.Add(this.pictureBoxSWLSNegX);
			this.Controls.Add(this.pictureBoxBreakError);
			this.Controls.Add(this.pictureBoxHWLSPosZ);
			this.Controls.Add(this.pictureBoxInPathMotion);
			this.Controls.Add(this.pictureBoxSWLSPosY);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.pictureBoxHWLSNegX);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.pictureBoxSWLSPosX);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.pictureBoxHWLSPosY);
			this.Controls.Add(this.pictureBoxCommFail);
			this.Controls.Add(this.label56);
			this.Controls.Add(this.pictureBoxPowerFail);
			this.Controls.Add(this.pictureBoxHWLSPosX);
			this.Controls.Add(this.pictureBoxIsBusy);
			this.Controls.Add(this.label55);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label54);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label49);
			this.Controls.Add(this.pictureBoxHardwareFail);
			this.Controls.Add(this.label53);
			this.Controls.Add(this.pictureBoxCurrentOff);
			this.Controls.Add(this.label48);
			this.Controls.Add(this.pictureBoxInMotion);
			this.Controls.Add(this.label52);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label47);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label51);
			this.Controls.Add(this.labelMotionSta);
			this.Controls.Add(this.label46);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.label44);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBoxDrillCycleActive);
			this.Controls.Add(this.pictureBoxNeedHoming);
			this.Controls.Add(this.pictureBoxRedON);
			this.Controls.Add(this.pictureBoxRedOFF);
			this.Controls.Add(this.pictureBoxGreenON);
			this.Controls.Add(this.pictureBoxGreenOFF);
			this.Controls.Add(this.pictureBoxIsInitialized);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMotionControl";
			this.Load += new System.EventHandler(this.frmMotionControl_Load);
			this.Shown += new System.EventHandler(this.frmMotionControl_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMotionControl_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFastVel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownWorkVel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDisabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInTestMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInTeachMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCtrlSpecError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSoftwareLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInStopMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSCFail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPathStarted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxAfterRunError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSNegX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBreakError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInPathMotion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSNegX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSWLSPosX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCommFail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPowerFail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHWLSPosX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIsBusy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurrentOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInMotion)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDrillCycleActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNeedHoming)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIsInitialized)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGreenOFF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGreenON)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRedOFF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRedON)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}







		private unsafe void btnMctlInit_Click(object sender, System.EventArgs e)
		{
			int status;

			// INIT is given the ini file from C:\MCTL\PARMS when that file exists. Otherwise it
			// gets the copy in C:\MCTL, and that copy's existence is not checked.
			if(File.Exists(Program.MctlRoot + "\\PARMS\\Mctl_Logosol1.ini"))
			{
				status=MCTL.INIT(Program.MctlRoot + "\\PARMS\\Mctl_Logosol1.ini");
			}
			else
			{
				status=MCTL.INIT(Program.MctlRoot + "\\Mctl_Logosol1.ini");
			}

			// A status other than zero hands control to MOTION_FAIL_CHECK_POWER. That method may
			// retry INIT once after the operator turns the power on.
			if(status!=0)
			{
				MOTION_FAIL_CHECK_POWER(status);
			}
			else
			{
				// Marks the controller as ready for code outside this form.
				MotionControlInitialized=true;
				// The status timer starts only after a successful INIT. The Shown handler also
				// enables it, so the timer runs even before init has happened.
				timerStatusUpdate.Enabled=true;

				/*velocity */
				*((int*)(MCTL.PtrMainVelocityStruct+0))=25000;
				*((int*)(MCTL.PtrMainVelocityStruct+8))=50000;
				*((int*)(MCTL.PtrMainVelocityStruct+16))=10000;


				// The three ints are written to the velocity struct first, and G_Set_Velocity then
				// takes its values from that struct. Offsets 0 and 8 are read back by
				// UPDATE_POSITIONS_GUI as the work and fast velocity, so after init the labels
				// show 25000.00 and 50000.00 until G_Get_Velocity returns other values.
				MCTL.G_Set_Velocity();



			}



		}

		/// <summary>
		/// This homes every axis and blocks until homing finishes. It then moves by MoveAfterHome
		/// and returns, blocking again until that move is done. The UI thread is frozen while this
		/// runs, so the timer does not update the lamps.
		/// </summary>
		private void btnMctlRef_Click(object sender, System.EventArgs e)
		{

	
			MCTL.HOME_ALL_AXIS();
			MCTL.WAIT_UNTIL_HOME_DONE();
			// The six offsets are passed in axis order X, Y, Z, A, B, C, the same order used by
			// the position labels.
			MCTL.MOVE_AND_BACK_HOME(MoveAfterHome.X,
                                    MoveAfterHome.Y,
									MoveAfterHome.Z,
									MoveAfterHome.A,
									MoveAfterHome.B,
									MoveAfterHome.C);
			MCTL.WAIT_UNTIL_MOVE_DONE();
		}





		/// <summary>
		/// The value is passed through decimal.ToInt32, which truncates any fraction. The control's
		/// Maximum is int.MaxValue, the largest velocity the driver takes.
		/// </summary>
		private void btnSetVelocityWork_Click(object sender, System.EventArgs e)
		{
			MCTL.G_Set_Velocity_Work(decimal.ToInt32(numericUpDownWorkVel.Value));
		}

		/// <summary>
		/// Works like the work-velocity button: the fraction is truncated and the result goes to
		/// G_Set_Velocity_Fast. The new value appears in labelSpeedFast on a later tick, once
		/// G_Get_Velocity reports it at offset 8.
		/// </summary>
		private void btnSetVelocityFast_Click(object sender, System.EventArgs e)
		{
			MCTL.G_Set_Velocity_Fast(decimal.ToInt32(numericUpDownFastVel.Value));
		}




		/// <summary>
		/// The axis positions are refreshed in the DLL first, and only then drawn. Both GUI updates
		/// do nothing unless MCTL_DLL_STATUS is 1.
		/// </summary>
		private void timerStatusUpdate_Tick(object sender, System.EventArgs e)
		{
			MCTL.UPDATE_AXIS_POS();
			UPDATE_MOTION_GUI();
			UPDATE_POSITIONS_GUI();
			
		
		}

		private void frmMotionControl_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Ticks begin as soon as the window first appears, before any INIT. Until MCTL_DLL_STATUS
		/// reads 1, each tick still calls UPDATE_AXIS_POS but leaves every lamp and label
		/// unchanged.
		/// </summary>
		private void frmMotionControl_Shown(object sender, System.EventArgs e)
		{
			timerStatusUpdate.Enabled=true;

		
		}

		private void frmMotionControl_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// The timer is stopped so that no Tick reads controller memory after the form has
			// closed.
			timerStatusUpdate.Enabled=false;
		}

		/// <summary>
		/// Called only with a non-zero INIT status. There is at most one retry, and a second
		/// failure is reported, not retried. On exit, MotionControlInitialized is true only if the
		/// retry succeeded, and both failure paths set it to false. On success, the retry path does
		/// the same three steps as btnMctlInit_Click, which are setting the flag, enabling the
		/// timer and writing and applying velocities.
		/// </summary>
		public unsafe void MOTION_FAIL_CHECK_POWER(int status)
		{
			int initstatus;

			// Pumps pending window messages before the status struct is read. The modal MessageBox
			// below also blocks the UI thread until the operator clicks OK.
			Application.DoEvents();

			// Reads the same status word that UPDATE_MOTION_GUI shows on the current-off lamp.
			// When it is non-zero, the operator is asked to switch power on and INIT is tried once
			// more. When it is zero, the original status is reported without any retry.
			if(*((int*)(MCTL.PtrGlobalStatusStruct+40))!=0)
			{
				// The retry waits for this modal box, so INIT runs again only after the operator
				// clicks OK.
				MessageBox.Show(rm.GetString("Msg_No_Power_Press_POWER_ON_click_OK"),
					            rm.GetString("Msg_Motion_Controller_Warning"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);

				// The ini path is chosen the same way as in btnMctlInit_Click: the PARMS subfolder
				// is preferred and the MCTL root is the fallback. If either copy changes, the
				// other must change with it.
				if(File.Exists(Program.MctlRoot + "\\PARMS\\Mctl_Logosol1.ini"))
				{
					initstatus=MCTL.INIT(Program.MctlRoot + "\\PARMS\\Mctl_Logosol1.ini");
		
				}
				else
				{
					initstatus=MCTL.INIT(Program.MctlRoot + "\\Mctl_Logosol1.ini");
				}


				if(initstatus!=0)
				{
					// The original status is dropped here, and only the retry's code reaches the
					// error box.
					MotionControlInitialized=false;
					// The code of the failed retry is reported.
					MOTION_PROCESS_ERROR(initstatus);
				}
				else
				{
					MotionControlInitialized=true;
					timerStatusUpdate.Enabled=true;

					/*velocity */
					*((int*)(MCTL.PtrMainVelocityStruct+0))=25000;
					*((int*)(MCTL.PtrMainVelocityStruct+8))=50000;
					*((int*)(MCTL.PtrMainVelocityStruct+16))=10000;

					// G_Set_Velocity is called only after the struct is filled, so the values
					// written just above are the ones it uses.
					MCTL.G_Set_Velocity();
				}
				
			}
			else
			{
				// The power word was zero, so the failure is not treated as a power problem and
				// the first INIT status is reported as is.
				MotionControlInitialized=false;
				MOTION_PROCESS_ERROR(status);
			
			}

		}

		/// <summary>
		/// Turns a controller status code into one modal error box. The description comes from the
		/// localized resource when one exists, and otherwise from the built-in English table. The
		/// method returns nothing and changes no state, so callers continue after the operator
		/// clicks OK.
		/// </summary>
		public void MOTION_PROCESS_ERROR(int ErrorCode)
		{
			// Each array index is the controller error code, and the numeric comments mark the
			// defined entries. The entries from index 101 onward cannot be reached, because the
			// clamp below caps the index at 100.
			string[] ErrorDsc=new string[]
			{
				"No error",
				"DLL Driver Not Found!",    /* 1 */
				"Error not defined!",
				"In break mode!",           /* 3 */
				"The function is not allowed in motion!",
				"Software limit switch is active!",   /* 5 */
				"Error not defined!",
				"Hardware limit switch is active!",   /* 7 */
				"Error not defined!",
				"Reference run required!",  /* 9 */
				"Error not defined!",
				"In stop mode!",            /* 11 */
				"In teach mode!",           /* 12 */
				"Error not defined!",
				"Error not defined",
				"Error not defined!",
				"Error not defined!",
				"Invalid velocity!",        /* 17 */
				"Error not defined!",
				"Path data error!!",        /* 19 */
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Function is not supported!", /* 34 */
				"Invalid function call!",   /* 35 */
				"Command buffer is full!",  /* 36 */
				"Homing order/direction not defined!",   /* 37 */
				"Incorrect DLL version!",   /* 38 */
				"Internal thread error!",   /* 39 */
				"Invalid IO controller address!",  /* 40 */
				"Invalid driver settings!", /* 41 */
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Communication error!",  /* 48 */
				"Cannot turn on the motor!", /* 49 */
				"Invalid communication parameters!", /* 50 */
				"Intialization error!", /* 51 */
				"Cannot turn on the spindle!",  /* 52 */
				"Driver is not running!",       /* 53 */
				"Path initialization error!",   /* 54 */
				"Driver is not initialized!",   /* 55 */
				"Motor short or overvoltage!",  /* 56 */
				"Overcurrent!",  /* 57 */
				"Overheat!", /* 58 */
				"Stop input activated!", /* 59 */
				"Encoder error!", /* 60 */
				"Stop input or encoder error!", /* 61 */
				"Servo loop error!", /* 62 */
				"Position error!", /* 63 */
				"Invalid motion parameters!", /* 64 */
				"Path points error!", /* 65 */
				"Invalid line segment!",  /* 66 */
				"Invalid circle segment!", /* 67 */
				"Invalid helix segment!", /* 68 */
				"Position error: axis X!", /* 69 */
				"Position error: axis Y!", /* 70 */
				"Position error: axis Z!", /* 71 */
				"Position error: axis A!", /* 72 */
				"Position error: axis B!", /* 73 */
				"Position error: axis C!", /* 74 */
				"Position error: axis U!", /* 75 */
				"Position error: axis V!", /* 76 */
				"Position error: axis W!", /* 77 */
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Undecoded Error!",  /* 100 */
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"Error not defined!",
				"The End",
			};

		
			string ErrorDesciption;
			string ErrorMessage;

			// The code is clamped into 1..100 so that ErrorDsc[ErrorCode] can never go out of
			// range. Codes 0, negative values and anything above 100 all display as 100. For
			// example, 250 becomes 100 and 0 becomes 100. This means a status of 0 never shows "No
			// error".
			if(ErrorCode>100)
			{
				ErrorCode=100;
			}

			if(ErrorCode<1)
			{
				ErrorCode=100;
			}


			// The resource key is built with three digits, so code 5 looks up "MctlError005".
			// Translated text from rm takes priority, and the built-in English table is used only
			// when the key is missing or empty.
			ErrorDesciption=rm.GetString("MctlError"+ErrorCode.ToString("000"));

			// The non-short-circuit | is used here. Comparing null with "" is still valid, so both
			// sides can be evaluated without error.
			if((ErrorDesciption==null) | (ErrorDesciption=="") )
			{
				// The clamp above keeps ErrorCode within 1..100 here, so this index is always
				// inside the table.
				ErrorDesciption=ErrorDsc[ErrorCode];
			}


			// The message is the localized "Err_Error_No" text, a space, the clamped code, a
			// newline and the description. For example, code 7 with no MctlError007 resource gives
			// the prefix plus " 7", then "Hardware limit switch is active!" on the next line.
			ErrorMessage=rm.GetString("Err_Error_No")+" "+
				         ErrorCode.ToString()+"\n"+ErrorDesciption;
			

			// Modal, so the calling handler and the UI thread wait here until the operator
			// dismisses it.
			MessageBox.Show(ErrorMessage,
							rm.GetString("Err_Motion_Controller_Error"),
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
		}


		/// <summary>
		/// Each status int in the global status struct sets one lamp. Any non-zero value means ON.
		/// Green images are used for state flags and red images for fault and limit flags. Nothing
		/// is updated unless MCTL_DLL_STATUS is 1, so the lamps keep their last image.
		/// </summary>
		private unsafe void UPDATE_MOTION_GUI()
		{
			short status;
			// The DLL status is read once per call, and every lamp below uses that single check.
			status=MCTL.MCTL_DLL_STATUS;

			if(status==(short)1)
			{

				// Each flag is a separate 4-byte int at its own offset. The value is only tested
				// for zero or non-zero, so 1 and 255 both light the lamp.
				if(*((int*)(MCTL.PtrGlobalStatusStruct+24))!=0)
				{
					pictureBoxInMotion.Image=pictureBoxGreenON.Image;
				}
				else
				{
					pictureBoxInMotion.Image=pictureBoxGreenOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+88))!=0)
				{
					pictureBoxIsInitialized.Image=pictureBoxGreenON.Image;
				}
				else
				{
					pictureBoxIsInitialized.Image=pictureBoxGreenOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+84))!=0)
				{
					pictureBoxIsBusy.Image=pictureBoxGreenON.Image;
				}
				else
				{
					pictureBoxIsBusy.Image=pictureBoxGreenOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+36))!=0)
				{
					pictureBoxInTestMode.Image=pictureBoxGreenON.Image;
				}
				else
				{
					pictureBoxInTestMode.Image=pictureBoxGreenOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+32))!=0)
				{
					pictureBoxInTeachMode.Image=pictureBoxGreenON.Image;
				}
				else
				{
					pictureBoxInTeachMode.Image=pictureBoxGreenOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+28))!=0)
				{
					pictureBoxInStopMode.Image=pictureBoxGreenON.Image;
				}
				else
				{
					pictureBoxInStopMode.Image=pictureBoxGreenOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+44))!=0)
				{
					pictureBoxInPathMotion.Image=pictureBoxGreenON.Image;
				}
				else
				{
					pictureBoxInPathMotion.Image=pictureBoxGreenOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+112))!=0)
				{
					pictureBoxPathStarted.Image=pictureBoxGreenON.Image;
				}
				else
				{
					pictureBoxPathStarted.Image=pictureBoxGreenOFF.Image;
				}

				// From here down, each lamp uses the red image pair. The pair is chosen per lamp
				// and not from the offset, so a new flag must pick its pair explicitly.
				if(*((int*)(MCTL.PtrGlobalStatusStruct+52))!=0)
				{
					pictureBoxNeedHoming.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxNeedHoming.Image=pictureBoxRedOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+40))!=0)
				{
					pictureBoxCurrentOff.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxCurrentOff.Image=pictureBoxRedOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+56))!=0)
				{
					pictureBoxBreakError.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxBreakError.Image=pictureBoxRedOFF.Image;
				}


				if(*((int*)(MCTL.PtrGlobalStatusStruct+60))!=0)
				{
					pictureBoxHardwareLimit.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHardwareLimit.Image=pictureBoxRedOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+64))!=0)
				{
					pictureBoxSoftwareLimit.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSoftwareLimit.Image=pictureBoxRedOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+72))!=0)
				{
					pictureBoxAfterRunError.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxAfterRunError.Image=pictureBoxRedOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+76))!=0)
				{
					pictureBoxPowerFail.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxPowerFail.Image=pictureBoxRedOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+80))!=0)
				{
					pictureBoxSCFail.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSCFail.Image=pictureBoxRedOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+92))!=0)
				{
					pictureBoxDisabled.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxDisabled.Image=pictureBoxRedOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+96))!=0)
				{
					pictureBoxHardwareFail.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHardwareFail.Image=pictureBoxRedOFF.Image;
				}


				if(*((int*)(MCTL.PtrGlobalStatusStruct+100))!=0)
				{
					pictureBoxCommFail.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxCommFail.Image=pictureBoxRedOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+104))!=0)
				{
					pictureBoxDrillCycleActive.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxDrillCycleActive.Image=pictureBoxRedOFF.Image;
				}

				if(*((int*)(MCTL.PtrGlobalStatusStruct+108))!=0)
				{
					pictureBoxCtrlSpecError.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxCtrlSpecError.Image=pictureBoxRedOFF.Image;
				}

				// Limit flags are packed one bit per axis. Offset 8 holds the hardware positive
				// limits and offset 4 the hardware negative limits. Offset 16 holds the software
				// positive limits and offset 12 the software negative limits. The bits map as 0x01
				// for X, 0x02 for Y, 0x04 for Z, 0x08 for A, 0x10 for B and 0x20 for C. For
				// example, a value of 0x05 at offset 8 lights the positive limits for X and Z.
				if((*((int*)(MCTL.PtrGlobalStatusStruct+8)) & 0x01)!=0)
				{
					pictureBoxHWLSPosX.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSPosX.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+4)) & 0x01)!=0)
				{
					pictureBoxHWLSNegX.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSNegX.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+8)) & 0x02)!=0)
				{
					pictureBoxHWLSPosY.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSPosY.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+4)) & 0x02)!=0)
				{
					pictureBoxHWLSNegY.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSNegY.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+8)) & 0x04)!=0)
				{
					pictureBoxHWLSPosZ.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSPosZ.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+4)) & 0x04)!=0)
				{
					pictureBoxHWLSNegZ.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSNegZ.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+8)) & 0x08)!=0)
				{
					pictureBoxHWLSPosA.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSPosA.Image=pictureBoxRedOFF.Image;
				}


				if((*((int*)(MCTL.PtrGlobalStatusStruct+4)) & 0x08)!=0)
				{
					pictureBoxHWLSNegA.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSNegA.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+8)) & 0x10)!=0)
				{
					pictureBoxHWLSPosB.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSPosB.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+4)) & 0x10)!=0)
				{
					pictureBoxHWLSNegB.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSNegB.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+8)) & 0x20)!=0)
				{
					pictureBoxHWLSPosC.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSPosC.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+4)) & 0x20)!=0)
				{
					pictureBoxHWLSNegC.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxHWLSNegC.Image=pictureBoxRedOFF.Image;
				}

				// The software limit lamps use the same bit pattern as the hardware ones. For
				// example, 0x30 at offset 12 lights the negative B and C lamps, and leaves
				// negative X, Y, Z and A off.
				if((*((int*)(MCTL.PtrGlobalStatusStruct+16)) & 0x01)!=0)
				{
					pictureBoxSWLSPosX.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSPosX.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+12)) & 0x01)!=0)
				{
					pictureBoxSWLSNegX.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSNegX.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+16)) & 0x02)!=0)
				{
					pictureBoxSWLSPosY.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSPosY.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+12)) & 0x02)!=0)
				{
					pictureBoxSWLSNegY.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSNegY.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+16)) & 0x04)!=0)
				{
					pictureBoxSWLSPosZ.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSPosZ.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+12)) & 0x04)!=0)
				{
					pictureBoxSWLSNegZ.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSNegZ.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+16)) & 0x08)!=0)
				{
					pictureBoxSWLSPosA.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSPosA.Image=pictureBoxRedOFF.Image;
				}


				if((*((int*)(MCTL.PtrGlobalStatusStruct+12)) & 0x08)!=0)
				{
					pictureBoxSWLSNegA.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSNegA.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+16)) & 0x10)!=0)
				{
					pictureBoxSWLSPosB.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSPosB.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+12)) & 0x10)!=0)
				{
					pictureBoxSWLSNegB.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSNegB.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+16)) & 0x20)!=0)
				{
					pictureBoxSWLSPosC.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSPosC.Image=pictureBoxRedOFF.Image;
				}

				if((*((int*)(MCTL.PtrGlobalStatusStruct+12)) & 0x20)!=0)
				{
					pictureBoxSWLSNegC.Image=pictureBoxRedON.Image;
				}
				else
				{
					pictureBoxSWLSNegC.Image=pictureBoxRedOFF.Image;
				}
			}

		}


		/// <summary>
		/// Shares UPDATE_MOTION_GUI's guard on MCTL_DLL_STATUS, so when the status is not 1 the
		/// speed and position labels keep their last text. It reads positions only, and relies on
		/// the tick handler having called UPDATE_AXIS_POS just before.
		/// </summary>
		private unsafe void UPDATE_POSITIONS_GUI()
		{
			short status;
			string LabelStr;

			status=MCTL.MCTL_DLL_STATUS;

			if(status==(short)1)
			{

				// G_Get_Velocity refreshes the velocity struct before offsets 0 and 8 are read.
				// Without it, the labels would show whatever was last written there.
				MCTL.G_Get_Velocity();
				// Offset 0 is the same slot btnMctlInit_Click and the power retry write 25000
				// into, and offset 8 is the slot that gets 50000.
				VelWork=*((int*)(MCTL.PtrMainVelocityStruct+0));
				VelFast=*((int*)(MCTL.PtrMainVelocityStruct+8));

			
				// The values are ints, so the "0.00" format always ends in .00. For example, 25000
				// is shown as "25000.00".
				LabelStr=VelWork.ToString("0.00");
				// Unlike the position format, "0.00" has no group separator, so 50000 shows as
				// "50000.00" and not with grouping. The decimal mark follows the current culture.
				labelSpeedWork.Text=LabelStr;
				LabelStr=VelFast.ToString("0.00");
				labelSpeedFast.Text=LabelStr;

				
				// The six axis positions are consecutive 4-byte ints: X at 0, Y at 4, Z at 8, A at
				// 12, B at 16 and C at 20. The format groups the digits, so -1234567 is shown as
				// "-1,234,567" in a culture that uses commas.
				lTmpAxisPos=*((int*)(MCTL.PtrGlobAxisPosStruct+0));
				// The final 0 placeholder makes a zero position show as "0" instead of an empty
				// string, and negative values keep their minus sign.
				LabelStr=lTmpAxisPos.ToString("#,###,###,##0");
				labelX.Text=LabelStr;

				lTmpAxisPos=*((int*)(MCTL.PtrGlobAxisPosStruct+4));
				LabelStr=lTmpAxisPos.ToString("#,###,###,##0");
				labelY.Text=LabelStr;

				lTmpAxisPos=*((int*)(MCTL.PtrGlobAxisPosStruct+8));
				LabelStr=lTmpAxisPos.ToString("#,###,###,##0");
				labelZ.Text=LabelStr;

				lTmpAxisPos=*((int*)(MCTL.PtrGlobAxisPosStruct+12));
				LabelStr=lTmpAxisPos.ToString("#,###,###,##0");
				labelA.Text=LabelStr;

				lTmpAxisPos=*((int*)(MCTL.PtrGlobAxisPosStruct+16));
				LabelStr=lTmpAxisPos.ToString("#,###,###,##0");
				labelB.Text=LabelStr;


				lTmpAxisPos=*((int*)(MCTL.PtrGlobAxisPosStruct+20));
				LabelStr=lTmpAxisPos.ToString("#,###,###,##0");
				labelC.Text=LabelStr;
			}
		}



		/// <summary>
		/// When disposing is true, the designer components are released first, and base.Dispose
		/// still runs even if that throws. The finalizer path passes straight to base.Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					// Releases the designer container, which also disposes timerStatusUpdate
					// because the timer was created inside it.
					this.MyDispose();
				}
				finally
				{
					// Runs in finally so the base Form always releases its window and child
					// controls.
					base.Dispose(true);
				}     
			}
			else
			{
				base.Dispose(false);
			}
		}


		/// <summary>
		/// Only builds the controls. rm and MoveAfterHome are left for the creating code to set,
		/// and the status timer stays off until the Shown event.
		/// </summary>
		public frmMotionControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

	
		/// <summary>
		/// components stays null only if InitializeComponent never ran. In every other case it
		/// holds the status timer and is disposed here.
		/// </summary>
		private void MyDispose()
		{
			if( components != null )
			{
				components.Dispose();
			}
		}

		private void btnMctlSetup_Click(object sender, EventArgs e)
		{

		}

		private void btnMctlReset_Click(object sender, EventArgs e)
		{

		}

		private void buttonMctlOutOfTheLimit_Click(object sender, EventArgs e)
		{

		}

		private void btnMctlGetVer_Click(object sender, EventArgs e)
		{

		}
	}
}
