using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

namespace WebDataExtractor.Tests
{
    static class Dialogs
    {
        /// <summary>
        /// Sets the named controls of a dialog: a bool checks a box or radio button, an int sets a
        /// number box, a string sets the text.
        /// </summary>
        public static void Fill(Form dialog, params object[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                Control c = dialog.Controls.Find((string)namesAndValues[i], true).Single();
                object value = namesAndValues[i + 1];
                if (c is CheckBox)
                    ((CheckBox)c).Checked = (bool)value;
                else if (c is RadioButton)
                    ((RadioButton)c).Checked = (bool)value;
                else if (c is NumericUpDown)
                    ((NumericUpDown)c).Value = (int)value;
                else
                    c.Text = (string)value;
            }
        }

        /// <summary>
        /// Shows the tab page that holds the button, as a user would, and clicks it.
        /// </summary>
        public static void Press(Form dialog, string button)
        {
            Control c = dialog.Controls.Find(button, true).Single();
            for (Control page = c.Parent; page != null; page = page.Parent)
                if (page is TabPage)
                    ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            ((Button)c).PerformClick();
        }

        /// <summary>
        /// Runs the action with the named program settings (Properties.Settings) set to the given
        /// values, and puts the old values back after it.
        /// </summary>
        public static void WithProgramSettings(Action action, params object[] namesAndValues)
        {
            var settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("WebDataExtractor.Properties.Settings").GetProperty("Default").GetValue(null);
            var old = new Dictionary<string, object>();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                old[(string)namesAndValues[i]] = settings[(string)namesAndValues[i]];
                settings[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            try
            {
                action();
            }
            finally
            {
                foreach (var pair in old)
                    settings[pair.Key] = pair.Value;
            }
        }

        /// <summary>
        /// Saves a session through the Session Settings dialog: a plain URL session (nothing to
        /// extract, no filters, no e-mail filter, depth 3) with the named controls set as given.
        /// </summary>
        public static void SaveSession(params object[] namesAndValues)
        {
            using (var filter = new EmailFilterOption())
            {
                filter.Show();
                Fill(filter, "chbxEachEailMustMatchurlDomain", false);
                Press(filter, "btnSave");
            }
            using (var dialog = new SessionSettings())
            {
                dialog.Show();
                Fill(dialog, "rdbtnUrlMode", true, "URLTextBox", "", "KeywordTextBox", "", "cmbxExtractURL", "Base URL",
                    "m_searchEnginesCB", "Google", "chkbox_SelectAllSeachEngine", false, "nup_KeywordRetriveLinks", 10,
                    "chkbox_Metatags", false, "chkbox_sitebody", false, "chkbox_Emails", false, "chkbox_Phones", false,
                    "chkbox_Faxes", false, "chkbox_Urls", false, "nup_retrivaldepth", 3, "txtbox_UrlMustKeyword", "",
                    "txtbox_UrlMustNotKeyword", "", "txtbox_DonotExtractSites", "", "txtxbox_BinaryFileExtention", "",
                    "txtxbox_textConatainFilterdata", "", "rdbtn_OR", true, "chkbox_ValidRootDomain", false, "nup_SaveFirst", 10000);
                Fill(dialog, namesAndValues);
                Press(dialog, "btnOK");
            }
        }
    }
}
