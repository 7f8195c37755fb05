using System;

namespace GALNELIO
{
    /// <summary>
    /// One tool of the tool table (ToolsTable.setup) with its group and life (ToolGroups.setup).
    /// </summary>
    public class TOOLS_INFO
    {
        public int ID = -1;
        public int GroupID;
        public double Life;
        public double Used;
        public double Diameter;
        public double FirstLenghtSwitchZPosition;
        public double LenghtSwitchZPosition;
        public double LengthManual;
        public string Colet = "";
        public string Description = "";
        public string[] GetSequence;
        public string[] PutSequence;
    }

    /// <summary>
    /// Minimum and maximum position of each axis, for a program's extents or the machine's limits.
    /// </summary>
    public class LIMITS_STRUCT
    {
        public double X_NEG, X_POS, Y_NEG, Y_POS, Z_NEG, Z_POS;
        public double A_NEG, A_POS, B_NEG, B_POS, C_NEG, C_POS;
    }

    /// <summary>
    /// The machine's work envelope, speeds, safe Z and units, edited in frmMachineSetup.
    /// </summary>
    public class MACHINE_DATA_MODEL
    {
        public class WORK_ENVELOPE_STRUCT : LIMITS_STRUCT
        {
            public double SPEED_LINEAR_NORM, SPEED_ROTARY_NORM, SPEED_LINEAR_FAST, SPEED_ROTARY_FAST;
            public double PART_APPROACH_SPEED, SAFE_Z_POSITION;
            public int USER_UNITS;
        }

        public WORK_ENVELOPE_STRUCT WORK_ENVELOPE = new WORK_ENVELOPE_STRUCT();
    }

    /// <summary>
    /// Distances each axis moves away from home after homing.
    /// </summary>
    public class HOME_MOVE
    {
        public double X, Y, Z, A, B, C;
    }

    /// <summary>
    /// One file of a batch job, as listed in the batch jobs form and BATCHJOBS.SETUP.
    /// Status: 1 not checked, 2 checked without errors, 3 run to its end.
    /// </summary>
    public class BATCH_FILE
    {
        public int IDA;
        public string FileNameA;
        public int StatusA;
        public int CurrentLineA;
        public int CoordinateSystemA;
    }

    public class BATCH_JOB
    {
        public int nFiles;
        public int FileStarted;
        public bool Started;
        public bool Interrupted;
        public bool Completed;
        public BATCH_FILE[] Files = new BATCH_FILE[100];
    }

    /// <summary>
    /// The global variables #P and #Q kept between runs in GLOBALSP/Q.SETUP.
    /// </summary>
    public class GlobalVars
    {
        public double[] Values = new double[100];
    }

    /// <summary>
    /// Run counters saved to STATS.TXT.
    /// </summary>
    public class STATISTICS
    {
        public int ProgramsCompleted;
        public int ProgramsFailed;
        public DateTime LastRun;
    }

    /// <summary>
    /// Start and length, in the editor's text, of one G-code line.
    /// </summary>
    public struct GCODE_LINE
    {
        public int FirstChar;
        public int Length;
    }

    /// <summary>
    /// The mapping of one IO module, serialized to DEVICE_IO_n.SETUP.
    /// </summary>
    public class IO_STRUCT
    {
        public bool ENABLED;
        public string FILE_DLL = "";
        public string FILE_INI = "";
        public ACTION_INPUT[] INPUTS = new ACTION_INPUT[16];
        public LEDS_INPUT[] LEDS = new LEDS_INPUT[16];
        public ACTION_OUTPUT[] OUTPUTS = new ACTION_OUTPUT[16];
        public BUTTONS_OUTPUT[] BUTTONS = new BUTTONS_OUTPUT[16];
        public ACTION_ANALOG_INPUT[] ANALOG_INPUTS = new ACTION_ANALOG_INPUT[4];
        public ACTION_ANALOG_OUTPUT[] ANALOG_OUTPUTS = new ACTION_ANALOG_OUTPUT[4];
    }

    public class CUSTOM_BUTTONS
    {
        public bool ACTIVE;
        public int BIT_NO, DEVICE_NO, IMAGE_ON, IMAGE_OFF, VALUE;
    }

    public class CUSTOM_LABELS
    {
        public bool ACTIVE;
        public int BIT_NO, DEVICE_NO, IMAGE_ON, IMAGE_OFF;
    }

    public enum ACTION_INPUT
    {
        NONE, CYCLE_START, CYCLE_STOP, FEED_HOLD, EMERGENCY_STOP, SPINDLE_ON, SPINDLE_OFF, DOOR_OPEN, AIR_PRESSURE_LOW, TOOL_CLAMPED
    }

    public enum ACTION_OUTPUT
    {
        NONE, SPINDLE_CW, SPINDLE_CCW, COOLANT_FLOOD, COOLANT_MIST, TOOL_RELEASE, DUST_COLLECTOR, VACUUM, AIR_BLOW, LAMP_RED, LAMP_YELLOW, LAMP_GREEN, BUZZER, DOOR_LOCK
    }

    public enum ACTION_ANALOG_INPUT
    {
        NONE, FEED_OVERRIDE, SPINDLE_OVERRIDE, SPINDLE_LOAD
    }

    public enum ACTION_ANALOG_OUTPUT
    {
        NONE, SPINDLE_SPEED, FEED_RATE, SPINDLE_LOAD
    }

    public enum LEDS_INPUT
    {
        NONE, LED_1, LED_2, LED_3, LED_4, LED_5, LED_6, LED_7, LED_8
    }

    public enum BUTTONS_OUTPUT
    {
        NONE, BUTTON_1, BUTTON_2, BUTTON_3, BUTTON_4, BUTTON_5, BUTTON_6, BUTTON_7, BUTTON_8
    }
}
