/*
 * Shows the collected words with their address counts in a two-column list, together with the
 * number of unique words and unique addresses. On Load the data is not read from the Index passed
 * to the constructor; it comes from m_Words and n_UniqueUrls of a MainForm instance that the form
 * creates in its own field initializer. Load fills the list with one AddRange and sorts it
 * ascending by word. The column-click method installs a comparer for the clicked column and
 * reverses the direction when the same column is clicked again.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace WebDataExtractor
{
	/// <summary>
	/// Summary description for WordListForm.
	/// </summary>
	public class WordListForm : System.Windows.Forms.Form
    {        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.ListView WordsListView;
        private System.Windows.Forms.ColumnHeader colWord;
        private System.Windows.Forms.ColumnHeader colUrl1;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label UniqueURLsLabel;
        private System.Windows.Forms.Label UniqueWordsLabel;
        private Index m_Index;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Created together with this form. Load reads its m_Words and n_UniqueUrls, so the list
        /// shows whatever this MainForm holds when the form loads.
        /// </summary>
        MainForm MF = new MainForm();
        /// <summary>
        /// -1 matches no column, so the first click on any column never reverses the direction.
        /// </summary>
        private int PreviousColumn = -1;

        public WordListForm(Index TheIndex)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            m_Index = TheIndex;
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.WordsListView = new System.Windows.Forms.ListView();
            this.colWord = new System.Windows.Forms.ColumnHeader();
            this.colUrl1 = new System.Windows.Forms.ColumnHeader();
            this.CloseButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.UniqueURLsLabel = new System.Windows.Forms.Label();
            this.UniqueWordsLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // WordsListView
            // 
            this.WordsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WordsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colWord,
            this.colUrl1});
            this.WordsListView.GridLines = true;
            this.WordsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Clickable;
            this.WordsListView.Location = new System.Drawing.Point(1, 53);
            this.WordsListView.Name = "WordsListView";
            this.WordsListView.Size = new System.Drawing.Size(419, 362);
            this.WordsListView.TabIndex = 0;
            this.WordsListView.UseCompatibleStateImageBehavior = false;
            this.WordsListView.View = System.Windows.Forms.View.Details;
            this.WordsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.WordsListView_ColumnClick);
            // 
            // colWord
            // 
            this.colWord.Text = "Word";
            this.colWord.Width = 300;
            // 
            // colUrl1
            // 
            this.colUrl1.Text = "URLs";
            this.colUrl1.Width = 109;
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(167, 421);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Unique Words:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Unique URLs:";
            // 
            // UniqueURLsLabel
            // 
            this.UniqueURLsLabel.AutoSize = true;
            this.UniqueURLsLabel.Location = new System.Drawing.Point(105, 20);
            this.UniqueURLsLabel.MinimumSize = new System.Drawing.Size(40, 20);
            this.UniqueURLsLabel.Name = "UniqueURLsLabel";
            this.UniqueURLsLabel.Size = new System.Drawing.Size(40, 20);
            this.UniqueURLsLabel.TabIndex = 3;
            // 
            // UniqueWordsLabel
            // 
            this.UniqueWordsLabel.AutoSize = true;
            this.UniqueWordsLabel.Location = new System.Drawing.Point(314, 20);
            this.UniqueWordsLabel.MinimumSize = new System.Drawing.Size(40, 20);
            this.UniqueWordsLabel.Name = "UniqueWordsLabel";
            this.UniqueWordsLabel.Size = new System.Drawing.Size(40, 20);
            this.UniqueWordsLabel.TabIndex = 3;
            // 
            // WordListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 454);
            this.Controls.Add(this.UniqueWordsLabel);
            this.Controls.Add(this.UniqueURLsLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.WordsListView);
            this.Name = "WordListForm";
            this.Text = "WordListForm";
            this.Load += new System.EventHandler(this.WordListForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        public void WordListForm_Load(object sender, System.EventArgs e)
        {
            // All rows are built into an array and added with a single AddRange, instead of one
            // Add per word. Setting Sorting afterwards sorts the rows by their item text, which is
            // the word, because no comparer has been set yet.
            Cursor.Current = Cursors.WaitCursor;
            System.Collections.Specialized.StringDictionary Words = MF.m_Words;
            int UniqueUrls = MF.n_UniqueUrls;
            UniqueWordsLabel.Text = Words.Count.ToString();
            UniqueURLsLabel.Text = UniqueUrls.ToString();

            ListViewItem[] ListViewItems = new ListViewItem[Words.Count];
            int i = 0;

            foreach (string Key in Words.Keys)
            {
                // StringDictionary stores its keys in lower case, so words appear in lower case.
                // The second cell is the stored count string, which SortByURLs later parses.
                ListViewItems[i++] = new ListViewItem(new string[] { Key, Words[Key] });
            }

            WordsListView.Items.AddRange(ListViewItems);
            WordsListView.Sorting = SortOrder.Ascending;
            Cursor.Current = Cursors.Arrow;
        }

        private void WordsListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Set the ListViewItemSorter property to a comparer for the clicked column.
            if (e.Column == 0)
            {
                WordsListView.ListViewItemSorter = new SortByWord();
            }
            else
            {
                WordsListView.ListViewItemSorter = new SortByURLs();
            }
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == PreviousColumn)
            {
                // Reverse the current sort direction for this column.
                WordsListView.Sorting = (WordsListView.Sorting == SortOrder.Ascending) ?
                    SortOrder.Descending : SortOrder.Ascending;
            }

            // The comparers read the list's Sorting property themselves, so the direction must be
            // set before Sort. Switching to a new column keeps whatever direction the previous
            // column left.
            WordsListView.Sort();
            // Save the number of the new sort column.
            PreviousColumn = e.Column;            
            Cursor.Current = Cursors.Arrow;
        }

            // Used when column 0 (Word) is selected for sorting.
        private class SortByWord : System.Collections.IComparer
        {
            public int Compare(object Obj1, object Obj2)
            {
                // String.Compare here is culture-sensitive and case-sensitive, and it compares
                // only the word column.
                int Result = String.Compare(((ListViewItem)Obj1).Text, ((ListViewItem)Obj2).Text);
                // Negating the result lets one comparer serve both directions.
                if (((ListViewItem)Obj1).ListView.Sorting == SortOrder.Descending) Result *= -1;
                return (Result);
            }
        }

        // Used when column 1 (URL) is selected for sorting.
        private class SortByURLs : System.Collections.IComparer
        {
            public int Compare(object Obj1, object Obj2)
            {
                // Parses the count cell of each row as an integer, and a cell that isn't a whole
                // number makes Int32.Parse throw FormatException. Example: counts "3" and "7" give
                // -4, so the row with 3 comes first when ascending.
                int Result = Int32.Parse(((ListViewItem)Obj1).SubItems[1].Text) -
                   Int32.Parse(((ListViewItem)Obj2).SubItems[1].Text);
                if (((ListViewItem)Obj1).ListView.Sorting == SortOrder.Descending) Result *= -1;
                return (Result);
            }
        }
    }
}
