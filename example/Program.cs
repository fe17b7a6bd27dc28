/*
 * Asks a native helper which OCR engines and document support are present and prints each answer,
 * then sets a TCP/IP printer's port name and address from the command line and echoes them.
 */
namespace Example {
	using System;
	using NativeWrapper;

	internal static class Program
	{
		private static void Main(string[] args)
		{
			using (NativeHelper helper = new NativeHelper())
			{
				Console.WriteLine("IsOcrInstalled: " + helper.IsOcrInstalled());
				Console.WriteLine("IsIdrsInstalled: " + helper.IsIdrsInstalled());
				Console.WriteLine("IsBstInstalled: " + helper.IsBstInstalled());
				Console.WriteLine("IsBST2Installed: " + helper.IsBST2Installed());
				Console.WriteLine("IsDocSupported: " + helper.IsDocSupported());
			}
			using (TCPIPPrinter printer = new TCPIPPrinter())
			{
				// Needs at least two arguments, or this indexing throws IndexOutOfRangeException.
				printer.m_wsPortName = args[0];
				printer.m_wsIpAddress = args[1];
				Console.WriteLine("Printer port " + printer.m_wsPortName + " at " + printer.m_wsIpAddress);
			}
		}
	}
}
