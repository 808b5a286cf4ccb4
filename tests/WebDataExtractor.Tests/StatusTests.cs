using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class StatusTests
    {
        [Fact]
        public void StatusShowsTheConnectionAndTheSessionsTimeCpuAndMemoryAndExitCloses()
        {
            bool lan = NetworkInterface.GetAllNetworkInterfaces().Any(n =>
                n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            using (var web = new LocalWeb { DelayMilliseconds = 1500 })
            {
                web.Pages["http://www.slow.example/"] = "<html><body><a href=\"/a.html\">a</a><a href=\"/b.html\">b</a></body></html>";
                Dialogs.SaveSession("URLTextBox", "www.slow.example", "nup_retrivaldepth", 2, "chkbox_Urls", true);
                using (var app = new RunningForm())
                {
                    Assert.Equal(lan ? "LAN connection,\r\nIP: " + Dns.GetHostEntry(Dns.GetHostName()).AddressList[0] : "You are currently not\r\n connected to the internet",
                        app.Find<Label>("lbl_statusforNet").Text);

                    app.Click("tsStart");
                    RunningForm.WaitFor(() => app.Find<Label>("lblTimespan").Text == "Time : 00:00:01");
                    RunningForm.WaitFor(() => app.Find<Label>("lblTimespan").Text == "Time : 00:00:02");
                    Assert.EndsWith("%", app.Find<TextBox>("txtboxCpuUsage").Text);
                    Assert.EndsWith(" Mb ", app.Find<TextBox>("Memtxtbox").Text);
                    RunningForm.WaitFor(() => app.Find<DataGridView>("gridUrls").RowCount > 1);
                    app.Click("tsStop");
                    var session = app.On(() => (Thread)typeof(MainForm).GetField("threadParse", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form));

                    app.Answers.Enqueue(DialogResult.No);
                    app.Click("exitToolStripMenuItem");
                    RunningForm.WaitFor(() => app.Closed);
                    Assert.Contains(app.Messages, m => m.Contains("clear current result set"));
                    Assert.True(session.Join(10000), "the stopped session's thread holds the process");
                }

                web.DelayMilliseconds = 0;
                web.Pages["http://www.quick.example/"] = "<html><body>" +
                    string.Concat(Enumerable.Range(0, 20).Select(i => "<a href=\"/p" + i + ".html\">p</a>")) + "</body></html>";
                string large = "<html><body>" + new string(' ', 2000000) + "</body></html>";
                for (int i = 0; i < 20; i++)
                    web.Pages["http://www.quick.example/p" + i + ".html"] = large;
                Dialogs.SaveSession("URLTextBox", "www.quick.example", "chkbox_Urls", true);
                using (var app = new RunningForm())
                {
                    app.Click("tsStart");
                    RunningForm.WaitFor(() => app.Find<DataGridView>("gridUrls").RowCount > 1);
                    app.Answers.Enqueue(DialogResult.No);
                    // Exit is clicked while the window is busy, so the click waits behind the crawl's next report.
                    app.Form.BeginInvoke((MethodInvoker)(() => { Thread.Sleep(500); app.Click("exitToolStripMenuItem"); }));
                    RunningForm.WaitFor(() => app.Closed, 20);
                    Assert.Contains(app.Messages, m => m.Contains("clear current result set"));
                }
            }
        }

        [Fact]
        public void AboutShowsTheProgramsVersion()
        {
            using (var app = new RunningForm())
            {
                string shown = null;
                app.OnDialog = dialog =>
                {
                    shown = string.Join(" ", RunningForm.Descendants(dialog).Select(c => c.Text));
                    dialog.Close();
                };
                app.Click("aboutToolStripMenuItem");
                RunningForm.WaitFor(() => shown != null);
                Assert.Contains("Version " + typeof(MainForm).Assembly.GetName().Version, shown);

                int opened = Desktop.Opened().Length;
                app.OnDialog = dialog =>
                {
                    var help = (LinkLabel)dialog.Controls.Find("lnklbl_Suport", true).Single();
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(help, new object[] { new LinkLabelLinkClickedEventArgs(help.Links[0]) });
                    dialog.Close();
                };
                app.Click("purchaseToolStripMenuItem");
                RunningForm.WaitFor(() => Desktop.Opened().Length > opened);
                Assert.EndsWith("FileonWebExtractor.chm", Desktop.Opened().Last());
            }
        }
    }
}
