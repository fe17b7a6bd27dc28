/*
 * A native value type of 4 bytes whose copy and destroy operations take raw pointers and pass them
 * unchanged to Module1.aja and Module1.ajb.
 */
namespace ATL {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	using Microsoft.VisualC;

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct NativeFlag
	{
		[SpecialName]
		public unsafe static void CopyFrom(NativeFlag* target, NativeFlag* source)
		{
			Module1.aja(target, source);
		}

		[SpecialName]
		public unsafe static void Destroy(NativeFlag* target)
		{
			Module1.ajb(target);
		}
	}
}
