/*
 * Modal dialog editing three settings passed in by the caller. The constructor loads the given
 * values into the combo box, text box and check box. btnOK_Click copies them back into the public
 * fields only on OK, so after Cancel the fields hold their defaults, null and false, not the
 * values given to the constructor.
 */
using System;
using System.Windows.Forms;

namespace FileUtils
{
	/// <summary>
	/// Edits the start tab, the default folder for file dialogs and whether adding a folder asks
	/// for a file filter.
	/// </summary>
	public class Prefs : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboStartTab;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtDefaultDir;
		private System.Windows.Forms.CheckBox checkFilter;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public string startTab;
		public string defaultDir;
		public bool filter;

		public Prefs(string startTab, string defaultDir, bool filter)
		{
			InitializeComponent();

			// An unknown tab title leaves index 0, "FileUtils".
			comboStartTab.SelectedIndex = Math.Max(0, comboStartTab.Items.IndexOf(startTab));
			// A null defaultDir shows as an empty box.
			txtDefaultDir.Text = defaultDir;
			checkFilter.Checked = filter;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.comboStartTab = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtDefaultDir = new System.Windows.Forms.TextBox();
			this.checkFilter = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(320, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Start tab";
			// 
			// comboStartTab
			// 
			this.comboStartTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboStartTab.Items.AddRange(new object[] {
				"FileUtils",
				"Merge",
				"Split",
				"Rename",
				"Replace",
				"Byte swap",
				"Line feeds",
				"Compare",
				"Hex editor",
				"Word count",
				"Grep"});
			this.comboStartTab.Location = new System.Drawing.Point(8, 24);
			this.comboStartTab.Name = "comboStartTab";
			this.comboStartTab.Size = new System.Drawing.Size(320, 21);
			this.comboStartTab.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(320, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Default folder for file dialogs";
			// 
			// txtDefaultDir
			// 
			this.txtDefaultDir.Location = new System.Drawing.Point(8, 72);
			this.txtDefaultDir.Name = "txtDefaultDir";
			this.txtDefaultDir.Size = new System.Drawing.Size(320, 20);
			this.txtDefaultDir.TabIndex = 3;
			this.txtDefaultDir.Text = "";
			// 
			// checkFilter
			// 
			this.checkFilter.Location = new System.Drawing.Point(8, 104);
			this.checkFilter.Name = "checkFilter";
			this.checkFilter.Size = new System.Drawing.Size(320, 20);
			this.checkFilter.TabIndex = 4;
			this.checkFilter.Text = "Ask for a file filter when adding a folder";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(168, 136);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(256, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			// 
			// Prefs
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 168);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.checkFilter);
			this.Controls.Add(this.txtDefaultDir);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboStartTab);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Prefs";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Preferences";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The constructor sets SelectedIndex and the list is drop-down-only, so SelectedItem
			// is one of the listed tab titles.
			startTab = (string)comboStartTab.SelectedItem;
			defaultDir = txtDefaultDir.Text;
			filter = checkFilter.Checked;
		}
	}
}
