using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Native types of the module's native half, opaque here: each has the size the managed code shows
// for it (a field it reads, a block it allocates), else 1.
namespace c
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct acg
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ajb
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ajq
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct so
	{
	}
}
