/*
 * Modal dialog that collects one search pattern and a regular-expression flag. Only a click on OK,
 * or Enter, runs btnOK_Click, which builds the public pattern field from the text box and check
 * box before ShowDialog returns. On Cancel the field keeps its earlier value, which is null for a
 * new dialog.
 */
using System;
using System.Windows.Forms;

namespace FileUtils
{
	/// <summary>
	/// Asks for one grep pattern, plain text or a regular expression.
	/// </summary>
	public class AddGrepPattern : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPattern;
		private System.Windows.Forms.CheckBox checkRegexp;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set only by btnOK_Click, so read it after ShowDialog returns OK.
		/// </summary>
		public GrepPattern pattern;

		public AddGrepPattern()
		{
			InitializeComponent();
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
			this.txtPattern = new System.Windows.Forms.TextBox();
			this.checkRegexp = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Pattern";
			// 
			// txtPattern
			// 
			this.txtPattern.Location = new System.Drawing.Point(72, 8);
			this.txtPattern.Name = "txtPattern";
			this.txtPattern.Size = new System.Drawing.Size(256, 20);
			this.txtPattern.TabIndex = 1;
			this.txtPattern.Text = "";
			// 
			// checkRegexp
			// 
			this.checkRegexp.Location = new System.Drawing.Point(72, 40);
			this.checkRegexp.Name = "checkRegexp";
			this.checkRegexp.Size = new System.Drawing.Size(256, 20);
			this.checkRegexp.TabIndex = 2;
			this.checkRegexp.Text = "Regular expression";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(168, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(256, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			// 
			// AddGrepPattern
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 104);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.checkRegexp);
			this.Controls.Add(this.txtPattern);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddGrepPattern";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add pattern";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			pattern = new GrepPattern(txtPattern.Text, checkRegexp.Checked);
		}
	}
}
