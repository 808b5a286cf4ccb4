namespace WebDataExtractor
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.sessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gotoURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordCountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rootDataFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sessionDataFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsEdit = new System.Windows.Forms.ToolStripButton();
            this.tsStart = new System.Windows.Forms.ToolStripButton();
            this.tsPause = new System.Windows.Forms.ToolStripButton();
            this.tsStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Savebtnts_Metatags = new System.Windows.Forms.ToolStripButton();
            this.savebtnts_Emails = new System.Windows.Forms.ToolStripButton();
            this.savebtnts_Phones = new System.Windows.Forms.ToolStripButton();
            this.savebtnts_Fax = new System.Windows.Forms.ToolStripButton();
            this.savebtnts_Urls = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.invertselectionStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridSesion = new System.Windows.Forms.DataGridView();
            this.colSessionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSessionDepth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSessionAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSessionUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSessionBytes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSessionPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabResults = new System.Windows.Forms.TabControl();
            this.tpInactiveSites = new System.Windows.Forms.TabPage();
            this.gridInactive = new System.Windows.Forms.DataGridView();
            this.colInactiveTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInactiveUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpMetatags = new System.Windows.Forms.TabPage();
            this.gridMetaTag = new System.Windows.Forms.DataGridView();
            this.colMetaTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMetaTagStartUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMetaTagDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMetaTagDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMetaTagTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMetaTagKeywords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMetaTagBody = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpEmails = new System.Windows.Forms.TabPage();
            this.gridEmail = new System.Windows.Forms.DataGridView();
            this.col_Email_Emails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmailUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmailAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmailDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmailStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpPhones = new System.Windows.Forms.TabPage();
            this.gridPhones = new System.Windows.Forms.DataGridView();
            this.col_Source_Phones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhoneHost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhoneDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhoneUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpFax = new System.Windows.Forms.TabPage();
            this.gridFaxes = new System.Windows.Forms.DataGridView();
            this.col_source_faxes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaxHost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaxDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaxUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpUrls = new System.Windows.Forms.TabPage();
            this.gridUrls = new System.Windows.Forms.DataGridView();
            this.col_Url_Urls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.lbl_statusforNet = new System.Windows.Forms.Label();
            this.lblSitesprocessed = new System.Windows.Forms.Label();
            this.lblTimespan = new System.Windows.Forms.Label();
            this.prgBarSession = new System.Windows.Forms.ProgressBar();
            this.txtboxUrlprocessed = new System.Windows.Forms.TextBox();
            this.txtbox_Filesdownload = new System.Windows.Forms.TextBox();
            this.txtbox_ContentLengh = new System.Windows.Forms.TextBox();
            this.avgSpeedtxtbox = new System.Windows.Forms.TextBox();
            this.txtboxCpuUsage = new System.Windows.Forms.TextBox();
            this.Memtxtbox = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerConnectionInfo = new System.Windows.Forms.Timer(this.components);
            this.helponWebDataExtractor = new System.Windows.Forms.HelpProvider();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSesion)).BeginInit();
            this.tabResults.SuspendLayout();
            this.tpInactiveSites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInactive)).BeginInit();
            this.tpMetatags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMetaTag)).BeginInit();
            this.tpEmails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmail)).BeginInit();
            this.tpPhones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhones)).BeginInit();
            this.tpFax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaxes)).BeginInit();
            this.tpUrls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUrls)).BeginInit();
            this.panelStatus.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.sessionToolStripMenuItem,
                this.toolStripMenuItem1,
                this.toolsToolStripMenuItem,
                this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 24);
            this.menuStrip1.TabIndex = 0;
            //
            // sessionToolStripMenuItem
            //
            this.sessionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.editSessionToolStripMenuItem,
                this.startSessionToolStripMenuItem,
                this.pauseSessionToolStripMenuItem,
                this.stopSessionToolStripMenuItem,
                this.toolStripSeparator1,
                this.exitToolStripMenuItem});
            this.sessionToolStripMenuItem.Name = "sessionToolStripMenuItem";
            this.sessionToolStripMenuItem.Text = "&Session";
            //
            // editSessionToolStripMenuItem
            //
            this.editSessionToolStripMenuItem.Name = "editSessionToolStripMenuItem";
            this.editSessionToolStripMenuItem.Text = "&Edit Session";
            this.editSessionToolStripMenuItem.Click += new System.EventHandler(this.editSessionToolStripMenuItem_Click);
            //
            // startSessionToolStripMenuItem
            //
            this.startSessionToolStripMenuItem.Name = "startSessionToolStripMenuItem";
            this.startSessionToolStripMenuItem.Text = "S&tart Session";
            this.startSessionToolStripMenuItem.Click += new System.EventHandler(this.startSessionToolStripMenuItem_Click);
            //
            // pauseSessionToolStripMenuItem
            //
            this.pauseSessionToolStripMenuItem.Name = "pauseSessionToolStripMenuItem";
            this.pauseSessionToolStripMenuItem.Text = "&Pause Session";
            this.pauseSessionToolStripMenuItem.Click += new System.EventHandler(this.pauseSessionToolStripMenuItem_Click);
            //
            // stopSessionToolStripMenuItem
            //
            this.stopSessionToolStripMenuItem.Name = "stopSessionToolStripMenuItem";
            this.stopSessionToolStripMenuItem.Text = "St&op Session";
            this.stopSessionToolStripMenuItem.Click += new System.EventHandler(this.stopSessionToolStripMenuItem_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            //
            // exitToolStripMenuItem
            //
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.copyToolStripMenuItem,
                this.deleteToolStripMenuItem,
                this.gotoURLToolStripMenuItem,
                this.selectAllToolStripMenuItem,
                this.clearToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "&Edit";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            //
            // copyToolStripMenuItem
            //
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            //
            // deleteToolStripMenuItem
            //
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            //
            // gotoURLToolStripMenuItem
            //
            this.gotoURLToolStripMenuItem.Name = "gotoURLToolStripMenuItem";
            this.gotoURLToolStripMenuItem.Text = "&Go to URL";
            this.gotoURLToolStripMenuItem.Click += new System.EventHandler(this.gotoURLToolStripMenuItem_Click);
            //
            // selectAllToolStripMenuItem
            //
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Text = "Select &All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            //
            // clearToolStripMenuItem
            //
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Text = "C&lear Selection";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            //
            // toolsToolStripMenuItem
            //
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.wordCountToolStripMenuItem,
                this.rootDataFolderToolStripMenuItem,
                this.sessionDataFolderToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            //
            // wordCountToolStripMenuItem
            //
            this.wordCountToolStripMenuItem.Name = "wordCountToolStripMenuItem";
            this.wordCountToolStripMenuItem.Text = "&Word Count";
            this.wordCountToolStripMenuItem.Click += new System.EventHandler(this.wordCountToolStripMenuItem_Click);
            //
            // rootDataFolderToolStripMenuItem
            //
            this.rootDataFolderToolStripMenuItem.Name = "rootDataFolderToolStripMenuItem";
            this.rootDataFolderToolStripMenuItem.Text = "&Root Data Folder";
            this.rootDataFolderToolStripMenuItem.Click += new System.EventHandler(this.rootDataFolderToolStripMenuItem_Click);
            //
            // sessionDataFolderToolStripMenuItem
            //
            this.sessionDataFolderToolStripMenuItem.Name = "sessionDataFolderToolStripMenuItem";
            this.sessionDataFolderToolStripMenuItem.Text = "S&ession Data Folder";
            this.sessionDataFolderToolStripMenuItem.Click += new System.EventHandler(this.sessionDataFolderToolStripMenuItem_Click);
            //
            // helpToolStripMenuItem
            //
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.indexToolStripMenuItem,
                this.homePageToolStripMenuItem,
                this.purchaseToolStripMenuItem,
                this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            //
            // indexToolStripMenuItem
            //
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Text = "&Index";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            //
            // homePageToolStripMenuItem
            //
            this.homePageToolStripMenuItem.Name = "homePageToolStripMenuItem";
            this.homePageToolStripMenuItem.Text = "Home &Page";
            this.homePageToolStripMenuItem.Click += new System.EventHandler(this.homePageToolStripMenuItem_Click);
            //
            // purchaseToolStripMenuItem
            //
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Text = "P&urchase";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
            //
            // aboutToolStripMenuItem
            //
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsEdit,
                this.tsStart,
                this.tsPause,
                this.tsStop,
                this.toolStripSeparator2,
                this.Savebtnts_Metatags,
                this.savebtnts_Emails,
                this.savebtnts_Phones,
                this.savebtnts_Fax,
                this.savebtnts_Urls,
                this.toolStripSeparator3,
                this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 1;
            //
            // tsEdit
            //
            this.tsEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsEdit.Name = "tsEdit";
            this.tsEdit.Text = "Edit";
            this.tsEdit.Click += new System.EventHandler(this.tsEdit_Click);
            //
            // tsStart
            //
            this.tsStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsStart.Name = "tsStart";
            this.tsStart.Text = "Start";
            this.tsStart.Click += new System.EventHandler(this.tsStart_Click);
            //
            // tsPause
            //
            this.tsPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsPause.Name = "tsPause";
            this.tsPause.Text = "Pause";
            this.tsPause.Click += new System.EventHandler(this.tsPause_Click);
            //
            // tsStop
            //
            this.tsStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsStop.Name = "tsStop";
            this.tsStop.Text = "Stop";
            this.tsStop.Click += new System.EventHandler(this.tsStop_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            //
            // Savebtnts_Metatags
            //
            this.Savebtnts_Metatags.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Savebtnts_Metatags.Name = "Savebtnts_Metatags";
            this.Savebtnts_Metatags.Text = "Save MetaTags";
            this.Savebtnts_Metatags.Click += new System.EventHandler(this.Savebtnts_Metatags_Click);
            //
            // savebtnts_Emails
            //
            this.savebtnts_Emails.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savebtnts_Emails.Name = "savebtnts_Emails";
            this.savebtnts_Emails.Text = "Save Emails";
            this.savebtnts_Emails.Click += new System.EventHandler(this.savebtnts_Emails_Click);
            //
            // savebtnts_Phones
            //
            this.savebtnts_Phones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savebtnts_Phones.Name = "savebtnts_Phones";
            this.savebtnts_Phones.Text = "Save Phones";
            this.savebtnts_Phones.Click += new System.EventHandler(this.savebtnts_Phones_Click);
            //
            // savebtnts_Fax
            //
            this.savebtnts_Fax.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savebtnts_Fax.Name = "savebtnts_Fax";
            this.savebtnts_Fax.Text = "Save Faxes";
            this.savebtnts_Fax.Click += new System.EventHandler(this.savebtnts_Fax_Click);
            //
            // savebtnts_Urls
            //
            this.savebtnts_Urls.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savebtnts_Urls.Name = "savebtnts_Urls";
            this.savebtnts_Urls.Text = "Save Urls";
            this.savebtnts_Urls.Click += new System.EventHandler(this.savebtnts_Urls_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            //
            // toolStripButton1
            //
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Web Site";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.invertselectionStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(100, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            //
            // invertselectionStripMenuItem1
            //
            this.invertselectionStripMenuItem1.Name = "invertselectionStripMenuItem1";
            this.invertselectionStripMenuItem1.Text = "&Sort";
            this.invertselectionStripMenuItem1.Click += new System.EventHandler(this.invertselectionStripMenuItem1_Click);
            //
            // gridSesion
            //
            this.gridSesion.AllowUserToAddRows = false;
            this.gridSesion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colSessionId,
                this.colSessionDepth,
                this.colSessionAction,
                this.colSessionUrl,
                this.colSessionBytes,
                this.colSessionPercent});
            this.gridSesion.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridSesion.Name = "gridSesion";
            this.gridSesion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSesion.ReadOnly = true;
            this.gridSesion.Size = new System.Drawing.Size(900, 150);
            this.gridSesion.TabIndex = 2;
            //
            // colSessionId
            //
            this.colSessionId.HeaderText = "Id";
            this.colSessionId.Name = "colSessionId";
            //
            // colSessionDepth
            //
            this.colSessionDepth.HeaderText = "Depth";
            this.colSessionDepth.Name = "colSessionDepth";
            //
            // colSessionAction
            //
            this.colSessionAction.HeaderText = "Action";
            this.colSessionAction.Name = "colSessionAction";
            //
            // colSessionUrl
            //
            this.colSessionUrl.HeaderText = "URL";
            this.colSessionUrl.Name = "colSessionUrl";
            //
            // colSessionBytes
            //
            this.colSessionBytes.HeaderText = "Bytes";
            this.colSessionBytes.Name = "colSessionBytes";
            //
            // colSessionPercent
            //
            this.colSessionPercent.HeaderText = "%";
            this.colSessionPercent.Name = "colSessionPercent";
            //
            // tabResults
            //
            this.tabResults.Controls.Add(this.tpInactiveSites);
            this.tabResults.Controls.Add(this.tpMetatags);
            this.tabResults.Controls.Add(this.tpEmails);
            this.tabResults.Controls.Add(this.tpPhones);
            this.tabResults.Controls.Add(this.tpFax);
            this.tabResults.Controls.Add(this.tpUrls);
            this.tabResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabResults.Name = "tabResults";
            this.tabResults.SelectedIndex = 0;
            this.tabResults.TabIndex = 3;
            //
            // tpInactiveSites
            //
            this.tpInactiveSites.Controls.Add(this.gridInactive);
            this.tpInactiveSites.Name = "tpInactiveSites";
            this.tpInactiveSites.TabIndex = 0;
            this.tpInactiveSites.Text = "Inactive";
            this.tpInactiveSites.UseVisualStyleBackColor = true;
            //
            // gridInactive
            //
            this.gridInactive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colInactiveTime,
                this.colInactiveUrl});
            this.gridInactive.ContextMenuStrip = this.contextMenuStrip1;
            this.gridInactive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInactive.Name = "gridInactive";
            this.gridInactive.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridInactive.TabIndex = 0;
            //
            // colInactiveTime
            //
            this.colInactiveTime.HeaderText = "Time";
            this.colInactiveTime.Name = "colInactiveTime";
            //
            // colInactiveUrl
            //
            this.colInactiveUrl.HeaderText = "URL";
            this.colInactiveUrl.Name = "colInactiveUrl";
            //
            // tpMetatags
            //
            this.tpMetatags.Controls.Add(this.gridMetaTag);
            this.tpMetatags.Name = "tpMetatags";
            this.tpMetatags.TabIndex = 1;
            this.tpMetatags.Text = "MetaTags";
            this.tpMetatags.UseVisualStyleBackColor = true;
            //
            // gridMetaTag
            //
            this.gridMetaTag.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colMetaTag,
                this.colMetaTagStartUrl,
                this.colMetaTagDomain,
                this.colMetaTagDescription,
                this.colMetaTagTitle,
                this.colMetaTagKeywords,
                this.colMetaTagBody});
            this.gridMetaTag.ContextMenuStrip = this.contextMenuStrip1;
            this.gridMetaTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMetaTag.Name = "gridMetaTag";
            this.gridMetaTag.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMetaTag.TabIndex = 0;
            //
            // colMetaTag
            //
            this.colMetaTag.HeaderText = "URL";
            this.colMetaTag.Name = "colMetaTag";
            //
            // colMetaTagStartUrl
            //
            this.colMetaTagStartUrl.HeaderText = "Start URL";
            this.colMetaTagStartUrl.Name = "colMetaTagStartUrl";
            //
            // colMetaTagDomain
            //
            this.colMetaTagDomain.HeaderText = "Domain";
            this.colMetaTagDomain.Name = "colMetaTagDomain";
            //
            // colMetaTagDescription
            //
            this.colMetaTagDescription.HeaderText = "Description";
            this.colMetaTagDescription.Name = "colMetaTagDescription";
            //
            // colMetaTagTitle
            //
            this.colMetaTagTitle.HeaderText = "Title";
            this.colMetaTagTitle.Name = "colMetaTagTitle";
            //
            // colMetaTagKeywords
            //
            this.colMetaTagKeywords.HeaderText = "Keywords";
            this.colMetaTagKeywords.Name = "colMetaTagKeywords";
            //
            // colMetaTagBody
            //
            this.colMetaTagBody.HeaderText = "Body";
            this.colMetaTagBody.Name = "colMetaTagBody";
            //
            // tpEmails
            //
            this.tpEmails.Controls.Add(this.gridEmail);
            this.tpEmails.Name = "tpEmails";
            this.tpEmails.TabIndex = 2;
            this.tpEmails.Text = "Emails";
            this.tpEmails.UseVisualStyleBackColor = true;
            //
            // gridEmail
            //
            this.gridEmail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.col_Email_Emails,
                this.colEmailUrl,
                this.colEmailAlias,
                this.colEmailDomain,
                this.colEmailStatus});
            this.gridEmail.ContextMenuStrip = this.contextMenuStrip1;
            this.gridEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmail.Name = "gridEmail";
            this.gridEmail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEmail.TabIndex = 0;
            this.gridEmail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEmail_CellContentClick);
            //
            // col_Email_Emails
            //
            this.col_Email_Emails.HeaderText = "Email";
            this.col_Email_Emails.Name = "col_Email_Emails";
            //
            // colEmailUrl
            //
            this.colEmailUrl.HeaderText = "URL";
            this.colEmailUrl.Name = "colEmailUrl";
            //
            // colEmailAlias
            //
            this.colEmailAlias.HeaderText = "Alias";
            this.colEmailAlias.Name = "colEmailAlias";
            //
            // colEmailDomain
            //
            this.colEmailDomain.HeaderText = "Domain";
            this.colEmailDomain.Name = "colEmailDomain";
            //
            // colEmailStatus
            //
            this.colEmailStatus.HeaderText = "Status";
            this.colEmailStatus.Name = "colEmailStatus";
            //
            // tpPhones
            //
            this.tpPhones.Controls.Add(this.gridPhones);
            this.tpPhones.Name = "tpPhones";
            this.tpPhones.TabIndex = 3;
            this.tpPhones.Text = "Phones";
            this.tpPhones.UseVisualStyleBackColor = true;
            //
            // gridPhones
            //
            this.gridPhones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.col_Source_Phones,
                this.colPhoneHost,
                this.colPhoneDomain,
                this.colPhoneUrl});
            this.gridPhones.ContextMenuStrip = this.contextMenuStrip1;
            this.gridPhones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPhones.Name = "gridPhones";
            this.gridPhones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPhones.TabIndex = 0;
            //
            // col_Source_Phones
            //
            this.col_Source_Phones.HeaderText = "Phone";
            this.col_Source_Phones.Name = "col_Source_Phones";
            //
            // colPhoneHost
            //
            this.colPhoneHost.HeaderText = "Host";
            this.colPhoneHost.Name = "colPhoneHost";
            //
            // colPhoneDomain
            //
            this.colPhoneDomain.HeaderText = "Domain";
            this.colPhoneDomain.Name = "colPhoneDomain";
            //
            // colPhoneUrl
            //
            this.colPhoneUrl.HeaderText = "URL";
            this.colPhoneUrl.Name = "colPhoneUrl";
            //
            // tpFax
            //
            this.tpFax.Controls.Add(this.gridFaxes);
            this.tpFax.Name = "tpFax";
            this.tpFax.TabIndex = 4;
            this.tpFax.Text = "Faxes";
            this.tpFax.UseVisualStyleBackColor = true;
            //
            // gridFaxes
            //
            this.gridFaxes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.col_source_faxes,
                this.colFaxHost,
                this.colFaxDomain,
                this.colFaxUrl});
            this.gridFaxes.ContextMenuStrip = this.contextMenuStrip1;
            this.gridFaxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFaxes.Name = "gridFaxes";
            this.gridFaxes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFaxes.TabIndex = 0;
            //
            // col_source_faxes
            //
            this.col_source_faxes.HeaderText = "Fax";
            this.col_source_faxes.Name = "col_source_faxes";
            //
            // colFaxHost
            //
            this.colFaxHost.HeaderText = "Host";
            this.colFaxHost.Name = "colFaxHost";
            //
            // colFaxDomain
            //
            this.colFaxDomain.HeaderText = "Domain";
            this.colFaxDomain.Name = "colFaxDomain";
            //
            // colFaxUrl
            //
            this.colFaxUrl.HeaderText = "URL";
            this.colFaxUrl.Name = "colFaxUrl";
            //
            // tpUrls
            //
            this.tpUrls.Controls.Add(this.gridUrls);
            this.tpUrls.Name = "tpUrls";
            this.tpUrls.TabIndex = 5;
            this.tpUrls.Text = "Urls";
            this.tpUrls.UseVisualStyleBackColor = true;
            //
            // gridUrls
            //
            this.gridUrls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.col_Url_Urls});
            this.gridUrls.ContextMenuStrip = this.contextMenuStrip1;
            this.gridUrls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUrls.Name = "gridUrls";
            this.gridUrls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUrls.TabIndex = 0;
            //
            // col_Url_Urls
            //
            this.col_Url_Urls.HeaderText = "URL";
            this.col_Url_Urls.Name = "col_Url_Urls";
            //
            // panelStatus
            //
            this.panelStatus.Controls.Add(this.lbl_statusforNet);
            this.panelStatus.Controls.Add(this.lblSitesprocessed);
            this.panelStatus.Controls.Add(this.lblTimespan);
            this.panelStatus.Controls.Add(this.prgBarSession);
            this.panelStatus.Controls.Add(this.txtboxUrlprocessed);
            this.panelStatus.Controls.Add(this.txtbox_Filesdownload);
            this.panelStatus.Controls.Add(this.txtbox_ContentLengh);
            this.panelStatus.Controls.Add(this.avgSpeedtxtbox);
            this.panelStatus.Controls.Add(this.txtboxCpuUsage);
            this.panelStatus.Controls.Add(this.Memtxtbox);
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(900, 54);
            this.panelStatus.TabIndex = 4;
            //
            // lbl_statusforNet
            //
            this.lbl_statusforNet.AutoSize = true;
            this.lbl_statusforNet.Location = new System.Drawing.Point(6, 4);
            this.lbl_statusforNet.Name = "lbl_statusforNet";
            this.lbl_statusforNet.Size = new System.Drawing.Size(200, 20);
            this.lbl_statusforNet.TabIndex = 0;
            //
            // lblSitesprocessed
            //
            this.lblSitesprocessed.Location = new System.Drawing.Point(220, 4);
            this.lblSitesprocessed.Name = "lblSitesprocessed";
            this.lblSitesprocessed.Size = new System.Drawing.Size(160, 20);
            this.lblSitesprocessed.TabIndex = 1;
            this.lblSitesprocessed.Text = "Site Processed:0/0";
            //
            // lblTimespan
            //
            this.lblTimespan.Location = new System.Drawing.Point(390, 4);
            this.lblTimespan.Name = "lblTimespan";
            this.lblTimespan.Size = new System.Drawing.Size(120, 20);
            this.lblTimespan.TabIndex = 2;
            this.lblTimespan.Text = "Time:00:00:00";
            //
            // prgBarSession
            //
            this.prgBarSession.Location = new System.Drawing.Point(520, 4);
            this.prgBarSession.Name = "prgBarSession";
            this.prgBarSession.Size = new System.Drawing.Size(370, 20);
            this.prgBarSession.TabIndex = 3;
            //
            // txtboxUrlprocessed
            //
            this.txtboxUrlprocessed.Location = new System.Drawing.Point(220, 28);
            this.txtboxUrlprocessed.Name = "txtboxUrlprocessed";
            this.txtboxUrlprocessed.Size = new System.Drawing.Size(160, 20);
            this.txtboxUrlprocessed.TabIndex = 4;
            this.txtboxUrlprocessed.ReadOnly = true;
            //
            // txtbox_Filesdownload
            //
            this.txtbox_Filesdownload.Location = new System.Drawing.Point(390, 28);
            this.txtbox_Filesdownload.Name = "txtbox_Filesdownload";
            this.txtbox_Filesdownload.Size = new System.Drawing.Size(140, 20);
            this.txtbox_Filesdownload.TabIndex = 5;
            this.txtbox_Filesdownload.ReadOnly = true;
            //
            // txtbox_ContentLengh
            //
            this.txtbox_ContentLengh.Location = new System.Drawing.Point(540, 28);
            this.txtbox_ContentLengh.Name = "txtbox_ContentLengh";
            this.txtbox_ContentLengh.Size = new System.Drawing.Size(80, 20);
            this.txtbox_ContentLengh.TabIndex = 6;
            this.txtbox_ContentLengh.ReadOnly = true;
            //
            // avgSpeedtxtbox
            //
            this.avgSpeedtxtbox.Location = new System.Drawing.Point(630, 28);
            this.avgSpeedtxtbox.Name = "avgSpeedtxtbox";
            this.avgSpeedtxtbox.Size = new System.Drawing.Size(80, 20);
            this.avgSpeedtxtbox.TabIndex = 7;
            this.avgSpeedtxtbox.ReadOnly = true;
            //
            // txtboxCpuUsage
            //
            this.txtboxCpuUsage.Location = new System.Drawing.Point(720, 28);
            this.txtboxCpuUsage.Name = "txtboxCpuUsage";
            this.txtboxCpuUsage.Size = new System.Drawing.Size(60, 20);
            this.txtboxCpuUsage.TabIndex = 8;
            this.txtboxCpuUsage.ReadOnly = true;
            //
            // Memtxtbox
            //
            this.Memtxtbox.Location = new System.Drawing.Point(790, 28);
            this.Memtxtbox.Name = "Memtxtbox";
            this.Memtxtbox.Size = new System.Drawing.Size(100, 20);
            this.Memtxtbox.TabIndex = 9;
            this.Memtxtbox.ReadOnly = true;
            //
            // timer1
            //
            this.timer1.Interval = 1000;
            //
            // timerConnectionInfo
            //
            this.timerConnectionInfo.Enabled = true;
            this.timerConnectionInfo.Interval = 5000;
            this.timerConnectionInfo.Tick += new System.EventHandler(this.timerConnectionInfo_Tick);
            //
            // helponWebDataExtractor
            //
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabResults);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.gridSesion);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Web Data Extractor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSesion)).EndInit();
            this.tabResults.ResumeLayout(false);
            this.tabResults.PerformLayout();
            this.tpInactiveSites.ResumeLayout(false);
            this.tpInactiveSites.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInactive)).EndInit();
            this.tpMetatags.ResumeLayout(false);
            this.tpMetatags.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMetaTag)).EndInit();
            this.tpEmails.ResumeLayout(false);
            this.tpEmails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmail)).EndInit();
            this.tpPhones.ResumeLayout(false);
            this.tpPhones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhones)).EndInit();
            this.tpFax.ResumeLayout(false);
            this.tpFax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaxes)).EndInit();
            this.tpUrls.ResumeLayout(false);
            this.tpUrls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUrls)).EndInit();
            this.panelStatus.ResumeLayout(false);
            this.panelStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pauseSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gotoURLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wordCountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rootDataFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sessionDataFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsEdit;
        private System.Windows.Forms.ToolStripButton tsStart;
        private System.Windows.Forms.ToolStripButton tsPause;
        private System.Windows.Forms.ToolStripButton tsStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Savebtnts_Metatags;
        private System.Windows.Forms.ToolStripButton savebtnts_Emails;
        private System.Windows.Forms.ToolStripButton savebtnts_Phones;
        private System.Windows.Forms.ToolStripButton savebtnts_Fax;
        private System.Windows.Forms.ToolStripButton savebtnts_Urls;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem invertselectionStripMenuItem1;
        private System.Windows.Forms.DataGridView gridSesion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSessionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSessionDepth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSessionAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSessionUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSessionBytes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSessionPercent;
        private System.Windows.Forms.TabControl tabResults;
        private System.Windows.Forms.TabPage tpInactiveSites;
        private System.Windows.Forms.DataGridView gridInactive;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInactiveTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInactiveUrl;
        private System.Windows.Forms.TabPage tpMetatags;
        private System.Windows.Forms.DataGridView gridMetaTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMetaTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMetaTagStartUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMetaTagDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMetaTagDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMetaTagTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMetaTagKeywords;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMetaTagBody;
        private System.Windows.Forms.TabPage tpEmails;
        private System.Windows.Forms.DataGridView gridEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Email_Emails;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmailUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmailAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmailDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmailStatus;
        private System.Windows.Forms.TabPage tpPhones;
        private System.Windows.Forms.DataGridView gridPhones;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Source_Phones;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhoneHost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhoneDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhoneUrl;
        private System.Windows.Forms.TabPage tpFax;
        private System.Windows.Forms.DataGridView gridFaxes;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_source_faxes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaxHost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaxDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaxUrl;
        private System.Windows.Forms.TabPage tpUrls;
        private System.Windows.Forms.DataGridView gridUrls;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Url_Urls;
        private System.Windows.Forms.Panel panelStatus;
        private System.Windows.Forms.Label lbl_statusforNet;
        private System.Windows.Forms.Label lblSitesprocessed;
        private System.Windows.Forms.Label lblTimespan;
        private System.Windows.Forms.ProgressBar prgBarSession;
        private System.Windows.Forms.TextBox txtboxUrlprocessed;
        private System.Windows.Forms.TextBox txtbox_Filesdownload;
        private System.Windows.Forms.TextBox txtbox_ContentLengh;
        private System.Windows.Forms.TextBox avgSpeedtxtbox;
        private System.Windows.Forms.TextBox txtboxCpuUsage;
        private System.Windows.Forms.TextBox Memtxtbox;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerConnectionInfo;
        private System.Windows.Forms.HelpProvider helponWebDataExtractor;
    }
}
