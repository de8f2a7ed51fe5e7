using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FileUtils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileUtils.Tests
{
	/// <summary>
	/// Drives Form1 the way a user does: menu items and buttons are clicked, and the dialogs they
	/// open are answered from a WinForms Timer that ticks inside their modal loops.
	/// </summary>
	static class Ui
	{
		static string config = TempDir();

		static Ui()
		{
			// Form1 keeps its settings in the user's application-data folder: point it at a
			// folder of the tests' own.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
			// Mono's controls otherwise replace xunit's synchronization context on the test thread
			// with one whose posts run only while that thread pumps messages.
			WindowsFormsSynchronizationContext.AutoInstall = false;
		}

		/// <summary>Starts the window as Main does, for a new user unless keepSettings.</summary>
		public static Form1 Start(bool keepSettings = false)
		{
			if(!keepSettings && Directory.Exists(Path.Combine(config, "FileUtils")))
				Directory.Delete(Path.Combine(config, "FileUtils"), true);
			Form1 form = new Form1();
			// Mono's file dialogs otherwise open in the last folder any program used, and one
			// full of images can deadlock them (their thumbnail thread): start in the tests' own.
			Get<OpenFileDialog>(form, "openFileDialog1").InitialDirectory = config;
			Get<SaveFileDialog>(form, "saveFileDialog1").InitialDirectory = config;
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static string TempDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "fileutils-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		public static string Write(string dir, string name, string text)
		{
			string path = Path.Combine(dir, name);
			File.WriteAllText(path, text);
			return path;
		}

		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static object Call(object owner, string method, params object[] args)
		{
			MethodInfo m = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			try
			{
				return m.Invoke(owner, args);
			}
			catch(TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		public static string[] Rows(ListView list, int column)
		{
			List<string> rows = new List<string>();
			foreach(ListViewItem item in list.Items)
				rows.Add(item.SubItems[column].Text);
			return rows.ToArray();
		}

		/// <summary>The text of every message box answered, in order.</summary>
		public static List<string> Messages = new List<string>();

		/// <summary>
		/// Runs action (which opens dialogs) while each step answers the next dialog that opens,
		/// in order; fails if a dialog is left without a step or a step finds no dialog.
		/// </summary>
		public static void Answering(Action action, params Action<Form>[] steps)
		{
			Messages.Clear();
			int next = 0;
			HashSet<Form> done = new HashSet<Form>();
			string error = null;
			DateTime deadline = DateTime.Now.AddSeconds(30);
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach(Form f in new ArrayList(Application.OpenForms))
				{
					if(f is Form1 || done.Contains(f) || !f.Visible || !f.Modal && !IsMessageBox(f))
						continue;
					done.Add(f);
					if(IsMessageBox(f))
						Messages.Add(MessageText(f));
					if(next < steps.Length)
					{
						try
						{
							steps[next++](f);
						}
						catch(Exception e)
						{
							error = "step " + next + " failed on " + f.Text + ": " + e.Message;
							f.DialogResult = DialogResult.Cancel;
						}
					}
					else
					{
						error = "unexpected dialog: " + f.Text + " " + (IsMessageBox(f) ? MessageText(f) : "");
						f.DialogResult = DialogResult.Cancel;
					}
					return;
				}
				if(DateTime.Now > deadline)
				{
					error = "timed out";
					foreach(Form f in new ArrayList(Application.OpenForms))
						if(!(f is Form1)) f.DialogResult = DialogResult.Cancel;
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
			Assert.Null(error);
			Assert.Equal(steps.Length, next);
		}

		static bool IsMessageBox(Form f)
		{
			return f.GetType().Name == "MessageBoxForm";
		}

		static string MessageText(Form f)
		{
			FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			return text == null ? "" : (string)text.GetValue(f);
		}

		/// <summary>A message box (or any dialog) answered with the given button.</summary>
		public static Action<Form> Press(DialogResult result)
		{
			return delegate(Form f) { f.DialogResult = result; };
		}

		/// <summary>Mono's file dialog: the names typed into its File name box, then Open or Save.</summary>
		public static Action<Form> Files(params string[] paths)
		{
			return delegate(Form f)
			{
				string text = paths.Length == 1 ? paths[0] : "\"" + string.Join("\" \"", paths) + "\"";
				foreach(Control c in All(f))
				{
					if(c is ComboBox && c.Visible)
						c.Text = text;
				}
				foreach(Control c in All(f))
				{
					string t = c.Text.Replace("&", "");
					if(c is Button && (t == "Open" || t == "Save"))
					{
						((Button)c).PerformClick();
						return;
					}
				}
			};
		}

		/// <summary>
		/// Mono's folder browser has only a tree: the folder is chosen as the tree would choose
		/// it, in the dialog's selected path, and the dialog closed with OK.
		/// </summary>
		public static Action<Form> Folder(string path)
		{
			return delegate(Form f)
			{
				foreach(Control c in All(f))
				{
					FieldInfo owner = c.GetType().GetField("parentDialog", BindingFlags.Instance | BindingFlags.NonPublic);
					if(owner != null)
						typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner.GetValue(c), path);
				}
				f.DialogResult = DialogResult.OK;
			};
		}

		/// <summary>Clicks the menu item or button named, answering the dialogs it opens.</summary>
		public static void Click(Form1 form, string name, params Action<Form>[] steps)
		{
			object item = Get<object>(form, name);
			if(item is MenuItem)
				Answering(((MenuItem)item).PerformClick, steps);
			else
				Answering(((Button)item).PerformClick, steps);
		}

		/// <summary>
		/// The copy/in-place dialog of rename, replace, byte swap and line feeds: a null folder
		/// leaves its copy unchecked.
		/// </summary>
		public static Action<Form> Copying(string oldDir, string newDir, bool inPlace)
		{
			return Ok(delegate(Form f)
			{
				Find<CheckBox>(f, "checkCopyOld").Checked = oldDir != null;
				Find<TextBox>(f, "txtCopyOldDir").Text = oldDir ?? "";
				Find<CheckBox>(f, "checkCopyNew").Checked = newDir != null;
				Find<TextBox>(f, "txtCopyNewDir").Text = newDir ?? "";
				Find<CheckBox>(f, "checkRenameInPos").Checked = inPlace;
			});
		}

		/// <summary>A dialog of the program's own: fill it, then press its OK button.</summary>
		public static Action<Form> Ok(Action<Form> fill)
		{
			return delegate(Form f)
			{
				fill(f);
				Find<Button>(f, "btnOK").PerformClick();
			};
		}

		static IEnumerable<Control> All(Control root)
		{
			foreach(Control c in root.Controls)
			{
				yield return c;
				foreach(Control d in All(c))
					yield return d;
			}
		}
	}
}
