/*
 * AcGePoint3d is a 24-byte native point whose copy from source into target is delegated to
 * Module1.orq.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AcGePoint3d
{
	private double x;

	[SpecialName]
	public static unsafe void AssignPoint(AcGePoint3d *target, AcGePoint3d *source)
	{
		Module1.orq(target, source);
	}
}
