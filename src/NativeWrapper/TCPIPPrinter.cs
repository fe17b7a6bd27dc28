/*
 * Holds a port name and an IP address as public string fields with no checks on their content.
 * Disposal follows the standard pattern, but ReleaseResources has an empty body.
 */
namespace NativeWrapper {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;

	public class TCPIPPrinter : IDisposable
	{
		public string m_wsPortName;

		public string m_wsIpAddress;

		public TCPIPPrinter()
		{
		}

		private void ReleaseResources()
		{
		}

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
