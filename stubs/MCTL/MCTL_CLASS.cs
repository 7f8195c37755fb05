// Stand-in for the motion-control layer of the outside motion/interpreter DLL (device driver), which cannot be had.
// It simulates the machine: axes move at the set velocities on jog/move/home commands, and positions, status words
// and velocities are kept in blocks of native memory at the byte offsets the program reads (below 2 GiB, so the
// program's (int) casts of these pointers hold in a 64-bit process).
//
// Memory layout (all values Int32):
//   PtrGlobAxisPosStruct   tagAXISPOS, axis positions in counts: +0 X, +4 Y, +8 Z, +12 A, +16 B, +20 C.
//   PtrGlobalStatusStruct  +0 axes in motion (bit per axis), +4/+8 hardware limit neg/pos (bit per axis),
//                          +12/+16 software limit neg/pos (bit per axis), +24 in motion, +28 stop mode, +32 teach mode,
//                          +36 test mode, +40 current off (the simulated power is always on), +44 in path motion, +52 need homing, +56 break error,
//                          +60 hardware limit, +64 software limit, +72 after run error, +76 power fail, +80 SC fail,
//                          +84 busy, +88 initialized, +92 disabled, +96 hardware fail, +100 comm fail,
//                          +104 drill cycle active, +108 controller error, +112 path started.
//   PtrMainVelocityStruct  +0 work, +8 fast, +16 teach velocity (counts/s), +24 feed override in percent;
//                          written by the program, taken over by G_Set_Velocity, refreshed by G_Get_Velocity.
//   PtrMCTLAxisLimPos/Neg  software limits in counts, +0 X .. +20 C.
//   PtrBufferStatusStruct  +8 buffer size, +12 buffer used.
// Counts: MCTL_UNITS_FACTOR_* counts per user unit (1000 per mm, 25400 per inch after C_USE_SCALE_FACTOR(1)).
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

[StructLayout(LayoutKind.Sequential)]
public struct tagAXISPOS
{
	public int X, Y, Z, A, B, C, U, V, W;
}

public enum enMCTL_MotorStatusCode
{
	MCTL_TRUE = 1
}

public class MODULE_MOTION
{
}

// Native memory below 2 GiB: mmap with low address hints off Windows, AllocHGlobal on Windows.
static unsafe class LowMemory
{
	[DllImport("libc", SetLastError = true)]
	static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);
	[DllImport("libc")]
	static extern int munmap(IntPtr addr, UIntPtr length);

	static byte* arena;
	static int arenaLeft;

	internal static byte* Alloc(int size)
	{
		size = (size + 15) & ~15;
		if (size > arenaLeft)
		{
			int len = Math.Max(size, 1 << 20);
			arena = (byte*)MapLow(len);
			arenaLeft = len;
		}
		byte* p = arena;
		arena += size;
		arenaLeft -= size;
		for (int i = 0; i < size; i++) p[i] = 0;
		return p;
	}

	static IntPtr MapLow(int len)
	{
		if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			return Marshal.AllocHGlobal(len);
		// PROT_READ|PROT_WRITE, MAP_PRIVATE|MAP_ANONYMOUS|MAP_FIXED_NOREPLACE; the result is checked in case the
		// kernel takes the address as a plain hint.
		for (long hint = 0x10000000; hint < 0x7F000000; hint += 0x01000000)
		{
			IntPtr p = mmap((IntPtr)hint, (UIntPtr)(uint)len, 3, 0x22 | 0x100000, -1, IntPtr.Zero);
			if (p == (IntPtr)(-1)) continue;
			if ((long)p + len <= 0x7FFFFFFF) return p;
			munmap(p, (UIntPtr)(uint)len);
		}
		throw new OutOfMemoryException("no memory below 2 GiB");
	}
}

public static unsafe class MCTL_CLASS
{
	public static double MCTL_UNITS_FACTOR_X = 1000.0, MCTL_UNITS_FACTOR_Y = 1000.0, MCTL_UNITS_FACTOR_Z = 1000.0;
	public static double MCTL_UNITS_FACTOR_A = 1000.0, MCTL_UNITS_FACTOR_B = 1000.0, MCTL_UNITS_FACTOR_C = 1000.0;
	public static double TCHART_UNITS_FACTOR = 1.0;
	public static double feedrate, traverserate;
	public static int iCoordSystemNo;
	public static double* offsets_ptr = Module1.rs274get_pars_ptr();
	public static long bitWiseTools;
	public static tagAXISPOS* PtrTempAxisPosStruct;

	public static class MCTL
	{
		// Implicitly a bool (frmMain) and a short 0/1 (frmMotionControl).
		public struct DLL_STATUS
		{
			bool loaded;
			public static implicit operator DLL_STATUS(bool b) { DLL_STATUS s; s.loaded = b; return s; }
			public static implicit operator bool(DLL_STATUS s) { return s.loaded; }
			public static implicit operator short(DLL_STATUS s) { return (short)(s.loaded ? 1 : 0); }
		}

		public enum MctlDLLReturnValues
		{
			MCTL_DLL_NO_ERROR = 0,
			ERROR_OPENING_MOTION_MCTL_SESSION = 51
		}

		public static int nAxes;
		public static int BKGRDWKR_STATE;
		public static DLL_STATUS MCTL_DLL_STATUS;
		public static int MCTL_MOTION_RESULT = (int)enMCTL_MotorStatusCode.MCTL_TRUE;
		public static bool MCTL_MOTION_ERROR;
		public static int MCTL_DLL_BUFFER_SIZE = 1000;

		public static byte* PtrGlobAxisPosStruct = LowMemory.Alloc(36);
		public static byte* PtrGlobalStatusStruct = LowMemory.Alloc(128);
		public static byte* PtrMainVelocityStruct = LowMemory.Alloc(32);
		public static byte* PtrMCTLAxisLimPos = LowMemory.Alloc(36);
		public static byte* PtrMCTLAxisLimNeg = LowMemory.Alloc(36);
		public static byte* PtrBufferStatusStruct = LowMemory.Alloc(16);

		// Error numbers of the driver (the program's MOTION_PROCESS_ERROR table).
		const int ERR_DLL_NOT_FOUND = 1, ERR_INVALID_VELOCITY = 17, ERR_NOT_INITIALIZED = 55;

		// The simulated machine: position, target and speed per axis in counts and counts/s.
		static double[] pos = new double[6], target = new double[6], speed = new double[6];
		static double[] limPos = new double[6], limNeg = new double[6];
		static long lastTicks;
		static bool initialized, homing, needHoming;
		static int velWork, velFast, velTeach, feedOverride = 100;
		static int jogLin, jogRot, jogFastLin, jogFastRot, fastRot;
		static readonly object sync = new object();

		static int* I(byte* p, int offset) { return (int*)(p + offset); }

		// Moves every axis towards its target for the time gone since the last call, then writes the blocks.
		static void Advance()
		{
			lock (sync)
			{
				if (!MCTL_DLL_STATUS) initialized = false;
				long now = DateTime.UtcNow.Ticks;
				double dt = (now - lastTicks) / (double)TimeSpan.TicksPerSecond;
				lastTicks = now;
				int moving = 0, swNeg = 0, swPos = 0;
				for (int i = 0; i < 6; i++)
				{
					double step = speed[i] * dt * feedOverride / 100.0;
					if (Math.Abs(target[i] - pos[i]) <= step) pos[i] = target[i];
					else pos[i] += Math.Sign(target[i] - pos[i]) * step;
					if (pos[i] != target[i]) moving |= 1 << i;
					if (initialized && pos[i] <= limNeg[i]) swNeg |= 1 << i;
					if (initialized && pos[i] >= limPos[i]) swPos |= 1 << i;
					((int*)PtrGlobAxisPosStruct)[i] = (int)Math.Round(pos[i]);
				}
				if (moving == 0 && homing)
				{
					homing = false;
					needHoming = false;
				}
				byte* s = PtrGlobalStatusStruct;
				*I(s, 0) = moving;
				*I(s, 12) = swNeg;
				*I(s, 16) = swPos;
				*I(s, 24) = moving != 0 ? 1 : 0;
				*I(s, 52) = needHoming ? 1 : 0;
				*I(s, 64) = (swNeg | swPos) != 0 ? 1 : 0;
				*I(s, 84) = moving != 0 ? 1 : 0;
				*I(s, 88) = initialized ? 1 : 0;
			}
		}

		static bool Moving()
		{
			Advance();
			return *I(PtrGlobalStatusStruct, 0) != 0;
		}

		static double Factor(int axis)
		{
			switch (axis)
			{
				case 0: return MCTL_UNITS_FACTOR_X;
				case 1: return MCTL_UNITS_FACTOR_Y;
				case 2: return MCTL_UNITS_FACTOR_Z;
				case 3: return MCTL_UNITS_FACTOR_A;
				case 4: return MCTL_UNITS_FACTOR_B;
				default: return MCTL_UNITS_FACTOR_C;
			}
		}

		// Sets a new target per axis (counts), kept inside the software limits, at the given linear/rotary speed.
		static void Command(double[] to, int lin, int rot)
		{
			Advance();
			lock (sync)
			{
				for (int i = 0; i < 6; i++)
				{
					target[i] = Math.Max(limNeg[i], Math.Min(limPos[i], to[i]));
					speed[i] = i < 3 || rot <= 0 ? lin : rot;
				}
			}
		}

		// Rapid rate of interpreted moves in user units per minute.
		internal static double RapidRate()
		{
			return velFast / MCTL_UNITS_FACTOR_X * 60.0;
		}

		static double[] Targets()
		{
			lock (sync) return (double[])target.Clone();
		}

		// Current axis positions in user units, for the interpreter.
		internal static double[] Position()
		{
			Advance();
			double[] p = new double[6];
			for (int i = 0; i < 6; i++) p[i] = pos[i] / Factor(i);
			return p;
		}

		// An interpreted move in run mode (user units), at rate user units per minute (under the feed override); returns
		// when the axes are there or stopped. Refused past the software limits.
		internal static bool Move(double[] to, double rate)
		{
			Advance();
			double[] c = new double[6];
			lock (sync)
			{
				for (int i = 0; i < 6; i++)
				{
					c[i] = Math.Round(to[i] * Factor(i));
					if (!initialized || c[i] > limPos[i] || c[i] < limNeg[i])
					{
						MCTL_MOTION_RESULT = 0;
						MCTL_MOTION_ERROR = true;
						return false;
					}
				}
			}
			int speed = (int)(rate / 60.0 * MCTL_UNITS_FACTOR_X);
			Command(c, speed, speed);
			WAIT_UNTIL_MOVE_DONE();
			MCTL_MOTION_RESULT = (int)enMCTL_MotorStatusCode.MCTL_TRUE;
			MCTL_MOTION_ERROR = false;
			Advance();
			return true;
		}

		public static int DLL_LOAD(string dll)
		{
			MCTL_DLL_STATUS = true;
			MctlDLL_Buffer_Mode_Init();
			return (int)MctlDLLReturnValues.MCTL_DLL_NO_ERROR;
		}

		// Closes the motion session where the axes are and unloads the driver.
		public static int DLL_UNLOAD()
		{
			Advance();
			lock (sync) Array.Copy(pos, target, 6);
			MCTL_DLL_STATUS = false;
			Advance();
			return (int)MctlDLLReturnValues.MCTL_DLL_NO_ERROR;
		}

		public static int DLL_SPIN_LOAD()
		{
			return MCTL_DLL_STATUS ? (int)MctlDLLReturnValues.MCTL_DLL_NO_ERROR : ERR_DLL_NOT_FOUND;
		}

		// Opens the motion session from the ini: "Axes=n", "LimitPos=x,y,z,..." and "LimitNeg=..." in counts.
		public static int INIT(string ini)
		{
			if (!MCTL_DLL_STATUS) return ERR_DLL_NOT_FOUND;
			if (Path.DirectorySeparatorChar != '\\') ini = ini.Replace('\\', '/');
			if (!File.Exists(ini)) return (int)MctlDLLReturnValues.ERROR_OPENING_MOTION_MCTL_SESSION;
			int axes = 3;
			for (int i = 0; i < 6; i++)
			{
				limPos[i] = int.MaxValue;
				limNeg[i] = int.MinValue;
			}
			foreach (string raw in File.ReadAllLines(ini))
			{
				string[] kv = raw.Split('=');
				if (kv.Length != 2) continue;
				string key = kv[0].Trim().ToUpperInvariant();
				string[] v = kv[1].Split(',');
				if (key == "AXES") axes = int.Parse(v[0].Trim());
				for (int i = 0; i < v.Length && i < 6; i++)
				{
					if (key == "LIMITPOS") limPos[i] = int.Parse(v[i].Trim());
					if (key == "LIMITNEG") limNeg[i] = int.Parse(v[i].Trim());
				}
			}
			nAxes = axes;
			for (int i = 0; i < 6; i++)
			{
				((int*)PtrMCTLAxisLimPos)[i] = (int)limPos[i];
				((int*)PtrMCTLAxisLimNeg)[i] = (int)limNeg[i];
			}
			velWork = 25000; velFast = 50000; velTeach = 10000;
			jogLin = velWork; jogFastLin = velFast;
			initialized = true;
			needHoming = true;
			G_Get_Velocity();
			Advance();
			return (int)MctlDLLReturnValues.MCTL_DLL_NO_ERROR;
		}

		public static int MctlDLL_Buffer_Mode_Init()
		{
			if (!MCTL_DLL_STATUS) return ERR_DLL_NOT_FOUND;
			*I(PtrBufferStatusStruct, 8) = MCTL_DLL_BUFFER_SIZE;
			*I(PtrBufferStatusStruct, 12) = 0;
			return 0;
		}

		public static void UPDATE_AXIS_POS()
		{
			Advance();
		}

		public static int G_Set_Velocity()
		{
			int w = *I(PtrMainVelocityStruct, 0), f = *I(PtrMainVelocityStruct, 8), t = *I(PtrMainVelocityStruct, 16);
			int o = *I(PtrMainVelocityStruct, 24);
			if (w <= 0 || f <= 0 || t <= 0 || o < 0) return ERR_INVALID_VELOCITY;
			Advance();
			velWork = w; velFast = f; velTeach = t;
			if (o > 0) feedOverride = o;
			return 0;
		}

		public static int G_Get_Velocity()
		{
			*I(PtrMainVelocityStruct, 0) = velWork;
			*I(PtrMainVelocityStruct, 8) = velFast;
			*I(PtrMainVelocityStruct, 16) = velTeach;
			*I(PtrMainVelocityStruct, 24) = feedOverride;
			return 0;
		}

		public static int G_Set_Velocity_Work(int velocity)
		{
			if (velocity <= 0) return ERR_INVALID_VELOCITY;
			velWork = velocity;
			return 0;
		}

		public static int G_Set_Velocity_Fast(int velocity)
		{
			if (velocity <= 0) return ERR_INVALID_VELOCITY;
			velFast = velocity;
			return 0;
		}

		// Jog velocities: normal linear/rotary, fast linear/rotary.
		public static int G_Set_Velocity_Jog(int linear, int rotary, int linearFast, int rotaryFast)
		{
			if (linear <= 0 || linearFast <= 0) return ERR_INVALID_VELOCITY;
			jogLin = linear; jogRot = rotary; jogFastLin = linearFast; jogFastRot = rotaryFast;
			return 0;
		}

		// Fast jog velocities linear/rotary, held under the second pair.
		public static int G_Set_Velocity_JogFast(int linear, int rotary, int linearMax, int rotaryMax)
		{
			if (linear <= 0 || linearMax <= 0) return ERR_INVALID_VELOCITY;
			jogFastLin = Math.Min(linear, linearMax); jogFastRot = Math.Min(rotary, rotaryMax);
			return 0;
		}

		// Work and fast velocities of moves: linear/rotary.
		public static int G_Set_Velocity_All(int linear, int rotary, int linearFast, int rotaryFast)
		{
			if (linear <= 0 || linearFast <= 0) return ERR_INVALID_VELOCITY;
			velWork = linear; velFast = linearFast; fastRot = rotaryFast;
			return 0;
		}

		public static int GET_FEED_OVERATE()
		{
			return feedOverride;
		}

		// 1: inch, 2: mm user units for the linear axes.
		public static void C_USE_SCALE_FACTOR(int units)
		{
			double f = units == 1 ? 25400.0 : 1000.0;
			MCTL_UNITS_FACTOR_X = MCTL_UNITS_FACTOR_Y = MCTL_UNITS_FACTOR_Z = f;
		}

		// Relative jog in counts; all zero stops the axes where they are.
		public static int G_JOG_AXIS(int x, int y, int z, int a, int b, int c, bool fast)
		{
			if (!initialized) return ERR_NOT_INITIALIZED;
			int[] d = { x, y, z, a, b, c };
			double[] to = Targets();
			bool stop = true;
			for (int i = 0; i < 6; i++)
			{
				to[i] += d[i];
				if (d[i] != 0) stop = false;
			}
			if (stop)
			{
				Advance();
				lock (sync) Array.Copy(pos, target, 6);
				return 0;
			}
			if (fast) Command(to, jogFastLin, jogFastRot);
			else Command(to, jogLin, jogRot);
			return 0;
		}

		public static int HOME_ALL_AXIS()
		{
			if (!initialized) return ERR_NOT_INITIALIZED;
			Command(new double[6], velFast, fastRot);
			homing = true;
			return 0;
		}

		public static int WAIT_UNTIL_HOME_DONE()
		{
			while (homing && Moving()) Thread.Sleep(5);
			return needHoming ? ERR_NOT_INITIALIZED : 0;
		}

		public static int WAIT_UNTIL_MOVE_DONE()
		{
			while (Moving()) Thread.Sleep(5);
			return 0;
		}

		// Moves by the given distances in user units (after homing), at the fast velocity.
		public static int MOVE_AND_BACK_HOME(double x, double y, double z, double a, double b, double c)
		{
			if (!initialized) return ERR_NOT_INITIALIZED;
			double[] d = { x, y, z, a, b, c };
			double[] to = Targets();
			for (int i = 0; i < 6; i++) to[i] += d[i] * Factor(i);
			Command(to, velFast, fastRot);
			return 0;
		}

		// Moves all axes to machine zero and returns when there.
		public static int MOVE_TO_HOME_POSITION()
		{
			if (!initialized) return ERR_NOT_INITIALIZED;
			Command(new double[6], velFast, fastRot);
			return WAIT_UNTIL_MOVE_DONE();
		}

		// Moves all axes to the origin of the work coordinate system iCoordSystemNo and returns when there.
		public static int MOVE_TO_PART_ORIGIN()
		{
			if (!initialized) return ERR_NOT_INITIALIZED;
			double* p = Module1.rs274get_pars_ptr();
			double[] to = new double[6];
			for (int i = 0; i < 6; i++) to[i] = p[5221 + iCoordSystemNo * 20 + i] * Factor(i);
			Command(to, velFast, fastRot);
			return WAIT_UNTIL_MOVE_DONE();
		}
	}
}
