/*
 * Shows a dialog that loads saved e-mail filter choices into check boxes and text boxes, lets the
 * user change them, and either writes them back to Properties.Settings.Default on Save or reloads
 * the stored values on Cancel. Each option check box enables or disables its own text box through
 * a CheckedChanged handler. The duplicate-domain check box also controls two dependent check
 * boxes, and clearing it clears them too. The Spam button fills the remove-by-word box with a
 * fixed word list. Enabled state and field values are loaded in a fixed order in the constructor
 * so the handlers leave the controls consistent.
 */
using System;
using System.Windows.Forms;

namespace WebDataExtractor
{
    public partial class EmailFilterOption : Form
    {
        /// <summary>
        /// Static, so it outlives the dialog instance: Save sets it true and Cancel sets it false.
        /// Closing the form any other way leaves whatever value an earlier dialog set.
        /// </summary>
        public static bool EmailSettings = false;
        public EmailFilterOption()
        {
            // InitializeComponent attaches the CheckedChanged handlers, so every Checked
            // assignment below that changes a box from its default false runs the matching
            // handler.
            InitializeComponent();

            // Everything starts disabled before the saved values are loaded. Each load that checks
            // a box then fires its handler, which enables the matching text box. For example, a
            // saved RemoveAddressfromDomainsCh of true enables txtRemoveAddress at the load of
            // chbxRemoveaddressinthesedomains.Checked. Swapping these blocks would disable boxes
            // the handlers had just enabled.
            chbxExceptMailServices.Enabled = false;
            txtExceptMailServices.Enabled = false;
            chbxPreference.Enabled = false;
            txtPreference.Enabled = false;
            txtRemoveAddress.Enabled = false;
            txtRemoveAddressWords.Enabled = false;
            btnSpam.Enabled = false;
            txtIncludeAddress.Enabled = false;
            txtIncludeAddressPagewords.Enabled = false;

            // This loads before the two dependent boxes, so its handler sees them still unchecked.
            // The block after the text loads therefore applies the dependency again once every
            // value is in place.
            chbxNoDuplicateDomains.Checked = global::WebDataExtractor.Properties.Settings.Default.noDuplicateDomainsCh;
            chbxExceptMailServices.Checked = global::WebDataExtractor.Properties.Settings.Default.exceptMailServisesCh;
            chbxPreference.Checked = global::WebDataExtractor.Properties.Settings.Default.PreferencesCh;
            chbxNoDuplicateURLDomains.Checked = global::WebDataExtractor.Properties.Settings.Default.NoDuplicateUrlDomainCh;
            chbxEachEailMustMatchurlDomain.Checked = global::WebDataExtractor.Properties.Settings.Default.EachEmailMustMatchCh;
            chbxRemoveaddressinthesedomains.Checked = global::WebDataExtractor.Properties.Settings.Default.RemoveAddressfromDomainsCh;
            chbxRemoveAddress.Checked = global::WebDataExtractor.Properties.Settings.Default.RemoveAddressfromWordCh;            
            chbxIncludeAddressPage.Checked = global::WebDataExtractor.Properties.Settings.Default.IncludeAddresspagewordsCh;
            chbxIncludeAddressWords.Checked = global::WebDataExtractor.Properties.Settings.Default.IncludeAddressonlywordsCh;

            // Text is loaded whether or not the box is enabled, so a disabled box still shows and
            // keeps its saved text.
            txtExceptMailServices.Text = global::WebDataExtractor.Properties.Settings.Default.ExceptMailservicestxt;
            txtPreference.Text = global::WebDataExtractor.Properties.Settings.Default.preferencestxt;
            txtRemoveAddress.Text = global::WebDataExtractor.Properties.Settings.Default.RemoveAddresstheseDomainstxt;
            txtRemoveAddressWords.Text = global::WebDataExtractor.Properties.Settings.Default.RemoveAddresstheseWordstxt;
            txtIncludeAddress.Text = global::WebDataExtractor.Properties.Settings.Default.IncludeAddressfromWordstxt;
            txtIncludeAddressPagewords.Text = global::WebDataExtractor.Properties.Settings.Default.IncludeAddressfromPagetxt;


            // Same logic as chbxNoDuplicateDomains_CheckedChanged, run here because the handler
            // does not fire when the saved value is false and the box stays at its default.
            if (chbxNoDuplicateDomains.Checked)
            {
                chbxExceptMailServices.Enabled = true;

                if (chbxExceptMailServices.Checked)
                {
                    txtExceptMailServices.Enabled = true;
                }
                else
                {
                    txtExceptMailServices.Enabled = false;
                }

                chbxPreference.Enabled = true;
                if (chbxPreference.Checked)
                {
                    txtPreference.Enabled = true;
                }
                else
                {
                    txtPreference.Enabled = false;
                }
            }
            else
            {
                // Unchecking the dependents fires their handlers, which disable their text boxes.
                // Their saved text stays in the boxes.
                chbxPreference.Checked = false;
                chbxExceptMailServices.Checked = false;
                chbxExceptMailServices.Enabled = false;
                txtExceptMailServices.Enabled = false;
                chbxPreference.Enabled = false;
                txtPreference.Enabled = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            EmailSettings = false;
            // Reload replaces the in-memory values of Settings.Default with the stored ones.
            // Anything assigned in memory and not stored is dropped.
            Properties.Settings.Default.Reload();
            this.Close();
        }

        /// <summary>
        /// The except and preference options only count under no-duplicate-domains. Checking it
        /// makes both sub-options available, and each sub-option's text box follows its own check
        /// state. Unchecking it clears and locks both.
        /// </summary>
        private void chbxNoDuplicateDomains_CheckedChanged(object sender, EventArgs e)
        {

            if (chbxNoDuplicateDomains.Checked)
            {

                chbxExceptMailServices.Enabled = true;

                if (chbxExceptMailServices.Checked)
                {
                    txtExceptMailServices.Enabled = true;
                }
                else
                {
                    txtExceptMailServices.Enabled = false;
                }

                chbxPreference.Enabled = true;

                if (chbxPreference.Checked)
                {
                    txtPreference.Enabled = true;
                }
                else
                {
                    txtPreference.Enabled = false;
                }
            }
            else
            {
                // Clearing these fires their CheckedChanged handlers, which disable the text
                // boxes; the explicit disables below repeat that.
                chbxPreference.Checked = false;
                chbxExceptMailServices.Checked = false;

                chbxExceptMailServices.Enabled = false;
                txtExceptMailServices.Enabled = false;
                chbxPreference.Enabled = false;
                txtPreference.Enabled = false;
            }
        }

        private void chbxRemoveaddressinthesedomains_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled mirrors Checked one to one. Unchecking does not clear the typed domains, and
            // Save still stores them.
            if (chbxRemoveaddressinthesedomains.Checked)
            {
                txtRemoveAddress.Enabled = true;
            }
            else
            {
                txtRemoveAddress.Enabled = false;
            }
        }

        private void chbxRemoveAddress_CheckedChanged(object sender, EventArgs e)
        {
            // The Spam button is tied to this option, so the word list can only be inserted while
            // remove-by-word is on.
            if (chbxRemoveAddress.Checked)
            {
                txtRemoveAddressWords.Enabled = true;
                btnSpam.Enabled = true;
            }
            else
            {
                txtRemoveAddressWords.Enabled = false;
                btnSpam.Enabled = false;
            }
        }

        private void EmailFilterOption_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler changes only the text box. Whether the check box itself can be used is
        /// decided by the no-duplicate-domains handler.
        /// </summary>
        private void chbxExceptMailServices_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxExceptMailServices.Checked)
            {
                txtExceptMailServices.Enabled = true;
            }
            else
            {
                txtExceptMailServices.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as the except-mail-services handler: the text box follows this box, which
        /// the no-duplicate-domains option enables.
        /// </summary>
        private void chbxPreference_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxPreference.Checked)
            {
                txtPreference.Enabled = true;
            }
            else
            {
                txtPreference.Enabled = false;
            }
        }

        /// <summary>
        /// Wired in the designer to chbxIncludeAddressWords, which is the box it reads, despite the
        /// shorter handler name.
        /// </summary>
        private void chbxIncludeAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxIncludeAddressWords.Checked)
            {
                txtIncludeAddress.Enabled = true;
            }
            else
            {
                txtIncludeAddress.Enabled = false;
            }
        }

        /// <summary>
        /// Governs the box of page-title words; its text is saved whether the box is enabled or
        /// not.
        /// </summary>
        private void chbxIncludeAddressPage_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxIncludeAddressPage.Checked)
            {
                txtIncludeAddressPagewords.Enabled = true;
            }
            else
            {
                txtIncludeAddressPagewords.Enabled = false;
            }
        }

        private void btnSpam_Click(object sender, EventArgs e)
        {
          

            if (!txtRemoveAddressWords.Text.Equals("") || txtRemoveAddressWords.Text.Equals(""))
            {
                // The current text is trimmed and kept as the first entry, then the box is
                // rebuilt. For example, "  info " becomes "info\r\n" followed by the fixed list.
                // Pressing again trims the whole previous content, including the list, and appends
                // the list a second time.
                string rew = txtRemoveAddressWords.Text.Trim();
                txtRemoveAddressWords.Text = "";
                string[] spamwords ={"abuse.net",
                "illegel.com",
                "abuse",              
                "PostMaster",
                "root",
                "junk",
                "daemon",
                "mailer-daemon",
                "hostmaster",
                "spam",
                "remove",
                "spamcop",
                "removeme",
                "administration",
                "antispam","nosapm",
                ".gov",
                "test","spamcop.net","complaint","noreply"};


                // With nothing typed, only the fixed list is written, so the box never starts with
                // an empty line.
                if (rew == "")
                {
                    foreach (string spam in spamwords)
                    {
                        // Every entry ends with CRLF, giving one word per line in the multiline
                        // box and a trailing line break after the last word.
                        txtRemoveAddressWords.Text += spam + "" + "\r\n";

                    }
                }
                else
                {
                    // The plain assignment, not +=, replaces the box content cleared above with
                    // the kept text. The list then follows on the next line.
                    txtRemoveAddressWords.Text = rew + "" + "\r\n";
                    foreach (string spam in spamwords)
                    {
                        txtRemoveAddressWords.Text += spam + "" + "\r\n";

                    }

                }               
            }


        }
        /// <summary>
        /// Copies every control's current state into Settings.Default, then closes. Disabled
        /// controls are copied too, but the dependent check boxes were cleared whenever
        /// no-duplicate-domains was off.
        /// </summary>
        public void btnSave_Click(object sender, EventArgs e)
        {
            EmailSettings = true;

            // Both branches assign the same Checked value, so the setting simply takes the box's
            // state, true or false.
            if (chbxNoDuplicateDomains.Checked)
            {
                global::WebDataExtractor.Properties.Settings.Default.noDuplicateDomainsCh = chbxNoDuplicateDomains.Checked;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.noDuplicateDomainsCh = chbxNoDuplicateDomains.Checked;
            }
            if (chbxExceptMailServices.Checked)
            {
                global::WebDataExtractor.Properties.Settings.Default.exceptMailServisesCh = chbxExceptMailServices.Checked;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.exceptMailServisesCh = chbxExceptMailServices.Checked;
            }
            if (chbxPreference.Checked)
            {
                global::WebDataExtractor.Properties.Settings.Default.PreferencesCh = chbxPreference.Checked;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.PreferencesCh = chbxPreference.Checked;
            }

            if (chbxNoDuplicateURLDomains.Checked)
            {
                global::WebDataExtractor.Properties.Settings.Default.NoDuplicateUrlDomainCh = chbxNoDuplicateURLDomains.Checked;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.NoDuplicateUrlDomainCh = chbxNoDuplicateURLDomains.Checked;
            }

            if (chbxEachEailMustMatchurlDomain.Checked)
            {
                global::WebDataExtractor.Properties.Settings.Default.EachEmailMustMatchCh = chbxEachEailMustMatchurlDomain.Checked;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.EachEmailMustMatchCh = chbxEachEailMustMatchurlDomain.Checked;
            }

            if (chbxRemoveaddressinthesedomains.Checked)
            {
                global::WebDataExtractor.Properties.Settings.Default.RemoveAddressfromDomainsCh = chbxRemoveaddressinthesedomains.Checked;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.RemoveAddressfromDomainsCh = chbxRemoveaddressinthesedomains.Checked;
            }

            if (chbxRemoveAddress.Checked)
            {
                global::WebDataExtractor.Properties.Settings.Default.RemoveAddressfromWordCh = chbxRemoveAddress.Checked;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.RemoveAddressfromWordCh = chbxRemoveAddress.Checked;
            }

            if (chbxIncludeAddressPage.Checked)
            {
                global::WebDataExtractor.Properties.Settings.Default.IncludeAddresspagewordsCh = chbxIncludeAddressPage.Checked;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.IncludeAddresspagewordsCh = chbxIncludeAddressPage.Checked;
            }

            if (chbxIncludeAddressWords.Checked)
            {
                global::WebDataExtractor.Properties.Settings.Default.IncludeAddressonlywordsCh = chbxIncludeAddressWords.Checked;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.IncludeAddressonlywordsCh = chbxIncludeAddressWords.Checked;
            }


            // Both branches store the text as it stands. An empty box saves an empty string, and
            // the text is neither trimmed nor split into lines here.
            if (!txtExceptMailServices.Text.Equals(""))
            {
                global::WebDataExtractor.Properties.Settings.Default.ExceptMailservicestxt = txtExceptMailServices.Text;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.ExceptMailservicestxt = txtExceptMailServices.Text;
            }
            
            if (!txtPreference.Text.Equals(""))
            {
                global::WebDataExtractor.Properties.Settings.Default.preferencestxt = txtPreference.Text;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.preferencestxt = txtPreference.Text;

            }
            if (!txtRemoveAddress.Text.Equals(""))
            {
                global::WebDataExtractor.Properties.Settings.Default.RemoveAddresstheseDomainstxt = txtRemoveAddress.Text;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.RemoveAddresstheseDomainstxt = txtRemoveAddress.Text;
            }

            // This stores the full box content, including any list inserted by the Spam button
            // with its CRLF line breaks.
            if (!txtRemoveAddressWords.Text.Equals(""))
            {
                global::WebDataExtractor.Properties.Settings.Default.RemoveAddresstheseWordstxt = txtRemoveAddressWords.Text;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.RemoveAddresstheseWordstxt = txtRemoveAddressWords.Text;
            }

            if (!txtIncludeAddress.Text.Equals(""))
            {
                global::WebDataExtractor.Properties.Settings.Default.IncludeAddressfromWordstxt = txtIncludeAddress.Text;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.IncludeAddressfromWordstxt = txtIncludeAddress.Text;
            }

            if (!txtIncludeAddressPagewords.Text.Equals(""))
            {
                global::WebDataExtractor.Properties.Settings.Default.IncludeAddressfromPagetxt = txtIncludeAddressPagewords.Text;
            }
            else
            {
                global::WebDataExtractor.Properties.Settings.Default.IncludeAddressfromPagetxt = txtIncludeAddressPagewords.Text;
            }           

            // Closing happens only after every setting is assigned. EmailSettings is already true
            // by then, so anything reading it after the dialog closes sees a save.
            this.Close();
        }
    }
}
