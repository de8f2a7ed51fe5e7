/*
 * Holds one search and replace pair, and whether matching is case sensitive.
 */
namespace FileUtils
{
	public class ReplRule
	{
		public string olds;
		public string news;
		public bool casesensitive;

		public ReplRule(string olds, string news, bool casesensitive)
		{
			this.olds = olds;
			this.news = news;
			this.casesensitive = casesensitive;
		}
	}
}
