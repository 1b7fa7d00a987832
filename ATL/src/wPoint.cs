/*
 * wPoint is an 8-byte native point whose copy from source into target is performed by Module1.oru.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct wPoint
{
	private int x;

	[SpecialName]
	public unsafe static void AssignPackedPoint(wPoint *target, wPoint *source)
	{
		Module1.oru(target, source);
	}
}
