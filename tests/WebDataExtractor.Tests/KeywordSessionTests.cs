using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class KeywordSessionTests
    {
        const string ResultPage = "http://www.google.com/search?q=garden+tools&start=0";

        [Fact]
        public void StartWithAKeywordListsTheEnginesResultLinksAndCrawlsThemForEmails()
        {
            using (var web = new LocalWeb())
            {
                web.Pages[ResultPage] = "<html><body><a href=\"http://www.google.com/preferences\">Preferences</a>" +
                    string.Concat(Enumerable.Range(1, 7).Select(i => "<p><a href=\"http://www.site" + i + ".example/\">Site <b>" + i + "</b></a></p>")) +
                    "<a href=\"http://www.google.com/search?q=garden+tools&start=10\">Next</a></body></html>";
                for (int i = 1; i <= 7; i++)
                    web.Pages["http://www.site" + i + ".example/"] = "<html><body>Write to owner@site" + i + ".example today</body></html>";
                Dialogs.SaveSession("rdbtnKeywordMode", true, "KeywordTextBox", "garden tools", "m_searchEnginesCB", "Google",
                    "nup_KeywordRetriveLinks", 5, "chkbox_Metatags", true, "chkbox_Emails", true, "nup_retrivaldepth", 1);
                using (var app = new RunningForm())
                {
                    app.Click("tsStart");
                    app.WaitForSessionEnd();

                    app.On(() =>
                    {
                        var links = app.Form.Controls.Find("gridMetaTag", true).Cast<DataGridView>().Single();
                        Assert.Equal(new[] { "Google", "http://www.site1.example/", "http://www.site2.example/", "http://www.site3.example/",
                            "http://www.site4.example/", "http://www.site5.example/" },
                            links.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value));
                        Assert.Equal("Site 1", links.Rows[1].Cells[1].Value);
                        Assert.StartsWith("KeywordUrls", app.Form.Controls.Find("tpMetatags", true).Single().Text);
                        var emails = app.Form.Controls.Find("gridEmail", true).Cast<DataGridView>().Single();
                        Assert.Equal(Enumerable.Range(1, 5).Select(i => "owner@site" + i + ".example"),
                            emails.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value));
                    });
                    Assert.Equal(new[] { ResultPage }, web.Requested.Where(u => u.Contains("google")));

                    string[] saved = SaveTests.Save(app, "Savebtnts_Metatags", "txtFilename_Metatag", "keyword.txt", "rbtn_saveMetatags_tab").Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.None);
                    Assert.Equal(7, saved.Length);
                    Assert.Equal("\tGoogle\tNULL\tNULL\tNULL\tNULL\tNULL\tNULL", saved[0]);
                    for (int i = 1; i <= 5; i++)
                        Assert.Matches("^\thttp://www\\.site" + i + "\\.example/\tSite " + i + "\t[^\t]+(\tNULL){4}$", saved[i]);
                }
                Dialogs.SaveSession();
            }
        }

        [Fact]
        public void AnEngineThatCannotBeReachedEndsTheSearchWithItsMessage()
        {
            using (var web = new LocalWeb())
            {
                Dialogs.SaveSession("rdbtnKeywordMode", true, "KeywordTextBox", "garden tools", "m_searchEnginesCB", "Google", "chkbox_Metatags", true);
                using (var app = new RunningForm())
                {
                    app.Click("tsStart");
                    app.WaitForSessionEnd();
                    Assert.Contains(app.Messages, m => m.Contains("could not resolve the (Google) parser"));
                }
                Dialogs.SaveSession();
            }
        }
    }
}
