using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class GridToolsTests
    {
        static DataGridView Grid(RunningForm app, string name)
        {
            return app.Form.Controls.Find(name, true).Cast<DataGridView>().Single();
        }

        static void Select(RunningForm app, int tab, string grid, params int[] rows)
        {
            app.On(() =>
            {
                app.Form.Controls.Find("tabResults", true).Cast<TabControl>().Single().SelectedIndex = tab;
                Grid(app, grid).ClearSelection();
                foreach (int row in rows)
                    Grid(app, grid).Rows[row].Selected = true;
            });
        }

        static string[] FirstColumn(RunningForm app, string grid)
        {
            return app.On(() => Grid(app, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value).ToArray());
        }

        [Fact]
        public void ToolsActOnTheGridOfTheSelectedTabOnly()
        {
            int opened = Desktop.Opened().Length;
            using (var app = SaveTests.FilledForm(0))
            {
                app.On(() => Grid(app, "gridEmail").Rows[0].Selected = true);
                Select(app, 3, "gridPhones", 1);

                app.Click("copyToolStripMenuItem");
                Assert.Equal(string.Concat(new[] { "(555) 222-3333", "www.a.example", "example", "http://www.a.example/c.html" }
                    .Select(c => c + "     " + System.Environment.NewLine)), app.On(() => Clipboard.GetText()));

                app.Click("gotoURLToolStripMenuItem");
                RunningForm.WaitFor(() => Desktop.Opened().Length > opened);
                Assert.Equal("http://www.a.example/c.html", Desktop.Opened().Last());

                app.Click("deleteToolStripMenuItem");
                Assert.Equal(new[] { "(555) 123-4567", "(555) 444-5555" }, FirstColumn(app, "gridPhones"));
                Assert.Equal("Phones(2)", app.Find<TabPage>("tpPhones").Text);
                Assert.Equal(new[] { "sales@a.example" }, FirstColumn(app, "gridEmail"));

                app.Click("invertselectionStripMenuItem1");
                Assert.Equal(new[] { "(555) 123-4567", "(555) 444-5555" }, FirstColumn(app, "gridPhones"));
                app.Click("invertselectionStripMenuItem1");
                Assert.Equal(new[] { "(555) 444-5555", "(555) 123-4567" }, FirstColumn(app, "gridPhones"));

                app.Click("selectAllToolStripMenuItem");
                Assert.True(app.On(() => Grid(app, "gridPhones").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).All(r => r.Selected)));
                Assert.Equal(1, app.On(() => Grid(app, "gridEmail").SelectedRows.Count));
                app.Click("clearToolStripMenuItem");
                Assert.Equal(0, app.On(() => Grid(app, "gridPhones").SelectedRows.Count));
            }
        }

        [Fact]
        public void GoToUrlOpensOnlyTheOneSelectedHttpAddress()
        {
            using (var app = SaveTests.FilledForm(0))
            {
                app.On(() => app.Form.UrlsText(new ArrayList { "mailto:sales@a.example" }, new ArrayList()));
                int opened = Desktop.Opened().Length;
                Select(app, 5, "gridUrls", 2);
                app.ClickAndWait("gotoURLToolStripMenuItem");
                Select(app, 5, "gridUrls");
                app.ClickAndWait("gotoURLToolStripMenuItem");
                Select(app, 5, "gridUrls", 0, 1);
                app.ClickAndWait("gotoURLToolStripMenuItem");
                Assert.Equal(2, app.Messages.Count(m => m.Contains("Please Select One Row")));
                Thread.Sleep(500);
                Assert.Equal(opened, Desktop.Opened().Length);
            }
        }

        [Fact]
        public void WordCountListsTheCrawledSitesWordsWithoutStopWords()
        {
            using (var web = UrlSessionTests.ShopSite())
            {
                Dialogs.SaveSession("URLTextBox", "www.shop.example", "nup_retrivaldepth", 2);
                using (var app = new RunningForm())
                {
                    app.Click("tsStart");
                    app.WaitForSessionEnd();
                    string[][] listed = null, byPages = null, byPagesDown = null;
                    app.OnDialog = dialog =>
                    {
                        var list = dialog.Controls.Find("WordsListView", true).Cast<ListView>().Single();
                        System.Func<string[][]> items = () => list.Items.Cast<ListViewItem>().Select(i => new[] { i.Text, i.SubItems[1].Text }).ToArray();
                        listed = items();
                        var click = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                        click.Invoke(list, new object[] { new ColumnClickEventArgs(1) });
                        byPages = items();
                        click.Invoke(list, new object[] { new ColumnClickEventArgs(1) });
                        byPagesDown = items();
                        dialog.Close();
                    };
                    app.Click("wordCountToolStripMenuItem");
                    RunningForm.WaitFor(() => byPagesDown != null);

                    Assert.Contains(new[] { "welcome", "1" }, listed);
                    Assert.Contains(new[] { "phone", "2" }, listed);
                    Assert.DoesNotContain(listed, w => new[] { "the", "to", "or", "home" }.Contains(w[0]));
                    Assert.Equal("1", byPages.First()[1]);
                    Assert.Equal("2", byPagesDown.First()[1]);
                }
            }
        }
    }
}
