namespace WebDataExtractor
{
    partial class EmailFilterOption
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

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txtRemoveAddress = new System.Windows.Forms.TextBox();
            this.txtPreference = new System.Windows.Forms.TextBox();
            this.txtExceptMailServices = new System.Windows.Forms.TextBox();
            this.chbxRemoveaddressinthesedomains = new System.Windows.Forms.CheckBox();
            this.chbxEachEailMustMatchurlDomain = new System.Windows.Forms.CheckBox();
            this.chbxNoDuplicateURLDomains = new System.Windows.Forms.CheckBox();
            this.chbxPreference = new System.Windows.Forms.CheckBox();
            this.chbxExceptMailServices = new System.Windows.Forms.CheckBox();
            this.chbxNoDuplicateDomains = new System.Windows.Forms.CheckBox();
            this.txtIncludeAddressPagewords = new System.Windows.Forms.TextBox();
            this.txtIncludeAddress = new System.Windows.Forms.TextBox();
            this.txtRemoveAddressWords = new System.Windows.Forms.TextBox();
            this.chbxIncludeAddressPage = new System.Windows.Forms.CheckBox();
            this.chbxIncludeAddressWords = new System.Windows.Forms.CheckBox();
            this.btnSpam = new System.Windows.Forms.Button();
            this.chbxRemoveAddress = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(12, 6);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.txtRemoveAddress);
            this.splitContainer1.Panel1.Controls.Add(this.txtPreference);
            this.splitContainer1.Panel1.Controls.Add(this.txtExceptMailServices);
            this.splitContainer1.Panel1.Controls.Add(this.chbxRemoveaddressinthesedomains);
            this.splitContainer1.Panel1.Controls.Add(this.chbxEachEailMustMatchurlDomain);
            this.splitContainer1.Panel1.Controls.Add(this.chbxNoDuplicateURLDomains);
            this.splitContainer1.Panel1.Controls.Add(this.chbxPreference);
            this.splitContainer1.Panel1.Controls.Add(this.chbxExceptMailServices);
            this.splitContainer1.Panel1.Controls.Add(this.chbxNoDuplicateDomains);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.txtIncludeAddressPagewords);
            this.splitContainer1.Panel2.Controls.Add(this.txtIncludeAddress);
            this.splitContainer1.Panel2.Controls.Add(this.txtRemoveAddressWords);
            this.splitContainer1.Panel2.Controls.Add(this.chbxIncludeAddressPage);
            this.splitContainer1.Panel2.Controls.Add(this.chbxIncludeAddressWords);
            this.splitContainer1.Panel2.Controls.Add(this.btnSpam);
            this.splitContainer1.Panel2.Controls.Add(this.chbxRemoveAddress);
            this.splitContainer1.Size = new System.Drawing.Size(551, 383);
            this.splitContainer1.SplitterDistance = 268;
            this.splitContainer1.TabIndex = 9;
            // 
            // txtRemoveAddress
            // 
            this.txtRemoveAddress.Location = new System.Drawing.Point(34, 308);
            this.txtRemoveAddress.Multiline = true;
            this.txtRemoveAddress.Name = "txtRemoveAddress";
            this.txtRemoveAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemoveAddress.Size = new System.Drawing.Size(196, 70);
            this.txtRemoveAddress.TabIndex = 20;
            // 
            // txtPreference
            // 
            this.txtPreference.Location = new System.Drawing.Point(34, 168);
            this.txtPreference.Multiline = true;
            this.txtPreference.Name = "txtPreference";
            this.txtPreference.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPreference.Size = new System.Drawing.Size(196, 70);
            this.txtPreference.TabIndex = 19;
            // 
            // txtExceptMailServices
            // 
            this.txtExceptMailServices.Location = new System.Drawing.Point(34, 69);
            this.txtExceptMailServices.Multiline = true;
            this.txtExceptMailServices.Name = "txtExceptMailServices";
            this.txtExceptMailServices.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExceptMailServices.Size = new System.Drawing.Size(196, 70);
            this.txtExceptMailServices.TabIndex = 18;
            // 
            // chbxRemoveaddressinthesedomains
            // 
            this.chbxRemoveaddressinthesedomains.AutoSize = true;
            this.chbxRemoveaddressinthesedomains.Location = new System.Drawing.Point(3, 290);
            this.chbxRemoveaddressinthesedomains.Name = "chbxRemoveaddressinthesedomains";
            this.chbxRemoveaddressinthesedomains.Size = new System.Drawing.Size(191, 17);
            this.chbxRemoveaddressinthesedomains.TabIndex = 16;
            this.chbxRemoveaddressinthesedomains.Text = "Remove address in these domains:";
            this.chbxRemoveaddressinthesedomains.UseVisualStyleBackColor = true;
            this.chbxRemoveaddressinthesedomains.CheckedChanged += new System.EventHandler(this.chbxRemoveaddressinthesedomains_CheckedChanged);
            // 
            // chbxEachEailMustMatchurlDomain
            // 
            this.chbxEachEailMustMatchurlDomain.AutoSize = true;
            this.chbxEachEailMustMatchurlDomain.Location = new System.Drawing.Point(3, 267);
            this.chbxEachEailMustMatchurlDomain.Name = "chbxEachEailMustMatchurlDomain";
            this.chbxEachEailMustMatchurlDomain.Size = new System.Drawing.Size(186, 17);
            this.chbxEachEailMustMatchurlDomain.TabIndex = 15;
            this.chbxEachEailMustMatchurlDomain.Text = "Each email must match url domain";
            this.chbxEachEailMustMatchurlDomain.UseVisualStyleBackColor = true;
            // 
            // chbxNoDuplicateURLDomains
            // 
            this.chbxNoDuplicateURLDomains.AutoSize = true;
            this.chbxNoDuplicateURLDomains.Location = new System.Drawing.Point(3, 244);
            this.chbxNoDuplicateURLDomains.Name = "chbxNoDuplicateURLDomains";
            this.chbxNoDuplicateURLDomains.Size = new System.Drawing.Size(153, 17);
            this.chbxNoDuplicateURLDomains.TabIndex = 14;
            this.chbxNoDuplicateURLDomains.Text = "No duplicate URL domains";
            this.chbxNoDuplicateURLDomains.UseVisualStyleBackColor = true;
            // 
            // chbxPreference
            // 
            this.chbxPreference.AutoSize = true;
            this.chbxPreference.Location = new System.Drawing.Point(23, 145);
            this.chbxPreference.Name = "chbxPreference";
            this.chbxPreference.Size = new System.Drawing.Size(168, 17);
            this.chbxPreference.TabIndex = 12;
            this.chbxPreference.Text = "Preference (keep if duplicate):";
            this.chbxPreference.UseVisualStyleBackColor = true;
            this.chbxPreference.CheckedChanged += new System.EventHandler(this.chbxPreference_CheckedChanged);
            // 
            // chbxExceptMailServices
            // 
            this.chbxExceptMailServices.AutoSize = true;
            this.chbxExceptMailServices.Location = new System.Drawing.Point(23, 41);
            this.chbxExceptMailServices.Name = "chbxExceptMailServices";
            this.chbxExceptMailServices.Size = new System.Drawing.Size(122, 17);
            this.chbxExceptMailServices.TabIndex = 10;
            this.chbxExceptMailServices.Text = "Except mail services";
            this.chbxExceptMailServices.UseVisualStyleBackColor = true;
            this.chbxExceptMailServices.CheckedChanged += new System.EventHandler(this.chbxExceptMailServices_CheckedChanged);
            // 
            // chbxNoDuplicateDomains
            // 
            this.chbxNoDuplicateDomains.AutoSize = true;
            this.chbxNoDuplicateDomains.Location = new System.Drawing.Point(3, 12);
            this.chbxNoDuplicateDomains.Name = "chbxNoDuplicateDomains";
            this.chbxNoDuplicateDomains.Size = new System.Drawing.Size(128, 17);
            this.chbxNoDuplicateDomains.TabIndex = 9;
            this.chbxNoDuplicateDomains.Text = "No duplicate domains";
            this.chbxNoDuplicateDomains.UseVisualStyleBackColor = true;
            this.chbxNoDuplicateDomains.CheckedChanged += new System.EventHandler(this.chbxNoDuplicateDomains_CheckedChanged);
            // 
            // txtIncludeAddressPagewords
            // 
            this.txtIncludeAddressPagewords.Location = new System.Drawing.Point(35, 276);
            this.txtIncludeAddressPagewords.Multiline = true;
            this.txtIncludeAddressPagewords.Name = "txtIncludeAddressPagewords";
            this.txtIncludeAddressPagewords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIncludeAddressPagewords.Size = new System.Drawing.Size(217, 95);
            this.txtIncludeAddressPagewords.TabIndex = 23;
            // 
            // txtIncludeAddress
            // 
            this.txtIncludeAddress.Location = new System.Drawing.Point(35, 156);
            this.txtIncludeAddress.Multiline = true;
            this.txtIncludeAddress.Name = "txtIncludeAddress";
            this.txtIncludeAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIncludeAddress.Size = new System.Drawing.Size(217, 95);
            this.txtIncludeAddress.TabIndex = 22;
            // 
            // txtRemoveAddressWords
            // 
            this.txtRemoveAddressWords.Location = new System.Drawing.Point(35, 29);
            this.txtRemoveAddressWords.Multiline = true;
            this.txtRemoveAddressWords.Name = "txtRemoveAddressWords";
            this.txtRemoveAddressWords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemoveAddressWords.Size = new System.Drawing.Size(217, 70);
            this.txtRemoveAddressWords.TabIndex = 21;
            // 
            // chbxIncludeAddressPage
            // 
            this.chbxIncludeAddressPage.AutoSize = true;
            this.chbxIncludeAddressPage.Location = new System.Drawing.Point(15, 257);
            this.chbxIncludeAddressPage.Name = "chbxIncludeAddressPage";
            this.chbxIncludeAddressPage.Size = new System.Drawing.Size(254, 17);
            this.chbxIncludeAddressPage.TabIndex = 16;
            this.chbxIncludeAddressPage.Text = "Include address only if page title contains words:";
            this.chbxIncludeAddressPage.UseVisualStyleBackColor = true;
            this.chbxIncludeAddressPage.CheckedChanged += new System.EventHandler(this.chbxIncludeAddressPage_CheckedChanged);
            // 
            // chbxIncludeAddressWords
            // 
            this.chbxIncludeAddressWords.AutoSize = true;
            this.chbxIncludeAddressWords.Location = new System.Drawing.Point(15, 137);
            this.chbxIncludeAddressWords.Name = "chbxIncludeAddressWords";
            this.chbxIncludeAddressWords.Size = new System.Drawing.Size(216, 17);
            this.chbxIncludeAddressWords.TabIndex = 14;
            this.chbxIncludeAddressWords.Text = "Include address only if it contains words:";
            this.chbxIncludeAddressWords.UseVisualStyleBackColor = true;
            this.chbxIncludeAddressWords.CheckedChanged += new System.EventHandler(this.chbxIncludeAddress_CheckedChanged);
            // 
            // btnSpam
            // 
            this.btnSpam.Location = new System.Drawing.Point(35, 108);
            this.btnSpam.Name = "btnSpam";
            this.btnSpam.Size = new System.Drawing.Size(75, 23);
            this.btnSpam.TabIndex = 13;
            this.btnSpam.Text = "Spam";
            this.btnSpam.UseVisualStyleBackColor = true;
            this.btnSpam.Click += new System.EventHandler(this.btnSpam_Click);
            // 
            // chbxRemoveAddress
            // 
            this.chbxRemoveAddress.AutoSize = true;
            this.chbxRemoveAddress.Location = new System.Drawing.Point(15, 8);
            this.chbxRemoveAddress.Name = "chbxRemoveAddress";
            this.chbxRemoveAddress.Size = new System.Drawing.Size(199, 17);
            this.chbxRemoveAddress.TabIndex = 10;
            this.chbxRemoveAddress.Text = "Remove address if it contains words:";
            this.chbxRemoveAddress.UseVisualStyleBackColor = true;
            this.chbxRemoveAddress.CheckedChanged += new System.EventHandler(this.chbxRemoveAddress_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(209, 395);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(299, 396);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EmailFilterOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 431);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailFilterOption";
            this.Text = "EmailFilterOption";
            this.Load += new System.EventHandler(this.EmailFilterOption_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox chbxRemoveaddressinthesedomains;
        private System.Windows.Forms.CheckBox chbxEachEailMustMatchurlDomain;
        private System.Windows.Forms.CheckBox chbxNoDuplicateURLDomains;
        private System.Windows.Forms.CheckBox chbxPreference;
        private System.Windows.Forms.CheckBox chbxExceptMailServices;
        private System.Windows.Forms.CheckBox chbxNoDuplicateDomains;
        private System.Windows.Forms.CheckBox chbxIncludeAddressWords;
        private System.Windows.Forms.Button btnSpam;
        private System.Windows.Forms.CheckBox chbxRemoveAddress;
        private System.Windows.Forms.CheckBox chbxIncludeAddressPage;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtRemoveAddress;
        private System.Windows.Forms.TextBox txtPreference;
        private System.Windows.Forms.TextBox txtExceptMailServices;
        private System.Windows.Forms.TextBox txtRemoveAddressWords;
        private System.Windows.Forms.TextBox txtIncludeAddress;
        private System.Windows.Forms.TextBox txtIncludeAddressPagewords;
    }
}
