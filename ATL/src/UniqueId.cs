/*
 * UniqueId is an 8-byte native value whose copy from source into target is delegated to
 * Module1.orr.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UniqueId
{
	private long value;

	[SpecialName]
	public static unsafe void AssignId(UniqueId *target, UniqueId *source)
	{
		Module1.orr(target, source);
	}
}
