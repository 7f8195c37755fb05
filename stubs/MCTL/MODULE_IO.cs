// Stand-in for the IO module device of the outside motion/interpreter DLL, which cannot be had.
// It keeps the input and output bits (16 each, low byte of each word) and a status block the program reads:
// PtrIOStatusStruct +0 inputs, +4 outputs (16-bit words), +12 power fail, +16 SC fail, +20 hardware fail,
// +24 control fail, +28 busy, +32 disabled, +36 initialized, +40 comm fail (Int32 each).
using System;

public unsafe class MODULE_IO
{
	public int GlobalIO_Inputs_0, GlobalIO_Inputs_1, GlobalIO_Outputs_0, GlobalIO_Outputs_1;
	public byte* PtrIOStatusStruct = LowMemory.Alloc(64);

	public MODULE_IO(string dll)
	{
	}

	public void UPDATE_STATUS()
	{
	}
}
