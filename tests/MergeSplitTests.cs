/*
 * Checks the merge and split pages. Merge lists files with their sizes, reorders them and joins
 * them in list order into one output. Split previews segments by count or by size, writes numbered
 * files and refuses bad numbers. A last test calls the private segment calculators and getInt
 * through Ui.Call, answering their message boxes in order.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FileUtils.Tests
{
	public class MergeSplitTests
	{
		[Fact]
		public void MergeJoinsTheFilesInListOrder()
		{
			string dir = Ui.TempDir();
			string a = Ui.Write(dir, "a.txt", "AAA");
			string b = Ui.Write(dir, "b.txt", "bb");
			string c = Ui.Write(dir, "c.txt", "C");
			string output = Path.Combine(dir, "out.bin");
			using(Form1 form = Ui.Start())
			{
				Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "tabMerge");
				ListView list = Ui.Get<ListView>(form, "listMerge");
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuMergeActionAdd").PerformClick, Ui.Files(a, b, c));
				Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, Ui.Rows(list, 0));
				// Sizes are shown in bytes with a B suffix.
				Assert.Equal(new[] { "3 B", "2 B", "1 B" }, Ui.Rows(list, 1));
				// Moving c.txt up one place puts it between a and b.
				list.Items[2].Selected = true;
				Ui.Get<MenuItem>(form, "mnuMergeActionUp").PerformClick();
				Assert.Equal(new[] { "a.txt", "c.txt", "b.txt" }, Ui.Rows(list, 0));
				list.Items[0].Selected = true;
				// Up is disabled while the first item is selected.
				Assert.False(Ui.Get<ToolStripItem>(form, "tbMergeUp").Enabled);
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuMergeActionMerge").PerformClick, Ui.Files(output), Ui.Press(DialogResult.OK));
				Assert.Equal(new[] { "Files merged successfully!" }, Ui.Messages.ToArray());
				// The contents follow the new order: AAA, C, bb.
				Assert.Equal("AAACbb", File.ReadAllText(output));
			}
		}

		[Fact]
		public void SplitPreviewsAndCutsByCountAndBySize()
		{
			string dir = Ui.TempDir();
			string input = Ui.Write(dir, "in.txt", "0123456789");
			using(Form1 form = Ui.Start())
			{
				Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "tabSplit");
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuSplitActionOpen").PerformClick, Ui.Files(input));
				Assert.Equal("in.txt", Ui.Get<Label>(form, "lblFileName").Text);
				Assert.Equal("10 B", Ui.Get<Label>(form, "lblFileSize").Text);

				Ui.Get<TextBox>(form, "txtSegCount").Text = "3";
				// Three segments of 10 bytes: the remainder goes to the first, giving 4, 3, 3,
				// written as count_1 to count_3.
				Split(form, Path.Combine(dir, "count"), "4 B", "3 B", "0123", "456", "789");

				Ui.Get<RadioButton>(form, "radioSegSize").Checked = true;
				Ui.Get<TextBox>(form, "txtSegSize").Text = "4";
				// Segments of 4 bytes leave a last segment of 2.
				Split(form, Path.Combine(dir, "size"), "4 B", "2 B", "0123", "4567", "89");

				Ui.Get<TextBox>(form, "txtSegSize").Text = "abc";
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuSplitActionSplit").PerformClick, Ui.Press(DialogResult.OK));
				Assert.Equal(new[] { "'abc' is not a valid number" }, Ui.Messages.ToArray());

				Ui.Get<RadioButton>(form, "radioSegCount").Checked = true;
				Ui.Get<TextBox>(form, "txtSegCount").Text = "10";
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuSplitActionSplit").PerformClick, Ui.Press(DialogResult.OK));
				// A count equal to the file size is refused and no files are written, so the
				// folder still holds in.txt and the six earlier segments.
				Assert.Equal(new[] { "Segment count must be less than file size!" }, Ui.Messages.ToArray());
				Assert.Equal(7, Directory.GetFiles(dir).Length);

				// The value is beyond the 32-bit range, so it is refused as not a number rather
				// than checked against the file size.
				Ui.Get<TextBox>(form, "txtSegCount").Text = "4294967299";
				Ui.Answering(Ui.Get<Button>(form, "btnPreview").PerformClick, Ui.Press(DialogResult.OK));
				Assert.Equal(new[] { "'4294967299' is not a valid number" }, Ui.Messages.ToArray());
			}
		}

		/// <summary>
		/// Previews the split and checks the count, the largest and smallest segment and each size.
		/// It then splits into name_1, name_2 and so on, and compares each file with the expected
		/// text. It asserts exactly three segment rows, so every caller must expect three.
		/// </summary>
		static void Split(Form1 form, string name, string max, string min, params string[] parts)
		{
			Ui.Answering(Ui.Get<Button>(form, "btnPreview").PerformClick);
			Assert.Equal(parts.Length.ToString(), Ui.Get<Label>(form, "lblSegmentCount").Text);
			Assert.Equal(max, Ui.Get<Label>(form, "lblMaxSegmentSize").Text);
			Assert.Equal(min, Ui.Get<Label>(form, "lblMinSegmentSize").Text);
			ListView list = Ui.Get<ListView>(form, "listSplit");
			Assert.Equal(new[] { "Segment # 1", "Segment # 2", "Segment # 3" }, Ui.Rows(list, 0));
			Assert.Equal(System.Array.ConvertAll(parts, p => p.Length.ToString()), Ui.Rows(list, 1));
			Ui.Answering(Ui.Get<MenuItem>(form, "mnuSplitActionSplit").PerformClick, Ui.Files(name), Ui.Press(DialogResult.OK));
			Assert.Equal(new[] { "File split successfully!" }, Ui.Messages.ToArray());
			for(int i = 0; i < parts.Length; i++)
				Assert.Equal(parts[i], File.ReadAllText(name + "_" + (i + 1)));
		}

		[Fact]
		public void SegmentRulesRefuseBadSizesAndCounts()
		{
			using(Form1 form = Ui.Start())
			{
				Ui.Answering(delegate
				{
					// A size larger than the file, or zero, gives null with a message, while a
					// size equal to the file gives one segment.
					Assert.Null(Ui.Call(form, "calcSegmentsFromSize", 11L, 10L));
					Assert.Null(Ui.Call(form, "calcSegmentsFromSize", 0L, 10L));
					Assert.Equal(new long[] { 10 }, (long[])Ui.Call(form, "calcSegmentsFromSize", 10L, 10L));
					Assert.Null(Ui.Call(form, "calcSegmentsFromCount", 1, 10L));
					// 10 / 3 is 3 remainder 1, and the extra byte goes to the first segment.
					Assert.Equal(new long[] { 4, 3, 3 }, (long[])Ui.Call(form, "calcSegmentsFromCount", 3, 10L));
					// A file size beyond the int range is split without overflow: 2147483660 / 2 =
					// 1073741830.
					Assert.Equal(new long[] { 1073741830, 1073741830 }, (long[])Ui.Call(form, "calcSegmentsFromCount", 2, 2147483660L));
				}, Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK));
				Assert.Equal(new[] { "Segment size must be less than file size!", "Segment size must be greater than 0", "Segment count must be greater than 1" }, Ui.Messages.ToArray());
				// getInt pads the first number with zeros to the digit count of the second, so 7
				// against 120 gives 007.
				Assert.Equal("007", Ui.Call(form, "getInt", 7, 120));
				Assert.Equal("12", Ui.Call(form, "getInt", 12, 12));
			}
		}
	}
}
