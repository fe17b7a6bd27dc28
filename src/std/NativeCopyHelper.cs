/*
 * A native value type with no declared size that offers only a copy operation, forwarding both
 * pointers to Module1.adu.
 */
namespace std {
	using System.Runtime.CompilerServices;
	using System.Security.Permissions;
	using Microsoft.VisualC;

	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct NativeCopyHelper
	{
		[SpecialName]
		public unsafe static void CopyFrom(NativeCopyHelper* target, NativeCopyHelper* source)
		{
			Module1.adu(target, source);
		}
	}
}
