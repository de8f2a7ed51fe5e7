/*
 * Holds a named program and its arguments; ToString gives the name, so lists show it.
 */
namespace FileUtils
{
	public class CustomAction
	{
		public string name;
		public string cmd;
		public string args;

		public CustomAction(string name, string cmd, string args)
		{
			this.name = name;
			this.cmd = cmd;
			this.args = args;
		}

		public override string ToString()
		{
			return name;
		}
	}
}
