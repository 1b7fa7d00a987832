/*
 * PointerBox wraps an 8-byte native value. Assigning one box from another is handed to
 * Module1.osd, and releasing a box is handed to Module1.ose, both on raw pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct PointerBox
	{
		private long value;

		[SpecialName]
		public static unsafe void AssignPointer(PointerBox *target, PointerBox *source)
		{
			Module1.osd(target, source);
		}

		[SpecialName]
		public static unsafe void ReleasePointer(PointerBox *target)
		{
			Module1.ose(target);
		}
	}
}
