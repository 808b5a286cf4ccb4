using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebDataExtractor.Tests
{
    public class SaveTests
    {
        static readonly string Folder = Path.Combine(Path.GetTempPath(), "save-" + Path.GetRandomFileName());
        static readonly string NL = System.Environment.NewLine;

        internal static RunningForm FilledForm(int saveFirst)
        {
            Dialogs.SaveSession("nup_SaveFirst", saveFirst);
            var app = new RunningForm();
            app.On(() =>
            {
                app.Form.SessionSettings();
                app.Form.MetaTagsText("http://www.a.example/", "http://www.a.example", "example", "", "A title", "tools", "");
                app.Form.EmailDelegate("sales@a.example", "http://www.a.example/", "sales", "example", "0");
                app.Form.PhoneDelegate("(555) 123-4567", "www.a.example", "example", "http://www.a.example/");
                app.Form.PhoneDelegate("(555) 222-3333", "www.a.example", "example", "http://www.a.example/c.html");
                app.Form.PhoneDelegate("(555) 444-5555", "www.a.example", "example", "http://www.a.example/d.html");
                app.Form.FaxDelegate("(555) 765-4321", "www.a.example", "example", "http://www.a.example/");
                app.Form.UrlsText(new ArrayList { "http://www.a.example/c.html" }, new ArrayList { "http://www.b.example/" });
            });
            return app;
        }

        /// <summary>
        /// Clicks the save button, and in its dialog sets the file box to a file of the test
        /// folder, checks the delimiter, sets any more controls and presses the given button;
        /// returns the file's text, or null when there is none.
        /// </summary>
        internal static string Save(RunningForm app, string button, string fileBox, string file, string delimiter, string press = "button1", params object[] more)
        {
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, file);
            app.OnDialog = dialog =>
            {
                Dialogs.Fill(dialog, fileBox, path, delimiter, true);
                Dialogs.Fill(dialog, more);
                Dialogs.Press(dialog, press);
            };
            app.ClickAndWait(button);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        [Fact]
        public void EachSaveButtonWritesItsGridWithTheChosenDelimiter()
        {
            using (var app = FilledForm(0))
            {
                Assert.Equal("\thttp://www.a.example/\thttp://www.a.example\texample\tNULL\tA title\ttools\tNULL" + NL,
                    Save(app, "Savebtnts_Metatags", "txtFilename_Metatag", "meta.txt", "rbtn_saveMetatags_tab"));
                Assert.Equal(string.Concat(new[] { "sales@a.example", "http://www.a.example/", "sales", "example", "0" }.Select(c => ";" + c + NL)),
                    Save(app, "savebtnts_Emails", "txtFilename_Email", "emails.txt", "rbtn_saveEmail_oter", "button1", "txtbox_saveEmail_other", ";"));
                Assert.StartsWith("\r\n(555) 123-4567" + NL + "\r\nwww.a.example" + NL,
                    Save(app, "savebtnts_Phones", "txtFilename_Phone", "phones.txt", "rbtn_savephone_Line"));
                Assert.Equal(string.Concat(new[] { "(555) 765-4321", "www.a.example", "example", "http://www.a.example/" }.Select(c => "\t\r\n" + c + NL)),
                    Save(app, "savebtnts_Fax", "txtFileName_faxes", "faxes.txt", "rbtn_savefax_CSV"));
                Assert.Equal("\thttp://www.a.example/c.html" + NL + "\thttp://www.b.example/" + NL,
                    Save(app, "savebtnts_Urls", "txtFileName_urls", "urls.txt", "rbbtn_saveUrls_Tab"));
            }
        }

        [Fact]
        public void FormatButtonsSetTheExtensionOfAnyNameAndSaveReplacesAWholeFileWithTheChosenRows()
        {
            using (var app = FilledForm(0))
            {
                Directory.CreateDirectory(Folder);
                File.WriteAllText(Path.Combine(Folder, "faxes.html"), new string('x', 500));
                app.On(() =>
                {
                    app.Form.FaxDelegate("(555) 765-9999", "www.b.example", "example", "http://www.b.example/");
                    var faxes = (DataGridView)app.Form.Controls.Find("gridFaxes", true).Single();
                    faxes.ClearSelection();
                    faxes.Rows[1].Selected = true;
                });
                Save(app, "savebtnts_Fax", "txtFileName_faxes", "faxes", "rbtn_savefax_Tab", "button1", "radioButton5", true, "rdbtn_fax_selectedrows", true);
                Assert.Equal(string.Concat(new[] { "(555) 765-9999", "www.b.example", "example", "http://www.b.example/" }.Select(c => "\t" + c + NL)),
                    File.ReadAllText(Path.Combine(Folder, "faxes.html")));
                Save(app, "savebtnts_Urls", "txtFileName_urls", "urls", "rbbtn_saveUrls_Tab", "button1", "rbtn_saveUrls_Doc", true);
                Assert.True(File.Exists(Path.Combine(Folder, "urls.rtf")));
                Save(app, "Savebtnts_Metatags", "txtFilename_Metatag", "meta", "rbtn_saveMetatags_tab", "button1", "radioButton6", true);
                Assert.True(File.Exists(Path.Combine(Folder, "meta.xls")));
            }
        }

        [Fact]
        public void SaveWritesAtMostTheFirstRowsOfTheSettingAndCancelWritesNothing()
        {
            using (var app = FilledForm(2))
            {
                string phones = Save(app, "savebtnts_Phones", "txtFilename_Phone", "first.txt", "rbtn_savephones_Tab");
                Assert.Equal(new[] { "\t(555) 123-4567", "\t(555) 222-3333" }, phones.Split('\n').Where(l => l.StartsWith("\t(")));
                Assert.Null(Save(app, "savebtnts_Phones", "txtFilename_Phone", "cancelled.txt", "rbtn_savephones_Tab", "button2"));
            }
            Dialogs.SaveSession();
        }
    }
}
