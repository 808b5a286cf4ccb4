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
				switch (meta.Name.ToLower())
				{
					case "body": Text = meta.Content; break;
					case "title": Title = meta.Content; break;
					case "keywords": keywords = meta.Content; break;
					case "description": description = meta.Content; break;
				}
			}
		}
	}
}
