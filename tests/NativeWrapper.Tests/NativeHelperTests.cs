/*
 * Checks the helper's engine probes by writing module files into the application base directory,
 * and checks which bytes the native types' copy and destroy routines write. Each test gets a fresh
 * helper, and Dispose deletes every module file so installs don't leak between tests.
 */
namespace NativeWrapper.Tests {
	using System;
	using System.IO;
	using System.Linq;
	using ATL;
	using std;
	using Xunit;

	public class NativeHelperTests : IDisposable
	{
		private static readonly string[] Modules = { "IDRS", "BST", "BST2", "IDRS.Doc", "BST.Doc" };

		private readonly NativeHelper helper = new NativeHelper();

		/// <summary>
		/// The file content is irrelevant, because the probes are expected to react only to a file
		/// with the module's name being present.
		/// </summary>
		private static void Install(params string[] modules)
		{
			foreach (string module in modules)
			{
				File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, module), module);
			}
		}

		public void Dispose()
		{
			helper.Dispose();
			foreach (string module in Modules)
			{
				File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, module));
			}
		}

		private bool[] Answers()
		{
			return new[] { helper.IsOcrInstalled(), helper.IsIdrsInstalled(), helper.IsBstInstalled(), helper.IsBST2Installed(), helper.IsDocSupported() };
		}

		[Fact]
		public void NoEngineAnswersFalseEvenWithBst2Alone()
		{
			// Without an IDRS or BST engine file, BST2 and the document modules must leave every
			// probe false.
			Install("BST2", "IDRS.Doc", "BST.Doc");
			Assert.Equal(new[] { false, false, false, false, false }, Answers());
		}

		[Fact]
		public void IdrsAloneSupportsDocumentsOnlyWithItsModule()
		{
			Install("IDRS");
			Assert.Equal(new[] { true, true, false, false, false }, Answers());
			Install("IDRS.Doc");
			Assert.True(helper.IsDocSupported());
		}

		[Fact]
		public void BstWithAndWithoutBst2()
		{
			Install("BST");
			Assert.Equal(new[] { true, false, true, false, false }, Answers());
			Install("BST2");
			Assert.True(helper.IsBST2Installed());
		}

		[Fact]
		public void WithBothEnginesBstDocumentModuleDecides()
		{
			// With both engines installed, IDRS.Doc alone is not enough, because BST.Doc decides
			// document support.
			Install("IDRS", "IDRS.Doc", "BST");
			Assert.False(helper.IsDocSupported());
			Install("BST.Doc");
			Assert.True(helper.IsDocSupported());
		}

		[Fact]
		public void FoundModuleIsHeldUntilDispose()
		{
			Install("IDRS");
			Assert.True(helper.IsIdrsInstalled());
			// The first hit is held, so deleting the file changes nothing until Dispose releases
			// it and the next probe looks again.
			File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IDRS"));
			Assert.True(helper.IsIdrsInstalled());
			helper.Dispose();
			Assert.False(helper.IsIdrsInstalled());
		}

		[Fact]
		public unsafe void CopyMovesWholeValueAndDestroyClearsIt()
		{
			// Using the bytes 1 to 28 makes each copied byte recognisable against the zeroed
			// target.
			byte[] source = Enumerable.Range(1, 28).Select(i => (byte)i).ToArray();
			byte[] target = new byte[28];
			fixed (byte* s = source, t = target)
			{
				// NativeFlag copies only its first 4 bytes, NativeBlock copies all 28, and each
				// Destroy zeroes them again.
				NativeFlag.CopyFrom((NativeFlag*)t, (NativeFlag*)s);
				Assert.Equal(source.Take(4).Concat(new byte[24]), target);
				NativeFlag.Destroy((NativeFlag*)t);
				Assert.Equal(new byte[28], target);
				NativeBlock.CopyFrom((NativeBlock*)t, (NativeBlock*)s);
				Assert.Equal(source, target);
				NativeBlock.Destroy((NativeBlock*)t);
				Assert.Equal(new byte[28], target);
				// Each copy starts one byte further in, so target bytes 1, 2 and 3 followed by
				// zeros show that none of these copies writes past index 2.
				NativeCopyHelper.CopyFrom((NativeCopyHelper*)t, (NativeCopyHelper*)s);
				NativeHandle.CopyFrom((NativeHandle*)(t + 1), (NativeHandle*)(s + 1));
				NativeRange.CopyFrom((NativeRange*)(t + 2), (NativeRange*)(s + 2));
				Assert.Equal(source.Take(3).Concat(new byte[25]), target);
			}
		}
	}
}
