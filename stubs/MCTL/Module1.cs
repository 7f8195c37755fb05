// Stand-in for the G-code interpreter layer of the outside motion/interpreter DLL, which cannot be had.
using System;

public enum Canon
{
	CANON_SUCCESS = 0,
	CANON_EXIT = 1,
	MPX_RS274NGC_ERROR_INVALID_INPUT = 99
}

public static unsafe class Module1
{
	public enum RetCode
	{
		RS274NGC_OK = 0,
		RS274NGC_EXIT = 1,
		RS274NGC_EXECUTE_FINISH = 2,
		RS274NGC_ENDFILE = 3,
		NCE_FILE_ENDED = 80
	}

	static double* pars = (double*)LowMemory.Alloc(5400 * sizeof(double));
	static int interpretMode;

	public static double* rs274get_pars_ptr() { return pars; }
	public static int rs274ngc_init() { return 0; }
	public static int rs274ngc_read(sbyte* line) { return 0; }
	public static int rs274ngc_read(int mdi) { return (int)RetCode.RS274NGC_ENDFILE; }
	public static int rs274ngc_execute(int mdi) { return 0; }
	public static void USE_LENGTH_UNITS(int units) { }
	public static int CANON_GET_INTERPRET_MODE() { return interpretMode; }
	public static void CANON_SET_INTERPRET_MODE(int mode) { interpretMode = mode; }
	public static void CANON_SET_INTERPRET_TO_RUN() { interpretMode = 1; }
	public static void SET_ORIGIN_OFFSETS(double x, double y, double z, double a, double b, double c) { }
	public static void STOP_SPINDLE_TURNING() { }
	public static void* @new(uint size) { return LowMemory.Alloc((int)size); }
}
