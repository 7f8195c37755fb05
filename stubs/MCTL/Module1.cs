// Stand-in for the G-code interpreter layer of the outside motion/interpreter DLL, which cannot be had.
// rs274ngc_read parses one line (G0 G1 G2 G3 G4 G17-G19 G20 G21 G40 G43 G49 G53 G54-G59.3 G80 G90 G91 G92 G92.1 G94,
// M0-M9 M30, F S T H P R I J K, X Y Z A B C, N, parenthesised comments, '/' and '%' lines) and rs274ngc_execute
// carries it out: in check mode (interpret mode 0, the default) moves only update the interpreter's position, in run
// mode (CANON_SET_INTERPRET_TO_RUN, mode 1) they move the simulated machine at the rapid or feed rate and return
// when it is there. Both write the move's end point in machine counts to MCTL_CLASS.PtrTempAxisPosStruct and set
// feedrate/traverserate and the tools-used bits. G53 makes the line's move in machine coordinates.
// The spindle turns as M3/M4 (stopped by M5, M6, M2/M30) in run mode left it; CANON_GET_SPINDLE_DIR gives it (1
// clockwise, -1 counterclockwise, 0 stopped), CANON_GET_TOOL_CHANGE the T of an M6 in the block executed last, else -1.
// Parameters (rs274get_pars_ptr): 5211-5216 G92 offsets, 5220 coordinate system (1 = G54 .. 9 = G59.3),
// 5221-5226 + 20 * i work offsets of G54 + i, in user units. rs274ngc_init reads PARAMETER_FILE, lines "index value".
// rs274ngc_read(0) reads the next line of PROGRAM_FILE.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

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

	// Relative names are taken from the current directory.
	public static string PARAMETER_FILE = "rs274ngc.var";
	public static string PROGRAM_FILE;

	// Errors of the reader and executor.
	const int NCE_BAD_CHARACTER = 101, NCE_BAD_NUMBER = 102, NCE_UNKNOWN_G_CODE = 103, NCE_UNKNOWN_M_CODE = 104,
		NCE_TWO_CODES_SAME_MODAL_GROUP = 105, NCE_WORD_REPEATED = 106, NCE_UNCLOSED_COMMENT = 107,
		NCE_AXIS_WORDS_WITHOUT_MOTION = 108, NCE_ZERO_FEED_RATE = 109, NCE_ARC_CENTER_MISSING = 110,
		NCE_ARC_RADIUS_MISMATCH = 111, NCE_TOOL_NUMBER_OUT_OF_RANGE = 112, NCE_H_WORD_MISSING = 113,
		NCE_P_WORD_MISSING = 114, NCE_BAD_PARAMETER_FILE = 115, NCE_TWO_CODES_USE_AXES = 116;

	static double* pars = (double*)LowMemory.Alloc(5400 * sizeof(double));
	static int interpretMode;
	static int userUnits = 2;

	// Interpreter state: position in machine user units, offsets in user units.
	static double[] cur = new double[6], origin = new double[6], g92 = new double[6];
	static double toolLength, feed;
	static int motion = -1, plane = 170, programUnits = 2, tool, spindle, spindleSpeed, toolChange = -1;
	static bool incremental;

	class Block
	{
		public Dictionary<char, double> w = new Dictionary<char, double>();
		public Dictionary<int, int> g = new Dictionary<int, int>();	// modal group -> G code * 10
		public Dictionary<int, int> m = new Dictionary<int, int>();	// modal group -> M code
	}
	static Block pending;
	static StreamReader file;
	static string fileName;
	const string Axes = "XYZABC";

	public static double* rs274get_pars_ptr()
	{
		return pars;
	}

	public static void* @new(uint size)
	{
		return LowMemory.Alloc((int)size);
	}

	static string Native(string path)
	{
		return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', '/');
	}

	public static int rs274ngc_init()
	{
		int status = (int)Canon.CANON_SUCCESS;
		pending = null;
		CloseFile();
		string name = Native(PARAMETER_FILE);
		if (File.Exists(name))
		{
			foreach (string line in File.ReadAllLines(name))
			{
				string[] f = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				int index;
				double value;
				if (f.Length == 0) continue;
				if (f.Length == 2 && int.TryParse(f[0], out index) && index > 0 && index < 5400 &&
					double.TryParse(f[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
					pars[index] = value;
				else
					status = NCE_BAD_PARAMETER_FILE;
			}
		}
		int cs = (int)pars[5220];
		SelectCoordinateSystem(cs >= 1 && cs <= 9 ? cs : 1);
		for (int i = 0; i < 6; i++) g92[i] = pars[5211 + i];
		programUnits = userUnits;
		incremental = false;
		motion = -1;
		plane = 170;
		toolLength = 0.0;
		feed = 0.0;
		cur = MCTL_CLASS.MCTL.Position();
		return status;
	}

	static void SelectCoordinateSystem(int cs)
	{
		pars[5220] = cs;
		MCTL_CLASS.iCoordSystemNo = cs - 1;
		for (int i = 0; i < 6; i++) origin[i] = pars[5221 + (cs - 1) * 20 + i];
	}

	static void CloseFile()
	{
		if (file != null) file.Close();
		file = null;
	}

	// With 0, reads the next line of PROGRAM_FILE.
	public static int rs274ngc_read(int mdi)
	{
		if (mdi != 0) return (int)Canon.MPX_RS274NGC_ERROR_INVALID_INPUT;
		if (file == null || fileName != PROGRAM_FILE)
		{
			CloseFile();
			fileName = PROGRAM_FILE;
			if (PROGRAM_FILE == null || !File.Exists(Native(PROGRAM_FILE))) return (int)RetCode.NCE_FILE_ENDED;
			file = new StreamReader(Native(PROGRAM_FILE));
		}
		string line = file.ReadLine();
		if (line == null)
		{
			CloseFile();
			return (int)RetCode.RS274NGC_ENDFILE;
		}
		return Read(line);
	}

	public static int rs274ngc_read(sbyte* line)
	{
		if (line == null) return (int)Canon.MPX_RS274NGC_ERROR_INVALID_INPUT;
		return Read(new string(line));
	}

	static int GroupOfG(int code)
	{
		switch (code)
		{
			case 0: case 10: case 20: case 30: case 800: return 1;
			case 170: case 180: case 190: return 2;
			case 200: case 210: return 6;
			case 400: return 7;
			case 430: case 490: return 8;
			case 900: case 910: return 3;
			case 940: return 5;
			case 540: case 550: case 560: case 570: case 580: case 590: case 591: case 592: case 593: return 12;
			case 40: case 530: case 920: case 921: return 0;
		}
		return -1;
	}

	static int GroupOfM(int code)
	{
		switch (code)
		{
			case 0: case 1: case 2: case 30: return 4;
			case 6: return 6;
			case 3: case 4: case 5: return 7;
			case 7: case 8: case 9: return 8;
		}
		return -1;
	}

	static int Read(string text)
	{
		pending = null;
		Block b = new Block();
		string s = text.Trim();
		if (s.StartsWith("/") || s == "%")
			s = "";
		int i = 0;
		while (i < s.Length)
		{
			char c = char.ToUpperInvariant(s[i]);
			if (char.IsWhiteSpace(c))
			{
				i++;
				continue;
			}
			if (c == '(')
			{
				int end = s.IndexOf(')', i);
				if (end < 0) return NCE_UNCLOSED_COMMENT;
				i = end + 1;
				continue;
			}
			if ("ABCFGHIJKMNPRSTXYZ".IndexOf(c) < 0) return NCE_BAD_CHARACTER;
			i++;
			while (i < s.Length && s[i] == ' ') i++;
			int start = i;
			if (i < s.Length && (s[i] == '+' || s[i] == '-')) i++;
			while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
			double v;
			if (!double.TryParse(s.Substring(start, i - start), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
				CultureInfo.InvariantCulture, out v))
				return NCE_BAD_NUMBER;
			if (c == 'G')
			{
				int code = (int)Math.Round(v * 10);
				int group = GroupOfG(code);
				if (group < 0) return NCE_UNKNOWN_G_CODE;
				if (b.g.ContainsKey(group)) return NCE_TWO_CODES_SAME_MODAL_GROUP;
				b.g[group] = code;
			}
			else if (c == 'M')
			{
				int code = (int)v;
				int group = code == v ? GroupOfM(code) : -1;
				if (group < 0) return NCE_UNKNOWN_M_CODE;
				if (b.m.ContainsKey(group)) return NCE_TWO_CODES_SAME_MODAL_GROUP;
				b.m[group] = code;
			}
			else if (c != 'N')
			{
				if (b.w.ContainsKey(c)) return NCE_WORD_REPEATED;
				b.w[c] = v;
			}
		}
		bool axes = false;
		foreach (char a in Axes) axes |= b.w.ContainsKey(a);
		int g0 = b.g.ContainsKey(0) ? b.g[0] : -1;
		int newMotion = b.g.ContainsKey(1) ? b.g[1] : motion;
		if (axes && (g0 == 920 || g0 == 921) && b.g.ContainsKey(1)) return NCE_TWO_CODES_USE_AXES;
		if (axes && g0 != 920 && (newMotion < 0 || newMotion == 800)) return NCE_AXIS_WORDS_WITHOUT_MOTION;
		double newFeed = b.w.ContainsKey('F') ? b.w['F'] : feed;
		if (axes && g0 != 920 && newMotion >= 10 && newMotion <= 30 && newFeed <= 0.0) return NCE_ZERO_FEED_RATE;
		if ((newMotion == 20 || newMotion == 30) && axes && g0 != 920 && !b.w.ContainsKey('R') &&
			!b.w.ContainsKey('I') && !b.w.ContainsKey('J') && !b.w.ContainsKey('K'))
			return NCE_ARC_CENTER_MISSING;
		if (b.w.ContainsKey('T') && (b.w['T'] < 0 || b.w['T'] > 63 || b.w['T'] != Math.Floor(b.w['T'])))
			return NCE_TOOL_NUMBER_OUT_OF_RANGE;
		if (b.g.ContainsKey(8) && b.g[8] == 430 && !b.w.ContainsKey('H')) return NCE_H_WORD_MISSING;
		if (g0 == 40 && !b.w.ContainsKey('P')) return NCE_P_WORD_MISSING;
		pending = b;
		return (int)RetCode.RS274NGC_OK;
	}

	// Program units to user units for axis i.
	static double Conv(int i)
	{
		if (i >= 3 || programUnits == userUnits) return 1.0;
		return programUnits == 1 ? 25.4 : 1.0 / 25.4;
	}

	public static int rs274ngc_execute(int mdi)
	{
		Block b = pending;
		pending = null;
		toolChange = -1;
		MCTL_CLASS.MCTL.MCTL_MOTION_RESULT = (int)enMCTL_MotorStatusCode.MCTL_TRUE;
		MCTL_CLASS.MCTL.MCTL_MOTION_ERROR = false;
		if (b == null) return (int)Canon.CANON_SUCCESS;
		bool run = interpretMode != 0;
		if (run) cur = MCTL_CLASS.MCTL.Position();
		int code;

		if (b.g.TryGetValue(6, out code)) programUnits = code == 200 ? 1 : 2;
		if (b.w.ContainsKey('F')) feed = b.w['F'];
		if (b.w.ContainsKey('S')) spindleSpeed = (int)b.w['S'];
		if (b.w.ContainsKey('T')) tool = (int)b.w['T'];
		if (b.m.ContainsKey(6))
		{
			MCTL_CLASS.bitWiseTools |= 1L << tool;
			toolChange = tool;
			if (run) spindle = 0;
		}
		if (run && b.m.TryGetValue(7, out code)) spindle = code == 3 ? 1 : code == 4 ? -1 : 0;
		if (b.g.TryGetValue(0, out code) && code == 40 && run) Thread.Sleep((int)(b.w['P'] * 1000));
		if (b.g.TryGetValue(2, out code)) plane = code;
		// No tool table is loaded in the interpreter, so the tool lengths are 0.
		if (b.g.TryGetValue(8, out code)) toolLength = 0.0;
		if (b.g.TryGetValue(12, out code)) SelectCoordinateSystem(code == 540 || code == 550 || code == 560 || code == 570 ||
			code == 580 || code == 590 ? code / 10 - 53 : code - 584);
		if (b.g.TryGetValue(3, out code)) incremental = code == 910;
		if (b.g.TryGetValue(0, out code) && code >= 920)
		{
			for (int i = 0; i < 6; i++)
			{
				double v;
				if (code == 921) g92[i] = 0.0;
				else if (b.w.TryGetValue(Axes[i], out v))
					g92[i] = cur[i] - origin[i] - (i == 2 ? toolLength : 0.0) - v * Conv(i);
				pars[5211 + i] = g92[i];
			}
		}
		if (b.g.TryGetValue(1, out code)) motion = code;

		bool axes = false;
		foreach (char a in Axes) axes |= b.w.ContainsKey(a);
		if (axes && !(b.g.TryGetValue(0, out code) && code >= 920))
		{
			double[] to = (double[])cur.Clone();
			bool machine = b.g.TryGetValue(0, out code) && code == 530;
			for (int i = 0; i < 6; i++)
			{
				double v;
				if (!b.w.TryGetValue(Axes[i], out v)) continue;
				if (machine) to[i] = v * Conv(i);
				else if (incremental) to[i] = cur[i] + v * Conv(i);
				else to[i] = v * Conv(i) + origin[i] + g92[i] + (i == 2 ? toolLength : 0.0);
			}
			if (motion == 20 || motion == 30)
			{
				int status = CheckArc(b, to);
				if (status != 0) return status;
			}
			if (motion == 0)
				MCTL_CLASS.traverserate = MCTL_CLASS.MCTL.RapidRate();
			else
				MCTL_CLASS.feedrate = feed * Conv(0);
			if (MCTL_CLASS.PtrTempAxisPosStruct != null)
			{
				int* t = (int*)MCTL_CLASS.PtrTempAxisPosStruct;
				t[0] = (int)Math.Round(to[0] * MCTL_CLASS.MCTL_UNITS_FACTOR_X);
				t[1] = (int)Math.Round(to[1] * MCTL_CLASS.MCTL_UNITS_FACTOR_Y);
				t[2] = (int)Math.Round(to[2] * MCTL_CLASS.MCTL_UNITS_FACTOR_Z);
				t[3] = (int)Math.Round(to[3] * MCTL_CLASS.MCTL_UNITS_FACTOR_A);
				t[4] = (int)Math.Round(to[4] * MCTL_CLASS.MCTL_UNITS_FACTOR_B);
				t[5] = (int)Math.Round(to[5] * MCTL_CLASS.MCTL_UNITS_FACTOR_C);
			}
			if (run)
			{
				MCTL_CLASS.MCTL.Move(to, motion == 0 ? MCTL_CLASS.traverserate : MCTL_CLASS.feedrate);
				cur = MCTL_CLASS.MCTL.Position();
			}
			else
				cur = to;
		}

		if (b.m.TryGetValue(4, out code) && (code == 2 || code == 30))
		{
			if (run) spindle = 0;
			CloseFile();
			return (int)Canon.CANON_EXIT;
		}
		return (int)Canon.CANON_SUCCESS;
	}

	// The arc from cur to 'to' in the selected plane must have its centre (I J K) equally far from both ends, or a
	// radius (R) that reaches.
	static int CheckArc(Block b, double[] to)
	{
		int p = plane == 170 ? 0 : plane == 180 ? 2 : 1;
		int q = plane == 170 ? 1 : plane == 180 ? 0 : 2;
		double tolerance = 0.005 / (userUnits == 1 ? 25.4 : 1.0);
		double dx = to[p] - cur[p], dy = to[q] - cur[q];
		double r;
		if (b.w.TryGetValue('R', out r))
		{
			r = Math.Abs(r * Conv(0));
			double d = Math.Sqrt(dx * dx + dy * dy);
			if (d == 0.0 || d > 2 * r + tolerance) return NCE_ARC_RADIUS_MISMATCH;
			return 0;
		}
		double ci, cj;
		b.w.TryGetValue("IJK"[p], out ci);
		b.w.TryGetValue("IJK"[q], out cj);
		ci *= Conv(0);
		cj *= Conv(0);
		double r1 = Math.Sqrt(ci * ci + cj * cj);
		double r2 = Math.Sqrt((dx - ci) * (dx - ci) + (dy - cj) * (dy - cj));
		if (r1 == 0.0) return NCE_ARC_CENTER_MISSING;
		if (Math.Abs(r1 - r2) > tolerance) return NCE_ARC_RADIUS_MISMATCH;
		return 0;
	}

	// 1: inch, 2: mm, the units of the offsets and of the machine readouts.
	public static void USE_LENGTH_UNITS(int units)
	{
		userUnits = units;
		programUnits = units;
	}

	// 0: check (moves update the interpreter only), 1: run (moves drive the machine).
	public static int CANON_GET_INTERPRET_MODE()
	{
		return interpretMode;
	}

	public static void CANON_SET_INTERPRET_MODE(int mode)
	{
		interpretMode = mode;
	}

	public static void CANON_SET_INTERPRET_TO_RUN()
	{
		interpretMode = 1;
	}

	public static void SET_ORIGIN_OFFSETS(double x, double y, double z, double a, double b, double c)
	{
		origin = new double[] { x, y, z, a, b, c };
	}

	public static int CANON_GET_SPINDLE_DIR()
	{
		return spindle;
	}

	public static int CANON_GET_TOOL_CHANGE()
	{
		return toolChange;
	}

	// Stops the spindle and drops a block read but not executed.
	public static void STOP_SPINDLE_TURNING()
	{
		spindle = 0;
		pending = null;
	}
}
