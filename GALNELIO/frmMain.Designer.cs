namespace GALNELIO
{
    public partial class frmMain
    {
        private System.ComponentModel.IContainer components;
        protected System.ComponentModel.BackgroundWorker backgroundWorkerAutoCycle;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        protected System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        protected System.Windows.Forms.ImageList imageListJogButtons;
        protected System.Windows.Forms.ImageList imageListJogStepButtons;
        protected System.Windows.Forms.MenuStrip menuStrip1;
        protected System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem gCodeToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ToolStripMenuItem autoToolLengthCheckToolStripMenuItemFile;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        protected System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem searchCtrlFToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem findNextF3ToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem programToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem gCodeToolStripMenuItem2;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        protected System.Windows.Forms.ToolStripMenuItem multiLineModeToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem singleLineModeToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem singleLineModeWithStopToolStripMenuItem;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        protected System.Windows.Forms.ToolStripMenuItem addToBatchJobListToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem clearBatchJobToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem startBatchJobToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem toolChangerToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem mailToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem diagnosticsToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem machineToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem spindleToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem motionControlToolStripMenuItem1;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        protected System.Windows.Forms.ToolStripMenuItem toolsTableToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem workOffsetsToolStripMenuItem2;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        protected System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem ioToolStripMenuItem;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        protected System.Windows.Forms.ToolStripButton toolStripButtonNew;
        protected System.Windows.Forms.ToolStripButton toolStripButtonOpen;
        protected System.Windows.Forms.ToolStripButton toolStripButtonSave;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        protected System.Windows.Forms.ToolStripButton toolStripButtonCut;
        protected System.Windows.Forms.ToolStripButton toolStripButtonCopy;
        protected System.Windows.Forms.ToolStripButton toolStripButtonPaste;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        protected System.Windows.Forms.ToolStripButton toolStripButtonUndo;
        protected System.Windows.Forms.ToolStripButton toolStripButtonRedo;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        protected System.Windows.Forms.ToolStripButton toolStripButtonNextTool;
        protected System.Windows.Forms.GroupBox groupBoxErrorCheckStatus;
        protected System.Windows.Forms.Label labelCheckStatus;
        protected System.Windows.Forms.Button buttonGCodeCheckCancel;
        protected System.Windows.Forms.TabPage tabJog;
        protected System.Windows.Forms.TabPage tabGCode;
        protected System.Windows.Forms.TabPage tabPlot;
        protected System.Windows.Forms.Panel panelMachine;
        protected AxGADGETXLIB1Lib.AxGXIllumButton axGXIllumButtonCycleRun;
        protected System.Windows.Forms.Label labelCycleRun;
        protected AxGADGETXLIB1Lib.AxGXIllumButton axGXIllumButtonCycleStop;
        protected System.Windows.Forms.Label labelCycleStop;
        protected System.Windows.Forms.GroupBox groupBoxFeed;
        protected System.Windows.Forms.GroupBox groupBoxSpindle;
        protected System.Windows.Forms.Label labelSpindleSpeed;
        protected System.Windows.Forms.TextBox textBoxSpindleSpeed;
        protected System.Windows.Forms.Button buttonSpindleOFF;
        protected System.Windows.Forms.TrackBar trackBarSpindleOverride;
        protected System.Windows.Forms.Label labelSpnOverride;
        protected System.Windows.Forms.GroupBox groupBoxMDI;
        protected System.Windows.Forms.TextBox textBoxMDI;
        protected System.Windows.Forms.Label labelMDI;
        protected System.Windows.Forms.Button buttonMDI;
        protected System.Windows.Forms.GroupBox groupBoxPosition;
        protected System.Windows.Forms.Label labelPartX;
        protected System.Windows.Forms.Label labelPosPartX;
        protected System.Windows.Forms.Label labelPartY;
        protected System.Windows.Forms.Label labelPosPartY;
        protected System.Windows.Forms.Label labelPartZ;
        protected System.Windows.Forms.Label labelPosPartZ;
        protected System.Windows.Forms.Label labelPartA;
        protected System.Windows.Forms.Label labelPosPartA;
        protected System.Windows.Forms.Label labelPartB;
        protected System.Windows.Forms.Label labelPosPartB;
        protected System.Windows.Forms.Label labelPartC;
        protected System.Windows.Forms.Label labelPosPartC;
        protected System.Windows.Forms.GroupBox groupBoxOffsets;
        protected System.Windows.Forms.Label labelOffsetXlabel;
        protected System.Windows.Forms.Label labelOffsetX;
        protected System.Windows.Forms.Label labelOffsetYlabel;
        protected System.Windows.Forms.Label labelOffsetY;
        protected System.Windows.Forms.Label labelOffsetZlabel;
        protected System.Windows.Forms.Label labelOffsetZ;
        protected System.Windows.Forms.Label labelOffsetAlabel;
        protected System.Windows.Forms.Label labelOffsetA;
        protected System.Windows.Forms.Label labelOffsetBlabel;
        protected System.Windows.Forms.Label labelOffsetB;
        protected System.Windows.Forms.Label labelOffsetClabel;
        protected System.Windows.Forms.Label labelOffsetC;
        protected System.Windows.Forms.GroupBox groupBoxCoordSystem;
        protected System.Windows.Forms.ComboBox comboBoxCoordSystem;
        protected System.Windows.Forms.Label labelTool;
        protected System.Windows.Forms.Label labelActiveCoordinateSystem;
        protected System.Windows.Forms.Button buttonMoveToZeroPosition;
        protected System.Windows.Forms.GroupBox groupBoxMotionService;
        protected System.Windows.Forms.Button btnLoadDriver;
        protected System.Windows.Forms.Button btnMctlInit;
        protected System.Windows.Forms.Button btnMctlSetup;
        protected System.Windows.Forms.Button btnMctlRef;
        protected System.Windows.Forms.Button btnUnloadDriver;
        protected System.Windows.Forms.Label labelWorkVel;
        protected System.Windows.Forms.NumericUpDown numericUpDownWorkVel;
        protected System.Windows.Forms.Label labelFastVel;
        protected System.Windows.Forms.NumericUpDown numericUpDownFastVel;
        protected System.Windows.Forms.Label labelTeachVel;
        protected System.Windows.Forms.NumericUpDown numericUpDownTeachVel;
        protected System.Windows.Forms.Button btnGetVelocity;
        protected System.Windows.Forms.Button btnSetVelocity;
        protected System.Windows.Forms.Panel panelJogAxis;
        protected System.Windows.Forms.RadioButton radbtnX;
        protected System.Windows.Forms.RadioButton radbtnY;
        protected System.Windows.Forms.RadioButton radbtnZ;
        protected System.Windows.Forms.Panel panelJogScale;
        protected System.Windows.Forms.RadioButton rad_1x;
        protected System.Windows.Forms.RadioButton rad_10x;
        protected System.Windows.Forms.RadioButton rad_100x;
        protected System.Windows.Forms.Button btnJogContNeg;
        protected System.Windows.Forms.Button btnJogContPos;
        protected System.Windows.Forms.Button btnJogStepNeg;
        protected System.Windows.Forms.Button btnJogStepPos;
        protected System.Windows.Forms.Button buttonLoadParameters;
        protected System.Windows.Forms.Button buttonSaveParameters;
        protected System.Windows.Forms.Button btnQuit;
        protected System.Windows.Forms.Panel panelJog;
        protected System.Windows.Forms.Button buttonJogFast;
        protected AxGADGETXLIB1Lib.AxGXButton axGXButtonJog0;
        protected AxGADGETXLIB1Lib.AxGXButton axGXButtonJog1;
        protected AxGADGETXLIB1Lib.AxGXButton axGXButtonJog2;
        protected AxGADGETXLIB1Lib.AxGXButton axGXButtonJog3;
        protected AxGADGETXLIB1Lib.AxGXButton axGXButtonJog4;
        protected System.Windows.Forms.Button buttonJog0;
        protected System.Windows.Forms.Button buttonJog1;
        protected System.Windows.Forms.Button buttonJog2;
        protected System.Windows.Forms.Button buttonJog3;
        protected System.Windows.Forms.Button buttonJog4;
        protected System.Windows.Forms.GroupBox groupBoxJogStep;
        protected System.Windows.Forms.Label label36;
        protected System.Windows.Forms.RichTextBox richTextBox1;
        protected System.Windows.Forms.Button btnCheckForErrors;
        protected System.Windows.Forms.Label labelLines;
        protected System.Windows.Forms.Label lblMaxLines;
        protected System.Windows.Forms.GroupBox groupBoxProgramLimits;
        protected System.Windows.Forms.Label labelProgramLimitsXNegLbl;
        protected System.Windows.Forms.Label labelProgramLimitsXNeg;
        protected System.Windows.Forms.Label labelProgramLimitsXPosLbl;
        protected System.Windows.Forms.Label labelProgramLimitsXPos;
        protected System.Windows.Forms.Label labelProgramLimitsYNegLbl;
        protected System.Windows.Forms.Label labelProgramLimitsYNeg;
        protected System.Windows.Forms.Label labelProgramLimitsYPosLbl;
        protected System.Windows.Forms.Label labelProgramLimitsYPos;
        protected System.Windows.Forms.Label labelProgramLimitsZNegLbl;
        protected System.Windows.Forms.Label labelProgramLimitsZNeg;
        protected System.Windows.Forms.Label labelProgramLimitsZPosLbl;
        protected System.Windows.Forms.Label labelProgramLimitsZPos;
        protected System.Windows.Forms.Label labelProgramLimitsANegLbl;
        protected System.Windows.Forms.Label labelProgramLimitsANeg;
        protected System.Windows.Forms.Label labelProgramLimitsAPosLbl;
        protected System.Windows.Forms.Label labelProgramLimitsAPos;
        protected System.Windows.Forms.Label labelProgramLimitsBNegLbl;
        protected System.Windows.Forms.Label labelProgramLimitsBNeg;
        protected System.Windows.Forms.Label labelProgramLimitsBPosLbl;
        protected System.Windows.Forms.Label labelProgramLimitsBPos;
        protected System.Windows.Forms.Label labelProgramLimitsCNegLbl;
        protected System.Windows.Forms.Label labelProgramLimitsCNeg;
        protected System.Windows.Forms.Label labelProgramLimitsCPosLbl;
        protected System.Windows.Forms.Label labelProgramLimitsCPos;
        protected System.Windows.Forms.Label labelMinRateLbl;
        protected System.Windows.Forms.Label labelProgramLimitsMinRate;
        protected System.Windows.Forms.Label labelMaxRateLbl;
        protected System.Windows.Forms.Label labelProgramLimitsMaxRate;
        protected System.Windows.Forms.Label labelToolsLbl;
        protected System.Windows.Forms.Label labelProgramLimitsTools;
        protected System.Windows.Forms.GroupBox groupBoxWorker;
        protected System.Windows.Forms.Button buttonWorkerStart;
        protected System.Windows.Forms.Button buttonWorkerPause;
        protected System.Windows.Forms.Button buttonWorkerNextStep;
        protected System.Windows.Forms.Button buttonWorkerCancel;
        protected System.Windows.Forms.Button buttonWorkerFeedHoldDisable;
        protected System.Windows.Forms.Label labelFeedBufferSize;
        protected System.Windows.Forms.NumericUpDown numericUpDownFeedBufferSize;
        protected AxTeeChart.AxTChart axTChart1;
        protected System.Windows.Forms.Panel panelPlot;
        protected AxTeeChart.AxTeeCommander axTeeCommander1;
        protected System.Windows.Forms.Button btnPlotBegin;
        protected System.Windows.Forms.Button btnRemoveBlock;
        protected System.Windows.Forms.Button btnClear;
        protected System.Windows.Forms.Button btnCancelPlot;
        protected System.Windows.Forms.Button buttonPlotPlaneXY;
        protected System.Windows.Forms.Button buttonPlotPlaneXZ;
        protected System.Windows.Forms.Button buttonPlotPlane3D;
        protected System.Windows.Forms.Label labelToolTable;
        protected System.Windows.Forms.Label labelToolDetails;
        protected System.Windows.Forms.Label labelActiveToolLbl;
        protected System.Windows.Forms.NumericUpDown numericUpDownActiveTool;
        protected System.Windows.Forms.Label labelReferenceToolLbl;
        protected System.Windows.Forms.NumericUpDown numericUpDownReferenceTool;
        protected System.Windows.Forms.GroupBox groupBoxToolTable;
        protected System.Windows.Forms.DataGridView dataGridViewToolTable;
        protected System.Windows.Forms.DataGridView dataGridView1;
        protected System.Windows.Forms.GroupBox groupBoxToolDetails;
        protected System.Windows.Forms.Label labelToolNoLbl;
        protected System.Windows.Forms.NumericUpDown numericUpDownToolNo;
        protected System.Windows.Forms.Label labelToolGroupLbl;
        protected System.Windows.Forms.TextBox textBoxToolGroup;
        protected System.Windows.Forms.Label labelToolLifeLbl;
        protected System.Windows.Forms.TextBox textBoxToolLife;
        protected System.Windows.Forms.Label label61;
        protected System.Windows.Forms.TextBox textBoxUsed;
        protected System.Windows.Forms.Button buttonClearUsed;
        protected System.Windows.Forms.Label labelToolDiameterLbl;
        protected System.Windows.Forms.TextBox textBoxToolDiameter;
        protected System.Windows.Forms.Label labelToolLengthLbl;
        protected System.Windows.Forms.TextBox textBoxToolLength;
        protected System.Windows.Forms.Label labelToolHolderLbl;
        protected System.Windows.Forms.TextBox textBoxToolHolder;
        protected System.Windows.Forms.Label labelToolDescriptionLbl;
        protected System.Windows.Forms.TextBox textBoxToolDescription;
        protected System.Windows.Forms.Label labelToolGetSequenceLbl;
        protected System.Windows.Forms.TextBox textBoxToolGetSequence;
        protected System.Windows.Forms.Label labelToolPutSequenceLbl;
        protected System.Windows.Forms.TextBox textBoxToolPutSequence;
        protected System.Windows.Forms.Button buttonTestToolGet;
        protected System.Windows.Forms.Button buttonTestToolPut;
        protected System.Windows.Forms.Button buttonMeasureToolLength;
        protected System.Windows.Forms.CheckBox checkBoxDummyTestTool;
        protected System.Windows.Forms.Button buttonReplaceTool;
        protected System.Windows.Forms.Button button_SaveAsReference;
        protected System.Windows.Forms.Button buttonResetOffsets;
        protected System.Windows.Forms.Label labelTCHome_5Axis;
        protected System.Windows.Forms.TextBox textBoxHomeToolChanger;
        protected System.Windows.Forms.Button buttonTestHomeToolChanger;
        protected System.Windows.Forms.TextBox textBoxCalibration5Axis;
        protected System.Windows.Forms.Button buttonRTCPCalibration;
        protected System.Windows.Forms.GroupBox groupBoxToolLength;
        protected System.Windows.Forms.Label labelCheckLengthIntervalLbl;
        protected System.Windows.Forms.TextBox textBoxCheckLengthInterval;
        protected System.Windows.Forms.Label labelToolLengthMinDiffLbl;
        protected System.Windows.Forms.TextBox textBoxToolLengthMinDiff;
        protected System.Windows.Forms.Label labelToolLengthMaxDiffLbl;
        protected System.Windows.Forms.TextBox textBoxToolLengthMaxDiff;
        protected System.Windows.Forms.CheckBox checkBoxCheckLengthBeforePut;
        protected System.Windows.Forms.Label labelActiveOffset;
        protected System.Windows.Forms.DataGridView dataGridViewWorkOffsets;
        protected System.Windows.Forms.Label labelG92;
        protected System.Windows.Forms.DataGridView dataGridViewG92;
        protected System.Windows.Forms.Button buttonOffsetSetX;
        protected System.Windows.Forms.Button buttonOffsetSetY;
        protected System.Windows.Forms.Button buttonOffsetSetZ;

        /// <summary>
        /// Builds the main window: menu, tool strip, the machine bar at the bottom and the tabs the
        /// code selects by index (0 jog, 1 G-code editor, 2 plot, 3 tools table, 4 work offsets).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // The jog button images are missing: plain coloured squares stand in for them.
            System.Func<System.Drawing.Color, System.Drawing.Bitmap> blankImage = delegate(System.Drawing.Color colour)
            {
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(48, 48);
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap)) graphics.Clear(colour);
                return bitmap;
            };
            this.timerStatusUpdate = new System.Windows.Forms.Timer(this.components);
            this.timerProgramUpdate = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerAutoCycle = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.imageListJogButtons = new System.Windows.Forms.ImageList(this.components);
            this.imageListJogStepButtons = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.autoToolLengthCheckToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchCtrlFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findNextF3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gCodeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.multiLineModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.singleLineModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.singleLineModeWithStopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.addToBatchJobListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearBatchJobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startBatchJobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolChangerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagnosticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.machineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spindleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motionControlToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workOffsetsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mappingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Login = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNextTool = new System.Windows.Forms.ToolStripButton();
            this.groupBoxErrorCheckStatus = new System.Windows.Forms.GroupBox();
            this.labelCheckStatus = new System.Windows.Forms.Label();
            this.buttonGCodeCheckCancel = new System.Windows.Forms.Button();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabJog = new System.Windows.Forms.TabPage();
            this.tabGCode = new System.Windows.Forms.TabPage();
            this.tabPlot = new System.Windows.Forms.TabPage();
            this.tabToolsTable = new System.Windows.Forms.TabPage();
            this.tabWorkOffsets = new System.Windows.Forms.TabPage();
            this.panelMachine = new System.Windows.Forms.Panel();
            this.axGXIllumButtonCycleRun = new AxGADGETXLIB1Lib.AxGXIllumButton();
            this.labelCycleRun = new System.Windows.Forms.Label();
            this.axGXIllumButtonCycleStop = new AxGADGETXLIB1Lib.AxGXIllumButton();
            this.labelCycleStop = new System.Windows.Forms.Label();
            this.groupBoxFeed = new System.Windows.Forms.GroupBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.labelFeedRateValue = new System.Windows.Forms.Label();
            this.labelFeedBuffer = new System.Windows.Forms.Label();
            this.progressBarFeedBuffer = new System.Windows.Forms.ProgressBar();
            this.groupBoxSpindle = new System.Windows.Forms.GroupBox();
            this.labelSpindleSpeed = new System.Windows.Forms.Label();
            this.textBoxSpindleSpeed = new System.Windows.Forms.TextBox();
            this.buttonSpindleOFF = new System.Windows.Forms.Button();
            this.trackBarSpindleOverride = new System.Windows.Forms.TrackBar();
            this.labelSpnOverride = new System.Windows.Forms.Label();
            this.groupBoxMDI = new System.Windows.Forms.GroupBox();
            this.textBoxMDI = new System.Windows.Forms.TextBox();
            this.labelMDI = new System.Windows.Forms.Label();
            this.buttonMDI = new System.Windows.Forms.Button();
            this.groupBoxPosition = new System.Windows.Forms.GroupBox();
            this.labelPartX = new System.Windows.Forms.Label();
            this.labelPosPartX = new System.Windows.Forms.Label();
            this.labelPartY = new System.Windows.Forms.Label();
            this.labelPosPartY = new System.Windows.Forms.Label();
            this.labelPartZ = new System.Windows.Forms.Label();
            this.labelPosPartZ = new System.Windows.Forms.Label();
            this.labelPartA = new System.Windows.Forms.Label();
            this.labelPosPartA = new System.Windows.Forms.Label();
            this.labelPartB = new System.Windows.Forms.Label();
            this.labelPosPartB = new System.Windows.Forms.Label();
            this.labelPartC = new System.Windows.Forms.Label();
            this.labelPosPartC = new System.Windows.Forms.Label();
            this.groupBoxOffsets = new System.Windows.Forms.GroupBox();
            this.labelOffsetXlabel = new System.Windows.Forms.Label();
            this.labelOffsetX = new System.Windows.Forms.Label();
            this.labelOffsetYlabel = new System.Windows.Forms.Label();
            this.labelOffsetY = new System.Windows.Forms.Label();
            this.labelOffsetZlabel = new System.Windows.Forms.Label();
            this.labelOffsetZ = new System.Windows.Forms.Label();
            this.labelOffsetAlabel = new System.Windows.Forms.Label();
            this.labelOffsetA = new System.Windows.Forms.Label();
            this.labelOffsetBlabel = new System.Windows.Forms.Label();
            this.labelOffsetB = new System.Windows.Forms.Label();
            this.labelOffsetClabel = new System.Windows.Forms.Label();
            this.labelOffsetC = new System.Windows.Forms.Label();
            this.groupBoxCoordSystem = new System.Windows.Forms.GroupBox();
            this.comboBoxCoordSystem = new System.Windows.Forms.ComboBox();
            this.labelTool = new System.Windows.Forms.Label();
            this.labelActiveCoordinateSystem = new System.Windows.Forms.Label();
            this.buttonOffset_X_SetFromJogTab = new System.Windows.Forms.Button();
            this.buttonOffset_Y_SetFromJogTab = new System.Windows.Forms.Button();
            this.buttonOffset_Z_SetFromJogTab = new System.Windows.Forms.Button();
            this.buttonOffset_XY_SetFromJogTab = new System.Windows.Forms.Button();
            this.buttonOffset_ALL_SetFromJogTab = new System.Windows.Forms.Button();
            this.buttonMovToPartZero = new System.Windows.Forms.Button();
            this.buttonMoveToZeroPosition = new System.Windows.Forms.Button();
            this.buttonMovToCustPos = new System.Windows.Forms.Button();
            this.groupBoxMotionService = new System.Windows.Forms.GroupBox();
            this.btnLoadDriver = new System.Windows.Forms.Button();
            this.btnMctlInit = new System.Windows.Forms.Button();
            this.btnMctlSetup = new System.Windows.Forms.Button();
            this.btnMctlRef = new System.Windows.Forms.Button();
            this.btnUnloadDriver = new System.Windows.Forms.Button();
            this.labelWorkVel = new System.Windows.Forms.Label();
            this.numericUpDownWorkVel = new System.Windows.Forms.NumericUpDown();
            this.labelFastVel = new System.Windows.Forms.Label();
            this.numericUpDownFastVel = new System.Windows.Forms.NumericUpDown();
            this.labelTeachVel = new System.Windows.Forms.Label();
            this.numericUpDownTeachVel = new System.Windows.Forms.NumericUpDown();
            this.btnGetVelocity = new System.Windows.Forms.Button();
            this.btnSetVelocity = new System.Windows.Forms.Button();
            this.panelJogAxis = new System.Windows.Forms.Panel();
            this.radbtnX = new System.Windows.Forms.RadioButton();
            this.radbtnY = new System.Windows.Forms.RadioButton();
            this.radbtnZ = new System.Windows.Forms.RadioButton();
            this.panelJogScale = new System.Windows.Forms.Panel();
            this.rad_1x = new System.Windows.Forms.RadioButton();
            this.rad_10x = new System.Windows.Forms.RadioButton();
            this.rad_100x = new System.Windows.Forms.RadioButton();
            this.btnJogContNeg = new System.Windows.Forms.Button();
            this.btnJogContPos = new System.Windows.Forms.Button();
            this.btnJogStepNeg = new System.Windows.Forms.Button();
            this.btnJogStepPos = new System.Windows.Forms.Button();
            this.buttonLoadParameters = new System.Windows.Forms.Button();
            this.buttonSaveParameters = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.panelJog = new System.Windows.Forms.Panel();
            this.buttonJogYPos = new System.Windows.Forms.Button();
            this.buttonJogZPos = new System.Windows.Forms.Button();
            this.buttonJogXNeg = new System.Windows.Forms.Button();
            this.buttonJogStop = new System.Windows.Forms.Button();
            this.buttonJogXPos = new System.Windows.Forms.Button();
            this.buttonJogFast = new System.Windows.Forms.Button();
            this.buttonJogYNeg = new System.Windows.Forms.Button();
            this.buttonJogZNeg = new System.Windows.Forms.Button();
            this.axGXButtonJog0 = new AxGADGETXLIB1Lib.AxGXButton();
            this.axGXButtonJog1 = new AxGADGETXLIB1Lib.AxGXButton();
            this.axGXButtonJog2 = new AxGADGETXLIB1Lib.AxGXButton();
            this.axGXButtonJog3 = new AxGADGETXLIB1Lib.AxGXButton();
            this.axGXButtonJog4 = new AxGADGETXLIB1Lib.AxGXButton();
            this.buttonJog0 = new System.Windows.Forms.Button();
            this.buttonJog1 = new System.Windows.Forms.Button();
            this.buttonJog2 = new System.Windows.Forms.Button();
            this.buttonJog3 = new System.Windows.Forms.Button();
            this.buttonJog4 = new System.Windows.Forms.Button();
            this.buttonJogANeg = new System.Windows.Forms.Button();
            this.buttonJogAPos = new System.Windows.Forms.Button();
            this.buttonJogBNeg = new System.Windows.Forms.Button();
            this.buttonJogBPos = new System.Windows.Forms.Button();
            this.buttonJogCNeg = new System.Windows.Forms.Button();
            this.buttonJogCPos = new System.Windows.Forms.Button();
            this.groupBoxJogStep = new System.Windows.Forms.GroupBox();
            this.radioButtonArrowsContinuous = new System.Windows.Forms.RadioButton();
            this.radioButtonArrowsStepX1 = new System.Windows.Forms.RadioButton();
            this.radioButtonArrowsStepX10 = new System.Windows.Forms.RadioButton();
            this.radioButtonArrowsStepX100 = new System.Windows.Forms.RadioButton();
            this.radioButtonArrowsStepCustom = new System.Windows.Forms.RadioButton();
            this.numericUpDownJogStepCustom = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btnCheckForErrors = new System.Windows.Forms.Button();
            this.labelLines = new System.Windows.Forms.Label();
            this.lblMaxLines = new System.Windows.Forms.Label();
            this.groupBoxProgramLimits = new System.Windows.Forms.GroupBox();
            this.labelProgramLimitsXNegLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsXNeg = new System.Windows.Forms.Label();
            this.labelProgramLimitsXPosLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsXPos = new System.Windows.Forms.Label();
            this.labelProgramLimitsYNegLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsYNeg = new System.Windows.Forms.Label();
            this.labelProgramLimitsYPosLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsYPos = new System.Windows.Forms.Label();
            this.labelProgramLimitsZNegLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsZNeg = new System.Windows.Forms.Label();
            this.labelProgramLimitsZPosLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsZPos = new System.Windows.Forms.Label();
            this.labelProgramLimitsANegLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsANeg = new System.Windows.Forms.Label();
            this.labelProgramLimitsAPosLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsAPos = new System.Windows.Forms.Label();
            this.labelProgramLimitsBNegLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsBNeg = new System.Windows.Forms.Label();
            this.labelProgramLimitsBPosLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsBPos = new System.Windows.Forms.Label();
            this.labelProgramLimitsCNegLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsCNeg = new System.Windows.Forms.Label();
            this.labelProgramLimitsCPosLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsCPos = new System.Windows.Forms.Label();
            this.labelMinRateLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsMinRate = new System.Windows.Forms.Label();
            this.labelMaxRateLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsMaxRate = new System.Windows.Forms.Label();
            this.labelToolsLbl = new System.Windows.Forms.Label();
            this.labelProgramLimitsTools = new System.Windows.Forms.Label();
            this.groupBoxWorker = new System.Windows.Forms.GroupBox();
            this.buttonWorkerStart = new System.Windows.Forms.Button();
            this.buttonWorkerPause = new System.Windows.Forms.Button();
            this.buttonWorkerNextStep = new System.Windows.Forms.Button();
            this.buttonWorkerCancel = new System.Windows.Forms.Button();
            this.buttonWorkerFeedHoldDisable = new System.Windows.Forms.Button();
            this.labelFeedBufferSize = new System.Windows.Forms.Label();
            this.numericUpDownFeedBufferSize = new System.Windows.Forms.NumericUpDown();
            this.axTChart1 = new AxTeeChart.AxTChart();
            this.panelPlot = new System.Windows.Forms.Panel();
            this.axTeeCommander1 = new AxTeeChart.AxTeeCommander();
            this.btnPlotBegin = new System.Windows.Forms.Button();
            this.btnRemoveBlock = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancelPlot = new System.Windows.Forms.Button();
            this.buttonPlotPlaneXY = new System.Windows.Forms.Button();
            this.buttonPlotPlaneXZ = new System.Windows.Forms.Button();
            this.buttonPlotPlane3D = new System.Windows.Forms.Button();
            this.labelToolTable = new System.Windows.Forms.Label();
            this.labelToolDetails = new System.Windows.Forms.Label();
            this.labelActiveToolLbl = new System.Windows.Forms.Label();
            this.numericUpDownActiveTool = new System.Windows.Forms.NumericUpDown();
            this.labelReferenceToolLbl = new System.Windows.Forms.Label();
            this.numericUpDownReferenceTool = new System.Windows.Forms.NumericUpDown();
            this.groupBoxToolTable = new System.Windows.Forms.GroupBox();
            this.dataGridViewToolTable = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ToolNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Life = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Used = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxToolDetails = new System.Windows.Forms.GroupBox();
            this.labelToolNoLbl = new System.Windows.Forms.Label();
            this.numericUpDownToolNo = new System.Windows.Forms.NumericUpDown();
            this.labelToolGroupLbl = new System.Windows.Forms.Label();
            this.textBoxToolGroup = new System.Windows.Forms.TextBox();
            this.labelToolLifeLbl = new System.Windows.Forms.Label();
            this.textBoxToolLife = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBoxUsed = new System.Windows.Forms.TextBox();
            this.buttonClearUsed = new System.Windows.Forms.Button();
            this.labelToolDiameterLbl = new System.Windows.Forms.Label();
            this.textBoxToolDiameter = new System.Windows.Forms.TextBox();
            this.labelToolLengthLbl = new System.Windows.Forms.Label();
            this.textBoxToolLength = new System.Windows.Forms.TextBox();
            this.labelToolHolderLbl = new System.Windows.Forms.Label();
            this.textBoxToolHolder = new System.Windows.Forms.TextBox();
            this.labelToolDescriptionLbl = new System.Windows.Forms.Label();
            this.textBoxToolDescription = new System.Windows.Forms.TextBox();
            this.labelToolGetSequenceLbl = new System.Windows.Forms.Label();
            this.textBoxToolGetSequence = new System.Windows.Forms.TextBox();
            this.labelToolPutSequenceLbl = new System.Windows.Forms.Label();
            this.textBoxToolPutSequence = new System.Windows.Forms.TextBox();
            this.buttonTestToolGet = new System.Windows.Forms.Button();
            this.buttonTestToolPut = new System.Windows.Forms.Button();
            this.buttonMeasureToolLength = new System.Windows.Forms.Button();
            this.checkBoxDummyTestTool = new System.Windows.Forms.CheckBox();
            this.buttonReplaceTool = new System.Windows.Forms.Button();
            this.button_SaveAsReference = new System.Windows.Forms.Button();
            this.buttonResetOffsets = new System.Windows.Forms.Button();
            this.labelTCHome_5Axis = new System.Windows.Forms.Label();
            this.textBoxHomeToolChanger = new System.Windows.Forms.TextBox();
            this.buttonTestHomeToolChanger = new System.Windows.Forms.Button();
            this.textBoxCalibration5Axis = new System.Windows.Forms.TextBox();
            this.buttonRTCPCalibration = new System.Windows.Forms.Button();
            this.groupBoxToolLength = new System.Windows.Forms.GroupBox();
            this.labelCheckLengthIntervalLbl = new System.Windows.Forms.Label();
            this.textBoxCheckLengthInterval = new System.Windows.Forms.TextBox();
            this.labelToolLengthMinDiffLbl = new System.Windows.Forms.Label();
            this.textBoxToolLengthMinDiff = new System.Windows.Forms.TextBox();
            this.labelToolLengthMaxDiffLbl = new System.Windows.Forms.Label();
            this.textBoxToolLengthMaxDiff = new System.Windows.Forms.TextBox();
            this.checkBoxCheckLengthBeforePut = new System.Windows.Forms.CheckBox();
            this.labelActiveOffset = new System.Windows.Forms.Label();
            this.comboBoxActiveOffset = new System.Windows.Forms.ComboBox();
            this.dataGridViewWorkOffsets = new System.Windows.Forms.DataGridView();
            this.buttonSetG54 = new System.Windows.Forms.Button();
            this.buttonSetG55 = new System.Windows.Forms.Button();
            this.buttonSetG56 = new System.Windows.Forms.Button();
            this.buttonSetG57 = new System.Windows.Forms.Button();
            this.buttonSetG58 = new System.Windows.Forms.Button();
            this.buttonSetG59 = new System.Windows.Forms.Button();
            this.buttonSetG59_1 = new System.Windows.Forms.Button();
            this.buttonSetG59_2 = new System.Windows.Forms.Button();
            this.buttonSetG59_3 = new System.Windows.Forms.Button();
            this.labelG92 = new System.Windows.Forms.Label();
            this.dataGridViewG92 = new System.Windows.Forms.DataGridView();
            this.buttonOffsetSetX = new System.Windows.Forms.Button();
            this.buttonOffsetSetY = new System.Windows.Forms.Button();
            this.buttonOffsetSetZ = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axGXIllumButtonCycleRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXIllumButtonCycleStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpindleOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWorkVel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFastVel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTeachVel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXButtonJog0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXButtonJog1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXButtonJog2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXButtonJog3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXButtonJog4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJogStepCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFeedBufferSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTeeCommander1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownActiveTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReferenceTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewToolTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToolNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWorkOffsets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewG92)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBoxErrorCheckStatus.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabJog.SuspendLayout();
            this.tabGCode.SuspendLayout();
            this.tabPlot.SuspendLayout();
            this.tabToolsTable.SuspendLayout();
            this.tabWorkOffsets.SuspendLayout();
            this.panelMachine.SuspendLayout();
            this.groupBoxFeed.SuspendLayout();
            this.groupBoxSpindle.SuspendLayout();
            this.groupBoxMDI.SuspendLayout();
            this.groupBoxPosition.SuspendLayout();
            this.groupBoxOffsets.SuspendLayout();
            this.groupBoxCoordSystem.SuspendLayout();
            this.groupBoxMotionService.SuspendLayout();
            this.panelJogAxis.SuspendLayout();
            this.panelJogScale.SuspendLayout();
            this.panelJog.SuspendLayout();
            this.groupBoxJogStep.SuspendLayout();
            this.groupBoxProgramLimits.SuspendLayout();
            this.groupBoxWorker.SuspendLayout();
            this.panelPlot.SuspendLayout();
            this.groupBoxToolTable.SuspendLayout();
            this.groupBoxToolDetails.SuspendLayout();
            this.groupBoxToolLength.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerStatusUpdate
            // 
            this.timerStatusUpdate.Interval = 100;
            this.timerStatusUpdate.Tick += new System.EventHandler(this.timerStatusUpdate_Tick);
            // 
            // timerProgramUpdate
            // 
            this.timerProgramUpdate.Interval = 500;
            this.timerProgramUpdate.Tick += new System.EventHandler(this.timerProgramUpdate_Tick);
            // 
            // backgroundWorkerAutoCycle
            // 
            this.backgroundWorkerAutoCycle.WorkerReportsProgress = true;
            this.backgroundWorkerAutoCycle.WorkerSupportsCancellation = true;
            this.backgroundWorkerAutoCycle.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerAutoCycle_DoWork);
            this.backgroundWorkerAutoCycle.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerAutoCycle_RunWorkerCompleted);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "G-code files (*.nc;*.ngc;*.tap;*.txt)|*.nc;*.ngc;*.tap;*.txt|All files (*.*)|*.*";
            // 
            // folderBrowserDialog1
            // 
            // 
            // imageListJogButtons
            // 
            this.imageListJogButtons.ImageSize = new System.Drawing.Size(48, 48);
            this.imageListJogButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListJogButtons.Images.Add(blankImage(System.Drawing.Color.Orange));
            this.imageListJogButtons.Images.Add(blankImage(System.Drawing.Color.Silver));
            // 
            // imageListJogStepButtons
            // 
            this.imageListJogStepButtons.ImageSize = new System.Drawing.Size(48, 48);
            this.imageListJogStepButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListJogStepButtons.Images.Add(blankImage(System.Drawing.Color.LimeGreen));
            this.imageListJogStepButtons.Images.Add(blankImage(System.Drawing.Color.Silver));
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.programToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.Login});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.gCodeToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.toolStripSeparator1,
            this.autoToolLengthCheckToolStripMenuItemFile,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // gCodeToolStripMenuItem
            // 
            this.gCodeToolStripMenuItem.Name = "gCodeToolStripMenuItem";
            this.gCodeToolStripMenuItem.Text = "&Open G-code...";
            this.gCodeToolStripMenuItem.Click += new System.EventHandler(this.gCodeToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Enabled = false;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "&Close";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // autoToolLengthCheckToolStripMenuItemFile
            // 
            this.autoToolLengthCheckToolStripMenuItemFile.CheckOnClick = true;
            this.autoToolLengthCheckToolStripMenuItemFile.Name = "autoToolLengthCheckToolStripMenuItemFile";
            this.autoToolLengthCheckToolStripMenuItemFile.Text = "Automatic tool length check";
            this.autoToolLengthCheckToolStripMenuItemFile.Click += new System.EventHandler(this.autoToolLengthCheckToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchCtrlFToolStripMenuItem,
            this.findNextF3ToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // searchCtrlFToolStripMenuItem
            // 
            this.searchCtrlFToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+F";
            this.searchCtrlFToolStripMenuItem.Name = "searchCtrlFToolStripMenuItem";
            this.searchCtrlFToolStripMenuItem.Text = "&Search...";
            this.searchCtrlFToolStripMenuItem.Click += new System.EventHandler(this.searchCtrlFToolStripMenuItem_Click);
            // 
            // findNextF3ToolStripMenuItem
            // 
            this.findNextF3ToolStripMenuItem.ShortcutKeyDisplayString = "F3";
            this.findNextF3ToolStripMenuItem.Name = "findNextF3ToolStripMenuItem";
            this.findNextF3ToolStripMenuItem.Text = "Find &next";
            this.findNextF3ToolStripMenuItem.Click += new System.EventHandler(this.findNextF3ToolStripMenuItem_Click);
            // 
            // programToolStripMenuItem
            // 
            this.programToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gCodeToolStripMenuItem2,
            this.toolStripSeparator3,
            this.multiLineModeToolStripMenuItem,
            this.singleLineModeToolStripMenuItem,
            this.singleLineModeWithStopToolStripMenuItem,
            this.toolStripSeparator4,
            this.addToBatchJobListToolStripMenuItem,
            this.clearBatchJobToolStripMenuItem,
            this.startBatchJobToolStripMenuItem});
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            this.programToolStripMenuItem.Text = "&Program";
            // 
            // gCodeToolStripMenuItem2
            // 
            this.gCodeToolStripMenuItem2.Name = "gCodeToolStripMenuItem2";
            this.gCodeToolStripMenuItem2.Text = "&G-code editor";
            this.gCodeToolStripMenuItem2.Click += new System.EventHandler(this.gCodeToolStripMenuItem2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // multiLineModeToolStripMenuItem
            // 
            this.multiLineModeToolStripMenuItem.Checked = true;
            this.multiLineModeToolStripMenuItem.CheckOnClick = true;
            this.multiLineModeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.multiLineModeToolStripMenuItem.Name = "multiLineModeToolStripMenuItem";
            this.multiLineModeToolStripMenuItem.Text = "&Multi-line mode";
            this.multiLineModeToolStripMenuItem.Click += new System.EventHandler(this.multiLineModeToolStripMenuItem_Click);
            // 
            // singleLineModeToolStripMenuItem
            // 
            this.singleLineModeToolStripMenuItem.CheckOnClick = true;
            this.singleLineModeToolStripMenuItem.Name = "singleLineModeToolStripMenuItem";
            this.singleLineModeToolStripMenuItem.Text = "&Single-line mode";
            this.singleLineModeToolStripMenuItem.Click += new System.EventHandler(this.singleLineModeToolStripMenuItem_Click);
            // 
            // singleLineModeWithStopToolStripMenuItem
            // 
            this.singleLineModeWithStopToolStripMenuItem.CheckOnClick = true;
            this.singleLineModeWithStopToolStripMenuItem.Name = "singleLineModeWithStopToolStripMenuItem";
            this.singleLineModeWithStopToolStripMenuItem.Text = "Single-line mode with s&top";
            this.singleLineModeWithStopToolStripMenuItem.Click += new System.EventHandler(this.singleLineModeWithStopToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // addToBatchJobListToolStripMenuItem
            // 
            this.addToBatchJobListToolStripMenuItem.Name = "addToBatchJobListToolStripMenuItem";
            this.addToBatchJobListToolStripMenuItem.Text = "&Add to batch job list";
            this.addToBatchJobListToolStripMenuItem.Click += new System.EventHandler(this.addToBatchJobListToolStripMenuItem_Click);
            // 
            // clearBatchJobToolStripMenuItem
            // 
            this.clearBatchJobToolStripMenuItem.Name = "clearBatchJobToolStripMenuItem";
            this.clearBatchJobToolStripMenuItem.Text = "&Clear batch job";
            this.clearBatchJobToolStripMenuItem.Click += new System.EventHandler(this.clearBatchJobToolStripMenuItem_Click);
            // 
            // startBatchJobToolStripMenuItem
            // 
            this.startBatchJobToolStripMenuItem.Name = "startBatchJobToolStripMenuItem";
            this.startBatchJobToolStripMenuItem.Text = "Start &batch job";
            this.startBatchJobToolStripMenuItem.Click += new System.EventHandler(this.startBatchJobToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.machineToolStripMenuItem,
            this.spindleToolStripMenuItem,
            this.motionControlToolStripMenuItem1,
            this.toolChangerToolStripMenuItem,
            this.mailToolStripMenuItem,
            this.toolStripSeparator5,
            this.toolsTableToolStripMenuItem,
            this.workOffsetsToolStripMenuItem2,
            this.toolStripSeparator6,
            this.languageToolStripMenuItem,
            this.ioToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "&Settings";
            // 
            // machineToolStripMenuItem
            // 
            this.machineToolStripMenuItem.Name = "machineToolStripMenuItem";
            this.machineToolStripMenuItem.Text = "&Machine...";
            this.machineToolStripMenuItem.Click += new System.EventHandler(this.machineToolStripMenuItem_Click);
            // 
            // spindleToolStripMenuItem
            // 
            this.spindleToolStripMenuItem.Name = "spindleToolStripMenuItem";
            this.spindleToolStripMenuItem.Text = "&Spindle...";
            this.spindleToolStripMenuItem.Click += new System.EventHandler(this.spindleToolStripMenuItem_Click);
            // 
            // motionControlToolStripMenuItem1
            // 
            this.motionControlToolStripMenuItem1.Name = "motionControlToolStripMenuItem1";
            this.motionControlToolStripMenuItem1.Text = "M&otion control...";
            this.motionControlToolStripMenuItem1.Click += new System.EventHandler(this.motionControlToolStripMenuItem1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolsTableToolStripMenuItem
            // 
            this.toolsTableToolStripMenuItem.Name = "toolsTableToolStripMenuItem";
            this.toolsTableToolStripMenuItem.Text = "&Tools table";
            this.toolsTableToolStripMenuItem.Click += new System.EventHandler(this.toolsTableToolStripMenuItem_Click);
            // 
            // workOffsetsToolStripMenuItem2
            // 
            this.workOffsetsToolStripMenuItem2.Name = "workOffsetsToolStripMenuItem2";
            this.workOffsetsToolStripMenuItem2.Text = "&Work offsets";
            this.workOffsetsToolStripMenuItem2.Click += new System.EventHandler(this.workOffsetsToolStripMenuItem2_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Text = "&Language";
            this.languageToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
            // 
            // ioToolStripMenuItem
            // 
            this.ioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.mappingToolStripMenuItem1,
            this.diagnosticsToolStripMenuItem});
            this.ioToolStripMenuItem.Name = "ioToolStripMenuItem";
            this.ioToolStripMenuItem.Text = "&IO";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Enabled = false;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "&Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // mappingToolStripMenuItem1
            // 
            this.mappingToolStripMenuItem1.Enabled = false;
            this.mappingToolStripMenuItem1.Name = "mappingToolStripMenuItem1";
            this.mappingToolStripMenuItem1.Text = "&Mapping...";
            this.mappingToolStripMenuItem1.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // diagnosticsToolStripMenuItem
            // 
            this.diagnosticsToolStripMenuItem.Name = "diagnosticsToolStripMenuItem";
            this.diagnosticsToolStripMenuItem.Text = "&Diagnostics...";
            this.diagnosticsToolStripMenuItem.Click += new System.EventHandler(this.diagnosticsToolStripMenuItem_Click);
            // 
            // toolChangerToolStripMenuItem
            // 
            this.toolChangerToolStripMenuItem.Name = "toolChangerToolStripMenuItem";
            this.toolChangerToolStripMenuItem.Text = "Tool &changer...";
            this.toolChangerToolStripMenuItem.Click += new System.EventHandler(this.toolChangerToolStripMenuItem_Click);
            // 
            // mailToolStripMenuItem
            // 
            this.mailToolStripMenuItem.Name = "mailToolStripMenuItem";
            this.mailToolStripMenuItem.Text = "M&ail...";
            this.mailToolStripMenuItem.Click += new System.EventHandler(this.mailToolStripMenuItem_Click);
            // 
            // Login
            // 
            this.Login.Name = "Login";
            this.Login.Text = "&Login";
            this.Login.Click += new System.EventHandler(this.Login_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonOpen,
            this.toolStripButtonSave,
            this.toolStripSeparator7,
            this.toolStripButtonCut,
            this.toolStripButtonCopy,
            this.toolStripButtonPaste,
            this.toolStripSeparator8,
            this.toolStripButtonUndo,
            this.toolStripButtonRedo,
            this.toolStripSeparator9,
            this.toolStripButtonNextTool});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Text = "New";
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Text = "Open";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.toolStripButtonOpen_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSave.Enabled = false;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripButtonCut
            // 
            this.toolStripButtonCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCut.Enabled = false;
            this.toolStripButtonCut.Name = "toolStripButtonCut";
            this.toolStripButtonCut.Text = "Cut";
            this.toolStripButtonCut.Click += new System.EventHandler(this.toolStripButtonCut_Click);
            // 
            // toolStripButtonCopy
            // 
            this.toolStripButtonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCopy.Enabled = false;
            this.toolStripButtonCopy.Name = "toolStripButtonCopy";
            this.toolStripButtonCopy.Text = "Copy";
            this.toolStripButtonCopy.Click += new System.EventHandler(this.toolStripButtonCopy_Click);
            // 
            // toolStripButtonPaste
            // 
            this.toolStripButtonPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPaste.Enabled = false;
            this.toolStripButtonPaste.Name = "toolStripButtonPaste";
            this.toolStripButtonPaste.Text = "Paste";
            this.toolStripButtonPaste.Click += new System.EventHandler(this.toolStripButtonPaste_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripButtonUndo
            // 
            this.toolStripButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUndo.Enabled = false;
            this.toolStripButtonUndo.Name = "toolStripButtonUndo";
            this.toolStripButtonUndo.Text = "Undo";
            this.toolStripButtonUndo.Click += new System.EventHandler(this.toolStripButtonUndo_Click);
            // 
            // toolStripButtonRedo
            // 
            this.toolStripButtonRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRedo.Enabled = false;
            this.toolStripButtonRedo.Name = "toolStripButtonRedo";
            this.toolStripButtonRedo.Text = "Redo";
            this.toolStripButtonRedo.Click += new System.EventHandler(this.toolStripButtonRedo_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripButtonNextTool
            // 
            this.toolStripButtonNextTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNextTool.Name = "toolStripButtonNextTool";
            this.toolStripButtonNextTool.Text = "Next tool";
            this.toolStripButtonNextTool.Click += new System.EventHandler(this.toolStripButtonNextTool_Click);
            // 
            // groupBoxErrorCheckStatus
            // 
            this.groupBoxErrorCheckStatus.Controls.Add(this.labelCheckStatus);
            this.groupBoxErrorCheckStatus.Controls.Add(this.buttonGCodeCheckCancel);
            this.groupBoxErrorCheckStatus.Visible = false;
            this.groupBoxErrorCheckStatus.Location = new System.Drawing.Point(304, 250);
            this.groupBoxErrorCheckStatus.Name = "groupBoxErrorCheckStatus";
            this.groupBoxErrorCheckStatus.Size = new System.Drawing.Size(400, 90);
            this.groupBoxErrorCheckStatus.TabIndex = 2;
            this.groupBoxErrorCheckStatus.Text = "Checking the program";
            // 
            // labelCheckStatus
            // 
            this.labelCheckStatus.Location = new System.Drawing.Point(12, 34);
            this.labelCheckStatus.Name = "labelCheckStatus";
            this.labelCheckStatus.Size = new System.Drawing.Size(260, 20);
            this.labelCheckStatus.TabIndex = 0;
            this.labelCheckStatus.Text = "Please wait...";
            // 
            // buttonGCodeCheckCancel
            // 
            this.buttonGCodeCheckCancel.Location = new System.Drawing.Point(290, 28);
            this.buttonGCodeCheckCancel.Name = "buttonGCodeCheckCancel";
            this.buttonGCodeCheckCancel.Size = new System.Drawing.Size(96, 28);
            this.buttonGCodeCheckCancel.TabIndex = 1;
            this.buttonGCodeCheckCancel.Text = "Cancel";
            this.buttonGCodeCheckCancel.Click += new System.EventHandler(this.buttonGCodeCheckCancel_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabJog);
            this.tabControlMain.Controls.Add(this.tabGCode);
            this.tabControlMain.Controls.Add(this.tabPlot);
            this.tabControlMain.Controls.Add(this.tabToolsTable);
            this.tabControlMain.Controls.Add(this.tabWorkOffsets);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.TabIndex = 3;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabJog
            // 
            this.tabJog.Controls.Add(this.groupBoxPosition);
            this.tabJog.Controls.Add(this.groupBoxOffsets);
            this.tabJog.Controls.Add(this.groupBoxCoordSystem);
            this.tabJog.Controls.Add(this.groupBoxMotionService);
            this.tabJog.Controls.Add(this.panelJog);
            this.tabJog.Controls.Add(this.groupBoxJogStep);
            this.tabJog.Padding = new System.Windows.Forms.Padding(3);
            this.tabJog.Location = new System.Drawing.Point(4, 22);
            this.tabJog.Name = "tabJog";
            this.tabJog.Size = new System.Drawing.Size(1000, 514);
            this.tabJog.Text = "Jog";
            // 
            // tabGCode
            // 
            this.tabGCode.Controls.Add(this.richTextBox1);
            this.tabGCode.Controls.Add(this.btnCheckForErrors);
            this.tabGCode.Controls.Add(this.labelLines);
            this.tabGCode.Controls.Add(this.lblMaxLines);
            this.tabGCode.Controls.Add(this.groupBoxProgramLimits);
            this.tabGCode.Controls.Add(this.groupBoxWorker);
            this.tabGCode.Padding = new System.Windows.Forms.Padding(3);
            this.tabGCode.Location = new System.Drawing.Point(4, 22);
            this.tabGCode.Name = "tabGCode";
            this.tabGCode.Size = new System.Drawing.Size(1000, 514);
            this.tabGCode.Text = "G-code";
            // 
            // tabPlot
            // 
            this.tabPlot.Controls.Add(this.axTChart1);
            this.tabPlot.Controls.Add(this.panelPlot);
            this.tabPlot.Controls.Add(this.axTeeCommander1);
            this.tabPlot.Padding = new System.Windows.Forms.Padding(3);
            this.tabPlot.Location = new System.Drawing.Point(4, 22);
            this.tabPlot.Name = "tabPlot";
            this.tabPlot.Size = new System.Drawing.Size(1000, 514);
            this.tabPlot.Text = "Plot";
            // 
            // tabToolsTable
            // 
            this.tabToolsTable.Controls.Add(this.labelToolTable);
            this.tabToolsTable.Controls.Add(this.labelToolDetails);
            this.tabToolsTable.Controls.Add(this.labelActiveToolLbl);
            this.tabToolsTable.Controls.Add(this.numericUpDownActiveTool);
            this.tabToolsTable.Controls.Add(this.labelReferenceToolLbl);
            this.tabToolsTable.Controls.Add(this.numericUpDownReferenceTool);
            this.tabToolsTable.Controls.Add(this.groupBoxToolTable);
            this.tabToolsTable.Controls.Add(this.groupBoxToolDetails);
            this.tabToolsTable.Controls.Add(this.groupBoxToolLength);
            this.tabToolsTable.Padding = new System.Windows.Forms.Padding(3);
            this.tabToolsTable.Location = new System.Drawing.Point(4, 22);
            this.tabToolsTable.Name = "tabToolsTable";
            this.tabToolsTable.Size = new System.Drawing.Size(1000, 514);
            this.tabToolsTable.Text = "Tools";
            // 
            // tabWorkOffsets
            // 
            this.tabWorkOffsets.Controls.Add(this.labelActiveOffset);
            this.tabWorkOffsets.Controls.Add(this.comboBoxActiveOffset);
            this.tabWorkOffsets.Controls.Add(this.dataGridViewWorkOffsets);
            this.tabWorkOffsets.Controls.Add(this.buttonSetG54);
            this.tabWorkOffsets.Controls.Add(this.buttonSetG55);
            this.tabWorkOffsets.Controls.Add(this.buttonSetG56);
            this.tabWorkOffsets.Controls.Add(this.buttonSetG57);
            this.tabWorkOffsets.Controls.Add(this.buttonSetG58);
            this.tabWorkOffsets.Controls.Add(this.buttonSetG59);
            this.tabWorkOffsets.Controls.Add(this.buttonSetG59_1);
            this.tabWorkOffsets.Controls.Add(this.buttonSetG59_2);
            this.tabWorkOffsets.Controls.Add(this.buttonSetG59_3);
            this.tabWorkOffsets.Controls.Add(this.labelG92);
            this.tabWorkOffsets.Controls.Add(this.dataGridViewG92);
            this.tabWorkOffsets.Controls.Add(this.buttonOffsetSetX);
            this.tabWorkOffsets.Controls.Add(this.buttonOffsetSetY);
            this.tabWorkOffsets.Controls.Add(this.buttonOffsetSetZ);
            this.tabWorkOffsets.Padding = new System.Windows.Forms.Padding(3);
            this.tabWorkOffsets.Location = new System.Drawing.Point(4, 22);
            this.tabWorkOffsets.Name = "tabWorkOffsets";
            this.tabWorkOffsets.Size = new System.Drawing.Size(1000, 514);
            this.tabWorkOffsets.Text = "Work offsets";
            // 
            // panelMachine
            // 
            this.panelMachine.Controls.Add(this.axGXIllumButtonCycleRun);
            this.panelMachine.Controls.Add(this.labelCycleRun);
            this.panelMachine.Controls.Add(this.axGXIllumButtonCycleStop);
            this.panelMachine.Controls.Add(this.labelCycleStop);
            this.panelMachine.Controls.Add(this.groupBoxFeed);
            this.panelMachine.Controls.Add(this.groupBoxSpindle);
            this.panelMachine.Controls.Add(this.groupBoxMDI);
            this.panelMachine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMachine.Name = "panelMachine";
            this.panelMachine.Size = new System.Drawing.Size(1008, 100);
            this.panelMachine.TabIndex = 4;
            // 
            // axGXIllumButtonCycleRun
            // 
            this.axGXIllumButtonCycleRun.Location = new System.Drawing.Point(8, 6);
            this.axGXIllumButtonCycleRun.Name = "axGXIllumButtonCycleRun";
            this.axGXIllumButtonCycleRun.Size = new System.Drawing.Size(60, 60);
            this.axGXIllumButtonCycleRun.TabIndex = 0;
            this.axGXIllumButtonCycleRun.ClickEvent += new System.EventHandler(this.axGXIllumButtonCycleRun_ClickEvent);
            // 
            // labelCycleRun
            // 
            this.labelCycleRun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCycleRun.Location = new System.Drawing.Point(2, 70);
            this.labelCycleRun.Name = "labelCycleRun";
            this.labelCycleRun.Size = new System.Drawing.Size(72, 16);
            this.labelCycleRun.TabIndex = 1;
            this.labelCycleRun.Text = "Cycle start";
            // 
            // axGXIllumButtonCycleStop
            // 
            this.axGXIllumButtonCycleStop.Location = new System.Drawing.Point(78, 6);
            this.axGXIllumButtonCycleStop.Name = "axGXIllumButtonCycleStop";
            this.axGXIllumButtonCycleStop.Size = new System.Drawing.Size(60, 60);
            this.axGXIllumButtonCycleStop.TabIndex = 2;
            this.axGXIllumButtonCycleStop.ClickEvent += new System.EventHandler(this.axGXIllumButtonCycleStop_ClickEvent);
            // 
            // labelCycleStop
            // 
            this.labelCycleStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCycleStop.Location = new System.Drawing.Point(72, 70);
            this.labelCycleStop.Name = "labelCycleStop";
            this.labelCycleStop.Size = new System.Drawing.Size(72, 16);
            this.labelCycleStop.TabIndex = 3;
            this.labelCycleStop.Text = "Cycle stop";
            // 
            // groupBoxFeed
            // 
            this.groupBoxFeed.Controls.Add(this.trackBar1);
            this.groupBoxFeed.Controls.Add(this.labelFeedRateValue);
            this.groupBoxFeed.Controls.Add(this.labelFeedBuffer);
            this.groupBoxFeed.Controls.Add(this.progressBarFeedBuffer);
            this.groupBoxFeed.Location = new System.Drawing.Point(148, 2);
            this.groupBoxFeed.Name = "groupBoxFeed";
            this.groupBoxFeed.Size = new System.Drawing.Size(256, 94);
            this.groupBoxFeed.TabIndex = 4;
            this.groupBoxFeed.Text = "Feed override";
            // 
            // trackBar1
            // 
            this.trackBar1.Maximum = 200;
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.Value = 100;
            this.trackBar1.Location = new System.Drawing.Point(6, 16);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(190, 45);
            this.trackBar1.TabIndex = 0;
            // 
            // labelFeedRateValue
            // 
            this.labelFeedRateValue.Location = new System.Drawing.Point(200, 24);
            this.labelFeedRateValue.Name = "labelFeedRateValue";
            this.labelFeedRateValue.Size = new System.Drawing.Size(50, 20);
            this.labelFeedRateValue.TabIndex = 1;
            this.labelFeedRateValue.Text = "100";
            // 
            // labelFeedBuffer
            // 
            this.labelFeedBuffer.Visible = false;
            this.labelFeedBuffer.Location = new System.Drawing.Point(6, 66);
            this.labelFeedBuffer.Name = "labelFeedBuffer";
            this.labelFeedBuffer.Size = new System.Drawing.Size(76, 18);
            this.labelFeedBuffer.TabIndex = 2;
            this.labelFeedBuffer.Text = "Feed buffer";
            // 
            // progressBarFeedBuffer
            // 
            this.progressBarFeedBuffer.Visible = false;
            this.progressBarFeedBuffer.Location = new System.Drawing.Point(86, 66);
            this.progressBarFeedBuffer.Name = "progressBarFeedBuffer";
            this.progressBarFeedBuffer.Size = new System.Drawing.Size(160, 16);
            this.progressBarFeedBuffer.TabIndex = 3;
            // 
            // groupBoxSpindle
            // 
            this.groupBoxSpindle.Controls.Add(this.labelSpindleSpeed);
            this.groupBoxSpindle.Controls.Add(this.textBoxSpindleSpeed);
            this.groupBoxSpindle.Controls.Add(this.buttonSpindleOFF);
            this.groupBoxSpindle.Controls.Add(this.trackBarSpindleOverride);
            this.groupBoxSpindle.Controls.Add(this.labelSpnOverride);
            this.groupBoxSpindle.Location = new System.Drawing.Point(410, 2);
            this.groupBoxSpindle.Name = "groupBoxSpindle";
            this.groupBoxSpindle.Size = new System.Drawing.Size(300, 94);
            this.groupBoxSpindle.TabIndex = 5;
            this.groupBoxSpindle.Text = "Spindle";
            // 
            // labelSpindleSpeed
            // 
            this.labelSpindleSpeed.Location = new System.Drawing.Point(6, 22);
            this.labelSpindleSpeed.Name = "labelSpindleSpeed";
            this.labelSpindleSpeed.Size = new System.Drawing.Size(80, 18);
            this.labelSpindleSpeed.TabIndex = 0;
            this.labelSpindleSpeed.Text = "Speed (RPM):";
            // 
            // textBoxSpindleSpeed
            // 
            this.textBoxSpindleSpeed.Location = new System.Drawing.Point(88, 19);
            this.textBoxSpindleSpeed.Name = "textBoxSpindleSpeed";
            this.textBoxSpindleSpeed.Size = new System.Drawing.Size(70, 20);
            this.textBoxSpindleSpeed.TabIndex = 1;
            this.textBoxSpindleSpeed.Text = "12000";
            // 
            // buttonSpindleOFF
            // 
            this.buttonSpindleOFF.Location = new System.Drawing.Point(168, 15);
            this.buttonSpindleOFF.Name = "buttonSpindleOFF";
            this.buttonSpindleOFF.Size = new System.Drawing.Size(124, 28);
            this.buttonSpindleOFF.TabIndex = 2;
            this.buttonSpindleOFF.Text = "Spindle OFF";
            this.buttonSpindleOFF.Click += new System.EventHandler(this.buttonSpindleOFF_Click);
            // 
            // trackBarSpindleOverride
            // 
            this.trackBarSpindleOverride.Maximum = 200;
            this.trackBarSpindleOverride.TickFrequency = 10;
            this.trackBarSpindleOverride.Value = 100;
            this.trackBarSpindleOverride.Location = new System.Drawing.Point(6, 46);
            this.trackBarSpindleOverride.Name = "trackBarSpindleOverride";
            this.trackBarSpindleOverride.Size = new System.Drawing.Size(200, 45);
            this.trackBarSpindleOverride.TabIndex = 3;
            this.trackBarSpindleOverride.Scroll += new System.EventHandler(this.trackBarSpindleOverride_Scroll);
            this.trackBarSpindleOverride.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarSpindleOverride_MouseUp);
            // 
            // labelSpnOverride
            // 
            this.labelSpnOverride.Location = new System.Drawing.Point(212, 54);
            this.labelSpnOverride.Name = "labelSpnOverride";
            this.labelSpnOverride.Size = new System.Drawing.Size(80, 20);
            this.labelSpnOverride.TabIndex = 4;
            this.labelSpnOverride.Text = "100 %";
            // 
            // groupBoxMDI
            // 
            this.groupBoxMDI.Controls.Add(this.textBoxMDI);
            this.groupBoxMDI.Controls.Add(this.labelMDI);
            this.groupBoxMDI.Controls.Add(this.buttonMDI);
            this.groupBoxMDI.Location = new System.Drawing.Point(716, 2);
            this.groupBoxMDI.Name = "groupBoxMDI";
            this.groupBoxMDI.Size = new System.Drawing.Size(286, 94);
            this.groupBoxMDI.TabIndex = 6;
            this.groupBoxMDI.Text = "MDI";
            // 
            // textBoxMDI
            // 
            this.textBoxMDI.Location = new System.Drawing.Point(8, 20);
            this.textBoxMDI.Name = "textBoxMDI";
            this.textBoxMDI.Size = new System.Drawing.Size(270, 20);
            this.textBoxMDI.TabIndex = 0;
            this.textBoxMDI.Enter += new System.EventHandler(this.textBoxMDI_Enter);
            this.textBoxMDI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMDI_KeyPress);
            this.textBoxMDI.TextChanged += new System.EventHandler(this.textBoxMDI_TextChanged);
            // 
            // labelMDI
            // 
            this.labelMDI.BackColor = System.Drawing.SystemColors.ControlDark;
            this.labelMDI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMDI.Location = new System.Drawing.Point(8, 50);
            this.labelMDI.Name = "labelMDI";
            this.labelMDI.Size = new System.Drawing.Size(120, 32);
            this.labelMDI.TabIndex = 1;
            this.labelMDI.Text = "MDI";
            this.labelMDI.Click += new System.EventHandler(this.labelMDI_Click);
            // 
            // buttonMDI
            // 
            this.buttonMDI.Location = new System.Drawing.Point(8, 50);
            this.buttonMDI.Name = "buttonMDI";
            this.buttonMDI.Size = new System.Drawing.Size(120, 32);
            this.buttonMDI.TabIndex = 2;
            this.buttonMDI.Text = "MDI";
            this.buttonMDI.Click += new System.EventHandler(this.buttonMDI_Click);
            // 
            // groupBoxPosition
            // 
            this.groupBoxPosition.Controls.Add(this.labelPartX);
            this.groupBoxPosition.Controls.Add(this.labelPosPartX);
            this.groupBoxPosition.Controls.Add(this.labelPartY);
            this.groupBoxPosition.Controls.Add(this.labelPosPartY);
            this.groupBoxPosition.Controls.Add(this.labelPartZ);
            this.groupBoxPosition.Controls.Add(this.labelPosPartZ);
            this.groupBoxPosition.Controls.Add(this.labelPartA);
            this.groupBoxPosition.Controls.Add(this.labelPosPartA);
            this.groupBoxPosition.Controls.Add(this.labelPartB);
            this.groupBoxPosition.Controls.Add(this.labelPosPartB);
            this.groupBoxPosition.Controls.Add(this.labelPartC);
            this.groupBoxPosition.Controls.Add(this.labelPosPartC);
            this.groupBoxPosition.Location = new System.Drawing.Point(6, 6);
            this.groupBoxPosition.Name = "groupBoxPosition";
            this.groupBoxPosition.Size = new System.Drawing.Size(330, 226);
            this.groupBoxPosition.TabIndex = 0;
            this.groupBoxPosition.Text = "Position";
            // 
            // labelPartX
            // 
            this.labelPartX.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.labelPartX.Location = new System.Drawing.Point(8, 18);
            this.labelPartX.Name = "labelPartX";
            this.labelPartX.Size = new System.Drawing.Size(36, 30);
            this.labelPartX.TabIndex = 0;
            this.labelPartX.Text = "X";
            // 
            // labelPosPartX
            // 
            this.labelPosPartX.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.labelPosPartX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPosPartX.Location = new System.Drawing.Point(47, 18);
            this.labelPosPartX.Name = "labelPosPartX";
            this.labelPosPartX.Size = new System.Drawing.Size(270, 30);
            this.labelPosPartX.TabIndex = 1;
            this.labelPosPartX.Text = "+000.000";
            this.labelPosPartX.Click += new System.EventHandler(this.labelPosPart_Click);
            // 
            // labelPartY
            // 
            this.labelPartY.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.labelPartY.Location = new System.Drawing.Point(8, 52);
            this.labelPartY.Name = "labelPartY";
            this.labelPartY.Size = new System.Drawing.Size(36, 30);
            this.labelPartY.TabIndex = 2;
            this.labelPartY.Text = "Y";
            // 
            // labelPosPartY
            // 
            this.labelPosPartY.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.labelPosPartY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPosPartY.Location = new System.Drawing.Point(47, 52);
            this.labelPosPartY.Name = "labelPosPartY";
            this.labelPosPartY.Size = new System.Drawing.Size(270, 30);
            this.labelPosPartY.TabIndex = 3;
            this.labelPosPartY.Text = "+000.000";
            this.labelPosPartY.Click += new System.EventHandler(this.labelPosPart_Click);
            // 
            // labelPartZ
            // 
            this.labelPartZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.labelPartZ.Location = new System.Drawing.Point(8, 86);
            this.labelPartZ.Name = "labelPartZ";
            this.labelPartZ.Size = new System.Drawing.Size(36, 30);
            this.labelPartZ.TabIndex = 4;
            this.labelPartZ.Text = "Z";
            // 
            // labelPosPartZ
            // 
            this.labelPosPartZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.labelPosPartZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPosPartZ.Location = new System.Drawing.Point(47, 86);
            this.labelPosPartZ.Name = "labelPosPartZ";
            this.labelPosPartZ.Size = new System.Drawing.Size(270, 30);
            this.labelPosPartZ.TabIndex = 5;
            this.labelPosPartZ.Text = "+000.000";
            this.labelPosPartZ.Click += new System.EventHandler(this.labelPosPart_Click);
            // 
            // labelPartA
            // 
            this.labelPartA.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.labelPartA.Location = new System.Drawing.Point(8, 120);
            this.labelPartA.Name = "labelPartA";
            this.labelPartA.Size = new System.Drawing.Size(36, 30);
            this.labelPartA.TabIndex = 6;
            this.labelPartA.Text = "A";
            // 
            // labelPosPartA
            // 
            this.labelPosPartA.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.labelPosPartA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPosPartA.Location = new System.Drawing.Point(47, 120);
            this.labelPosPartA.Name = "labelPosPartA";
            this.labelPosPartA.Size = new System.Drawing.Size(270, 30);
            this.labelPosPartA.TabIndex = 7;
            this.labelPosPartA.Text = "+000.000";
            this.labelPosPartA.Click += new System.EventHandler(this.labelPosPart_Click);
            // 
            // labelPartB
            // 
            this.labelPartB.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.labelPartB.Location = new System.Drawing.Point(8, 154);
            this.labelPartB.Name = "labelPartB";
            this.labelPartB.Size = new System.Drawing.Size(36, 30);
            this.labelPartB.TabIndex = 8;
            this.labelPartB.Text = "B";
            // 
            // labelPosPartB
            // 
            this.labelPosPartB.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.labelPosPartB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPosPartB.Location = new System.Drawing.Point(47, 154);
            this.labelPosPartB.Name = "labelPosPartB";
            this.labelPosPartB.Size = new System.Drawing.Size(270, 30);
            this.labelPosPartB.TabIndex = 9;
            this.labelPosPartB.Text = "+000.000";
            this.labelPosPartB.Click += new System.EventHandler(this.labelPosPart_Click);
            // 
            // labelPartC
            // 
            this.labelPartC.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.labelPartC.Location = new System.Drawing.Point(8, 188);
            this.labelPartC.Name = "labelPartC";
            this.labelPartC.Size = new System.Drawing.Size(36, 30);
            this.labelPartC.TabIndex = 10;
            this.labelPartC.Text = "C";
            // 
            // labelPosPartC
            // 
            this.labelPosPartC.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.labelPosPartC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPosPartC.Location = new System.Drawing.Point(47, 188);
            this.labelPosPartC.Name = "labelPosPartC";
            this.labelPosPartC.Size = new System.Drawing.Size(270, 30);
            this.labelPosPartC.TabIndex = 11;
            this.labelPosPartC.Text = "+000.000";
            this.labelPosPartC.Click += new System.EventHandler(this.labelPosPart_Click);
            // 
            // groupBoxOffsets
            // 
            this.groupBoxOffsets.Controls.Add(this.labelOffsetXlabel);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetX);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetYlabel);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetY);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetZlabel);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetZ);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetAlabel);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetA);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetBlabel);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetB);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetClabel);
            this.groupBoxOffsets.Controls.Add(this.labelOffsetC);
            this.groupBoxOffsets.Location = new System.Drawing.Point(342, 6);
            this.groupBoxOffsets.Name = "groupBoxOffsets";
            this.groupBoxOffsets.Size = new System.Drawing.Size(190, 226);
            this.groupBoxOffsets.TabIndex = 1;
            this.groupBoxOffsets.Text = "Work offset";
            // 
            // labelOffsetXlabel
            // 
            this.labelOffsetXlabel.Location = new System.Drawing.Point(8, 22);
            this.labelOffsetXlabel.Name = "labelOffsetXlabel";
            this.labelOffsetXlabel.Size = new System.Drawing.Size(24, 24);
            this.labelOffsetXlabel.TabIndex = 0;
            this.labelOffsetXlabel.Text = "X";
            // 
            // labelOffsetX
            // 
            this.labelOffsetX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOffsetX.Location = new System.Drawing.Point(36, 22);
            this.labelOffsetX.Name = "labelOffsetX";
            this.labelOffsetX.Size = new System.Drawing.Size(140, 24);
            this.labelOffsetX.TabIndex = 1;
            this.labelOffsetX.Text = "000.000";
            // 
            // labelOffsetYlabel
            // 
            this.labelOffsetYlabel.Location = new System.Drawing.Point(8, 56);
            this.labelOffsetYlabel.Name = "labelOffsetYlabel";
            this.labelOffsetYlabel.Size = new System.Drawing.Size(24, 24);
            this.labelOffsetYlabel.TabIndex = 2;
            this.labelOffsetYlabel.Text = "Y";
            // 
            // labelOffsetY
            // 
            this.labelOffsetY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOffsetY.Location = new System.Drawing.Point(36, 56);
            this.labelOffsetY.Name = "labelOffsetY";
            this.labelOffsetY.Size = new System.Drawing.Size(140, 24);
            this.labelOffsetY.TabIndex = 3;
            this.labelOffsetY.Text = "000.000";
            // 
            // labelOffsetZlabel
            // 
            this.labelOffsetZlabel.Location = new System.Drawing.Point(8, 90);
            this.labelOffsetZlabel.Name = "labelOffsetZlabel";
            this.labelOffsetZlabel.Size = new System.Drawing.Size(24, 24);
            this.labelOffsetZlabel.TabIndex = 4;
            this.labelOffsetZlabel.Text = "Z";
            // 
            // labelOffsetZ
            // 
            this.labelOffsetZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOffsetZ.Location = new System.Drawing.Point(36, 90);
            this.labelOffsetZ.Name = "labelOffsetZ";
            this.labelOffsetZ.Size = new System.Drawing.Size(140, 24);
            this.labelOffsetZ.TabIndex = 5;
            this.labelOffsetZ.Text = "000.000";
            // 
            // labelOffsetAlabel
            // 
            this.labelOffsetAlabel.Location = new System.Drawing.Point(8, 124);
            this.labelOffsetAlabel.Name = "labelOffsetAlabel";
            this.labelOffsetAlabel.Size = new System.Drawing.Size(24, 24);
            this.labelOffsetAlabel.TabIndex = 6;
            this.labelOffsetAlabel.Text = "A";
            // 
            // labelOffsetA
            // 
            this.labelOffsetA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOffsetA.Location = new System.Drawing.Point(36, 124);
            this.labelOffsetA.Name = "labelOffsetA";
            this.labelOffsetA.Size = new System.Drawing.Size(140, 24);
            this.labelOffsetA.TabIndex = 7;
            this.labelOffsetA.Text = "000.000";
            // 
            // labelOffsetBlabel
            // 
            this.labelOffsetBlabel.Location = new System.Drawing.Point(8, 158);
            this.labelOffsetBlabel.Name = "labelOffsetBlabel";
            this.labelOffsetBlabel.Size = new System.Drawing.Size(24, 24);
            this.labelOffsetBlabel.TabIndex = 8;
            this.labelOffsetBlabel.Text = "B";
            // 
            // labelOffsetB
            // 
            this.labelOffsetB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOffsetB.Location = new System.Drawing.Point(36, 158);
            this.labelOffsetB.Name = "labelOffsetB";
            this.labelOffsetB.Size = new System.Drawing.Size(140, 24);
            this.labelOffsetB.TabIndex = 9;
            this.labelOffsetB.Text = "000.000";
            // 
            // labelOffsetClabel
            // 
            this.labelOffsetClabel.Location = new System.Drawing.Point(8, 192);
            this.labelOffsetClabel.Name = "labelOffsetClabel";
            this.labelOffsetClabel.Size = new System.Drawing.Size(24, 24);
            this.labelOffsetClabel.TabIndex = 10;
            this.labelOffsetClabel.Text = "C";
            // 
            // labelOffsetC
            // 
            this.labelOffsetC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOffsetC.Location = new System.Drawing.Point(36, 192);
            this.labelOffsetC.Name = "labelOffsetC";
            this.labelOffsetC.Size = new System.Drawing.Size(140, 24);
            this.labelOffsetC.TabIndex = 11;
            this.labelOffsetC.Text = "000.000";
            // 
            // groupBoxCoordSystem
            // 
            this.groupBoxCoordSystem.Controls.Add(this.comboBoxCoordSystem);
            this.groupBoxCoordSystem.Controls.Add(this.labelTool);
            this.groupBoxCoordSystem.Controls.Add(this.labelActiveCoordinateSystem);
            this.groupBoxCoordSystem.Controls.Add(this.buttonOffset_X_SetFromJogTab);
            this.groupBoxCoordSystem.Controls.Add(this.buttonOffset_Y_SetFromJogTab);
            this.groupBoxCoordSystem.Controls.Add(this.buttonOffset_Z_SetFromJogTab);
            this.groupBoxCoordSystem.Controls.Add(this.buttonOffset_XY_SetFromJogTab);
            this.groupBoxCoordSystem.Controls.Add(this.buttonOffset_ALL_SetFromJogTab);
            this.groupBoxCoordSystem.Controls.Add(this.buttonMovToPartZero);
            this.groupBoxCoordSystem.Controls.Add(this.buttonMoveToZeroPosition);
            this.groupBoxCoordSystem.Controls.Add(this.buttonMovToCustPos);
            this.groupBoxCoordSystem.Location = new System.Drawing.Point(6, 238);
            this.groupBoxCoordSystem.Name = "groupBoxCoordSystem";
            this.groupBoxCoordSystem.Size = new System.Drawing.Size(526, 114);
            this.groupBoxCoordSystem.TabIndex = 2;
            this.groupBoxCoordSystem.Text = "Coordinate system";
            // 
            // comboBoxCoordSystem
            // 
            this.comboBoxCoordSystem.Items.AddRange(new object[] {"G54", "G55", "G56", "G57", "G58", "G59", "G59.1", "G59.2", "G59.3"});
            this.comboBoxCoordSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCoordSystem.FormattingEnabled = true;
            this.comboBoxCoordSystem.Location = new System.Drawing.Point(8, 18);
            this.comboBoxCoordSystem.Name = "comboBoxCoordSystem";
            this.comboBoxCoordSystem.Size = new System.Drawing.Size(100, 21);
            this.comboBoxCoordSystem.TabIndex = 0;
            this.comboBoxCoordSystem.SelectedIndexChanged += new System.EventHandler(this.comboBoxCoordSystem_SelectedIndexChanged);
            // 
            // labelTool
            // 
            this.labelTool.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelTool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTool.Location = new System.Drawing.Point(116, 18);
            this.labelTool.Name = "labelTool";
            this.labelTool.Size = new System.Drawing.Size(200, 22);
            this.labelTool.TabIndex = 1;
            // 
            // labelActiveCoordinateSystem
            // 
            this.labelActiveCoordinateSystem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActiveCoordinateSystem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelActiveCoordinateSystem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActiveCoordinateSystem.Location = new System.Drawing.Point(322, 18);
            this.labelActiveCoordinateSystem.Name = "labelActiveCoordinateSystem";
            this.labelActiveCoordinateSystem.Size = new System.Drawing.Size(196, 22);
            this.labelActiveCoordinateSystem.TabIndex = 2;
            this.labelActiveCoordinateSystem.Text = "Part / machine position";
            this.labelActiveCoordinateSystem.Click += new System.EventHandler(this.labelActiveCoordinateSystem_Click);
            // 
            // buttonOffset_X_SetFromJogTab
            // 
            this.buttonOffset_X_SetFromJogTab.Location = new System.Drawing.Point(8, 46);
            this.buttonOffset_X_SetFromJogTab.Name = "buttonOffset_X_SetFromJogTab";
            this.buttonOffset_X_SetFromJogTab.Size = new System.Drawing.Size(98, 28);
            this.buttonOffset_X_SetFromJogTab.TabIndex = 3;
            this.buttonOffset_X_SetFromJogTab.Text = "Set X zero";
            this.buttonOffset_X_SetFromJogTab.Click += new System.EventHandler(this.buttonOffset_ALL_SetFromJogTab_Click);
            // 
            // buttonOffset_Y_SetFromJogTab
            // 
            this.buttonOffset_Y_SetFromJogTab.Location = new System.Drawing.Point(110, 46);
            this.buttonOffset_Y_SetFromJogTab.Name = "buttonOffset_Y_SetFromJogTab";
            this.buttonOffset_Y_SetFromJogTab.Size = new System.Drawing.Size(98, 28);
            this.buttonOffset_Y_SetFromJogTab.TabIndex = 4;
            this.buttonOffset_Y_SetFromJogTab.Text = "Set Y zero";
            this.buttonOffset_Y_SetFromJogTab.Click += new System.EventHandler(this.buttonOffset_ALL_SetFromJogTab_Click);
            // 
            // buttonOffset_Z_SetFromJogTab
            // 
            this.buttonOffset_Z_SetFromJogTab.Location = new System.Drawing.Point(212, 46);
            this.buttonOffset_Z_SetFromJogTab.Name = "buttonOffset_Z_SetFromJogTab";
            this.buttonOffset_Z_SetFromJogTab.Size = new System.Drawing.Size(98, 28);
            this.buttonOffset_Z_SetFromJogTab.TabIndex = 5;
            this.buttonOffset_Z_SetFromJogTab.Text = "Set Z zero";
            this.buttonOffset_Z_SetFromJogTab.Click += new System.EventHandler(this.buttonOffset_ALL_SetFromJogTab_Click);
            // 
            // buttonOffset_XY_SetFromJogTab
            // 
            this.buttonOffset_XY_SetFromJogTab.Location = new System.Drawing.Point(314, 46);
            this.buttonOffset_XY_SetFromJogTab.Name = "buttonOffset_XY_SetFromJogTab";
            this.buttonOffset_XY_SetFromJogTab.Size = new System.Drawing.Size(98, 28);
            this.buttonOffset_XY_SetFromJogTab.TabIndex = 6;
            this.buttonOffset_XY_SetFromJogTab.Text = "Set XY zero";
            this.buttonOffset_XY_SetFromJogTab.Click += new System.EventHandler(this.buttonOffset_ALL_SetFromJogTab_Click);
            // 
            // buttonOffset_ALL_SetFromJogTab
            // 
            this.buttonOffset_ALL_SetFromJogTab.Location = new System.Drawing.Point(416, 46);
            this.buttonOffset_ALL_SetFromJogTab.Name = "buttonOffset_ALL_SetFromJogTab";
            this.buttonOffset_ALL_SetFromJogTab.Size = new System.Drawing.Size(98, 28);
            this.buttonOffset_ALL_SetFromJogTab.TabIndex = 7;
            this.buttonOffset_ALL_SetFromJogTab.Text = "Set all zero";
            this.buttonOffset_ALL_SetFromJogTab.Click += new System.EventHandler(this.buttonOffset_ALL_SetFromJogTab_Click);
            // 
            // buttonMovToPartZero
            // 
            this.buttonMovToPartZero.Location = new System.Drawing.Point(8, 78);
            this.buttonMovToPartZero.Name = "buttonMovToPartZero";
            this.buttonMovToPartZero.Size = new System.Drawing.Size(166, 28);
            this.buttonMovToPartZero.TabIndex = 8;
            this.buttonMovToPartZero.Text = "Move to part zero";
            this.buttonMovToPartZero.Click += new System.EventHandler(this.buttonMovToPartZero_Click);
            // 
            // buttonMoveToZeroPosition
            // 
            this.buttonMoveToZeroPosition.Location = new System.Drawing.Point(180, 78);
            this.buttonMoveToZeroPosition.Name = "buttonMoveToZeroPosition";
            this.buttonMoveToZeroPosition.Size = new System.Drawing.Size(166, 28);
            this.buttonMoveToZeroPosition.TabIndex = 9;
            this.buttonMoveToZeroPosition.Text = "Move to home";
            this.buttonMoveToZeroPosition.Click += new System.EventHandler(this.buttonMoveToZeroPosition_Click);
            // 
            // buttonMovToCustPos
            // 
            this.buttonMovToCustPos.Location = new System.Drawing.Point(352, 78);
            this.buttonMovToCustPos.Name = "buttonMovToCustPos";
            this.buttonMovToCustPos.Size = new System.Drawing.Size(166, 28);
            this.buttonMovToCustPos.TabIndex = 10;
            this.buttonMovToCustPos.Text = "Move to position...";
            this.buttonMovToCustPos.Click += new System.EventHandler(this.buttonMoveToCustomPosition_Click);
            // 
            // groupBoxMotionService
            // 
            this.groupBoxMotionService.Controls.Add(this.btnLoadDriver);
            this.groupBoxMotionService.Controls.Add(this.btnMctlInit);
            this.groupBoxMotionService.Controls.Add(this.btnMctlSetup);
            this.groupBoxMotionService.Controls.Add(this.btnMctlRef);
            this.groupBoxMotionService.Controls.Add(this.btnUnloadDriver);
            this.groupBoxMotionService.Controls.Add(this.labelWorkVel);
            this.groupBoxMotionService.Controls.Add(this.numericUpDownWorkVel);
            this.groupBoxMotionService.Controls.Add(this.labelFastVel);
            this.groupBoxMotionService.Controls.Add(this.numericUpDownFastVel);
            this.groupBoxMotionService.Controls.Add(this.labelTeachVel);
            this.groupBoxMotionService.Controls.Add(this.numericUpDownTeachVel);
            this.groupBoxMotionService.Controls.Add(this.btnGetVelocity);
            this.groupBoxMotionService.Controls.Add(this.btnSetVelocity);
            this.groupBoxMotionService.Controls.Add(this.panelJogAxis);
            this.groupBoxMotionService.Controls.Add(this.panelJogScale);
            this.groupBoxMotionService.Controls.Add(this.btnJogContNeg);
            this.groupBoxMotionService.Controls.Add(this.btnJogContPos);
            this.groupBoxMotionService.Controls.Add(this.btnJogStepNeg);
            this.groupBoxMotionService.Controls.Add(this.btnJogStepPos);
            this.groupBoxMotionService.Controls.Add(this.buttonLoadParameters);
            this.groupBoxMotionService.Controls.Add(this.buttonSaveParameters);
            this.groupBoxMotionService.Controls.Add(this.btnQuit);
            this.groupBoxMotionService.Location = new System.Drawing.Point(6, 358);
            this.groupBoxMotionService.Name = "groupBoxMotionService";
            this.groupBoxMotionService.Size = new System.Drawing.Size(526, 146);
            this.groupBoxMotionService.TabIndex = 3;
            this.groupBoxMotionService.Text = "Motion service";
            // 
            // btnLoadDriver
            // 
            this.btnLoadDriver.Location = new System.Drawing.Point(8, 18);
            this.btnLoadDriver.Name = "btnLoadDriver";
            this.btnLoadDriver.Size = new System.Drawing.Size(100, 26);
            this.btnLoadDriver.TabIndex = 0;
            this.btnLoadDriver.Text = "Load driver";
            this.btnLoadDriver.Click += new System.EventHandler(this.btnLoadDriver_Click);
            // 
            // btnMctlInit
            // 
            this.btnMctlInit.Location = new System.Drawing.Point(112, 18);
            this.btnMctlInit.Name = "btnMctlInit";
            this.btnMctlInit.Size = new System.Drawing.Size(100, 26);
            this.btnMctlInit.TabIndex = 1;
            this.btnMctlInit.Text = "Initialize";
            this.btnMctlInit.Click += new System.EventHandler(this.btnMctlInit_Click);
            // 
            // btnMctlSetup
            // 
            this.btnMctlSetup.Location = new System.Drawing.Point(216, 18);
            this.btnMctlSetup.Name = "btnMctlSetup";
            this.btnMctlSetup.Size = new System.Drawing.Size(100, 26);
            this.btnMctlSetup.TabIndex = 2;
            this.btnMctlSetup.Text = "Setup";
            this.btnMctlSetup.Click += new System.EventHandler(this.btnMctlSetup_Click);
            // 
            // btnMctlRef
            // 
            this.btnMctlRef.Location = new System.Drawing.Point(320, 18);
            this.btnMctlRef.Name = "btnMctlRef";
            this.btnMctlRef.Size = new System.Drawing.Size(100, 26);
            this.btnMctlRef.TabIndex = 3;
            this.btnMctlRef.Text = "Home all";
            this.btnMctlRef.Click += new System.EventHandler(this.btnMctlRef_Click);
            // 
            // btnUnloadDriver
            // 
            this.btnUnloadDriver.Location = new System.Drawing.Point(424, 18);
            this.btnUnloadDriver.Name = "btnUnloadDriver";
            this.btnUnloadDriver.Size = new System.Drawing.Size(100, 26);
            this.btnUnloadDriver.TabIndex = 4;
            this.btnUnloadDriver.Text = "Unload driver";
            this.btnUnloadDriver.Click += new System.EventHandler(this.btnUnloadDriver_Click);
            // 
            // labelWorkVel
            // 
            this.labelWorkVel.Location = new System.Drawing.Point(8, 54);
            this.labelWorkVel.Name = "labelWorkVel";
            this.labelWorkVel.Size = new System.Drawing.Size(42, 18);
            this.labelWorkVel.TabIndex = 5;
            this.labelWorkVel.Text = "Work:";
            // 
            // numericUpDownWorkVel
            // 
            this.numericUpDownWorkVel.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
            this.numericUpDownWorkVel.Location = new System.Drawing.Point(50, 51);
            this.numericUpDownWorkVel.Name = "numericUpDownWorkVel";
            this.numericUpDownWorkVel.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownWorkVel.TabIndex = 6;
            // 
            // labelFastVel
            // 
            this.labelFastVel.Location = new System.Drawing.Point(136, 54);
            this.labelFastVel.Name = "labelFastVel";
            this.labelFastVel.Size = new System.Drawing.Size(42, 18);
            this.labelFastVel.TabIndex = 7;
            this.labelFastVel.Text = "Fast:";
            // 
            // numericUpDownFastVel
            // 
            this.numericUpDownFastVel.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
            this.numericUpDownFastVel.Location = new System.Drawing.Point(178, 51);
            this.numericUpDownFastVel.Name = "numericUpDownFastVel";
            this.numericUpDownFastVel.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownFastVel.TabIndex = 8;
            // 
            // labelTeachVel
            // 
            this.labelTeachVel.Location = new System.Drawing.Point(264, 54);
            this.labelTeachVel.Name = "labelTeachVel";
            this.labelTeachVel.Size = new System.Drawing.Size(42, 18);
            this.labelTeachVel.TabIndex = 9;
            this.labelTeachVel.Text = "Teach:";
            // 
            // numericUpDownTeachVel
            // 
            this.numericUpDownTeachVel.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
            this.numericUpDownTeachVel.Location = new System.Drawing.Point(306, 51);
            this.numericUpDownTeachVel.Name = "numericUpDownTeachVel";
            this.numericUpDownTeachVel.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownTeachVel.TabIndex = 10;
            // 
            // btnGetVelocity
            // 
            this.btnGetVelocity.Location = new System.Drawing.Point(392, 48);
            this.btnGetVelocity.Name = "btnGetVelocity";
            this.btnGetVelocity.Size = new System.Drawing.Size(60, 26);
            this.btnGetVelocity.TabIndex = 11;
            this.btnGetVelocity.Text = "Get";
            this.btnGetVelocity.Click += new System.EventHandler(this.btnGetVelocity_Click);
            // 
            // btnSetVelocity
            // 
            this.btnSetVelocity.Location = new System.Drawing.Point(458, 48);
            this.btnSetVelocity.Name = "btnSetVelocity";
            this.btnSetVelocity.Size = new System.Drawing.Size(60, 26);
            this.btnSetVelocity.TabIndex = 12;
            this.btnSetVelocity.Text = "Set";
            this.btnSetVelocity.Click += new System.EventHandler(this.btnSetVelocity_Click);
            // 
            // panelJogAxis
            // 
            this.panelJogAxis.Controls.Add(this.radbtnX);
            this.panelJogAxis.Controls.Add(this.radbtnY);
            this.panelJogAxis.Controls.Add(this.radbtnZ);
            this.panelJogAxis.Location = new System.Drawing.Point(8, 80);
            this.panelJogAxis.Name = "panelJogAxis";
            this.panelJogAxis.Size = new System.Drawing.Size(132, 28);
            this.panelJogAxis.TabIndex = 13;
            // 
            // radbtnX
            // 
            this.radbtnX.Checked = true;
            this.radbtnX.Location = new System.Drawing.Point(0, 4);
            this.radbtnX.Name = "radbtnX";
            this.radbtnX.Size = new System.Drawing.Size(40, 20);
            this.radbtnX.TabIndex = 0;
            this.radbtnX.Text = "X";
            // 
            // radbtnY
            // 
            this.radbtnY.Location = new System.Drawing.Point(44, 4);
            this.radbtnY.Name = "radbtnY";
            this.radbtnY.Size = new System.Drawing.Size(40, 20);
            this.radbtnY.TabIndex = 1;
            this.radbtnY.Text = "Y";
            // 
            // radbtnZ
            // 
            this.radbtnZ.Location = new System.Drawing.Point(88, 4);
            this.radbtnZ.Name = "radbtnZ";
            this.radbtnZ.Size = new System.Drawing.Size(40, 20);
            this.radbtnZ.TabIndex = 2;
            this.radbtnZ.Text = "Z";
            // 
            // panelJogScale
            // 
            this.panelJogScale.Controls.Add(this.rad_1x);
            this.panelJogScale.Controls.Add(this.rad_10x);
            this.panelJogScale.Controls.Add(this.rad_100x);
            this.panelJogScale.Location = new System.Drawing.Point(144, 80);
            this.panelJogScale.Name = "panelJogScale";
            this.panelJogScale.Size = new System.Drawing.Size(150, 28);
            this.panelJogScale.TabIndex = 14;
            // 
            // rad_1x
            // 
            this.rad_1x.Checked = true;
            this.rad_1x.Location = new System.Drawing.Point(0, 4);
            this.rad_1x.Name = "rad_1x";
            this.rad_1x.Size = new System.Drawing.Size(46, 20);
            this.rad_1x.TabIndex = 0;
            this.rad_1x.Text = "1x";
            // 
            // rad_10x
            // 
            this.rad_10x.Location = new System.Drawing.Point(48, 4);
            this.rad_10x.Name = "rad_10x";
            this.rad_10x.Size = new System.Drawing.Size(48, 20);
            this.rad_10x.TabIndex = 1;
            this.rad_10x.Text = "10x";
            // 
            // rad_100x
            // 
            this.rad_100x.Location = new System.Drawing.Point(98, 4);
            this.rad_100x.Name = "rad_100x";
            this.rad_100x.Size = new System.Drawing.Size(52, 20);
            this.rad_100x.TabIndex = 2;
            this.rad_100x.Text = "100x";
            // 
            // btnJogContNeg
            // 
            this.btnJogContNeg.Location = new System.Drawing.Point(298, 81);
            this.btnJogContNeg.Name = "btnJogContNeg";
            this.btnJogContNeg.Size = new System.Drawing.Size(52, 26);
            this.btnJogContNeg.TabIndex = 15;
            this.btnJogContNeg.Text = "Cont -";
            this.btnJogContNeg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogContNeg_MouseDown);
            // 
            // btnJogContPos
            // 
            this.btnJogContPos.Location = new System.Drawing.Point(354, 81);
            this.btnJogContPos.Name = "btnJogContPos";
            this.btnJogContPos.Size = new System.Drawing.Size(52, 26);
            this.btnJogContPos.TabIndex = 16;
            this.btnJogContPos.Text = "Cont +";
            this.btnJogContPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogContPos_MouseDown);
            // 
            // btnJogStepNeg
            // 
            this.btnJogStepNeg.Location = new System.Drawing.Point(410, 81);
            this.btnJogStepNeg.Name = "btnJogStepNeg";
            this.btnJogStepNeg.Size = new System.Drawing.Size(52, 26);
            this.btnJogStepNeg.TabIndex = 17;
            this.btnJogStepNeg.Text = "Step -";
            this.btnJogStepNeg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogStepNeg_MouseDown);
            // 
            // btnJogStepPos
            // 
            this.btnJogStepPos.Location = new System.Drawing.Point(466, 81);
            this.btnJogStepPos.Name = "btnJogStepPos";
            this.btnJogStepPos.Size = new System.Drawing.Size(52, 26);
            this.btnJogStepPos.TabIndex = 18;
            this.btnJogStepPos.Text = "Step +";
            this.btnJogStepPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogStepPos_MouseDown);
            // 
            // buttonLoadParameters
            // 
            this.buttonLoadParameters.Location = new System.Drawing.Point(8, 112);
            this.buttonLoadParameters.Name = "buttonLoadParameters";
            this.buttonLoadParameters.Size = new System.Drawing.Size(130, 26);
            this.buttonLoadParameters.TabIndex = 19;
            this.buttonLoadParameters.Text = "Load parameters";
            this.buttonLoadParameters.Click += new System.EventHandler(this.buttonLoadParameters_Click);
            // 
            // buttonSaveParameters
            // 
            this.buttonSaveParameters.Location = new System.Drawing.Point(142, 112);
            this.buttonSaveParameters.Name = "buttonSaveParameters";
            this.buttonSaveParameters.Size = new System.Drawing.Size(130, 26);
            this.buttonSaveParameters.TabIndex = 20;
            this.buttonSaveParameters.Text = "Save parameters";
            this.buttonSaveParameters.Click += new System.EventHandler(this.buttonSaveParameters_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(424, 112);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(94, 26);
            this.btnQuit.TabIndex = 21;
            this.btnQuit.Text = "Quit";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // panelJog
            // 
            this.panelJog.Controls.Add(this.buttonJogYPos);
            this.panelJog.Controls.Add(this.buttonJogZPos);
            this.panelJog.Controls.Add(this.buttonJogXNeg);
            this.panelJog.Controls.Add(this.buttonJogStop);
            this.panelJog.Controls.Add(this.buttonJogXPos);
            this.panelJog.Controls.Add(this.buttonJogFast);
            this.panelJog.Controls.Add(this.buttonJogYNeg);
            this.panelJog.Controls.Add(this.buttonJogZNeg);
            this.panelJog.Controls.Add(this.axGXButtonJog0);
            this.panelJog.Controls.Add(this.axGXButtonJog1);
            this.panelJog.Controls.Add(this.axGXButtonJog2);
            this.panelJog.Controls.Add(this.axGXButtonJog3);
            this.panelJog.Controls.Add(this.axGXButtonJog4);
            this.panelJog.Controls.Add(this.buttonJog0);
            this.panelJog.Controls.Add(this.buttonJog1);
            this.panelJog.Controls.Add(this.buttonJog2);
            this.panelJog.Controls.Add(this.buttonJog3);
            this.panelJog.Controls.Add(this.buttonJog4);
            this.panelJog.Controls.Add(this.buttonJogANeg);
            this.panelJog.Controls.Add(this.buttonJogAPos);
            this.panelJog.Controls.Add(this.buttonJogBNeg);
            this.panelJog.Controls.Add(this.buttonJogBPos);
            this.panelJog.Controls.Add(this.buttonJogCNeg);
            this.panelJog.Controls.Add(this.buttonJogCPos);
            this.panelJog.Location = new System.Drawing.Point(545, 6);
            this.panelJog.Name = "panelJog";
            this.panelJog.Size = new System.Drawing.Size(440, 374);
            this.panelJog.TabIndex = 4;
            // 
            // buttonJogYPos
            // 
            this.buttonJogYPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogYPos.Location = new System.Drawing.Point(70, 0);
            this.buttonJogYPos.Name = "buttonJogYPos";
            this.buttonJogYPos.Size = new System.Drawing.Size(66, 66);
            this.buttonJogYPos.TabIndex = 0;
            this.buttonJogYPos.Text = "Y+";
            this.buttonJogYPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogYPos_MouseDown);
            this.buttonJogYPos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // buttonJogZPos
            // 
            this.buttonJogZPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogZPos.Location = new System.Drawing.Point(284, 0);
            this.buttonJogZPos.Name = "buttonJogZPos";
            this.buttonJogZPos.Size = new System.Drawing.Size(66, 66);
            this.buttonJogZPos.TabIndex = 1;
            this.buttonJogZPos.Text = "Z+";
            this.buttonJogZPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogZPos_MouseDown);
            this.buttonJogZPos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            this.buttonJogZPos.Click += new System.EventHandler(this.buttonJogZPos_Click);
            // 
            // buttonJogXNeg
            // 
            this.buttonJogXNeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogXNeg.Location = new System.Drawing.Point(0, 77);
            this.buttonJogXNeg.Name = "buttonJogXNeg";
            this.buttonJogXNeg.Size = new System.Drawing.Size(66, 66);
            this.buttonJogXNeg.TabIndex = 2;
            this.buttonJogXNeg.Text = "X-";
            this.buttonJogXNeg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogXNeg_MouseDown);
            this.buttonJogXNeg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // buttonJogStop
            // 
            this.buttonJogStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.buttonJogStop.Location = new System.Drawing.Point(70, 77);
            this.buttonJogStop.Name = "buttonJogStop";
            this.buttonJogStop.Size = new System.Drawing.Size(66, 66);
            this.buttonJogStop.TabIndex = 3;
            this.buttonJogStop.Text = "STOP";
            this.buttonJogStop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogStop_MouseDown);
            // 
            // buttonJogXPos
            // 
            this.buttonJogXPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogXPos.Location = new System.Drawing.Point(142, 77);
            this.buttonJogXPos.Name = "buttonJogXPos";
            this.buttonJogXPos.Size = new System.Drawing.Size(66, 66);
            this.buttonJogXPos.TabIndex = 4;
            this.buttonJogXPos.Text = "X+";
            this.buttonJogXPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseDown);
            this.buttonJogXPos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // buttonJogFast
            // 
            this.buttonJogFast.Location = new System.Drawing.Point(354, 77);
            this.buttonJogFast.Name = "buttonJogFast";
            this.buttonJogFast.Size = new System.Drawing.Size(66, 66);
            this.buttonJogFast.TabIndex = 5;
            this.buttonJogFast.Text = "Slow";
            this.buttonJogFast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogFast_MouseDown);
            // 
            // buttonJogYNeg
            // 
            this.buttonJogYNeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogYNeg.Location = new System.Drawing.Point(70, 154);
            this.buttonJogYNeg.Name = "buttonJogYNeg";
            this.buttonJogYNeg.Size = new System.Drawing.Size(66, 66);
            this.buttonJogYNeg.TabIndex = 6;
            this.buttonJogYNeg.Text = "Y-";
            this.buttonJogYNeg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogYNeg_MouseDown);
            this.buttonJogYNeg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // buttonJogZNeg
            // 
            this.buttonJogZNeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogZNeg.Location = new System.Drawing.Point(284, 154);
            this.buttonJogZNeg.Name = "buttonJogZNeg";
            this.buttonJogZNeg.Size = new System.Drawing.Size(66, 66);
            this.buttonJogZNeg.TabIndex = 7;
            this.buttonJogZNeg.Text = "Z-";
            this.buttonJogZNeg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogZNeg_MouseDown);
            this.buttonJogZNeg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // axGXButtonJog0
            // 
            this.axGXButtonJog0.Location = new System.Drawing.Point(0, 231);
            this.axGXButtonJog0.Name = "axGXButtonJog0";
            this.axGXButtonJog0.Size = new System.Drawing.Size(80, 66);
            this.axGXButtonJog0.TabIndex = 8;
            this.axGXButtonJog0.ClickEvent += new System.EventHandler(this.axGXButtonJog0_ClickEvent);
            this.axGXButtonJog0.OnChange += new AxGADGETXLIB1Lib._DGXButtonEvents_OnChangeEventHandler(this.axGXButtonJog0_OnChange);
            // 
            // axGXButtonJog1
            // 
            this.axGXButtonJog1.Location = new System.Drawing.Point(88, 231);
            this.axGXButtonJog1.Name = "axGXButtonJog1";
            this.axGXButtonJog1.Size = new System.Drawing.Size(80, 66);
            this.axGXButtonJog1.TabIndex = 9;
            this.axGXButtonJog1.ClickEvent += new System.EventHandler(this.axGXButtonJog1_ClickEvent);
            // 
            // axGXButtonJog2
            // 
            this.axGXButtonJog2.Location = new System.Drawing.Point(176, 231);
            this.axGXButtonJog2.Name = "axGXButtonJog2";
            this.axGXButtonJog2.Size = new System.Drawing.Size(80, 66);
            this.axGXButtonJog2.TabIndex = 10;
            this.axGXButtonJog2.ClickEvent += new System.EventHandler(this.axGXButtonJog2_ClickEvent);
            // 
            // axGXButtonJog3
            // 
            this.axGXButtonJog3.Location = new System.Drawing.Point(264, 231);
            this.axGXButtonJog3.Name = "axGXButtonJog3";
            this.axGXButtonJog3.Size = new System.Drawing.Size(80, 66);
            this.axGXButtonJog3.TabIndex = 11;
            this.axGXButtonJog3.ClickEvent += new System.EventHandler(this.axGXButtonJog3_ClickEvent);
            // 
            // axGXButtonJog4
            // 
            this.axGXButtonJog4.Location = new System.Drawing.Point(352, 231);
            this.axGXButtonJog4.Name = "axGXButtonJog4";
            this.axGXButtonJog4.Size = new System.Drawing.Size(80, 66);
            this.axGXButtonJog4.TabIndex = 12;
            this.axGXButtonJog4.ClickEvent += new System.EventHandler(this.axGXButtonJog4_ClickEvent);
            // 
            // buttonJog0
            // 
            this.buttonJog0.Visible = false;
            this.buttonJog0.Location = new System.Drawing.Point(0, 231);
            this.buttonJog0.Name = "buttonJog0";
            this.buttonJog0.Size = new System.Drawing.Size(80, 66);
            this.buttonJog0.TabIndex = 13;
            this.buttonJog0.Text = "Cont.";
            this.buttonJog0.Click += new System.EventHandler(this.buttonJog0_Click);
            // 
            // buttonJog1
            // 
            this.buttonJog1.Visible = false;
            this.buttonJog1.Location = new System.Drawing.Point(88, 231);
            this.buttonJog1.Name = "buttonJog1";
            this.buttonJog1.Size = new System.Drawing.Size(80, 66);
            this.buttonJog1.TabIndex = 14;
            this.buttonJog1.Text = "0.01";
            this.buttonJog1.Click += new System.EventHandler(this.buttonJog1_Click);
            // 
            // buttonJog2
            // 
            this.buttonJog2.Visible = false;
            this.buttonJog2.Location = new System.Drawing.Point(176, 231);
            this.buttonJog2.Name = "buttonJog2";
            this.buttonJog2.Size = new System.Drawing.Size(80, 66);
            this.buttonJog2.TabIndex = 15;
            this.buttonJog2.Text = "0.1";
            this.buttonJog2.Click += new System.EventHandler(this.buttonJog2_Click);
            // 
            // buttonJog3
            // 
            this.buttonJog3.Visible = false;
            this.buttonJog3.Location = new System.Drawing.Point(264, 231);
            this.buttonJog3.Name = "buttonJog3";
            this.buttonJog3.Size = new System.Drawing.Size(80, 66);
            this.buttonJog3.TabIndex = 16;
            this.buttonJog3.Text = "1";
            this.buttonJog3.Click += new System.EventHandler(this.buttonJog3_Click);
            // 
            // buttonJog4
            // 
            this.buttonJog4.Visible = false;
            this.buttonJog4.Location = new System.Drawing.Point(352, 231);
            this.buttonJog4.Name = "buttonJog4";
            this.buttonJog4.Size = new System.Drawing.Size(80, 66);
            this.buttonJog4.TabIndex = 17;
            this.buttonJog4.Text = "Custom";
            this.buttonJog4.Click += new System.EventHandler(this.buttonJog4_Click);
            // 
            // buttonJogANeg
            // 
            this.buttonJogANeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogANeg.Location = new System.Drawing.Point(0, 308);
            this.buttonJogANeg.Name = "buttonJogANeg";
            this.buttonJogANeg.Size = new System.Drawing.Size(66, 66);
            this.buttonJogANeg.TabIndex = 18;
            this.buttonJogANeg.Text = "A-";
            this.buttonJogANeg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogANeg_MouseDown);
            this.buttonJogANeg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // buttonJogAPos
            // 
            this.buttonJogAPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogAPos.Location = new System.Drawing.Point(70, 308);
            this.buttonJogAPos.Name = "buttonJogAPos";
            this.buttonJogAPos.Size = new System.Drawing.Size(66, 66);
            this.buttonJogAPos.TabIndex = 19;
            this.buttonJogAPos.Text = "A+";
            this.buttonJogAPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogAPos_MouseDown);
            this.buttonJogAPos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // buttonJogBNeg
            // 
            this.buttonJogBNeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogBNeg.Location = new System.Drawing.Point(142, 308);
            this.buttonJogBNeg.Name = "buttonJogBNeg";
            this.buttonJogBNeg.Size = new System.Drawing.Size(66, 66);
            this.buttonJogBNeg.TabIndex = 20;
            this.buttonJogBNeg.Text = "B-";
            this.buttonJogBNeg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogBNeg_MouseDown);
            this.buttonJogBNeg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // buttonJogBPos
            // 
            this.buttonJogBPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogBPos.Location = new System.Drawing.Point(212, 308);
            this.buttonJogBPos.Name = "buttonJogBPos";
            this.buttonJogBPos.Size = new System.Drawing.Size(66, 66);
            this.buttonJogBPos.TabIndex = 21;
            this.buttonJogBPos.Text = "B+";
            this.buttonJogBPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogBPos_MouseDown);
            this.buttonJogBPos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // buttonJogCNeg
            // 
            this.buttonJogCNeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogCNeg.Location = new System.Drawing.Point(284, 308);
            this.buttonJogCNeg.Name = "buttonJogCNeg";
            this.buttonJogCNeg.Size = new System.Drawing.Size(66, 66);
            this.buttonJogCNeg.TabIndex = 22;
            this.buttonJogCNeg.Text = "C-";
            this.buttonJogCNeg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogCNeg_MouseDown);
            this.buttonJogCNeg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // buttonJogCPos
            // 
            this.buttonJogCPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.buttonJogCPos.Location = new System.Drawing.Point(354, 308);
            this.buttonJogCPos.Name = "buttonJogCPos";
            this.buttonJogCPos.Size = new System.Drawing.Size(66, 66);
            this.buttonJogCPos.TabIndex = 23;
            this.buttonJogCPos.Text = "C+";
            this.buttonJogCPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogCPos_MouseDown);
            this.buttonJogCPos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogXPos_MouseUp);
            // 
            // groupBoxJogStep
            // 
            this.groupBoxJogStep.Controls.Add(this.radioButtonArrowsContinuous);
            this.groupBoxJogStep.Controls.Add(this.radioButtonArrowsStepX1);
            this.groupBoxJogStep.Controls.Add(this.radioButtonArrowsStepX10);
            this.groupBoxJogStep.Controls.Add(this.radioButtonArrowsStepX100);
            this.groupBoxJogStep.Controls.Add(this.radioButtonArrowsStepCustom);
            this.groupBoxJogStep.Controls.Add(this.numericUpDownJogStepCustom);
            this.groupBoxJogStep.Controls.Add(this.label36);
            this.groupBoxJogStep.Location = new System.Drawing.Point(545, 386);
            this.groupBoxJogStep.Name = "groupBoxJogStep";
            this.groupBoxJogStep.Size = new System.Drawing.Size(440, 122);
            this.groupBoxJogStep.TabIndex = 5;
            this.groupBoxJogStep.Text = "Jog step";
            // 
            // radioButtonArrowsContinuous
            // 
            this.radioButtonArrowsContinuous.Checked = true;
            this.radioButtonArrowsContinuous.Location = new System.Drawing.Point(8, 20);
            this.radioButtonArrowsContinuous.Name = "radioButtonArrowsContinuous";
            this.radioButtonArrowsContinuous.Size = new System.Drawing.Size(140, 22);
            this.radioButtonArrowsContinuous.TabIndex = 0;
            this.radioButtonArrowsContinuous.Text = "Continuous";
            this.radioButtonArrowsContinuous.CheckedChanged += new System.EventHandler(this.radioButtonArrowsContinuous_CheckedChanged);
            this.radioButtonArrowsContinuous.Leave += new System.EventHandler(this.radioButtonArrowsContinuous_Leave);
            // 
            // radioButtonArrowsStepX1
            // 
            this.radioButtonArrowsStepX1.Location = new System.Drawing.Point(8, 44);
            this.radioButtonArrowsStepX1.Name = "radioButtonArrowsStepX1";
            this.radioButtonArrowsStepX1.Size = new System.Drawing.Size(140, 22);
            this.radioButtonArrowsStepX1.TabIndex = 1;
            this.radioButtonArrowsStepX1.Text = "0.01 mm";
            this.radioButtonArrowsStepX1.CheckedChanged += new System.EventHandler(this.radioButtonArrowsStep_CheckedChanged);
            this.radioButtonArrowsStepX1.Click += new System.EventHandler(this.radioButtonArrowsStepX1_Click);
            // 
            // radioButtonArrowsStepX10
            // 
            this.radioButtonArrowsStepX10.Location = new System.Drawing.Point(8, 68);
            this.radioButtonArrowsStepX10.Name = "radioButtonArrowsStepX10";
            this.radioButtonArrowsStepX10.Size = new System.Drawing.Size(140, 22);
            this.radioButtonArrowsStepX10.TabIndex = 2;
            this.radioButtonArrowsStepX10.Text = "0.10 mm";
            this.radioButtonArrowsStepX10.CheckedChanged += new System.EventHandler(this.radioButtonArrowsStep_CheckedChanged);
            // 
            // radioButtonArrowsStepX100
            // 
            this.radioButtonArrowsStepX100.Location = new System.Drawing.Point(8, 92);
            this.radioButtonArrowsStepX100.Name = "radioButtonArrowsStepX100";
            this.radioButtonArrowsStepX100.Size = new System.Drawing.Size(140, 22);
            this.radioButtonArrowsStepX100.TabIndex = 3;
            this.radioButtonArrowsStepX100.Text = "1.00 mm";
            this.radioButtonArrowsStepX100.CheckedChanged += new System.EventHandler(this.radioButtonArrowsStep_CheckedChanged);
            // 
            // radioButtonArrowsStepCustom
            // 
            this.radioButtonArrowsStepCustom.Location = new System.Drawing.Point(160, 20);
            this.radioButtonArrowsStepCustom.Name = "radioButtonArrowsStepCustom";
            this.radioButtonArrowsStepCustom.Size = new System.Drawing.Size(140, 22);
            this.radioButtonArrowsStepCustom.TabIndex = 4;
            this.radioButtonArrowsStepCustom.Text = "Custom";
            this.radioButtonArrowsStepCustom.CheckedChanged += new System.EventHandler(this.radioButtonArrowsStep_CheckedChanged);
            // 
            // numericUpDownJogStepCustom
            // 
            this.numericUpDownJogStepCustom.DecimalPlaces = 3;
            this.numericUpDownJogStepCustom.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.numericUpDownJogStepCustom.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.numericUpDownJogStepCustom.Value = new decimal(new int[] {5, 0, 0, 65536});
            this.numericUpDownJogStepCustom.Location = new System.Drawing.Point(160, 46);
            this.numericUpDownJogStepCustom.Name = "numericUpDownJogStepCustom";
            this.numericUpDownJogStepCustom.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownJogStepCustom.TabIndex = 5;
            this.numericUpDownJogStepCustom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownJogStepCustom_KeyUp);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(266, 48);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(40, 18);
            this.label36.TabIndex = 6;
            this.label36.Text = "mm";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 10F);
            this.richTextBox1.HideSelection = false;
            this.richTextBox1.WordWrap = false;
            this.richTextBox1.Location = new System.Drawing.Point(6, 6);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(700, 502);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Click += new System.EventHandler(this.richTextBox1_Click);
            this.richTextBox1.SelectionChanged += new System.EventHandler(this.richTextBox1_SelectionChanged);
            this.richTextBox1.TextChanged += new System.EventHandler(this.ContentHasChanged);
            this.richTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.richTextBox1_KeyUp);
            // 
            // btnCheckForErrors
            // 
            this.btnCheckForErrors.Location = new System.Drawing.Point(712, 6);
            this.btnCheckForErrors.Name = "btnCheckForErrors";
            this.btnCheckForErrors.Size = new System.Drawing.Size(140, 28);
            this.btnCheckForErrors.TabIndex = 1;
            this.btnCheckForErrors.Text = "Check for errors";
            this.btnCheckForErrors.Click += new System.EventHandler(this.btnCheckForErrors_Click);
            // 
            // labelLines
            // 
            this.labelLines.Location = new System.Drawing.Point(860, 12);
            this.labelLines.Name = "labelLines";
            this.labelLines.Size = new System.Drawing.Size(44, 18);
            this.labelLines.TabIndex = 2;
            this.labelLines.Text = "Lines:";
            // 
            // lblMaxLines
            // 
            this.lblMaxLines.Location = new System.Drawing.Point(906, 12);
            this.lblMaxLines.Name = "lblMaxLines";
            this.lblMaxLines.Size = new System.Drawing.Size(80, 18);
            this.lblMaxLines.TabIndex = 3;
            this.lblMaxLines.Text = "0";
            // 
            // groupBoxProgramLimits
            // 
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsXNegLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsXNeg);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsXPosLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsXPos);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsYNegLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsYNeg);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsYPosLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsYPos);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsZNegLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsZNeg);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsZPosLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsZPos);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsANegLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsANeg);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsAPosLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsAPos);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsBNegLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsBNeg);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsBPosLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsBPos);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsCNegLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsCNeg);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsCPosLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsCPos);
            this.groupBoxProgramLimits.Controls.Add(this.labelMinRateLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsMinRate);
            this.groupBoxProgramLimits.Controls.Add(this.labelMaxRateLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsMaxRate);
            this.groupBoxProgramLimits.Controls.Add(this.labelToolsLbl);
            this.groupBoxProgramLimits.Controls.Add(this.labelProgramLimitsTools);
            this.groupBoxProgramLimits.Location = new System.Drawing.Point(712, 40);
            this.groupBoxProgramLimits.Name = "groupBoxProgramLimits";
            this.groupBoxProgramLimits.Size = new System.Drawing.Size(282, 252);
            this.groupBoxProgramLimits.TabIndex = 4;
            this.groupBoxProgramLimits.Text = "Program limits";
            // 
            // labelProgramLimitsXNegLbl
            // 
            this.labelProgramLimitsXNegLbl.Location = new System.Drawing.Point(8, 20);
            this.labelProgramLimitsXNegLbl.Name = "labelProgramLimitsXNegLbl";
            this.labelProgramLimitsXNegLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsXNegLbl.TabIndex = 0;
            this.labelProgramLimitsXNegLbl.Text = "X min:";
            // 
            // labelProgramLimitsXNeg
            // 
            this.labelProgramLimitsXNeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsXNeg.Location = new System.Drawing.Point(64, 20);
            this.labelProgramLimitsXNeg.Name = "labelProgramLimitsXNeg";
            this.labelProgramLimitsXNeg.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsXNeg.TabIndex = 1;
            this.labelProgramLimitsXNeg.Text = "000.000";
            // 
            // labelProgramLimitsXPosLbl
            // 
            this.labelProgramLimitsXPosLbl.Location = new System.Drawing.Point(144, 20);
            this.labelProgramLimitsXPosLbl.Name = "labelProgramLimitsXPosLbl";
            this.labelProgramLimitsXPosLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsXPosLbl.TabIndex = 2;
            this.labelProgramLimitsXPosLbl.Text = "X max:";
            // 
            // labelProgramLimitsXPos
            // 
            this.labelProgramLimitsXPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsXPos.Location = new System.Drawing.Point(200, 20);
            this.labelProgramLimitsXPos.Name = "labelProgramLimitsXPos";
            this.labelProgramLimitsXPos.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsXPos.TabIndex = 3;
            this.labelProgramLimitsXPos.Text = "000.000";
            // 
            // labelProgramLimitsYNegLbl
            // 
            this.labelProgramLimitsYNegLbl.Location = new System.Drawing.Point(8, 46);
            this.labelProgramLimitsYNegLbl.Name = "labelProgramLimitsYNegLbl";
            this.labelProgramLimitsYNegLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsYNegLbl.TabIndex = 4;
            this.labelProgramLimitsYNegLbl.Text = "Y min:";
            // 
            // labelProgramLimitsYNeg
            // 
            this.labelProgramLimitsYNeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsYNeg.Location = new System.Drawing.Point(64, 46);
            this.labelProgramLimitsYNeg.Name = "labelProgramLimitsYNeg";
            this.labelProgramLimitsYNeg.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsYNeg.TabIndex = 5;
            this.labelProgramLimitsYNeg.Text = "000.000";
            // 
            // labelProgramLimitsYPosLbl
            // 
            this.labelProgramLimitsYPosLbl.Location = new System.Drawing.Point(144, 46);
            this.labelProgramLimitsYPosLbl.Name = "labelProgramLimitsYPosLbl";
            this.labelProgramLimitsYPosLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsYPosLbl.TabIndex = 6;
            this.labelProgramLimitsYPosLbl.Text = "Y max:";
            // 
            // labelProgramLimitsYPos
            // 
            this.labelProgramLimitsYPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsYPos.Location = new System.Drawing.Point(200, 46);
            this.labelProgramLimitsYPos.Name = "labelProgramLimitsYPos";
            this.labelProgramLimitsYPos.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsYPos.TabIndex = 7;
            this.labelProgramLimitsYPos.Text = "000.000";
            // 
            // labelProgramLimitsZNegLbl
            // 
            this.labelProgramLimitsZNegLbl.Location = new System.Drawing.Point(8, 72);
            this.labelProgramLimitsZNegLbl.Name = "labelProgramLimitsZNegLbl";
            this.labelProgramLimitsZNegLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsZNegLbl.TabIndex = 8;
            this.labelProgramLimitsZNegLbl.Text = "Z min:";
            // 
            // labelProgramLimitsZNeg
            // 
            this.labelProgramLimitsZNeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsZNeg.Location = new System.Drawing.Point(64, 72);
            this.labelProgramLimitsZNeg.Name = "labelProgramLimitsZNeg";
            this.labelProgramLimitsZNeg.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsZNeg.TabIndex = 9;
            this.labelProgramLimitsZNeg.Text = "000.000";
            // 
            // labelProgramLimitsZPosLbl
            // 
            this.labelProgramLimitsZPosLbl.Location = new System.Drawing.Point(144, 72);
            this.labelProgramLimitsZPosLbl.Name = "labelProgramLimitsZPosLbl";
            this.labelProgramLimitsZPosLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsZPosLbl.TabIndex = 10;
            this.labelProgramLimitsZPosLbl.Text = "Z max:";
            // 
            // labelProgramLimitsZPos
            // 
            this.labelProgramLimitsZPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsZPos.Location = new System.Drawing.Point(200, 72);
            this.labelProgramLimitsZPos.Name = "labelProgramLimitsZPos";
            this.labelProgramLimitsZPos.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsZPos.TabIndex = 11;
            this.labelProgramLimitsZPos.Text = "000.000";
            // 
            // labelProgramLimitsANegLbl
            // 
            this.labelProgramLimitsANegLbl.Location = new System.Drawing.Point(8, 98);
            this.labelProgramLimitsANegLbl.Name = "labelProgramLimitsANegLbl";
            this.labelProgramLimitsANegLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsANegLbl.TabIndex = 12;
            this.labelProgramLimitsANegLbl.Text = "A min:";
            // 
            // labelProgramLimitsANeg
            // 
            this.labelProgramLimitsANeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsANeg.Location = new System.Drawing.Point(64, 98);
            this.labelProgramLimitsANeg.Name = "labelProgramLimitsANeg";
            this.labelProgramLimitsANeg.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsANeg.TabIndex = 13;
            this.labelProgramLimitsANeg.Text = "000.000";
            // 
            // labelProgramLimitsAPosLbl
            // 
            this.labelProgramLimitsAPosLbl.Location = new System.Drawing.Point(144, 98);
            this.labelProgramLimitsAPosLbl.Name = "labelProgramLimitsAPosLbl";
            this.labelProgramLimitsAPosLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsAPosLbl.TabIndex = 14;
            this.labelProgramLimitsAPosLbl.Text = "A max:";
            // 
            // labelProgramLimitsAPos
            // 
            this.labelProgramLimitsAPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsAPos.Location = new System.Drawing.Point(200, 98);
            this.labelProgramLimitsAPos.Name = "labelProgramLimitsAPos";
            this.labelProgramLimitsAPos.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsAPos.TabIndex = 15;
            this.labelProgramLimitsAPos.Text = "000.000";
            // 
            // labelProgramLimitsBNegLbl
            // 
            this.labelProgramLimitsBNegLbl.Location = new System.Drawing.Point(8, 124);
            this.labelProgramLimitsBNegLbl.Name = "labelProgramLimitsBNegLbl";
            this.labelProgramLimitsBNegLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsBNegLbl.TabIndex = 16;
            this.labelProgramLimitsBNegLbl.Text = "B min:";
            // 
            // labelProgramLimitsBNeg
            // 
            this.labelProgramLimitsBNeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsBNeg.Location = new System.Drawing.Point(64, 124);
            this.labelProgramLimitsBNeg.Name = "labelProgramLimitsBNeg";
            this.labelProgramLimitsBNeg.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsBNeg.TabIndex = 17;
            this.labelProgramLimitsBNeg.Text = "000.000";
            // 
            // labelProgramLimitsBPosLbl
            // 
            this.labelProgramLimitsBPosLbl.Location = new System.Drawing.Point(144, 124);
            this.labelProgramLimitsBPosLbl.Name = "labelProgramLimitsBPosLbl";
            this.labelProgramLimitsBPosLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsBPosLbl.TabIndex = 18;
            this.labelProgramLimitsBPosLbl.Text = "B max:";
            // 
            // labelProgramLimitsBPos
            // 
            this.labelProgramLimitsBPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsBPos.Location = new System.Drawing.Point(200, 124);
            this.labelProgramLimitsBPos.Name = "labelProgramLimitsBPos";
            this.labelProgramLimitsBPos.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsBPos.TabIndex = 19;
            this.labelProgramLimitsBPos.Text = "000.000";
            // 
            // labelProgramLimitsCNegLbl
            // 
            this.labelProgramLimitsCNegLbl.Location = new System.Drawing.Point(8, 150);
            this.labelProgramLimitsCNegLbl.Name = "labelProgramLimitsCNegLbl";
            this.labelProgramLimitsCNegLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsCNegLbl.TabIndex = 20;
            this.labelProgramLimitsCNegLbl.Text = "C min:";
            // 
            // labelProgramLimitsCNeg
            // 
            this.labelProgramLimitsCNeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsCNeg.Location = new System.Drawing.Point(64, 150);
            this.labelProgramLimitsCNeg.Name = "labelProgramLimitsCNeg";
            this.labelProgramLimitsCNeg.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsCNeg.TabIndex = 21;
            this.labelProgramLimitsCNeg.Text = "000.000";
            // 
            // labelProgramLimitsCPosLbl
            // 
            this.labelProgramLimitsCPosLbl.Location = new System.Drawing.Point(144, 150);
            this.labelProgramLimitsCPosLbl.Name = "labelProgramLimitsCPosLbl";
            this.labelProgramLimitsCPosLbl.Size = new System.Drawing.Size(54, 20);
            this.labelProgramLimitsCPosLbl.TabIndex = 22;
            this.labelProgramLimitsCPosLbl.Text = "C max:";
            // 
            // labelProgramLimitsCPos
            // 
            this.labelProgramLimitsCPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsCPos.Location = new System.Drawing.Point(200, 150);
            this.labelProgramLimitsCPos.Name = "labelProgramLimitsCPos";
            this.labelProgramLimitsCPos.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsCPos.TabIndex = 23;
            this.labelProgramLimitsCPos.Text = "000.000";
            // 
            // labelMinRateLbl
            // 
            this.labelMinRateLbl.Location = new System.Drawing.Point(8, 176);
            this.labelMinRateLbl.Name = "labelMinRateLbl";
            this.labelMinRateLbl.Size = new System.Drawing.Size(54, 20);
            this.labelMinRateLbl.TabIndex = 24;
            this.labelMinRateLbl.Text = "F min:";
            // 
            // labelProgramLimitsMinRate
            // 
            this.labelProgramLimitsMinRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsMinRate.Location = new System.Drawing.Point(64, 176);
            this.labelProgramLimitsMinRate.Name = "labelProgramLimitsMinRate";
            this.labelProgramLimitsMinRate.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsMinRate.TabIndex = 25;
            this.labelProgramLimitsMinRate.Text = "000.0";
            // 
            // labelMaxRateLbl
            // 
            this.labelMaxRateLbl.Location = new System.Drawing.Point(144, 176);
            this.labelMaxRateLbl.Name = "labelMaxRateLbl";
            this.labelMaxRateLbl.Size = new System.Drawing.Size(54, 20);
            this.labelMaxRateLbl.TabIndex = 26;
            this.labelMaxRateLbl.Text = "F max:";
            // 
            // labelProgramLimitsMaxRate
            // 
            this.labelProgramLimitsMaxRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProgramLimitsMaxRate.Location = new System.Drawing.Point(200, 176);
            this.labelProgramLimitsMaxRate.Name = "labelProgramLimitsMaxRate";
            this.labelProgramLimitsMaxRate.Size = new System.Drawing.Size(72, 20);
            this.labelProgramLimitsMaxRate.TabIndex = 27;
            this.labelProgramLimitsMaxRate.Text = "000.0";
            // 
            // labelToolsLbl
            // 
            this.labelToolsLbl.Location = new System.Drawing.Point(8, 202);
            this.labelToolsLbl.Name = "labelToolsLbl";
            this.labelToolsLbl.Size = new System.Drawing.Size(54, 20);
            this.labelToolsLbl.TabIndex = 28;
            this.labelToolsLbl.Text = "Tools:";
            // 
            // labelProgramLimitsTools
            // 
            this.labelProgramLimitsTools.Location = new System.Drawing.Point(64, 202);
            this.labelProgramLimitsTools.Name = "labelProgramLimitsTools";
            this.labelProgramLimitsTools.Size = new System.Drawing.Size(208, 42);
            this.labelProgramLimitsTools.TabIndex = 29;
            // 
            // groupBoxWorker
            // 
            this.groupBoxWorker.Controls.Add(this.buttonWorkerStart);
            this.groupBoxWorker.Controls.Add(this.buttonWorkerPause);
            this.groupBoxWorker.Controls.Add(this.buttonWorkerNextStep);
            this.groupBoxWorker.Controls.Add(this.buttonWorkerCancel);
            this.groupBoxWorker.Controls.Add(this.buttonWorkerFeedHoldDisable);
            this.groupBoxWorker.Controls.Add(this.labelFeedBufferSize);
            this.groupBoxWorker.Controls.Add(this.numericUpDownFeedBufferSize);
            this.groupBoxWorker.Location = new System.Drawing.Point(712, 298);
            this.groupBoxWorker.Name = "groupBoxWorker";
            this.groupBoxWorker.Size = new System.Drawing.Size(282, 122);
            this.groupBoxWorker.TabIndex = 5;
            this.groupBoxWorker.Text = "Test cycle";
            // 
            // buttonWorkerStart
            // 
            this.buttonWorkerStart.Location = new System.Drawing.Point(8, 20);
            this.buttonWorkerStart.Name = "buttonWorkerStart";
            this.buttonWorkerStart.Size = new System.Drawing.Size(86, 28);
            this.buttonWorkerStart.TabIndex = 0;
            this.buttonWorkerStart.Text = "Start";
            this.buttonWorkerStart.Click += new System.EventHandler(this.buttonWorkerStart_Click);
            // 
            // buttonWorkerPause
            // 
            this.buttonWorkerPause.Location = new System.Drawing.Point(98, 20);
            this.buttonWorkerPause.Name = "buttonWorkerPause";
            this.buttonWorkerPause.Size = new System.Drawing.Size(86, 28);
            this.buttonWorkerPause.TabIndex = 1;
            this.buttonWorkerPause.Text = "Pause";
            this.buttonWorkerPause.Click += new System.EventHandler(this.buttonWorkerPause_Click);
            // 
            // buttonWorkerNextStep
            // 
            this.buttonWorkerNextStep.Location = new System.Drawing.Point(188, 20);
            this.buttonWorkerNextStep.Name = "buttonWorkerNextStep";
            this.buttonWorkerNextStep.Size = new System.Drawing.Size(86, 28);
            this.buttonWorkerNextStep.TabIndex = 2;
            this.buttonWorkerNextStep.Text = "Next step";
            this.buttonWorkerNextStep.Click += new System.EventHandler(this.buttonWorkerNextStep_Click);
            // 
            // buttonWorkerCancel
            // 
            this.buttonWorkerCancel.Enabled = false;
            this.buttonWorkerCancel.Location = new System.Drawing.Point(8, 52);
            this.buttonWorkerCancel.Name = "buttonWorkerCancel";
            this.buttonWorkerCancel.Size = new System.Drawing.Size(86, 28);
            this.buttonWorkerCancel.TabIndex = 3;
            this.buttonWorkerCancel.Text = "Cancel";
            this.buttonWorkerCancel.Click += new System.EventHandler(this.buttonWorkerCancel_Click);
            // 
            // buttonWorkerFeedHoldDisable
            // 
            this.buttonWorkerFeedHoldDisable.Location = new System.Drawing.Point(98, 52);
            this.buttonWorkerFeedHoldDisable.Name = "buttonWorkerFeedHoldDisable";
            this.buttonWorkerFeedHoldDisable.Size = new System.Drawing.Size(176, 28);
            this.buttonWorkerFeedHoldDisable.TabIndex = 4;
            this.buttonWorkerFeedHoldDisable.Text = "Release feed hold";
            this.buttonWorkerFeedHoldDisable.Click += new System.EventHandler(this.buttonWorkerFeedHoldDisable_Click);
            // 
            // labelFeedBufferSize
            // 
            this.labelFeedBufferSize.Location = new System.Drawing.Point(8, 90);
            this.labelFeedBufferSize.Name = "labelFeedBufferSize";
            this.labelFeedBufferSize.Size = new System.Drawing.Size(86, 18);
            this.labelFeedBufferSize.TabIndex = 5;
            this.labelFeedBufferSize.Text = "Buffer size:";
            // 
            // numericUpDownFeedBufferSize
            // 
            this.numericUpDownFeedBufferSize.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.numericUpDownFeedBufferSize.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDownFeedBufferSize.Value = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDownFeedBufferSize.Location = new System.Drawing.Point(98, 88);
            this.numericUpDownFeedBufferSize.Name = "numericUpDownFeedBufferSize";
            this.numericUpDownFeedBufferSize.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownFeedBufferSize.TabIndex = 6;
            // 
            // axTChart1
            // 
            this.axTChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axTChart1.Location = new System.Drawing.Point(3, 33);
            this.axTChart1.Name = "axTChart1";
            this.axTChart1.Size = new System.Drawing.Size(864, 478);
            this.axTChart1.TabIndex = 0;
            // 
            // panelPlot
            // 
            this.panelPlot.Controls.Add(this.btnPlotBegin);
            this.panelPlot.Controls.Add(this.btnRemoveBlock);
            this.panelPlot.Controls.Add(this.btnClear);
            this.panelPlot.Controls.Add(this.btnCancelPlot);
            this.panelPlot.Controls.Add(this.buttonPlotPlaneXY);
            this.panelPlot.Controls.Add(this.buttonPlotPlaneXZ);
            this.panelPlot.Controls.Add(this.buttonPlotPlane3D);
            this.panelPlot.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPlot.Location = new System.Drawing.Point(867, 33);
            this.panelPlot.Name = "panelPlot";
            this.panelPlot.Size = new System.Drawing.Size(130, 478);
            this.panelPlot.TabIndex = 1;
            // 
            // axTeeCommander1
            // 
            this.axTeeCommander1.Dock = System.Windows.Forms.DockStyle.Top;
            this.axTeeCommander1.Location = new System.Drawing.Point(3, 3);
            this.axTeeCommander1.Name = "axTeeCommander1";
            this.axTeeCommander1.Size = new System.Drawing.Size(994, 30);
            this.axTeeCommander1.TabIndex = 2;
            // 
            // btnPlotBegin
            // 
            this.btnPlotBegin.Location = new System.Drawing.Point(8, 8);
            this.btnPlotBegin.Name = "btnPlotBegin";
            this.btnPlotBegin.Size = new System.Drawing.Size(114, 28);
            this.btnPlotBegin.TabIndex = 0;
            this.btnPlotBegin.Text = "Plot";
            this.btnPlotBegin.Click += new System.EventHandler(this.btnPlotBegin_Click);
            // 
            // btnRemoveBlock
            // 
            this.btnRemoveBlock.Location = new System.Drawing.Point(8, 42);
            this.btnRemoveBlock.Name = "btnRemoveBlock";
            this.btnRemoveBlock.Size = new System.Drawing.Size(114, 28);
            this.btnRemoveBlock.TabIndex = 1;
            this.btnRemoveBlock.Text = "Redraw";
            this.btnRemoveBlock.Click += new System.EventHandler(this.btnRemoveBlock_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(8, 76);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(114, 28);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Reset view";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancelPlot
            // 
            this.btnCancelPlot.Location = new System.Drawing.Point(8, 110);
            this.btnCancelPlot.Name = "btnCancelPlot";
            this.btnCancelPlot.Size = new System.Drawing.Size(114, 28);
            this.btnCancelPlot.TabIndex = 3;
            this.btnCancelPlot.Text = "Cancel";
            this.btnCancelPlot.Click += new System.EventHandler(this.btnCancelPlot_Click);
            // 
            // buttonPlotPlaneXY
            // 
            this.buttonPlotPlaneXY.Location = new System.Drawing.Point(8, 160);
            this.buttonPlotPlaneXY.Name = "buttonPlotPlaneXY";
            this.buttonPlotPlaneXY.Size = new System.Drawing.Size(114, 28);
            this.buttonPlotPlaneXY.TabIndex = 4;
            this.buttonPlotPlaneXY.Text = "XY plane";
            this.buttonPlotPlaneXY.Click += new System.EventHandler(this.buttonPlotPlaneXY_Click);
            // 
            // buttonPlotPlaneXZ
            // 
            this.buttonPlotPlaneXZ.Location = new System.Drawing.Point(8, 194);
            this.buttonPlotPlaneXZ.Name = "buttonPlotPlaneXZ";
            this.buttonPlotPlaneXZ.Size = new System.Drawing.Size(114, 28);
            this.buttonPlotPlaneXZ.TabIndex = 5;
            this.buttonPlotPlaneXZ.Text = "XZ plane";
            this.buttonPlotPlaneXZ.Click += new System.EventHandler(this.buttonPlotPlaneXZ_Click);
            // 
            // buttonPlotPlane3D
            // 
            this.buttonPlotPlane3D.Location = new System.Drawing.Point(8, 228);
            this.buttonPlotPlane3D.Name = "buttonPlotPlane3D";
            this.buttonPlotPlane3D.Size = new System.Drawing.Size(114, 28);
            this.buttonPlotPlane3D.TabIndex = 6;
            this.buttonPlotPlane3D.Text = "3D view";
            this.buttonPlotPlane3D.Click += new System.EventHandler(this.buttonPlotPlane3D_Click);
            // 
            // labelToolTable
            // 
            this.labelToolTable.BackColor = System.Drawing.SystemColors.ControlDark;
            this.labelToolTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelToolTable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelToolTable.Location = new System.Drawing.Point(6, 6);
            this.labelToolTable.Name = "labelToolTable";
            this.labelToolTable.Size = new System.Drawing.Size(120, 24);
            this.labelToolTable.TabIndex = 0;
            this.labelToolTable.Text = "Tool table";
            this.labelToolTable.Click += new System.EventHandler(this.labelToolTable_Click);
            // 
            // labelToolDetails
            // 
            this.labelToolDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelToolDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelToolDetails.Location = new System.Drawing.Point(130, 6);
            this.labelToolDetails.Name = "labelToolDetails";
            this.labelToolDetails.Size = new System.Drawing.Size(120, 24);
            this.labelToolDetails.TabIndex = 1;
            this.labelToolDetails.Text = "Tool details";
            this.labelToolDetails.Click += new System.EventHandler(this.labelToolDetails_Click);
            // 
            // labelActiveToolLbl
            // 
            this.labelActiveToolLbl.Location = new System.Drawing.Point(270, 10);
            this.labelActiveToolLbl.Name = "labelActiveToolLbl";
            this.labelActiveToolLbl.Size = new System.Drawing.Size(80, 18);
            this.labelActiveToolLbl.TabIndex = 2;
            this.labelActiveToolLbl.Text = "Active tool:";
            // 
            // numericUpDownActiveTool
            // 
            this.numericUpDownActiveTool.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDownActiveTool.Location = new System.Drawing.Point(352, 7);
            this.numericUpDownActiveTool.Name = "numericUpDownActiveTool";
            this.numericUpDownActiveTool.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownActiveTool.TabIndex = 3;
            this.numericUpDownActiveTool.ValueChanged += new System.EventHandler(this.numericUpDownActiveTool_ValueChanged);
            // 
            // labelReferenceToolLbl
            // 
            this.labelReferenceToolLbl.Location = new System.Drawing.Point(430, 10);
            this.labelReferenceToolLbl.Name = "labelReferenceToolLbl";
            this.labelReferenceToolLbl.Size = new System.Drawing.Size(96, 18);
            this.labelReferenceToolLbl.TabIndex = 4;
            this.labelReferenceToolLbl.Text = "Reference tool:";
            // 
            // numericUpDownReferenceTool
            // 
            this.numericUpDownReferenceTool.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDownReferenceTool.Location = new System.Drawing.Point(528, 7);
            this.numericUpDownReferenceTool.Name = "numericUpDownReferenceTool";
            this.numericUpDownReferenceTool.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownReferenceTool.TabIndex = 5;
            this.numericUpDownReferenceTool.ValueChanged += new System.EventHandler(this.numericUpDownReferenceTool_ValueChanged);
            // 
            // groupBoxToolTable
            // 
            this.groupBoxToolTable.Controls.Add(this.dataGridViewToolTable);
            this.groupBoxToolTable.Controls.Add(this.dataGridView1);
            this.groupBoxToolTable.Location = new System.Drawing.Point(6, 34);
            this.groupBoxToolTable.Name = "groupBoxToolTable";
            this.groupBoxToolTable.Size = new System.Drawing.Size(660, 474);
            this.groupBoxToolTable.TabIndex = 6;
            this.groupBoxToolTable.Text = "Tool table";
            // 
            // dataGridViewToolTable
            // 
            this.dataGridViewToolTable.Columns.Add("ToolTableNo", "Tool");
            this.dataGridViewToolTable.Columns.Add("ToolTableDescription", "Description");
            this.dataGridViewToolTable.Columns.Add("ToolTableDiameter", "Diameter");
            this.dataGridViewToolTable.Columns.Add("ToolTableLength", "Length");
            this.dataGridViewToolTable.Columns.Add("ToolTableHolder", "Holder");
            this.dataGridViewToolTable.Columns.Add("ToolTableMeasured", "Measured");
            this.dataGridViewToolTable.AllowUserToAddRows = false;
            this.dataGridViewToolTable.ReadOnly = true;
            this.dataGridViewToolTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewToolTable.RowHeadersVisible = false;
            this.dataGridViewToolTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewToolTable.Location = new System.Drawing.Point(8, 20);
            this.dataGridViewToolTable.Name = "dataGridViewToolTable";
            this.dataGridViewToolTable.Size = new System.Drawing.Size(400, 446);
            this.dataGridViewToolTable.TabIndex = 0;
            this.dataGridViewToolTable.DoubleClick += new System.EventHandler(this.dataGridViewToolTable_DoubleClick);
            this.dataGridViewToolTable.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewToolTable_RowEnter);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ToolNo,
            this.Life,
            this.Used});
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Location = new System.Drawing.Point(414, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(238, 446);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // ToolNo
            // 
            this.ToolNo.ReadOnly = true;
            this.ToolNo.Width = 50;
            this.ToolNo.Name = "ToolNo";
            this.ToolNo.HeaderText = "Tool";
            // 
            // Life
            // 
            this.Life.Width = 80;
            this.Life.Name = "Life";
            this.Life.HeaderText = "Life (min)";
            // 
            // Used
            // 
            this.Used.Width = 80;
            this.Used.Name = "Used";
            this.Used.HeaderText = "Used (min)";
            // 
            // groupBoxToolDetails
            // 
            this.groupBoxToolDetails.Controls.Add(this.labelToolNoLbl);
            this.groupBoxToolDetails.Controls.Add(this.numericUpDownToolNo);
            this.groupBoxToolDetails.Controls.Add(this.labelToolGroupLbl);
            this.groupBoxToolDetails.Controls.Add(this.textBoxToolGroup);
            this.groupBoxToolDetails.Controls.Add(this.labelToolLifeLbl);
            this.groupBoxToolDetails.Controls.Add(this.textBoxToolLife);
            this.groupBoxToolDetails.Controls.Add(this.label61);
            this.groupBoxToolDetails.Controls.Add(this.textBoxUsed);
            this.groupBoxToolDetails.Controls.Add(this.buttonClearUsed);
            this.groupBoxToolDetails.Controls.Add(this.labelToolDiameterLbl);
            this.groupBoxToolDetails.Controls.Add(this.textBoxToolDiameter);
            this.groupBoxToolDetails.Controls.Add(this.labelToolLengthLbl);
            this.groupBoxToolDetails.Controls.Add(this.textBoxToolLength);
            this.groupBoxToolDetails.Controls.Add(this.labelToolHolderLbl);
            this.groupBoxToolDetails.Controls.Add(this.textBoxToolHolder);
            this.groupBoxToolDetails.Controls.Add(this.labelToolDescriptionLbl);
            this.groupBoxToolDetails.Controls.Add(this.textBoxToolDescription);
            this.groupBoxToolDetails.Controls.Add(this.labelToolGetSequenceLbl);
            this.groupBoxToolDetails.Controls.Add(this.textBoxToolGetSequence);
            this.groupBoxToolDetails.Controls.Add(this.labelToolPutSequenceLbl);
            this.groupBoxToolDetails.Controls.Add(this.textBoxToolPutSequence);
            this.groupBoxToolDetails.Controls.Add(this.buttonTestToolGet);
            this.groupBoxToolDetails.Controls.Add(this.buttonTestToolPut);
            this.groupBoxToolDetails.Controls.Add(this.buttonMeasureToolLength);
            this.groupBoxToolDetails.Controls.Add(this.checkBoxDummyTestTool);
            this.groupBoxToolDetails.Controls.Add(this.buttonReplaceTool);
            this.groupBoxToolDetails.Controls.Add(this.button_SaveAsReference);
            this.groupBoxToolDetails.Controls.Add(this.buttonResetOffsets);
            this.groupBoxToolDetails.Controls.Add(this.labelTCHome_5Axis);
            this.groupBoxToolDetails.Controls.Add(this.textBoxHomeToolChanger);
            this.groupBoxToolDetails.Controls.Add(this.buttonTestHomeToolChanger);
            this.groupBoxToolDetails.Controls.Add(this.textBoxCalibration5Axis);
            this.groupBoxToolDetails.Controls.Add(this.buttonRTCPCalibration);
            this.groupBoxToolDetails.Visible = false;
            this.groupBoxToolDetails.Location = new System.Drawing.Point(6, 34);
            this.groupBoxToolDetails.Name = "groupBoxToolDetails";
            this.groupBoxToolDetails.Size = new System.Drawing.Size(660, 474);
            this.groupBoxToolDetails.TabIndex = 7;
            this.groupBoxToolDetails.Text = "Tool details";
            // 
            // labelToolNoLbl
            // 
            this.labelToolNoLbl.Location = new System.Drawing.Point(8, 24);
            this.labelToolNoLbl.Name = "labelToolNoLbl";
            this.labelToolNoLbl.Size = new System.Drawing.Size(80, 18);
            this.labelToolNoLbl.TabIndex = 0;
            this.labelToolNoLbl.Text = "Tool:";
            // 
            // numericUpDownToolNo
            // 
            this.numericUpDownToolNo.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDownToolNo.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDownToolNo.Value = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDownToolNo.Location = new System.Drawing.Point(90, 22);
            this.numericUpDownToolNo.Name = "numericUpDownToolNo";
            this.numericUpDownToolNo.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownToolNo.TabIndex = 1;
            this.numericUpDownToolNo.ValueChanged += new System.EventHandler(this.numericUpDownToolNo_ValueChanged);
            // 
            // labelToolGroupLbl
            // 
            this.labelToolGroupLbl.Location = new System.Drawing.Point(8, 56);
            this.labelToolGroupLbl.Name = "labelToolGroupLbl";
            this.labelToolGroupLbl.Size = new System.Drawing.Size(80, 18);
            this.labelToolGroupLbl.TabIndex = 2;
            this.labelToolGroupLbl.Text = "Group:";
            // 
            // textBoxToolGroup
            // 
            this.textBoxToolGroup.Location = new System.Drawing.Point(90, 54);
            this.textBoxToolGroup.Name = "textBoxToolGroup";
            this.textBoxToolGroup.Size = new System.Drawing.Size(120, 20);
            this.textBoxToolGroup.TabIndex = 3;
            // 
            // labelToolLifeLbl
            // 
            this.labelToolLifeLbl.Location = new System.Drawing.Point(8, 82);
            this.labelToolLifeLbl.Name = "labelToolLifeLbl";
            this.labelToolLifeLbl.Size = new System.Drawing.Size(80, 18);
            this.labelToolLifeLbl.TabIndex = 4;
            this.labelToolLifeLbl.Text = "Life (min):";
            // 
            // textBoxToolLife
            // 
            this.textBoxToolLife.Location = new System.Drawing.Point(90, 80);
            this.textBoxToolLife.Name = "textBoxToolLife";
            this.textBoxToolLife.Size = new System.Drawing.Size(120, 20);
            this.textBoxToolLife.TabIndex = 5;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(8, 108);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(80, 18);
            this.label61.TabIndex = 6;
            this.label61.Text = "Used (min):";
            this.label61.DoubleClick += new System.EventHandler(this.label61_DoubleClick);
            // 
            // textBoxUsed
            // 
            this.textBoxUsed.Location = new System.Drawing.Point(90, 106);
            this.textBoxUsed.Name = "textBoxUsed";
            this.textBoxUsed.Size = new System.Drawing.Size(120, 20);
            this.textBoxUsed.TabIndex = 7;
            // 
            // buttonClearUsed
            // 
            this.buttonClearUsed.Location = new System.Drawing.Point(216, 104);
            this.buttonClearUsed.Name = "buttonClearUsed";
            this.buttonClearUsed.Size = new System.Drawing.Size(96, 24);
            this.buttonClearUsed.TabIndex = 8;
            this.buttonClearUsed.Text = "Clear used";
            this.buttonClearUsed.Click += new System.EventHandler(this.buttonClearUsed_Click);
            // 
            // labelToolDiameterLbl
            // 
            this.labelToolDiameterLbl.Location = new System.Drawing.Point(8, 134);
            this.labelToolDiameterLbl.Name = "labelToolDiameterLbl";
            this.labelToolDiameterLbl.Size = new System.Drawing.Size(80, 18);
            this.labelToolDiameterLbl.TabIndex = 9;
            this.labelToolDiameterLbl.Text = "Diameter:";
            // 
            // textBoxToolDiameter
            // 
            this.textBoxToolDiameter.Location = new System.Drawing.Point(90, 132);
            this.textBoxToolDiameter.Name = "textBoxToolDiameter";
            this.textBoxToolDiameter.Size = new System.Drawing.Size(120, 20);
            this.textBoxToolDiameter.TabIndex = 10;
            // 
            // labelToolLengthLbl
            // 
            this.labelToolLengthLbl.Location = new System.Drawing.Point(8, 160);
            this.labelToolLengthLbl.Name = "labelToolLengthLbl";
            this.labelToolLengthLbl.Size = new System.Drawing.Size(80, 18);
            this.labelToolLengthLbl.TabIndex = 11;
            this.labelToolLengthLbl.Text = "Length:";
            // 
            // textBoxToolLength
            // 
            this.textBoxToolLength.Location = new System.Drawing.Point(90, 158);
            this.textBoxToolLength.Name = "textBoxToolLength";
            this.textBoxToolLength.Size = new System.Drawing.Size(120, 20);
            this.textBoxToolLength.TabIndex = 12;
            // 
            // labelToolHolderLbl
            // 
            this.labelToolHolderLbl.Location = new System.Drawing.Point(8, 186);
            this.labelToolHolderLbl.Name = "labelToolHolderLbl";
            this.labelToolHolderLbl.Size = new System.Drawing.Size(80, 18);
            this.labelToolHolderLbl.TabIndex = 13;
            this.labelToolHolderLbl.Text = "Holder:";
            // 
            // textBoxToolHolder
            // 
            this.textBoxToolHolder.Location = new System.Drawing.Point(90, 184);
            this.textBoxToolHolder.Name = "textBoxToolHolder";
            this.textBoxToolHolder.Size = new System.Drawing.Size(120, 20);
            this.textBoxToolHolder.TabIndex = 14;
            // 
            // labelToolDescriptionLbl
            // 
            this.labelToolDescriptionLbl.Location = new System.Drawing.Point(8, 212);
            this.labelToolDescriptionLbl.Name = "labelToolDescriptionLbl";
            this.labelToolDescriptionLbl.Size = new System.Drawing.Size(80, 18);
            this.labelToolDescriptionLbl.TabIndex = 15;
            this.labelToolDescriptionLbl.Text = "Description:";
            // 
            // textBoxToolDescription
            // 
            this.textBoxToolDescription.Location = new System.Drawing.Point(90, 210);
            this.textBoxToolDescription.Name = "textBoxToolDescription";
            this.textBoxToolDescription.Size = new System.Drawing.Size(230, 20);
            this.textBoxToolDescription.TabIndex = 16;
            // 
            // labelToolGetSequenceLbl
            // 
            this.labelToolGetSequenceLbl.Location = new System.Drawing.Point(8, 240);
            this.labelToolGetSequenceLbl.Name = "labelToolGetSequenceLbl";
            this.labelToolGetSequenceLbl.Size = new System.Drawing.Size(200, 18);
            this.labelToolGetSequenceLbl.TabIndex = 17;
            this.labelToolGetSequenceLbl.Text = "Get tool sequence:";
            // 
            // textBoxToolGetSequence
            // 
            this.textBoxToolGetSequence.Multiline = true;
            this.textBoxToolGetSequence.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxToolGetSequence.Location = new System.Drawing.Point(8, 258);
            this.textBoxToolGetSequence.Name = "textBoxToolGetSequence";
            this.textBoxToolGetSequence.Size = new System.Drawing.Size(310, 110);
            this.textBoxToolGetSequence.TabIndex = 18;
            // 
            // labelToolPutSequenceLbl
            // 
            this.labelToolPutSequenceLbl.Location = new System.Drawing.Point(330, 240);
            this.labelToolPutSequenceLbl.Name = "labelToolPutSequenceLbl";
            this.labelToolPutSequenceLbl.Size = new System.Drawing.Size(200, 18);
            this.labelToolPutSequenceLbl.TabIndex = 19;
            this.labelToolPutSequenceLbl.Text = "Put tool sequence:";
            // 
            // textBoxToolPutSequence
            // 
            this.textBoxToolPutSequence.Multiline = true;
            this.textBoxToolPutSequence.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxToolPutSequence.Location = new System.Drawing.Point(330, 258);
            this.textBoxToolPutSequence.Name = "textBoxToolPutSequence";
            this.textBoxToolPutSequence.Size = new System.Drawing.Size(310, 110);
            this.textBoxToolPutSequence.TabIndex = 20;
            // 
            // buttonTestToolGet
            // 
            this.buttonTestToolGet.Location = new System.Drawing.Point(8, 378);
            this.buttonTestToolGet.Name = "buttonTestToolGet";
            this.buttonTestToolGet.Size = new System.Drawing.Size(100, 28);
            this.buttonTestToolGet.TabIndex = 21;
            this.buttonTestToolGet.Text = "Get tool";
            this.buttonTestToolGet.Click += new System.EventHandler(this.buttonTestToolGet_Click);
            // 
            // buttonTestToolPut
            // 
            this.buttonTestToolPut.Location = new System.Drawing.Point(112, 378);
            this.buttonTestToolPut.Name = "buttonTestToolPut";
            this.buttonTestToolPut.Size = new System.Drawing.Size(100, 28);
            this.buttonTestToolPut.TabIndex = 22;
            this.buttonTestToolPut.Text = "Put tool";
            this.buttonTestToolPut.Click += new System.EventHandler(this.buttonTestToolPut_Click);
            // 
            // buttonMeasureToolLength
            // 
            this.buttonMeasureToolLength.Location = new System.Drawing.Point(216, 378);
            this.buttonMeasureToolLength.Name = "buttonMeasureToolLength";
            this.buttonMeasureToolLength.Size = new System.Drawing.Size(120, 28);
            this.buttonMeasureToolLength.TabIndex = 23;
            this.buttonMeasureToolLength.Text = "Measure length";
            this.buttonMeasureToolLength.Click += new System.EventHandler(this.buttonMeasureToolLength_Click);
            // 
            // checkBoxDummyTestTool
            // 
            this.checkBoxDummyTestTool.Location = new System.Drawing.Point(342, 383);
            this.checkBoxDummyTestTool.Name = "checkBoxDummyTestTool";
            this.checkBoxDummyTestTool.Size = new System.Drawing.Size(110, 20);
            this.checkBoxDummyTestTool.TabIndex = 24;
            this.checkBoxDummyTestTool.Text = "Dummy test";
            // 
            // buttonReplaceTool
            // 
            this.buttonReplaceTool.Location = new System.Drawing.Point(456, 378);
            this.buttonReplaceTool.Name = "buttonReplaceTool";
            this.buttonReplaceTool.Size = new System.Drawing.Size(100, 28);
            this.buttonReplaceTool.TabIndex = 25;
            this.buttonReplaceTool.Text = "Replace tool";
            // 
            // button_SaveAsReference
            // 
            this.button_SaveAsReference.Location = new System.Drawing.Point(8, 412);
            this.button_SaveAsReference.Name = "button_SaveAsReference";
            this.button_SaveAsReference.Size = new System.Drawing.Size(150, 28);
            this.button_SaveAsReference.TabIndex = 26;
            this.button_SaveAsReference.Text = "Save as reference";
            this.button_SaveAsReference.Click += new System.EventHandler(this.button_SaveAsReference_Click);
            // 
            // buttonResetOffsets
            // 
            this.buttonResetOffsets.Location = new System.Drawing.Point(162, 412);
            this.buttonResetOffsets.Name = "buttonResetOffsets";
            this.buttonResetOffsets.Size = new System.Drawing.Size(150, 28);
            this.buttonResetOffsets.TabIndex = 27;
            this.buttonResetOffsets.Text = "Reset length offsets";
            this.buttonResetOffsets.Click += new System.EventHandler(this.buttonResetOffsets_Click);
            // 
            // labelTCHome_5Axis
            // 
            this.labelTCHome_5Axis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTCHome_5Axis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTCHome_5Axis.Location = new System.Drawing.Point(330, 24);
            this.labelTCHome_5Axis.Name = "labelTCHome_5Axis";
            this.labelTCHome_5Axis.Size = new System.Drawing.Size(310, 20);
            this.labelTCHome_5Axis.TabIndex = 28;
            this.labelTCHome_5Axis.Text = "Tool changer home sequence";
            this.labelTCHome_5Axis.Click += new System.EventHandler(this.labelTCHome_5Axis_Click);
            // 
            // textBoxHomeToolChanger
            // 
            this.textBoxHomeToolChanger.Multiline = true;
            this.textBoxHomeToolChanger.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHomeToolChanger.Location = new System.Drawing.Point(330, 46);
            this.textBoxHomeToolChanger.Name = "textBoxHomeToolChanger";
            this.textBoxHomeToolChanger.Size = new System.Drawing.Size(310, 150);
            this.textBoxHomeToolChanger.TabIndex = 29;
            // 
            // buttonTestHomeToolChanger
            // 
            this.buttonTestHomeToolChanger.Location = new System.Drawing.Point(330, 200);
            this.buttonTestHomeToolChanger.Name = "buttonTestHomeToolChanger";
            this.buttonTestHomeToolChanger.Size = new System.Drawing.Size(150, 28);
            this.buttonTestHomeToolChanger.TabIndex = 30;
            this.buttonTestHomeToolChanger.Text = "Home tool changer";
            this.buttonTestHomeToolChanger.Click += new System.EventHandler(this.buttonTestHomeToolChanger_Click);
            // 
            // textBoxCalibration5Axis
            // 
            this.textBoxCalibration5Axis.Multiline = true;
            this.textBoxCalibration5Axis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCalibration5Axis.Location = new System.Drawing.Point(330, 46);
            this.textBoxCalibration5Axis.Name = "textBoxCalibration5Axis";
            this.textBoxCalibration5Axis.Size = new System.Drawing.Size(310, 150);
            this.textBoxCalibration5Axis.TabIndex = 31;
            // 
            // buttonRTCPCalibration
            // 
            this.buttonRTCPCalibration.Location = new System.Drawing.Point(330, 200);
            this.buttonRTCPCalibration.Name = "buttonRTCPCalibration";
            this.buttonRTCPCalibration.Size = new System.Drawing.Size(150, 28);
            this.buttonRTCPCalibration.TabIndex = 32;
            this.buttonRTCPCalibration.Text = "RTCP calibration";
            // 
            // groupBoxToolLength
            // 
            this.groupBoxToolLength.Controls.Add(this.labelCheckLengthIntervalLbl);
            this.groupBoxToolLength.Controls.Add(this.textBoxCheckLengthInterval);
            this.groupBoxToolLength.Controls.Add(this.labelToolLengthMinDiffLbl);
            this.groupBoxToolLength.Controls.Add(this.textBoxToolLengthMinDiff);
            this.groupBoxToolLength.Controls.Add(this.labelToolLengthMaxDiffLbl);
            this.groupBoxToolLength.Controls.Add(this.textBoxToolLengthMaxDiff);
            this.groupBoxToolLength.Controls.Add(this.checkBoxCheckLengthBeforePut);
            this.groupBoxToolLength.Location = new System.Drawing.Point(672, 34);
            this.groupBoxToolLength.Name = "groupBoxToolLength";
            this.groupBoxToolLength.Size = new System.Drawing.Size(322, 136);
            this.groupBoxToolLength.TabIndex = 8;
            this.groupBoxToolLength.Text = "Tool length check";
            // 
            // labelCheckLengthIntervalLbl
            // 
            this.labelCheckLengthIntervalLbl.Location = new System.Drawing.Point(8, 24);
            this.labelCheckLengthIntervalLbl.Name = "labelCheckLengthIntervalLbl";
            this.labelCheckLengthIntervalLbl.Size = new System.Drawing.Size(110, 18);
            this.labelCheckLengthIntervalLbl.TabIndex = 0;
            this.labelCheckLengthIntervalLbl.Text = "Check interval:";
            // 
            // textBoxCheckLengthInterval
            // 
            this.textBoxCheckLengthInterval.Location = new System.Drawing.Point(124, 21);
            this.textBoxCheckLengthInterval.Name = "textBoxCheckLengthInterval";
            this.textBoxCheckLengthInterval.Size = new System.Drawing.Size(80, 20);
            this.textBoxCheckLengthInterval.TabIndex = 1;
            // 
            // labelToolLengthMinDiffLbl
            // 
            this.labelToolLengthMinDiffLbl.Location = new System.Drawing.Point(8, 52);
            this.labelToolLengthMinDiffLbl.Name = "labelToolLengthMinDiffLbl";
            this.labelToolLengthMinDiffLbl.Size = new System.Drawing.Size(110, 18);
            this.labelToolLengthMinDiffLbl.TabIndex = 2;
            this.labelToolLengthMinDiffLbl.Text = "Min. difference:";
            // 
            // textBoxToolLengthMinDiff
            // 
            this.textBoxToolLengthMinDiff.Location = new System.Drawing.Point(124, 49);
            this.textBoxToolLengthMinDiff.Name = "textBoxToolLengthMinDiff";
            this.textBoxToolLengthMinDiff.Size = new System.Drawing.Size(80, 20);
            this.textBoxToolLengthMinDiff.TabIndex = 3;
            // 
            // labelToolLengthMaxDiffLbl
            // 
            this.labelToolLengthMaxDiffLbl.Location = new System.Drawing.Point(8, 80);
            this.labelToolLengthMaxDiffLbl.Name = "labelToolLengthMaxDiffLbl";
            this.labelToolLengthMaxDiffLbl.Size = new System.Drawing.Size(110, 18);
            this.labelToolLengthMaxDiffLbl.TabIndex = 4;
            this.labelToolLengthMaxDiffLbl.Text = "Max. difference:";
            // 
            // textBoxToolLengthMaxDiff
            // 
            this.textBoxToolLengthMaxDiff.Location = new System.Drawing.Point(124, 77);
            this.textBoxToolLengthMaxDiff.Name = "textBoxToolLengthMaxDiff";
            this.textBoxToolLengthMaxDiff.Size = new System.Drawing.Size(80, 20);
            this.textBoxToolLengthMaxDiff.TabIndex = 5;
            // 
            // checkBoxCheckLengthBeforePut
            // 
            this.checkBoxCheckLengthBeforePut.Location = new System.Drawing.Point(8, 106);
            this.checkBoxCheckLengthBeforePut.Name = "checkBoxCheckLengthBeforePut";
            this.checkBoxCheckLengthBeforePut.Size = new System.Drawing.Size(250, 20);
            this.checkBoxCheckLengthBeforePut.TabIndex = 6;
            this.checkBoxCheckLengthBeforePut.Text = "Check length before put";
            this.checkBoxCheckLengthBeforePut.CheckedChanged += new System.EventHandler(this.checkBoxCheckLengthBeforePut_CheckedChanged);
            // 
            // labelActiveOffset
            // 
            this.labelActiveOffset.Location = new System.Drawing.Point(6, 8);
            this.labelActiveOffset.Name = "labelActiveOffset";
            this.labelActiveOffset.Size = new System.Drawing.Size(300, 20);
            this.labelActiveOffset.TabIndex = 0;
            this.labelActiveOffset.Text = "Active offset: G54";
            // 
            // comboBoxActiveOffset
            // 
            this.comboBoxActiveOffset.Items.AddRange(new object[] {"G54", "G55", "G56", "G57", "G58", "G59", "G59.1", "G59.2", "G59.3"});
            this.comboBoxActiveOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActiveOffset.Visible = false;
            this.comboBoxActiveOffset.Location = new System.Drawing.Point(320, 6);
            this.comboBoxActiveOffset.Name = "comboBoxActiveOffset";
            this.comboBoxActiveOffset.Size = new System.Drawing.Size(100, 21);
            this.comboBoxActiveOffset.TabIndex = 1;
            // 
            // dataGridViewWorkOffsets
            // 
            this.dataGridViewWorkOffsets.Columns.Add("X", "X");
            this.dataGridViewWorkOffsets.Columns.Add("Y", "Y");
            this.dataGridViewWorkOffsets.Columns.Add("Z", "Z");
            this.dataGridViewWorkOffsets.Columns.Add("A", "A");
            this.dataGridViewWorkOffsets.Columns.Add("B", "B");
            this.dataGridViewWorkOffsets.Columns.Add("C", "C");
            this.dataGridViewWorkOffsets.AllowUserToAddRows = false;
            this.dataGridViewWorkOffsets.Location = new System.Drawing.Point(6, 30);
            this.dataGridViewWorkOffsets.Name = "dataGridViewWorkOffsets";
            this.dataGridViewWorkOffsets.Size = new System.Drawing.Size(660, 240);
            this.dataGridViewWorkOffsets.TabIndex = 2;
            this.dataGridViewWorkOffsets.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewWorkOffsets_CellValueChanged);
            // 
            // buttonSetG54
            // 
            this.buttonSetG54.Location = new System.Drawing.Point(674, 30);
            this.buttonSetG54.Name = "buttonSetG54";
            this.buttonSetG54.Size = new System.Drawing.Size(110, 24);
            this.buttonSetG54.TabIndex = 3;
            this.buttonSetG54.Text = "Set G54";
            this.buttonSetG54.Click += new System.EventHandler(this.buttonWorkOffsetsForm_Click);
            // 
            // buttonSetG55
            // 
            this.buttonSetG55.Location = new System.Drawing.Point(674, 56);
            this.buttonSetG55.Name = "buttonSetG55";
            this.buttonSetG55.Size = new System.Drawing.Size(110, 24);
            this.buttonSetG55.TabIndex = 4;
            this.buttonSetG55.Text = "Set G55";
            this.buttonSetG55.Click += new System.EventHandler(this.buttonWorkOffsetsForm_Click);
            // 
            // buttonSetG56
            // 
            this.buttonSetG56.Location = new System.Drawing.Point(674, 82);
            this.buttonSetG56.Name = "buttonSetG56";
            this.buttonSetG56.Size = new System.Drawing.Size(110, 24);
            this.buttonSetG56.TabIndex = 5;
            this.buttonSetG56.Text = "Set G56";
            this.buttonSetG56.Click += new System.EventHandler(this.buttonWorkOffsetsForm_Click);
            // 
            // buttonSetG57
            // 
            this.buttonSetG57.Location = new System.Drawing.Point(674, 108);
            this.buttonSetG57.Name = "buttonSetG57";
            this.buttonSetG57.Size = new System.Drawing.Size(110, 24);
            this.buttonSetG57.TabIndex = 6;
            this.buttonSetG57.Text = "Set G57";
            this.buttonSetG57.Click += new System.EventHandler(this.buttonWorkOffsetsForm_Click);
            // 
            // buttonSetG58
            // 
            this.buttonSetG58.Location = new System.Drawing.Point(674, 134);
            this.buttonSetG58.Name = "buttonSetG58";
            this.buttonSetG58.Size = new System.Drawing.Size(110, 24);
            this.buttonSetG58.TabIndex = 7;
            this.buttonSetG58.Text = "Set G58";
            this.buttonSetG58.Click += new System.EventHandler(this.buttonWorkOffsetsForm_Click);
            // 
            // buttonSetG59
            // 
            this.buttonSetG59.Location = new System.Drawing.Point(674, 160);
            this.buttonSetG59.Name = "buttonSetG59";
            this.buttonSetG59.Size = new System.Drawing.Size(110, 24);
            this.buttonSetG59.TabIndex = 8;
            this.buttonSetG59.Text = "Set G59";
            this.buttonSetG59.Click += new System.EventHandler(this.buttonWorkOffsetsForm_Click);
            // 
            // buttonSetG59_1
            // 
            this.buttonSetG59_1.Location = new System.Drawing.Point(674, 186);
            this.buttonSetG59_1.Name = "buttonSetG59_1";
            this.buttonSetG59_1.Size = new System.Drawing.Size(110, 24);
            this.buttonSetG59_1.TabIndex = 9;
            this.buttonSetG59_1.Text = "Set G59.1";
            this.buttonSetG59_1.Click += new System.EventHandler(this.buttonWorkOffsetsForm_Click);
            // 
            // buttonSetG59_2
            // 
            this.buttonSetG59_2.Location = new System.Drawing.Point(674, 212);
            this.buttonSetG59_2.Name = "buttonSetG59_2";
            this.buttonSetG59_2.Size = new System.Drawing.Size(110, 24);
            this.buttonSetG59_2.TabIndex = 10;
            this.buttonSetG59_2.Text = "Set G59.2";
            this.buttonSetG59_2.Click += new System.EventHandler(this.buttonWorkOffsetsForm_Click);
            // 
            // buttonSetG59_3
            // 
            this.buttonSetG59_3.Location = new System.Drawing.Point(674, 238);
            this.buttonSetG59_3.Name = "buttonSetG59_3";
            this.buttonSetG59_3.Size = new System.Drawing.Size(110, 24);
            this.buttonSetG59_3.TabIndex = 11;
            this.buttonSetG59_3.Text = "Set G59.3";
            this.buttonSetG59_3.Click += new System.EventHandler(this.buttonWorkOffsetsForm_Click);
            // 
            // labelG92
            // 
            this.labelG92.Location = new System.Drawing.Point(6, 280);
            this.labelG92.Name = "labelG92";
            this.labelG92.Size = new System.Drawing.Size(200, 18);
            this.labelG92.TabIndex = 12;
            this.labelG92.Text = "G92 offset";
            // 
            // dataGridViewG92
            // 
            this.dataGridViewG92.Columns.Add("X", "X");
            this.dataGridViewG92.Columns.Add("Y", "Y");
            this.dataGridViewG92.Columns.Add("Z", "Z");
            this.dataGridViewG92.Columns.Add("A", "A");
            this.dataGridViewG92.Columns.Add("B", "B");
            this.dataGridViewG92.Columns.Add("C", "C");
            this.dataGridViewG92.AllowUserToAddRows = false;
            this.dataGridViewG92.ReadOnly = true;
            this.dataGridViewG92.Location = new System.Drawing.Point(6, 300);
            this.dataGridViewG92.Name = "dataGridViewG92";
            this.dataGridViewG92.Size = new System.Drawing.Size(660, 60);
            this.dataGridViewG92.TabIndex = 13;
            // 
            // buttonOffsetSetX
            // 
            this.buttonOffsetSetX.Location = new System.Drawing.Point(6, 370);
            this.buttonOffsetSetX.Name = "buttonOffsetSetX";
            this.buttonOffsetSetX.Size = new System.Drawing.Size(100, 28);
            this.buttonOffsetSetX.TabIndex = 14;
            this.buttonOffsetSetX.Text = "Set X";
            this.buttonOffsetSetX.Click += new System.EventHandler(this.buttonOffsetSetX_Click);
            // 
            // buttonOffsetSetY
            // 
            this.buttonOffsetSetY.Location = new System.Drawing.Point(112, 370);
            this.buttonOffsetSetY.Name = "buttonOffsetSetY";
            this.buttonOffsetSetY.Size = new System.Drawing.Size(100, 28);
            this.buttonOffsetSetY.TabIndex = 15;
            this.buttonOffsetSetY.Text = "Set Y";
            this.buttonOffsetSetY.Click += new System.EventHandler(this.buttonOffsetSetY_Click);
            // 
            // buttonOffsetSetZ
            // 
            this.buttonOffsetSetZ.Location = new System.Drawing.Point(218, 370);
            this.buttonOffsetSetZ.Name = "buttonOffsetSetZ";
            this.buttonOffsetSetZ.Size = new System.Drawing.Size(100, 28);
            this.buttonOffsetSetZ.TabIndex = 16;
            this.buttonOffsetSetZ.Text = "Set Z";
            this.buttonOffsetSetZ.Click += new System.EventHandler(this.buttonOffsetSetZ_Click);
            // 
            // frmMain
            // 
            this.Controls.Add(this.groupBoxErrorCheckStatus);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panelMachine);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(1008, 701);
            this.Text = "CNC";
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.axGXIllumButtonCycleRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXIllumButtonCycleStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpindleOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWorkVel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFastVel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTeachVel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXButtonJog0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXButtonJog1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXButtonJog2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXButtonJog3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axGXButtonJog4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJogStepCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFeedBufferSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTeeCommander1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownActiveTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReferenceTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewToolTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToolNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWorkOffsets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewG92)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBoxErrorCheckStatus.ResumeLayout(false);
            this.groupBoxErrorCheckStatus.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabJog.ResumeLayout(false);
            this.tabJog.PerformLayout();
            this.tabGCode.ResumeLayout(false);
            this.tabGCode.PerformLayout();
            this.tabPlot.ResumeLayout(false);
            this.tabPlot.PerformLayout();
            this.tabToolsTable.ResumeLayout(false);
            this.tabToolsTable.PerformLayout();
            this.tabWorkOffsets.ResumeLayout(false);
            this.tabWorkOffsets.PerformLayout();
            this.panelMachine.ResumeLayout(false);
            this.panelMachine.PerformLayout();
            this.groupBoxFeed.ResumeLayout(false);
            this.groupBoxFeed.PerformLayout();
            this.groupBoxSpindle.ResumeLayout(false);
            this.groupBoxSpindle.PerformLayout();
            this.groupBoxMDI.ResumeLayout(false);
            this.groupBoxMDI.PerformLayout();
            this.groupBoxPosition.ResumeLayout(false);
            this.groupBoxPosition.PerformLayout();
            this.groupBoxOffsets.ResumeLayout(false);
            this.groupBoxOffsets.PerformLayout();
            this.groupBoxCoordSystem.ResumeLayout(false);
            this.groupBoxCoordSystem.PerformLayout();
            this.groupBoxMotionService.ResumeLayout(false);
            this.groupBoxMotionService.PerformLayout();
            this.panelJogAxis.ResumeLayout(false);
            this.panelJogAxis.PerformLayout();
            this.panelJogScale.ResumeLayout(false);
            this.panelJogScale.PerformLayout();
            this.panelJog.ResumeLayout(false);
            this.panelJog.PerformLayout();
            this.groupBoxJogStep.ResumeLayout(false);
            this.groupBoxJogStep.PerformLayout();
            this.groupBoxProgramLimits.ResumeLayout(false);
            this.groupBoxProgramLimits.PerformLayout();
            this.groupBoxWorker.ResumeLayout(false);
            this.groupBoxWorker.PerformLayout();
            this.panelPlot.ResumeLayout(false);
            this.panelPlot.PerformLayout();
            this.groupBoxToolTable.ResumeLayout(false);
            this.groupBoxToolTable.PerformLayout();
            this.groupBoxToolDetails.ResumeLayout(false);
            this.groupBoxToolDetails.PerformLayout();
            this.groupBoxToolLength.ResumeLayout(false);
            this.groupBoxToolLength.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            // The gadgets exist from EndInit on: their captions, and Style 1 for the selected step (2 for the others).
            this.axGXButtonJog0.Text1 = "Cont.";
            this.axGXButtonJog0.Style = 1;
            this.axGXButtonJog1.Text1 = "0.01";
            this.axGXButtonJog1.Style = 2;
            this.axGXButtonJog2.Text1 = "0.1";
            this.axGXButtonJog2.Style = 2;
            this.axGXButtonJog3.Text1 = "1";
            this.axGXButtonJog3.Style = 2;
            this.axGXButtonJog4.Text1 = "Custom";
            this.axGXButtonJog4.Style = 2;
        }
    }
}
