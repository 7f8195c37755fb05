/*
 * Builds the main machine-control window and loads its saved state in a fixed order: statistics,
 * batch jobs, mail settings, dialogs, tool changer, offsets, tool groups, interpreter and tool
 * table. The static fields let other code reach the single main form and the shared batch, spindle
 * and tool-life state without holding an instance. Instance fields hold the program, file-check,
 * tool and calibration settings that the rest of the form reads and writes. The constructor
 * creates each dialog once; they live as long as the form.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace GALNELIO
{
	public partial class frmMain : Form
	{
		// The main window, for the static tool life monitor and the dialogs.
		public static frmMain GMainForm;
		/// <summary>
		/// Static, so there is one copy for the whole process, shared by every form.
		/// </summary>
		public static frmBatchJobs BatchJobs;
		public static frmSpindleSettings SpindleSettings;
		public static BATCH_JOB CurrentBatch;
		public static bool CurrentBatchIsRunning;
		public static int staticCycleStep;
		public static int ToolLifeMonitorState;
		public static DateTime ToolWorkStarted;
		public static int SpindleDirState;

		// Program state
		public bool ApplicationCancelRequest, CancelBatchRequest, CancelProgramRequest, DummyRun, GUI_Loaded;
		/// <summary>
		/// Flags read and set across the form's methods; all start false, since C# zero-initializes
		/// fields.
		/// </summary>
		public bool MotionControlInitialized, MotionControlIOInitialized, PlotIsCurrent, ManualToolChanging;
		public bool fileOpened, fileNoErrors, fileIsHuge, fileContentChanged, bCancelFileCheck;
		public bool CycleFeedHold, CycleFeedNext, bFileRunModeChanging, bFromdataGrid, bProgramEnd;
		public bool bMDIDone, bRunMDILine, bUse_G49_in_MDI, DisplayMachineCoordinates, IsDentalMachine;
		public bool GCodeFileMainCoordinateSystemAsk, SpindleRunning, MeasureLength, UseFirstSequence;
		public int CYCLE_STATE, CycleMaxSteps, FileRunMode, GCodeStartLine, GCodeFileMainCoordinateSystem, LastError;
		/// <summary>
		/// BaseTool alone starts at -1; the other ints start at 0.
		/// </summary>
		public int iRichTextBox1_Lines, GUI_UNITS, CurrentTool, BaseTool = -1, toolLifeError;
		public int iImageJogFast = 0, iImageJogSlow = 1;
		public string openFileName = "", MDILine = "";
		public string[] ArrayRichTextBox_Lines;
		/// <summary>
		/// Starts as an empty array, not null, so code can read Length before any file is opened.
		/// </summary>
		public GCODE_LINE[] GCodeLines = new GCODE_LINE[0];
		public double GUI_UNITS_FACTOR = 1000.0;
		public double ExpressionResult;

		// Positions shown in the readouts: in the active work offset, and in machine coordinates
		public double PosValueX, PosValueY, PosValueZ, PosValueA, PosValueB, PosValueC;
		/// <summary>
		/// The _off values are the machine-coordinate counterparts of the values above.
		/// </summary>
		public double PosValueX_off, PosValueY_off, PosValueZ_off, PosValueA_off, PosValueB_off, PosValueC_off;

		// Spindle
		public int SpindleMinRPM = 1000, SpindleMaxRPM = 24000, SpindleDefRPM = 12000, SpindleOverride = 100;
		public int l_flood, l_mist, l_spindle_turning;
		public double l_spindle_speed;

		// Program check results
		public LIMITS_STRUCT ProgramLimits, SoftwareLimits;
		public double MinFeedRate, MaxFeedRate;
		public long bitWiseToolsUsed;
		public int bitMachineLimits, bitSoftwareLimits;
		public int GCodeErrorLine, GCodeSelectStart, GCodeSelectLength;
		public string GCodeErrorAxis;

		// Global variables, statistics
		public GlobalVars dGlobalVarsP, dGlobalVarsQ;
		public STATISTICS Stats;
		/// <summary>
		/// Used as-is when MAIL.SETUP is missing.
		/// </summary>
		public EMAILS MailSettings = new EMAILS();

		// Tool groups, tool life and tool length checks (ToolGroups.setup)
		public string ToolType1, ToolType2, ToolType3, ToolType4;
		public double ToolTime1, ToolTime2, ToolTime3, ToolTime4;
		public int ToolLengthCheckMode, ToolLengthCheckInterval;
		public double ToolLengthMinDiff, ToolLengthMaxDiff;
		public bool ToolLengthCheckBeforePut;

		// Reference tool and tool changer sequences (ToolsTable.setup)
		public bool TL_Use_Reference_Tool;
		public double TL_Reference_Manual, TL_Reference_Measured, TL_RTCP_Reference_Manual, TL_RTCP_Reference_Measured;
		public string[] MeasureLengthSequence, HomeToolChangeSequence, Calibration5AxisSequence;
		public int RTCP_Mode, RTCP_RTCPAxis, RTCP_HorizontalAxis, RTCP_VerticalAxis;
		public double RTCP_ToolRadius, RTCP_PivotPoint, RTCP_OffsetX;

		// Rotary tool changer (RTC.SETUP)
		public int RTC_Type, RTC_toolsNo, RTC_InType, RTC_OutType, RTC_CodeType;
		/// <summary>
		/// Fixed sizes: 7 input codes with their values and 50 changer codes; the arrays are never
		/// null.
		/// </summary>
		public int[] RTC_InCodes = new int[7], RTC_InCodesValue = new int[7];
		public uint[] RTC_Codes = new uint[50];
		public int RTC_InHome, RTC_InHomeValue, RTC_InPocket, RTC_InPocketValue;
		public int RTC_OutON, RTC_OutONValue, RTC_OutDirP, RTC_OutDirPValue, RTC_OutDirN, RTC_OutDirNValue;
		public int RTC_HomeDirCmd, RTC_HomeDir2Cmd, RTC_HomeTO, RTC_PocketTO, RTC_OffDelay;

		// 4-axis calibration (Calibration1.setup)
		public int Cal4AxisMode, Cal4AxisAxis1, Cal4AxisAxis2, Cal4AxisAxis1Mode, Cal4AxisAxis2Mode;
		public int Cal4AxisYMeasurements, Cal4AxisZMeasurements;
		public double Cal4AxisSize1, Cal4AxisSize2;
		public double Cal4AxisMeasured1_1, Cal4AxisMeasured1_2, Cal4AxisMeasured2_1, Cal4AxisMeasured2_2;
		public string Cal4AxisText1, Cal4AxisText2, Cal4AxisImgFile;
		public string Cal4AxisFile1, Cal4AxisFile2, Cal4AxisFile3, Cal4AxisFile4, Cal4AxisFile5, Cal4AxisFile6;

		public frmMain()
		{
			// Created first because MotionControlPanel is handed the same manager below. A missing
			// resource only throws when a string is looked up, not here.
			rm = new ResourceManager("GALNELIO", Assembly.GetExecutingAssembly());
			// Set before InitializeComponent and the dialogs are built, so anything reading
			// GMainForm during construction finds this form.
			GMainForm = this;
			InitializeComponent();
			toolsNo = 100;
			// Every slot gets its own TOOLS_INFO up front, so all 100 entries exist before the
			// tool table is filled from file.
			tools = new TOOLS_INFO[toolsNo];
			for (int i = 0; i < toolsNo; i++) tools[i] = new TOOLS_INFO();
			ProgramLimits = new LIMITS_STRUCT();
			dGlobalVarsP = new GlobalVars();
			dGlobalVarsQ = new GlobalVars();
			Stats = new STATISTICS();
			STATISTICS_READ();
			CurrentBatch = new BATCH_JOB();
			BATCH_JOBS_READ();
			string mail = Program.MctlRoot + @"\PARMS\MAIL.SETUP";
			// XmlSerializer throws on a malformed file. Nothing here catches it, so a bad
			// MAIL.SETUP stops the form from being built.
			if (System.IO.File.Exists(mail))
				using (System.IO.StreamReader reader = new System.IO.StreamReader(mail))
					MailSettings = (EMAILS)new System.Xml.Serialization.XmlSerializer(typeof(EMAILS)).Deserialize(reader);
			LoginForm = new frmLogin();
			WorkOffsetsPanel = new frmWorkOffsets();
			SpindleSettings = new frmSpindleSettings();
			MachineSettings = new frmMachineSetup();
			MotionControlPanel = new frmMotionControl();
			MotionControlPanel.rm = rm;
			MotionControlPanel.MoveAfterHome = new HOME_MOVE();
			MoveToPositionPanel = new frmMoveToPosition();
			LOAD_RTC_PARAMS();
			OFS_CAL_READ_FROM_FILE();
			TOOL_GROUPS_READ_FROM_FILE();
			// read the variable file into memory and select its coordinate system
			int status = Module1.rs274ngc_init();
			// A non-zero status is reported, but construction goes on and the coordinate system is
			// still selected.
			if (status != 0) REPORT_ERROR(status);
			// Must follow rs274ngc_init, since the index comes from the state it sets.
			comboBoxCoordSystem.SelectedIndex = MCTL_CLASS.iCoordSystemNo;
			TOOL_TABLE_FILL_FROM_FILE(false);
			// the length check settings, which every update of the tool table takes, shown as the Tools tab shows them
			textBoxCheckLengthInterval.Text = ToolLengthCheckInterval.ToString();
			// Three decimals, e.g. 0.05 shows as "0.050". The decimal separator follows the
			// current culture.
			textBoxToolLengthMinDiff.Text = ToolLengthMinDiff.ToString("0.000");
			textBoxToolLengthMaxDiff.Text = ToolLengthMaxDiff.ToString("0.000");
			// no one is logged in at start
			SetAccessLevel_Operator(0);
			// Sent last, once MailSettings has been read from file.
			MAIL_SEND("Txt_Rebooted");
		}
	}
}
