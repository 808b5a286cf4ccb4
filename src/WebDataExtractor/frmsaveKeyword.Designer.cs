namespace WebDataExtractor
{
	partial class frmsaveKeyword
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("URLs");
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Headers");
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Keyword");
			this.rdbtnExcel_keyword = new System.Windows.Forms.RadioButton();
			this.rdbtnHTML_keyword = new System.Windows.Forms.RadioButton();
			this.rdbtnOtherchar_keyword = new System.Windows.Forms.RadioButton();
			this.rdbtnCSV_keyword = new System.Windows.Forms.RadioButton();
			this.rdbtnTextALL_keyword = new System.Windows.Forms.RadioButton();
			this.rdbtnTab_keyword = new System.Windows.Forms.RadioButton();
			this.btnCancel_keyword = new System.Windows.Forms.Button();
			this.rdbtnLine_keyword = new System.Windows.Forms.RadioButton();
			this.btnSave_keyword = new System.Windows.Forms.Button();
			this.otherChartxtbox_keyword = new System.Windows.Forms.TextBox();
			this.rdbtnSelectedRows_keyword = new System.Windows.Forms.RadioButton();
			this.rdbtnAllRows_keyword = new System.Windows.Forms.RadioButton();
			this.grboxFieldsDelimeter_keyword = new System.Windows.Forms.GroupBox();
			this.grboxFileformat_keyword = new System.Windows.Forms.GroupBox();
			this.rdbtndoc_keyword = new System.Windows.Forms.RadioButton();
			this.rdbtnText_keyword = new System.Windows.Forms.RadioButton();
			this.grboxScope_keyword = new System.Windows.Forms.GroupBox();
			this.filenametxtbox_keyword = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnSavefolder = new System.Windows.Forms.Button();
			this.lstView_keyword = new System.Windows.Forms.ListView();
			this.grboxFieldsDelimeter_keyword.SuspendLayout();
			this.grboxFileformat_keyword.SuspendLayout();
			this.grboxScope_keyword.SuspendLayout();
			this.SuspendLayout();
			// 
			// rdbtnExcel_keyword
			// 
			this.rdbtnExcel_keyword.AutoSize = true;
			this.rdbtnExcel_keyword.Location = new System.Drawing.Point(6, 88);
			this.rdbtnExcel_keyword.Name = "rdbtnExcel_keyword";
			this.rdbtnExcel_keyword.Size = new System.Drawing.Size(51, 17);
			this.rdbtnExcel_keyword.TabIndex = 4;
			this.rdbtnExcel_keyword.TabStop = true;
			this.rdbtnExcel_keyword.Text = "Excel";
			this.rdbtnExcel_keyword.UseVisualStyleBackColor = true;
			// 
			// rdbtnHTML_keyword
			// 
			this.rdbtnHTML_keyword.AutoSize = true;
			this.rdbtnHTML_keyword.Location = new System.Drawing.Point(6, 65);
			this.rdbtnHTML_keyword.Name = "rdbtnHTML_keyword";
			this.rdbtnHTML_keyword.Size = new System.Drawing.Size(55, 17);
			this.rdbtnHTML_keyword.TabIndex = 3;
			this.rdbtnHTML_keyword.TabStop = true;
			this.rdbtnHTML_keyword.Text = "HTML";
			this.rdbtnHTML_keyword.UseVisualStyleBackColor = true;
			// 
			// rdbtnOtherchar_keyword
			// 
			this.rdbtnOtherchar_keyword.AutoSize = true;
			this.rdbtnOtherchar_keyword.Location = new System.Drawing.Point(6, 87);
			this.rdbtnOtherchar_keyword.Name = "rdbtnOtherchar_keyword";
			this.rdbtnOtherchar_keyword.Size = new System.Drawing.Size(73, 17);
			this.rdbtnOtherchar_keyword.TabIndex = 4;
			this.rdbtnOtherchar_keyword.TabStop = true;
			this.rdbtnOtherchar_keyword.Text = "OtherChar";
			this.rdbtnOtherchar_keyword.UseVisualStyleBackColor = true;
			// 
			// rdbtnCSV_keyword
			// 
			this.rdbtnCSV_keyword.AutoSize = true;
			this.rdbtnCSV_keyword.Location = new System.Drawing.Point(6, 66);
			this.rdbtnCSV_keyword.Name = "rdbtnCSV_keyword";
			this.rdbtnCSV_keyword.Size = new System.Drawing.Size(46, 17);
			this.rdbtnCSV_keyword.TabIndex = 3;
			this.rdbtnCSV_keyword.TabStop = true;
			this.rdbtnCSV_keyword.Text = "CSV";
			this.rdbtnCSV_keyword.UseVisualStyleBackColor = true;
			// 
			// rdbtnTextALL_keyword
			// 
			this.rdbtnTextALL_keyword.AutoSize = true;
			this.rdbtnTextALL_keyword.Location = new System.Drawing.Point(6, 42);
			this.rdbtnTextALL_keyword.Name = "rdbtnTextALL_keyword";
			this.rdbtnTextALL_keyword.Size = new System.Drawing.Size(92, 17);
			this.rdbtnTextALL_keyword.TabIndex = 2;
			this.rdbtnTextALL_keyword.TabStop = true;
			this.rdbtnTextALL_keyword.Text = "Text(all in line)";
			this.rdbtnTextALL_keyword.UseVisualStyleBackColor = true;
			// 
			// rdbtnTab_keyword
			// 
			this.rdbtnTab_keyword.AutoSize = true;
			this.rdbtnTab_keyword.Location = new System.Drawing.Point(6, 43);
			this.rdbtnTab_keyword.Name = "rdbtnTab_keyword";
			this.rdbtnTab_keyword.Size = new System.Drawing.Size(44, 17);
			this.rdbtnTab_keyword.TabIndex = 2;
			this.rdbtnTab_keyword.TabStop = true;
			this.rdbtnTab_keyword.Text = "Tab";
			this.rdbtnTab_keyword.UseVisualStyleBackColor = true;
			// 
			// btnCancel_keyword
			// 
			this.btnCancel_keyword.Location = new System.Drawing.Point(267, 299);
			this.btnCancel_keyword.Name = "btnCancel_keyword";
			this.btnCancel_keyword.Size = new System.Drawing.Size(75, 23);
			this.btnCancel_keyword.TabIndex = 28;
			this.btnCancel_keyword.Text = "Cancel";
			this.btnCancel_keyword.UseVisualStyleBackColor = true;
			// 
			// rdbtnLine_keyword
			// 
			this.rdbtnLine_keyword.AutoSize = true;
			this.rdbtnLine_keyword.Location = new System.Drawing.Point(6, 20);
			this.rdbtnLine_keyword.Name = "rdbtnLine_keyword";
			this.rdbtnLine_keyword.Size = new System.Drawing.Size(45, 17);
			this.rdbtnLine_keyword.TabIndex = 1;
			this.rdbtnLine_keyword.TabStop = true;
			this.rdbtnLine_keyword.Text = "Line";
			this.rdbtnLine_keyword.UseVisualStyleBackColor = true;
			// 
			// btnSave_keyword
			// 
			this.btnSave_keyword.Location = new System.Drawing.Point(179, 299);
			this.btnSave_keyword.Name = "btnSave_keyword";
			this.btnSave_keyword.Size = new System.Drawing.Size(75, 23);
			this.btnSave_keyword.TabIndex = 27;
			this.btnSave_keyword.Text = "Save";
			this.btnSave_keyword.UseVisualStyleBackColor = true;
			this.btnSave_keyword.Click += new System.EventHandler(this.btnSave_keyword_Click);
			// 
			// otherChartxtbox_keyword
			// 
			this.otherChartxtbox_keyword.Location = new System.Drawing.Point(83, 85);
			this.otherChartxtbox_keyword.Name = "otherChartxtbox_keyword";
			this.otherChartxtbox_keyword.Size = new System.Drawing.Size(36, 20);
			this.otherChartxtbox_keyword.TabIndex = 5;
			// 
			// rdbtnSelectedRows_keyword
			// 
			this.rdbtnSelectedRows_keyword.AutoSize = true;
			this.rdbtnSelectedRows_keyword.Location = new System.Drawing.Point(6, 66);
			this.rdbtnSelectedRows_keyword.Name = "rdbtnSelectedRows_keyword";
			this.rdbtnSelectedRows_keyword.Size = new System.Drawing.Size(97, 17);
			this.rdbtnSelectedRows_keyword.TabIndex = 1;
			this.rdbtnSelectedRows_keyword.Text = "Selected Rows";
			this.rdbtnSelectedRows_keyword.UseVisualStyleBackColor = true;
			this.rdbtnSelectedRows_keyword.CheckedChanged += new System.EventHandler(this.rdbtnSelectedRows_keyword_CheckedChanged);
			// 
			// rdbtnAllRows_keyword
			// 
			this.rdbtnAllRows_keyword.AutoSize = true;
			this.rdbtnAllRows_keyword.Checked = true;
			this.rdbtnAllRows_keyword.Location = new System.Drawing.Point(6, 30);
			this.rdbtnAllRows_keyword.Name = "rdbtnAllRows_keyword";
			this.rdbtnAllRows_keyword.Size = new System.Drawing.Size(66, 17);
			this.rdbtnAllRows_keyword.TabIndex = 0;
			this.rdbtnAllRows_keyword.TabStop = true;
			this.rdbtnAllRows_keyword.Text = "All Rows";
			this.rdbtnAllRows_keyword.UseVisualStyleBackColor = true;
			this.rdbtnAllRows_keyword.CheckedChanged += new System.EventHandler(this.rdbtnAllRows_keyword_CheckedChanged);
			// 
			// grboxFieldsDelimeter_keyword
			// 
			this.grboxFieldsDelimeter_keyword.Controls.Add(this.otherChartxtbox_keyword);
			this.grboxFieldsDelimeter_keyword.Controls.Add(this.rdbtnOtherchar_keyword);
			this.grboxFieldsDelimeter_keyword.Controls.Add(this.rdbtnCSV_keyword);
			this.grboxFieldsDelimeter_keyword.Controls.Add(this.rdbtnTab_keyword);
			this.grboxFieldsDelimeter_keyword.Controls.Add(this.rdbtnLine_keyword);
			this.grboxFieldsDelimeter_keyword.Location = new System.Drawing.Point(5, 171);
			this.grboxFieldsDelimeter_keyword.Name = "grboxFieldsDelimeter_keyword";
			this.grboxFieldsDelimeter_keyword.Size = new System.Drawing.Size(140, 119);
			this.grboxFieldsDelimeter_keyword.TabIndex = 25;
			this.grboxFieldsDelimeter_keyword.TabStop = false;
			this.grboxFieldsDelimeter_keyword.Text = "Fields Delimeter";
			this.grboxFieldsDelimeter_keyword.Enter += new System.EventHandler(this.grboxFieldsDelimeter_keyword_Enter);
			// 
			// grboxFileformat_keyword
			// 
			this.grboxFileformat_keyword.Controls.Add(this.rdbtndoc_keyword);
			this.grboxFileformat_keyword.Controls.Add(this.rdbtnExcel_keyword);
			this.grboxFileformat_keyword.Controls.Add(this.rdbtnHTML_keyword);
			this.grboxFileformat_keyword.Controls.Add(this.rdbtnTextALL_keyword);
			this.grboxFileformat_keyword.Controls.Add(this.rdbtnText_keyword);
			this.grboxFileformat_keyword.Location = new System.Drawing.Point(163, 56);
			this.grboxFileformat_keyword.Name = "grboxFileformat_keyword";
			this.grboxFileformat_keyword.Size = new System.Drawing.Size(178, 109);
			this.grboxFileformat_keyword.TabIndex = 24;
			this.grboxFileformat_keyword.TabStop = false;
			this.grboxFileformat_keyword.Text = "File Format";
			// 
			// rdbtndoc_keyword
			// 
			this.rdbtndoc_keyword.AutoSize = true;
			this.rdbtndoc_keyword.Location = new System.Drawing.Point(85, 19);
			this.rdbtndoc_keyword.Name = "rdbtndoc_keyword";
			this.rdbtndoc_keyword.Size = new System.Drawing.Size(84, 17);
			this.rdbtndoc_keyword.TabIndex = 6;
			this.rdbtndoc_keyword.TabStop = true;
			this.rdbtndoc_keyword.Text = "Doc or RTF ";
			this.rdbtndoc_keyword.UseVisualStyleBackColor = true;
			// 
			// rdbtnText_keyword
			// 
			this.rdbtnText_keyword.AutoSize = true;
			this.rdbtnText_keyword.Location = new System.Drawing.Point(6, 19);
			this.rdbtnText_keyword.Name = "rdbtnText_keyword";
			this.rdbtnText_keyword.Size = new System.Drawing.Size(73, 17);
			this.rdbtnText_keyword.TabIndex = 1;
			this.rdbtnText_keyword.TabStop = true;
			this.rdbtnText_keyword.Text = "Text(CSV)";
			this.rdbtnText_keyword.UseVisualStyleBackColor = true;
			// 
			// grboxScope_keyword
			// 
			this.grboxScope_keyword.Controls.Add(this.rdbtnSelectedRows_keyword);
			this.grboxScope_keyword.Controls.Add(this.rdbtnAllRows_keyword);
			this.grboxScope_keyword.Location = new System.Drawing.Point(5, 56);
			this.grboxScope_keyword.Name = "grboxScope_keyword";
			this.grboxScope_keyword.Size = new System.Drawing.Size(140, 109);
			this.grboxScope_keyword.TabIndex = 23;
			this.grboxScope_keyword.TabStop = false;
			this.grboxScope_keyword.Text = "Scope";
			// 
			// filenametxtbox_keyword
			// 
			this.filenametxtbox_keyword.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.filenametxtbox_keyword.Location = new System.Drawing.Point(62, 21);
			this.filenametxtbox_keyword.Name = "filenametxtbox_keyword";
			this.filenametxtbox_keyword.ReadOnly = true;
			this.filenametxtbox_keyword.Size = new System.Drawing.Size(264, 20);
			this.filenametxtbox_keyword.TabIndex = 21;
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
			// lstView_keyword
			// 
			this.lstView_keyword.CheckBoxes = true;
			listViewItem1.StateImageIndex = 0;
			listViewItem2.StateImageIndex = 0;
			listViewItem3.StateImageIndex = 0;
			this.lstView_keyword.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			listViewItem1,
			listViewItem2,
			listViewItem3});
			this.lstView_keyword.Location = new System.Drawing.Point(163, 174);
			this.lstView_keyword.Name = "lstView_keyword";
			this.lstView_keyword.Size = new System.Drawing.Size(174, 119);
			this.lstView_keyword.TabIndex = 31;
			this.lstView_keyword.UseCompatibleStateImageBehavior = false;
			this.lstView_keyword.View = System.Windows.Forms.View.List;
			// 
			// frmsaveKeyword
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(376, 329);
			this.Controls.Add(this.lstView_keyword);
			this.Controls.Add(this.btnCancel_keyword);
			this.Controls.Add(this.btnSave_keyword);
			this.Controls.Add(this.grboxFieldsDelimeter_keyword);
			this.Controls.Add(this.grboxFileformat_keyword);
			this.Controls.Add(this.grboxScope_keyword);
			this.Controls.Add(this.filenametxtbox_keyword);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSavefolder);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmsaveKeyword";
			this.Text = "SaveKeywordsList";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmsaveKeyword_FormClosing);
			this.Load += new System.EventHandler(this.frmsaveKeyword_Load);
			this.grboxFieldsDelimeter_keyword.ResumeLayout(false);
			this.grboxFieldsDelimeter_keyword.PerformLayout();
			this.grboxFileformat_keyword.ResumeLayout(false);
			this.grboxFileformat_keyword.PerformLayout();
			this.grboxScope_keyword.ResumeLayout(false);
			this.grboxScope_keyword.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.RadioButton rdbtnExcel_keyword;
		private System.Windows.Forms.RadioButton rdbtnHTML_keyword;
		private System.Windows.Forms.RadioButton rdbtnOtherchar_keyword;
		private System.Windows.Forms.RadioButton rdbtnCSV_keyword;
		private System.Windows.Forms.RadioButton rdbtnTextALL_keyword;
		private System.Windows.Forms.RadioButton rdbtnTab_keyword;
		private System.Windows.Forms.Button btnCancel_keyword;
		private System.Windows.Forms.RadioButton rdbtnLine_keyword;
		private System.Windows.Forms.Button btnSave_keyword;
		private System.Windows.Forms.TextBox otherChartxtbox_keyword;
		private System.Windows.Forms.RadioButton rdbtnSelectedRows_keyword;
		private System.Windows.Forms.GroupBox grboxFieldsDelimeter_keyword;
		private System.Windows.Forms.GroupBox grboxFileformat_keyword;
		private System.Windows.Forms.RadioButton rdbtnText_keyword;
		private System.Windows.Forms.GroupBox grboxScope_keyword;
		private System.Windows.Forms.TextBox filenametxtbox_keyword;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnSavefolder;
		private System.Windows.Forms.ListView lstView_keyword;
		private System.Windows.Forms.RadioButton rdbtndoc_keyword;
		private System.Windows.Forms.RadioButton rdbtnAllRows_keyword;
	}
}
