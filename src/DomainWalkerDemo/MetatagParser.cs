/*
 * Turns raw HTML into a flat list of HtmlMeta name/content pairs: one per meta tag that has a
 * content attribute, then a "Title" entry, then a "body" entry holding the visible text. Meta tags
 * are matched in the raw input, while title and body work on a copy flattened by GetResults.
 * ParseRobotMetaTags reuses that list to reduce any robots directives to a RobotHtmlMeta value.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

namespace DomainWalkerDemo
{

    internal class MetatagParser
    {
        /// <summary>
        /// Parse Html Meta tags from String
        /// </summary>
        /// <param name="htmldata">Full html data as string</param>
        /// <returns>list of HtmlMeta classes</returns>
        public static List<HtmlMeta> Parse(string htmldata)
        {
            string temphtmldatastring = htmldata;

            Regex r = new Regex(
              @"<meta\s*(?:(?:\b(\w|-)+\b\s*(?:=\s*(?:""[^""]*""|'[^']*'|[^""'<> ]+)\s*)?)*)/?\s*>"
              , RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
            List<HtmlMeta> arms = new List<HtmlMeta>();
            HtmlMeta h;
            Regex r2;
            // Each whole meta tag is split into attribute=value pairs in source order, accepting
            // double-quoted, single-quoted or bare values; attributes without a value produce no
            // pair.
            foreach (Match m in r.Matches(htmldata))
            {
                h = new HtmlMeta();
                r2 = new Regex(
                  @"(?<name>\b(\w|-)+\b)\s*=\s*(""(?<value>[^""]*)""|'(?<value>[^']*)'|(?<value>[^""'<> ]+)\s*)+",
                  RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
                foreach (Match m2 in r2.Matches(m.Value))
                {

                    if ("http-equiv" == m2.Groups["name"].ToString().ToLower())
                        h.HttpEquiv = m2.Groups["value"].ToString();
                    // A name is kept only while HttpEquiv is still empty, so in a tag with
                    // http-equiv="x" name="y" content="z" the name is ignored.
                    if ("name" == m2.Groups["name"].ToString().ToLower() && h.HttpEquiv == string.Empty)
                    {
                        h.Name = m2.Groups["value"].ToString();
                    }
                    if ("content" == m2.Groups["name"].ToString().ToLower())
                    {
                        h.Content = m2.Groups["value"].ToString();
                        // The entry is added when the content attribute is reached, so a meta tag
                        // without content yields no entry.
                        arms.Add(h);
                    }

                }
            }

            string patternstart = "";
            string strCount = "";

            Regex maincomment = new Regex(@"<!--(.*?)-->", (RegexOptions.IgnoreCase | (RegexOptions.Multiline | (RegexOptions.ExplicitCapture | RegexOptions.Compiled))));

            Regex tagRegex = new Regex(@"<(.*?)>", (RegexOptions.IgnoreCase | (RegexOptions.Multiline | (RegexOptions.ExplicitCapture | RegexOptions.Compiled))));
            Regex scriptRegex = new Regex(@"<script(.*?)>(.*?)</script>", (RegexOptions.IgnoreCase | (RegexOptions.Multiline | (RegexOptions.ExplicitCapture | RegexOptions.Compiled))));
            // Only the lowercase, capitalized and uppercase spellings match, since this pattern
            // has no IgnoreCase, and a title tag carrying attributes does not match.
            Regex titleRegex = new Regex("<(Title|TITLE|title)>(.*?)<(/title|/Title|/TITLE)>", RegexOptions.Compiled);

            // Newlines are removed first so a title split across lines still matches the patterns
            // below; all four match sets are then taken from this one flattened string before
            // anything is replaced.
            temphtmldatastring = GetResults(temphtmldatastring);
            MatchCollection titleMatch = titleRegex.Matches(temphtmldatastring);
            MatchCollection commentMatch = maincomment.Matches(temphtmldatastring);

            MatchCollection scriptmatch = scriptRegex.Matches(temphtmldatastring);
            MatchCollection allTaglist = tagRegex.Matches(temphtmldatastring); // Match all Tags to replace

            try
            {
                // With no title match, the indexing throws and is swallowed, leaving strCount
                // empty; any tags inside the title are stripped.
                patternstart = titleMatch[0].Value;
                strCount = tagRegex.Replace(patternstart, "");
                strCount = strCount.Replace("  ", " ");
            }
            catch (Exception) { }

            // The condition holds for every value, so exactly one Title entry is always added,
            // with "UnTitled Document" when no title text was found.
            if ((strCount != "" || (strCount == "")))
            {
                HtmlMeta head0 = new HtmlMeta();
                if (strCount != "")
                {
                    head0.Content = strCount;
                    head0.Name = "Title";
                    arms.Add(head0);
                }

                else
                {
                    head0.Content = "UnTitled Document";
                    head0.Name = "Title";
                    arms.Add(head0);
                }
            }

            // Comments and scripts are blanked whole before the generic tag pass, so their inner
            // text does not survive as body text.
            foreach (Match var in commentMatch)
            {
                patternstart = var.Value;
                strCount = var.Length.ToString();
                temphtmldatastring = temphtmldatastring.Replace(patternstart, " ");
            }

            foreach (Match var in scriptmatch)
            {
                patternstart = var.Value;
                strCount = var.Length.ToString();
                temphtmldatastring = temphtmldatastring.Replace(patternstart, " ");
            }
            foreach (Match var in allTaglist)
            {
                patternstart = var.Value;
                strCount = var.Length.ToString();
                temphtmldatastring = temphtmldatastring.Replace(patternstart, " ");
                temphtmldatastring = temphtmldatastring.Replace(" ", " ");
            }
            // A second cleanup collapses the spaces left by blanked tags; the body entry is added
            // only if some text remains.
            temphtmldatastring = GetResults(temphtmldatastring);
            if (temphtmldatastring != "")
            {
                HtmlMeta head = new HtmlMeta();
                head.Content = temphtmldatastring;
                head.Name = "body";
                arms.Add(head);
            }
            return arms;
        }


        /// <summary>
        /// Parse Robot Html Meta tags from String
        /// </summary>
        /// <param name="htmldata">Full html data as string</param>
        /// <returns></returns>
        public static RobotHtmlMeta ParseRobotMetaTags(string htmldata)
        {
            List<HtmlMeta> metas = Parse(htmldata);
            RobotHtmlMeta rhmeta = RobotHtmlMeta.None;
            foreach (HtmlMeta meta in metas)
            {
                // Any name containing "robot" matches, and the first such entry carrying a
                // directive decides the result; entries whose content has neither word are passed
                // over. Example: content "NOINDEX, follow" is lowercased and gives NoIndex.
                if (meta.Name.ToLower().IndexOf("robots") != -1 || meta.Name.ToLower().IndexOf("robot") != -1)
                {
                    string cont = meta.Content.ToLower();
                    if (cont.IndexOf("noindex") != -1 &&
                        cont.IndexOf("nofollow") != -1)
                    {
                        rhmeta = RobotHtmlMeta.NoIndexNoFollow;
                        break;
                    }
                    else if (cont.IndexOf("noindex") != -1)
                    {
                        rhmeta = RobotHtmlMeta.NoIndex;
                        break;
                    }
                    else if (cont.IndexOf("nofollow") != -1)
                    {
                        rhmeta = RobotHtmlMeta.NoFollow;
                        break;
                    }
                }
            }
            return rhmeta;
        }
        /// <summary>
        /// NoIndexNoFollow equals NoIndex plus NoFollow, 1 + 2 = 3.
        /// </summary>
        public enum RobotHtmlMeta
        {
            None = 0,
            NoIndex = 1,
            NoFollow = 2,
            NoIndexNoFollow = 3
        }

        /// <summary>
        /// Flattens text for matching: strips line breaks and tabs, decodes a few entities, drops
        /// some accented-letter entities, then collapses runs of spaces.
        /// </summary>
        private static string GetResults(string content)
        {
            try
            {
                content = content.Replace("\n", "");
                content = content.Replace("\r", "");
                content = content.Replace("\t", "");
                content = content.Replace("&nbsp;", " ");
                content = content.Replace("&amp;", "&");
                content = content.Replace("&aring;", "");
                content = content.Replace("&auml;", "");
                content = content.Replace("&eacute;", "");
                content = content.Replace("&iacute;", "");
                content = content.Replace("&igrave;", "");
                content = content.Replace("&ograve;", "");
                content = content.Replace("&ouml;", "");
                content = content.Replace("&quot;", "\"");
                content = content.Replace("&szlig;", "");
                // Runs before the &#39; rule so "&#039;" first becomes "&#39;" and then an
                // apostrophe.
                content = content.Replace("&#0", "&#");
                content = content.Replace("&#39;", "'");

                // The two passes together put a space before every closing tag, so "a</b>" becomes
                // "a </b>" and words stay apart once tags are removed.
                content = content.Replace("</", " <~/");
                content = content.Replace("<~/", "</");
                content = content.Replace("<br>", " ");
                content = content.Replace("<p>", " ");
                // Longest runs go first: six spaces become one plus two, that is three, and the
                // three-space rule then leaves one.
                content = content.Replace("    ", " ");
                content = content.Replace("   ", " ");
                content = content.Replace("  ", " ");
                content = content.Replace(" ", " ");
                return content;
            }
            catch (IOException e)
            {
                Console.WriteLine("Can't download:" + e);
                return null;
            }
        }
    }
}
