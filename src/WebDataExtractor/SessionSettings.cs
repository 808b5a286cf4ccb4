/*
 * The session settings dialog. Each control shows, and OK saves through LiteLib.Settings, the
 * value kept under its own name (the URL, URL kind and search engine under "SessionSettings-" and
 * their name); the designer's values are the defaults. The URL or keyword choice is saved into
 * the Google1 / Google100 switch of Properties.Settings. Cancel saves nothing.
 */
using System;
using System.Windows.Forms;

namespace WebDataExtractor
{
    public partial class SessionSettings : Form
    {
        /// <summary>
        /// The agent that pages are requested as.
        /// </summary>
        public static string UserAgent
        {
            get { return LiteLib.Settings.GetValue("cmbbox_ActasAgent", "Mozilla/4.0 (compatible; MSIE 5.5; Windows NT 5.0)"); }
        }

        public SessionSettings()
        {
            InitializeComponent();
            cmbxExtractURL.Text = "Base URL";
            m_searchEnginesCB.Text = "Google";
            cmbbox_ActasAgent.Text = UserAgent;
            DownloadFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            foreach (Control c in SavedControls())
            {
                string key = KeyOf(c);
                if (c is CheckBox)
                    ((CheckBox)c).Checked = LiteLib.Settings.GetValue(key, ((CheckBox)c).Checked);
                else if (c is RadioButton)
                    ((RadioButton)c).Checked = LiteLib.Settings.GetValue(key, ((RadioButton)c).Checked);
                else if (c is NumericUpDown)
                    ((NumericUpDown)c).Value = LiteLib.Settings.GetValue(key, (int)((NumericUpDown)c).Value);
                else
                    c.Text = LiteLib.Settings.GetValue(key, c.Text);
            }
            rdbtnKeywordMode.Checked = !Properties.Settings.Default.Google1 && Properties.Settings.Default.Google100;
        }

        Control[] SavedControls()
        {
            return new Control[] { URLTextBox, cmbxExtractURL, m_searchEnginesCB, KeywordTextBox, chkbox_Metatags, chkbox_sitebody,
                chkbox_Emails, chkbox_Phones, chkbox_Faxes, chkbox_Urls, chkbox_SelectAllSeachEngine, chkbox_ValidRootDomain,
                rdbtn_OR, rdbtn_AND, nup_retrivaldepth, nup_TimeforThreads, nup_StopSiteSpidering, nup_SaveFirst,
                nup_KeywordRetriveLinks, nup_Title, nup_Description, nup_Keywords, nup_Bodytext, txtbox_UrlMustKeyword,
                txtbox_UrlMustNotKeyword, txtbox_DonotExtractSites, txtxbox_BinaryFileExtention, txtxbox_textConatainFilterdata,
                cmbbox_ActasAgent, DownloadFolder };
        }

        string KeyOf(Control c)
        {
            return (c == URLTextBox || c == cmbxExtractURL || c == m_searchEnginesCB ? "SessionSettings-" : "") + c.Name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (Control c in SavedControls())
            {
                if (c is CheckBox)
                    LiteLib.Settings.SetValue(KeyOf(c), ((CheckBox)c).Checked);
                else if (c is RadioButton)
                    LiteLib.Settings.SetValue(KeyOf(c), ((RadioButton)c).Checked);
                else if (c is NumericUpDown)
                    LiteLib.Settings.SetValue(KeyOf(c), (int)((NumericUpDown)c).Value);
                else
                    LiteLib.Settings.SetValue(KeyOf(c), c.Text);
            }
            Properties.Settings.Default.Google1 = rdbtnUrlMode.Checked;
            Properties.Settings.Default.Google100 = rdbtnKeywordMode.Checked;
            Properties.Settings.Default.URL = URLTextBox.Text;
            Properties.Settings.Default.Keyword = KeywordTextBox.Text;
            Properties.Settings.Default.Save();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnEmailFilter_Click(object sender, EventArgs e)
        {
            new EmailFilterOption().ShowDialog();
        }

        private void btnDownloadFolder_Click(object sender, EventArgs e)
        {
            BrowseForFolderClass browser = new BrowseForFolderClass();
            browser.Title = "Download folder";
            if (browser.ShowDialog() == DialogResult.OK)
                DownloadFolder.Text = browser.DirectoryPath;
        }
    }
}
