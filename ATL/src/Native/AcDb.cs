using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Native types of the module's native half, opaque here: each has the size the managed code shows
// for it (a field it reads, a block it allocates), else 1.
namespace AcDb
{
	internal enum AcDbDwgVersion
	{
		kDHL_1027,
	}

	internal enum OpenMode
	{
	}

	internal enum OsnapMask
	{
	}
}
