/*
 * The parts of a fetched page that the crawler hands to its listeners: the visible text, the
 * title and the keywords and description meta tags, as MetatagParser finds them.
 */
using DomainWalkerDemo;
using System.Web.UI.HtmlControls;

namespace Priledex
{
	public class HTMLPage
	{
		public string Text = "";
		public string Title = "";
		public string keywords = "";
		public string description = "";

		public HTMLPage(string source)
		{
			foreach (HtmlMeta meta in MetatagParser.Parse(source))
			{
				string content = meta.Content.Trim();
				switch (meta.Name.ToLower())
				{
					case "body": Text = content; break;
					case "title": Title = content; break;
					case "keywords": keywords = content; break;
					case "description": description = content; break;
				}
			}
		}
	}
}
