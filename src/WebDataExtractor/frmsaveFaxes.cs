/*
 * Lets the user choose where and how extracted fax numbers are saved, and only records that
 * choice; it writes no file itself. On load, a time-stamped default path goes into the read-only
 * file name box. The folder button and the File Format radio buttons then rewrite that box. Save
 * and Cancel set the static ok_Faxes flag and close the form, after which the public controls hold
 * the file name, delimiter, custom delimiter text and row scope.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WebDataExtractor
{
	/// <summary>
	/// Summary description for frmsaveFaxes.
	/// </summary>
	public class frmsaveFaxes : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so one value is shared by every instance; only the Save (true) and Cancel
		/// (false) handlers write it.
		/// </summary>
		public static bool ok_Faxes;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private Button button2;
        private Button button1;
        private CheckedListBox checkedListBox1;
        private RadioButton rdbtn_fax_selectedrows;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private RadioButton radioButton3;
        private GroupBox groupBox1;
        private Label label1;
        private Button btnSavefolder;
        private RadioButton rbtn_saveFaxes_Doc;
		/// <summary>
		/// Default path built in Load; it seeds the save dialog's starting name and is never
		/// updated by later choices.
		/// </summary>
		string MselectedPath = "";
        /// <summary>
        /// Public so code outside the form can read the user's choices.
        /// </summary>
        public RadioButton rbtn_savefax_Other;
        public RadioButton rbtn_savefax_CSV;
        public RadioButton rbtn_savefax_Tab;
        public RadioButton rbtn_savefax_Line;
        public TextBox txtbox_savefax_other;
        public RadioButton rdbtn_fax_allrows;
        public TextBox txtFileName_faxes;
		private System.ComponentModel.IContainer components = null;

		public frmsaveFaxes()
		{
			InitializeComponent();
		}
        private void button2_Click(object sender, EventArgs e)
        {
            ok_Faxes = false;
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ok_Faxes = true;
            Close();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on uncheck as well as check, so this also runs when the user
            // leaves this format. The file name's extension is swapped, or added when it has
            // none, e.g. "C:\Apps\Faxes_3_05_09.txt" becomes "C:\Apps\Faxes_3_05_09.CSV".
            txtFileName_faxes.Text = System.IO.Path.ChangeExtension(txtFileName_faxes.Text, ".CSV");
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // Same extension swap as the CSV handler, giving ".txt" to match the default name from
            // Load.
            txtFileName_faxes.Text = System.IO.Path.ChangeExtension(txtFileName_faxes.Text, ".txt");
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            txtFileName_faxes.Text = System.IO.Path.ChangeExtension(txtFileName_faxes.Text, ".html");
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            txtFileName_faxes.Text = System.IO.Path.ChangeExtension(txtFileName_faxes.Text, ".xls");
        }

        private void rbtn_saveUrls_Doc_CheckedChanged(object sender, EventArgs e)
        {
            txtFileName_faxes.Text = System.IO.Path.ChangeExtension(txtFileName_faxes.Text, ".doc");
        }
        private void frmsaveFaxes_Load(object sender, EventArgs e)
        {
            // Builds the time part of the default name: "3:05:09 PM" becomes "3_05_09" after ':'
            // is replaced and the AM/PM marker is removed; the exact text follows the current
            // culture's long time format.
            string fImport = DateTime.Now.ToLongTimeString();
            fImport = fImport.Replace(':', '_');
            fImport = fImport.Replace("PM", "").Trim();
            fImport = fImport.Replace("AM", "").Trim();

               // GetDirectoryName of StartupPath is the folder above the program's folder, e.g.
               // "C:\Apps\Extractor" gives "C:\Apps\Faxes_3_05_09.txt"; the .txt ending matches
               // the Text format button that is checked by default.
               MselectedPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.StartupPath)+"\\Faxes_"+fImport+".txt";

            txtFileName_faxes.Text = MselectedPath;
        }
        private void btnSavefolder_Click(object sender, EventArgs e)
        {
            try
            {
                FileDialog filesavedialog = new System.Windows.Forms.SaveFileDialog();
                // Starts from the Load-time default rather than the current text box value; only
                // an OK result replaces the text box.
                filesavedialog.FileName = MselectedPath;
                filesavedialog.Filter = " File Format(*.CSV,*.txt,*.html,*.xls)|*.CSV;*.txt;*.html;*.xls | All Files(*.*)|*.*";
                if (filesavedialog.ShowDialog() == DialogResult.OK)
                {
                    txtFileName_faxes.Text = filesavedialog.FileName.ToString();
                }
                filesavedialog = null;
            }
            catch (ArgumentException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.rbtn_savefax_Other = new System.Windows.Forms.RadioButton();
            this.rbtn_savefax_CSV = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.rbtn_savefax_Tab = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.rbtn_savefax_Line = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.txtbox_savefax_other = new System.Windows.Forms.TextBox();
            this.rdbtn_fax_selectedrows = new System.Windows.Forms.RadioButton();
            this.rdbtn_fax_allrows = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtn_saveFaxes_Doc = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFileName_faxes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSavefolder = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(6, 88);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(51, 17);
            this.radioButton6.TabIndex = 4;
            this.radioButton6.Text = "Excel";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(6, 65);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(55, 17);
            this.radioButton5.TabIndex = 3;
            this.radioButton5.Text = "HTML";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // rbtn_savefax_Other
            // 
            this.rbtn_savefax_Other.AutoSize = true;
            this.rbtn_savefax_Other.Location = new System.Drawing.Point(6, 87);
            this.rbtn_savefax_Other.Name = "rbtn_savefax_Other";
            this.rbtn_savefax_Other.Size = new System.Drawing.Size(73, 17);
            this.rbtn_savefax_Other.TabIndex = 4;
            this.rbtn_savefax_Other.Text = "OtherChar";
            this.rbtn_savefax_Other.UseVisualStyleBackColor = true;
            // 
            // rbtn_savefax_CSV
            // 
            this.rbtn_savefax_CSV.AutoSize = true;
            this.rbtn_savefax_CSV.Location = new System.Drawing.Point(6, 66);
            this.rbtn_savefax_CSV.Name = "rbtn_savefax_CSV";
            this.rbtn_savefax_CSV.Size = new System.Drawing.Size(46, 17);
            this.rbtn_savefax_CSV.TabIndex = 3;
            this.rbtn_savefax_CSV.Text = "CSV";
            this.rbtn_savefax_CSV.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(6, 42);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(89, 17);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Text(all in line";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // rbtn_savefax_Tab
            // 
            this.rbtn_savefax_Tab.AutoSize = true;
            this.rbtn_savefax_Tab.Location = new System.Drawing.Point(6, 43);
            this.rbtn_savefax_Tab.Name = "rbtn_savefax_Tab";
            this.rbtn_savefax_Tab.Size = new System.Drawing.Size(44, 17);
            this.rbtn_savefax_Tab.TabIndex = 2;
            this.rbtn_savefax_Tab.Text = "Tab";
            this.rbtn_savefax_Tab.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(267, 298);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 28;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // rbtn_savefax_Line
            // 
            this.rbtn_savefax_Line.AutoSize = true;
            this.rbtn_savefax_Line.Checked = true;
            this.rbtn_savefax_Line.Location = new System.Drawing.Point(6, 20);
            this.rbtn_savefax_Line.Name = "rbtn_savefax_Line";
            this.rbtn_savefax_Line.Size = new System.Drawing.Size(45, 17);
            this.rbtn_savefax_Line.TabIndex = 1;
            this.rbtn_savefax_Line.TabStop = true;
            this.rbtn_savefax_Line.Text = "Line";
            this.rbtn_savefax_Line.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(180, 298);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Enabled = false;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "Fax",
            "Source",
            "Tag",
            "URL"});
            this.checkedListBox1.Location = new System.Drawing.Point(163, 178);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(178, 109);
            this.checkedListBox1.TabIndex = 26;
            // 
            // txtbox_savefax_other
            // 
            this.txtbox_savefax_other.Location = new System.Drawing.Point(83, 85);
            this.txtbox_savefax_other.Name = "txtbox_savefax_other";
            this.txtbox_savefax_other.Size = new System.Drawing.Size(36, 20);
            this.txtbox_savefax_other.TabIndex = 5;
            // 
            // rdbtn_fax_selectedrows
            // 
            this.rdbtn_fax_selectedrows.AutoSize = true;
            this.rdbtn_fax_selectedrows.Location = new System.Drawing.Point(6, 66);
            this.rdbtn_fax_selectedrows.Name = "rdbtn_fax_selectedrows";
            this.rdbtn_fax_selectedrows.Size = new System.Drawing.Size(97, 17);
            this.rdbtn_fax_selectedrows.TabIndex = 1;
            this.rdbtn_fax_selectedrows.Text = "Selected Rows";
            this.rdbtn_fax_selectedrows.UseVisualStyleBackColor = true;
            // 
            // rdbtn_fax_allrows
            // 
            this.rdbtn_fax_allrows.AutoSize = true;
            this.rdbtn_fax_allrows.Checked = true;
            this.rdbtn_fax_allrows.Location = new System.Drawing.Point(6, 30);
            this.rdbtn_fax_allrows.Name = "rdbtn_fax_allrows";
            this.rdbtn_fax_allrows.Size = new System.Drawing.Size(66, 17);
            this.rdbtn_fax_allrows.TabIndex = 0;
            this.rdbtn_fax_allrows.TabStop = true;
            this.rdbtn_fax_allrows.Text = "All Rows";
            this.rdbtn_fax_allrows.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtbox_savefax_other);
            this.groupBox3.Controls.Add(this.rbtn_savefax_Other);
            this.groupBox3.Controls.Add(this.rbtn_savefax_CSV);
            this.groupBox3.Controls.Add(this.rbtn_savefax_Tab);
            this.groupBox3.Controls.Add(this.rbtn_savefax_Line);
            this.groupBox3.Location = new System.Drawing.Point(5, 171);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(140, 119);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Fields Delimeter";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtn_saveFaxes_Doc);
            this.groupBox2.Controls.Add(this.radioButton6);
            this.groupBox2.Controls.Add(this.radioButton5);
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Location = new System.Drawing.Point(163, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(178, 109);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "File Format";
            // 
            // rbtn_saveFaxes_Doc
            // 
            this.rbtn_saveFaxes_Doc.AutoSize = true;
            this.rbtn_saveFaxes_Doc.Location = new System.Drawing.Point(85, 19);
            this.rbtn_saveFaxes_Doc.Name = "rbtn_saveFaxes_Doc";
            this.rbtn_saveFaxes_Doc.Size = new System.Drawing.Size(84, 17);
            this.rbtn_saveFaxes_Doc.TabIndex = 9;
            this.rbtn_saveFaxes_Doc.Text = "Doc or RTF ";
            this.rbtn_saveFaxes_Doc.UseVisualStyleBackColor = true;
            this.rbtn_saveFaxes_Doc.CheckedChanged += new System.EventHandler(this.rbtn_saveUrls_Doc_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 19);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(73, 17);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.Text = "Text(CSV)";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbtn_fax_selectedrows);
            this.groupBox1.Controls.Add(this.rdbtn_fax_allrows);
            this.groupBox1.Location = new System.Drawing.Point(5, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(140, 109);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scope";
            // 
            // txtFileName_faxes
            // 
            this.txtFileName_faxes.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtFileName_faxes.Location = new System.Drawing.Point(62, 21);
            this.txtFileName_faxes.Name = "txtFileName_faxes";
            this.txtFileName_faxes.ReadOnly = true;
            this.txtFileName_faxes.Size = new System.Drawing.Size(264, 20);
            this.txtFileName_faxes.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "File Name";
            // 
            // btnSavefolder
            // 
            this.btnSavefolder.Image = global::WebDataExtractor.Properties.Resources.Folder;
            this.btnSavefolder.Location = new System.Drawing.Point(332, 19);
            this.btnSavefolder.Name = "btnSavefolder";
            this.btnSavefolder.Size = new System.Drawing.Size(30, 23);
            this.btnSavefolder.TabIndex = 22;
            this.btnSavefolder.UseVisualStyleBackColor = true;
            this.btnSavefolder.Click += new System.EventHandler(this.btnSavefolder_Click);
            // 
            // frmsaveFaxes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 331);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtFileName_faxes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSavefolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmsaveFaxes";
            this.Text = "SaveFaxes";
            this.Load += new System.EventHandler(this.frmsaveFaxes_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
