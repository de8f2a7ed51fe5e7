/*
 * Partial class code for the rename and replace tabs of the main form. Each tab keeps a ListView
 * and an ArrayList in step, so item N on screen always matches entry N in the list: RenFile
 * objects for rename, FileInfo objects for replace. A matching ImageList holds one icon per added
 * file, and each ListView item's ImageIndex points at its own icon. Add handlers and the recursive
 * addDir helpers append to all three together, and remove handlers delete the same index from the
 * ListView and the ArrayList. Menu popups and selection changes enable or disable the toolbar and
 * menu items from the current counts. The rename action reads each RenFile's original path and
 * currNewName and can copy, move or do both.
 */
#region using

using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;

#endregion //using



namespace FileUtils
{
	public partial class Form1 : System.Windows.Forms.Form
    {
        #region vars

		/// <summary>
		/// Shows rename progress as a percentage while the rename action runs, and shows "Idle"
		/// when it ends.
		/// </summary>
		private System.Windows.Forms.StatusBar statusBar1;
		/// <summary>
		/// The openfiledialog
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
       	/// <summary>
		/// The imagelist Holds extracted icons
		/// </summary>
		private System.Windows.Forms.ImageList ilRename;	
		/// <summary>
		/// Toolbar button that removes the current selected item (RENAME)
		/// </summary>
		private DotNetWidgets.DotNetToolbarButtonItem tbRenameRem;
		/// <summary>
		/// Toolbar button that clears the whole list view (RENAME)
		/// </summary>
		private DotNetWidgets.DotNetToolbarButtonItem tbRenameRemAll;
		/// <summary>
		/// Rename file list: column 0 is the RenFile original() text and column 1 its rename()
		/// text, kept index-aligned with renameArrayList.
		/// </summary>
		private System.Windows.Forms.ListView listRenameFiles;
		/// <summary>
		/// Sets the static RenFile.remExtraSpace, which every RenFile shares.
		/// </summary>
		private System.Windows.Forms.CheckBox checkRemoveDoubleSpace;
		/// <summary>
		/// Sets the static RenFile.remExtraPeriods, which every RenFile shares.
		/// </summary>
		private System.Windows.Forms.CheckBox checkRemExtraPeriods;
       /// <summary>
       /// The remove menuitem (righthand menu)(RENAME)
       /// </summary>
       private System.Windows.Forms.MenuItem mnuRenameActionRem;
       /// <summary>
       /// The clear menuitem (righthand menu)(RENAME)
       /// </summary>
       private System.Windows.Forms.MenuItem mnuRenameActionRemAll;
		/// <summary>
		/// Menu items in 'Context' menu
		/// </summary>
		private System.Windows.Forms.MenuItem renameContextRem;
		/// <summary>
		/// Context-menu item that clears the rename list; enabled only while the list has items.
		/// </summary>
		private System.Windows.Forms.MenuItem renameContextRemAll;
		/// <summary>
		/// The button to remove all current rules (REPLACE)
		/// </summary>
		private System.Windows.Forms.Button btnReplaceClearRules;
		/// <summary>
		/// The Button to remove the selected rule (REPLACE)
		/// </summary>
		private System.Windows.Forms.Button btnReplaceDelRule;
		/// <summary>
		/// ListBox that holds all current replace-rules (REPLACE)
		/// </summary>
		private System.Windows.Forms.ListBox listReplaceRules;
		/// <summary>
		/// ListView that holds all current replace files
		/// </summary>
		private System.Windows.Forms.ListView listReplaceFiles;
		/// <summary>
		/// The imagelist used to keep extracted icons (REPLACE)
		/// </summary>
		private System.Windows.Forms.ImageList ilReplace;
		/// <summary>
		/// ArrayList that holds references to RenFile class
		/// </summary>
		private System.Collections.ArrayList renameArrayList;
		/// <summary>
		/// ArrayList that holds info about the files to be replaced
		/// </summary>
		private System.Collections.ArrayList replaceArrayList;
		/// <summary>
		/// Toolbar button that removes the selected item (REPLACE)
		/// </summary>
		private DotNetWidgets.DotNetToolbarButtonItem tbReplaceDel;
		/// <summary>
		/// Toolbar button that removes all items (REPLACE)
		/// </summary>
		private DotNetWidgets.DotNetToolbarButtonItem tbReplaceDelAll;
       /// <summary>
       /// The mnureplaceactionrem
       /// </summary>
       private System.Windows.Forms.MenuItem mnuReplaceActionRem;
		/// <summary>
		/// Action-menu item for clearing the replace list; enabled in mnuReplaceAction_Popup only
		/// while listReplaceFiles has items.
		/// </summary>
		private System.Windows.Forms.MenuItem mnuReplaceActionRemAll;
		/// <summary>
		/// When checked, newly added replace files show their full path instead of the bare name;
		/// the choice is applied only when an item is created.
		/// </summary>
		private System.Windows.Forms.MenuItem mnuReplaceViewPath;
		/// <summary>
		/// Menuitem in the actionmenu (rename)
		/// </summary>
		private System.Windows.Forms.MenuItem mnuRenameActionPreview;
		/// <summary>
		/// ArrayList that holds references to ReplRule class
		/// </summary>
		private System.Collections.ArrayList replaceRuleArrayList;

		/// <summary>
		/// Line-feed file list with three columns: name or path, the detectLf result, and a third
		/// column that starts as "?".
		/// </summary>
		private System.Windows.Forms.ListView listLF;
		/// <summary>
		/// When checked, addDirLF shows the full path in the first column instead of the file name.
		/// </summary>
		private System.Windows.Forms.MenuItem mnuLFViewPath;
		/// <summary>
		/// Toolbar button that handles line-feeds
		/// </summary>
		private DotNetWidgets.DotNetToolbarButtonItem tbLFRemAll;
		/// <summary>
		/// Icons for listLF, one per file, added in the same order as the items.
		/// </summary>
		private System.Windows.Forms.ImageList ilLf;

		/// <summary>
		/// FileInfo objects for the line-feed list, appended in step with listLF items.
		/// </summary>
		private System.Collections.ArrayList lfArrayList;

		// Should we include the filter-dialog when appropriate
		private bool filter;

    #endregion //vars



		/// <summary>
		/// The static flag is set before combo3_TextChanged is called with the same arguments, so
		/// that handler runs with the new setting already in place.
		/// </summary>
		private void checkRemoveDoubleSpace_CheckedChanged(object sender, System.EventArgs e)
		{
			RenFile.remExtraSpace = checkRemoveDoubleSpace.Checked;
			combo3_TextChanged(sender, e);
		}

		/// <summary>
		/// Same pattern as the double-space checkbox: store the flag on RenFile first, then run
		/// combo3_TextChanged.
		/// </summary>
		private void checkRemExtraPeriods_CheckedChanged(object sender, System.EventArgs e)
		{
			RenFile.remExtraPeriods = checkRemExtraPeriods.Checked;
			combo3_TextChanged(sender, e);
		}


        #region rename



		/// <summary>
		/// Remove all the files in current renamelist
		/// </summary>
		private void mnuRenameActionRemAll_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this,"Remove all files?","FileUtils", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				listRenameFiles.Items.Clear();
				renameArrayList.Clear();
				tbRenameRemAll.Enabled = false;
				tbRenameRem.Enabled = false;
				// Icons can all be dropped here because no list item is left to reference them.
				ilRename.Images.Clear();
			}
		}	






		/// <summary>
		/// Update toolbar when selecting item in renamelist
		/// </summary>
		private void listRenameFiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Removing needs a selection, so the button follows the selection count.
			if (listRenameFiles.SelectedIndices.Count > 0)
			{
				tbRenameRem.Enabled = true;
			}
			else
			{
				tbRenameRem.Enabled = false;
			}

		}

		/// <summary>
		/// Update menu when it's activated
		/// </summary>
		private void mnuRenameAction_Popup(object sender, System.EventArgs e)
		{
			// Remove all?
			if (listRenameFiles.Items.Count > 0)
			{
				mnuRenameActionRemAll.Enabled = true;
			}
			else
			{
				mnuRenameActionRemAll.Enabled = false;
			}
			// Remove item?
			if (listRenameFiles.SelectedIndices.Count > 0)
			{
				mnuRenameActionRem.Enabled = true;
			}
			else
			{
				mnuRenameActionRem.Enabled = false;
			}		
		}		




		/// <summary>
		/// Remove the selected files from the renamelist
		/// </summary>
		private void mnuRenameActionRem_Click(object sender, System.EventArgs e)
		{
			// Selected indices are walked from last to first. Removing a higher index first leaves
			// the lower indices still to be visited unchanged. The same index is removed from the
			// ListView and from renameArrayList, which keeps the two aligned.
			int rr = -1;
			if (listRenameFiles.SelectedIndices.Count > 0)
			{
				for (int ix = listRenameFiles.SelectedIndices.Count-1; ix >= 0; ix--)
				{
					rr = listRenameFiles.SelectedIndices[ix];
					listRenameFiles.Items.RemoveAt(rr);
					renameArrayList.RemoveAt(rr);
				}
				// Only the toolbar state is updated here; ilRename keeps its images.
				if (listRenameFiles.Items.Count == 0)
				{
					tbRenameRemAll.Enabled = false;
				}
			}
		}




		/// <summary>
		/// Start renaming files
		/// </summary>
		private void mnuRenameActionRename_Click(object sender, System.EventArgs e)
		{
			// Runs the Preview item's Click handler synchronously before anything is checked or
			// copied.
			mnuRenameActionPreview.PerformClick();   // FORCE A PREVIEW BEFORE RENAMING
			bool errored = false;
			if (renameArrayList.Count == 0)
			{
				MessageBox.Show(this,"There are no files to rename","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			bool doIt = true;
			bool skip = false;
			RenFile tmpFile = null;
			string sourcePath = "";
			string destPath = "";
			// The dialog returns three independent choices: copy originals (copyOld/copyOldDir),
			// copy under new names (copyNew/copyNewDir) and rename in place (renameInPos). They
			// run in that order. Both copy steps read from the original path, so they must finish
			// before the in-place move makes that path disappear.
			RenameActionForm raf = new RenameActionForm(false,false,false);
			if (raf.ShowDialog(this) == DialogResult.OK)
			{
				 // Should we copy the original files
				 if (raf.copyOld)
				 {
					 // An empty target directory skips only this step with a notice; the later
					 // steps still run.
					 if (raf.copyOldDir == "")
					 {
						 MessageBox.Show(this,"Skipping copying original files since\nno target directory is specified","FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
						 skip = true;
					 }
					if (!skip)
					{
						statusBar1.Text = "Copying original files...";
						for (int ix = 0; ix < renameArrayList.Count; ix++)
						{
							doIt = true;
							tmpFile = ((RenFile)renameArrayList[ix]);
							// Paths are joined with a backslash: directory + "\" + originalname +
							// originalextension. The copy keeps the original name in the target
							// directory.
							sourcePath = tmpFile.originaldirectory + @"\" + tmpFile.originalname + tmpFile.originalextension;
							destPath   = raf.copyOldDir + @"\" + tmpFile.originalname + tmpFile.originalextension;
							// For an existing target, Yes overwrites and No skips only this file.
							// Cancel returns at once, leaving files already copied in place and
							// showing no summary message.
							if (File.Exists(destPath))  // FILE ALREADY EXISTS, SHOW OPTION
							{
								doIt = false;
								// Get overwrite-titel
								DialogResult answer = MessageBox.Show(this,"File: " + destPath + " already exists.\nReplace?","FileUtils",MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
								 Application.DoEvents();
								if (answer == DialogResult.Yes)
								{
									doIt = true;
								}
									// CANCEL
								else if (answer == DialogResult.Cancel)
								{
									statusBar1.Text = "Action cancelled";
									return;
								}						
							}
							if (doIt)
							{
								try
								{
									// Overwrite is true because doIt is only true when the target
									// is absent or the user chose Yes.
									File.Copy(sourcePath,destPath, true);
								}
								catch(Exception)
								{
									errored = true;
									MessageBox.Show(this,"Failed to copy " + sourcePath,"FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
									Application.DoEvents();
								}
							}
							// The percentage uses the zero-based index before the file counts as
							// done, in integer math. For 3 files the bar shows 0%, 33% and 66%;
							// the 100% text is set after all steps.
							statusBar1.Text = "Copying original files... (" + (100*ix/renameArrayList.Count).ToString() + "% done)";
							// Pumps pending messages so the status bar repaints and the window
							// stays responsive during the loop.
							Application.DoEvents();

						}
					}
				}
				 
				// skip is reset so the renamed-copy step decides on its own target directory.
				skip = false;
				// Should we copy the renamed files
				if (raf.copyNew)
				{
					if (raf.copyNewDir == "")
					{
						MessageBox.Show(this,"Skipping copying renamed files since\nno target directory is specified","FileUtils", MessageBoxButtons.OK, MessageBoxIcon.Information);
						skip = true;
					}
					if (!skip)
					{
						statusBar1.Text = "Copying renamed files...";
						for (int ix = 0; ix < renameArrayList.Count; ix++)
						{
							doIt = true;
							tmpFile = ((RenFile)renameArrayList[ix]);
							sourcePath = tmpFile.originaldirectory + @"\" + tmpFile.originalname + tmpFile.originalextension;
							// The source is still the original file; only the destination uses
							// currNewName. This step leaves the original untouched.
							destPath   = raf.copyNewDir + @"\" + tmpFile.currNewName;
							if (File.Exists(destPath))  // FILE ALREADY EXISTS, SHOW OPTION
							{
								doIt = false;
								// Get overwrite-titel
								DialogResult answer = MessageBox.Show(this,"File: " + destPath + " already exists.\nReplace?","FileUtils",MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
								 Application.DoEvents();
								if (answer == DialogResult.Yes)
								{
									doIt = true;
								}
									// CANCEL
								else if (answer == DialogResult.Cancel)
								{
									statusBar1.Text = "Action cancelled";
									return;
								}						
							}
							if (doIt)
							{
							
								try
								{
									File.Copy(sourcePath,destPath, true);
								}
								catch(Exception)
								{
									errored = true;
									MessageBox.Show(this,"Failed to copy " + sourcePath,"FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
									Application.DoEvents();
								}
							}
							statusBar1.Text = "Copying renamed files... (" + (100*ix/renameArrayList.Count).ToString() + "% done)";
							Application.DoEvents();
						}
					}
				}
				// RENAME IN PLACE
				if (raf.renameInPos)
				{
					statusBar1.Text = "Renaming files...";
					for (int ix = 0; ix < renameArrayList.Count; ix++)
					{
						doIt = true;
						tmpFile = ((RenFile)renameArrayList[ix]);
						sourcePath = tmpFile.originaldirectory + @"\" + tmpFile.originalname + tmpFile.originalextension;
						destPath   = tmpFile.originaldirectory + @"\" + tmpFile.currNewName;
						// The comparison ignores case. When the destination equals the source
						// apart from case, such as "Photo.JPG" to "photo.jpg", File.Exists finds
						// the file itself, and no overwrite prompt is shown.
						if (File.Exists(destPath) && !destPath.ToLower().Equals(sourcePath.ToLower()))
						{
							doIt = false;
							// Get overwrite-titel
							DialogResult answer = MessageBox.Show(this,"File: " + destPath + " already exists.\nReplace?","FileUtils",MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
							 Application.DoEvents();
							if (answer == DialogResult.Yes)
							{
								doIt = true;
							}
								// CANCEL
							else if (answer == DialogResult.Cancel)
							{
								statusBar1.Text = "Action cancelled";
								return;
							}						
						}
						
						if (doIt)
						{
							try
							{
								// After a "Yes" to the overwrite prompt the existing file is deleted
								// first, since File.Move does not replace a file; a rename that only
								// changes letter case keeps its source.
								if (File.Exists(destPath) && !destPath.ToLower().Equals(sourcePath.ToLower()))
									File.Delete(destPath);
								File.Move(sourcePath, destPath);
							
							}	
							catch(Exception)
							{
								errored = true;
								MessageBox.Show(this,"Failed to rename " + sourcePath,"FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
								Application.DoEvents();
							}
						}
						// Same integer progress formula as the copy steps.
						statusBar1.Text = "Renaming files... (" + (100*ix/renameArrayList.Count).ToString() + "% done)";
						Application.DoEvents();
					}
				}
                
				
				// Set once all chosen steps have finished, whichever of them ran.
				statusBar1.Text = "Renaming files... (100% done)";

				// errored collects failures from all three steps, so one summary covers the whole
				// action.
				if (!errored)
				{
					MessageBox.Show("Files copied/renamed successfully!","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("There were errors while renaming files","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				statusBar1.Text = "Idle";
			}

		}





		/// <summary>
		/// Update context menu when it's activated
		/// </summary>
		private void renameContext_Popup(object sender, System.EventArgs e)
		{
			// Remove all?
			if (listRenameFiles.Items.Count > 0)
			{
				// Mirrors mnuRenameAction_Popup for the right-click menu of the rename list.
				renameContextRemAll.Enabled = true;
			}
			else
			{
				renameContextRemAll.Enabled = false;
			}
			// Remove item?
			if (listRenameFiles.SelectedIndices.Count > 0)
			{
				renameContextRem.Enabled = true;
			}
			else
			{
				renameContextRem.Enabled = false;
			}		
		}





		/// <summary>
		/// Add a whole directory (user-browse) (without sub-dirs)
		/// </summary>
		private void mnuRenameActionAddDir_Click(object sender, System.EventArgs e)
		{
			// Count before adding. The too-many-files notice below appears only when this add
			// moves the list from 101 or fewer to more than 101, for example from 90 to 120. Going
			// from 150 to 200 shows nothing.
			int preLength = renameArrayList.Count;
			OpenDirectoryDialog ofd = new OpenDirectoryDialog();
			string dir = ofd.getFolder();
			if (dir != "")
			{
				if (System.IO.Directory.Exists(dir))
				{
				
					FilterForm ff = new FilterForm();
					// "*" is used unless the filter option is on and the user confirms FilterForm;
					// cancelling the form also keeps "*".
					string theFilter = "*";
					if (filter && (ff.ShowDialog(this) == DialogResult.OK))
					{
						theFilter = ff.filter;
					}
					string[] newItems = new string[2];
					FileInfo tmpFile = null;
					Icon tmpIcon = null;

					// Non-recursive: only files directly inside dir that match the pattern.
					string[] files = System.IO.Directory.GetFiles(dir,theFilter);

					// Returning here also skips the too-many-files check.
					if (files.Length==0)
					{
						MessageBox.Show("There are no files in selected folder.\nTry including sub-directories.", "FileUtils", MessageBoxButtons.OK,MessageBoxIcon.Information);
						return;
					}

					foreach (string file in files)
					{
						// The icon is appended first, so Images.Count-1 is this file's icon when
						// ImageIndex is set below.
						tmpIcon = ExtractIcon.GetIcon(file, true);
						ilRename.Images.Add(tmpIcon);
						tmpFile = new System.IO.FileInfo(file);
						// The new RenFile is read back from the end of the list to fill both
						// columns. newItems is reused each pass; every ListViewItem takes its
						// texts when it is built.
						renameArrayList.Add(new RenFile(tmpFile.Name, tmpFile.Extension, tmpFile.DirectoryName));
						newItems[0] = ((RenFile)renameArrayList[renameArrayList.Count-1]).original();
						newItems[1] = ((RenFile)renameArrayList[renameArrayList.Count-1]).rename();
						ListViewItem testItem = new System.Windows.Forms.ListViewItem(newItems);
							testItem.ImageIndex = ilRename.Images.Count-1;						
						listRenameFiles.Items.Add(testItem);
						tbRenameRemAll.Enabled = true;
						
					}
				}
			}
			if (renameArrayList.Count > 101 && preLength <= 101)
			{
				MessageBox.Show(this,"There are too many files for the automatic\npreview to be enabled.\n\nChoose 'Preview' in the Action-menu to preview new file names.","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}

		}




		/// <summary>
		/// Add a whole directory (user-browse) (only the actual dir, including sub-dirs)
		/// </summary>
		private void mnuRenameActionAddDirInclSD_Click(object sender, System.EventArgs e)
		{
			// Count before adding, used for the same 101-file crossing check as in the
			// non-recursive add.
			int preLength = renameArrayList.Count;
			OpenDirectoryDialog ofd = new OpenDirectoryDialog();
			string dir = ofd.getFolder();
            if (dir != "")
			{
				if (System.IO.Directory.Exists(dir))
				{
				
					FilterForm ff = new FilterForm();
					
					string theFilter = "*";
					if (filter && (ff.ShowDialog(this) == DialogResult.OK))
					{
						theFilter = ff.filter;
					}
					string[] newItems = new string[2];
					FileInfo tmpFile = null;
					Icon tmpIcon = null;

					// Top-level files are added here and each subdirectory goes to addDir. Unlike
					// the non-recursive add, an empty top folder is not reported, because its
					// subfolders may still hold files.
					string[] files = System.IO.Directory.GetFiles(dir,theFilter);
					string[] subdirs = System.IO.Directory.GetDirectories(dir);

					foreach (string file in files)
					{
						tmpIcon = ExtractIcon.GetIcon(file, true);
						ilRename.Images.Add(tmpIcon);
						tmpFile = new System.IO.FileInfo(file);
						renameArrayList.Add(new RenFile(tmpFile.Name, tmpFile.Extension, tmpFile.DirectoryName));
						newItems[0] = ((RenFile)renameArrayList[renameArrayList.Count-1]).original();
						newItems[1] = ((RenFile)renameArrayList[renameArrayList.Count-1]).rename();
						ListViewItem testItem = new System.Windows.Forms.ListViewItem(newItems);
						testItem.ImageIndex = ilRename.Images.Count-1;						
						listRenameFiles.Items.Add(testItem);
						tbRenameRemAll.Enabled = true;
						
					}

					// Each subdirectory is walked depth-first by addDir using the same filter
					// pattern.
					foreach (string subdir in subdirs)
					{
						addDir(subdir, theFilter);
					}

				}
			}
			if (renameArrayList.Count > 101 && preLength <= 101)
			{
				MessageBox.Show(this,"There are too many files for the automatic\npreview to be enabled.\n\nChoose 'Preview' in the Action-menu to preview new file names.","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}


		}



		/// <summary>
		/// Recursive replace-list add. The files of dir are added before its subdirectories are
		/// walked, so the list is in pre-order. Each file goes to ilReplace, replaceArrayList and
		/// listReplaceFiles at matching positions.
		/// </summary>
		private void addDirReplace(string dir, string fil)
		{
			
			FileInfo tmpFile = null;
			Icon tmpIcon = null;
			ListViewItem testItem = null;

			string[] files = System.IO.Directory.GetFiles(dir,fil);


			foreach (string file in files)
			{
				tmpIcon = ExtractIcon.GetIcon(file, true);
				ilReplace.Images.Add(tmpIcon);
				tmpFile = new System.IO.FileInfo(file);
				replaceArrayList.Add(tmpFile);
				if (mnuReplaceViewPath.Checked)
				{
					// Display text depends on mnuReplaceViewPath as it is when the item is
					// created.
					testItem = new System.Windows.Forms.ListViewItem(tmpFile.FullName);
				}
				else
				{
					testItem = new System.Windows.Forms.ListViewItem(tmpFile.Name);
				}
				testItem.ImageIndex = ilReplace.Images.Count-1;
				listReplaceFiles.Items.Add(testItem);
				tbReplaceDelAll.Enabled = true;
			}
			string[] subdirs = System.IO.Directory.GetDirectories(dir);
			foreach (string subdir in subdirs)
			{
				addDirReplace(subdir, fil);
			}

		}

		/// <summary>
		/// Recursive line-feed list add using the same pre-order walk. Each item gets the name or
		/// full path, the detectLf result for the file, and "?" in the third column.
		/// </summary>
		private void addDirLF(string dir, string fil)
		{
			
			string[] newItems = new string[3];
			FileInfo tmpFile = null;
			Icon tmpIcon = null;
			ListViewItem testItem = null;

			string[] files = System.IO.Directory.GetFiles(dir,fil);


			foreach (string file in files)
			{
				tmpIcon = ExtractIcon.GetIcon(file, true);
				ilLf.Images.Add(tmpIcon);
				tmpFile = new System.IO.FileInfo(file);
				lfArrayList.Add(tmpFile);
				if (mnuLFViewPath.Checked)
				{
					newItems[0] = tmpFile.FullName;
				}
				else
				{
					newItems[0] = tmpFile.Name;
				}
				newItems[1] = detectLf(tmpFile);
				newItems[2] = "?";
				testItem = new System.Windows.Forms.ListViewItem(newItems);
				testItem.ImageIndex = ilLf.Images.Count-1;
				listLF.Items.Add(testItem);
				tbLFRemAll.Enabled = true;
			}
			string[] subdirs = System.IO.Directory.GetDirectories(dir);
			foreach (string subdir in subdirs)
			{
				addDirLF(subdir, fil);
			}

		}




		/// <summary>
		/// Recursive helper for the rename list, used for subdirectories by
		/// mnuRenameActionAddDirInclSD_Click, with the same pre-order walk and filter.
		/// </summary>
		private void addDir(string dir, string fil)
		{
			string[] newItems = new string[2];
			FileInfo tmpFile = null;
			Icon tmpIcon = null;
			ListViewItem testItem = null;
				
			string[] files = System.IO.Directory.GetFiles(dir,fil);


			foreach (string file in files)
			{
				tmpIcon = ExtractIcon.GetIcon(file, true);
				// When GetIcon gives null, no image is added and ImageIndex is left unset. This
				// way the item does not point at the previous file's icon.
				if (tmpIcon != null)
				{
					ilRename.Images.Add(tmpIcon);
				}
				tmpFile = new System.IO.FileInfo(file);
				renameArrayList.Add(new RenFile(tmpFile.Name, tmpFile.Extension, tmpFile.DirectoryName));
                // Columns come from the RenFile just appended, read back from the end of
                // renameArrayList.
                newItems[0] = ((RenFile)renameArrayList[renameArrayList.Count-1]).original();
				newItems[1] = ((RenFile)renameArrayList[renameArrayList.Count-1]).rename();
				testItem = new System.Windows.Forms.ListViewItem(newItems);
				if (tmpIcon != null)
				{
					testItem.ImageIndex = ilRename.Images.Count-1;						
				}
				listRenameFiles.Items.Add(testItem);
				tbRenameRemAll.Enabled = true;
			}
			string[] subdirs = System.IO.Directory.GetDirectories(dir);
			foreach (string subdir in subdirs)
			{
				addDir(subdir, fil);
			}

		}

        #endregion //rename
		#region replace		




		private void mnuReplaceFileExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}




		/// <summary>
		/// Open dialog that lets user add a new replace-rule
		/// </summary>
		private void btnReplaceAddRule_Click(object sender, System.EventArgs e)
		{
			// On OK, the dialog's olds, news and casesensitive values become a ReplRule. The rule
			// goes into replaceRuleArrayList and listReplaceRules at the same index.
			ReplRuleForm rrf = new ReplRuleForm(false);
			if (rrf.ShowDialog(this) == DialogResult.OK)
			{
				ReplRule rr = new ReplRule(rrf.olds,rrf.news,rrf.casesensitive);
				replaceRuleArrayList.Add(rr);
				// Display form, for example a case-sensitive rule "foo" to "bar" shows as "(CS):
				// 'foo' >> 'bar'"; case-insensitive rules use "(CU)".
				listReplaceRules.Items.Add((rr.casesensitive?"(CS): ":"(CU): ") + "'" + rr.olds + "' >> '" + rr.news + "'");
				btnReplaceClearRules.Enabled = true;
			}
		}





		/// <summary>
		/// Update toolbar when selected item changes
		/// </summary>
		private void listReplaceRules_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listReplaceRules.SelectedIndices.Count > 0)
			{
				btnReplaceDelRule.Enabled = true;
			}
			else
			{
				btnReplaceDelRule.Enabled = false;
			}
		}





		private void btnReplaceDelRule_Click(object sender, System.EventArgs e) // Del current selected rule
		{
			if (listReplaceRules.SelectedIndices.Count > 0)
			{
				// Only the first selected index is removed, from both the ListBox and the rule
				// list.
				int rr = listReplaceRules.SelectedIndices[0];
				listReplaceRules.Items.RemoveAt(rr);
				replaceRuleArrayList.RemoveAt(rr);
			}
            // The clear-rules button follows whether any rule remains after the removal.
            if (listReplaceRules.Items.Count == 0)
			{
				btnReplaceClearRules.Enabled = false;
			}
			else
			{
				btnReplaceClearRules.Enabled = true;
			}
		}





		/// <summary>
		/// Clears rules and display together and disables both rule buttons, since nothing is left
		/// to select.
		/// </summary>
		private void btnReplaceClearRules_Click(object sender, System.EventArgs e)
		{
			replaceRuleArrayList.Clear();
			listReplaceRules.Items.Clear();
			btnReplaceClearRules.Enabled = false;
			btnReplaceDelRule.Enabled = false;
		}





		/// <summary>
		/// Enables the replace Action-menu items from the list count and the current selection each
		/// time the menu opens.
		/// </summary>
		private void mnuReplaceAction_Popup(object sender, System.EventArgs e)
		{
			// Remove all?
			if (listReplaceFiles.Items.Count > 0)
			{
				mnuReplaceActionRemAll.Enabled = true;
			}
			else
			{
				mnuReplaceActionRemAll.Enabled = false;
			}
			// Remove item?
			if (listReplaceFiles.SelectedIndices.Count > 0)
			{
				mnuReplaceActionRem.Enabled = true;
			}
			else
			{
				mnuReplaceActionRem.Enabled = false;
			}
		}






		private void mnuReplaceActionAdd_Click(object sender, System.EventArgs e)
		{
			ListViewItem newItem = null;
			Icon tmpIcon = null;
			FileInfo tmpFile = null;

			// defaultDir is used as the starting folder only when it exists.
			if (System.IO.Directory.Exists(defaultDir))  
			{
				openFileDialog1.InitialDirectory = defaultDir;
			}


			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				// One pass per file picked in the dialog. Each file adds an icon, a FileInfo and a
				// ListViewItem at matching positions.
				for (int ix = 0; ix < openFileDialog1.FileNames.Length; ix++)
				{
					tmpIcon = ExtractIcon.GetIcon(openFileDialog1.FileNames[ix], true);
					ilReplace.Images.Add(tmpIcon);
					tmpFile = new System.IO.FileInfo(openFileDialog1.FileNames[ix]);
					replaceArrayList.Add(tmpFile);
					if (mnuReplaceViewPath.Checked)
					{
						newItem = new System.Windows.Forms.ListViewItem(tmpFile.FullName);
					}
					else
					{
						newItem = new System.Windows.Forms.ListViewItem(tmpFile.Name);
					}
					newItem.ImageIndex = ilReplace.Images.Count-1;
					listReplaceFiles.Items.Add(newItem);
					tbReplaceDelAll.Enabled = true;

				}
			}

		}





		/// <summary>
		/// Non-recursive directory add for the replace list. An empty folder returns with a notice
		/// before anything is added.
		/// </summary>
		private void mnuReplaceActionAddDirWOSub_Click(object sender, System.EventArgs e)  // WITHOUT SUB-DIRS
		{
			OpenDirectoryDialog ofd = new OpenDirectoryDialog();
			string dir = ofd.getFolder();
			if (dir != "")
			{
				if (System.IO.Directory.Exists(dir))
				{
					
					FilterForm ff = new FilterForm();
					string theFilter = "*";
					// FileTake FilterForm is shown only when the filter option is on; otherwise
					// every file matches "*".
					if (filter && (ff.ShowDialog(this) == DialogResult.OK))
					{
						theFilter = ff.filter;
					}
					FileInfo tmpFile = null;
					Icon tmpIcon = null;
					ListViewItem testItem = null;

					string[] files = System.IO.Directory.GetFiles(dir,theFilter);

					if (files.Length==0)
					{
						MessageBox.Show("There are no files in selected folder.\nTry including sub-directories.", "FileUtils", MessageBoxButtons.OK,MessageBoxIcon.Information);
						return;
					}

					foreach (string file in files)
					{
						tmpIcon = ExtractIcon.GetIcon(file, true);
						ilReplace.Images.Add(tmpIcon);
						tmpFile = new System.IO.FileInfo(file);
						replaceArrayList.Add(tmpFile);
						if (mnuReplaceViewPath.Checked)
						{
							testItem = new System.Windows.Forms.ListViewItem(tmpFile.FullName);
						}
						else
						{
							testItem = new System.Windows.Forms.ListViewItem(tmpFile.Name);
						}
						testItem.ImageIndex = ilReplace.Images.Count-1;						
						listReplaceFiles.Items.Add(testItem);
						tbReplaceDelAll.Enabled = true;
					}

				}
			}

		}





		/// <summary>
		/// Add a whole directory (user-browse) (WITH sub-dirs)
		/// </summary>
		private void mnuReplaceActionAddDirInclSub_Click(object sender, System.EventArgs e)
		{
			
			// Top-level files are added inline, then each subdirectory is walked by addDirReplace
			// with the same filter.
			OpenDirectoryDialog ofd = new OpenDirectoryDialog();

			string dir = ofd.getFolder();
			if (dir != "")
			{
				if (System.IO.Directory.Exists(dir))
				{
				
					FilterForm ff = new FilterForm();
					string theFilter = "*";
					if (filter && (ff.ShowDialog(this) == DialogResult.OK))
					{
						theFilter = ff.filter;
					}
					FileInfo tmpFile = null;
					Icon tmpIcon = null;
					ListViewItem testItem = null;

					// Both arrays are read before any items are added; a subdirectory's files come
					// after all top-level files.
					string[] files = System.IO.Directory.GetFiles(dir,theFilter);
					string[] subdirs = System.IO.Directory.GetDirectories(dir);

					foreach (string file in files)
					{
						tmpIcon = ExtractIcon.GetIcon(file, true);
						ilReplace.Images.Add(tmpIcon);
						tmpFile = new System.IO.FileInfo(file);
						replaceArrayList.Add(tmpFile);
						if (mnuReplaceViewPath.Checked)
						{
							testItem = new System.Windows.Forms.ListViewItem(tmpFile.FullName);
						}
						else
						{
							testItem = new System.Windows.Forms.ListViewItem(tmpFile.Name);
						}
						testItem.ImageIndex = ilReplace.Images.Count-1;						
						listReplaceFiles.Items.Add(testItem);
						tbReplaceDelAll.Enabled = true;
						
					}

					foreach (string subdir in subdirs)
					{
						addDirReplace(subdir, theFilter);
					}
				}
			}
		}





		/// <summary>
		/// Backward removal keeps the remaining selected indices valid and keeps replaceArrayList
		/// aligned with the ListView.
		/// </summary>
		private void mnuReplaceActionRem_Click(object sender, System.EventArgs e)
		{
			int rr = -1;
			if (listReplaceFiles.SelectedIndices.Count > 0)
			{
				for (int ix = listReplaceFiles.SelectedIndices.Count-1; ix >= 0; ix--)
				{
					rr = listReplaceFiles.SelectedIndices[ix];
					listReplaceFiles.Items.RemoveAt(rr);
					replaceArrayList.RemoveAt(rr);
				}
				// Icons are cleared only once the list is empty, because remaining items still
				// index into ilReplace.
				if (listReplaceFiles.Items.Count == 0)
				{
					tbReplaceDelAll.Enabled = false;
					ilReplace.Images.Clear();
				}
			}
		}




        /// <summary>
		/// Remove all the files in current replacelist
		/// </summary>
		private void mnuReplaceActionRemAll_Click(object sender, System.EventArgs e)
		{
			// After confirmation, the list, the FileInfo entries and the icons are cleared
			// together, and both toolbar buttons are disabled.
			if (MessageBox.Show(this,"Remove all files?","FileUtils", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				listReplaceFiles.Items.Clear();
				replaceArrayList.Clear();
				tbReplaceDelAll.Enabled = false;
				tbReplaceDel.Enabled = false;
				ilReplace.Images.Clear();
			}
		}



		#endregion //replace

	}
}
