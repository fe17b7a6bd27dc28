using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The library's native module: the OCR engine probes, their release, and the copy and destroy
/// routines of the native types.
/// </summary>
internal static class Module1
{
	private static readonly Dictionary<string, FileStream> heldModules = new Dictionary<string, FileStream>();

	/// <summary>
	/// True when the module file stands beside the application; a found module is held open and
	/// reported without looking again until afw releases it.
	/// </summary>
	private static bool HoldModule(string name)
	{
		if (!heldModules.ContainsKey(name))
		{
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
			if (!File.Exists(path))
			{
				return false;
			}
			heldModules[name] = File.OpenRead(path);
		}
		return true;
	}

	internal static bool afb()
	{
		return HoldModule("IDRS");
	}

	internal static bool aem()
	{
		return HoldModule("BST");
	}

	internal static bool aep()
	{
		return HoldModule("BST2");
	}

	internal static bool afm()
	{
		return HoldModule("IDRS.Doc");
	}

	internal static bool aeo()
	{
		return HoldModule("BST.Doc");
	}

	internal static void afw()
	{
		foreach (FileStream module in heldModules.Values)
		{
			module.Dispose();
		}
		heldModules.Clear();
	}

	internal unsafe static void aja(ATL.NativeFlag* target, ATL.NativeFlag* source)
	{
		*target = *source;
	}

	internal unsafe static void ajb(ATL.NativeFlag* target)
	{
		*target = default(ATL.NativeFlag);
	}

	internal unsafe static void apq(std.NativeBlock* target, std.NativeBlock* source)
	{
		*target = *source;
	}

	internal unsafe static void apr(std.NativeBlock* target)
	{
		*target = default(std.NativeBlock);
	}

	internal unsafe static void adu(std.NativeCopyHelper* target, std.NativeCopyHelper* source)
	{
		*target = *source;
	}

	internal unsafe static void apu(std.NativeHandle* target, std.NativeHandle* source)
	{
		*target = *source;
	}

	internal unsafe static void agq(std.NativeRange* target, std.NativeRange* source)
	{
		*target = *source;
	}
}
