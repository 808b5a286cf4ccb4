namespace WebDataExtractor
{
    partial class SessionSettings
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
            this.rdbtnUrlMode = new System.Windows.Forms.RadioButton();
            this.rdbtnKeywordMode = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.URLTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbxExtractURL = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.KeywordTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_searchEnginesCB = new System.Windows.Forms.ComboBox();
            this.chkbox_SelectAllSeachEngine = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nup_KeywordRetriveLinks = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.chkbox_Metatags = new System.Windows.Forms.CheckBox();
            this.chkbox_sitebody = new System.Windows.Forms.CheckBox();
            this.chkbox_Emails = new System.Windows.Forms.CheckBox();
            this.chkbox_Phones = new System.Windows.Forms.CheckBox();
            this.chkbox_Faxes = new System.Windows.Forms.CheckBox();
            this.chkbox_Urls = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nup_retrivaldepth = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.txtbox_UrlMustKeyword = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtbox_UrlMustNotKeyword = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtbox_DonotExtractSites = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtxbox_BinaryFileExtention = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtxbox_textConatainFilterdata = new System.Windows.Forms.TextBox();
            this.rdbtn_OR = new System.Windows.Forms.RadioButton();
            this.rdbtn_AND = new System.Windows.Forms.RadioButton();
            this.chkbox_ValidRootDomain = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.nup_TimeforThreads = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nup_StopSiteSpidering = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nup_SaveFirst = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nup_Title = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.nup_Description = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.nup_Keywords = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.nup_Bodytext = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbbox_ActasAgent = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.DownloadFolder = new System.Windows.Forms.TextBox();
            this.btnDownloadFolder = new System.Windows.Forms.Button();
            this.btnEmailFilter = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpSession = new System.Windows.Forms.TabPage();
            this.tpFilters = new System.Windows.Forms.TabPage();
            this.tpOptions = new System.Windows.Forms.TabPage();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tpSession.SuspendLayout();
            this.tpFilters.SuspendLayout();
            this.tpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_KeywordRetriveLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_retrivaldepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_TimeforThreads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_StopSiteSpidering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_SaveFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Keywords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Bodytext)).BeginInit();
            this.SuspendLayout();
            //
            // rdbtnUrlMode
            //
            this.rdbtnUrlMode.AutoSize = true;
            this.rdbtnUrlMode.Checked = true;
            this.rdbtnUrlMode.Location = new System.Drawing.Point(10, 10);
            this.rdbtnUrlMode.Name = "rdbtnUrlMode";
            this.rdbtnUrlMode.TabIndex = 1;
            this.rdbtnUrlMode.TabStop = true;
            this.rdbtnUrlMode.Text = "Start from the URL";
            this.rdbtnUrlMode.UseVisualStyleBackColor = true;
            //
            // rdbtnKeywordMode
            //
            this.rdbtnKeywordMode.AutoSize = true;
            this.rdbtnKeywordMode.Location = new System.Drawing.Point(200, 10);
            this.rdbtnKeywordMode.Name = "rdbtnKeywordMode";
            this.rdbtnKeywordMode.TabIndex = 2;
            this.rdbtnKeywordMode.Text = "Search by keyword";
            this.rdbtnKeywordMode.UseVisualStyleBackColor = true;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 41);
            this.label1.Name = "label1";
            this.label1.Text = "URL";
            //
            // URLTextBox
            //
            this.URLTextBox.Location = new System.Drawing.Point(150, 38);
            this.URLTextBox.Name = "URLTextBox";
            this.URLTextBox.Size = new System.Drawing.Size(300, 20);
            this.URLTextBox.TabIndex = 3;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 67);
            this.label2.Name = "label2";
            this.label2.Text = "URLs to extract";
            //
            // cmbxExtractURL
            //
            this.cmbxExtractURL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxExtractURL.Items.AddRange(new object[] {
                "Base URL",
                "Full URL"});
            this.cmbxExtractURL.Location = new System.Drawing.Point(150, 64);
            this.cmbxExtractURL.Name = "cmbxExtractURL";
            this.cmbxExtractURL.Size = new System.Drawing.Size(300, 21);
            this.cmbxExtractURL.TabIndex = 4;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 95);
            this.label3.Name = "label3";
            this.label3.Text = "Keyword";
            //
            // KeywordTextBox
            //
            this.KeywordTextBox.Location = new System.Drawing.Point(150, 92);
            this.KeywordTextBox.Name = "KeywordTextBox";
            this.KeywordTextBox.Size = new System.Drawing.Size(300, 20);
            this.KeywordTextBox.TabIndex = 5;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 121);
            this.label4.Name = "label4";
            this.label4.Text = "Search engine";
            //
            // m_searchEnginesCB
            //
            this.m_searchEnginesCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_searchEnginesCB.Items.AddRange(new object[] {
                "Google",
                "Yahoo",
                "AllTheWeb",
                "Ask",
                "AltaVista",
                "Msn",
                "Lycos",
                "Netscape",
                "All SearchEngines"});
            this.m_searchEnginesCB.Location = new System.Drawing.Point(150, 118);
            this.m_searchEnginesCB.Name = "m_searchEnginesCB";
            this.m_searchEnginesCB.Size = new System.Drawing.Size(300, 21);
            this.m_searchEnginesCB.TabIndex = 6;
            //
            // chkbox_SelectAllSeachEngine
            //
            this.chkbox_SelectAllSeachEngine.AutoSize = true;
            this.chkbox_SelectAllSeachEngine.Location = new System.Drawing.Point(150, 145);
            this.chkbox_SelectAllSeachEngine.Name = "chkbox_SelectAllSeachEngine";
            this.chkbox_SelectAllSeachEngine.TabIndex = 7;
            this.chkbox_SelectAllSeachEngine.Text = "All search engines";
            this.chkbox_SelectAllSeachEngine.UseVisualStyleBackColor = true;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 173);
            this.label5.Name = "label5";
            this.label5.Text = "Links per search engine";
            //
            // nup_KeywordRetriveLinks
            //
            this.nup_KeywordRetriveLinks.Location = new System.Drawing.Point(200, 170);
            this.nup_KeywordRetriveLinks.Maximum = new decimal(new int[] {
                1000000,
                0,
                0,
                0});
            this.nup_KeywordRetriveLinks.Name = "nup_KeywordRetriveLinks";
            this.nup_KeywordRetriveLinks.Size = new System.Drawing.Size(80, 20);
            this.nup_KeywordRetriveLinks.TabIndex = 8;
            this.nup_KeywordRetriveLinks.Value = new decimal(new int[] {
                10,
                0,
                0,
                0});
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 202);
            this.label6.Name = "label6";
            this.label6.Text = "Extract";
            //
            // chkbox_Metatags
            //
            this.chkbox_Metatags.AutoSize = true;
            this.chkbox_Metatags.Location = new System.Drawing.Point(150, 200);
            this.chkbox_Metatags.Name = "chkbox_Metatags";
            this.chkbox_Metatags.TabIndex = 9;
            this.chkbox_Metatags.Text = "Meta tags";
            this.chkbox_Metatags.UseVisualStyleBackColor = true;
            //
            // chkbox_sitebody
            //
            this.chkbox_sitebody.AutoSize = true;
            this.chkbox_sitebody.Location = new System.Drawing.Point(260, 200);
            this.chkbox_sitebody.Name = "chkbox_sitebody";
            this.chkbox_sitebody.TabIndex = 10;
            this.chkbox_sitebody.Text = "Site body";
            this.chkbox_sitebody.UseVisualStyleBackColor = true;
            //
            // chkbox_Emails
            //
            this.chkbox_Emails.AutoSize = true;
            this.chkbox_Emails.Location = new System.Drawing.Point(370, 200);
            this.chkbox_Emails.Name = "chkbox_Emails";
            this.chkbox_Emails.TabIndex = 11;
            this.chkbox_Emails.Text = "E-mails";
            this.chkbox_Emails.UseVisualStyleBackColor = true;
            //
            // chkbox_Phones
            //
            this.chkbox_Phones.AutoSize = true;
            this.chkbox_Phones.Location = new System.Drawing.Point(150, 224);
            this.chkbox_Phones.Name = "chkbox_Phones";
            this.chkbox_Phones.TabIndex = 12;
            this.chkbox_Phones.Text = "Phones";
            this.chkbox_Phones.UseVisualStyleBackColor = true;
            //
            // chkbox_Faxes
            //
            this.chkbox_Faxes.AutoSize = true;
            this.chkbox_Faxes.Location = new System.Drawing.Point(260, 224);
            this.chkbox_Faxes.Name = "chkbox_Faxes";
            this.chkbox_Faxes.TabIndex = 13;
            this.chkbox_Faxes.Text = "Faxes";
            this.chkbox_Faxes.UseVisualStyleBackColor = true;
            //
            // chkbox_Urls
            //
            this.chkbox_Urls.AutoSize = true;
            this.chkbox_Urls.Location = new System.Drawing.Point(370, 224);
            this.chkbox_Urls.Name = "chkbox_Urls";
            this.chkbox_Urls.TabIndex = 14;
            this.chkbox_Urls.Text = "URLs";
            this.chkbox_Urls.UseVisualStyleBackColor = true;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 255);
            this.label7.Name = "label7";
            this.label7.Text = "Retrieval depth";
            //
            // nup_retrivaldepth
            //
            this.nup_retrivaldepth.Location = new System.Drawing.Point(200, 252);
            this.nup_retrivaldepth.Maximum = new decimal(new int[] {
                100,
                0,
                0,
                0});
            this.nup_retrivaldepth.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.nup_retrivaldepth.Name = "nup_retrivaldepth";
            this.nup_retrivaldepth.Size = new System.Drawing.Size(80, 20);
            this.nup_retrivaldepth.TabIndex = 15;
            this.nup_retrivaldepth.Value = new decimal(new int[] {
                3,
                0,
                0,
                0});
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 13);
            this.label8.Name = "label8";
            this.label8.Text = "URL must contain";
            //
            // txtbox_UrlMustKeyword
            //
            this.txtbox_UrlMustKeyword.Multiline = true;
            this.txtbox_UrlMustKeyword.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtbox_UrlMustKeyword.Location = new System.Drawing.Point(150, 10);
            this.txtbox_UrlMustKeyword.Name = "txtbox_UrlMustKeyword";
            this.txtbox_UrlMustKeyword.Size = new System.Drawing.Size(300, 50);
            this.txtbox_UrlMustKeyword.TabIndex = 16;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 69);
            this.label9.Name = "label9";
            this.label9.Text = "URL must not contain";
            //
            // txtbox_UrlMustNotKeyword
            //
            this.txtbox_UrlMustNotKeyword.Multiline = true;
            this.txtbox_UrlMustNotKeyword.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtbox_UrlMustNotKeyword.Location = new System.Drawing.Point(150, 66);
            this.txtbox_UrlMustNotKeyword.Name = "txtbox_UrlMustNotKeyword";
            this.txtbox_UrlMustNotKeyword.Size = new System.Drawing.Size(300, 50);
            this.txtbox_UrlMustNotKeyword.TabIndex = 17;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 125);
            this.label10.Name = "label10";
            this.label10.Text = "Do not extract sites";
            //
            // txtbox_DonotExtractSites
            //
            this.txtbox_DonotExtractSites.Multiline = true;
            this.txtbox_DonotExtractSites.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtbox_DonotExtractSites.Location = new System.Drawing.Point(150, 122);
            this.txtbox_DonotExtractSites.Name = "txtbox_DonotExtractSites";
            this.txtbox_DonotExtractSites.Size = new System.Drawing.Size(300, 50);
            this.txtbox_DonotExtractSites.TabIndex = 18;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 181);
            this.label11.Name = "label11";
            this.label11.Text = "Binary file extensions";
            //
            // txtxbox_BinaryFileExtention
            //
            this.txtxbox_BinaryFileExtention.Location = new System.Drawing.Point(150, 178);
            this.txtxbox_BinaryFileExtention.Name = "txtxbox_BinaryFileExtention";
            this.txtxbox_BinaryFileExtention.Size = new System.Drawing.Size(300, 20);
            this.txtxbox_BinaryFileExtention.TabIndex = 19;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 209);
            this.label12.Name = "label12";
            this.label12.Text = "Text contains";
            //
            // txtxbox_textConatainFilterdata
            //
            this.txtxbox_textConatainFilterdata.Multiline = true;
            this.txtxbox_textConatainFilterdata.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtxbox_textConatainFilterdata.Location = new System.Drawing.Point(150, 206);
            this.txtxbox_textConatainFilterdata.Name = "txtxbox_textConatainFilterdata";
            this.txtxbox_textConatainFilterdata.Size = new System.Drawing.Size(300, 50);
            this.txtxbox_textConatainFilterdata.TabIndex = 20;
            //
            // rdbtn_OR
            //
            this.rdbtn_OR.AutoSize = true;
            this.rdbtn_OR.Checked = true;
            this.rdbtn_OR.Location = new System.Drawing.Point(150, 260);
            this.rdbtn_OR.Name = "rdbtn_OR";
            this.rdbtn_OR.TabIndex = 21;
            this.rdbtn_OR.TabStop = true;
            this.rdbtn_OR.Text = "Any line (OR)";
            this.rdbtn_OR.UseVisualStyleBackColor = true;
            //
            // rdbtn_AND
            //
            this.rdbtn_AND.AutoSize = true;
            this.rdbtn_AND.Location = new System.Drawing.Point(300, 260);
            this.rdbtn_AND.Name = "rdbtn_AND";
            this.rdbtn_AND.TabIndex = 22;
            this.rdbtn_AND.Text = "All lines (AND)";
            this.rdbtn_AND.UseVisualStyleBackColor = true;
            //
            // chkbox_ValidRootDomain
            //
            this.chkbox_ValidRootDomain.AutoSize = true;
            this.chkbox_ValidRootDomain.Location = new System.Drawing.Point(150, 284);
            this.chkbox_ValidRootDomain.Name = "chkbox_ValidRootDomain";
            this.chkbox_ValidRootDomain.TabIndex = 23;
            this.chkbox_ValidRootDomain.Text = "Valid root domains only";
            this.chkbox_ValidRootDomain.UseVisualStyleBackColor = true;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 13);
            this.label13.Name = "label13";
            this.label13.Text = "Threads / session rows";
            //
            // nup_TimeforThreads
            //
            this.nup_TimeforThreads.Location = new System.Drawing.Point(200, 10);
            this.nup_TimeforThreads.Maximum = new decimal(new int[] {
                1000000,
                0,
                0,
                0});
            this.nup_TimeforThreads.Name = "nup_TimeforThreads";
            this.nup_TimeforThreads.Size = new System.Drawing.Size(80, 20);
            this.nup_TimeforThreads.TabIndex = 24;
            this.nup_TimeforThreads.Value = new decimal(new int[] {
                20,
                0,
                0,
                0});
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 39);
            this.label14.Name = "label14";
            this.label14.Text = "Seconds between pages";
            //
            // nup_StopSiteSpidering
            //
            this.nup_StopSiteSpidering.Location = new System.Drawing.Point(200, 36);
            this.nup_StopSiteSpidering.Maximum = new decimal(new int[] {
                1000000,
                0,
                0,
                0});
            this.nup_StopSiteSpidering.Name = "nup_StopSiteSpidering";
            this.nup_StopSiteSpidering.Size = new System.Drawing.Size(80, 20);
            this.nup_StopSiteSpidering.TabIndex = 25;
            this.nup_StopSiteSpidering.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 65);
            this.label15.Name = "label15";
            this.label15.Text = "Save first rows (0: all)";
            //
            // nup_SaveFirst
            //
            this.nup_SaveFirst.Location = new System.Drawing.Point(200, 62);
            this.nup_SaveFirst.Maximum = new decimal(new int[] {
                1000000,
                0,
                0,
                0});
            this.nup_SaveFirst.Name = "nup_SaveFirst";
            this.nup_SaveFirst.Size = new System.Drawing.Size(80, 20);
            this.nup_SaveFirst.TabIndex = 26;
            this.nup_SaveFirst.Value = new decimal(new int[] {
                10000,
                0,
                0,
                0});
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 91);
            this.label16.Name = "label16";
            this.label16.Text = "Title length";
            //
            // nup_Title
            //
            this.nup_Title.Location = new System.Drawing.Point(200, 88);
            this.nup_Title.Maximum = new decimal(new int[] {
                1000000,
                0,
                0,
                0});
            this.nup_Title.Name = "nup_Title";
            this.nup_Title.Size = new System.Drawing.Size(80, 20);
            this.nup_Title.TabIndex = 27;
            this.nup_Title.Value = new decimal(new int[] {
                100,
                0,
                0,
                0});
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 117);
            this.label17.Name = "label17";
            this.label17.Text = "Description length";
            //
            // nup_Description
            //
            this.nup_Description.Location = new System.Drawing.Point(200, 114);
            this.nup_Description.Maximum = new decimal(new int[] {
                1000000,
                0,
                0,
                0});
            this.nup_Description.Name = "nup_Description";
            this.nup_Description.Size = new System.Drawing.Size(80, 20);
            this.nup_Description.TabIndex = 28;
            this.nup_Description.Value = new decimal(new int[] {
                100,
                0,
                0,
                0});
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 143);
            this.label18.Name = "label18";
            this.label18.Text = "Keywords length";
            //
            // nup_Keywords
            //
            this.nup_Keywords.Location = new System.Drawing.Point(200, 140);
            this.nup_Keywords.Maximum = new decimal(new int[] {
                1000000,
                0,
                0,
                0});
            this.nup_Keywords.Name = "nup_Keywords";
            this.nup_Keywords.Size = new System.Drawing.Size(80, 20);
            this.nup_Keywords.TabIndex = 29;
            this.nup_Keywords.Value = new decimal(new int[] {
                100,
                0,
                0,
                0});
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 169);
            this.label19.Name = "label19";
            this.label19.Text = "Body text length";
            //
            // nup_Bodytext
            //
            this.nup_Bodytext.Location = new System.Drawing.Point(200, 166);
            this.nup_Bodytext.Maximum = new decimal(new int[] {
                1000000,
                0,
                0,
                0});
            this.nup_Bodytext.Name = "nup_Bodytext";
            this.nup_Bodytext.Size = new System.Drawing.Size(80, 20);
            this.nup_Bodytext.TabIndex = 30;
            this.nup_Bodytext.Value = new decimal(new int[] {
                100,
                0,
                0,
                0});
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 197);
            this.label20.Name = "label20";
            this.label20.Text = "Act as agent";
            //
            // cmbbox_ActasAgent
            //
            this.cmbbox_ActasAgent.Items.AddRange(new object[] {
                "Mozilla/4.0 (compatible; MSIE 5.5; Windows NT 5.0)"});
            this.cmbbox_ActasAgent.Location = new System.Drawing.Point(150, 194);
            this.cmbbox_ActasAgent.Name = "cmbbox_ActasAgent";
            this.cmbbox_ActasAgent.Size = new System.Drawing.Size(300, 21);
            this.cmbbox_ActasAgent.TabIndex = 31;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 225);
            this.label21.Name = "label21";
            this.label21.Text = "Download folder";
            //
            // DownloadFolder
            //
            this.DownloadFolder.Location = new System.Drawing.Point(150, 222);
            this.DownloadFolder.Name = "DownloadFolder";
            this.DownloadFolder.Size = new System.Drawing.Size(260, 20);
            this.DownloadFolder.TabIndex = 32;
            //
            // btnDownloadFolder
            //
            this.btnDownloadFolder.Location = new System.Drawing.Point(415, 221);
            this.btnDownloadFolder.Name = "btnDownloadFolder";
            this.btnDownloadFolder.Size = new System.Drawing.Size(35, 23);
            this.btnDownloadFolder.TabIndex = 33;
            this.btnDownloadFolder.Text = "...";
            this.btnDownloadFolder.UseVisualStyleBackColor = true;
            this.btnDownloadFolder.Click += new System.EventHandler(this.btnDownloadFolder_Click);
            //
            // btnEmailFilter
            //
            this.btnEmailFilter.Location = new System.Drawing.Point(150, 252);
            this.btnEmailFilter.Name = "btnEmailFilter";
            this.btnEmailFilter.Size = new System.Drawing.Size(120, 23);
            this.btnEmailFilter.TabIndex = 34;
            this.btnEmailFilter.Text = "E-mail Filter...";
            this.btnEmailFilter.UseVisualStyleBackColor = true;
            this.btnEmailFilter.Click += new System.EventHandler(this.btnEmailFilter_Click);
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tpSession);
            this.tabControl1.Controls.Add(this.tpFilters);
            this.tabControl1.Controls.Add(this.tpOptions);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(476, 340);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndex = 0;
            //
            // tpSession
            //
            this.tpSession.Controls.Add(this.rdbtnUrlMode);
            this.tpSession.Controls.Add(this.rdbtnKeywordMode);
            this.tpSession.Controls.Add(this.label1);
            this.tpSession.Controls.Add(this.URLTextBox);
            this.tpSession.Controls.Add(this.label2);
            this.tpSession.Controls.Add(this.cmbxExtractURL);
            this.tpSession.Controls.Add(this.label3);
            this.tpSession.Controls.Add(this.KeywordTextBox);
            this.tpSession.Controls.Add(this.label4);
            this.tpSession.Controls.Add(this.m_searchEnginesCB);
            this.tpSession.Controls.Add(this.chkbox_SelectAllSeachEngine);
            this.tpSession.Controls.Add(this.label5);
            this.tpSession.Controls.Add(this.nup_KeywordRetriveLinks);
            this.tpSession.Controls.Add(this.label6);
            this.tpSession.Controls.Add(this.chkbox_Metatags);
            this.tpSession.Controls.Add(this.chkbox_sitebody);
            this.tpSession.Controls.Add(this.chkbox_Emails);
            this.tpSession.Controls.Add(this.chkbox_Phones);
            this.tpSession.Controls.Add(this.chkbox_Faxes);
            this.tpSession.Controls.Add(this.chkbox_Urls);
            this.tpSession.Controls.Add(this.label7);
            this.tpSession.Controls.Add(this.nup_retrivaldepth);
            this.tpSession.Location = new System.Drawing.Point(4, 22);
            this.tpSession.Name = "tpSession";
            this.tpSession.Size = new System.Drawing.Size(468, 314);
            this.tpSession.TabIndex = 0;
            this.tpSession.Text = "Session";
            this.tpSession.UseVisualStyleBackColor = true;
            //
            // tpFilters
            //
            this.tpFilters.Controls.Add(this.label8);
            this.tpFilters.Controls.Add(this.txtbox_UrlMustKeyword);
            this.tpFilters.Controls.Add(this.label9);
            this.tpFilters.Controls.Add(this.txtbox_UrlMustNotKeyword);
            this.tpFilters.Controls.Add(this.label10);
            this.tpFilters.Controls.Add(this.txtbox_DonotExtractSites);
            this.tpFilters.Controls.Add(this.label11);
            this.tpFilters.Controls.Add(this.txtxbox_BinaryFileExtention);
            this.tpFilters.Controls.Add(this.label12);
            this.tpFilters.Controls.Add(this.txtxbox_textConatainFilterdata);
            this.tpFilters.Controls.Add(this.rdbtn_OR);
            this.tpFilters.Controls.Add(this.rdbtn_AND);
            this.tpFilters.Controls.Add(this.chkbox_ValidRootDomain);
            this.tpFilters.Location = new System.Drawing.Point(4, 22);
            this.tpFilters.Name = "tpFilters";
            this.tpFilters.Size = new System.Drawing.Size(468, 314);
            this.tpFilters.TabIndex = 1;
            this.tpFilters.Text = "Filters";
            this.tpFilters.UseVisualStyleBackColor = true;
            //
            // tpOptions
            //
            this.tpOptions.Controls.Add(this.label13);
            this.tpOptions.Controls.Add(this.nup_TimeforThreads);
            this.tpOptions.Controls.Add(this.label14);
            this.tpOptions.Controls.Add(this.nup_StopSiteSpidering);
            this.tpOptions.Controls.Add(this.label15);
            this.tpOptions.Controls.Add(this.nup_SaveFirst);
            this.tpOptions.Controls.Add(this.label16);
            this.tpOptions.Controls.Add(this.nup_Title);
            this.tpOptions.Controls.Add(this.label17);
            this.tpOptions.Controls.Add(this.nup_Description);
            this.tpOptions.Controls.Add(this.label18);
            this.tpOptions.Controls.Add(this.nup_Keywords);
            this.tpOptions.Controls.Add(this.label19);
            this.tpOptions.Controls.Add(this.nup_Bodytext);
            this.tpOptions.Controls.Add(this.label20);
            this.tpOptions.Controls.Add(this.cmbbox_ActasAgent);
            this.tpOptions.Controls.Add(this.label21);
            this.tpOptions.Controls.Add(this.DownloadFolder);
            this.tpOptions.Controls.Add(this.btnDownloadFolder);
            this.tpOptions.Controls.Add(this.btnEmailFilter);
            this.tpOptions.Location = new System.Drawing.Point(4, 22);
            this.tpOptions.Name = "tpOptions";
            this.tpOptions.Size = new System.Drawing.Size(468, 314);
            this.tpOptions.TabIndex = 2;
            this.tpOptions.Text = "Options";
            this.tpOptions.UseVisualStyleBackColor = true;
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(328, 356);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(409, 356);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // SessionSettings
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(492, 388);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SessionSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Session Settings";
            this.tabControl1.ResumeLayout(false);
            this.tpSession.ResumeLayout(false);
            this.tpSession.PerformLayout();
            this.tpFilters.ResumeLayout(false);
            this.tpFilters.PerformLayout();
            this.tpOptions.ResumeLayout(false);
            this.tpOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nup_KeywordRetriveLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_retrivaldepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_TimeforThreads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_StopSiteSpidering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_SaveFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Keywords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Bodytext)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rdbtnUrlMode;
        private System.Windows.Forms.RadioButton rdbtnKeywordMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox URLTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbxExtractURL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox KeywordTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox m_searchEnginesCB;
        private System.Windows.Forms.CheckBox chkbox_SelectAllSeachEngine;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nup_KeywordRetriveLinks;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkbox_Metatags;
        private System.Windows.Forms.CheckBox chkbox_sitebody;
        private System.Windows.Forms.CheckBox chkbox_Emails;
        private System.Windows.Forms.CheckBox chkbox_Phones;
        private System.Windows.Forms.CheckBox chkbox_Faxes;
        private System.Windows.Forms.CheckBox chkbox_Urls;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nup_retrivaldepth;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtbox_UrlMustKeyword;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtbox_UrlMustNotKeyword;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtbox_DonotExtractSites;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtxbox_BinaryFileExtention;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtxbox_textConatainFilterdata;
        private System.Windows.Forms.RadioButton rdbtn_OR;
        private System.Windows.Forms.RadioButton rdbtn_AND;
        private System.Windows.Forms.CheckBox chkbox_ValidRootDomain;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nup_TimeforThreads;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nup_StopSiteSpidering;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nup_SaveFirst;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nup_Title;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nup_Description;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nup_Keywords;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nup_Bodytext;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbbox_ActasAgent;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox DownloadFolder;
        private System.Windows.Forms.Button btnDownloadFolder;
        private System.Windows.Forms.Button btnEmailFilter;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpSession;
        private System.Windows.Forms.TabPage tpFilters;
        private System.Windows.Forms.TabPage tpOptions;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
