using System.Collections.Generic;
using Priledex;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class CrawlerTests
    {
        [Fact]
        public void CrawlerReportsEachPageInOrderAndFollowsOnlyItsHostsLinksToTheDepthUnlessNoFollow()
        {
            using (var web = new LocalWeb())
            {
                web.Pages["http://www.crawl.example/"] = "<html><body><a href=\"/a.html\">a</a> <a href=\"http://www.other.example/\">other</a>" +
                    " <a href=\"/gone.html\">gone</a> <a href=\"/dropped.html\">dropped</a> <a href=\"/stop.html\">stop</a></body></html>";
                web.Pages["http://www.crawl.example/a.html"] = "<html><body><a href=\"/b.html\">b</a></body></html>";
                web.Pages["http://www.crawl.example/b.html"] = "<html><body><a href=\"/c.html\">c</a></body></html>";
                web.Pages["http://www.crawl.example/dropped.html"] = null;
                web.Pages["http://www.crawl.example/stop.html"] = "<html><head><meta name=\"robots\" content=\"nofollow\"></head>" +
                    "<body><a href=\"/hidden.html\">hidden</a></body></html>";
                Dialogs.SaveSession("nup_retrivaldepth", 3);

                var events = new List<string>();
                var crawler = new WebCrawler();
                crawler.LoadStatus += (url, status, level) => events.Add(status + " " + url + " " + level);
                crawler.PageText += (source, url) => events.Add("Text " + url);
                crawler.NewPage += (string url, HTMLPage page, int level, ref bool noFollow) => events.Add("Page " + url);
                crawler.Queueing += (url, level, hrefs, others) => events.Add("Links " + url + " " + string.Join(",", hrefs) + " | " + string.Join(",", others));
                crawler.PageComplete += (url, code) => events.Add("Inactive " + url + " " + code);
                crawler.LogError += (url, message) => events.Add("Failed " + url);
                crawler.CrawlURL("http://www.crawl.example");

                string site = "http://www.crawl.example/";
                Assert.Equal(new[]
                {
                    "Request " + site + " 1", "Load " + site + " 1", "Text " + site, "Page " + site,
                    "Links " + site + " " + site + "a.html," + site + "gone.html," + site + "dropped.html," + site + "stop.html | http://www.other.example/",
                    "Complete " + site + " 1",
                }, events.GetRange(0, 6));
                Assert.Contains("Complete " + site + "b.html 3", events);
                Assert.Equal(new[] { "Inactive " + site + "gone.html 404", "Error " + site + "gone.html 2" }, events.GetRange(events.IndexOf("Request " + site + "gone.html 2") + 1, 2));
                Assert.Equal(new[] { "Failed " + site + "dropped.html", "Error " + site + "dropped.html 2" }, events.GetRange(events.IndexOf("Request " + site + "dropped.html 2") + 1, 2));
                Assert.DoesNotContain(web.Requested, u => u.EndsWith("c.html") || u.EndsWith("hidden.html") || u.Contains("other.example"));
            }
        }
    }
}
