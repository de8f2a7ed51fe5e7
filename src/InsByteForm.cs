/*
 * Modal dialog asking how many bytes to add and the value of each. The constructor flag only
 * changes the title, "Append bytes" or "Insert bytes". btnOK_Click reads both spin boxes into
 * nbBytes and val on OK.
 */
using System;
using System.Windows.Forms;

namespace FileUtils
{
	public class InsByteForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numBytes;
		private System.Windows.Forms.NumericUpDown numVal;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// How many bytes to add, at least 1.
		/// </summary>
		public int nbBytes;
		/// <summary>
		/// Value of each new byte.
		/// </summary>
		public byte val;
		private System.ComponentModel.Container components = null;

		public InsByteForm(bool append)
		{
			InitializeComponent();

			if(append)
				this.Text = "Append bytes";
			else
				this.Text = "Insert bytes";
		}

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
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numBytes = new System.Windows.Forms.NumericUpDown();
			this.numVal = new System.Windows.Forms.NumericUpDown();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Number of bytes:";
			// 
			// numBytes
			// 
			this.numBytes.Location = new System.Drawing.Point(112, 8);
			this.numBytes.Minimum = 1;
			this.numBytes.Maximum = int.MaxValue;
			this.numBytes.Value = 1;
			this.numBytes.Name = "numBytes";
			this.numBytes.Size = new System.Drawing.Size(128, 20);
			this.numBytes.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Value (0-255):";
			// 
			// numVal
			// 
			this.numVal.Location = new System.Drawing.Point(112, 36);
			this.numVal.Minimum = 0;
			this.numVal.Maximum = 255;
			this.numVal.Name = "numVal";
			this.numVal.Size = new System.Drawing.Size(128, 20);
			this.numVal.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(88, 68);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(168, 68);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			// 
			// InsByteForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(248, 100);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.numVal);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numBytes);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InsByteForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// numBytes runs from 1 to int.MaxValue and numVal from 0 to 255, so both casts fit
			// their types; on Cancel both fields stay 0.
			nbBytes = (int)numBytes.Value;
			val = (byte)numVal.Value;
		}
	}
}
