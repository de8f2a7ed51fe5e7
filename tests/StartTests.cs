/*
 * Checks what a user sees at startup. The overview tab's links each switch to their tool's tab,
 * and preferences and custom actions set in one session return when a second window starts over
 * the same settings folder.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FileUtils.Tests
{
	public class StartTests
	{
		[Fact]
		public void EachLinkOnTheOverviewOpensItsTab()
		{
			string[] tabs = { "Line feeds", "Merge", "Split", "Rename", "Replace", "Byte swap", "Compare", "Hex editor", "Word count", "Grep" };
			using(Form1 form = Ui.Start())
			{
				TabControl tabControl = Ui.Get<TabControl>(form, "tabControl1");
				// The ten tool tabs named above plus the "FileUtils" overview, which is the page
				// selected at start.
				Assert.Equal(11, tabControl.TabPages.Count);
				Assert.Equal("FileUtils", tabControl.SelectedTab.Text);
				for(int i = 0; i < tabs.Length; i++)
				{
					LinkLabel link = Ui.Get<LinkLabel>(form, "linkLabel" + (i + 1));
					// OnLinkClicked is protected, so reflection calls it with the label's first
					// link; it raises LinkClicked just as a mouse click would.
					typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
					Assert.Equal(tabs[i], tabControl.SelectedTab.Text);
				}
			}
		}

		[Fact]
		public void PreferencesHoldAtTheNextStart()
		{
			string dir = Ui.TempDir();
			using(Form1 form = Ui.Start())
			{
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuMainEditPrefs").PerformClick, Ui.Ok(delegate(Form f)
				{
					Ui.Find<ComboBox>(f, "comboStartTab").SelectedItem = "Grep";
					Ui.Find<TextBox>(f, "txtDefaultDir").Text = dir;
					Ui.Find<CheckBox>(f, "checkFilter").Checked = true;
				}));
				Ui.Click(form, "btnAddCustomAction", CountGrepActionTests.Action("Touch", "touch", "x y"));
			}
			// Start(true) keeps the settings folder the first window wrote, so every value below
			// must be read back from it.
			using(Form1 form = Ui.Start(true))
			{
				Assert.Equal("Grep", Ui.Get<TabControl>(form, "tabControl1").SelectedTab.Text);
				Assert.Equal(dir, Ui.Get<string>(form, "defaultDir"));
				Assert.True(Ui.Get<bool>(form, "filter"));
				CustomAction action = (CustomAction)Ui.Get<ListBox>(form, "listCustomActions").Items[0];
				Assert.Equal(new[] { "Touch", "touch", "x y" }, new[] { action.name, action.cmd, action.args });
				Assert.True(Ui.Get<Button>(form, "btnClearCustomActions").Enabled);
				// The file dialogs start in the default folder.
				Ui.Answering(Ui.Get<MenuItem>(form, "mnuGrepActionAdd").PerformClick, Ui.Press(DialogResult.Cancel));
				// Start set InitialDirectory to the tests' own folder, so finding dir here shows
				// the Add command set it from the default folder before opening the dialog.
				Assert.Equal(dir, Ui.Get<OpenFileDialog>(form, "openFileDialog1").InitialDirectory);
			}
		}
	}
}
