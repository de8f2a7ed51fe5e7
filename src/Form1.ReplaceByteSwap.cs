/*
 * Handles the Form1 events for the replace-text, byte-swap, custom-action and line-ending tabs,
 * plus the tab links and exit menus. Each tab keeps its files twice: in an ArrayList of FileInfo
 * and in a list control whose rows share the same indices, so every add, remove and path toggle
 * works on both by index. The replace and byte-swap actions ask RenameActionForm which passes to
 * run: copy originals, copy and then edit the copies, or edit in place. The chosen passes run in
 * that order, and each file is changed by replaceTextInFile or swap. During each loop the status
 * bar is updated and Application.DoEvents keeps the window painting, and any failure sets a flag
 * that picks the closing message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Text;

namespace FileUtils
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Because the passes run in this fixed order, choosing both the backup copy and in-place
		/// editing saves each original before it is changed. Answering Cancel at any overwrite
		/// prompt returns at once, so files already handled stay changed and the status bar keeps
		/// its last progress text.
		/// </summary>
		private void mnuReplaceActionReplace_Click(object sender, System.EventArgs e) 
		{
			bool errored = false;
			if( replaceArrayList.Count == 0 )
			{
				MessageBox.Show(this,"There are no files to replace text in","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			bool doCopy = true;
			bool skip=false;
				
			RenameActionForm raf = new RenameActionForm(true,false,false);
			if( raf.ShowDialog(this) == DialogResult.OK )
			{
				if( raf.copyOld )
				{
					// An empty directory skips only this pass; the later passes still run.
					if( raf.copyOldDir == "" )
					{
						MessageBox.Show(this,"Skipping copying original files since\nno target directory is specified","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
						skip = true;
					}
					if( skip == false )
					{
						statusBar1.Text="Copying original files...";
						for( int x=0; x<replaceArrayList.Count; x++ )
						{
							doCopy = true;
							FileInfo fi = (FileInfo)replaceArrayList[x];
							string oldfile,newfile;
							oldfile = fi.FullName;
							// The target is the directory plus the bare file name, so two listed
							// files with the same name in different folders map to one target, and
							// the second triggers the overwrite prompt.
							newfile = raf.copyOldDir + "\\" + fi.Name;
									
							if( File.Exists(newfile) ) 
							{
								// doCopy is cleared first so that No skips just this file, Yes
								// overwrites it, and Cancel leaves the whole handler.
								doCopy = false;
								DialogResult t = MessageBox.Show(this,"File: " + newfile + " already exists.\nReplace?","FileUtils",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
								Application.DoEvents();
								if( t == DialogResult.Yes )
									doCopy = true;
								else if( t == DialogResult.Cancel )
									return;
							}
							if( doCopy == true )
							{
								try
								{
									File.Copy(oldfile,newfile,true);
								}
								catch( Exception )
								{
									errored = true;
									MessageBox.Show(this,"Failed to copy " + oldfile,"FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
									Application.DoEvents();
								}

							}
							// x is divided before it is incremented, using integer division, so
							// the loop never shows 100%. With 3 files it shows 0%, 33% and 66%;
							// the final 100% text is set after all passes.
							statusBar1.Text = "Copying original files... (" + (100 * x / replaceArrayList.Count) + "% done)";
							Application.DoEvents();

						}
					}
				}
				// skip is reset here so that a skipped first pass does not also skip the second.
				skip = false;
				if( raf.copyNew )
				{
					if( raf.copyNewDir == "" )
					{
						MessageBox.Show(this,"Skipping copying edited files since\nno target directory is specified","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
						skip = true;
					}
					if( skip == false )
					{
						statusBar1.Text="Copying and editing files...";
						for( int x=0; x<replaceArrayList.Count; x++ )
						{
							doCopy = true;
							FileInfo fi = (FileInfo)replaceArrayList[x];
							string oldfile,newfile;
							oldfile = fi.FullName;
							newfile = raf.copyNewDir + "\\" + fi.Name;
									
							if( File.Exists(newfile) ) 
							{
								doCopy = false;
								DialogResult t = MessageBox.Show(this,"File: " + newfile + " already exists.\nReplace?","FileUtils",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
								Application.DoEvents();
								if( t == DialogResult.Yes )
									doCopy = true;
								else if( t == DialogResult.Cancel )
									return;
							}
							if( doCopy == true )
							{
								try
								{
									File.Copy(oldfile,newfile,true);
									// The replacement is applied to the copy in the target folder,
									// not to the source file, and only once the copy is made.
									if( !replaceTextInFile(newfile) )
										errored = true;
								}
								catch( Exception )
								{
									// replaceTextInFile catches its own exceptions and returns
									// false, so this catch receives exceptions from File.Copy.
									errored = true;
									MessageBox.Show(this,"Failed to copy " + oldfile,"FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
									Application.DoEvents();
								}

							}
							statusBar1.Text = "Copying and editing files... (" + (100 * x / replaceArrayList.Count) + "% done)";
							Application.DoEvents();
						}
					}
				}
				// This pass edits the listed source files themselves with no prompt; any failure
				// has already been shown by replaceTextInFile.
				if( raf.renameInPos )
				{
					statusBar1.Text="Editing files...";
					for( int x=0; x<replaceArrayList.Count; x++ )
					{
						doCopy = true;
						FileInfo fi = (FileInfo)replaceArrayList[x];
						string oldfile;
						oldfile = fi.FullName;
								
						if( !replaceTextInFile(oldfile) )
							errored = true;
						statusBar1.Text = "Editing files... (" + (100 * x / replaceArrayList.Count) + "% done)";
						Application.DoEvents();
					}

				}
				// This text and the success message also appear when no pass was chosen, because
				// errored is then still false.
				statusBar1.Text = "Editing files... (100% done)";
				if( !errored )
					MessageBox.Show("Files copied/text replaced successfully!","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
				else
					MessageBox.Show("There were errors while replacing text in files","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);

				statusBar1.Text="Idle";
				
			}
		}
		/// <summary>
		/// Applies every rule in replaceRuleArrayList to one file, in list order, so each rule
		/// works on the output of the rules before it. Any failure while loading or saving is
		/// reported in a message box and does not end the caller's loop; it returns false then.
		/// </summary>
		private bool replaceTextInFile(string file)
		{
			try
			{
				// The file is read and written whole, so its line ends, last newline and
				// non-ASCII text stay as they were outside the matches.
				ReplRule r = null;
				// StringBuilder.Replace changes the builder in place and returns the same builder,
				// so the case-sensitive branch keeps working on one buffer.
				StringBuilder temp = new StringBuilder();
				temp.Append(File.ReadAllText(file));
				for( int i=0; i<replaceRuleArrayList.Count; i++ )
				{
					r = (ReplRule)replaceRuleArrayList[i];
					// An empty search string matches nothing, in both branches.
					if( r.casesensitive )
						temp = r.olds.Length > 0 ? temp.Replace(r.olds,r.news) : temp;
					else
					{
						// The search runs on a lowercased copy, and the position it finds is used
						// to cut the original text, so the text outside each match keeps its case.
						// For example, with olds "ab", news "X" and text "aBcAB", the first match
						// is at 0 and gives "XcAB" with start 1. The next match is at 2 and gives
						// "XcX", after which nothing more is found.
						int matchPos=-1;
						int start=0;
						while( r.olds.Length > 0 && (matchPos = temp.ToString().ToLower().IndexOf(r.olds.ToLower(),start))>-1 )
						{
							temp = new StringBuilder(temp.ToString().Substring(0,matchPos) + r.news + temp.ToString().Substring(matchPos+r.olds.Length));
							// start moves past the inserted text, so a replacement that contains
							// its own search string, such as "a" to "aa", is not matched again and
							// cannot loop forever.
							start = matchPos + r.news.Length;
						}
					}
				}
				// The file is rewritten even when no rule matched.
				File.WriteAllText(file,temp.ToString());
			}
			catch(Exception e)
			{
				// The message and stack trace are shown here, and false makes the caller set its
				// error flag.
				MessageBox.Show(this,e.Message + "\n" + e.StackTrace,"FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return false;
			}
			return true;

		}

		/// <summary>
		/// Enables the remove-all and remove items of the context menu to match the list's current
		/// contents and selection.
		/// </summary>
		private void replaceContext_Popup(object sender, System.EventArgs e)
		{
			if( listReplaceFiles.Items.Count > 0 )
				replaceContextRemAll.Enabled = true;
			else
				replaceContextRemAll.Enabled=false;
			if( listReplaceFiles.SelectedIndices.Count > 0 )
				replaceContextRem.Enabled = true;
			else
				replaceContextRem.Enabled=false;
		}

		/// <summary>
		/// The toolbar delete button is usable only while some row is selected.
		/// </summary>
		private void listReplaceFiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( listReplaceFiles.SelectedIndices.Count > 0 )
				tbReplaceDel.Enabled = true;
			else
				tbReplaceDel.Enabled=false;

		}

		/// <summary>
		/// Rewrites each row's text by index, which relies on listReplaceFiles and replaceArrayList
		/// holding the same files in the same order.
		/// </summary>
		private void mnuReplaceViewPath_Click(object sender, System.EventArgs e)
		{
			mnuReplaceViewPath.Checked = !mnuReplaceViewPath.Checked;
			if( mnuReplaceViewPath.Checked )
			{
				for( int i=0; i<replaceArrayList.Count; i++ )
					listReplaceFiles.Items[i].Text = ((FileInfo)replaceArrayList[i]).FullName;
			}
			else
			{
				for( int i=0; i<replaceArrayList.Count; i++ )
					listReplaceFiles.Items[i].Text = ((FileInfo)replaceArrayList[i]).Name;
			}			

		}

		/// <summary>
		/// Copies the eight combo texts into RenFile's static fields and resets RenFile.index to 1
		/// before any rename call. Repeated previews therefore start from the same index. Each
		/// result goes into the row's second column; no file is renamed here.
		/// </summary>
		private void mnuRenameActionPreview_Click(object sender, System.EventArgs e)
		{
			RenFile.c1s = combo1.Text;
			RenFile.c2s = combo2.Text;
			RenFile.c3s = combo3.Text;
			RenFile.c4s = combo4.Text;
			RenFile.c5s = combo5.Text;
			RenFile.c6s = combo6.Text;
			RenFile.c7s = combo7.Text;
			RenFile.c8s = combo8.Text;
			RenFile.index = 1;
			for( int i=0; i<renameArrayList.Count; i++ )
				listRenameFiles.Items[i].SubItems[1].Text = ((RenFile)renameArrayList[i]).rename();
		}

		private void mnuByteSwapFileExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Each of the seven link labels below selects one tab and does nothing else.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tabControl1.SelectedTab = tabLF;
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tabControl1.SelectedTab=tabMerge;
		}

		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tabControl1.SelectedTab = tabSplit;
		}

		private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tabControl1.SelectedTab=tabRename;
		}

		private void linkLabel5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tabControl1.SelectedTab=tabReplace;	
		}

		private void linkLabel6_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tabControl1.SelectedTab=tabByteSwap;
		}

		private void linkLabel7_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			tabControl1.SelectedTab = tabCompare;
		}

		/// <summary>
		/// An empty command is refused, while an empty name becomes "&lt;No name&gt;". The action
		/// is added to the list box and to customActionArrayList together, so both keep the same
		/// index.
		/// </summary>
		private void btnAddCustomAction_Click(object sender, System.EventArgs e)
		{
			CustomActionForm caf = new CustomActionForm();
			if( caf.ShowDialog(this) == DialogResult.OK )
			{
				if( caf.cmd == "" )
				{
					MessageBox.Show(this,"No program name has been entered","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					return;
				}
				if( caf.name == "" )
					caf.name="<No name>";
				
				CustomAction ca = new CustomAction(caf.name,caf.cmd,caf.args);
				listCustomActions.Items.Add(ca);
				customActionArrayList.Add(ca);

				btnClearCustomActions.Enabled = true;
			}
		}

		/// <summary>
		/// The list box's selected index is used directly in customActionArrayList, which relies on
		/// both lists being kept in step. The one-argument Process.Start is used when no arguments
		/// were entered. Any exception, such as a program that cannot be found, is shown as one
		/// generic message.
		/// </summary>
		private void listCustomActions_DoubleClick(object sender, System.EventArgs e)
		{
			if( listCustomActions.SelectedIndices.Count > 0 )
			{
				try
				{
					int index = listCustomActions.SelectedIndex;
					CustomAction ca = (CustomAction)customActionArrayList[index];
					if( ca.args == "" )
						Process.Start(ca.cmd);
					else
						Process.Start(ca.cmd,ca.args);
				}
				catch( Exception )
				{
					MessageBox.Show(this,"Could not perform the requested action","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				}
			}
		}

		private void listCustomActions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( listCustomActions.SelectedIndices.Count > 0 )
			{
				btnRunCustomAction.Enabled = true;
				btnDelCustomAction.Enabled = true;
			}
			else
			{
				btnRunCustomAction.Enabled = false;
				btnDelCustomAction.Enabled = false;
			}
		}

		/// <summary>
		/// Empties both lists together and disables every button that needs an entry.
		/// </summary>
		private void btnClearCustomActions_Click(object sender, System.EventArgs e)
		{
			listCustomActions.Items.Clear();
			customActionArrayList.Clear();
			btnRunCustomAction.Enabled=false;
			btnDelCustomAction.Enabled=false;
			btnClearCustomActions.Enabled=false;
		}

		/// <summary>
		/// The same index is removed from the list box and from the ArrayList to keep them aligned.
		/// Clear-all is disabled once nothing is left.
		/// </summary>
		private void btnDelCustomAction_Click(object sender, System.EventArgs e)
		{
			if( listCustomActions.SelectedIndices.Count > 0 )
			{
				int index = listCustomActions.SelectedIndex;
				listCustomActions.Items.RemoveAt(index);
				customActionArrayList.RemoveAt(index);
			}
			if( listCustomActions.Items.Count == 0 )
			{
				btnClearCustomActions.Enabled=false;
			}
		}

		private void mnuMainFileExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Each chosen file gets its own icon appended to ilByteSwap, and the row's ImageIndex
		/// points at that last image. The second column shows the size in bytes at the time the
		/// file was added.
		/// </summary>
		private void mnuByteSwapActionAdd_Click(object sender, System.EventArgs e)
		{
			ListViewItem item = null;
			Icon tempIcon = null;
			string[] str = new string[2];
			FileInfo tempFileInfo = null;
			if( Directory.Exists(defaultDir) )
				openFileDialog1.InitialDirectory = defaultDir;
						
			if( openFileDialog1.ShowDialog(this) == DialogResult.OK )
			{
				for( int i=0; i<openFileDialog1.FileNames.Length; i++ )
				{
					tempIcon = ExtractIcon.GetIcon(openFileDialog1.FileNames[i],true);
					ilByteSwap.Images.Add(tempIcon);
					tempFileInfo = new FileInfo(openFileDialog1.FileNames[i]);
					byteswapArrayList.Add(tempFileInfo);
					if( mnuByteSwapViewPath.Checked )
						str[0] = tempFileInfo.FullName;
					else
						str[0] = tempFileInfo.Name;
					str[1] = tempFileInfo.Length.ToString() + " B";
					item = new ListViewItem(str);
					item.ImageIndex = ilByteSwap.Images.Count-1;
					listByteSwap.Items.Add(item);
				}
				tbBSRemAll.Enabled = true;
			}

		}

		/// <summary>
		/// Selected rows are removed from the highest index down, so each removal does not shift
		/// the rows still waiting to be removed. With rows 1 and 3 selected, row 3 goes first and
		/// then row 1.
		/// </summary>
		private void mnuByteSwapActionRem_Click(object sender, System.EventArgs e)
		{
			int index=-1;
			if( listByteSwap.SelectedIndices.Count > 0 )
			{
				for( int i=listByteSwap.SelectedIndices.Count-1; i>=0; i-- )
				{
					index = listByteSwap.SelectedIndices[i];
					listByteSwap.Items.RemoveAt(index);
					byteswapArrayList.RemoveAt(index);
				}
				if( listByteSwap.Items.Count == 0 )
				{
					tbBSRemAll.Enabled=false;
					// Icons are cleared only once the list is empty, because the remaining rows'
					// ImageIndex values point into ilByteSwap.
					ilByteSwap.Images.Clear();
				}

			}
		}

		/// <summary>
		/// After confirmation, clears the list, the ArrayList and the icons together and disables
		/// both remove buttons.
		/// </summary>
		private void mnuByteSwapActionRemAll_Click(object sender, System.EventArgs e)
		{
			if( MessageBox.Show(this,"Remove all files?","FileUtils",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes )
			{
				listByteSwap.Items.Clear();
				byteswapArrayList.Clear();
				tbBSRemAll.Enabled=false;
				tbBSRem.Enabled=false;
				ilByteSwap.Images.Clear();
			}		
								
		}

		/// <summary>
		/// Follows the same three-pass order and Cancel behaviour as the replace handler, but with
		/// swap as the edit and different dialog flags.
		/// </summary>
		private void mnuByteSwapActionSwap_Click(object sender, System.EventArgs e)
		{
			bool errored = false;
			if( byteswapArrayList.Count == 0 )
			{
				MessageBox.Show(this,"There are no files to byteswap","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			bool doCopy = true;
			bool skip=false;
				
			RenameActionForm raf = new RenameActionForm(false,true,false);
			if( raf.ShowDialog(this) == DialogResult.OK )
			{
				if( raf.copyOld )
				{
					if( raf.copyOldDir == "" )
					{
						MessageBox.Show(this,"Skipping copying original files since\nno target directory is specified","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
						skip = true;
					}
					if( skip == false )
					{
						statusBar1.Text="Copying original files...";
						for( int x=0; x<byteswapArrayList.Count; x++ )
						{
							doCopy = true;
							FileInfo fi = (FileInfo)byteswapArrayList[x];
							string oldfile,newfile;
							oldfile = fi.FullName;
							newfile = raf.copyOldDir + "\\" + fi.Name;
									
							if( File.Exists(newfile) ) 
							{
								doCopy = false;
								DialogResult t = MessageBox.Show(this,"File: " + newfile + " already exists.\nReplace?","FileUtils",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
								Application.DoEvents();
								if( t == DialogResult.Yes )
									doCopy = true;
								else if( t == DialogResult.Cancel )
									return;
							}
							if( doCopy == true )
							{
								try
								{
									File.Copy(oldfile,newfile,true);
								}
								catch( Exception )
								{
									errored = true;
									MessageBox.Show(this,"Failed to copy " + oldfile,"FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
									Application.DoEvents();
								}

							}
							statusBar1.Text = "Copying original files... (" + (100 * x / byteswapArrayList.Count) + "% done)";
							Application.DoEvents();

						}
					}
				}
				skip = false;
				if( raf.copyNew )
				{
					if( raf.copyNewDir == "" )
					{
						MessageBox.Show(this,"Skipping copying swapped files since\nno target directory is specified","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
						skip = true;
					}
					if( skip == false )
					{
						statusBar1.Text="Swapping and copying files...";
						for( int x=0; x<byteswapArrayList.Count; x++ )
						{
							doCopy = true;
							FileInfo fi = (FileInfo)byteswapArrayList[x];
							string oldfile,newfile;
							oldfile = fi.FullName;
							newfile = raf.copyNewDir + "\\" + fi.Name;
									
							if( File.Exists(newfile) ) 
							{
								doCopy = false;
								DialogResult t = MessageBox.Show(this,"File: " + newfile + " already exists.\nReplace?","FileUtils",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
								Application.DoEvents();
								if( t == DialogResult.Yes )
									doCopy = true;
								else if( t == DialogResult.Cancel )
									return;
							}
							if( doCopy == true )
							{
								try
								{
									File.Copy(oldfile,newfile,true);
									// An exception from swap is caught by the same handler and
									// reported with the copy-failure message.
									swap(newfile);
								}
								catch( Exception )
								{
									errored = true;
									MessageBox.Show(this,"Failed to copy " + oldfile,"FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
									Application.DoEvents();
								}

							}
							statusBar1.Text = "Swapping and copying files... (" + (100 * x / byteswapArrayList.Count) + "% done)";
							Application.DoEvents();
						}
					}
				}
				// Unlike the replace pass, this pass catches exceptions itself, because swap
				// reports nothing on its own.
				if( raf.renameInPos )
				{
					statusBar1.Text="Swapping files...";
					for( int x=0; x<byteswapArrayList.Count; x++ )
					{
						doCopy = true;
						FileInfo fi = (FileInfo)byteswapArrayList[x];
						string oldfile;
						oldfile = fi.FullName;
								
						// A file that fails to swap in place is reported and the loop goes on.
						try
						{
							swap(oldfile);
						}
						catch( Exception )
						{
							errored = true;
							MessageBox.Show(this,"Failed to swap " + oldfile,"FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
							Application.DoEvents();
						}
						statusBar1.Text = "Swapping files... (" + (100 * x / byteswapArrayList.Count) + "% done)";
						Application.DoEvents();
					}

				}
				statusBar1.Text = "Swapping files... (100% done)";
				if( !errored )
					MessageBox.Show("Files copied/swapped successfully!","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
				else
					MessageBox.Show("There were errors while byteswapping files","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);

				statusBar1.Text="Idle";
				
			}


		}

		/// <summary>
		/// Reads the whole file into memory, swaps adjacent byte pairs, and then recreates the file
		/// with FileMode.Create so it keeps its length. For an even length every pair is swapped,
		/// so 01 02 03 04 becomes 02 01 04 03.
		/// </summary>
		private void swap(string file)
		{
			FileInfo finfo = new FileInfo(file);
			FileStream fs = new FileStream(file,FileMode.Open,FileAccess.Read);
			byte[] b = new byte[finfo.Length];
			fs.Read(b,0,b.Length);
			fs.Close();
			byte temp;
			// IEEERemainder returns 0 for even lengths and 1 or -1 for odd ones, so any nonzero
			// result goes to the odd-length branches.
			if( Math.IEEERemainder(finfo.Length,2) == 0 )
			{
				for( int i=0; i+1<b.Length; i+=2 )
				{
					temp = b[i];
					b[i] = b[i+1];
					b[i+1] = temp;
				}
			}
			else if( radioBsSkipFirst.Checked )
			{
				// Skip-first leaves byte 0 alone and pairs from index 1, so 01 02 03 04 05 becomes
				// 01 03 02 05 04.
				for( int i=1; i+1<b.Length; i+=2 )
				{
					temp = b[i];
					b[i] = b[i+1];
					b[i+1] = temp;
				}
			}
			else if( radioBsSkipLast.Checked )
			{
				// Skip-last stops before the final byte, so a 5-byte file swaps at 0 and 2 and
				// becomes 02 01 04 03 05. If neither radio button is checked, an odd-length file
				// is written back unchanged.
				for( int i = 0; i+1 < b.Length-1; i+=2 )
				{
					temp = b[i];
					b[i] = b[i+1];
					b[i+1] = temp;
				}
			}
			FileStream fs2 = new FileStream(file,FileMode.Create,FileAccess.Write);
			fs2.Write(b,0,b.Length);
			fs2.Flush();
			fs2.Close();
		}

		/// <summary>
		/// Switches the first column between full path and bare name by index, in step with
		/// byteswapArrayList.
		/// </summary>
		private void mnuByteSwapViewPath_Click(object sender, System.EventArgs e)
		{
			mnuByteSwapViewPath.Checked = !mnuByteSwapViewPath.Checked;
			if( mnuByteSwapViewPath.Checked )
			{
				for( int i=0; i<byteswapArrayList.Count; i++ )
					listByteSwap.Items[i].SubItems[0].Text = ((FileInfo)byteswapArrayList[i]).FullName;
			}
			else
			{
				for( int i=0; i<byteswapArrayList.Count; i++ )
					listByteSwap.Items[i].SubItems[0].Text = ((FileInfo)byteswapArrayList[i]).Name;
			}			

		}

		/// <summary>
		/// The toolbar remove button follows the selection.
		/// </summary>
		private void listByteSwap_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( listByteSwap.SelectedIndices.Count > 0 )
				tbBSRem.Enabled = true;
			else
				tbBSRem.Enabled = false;

		}

		/// <summary>
		/// Enables the context menu items for the current selection and contents.
		/// </summary>
		private void contextBS_Popup(object sender, System.EventArgs e)
		{
			if( listByteSwap.SelectedIndices.Count > 0 )
				contextBSRem.Enabled = true;
			else
				contextBSRem.Enabled=false;
			if( listByteSwap.Items.Count > 0 )
				contextBSRemAll.Enabled = true;
			else
				contextBSRemAll.Enabled=false;
		}

		/// <summary>
		/// Enables the Action menu items for the current selection and contents.
		/// </summary>
		private void mnuByteSwapAction_Popup(object sender, System.EventArgs e)
		{
			if( listByteSwap.SelectedIndices.Count > 0 )
				mnuByteSwapActionRem.Enabled = true;		
			else
				mnuByteSwapActionRem.Enabled = false;
			if( listByteSwap.Items.Count > 0 )
				mnuByteSwapActionRemAll.Enabled=true;
			else
				mnuByteSwapActionRemAll.Enabled = false;
		
		}

		/// <summary>
		/// Switches the first column between full path and bare name by index, in step with
		/// lfArrayList.
		/// </summary>
		private void mnuLFViewPath_Click(object sender, System.EventArgs e)
		{
			mnuLFViewPath.Checked = !mnuLFViewPath.Checked;
			if( mnuLFViewPath.Checked )
			{
				for( int i=0; i<lfArrayList.Count; i++ )
					listLF.Items[i].SubItems[0].Text = ((FileInfo)lfArrayList[i]).FullName;
			}
			else
			{
				for( int i=0; i<lfArrayList.Count; i++ )
					listLF.Items[i].SubItems[0].Text = ((FileInfo)lfArrayList[i]).Name;
			}			
		
		}

		/// <summary>
		/// Each row shows the name, the line-ending style found by detectLf, and "?" in the third
		/// column. Each file's icon is appended to ilLf, as on the byte-swap tab.
		/// </summary>
		private void mnuLFActionAdd_Click(object sender, System.EventArgs e)
		{
			ListViewItem item = null;
			Icon tempIcon = null;
			string[] str = new string[3];
			FileInfo tempFileInfo = null;
			if( Directory.Exists(defaultDir) )
				openFileDialog1.InitialDirectory = defaultDir;
						
			if( openFileDialog1.ShowDialog(this) == DialogResult.OK )
			{
				for( int i=0; i<openFileDialog1.FileNames.Length; i++ )
				{
					tempIcon = ExtractIcon.GetIcon(openFileDialog1.FileNames[i],true);
					ilLf.Images.Add(tempIcon);
					tempFileInfo = new FileInfo(openFileDialog1.FileNames[i]);
					lfArrayList.Add(tempFileInfo);
					if( mnuLFViewPath.Checked )
						str[0] = tempFileInfo.FullName;
					else
						str[0] = tempFileInfo.Name;
					str[1] = detectLf(tempFileInfo);
					str[2] = "?";
					item = new ListViewItem(str);
					item.ImageIndex= ilLf.Images.Count-1;
					listLF.Items.Add(item);
				}
				tbLFRemAll.Enabled=true;
			}		
		
		}
		/// <summary>
		/// Reads at most the first 100000 bytes and counts CR LF pairs, lone CR bytes and lone LF
		/// bytes. A style is named only when its count is more than ten times each of the others.
		/// For example, 50 CR LF, 3 LF and 0 CR gives "Windows (DOS)", while 20 LF with 5 CR LF
		/// gives "Unknown". An empty file has all counts at 0, and every test then fails, giving
		/// "Unknown".
		/// </summary>
		private string detectLf(FileInfo f)
		{
			int CRNL=0;
			int NL=0;
			int CR=0;
			byte[] fbytes;
			if( f.Length > 100000 )
				fbytes = new byte[100000];
			else
				fbytes = new byte[f.Length];
			int fbytesl = fbytes.Length;
			FileStream fss = new FileStream(f.FullName,FileMode.Open,FileAccess.Read);
			fss.Read(fbytes,0,fbytesl);
			fss.Close();
			
			for( int i=0; i<fbytes.Length; i++ )
			{
				// The bound check keeps i+1 inside the buffer. Skipping the LF of a pair stops it
				// from also counting as a lone LF. A pair split by the 100000-byte limit counts
				// its CR as a lone CR.
				if( i < fbytesl-1 && fbytes[i]==13 && fbytes[i+1]==10 )
				{
					CRNL++;
					i++;
				}
				else if( fbytes[i] == 13 )
					CR++;
				else if( fbytes[i] == 10 )
					NL++;
			}
			if( NL > 10*CRNL && NL > 10*CR )
				return "Unix";
			if( CRNL > 10*NL && CRNL > 10*CR )
				return "Windows (DOS)";
			if( CR > 10*NL && CR > 10*CRNL )
				return "Mac";
			return "Unknown";
		}
	}
}
