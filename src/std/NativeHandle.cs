/*
 * Offers only a copy operation, which passes the target and source pointers unchanged to
 * Module1.apu.
 */
namespace std {
	using System.Runtime.CompilerServices;
	using System.Security.Permissions;
	using Microsoft.VisualC;

	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct NativeHandle
	{
		[SpecialName]
		public unsafe static void CopyFrom(NativeHandle* target, NativeHandle* source)
		{
			Module1.apu(target, source);
		}
	}
}
