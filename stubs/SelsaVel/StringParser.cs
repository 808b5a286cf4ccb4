/*
 * Stand-in for the outside SelsaVel library (stubs/): finds the link targets of an HTML page.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace SelsaVel
{
    public class StringParser
    {
        static readonly Regex LinkTargets = new Regex(@"<(?:a|area|frame|iframe)\s[^>]*?(?:href|src)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Fills links with the page's absolute http(s) targets, relative ones resolved against
        /// url and cut at any fragment; nonCrawlLinks with the other targets, such as mailto:; and
        /// sameHost with the targets on url's own host. Each target is listed once.
        /// </summary>
        public static void getLinks(string content, string url, ref ArrayList links, ref ArrayList nonCrawlLinks, ref ArrayList sameHost)
        {
            Uri page = new Uri(url);
            foreach (Match m in LinkTargets.Matches(content ?? ""))
            {
                string target = System.Web.HttpUtility.HtmlDecode(m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value).Trim();
                Uri uri;
                if (target == "" || target.StartsWith("#") || !Uri.TryCreate(page, target, out uri))
                    continue;
                if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                {
                    if (!nonCrawlLinks.Contains(target))
                        nonCrawlLinks.Add(target);
                    continue;
                }
                string absolute = uri.GetLeftPart(UriPartial.Query);
                if (links.Contains(absolute))
                    continue;
                links.Add(absolute);
                if (uri.Host == page.Host)
                    sameHost.Add(absolute);
            }
        }
    }
}
