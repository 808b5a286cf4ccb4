using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class PauseStopTests
    {
        /// <summary>
        /// A home page that links to six pages, each page answered after a delay.
        /// </summary>
        static LocalWeb SlowSite()
        {
            var web = new LocalWeb { DelayMilliseconds = 300 };
            web.Pages["http://www.slow.example/"] = "<html><head><title>Slow</title></head><body>home@slow.example" +
                string.Concat(Enumerable.Range(1, 6).Select(i => "<a href=\"/p" + i + ".html\">p" + i + "</a>")) + "</body></html>";
            for (int i = 1; i <= 6; i++)
                web.Pages["http://www.slow.example/p" + i + ".html"] = "<html><head><title>Page " + i + "</title></head><body>p" + i + "@slow.example</body></html>";
            Dialogs.SaveSession("URLTextBox", "www.slow.example", "nup_retrivaldepth", 2, "chkbox_Metatags", true, "chkbox_Emails", true);
            return web;
        }

        static DataGridView Emails(RunningForm app)
        {
            return app.Form.Controls.Find("gridEmail", true).Cast<DataGridView>().Single();
        }

        static bool Enabled(RunningForm app, string item)
        {
            return app.On(() => RunningForm.Items(app.Form).Single(i => i.Name == item).Enabled);
        }

        [Fact]
        public void PauseHoldsTheCrawlAndStartResumesItToTheEnd()
        {
            using (var web = SlowSite())
            using (var app = new RunningForm())
            {
                app.Click("tsStart");
                RunningForm.WaitFor(() => web.Requested.Length >= 2);
                app.Click("tsPause");
                RunningForm.WaitFor(() => Enabled(app, "tsStart"));
                Thread.Sleep(1000);
                int fetched = web.Requested.Length;
                Thread.Sleep(1500);
                Assert.Equal(fetched, web.Requested.Length);
                Assert.False(Enabled(app, "tsPause"));

                app.Click("tsStart");
                app.WaitForSessionEnd();
                Thread.Sleep(500);
                Assert.Equal(7, web.Requested.Distinct().Count());
                Assert.Equal(7, web.Requested.Length);
                Assert.Single(app.Messages);
                Assert.Equal(7, app.On(() => Emails(app).RowCount - 1));
            }
        }

        [Fact]
        public void StopThenStartAsksBeforeClearingAndSavesEachGridWhenAsked()
        {
            string folder = Path.Combine(Path.GetTempPath(), "stop-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            using (var web = SlowSite())
            using (var app = new RunningForm())
            {
                app.Click("tsStart");
                RunningForm.WaitFor(() => app.On(() => Emails(app).RowCount) >= 3);
                app.Click("tsStop");
                RunningForm.WaitFor(() => Enabled(app, "tsStart"));
                Thread.Sleep(1000);
                int rows = app.On(() => Emails(app).RowCount);

                app.Answers.Enqueue(DialogResult.No);
                app.Click("tsStart");
                app.WaitForMessage("clear current result set");
                Thread.Sleep(500);
                Assert.Equal(rows, app.On(() => Emails(app).RowCount));
                Assert.Equal("Emails(" + (rows - 1) + ")", app.Find<TabPage>("tpEmails").Text);

                app.Answers.Enqueue(DialogResult.Yes);
                app.Answers.Enqueue(DialogResult.Yes);
                app.Folder = folder;
                app.Click("tsStart");
                RunningForm.WaitFor(() => app.On(() => Emails(app).RowCount) == 1);
                Assert.Equal("Emails", app.Find<TabPage>("tpEmails").Text);
                Assert.Equal("Site Processed:0/0", app.Find<Label>("lblSitesprocessed").Text);
                Assert.Equal(new[] { "Emails", "MetaTags" }, Directory.GetFiles(folder).Select(f => Path.GetFileName(f).Split('_')[0]).OrderBy(n => n));
                Assert.Equal(rows - 1, File.ReadAllLines(Directory.GetFiles(folder, "Emails_*").Single()).Count(l => l.EndsWith("@slow.example")));
            }
        }
    }
}
