/*
 * Pairs an integer position with a Color; it holds data and no logic.
 */
using System.Drawing;

namespace FileUtils
{
	public class HexMark
	{
		public int pos;
		public Color color;

		public HexMark(int pos, Color color)
		{
			this.pos = pos;
			this.color = color;
		}
	}
}
