/*
 * AcGeVector3d is a 24-byte native vector whose copy from source into target is delegated to
 * Module1.ovw.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcGeVector3d
{
	private double x;

	[SpecialName]
	public static unsafe void AssignVector(AcGeVector3d *target, AcGeVector3d *source)
	{
		Module1.ovw(target, source);
	}
}
