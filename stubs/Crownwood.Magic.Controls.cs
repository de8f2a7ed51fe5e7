// Stand-in for the Crownwood Magic tab controls, which no package registry serves.
// The window's tab strip and its pages; the WinForms TabControl and TabPage do the work.
namespace Crownwood.Magic.Controls
{
	public class TabControl : System.Windows.Forms.TabControl
	{
	}

	public class TabPage : System.Windows.Forms.TabPage
	{
	}
}
