/*
 * Event handlers for the main form's three tools: merging several files into one, splitting one
 * file into numbered parts, and previewing new names for a set of files. Merging keeps three
 * collections in step: the FileInfo list mergeArrayList, the rows of listMerge and the icons in
 * ilMerge. mergeFiles joins the files in list order through a 3,000,000-byte buffer. Splitting
 * turns the count or size textbox into an array of part lengths, which Preview displays and split
 * writes out. Rename settings are copied into static fields of RenFile, and the preview column is
 * rebuilt from them.
 */
namespace FileUtils
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using DotNetWidgets;
	using System.IO;

	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Picked files are appended after those already listed, so the merge order is the order of
		/// adding unless it is changed with Up or Down. The open dialog is shared with the split
		/// tab, which sets Multiselect back to true after its own use.
		/// </summary>
		private void mnuMergeActionAdd_Click(object sender, System.EventArgs e)
		{
			ListViewItem item = null;
			string[] str = new string[2];
			FileInfo tempFileInfo = null;
			if(Directory.Exists(this.defaultDir))
				openFileDialog1.InitialDirectory = this.defaultDir;
			if(this.openFileDialog1.ShowDialog(this)==DialogResult.OK)
			{
				for(int ii=0;ii<this.openFileDialog1.FileNames.Length;ii++)
				{
					// The icon, the FileInfo and the row are added together, so all three keep
					// the same index.
					this.ilMerge.Images.Add(ExtractIcon.GetIcon(this.openFileDialog1.FileNames[ii],true));
					tempFileInfo = new FileInfo(this.openFileDialog1.FileNames[ii]);
					this.mergeArrayList.Add(tempFileInfo);
					str[0] = tempFileInfo.Name;
					// The size is shown as a plain byte count, for example "2048 B".
					str[1] = tempFileInfo.Length.ToString() + " B";
					item = new ListViewItem(str);
					// The icon just added is the last one in ilMerge, so its index is Count-1.
					item.ImageIndex = this.ilMerge.Images.Count-1;
					this.listMerge.Items.Add(item);
				}
				// Remove stays disabled here; listMerge_SelectedIndexChanged enables it once
				// something is selected.
				this.tbMergeRemAll.Enabled = true;
			}
		}

		private void mnuMergeActionRem_Click(object sender, System.EventArgs e)
		{
			if(this.listMerge.SelectedIndices.Count > 0)
			{
				// The selection is walked from last to first, so removing a row does not shift the
				// rows still to be visited. A row's index is also its index in mergeArrayList.
				for(int ii=this.listMerge.SelectedIndices.Count-1;ii>=0;ii--)
				{
					int index = this.listMerge.SelectedItems[ii].Index;
					this.listMerge.Items.RemoveAt(index);
					// The same index is removed from mergeArrayList so that the list and the rows
					// stay aligned. Icons are left in ilMerge, so the ImageIndex of each remaining
					// row still points at its icon.
					this.mergeArrayList.RemoveAt(index);
				}
				if(this.listMerge.SelectedIndices.Count > 0)
				{
					this.tbMergeRem.Enabled = true;
				}
				else
				{
					this.tbMergeRem.Enabled = false;
				}
				if(this.listMerge.Items.Count > 0)
				{
					this.tbMergeRemAll.Enabled = true;
				}
				else
				{
					this.tbMergeRemAll.Enabled = false;
					// Icons are cleared only when no rows remain, since any surviving row still
					// refers to its icon by index.
					this.ilMerge.Images.Clear();
				}
			}
		}

		/// <summary>
		/// After a Yes, the rows, the FileInfo list and the icons are emptied together, so the
		/// three collections start again from index 0.
		/// </summary>
		private void mnuMergeActionRemAll_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show(this,"Remove all files?","FileUtils",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.listMerge.Items.Clear();
				this.mergeArrayList.Clear();
				this.tbMergeRemAll.Enabled = false;
				this.tbMergeRem.Enabled = false;
				ilMerge.Images.Clear();
			}
		}

		/// <summary>
		/// Any exception from mergeFiles, including one from opening an input or output file, ends
		/// in a single warning box.
		/// </summary>
		private void mnuMergeActionMerge_Click(object sender, System.EventArgs e)
		{
			if(this.mergeArrayList.Count > 0)
			{
				if(Directory.Exists(this.defaultDir))
					saveFileDialog1.InitialDirectory = this.defaultDir;
				if(this.saveFileDialog1.ShowDialog(this)==DialogResult.OK)
				{
					try
					{
						mergeFiles(this.saveFileDialog1.FileName);
					}
					catch(Exception)
					{
						MessageBox.Show(this,"Failed to save file","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					}
				}
			}
			else
			{
				MessageBox.Show(this,"There are no files to merge","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// The files in mergeArrayList are concatenated in list order into outname, which is
		/// created or overwritten.
		/// </summary>
		private void mergeFiles(string outname)
		{
			// filesize is the sum of the lengths recorded in the FileInfo objects. It serves only
			// as the denominator of the progress percentage.
			long filesize = 0;
			this.statusBar1.Text = "Merging files...";
			FileInfo tempInfo = null;
			for(int ii=0;ii<this.mergeArrayList.Count;ii++)
			{
				tempInfo = (FileInfo)this.mergeArrayList[ii];
				filesize += tempInfo.Length;
			}
			FileStream outfile = new FileStream(outname,FileMode.Create,FileAccess.Write);
			FileStream infile = null;
			long rem = 0;
			long totsize = 0;
			for(int ii=0;ii<this.mergeArrayList.Count;ii++)
			{
				tempInfo = (FileInfo)this.mergeArrayList[ii];
				infile = new FileStream(tempInfo.FullName,FileMode.Open,FileAccess.Read);
				rem = infile.Length;
				// Full 3,000,000-byte chunks are copied while more than that remains, followed by
				// one chunk for the rest. A 7,000,000-byte file goes as 3,000,000, 3,000,000 and
				// 1,000,000. A file of exactly 3,000,000 bytes goes only through the final branch.
				byte[] buffer = new byte[3000000];
				while(rem > 3000000)
				{
					// The copy runs on the UI thread, so DoEvents lets the form repaint the status
					// text between chunks.
					Application.DoEvents();
					infile.Read(buffer,0,3000000);
					outfile.Write(buffer,0,3000000);
					rem -= 3000000;
					totsize += 3000000;
					// The percentage counts every file and uses integer division. After 3,000,000
					// of 12,000,000 bytes it shows 25%.
					this.statusBar1.Text = "Merging files... (" + ((100 * totsize) / filesize).ToString() + "% done)";
				}
				if(rem > 0)
				{
					Application.DoEvents();
					infile.Read(buffer,0,(int)rem);
					outfile.Write(buffer,0,(int)rem);
					totsize += rem;
					this.statusBar1.Text = "Merging files... (" + ((100 * totsize) / filesize).ToString() + "% done)";
				}
				infile.Close();
			}
			outfile.Close();
			MessageBox.Show("Files merged successfully!","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
			this.statusBar1.Text = "Idle";
		}

		private void listMerge_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.listMerge.SelectedIndices.Count > 0)
			{
				this.tbMergeRem.Enabled = true;
				// These enable Up and Down from the first selected item only, and disable them
				// when that item is already at that end.
				if(this.listMerge.SelectedIndices[0] > 0)
				{
					this.tbMergeUp.Enabled = true;
				}
				else
				{
					this.tbMergeUp.Enabled = false;
				}
				if(this.listMerge.SelectedIndices[0] < this.listMerge.Items.Count-1)
				{
					this.tbMergeDown.Enabled = true;
				}
				else
				{
					this.tbMergeDown.Enabled = false;
				}
			}
			else
			{
				this.tbMergeRem.Enabled = false;
				this.tbMergeUp.Enabled = false;
				this.tbMergeDown.Enabled = false;
			}
			if(this.listMerge.Items.Count > 0)
			{
				this.tbMergeRemAll.Enabled = true;
			}
			else
			{
				this.tbMergeRemAll.Enabled = false;
			}
		}

		/// <summary>
		/// This popup reads the list state directly, while the Action menu copies its state from
		/// the toolbar buttons.
		/// </summary>
		private void mergeContext_Popup(object sender, System.EventArgs e)
		{
			if(this.listMerge.Items.Count > 0)
			{
				this.mergeContextRemAll.Enabled = true;
			}
			else
			{
				this.mergeContextRemAll.Enabled = false;
			}
			if(this.listMerge.SelectedIndices.Count > 0)
			{
				this.mergeContextRem.Enabled = true;
			}
			else
			{
				this.mergeContextRem.Enabled = false;
			}
		}

		/// <summary>
		/// The first selected file moves one place up by removing it at i and inserting it at i-1,
		/// in both mergeArrayList and listMerge. tbMergeUp is enabled only when i is above 0. The
		/// row keeps its ImageIndex, so its icon moves with it.
		/// </summary>
		private void mnuMergeActionUp_Click(object sender, System.EventArgs e)
		{
			int i = this.listMerge.SelectedIndices[0];
			FileInfo oldfile = (FileInfo)this.mergeArrayList[i];
			this.mergeArrayList.RemoveAt(i);
			this.mergeArrayList.Insert(i-1,oldfile);
			ListViewItem oldlvitem = this.listMerge.Items[i];
			this.listMerge.Items.RemoveAt(i);
			this.listMerge.Items.Insert(i-1,oldlvitem);
		}

		/// <summary>
		/// This mirrors Up. tbMergeDown is enabled only when i is below the last index, so i+1 is a
		/// valid position.
		/// </summary>
		private void mnuMergeActionDown_Click(object sender, System.EventArgs e)
		{
			int i = this.listMerge.SelectedIndices[0];
			FileInfo oldfile = (FileInfo)this.mergeArrayList[i];
			this.mergeArrayList.RemoveAt(i);
			this.mergeArrayList.Insert(i+1,oldfile);
			ListViewItem oldlvitem = this.listMerge.Items[i];
			this.listMerge.Items.RemoveAt(i);
			this.listMerge.Items.Insert(i+1,oldlvitem);
		}

		/// <summary>
		/// The toolbar buttons' Enabled values are the one record of what is allowed, and the menu
		/// items copy them when the menu opens.
		/// </summary>
		private void mnuMergeAction_Popup(object sender, System.EventArgs e)
		{
			this.mnuMergeActionRem.Enabled = this.tbMergeRem.Enabled;
			this.mnuMergeActionRemAll.Enabled = this.tbMergeRemAll.Enabled;
			this.mnuMergeActionUp.Enabled = this.tbMergeUp.Enabled;
			this.mnuMergeActionDown.Enabled = this.tbMergeDown.Enabled;
		}

		/// <summary>
		/// Multiselect is turned off so only one file is chosen for splitting, and it is restored
		/// afterwards so the merge and rename adds can still pick several.
		/// </summary>
		private void mnuActionOpen_Click(object sender, System.EventArgs e)
		{
			this.openFileDialog1.Multiselect = false;
			if(Directory.Exists(this.defaultDir))
				openFileDialog1.InitialDirectory = this.defaultDir;
			if(this.openFileDialog1.ShowDialog(this)==DialogResult.OK)
			{
				this.splitFile = new FileInfo(this.openFileDialog1.FileName);
				this.lblFileName.Text = this.splitFile.Name;
				// Each opened file appends its icon to ilSplit. Image 0 is the default icon that
				// mnuSplitActionClear restores.
				this.ilSplit.Images.Add(ExtractIcon.GetIcon(this.splitFile.FullName,false));
				this.lblIcon.ImageIndex = this.ilSplit.Images.Count-1;
				this.lblFileSize.Text = this.splitFile.Length.ToString() + " B";
				// Results from an earlier file no longer apply, so the labels and the segment list
				// are emptied.
				this.lblSegmentCount.Text = "";
				this.lblMaxSegmentSize.Text = "";
				this.lblMinSegmentSize.Text = "";
				this.listSplit.Items.Clear();
			}
			this.openFileDialog1.Multiselect = true;
			// Preview is enabled only when a file is loaded, which shows as non-empty lblFileSize
			// text, and the textbox of the chosen mode has text. The textbox and radio handlers
			// repeat the same test.
			if(this.lblFileSize.Text != "" && ((this.radioSegCount.Checked && this.txtSegCount.Text != "") || (this.radioSegSize.Checked && this.txtSegSize.Text != "")))
			{
				this.btnPreview.Enabled = true;
			}
			else
			{
				this.btnPreview.Enabled = false;
			}
		}

		/// <summary>
		/// Any edit makes the shown result out of date, so the labels and listSplit are cleared.
		/// </summary>
		private void txtSegCount_TextChanged(object sender, System.EventArgs e)
		{
			if(this.lblFileSize.Text != "" && ((this.radioSegCount.Checked && this.txtSegCount.Text != "") || (this.radioSegSize.Checked && this.txtSegSize.Text != "")))
			{
				this.btnPreview.Enabled = true;
			}
			else
			{
				this.btnPreview.Enabled = false;
			}
			this.lblSegmentCount.Text = "";
			this.lblMaxSegmentSize.Text = "";
			this.lblMinSegmentSize.Text = "";
			this.listSplit.Items.Clear();
		}

		private void txtSegSize_TextChanged(object sender, System.EventArgs e)
		{
			if(this.lblFileSize.Text != "" && ((this.radioSegCount.Checked && this.txtSegCount.Text != "") || (this.radioSegSize.Checked && this.txtSegSize.Text != "")))
			{
				this.btnPreview.Enabled = true;
			}
			else
			{
				this.btnPreview.Enabled = false;
			}
			this.lblSegmentCount.Text = "";
			this.lblMaxSegmentSize.Text = "";
			this.lblMinSegmentSize.Text = "";
			this.listSplit.Items.Clear();
		}

		/// <summary>
		/// Only the textbox for the chosen mode accepts input; radioSegCount_CheckedChanged does
		/// the reverse.
		/// </summary>
		private void radioSegSize_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.radioSegSize.Checked)
			{
				this.txtSegSize.Enabled = true;
				this.txtSegCount.Enabled = false;
			}
			if(this.lblFileSize.Text != "" && ((this.radioSegCount.Checked && this.txtSegCount.Text != "") || (this.radioSegSize.Checked && this.txtSegSize.Text != "")))
			{
				this.btnPreview.Enabled = true;
			}
			else
			{
				this.btnPreview.Enabled = false;
			}
		}

		private void radioSegCount_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.radioSegCount.Checked)
			{
				this.txtSegSize.Enabled = false;
				this.txtSegCount.Enabled = true;
			}
			if(this.lblFileSize.Text != "" && ((this.radioSegCount.Checked && this.txtSegCount.Text != "") || (this.radioSegSize.Checked && this.txtSegSize.Text != "")))
			{
				this.btnPreview.Enabled = true;
			}
			else
			{
				this.btnPreview.Enabled = false;
			}
		}

		/// <summary>
		/// filesize is cut into parts of segsize bytes, with a shorter last part for what is left.
		/// Segment sizes of 4 and 5 on a 10-byte file give {4, 4, 2} and {5, 5}. A segsize equal to
		/// filesize gives one part. A segsize above filesize, or one that is zero or less, returns
		/// null after a warning.
		/// </summary>
		private long[] calcSegmentsFromSize(long segsize, long filesize)
		{
			long[] segments;
			ArrayList arr = new ArrayList();
			long remsize = filesize;
			if(segsize > filesize)
			{
				MessageBox.Show(this,"Segment size must be less than file size!","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return null;
			}
			if(segsize <= 0)
			{
				MessageBox.Show(this,"Segment size must be greater than 0","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return null;
			}
			while(remsize >= segsize)
			{
				arr.Add(segsize);
				remsize -= segsize;
			}
			if(remsize > 0)
			{
				arr.Add(remsize);
			}
			segments = new long[arr.Count];
			long total = 0;
			for(int ii=0;ii<segments.Length;ii++)
			{
				segments[ii] = (long)arr[ii];
				total += segments[ii];
			}
			// A sum that differs from filesize only shows a message; the array is still returned.
			if(total != filesize)
			{
				MessageBox.Show(this,"ERROR in calcSegmentsFromSize");	
			}
			return segments;
		}

		/// <summary>
		/// size bytes are dealt round-robin, one at a time, into count parts, so lengths differ by
		/// at most one and the longer parts come first. A count of 3 on 10 bytes gives {4, 3, 3}.
		/// The count must be at least 2 and below size, or null is returned after a warning.
		/// </summary>
		private long[] calcSegmentsFromCount(int count, long size)
		{
			if(count <= 1)
			{
				MessageBox.Show(this,"Segment count must be greater than 1","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return null;
			}
			long[] segments = new long[count]; // number of segments
			int curseg = 0;
			if(count >= size)
			{
				MessageBox.Show(this,"Segment count must be less than file size!","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return null;
			}

			// This loop runs once per byte of the file, so its time grows with the file size.
			for(long ii=0;ii<size;ii++) 
			{
				segments[curseg]++;
				curseg++;
				if(curseg >= segments.Length)
					curseg = 0;
			}
			long total = 0;
			for(int ii=0;ii<segments.Length;ii++)
			{
				total += segments[ii];
			}
			if(total != size)
			{
				MessageBox.Show("ERROR in calcSegmentsFromCount");
			}
			return segments;
		}

		/// <summary>
		/// splitFile must be set before this runs. Preview is enabled only when lblFileSize has
		/// text, which is set when a file is opened and emptied when the tab is cleared.
		/// </summary>
		private void btnPreview_Click(object sender, System.EventArgs e)
		{
			this.listSplit.Items.Clear();
			if(this.radioSegCount.Checked)
			{
				int count = 0;
				try
				{
					// int.Parse throws on empty or non-numeric text. The warning is then shown and
					// nothing else changes.
					count = int.Parse(this.txtSegCount.Text);
				}
				catch(Exception)
				{
					MessageBox.Show(this,"'"+this.txtSegCount.Text+"' is not a valid number","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				long[] segments = calcSegmentsFromCount(count,this.splitFile.Length);
				if(segments != null)
				{
					this.lblSegmentCount.Text = segments.Length.ToString();
					// Sorting a copy gives the smallest and largest part while segments stays in
					// file order for the listing.
					long[] copy = new long[segments.Length];
					Array.Copy(segments,0,copy,0,segments.Length);
					Array.Sort(copy);
					this.lblMaxSegmentSize.Text = copy[copy.Length-1].ToString() + " B";
					this.lblMinSegmentSize.Text = copy[0].ToString() + " B";
					DialogResult r = DialogResult.Yes;
					// Listing more than 1000 rows asks first. In count mode, count equals
					// segments.Length, since the array is allocated with that length.
					if(count > 1000)
					{
						r = MessageBox.Show("Do you want to display all " + count.ToString() + " segments?","FileUtils",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					}
					if(r==DialogResult.Yes)
					{
						ListViewItem item = null;
						string[] content = new string[2];
						for(int ii=0;ii<segments.Length;ii++)
						{
							content[0] = "Segment # " + (ii+1).ToString();
							content[1] = segments[ii].ToString();
							item = new ListViewItem(content);
							item.ImageIndex = 0;
							this.listSplit.Items.Add(item);
						}
					}
				}
			}
			else
			{
				long ssize = 0;
				try
				{
					ssize = long.Parse(this.txtSegSize.Text);
				}
				catch(Exception)
				{
					MessageBox.Show(this,"'"+this.txtSegSize.Text+"' is not a valid number","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				long[] segments = calcSegmentsFromSize(ssize,this.splitFile.Length);
				if(segments != null)
				{
					this.lblSegmentCount.Text = segments.Length.ToString();
					long[] copy = new long[segments.Length];
					Array.Copy(segments,0,copy,0,segments.Length);
					Array.Sort(copy);
					this.lblMaxSegmentSize.Text = copy[copy.Length-1].ToString() + " B";
					this.lblMinSegmentSize.Text = copy[0].ToString() + " B";
					DialogResult r = DialogResult.Yes;
					if(segments.Length > 1000)
					{
						r = MessageBox.Show("Do you want to display all " + segments.Length.ToString() + " segments?","FileUtils",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					}
					if(r==DialogResult.Yes)
					{
						ListViewItem item = null;
						string[] content = new string[2];
						for(int ii=0;ii<segments.Length;ii++)
						{
							content[0] = "Segment # " + (ii+1).ToString();
							content[1] = segments[ii].ToString();
							item = new ListViewItem(content);
							item.ImageIndex = 0;
							this.listSplit.Items.Add(item);
						}
					}
				}
			}
		}

		/// <summary>
		/// The segments are computed again from the current textboxes with the same checks as
		/// Preview, so splitting does not depend on a preview having been run. A null result from
		/// either calc method stops the split before any dialog opens.
		/// </summary>
		private void mnuSplitActionSplit_Click(object sender, System.EventArgs e)
		{
			if(this.splitFile == null)
			{
				MessageBox.Show(this,"There is no file to split","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			long[] segments = null;
			if(this.radioSegCount.Checked)
			{
				int count = 0;
				try
				{
					count = int.Parse(this.txtSegCount.Text);
				}
				catch(Exception)
				{
					MessageBox.Show(this,"'"+this.txtSegCount.Text+"' is not a valid number","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				segments = calcSegmentsFromCount(count, this.splitFile.Length);
			}
			else
			{
				long ssize = 0;
				try
				{
					ssize = long.Parse(this.txtSegSize.Text);
				}
				catch(Exception)
				{
					MessageBox.Show(this,"'"+this.txtSegSize.Text+"' is not a valid number","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				segments = calcSegmentsFromSize(ssize, this.splitFile.Length);
			}
			if(segments == null)
				return;
			if(this.saveFileDialog1.ShowDialog(this)==DialogResult.OK)
			{
				split(segments, this.saveFileDialog1.FileName);
			}
		}

		/// <summary>
		/// i is left-padded with zeros to the number of digits in j. getInt(7, 120) gives "007",
		/// and getInt(12, 9) gives "12" unchanged.
		/// </summary>
		private string getInt(int i, int j)
		{
			string returnstr = "";
			for(int ii=i.ToString().Length;ii<j.ToString().Length;ii++)
			{
				returnstr += "0";
			}
			returnstr += i.ToString();
			return returnstr;
		}

		/// <summary>
		/// The buffer is sized to the largest segment, but to no more than 3,000,000 bytes, as in
		/// merging; a larger part is copied through it in pieces.
		/// </summary>
		private byte[] genBuffer(long[] segs)
		{
			// segs always has at least one entry here, since both calc methods return null rather
			// than an empty array. Sorting a copy finds the largest part without reordering the
			// caller's array.
			long[] cop = new long[segs.Length];
			Array.Copy(segs,0,cop,0,segs.Length);
			Array.Sort(cop);
			return new byte[Math.Min(cop[cop.Length-1],3000000)];
		}

		/// <summary>
		/// Each part is written to filename + "_" + its 1-based number, padded to the digit count
		/// of the part count. Twelve parts of "out" become out_01 to out_12. The input is read in
		/// sequence, so the parts in number order hold the file's bytes in order.
		/// </summary>
		private void split(long[] segments, string filename)
		{
			bool error = false;
			this.statusBar1.Text = "Splitting file...";
			Application.DoEvents();
			FileStream infile = null;
			FileStream outfile = null;
			long totsize = 0;
			byte[] buffer = genBuffer(segments);
			try
			{
				infile = new FileStream(this.splitFile.FullName, FileMode.Open, FileAccess.Read);
				for(int ii=0;ii<segments.Length;ii++)
				{
					outfile = new FileStream(filename+"_"+getInt(ii+1,segments.Length), FileMode.Create, FileAccess.Write);
					// A part is copied in buffer-sized pieces. A 7,000,000-byte part with a
					// 3,000,000-byte buffer goes as 3,000,000, 3,000,000 and 1,000,000.
					for(long left=segments[ii];left>0;left-=buffer.Length)
					{
						int n = (int)Math.Min(left,buffer.Length);
						infile.Read(buffer,0,n);
						outfile.Write(buffer,0,n);
					}
					totsize += segments[ii];
					outfile.Flush();
					outfile.Close();
					// The percentage is bytes written so far over the input length, using integer
					// division.
					this.statusBar1.Text = "Splitting file... (" + ((100*totsize)/infile.Length).ToString() + "% done)";
				}
				infile.Close();
			}
			catch
			{
				// Any exception ends the split. Streams open at that point are closed, and parts
				// already written stay on disk.
				error = true;
				if(outfile != null)
					outfile.Close();
				if(infile != null)
					infile.Close();
			}
			if(!error)
			{
				MessageBox.Show("File split successfully!","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show(this,"There was some errors while splitting the file","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			this.statusBar1.Text = "Idle";
		}

		private void splitContext_Popup(object sender, System.EventArgs e)
		{
			this.splitContextPreview.Enabled = this.btnPreview.Enabled;
		}

		private void mnuSplitActionClear_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show(this,"Really clear?","FileUtils",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
			{
				// Icons are removed from last down to index 1, which keeps the default image 0.
				for(int ii=this.ilSplit.Images.Count-1;ii>=1;ii--)
					this.ilSplit.Images.RemoveAt(ii);
				this.lblIcon.ImageIndex = 0;
				// Invalidate repaints the label so the default icon shows at once.
				this.lblIcon.Invalidate();
				this.lblFileName.Text = "<none>";
				this.splitFile = null;
				this.txtSegCount.Text = "";
				this.txtSegSize.Text = "";
				this.lblFileSize.Text = "";
				this.lblMaxSegmentSize.Text = "";
				this.lblMinSegmentSize.Text = "";
				this.lblSegmentCount.Text = "";
				this.listSplit.Items.Clear();
			}
		}

		private void mnuSplitFileExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void mnuRenameFileExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// renameArrayList holds one RenFile per row of listRenameFiles and per icon in ilRename,
		/// all added in the same order.
		/// </summary>
		private void mnuRenameAdd_Click(object sender, System.EventArgs e)
		{
			int before = this.renameArrayList.Count;
			ListViewItem item = null;
			Icon ic = null;
			string[] temptext = new string[2];
			FileInfo file = null;
			if(Directory.Exists(this.defaultDir))
				openFileDialog1.InitialDirectory = this.defaultDir;
			if(this.openFileDialog1.ShowDialog(this)==DialogResult.OK)
			{
				for(int ii=0;ii<this.openFileDialog1.FileNames.Length;ii++)
				{
					ic = ExtractIcon.GetIcon(this.openFileDialog1.FileNames[ii],true);
					this.ilRename.Images.Add(ic);
					file = new FileInfo(this.openFileDialog1.FileNames[ii]);
					this.renameArrayList.Add(new RenFile(file.Name,file.Extension,file.DirectoryName));
					// The row shows original() and rename() of the RenFile just appended, which is
					// the last entry.
					temptext[0] = ((RenFile)this.renameArrayList[this.renameArrayList.Count-1]).original();
					temptext[1] = ((RenFile)this.renameArrayList[this.renameArrayList.Count-1]).rename();
					item = new ListViewItem(temptext);
					item.ImageIndex = this.ilRename.Images.Count-1;
					this.listRenameFiles.Items.Add(item);
				}
				this.tbRenameRemAll.Enabled = true;
			}
			// The message appears only when this add takes the count from 101 or fewer to more
			// than 101, not on every later add.
			if(this.renameArrayList.Count > 101 && before <= 101)
			{
				MessageBox.Show(this,"There are too many files for the automatic\npreview to be enabled.\n\nChoose 'Preview' in the Action-menu to preview new file names.","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// The eight combo texts are copied into RenFile statics, and RenFile.index is set to 1
		/// before rename is called on each entry in list order. Other handlers call this method
		/// directly to refresh the preview after changing a rule. Rows are rewritten only while
		/// fewer than 101 files are listed.
		/// </summary>
		private void combo3_TextChanged(object sender, System.EventArgs e)
		{
			RenFile.c1s = this.combo1.Text;
			RenFile.c2s = this.combo2.Text;
			RenFile.c3s = this.combo3.Text;
			RenFile.c4s = this.combo4.Text;
			RenFile.c5s = this.combo5.Text;
			RenFile.c6s = this.combo6.Text;
			RenFile.c7s = this.combo7.Text;
			RenFile.c8s = this.combo8.Text;
			RenFile.index = 1;
			if(this.renameArrayList.Count < 101)
			{
				for(int ii=0;ii<this.renameArrayList.Count;ii++)
					this.listRenameFiles.Items[ii].SubItems[1].Text = ((RenFile)this.renameArrayList[ii]).rename();
			}
		}

		private void btnAddReplRule_Click(object sender, System.EventArgs e)
		{
			ReplRuleForm replForm = new ReplRuleForm(true);
			if(replForm.ShowDialog(this)==DialogResult.OK)
			{
				if(replForm.olds.Length == 0)
				{
					MessageBox.Show(this,"'Search for'-string cannot be of zero length","FileUtils",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				// The list box text and RenFile.replRules are appended together, so a rule's list
				// index matches its position in replRules for deletion.
				this.listReplRules.Items.Add(replForm.olds + " >> " + replForm.news);
				RenFile.replRules.Add(new ReplRule(replForm.olds,replForm.news,true));
				this.btnClearReplRules.Enabled = true;
				this.combo3_TextChanged(sender,e);
			}
		}

		private void listReplRules_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.listReplRules.SelectedIndices.Count>0)
			{
				this.btnDelReplRule.Enabled = true;
			}
			else
			{
				this.btnDelReplRule.Enabled = false;
			}
		}

		private void btnClearReplRules_Click(object sender, System.EventArgs e)
		{
			this.listReplRules.Items.Clear();
			RenFile.replRules.Clear();
			this.btnDelReplRule.Enabled = false;
			this.btnClearReplRules.Enabled = false;
			this.combo3_TextChanged(sender,e);
		}

		private void btnDelReplRule_Click(object sender, System.EventArgs e)
		{
			if(this.listReplRules.SelectedItems.Count>0)
			{
				int i = this.listReplRules.SelectedIndex;
				this.listReplRules.Items.RemoveAt(i);
				// The same index is removed from both, which keeps the display and the rules
				// aligned.
				RenFile.replRules.RemoveAt(i);
			}
			this.btnDelReplRule.Enabled = false;
			if(this.listReplRules.Items.Count == 0)
			{
				this.btnClearReplRules.Enabled = false;
			}
			else
			{
				this.btnClearReplRules.Enabled = true;
			}
			this.combo3_TextChanged(sender,e);
		}
		/// <summary>
		/// The three space options exclude each other: checking one unchecks the other two. Their
		/// own handlers then run, store false and refresh the preview.
		/// </summary>
		private void checkRemSpace_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.checkRemSpace.Checked == true)
			{
				this.checkReplSpaceUnderScore.Checked = false;
				this.checkReplUnderscoreSpace.Checked = false;
			}
			RenFile.remSpaces = this.checkRemSpace.Checked;
			this.combo3_TextChanged(sender,e);
		}
		private void checkReplUnderscoreSpace_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.checkReplUnderscoreSpace.Checked == true)
			{
				this.checkReplSpaceUnderScore.Checked = false;
				this.checkRemSpace.Checked = false;
			}
			RenFile.replUSSpace = this.checkReplUnderscoreSpace.Checked;
			this.combo3_TextChanged(sender,e);
		}
		private void checkReplSpaceUnderScore_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.checkReplSpaceUnderScore.Checked == true)
			{
				this.checkReplUnderscoreSpace.Checked = false;
				this.checkRemSpace.Checked = false;
			}
			RenFile.replSpaceUS = this.checkReplSpaceUnderScore.Checked;
			this.combo3_TextChanged(sender,e);
		}
		/// <summary>
		/// The three case options exclude each other in the same way as the space options.
		/// </summary>
		private void checkCapWords_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.checkCapWords.Checked == true)
			{
				this.checkLowercase.Checked = false;
				this.checkUppercase.Checked = false;
			}
			RenFile.capWords = this.checkCapWords.Checked;
			this.combo3_TextChanged(sender,e);
		}
		private void checkLowercase_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.checkLowercase.Checked == true)
			{
				this.checkUppercase.Checked = false;
				this.checkCapWords.Checked = false;
			}
			RenFile.lowercase = this.checkLowercase.Checked;
			this.combo3_TextChanged(sender,e);
		}
		private void checkUppercase_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.checkUppercase.Checked == true)
			{
				this.checkLowercase.Checked = false;
				this.checkCapWords.Checked = false;
			}
			RenFile.uppercase = this.checkUppercase.Checked;
			this.combo3_TextChanged(sender,e);
		}
	}
}
