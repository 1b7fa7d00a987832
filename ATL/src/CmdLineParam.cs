/*
 * CmdLineParam is a 48-byte native value whose copy from source into target is delegated to
 * Module1.laq.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct CmdLineParam
{
	private long data;
	
	[SpecialName]
	public unsafe static void AssignParam(CmdLineParam *target, CmdLineParam *source)
	{
		Module1.laq(target, source);
	}
}
