/*
 * Checks renaming and text replacement, both through the window and by calling RenFile directly.
 * RenFile keeps its name parts, counter, options and rules in static fields shared by every
 * instance and test. Tests that set them therefore restore the defaults through Reset in a finally
 * block. Window tests answer the copy dialog, so originals and results are also copied to separate
 * folders alongside the in-place change.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FileUtils.Tests
{
	public class RenameReplaceTests
	{
		/// <summary>
		/// Restores the defaults the other tests assume: name part 1 is [N], the rest are empty,
		/// the counter is 1, there are no rules, and every option is off.
		/// </summary>
		static void Reset()
		{
			RenFile.c1s = "[N]";
			RenFile.c2s = RenFile.c3s = RenFile.c4s = RenFile.c5s = RenFile.c6s = RenFile.c7s = RenFile.c8s = "";
			RenFile.index = 1;
			RenFile.replRules.Clear();
			RenFile.remSpaces = RenFile.replUSSpace = RenFile.replSpaceUS = RenFile.capWords = false;
			RenFile.lowercase = RenFile.uppercase = RenFile.remExtraSpace = RenFile.remExtraPeriods = false;
		}

		/// <summary>
		/// Ordinal order keeps the comparison independent of culture settings.
		/// </summary>
		static string[] Names(string dir)
		{
			return Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
		}

		static Action<Form> Rule(string olds, string news, bool caseSensitive)
		{
			return Ui.Ok(delegate(Form f)
			{
				Ui.Find<TextBox>(f, "txtOlds").Text = olds;
				Ui.Find<TextBox>(f, "txtNews").Text = news;
				Ui.Find<CheckBox>(f, "checkCaseSensitive").Checked = caseSensitive;
			});
		}

		/// <summary>
		/// Builds a RenFile with the name's own extension and returns its new name under the
		/// current static settings.
		/// </summary>
		static string New(string name)
		{
			return new RenFile(name, Path.GetExtension(name), "d").rename();
		}

		[Fact]
		public void RenameCopiesOriginalsAndRenamedFilesAndRenamesInPlace()
		{
			string dir = Ui.TempDir(), oldDir = Ui.TempDir(), newDir = Ui.TempDir();
			// The name part ends in a period, because only the final .jpg is the extension.
			string a = Ui.Write(dir, "my  holiday..jpg", "A");
			string b = Ui.Write(dir, "b.JPG", "B");
			try
			{
				using(Form1 form = Ui.Start())
				{
					Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "tabRename");
					Ui.Answering(Ui.Get<MenuItem>(form, "mnuRenameActionAdd").PerformClick, Ui.Files(a, b));
					ListView list = Ui.Get<ListView>(form, "listRenameFiles");
					Ui.Get<ComboBox>(form, "combo1").Text = "[N]";
					Ui.Get<ComboBox>(form, "combo2").Text = "_";
					Ui.Get<ComboBox>(form, "combo3").Text = "[C]";
					Ui.Get<CheckBox>(form, "checkRemoveDoubleSpace").Checked = true;
					Ui.Get<CheckBox>(form, "checkRemExtraPeriods").Checked = true;
					Ui.Get<CheckBox>(form, "checkCapWords").Checked = true;
					Assert.Equal(new[] { "my  holiday..jpg", "b.JPG" }, Ui.Rows(list, 0));
					// Each new name is the name part, an underscore and the counter. The double
					// space becomes one and words are capitalised, while the extension keeps its
					// case.
					Assert.Equal(new[] { "My Holiday._1.jpg", "B_2.JPG" }, Ui.Rows(list, 1));
					Ui.Answering(Ui.Get<Button>(form, "btnAddReplRule").PerformClick, Rule("b", "bee", false));
					// The case-insensitive rule also hits the capital B, giving Bee.
					Assert.Equal(new[] { "My Holiday._1.jpg", "Bee_2.JPG" }, Ui.Rows(list, 1));
					// Copying(oldDir, newDir, true) answers the copy dialog; the file checks below
					// run after the form is disposed.
					Ui.Answering(Ui.Get<MenuItem>(form, "mnuRenameActionRename").PerformClick,
						Ui.Copying(oldDir, newDir, true), Ui.Press(DialogResult.OK));
					Assert.Contains("successfully", Ui.Messages[0]);
				}
				// oldDir holds the originals under their old names and contents, while newDir and
				// the source folder both hold the renamed files.
				Assert.Equal(new[] { "b.JPG", "my  holiday..jpg" }, Names(oldDir));
				Assert.Equal("A", File.ReadAllText(Path.Combine(oldDir, "my  holiday..jpg")));
				foreach(string d in new[] { newDir, dir })
				{
					Assert.Equal(new[] { "Bee_2.JPG", "My Holiday._1.jpg" }, Names(d));
					Assert.Equal("A", File.ReadAllText(Path.Combine(d, "My Holiday._1.jpg")));
					Assert.Equal("B", File.ReadAllText(Path.Combine(d, "Bee_2.JPG")));
				}
			}
			finally
			{
				Reset();
			}
		}

		[Fact]
		public void RenameOntoAnExistingFileReplacesItWhenAnsweredYes()
		{
			string dir = Ui.TempDir();
			string a = Ui.Write(dir, "a.txt", "from a");
			Ui.Write(dir, "b.txt", "from b");
			try
			{
				using(Form1 form = Ui.Start())
				{
					Ui.Answering(Ui.Get<MenuItem>(form, "mnuRenameActionAdd").PerformClick, Ui.Files(a));
					// The constant name part b renames a.txt to the existing b.txt.
					Ui.Get<ComboBox>(form, "combo1").Text = "b";
					Ui.Answering(Ui.Get<MenuItem>(form, "mnuRenameActionRename").PerformClick,
						Ui.Ok(f => Ui.Find<CheckBox>(f, "checkRenameInPos").Checked = true),
						Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
					// Renaming in place onto an existing file asks first, and Yes overwrites it
					// with a's content.
					Assert.Contains("Replace?", Ui.Messages[0]);
					Assert.Contains("successfully", Ui.Messages[1]);
				}
				Assert.Equal(new[] { "b.txt" }, Names(dir));
				Assert.Equal("from a", File.ReadAllText(Path.Combine(dir, "b.txt")));
			}
			finally
			{
				Reset();
			}
		}

		[Fact]
		public void ReplaceAppliesCaseSensitiveAndInsensitiveRulesToCopiesAndInPlace()
		{
			string dir = Ui.TempDir(), oldDir = Ui.TempDir(), newDir = Ui.TempDir();
			// The rule dog to fox matches case and cat to cow does not; the é and the CRLF line
			// end must survive unchanged.
			string a = Ui.Write(dir, "a.txt", "Cat dog café\n");
			string b = Ui.Write(dir, "b.txt", "CAT Dog dog\r\n");
			using(Form1 form = Ui.Start())
			{
				Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "tabReplace");
				Button add = Ui.Get<Button>(form, "btnReplaceAddRule");
				Ui.Answering(add.PerformClick, Rule("dog", "fox", true));
				Ui.Answering(add.PerformClick, Rule("cat", "cow", false));
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuReplaceActionAdd").PerformClick, Ui.Files(a, b));
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuReplaceActionReplace").PerformClick,
					Ui.Copying(oldDir, newDir, true), Ui.Press(DialogResult.OK));
				Assert.Contains("successfully", Ui.Messages[0]);
			}
			Assert.Equal("Cat dog café\n", File.ReadAllText(Path.Combine(oldDir, "a.txt")));
			Assert.Equal("CAT Dog dog\r\n", File.ReadAllText(Path.Combine(oldDir, "b.txt")));
			foreach(string d in new[] { newDir, dir })
			{
				Assert.Equal("cow fox café\n", File.ReadAllText(Path.Combine(d, "a.txt")));
				// Dog keeps its case because the case-sensitive rule skips it, while CAT is
				// replaced by the lowercase cow.
				Assert.Equal("cow Dog fox\r\n", File.ReadAllText(Path.Combine(d, "b.txt")));
			}
		}

		[Fact]
		public void CaseInsensitiveReplaceScansOnAfterTheInsertAndKeepsTheRestsCase()
		{
			string path = Ui.Write(Ui.TempDir(), "t.txt", "zZ-ABab-zZ");
			using(Form1 form = Ui.Start())
			{
				// The rule is added straight to the form's private list and the private replace
				// method is called, so no dialog opens.
				Ui.Get<ArrayList>(form, "replaceRuleArrayList").Add(new ReplRule("ab", "xaby", false));
				Ui.Call(form, "replaceTextInFile", path);
			}
			// Both AB and ab are replaced, and the ab inside the inserted xaby is not matched
			// again. The zZ on each side keeps its case.
			Assert.Equal("zZ-xabyxaby-zZ", File.ReadAllText(path));
		}

		[Fact]
		public void NameIsBuiltFromPartsWithAPerCallCounterAndKeepsTheExtension()
		{
			try
			{
				// The given extension is cut from the end, leaving the name part a.b, and
				// original() puts it back.
				RenFile f = new RenFile("a.b.txt", ".txt", "d");
				Assert.Equal("a.b", f.originalname);
				Assert.Equal("a.b.txt", f.original());
				RenFile.c2s = "-";
				RenFile.c3s = "[C]";
				RenFile.c8s = "[C]";
				// Both [C] parts show the same counter value, which rises by one per rename()
				// call: 11, then 22. currNewName keeps the last result.
				Assert.Equal("a.b-11.txt", f.rename());
				Assert.Equal("a.b-22.txt", f.rename());
				Assert.Equal("a.b-22.txt", f.currNewName);
			}
			finally
			{
				Reset();
			}
		}

		[Fact]
		public void ReplaceRulesAreCaseSensitiveOrNotWithLiteralReplacement()
		{
			try
			{
				RenFile.replRules.Add(new ReplRule("dog", "cat", true));
				// D.G is matched as plain text without case, so only d.g matches, and $0! is
				// inserted exactly as typed.
				RenFile.replRules.Add(new ReplRule("D.G", "$0!", false));
				Assert.Equal("Dog cat $0!.txt", New("Dog dog d.g.txt"));
			}
			finally
			{
				Reset();
			}
		}

		[Fact]
		public void SpaceAndPeriodOptions()
		{
			string name = "a b_c  d..e.txt";
			try
			{
				// Each option alone on a b_c  d..e: remSpaces removes all spaces, replUSSpace
				// turns underscores into spaces, and replSpaceUS turns spaces into underscores.
				// Together, remExtraSpace and remExtraPeriods cut runs of spaces and of periods to
				// one.
				RenFile.remSpaces = true;
				Assert.Equal("ab_cd..e.txt", New(name));
				Reset();
				RenFile.replUSSpace = true;
				Assert.Equal("a b c  d..e.txt", New(name));
				Reset();
				RenFile.replSpaceUS = true;
				Assert.Equal("a_b_c__d..e.txt", New(name));
				Reset();
				RenFile.remExtraSpace = true;
				RenFile.remExtraPeriods = true;
				Assert.Equal("a b_c d.e.txt", New(name));
			}
			finally
			{
				Reset();
			}
		}

		[Fact]
		public void CaseOptionsLeaveTheExtension()
		{
			string name = "hello wORLD  x.TxT";
			try
			{
				// Case options touch only the name part. capWords uppercases each word's first
				// letter and leaves the rest, so wORLD becomes WORLD.
				RenFile.lowercase = true;
				Assert.Equal("hello world  x.TxT", New(name));
				Reset();
				RenFile.uppercase = true;
				Assert.Equal("HELLO WORLD  X.TxT", New(name));
				Reset();
				RenFile.capWords = true;
				Assert.Equal("Hello WORLD  X.TxT", New(name));
			}
			finally
			{
				Reset();
			}
		}
	}
}
