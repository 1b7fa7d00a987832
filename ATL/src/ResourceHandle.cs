/*
 * ResourceHandle is a 24-byte native value. AssignResource copies source into target through
 * Module1.mhs, and ReleaseResource hands the target to Module1.mou.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct ResourceHandle
{
	private long handle;

	[SpecialName]
	public static unsafe void AssignResource(ResourceHandle *target, ResourceHandle *source)
	{
		Module1.mhs(target, source);
	}

	[SpecialName]
	public static unsafe void ReleaseResource(ResourceHandle *target)
	{
		Module1.mou(target);
	}
}
