using System;
using System.Drawing;

namespace FileUtils
{
	public class ExtractIcon
	{
		/// <summary>
		/// 16x16 when small, else 32x32; null when the file has no icon (Mono throws for a missing file).
		/// The bitmap is scaled because new Icon(icon, 16, 16) keeps Mono's only 32x32 image.
		/// </summary>
		public static Icon GetIcon(string file, bool small)
		{
			try
			{
				Icon icon = Icon.ExtractAssociatedIcon(file);
				int size = small ? 16 : 32;
				Bitmap bmp = new Bitmap(icon.ToBitmap(), size, size);
				return Icon.FromHandle(bmp.GetHicon());
			}
			catch(Exception)
			{
				return null;
			}
		}
	}
}
