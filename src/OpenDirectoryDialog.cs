using System.Windows.Forms;

namespace FileUtils
{
	public class OpenDirectoryDialog
	{
		/// <summary>
		/// The chosen folder, or "" when the dialog is cancelled.
		/// </summary>
		public string getFolder()
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			if(fbd.ShowDialog() == DialogResult.OK)
				return fbd.SelectedPath;
			return "";
		}
	}
}
