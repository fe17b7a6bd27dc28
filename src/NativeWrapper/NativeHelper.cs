/*
 * Reports installation and capability checks as booleans built from Module1.afb and Module1.aem.
 * It releases native resources through Module1.afw only on explicit disposal. The checks keep no
 * state between calls.
 */
namespace NativeWrapper {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;

	public class NativeHelper : IDisposable
	{
		public NativeHelper()
		{
		}

		private void ReleaseResources()
		{
			Module1.afw();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsOcrInstalled()
		{
			// The non-short-circuit | runs both checks on every call.
			return Module1.afb() | Module1.aem();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsIdrsInstalled()
		{
			return Module1.afb();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsBstInstalled()
		{
			return Module1.aem();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsDocSupported()
		{
			// Module1.aem takes precedence: when it is true, Module1.afb is never consulted. False
			// comes back when neither check holds.
			bool flag = false;
			if (Module1.aem())
			{
				flag = Module1.aeo();
			}
			else if (Module1.afb())
			{
				flag = Module1.afm();
			}
			return flag;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsBST2Installed()
		{
			// Short-circuits, so Module1.aep runs only after Module1.aem returns true.
			return Module1.aem() && Module1.aep();
		}

		/// <summary>
		/// Native resources are released only on explicit disposal; when disposing is false, nothing is done.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseResources();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
