/*
 * Modal dialog used by the rename, replace, byte swap and line feed operations; the constructor
 * flags pick its title and two check-box labels. It collects whether to copy the original and the
 * changed files to given folders and whether to change files in place. btnOK_Click copies all five
 * control values into the public fields on OK.
 */
using System;
using System.Windows.Forms;

namespace FileUtils
{
	/// <summary>
	/// Asks where to copy the original and the changed files, and whether to change the files in place.
	/// The flags pick the wording: all false for Rename.
	/// </summary>
	public class RenameActionForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox checkCopyOld;
		private System.Windows.Forms.TextBox txtCopyOldDir;
		private System.Windows.Forms.CheckBox checkCopyNew;
		private System.Windows.Forms.TextBox txtCopyNewDir;
		private System.Windows.Forms.CheckBox checkRenameInPos;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public bool copyOld;
		public string copyOldDir;
		public bool copyNew;
		public string copyNewDir;
		public bool renameInPos;

		public RenameActionForm(bool replace, bool byteswap, bool lf)
		{
			InitializeComponent();

			// Checked in order, so when more than one flag is true, replace wins, then byteswap.
			if(replace)
			{
				this.Text = "Replace text";
				checkCopyNew.Text = "Copy edited files to";
				checkRenameInPos.Text = "Replace text in place";
			}
			else if(byteswap)
			{
				this.Text = "Byte swap";
				checkCopyNew.Text = "Copy swapped files to";
				checkRenameInPos.Text = "Swap in place";
			}
			else if(lf)
			{
				this.Text = "Convert line feeds";
				checkCopyNew.Text = "Copy converted files to";
				checkRenameInPos.Text = "Convert in place";
			}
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
			this.checkCopyOld = new System.Windows.Forms.CheckBox();
			this.txtCopyOldDir = new System.Windows.Forms.TextBox();
			this.checkCopyNew = new System.Windows.Forms.CheckBox();
			this.txtCopyNewDir = new System.Windows.Forms.TextBox();
			this.checkRenameInPos = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkCopyOld
			// 
			this.checkCopyOld.Location = new System.Drawing.Point(8, 8);
			this.checkCopyOld.Name = "checkCopyOld";
			this.checkCopyOld.Size = new System.Drawing.Size(320, 20);
			this.checkCopyOld.TabIndex = 0;
			this.checkCopyOld.Text = "Copy original files to";
			// 
			// txtCopyOldDir
			// 
			this.txtCopyOldDir.Location = new System.Drawing.Point(24, 32);
			this.txtCopyOldDir.Name = "txtCopyOldDir";
			this.txtCopyOldDir.Size = new System.Drawing.Size(304, 20);
			this.txtCopyOldDir.TabIndex = 1;
			this.txtCopyOldDir.Text = "";
			// 
			// checkCopyNew
			// 
			this.checkCopyNew.Location = new System.Drawing.Point(8, 64);
			this.checkCopyNew.Name = "checkCopyNew";
			this.checkCopyNew.Size = new System.Drawing.Size(320, 20);
			this.checkCopyNew.TabIndex = 2;
			this.checkCopyNew.Text = "Copy renamed files to";
			// 
			// txtCopyNewDir
			// 
			this.txtCopyNewDir.Location = new System.Drawing.Point(24, 88);
			this.txtCopyNewDir.Name = "txtCopyNewDir";
			this.txtCopyNewDir.Size = new System.Drawing.Size(304, 20);
			this.txtCopyNewDir.TabIndex = 3;
			this.txtCopyNewDir.Text = "";
			// 
			// checkRenameInPos
			// 
			this.checkRenameInPos.Location = new System.Drawing.Point(8, 120);
			this.checkRenameInPos.Name = "checkRenameInPos";
			this.checkRenameInPos.Size = new System.Drawing.Size(320, 20);
			this.checkRenameInPos.TabIndex = 4;
			this.checkRenameInPos.Text = "Rename in place";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(168, 152);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(256, 152);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			// 
			// RenameActionForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 184);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.checkRenameInPos);
			this.Controls.Add(this.txtCopyNewDir);
			this.Controls.Add(this.checkCopyNew);
			this.Controls.Add(this.txtCopyOldDir);
			this.Controls.Add(this.checkCopyOld);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RenameActionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rename";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			copyOld = checkCopyOld.Checked;
			// The folder text is stored whether or not its box is ticked.
			copyOldDir = txtCopyOldDir.Text;
			copyNew = checkCopyNew.Checked;
			copyNewDir = txtCopyNewDir.Text;
			renameInPos = checkRenameInPos.Checked;
		}
	}
}
