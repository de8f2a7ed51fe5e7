// Stand-in for the DotNetWidgets toolbar library, which no package registry serves.
// Only the toolbar button the window uses (Enabled, Click) is here; a ToolStripButton does the work.
namespace DotNetWidgets
{
	public class DotNetToolbarButtonItem : System.Windows.Forms.ToolStripButton
	{
	}
}
