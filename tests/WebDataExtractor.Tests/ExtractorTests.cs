using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class ExtractorTests
    {
        static object[] Row(RunningForm app, string grid, int row)
        {
            return app.On(() => ((DataGridView)app.Form.Controls.Find(grid, true).Single()).Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
        }

        [Fact]
        public void EmailCrawlFollowsEachKeptLinkOnceAndResolvesPageLinksAgainstTheirFolder()
        {
            using (var web = new LocalWeb())
            using (var app = new RunningForm())
            {
                string site = "http://www.mail.example/keep/";
                web.Pages[site] = "<html><body><a href=\"/drop.html\">d</a> <a href=\"a.html#top\">a</a></body></html>";
                web.Pages[site + "a.html"] = "<html><body><p>Write to a@mail.example</p><a href=\"/keep/\">back</a></body></html>";
                var emails = new Emails();
                Dialogs.WithProgramSettings(() => emails.ParceEmails(new Uri(site), 3, 10000, app.Form),
                    "UrlMustkeyword", "keep", "chkbxvalidRootDomain", true, "lstbxvalidRootDomain", "www.nowhere.example\r\nmail.example");

                Assert.Equal(new[] { site, site + "a.html" }, web.Requested);
                Assert.Equal("a@mail.example", Row(app, "gridEmail", 0)[0]);

                emails.ParceEmailHTMLLinks("<a href=\"b.html\">b</a> <a href=\"https://www.safe.example/\">s</a>", site + "a.html");
                Assert.Equal(new[] { site + "b.html", "www.safe.example:443" }, web.Requested.Skip(2));
            }
        }

        [Fact]
        public void LoggedMetaTagsAreThoseOfTheLoggedPage()
        {
            using (var app = new RunningForm())
            {
                app.Form.LogMetaTags("http://www.meta.example/", "<html><head><title>Own title</title><meta name=\"description\" content=\"Own page\"></head>" +
                    "<body>text</body></html>", false);
                object[] row = Row(app, "gridMetaTag", 0);
                Assert.Equal(new[] { "Own page", "Own title" }, new[] { row[3], row[4] }.Select(c => c.ToString().Trim()));
            }
        }

        [Fact]
        public void KeywordSaveDialogSavesWithoutAFileAndKeepsOnlyTheChosenFieldsAndDelimiter()
        {
            using (var dialog = new frmsaveKeyword())
            {
                dialog.Show();
                foreach (ListViewItem field in ((ListView)dialog.Controls.Find("lstView_keyword", true).Single()).Items)
                    field.Checked = true;
                Dialogs.Press(dialog, "btnSave_keyword");
            }
            Assert.True(frmsaveKeyword.urls && frmsaveKeyword.headres && frmsaveKeyword.keyword);
            using (var dialog = new frmsaveKeyword())
            {
                dialog.Show();
                Dialogs.Fill(dialog, "rdbtnSelectedRows_keyword", true, "rdbtnCSV_keyword", true, "rdbtnText_keyword", true);
                ((ListView)dialog.Controls.Find("lstView_keyword", true).Single()).Items[2].Checked = true;
                Dialogs.Press(dialog, "btnSave_keyword");
            }
            Assert.Equal(new[] { false, false, true }, new[] { frmsaveKeyword.urls, frmsaveKeyword.headres, frmsaveKeyword.keyword });
            Assert.Equal(",", frmsaveKeyword.tab);
            Assert.Equal("", frmsaveKeyword.Kpath);
        }
    }
}
