using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class UrlSessionTests
    {
        internal static LocalWeb ShopSite()
        {
            var web = new LocalWeb();
            web.Pages["http://www.shop.example/"] = @"<html><head><title>Shop Home</title>
<meta name=""description"" content=""A small shop""><meta name=""keywords"" content=""shop, tools""></head>
<body><h1>Welcome to the shop</h1><p>Write to sales@shop.example or info@other.example today</p>
<p>Phone: (555) 123-4567</p><p>Fax: (555) 765-4321</p>
<a href=""/contact.html"">Contact</a> <a href=""/missing.html"">Missing</a> <a href=""http://www.partner.example/"">Partner</a></body></html>";
            web.Pages["http://www.shop.example/contact.html"] = @"<html><head><title>Contact</title>
<meta name=""description"" content=""How to reach us""></head>
<body><p>Support: support@shop.example or orders@shop.example.</p><p>Phone: (555) 222-3333 Fax: 555-222-4444</p><a href=""/deep.html"">Deeper</a></body></html>";
            web.Pages["http://www.shop.example/deep.html"] = "<html><body>deep@shop.example</body></html>";
            return web;
        }

        static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[column].Value).ToArray();
        }

        [Fact]
        public void StartWithAUrlCrawlsTheSiteToItsDepthAndFillsTheGrids()
        {
            using (var web = ShopSite())
            {
                Dialogs.SaveSession("URLTextBox", "www.shop.example", "nup_retrivaldepth", 2, "chkbox_Metatags", true,
                    "chkbox_Emails", true, "chkbox_Phones", true, "chkbox_Faxes", true, "chkbox_Urls", true);
                using (var app = new RunningForm())
                {
                    app.Click("tsStart");
                    app.WaitForSessionEnd();

                    Assert.Equal(new[] { "/", "/contact.html", "/missing.html" }.Select(p => "http://www.shop.example" + p),
                        web.Requested.OrderBy(u => u));
                    app.On(() =>
                    {
                        var emails = app.Form.Controls.Find("gridEmail", true).Cast<DataGridView>().Single();
                        Assert.Equal(new[] { "sales@shop.example", "info@other.example", "support@shop.example", "orders@shop.example" }, Column(emails, 0));
                        Assert.Equal("http://www.shop.example/contact.html", Column(emails, 1)[2]);
                        var phones = app.Form.Controls.Find("gridPhones", true).Cast<DataGridView>().Single();
                        Assert.Equal(new[] { "(555) 123-4567", "(555) 222-3333" }, Column(phones, 0));
                        Assert.Equal(new[] { "www.shop.example", "example", "http://www.shop.example/" }, Enumerable.Range(1, 3).Select(c => Column(phones, c)[0]));
                        var faxes = app.Form.Controls.Find("gridFaxes", true).Cast<DataGridView>().Single();
                        Assert.Equal(new[] { "(555) 765-4321", "222-4444" }, Column(faxes, 0));
                        var metaTags = app.Form.Controls.Find("gridMetaTag", true).Cast<DataGridView>().Single();
                        Assert.Equal(new[] { "Shop Home", "Contact" }, Column(metaTags, 4));
                        Assert.Equal(new[] { "A small shop", "How to reach us" }, Column(metaTags, 3));
                        var urls = app.Form.Controls.Find("gridUrls", true).Cast<DataGridView>().Single();
                        Assert.Contains("http://www.shop.example/contact.html", Column(urls, 0));
                        var inactive = app.Form.Controls.Find("gridInactive", true).Cast<DataGridView>().Single();
                        Assert.Equal(new[] { "http://www.shop.example/missing.html" }, Column(inactive, 1));
                        var tabs = app.Form.Controls.Find("tabResults", true).Cast<TabControl>().Single();
                        Assert.Equal(new[] { "Inactive(1)", "MetaTags(2)", "Emails(4)", "Phones(2)", "Faxes(2)" },
                            tabs.TabPages.Cast<TabPage>().Take(5).Select(p => p.Text));
                    });
                }
            }
        }

        [Fact]
        public void StartWithASecureUrlAsksThatHost()
        {
            using (var web = new LocalWeb())
            {
                Dialogs.SaveSession("URLTextBox", "https://www.secure.example");
                using (var app = new RunningForm())
                {
                    app.Click("tsStart");
                    app.WaitForSessionEnd();
                    Assert.Equal(new[] { "www.secure.example:443" }, web.Requested);
                }
                Dialogs.SaveSession();
            }
        }
    }
}
