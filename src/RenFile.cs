/*
 * Builds a new file name from a pattern shared by all instances. The eight static parts are
 * joined, "[N]" becomes the original name without extension, and "[C]" becomes the shared counter,
 * which rises by one on each rename call. Replace rules and the enabled text options then run in a
 * fixed order, and the original extension is added back.
 */
using System.Collections;
using System.Text.RegularExpressions;

namespace FileUtils
{
	public class RenFile
	{
		public static string c1s = "[N]";
		public static string c2s = "";
		public static string c3s = "";
		public static string c4s = "";
		public static string c5s = "";
		public static string c6s = "";
		public static string c7s = "";
		public static string c8s = "";
		public static int index = 1;
		public static ArrayList replRules = new ArrayList();
		public static bool remSpaces;
		public static bool replUSSpace;
		public static bool replSpaceUS;
		public static bool capWords;
		public static bool lowercase;
		public static bool uppercase;
		public static bool remExtraSpace;
		public static bool remExtraPeriods;

		public string originalname;
		public string originalextension;
		public string originaldirectory;
		public string currNewName;

		public RenFile(string name, string extension, string directory)
		{
			// Assumes name ends with extension; e.g. "a.txt" with ".txt" gives "a".
			this.originalname = name.Substring(0, name.Length - extension.Length);
			this.originalextension = extension;
			this.originaldirectory = directory;
		}

		public string original()
		{
			return this.originalname + this.originalextension;
		}

		public string rename()
		{
			string s = c1s + c2s + c3s + c4s + c5s + c6s + c7s + c8s;
			int count = index;
			s = Regex.Replace(s, @"\[N\]|\[C\]", delegate(Match m)
			{
				return m.Value == "[N]" ? this.originalname : count.ToString();
			});
			// Incremented once per call, so from a start of 1 the first three names get [C] values
			// 1, 2 and 3.
			index++;
			// Case-insensitive rules escape the search text and double "$" in the replacement, so
			// both are taken literally.
			foreach(ReplRule r in replRules)
			{
				if(r.casesensitive)
					s = s.Replace(r.olds, r.news);
				else
					s = Regex.Replace(s, Regex.Escape(r.olds), r.news.Replace("$", "$$"), RegexOptions.IgnoreCase);
			}
			if(remSpaces)
				s = s.Replace(" ", "");
			if(replUSSpace)
				s = s.Replace("_", " ");
			if(replSpaceUS)
				s = s.Replace(" ", "_");
			if(remExtraSpace)
				s = Regex.Replace(s, " {2,}", " ");
			if(remExtraPeriods)
				s = Regex.Replace(s, @"\.{2,}", ".");
			if(lowercase)
				s = s.ToLower();
			if(uppercase)
				s = s.ToUpper();
			// Runs last, so it capitalises the first letter of each space-separated word even
			// after lowercase; e.g. "my file" becomes "My File".
			if(capWords)
			{
				string[] words = s.Split(' ');
				for(int i=0;i<words.Length;i++)
				{
					if(words[i].Length > 0)
						words[i] = words[i].Substring(0, 1).ToUpper() + words[i].Substring(1);
				}
				s = string.Join(" ", words);
			}
			this.currNewName = s + this.originalextension;
			return this.currNewName;
		}
	}
}
