/*
 * wSize is an 8-byte native size whose copy from source into target is performed by Module1.ort.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct wSize
{
	private int width;

	[SpecialName]
	public unsafe static void AssignPackedSize(wSize *target, wSize *source)
	{
		Module1.ort(target, source);
	}
}
