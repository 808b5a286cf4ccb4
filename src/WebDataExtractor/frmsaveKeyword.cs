/*
 * Collects export settings for a keyword results list and publishes them through static fields, so
 * other code can read them after the dialog closes. The folder button fills the read-only
 * file-name box. Save rewrites that name's extension to match the chosen format, sets DialogResult
 * OK and closes. FormClosing then copies the path, delimiter and checked fields into the statics.
 * The scope radios toggle all three field checkboxes and whether the list can be edited.
 */
using System;
using System.Web;
using System.IO;
using System.Web.Services;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;

namespace WebDataExtractor
{
	public partial class frmsaveKeyword : Form
	{
		/// <summary>
		/// Static, so values outlive the form instance and are shared by every instance; the public
		/// properties below read and write them directly.
		/// </summary>
		public static String allrows;
		public static String selectedrows;
		public static String  tab;
		public static bool urls;
		public static bool headres;
		public static bool keyword;
		public static bool domain;
		public static string Kpath;
		/// <summary>
		/// chosenPath carries the chosen path from the Save click to FormClosing, which copies it into
		/// Kpath.
		/// </summary>
		string chosenPath;
		public frmsaveKeyword()
		{
			
			InitializeComponent();
		}
		#region SaveAllinfo
		/// <summary>
		/// Column description swapped whole by SwapCols.
		/// </summary>
		public  struct MyColumns
		{
			public string name;
			public int position;
			public int width;
			public bool show;
			public bool required;
		};
		#endregion
		public static string KeywordselectedPath
		{
			get
			{
				return Kpath;
			}
			set
			{
				Kpath = value;
			}
		}
		public static String AllRows
		{
			get
			{
				return allrows;
			}
			set
			{
				allrows = value;
			}
		}
		public static String SelectedRows
		{
			get
			{
				return selectedrows;
			}
			set
			{
				selectedrows = value;
			}
		}			
		public static String  Tab
		{
			get
			{
				return tab;
			}
			set
			{
				tab = value;
			}
		}
		public static bool  URLs
		{
			get
			{
				return urls;
			}
			set
			{
				urls = value;
			}
		}
		public static bool  Headers
		{
			get
			{
				return headres;
			}
			set
			{
				headres = value;
			}
		}
		public static bool  Keyword
		{
			get
			{
				return keyword;
			}
			set
			{
				keyword = value;
			}
		}
		public static bool  Domain
		{
			get
			{
				return domain;
			}
			set
			{
				domain = value;
			}
		}

		/// <summary>
		/// Click Save Button after all Selection Options , Close the frmsaveKeyword form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_keyword_Click(object sender, EventArgs e)
		{
			chosenPath = filenametxtbox_keyword.Text;
			// Each branch swaps the file name's extension for the format's, or adds it when the
			// name has none, e.g. "C:\out\list.txt" with Text(CSV) becomes "C:\out\list.csv".
			if (rdbtnText_keyword.Checked)
			{
				chosenPath = Path.ChangeExtension(chosenPath, ".csv");
				Kpath = chosenPath;
			}
			else if (rdbtnTextALL_keyword.Checked)
			{
				chosenPath = Path.ChangeExtension(chosenPath, ".txt");
				Kpath = chosenPath;
			}
			else if (rdbtnHTML_keyword.Checked)
			{
				chosenPath = Path.ChangeExtension(chosenPath, ".htm");
				Kpath = chosenPath;
			}
			else if (rdbtnExcel_keyword.Checked)
			{
				chosenPath = Path.ChangeExtension(chosenPath, ".xls");
				Kpath = chosenPath;
			}
			else if (rdbtndoc_keyword.Checked)
			{
				// Kpath is not set in this branch; FormClosing copies chosenPath into it.
				chosenPath = Path.ChangeExtension(chosenPath, ".rtf");
			}
			else
			{
				Kpath = chosenPath;
			}
			DialogResult = DialogResult.OK;
			this.Close();
		} 

		/// <summary>
		/// Runs on every close, not only after Save, so callers should check DialogResult before
		/// trusting these values.
		/// </summary>
		private void frmsaveKeyword_FormClosing(object sender, FormClosingEventArgs e)
		{
			Kpath = chosenPath;
			if (rdbtnLine_keyword.Checked)
			{
				tab = "\n";
			}
			if (rdbtnTab_keyword.Checked)
			{
				tab = "\t";
			}
			if (rdbtnCSV_keyword.Checked)
			{
				tab = ",";
			}
			if (rdbtnOtherchar_keyword.Checked)
			{
				tab = otherChartxtbox_keyword.Text;
			}
			// Items 0, 1 and 2 are the URLs, Headers and Keyword entries added by the designer.
			// The flags are cleared first, so an unchecked field is not left on from an earlier
			// export.
			urls = headres = keyword = false;
			if (lstView_keyword.Items[0].Checked)
			{
				urls = true;
			}
			if (lstView_keyword.Items[1].Checked)
			{
				headres = true;
			}
			if (lstView_keyword.Items[2].Checked)
			{
				keyword = true;
			}
		}
		
		private void btnSavefolder_Click(object sender, EventArgs e)
		{
			try
			{
				// The file-name box is read-only, so this dialog is the only way the user sets the
				// path.
				SaveFileDialog file_save = new SaveFileDialog();
				file_save.Filter = " File Format(*.CSV,*.txt,*.html,*.xls,*.doc,*.rtf)|*.CSV;*.txt;*.html;*.xls;*.doc;*.rtf;| All Files(*.*)|*.*";
				file_save.FilterIndex = 1;
				file_save.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
				file_save.DefaultExt = ".txt";
				if(file_save.ShowDialog()== DialogResult.OK)
				{
					filenametxtbox_keyword.Text = file_save.FileName.ToString();
				}
				file_save.Dispose();
				
			}
			catch(ArgumentException args)
			{
				MessageBox.Show(args.Message.ToString());
			}

		}

		private void frmsaveKeyword_Load(object sender, EventArgs e)
		{

		}

		private void rdbtnAllRows_keyword_CheckedChanged(object sender, EventArgs e)
		{
			// All Rows forces every field on and locks the list so none can be cleared.
			if (rdbtnAllRows_keyword.Checked)
			{
				lstView_keyword.Items[0].Checked = true;
				lstView_keyword.Items[1].Checked = true;
				lstView_keyword.Items[2].Checked = true;
				lstView_keyword.Enabled = false;
			}
		}
		private void rdbtnSelectedRows_keyword_CheckedChanged(object sender, EventArgs e)
		{
			if (rdbtnSelectedRows_keyword.Checked)
			{
				lstView_keyword.Items[0].Checked = false;
				lstView_keyword.Items[1].Checked = false;
				lstView_keyword.Items[2].Checked = false;
				lstView_keyword.Enabled = true;
			}
		}
		/// <summary>
		/// Fields Dilimeter ---Fields Dilimeter is used to separate the fields eg:Urls,Headers,KeyWords ,domain
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grboxFieldsDelimeter_keyword_Enter(object sender, EventArgs e)
		{
			// Fires when focus enters the group and clears all four delimiters before the user's
			// click picks one.
			rdbtnLine_keyword.Checked = false;
			rdbtnCSV_keyword.Checked = false;
			rdbtnTab_keyword.Checked = false;
			rdbtnOtherchar_keyword.Checked = false;
		}
		#region Down and Up Buttons
		private void btnUp_keyword_MouseUp(object sender, MouseEventArgs e)
		{
			if (lstView_keyword.Items.Count > 0)
			{
				lstView_keyword.Items[0].Checked = true;
				// The selected item moves up one place; with none selected there is nothing to move.
				if (lstView_keyword.SelectedIndices.Count > 0)
				{
					int position = lstView_keyword.SelectedIndices[0];
					if (position > 0)
					{
						SwapElements(position);
					}
				}
			}
		}
		/// <summary>
		/// idx must be from 1 to Count-1. Removing the higher index first keeps idx-1 valid. With
		/// idx 2 and [URLs, Headers, Keyword], the result is [URLs, Keyword, Headers].
		/// </summary>
		private void SwapElements(int idx)
		{
			// Swapping the items directly in the Items collection causes a
			// flicker, therefore it is better to remove and add the items.
			// Invoke BeginUpdate to stop the control from updating unnecessarily.
			lstView_keyword.BeginUpdate();
			ListViewItem listViewItem1 = lstView_keyword.Items[idx];
			ListViewItem listViewItem2 = lstView_keyword.Items[idx - 1];
			lstView_keyword.Items.RemoveAt(idx);
			lstView_keyword.Items.RemoveAt(idx - 1);
			lstView_keyword.Items.Insert(idx - 1, listViewItem1);
			lstView_keyword.Items.Insert(idx, listViewItem2);
			lstView_keyword.Focus();
			// After you are finished with the update, invoke EndUpdate for the
			// control to resume drawing.
			lstView_keyword.EndUpdate();
		}
		private void SwapCols(ref MyColumns col1, ref MyColumns col2)
		{
			// Both arguments are ref, so the caller's two variables trade values.
			MyColumns temp = col1;
			col1 = col2;
			col2 = temp;
		}
		private void btnDown_keyword_Click(object sender, EventArgs e)
		{
		}
#endregion
	}

}
