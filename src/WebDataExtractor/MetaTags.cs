/*
 * Hands a page to the main window, which logs its meta tags.
 */
using System;

namespace WebDataExtractor
{
	public class MetaTags
	{
		public delegate void ParseHtmlLinks_Delegate(string content, Uri url, MainForm form);

		public void ParseHTMLLinks(string content, Uri url, MainForm form)
		{
			form.LogMetaTags(url.AbsoluteUri, content, LiteLib.Settings.GetValue("chkbox_sitebody", false));
		}
	}
}
