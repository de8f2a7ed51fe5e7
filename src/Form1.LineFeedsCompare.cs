/*
 * Runs two tabs of the form: a batch line-ending converter and a two-file comparer. Files picked
 * from a folder go into lfArrayList and, in the same order, into rows of listLF. Each row's second
 * column holds the detected line-ending label and its third the target label. The combo handlers
 * rewrite those labels, and the convert command reads them back by row index. Conversion reads a
 * whole file into memory, rewrites its break bytes and writes the result over the same path. The
 * compare commands keep fileA and fileB, then write a colored size report and a byte or text
 * comparison into txtCompare.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace FileUtils
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region Linefeed handling
        /// <summary>
        /// Adds only the files directly inside one chosen folder. Each file gets an icon in ilLf, a
        /// FileInfo in lfArrayList and a row in listLF, all appended in step so that one index
        /// refers to the same file in each.
        /// </summary>
        private void mnuLFActionAddDirWOSub_Click(object sender, System.EventArgs e)
        {
            OpenDirectoryDialog dirDia = new OpenDirectoryDialog();

            string toOpen = dirDia.getFolder();
            // An empty string from the folder dialog means no folder was chosen, so nothing is
            // added.
            if (toOpen != "" && Directory.Exists(toOpen))
            {
                //Opens Filter dialog for filename filtering
                FilterForm ff = new FilterForm();
                string filter = "*";
                // The filter dialog appears only when the form's filter flag is set. If it is
                // cancelled, the pattern stays "*", which matches every file.
                if (this.filter && ff.ShowDialog(this) == DialogResult.OK)
                    filter = ff.filter;

                // One array is reused for every row, and each slot is overwritten before the next
                // row is built.
                string[] items = new string[3];
                FileInfo fi = null;
                Icon icon = null;
                ListViewItem lvi = null;
                string[] files = Directory.GetFiles(toOpen, filter);
                // An empty top-level result stops here with a hint, since subfolders are not
                // searched by this command.
                if (files.Length == 0)
                {
                    MessageBox.Show("There are no files in selected folder.\nTry including sub-directories.", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                foreach (string s in files)
                {
                    icon = ExtractIcon.GetIcon(s, true);
                    ilLf.Images.Add(icon);
                    fi = new FileInfo(s);
                    lfArrayList.Add(fi);


                    if (mnuLFViewPath.Checked)
                        items[0] = fi.FullName;
                    else
                        items[0] = fi.Name;

                    items[1] = this.detectLf(fi);
                    // The target label starts as "?", which the convert command treats as having
                    // no conversion rule.
                    items[2] = "?";

                    lvi = new ListViewItem(items);
                    // Points the row at the icon just added, the last one in ilLf.
                    lvi.ImageIndex = ilLf.Images.Count - 1;
                    listLF.Items.Add(lvi);
                    this.tbLFRemAll.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Does the same as the top-level command for the chosen folder's own files, then hands
        /// each immediate subfolder and the same filter to addDirLF. Unlike the top-level command,
        /// it shows no message when the folder has no matching files.
        /// </summary>
        private void mnuLFActionAddDirInclSub_Click(object sender, System.EventArgs e)
        {
            OpenDirectoryDialog dirDia = new OpenDirectoryDialog();

            string toOpen = dirDia.getFolder();
            if (toOpen != "" && Directory.Exists(toOpen))
            {
                //Opens Filter dialog for filename filtering
                FilterForm ff = new FilterForm();
                string filter = "*";
                if (this.filter && ff.ShowDialog(this) == DialogResult.OK)
                    filter = ff.filter;

                string[] items = new string[3];
                FileInfo fi = null;
                Icon icon = null;
                ListViewItem lvi = null;
                string[] files = Directory.GetFiles(toOpen, filter);
                string[] subDirs = Directory.GetDirectories(toOpen);

                foreach (string s in files)
                {
                    icon = ExtractIcon.GetIcon(s, true);
                    ilLf.Images.Add(icon);
                    fi = new FileInfo(s);
                    lfArrayList.Add(fi);

                    if (mnuLFViewPath.Checked)
                        items[0] = fi.FullName;
                    else
                        items[0] = fi.Name;

                    items[1] = this.detectLf(fi);
                    items[2] = "?";

                    lvi = new ListViewItem(items);
                    lvi.ImageIndex = ilLf.Images.Count - 1;
                    listLF.Items.Add(lvi);
                    this.tbLFRemAll.Enabled = true;
                }

                foreach (string s in subDirs)
                {
                    addDirLF(s, filter);
                }
            }
        }

        /// <summary>
        /// Walks the selection from last to first, so removing a row never shifts the index of a
        /// selected row still to be removed. For example, with rows 1 and 3 selected, row 3 goes
        /// first and row 1 keeps its index.
        /// </summary>
        private void mnuLFActionRem_Click(object sender, System.EventArgs e)
        {
            if (listLF.SelectedIndices.Count > 0)
            {
                for (int i = (listLF.SelectedIndices.Count - 1); i >= 0; i--)
                {
                    int index = listLF.SelectedItems[i].Index;
                    listLF.Items.RemoveAt(index);
                    // Removing at the same index keeps lfArrayList aligned with the list rows.
                    lfArrayList.RemoveAt(index);
                }
				
                if (listLF.SelectedIndices.Count > 0)
                    this.tbLFRem.Enabled = true;
                else
                    this.tbLFRem.Enabled = false;

                if (listLF.Items.Count > 0)
                    this.tbLFRemAll.Enabled = true;
                else
                {
                    this.tbLFRemAll.Enabled = false;
                    // The icons are cleared only once the list is empty. Rows removed earlier
                    // leave their icons in place.
                    ilLf.Images.Clear();
                }
            }
        }

        /// <summary>
        /// After confirmation, empties the list, the FileInfo store and the icons. It then disables
        /// the per-file controls and resets the preview, matching the no-selection state.
        /// </summary>
        private void mnuLFActionRemAll_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this, "Remove all files?", "FileUtils", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                listLF.Items.Clear();
                lfArrayList.Clear();

                this.tbLFRemAll.Enabled = false;
                this.tbLFRem.Enabled = false;
                ilLf.Images.Clear();
                lblLF1.Enabled = false;
                lblLF2.Enabled = false;
                comboLFFrom.Enabled = false;
                comboLFTo.Enabled = false;

                lfPicLabel.Image = null;
                lblLFFileName.Text = "No file selected";
            }
        }
        
        /// <summary>
        /// Converts the listed files in up to three optional phases chosen in RenameActionForm.
        /// First it backs up the originals to a folder. Then it copies the files to a second folder
        /// and converts the copies. Last it converts the originals in place. The backup phase runs
        /// first, so the backups keep the unconverted content.
        /// </summary>
        private void mnuLFActionConvert_Click(object sender, System.EventArgs e)
        {
            bool errored = false;

            //If there are no files
            if (this.lfArrayList.Count == 0)
            {
                MessageBox.Show(this, "There are no files to convert", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //If any of the files has un undefined target or origin linefeed
            bool missingLF = false;
            for (int i = 0; i < this.listLF.Items.Count; i++)
            {
                // A row counts as missing a rule when its source label is "Unknown" or its target
                // is still "?".
                if (listLF.Items[i].SubItems[1].Text == "Unknown" || listLF.Items[i].SubItems[2].Text == "?")
                {
                    missingLF = true;
                    break;
                }
            }
            if (missingLF)
            {
                // Choosing OK goes ahead anyway. Those rows reach lfConvert, whose switches match
                // no rule for them, so their files are left unchanged.
                if (MessageBox.Show(this, "There are files without conversion rules in file set, these will not be converted.\nContinue?", "FileUtils", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
            }

            //Proceed
            bool doCopy = true;
            bool skipCopy = false;
            FileInfo currFile = null;
            string oldFileName = "";
            string newFileName = "";
            RenameActionForm raf = new RenameActionForm(false, false, true);

            if (raf.ShowDialog(this) == DialogResult.OK)
            {
                //Copying original files..

                if (raf.copyOld)
                {
                    // An empty folder setting skips only this phase. The later phases still run.
                    if (raf.copyOldDir == "")
                    {
                        MessageBox.Show(this, "Skipping copying original files since\nno target directory is specified", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        skipCopy = true;
                    }
                    if (!skipCopy)
                    {
                        statusBar1.Text = "Copying original files...";
                        for (int i = 0; i < this.lfArrayList.Count; i++)
                        {
                            doCopy = true;
                            currFile = (FileInfo)lfArrayList[i];
                            oldFileName = currFile.FullName;
                            // The copy keeps the file's name and only changes the folder, so two
                            // listed files with the same name map to the same target.
                            newFileName = raf.copyOldDir + "\\" + currFile.Name;
                            if (File.Exists(newFileName))
                            {
                                doCopy = false;
                                // Yes overwrites and No skips this file. Cancel leaves the whole
                                // command, so the later phases and the final summary never run.
                                DialogResult dr = MessageBox.Show(this, "File: " + newFileName + " already exists.\nReplace?", "FileUtils", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                // Lets the form repaint after the modal box closes, because the
                                // loop keeps the UI thread busy.
                                Application.DoEvents();
                                if (dr == DialogResult.Yes)
                                    doCopy = true;
                                else if (dr == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }
                            if (doCopy)
                            {
                                try
                                {
                                    File.Copy(oldFileName, newFileName, true);
                                }
                                catch (Exception)
                                {
                                    errored = true;
                                    MessageBox.Show(this, "Failed to copy " + oldFileName, "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Application.DoEvents();
                                }
                            }
                            // Progress is computed before counting the current file. For example,
                            // with 4 files it shows 0, 25, 50 and 75 percent, and the line after
                            // all phases sets 100.
                            statusBar1.Text = "Copying original files... (" + (100 * i / (this.lfArrayList.Count)).ToString() + "% done)";
                            Application.DoEvents();
                        }
                    }
                }

                //Copying new files..
                skipCopy = false;
                // The skip flag is reset so that a skipped backup phase does not also skip this
                // phase.
                if (raf.copyNew)
                {
                    if (raf.copyNewDir == "")
                    {
                        MessageBox.Show(this, "Skipping copying swapped files since\nno target directory is specified", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        skipCopy = true;
                    }
                    if (!skipCopy)
                    {
                        statusBar1.Text = "Swapping and copying files...";
                        for (int i = 0; i < this.lfArrayList.Count; i++)
                        {
                            doCopy = true;
                            currFile = (FileInfo)lfArrayList[i];
                            oldFileName = currFile.FullName;
                            newFileName = raf.copyNewDir + "\\" + currFile.Name;
                            if (File.Exists(newFileName))
                            {
                                doCopy = false;
                                DialogResult dr = MessageBox.Show(this, "File: " + newFileName + " already exists.\nReplace?", "FileUtils", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                Application.DoEvents();
                                if (dr == DialogResult.Yes)
                                    doCopy = true;
                                else if (dr == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }
                            if (doCopy)
                            {
                                try
                                {
                                    File.Copy(oldFileName, newFileName, true);
                                    // Converts the fresh copy, not the original, using the labels
                                    // from the row with the same index. A conversion error is
                                    // caught here as well and is reported with the copy message.
                                    this.lfConvert(newFileName, listLF.Items[i].SubItems[1].Text, listLF.Items[i].SubItems[2].Text);
                                }
                                catch (Exception)
                                {
                                    errored = true;
                                    MessageBox.Show(this, "Failed to copy " + oldFileName, "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Application.DoEvents();
                                }
                            }
                            statusBar1.Text = "Converting and copying files... (" + (100 * i / (this.lfArrayList.Count)).ToString() + "% done)";
                            Application.DoEvents();
                        }
                    }
                }

                // In-place conversion overwrites each original. It reads the labels by the same
                // row index, so it relies on the list and lfArrayList staying aligned.
                if (raf.renameInPos)
                {
                    statusBar1.Text = "Converting files...";
                    for (int i = 0; i < this.lfArrayList.Count; i++)
                    {
                        doCopy = true;
                        currFile = (FileInfo)lfArrayList[i];
                        oldFileName = currFile.FullName;
                        // This converts the original file in place. A file that fails is reported
                        // and the loop goes on with the next one.
                        try
                        {
                            this.lfConvert(oldFileName, listLF.Items[i].SubItems[1].Text, listLF.Items[i].SubItems[2].Text);
                        }
                        catch (Exception)
                        {
                            errored = true;
                            MessageBox.Show(this, "Failed to convert " + oldFileName, "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Application.DoEvents();
                        }
                        statusBar1.Text = "Converting files... (" + (100 * i / (this.lfArrayList.Count)).ToString() + "% done)";
                        Application.DoEvents();
                    }
                }
                statusBar1.Text = "Converting files... (100% done)";
                // The summary reports success only if no phase set the errored flag.
                if (!errored)
                    MessageBox.Show("Files copied/converted successfully!", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("There were errors while converting files", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
                statusBar1.Text = "Idle";
            }
        }

        /// <summary>
        /// Chooses the converter by source label. A source label other than the three known ones
        /// matches no case, so the file is left untouched.
        /// </summary>
        private void lfConvert(string file, string from, string to)
        {
            switch (from)
            {
                case "Windows (DOS)" : this.lfConvertWin(file, to);
                    break;
                case "Unix" : this.lfConvertUnix(file, to);
                    break;
                case "Mac" : this.lfConvertMac(file, to);
                    break;
            }
        }

        /// <summary>
        /// Replaces every LF byte (0x0A) with CR for "Mac" or with CR LF for "Windows (DOS)". Any
        /// other target, including "Unix" itself, returns without touching the file.
        /// </summary>
        private void lfConvertUnix(string file, string to)
        {
            byte[] target;
            switch (to)
            {
                case "Mac" : target = new byte[1] { 0x0D };
                    break;
                case "Windows (DOS)" : target = new byte[2] {0x0D, 0x0A};
                    break;
                default : return;
            };
            int flen = 0;
            int clen = 0;
			
            FileInfo fi = new FileInfo(file);
            FileStream lfsin = new FileStream(file, FileMode.Open, FileAccess.Read);
            // The whole file is read into a single buffer, so its length must fit in an array.
            byte[] lfin = new byte[fi.Length];
            flen = lfin.Length;
            // The output buffer covers the worst case in which every byte is a break. For example,
            // the bytes "a LF b" converted to Windows need 4 of the 6 allocated bytes: a, CR, LF,
            // b.
            byte[] lfout = new byte[fi.Length * target.Length];

            lfsin.Read(lfin, 0, (int)fi.Length);
            lfsin.Close();

            for (int i = 0; i < flen; i++)
            {
                if (lfin[i] == 0x0A)
                {
                    for (int o = 0; o < target.Length; o++)
                    {
                        lfout[clen] = target[o];
                        clen++;
                    }
                }
                else
                {
                    lfout[clen] = lfin[i];
                    clen++;
                }
            }
			
            // FileMode.Create truncates the file, and only the first clen bytes of the buffer are
            // written, so the file ends exactly at the converted content.
            FileStream lfsout = new FileStream(file, FileMode.Create, FileAccess.Write);
            lfsout.Write(lfout, 0, clen);
            lfsout.Flush();
            lfsout.Close();
        }

        /// <summary>
        /// Mirrors the Unix converter, but it matches CR bytes (0x0D) and replaces each one with LF
        /// or with CR LF. For example, "a CR b" converted to Unix becomes "a LF b".
        /// </summary>
        private void lfConvertMac(string file, string to)
        {
            byte[] target;
            switch (to)
            {
                case "Unix" : target = new byte[1] { 0x0A };
                    break;
                case "Windows (DOS)" : target = new byte[2] {0x0D, 0x0A};
                    break;
                default : return;
            };
            int flen = 0;
            int clen = 0;
			
            FileInfo fi = new FileInfo(file);
            FileStream lfsin = new FileStream(file, FileMode.Open, FileAccess.Read);
            byte[] lfin = new byte[fi.Length];
            flen = lfin.Length;
            byte[] lfout = new byte[fi.Length * target.Length];

            lfsin.Read(lfin, 0, (int)fi.Length);
            lfsin.Close();

            for (int i = 0; i < flen; i++)
            {
                if (lfin[i] == 0x0D)
                {
                    for (int o = 0; o < target.Length; o++)
                    {
                        lfout[clen] = target[o];
                        clen++;
                    }
                }
                else
                {
                    lfout[clen] = lfin[i];
                    clen++;
                }
            }
			
            FileStream lfsout = new FileStream(file, FileMode.Create, FileAccess.Write);
            lfsout.Write(lfout, 0, clen);
            lfsout.Flush();
            lfsout.Close();
        }

        /// <summary>
        /// Collapses each CR LF pair into one byte, LF for Unix or CR for Mac. Since output never
        /// grows, a buffer the size of the input is enough.
        /// </summary>
        private void lfConvertWin(string file, string to)
        {
            byte target = 0x00;
            switch (to)
            {
                case "Unix" : target = 0x0A;
                    break;
                case "Mac" : target = 0x0D;
                    break;
                default : return;
            };
            int flen = 0;
            int clen = 0;

            FileInfo fi = new FileInfo(file);
            FileStream lfsin = new FileStream(file, FileMode.Open, FileAccess.Read);
            byte[] lfin = new byte[fi.Length];
            flen = lfin.Length;

            byte[] lfout = new byte[fi.Length];

            lfsin.Read(lfin, 0, (int)fi.Length);
            lfsin.Close();

            for (int i = 0; i < flen; i++)
            {
                // The last byte cannot start a pair, so it is copied as it is. A lone CR or LF
                // anywhere is also copied unchanged.
                if (i < (flen - 1))
                {
                    if (lfin[i] == 0x0D && lfin[i + 1] == 0x0A)
                    {
                        lfout[clen] = target;
                        // Skips the LF of the pair. For example, bytes 41 0D 0A 42 converted to
                        // Unix give 41 0A 42, with clen equal to 3.
                        i++;
                        clen++;
                    }
                    else
                    {
                        lfout[clen] = lfin[i];
                        clen++;
                    }
                }
                else
                {
                    lfout[clen] = lfin[i];
                    clen++;
                }
            }

            FileStream lfsout = new FileStream(file, FileMode.Create, FileAccess.Write);
            lfsout.Write(lfout, 0, clen);
            lfsout.Flush();
            lfsout.Close();
        }

        /// <summary>
        /// Enables the menu's remove-all item when there are rows, and the remove item when any row
        /// is selected.
        /// </summary>
        private void mnuLFAction_Popup(object sender, System.EventArgs e)
        {
            if (listLF.Items.Count > 0)
                this.mnuLFActionRemAll.Enabled = true;
            else
                this.mnuLFActionRemAll.Enabled = false;

            if (listLF.SelectedIndices.Count > 0)
                this.mnuLFActionRem.Enabled = true;
            else
                this.mnuLFActionRem.Enabled = false;
        }

        /// <summary>
        /// Applies the same enabling rules as the main menu to the list's context menu.
        /// </summary>
        private void lfContext_Popup(object sender, System.EventArgs e)
        {
            if (this.listLF.Items.Count > 0)
                this.lfContextRemAll.Enabled = true;
            else
                this.lfContextRemAll.Enabled = false;

            if (this.listLF.SelectedIndices.Count > 0)
                this.lfContextRem.Enabled = true;
            else
                this.lfContextRem.Enabled = false;
        }

        /// <summary>
        /// Adjusts the per-file controls to the selection size. With one row selected, it shows
        /// that row's icon and name and loads its labels into the combos. With several rows, the
        /// combos stay enabled without being reloaded, so a pick applies to every selected row.
        /// With no rows, everything is disabled.
        /// </summary>
        private void listLF_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.listLF.SelectedIndices.Count == 1)
            {
                this.tbLFRem.Enabled = true;
                lblLF1.Enabled = true;
                lblLF2.Enabled = true;
                comboLFFrom.Enabled = true;
                comboLFTo.Enabled = true;

                // Uses the icon at the same position in ilLf as the selected row.
                this.lfPicLabel.Image = ilLf.Images[listLF.SelectedIndices[0]];
                this.lblLFFileName.Text = ((FileInfo)this.lfArrayList[listLF.SelectedIndices[0]]).Name;
                this.setCombos(listLF.SelectedItems[0]);
            }
            else if (this.listLF.SelectedIndices.Count > 1)
            {
                this.tbLFRem.Enabled = true;
                lblLF1.Enabled = true;
                lblLF2.Enabled = true;
                comboLFFrom.Enabled = true;
                comboLFTo.Enabled = true;

                this.lfPicLabel.Image = null;
                this.lblLFFileName.Text = "Multiple files selected";
            }
            else
            {
                this.tbLFRem.Enabled = false;
                lblLF1.Enabled = false;
                lblLF2.Enabled = false;
                comboLFFrom.Enabled = false;
                comboLFTo.Enabled = false;

                this.lfPicLabel.Image = null;
                this.lblLFFileName.Text = "No file selected";
            }
        }

        /// <summary>
        /// Sets each combo from a row's labels, using the order Windows (DOS) = 0, Unix = 1, Mac =
        /// 2 that the combo handlers use when writing labels back. A null row resets both combos to
        /// the prompt text.
        /// </summary>
        private void setCombos(ListViewItem lvi)
        {
            if (lvi == null)
            {
                this.comboLFTo.Text = "Choose here";
                this.comboLFFrom.Text = "Choose here";
                return;
            }

            switch (lvi.SubItems[1].Text)
            {
                // If the index changes, setting it raises SelectedIndexChanged, which writes the
                // same label back to the selected row.
                case "Windows (DOS)" : this.comboLFFrom.SelectedIndex = 0;
                    break;
                case "Unix" : this.comboLFFrom.SelectedIndex = 1;
                    break;
                case "Mac" : this.comboLFFrom.SelectedIndex = 2;
                    break;
                // Unknown or anything else leaves the "from" combo unchosen, so the item text
                // does not change until the user picks a value.
                default: this.comboLFFrom.Text = "Choose here";
                    break;
            }

            switch (lvi.SubItems[2].Text)
            {
                case "Windows (DOS)" : this.comboLFTo.SelectedIndex = 0;
                    break;
                case "Unix" : this.comboLFTo.SelectedIndex = 1;
                    break;
                case "Mac" : this.comboLFTo.SelectedIndex = 2;
                    break;
                default: this.comboLFTo.Text = "Choose here";
                    break;
            }
        }

        /// <summary>
        /// Writes the label for the chosen source type into column 1 of every selected row. An
        /// index outside 0 to 2, such as -1 when nothing is chosen, changes no row.
        /// </summary>
        private void comboLFFrom_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.listLF.SelectedIndices.Count; i++)
            {
                if (this.comboLFFrom.SelectedIndex == 0)
                    this.listLF.Items[this.listLF.SelectedIndices[i]].SubItems[1].Text = "Windows (DOS)";
                else if (this.comboLFFrom.SelectedIndex == 1)
                    this.listLF.Items[this.listLF.SelectedIndices[i]].SubItems[1].Text = "Unix";
                else if (this.comboLFFrom.SelectedIndex == 2)
                    this.listLF.Items[this.listLF.SelectedIndices[i]].SubItems[1].Text = "Mac";
            }
        }

        /// <summary>
        /// Writes the label for the chosen target type into column 2 of every selected row, using
        /// the same index order as the source combo.
        /// </summary>
        private void comboLFTo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.listLF.SelectedIndices.Count; i++)
            {
                if (this.comboLFTo.SelectedIndex == 0)
                    this.listLF.Items[this.listLF.SelectedIndices[i]].SubItems[2].Text = "Windows (DOS)";
                else if (this.comboLFTo.SelectedIndex == 1)
                    this.listLF.Items[this.listLF.SelectedIndices[i]].SubItems[2].Text = "Unix";
                else if (this.comboLFTo.SelectedIndex == 2)
                    this.listLF.Items[this.listLF.SelectedIndices[i]].SubItems[2].Text = "Mac";
            }
        }

        /// <summary>
        /// Sets the target label of every row in the list, whether or not it is selected.
        /// </summary>
        private void comboLFGlobalTo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.listLF.Items.Count; i++)
            {
                if (this.comboLFGlobalTo.SelectedIndex == 0)
                    this.listLF.Items[i].SubItems[2].Text = "Windows (DOS)";
                else if (this.comboLFGlobalTo.SelectedIndex == 1)
                    this.listLF.Items[i].SubItems[2].Text = "Unix";
                else if (this.comboLFGlobalTo.SelectedIndex == 2)
                    this.listLF.Items[i].SubItems[2].Text = "Mac";
            }
        }
		#endregion

        #region compare commands
        private void tabCompare_Resize(object sender, System.EventArgs e)
        {
            // Keeps groupBox12 at half the tab's width. For example, an 800-pixel tab gives a
            // 400-pixel group box.
            this.groupBox12.Width = (this.tabCompare.Width) / 2;
        }

        private void mnuCompareActionAddFileA_Click(object sender, System.EventArgs e)
        {
            // The open dialog is shared with other commands, so multi-select is turned off for
            // this single pick and switched back on afterwards.
            openFileDialog1.Multiselect = false;
            if (Directory.Exists(this.defaultDir))
                openFileDialog1.InitialDirectory = this.defaultDir;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.fileA = new FileInfo(openFileDialog1.FileName);
                // Every pick appends a new icon, and the label points at the last one. Only Clear
                // removes these icons.
                this.ilCompare.Images.Add(ExtractIcon.GetIcon(this.fileA.FullName, false));
                this.lblFileAicon.ImageIndex = this.ilCompare.Images.Count - 1;
                this.lblCompFileA.Text = this.fileA.Name;
            }
            openFileDialog1.Multiselect = true;
        }

        private void mnuCompareActionAddFileB_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.Multiselect = false;
            if (Directory.Exists(this.defaultDir))
                openFileDialog1.InitialDirectory = this.defaultDir;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.fileB = new FileInfo(openFileDialog1.FileName);
                this.ilCompare.Images.Add(ExtractIcon.GetIcon(this.fileB.FullName, false));
                this.lblFileBicon.ImageIndex = this.ilCompare.Images.Count - 1;
                this.lblCompFileB.Text = this.fileB.Name;
            }
            openFileDialog1.Multiselect = true;
        }

        /// <summary>
        /// After confirmation, resets both labels to image 0 and deletes every icon above index 0.
        /// The loop stops at 1, so the first image survives as the placeholder.
        /// </summary>
        private void mnuCompareActionClear_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this, "Really clear?", "FileUtils", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.lblCompFileA.Text = "No file A added";
                this.lblCompFileB.Text = "No file B added";
                this.lblFileAicon.ImageIndex = 0;
                this.lblFileBicon.ImageIndex = 0;
                this.txtCompare.Clear();
                this.fileA = null;
                this.fileB = null;
                for (int i = this.ilCompare.Images.Count - 1; i >= 1; i--)
                    this.ilCompare.Images.RemoveAt(i);
            }
        }

        /// <summary>
        /// Requires both files to be set and still present on disk. It then clears the output,
        /// writes the size report, and runs the byte or text comparison according to the radio
        /// button.
        /// </summary>
        private void mnuCompareActionCompare_Click(object sender, System.EventArgs e)
        {
            // If any file is missing
            if (this.fileA == null || this.fileB == null)
            {
                MessageBox.Show(this, "There must be two files available for comparison", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!this.fileA.Exists || !this.fileB.Exists)
            {
                MessageBox.Show(this, "One or more files are missing", "FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Check size and bytes
            this.statusBar1.Text = "Comparing files...";
            this.txtCompare.Clear();
            // SelectionColor at the end of the box sets the color for the next appended text, so
            // each report section sets its color before appending.
            this.txtCompare.SelectionColor = Color.Black;
            this.compareFileSizes();
            if (this.radioCmpBin.Checked)
                this.compareBinary();
            else
                this.compareText();
            this.statusBar1.Text = "Idle";
        }

        /// <summary>
        /// Reports green when the lengths match, and red with both byte counts otherwise.
        /// </summary>
        private void compareFileSizes()
        {
            if (this.fileA.Length == this.fileB.Length)
            {
                this.txtCompare.SelectionColor = Color.Green;
                this.txtCompare.AppendText("File sizes are equal\n\n");
            }
            else
            {
                this.txtCompare.SelectionColor = Color.Red;
                this.txtCompare.AppendText("File sizes are NOT equal\n" + "File A: " + this.fileA.Length.ToString() + " bytes\n" + "File B: " + this.fileB.Length.ToString() + " bytes\n\n");
            }
        }

        /// <summary>
        /// Reads both files up to the shorter length and reports the first differing byte, or how
        /// the common part relates when none differs.
        /// </summary>
        private void compareBinary()
        {
            FileStream fsa = new FileStream(this.fileA.FullName, FileMode.Open, FileAccess.Read);
            FileStream fsb;
            try
            {
                fsb = new FileStream(this.fileB.FullName, FileMode.Open, FileAccess.Read);
            }
            catch (Exception)
            {
                // If file B cannot be opened, file A's stream is closed before the exception is
                // passed on to the caller.
                fsa.Close();
                throw;
            }

            // Only the common prefix is compared. For example, with 10 and 7 bytes, the first 7
            // bytes of each file are read and compared.
            long fCompSize = System.Math.Min(this.fileA.Length, this.fileB.Length);
            byte[] fa = new byte[fCompSize];
            byte[] fb = new byte[fCompSize];

            fsa.Read(fa, 0, fa.Length);
            fsb.Read(fb, 0, fb.Length);
            fsa.Close();
            fsb.Close();

            for (int i = 0; i < fa.Length; i++)
            {
                if (fa[i] != fb[i])
                {
                    this.txtCompare.SelectionColor = Color.Red;
                    this.txtCompare.AppendText("Files are different!\nFirst byte position (zero indexed) to differ is: " + i.ToString() + "\n");
                    this.txtCompare.AppendText("File A: 0x" + fixLen(Convert.ToString(fa[i], 16).ToUpper()) + "\n");
                    this.txtCompare.AppendText("File B: 0x" + fixLen(Convert.ToString(fb[i], 16).ToUpper()));
                    return;
                }
            }
            // With no differing byte, equal lengths mean identical files. Otherwise the shorter
            // file is a prefix of the longer one.
            if (this.fileA.Length == this.fileB.Length)
            {
                this.txtCompare.SelectionColor = Color.Green;
                this.txtCompare.AppendText("Files are equal");
            }
            else
            {
                this.txtCompare.SelectionColor = Color.Blue;
                this.txtCompare.AppendText("The smaller file equals the first part of the larger file\n");
                this.txtCompare.SelectionColor = Color.Blue;
                this.txtCompare.AppendText("i.e. End Of File (EOF) was found before any differences occurred");
            }
        }

        /// <summary>
        /// Pads a hex string to two digits. Convert.ToString of a byte in base 16 gives one or two
        /// characters, so 0x0A becomes "A" and then "0A".
        /// </summary>
        private string fixLen(string s)
        {
            if (s.Length == 2)
                return s;
            else
                return "0" + s;
        }
        #endregion
    }
}
