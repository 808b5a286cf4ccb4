namespace WebDataExtractor
{
    partial class frmsaveMetaTags
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtFilename_Metatag = new System.Windows.Forms.TextBox();
            this.btnSavefolder = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.save_meta_selectedrows = new System.Windows.Forms.RadioButton();
            this.save_meta_allrows = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbtn_saveMetatags_Doc = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtbox_saveMetatags_other = new System.Windows.Forms.TextBox();
            this.rbtn_saveMetatags_Other = new System.Windows.Forms.RadioButton();
            this.rbtn_saveMetatgs_CSV = new System.Windows.Forms.RadioButton();
            this.rbtn_saveMetatags_tab = new System.Windows.Forms.RadioButton();
            this.rbtn_saveMetatags_Line = new System.Windows.Forms.RadioButton();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "File Name";
            // 
            // txtFilename_Metatag
            // 
            this.txtFilename_Metatag.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtFilename_Metatag.Location = new System.Drawing.Point(64, 25);
            this.txtFilename_Metatag.Name = "txtFilename_Metatag";
            this.txtFilename_Metatag.ReadOnly = true;
            this.txtFilename_Metatag.Size = new System.Drawing.Size(264, 20);
            this.txtFilename_Metatag.TabIndex = 1;
            // 
            // btnSavefolder
            // 
            this.btnSavefolder.Image = global::WebDataExtractor.Properties.Resources.Folder;
            this.btnSavefolder.Location = new System.Drawing.Point(334, 24);
            this.btnSavefolder.Name = "btnSavefolder";
            this.btnSavefolder.Size = new System.Drawing.Size(30, 23);
            this.btnSavefolder.TabIndex = 11;
            this.btnSavefolder.UseVisualStyleBackColor = true;
            this.btnSavefolder.Click += new System.EventHandler(this.btnSavefolder_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.save_meta_selectedrows);
            this.groupBox1.Controls.Add(this.save_meta_allrows);
            this.groupBox1.Location = new System.Drawing.Point(7, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(140, 109);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scope";
            // 
            // save_meta_selectedrows
            // 
            this.save_meta_selectedrows.AutoSize = true;
            this.save_meta_selectedrows.Location = new System.Drawing.Point(6, 66);
            this.save_meta_selectedrows.Name = "save_meta_selectedrows";
            this.save_meta_selectedrows.Size = new System.Drawing.Size(97, 17);
            this.save_meta_selectedrows.TabIndex = 1;
            this.save_meta_selectedrows.Text = "Selected Rows";
            this.save_meta_selectedrows.UseVisualStyleBackColor = true;
            this.save_meta_selectedrows.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // save_meta_allrows
            // 
            this.save_meta_allrows.AutoSize = true;
            this.save_meta_allrows.Checked = true;
            this.save_meta_allrows.Location = new System.Drawing.Point(6, 30);
            this.save_meta_allrows.Name = "save_meta_allrows";
            this.save_meta_allrows.Size = new System.Drawing.Size(66, 17);
            this.save_meta_allrows.TabIndex = 0;
            this.save_meta_allrows.TabStop = true;
            this.save_meta_allrows.Text = "All Rows";
            this.save_meta_allrows.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbtn_saveMetatags_Doc);
            this.groupBox2.Controls.Add(this.radioButton6);
            this.groupBox2.Controls.Add(this.radioButton5);
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Location = new System.Drawing.Point(165, 62);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(178, 109);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "File Format";
            // 
            // rdbtn_saveMetatags_Doc
            // 
            this.rdbtn_saveMetatags_Doc.AutoSize = true;
            this.rdbtn_saveMetatags_Doc.Location = new System.Drawing.Point(85, 19);
            this.rdbtn_saveMetatags_Doc.Name = "rdbtn_saveMetatags_Doc";
            this.rdbtn_saveMetatags_Doc.Size = new System.Drawing.Size(84, 17);
            this.rdbtn_saveMetatags_Doc.TabIndex = 7;
            this.rdbtn_saveMetatags_Doc.TabStop = true;
            this.rdbtn_saveMetatags_Doc.Text = "Doc or RTF ";
            this.rdbtn_saveMetatags_Doc.UseVisualStyleBackColor = true;
            this.rdbtn_saveMetatags_Doc.CheckedChanged += new System.EventHandler(this.rdbtn_saveMetatags_Doc_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(6, 88);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(51, 17);
            this.radioButton6.TabIndex = 4;
            this.radioButton6.TabStop = true;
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
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "HTML";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(6, 42);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(92, 17);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Text(all in line)";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtbox_saveMetatags_other);
            this.groupBox3.Controls.Add(this.rbtn_saveMetatags_Other);
            this.groupBox3.Controls.Add(this.rbtn_saveMetatgs_CSV);
            this.groupBox3.Controls.Add(this.rbtn_saveMetatags_tab);
            this.groupBox3.Controls.Add(this.rbtn_saveMetatags_Line);
            this.groupBox3.Location = new System.Drawing.Point(7, 179);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(140, 119);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Fields Delimeter";
            // 
            // txtbox_saveMetatags_other
            // 
            this.txtbox_saveMetatags_other.Location = new System.Drawing.Point(83, 85);
            this.txtbox_saveMetatags_other.Name = "txtbox_saveMetatags_other";
            this.txtbox_saveMetatags_other.Size = new System.Drawing.Size(36, 20);
            this.txtbox_saveMetatags_other.TabIndex = 5;
            // 
            // rbtn_saveMetatags_Other
            // 
            this.rbtn_saveMetatags_Other.AutoSize = true;
            this.rbtn_saveMetatags_Other.Location = new System.Drawing.Point(6, 87);
            this.rbtn_saveMetatags_Other.Name = "rbtn_saveMetatags_Other";
            this.rbtn_saveMetatags_Other.Size = new System.Drawing.Size(73, 17);
            this.rbtn_saveMetatags_Other.TabIndex = 4;
            this.rbtn_saveMetatags_Other.TabStop = true;
            this.rbtn_saveMetatags_Other.Text = "OtherChar";
            this.rbtn_saveMetatags_Other.UseVisualStyleBackColor = true;
            // 
            // rbtn_saveMetatgs_CSV
            // 
            this.rbtn_saveMetatgs_CSV.AutoSize = true;
            this.rbtn_saveMetatgs_CSV.Location = new System.Drawing.Point(6, 66);
            this.rbtn_saveMetatgs_CSV.Name = "rbtn_saveMetatgs_CSV";
            this.rbtn_saveMetatgs_CSV.Size = new System.Drawing.Size(46, 17);
            this.rbtn_saveMetatgs_CSV.TabIndex = 3;
            this.rbtn_saveMetatgs_CSV.TabStop = true;
            this.rbtn_saveMetatgs_CSV.Text = "CSV";
            this.rbtn_saveMetatgs_CSV.UseVisualStyleBackColor = true;
            // 
            // rbtn_saveMetatags_tab
            // 
            this.rbtn_saveMetatags_tab.AutoSize = true;
            this.rbtn_saveMetatags_tab.Location = new System.Drawing.Point(6, 43);
            this.rbtn_saveMetatags_tab.Name = "rbtn_saveMetatags_tab";
            this.rbtn_saveMetatags_tab.Size = new System.Drawing.Size(44, 17);
            this.rbtn_saveMetatags_tab.TabIndex = 2;
            this.rbtn_saveMetatags_tab.TabStop = true;
            this.rbtn_saveMetatags_tab.Text = "Tab";
            this.rbtn_saveMetatags_tab.UseVisualStyleBackColor = true;
            // 
            // rbtn_saveMetatags_Line
            // 
            this.rbtn_saveMetatags_Line.AutoSize = true;
            this.rbtn_saveMetatags_Line.Checked = true;
            this.rbtn_saveMetatags_Line.Location = new System.Drawing.Point(6, 20);
            this.rbtn_saveMetatags_Line.Name = "rbtn_saveMetatags_Line";
            this.rbtn_saveMetatags_Line.Size = new System.Drawing.Size(45, 17);
            this.rbtn_saveMetatags_Line.TabIndex = 1;
            this.rbtn_saveMetatags_Line.TabStop = true;
            this.rbtn_saveMetatags_Line.Text = "Line";
            this.rbtn_saveMetatags_Line.UseVisualStyleBackColor = true;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Enabled = false;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "Metatags",
            "URL",
            "Domain",
            "Host"});
            this.checkedListBox1.Location = new System.Drawing.Point(165, 186);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(178, 109);
            this.checkedListBox1.TabIndex = 15;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(183, 304);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(268, 303);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 17;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmsaveMetaTags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 334);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSavefolder);
            this.Controls.Add(this.txtFilename_Metatag);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmsaveMetaTags";
            this.Text = "SaveMetaTags";
            this.Load += new System.EventHandler(this.frmsaveMetaTags_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSavefolder;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton rdbtn_saveMetatags_Doc;
        public System.Windows.Forms.RadioButton save_meta_selectedrows;
        public System.Windows.Forms.RadioButton save_meta_allrows;
        public System.Windows.Forms.RadioButton rbtn_saveMetatags_Other;
        public System.Windows.Forms.RadioButton rbtn_saveMetatgs_CSV;
        public System.Windows.Forms.RadioButton rbtn_saveMetatags_tab;
        public System.Windows.Forms.RadioButton rbtn_saveMetatags_Line;
        public System.Windows.Forms.TextBox txtbox_saveMetatags_other;
        public System.Windows.Forms.TextBox txtFilename_Metatag;
    }
}
