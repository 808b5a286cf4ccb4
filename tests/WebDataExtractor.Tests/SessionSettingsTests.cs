using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class SessionSettingsTests
    {
        [Fact]
        public void EditSavesTheSessionThatStartThenRuns()
        {
            using (var web = UrlSessionTests.ShopSite())
            {
                Dialogs.SaveSession();
                using (var app = new RunningForm())
                {
                    app.OnDialog = form =>
                    {
                        if (form is SessionSettings)
                        {
                            Dialogs.Fill(form, "URLTextBox", "www.shop.example", "chkbox_Emails", true, "nup_retrivaldepth", 1);
                            Dialogs.Press(form, "btnEmailFilter");
                            Dialogs.Press(form, "btnOK");
                        }
                        else if (form is EmailFilterOption)
                        {
                            Dialogs.Fill(form, "chbxEachEailMustMatchurlDomain", true);
                            Dialogs.Press(form, "btnSave");
                        }
                    };
                    app.ClickAndWait("tsEdit");
                    app.Click("tsStart");
                    app.WaitForSessionEnd();

                    Assert.Equal(new[] { "http://www.shop.example/" }, web.Requested);
                    app.On(() =>
                    {
                        var emails = app.Form.Controls.Find("gridEmail", true).Cast<DataGridView>().Single();
                        Assert.Equal(new object[] { "sales@shop.example", null }, emails.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                        Assert.Equal(1, app.Form.Controls.Find("gridPhones", true).Cast<DataGridView>().Single().RowCount);
                    });
                }
                Dialogs.SaveSession();
            }
        }

        [Fact]
        public void TheDownloadFolderChosenInTheDialogIsTheRootDataFolder()
        {
            string folder = System.IO.Path.GetTempPath().TrimEnd('/');
            using (var app = new RunningForm())
            {
                app.Folder = folder;
                app.OnDialog = form =>
                {
                    Dialogs.Press(form, "btnDownloadFolder");
                    Dialogs.Press(form, "btnOK");
                };
                app.ClickAndWait("editSessionToolStripMenuItem");
                int opened = Desktop.Opened().Length;
                app.ClickAndWait("rootDataFolderToolStripMenuItem");
                RunningForm.WaitFor(() => Desktop.Opened().Length > opened);
                Assert.Equal(folder, Desktop.Opened().Last());
            }
            Dialogs.SaveSession("DownloadFolder", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
        }

        [Fact]
        public void ReopenedDialogShowsWhatOkSavedAndNotWhatCancelDropped()
        {
            Dialogs.SaveSession("URLTextBox", "www.first.example", "chkbox_Faxes", true, "nup_retrivaldepth", 2);
            using (var dialog = new SessionSettings())
            {
                dialog.Show();
                Dialogs.Fill(dialog, "URLTextBox", "www.second.example", "chkbox_Faxes", false, "nup_retrivaldepth", 5);
                Dialogs.Press(dialog, "btnCancel");
            }
            using (var dialog = new SessionSettings())
            {
                Assert.Equal("www.first.example", dialog.Controls.Find("URLTextBox", true).Single().Text);
                Assert.True(((CheckBox)dialog.Controls.Find("chkbox_Faxes", true).Single()).Checked);
                Assert.Equal(2, ((NumericUpDown)dialog.Controls.Find("nup_retrivaldepth", true).Single()).Value);
            }
        }
    }
}
