/*
 * Drives the main window's compare and hex editor pages through their menus, answering each dialog
 * through the Ui helpers, and checks what the controls show and what gets written. The compare
 * tests read the report text in binary and text mode. The hex tests open a file, then type into
 * the byte boxes, insert, delete, append, find, mark and go to offsets before saving. A last group
 * runs the find dialog on its own to check which patterns are parsed and which are refused.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FileUtils.Tests
{
	public class CompareHexTests
	{
		/// <summary>
		/// Loads a into slot A and b into slot B through the file dialogs and confirms the labels
		/// show only the file names. It then picks the text or binary radio, runs the compare with
		/// no dialog answers, and returns the report left in txtCompare.
		/// </summary>
		static string Compare(Form1 form, string a, string b, bool text)
		{
			Ui.Answering(Ui.Get<MenuItem>(form, "mnuCompareActionAddFileA").PerformClick, Ui.Files(a));
			Ui.Answering(Ui.Get<MenuItem>(form, "mnuCompareActionAddFileB").PerformClick, Ui.Files(b));
			Assert.Equal(Path.GetFileName(a), Ui.Get<Label>(form, "lblCompFileA").Text);
			Assert.Equal(Path.GetFileName(b), Ui.Get<Label>(form, "lblCompFileB").Text);
			Ui.Get<RadioButton>(form, text ? "radioCmpText" : "radioCmpBin").Checked = true;
			Ui.Answering(Ui.Get<MenuItem>(form, "mnuCompareActionCompare").PerformClick);
			return Ui.Get<RichTextBox>(form, "txtCompare").Text;
		}

		[Fact]
		public void CompareBinaryShowsTheFirstDifferingByte()
		{
			string dir = Ui.TempDir();
			string a = Path.Combine(dir, "a.bin");
			string b = Path.Combine(dir, "b.bin");
			string c = Path.Combine(dir, "c.bin");
			// a and b differ only at index 2, and c holds a's first two bytes, so c against a
			// tests the prefix report.
			File.WriteAllBytes(a, new byte[] { 0x10, 0x20, 0x0A, 0x30 });
			File.WriteAllBytes(b, new byte[] { 0x10, 0x20, 0xF1, 0x30 });
			File.WriteAllBytes(c, new byte[] { 0x10, 0x20 });
			using(Form1 form = Ui.Start())
			{
				string text = Compare(form, a, b, false);
				Assert.Contains("File sizes are equal", text);
				Assert.Contains("First byte position (zero indexed) to differ is: 2\nFile A: 0x0A\nFile B: 0xF1", text);
				Assert.Contains("Files are equal", Compare(form, a, a, false));
				// With c as file A, the smaller file comes first: sizes 2 and 4.
				text = Compare(form, c, a, false);
				Assert.Contains("File sizes are NOT equal\nFile A: 2 bytes\nFile B: 4 bytes", text);
				Assert.Contains("The smaller file equals the first part of the larger file", text);
			}
		}

		[Fact]
		public void CompareTextShowsTheFirstDifferingRowAndColumn()
		{
			string dir = Ui.TempDir();
			// Row 1 differs at column 2 (o against X), and c holds a's first two lines.
			string a = Ui.Write(dir, "a.txt", "one\ntwo\nthree");
			string b = Ui.Write(dir, "b.txt", "one\ntwX\nthree");
			string c = Ui.Write(dir, "c.txt", "one\ntwo");
			using(Form1 form = Ui.Start())
			{
				Assert.Contains("First row (zero indexed) to differ is: 1\nFirst column (zero indexed) to differ is: 2\nFile A: two\nFile B: twX", Compare(form, a, b, true));
				Assert.Contains("Files are equal", Compare(form, a, a, true));
				// Here the larger file is A, so the prefix report is checked with the files in the
				// other order from the binary test.
				Assert.Contains("The smaller file equals the first part of the larger file", Compare(form, a, c, true));
			}
		}

		/// <summary>
		/// The hex tab is shown and the form activated, with pending messages pumped, before the
		/// file is opened. Focus below asserts that the boxes really take focus.
		/// </summary>
		static Form1 OpenHex(byte[] data)
		{
			string path = Path.Combine(Ui.TempDir(), "data.bin");
			File.WriteAllBytes(path, data);
			Form1 form = Ui.Start();
			Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "tabHex");
			form.Activate();
			Application.DoEvents();
			Ui.Answering(Ui.Get<MenuItem>(form, "mnuHexActionOpen").PerformClick, Ui.Files(path));
			return form;
		}

		/// <summary>
		/// hexBoxes is the form's private array of byte boxes in view. Index i counts from the top
		/// visible row, as the find test shows after scrolling.
		/// </summary>
		static TextBox Box(Form1 form, int i)
		{
			return Ui.Get<TextBox[]>(form, "hexBoxes")[i];
		}

		static void Focus(Form1 form, int i)
		{
			Box(form, i).Focus();
			Application.DoEvents();
			Assert.True(Box(form, i).Focused);
		}

		/// <summary>
		/// Calls the protected Control.OnKeyPress through reflection so the box's KeyPress handlers
		/// run as if the key had been typed.
		/// </summary>
		static void Type(TextBox box, char key)
		{
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs(key) });
		}

		[Fact]
		public void HexEditorOpensEditsAndSaves()
		{
			// A key typed into the character column before any file is open must not throw.
			using(Form1 empty = Ui.Start())
				Type(Ui.Get<TextBox[]>(empty, "textBoxes")[0], 'Z');
			// Bytes 0x30 up to 0x43: 20 bytes fill row 0 and the first four boxes of row 1.
			byte[] data = new byte[20];
			for(int i = 0; i < 20; i++)
				data[i] = (byte)(0x30 + i);
			using(Form1 form = OpenHex(data))
			{
				// Row offsets are shown in hex: row 1 starts at 16, shown as 10, and there is no
				// row 2.
				Assert.Equal("10", Ui.Get<TextBox[]>(form, "indexBoxes")[1].Text);
				Assert.Equal("", Ui.Get<TextBox[]>(form, "indexBoxes")[2].Text);
				Assert.Equal("31", Box(form, 1).Text);
				Assert.Equal("", Box(form, 20).Text);
				// The caret sits at the end of the 16-character row, and typing Z there must leave
				// the row text unchanged.
				Ui.Get<TextBox[]>(form, "textBoxes")[0].Select(16, 0);
				Type(Ui.Get<TextBox[]>(form, "textBoxes")[0], 'Z');
				Assert.Equal("0123456789:;<=>?", Ui.Get<TextBox[]>(form, "textBoxes")[0].Text);
				Focus(form, 1);
				// A lowercase digit is shown uppercase, and focus moves to the next box after the
				// second digit.
				Type(Box(form, 1), '4');
				Type(Box(form, 1), 'a');
				Assert.Equal("4A", Box(form, 1).Text);
				Assert.True(Box(form, 2).Focused);
				// With box 2 focused, this inserts one 0x00 at offset 2; the old 0x31 at offset 1
				// was already overwritten by 0x4A.
				Ui.Click(form, "mnuHexActionInsertByte");
				Focus(form, 4);
				// Offset 4 now holds the original 0x33, which is removed, so the length is back to
				// 20.
				Ui.Click(form, "mnuHexDeleteByte");
				Focus(form, 3);
				// Two 0xEE bytes go in at offset 3, then two 0xFF are appended: 20 + 2 + 2 = 24
				// bytes saved.
				Ui.Click(form, "mnuHexActionInsertBytes", Ui.Ok(delegate(Form f)
				{
					Ui.Find<NumericUpDown>(f, "numBytes").Value = 2;
					Ui.Find<NumericUpDown>(f, "numVal").Value = 0xEE;
				}));
				Ui.Click(form, "mnuHexAppendBytes", Ui.Ok(delegate(Form f)
				{
					Ui.Find<NumericUpDown>(f, "numBytes").Value = 2;
					Ui.Find<NumericUpDown>(f, "numVal").Value = 255;
				}));
				string saved = Path.Combine(Ui.TempDir(), "saved.bin");
				Ui.Click(form, "mnuHexActionSave", Ui.Files(saved));
				byte[] expected = { 0x30, 0x4A, 0x00, 0xEE, 0xEE, 0x32, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0x3A, 0x3B, 0x3C, 0x3D, 0x3E, 0x3F, 0x40, 0x41, 0x42, 0x43, 0xFF, 0xFF };
				Assert.Equal(expected, File.ReadAllBytes(saved));
			}
		}

		/// <summary>
		/// Fills the find dialog with a hex pattern, optionally chooses the blue mark colour, and
		/// presses button2 to accept it.
		/// </summary>
		static System.Action<Form> FindStep(string hex, bool blue)
		{
			return delegate(Form f)
			{
				Ui.Find<TextBox>(f, "txtHex").Text = hex;
				if(blue)
					Ui.Find<RadioButton>(f, "rBlue").Checked = true;
				Ui.Find<Button>(f, "button2").PerformClick();
			};
		}

		[Fact]
		public void HexFindFindNextMarkAndGoto()
		{
			// AB CD occurs at offsets 5 and 33. The lone AB at 36 is not a match, so there are
			// only two hits.
			byte[] data = new byte[40];
			data[5] = 0xAB;
			data[6] = 0xCD;
			data[33] = 0xAB;
			data[34] = 0xCD;
			data[36] = 0xAB;
			using(Form1 form = OpenHex(data))
			{
				VScrollBar scroll = Ui.Get<VScrollBar>(form, "hexScroll");
				// Find and mark colours both bytes of each hit and reports the count in a message
				// box, which the Press answers.
				Ui.Click(form, "mnuHexActionFindMark", FindStep("AB CD", true), Ui.Press(DialogResult.OK));
				Assert.Equal("2 occurrences found and marked", Ui.Messages[0]);
				Assert.Equal(Color.Blue, Box(form, 5).BackColor);
				Assert.Equal(Color.Blue, Box(form, 6).BackColor);
				Assert.Equal(Color.White, Box(form, 7).BackColor);
				Assert.Equal(Color.Blue, Box(form, 34).BackColor);
				// Plain find focuses the first byte of the first hit without marking anything.
				Ui.Click(form, "mnuHexActionFind", FindStep("AB CD", false));
				Assert.True(Box(form, 5).Focused);
				// The second hit, at 33, is row 2, column 1, so the view scrolls two rows and box
				// 1 gets focus.
				Ui.Click(form, "mnuHexActionFindNext");
				Assert.Equal(2, scroll.Value);
				Assert.True(Box(form, 1).Focused);
				// Past the last hit, only a message is shown.
				Ui.Click(form, "mnuHexActionFindNext", Ui.Press(DialogResult.OK));
				Assert.Equal("No more occurences found", Ui.Messages[0]);
				// Offset 18 is row 1, column 2.
				Ui.Click(form, "mnuHexActionGoto", Ui.Ok(delegate(Form f) { Ui.Find<NumericUpDown>(f, "numOffset").Value = 18; }));
				Assert.Equal(1, scroll.Value);
				Assert.True(Box(form, 2).Focused);
				// An offset equal to the file length (40) is refused, and the scroll position
				// stays where the previous goto left it.
				Ui.Click(form, "mnuHexActionGoto", Ui.Ok(delegate(Form f) { Ui.Find<NumericUpDown>(f, "numOffset").Value = 40; }), Ui.Press(DialogResult.OK));
				Assert.Equal("Value greater than file size", Ui.Messages[0]);
				Assert.Equal(1, scroll.Value);
			}
		}

		/// <summary>
		/// Runs a FindHexForm directly with one pattern typed into the chosen radio's box. When
		/// refused is set, a second answer handles the error box and then cancels the find dialog,
		/// which must still be open at that point. The method returns the parsed pattern, which the
		/// refused cases expect to be null.
		/// </summary>
		static byte[] Pattern(string radio, string box, string text, bool refused)
		{
			FindHexForm dlg = new FindHexForm(false);
			bool open = false;
			DialogResult result = DialogResult.None;
			System.Action<Form> fill = delegate(Form f)
			{
				Ui.Find<RadioButton>(f, radio).Checked = true;
				Ui.Find<TextBox>(f, box).Text = text;
				// Mono closes the dialog inside PerformClick: the error box must not open inside the answering tick.
				f.BeginInvoke((MethodInvoker)Ui.Find<Button>(f, "button2").PerformClick);
			};
			// Answers the error message box by closing it with OK, then polls on a timer until the
			// find dialog has handled its refused close.
			System.Action<Form> error = delegate(Form f)
			{
				f.DialogResult = DialogResult.OK;
				Timer t = new Timer();
				// Cancel once the refused close has returned (DialogResult back to None).
				t.Tick += delegate
				{
					if(dlg.Visible && dlg.DialogResult != DialogResult.None)
						return;
					t.Dispose();
					// Records whether the dialog stayed open after refusing the pattern; the
					// caller asserts that it did.
					open = dlg.Visible;
					Ui.Find<Button>(dlg, "button1").PerformClick();
					// Cancel refused too (already reported by Ui.Answering): close it anyway, so nothing hangs.
					if(dlg.Visible)
					{
						// Sets the form's private cancel field and then DialogResult Cancel to
						// force the dialog closed.
						typeof(FindHexForm).GetField("cancel", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, true);
						dlg.DialogResult = DialogResult.Cancel;
					}
				};
				t.Start();
			};
			// Only the refused cases get the error answer, because a valid pattern opens no
			// message box.
			Ui.Answering(delegate { result = dlg.ShowDialog(); }, refused ? new[] { fill, error } : new[] { fill });
			Assert.Equal(refused ? DialogResult.Cancel : DialogResult.OK, result);
			if(refused)
			{
				Assert.Equal("Error in search pattern", Ui.Messages[0]);
				Assert.True(open);
			}
			return dlg.pattern;
		}

		[Fact]
		public void FindPatternsAreParsedOrRefused()
		{
			// Hex digits are read in pairs with spaces skipped, so 2 3A F gives 23 AF. An odd
			// trailing digit stands alone, so A3F gives A3 0F.
			Assert.Equal(new byte[] { 0x23, 0xAF }, Pattern("radioHex", "txtHex", "2 3A F", false));
			Assert.Equal(new byte[] { 0xA3, 0x0F }, Pattern("radioHex", "txtHex", "A3F", false));
			Assert.Equal(new byte[] { 65, 66 }, Pattern("radioChar", "txtChar", "AB", false));
			Assert.Null(Pattern("radioHex", "txtHex", "2G", true));
			// A no-break space is not taken as a separator, and the decimal 300 does not fit in a
			// byte.
			Assert.Null(Pattern("radioHex", "txtHex", "30\u00A031", true));
			Assert.Null(Pattern("radioDec", "txtDec", "300", true));
		}
	}
}
