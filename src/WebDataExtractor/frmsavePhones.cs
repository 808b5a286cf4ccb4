/*
 * Lets the user choose where and how the phone grid is saved (SaveGridDialog); Save and Cancel set
 * the static ok_Phone flag, which MainForm reads after the dialog closes.
 */
using System.Windows.Forms;

namespace WebDataExtractor
{
	public class frmsavePhones : SaveGridDialog
	{
		public static bool ok_Phone;

		public frmsavePhones()
			: base("Phones", "SavePhones", "txtFilename_Phone", "rbtn_savephone_Line", "rbtn_savephones_Tab", "rbtn_savePhones_CSV", "rbtn_savephones_Other", "txtbox_savephones_other", "rdbtn_allrows")
		{
		}

		public TextBox txtFilename_Phone { get { return txtFileName; } }
		public RadioButton rbtn_savephone_Line { get { return rbtnLine; } }
		public RadioButton rbtn_savephones_Tab { get { return rbtnTab; } }
		public RadioButton rbtn_savePhones_CSV { get { return rbtnCSV; } }
		public RadioButton rbtn_savephones_Other { get { return rbtnOther; } }
		public TextBox txtbox_savephones_other { get { return txtOther; } }
		public RadioButton rdbtn_allrows { get { return rbtnAllRows; } }

		protected override void Confirm(bool ok)
		{
			ok_Phone = ok;
		}
	}
}
