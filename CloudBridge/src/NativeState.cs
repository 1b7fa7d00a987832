using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The bridge's error state, which the native half sets and GetError, GetErrorDesc and
/// Uninitialise read; lastErrorDesc is a BSTR.
/// </summary>
internal partial class Module1
{
	[FixedAddressValueType]
	internal static int lastError;

	[FixedAddressValueType]
	internal static unsafe char* lastErrorDesc;
}

/// <summary>
/// The host's native window handle type, opaque here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct HWND__
{
}
