using System;
using System.Collections.Specialized;
using System.Linq;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Serves a page for each address the search address generator makes for the keyword,
        /// built from the page's number in its engine's list.
        /// </summary>
        static void Serve(LocalWeb web, StringCollection addresses, Func<int, string> page)
        {
            for (int i = 0; i < addresses.Count; i++)
                web.Pages[addresses[i]] = page(i + 1);
        }

        [Fact]
        public void IndexFollowsEachLinkOfALineThatTheFiltersAndRobotsKeepAndListsEachPageOnce()
        {
            using (var web = new LocalWeb())
            {
                string site = "http://www.index.example/";
                web.Pages[site] = "<html><body><a href=\"/drop.html\">d</a> <a href=\"/keep/b.html\">b</a> <a href=\"/keep/a.html\">a</a>" +
                    " <a href=\"http://www.other.example/keep/\">o</a></body></html>";
                web.Pages[site + "robots.txt"] = "User-agent: *\nDisallow: /keep/b.html\n";
                web.Pages[site + "keep/a.html"] = "<html><body>kept page</body></html>";
                var index = new Index();
                Dialogs.WithProgramSettings(() => index.IndexWebSites(new Uri(site), 1, null, 10000, "", ""),
                    "UrlMustkeyword", "keep", "chkbxvalidRootDomain", true, "lstbxvalidRootDomain", "www.nowhere.example\r\nindex.example");

                Assert.Equal(new[] { site + "robots.txt", site, site + "keep/a.html" }, web.Requested);
                Assert.Equal(site + "\r\n" + site + "keep/a.html\r\n", index.SearchReport());
            }
        }

        [Fact]
        public void SearchMetaTagsListsTheResultLinksOfEachEnginesPages()
        {
            using (var web = new LocalWeb())
            {
                var index = new Index();
                Dialogs.WithProgramSettings(() =>
                {
                    var addresses = new searchurlGenarator();
                    addresses.searchkeywords();
                    Serve(web, addresses.scGoogle, n => "<p><a class=l href=\"http://www.g" + n + ".example/\">G</a><span>g</span><nobr></p>");
                    Serve(web, addresses.scYahoo, n => "<ul><li><div><a class=yschttl href=\"http://www.y" + n + ".example/\">Y</a></div><a href=\"/more\">more</a></li></ul>");
                    Serve(web, addresses.scMSN, n => "<ul><li><h3><a href=\"http://www.m" + n + ".example/\">M</a></h3><p>m</p></li></ul>");
                    index.HomepageMetauri(null, 0, 10000, null);
                    index.WebMetadata(null, 0);
                }, "Keyword", "garden tools", "Google1", true, "yahoo1", true, "MSN1", true);

                Assert.Equal(string.Concat(new[] { "g1", "y1", "m1", "m2", "m3", "m4", "m5" }.Select(n => "http://www." + n + ".example/\r\n")),
                    index.SearchMetaTags());
            }
        }

        [Fact]
        public void KeywordUrlCrawlsTheResultLinksOfEveryGooglePage()
        {
            using (var web = new LocalWeb())
            {
                Dialogs.WithProgramSettings(() =>
                {
                    var addresses = new searchurlGenarator();
                    addresses.searchkeywords();
                    Serve(web, addresses.scGoogle, n => "<p><a class=l href=\"http://www.r" + n + ".example/\">R</a><span>r</span><nobr></p>");
                    new KeywordUrls().KeywordUrl(null, 0, 10000, null);
                }, "Keyword", "garden tools", "Google1", true, "Google100", true);

                Assert.Contains("http://www.r1.example/", web.Requested);
                Assert.Contains("http://www.r2.example/", web.Requested);
            }
        }
    }
}
