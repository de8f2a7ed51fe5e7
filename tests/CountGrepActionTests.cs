/*
 * Drives custom actions, word count, grep and the add-folder filter through the main window. Each
 * dialog is filled by control name, and results are read from lists, labels and the grep output
 * box. Errors are checked through the message texts Ui collects, with one Press answering each
 * message box.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FileUtils.Tests
{
	public class CountGrepActionTests
	{
		/// <summary>
		/// Builds an answer that types name, program and arguments into the custom action dialog
		/// and then accepts it.
		/// </summary>
		internal static Action<Form> Action(string name, string cmd, string args)
		{
			return Ui.Ok(delegate(Form f)
			{
				Ui.Find<TextBox>(f, "txtName").Text = name;
				Ui.Find<TextBox>(f, "txtCmd").Text = cmd;
				Ui.Find<TextBox>(f, "txtArgs").Text = args;
			});
		}

		/// <summary>
		/// Builds an answer for the pattern dialog; regexp sets whether the text is treated as a
		/// regular expression.
		/// </summary>
		static Action<Form> Pattern(string text, bool regexp)
		{
			return Ui.Ok(delegate(Form f)
			{
				Ui.Find<TextBox>(f, "txtPattern").Text = text;
				Ui.Find<CheckBox>(f, "checkRegexp").Checked = regexp;
			});
		}

		static Form1 StartOnGrep()
		{
			Form1 form = Ui.Start();
			Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "tabGrep");
			return form;
		}

		[Fact]
		public void CustomActionsAreAddedRunDeletedAndCleared()
		{
			string ran = Path.Combine(Ui.TempDir(), "ran");
			using(Form1 form = Ui.Start())
			{
				ListBox list = Ui.Get<ListBox>(form, "listCustomActions");
				Button run = Ui.Get<Button>(form, "btnRunCustomAction");
				Button del = Ui.Get<Button>(form, "btnDelCustomAction");
				Button clear = Ui.Get<Button>(form, "btnClearCustomActions");

				// An empty program name is refused with a message, and nothing is added.
				Ui.Click(form, "btnAddCustomAction", Action("Nothing", "", ""), Ui.Press(DialogResult.OK));
				Assert.Equal("No program name has been entered", Ui.Messages[0]);
				Assert.Empty(list.Items);
				Assert.False(clear.Enabled);

				Ui.Click(form, "btnAddCustomAction", Action("Touch", "touch", ran));
				// An empty name still adds the action, which is listed as <No name>.
				Ui.Click(form, "btnAddCustomAction", Action("", "true", ""));
				Assert.Equal(new[] { "Touch", "<No name>" }, new[] { list.Items[0].ToString(), list.Items[1].ToString() });
				Assert.True(clear.Enabled);
				// Run and Delete need a selection, while Clear only needs a non-empty list.
				Assert.False(run.Enabled);
				Assert.False(del.Enabled);

				list.SelectedIndex = 0;
				Assert.True(run.Enabled);
				Assert.True(del.Enabled);
				Ui.Click(form, "btnRunCustomAction");
				// The program runs outside the test, so the test waits up to 50 × 100 ms = 5 s for
				// touch to create the file.
				for(int i = 0; i < 50 && !File.Exists(ran); i++)
					Thread.Sleep(100);
				Assert.True(File.Exists(ran));

				// Deletes the selected Touch entry, leaving the unnamed one.
				Ui.Click(form, "btnDelCustomAction");
				Assert.Single(list.Items);
				Assert.Equal("<No name>", list.Items[0].ToString());
				Assert.True(clear.Enabled);

				Ui.Click(form, "btnClearCustomActions");
				Assert.Empty(list.Items);
				Assert.False(run.Enabled);
				Assert.False(del.Enabled);
				Assert.False(clear.Enabled);
			}
		}

		[Fact]
		public void WordCountGivesLinesWordsAndCharactersPerFileAndInTotal()
		{
			string dir = Ui.TempDir();
			// a has 2 lines, 5 words and 19 non-blank characters; b has 1 line, 2 words and 2.
			string a = Ui.Write(dir, "a.txt", "one  two\tthree\n\tfour five");
			string b = Ui.Write(dir, "b.txt", "x y\n");
			using(Form1 form = Ui.Start())
			{
				Ui.Click(form, "mnuWcActionAction", Ui.Press(DialogResult.OK));
				Assert.Equal("There are no files available", Ui.Messages[0]);

				Ui.Click(form, "mnuWcActionAddFiles", Ui.Files(a, b));
				ListView list = Ui.Get<ListView>(form, "listWc");
				Assert.Equal(new[] { "a.txt", "b.txt" }, Ui.Rows(list, 0));
				// Counts show ? until the count action runs.
				Assert.Equal(new[] { "?", "?" }, Ui.Rows(list, 1));

				Ui.Click(form, "mnuWcActionAction");
				Assert.Equal(new[] { "2", "1" }, Ui.Rows(list, 1));
				Assert.Equal(new[] { "5", "2" }, Ui.Rows(list, 2));
				// Column 3 counts non-blank characters and column 4 all characters except line
				// breaks. a is 25 characters with one newline, giving 24; b is 4 with one newline,
				// giving 3.
				Assert.Equal(new[] { "19", "2" }, Ui.Rows(list, 3));
				Assert.Equal(new[] { "24", "3" }, Ui.Rows(list, 4));
				// The totals are sums over both files: 2+1, 5+2, 19+2 and 24+3.
				Assert.Equal("3", Ui.Get<Label>(form, "lblTotLines").Text);
				Assert.Equal("7", Ui.Get<Label>(form, "lblTotWords").Text);
				Assert.Equal("21", Ui.Get<Label>(form, "lblTotChar").Text);
				Assert.Equal("27", Ui.Get<Label>(form, "lblTotCharWs").Text);
			}
		}

		[Fact]
		public void GrepFindsTextAndRegexPatternsWithNamesAndLineNumbers()
		{
			string dir = Ui.TempDir();
			string a = Ui.Write(dir, "a.txt", "apple pie\nbanana\ncherry 42\n");
			string b = Ui.Write(dir, "b.txt", "nothing here\n");
			using(Form1 form = StartOnGrep())
			{
				// Each missing input is refused in turn: first no files, then no patterns.
				Ui.Click(form, "mnuGrepActionAction", Ui.Press(DialogResult.OK));
				Assert.Equal("There are no files to search", Ui.Messages[0]);
				Ui.Click(form, "mnuGrepActionAdd", Ui.Files(a, b));
				Ui.Click(form, "mnuGrepActionAction", Ui.Press(DialogResult.OK));
				Assert.Equal("There are no patterns to find", Ui.Messages[0]);

				Ui.Click(form, "btnPatternAdd", Pattern("apple", false));
				// Regular expression patterns are listed with an (RE): prefix, and plain ones as
				// typed.
				Ui.Click(form, "btnPatternAdd", Pattern("\\d+", true));
				ListBox patterns = Ui.Get<ListBox>(form, "listPatterns");
				Assert.Equal("apple", patterns.Items[0].ToString());
				Assert.Equal("(RE): \\d+", patterns.Items[1].ToString());

				Ui.Get<CheckBox>(form, "checkGrepPrintName").Checked = true;
				Ui.Get<CheckBox>(form, "checkGrepPrintLineNb").Checked = true;
				Ui.Click(form, "mnuGrepActionAction");
				// Each matching line is printed once, with the file name and its 1-based line
				// number. b.txt has no hits, so it counts 0 and prints nothing.
				Assert.Equal("a.txt (1): apple pie\na.txt (3): cherry 42\n", Ui.Get<RichTextBox>(form, "grepOutput").Text);
				Assert.Equal(new[] { "2", "0" }, Ui.Rows(Ui.Get<ListView>(form, "listGrep"), 1));
			}
		}

		[Fact]
		public void GrepPrintsContextLinesWithSeparators()
		{
			string a = Ui.Write(Ui.TempDir(), "a.txt", "HIT a\nb\nc\nHIT d\n");
			using(Form1 form = StartOnGrep())
			{
				Ui.Click(form, "mnuGrepActionAdd", Ui.Files(a));
				Ui.Click(form, "btnPatternAdd", Pattern("HIT", false));
				Ui.Get<CheckBox>(form, "checkGrepPrintLineNb").Checked = true;
				Ui.Get<NumericUpDown>(form, "numGrepLinesBefore").Value = 1;
				Ui.Get<NumericUpDown>(form, "numGrepLinesAfter").Value = 1;
				RichTextBox output = Ui.Get<RichTextBox>(form, "grepOutput");
				string sep = "-------------------\n";

				Ui.Click(form, "mnuGrepActionAction");
				Assert.Equal("(1): HIT a\n(2): b\n" + sep + "(3): c\n(4): HIT d\n" + sep, output.Text);

				Ui.Get<NumericUpDown>(form, "numGrepLinesAfter").Value = 0;
				Ui.Click(form, "mnuGrepActionAction");
				Assert.Equal("(1): HIT a\n" + sep + "(3): c\n(4): HIT d\n" + sep, output.Text);
			}
		}

		[Fact]
		public void GrepInvertsAndStopsAtTheHitLimit()
		{
			string a = Ui.Write(Ui.TempDir(), "a.txt", "a\nb\nc\nd\nmatch\n");
			using(Form1 form = StartOnGrep())
			{
				Ui.Click(form, "mnuGrepActionAdd", Ui.Files(a));
				Ui.Click(form, "btnPatternAdd", Pattern("match", false));
				Ui.Get<CheckBox>(form, "checkGrepInvertResult").Checked = true;
				RichTextBox output = Ui.Get<RichTextBox>(form, "grepOutput");
				ListView list = Ui.Get<ListView>(form, "listGrep");

				Ui.Click(form, "mnuGrepActionAction");
				// Inverted, the four lines without a match are the hits.
				Assert.Equal("a\nb\nc\nd\n", output.Text);
				Assert.Equal("4", Ui.Rows(list, 1)[0]);

				Ui.Get<NumericUpDown>(form, "numGrepMaxHits").Value = 2;
				Ui.Click(form, "mnuGrepActionAction");
				Assert.Equal("a\nb\n", output.Text);
				// When there are more hits than the limit, output stops at the limit and the count
				// shows > 2.
				Assert.Equal("> 2", Ui.Rows(list, 1)[0]);

				Ui.Get<NumericUpDown>(form, "numGrepMaxHits").Value = 4;
				Ui.Click(form, "mnuGrepActionAction");
				Assert.Equal("a\nb\nc\nd\n", output.Text);
				// A limit equal to the hit count prints all four lines and shows the plain count.
				Assert.Equal("4", Ui.Rows(list, 1)[0]);
			}
		}

		[Fact]
		public void AddFolderWithTheFilterOptionAddsOnlyMatchingFiles()
		{
			string dir = Ui.TempDir();
			Ui.Write(dir, "a.txt", "a");
			Ui.Write(dir, "b.log", "b");
			Ui.Write(dir, "c.txt", "c");
			using(Form1 form = Ui.Start())
			{
				// With checkFilter set in the preferences, adding a folder asks for a filter
				// pattern.
				Ui.Click(form, "mnuMainEditPrefs", Ui.Ok(delegate(Form f) { Ui.Find<CheckBox>(f, "checkFilter").Checked = true; }));
				Ui.Click(form, "mnuWcActionAddDirExclSub", Ui.Folder(dir), Ui.Ok(delegate(Form f) { Ui.Find<TextBox>(f, "txtFilter").Text = "*.txt"; }));
				string[] rows = Ui.Rows(Ui.Get<ListView>(form, "listWc"), 0);
				// The rows are sorted first because the order in which files are read from the
				// folder is not fixed.
				Array.Sort(rows);
				Assert.Equal(new[] { "a.txt", "c.txt" }, rows);
			}
		}
	}
}
