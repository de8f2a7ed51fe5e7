/*
 * Exercises the byte swap and line feed tabs end to end and checks the bytes left in the source
 * folder and in the old and new copy folders. Files are added through the file dialog and
 * processed with the copy/in-place dialog, both answered by Ui. A second window in each test locks
 * one file to check that the failure is reported and the other file is still processed. The
 * private detectLf and lfConvert methods are also called directly through reflection to pin down
 * their rules.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FileUtils.Tests
{
	public class SwapLineFeedTests
	{
		static string Read(string dir, string name)
		{
			return File.ReadAllText(Path.Combine(dir, name));
		}

		[Fact]
		public void ByteSwapSwapsEvenAndOddFilesInPlaceAndCopied()
		{
			string dir = Ui.TempDir(), first = Ui.TempDir(), olds = Ui.TempDir(), news = Ui.TempDir();
			string even = Path.Combine(dir, "even.bin"), odd = Path.Combine(dir, "odd.bin");
			File.WriteAllBytes(even, new byte[] { 1, 2, 3, 4 });
			File.WriteAllBytes(odd, new byte[] { 1, 2, 3, 4, 5 });
			using(Form1 form = Ui.Start())
			{
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuByteSwapActionAdd").PerformClick, Ui.Files(even, odd));
				ListView list = Ui.Get<ListView>(form, "listByteSwap");
				Assert.Equal(new[] { "even.bin", "odd.bin" }, Ui.Rows(list, 0));
				// Column 1 shows the size in bytes, so the five-byte file reads "5 B".
				Assert.Equal(new[] { "4 B", "5 B" }, Ui.Rows(list, 1));
				MenuItem swap = Ui.Get<MenuItem>(form, "mnuByteSwapActionSwap");
				Ui.Get<RadioButton>(form, "radioBsSkipFirst").Checked = true;
				// Skip-first, with only a new copy in first and no in-place change. The even file
				// swaps its pairs normally, giving 2 1 4 3, and only the odd file keeps its first
				// byte: 1 then 3 2 5 4.
				Ui.Answering(swap.PerformClick, Ui.Copying(null, first, false), Ui.Press(DialogResult.OK));
				Ui.Get<RadioButton>(form, "radioBsSkipLast").Checked = true;
				// Skip-last, with old copies, new copies and in-place change. The first run left
				// dir untouched, so olds receives the originals, while news and dir get the odd
				// file as 2 1 4 3 with the trailing 5 kept.
				Ui.Answering(swap.PerformClick, Ui.Copying(olds, news, true), Ui.Press(DialogResult.OK));
				// Messages is cleared by each Answering call, and the copy dialog is not a message
				// box, so index 0 is the success box of this second run.
				Assert.Equal("Files copied/swapped successfully!", Ui.Messages[0]);
			}
			Assert.Equal(new byte[] { 2, 1, 4, 3 }, File.ReadAllBytes(Path.Combine(first, "even.bin")));
			Assert.Equal(new byte[] { 1, 3, 2, 5, 4 }, File.ReadAllBytes(Path.Combine(first, "odd.bin")));
			Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Path.Combine(olds, "even.bin")));
			Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, File.ReadAllBytes(Path.Combine(olds, "odd.bin")));
			foreach(string d in new[] { news, dir })
			{
				Assert.Equal(new byte[] { 2, 1, 4, 3 }, File.ReadAllBytes(Path.Combine(d, "even.bin")));
				Assert.Equal(new byte[] { 2, 1, 4, 3, 5 }, File.ReadAllBytes(Path.Combine(d, "odd.bin")));
			}
			using(Form1 form = Ui.Start())
			{
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuByteSwapActionAdd").PerformClick, Ui.Files(odd, even));
				// FileShare.None keeps the swap from opening odd; the two OK presses answer its
				// failure box and then the summary box.
				using(new FileStream(odd, FileMode.Open, FileAccess.Read, FileShare.None))
					Ui.Answering(Ui.Get<MenuItem>(form, "mnuByteSwapActionSwap").PerformClick, Ui.Copying(null, null, true), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK));
				Assert.Equal(new[] { "Failed to swap " + odd, "There were errors while byteswapping files" }, Ui.Messages.ToArray());
			}
			// even was listed after the failing odd and still went back from 2 1 4 3 to its
			// original bytes, so one failure does not stop the rest.
			Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(even));
		}

		[Fact]
		public void LineFeedsAreDetectedAndConvertedInPlaceAndCopied()
		{
			string dir = Ui.TempDir(), olds = Ui.TempDir(), news = Ui.TempDir();
			string[] names = { "win.txt", "unix.txt", "mac.txt", "mixed.txt" };
			string[] texts = { "a\r\nb\r\n", "a\nb\n", "a\rb\r", "a\nb\r\nc\r" };
			string[] paths = new string[4];
			for(int i = 0; i < 4; i++)
				paths[i] = Ui.Write(dir, names[i], texts[i]);
			using(Form1 form = Ui.Start())
			{
				Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "tabLF");
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuLFActionAdd").PerformClick, Ui.Files(paths));
				ListView list = Ui.Get<ListView>(form, "listLF");
				Assert.Equal(new[] { "Windows (DOS)", "Unix", "Mac", "Unknown" }, Ui.Rows(list, 1));
				// The target column reads "?" for every file until a target is chosen.
				Assert.Equal(new[] { "?", "?", "?", "?" }, Ui.Rows(list, 2));
				Ui.Get<ComboBox>(form, "comboLFGlobalTo").SelectedIndex = 1;
				list.Items[1].Selected = true;
				// Global index 1 turned rows 0, 2 and 3 to Unix; per-row index 0, with only row 1
				// selected, sets that row alone to Windows (DOS).
				Ui.Get<ComboBox>(form, "comboLFTo").SelectedIndex = 0;
				Assert.Equal(new[] { "Unix", "Windows (DOS)", "Unix", "Unix" }, Ui.Rows(list, 2));
				list.Items[1].Selected = false;
				list.Items[3].Selected = true;
				Assert.Equal("Unknown", list.Items[3].SubItems[1].Text);
				// The first OK answers a box asking "Continue?" before the copy dialog opens; the
				// last answers the success box.
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuLFActionConvert").PerformClick,
					Ui.Press(DialogResult.OK), Ui.Copying(olds, news, true), Ui.Press(DialogResult.OK));
				Assert.Contains("Continue?", Ui.Messages[0]);
				Assert.Equal("Files copied/converted successfully!", Ui.Messages[1]);
			}
			// Each file went to its target except mixed.txt, whose Unknown type leaves it
			// unchanged although its target reads Unix.
			string[] converted = { "a\nb\n", "a\r\nb\r\n", "a\nb\n", "a\nb\r\nc\r" };
			for(int i = 0; i < 4; i++)
			{
				Assert.Equal(texts[i], Read(olds, names[i]));
				Assert.Equal(converted[i], Read(news, names[i]));
				Assert.Equal(converted[i], Read(dir, names[i]));
			}
			using(Form1 form = Ui.Start())
			{
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuLFActionAdd").PerformClick, Ui.Files(paths[0], paths[1]));
				// Index 2 is Mac. unix.txt holds CRLF after the first run, so it becomes a\rb\r,
				// while the locked win.txt fails.
				Ui.Get<ComboBox>(form, "comboLFGlobalTo").SelectedIndex = 2;
				using(new FileStream(paths[0], FileMode.Open, FileAccess.Read, FileShare.None))
					Ui.Answering(Ui.Get<MenuItem>(form, "mnuLFActionConvert").PerformClick, Ui.Copying(null, null, true), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK));
				Assert.Equal(new[] { "Failed to convert " + paths[0], "There were errors while converting files" }, Ui.Messages.ToArray());
			}
			Assert.Equal("a\rb\r", Read(dir, names[1]));
		}

		[Fact]
		public void DetectLfNeedsTenTimesTheOthers()
		{
			string dir = Ui.TempDir();
			// 50 line feeds with four CRLF pairs still read as Unix, but a fifth pair makes the
			// file Unknown. Eleven CRs beside one LF read as Mac, and a file with no breaks is
			// Unknown.
			string[,] cases =
			{
				{ new string('\n', 50) + "\r\n\r\n\r\n\r\n", "Unix" },
				{ new string('\n', 50) + "\r\n\r\n\r\n\r\n\r\n", "Unknown" },
				{ "\n" + new string('\r', 11), "Mac" },
				{ "\r\n\r\n\r\n", "Windows (DOS)" },
				{ "no breaks", "Unknown" },
			};
			using(Form1 form = Ui.Start())
			{
				for(int i = 0; i < cases.GetLength(0); i++)
				{
					FileInfo fi = new FileInfo(Ui.Write(dir, i + ".txt", cases[i, 0]));
					Assert.Equal(cases[i, 1], Ui.Call(form, "detectLf", fi));
				}
			}
		}

		[Fact]
		public void ConversionsChangeOnlyToAnotherType()
		{
			string dir = Ui.TempDir();
			// Each lfConvert method takes a path and a target type name. Only a real change of
			// type rewrites the file; the source's own type or "?" leaves the text as it was.
			string[,] cases =
			{
				{ "lfConvertUnix", "a\nb\n", "Mac", "a\rb\r" },
				{ "lfConvertUnix", "a\nb\n", "Unix", "a\nb\n" },
				{ "lfConvertUnix", "a\nb\n", "?", "a\nb\n" },
				{ "lfConvertMac", "a\rb\r", "Windows (DOS)", "a\r\nb\r\n" },
				{ "lfConvertMac", "a\rb\r", "Mac", "a\rb\r" },
				{ "lfConvertMac", "a\rb\r", "?", "a\rb\r" },
				{ "lfConvertWin", "a\r\nb\r\n", "Mac", "a\rb\r" },
				{ "lfConvertWin", "a\r\nb\r\n", "Windows (DOS)", "a\r\nb\r\n" },
				{ "lfConvertWin", "a\r\nb\r\n", "?", "a\r\nb\r\n" },
			};
			using(Form1 form = Ui.Start())
			{
				for(int i = 0; i < cases.GetLength(0); i++)
				{
					string path = Ui.Write(dir, i + ".txt", cases[i, 1]);
					// Call rethrows the inner exception, so an error inside the method surfaces as
					// itself rather than as a TargetInvocationException.
					Ui.Call(form, cases[i, 0], path, cases[i, 2]);
					Assert.Equal(cases[i, 3], File.ReadAllText(path));
				}
			}
		}
	}
}
