/*
 * A modal dialog that reads a byte search pattern typed as hex pairs, decimal values or
 * characters, and can also ask for a highlight colour. The three radio buttons decide which text
 * box is enabled. Each radio change and each text edit calls enableButton, so OK is enabled only
 * while the active box has text. The Closing handler checks and converts the input, then either
 * fills the public pattern (and col when mark is true) or cancels the close with an error box. The
 * cancel flag, set by the Cancel button, makes Closing skip all of that.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Globalization;

namespace FileUtils {
	/// <summary>
	/// Summary description for FindHexForm.
	/// </summary>
	public class FindHexForm : System.Windows.Forms.Form {
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.RadioButton radioHex;
		private System.Windows.Forms.RadioButton radioDec;
		private System.Windows.Forms.RadioButton radioChar;
		private System.Windows.Forms.TextBox txtHex;
		private System.Windows.Forms.TextBox txtDec;
		private System.Windows.Forms.TextBox txtChar;
		/// <summary>
		/// Null until a close passes validation; then it holds one byte per parsed value or
		/// character.
		/// </summary>
		public byte[] pattern;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rRed;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.RadioButton rGreen;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.RadioButton rBlue;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.RadioButton rCyan;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.RadioButton rMagenta;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.RadioButton rYellow;
		/// <summary>
		/// When true, the colour panel is shown and col is set on close; when false, Load hides the
		/// panel and shrinks the form.
		/// </summary>
		private bool mark;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private bool cancel = false;
		/// <summary>
		/// Stays White unless mark is true; then Closing overwrites it with the checked colour
		/// radio, which is Red by default.
		/// </summary>
		public System.Drawing.Color col = System.Drawing.Color.White;
		public FindHexForm(bool mark) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.mark = mark;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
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
		private void InitializeComponent() {
			this.radioHex = new System.Windows.Forms.RadioButton();
			this.radioDec = new System.Windows.Forms.RadioButton();
			this.radioChar = new System.Windows.Forms.RadioButton();
			this.txtHex = new System.Windows.Forms.TextBox();
			this.txtDec = new System.Windows.Forms.TextBox();
			this.txtChar = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.rYellow = new System.Windows.Forms.RadioButton();
			this.label8 = new System.Windows.Forms.Label();
			this.rMagenta = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.rCyan = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.rBlue = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.rGreen = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.rRed = new System.Windows.Forms.RadioButton();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioHex
			// 
			this.radioHex.Checked = true;
			this.radioHex.Location = new System.Drawing.Point(8, 8);
			this.radioHex.Name = "radioHex";
			this.radioHex.Size = new System.Drawing.Size(56, 20);
			this.radioHex.TabIndex = 0;
			this.radioHex.TabStop = true;
			this.radioHex.Text = "Hex";
			this.radioHex.CheckedChanged += new System.EventHandler(this.radioHex_CheckedChanged);
			// 
			// radioDec
			// 
			this.radioDec.Location = new System.Drawing.Point(8, 56);
			this.radioDec.Name = "radioDec";
			this.radioDec.Size = new System.Drawing.Size(56, 20);
			this.radioDec.TabIndex = 1;
			this.radioDec.Text = "Dec";
			this.radioDec.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioChar
			// 
			this.radioChar.Location = new System.Drawing.Point(8, 104);
			this.radioChar.Name = "radioChar";
			this.radioChar.Size = new System.Drawing.Size(56, 20);
			this.radioChar.TabIndex = 2;
			this.radioChar.Text = "Char";
			this.radioChar.CheckedChanged += new System.EventHandler(this.radioChar_CheckedChanged);
			// 
			// txtHex
			// 
			this.txtHex.BackColor = System.Drawing.SystemColors.Window;
			this.txtHex.Location = new System.Drawing.Point(64, 8);
			this.txtHex.Name = "txtHex";
			this.txtHex.Size = new System.Drawing.Size(328, 20);
			this.txtHex.TabIndex = 3;
			this.txtHex.Text = "";
			this.txtHex.TextChanged += new System.EventHandler(this.txtHex_TextChanged);
			// 
			// txtDec
			// 
			this.txtDec.BackColor = System.Drawing.SystemColors.Window;
			this.txtDec.Enabled = false;
			this.txtDec.Location = new System.Drawing.Point(64, 56);
			this.txtDec.Name = "txtDec";
			this.txtDec.Size = new System.Drawing.Size(328, 20);
			this.txtDec.TabIndex = 4;
			this.txtDec.Text = "";
			this.txtDec.TextChanged += new System.EventHandler(this.txtHex_TextChanged);
			// 
			// txtChar
			// 
			this.txtChar.BackColor = System.Drawing.SystemColors.Window;
			this.txtChar.Enabled = false;
			this.txtChar.Location = new System.Drawing.Point(64, 104);
			this.txtChar.Name = "txtChar";
			this.txtChar.Size = new System.Drawing.Size(328, 20);
			this.txtChar.TabIndex = 5;
			this.txtChar.Text = "";
			this.txtChar.TextChanged += new System.EventHandler(this.txtHex_TextChanged);
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button2.Enabled = false;
			this.button2.Location = new System.Drawing.Point(208, 200);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(72, 24);
			this.button2.TabIndex = 7;
			this.button2.Text = "OK";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(120, 200);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(72, 24);
			this.button1.TabIndex = 6;
			this.button1.Text = "Cancel";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(64, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(328, 16);
			this.label1.TabIndex = 8;
			this.label1.Text = "Example: 23 A3 FF 05";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(64, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(328, 16);
			this.label2.TabIndex = 9;
			this.label2.Text = "Example: 012 213 111 183";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(64, 128);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(328, 16);
			this.label3.TabIndex = 10;
			this.label3.Text = "Example: oafd/%";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.rYellow);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.rMagenta);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.rCyan);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.rBlue);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.rGreen);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.rRed);
			this.panel1.Location = new System.Drawing.Point(0, 152);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(400, 40);
			this.panel1.TabIndex = 11;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Yellow;
			this.label9.Location = new System.Drawing.Point(352, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(24, 24);
			this.label9.TabIndex = 11;
			// 
			// rYellow
			// 
			this.rYellow.BackColor = System.Drawing.SystemColors.Control;
			this.rYellow.Location = new System.Drawing.Point(336, 8);
			this.rYellow.Name = "rYellow";
			this.rYellow.Size = new System.Drawing.Size(16, 24);
			this.rYellow.TabIndex = 10;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Magenta;
			this.label8.Location = new System.Drawing.Point(288, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(24, 24);
			this.label8.TabIndex = 9;
			// 
			// rMagenta
			// 
			this.rMagenta.BackColor = System.Drawing.SystemColors.Control;
			this.rMagenta.Location = new System.Drawing.Point(272, 8);
			this.rMagenta.Name = "rMagenta";
			this.rMagenta.Size = new System.Drawing.Size(16, 24);
			this.rMagenta.TabIndex = 8;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Cyan;
			this.label7.Location = new System.Drawing.Point(224, 8);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(24, 24);
			this.label7.TabIndex = 7;
			// 
			// rCyan
			// 
			this.rCyan.BackColor = System.Drawing.SystemColors.Control;
			this.rCyan.Location = new System.Drawing.Point(208, 8);
			this.rCyan.Name = "rCyan";
			this.rCyan.Size = new System.Drawing.Size(16, 24);
			this.rCyan.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(160, 8);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(24, 24);
			this.label6.TabIndex = 5;
			// 
			// rBlue
			// 
			this.rBlue.BackColor = System.Drawing.SystemColors.Control;
			this.rBlue.Location = new System.Drawing.Point(144, 8);
			this.rBlue.Name = "rBlue";
			this.rBlue.Size = new System.Drawing.Size(16, 24);
			this.rBlue.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Green;
			this.label5.Location = new System.Drawing.Point(96, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(24, 24);
			this.label5.TabIndex = 3;
			// 
			// rGreen
			// 
			this.rGreen.BackColor = System.Drawing.SystemColors.Control;
			this.rGreen.Location = new System.Drawing.Point(80, 8);
			this.rGreen.Name = "rGreen";
			this.rGreen.Size = new System.Drawing.Size(16, 24);
			this.rGreen.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Red;
			this.label4.Location = new System.Drawing.Point(32, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 24);
			this.label4.TabIndex = 1;
			// 
			// rRed
			// 
			this.rRed.BackColor = System.Drawing.SystemColors.Control;
			this.rRed.Checked = true;
			this.rRed.Location = new System.Drawing.Point(16, 8);
			this.rRed.Name = "rRed";
			this.rRed.Size = new System.Drawing.Size(16, 24);
			this.rRed.TabIndex = 0;
			this.rRed.TabStop = true;
			// 
			// FindHexForm
			// 
			this.AcceptButton = this.button2;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(402, 231);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.txtChar);
			this.Controls.Add(this.txtDec);
			this.Controls.Add(this.txtHex);
			this.Controls.Add(this.radioChar);
			this.Controls.Add(this.radioDec);
			this.Controls.Add(this.radioHex);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FindHexForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Find";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FindHexForm_Closing);
			this.Load += new System.EventHandler(this.FindHexForm_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// CheckedChanged fires on both the radio being cleared and the one being set, so only the
		/// newly checked one swaps the enabled box. enableButton runs in both cases.
		/// </summary>
		private void radioButton2_CheckedChanged(object sender, System.EventArgs e) {
			if(radioDec.Checked) {
				txtDec.Enabled = true;
				txtHex.Enabled = false;
				txtChar.Enabled = false;
				txtDec.Focus();
			}
			enableButton();
		}

		private void radioHex_CheckedChanged(object sender, System.EventArgs e) {
			if(radioHex.Checked) {
				txtDec.Enabled = false;
				txtHex.Enabled = true;
				txtChar.Enabled = false;
				txtHex.Focus();
			}
			enableButton();
		}

		private void radioChar_CheckedChanged(object sender, System.EventArgs e) {
			if(radioChar.Checked) {
				txtDec.Enabled = false;
				txtHex.Enabled = false;
				txtChar.Enabled = true;
				txtChar.Focus();
			}
			enableButton();
		}

		/// <summary>
		/// The flag is set before the form is closed, so the Closing handler skips validation.
		/// (Mono closes a modal form as soon as a button's DialogResult is set, before Click.)
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e) {
			cancel = true;
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Runs on every close that the Cancel button did not start, including the one the OK
		/// button's DialogResult triggers. Setting e.Cancel keeps the dialog open so the user can
		/// correct the text.
		/// </summary>
		private void FindHexForm_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			if(cancel)
				return;
			
			bool result = true;
			if(mark) {
				if(rRed.Checked) {
					col = Color.Red;
				}
				if(rGreen.Checked) {
					col = Color.Green;
				}
				if(rBlue.Checked) {
					col = Color.Blue;
				}
				if(rCyan.Checked) {
					col = Color.Cyan;
				}
				if(rMagenta.Checked) {
					col = Color.Magenta;
				}
				if(rYellow.Checked) {
					col = Color.Yellow;
				}
			}

			// Spaces do not separate values; they are removed and the digits are taken two at a
			// time. For example, "23 A3 F" becomes "23A3F", then "23", "A3", "F", which gives
			// 0x23, 0xA3, 0x0F.
			if(radioHex.Checked) {
				char[] trimchar = {' '};
				txtHex.Text = txtHex.Text.TrimEnd(trimchar).TrimStart(trimchar);
				for(int i=0; i<(txtHex.Text.Length); i++) {
					if(!(txtHex.Text.ToLower()[i].Equals('a') || txtHex.Text.ToLower()[i].Equals('b') ||
						txtHex.Text.ToLower()[i].Equals('c') || txtHex.Text.ToLower()[i].Equals('d') || 
						txtHex.Text.ToLower()[i].Equals('e') || txtHex.Text.ToLower()[i].Equals('f') ||
						(txtHex.Text[i] >= '0' && txtHex.Text[i] <= '9') || txtHex.Text[i] == ' '))
						result = false;
				}

				// Text made only of spaces trims to empty, produces no chunks and passes, giving a
				// zero-length pattern.
				string text = txtHex.Text.Replace(" ", "");
				ArrayList list = new ArrayList();
				for(int i=0; i<text.Length; i+=2) {
					if(i<(text.Length-1)) {
						list.Add(text.Substring(i,2));
					}else{
						list.Add(text.Substring(i));
					}
				}
				string[] scan = new string[list.Count];
				for(int i=0; i<list.Count; i++) {
					scan[i] = (string)list[i];
				}
				for(int i=0; i<scan.Length; i++) {
					if(scan[i].Length==0 || scan[i].Length>2) {
						result = false;
					}
				}
				if(!result) {
					e.Cancel = true;
					MessageBox.Show(this, "Error in search pattern", "FileUtils", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				this.pattern = new byte[scan.Length];
				for(int i=0; i<scan.Length; i++) {
					this.pattern[i] = byte.Parse(scan[i], NumberStyles.HexNumber);
				}
			}else if(radioDec.Checked) {
				char[] trimchar = {' '};
				txtDec.Text = txtDec.Text.TrimEnd(trimchar).TrimStart(trimchar);
				for(int i=0; i<(txtDec.Text.Length); i++) {
					if(!(char.IsNumber(txtDec.Text[i]) || char.IsWhiteSpace(txtDec.Text[i])))
						result = false;
				}
				// The split is on single spaces, so "1  2" yields an empty token, which fails the
				// length check. A token must have 1 to 3 characters and parse as a byte, so "256"
				// is rejected.
				string[] scan = txtDec.Text.Split(trimchar);
				for(int i=0; i<scan.Length; i++) {
					if(scan[i].Length==0 || scan[i].Length>3) {
						result = false;
					}else{
						try {
							byte.Parse(scan[i]);
						}catch(Exception) {
							result = false;
						}
					}
				}
				if(!result) {
					e.Cancel = true;
					MessageBox.Show(this, "Error in search pattern", "FileUtils", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				this.pattern = new byte[scan.Length];
				for(int i=0; i<scan.Length; i++) {
					this.pattern[i] = byte.Parse(scan[i]);
				}
			}else if(radioChar.Checked) {
				// Each character becomes one byte equal to its code, for example "A" gives 65. Any
				// code of 256 or more rejects the whole pattern.
				for(int i=0; i<txtChar.Text.Length; i++) {
					if(Convert.ToInt32(txtChar.Text[i])>=256)
						result = false;
				}
				if(!result) {
					e.Cancel = true;
					MessageBox.Show(this, "Error in search pattern", "FileUtils", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				this.pattern = new byte[txtChar.Text.Length];
				for(int i=0; i<this.pattern.Length; i++) {
					this.pattern[i] = Convert.ToByte(txtChar.Text[i]);
				}
			}
		}

		private void txtHex_TextChanged(object sender, System.EventArgs e) {
			enableButton();
		}

		/// <summary>
		/// The OK button depends only on the active box having text; the content is checked later,
		/// on close.
		/// </summary>
		private void enableButton() {
			if(txtHex.Text.Length>0 && radioHex.Checked) {
				button2.Enabled = true;
			}else if(txtDec.Text.Length>0 && radioDec.Checked) {
				button2.Enabled = true;
			}else if(txtChar.Text.Length>0 && radioChar.Checked) {
				button2.Enabled = true;
			}else{
				button2.Enabled = false;
			}
		}

		/// <summary>
		/// Without the colour panel, the form is shortened and the buttons move up into the space
		/// the panel used.
		/// </summary>
		private void FindHexForm_Load(object sender, System.EventArgs e) {
			if(!mark) {
				panel1.Visible = false;
				this.Height = 217;
				button1.Top = 160;
				button2.Top = 160;
			}
			// Pending window messages are processed first, then focus moves to the hex box, which
			// is the default choice.
			Application.DoEvents();
			this.txtHex.Focus();
		}

		/// <summary>
		/// OK closes the dialog through its DialogResult; the work happens in FindHexForm_Closing.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e) {
		}
	}
}
