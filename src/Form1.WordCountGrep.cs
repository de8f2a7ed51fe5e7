/*
 * Event handlers of the main form for three tools: marking bytes in the hex view, counting lines,
 * words and characters in a list of files, and searching files for plain-text or regex patterns.
 * The hex handlers append HexMark entries to markArrayList and repaint through drawHex. Word count
 * and grep each keep a list of FileInfo objects (wcArrayList, grepArrayList) whose indexes must
 * match the rows of their list views (listWc, listGrep), because the add, remove, path-toggle and
 * run handlers all address both by the same index. Add handlers fill the lists from a file dialog
 * or a folder, and run handlers read each file line by line and write results back into the row's
 * columns. Popup and selection handlers enable menu items and toolbar buttons to match the list
 * state.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

using Crownwood.Magic.Controls;

namespace FileUtils
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Mark hex

        /// <summary>
        /// Asks for a byte pattern and colour, scans hexBytes for non-overlapping occurrences and
        /// adds one HexMark per matched byte. Example: bytes 41 41 41 with pattern 41 41 match at
        /// 0, marking 0 and 1; k then moves to 2, where the second pattern byte would lie past the
        /// end, so hits ends at 1.
        /// </summary>
        private void mnuHexActionFindMark_Click(object sender, System.EventArgs e)
        {
            FindHexForm fhf = new FindHexForm (true);
            if (fhf.ShowDialog (this) == DialogResult.OK)
            {
                statusBar1.Text = "Searching...";
                byte [] pattern = fhf.pattern;
                Color col = fhf.col;
                int hits = 0; //totalt antal forekomster av ska
                for (int k=0; k < hexBytes.Length; k++)
                {
                    // Only positions whose byte equals the first pattern byte are checked further;
                    // a one-byte pattern matches at every equal byte without entering the inner
                    // loop.
                    if (hexBytes[k] == pattern[0])
                    {
                        bool mismatch = false;
                        for (int i=1; i < pattern.Length; i++)
                        {
                            // A pattern that would run past the end of the buffer counts as a
                            // mismatch.
                            if (((k+i) >= hexBytes.Length) || (hexBytes[k+i] !=pattern[i]))
                            {
                                mismatch = true;
                                break;
                            }
                        }
                        if (mismatch == false) //om alla bytes i pattern finns i hexBytes markera dessa
                        {
                            for (int j=0; j < pattern.Length; j++)
                            {
                                markArrayList.Add (new HexMark(k+j, col));
                            }
                            // Moving k to the last matched byte, with the loop's own k++ supplying
                            // the final step, keeps occurrences from overlapping and stops the
                            // same bytes being marked twice.
                            k += pattern.Length-1;
                            hits++; //ny förekomst av pattern
                        }
                    }
                }
                statusBar1.Text = "Idle";
                if (hits > 0)
                {
                    // The view is repainted only when marks were added; DoEvents lets pending
                    // paint messages run before the modal message box blocks the form.
                    drawHex ();
                    Application.DoEvents ();
                    MessageBox.Show (this, hits.ToString() + " occurrences found and marked", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show (this, "No occurrences found", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Marks the single byte under the hex context menu green; getPos returns -1 when there is
        /// no position, and then nothing is added. Each click appends a new HexMark, so one
        /// position can collect several marks.
        /// </summary>
        private void hexContextMarkGreen_Click(object sender, System.EventArgs e)
        {
            int pos = getPos ();
            if (pos != -1)
            {
                markArrayList.Add (new HexMark(pos, Color.Green));
                drawHex ();
            }
        }

        /// <summary>
        /// Same as the green handler, with blue.
        /// </summary>
        private void hexContextMarkBlue_Click(object sender, System.EventArgs e)
        {
            int pos = getPos ();
            if (pos != -1)
            {
                markArrayList.Add (new HexMark(pos, Color.Blue));
                drawHex ();
            }
        }

        /// <summary>
        /// Same as the green handler, with cyan.
        /// </summary>
        private void hexContextMarkCyan_Click(object sender, System.EventArgs e)
        {
            int pos = getPos ();
            if (pos != -1)
            {
                markArrayList.Add (new HexMark(pos, Color.Cyan));
                drawHex ();
            }
        }

        /// <summary>
        /// Same as the green handler, with magenta.
        /// </summary>
        private void hexContextMarkMagenta_Click(object sender, System.EventArgs e)
        {
            int pos = getPos ();
            if (pos != -1)
            {
                markArrayList.Add (new HexMark(pos, Color.Magenta));
                drawHex ();
            }
        }

        /// <summary>
        /// Same as the green handler, with yellow.
        /// </summary>
        private void hexContextMarkYellow_Click(object sender, System.EventArgs e)
        {
            int pos = getPos ();
            if (pos != -1)
            {
                markArrayList.Add (new HexMark(pos, Color.Yellow));
                drawHex ();
            }
        }

        private void mnuHexActionUnmarkOne_Click(object sender, System.EventArgs e)
        {
            getPos();
            drawHex ();
        }

        #endregion

        /// <summary>
        /// Switches the tab control to the word count page.
        /// </summary>
        private void linkLabel9_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            tabControl1.SelectedTab = tabWC;
        }

        #region Word Count

        /// <summary>
        /// Adds the files picked in the open dialog. For each file an icon goes into ilWc, a
        /// FileInfo into wcArrayList and a row into listWc, all in the same order, so row i,
        /// wcArrayList[i] and the row's icon stay matched.
        /// </summary>
        private void mnuWcActionAddFiles_Click(object sender, System.EventArgs e)
        {
            ListViewItem lstItem = null;
            Icon icon = null;
            string [] subItems = new string [5];
            FileInfo f = null;
            // The dialog starts in defaultDir only while that folder exists; otherwise it keeps
            // its own initial directory.
            if (Directory.Exists (defaultDir))
                openFileDialog1.InitialDirectory = defaultDir;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {	
                for (int i=0; i < openFileDialog1.FileNames.Length; i++)
                {
                    icon = ExtractIcon.GetIcon (openFileDialog1.FileNames[i], true);
                    ilWc.Images.Add (icon);
                    f = new FileInfo (openFileDialog1.FileNames[i]);
                    wcArrayList.Add (f);
                    if (mnuWcViewPath.Checked)
                        subItems[0] = f.FullName;
                    else
                        subItems[0] = f.Name;
                    // Columns 1 to 4 (lines, words, non-whitespace characters, all characters)
                    // show "?" until the count action fills them.
                    subItems[1] = "?";
                    subItems[2] = "?";
                    subItems[3] = "?";
                    subItems[4] = "?";
                    lstItem = new ListViewItem (subItems);
                    // The icon just added is the last image in ilWc, so the row points at it.
                    lstItem.ImageIndex = ilWc.Images.Count-1;
                    listWc.Items.Add (lstItem);
                    // Totals describe the previous set of files, so they are blanked whenever
                    // files are added and return on the next count.
                    lblTotLines.Text = "";
                    lblTotWords.Text = "";
                    lblTotChar.Text = "";
                    lblTotCharWs.Text = "";
                }
                tbWcRemAll.Enabled = true;
            }
        }

        /// <summary>
        /// Flips the name column between full path and bare name for every row, relying on row i of
        /// listWc matching wcArrayList[i].
        /// </summary>
        private void mnuWcViewPath_Click(object sender, System.EventArgs e)
        {
            mnuWcViewPath.Checked = !mnuWcViewPath.Checked;
            if (mnuWcViewPath.Checked) //visa hela sökvägen
            {
                for (int i=0; i < wcArrayList.Count; i++)
                    listWc.Items[i].SubItems[0].Text = ((FileInfo)wcArrayList[i]).FullName;
            }
            else //visa bara filnamn
            {
                for (int i=0; i < wcArrayList.Count; i++)
                    listWc.Items[i].SubItems[0].Text = ((FileInfo)wcArrayList[i]).Name;
            }
        }

        /// <summary>
        /// Adds the files directly in one chosen folder, without subfolders. When the filter flag
        /// is set, the filter dialog supplies the search pattern for Directory.GetFiles; cancelling
        /// it keeps "*", which takes every file.
        /// </summary>
        private void mnuWcActionAddDirExclSub_Click(object sender, System.EventArgs e)
        {
            OpenDirectoryDialog odd = new OpenDirectoryDialog ();
            string folder = odd.getFolder();
            // Continues only for a non-empty path that names an existing folder.
            if ((folder != "") && (Directory.Exists(folder)))
            {
                FilterForm frm = new FilterForm ();
                string ffilter = "*";
                if (filter == true)
                {
                    if (frm.ShowDialog (this) == DialogResult.OK)
                    {
                        ffilter = frm.filter;
                    }
                }
                string [] files = Directory.GetFiles (folder, ffilter);
                // With no files directly in the folder the handler stops and points to the
                // recursive variant, since files may lie only in subfolders.
                if (files.Length == 0)
                {
                    MessageBox.Show ("There are no files in selected folder.\nTry including sub-directories.", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string [] subItems = new string [5];
                FileInfo f = null;
                Icon icon = null;
                ListViewItem lstItem = null;
                foreach (string file in files)
                {
                    icon = ExtractIcon.GetIcon (file, true);
                    ilWc.Images.Add (icon);
                    f = new FileInfo (file);
                    wcArrayList.Add (f);
                    if (mnuWcViewPath.Checked)
                        subItems[0] = f.FullName;
                    else
                        subItems[0] = f.Name;
                    subItems[1] = "?";
                    subItems[2] = "?";
                    subItems[3] = "?";
                    subItems[4] = "?";
                    lstItem = new ListViewItem (subItems);
                    lstItem.ImageIndex = ilWc.Images.Count-1;
                    listWc.Items.Add (lstItem);
                    tbWcRemAll.Enabled = true;
                }
                lblTotLines.Text = "";
                lblTotWords.Text = "";
                lblTotChar.Text = "";
                lblTotCharWs.Text = "";
            }
        }

        /// <summary>
        /// Adds the files of a chosen folder and of all its subfolders, using the same optional
        /// filter for every level. There is no empty-folder check here, because matching files may
        /// lie only in subfolders.
        /// </summary>
        private void mnuWcActionAddDirInclSub_Click(object sender, System.EventArgs e)
        {
            OpenDirectoryDialog odd = new OpenDirectoryDialog ();
            string folder = odd.getFolder();
            if ((folder != "") && (Directory.Exists(folder)))
            {
                FilterForm frm = new FilterForm ();
                string ffilter = "*";
                if (filter == true)
                {
                    if (frm.ShowDialog (this) == DialogResult.OK)
                    {
                        ffilter = frm.filter;
                    }
                }
                string [] files = Directory.GetFiles (folder, ffilter);
                string [] dirs = Directory.GetDirectories (folder);
                string [] subItems = new string [5];
                FileInfo f = null;
                Icon icon = null;
                ListViewItem lstItem = null;
                foreach (string file in files)
                {
                    icon = ExtractIcon.GetIcon (file, true);
                    ilWc.Images.Add (icon);
                    f = new FileInfo (file);
                    wcArrayList.Add (f);
                    if (mnuWcViewPath.Checked)
                        subItems[0] = f.FullName;
                    else
                        subItems[0] = f.Name;
                    subItems[1] = "?";
                    subItems[2] = "?";
                    subItems[3] = "?";
                    subItems[4] = "?";
                    lstItem = new ListViewItem (subItems);
                    lstItem.ImageIndex = ilWc.Images.Count-1;
                    listWc.Items.Add (lstItem);
                    tbWcRemAll.Enabled = true;
                }
                // Each direct subfolder is walked recursively, so the list holds this folder's
                // files first, then each subtree in depth-first order.
                foreach (string dir in dirs)
                {
                    addDirWc (dir, ffilter);
                }
                lblTotLines.Text = "";
                lblTotWords.Text = "";
                lblTotChar.Text = "";
                lblTotCharWs.Text = "";
            }
        }

        /// <summary>
        /// Recursive helper that adds the files of d matching fil, then calls itself for each
        /// subfolder. Exceptions from Directory.GetFiles or GetDirectories are not caught here and
        /// propagate to the calling handler, ending the walk.
        /// </summary>
        private void addDirWc (string d, string fil)
        {
            //lägg till filer i vald mapp
            string [] subItems = new string [5];
            FileInfo f = null;
            Icon icon = null;
            ListViewItem lstItem = null;
            string [] files = Directory.GetFiles (d, fil);
            foreach (string file in files)
            {
                try
                {
                    icon = ExtractIcon.GetIcon (file, true);
                    // A null icon is not added, so the row's ImageIndex below then points at
                    // whatever image was added last.
                    if (icon != null)
                    {
                        ilWc.Images.Add (icon);
                    }
                    f = new FileInfo (file);
                    if (mnuWcViewPath.Checked)
                        subItems[0] = f.FullName;
                    else
                        subItems[0] = f.Name;
                    subItems[1] = "?";
                    subItems[2] = "?";
                    subItems[3] = "?";
                    subItems[4] = "?";
                    // The row is added before the FileInfo and both sit inside the try, so a
                    // failure earlier in the body skips the file in both lists and keeps their
                    // indexes aligned.
                    lstItem = new ListViewItem (subItems);
                    lstItem.ImageIndex = ilWc.Images.Count-1;
                    listWc.Items.Add (lstItem);
                    wcArrayList.Add (f);
                    tbWcRemAll.Enabled = true;
                }
                catch (Exception)
                {
                    // A file that fails is reported with a plain message box and skipped; the loop
                    // goes on with the next file.
                    MessageBox.Show ("EXCEPTION");
                }
            }
            //undermappar
            string [] dirs = Directory.GetDirectories (d);

            //rekursiva anrop till undermappar
            foreach (string dir in dirs)
            {
                addDirWc (dir, fil);
            }
        }

        /// <summary>
        /// The remove-file button is usable only while at least one row is selected.
        /// </summary>
        private void listWc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (listWc.SelectedIndices.Count > 0)
                tbWcRemFile.Enabled = true;
            else
                tbWcRemFile.Enabled = false;
        }

        /// <summary>
        /// After a Yes (the default button is No), empties both lists, disables both remove buttons
        /// and blanks the totals.
        /// </summary>
        private void mnuWcActionRemAllFiles_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show (this, "Really remove all files?", "FileUtils", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                wcArrayList.Clear ();
                listWc.Items.Clear ();
                tbWcRemFile.Enabled = false;
                tbWcRemAll.Enabled = false;
                lblTotLines.Text = "";
                lblTotWords.Text = "";
                lblTotChar.Text = "";
                lblTotCharWs.Text = "";
            }
        }

        /// <summary>
        /// Removes every selected row together with the FileInfo at the same index, then blanks the
        /// totals.
        /// </summary>
        private void mnuWcActionRemFile_Click(object sender, System.EventArgs e)
        {
            int index = -1;
            if (listWc.SelectedIndices.Count > 0)
            {
                // Indices are taken from highest to lowest, so each removal only shifts rows after
                // it and the lower indices still to be removed stay valid. Example: with rows 1
                // and 3 selected, removing 3 first leaves row 1 in place; removing 1 first would
                // move the old row 3 to index 2.
                for (int i=listWc.SelectedIndices.Count-1; i >= 0; i--)
                {
                    index = listWc.SelectedIndices[i];
                    listWc.Items.RemoveAt (index);
                    // Removing the same index from wcArrayList keeps it aligned with listWc.
                    wcArrayList.RemoveAt (index);
                }
                // With no rows left, both remove buttons are disabled.
                if (listWc.Items.Count == 0)
                {
                    tbWcRemAll.Enabled = false;
                    tbWcRemFile.Enabled = false;
                }
                lblTotLines.Text = "";
                lblTotWords.Text = "";
                lblTotChar.Text = "";
                lblTotCharWs.Text = "";
            }
        }

        /// <summary>
        /// For each file, counts lines, words, non-whitespace characters and all characters, writes
        /// them into the file's row and adds them to the totals shown in the labels.
        /// </summary>
        private void mnuWcActionAction_Click(object sender, System.EventArgs e)
        {
            //ta ut filer (sökvägar) ur arraylist och utför aktion
            if (listWc.Items.Count == 0)
            {
                MessageBox.Show (this, "There are no files available", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            statusBar1.Text = "Counting words...";
            // Totals are long since they sum over every file; the per-file int counters are reset
            // at the start of each file.
            long totLin = 0;
            long totWor = 0;
            long totCha = 0;
            long totChaAll = 0;

            int fileLines = 0;
            int fileWords = 0;
            int fileChar = 0;
            int fileCharAll = 0;

            StreamReader sr = null;
            string str = null;
            // Only space and tab (char 9) separate words. Other whitespace does not split words,
            // although Char.IsWhiteSpace still leaves it out of the non-whitespace count.
            char [] charr = new char [] {' ', Convert.ToChar(9)}; //skiljer ord åt (mellanslag och tab)

            for (int i=0; i < wcArrayList.Count; i++)
            {
                fileLines = 0;
                fileWords = 0;
                fileChar = 0;
                fileCharAll = 0;
                
                try
                {
                    sr = new StreamReader(((FileInfo)wcArrayList[i]).FullName);

                    // ReadLine strips line endings, so they count in neither character total;
                    // every line, empty ones included, adds one to fileLines.
                    while ((str = sr.ReadLine ()) != null)
                    {
                        fileLines++;

                        //antal tecken exkl och inkl white spaces
                        for (int j=0; j<str.Length; j++)
                        {
                            fileCharAll++; 
                            if (!Char.IsWhiteSpace(str[j]))
                                fileChar++;
                        }

                        // Runs of separators make Split return empty strings, which are not
                        // counted. Example: "a  b\tc" splits into "a", "", "b", "c", giving 3
                        // words, 6 characters in all and 3 non-whitespace characters.
                        string[] arr = str.Split(charr);
                        foreach(string s in arr)
                        {
                            if(s.Length > 0)
                                fileWords++;
                        }
                    }
                    // Totals are updated only after the whole file has been read, so a file that
                    // fails partway adds nothing to them.
                    totLin += fileLines;
                    totWor += fileWords;
                    totCha += fileChar;
                    totChaAll += fileCharAll;

                    listWc.Items[i].SubItems[1].Text = fileLines.ToString();
                    listWc.Items[i].SubItems[2].Text = fileWords.ToString();
                    listWc.Items[i].SubItems[3].Text = fileChar.ToString();
                    listWc.Items[i].SubItems[4].Text = fileCharAll.ToString();
                    // DoEvents lets each row's counts show as soon as its file is done.
                    Application.DoEvents ();
                    
                }
                catch (Exception)
                {
                    // A file that cannot be opened or read shows "?" in every count column.
                    listWc.Items[i].SubItems[1].Text = "?";
                    listWc.Items[i].SubItems[2].Text = "?";
                    listWc.Items[i].SubItems[3].Text = "?";
                    listWc.Items[i].SubItems[4].Text = "?";
                }
                finally
                {
                    // The reader is closed whether counting finished or failed.
                    if (sr != null)
                        sr.Close ();
                }
            }
            
            lblTotLines.Text = totLin.ToString ();
            lblTotWords.Text = totWor.ToString ();
            lblTotChar.Text = totCha.ToString ();
            lblTotCharWs.Text = totChaAll.ToString ();
            statusBar1.Text = "Idle";
        }

        /// <summary>
        /// Each time the Action menu opens, its remove items are enabled to match whether rows
        /// exist and whether any are selected.
        /// </summary>
        private void mnuWcAction_Popup(object sender, System.EventArgs e)
        {
            if (listWc.Items.Count > 0) //finns filer att ta bort
                mnuWcActionRemAllFiles.Enabled = true;
            else
                mnuWcActionRemAllFiles.Enabled = false;
            if (listWc.SelectedIndices.Count > 0) //finns rad(er) markerad(e)
                mnuWcActionRemFile.Enabled = true;
            else
                mnuWcActionRemFile.Enabled = false;
        }

        /// <summary>
        /// The same enabling rule applied to the word count list's context menu.
        /// </summary>
        private void wcContext_Popup(object sender, System.EventArgs e)
        {
            if (listWc.Items.Count > 0) //finns filer att ta bort
                wcContextRemoveAll.Enabled = true;
            else
                wcContextRemoveAll.Enabled = false;
            if (listWc.SelectedIndices.Count > 0) //finns rad(er) markerad(e)
                wcContextRemove.Enabled = true;
            else
                wcContextRemove.Enabled = false;        
        }

        #endregion

        /// <summary>
        /// Switches the tab control to the grep page.
        /// </summary>
        private void linkLabel10_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            tabControl1.SelectedTab = tabGrep;
        }

        #region Grep

        /// <summary>
        /// Flips the grep name column between full path and bare name, relying on row i of listGrep
        /// matching grepArrayList[i].
        /// </summary>
        private void mnuGrepViewPath_Click(object sender, System.EventArgs e)
        {
            mnuGrepViewPath.Checked = !mnuGrepViewPath.Checked;

            if (mnuGrepViewPath.Checked) //visa hela sökvägen
            {
                for (int i=0; i < grepArrayList.Count; i++)
                    listGrep.Items[i].SubItems[0].Text = ((FileInfo)grepArrayList[i]).FullName;
            }
            else //visa bara filnamn
            {
                for (int i=0; i < grepArrayList.Count; i++)
                    listGrep.Items[i].SubItems[0].Text = ((FileInfo)grepArrayList[i]).Name;
            }
        }

        /// <summary>
        /// The dialog's pattern object goes into listPatterns, where the search later reads each
        /// entry as a GrepPattern; the list box shows it through its ToString.
        /// </summary>
        private void btnPatternAdd_Click(object sender, System.EventArgs e)
        {
            AddGrepPattern agp = new AddGrepPattern ();
            if (agp.ShowDialog (this) == DialogResult.OK)
            {
                listPatterns.Items.Add (agp.pattern);
                btnPatternClear.Enabled = true;
            }
        }

        /// <summary>
        /// After a Yes, removes all patterns and disables both pattern buttons.
        /// </summary>
        private void btnPatternClear_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show (this, "Really remove all patterns?", "FileUtils", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                listPatterns.Items.Clear ();
                btnPatternClear.Enabled = false;
                btnPatternDelete.Enabled = false;
            }
        }

        /// <summary>
        /// The pattern delete button is usable only while an entry is selected.
        /// </summary>
        private void listPatterns_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (listPatterns.SelectedIndices.Count > 0)
                btnPatternDelete.Enabled = true;
            else
                btnPatternDelete.Enabled = false;
        }

        /// <summary>
        /// Removes only the entry at SelectedIndex, the first selected one. The clear button is
        /// disabled once the list is empty.
        /// </summary>
        private void btnPatternDelete_Click(object sender, System.EventArgs e)
        {
            if (listPatterns.SelectedIndices.Count > 0)
            {
                listPatterns.Items.RemoveAt (listPatterns.SelectedIndex);
                if (listPatterns.Items.Count == 0)
                    btnPatternClear.Enabled = false;
            }
            else
                btnPatternDelete.Enabled = false;
        }

        #endregion

        /// <summary>
        /// Adds files from the open dialog to the grep list, keeping grepArrayList, listGrep and
        /// ilGrep in the same order; column 1 holds the hit count and shows "?" until a search
        /// runs.
        /// </summary>
        private void mnuGrepActionAdd_Click(object sender, System.EventArgs e)
        {
            ListViewItem lstItem = null;
            Icon icon = null;
            string [] subItems = new string [2];
            FileInfo f = null;
            if (Directory.Exists (defaultDir))
                openFileDialog1.InitialDirectory = defaultDir;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {	
                for (int i=0; i < openFileDialog1.FileNames.Length; i++)
                {
                    icon = ExtractIcon.GetIcon (openFileDialog1.FileNames[i], true);
                    ilGrep.Images.Add (icon);
                    f = new FileInfo (openFileDialog1.FileNames[i]);
                    grepArrayList.Add (f);
                    if (mnuGrepViewPath.Checked)
                        subItems[0] = f.FullName;
                    else
                        subItems[0] = f.Name;
                    subItems[1] = "?";
                    lstItem = new ListViewItem (subItems);
                    lstItem.ImageIndex = ilGrep.Images.Count-1;
                    listGrep.Items.Add (lstItem);
                }
                tbGrepRemAll.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the search. Each file is read fully into memory, each line is tested against every
        /// pattern, and hit lines are printed with optional name, line number and context lines.
        /// The hit count is then written into the file's row.
        /// </summary>
        private void mnuGrepActionAction_Click(object sender, System.EventArgs e)
        {
            //töm resultatruta
            grepOutput.Clear ();

            //hämta options
            bool printName = checkGrepPrintName.Checked;
            bool printLineNb = checkGrepPrintLineNb.Checked;
            bool suppressOut = checkGrepSuppressOutput.Checked;
            bool invert = checkGrepInvertResult.Checked;
            // Context sizes and the hit limit are read once and apply to every file.
            int linesBefore = (int)numGrepLinesBefore.Value;
            int linesAfter = (int)numGrepLinesAfter.Value;
            int maxHits = (int)numGrepMaxHits.Value;
            // A limit of 0 means no limit.
            if (maxHits == 0)
                maxHits = int.MaxValue;

            // Holds all lines of the current file, so context lines before and after a hit can be
            // reached by index.
            ArrayList textArrayList = new ArrayList();

            // Nothing is searched unless there is at least one file and at least one pattern.
            if (listGrep.Items.Count == 0)
            {
                MessageBox.Show (this, "There are no files to search", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (listPatterns.Items.Count == 0)
            {
                MessageBox.Show (this, "There are no patterns to find", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            statusBar1.Text = "Performing grep action...";
            
            StreamReader sr = null;
            string str = null;
            
            for (int i=0; i < grepArrayList.Count; i++)
            {
                //töm temporär text arraylist varje gång vi byter fil
                textArrayList.Clear ();
                str = null;
                int fileMatchs = 0;

                try
                {
                    int matchs = 0;
                    sr = new StreamReader (((FileInfo)grepArrayList[i]).FullName);
                    while ((str = sr.ReadLine ()) != null)
                    {
                        textArrayList.Add (str);
                    }
                    for (int j=0; j<textArrayList.Count; j++)
                    {
                        str = (string)textArrayList[j];
                        matchs = 0;
                        GrepPattern gp = null;
                        // A line is a hit when any pattern matches it; only whether matchs is zero
                        // or not is used afterwards.
                        for (int k=0; k < listPatterns.Items.Count; k++)
                        {
                            gp = (GrepPattern)listPatterns.Items[k];
                            if (gp.regexp == false) //vanlig text som söks, icke regexp
                            {
                                // Plain patterns are a case-sensitive substring test; IndexOf with
                                // a string argument compares using the current culture.
                                if (str.IndexOf (gp.pattern) > -1) //ja, vi har hittat ett pattern i den aktuella raden
                                {
                                    matchs++;
                                }
                            }
                            else //regexp sökning
                            {
                                // A new Regex is built for every pattern on every line. An invalid
                                // expression throws here, and the catch below then shows the
                                // exception, leaving that file's count column unchanged.
                                Regex regExp = new Regex (gp.pattern);
                                if (regExp.Match (str).Success)
                                {
                                    matchs++;
                                }
                            }
                        }
                        // Without invert, lines matching at least one pattern are shown; with
                        // invert, only lines that no pattern matched are shown.
                        if ( ((matchs > 0) && (invert == false)) || ((matchs == 0) && (invert == true)) ) //hittat ovan OCH invert == false: visa rad --- eller --- Ej hittat ovan OCH invert == true: visa rad
                        {
                            // This test lets fileMatchs reach maxHits + 1, which the count column
                            // later shows as "> N". Example with maxHits 2 and four hit lines: the
                            // first two raise it to 1 and 2 and print, the third raises it to 3
                            // without printing, and the fourth fails this test.
                            if (fileMatchs <= maxHits) //rimligt antal per fil
                            {
                                fileMatchs++;
                                // Suppressing output only skips printing; hits are still counted
                                // for the column.
                                if (suppressOut == false && fileMatchs <= maxHits) //skriv ut till utridnretns, ej tryckt på "suppress output"
                                {
                                    string tmpStr = "";
                                    if (linesBefore > 0) //visa aktuella rader före
                                    {
                                        for (int tmp=linesBefore; tmp > 0; tmp--)
                                        {
                                            if (((j-tmp)) >= 0) //för negativa index
                                            {
                                                tmpStr = (string)textArrayList[j-tmp];
                                                // The prefix is name and number, name only, number
                                                // only, or nothing, depending on the two print
                                                // options.
                                                if (printName == true && printLineNb == true) //visa både filnamn och radnummer
                                                {
                                                    grepOutput.AppendText (((FileInfo)grepArrayList[i]).Name + " (" + (j+1-tmp).ToString() + "): ");
                                                }
                                                else if (printName == true) //visa filnamn
                                                {
                                                    grepOutput.AppendText (((FileInfo)grepArrayList[i]).Name + ": ");
                                                }
                                                else if (printLineNb == true) //visa radnummer
                                                {
                                                    grepOutput.AppendText ("(" + (j+1-tmp).ToString() + "): ");
                                                }
                                                // Every control character, tabs included, becomes a
                                                // space. Replace swaps all copies of that character
                                                // and keeps the length, so t stays in range.
                                                for (int t=0; t < tmpStr.Length; t++)
                                                {
                                                    if (Char.IsControl (tmpStr[t]))
                                                        tmpStr = tmpStr.Replace (tmpStr[t], ' ');
                                                }
                                                grepOutput.AppendText (tmpStr + "\n");
                                            }
                                        }
                                    }
                                    if (printName == true && printLineNb == true) //visa både filnamn och radnummer
                                    {
                                        grepOutput.AppendText (((FileInfo)grepArrayList[i]).Name + " (" + (j+1).ToString() + "): ");
                                    }
                                    else if (printName == true) //visa filnamn
                                    {
                                        grepOutput.AppendText (((FileInfo)grepArrayList[i]).Name + ": ");
                                    }
                                    else if (printLineNb == true) //visa radnummer
                                    {
                                        grepOutput.AppendText ("(" + (j+1).ToString() + "): ");
                                    }
                                    // The hit line gets the same control-character cleanup as the
                                    // context lines.
                                    for (int t=0; t < str.Length; t++)
                                    {
                                        if (Char.IsControl (str[t]))
                                            str = str.Replace (str[t], ' ');
                                    }
                                    grepOutput.AppendText (str + "\n");
                                    // With preceding context only, a separator follows the hit
                                    // line; with following context it comes after those lines
                                    // instead; with no context there is no separator.
                                    if ( (linesBefore > 0) && (linesAfter == 0) ) //om det finns föregående rader visas (&& ingen rad efter) avskiljningstecken
                                        grepOutput.AppendText ("-------------------\n");

                                    if (linesAfter > 0) //visa nästkommande rader
                                    {
                                        // Following context stops at the end of the file. When
                                        // hits lie close together, shared context lines are
                                        // printed again for each hit.
                                        for (int tmp=1; tmp <= linesAfter; tmp++)
                                        {
                                            if (((j+tmp)) < textArrayList.Count) //för index utom range
                                            {
                                                tmpStr = (string)textArrayList[j+tmp];
                                                if (printName == true && printLineNb == true) //visa både filnamn och radnummer
                                                {
                                                    grepOutput.AppendText (((FileInfo)grepArrayList[i]).Name + " (" + (j+1+tmp).ToString() + "): ");
                                                }
                                                else if (printName == true) //visa filnamn
                                                {
                                                    grepOutput.AppendText (((FileInfo)grepArrayList[i]).Name + ": ");
                                                }
                                                else if (printLineNb == true) //visa radnummer
                                                {
                                                    grepOutput.AppendText ("(" + (j+1+tmp).ToString() + "): ");
                                                }
                                                for (int t=0; t < tmpStr.Length; t++)
                                                {
                                                    if (Char.IsControl (tmpStr[t]))
                                                        tmpStr = tmpStr.Replace (tmpStr[t], ' ');
                                                }
                                                grepOutput.AppendText (tmpStr + "\n");
                                            }
                                        }
                                        grepOutput.AppendText ("-------------------\n");
                                    }
                                }
                                // DoEvents after each hit lets output appear while the search
                                // continues.
                                Application.DoEvents ();
                            }
                        }
                    }
                    // The count runs one past maxHits, so a file with more than maxHits hits shows
                    // "> N" instead of the count.
                    if (fileMatchs <= maxHits)
                    {
                        listGrep.Items[i].SubItems[1].Text = fileMatchs.ToString ();
                    }
                    else
                    {
                        listGrep.Items[i].SubItems[1].Text = "> " + maxHits.ToString ();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, such as an unreadable file or a bad expression, shows the full
                    // exception text, and the loop moves on to the next file.
                    MessageBox.Show (ex.ToString ());
                }
                finally
                {
                    // The reader is closed whether the file was searched or failed.
                    if (sr != null)
                        sr.Close ();
                }
            }
            statusBar1.Text = "Idle";
        }

        /// <summary>
        /// Each time the grep Action menu opens, its remove items are enabled to match whether rows
        /// exist and whether any are selected.
        /// </summary>
        private void mnuGrepAction_Popup(object sender, System.EventArgs e)
        {
            if (listGrep.Items.Count > 0) //finns filer att ta bort
                mnuGrepActionRemAllFiles.Enabled = true;
            else
                mnuGrepActionRemAllFiles.Enabled = false;
            if (listGrep.SelectedIndices.Count > 0) //finns rad(er) markerad(e)
                mnuGrepActionRemFile.Enabled = true;
            else
                mnuGrepActionRemFile.Enabled = false;
        }

        /// <summary>
        /// After a Yes (here the default button is Yes), empties both grep lists and disables both
        /// remove buttons.
        /// </summary>
        private void mnuGrepActionRemAllFiles_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show (this, "Really remove all files?", "FileUtils", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                listGrep.Items.Clear ();
                grepArrayList.Clear ();
                tbGrepRemAll.Enabled = false;
                tbGrepRemFile.Enabled = false;
            }
        }

        /// <summary>
        /// Removes the selected grep rows from highest index to lowest, removing the FileInfo at
        /// each index too, so listGrep and grepArrayList stay aligned.
        /// </summary>
        private void mnuGrepActionRemFile_Click(object sender, System.EventArgs e)
        {
            int index = -1;
            if (listGrep.SelectedIndices.Count > 0)
            {
                for (int i=listGrep.SelectedIndices.Count-1; i >= 0; i--)
                {
                    index = listGrep.SelectedIndices[i];
                    listGrep.Items.RemoveAt (index);
                    grepArrayList.RemoveAt (index);
                }
                if (listGrep.Items.Count == 0)
                {
                    tbGrepRemAll.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The grep remove-file button is usable only while rows are selected.
        /// </summary>
        private void listGrep_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (listGrep.SelectedIndices.Count > 0)
                tbGrepRemFile.Enabled = true;
            else
                tbGrepRemFile.Enabled = false;
        }

        /// <summary>
        /// Adds the files directly in one chosen folder to the grep list, using the optional
        /// filter; subfolders are not walked, and an empty result stops with a message.
        /// </summary>
        private void mnuGrepActionAddDir_Click(object sender, System.EventArgs e)
        {
            OpenDirectoryDialog odd = new OpenDirectoryDialog ();
            string folder = odd.getFolder();
            if ((folder != "") && (Directory.Exists(folder)))
            {
                FilterForm frm = new FilterForm ();
                string ffilter = "*";
                if (filter == true)
                {
                    if (frm.ShowDialog (this) == DialogResult.OK)
                    {
                        ffilter = frm.filter;
                    }
                }
                string [] files = Directory.GetFiles (folder, ffilter);
                if (files.Length == 0)
                {
                    MessageBox.Show ("There are no files in selected folder.\nTry including sub-directories.", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string [] subItems = new string [2];
                FileInfo f = null;
                Icon icon = null;
                ListViewItem lstItem = null;
                foreach (string file in files)
                {
                    icon = ExtractIcon.GetIcon (file, true);
                    ilGrep.Images.Add (icon);
                    f = new FileInfo (file);
                    grepArrayList.Add (f);
                    if (mnuGrepViewPath.Checked)
                        subItems[0] = f.FullName;
                    else
                        subItems[0] = f.Name;
                    subItems[1] = "?";
                    lstItem = new ListViewItem (subItems);
                    lstItem.ImageIndex = ilGrep.Images.Count-1;
                    listGrep.Items.Add (lstItem);
                    tbGrepRemAll.Enabled = true;
                }
            }
        }
    }
}
