/*
 * A native value type of 28 bytes whose copy and destroy operations pass raw target and source
 * pointers unchanged to Module1.apq and Module1.apr. Unlike NativeFlag, it also carries the
 * UnsafeValueType attribute.
 */
namespace std {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	using Microsoft.VisualC;

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[UnsafeValueType]
	internal struct NativeBlock
	{
		[SpecialName]
		public unsafe static void CopyFrom(NativeBlock* target, NativeBlock* source)
		{
			Module1.apq(target, source);
		}

		[SpecialName]
		public unsafe static void Destroy(NativeBlock* target)
		{
			Module1.apr(target);
		}
	}
}
