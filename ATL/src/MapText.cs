/*
 * MapText is a 24-byte native value. Its copy from source into target goes to Module1.orv, and
 * releasing the target goes to Module1.orw.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct MapText
{
	private long data;

	[SpecialName]
	public static unsafe void AssignText(MapText *target, MapText *source)
	{
		Module1.orv(target, source);
	}

	[SpecialName]
	public static unsafe void ReleaseText(MapText *target)
	{
		Module1.orw(target);
	}
}
