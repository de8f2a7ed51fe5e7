/*
 * A modal dialog that collects one rule. The OK handler copies both text boxes and the check box
 * into public fields, which the caller reads after ShowDialog returns. Cancel leaves those fields
 * unset, because only the OK handler fills them.
 */
using System;
using System.Windows.Forms;

namespace FileUtils
{
	/// <summary>
	/// Asks for one search and replace pair. Rename rules are always case-sensitive, so the
	/// check box is hidden for them.
	/// </summary>
	public class ReplRuleForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtOlds;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtNews;
		private System.Windows.Forms.CheckBox checkCaseSensitive;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// These stay null until OK is clicked, so read them only after ShowDialog returned OK.
		/// </summary>
		public string olds;
		public string news;
		public bool casesensitive;

		public ReplRuleForm(bool rename)
		{
			InitializeComponent();

			if(rename)
			{
				// The hidden box is still read on OK, so casesensitive gets whatever it holds,
				// which is unchecked unless set in code.
				checkCaseSensitive.Visible = false;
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
			this.label1 = new System.Windows.Forms.Label();
			this.txtOlds = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtNews = new System.Windows.Forms.TextBox();
			this.checkCaseSensitive = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Search for";
			// 
			// txtOlds
			// 
			this.txtOlds.Location = new System.Drawing.Point(96, 8);
			this.txtOlds.Name = "txtOlds";
			this.txtOlds.Size = new System.Drawing.Size(232, 20);
			this.txtOlds.TabIndex = 1;
			this.txtOlds.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 20);
			this.label2.TabIndex = 2;
			this.label2.Text = "Replace with";
			// 
			// txtNews
			// 
			this.txtNews.Location = new System.Drawing.Point(96, 40);
			this.txtNews.Name = "txtNews";
			this.txtNews.Size = new System.Drawing.Size(232, 20);
			this.txtNews.TabIndex = 3;
			this.txtNews.Text = "";
			// 
			// checkCaseSensitive
			// 
			this.checkCaseSensitive.Location = new System.Drawing.Point(96, 72);
			this.checkCaseSensitive.Name = "checkCaseSensitive";
			this.checkCaseSensitive.Size = new System.Drawing.Size(232, 20);
			this.checkCaseSensitive.TabIndex = 4;
			this.checkCaseSensitive.Text = "Case sensitive";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(168, 104);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(256, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			// 
			// ReplRuleForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 136);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.checkCaseSensitive);
			this.Controls.Add(this.txtNews);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtOlds);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReplRuleForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Replace rule";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// btnOK carries DialogResult.OK, so the form closes once this handler has run and the
			// fields are set before ShowDialog returns.
			olds = txtOlds.Text;
			news = txtNews.Text;
			casesensitive = checkCaseSensitive.Checked;
		}
	}
}
