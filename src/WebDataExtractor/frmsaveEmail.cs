/*
 * Lets the user choose where and how the e-mail grid is saved (SaveGridDialog); Save and Cancel set
 * the static ok_Email flag, which MainForm reads after the dialog closes.
 */
using System.Windows.Forms;

namespace WebDataExtractor
{
	public class frmsaveEmail : SaveGridDialog
	{
		public static bool ok_Email;

		public frmsaveEmail()
			: base("Emails", "SaveEmails", "txtFilename_Email", "rbtn_saveEmail_Line", "rbtn_saveEmail_Tab", "rbtn_saveEmail_CSV", "rbtn_saveEmail_oter", "txtbox_saveEmail_other", "rbtnAllEmail")
		{
		}

		public TextBox txtFilename_Email { get { return txtFileName; } }
		public RadioButton rbtn_saveEmail_Line { get { return rbtnLine; } }
		public RadioButton rbtn_saveEmail_Tab { get { return rbtnTab; } }
		public RadioButton rbtn_saveEmail_CSV { get { return rbtnCSV; } }
		public RadioButton rbtn_saveEmail_oter { get { return rbtnOther; } }
		public TextBox txtbox_saveEmail_other { get { return txtOther; } }
		public RadioButton rbtnAllEmail { get { return rbtnAllRows; } }

		protected override void Confirm(bool ok)
		{
			ok_Email = ok;
		}
	}
}
