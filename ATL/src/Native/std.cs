using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Native types of the module's native half, opaque here: each has the size the managed code shows
// for it (a field it reads, a block it allocates), else 1.
namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct _Iterator_base12
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ej
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct exception_ptr
	{
	}
}
