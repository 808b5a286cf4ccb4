/*
 * Lets the user choose where and how to save collected URLs, and records whether they confirmed.
 * On load, the file box is filled with a timestamped .txt path in the parent of the application
 * folder. The folder button can replace that path through a save dialog, and the format radio
 * buttons swap its extension. Scope, delimiter and format choices stay in public controls for
 * other code to read. Save and Cancel set the shared static flag before closing, and neither sets
 * a DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WebDataExtractor
{
    public class frmsaveUrls : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance and outlives the form; closing from the title
        /// bar leaves the value from the last Save or Cancel.
        /// </summary>
        public static bool ok_Urls;
        #region Save URLs Code s..................
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSavefolder;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.RadioButton rbtnExcel;
        public System.Windows.Forms.RadioButton rbtnHTML;
        public System.Windows.Forms.RadioButton rbbtn_saveUrls_Other;
        public System.Windows.Forms.RadioButton rbbtn_saveUrls_CSV;
        public System.Windows.Forms.RadioButton rbtnTextall;
        public System.Windows.Forms.RadioButton rbbtn_saveUrls_Tab;
        public System.Windows.Forms.RadioButton rbbtn_saveUrls_Line;
        /// <summary>
        /// Starts disabled, so All Rows stays the only choice unless other code enables it through
        /// this public field.
        /// </summary>
        public System.Windows.Forms.RadioButton rdbtn_urls_selectedrows;
        public System.Windows.Forms.RadioButton rdbtn_url_allrows;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton rbtnText;
        public System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Read-only, so only the load handler, the folder button and the format handlers change
        /// the path.
        /// </summary>
        public System.Windows.Forms.TextBox txtFileName_urls;
        public System.Windows.Forms.TextBox txtbox_saveUrls_Other;
        private RadioButton rbtn_saveUrls_Doc;
        #endregion
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The default path built on load, used as the starting name when the save dialog opens.
        /// </summary>
        string MselectedPath="";
        public frmsaveUrls()
        {
            InitializeComponent();
        }

#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbtnExcel = new System.Windows.Forms.RadioButton();
            this.rbtnHTML = new System.Windows.Forms.RadioButton();
            this.rbbtn_saveUrls_Other = new System.Windows.Forms.RadioButton();
            this.rbbtn_saveUrls_CSV = new System.Windows.Forms.RadioButton();
            this.rbtnTextall = new System.Windows.Forms.RadioButton();
            this.rbbtn_saveUrls_Tab = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.rbbtn_saveUrls_Line = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.txtbox_saveUrls_Other = new System.Windows.Forms.TextBox();
            this.rdbtn_urls_selectedrows = new System.Windows.Forms.RadioButton();
            this.rdbtn_url_allrows = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtn_saveUrls_Doc = new System.Windows.Forms.RadioButton();
            this.rbtnText = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFileName_urls = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSavefolder = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbtnExcel
            // 
            this.rbtnExcel.AutoSize = true;
            this.rbtnExcel.Location = new System.Drawing.Point(208, 44);
            this.rbtnExcel.Name = "rbtnExcel";
            this.rbtnExcel.Size = new System.Drawing.Size(51, 17);
            this.rbtnExcel.TabIndex = 4;
            this.rbtnExcel.Text = "Excel";
            this.rbtnExcel.UseVisualStyleBackColor = true;
            this.rbtnExcel.CheckedChanged += new System.EventHandler(this.rbtnExcel_CheckedChanged);
            // 
            // rbtnHTML
            // 
            this.rbtnHTML.AutoSize = true;
            this.rbtnHTML.Location = new System.Drawing.Point(6, 44);
            this.rbtnHTML.Name = "rbtnHTML";
            this.rbtnHTML.Size = new System.Drawing.Size(55, 17);
            this.rbtnHTML.TabIndex = 3;
            this.rbtnHTML.Text = "HTML";
            this.rbtnHTML.UseVisualStyleBackColor = true;
            this.rbtnHTML.CheckedChanged += new System.EventHandler(this.rbtnHTML_CheckedChanged);
            // 
            // rbbtn_saveUrls_Other
            // 
            this.rbbtn_saveUrls_Other.AutoSize = true;
            this.rbbtn_saveUrls_Other.Location = new System.Drawing.Point(6, 89);
            this.rbbtn_saveUrls_Other.Name = "rbbtn_saveUrls_Other";
            this.rbbtn_saveUrls_Other.Size = new System.Drawing.Size(73, 17);
            this.rbbtn_saveUrls_Other.TabIndex = 4;
            this.rbbtn_saveUrls_Other.Text = "OtherChar";
            this.rbbtn_saveUrls_Other.UseVisualStyleBackColor = true;
            // 
            // rbbtn_saveUrls_CSV
            // 
            this.rbbtn_saveUrls_CSV.AutoSize = true;
            this.rbbtn_saveUrls_CSV.Location = new System.Drawing.Point(6, 66);
            this.rbbtn_saveUrls_CSV.Name = "rbbtn_saveUrls_CSV";
            this.rbbtn_saveUrls_CSV.Size = new System.Drawing.Size(46, 17);
            this.rbbtn_saveUrls_CSV.TabIndex = 3;
            this.rbbtn_saveUrls_CSV.Text = "CSV";
            this.rbbtn_saveUrls_CSV.UseVisualStyleBackColor = true;
            // 
            // rbtnTextall
            // 
            this.rbtnTextall.AutoSize = true;
            this.rbtnTextall.Checked = true;
            this.rbtnTextall.Location = new System.Drawing.Point(208, 21);
            this.rbtnTextall.Name = "rbtnTextall";
            this.rbtnTextall.Size = new System.Drawing.Size(92, 17);
            this.rbtnTextall.TabIndex = 2;
            this.rbtnTextall.TabStop = true;
            this.rbtnTextall.Text = "Text(all in line)";
            this.rbtnTextall.UseVisualStyleBackColor = true;
            this.rbtnTextall.CheckedChanged += new System.EventHandler(this.rbtnTextall_CheckedChanged);
            // 
            // rbbtn_saveUrls_Tab
            // 
            this.rbbtn_saveUrls_Tab.AutoSize = true;
            this.rbbtn_saveUrls_Tab.Location = new System.Drawing.Point(8, 43);
            this.rbbtn_saveUrls_Tab.Name = "rbbtn_saveUrls_Tab";
            this.rbbtn_saveUrls_Tab.Size = new System.Drawing.Size(44, 17);
            this.rbbtn_saveUrls_Tab.TabIndex = 2;
            this.rbbtn_saveUrls_Tab.Text = "Tab";
            this.rbbtn_saveUrls_Tab.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(267, 286);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 28;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // rbbtn_saveUrls_Line
            // 
            this.rbbtn_saveUrls_Line.AutoSize = true;
            this.rbbtn_saveUrls_Line.Checked = true;
            this.rbbtn_saveUrls_Line.Location = new System.Drawing.Point(6, 20);
            this.rbbtn_saveUrls_Line.Name = "rbbtn_saveUrls_Line";
            this.rbbtn_saveUrls_Line.Size = new System.Drawing.Size(45, 17);
            this.rbbtn_saveUrls_Line.TabIndex = 1;
            this.rbbtn_saveUrls_Line.TabStop = true;
            this.rbbtn_saveUrls_Line.Text = "Line";
            this.rbbtn_saveUrls_Line.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(179, 285);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtbox_saveUrls_Other
            // 
            this.txtbox_saveUrls_Other.Location = new System.Drawing.Point(85, 89);
            this.txtbox_saveUrls_Other.Name = "txtbox_saveUrls_Other";
            this.txtbox_saveUrls_Other.Size = new System.Drawing.Size(36, 20);
            this.txtbox_saveUrls_Other.TabIndex = 5;
            // 
            // rdbtn_urls_selectedrows
            // 
            this.rdbtn_urls_selectedrows.AutoSize = true;
            this.rdbtn_urls_selectedrows.Enabled = false;
            this.rdbtn_urls_selectedrows.Location = new System.Drawing.Point(6, 66);
            this.rdbtn_urls_selectedrows.Name = "rdbtn_urls_selectedrows";
            this.rdbtn_urls_selectedrows.Size = new System.Drawing.Size(97, 17);
            this.rdbtn_urls_selectedrows.TabIndex = 1;
            this.rdbtn_urls_selectedrows.Text = "Selected Rows";
            this.rdbtn_urls_selectedrows.UseVisualStyleBackColor = true;
            // 
            // rdbtn_url_allrows
            // 
            this.rdbtn_url_allrows.AutoSize = true;
            this.rdbtn_url_allrows.Checked = true;
            this.rdbtn_url_allrows.Location = new System.Drawing.Point(6, 30);
            this.rdbtn_url_allrows.Name = "rdbtn_url_allrows";
            this.rdbtn_url_allrows.Size = new System.Drawing.Size(66, 17);
            this.rdbtn_url_allrows.TabIndex = 0;
            this.rdbtn_url_allrows.TabStop = true;
            this.rdbtn_url_allrows.Text = "All Rows";
            this.rdbtn_url_allrows.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtbox_saveUrls_Other);
            this.groupBox3.Controls.Add(this.rbbtn_saveUrls_Other);
            this.groupBox3.Controls.Add(this.rbbtn_saveUrls_CSV);
            this.groupBox3.Controls.Add(this.rbbtn_saveUrls_Tab);
            this.groupBox3.Controls.Add(this.rbbtn_saveUrls_Line);
            this.groupBox3.Location = new System.Drawing.Point(170, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(140, 119);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Fields Delimeter";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtn_saveUrls_Doc);
            this.groupBox2.Controls.Add(this.rbtnExcel);
            this.groupBox2.Controls.Add(this.rbtnHTML);
            this.groupBox2.Controls.Add(this.rbtnTextall);
            this.groupBox2.Controls.Add(this.rbtnText);
            this.groupBox2.Location = new System.Drawing.Point(5, 183);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(305, 95);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "File Format";
            // 
            // rbtn_saveUrls_Doc
            // 
            this.rbtn_saveUrls_Doc.AutoSize = true;
            this.rbtn_saveUrls_Doc.Location = new System.Drawing.Point(6, 67);
            this.rbtn_saveUrls_Doc.Name = "rbtn_saveUrls_Doc";
            this.rbtn_saveUrls_Doc.Size = new System.Drawing.Size(84, 17);
            this.rbtn_saveUrls_Doc.TabIndex = 8;
            this.rbtn_saveUrls_Doc.TabStop = true;
            this.rbtn_saveUrls_Doc.Text = "Doc or RTF ";
            this.rbtn_saveUrls_Doc.UseVisualStyleBackColor = true;
            this.rbtn_saveUrls_Doc.CheckedChanged += new System.EventHandler(this.rbtn_saveUrls_Doc_CheckedChanged);
            // 
            // rbtnText
            // 
            this.rbtnText.AutoSize = true;
            this.rbtnText.Location = new System.Drawing.Point(6, 19);
            this.rbtnText.Name = "rbtnText";
            this.rbtnText.Size = new System.Drawing.Size(73, 17);
            this.rbtnText.TabIndex = 1;
            this.rbtnText.Text = "Text(CSV)";
            this.rbtnText.UseVisualStyleBackColor = true;
            this.rbtnText.CheckedChanged += new System.EventHandler(this.rbtnText_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbtn_urls_selectedrows);
            this.groupBox1.Controls.Add(this.rdbtn_url_allrows);
            this.groupBox1.Location = new System.Drawing.Point(5, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(140, 121);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scope";
            // 
            // txtFileName_urls
            // 
            this.txtFileName_urls.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtFileName_urls.Location = new System.Drawing.Point(57, 20);
            this.txtFileName_urls.Name = "txtFileName_urls";
            this.txtFileName_urls.ReadOnly = true;
            this.txtFileName_urls.Size = new System.Drawing.Size(264, 20);
            this.txtFileName_urls.TabIndex = 21;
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
            this.btnSavefolder.Location = new System.Drawing.Point(325, 19);
            this.btnSavefolder.Name = "btnSavefolder";
            this.btnSavefolder.Size = new System.Drawing.Size(30, 23);
            this.btnSavefolder.TabIndex = 22;
            this.btnSavefolder.UseVisualStyleBackColor = true;
            this.btnSavefolder.Click += new System.EventHandler(this.btnSavefolder_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmsaveUrls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 316);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtFileName_urls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSavefolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmsaveUrls";
            this.Text = "SaveUrls";
            this.Load += new System.EventHandler(this.frmsaveUrls_Load);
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

        private void btnSavefolder_Click(object sender, EventArgs e)
        {

            try
            {
                SaveFileDialog s = new SaveFileDialog();
                string str_Time = DateTime.Now.ToLongTimeString();
                str_Time = str_Time.Replace(':', '_');
                str_Time = str_Time.Replace("PM", "").Trim();
                str_Time = str_Time.Replace("AM", "").Trim();
                // Seeds the dialog with the current box text, so an extension already changed by a
                // format button is carried over.
                s.FileName = txtFileName_urls.Text;
                s.Filter = " File Format(*.CSV,*.txt,*.html,*.xls,*.doc)|*.CSV;*.txt;*.html;*.xls;*.doc | All Files(*.*)|*.*";
                // Cancelling the dialog leaves the existing path untouched.
                if (s.ShowDialog() == DialogResult.OK)
                {
                    txtFileName_urls.Text = s.FileName.ToString();
                }
            }
            catch (System.ArgumentException a)
            {
                MessageBox.Show(a.Message.ToString());
            }
        }
       
        private void button1_Click(object sender, EventArgs e)
        {
                // Set before Close so the flag is already true when the form is closed.
                ok_Urls = true;
                this.Close();
        }

        public void frmsaveUrls_Load(object sender, EventArgs e)
        {
            // The long time string has colons changed to underscores and any AM or PM removed:
            // "3:45:12 PM" becomes "3_45_12".
            string str_Time = DateTime.Now.ToLongTimeString();
            str_Time = str_Time.Replace(':', '_');
            str_Time = str_Time.Replace("PM", "").Trim();
            str_Time = str_Time.Replace("AM", "").Trim();
            // GetDirectoryName of the startup path yields its parent: with a startup path of
            // C:\App\bin, the result is C:\App\URLs_3_45_12.txt.
            MselectedPath = System.IO.Path.GetDirectoryName(Application.StartupPath)  + "\\URLs_" + str_Time + ".txt";
            txtFileName_urls.Text = MselectedPath;
        }

        private void rbbtn_saveUrls_CSV_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void rbtnHTML_CheckedChanged(object sender, EventArgs e)
        {
            // Swaps the file name's extension, ".txt" in the default name, or adds one when it
            // has none. CheckedChanged also fires when this button is unchecked.
            txtFileName_urls.Text = System.IO.Path.ChangeExtension(txtFileName_urls.Text, ".html");
        }

        /// <summary>
        /// Same extension swap as the HTML handler: "URLs_3_45_12.txt" becomes "URLs_3_45_12.xls".
        /// </summary>
        private void rbtnExcel_CheckedChanged(object sender, EventArgs e)
        {
            txtFileName_urls.Text = System.IO.Path.ChangeExtension(txtFileName_urls.Text, ".xls");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            
            // Marks the dialog as cancelled, overwriting any true left by an earlier Save.
            ok_Urls = false;
            this.Close();
        }

        /// <summary>
        /// Uses upper-case ".CSV", matching the pattern in the save dialog filter.
        /// </summary>
        private void rbtnText_CheckedChanged(object sender, EventArgs e)
        {
            txtFileName_urls.Text = System.IO.Path.ChangeExtension(txtFileName_urls.Text, ".CSV");
        }

        /// <summary>
        /// Restores ".txt", the default extension set on load.
        /// </summary>
        private void rbtnTextall_CheckedChanged(object sender, EventArgs e)
        {
            txtFileName_urls.Text = System.IO.Path.ChangeExtension(txtFileName_urls.Text, ".txt");
        }

        private void rbtn_saveUrls_Doc_CheckedChanged(object sender, EventArgs e)
        {
            txtFileName_urls.Text = System.IO.Path.ChangeExtension(txtFileName_urls.Text, ".rtf");
        }



    }
}
