using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsResultTabsAndStartItem()
        {
            using (var form = new MainForm())
            {
                form.Show();
                var tabs = (TabControl)form.Controls.Find("tabResults", true).Single();
                Assert.Equal(new[] { "Inactive", "MetaTags", "Emails", "Phones", "Faxes", "Urls" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                var menu = form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>());
                Assert.True(menu.Single(i => i.Name == "startSessionToolStripMenuItem").Enabled);
            }
        }
    }
}
