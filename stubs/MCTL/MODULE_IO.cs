// Stand-in for the IO module device of the outside motion/interpreter DLL, which cannot be had.
// The module keeps its input and output bits in GlobalIO_Inputs_0/1 and GlobalIO_Outputs_0/1 (bits 0-7 of each):
// outputs set by the program stay set, inputs can be set by a caller. UPDATE_STATUS refreshes the status block:
// PtrIOStatusStruct +0 inputs (Inputs_0 | Inputs_1 << 8), +4 outputs (same), +12 power fail, +16 SC fail,
// +20 hardware fail, +24 control fail, +28 busy, +32 disabled, +36 initialized, +40 comm fail (Int32 each).
// RESET switches every output off and leaves the module uninitialized until INIT.
using System;

public unsafe class MODULE_IO
{
	public int GlobalIO_Inputs_0, GlobalIO_Inputs_1, GlobalIO_Outputs_0, GlobalIO_Outputs_1;
	public byte* PtrIOStatusStruct = LowMemory.Alloc(64);

	public MODULE_IO(string dll)
	{
		// The module is open from here on.
		*(int*)(PtrIOStatusStruct + 36) = 1;
	}

	public void INIT()
	{
		*(int*)(PtrIOStatusStruct + 36) = 1;
	}

	public void RESET()
	{
		GlobalIO_Outputs_0 = 0;
		GlobalIO_Outputs_1 = 0;
		*(int*)(PtrIOStatusStruct + 36) = 0;
	}

	public void UPDATE_STATUS()
	{
		*(int*)(PtrIOStatusStruct + 0) = (GlobalIO_Inputs_0 & 0xFF) | (GlobalIO_Inputs_1 & 0xFF) << 8;
		*(int*)(PtrIOStatusStruct + 4) = (GlobalIO_Outputs_0 & 0xFF) | (GlobalIO_Outputs_1 & 0xFF) << 8;
	}
}
