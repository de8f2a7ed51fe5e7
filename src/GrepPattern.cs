/*
 * Pairs a search string with a regex flag; ToString prefixes "(RE): " to regex patterns, e.g.
 * "a.b" shows as "(RE): a.b".
 */
namespace FileUtils
{
	public class GrepPattern
	{
		public string pattern;
		public bool regexp;

		public GrepPattern(string pattern, bool regexp)
		{
			this.pattern = pattern;
			this.regexp = regexp;
		}

		public override string ToString()
		{
			if(regexp)
				return "(RE): " + pattern;
			return pattern;
		}
	}
}
