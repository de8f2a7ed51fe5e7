/*
 * Compares two text files line by line, saves and restores the preferences and custom actions in a
 * settings file, and runs a hex editor. The editor holds the whole file in hexBytes and shows it
 * in a grid of two-character hex boxes, 16 per row, with an offset box and a text column for each
 * row. hexScroll.Value is the top displayed row, so hex box k shows byte 16*hexScroll.Value + k.
 * Every edit (typing, inserting, deleting, appending) changes hexBytes first and then calls
 * drawHex, which repaints the grid from the array. Marks in markArrayList pair a byte position
 * with a colour, and inserts and deletes shift them so they stay on the same byte, while
 * hexSearchBytes and hexSearchStart carry a search over to Find Next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace FileUtils
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads fileA and fileB, which must already be set, into rtbA and rtbB, then appends one
		/// verdict to txtCompare: the files are equal, the first differing row and column, or one
		/// file is the start of the other.
		/// </summary>
		private void compareText() 
		{
			/* Compares two text files to search for different rows */
            rtbA.LoadFile(fileA.FullName, RichTextBoxStreamType.PlainText);
			rtbB.LoadFile(fileB.FullName, RichTextBoxStreamType.PlainText);
            // The whole texts are compared first, and the row-by-row scan runs only when they
            // differ.
            if(rtbA.Text.Equals(rtbB.Text))
			{
				txtCompare.SelectionColor = Color.Green;
				txtCompare.AppendText("Files are equal");
				return;
			} 
			else 
			{
				// Only rows present in both files are compared. Extra rows in the longer file are
				// never reported here and lead to the message at the end instead.
				int minLines = Math.Min(rtbA.Lines.Length, rtbB.Lines.Length);
				for(int r=0;r<minLines;r++) 
				{
					if(!rtbA.Lines[r].Equals(rtbB.Lines[r])) 
					{
						// Determine which characters differ
						int firstDiff = -1;
						// The columns are scanned up to the shorter row's length. For example,
						// "abc" against "abd" gives firstDiff 2.
						int minColumns = Math.Min(rtbA.Lines[r].Length, rtbB.Lines[r].Length);
						for(int c=0;c<minColumns;c++) 
						{
							if(!rtbA.Lines[r].ToCharArray()[c].Equals(rtbB.Lines[r].ToCharArray()[c]))
							{
								firstDiff = c;
								break;
							}
						}
						// None of the checked character were different.
						// The shorter row must be a substring of the other
						if(firstDiff==-1) 
						{
							// For example, "abc" against "abcde" finds no differing character in 3
							// columns, so the reported column is 3, the first position that only
							// the longer row has.
							firstDiff = minColumns;
						}
						txtCompare.SelectionColor = Color.Red;
						txtCompare.AppendText("Files are different!\nFirst row (zero indexed) to differ is: " + r + "\nFirst column (zero indexed) to differ is: " + firstDiff + "\n");
						txtCompare.AppendText("File A: " + rtbA.Lines[r] + "\n");
						txtCompare.AppendText("File B: " + rtbB.Lines[r]);
						return;
					}
				}
				// Reached when every shared row matches but the texts differ. For example, A has 3
				// lines and B has 5 lines whose first three equal A's.
				txtCompare.SelectionColor = Color.Blue;
				txtCompare.AppendText("The smaller file equals the first part of the larger file\n");
				txtCompare.SelectionColor = Color.Blue;
				txtCompare.AppendText("i.e. End Of File (EOF) was found before any differences occurred");
			}
        }

        /// <summary>
        /// Shows the About dialog modally, owned by this form.
        /// </summary>
        private void mnuMergeHelpAbout_Click(object sender, System.EventArgs e)
        {
            AboutForm dlg = new AboutForm();
            dlg.ShowDialog(this);
        }

        /// <summary>
        /// The Prefs dialog is seeded with the current values, which are copied back only on OK, so
        /// Cancel keeps the old ones. Nothing is written to disk here. saveSettings persists these
        /// fields.
        /// </summary>
        private void mnuMergeEditPrefs_Click(object sender, System.EventArgs e)
        {
            Prefs dlg=new Prefs(startTab, defaultDir, filter);
            if(dlg.ShowDialog(this)==DialogResult.OK)
            {
                startTab=dlg.startTab;
                defaultDir=dlg.defaultDir;
                filter=dlg.filter;
            }
        }

        /// <summary>
        /// Builds the path ApplicationData\FileUtils\settings.txt. saveSettings and Form1_Load both
        /// call it, so they always use the same file.
        /// </summary>
        private string settingsFile()
        {
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FileUtils"), "settings.txt");
        }

        private void saveSettings()
        {
            // Ensures the FileUtils folder exists before writing, as on a first run.
            // CreateDirectory does nothing when the folder is already there.
            Directory.CreateDirectory(Path.GetDirectoryName(settingsFile()));
            System.Collections.ArrayList lines=new System.Collections.ArrayList(new string[] {startTab, defaultDir, filter.ToString()});
            // Each custom action follows the preferences as three lines: name, program, arguments.
            foreach(CustomAction ca in customActionArrayList)
                lines.AddRange(new string[] {ca.name, ca.cmd, ca.args});
            // WriteAllLines replaces the whole file, so actions removed from customActionArrayList
            // disappear from the settings.
            File.WriteAllLines(settingsFile(), (string[])lines.ToArray(typeof(string)));
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            if(File.Exists(settingsFile()))
            {
                string[] lines=File.ReadAllLines(settingsFile());
                startTab=lines[0];
                defaultDir=lines[1];
                // bool.Parse reads the "True" or "False" text that filter.ToString() wrote.
                filter=bool.Parse(lines[2]);
                for(int i=3;i+2<lines.Length;i+=3)
                {
                    CustomAction ca=new CustomAction(lines[i],lines[i+1],lines[i+2]);
                    listCustomActions.Items.Add(ca);
                    customActionArrayList.Add(ca);
                    // The clear button is enabled as soon as at least one action is loaded.
                    btnClearCustomActions.Enabled=true;
                }
            }
            // startTab is stored as a tab caption. The tab whose Text matches is selected; if
            // several match, the last one wins, and if none matches the selection is unchanged.
            foreach(TabPage page in tabControl1.TabPages)
            {
                if(page.Text==startTab) tabControl1.SelectedTab=page;
            }
        }

        /// <summary>
        /// Repaints every row from hexBytes starting at row hexScroll.Value. indexBoxes sets the
        /// number of rows, and hexBoxes holds 16 boxes per row in row order. Cells past the end of
        /// the data are blanked.
        /// </summary>
        private void drawHex()
        {
            int i,j;
            int offset;
            bool eof=false;
            string textRow; 

            if(hexBytes==null) return;
            offset=hexScroll.Value;
            // Offsets are padded to the number of hex digits in the file length. For example, a
            // 300-byte file is 0x12C long, so offsets show as 000, 010, 020 and so on.
            int offsetDigits=hexBytes.Length.ToString("X").Length;
            for(i=0;i<indexBoxes.Length;i++)
            {
                textRow="";
                // A row gets an offset label only if it starts inside the data. Once a row runs
                // short, eof keeps the later rows' labels empty.
                if(!eof && 16*offset+16*i<hexBytes.Length)
                {
                    indexBoxes[i].Text=toHex((16*offset)+(16*i), offsetDigits);
                } 
                else 
                {
                    indexBoxes[i].Text="";
                }
                for(j=0;j<16;j++)
                {
                    if(16*offset+16*i+j<hexBytes.Length)
                    {
                        hexBoxes[i*16+j].Text=toHex(hexBytes[(16*offset)+(16*i)+j],2);
                        hexBoxes[i*16+j].BackColor=getMarkCol((16*offset)+(16*i)+j);
                        // Each byte becomes the char with the same code, and control characters
                        // show as a space. This keeps every text row exactly 16 characters, so
                        // character j lines up with hex column j, which the two key handlers rely
                        // on.
                        char c=Convert.ToChar(hexBytes[(16*offset)+(16*i)+j]);
                        if(Char.IsControl(c)) textRow=textRow+" ";
                        else textRow=textRow+c;
                    }
                    else
                    {
                        // Cells past the end of the data are cleared and reset to white, which
                        // also removes mark colours left from an earlier, longer view.
                        hexBoxes[i*16+j].Text="";
                        hexBoxes[i*16+j].BackColor=Color.White;
                        textRow=textRow+" ";
                        eof=true;
                    }
                }
                textBoxes[i].Text=textRow;
            }
        }

        /// <summary>
        /// Returns the colour of the first mark at pos in list order, or white if no mark is there.
        /// getPos removes an old mark before a new one is added, so a position normally has at most
        /// one mark.
        /// </summary>
        private Color getMarkCol(int pos)
        {
            HexMark mark=null;
            for(int i=0;i<markArrayList.Count;i++)
            {
                mark=(HexMark)markArrayList[i];
                if(mark.pos==pos) return mark.color;
            }
            return Color.White;
        }

        /// <summary>
        /// Any scroll repaints the grid for the new top row.
        /// </summary>
        private void hexScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            drawHex();
        }
        
        /// <summary>
        /// Returns val in uppercase hex, left-padded with zeros to len digits. Longer values are
        /// not cut: toHex(26,4) gives "001A", and toHex(0x1234,2) gives "1234".
        /// </summary>
        private string toHex(int val, int len)
        {
            string hexVal=val.ToString("X");
            while(hexVal.Length<len) hexVal="0"+hexVal;
            return hexVal;
        }

        /// <summary>
        /// Selects the high digit so the next keypress replaces it, starting the two-step entry in
        /// hexBox_KeyPress.
        /// </summary>
        private void hexBox_GotFocus(object sender, System.EventArgs e)
        {
            TextBox box=(TextBox)sender;
			if(box.Text.Length>0)
			{
				box.Select(0,1);
			}
        }

        /// <summary>
        /// Editing works in two steps. The first accepted key replaces the high digit and selects
        /// the low digit. The second replaces the low digit and moves focus to the next box, or
        /// scrolls at the last visible box. After either step the box text is parsed and the byte
        /// and its text-column character are updated.
        /// </summary>
        private void hexBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            TextBox box=(TextBox)sender;
            bool doScroll=false;
            int nb=-1;

            // Finds which grid cell sent the key. nb is the index inside the visible grid, not in
            // the file.
            for(int i=0;i<hexBoxes.Length;i++)
            {
                if(box.Equals(hexBoxes[i]))
                {
                    nb=i;
                    break;
                }
            }
            // Splits the cell index into row and column. For example, nb=37 gives row 2 and column
            // 5.
            TextBox textBox=textBoxes[nb/16];
            int j=nb-(nb/16*16);
            // Index of the last box in the last row that fits the panel. For example, a height of
            // 400 gives (380/19)=20 rows, so the index is 20*16-1=319.
            int byteBottom=((panel13.Height-20)/19)*16-1;

            bool accepted=false;
            // Blank boxes past the end of the data ignore typing, so the text column cannot append
            // bytes.
            if(box.Text.Length<2) return;
            // An empty or full selection is reset to the high digit, so entry always starts there.
            if(box.SelectionLength==0 || box.SelectionLength==2)
                box.Select(0,1);

            if(box.SelectionStart==0)
            {
                // Only digits and a–f/A–F change the text, and letters are stored in uppercase.
                // Any other key leaves the text unchanged, but the byte below is still re-read
                // from it.
                if(Char.IsNumber(e.KeyChar)) {accepted=true;box.SelectedText=e.KeyChar.ToString();}
                else if(e.KeyChar.Equals('a') || e.KeyChar.Equals('A')) {accepted=true;box.SelectedText="A";}
                else if(e.KeyChar.Equals('b') || e.KeyChar.Equals('B')) {accepted=true;box.SelectedText="B";}
                else if(e.KeyChar.Equals('c') || e.KeyChar.Equals('C')) {accepted=true;box.SelectedText="C";}
                else if(e.KeyChar.Equals('d') || e.KeyChar.Equals('D')) {accepted=true;box.SelectedText="D";}
                else if(e.KeyChar.Equals('e') || e.KeyChar.Equals('E')) {accepted=true;box.SelectedText="E";}
                else if(e.KeyChar.Equals('f') || e.KeyChar.Equals('F')) {accepted=true;box.SelectedText="F";}
                // Moves the selection to the low digit, ready for the second keystroke.
                if(accepted) box.Select(1,1);
            }
            else
            {
                if(Char.IsNumber(e.KeyChar)) {accepted=true;box.SelectedText=e.KeyChar.ToString();}
                else if(e.KeyChar.Equals('a') || e.KeyChar.Equals('A')) {accepted=true;box.SelectedText="A";}
                else if(e.KeyChar.Equals('b') || e.KeyChar.Equals('B')) {accepted=true;box.SelectedText="B";}
                else if(e.KeyChar.Equals('c') || e.KeyChar.Equals('C')) {accepted=true;box.SelectedText="C";}
                else if(e.KeyChar.Equals('d') || e.KeyChar.Equals('D')) {accepted=true;box.SelectedText="D";}
                else if(e.KeyChar.Equals('e') || e.KeyChar.Equals('E')) {accepted=true;box.SelectedText="E";}
                else if(e.KeyChar.Equals('f') || e.KeyChar.Equals('F')) {accepted=true;box.SelectedText="F";}

                if(accepted)
                {
                    // After the second digit, focus moves forward in tab order and skips controls
                    // without TabStop.
                    if(nb!=byteBottom)
                    {
                        Control next=GetNextControl(box, true);
                        while(!next.TabStop) next=GetNextControl(next, true);
                        next.Focus();
                    } 
                    else 
                    {
                        // At the last visible box, focus steps back fifteen controls in tab order,
                        // and doScroll moves the view one row down after the byte is stored.
                        doScroll=true;
                        Control next=GetNextControl(box, false);
                        for(int k=0;k<14;k++) next=GetNextControl(next, false);
                        next.Focus();
                    }
                }
            }
            // The index uses hexScroll.Value before the scroll at the end of this method, so the
            // edit lands on the byte that was typed into.
            byte newVal=byte.Parse(box.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
            char cc=Convert.ToChar(newVal);
            hexBytes[(16*hexScroll.Value)+nb]=newVal;
            // Only character j of the row's text is replaced, so the row stays 16 characters long.
            if(Char.IsControl(cc))
                textBox.Text=textBox.Text.Substring(0, j)+" "+textBox.Text.Substring(j+1);
            else 
                textBox.Text=textBox.Text.Substring(0, j)+cc+textBox.Text.Substring(j+1);
            if(doScroll)
            {
                hexScroll.Value=hexScroll.Value+1;
                drawHex();
            }
        }

        /// <summary>
        /// Reads the chosen file into hexBytes with one Read, then resets the view to row 0.
        /// Maximum is Length/16, so a 100-byte file gives 6, and row 6 holds bytes 96–99. Marks are
        /// cleared because their positions belong to the previous data.
        /// </summary>
        private void mnuHexActionOpen_Click(object sender, System.EventArgs e)
        {
            if(Directory.Exists(defaultDir)) openFileDialog1.InitialDirectory=defaultDir;
            if(openFileDialog1.ShowDialog(this)==DialogResult.OK)
            {
                statusBar1.Text="Opening file...";
                // The stream is created before the try, and the finally block closes it once the
                // read ends, whether the read succeeds or throws.
                FileStream fileStream=new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                hexBytes=new byte[fileStream.Length];
                try
                {
                    fileStream.Read(hexBytes, 0, (int)fileStream.Length);
                }
                finally
                {
                    fileStream.Close();
                }
                hexScroll.Enabled=true;
                hexScroll.Value=0;
                // Value is set to 0 before the new Maximum, which is valid for any Maximum.
                hexScroll.Maximum=hexBytes.Length/16;
                markArrayList.Clear();
                for(int i=0;i<hexBoxes.Length;i++)
                    hexBoxes[i].BackColor=Color.White;
                drawHex();
                statusBar1.Text="Idle";
                tbHexSave.Enabled=true;
                tbHexFind.Enabled=true;
            }
        }

        /// <summary>
        /// Writes all of hexBytes to the chosen path. FileMode.Create overwrites an existing file.
        /// Any failure shows an error box, and the finally block closes the stream and resets the
        /// status either way.
        /// </summary>
        private void mnuHexActionSave_Click(object sender, System.EventArgs e)
        {
            if(Directory.Exists(defaultDir)) saveFileDialog1.InitialDirectory=defaultDir;
            if(saveFileDialog1.ShowDialog(this)==DialogResult.OK)
            {
                statusBar1.Text="Saving file...";
                FileStream fileStream=null;
                try
                {
                    fileStream=new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.Write);
                    fileStream.Write(hexBytes, 0, hexBytes.Length);
                    fileStream.Flush();
                } 
                catch(Exception) 
                {
                    MessageBox.Show(this, "Failed to save file", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } 
                finally 
                {
                    if(fileStream!=null) fileStream.Close();
                    statusBar1.Text="Idle";
                }
            }
        }

        /// <summary>
        /// A click selects the high digit, the same as gaining focus.
        /// </summary>
        private void hexBox_Click(object sender, System.EventArgs e)
        {
            TextBox box=(TextBox)sender;
			if(box.Text.Length>0)
			{
				box.Select(0,1);
			}
        }

        /// <summary>
        /// gotoForm.val is a byte offset. Its row becomes the top row, and the box in that row's
        /// column gets focus. For example, val=53 gives row 3 and column 5, so hexBoxes[5] is
        /// focused. Offsets at or past the file length show a warning instead.
        /// </summary>
        private void mnuHexActionGoto_Click(object sender, System.EventArgs e)
        {
            GotoForm gotoForm=new GotoForm();
            if(gotoForm.ShowDialog(this)==DialogResult.OK)
            {
                if(gotoForm.val<hexBytes.Length)
                {
                    int newOffset=gotoForm.val/16;
                    int newCol=gotoForm.val-(newOffset*16);
                    hexScroll.Value=newOffset;
                    drawHex();
                    hexBoxes[newCol].Focus();
                } 
                else 
                {
                    MessageBox.Show(this, "Value greater than file size", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
            }
        }

        /// <summary>
        /// Stores the pattern from the dialog and searches from byte 0. Find Next later reuses
        /// both.
        /// </summary>
        private void mnuHexActionFind_Click(object sender, System.EventArgs e)
        {
            FindHexForm findHexForm=new FindHexForm(false);
            if(findHexForm.ShowDialog(this)==DialogResult.OK)
            {
                hexSearchBytes=findHexForm.pattern;
                hexSearchStart=0;
                searchHex(true);
            }
        }

        /// <summary>
        /// Scans forward from hexSearchStart. On a match, that row becomes the top row, its box is
        /// focused, and the next search resumes just past the match. first only picks the wording
        /// of the not-found message.
        /// </summary>
        private void searchHex(bool first)
        {
            statusBar1.Text="Searching...";
            bool found=false;
            for(int i=hexSearchStart;i<hexBytes.Length;i++)
            {
                // A match is tested only where the first byte agrees. A pattern that runs past the
                // end of the buffer counts as a mismatch.
                if(hexBytes[i]==hexSearchBytes[0])
                {
                    bool mismatch=false;
                    for(int j=1;j<hexSearchBytes.Length;j++)
                    {
                        if(i+j>=hexBytes.Length || hexBytes[i+j]!=hexSearchBytes[j])
                        {
                            mismatch=true;
                            break;
                        }
                    }
                    if(!mismatch)
                    {
                        // Matches do not overlap. For example, a 2-byte pattern found at 10 makes
                        // the next search start at 12.
                        hexSearchStart=i+hexSearchBytes.Length;
                        int newOffset=i/16;
                        int newCol=i-(newOffset*16);
                        hexScroll.Value=newOffset;
                        drawHex();
                        hexBoxes[newCol].Focus();
                        found=true;
                        break;
                    }
                }
            }
            if(!found && first)
            {
                MessageBox.Show(this, "No occurences found", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } 
            else if(!found) 
            {
                MessageBox.Show(this, "No more occurences found", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            statusBar1.Text="Idle";
        }

        /// <summary>
        /// Continues from the hexSearchStart left by the last search, with the "no more" wording
        /// when nothing is found.
        /// </summary>
        private void mnuHexActionFindNext_Click(object sender, System.EventArgs e)
        {
            searchHex(false);
        }

        /// <summary>
        /// Sets the Hex menu items each time it opens. File-wide items need loaded data, Unmark
        /// needs at least one mark, and Find Next needs a pattern. Byte-level items need a focused
        /// hex box that shows a byte, meaning its text has two digits.
        /// </summary>
        private void mnuHexAction_Popup(object sender, System.EventArgs e)
        {
            if(hexBytes!=null)
            {
                mnuHexActionSave.Enabled=true;
                mnuHexActionFind.Enabled=true;
                mnuHexActionGoto.Enabled=true;
                mnuHexAppendByte.Enabled=true;
                mnuHexAppendBytes.Enabled=true;
                mnuHexActionFindMark.Enabled=true;
            } 
            else 
            {
                mnuHexActionSave.Enabled=false;
                mnuHexActionFind.Enabled=false;
                mnuHexActionGoto.Enabled=false;
                mnuHexAppendByte.Enabled=false;
                mnuHexAppendBytes.Enabled=false;
                mnuHexActionFindMark.Enabled=false;
            }
            if(markArrayList.Count>0)
            {
                mnuHexActionUnmark.Enabled=true;
            } 
            else 
            {
                mnuHexActionUnmark.Enabled=false;
            }
            if(hexSearchBytes!=null && hexSearchBytes.Length>0)
            {
                mnuHexActionFindNext.Enabled=true;
            } 
            else 
            {
                mnuHexActionFindNext.Enabled=false;
            }
            // Byte-level items start disabled, so they stay off when no hex box has focus.
            mnuHexDeleteByte.Enabled=false;
            mnuHexActionInsertByte.Enabled=false;
            mnuHexActionInsertBytes.Enabled=false;
            mnuHexActionMark.Enabled=false;
            mnuHexActionUnmarkOne.Enabled=false;
            for(int i=0;i<hexBoxes.Length;i++)
            {
                if(hexBoxes[i].Focused)
                {
                    if(hexBoxes[i].Text.Length==2) 
                    { 
                        mnuHexDeleteByte.Enabled=true;
                        mnuHexActionInsertByte.Enabled=true;
                        mnuHexActionInsertBytes.Enabled=true;
                        mnuHexActionMark.Enabled=true;
                        mnuHexActionUnmarkOne.Enabled=true;
                    } 
                    else 
                    { 
                        mnuHexDeleteByte.Enabled=false;
                        mnuHexActionInsertByte.Enabled=false;
                        mnuHexActionInsertBytes.Enabled=false;
                        mnuHexActionMark.Enabled=false;
                        mnuHexActionUnmarkOne.Enabled=false;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Removes the byte under the focused box. Bytes before it are copied as they are, and
        /// bytes after it move down one place. For example, deleting index 5 of 10 bytes keeps 0–4
        /// and copies 6–9 into 5–8.
        /// </summary>
        private void mnuHexDeleteByte_Click(object sender, System.EventArgs e)
        {
            int nb=-1;
            for(int i=0;i<hexBoxes.Length;i++)
            {
                if(hexBoxes[i].Focused)
                {
                    nb=i;
                    break;
                }
            }
            if(nb==-1) return;
            nb=nb+(hexScroll.Value*16);
            if(nb>hexBytes.Length) return;
            byte[] newArray=new byte[hexBytes.Length-1];
            Array.Copy(hexBytes, 0, newArray, 0, nb);
            Array.Copy(hexBytes, nb+1, newArray, nb, hexBytes.Length-nb-1);
            hexBytes=newArray;
            hexScroll.Maximum=hexBytes.Length/16;
            HexMark hexMark=null;
            // Marks after the deleted byte shift down one, and a mark on it is dropped. The loop
            // runs backwards so RemoveAt does not skip the next entry.
            for(int i=markArrayList.Count-1;i>=0;i--)
            {
                hexMark=(HexMark)markArrayList[i];
                if(hexMark.pos>nb) 
                {
                    (hexMark.pos)--;
                } 
                else if(hexMark.pos==nb) 
                {
                    markArrayList.RemoveAt(i);
                }
            }
            drawHex();
        }

		private void mnuHexAction_Click(object sender, System.EventArgs e)
		{
		
		}

        /// <summary>
        /// Inserts one zero byte, the new array's default value, before the focused byte. Marks at
        /// or after that position shift up one, so each mark stays on its original byte. For
        /// example, inserting at 5 moves old bytes 5 and up to 6 and up.
        /// </summary>
        private void mnuHexActionInsertByte_Click(object sender, System.EventArgs e)
        {
            int nb=-1;
            for(int i=0;i<hexBoxes.Length;i++)
            {
                if(hexBoxes[i].Focused)
                {
                    nb=i;
                    break;
                }
            }
            if(nb==-1) return;
            nb=nb+(hexScroll.Value*16);
            if(nb>hexBytes.Length) return;
            byte[] newArray=new byte[hexBytes.Length+1];
            Array.Copy(hexBytes, 0, newArray, 0, nb);
            Array.Copy(hexBytes, nb, newArray, nb+1, hexBytes.Length-nb);
            hexBytes=newArray;
            hexScroll.Maximum=hexBytes.Length/16;
            HexMark hexMark=null;
            for(int i=markArrayList.Count-1;i>=0;i--)
            {
                hexMark=(HexMark)markArrayList[i];
                if(hexMark.pos>=nb) 
                {
                    (hexMark.pos)++;
                }
            }
            drawHex();
        }

        /// <summary>
        /// Finds the focused box before showing the dialog, then inserts nbBytes copies of val
        /// before that byte. For example, nbBytes=3 and val=0xFF at position 4 fill positions 4–6
        /// with FF, and the old byte 4 moves to 7. Marks at or after position 4 shift by nbBytes.
        /// </summary>
        private void mnuHexActionInsertBytes_Click(object sender, System.EventArgs e)
        {
            int nb=-1;
            for(int i=0;i<hexBoxes.Length;i++)
            {
                if(hexBoxes[i].Focused)
                {
                    nb=i;
                    break;
                }
            }
            InsByteForm insByteForm=new InsByteForm(false);
            if(insByteForm.ShowDialog(this)==DialogResult.OK)
            {
                if(nb==-1) return;
                nb=nb+(hexScroll.Value*16);
                if(nb>hexBytes.Length) return;
                byte[] newArray=new byte[hexBytes.Length+insByteForm.nbBytes];
                Array.Copy(hexBytes, 0, newArray, 0, nb);
                for(int i=0;i<insByteForm.nbBytes;i++) newArray[nb+i]=insByteForm.val;
                Array.Copy(hexBytes, nb, newArray, nb+insByteForm.nbBytes, hexBytes.Length-nb);
                hexBytes=newArray;
                hexScroll.Maximum=hexBytes.Length/16;
                HexMark hexMark=null;
                for(int i=markArrayList.Count-1;i>=0;i--)
                {
                    hexMark=(HexMark)markArrayList[i];
                    if(hexMark.pos>=nb) 
                    {
                        (hexMark.pos)+=insByteForm.nbBytes;
                    }
                }
                drawHex();
            }
        }

        /// <summary>
        /// Applies the same enabling rules as mnuHexAction_Popup to the context menu's items, so a
        /// change to one should be made to the other too.
        /// </summary>
        private void hexContext_Popup(object sender, System.EventArgs e)
        {
            if(hexBytes!=null)
            {
                hexContextSaveAs.Enabled=true;
                hexContextFind.Enabled=true;
                hexContextGoto.Enabled=true;
                hexContextAppendByte.Enabled=true;
                hexContextAppendBytes.Enabled=true;
                hexContextFindMark.Enabled=true;
            } 
            else 
            {
                hexContextSaveAs.Enabled=false;
                hexContextFind.Enabled=false;
                hexContextGoto.Enabled=false;
                hexContextAppendByte.Enabled=false;
                hexContextAppendBytes.Enabled=false;
                hexContextFindMark.Enabled=false;
            }
            if(markArrayList.Count>0)
            {
                hexContextUnmark.Enabled=true;
            } 
            else 
            {
                hexContextUnmark.Enabled=false;
            }
            if(hexSearchBytes!=null && hexSearchBytes.Length>0)
            {
                hexContextFindNext.Enabled=true;
            } 
            else 
            {
                hexContextFindNext.Enabled=false;
            }
            hexContextDeleteByte.Enabled=false;
            hexContextInsertByte.Enabled=false;
            hexContextInsertBytes.Enabled=false;
            hexContextMark.Enabled=false;
            hexContextUnmarkOne.Enabled=false;
            for(int i=0;i<hexBoxes.Length;i++)
            {
                if(hexBoxes[i].Focused)
                {
                    if(hexBoxes[i].Text.Length==2) 
                    { 
                        hexContextDeleteByte.Enabled=true;
                        hexContextInsertByte.Enabled=true;
                        hexContextInsertBytes.Enabled=true;
                        hexContextMark.Enabled=true;
                        hexContextUnmarkOne.Enabled=true;
                    } 
                    else 
                    { 
                        hexContextDeleteByte.Enabled=false;
                        hexContextInsertByte.Enabled=false;
                        hexContextInsertBytes.Enabled=false;
                        hexContextMark.Enabled=false;
                        hexContextUnmarkOne.Enabled=false;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Appends one zero byte. Marks need no change because no existing position moves. For
        /// example, growing 16 bytes to 17 raises Maximum from 1 to 1, and growing 31 bytes to 32
        /// raises it from 1 to 2.
        /// </summary>
        private void mnuHexAppendByte_Click(object sender, System.EventArgs e)
        {
            int nb=hexBytes.Length;
            byte[] newArray=new byte[hexBytes.Length+1];
            Array.Copy(hexBytes, 0, newArray, 0, nb);
            hexBytes=newArray;
            hexScroll.Maximum=hexBytes.Length/16;
            drawHex();
        }

        /// <summary>
        /// Appends nbBytes copies of the dialog's val to the end of the data. Existing marks keep
        /// their positions.
        /// </summary>
        private void mnuHexAppendBytes_Click(object sender, System.EventArgs e)
        {
            InsByteForm insByteForm=new InsByteForm(true);
            if(insByteForm.ShowDialog(this)==DialogResult.OK)
            {
                int nb=hexBytes.Length;
                byte[] newArray=new byte[hexBytes.Length+insByteForm.nbBytes];
                Array.Copy(hexBytes, 0, newArray, 0, nb);
                for(int i=0;i<insByteForm.nbBytes;i++) newArray[nb+i]=insByteForm.val;
                hexBytes=newArray;
                hexScroll.Maximum=hexBytes.Length/16;
                drawHex();
            }
        }

        /// <summary>
        /// Starts with an empty buffer, so drawHex blanks every cell. Marks are cleared and the
        /// scroll range becomes a single row. Saving and searching are enabled so bytes can be
        /// appended and written out.
        /// </summary>
        private void mnuHexActionNew_Click(object sender, System.EventArgs e)
        {
            hexBytes=new byte[0];
            markArrayList.Clear();
            for(int i=0;i<hexBoxes.Length;i++)
                hexBoxes[i].BackColor=Color.White;
            drawHex();
            tbHexSave.Enabled=true;
            tbHexFind.Enabled=true;
            hexScroll.Enabled=true;
            hexScroll.Maximum=0;
        }

        /// <summary>
        /// Switches to the hex editor tab.
        /// </summary>
        private void linkLabel8_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            tabControl1.SelectedTab=tabHex;
        }

        /// <summary>
        /// Typing in the text column writes the character's code into the byte under the caret and
        /// updates its hex box. Codes of 256 or more are ignored. The text box works in overwrite
        /// mode one character at a time, and after the 16th character the caret moves to the start
        /// of the next row, or scrolls one row at the bottom.
        /// </summary>
        private void textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int val=Convert.ToInt32(e.KeyChar);
            if(val<256)
            {
                TextBox box=(TextBox)sender;
                // The last visible row index, found like byteBottom in hexBox_KeyPress. For
                // example, a height of 400 gives 20-1=19.
                int bottomRow=((panel13.Height-20)/19)-1;
                int nb=-1;
                for(int i=0;i<textBoxes.Length;i++)
                {
                    if(box.Equals(textBoxes[i]))
                    {
                        nb=i;
                        break;
                    }
                }
                // Keeps a one-character selection so the typed character replaces the one under
                // the caret instead of being inserted.
                if(box.SelectionLength!=1) box.Select(box.SelectionStart,1);
                int j=box.SelectionStart;
                // A caret after the 16th character has no byte of this row under it.
                if(j>15) return;
                TextBox hexBox=hexBoxes[(nb*16)+j];
                // Typing before a file is opened, or past the end of the data, does nothing; the
                // text column never appends.
                if(hexBytes==null || (16*hexScroll.Value+16*nb+j)>=hexBytes.Length) return;
                // The conversion fits because only codes below 256 reach this point.
                hexBytes[(16*hexScroll.Value)+(16*nb)+j]=Convert.ToByte(e.KeyChar);
                hexBox.Text=toHex(Convert.ToByte(e.KeyChar), 2);
                if(!Char.IsControl(e.KeyChar))
                    box.SelectedText=e.KeyChar.ToString();
                else 
                    box.SelectedText=" ";
                // The caret reaches 16 only after the row's last character has been written.
                if(box.SelectionStart==16)
                {
                    if(nb==bottomRow)
                    {
                        // At the bottom row the view scrolls one row down and the caret returns to
                        // column 0 of the same text box, which now shows the next row.
                        hexScroll.Value=hexScroll.Value+1;
                        drawHex();
                        textBoxes[nb].Focus();
                        textBoxes[nb].Select(0,1);
                    } 
                    else 
                    {
                        textBoxes[nb+1].Focus();
                        textBoxes[nb+1].Select(0,1);
                    }
                }
                else 
                {
                    box.Select(box.SelectionStart,1);
                }
            }
        }

        /// <summary>
        /// Returns the file position of the focused hex box, or -1 if no hex box has focus. It also
        /// removes the first mark at that position, so a mark added by the caller replaces the old
        /// one and each byte keeps one colour.
        /// </summary>
        private int getPos()
        {
            int nb=-1;
            for(int i=0;i<hexBoxes.Length;i++)
            {
                if(hexBoxes[i].Focused)
                {
                    nb=i;
                    break;
                }
            }
            if(nb==-1) return -1;
            nb=nb+(hexScroll.Value*16);
            if(nb>hexBytes.Length) return -1;
            HexMark mark=null;
            for(int i=0;i<markArrayList.Count;i++)
            {
                mark=(HexMark)markArrayList[i];
                if(mark.pos==nb) 
                { 
                    markArrayList.RemoveAt(i);
                    break;
                }
            }
            return nb;
        }

        /// <summary>
        /// getPos has already cleared any old mark at this byte, so the red mark becomes the only
        /// one there. drawHex shows it through getMarkCol.
        /// </summary>
        private void mnuHexActionMarkRed_Click(object sender, System.EventArgs e)
        {
            int nb=getPos();
            if(nb!=-1) 
            {
                markArrayList.Add(new HexMark(nb, Color.Red));
                drawHex();
            }
        }

        /// <summary>
        /// Drops every mark and repaints, which turns all cells white again.
        /// </summary>
        private void mnuHexActionUnmark_Click(object sender, System.EventArgs e)
        {
            markArrayList.Clear();
            drawHex();
        }
	}
}
