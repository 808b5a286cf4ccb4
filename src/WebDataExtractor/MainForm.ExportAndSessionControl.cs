/*
 * Exports the result grids (URLs, meta tags, phones, e-mails, faxes) to delimited text files and
 * drives the start, pause, resume and stop of the URL crawl thread and the keyword search thread.
 * A save button opens a modal dialog whose chosen path and separator are copied into fields that
 * the matching save method then reads. Session settings are loaded from LiteLib.Settings into
 * fields before a run starts, and save_First from there caps how many rows each export writes. The
 * Google1 and Google100 settings act as a shared mode switch: Google1 selects the URL thread
 * threadParse, and Google100 selects the keyword thread KeywordThread. Pause, resume and start all
 * read and rewrite this switch, so the order of these calls decides which thread is acted on.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Slaks.Web.Parser;
using WebDataExtractor;
using System.Data;

namespace WebDataExtractor
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Native WinINet entry point imported with automatic character-set marshaling; every
        /// parameter, including the ref handle, is marshaled as a string.
        /// </summary>
        [DllImport("wininet", CharSet = CharSet.Auto)]
        public static extern string InternetConnect(ref string hInternet, string lpszServerName, string nServerPort, string lpszUsername, string lpszPassword, string dwService, string dwFlags, string dwContext);

        [DllImport("wininet")]
        public static extern int InternetGetConnectedState(ref int lpdwFlags, int dwReserved);

        [DllImport("wininet")]
        public static extern int InternetAutodial(int dwFlags, int dwReserved);

        // Methods
        private void savebtnts_Phones_Click(object sender, System.EventArgs e)
        {
            // The dialog only collects choices; nothing is written until the static confirmation
            // flag checked below is true.
            WebDataExtractor.frmsavePhones phons = new WebDataExtractor.frmsavePhones();
            phons.ShowDialog();
            // The flag is read from the dialog class, not the instance, after ShowDialog returns,
            // so it keeps its value across dialog instances until it is reset below.
            if (frmsavePhones.ok_Phone)
            {
                this.savePhonePath = phons.txtFilename_Phone.Text;
                // The "CSV" choice maps to a tab followed by CRLF, so each exported value gets its
                // own line with a leading tab. The checks run in order and the last checked option
                // wins; "Other" uses the user's text verbatim, even an empty one.
                if (phons.rbtn_savePhones_CSV.Checked) { this.saveformat_phones = "\t\r\n"; }
                if (phons.rbtn_savephone_Line.Checked) { this.saveformat_phones = "\r\n"; }
                if (phons.rbtn_savephones_Tab.Checked) { this.saveformat_phones = "\t"; }
                if (phons.rbtn_savephones_Other.Checked) { this.saveformat_phones = phons.txtbox_savephones_other.Text; }
                // allRows is shared by all the save methods, so it is set just before the call and
                // cleared right after.
                this.allRows = phons.rdbtn_allrows.Checked;
                this.savePhones();
                // Resetting the static flag means that a later dialog closed without confirming
                // saves nothing instead of reusing this confirmation.
                WebDataExtractor.frmsavePhones.ok_Phone = false;
                this.allRows = false;
            }
        }

        private void savebtnts_Fax_Click(object sender, System.EventArgs e)
        {
            // Same flow as the phone export, but it fills saveFaxPath and saveformat_fax and then
            // calls saveFaxes.
            WebDataExtractor.frmsaveFaxes saveFax = new WebDataExtractor.frmsaveFaxes();
            saveFax.ShowDialog();
            if (frmsaveFaxes.ok_Faxes)
            {
                this.saveFaxPath = saveFax.txtFileName_faxes.Text;
                if (saveFax.rbtn_savefax_CSV.Checked) { this.saveformat_fax = "\t\r\n"; }
                if (saveFax.rbtn_savefax_Line.Checked) { this.saveformat_fax = "\r\n"; }
                if (saveFax.rbtn_savefax_Tab.Checked) { this.saveformat_fax = "\t"; }
                if (saveFax.rbtn_savefax_Other.Checked) { this.saveformat_fax = saveFax.txtbox_savefax_other.Text; }
                // The "all rows" choice is copied into the shared allRows field only for the
                // duration of the saveFaxes call.
                this.allRows = saveFax.rdbtn_fax_allrows.Checked;
                this.saveFaxes();
                WebDataExtractor.frmsaveFaxes.ok_Faxes = false;
                this.allRows = false;
            }
        }

        private void savebtnts_Urls_Click(object sender, System.EventArgs e)
        {
            // Same flow as the phone export, but it fills saveUrlsPath and saveformat_urls and
            // then calls saveurls.
            WebDataExtractor.frmsaveUrls saveUrls = new WebDataExtractor.frmsaveUrls();
            saveUrls.ShowDialog();
            if (frmsaveUrls.ok_Urls)
            {
                this.saveUrlsPath = saveUrls.txtFileName_urls.Text;
                if (saveUrls.rbbtn_saveUrls_CSV.Checked) { this.saveformat_urls = "\t\r\n"; }
                if (saveUrls.rbbtn_saveUrls_Line.Checked) { this.saveformat_urls = "\r\n"; }
                if (saveUrls.rbbtn_saveUrls_Tab.Checked) { this.saveformat_urls = "\t"; }
                if (saveUrls.rbbtn_saveUrls_Other.Checked) { this.saveformat_urls = saveUrls.txtbox_saveUrls_Other.Text; }
                // allRows is set only for the saveurls call and cleared again once the save
                // returns.
                this.allRows = saveUrls.rdbtn_url_allrows.Checked;
                this.saveurls();
                WebDataExtractor.frmsaveUrls.ok_Urls = false;
                this.allRows = false;
            }
        }

        /// <summary>
        /// Writes every cell of gridUrls to saveUrlsPath, one cell per line, each prefixed with
        /// saveformat_urls. Its output is set by the path, format and save_First fields that the
        /// click handler and SessionSettings fill in beforehand.
        /// </summary>
        public void saveurls()
        {
            try
            {
                // An empty path means no file was chosen, and the method does nothing.
                if (this.saveUrlsPath != "")
                {
                    // FileShare.None holds the file exclusively while rows are written; the writer
                    // is closed at the end of the method.
                    FileStream stream = new FileStream(saveUrlsPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                    StreamWriter writer = new StreamWriter(stream);
                    // Writing always starts at offset zero of the file.
                    writer.BaseStream.Seek(0L, SeekOrigin.Begin);
                    if (this.allRows)
                    {
                        try
                        {
                            int i = 0;

                            // RowCount is read on every pass, so rows that arrive in the grid
                            // during the export are picked up too; the new-row placeholder ends it.
                            while (i < this.gridUrls.RowCount && !this.gridUrls.Rows[i].IsNewRow)
                            {
                                // save_First caps the export: with the default 10000, rows 0 to
                                // 9999 are written and later rows are skipped, while 0 means no
                                // limit.
                                if (i < save_First || save_First == 0)
                                {
                                    String format = this.saveformat_urls;
                                    int j = 0;
                                    while (j < gridUrls.Rows[i].Cells.Count)
                                    {
                                        // A cell whose Value is null is written as NULL below.
                                        String data = Convert.ToString(gridUrls.Rows[i].Cells[j].Value);
                                        data = data.Trim();
                                        // Cells that are empty or whitespace after trimming are
                                        // written as the literal NULL so that each cell still
                                        // produces one line.
                                        if (String.Compare(data, "", false) == 0)
                                        {
                                            writer.Write(format + "NULL");
                                            writer.WriteLine();
                                        }
                                        else
                                        {
                                            writer.Write(format + data);
                                            writer.WriteLine();
                                        }
                                        j++;
                                    }
                                }
                                ++i;
                            }
                        }
                        catch (Exception ex) { }
                    }
                    else
                    {

                        foreach (DataGridViewRow row in this.gridUrls.SelectedRows)
                        {
                            try
                            {
                                int i = 0;
                                while (i < row.Cells.Count)
                                {
                                    String data = row.Cells[i].Value.ToString();
                                    String format = saveformat_urls;
                                    data = data.Trim();
                                    if (String.Compare(data, "", false) == 0)
                                    {
                                        writer.Write(format + "NULL");
                                        writer.WriteLine();
                                    }
                                    else
                                    {
                                        writer.Write(format + data);
                                        writer.WriteLine();
                                    }

                                    ++i;
                                }
                            }
                            catch (Exception) { }
                        }
                    }
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // A file that cannot be written is reported, not passed over as saved.
                MessageBox.Show(ex.Message, "WebDataExtractor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes gridMetaTag to saveMetatagPath. Unlike the other exports, it keeps a whole row on
        /// one line by putting saveformat_metatags in front of each cell and ending the line only
        /// after the last cell.
        /// </summary>
        public void saveMetatags()
        {
            try
            {
                if (this.saveMetatagPath != "")
                {
                    FileStream stream = new FileStream(saveMetatagPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                    StreamWriter writer = new StreamWriter(stream);
                    writer.BaseStream.Seek(0L, SeekOrigin.Begin);
                                        
                    StringBuilder meta = new StringBuilder();
                    if (this.allRows)
                    {
                        try
                        {
                            int i = 0;
                            while (i < this.gridMetaTag.RowCount && !this.gridMetaTag.Rows[i].IsNewRow)
                            {
                                // Uses the same save_First cap as the other exports, where 0 means
                                // every row.
                                if (i < save_First || save_First == 0)
                                {
                                    string format = this.saveformat_metatags;
                                    int j = 0;
                                    // Example with format "\t" and a row holding a URL, a blank
                                    // description and a title: the line becomes
                                    // "\t<url>\tNULL\t<title>", and the WriteLine after the loop
                                    // ends it with CRLF.
                                    while (j < this.gridMetaTag.Rows[i].Cells.Count)
                                    {
                                        String data = Convert.ToString(gridMetaTag.Rows[i].Cells[j].Value);
                                        data = data.Trim();
                                        if (String.Compare(data, "", false) == 0)
                                        {
                                            // A blank cell still prints the separator followed by
                                            // NULL, so the columns stay aligned across rows.
                                            writer.Write(format + "NULL");
                                            format = this.saveformat_metatags;
                                        }
                                        else
                                        {
                                            writer.Write(format + data);
                                            format = this.saveformat_metatags;
                                        }
                                        ++j;
                                    }
                                    writer.WriteLine();
                                }
                                ++i;
                            }
                        }
                        catch (Exception ex) { }
                    }
                    else
                    {
                        foreach (DataGridViewRow row in this.gridMetaTag.SelectedRows)
                        {
                            int i = 0;
                            while (i <row.Cells.Count && !row.IsNewRow)
                            {
                                try
                                {
                                    String data = Convert.ToString(row.Cells[i].Value);
                                    String format = this.saveformat_metatags;
                                    data = data.Trim();
                                    if (String.Compare(data, "", false) == 0)
                                    {
                                        writer.Write(format + "NULL");
                                    }
                                    else
                                    {
                                        writer.Write(format + data);
                                    }
                                }
                                catch (Exception) { }
                                ++i;
                            }
                            // Each selected row ends its own line, as in the all-rows export.
                            if (!row.IsNewRow)
                                writer.WriteLine();
                        }
                    }
                    // Closing the writer flushes its buffer and releases the exclusive lock on the
                    // file.
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "WebDataExtractor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes gridPhones to savePhonePath one cell per line, each cell prefixed with
        /// saveformat_phones. It applies the same save_First cap and the same NULL rule for blank
        /// cells as saveurls.
        /// </summary>
        public void savePhones()
        {
            try
            {
                if (this.savePhonePath != "")
                {
                    FileStream stream = new FileStream(savePhonePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                    StreamWriter writer = new StreamWriter(stream);
                    writer.BaseStream.Seek(0L, SeekOrigin.Begin);
                    if (this.allRows)
                    {
                        try
                        {
                            int i = 0;
                            while (i < this.gridPhones.RowCount && !this.gridPhones.Rows[i].IsNewRow)
                            {
                                if (i < save_First || save_First == 0)
                                {
                                    string format = this.saveformat_phones;
                                    int j = 0;
                                    while (j < this.gridPhones.Rows[i].Cells.Count)
                                    {
                                        // A null cell value is written as NULL below.
                                        String data = Convert.ToString(gridPhones.Rows[i].Cells[j].Value);
                                        data = data.Trim();
                                        if (String.Compare(data, "", false) == 0)
                                        {
                                            writer.Write(format + "NULL");
                                            writer.WriteLine();
                                        }
                                        else
                                        {
                                            // Example with the CSV choice "\t\r\n": a cell "555
                                            // 0100" becomes a line holding only a tab, then a line
                                            // with the number.
                                            writer.Write(format + data);
                                            writer.WriteLine();
                                        }
                                        ++j;
                                    }
                                }
                                ++i;
                            }
                        }
                        catch (Exception ex) { }
                    }
                    else
                    {
                        foreach (DataGridViewRow row in this.gridPhones.SelectedRows)
                        {
                            try
                            {
                                int i = 0;
                                while (i < row.Cells.Count)
                                {
                                    String data = row.Cells[i].Value.ToString();
                                    String format = this.saveformat_phones;
                                    data = data.Trim();
                                    if (String.Compare(data, "", false) == 0)
                                    {
                                        writer.Write(format + "NULL");
                                        writer.WriteLine();
                                    }
                                    else
                                    {
                                        writer.Write(format + data);
                                        writer.WriteLine();
                                    }
                                    ++i;
                                }

                            }
                            catch (Exception) { }


                        }
                    }
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "WebDataExtractor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes gridEmail to saveEmailPath one cell per line, each cell prefixed with
        /// saveformat_emails, and applies the save_First cap.
        /// </summary>
        public void saveEmails()
        {
            try
            {
                if (this.saveEmailPath != "")
                {
                    FileStream stream = new FileStream(saveEmailPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                    StreamWriter writer = new StreamWriter(stream);
                    writer.BaseStream.Seek(0L, SeekOrigin.Begin);
                    if (this.allRows)
                    {
                        try
                        {
                            int i = 0;
                            while (i < this.gridEmail.RowCount && !this.gridEmail.Rows[i].IsNewRow)
                            {
                                // The cap compares the row index, so with save_First = 3 only rows
                                // 0, 1 and 2 reach the file.
                                if (i < save_First || save_First == 0)
                                {
                                        String format = this.saveformat_emails;
                                        int j = 0;
                                        while (j < this.gridEmail.Rows[i].Cells.Count)
                                        {
                                            String data = Convert.ToString(gridEmail.Rows[i].Cells[j].Value);
                                            
                            data = data.Trim();
                                            // Whitespace-only cells trim to empty and are written
                                            // as NULL.
                                            if (String.Compare(data, "", false) == 0)
                                            {
                                                writer.Write(format + "NULL");
                                                writer.WriteLine();
                                            }
                                            else
                                            {
                                                writer.Write(format + data);
                                                writer.WriteLine();
                                            }
                                            j++;
                                        }

                                }
                                ++i;
                            }
                        }
                        catch (Exception ex) { }
                    }
                    else
                    {
                        foreach (DataGridViewRow row in this.gridEmail.SelectedRows)
                        {
                            try
                            {
                                int i = 0;
                                while (i < row.Cells.Count)
                                {
                                    String data = row.Cells[i].Value.ToString();
                                    String format = this.saveformat_emails;
                                    data = data.Trim();
                                    if (String.Compare(data, "", false) == 0)
                                    {
                                        writer.Write(format + "NULL");
                                        writer.WriteLine();
                                    }
                                    else
                                    {
                                        writer.Write(format + data);
                                        writer.WriteLine();
                                    }
                                    ++i;
                                }
                           }
                            catch (Exception) { }
                            
                            
                        }
                    }
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "WebDataExtractor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes gridFaxes to saveFaxPath one cell per line, each cell prefixed with
        /// saveformat_fax, and applies the save_First cap.
        /// </summary>
        public void saveFaxes()
        {
            try
            {
                if (this.saveFaxPath != "")
                {
                    FileStream stream = new FileStream(saveFaxPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                    StreamWriter writer = new StreamWriter(stream);
                    writer.BaseStream.Seek(0L, SeekOrigin.Begin);
                    if (this.allRows)
                    {
                        try
                        {

                            int i = 0;
                            while (i < this.gridFaxes.RowCount && !this.gridFaxes.Rows[i].IsNewRow)
                            {

                                if (i < save_First || save_First == 0)
                                {
                                    String format = this.saveformat_fax;
                                    int j = 0;
                                    while (j < this.gridFaxes.Rows[i].Cells.Count)
                                    {
                                        // A null cell value is written as NULL below.
                                        String data = Convert.ToString(gridFaxes.Rows[i].Cells[j].Value);
                                        data = data.Trim();
                                        if (String.Compare(data, "", false) == 0)
                                        {
                                            writer.Write(format + "NULL");
                                            writer.WriteLine();
                                        }
                                        else
                                        {
                                            writer.Write(format + data);
                                            writer.WriteLine();
                                        }
                                        j++;
                                    }

                                }
                                ++i;
                            }
                        }
                        catch (Exception ex) { }
                    }
                    else
                    {
                        foreach (DataGridViewRow row in this.gridFaxes.SelectedRows)
                        {
                            try
                            {

                                int i = 0;
                                while (i < row.Cells.Count)
                                {
                                    String format = this.saveformat_fax;
                                    String data = row.Cells[i].Value.ToString();
                                    data = data.Trim();

                                    if (String.Compare(data, "", false) == 0)
                                    {
                                        writer.Write(format + "NULL");
                                        writer.WriteLine();
                                    }
                                    else
                                    {
                                        writer.Write(format + data);
                                        writer.WriteLine();
                                    }

                                    ++i;
                                }
                            }
                            catch (Exception) { }

                        }
                    }
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "WebDataExtractor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private string InternetConnect()
        {
            string lpdwFlags = "";
            InternetConnect(ref lpdwFlags, lpdwFlags, lpdwFlags, lpdwFlags, lpdwFlags, lpdwFlags, lpdwFlags, lpdwFlags);

            return "You are currently not connected to the internet";
        }

        /// <summary>
        /// Builds a readable connection description from the InternetGetConnectedState flags, then
        /// appends the first local address found by resolving the machine's host name.
        /// </summary>
        private string InternetGetConnectedStateString()
        {
            string connection = "";
            try
            {
                int lpdwFlags = 0;
                // A zero return means the machine has no connection; the method returns this
                // message without doing the address lookup.
                if (InternetGetConnectedState(ref lpdwFlags, 0) == 0)
                {
                    return "You are currently not connected to the internet";
                }
                // The flags are tested in a fixed priority order and only the first match is used.
                // Example: flags 0x12 (LAN plus RAS installed) give "LAN connection".
                if ((lpdwFlags & 1) == 1)
                {
                    connection = "Modem connection";
                }
                else if ((lpdwFlags & 2) == 2)
                {
                    connection = "LAN connection";
                }
                else if ((lpdwFlags & 4) == 4)
                {
                    connection = "Proxy connection";
                }
                else if ((lpdwFlags & 8) == 8)
                {
                    connection = "Modem is busy with a non-Internet connection";
                }
                else if ((lpdwFlags & 0x10) == 0x10)
                {
                    connection = "Remote Access Server is installed";
                }
                else
                {
                    // The 0x20 and 0x40 cases are reached only when none of the lower bits
                    // matched, and they return at once without any address.
                    if ((lpdwFlags & 0x20) == 0x20)
                    {
                        return "Offline";
                    }
                    if ((lpdwFlags & 0x40) == 0x40)
                    {
                        return "Internet connection is currently configured";
                    }
                }
                // Only the first entry of the resolved address list is shown.
                IPHostEntry entry = Dns.Resolve(Dns.GetHostName());
                // When no label was chosen, connection is still empty, so the result begins with
                // ",\r\nIP: ".
                connection = connection + ",\r\nIP: " + entry.AddressList[0].ToString();
            }
            catch (Exception)
            {
            }
            // If any step throws, the method returns whatever had been built up to then, which may
            // be just the label or an empty string.
            return connection;
        }

        /// <summary>
        /// Appends one row to gridSesion; the six values fill the grid's columns in this order, so
        /// the Action text lands in column index 2.
        /// </summary>
        private void sessionText(string Id, string Depth, string Action, string URL, string Bytes, string Percentage)
        {
            this.gridSesion.Rows.Add(Id, Depth, Action, URL, Bytes, Percentage);
        }


        // Properties
        public bool KeepAlive
        {
            // Backing field bKeepAlive; the property adds no logic of its own.
            get
            {
                return this.bKeepAlive;
            }
            set
            {
                this.bKeepAlive = value;
            }
        }

        /// <summary>
        /// The setter also refreshes the progress text box, so assign through the property and not
        /// through nURLCount to keep the display current.
        /// </summary>
        private int URLCount
        {
            get
            {
                return this.nURLCount;
            }
            set
            {
                this.nURLCount = value;
                // Example: 12345 is shown as "12,345 URL found".
                this.txtboxUrlprocessed.Text = this.Commas(this.nURLCount) + " " + "URL found";
            }
        }

        private bool KeepSameServer
        {
            get
            {
                return this.bKeepSameServer;
            }
            set
            {
                this.bKeepSameServer = value;
            }
        }

        private string[] ExcludeWords
        {
            get
            {
                return this.strExcludeWords;
            }
            set
            {
                this.strExcludeWords = value;
            }
        }

        private int WebDepth
        {
            get
            {
                return this.nWebDepth;
            }
            set
            {
                this.nWebDepth = value;
            }
        }

        /// <summary>
        /// Holds the byte total, and its setter shows the total in kilobytes.
        /// </summary>
        private int ByteCount
        {
            get
            {
                return this.nByteCount;
            }
            set
            {
                this.nByteCount = value;
                // Integer division plus one, so 0 bytes shows "1 KB" and 2048 bytes shows "3 KB".
                this.txtbox_ContentLengh.Text = this.Commas((this.nByteCount / 0x400) + 1) + " " + "KB";
            }
        }

       
        private int FileCount
        {
            get
            {
                return this.nFileCount;
            }
            set
            {
                this.nFileCount = value;
                this.txtbox_Filesdownload.Text = this.Commas(this.nFileCount) + " " + "file(s) downloaded";

            }
        }

        /// <summary>
        /// Stores the folder with all trailing backslashes removed, so callers can append a
        /// separator themselves.
        /// </summary>
        private string Downloadfolder
        {
            get
            {
                return this.strDownloadfolder;
            }
            set
            {
                this.strDownloadfolder = value;
                // The trim runs on the value just stored, so "C:\Data\\" becomes "C:\Data".
                this.strDownloadfolder = this.strDownloadfolder.TrimEnd(new char[] { '\\' });
            }
        }

        private string[] ExcludeFiles
        {
            get
            {
                return this.strExcludeFiles;
            }
            set
            {
                this.strExcludeFiles = value;
            }
        }

        private bool AllMIMETypes
        {
            get
            {
                return this.bAllMIMETypes;
            }
            set
            {
                this.bAllMIMETypes = value;
            }
        }

        private string MIMETypes
        {
            get
            {
                return this.strMIMETypes;
            }
            set
            {
                this.strMIMETypes = value;
            }
        }

        private int LastRequestCount
        {
            get
            {
                return this.nLastRequestCount;
            }
            set
            {
                this.nLastRequestCount = value;
            }
        }

        private int RequestTimeout
        {
            get
            {
                return this.nRequestTimeout;
            }
            set
            {
                this.nRequestTimeout = value;
            }
        }

        private int SleepFetchTime
        {
            get
            {
                return this.nSleepFetchTime;
            }
            set
            {
                this.nSleepFetchTime = value;
            }
        }

        private int SleepConnectTime
        {
            get
            {
                return this.nSleepConnectTime;
            }
            set
            {
                this.nSleepConnectTime = value;
            }
        }

        private string[] ExcludeHosts
        {
            get
            {
                return this.strExcludeHosts;
            }
            set
            {
                this.strExcludeHosts = value;
            }
        }

        /// <summary>
        /// Inserts a comma every three digits, counting from the right. Trace for 1234567: the
        /// length is 7, so a comma goes in at 4 giving "1234,567"; then at 1 giving "1,234,567";
        /// then 1 is not above 3 and the loop stops.
        /// </summary>
        private string Commas(int nNum)
        {
            string text = nNum.ToString();
            int index = text.Length;
            while (index > 3)
            {
                text = text.Insert(index - 3, ",");
                index -= 3;
            }
            return text;
        }

        /// <summary>
        /// Holds the error count, and its setter rewrites the caption of the tpUrls tab page.
        /// </summary>
        private int ErrorCount
        {
            get
            {
                return this.nErrorCount;
            }
            set
            {
                this.nErrorCount = value;
                string caption = this.tpUrls.Text;
                // Because the text being replaced is the whole current caption, the caption
                // becomes exactly "Inactive(n)", for example "Inactive(1,024)".
                this.tpUrls.Text = this.tpUrls.Text.Replace(caption, "Inactive(" + this.Commas(this.nErrorCount) + ")");
            }
        }

        /// <summary>
        /// Read-only view of parseUrl, the start URL that StartExtract and PauseParsing load from
        /// settings.
        /// </summary>
        public string GetFetchUrl
        {
            get
            {
                return this.parseUrl;
            }
        }
       
        // Methods
        public void EnableDisableButtons(bool Running)
        {
            // A true argument sets the idle layout (Edit and Start on, Stop and Pause off); false
            // sets the running layout. StartExtract passes false after starting a thread, and the
            // pause path passes true.
            if (Running)
            {
                this.tsEdit.Enabled = true;
                this.tsStart.Enabled = true;
                this.tsStop.Enabled = false;
                this.tsPause.Enabled = false;
                this.editSessionToolStripMenuItem.Enabled = true;
                this.startSessionToolStripMenuItem.Enabled = true;
                this.stopSessionToolStripMenuItem.Enabled = false;
                this.pauseSessionToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.tsEdit.Enabled = false;
                this.tsStart.Enabled = false;
                this.tsStop.Enabled = true;
                this.tsPause.Enabled = true;

                this.startSessionToolStripMenuItem.Enabled = false;
                this.stopSessionToolStripMenuItem.Enabled = true;
                this.editSessionToolStripMenuItem.Enabled = false;
                this.pauseSessionToolStripMenuItem.Enabled = true;
                // When entering the running layout, the elapsed-time label text and the current
                // time are kept in ContentType and PauseDT.
                this.ContentType = this.lblTimespan.Text;
                this.PauseDT = DateTime.Now;
            }
        }
        /// <summary>
        /// Turns on all five export buttons together; nothing here turns them off again.
        /// </summary>
        public void saveButtons()
        {
            this.savebtnts_Emails.Enabled = true;
            this.savebtnts_Fax.Enabled = true;
            this.Savebtnts_Metatags.Enabled = true;
            this.savebtnts_Phones.Enabled = true;
            this.savebtnts_Urls.Enabled = true;
        }
        
        /// <summary>
        /// Loads session options from LiteLib.Settings into fields, and StartExtract calls it
        /// before any thread is started or resumed. Each GetValue call supplies the default that is
        /// used when the key is missing.
        /// </summary>
        public void SessionSettings()
        {
            // When StopValue is false the in/out counters carry over (the self-assignments change
            // nothing); after a stop, the counters and gridCount start again from zero.
            if (StopValue == false)
            {
                in_count = in_count;
                out_count = out_count;
            }
            else
            {
                in_count = 0;
                out_count = 0;
                gridCount = 0;

            }
            allRows = false;
            selectedrows = false;
            // The thread list is emptied on every call, including a resume after a pause.
            m_Threads.Clear();
            // These checkboxes pick which kinds of data are extracted; each one defaults to off.
            E_Metatags = LiteLib.Settings.GetValue("chkbox_Metatags", false);
            E_SiteBody = LiteLib.Settings.GetValue("chkbox_sitebody", false);
            E_Phones = LiteLib.Settings.GetValue("chkbox_Phones", false);
            E_Emails = LiteLib.Settings.GetValue("chkbox_Emails", false);
            E_Faxes = LiteLib.Settings.GetValue("chkbox_Faxes", false);
            E_Urls = LiteLib.Settings.GetValue("chkbox_Urls", false);
            this.Title_Lenth = LiteLib.Settings.GetValue("nup_Title", 100);
            this.Description_Lenth = LiteLib.Settings.GetValue("nup_Description", 100);
            this.Keywords_Lenth = LiteLib.Settings.GetValue("nup_Keywords", 100);
            this.Body_Lenth = LiteLib.Settings.GetValue("nup_Bodytext", 100);
            // The defaults are a depth of 3, a thread timeout of 20, a fetch sleep of 2 and a
            // connect sleep of 1.
            this.WebDepth = LiteLib.Settings.GetValue("nup_retrivaldepth", 3);
            this.RequestTimeout = LiteLib.Settings.GetValue("nup_TimeforThreads", 20);
            this.SleepFetchTime = LiteLib.Settings.GetValue("Sleep fetch time", 2);
            this.SleepConnectTime = LiteLib.Settings.GetValue("nup_StopSiteSpidering", 1);
            // save_First is the row cap that every save method reads; the default of 10000 exports
            // at most that many rows per grid.
            this.save_First = LiteLib.Settings.GetValue("nup_SaveFirst", 10000);
            // Setting this through the property strips trailing backslashes from the stored
            // folder, which defaults to the user's Personal folder.
            this.Downloadfolder = LiteLib.Settings.GetValue("DownloadFolder", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            this.BaseFullUrls = LiteLib.Settings.GetValue("SessionSettings-cmbxExtractURL", "Base URL");
        }

        /// <summary>
        /// Entry point for starting a session. It reads the URL and keyword, picks the URL mode or
        /// the keyword mode from the Google1 and Google100 settings, and then stops, resumes or
        /// starts the matching thread.
        /// </summary>
        public void StartExtract()
        {
            this.parseUrl = LiteLib.Settings.GetValue("SessionSettings-URLTextBox", "");
            this.Keywordbase = LiteLib.Settings.GetValue("KeywordTextBox", "");
            // The two settings act as a mode switch written by PauseParsing and ResumeParsing;
            // because of the else-if below, Google1 wins when both are true.
            bool urlMode = WebDataExtractor.Properties.Settings.Default.Google1;
                bool keywordMode = WebDataExtractor.Properties.Settings.Default.Google100;
              // Settings are loaded before the thread checks, so save_First and the depth and
              // timeout values are current when a thread starts or resumes.
              SessionSettings(); 
            if (urlMode == true)
            {
                try
                {
                    // A suspended URL thread together with StopValue means the user asked to stop,
                    // so the session is stopped instead of restarted.
                    if ((threadParse.ThreadState == ThreadState.Suspended) && StopValue ==true)
                    {
                        this.StopParsing();
                        return;
                    }

                    // "webextractor" is the name PauseParsing gives the thread, so this finds a
                    // thread that was paused and is still alive.
                    if ((threadParse.IsAlive == true) && (threadParse.Name == "webextractor") && (threadParse != null)&& StopValue == true)
                    {
                        this.StopParsing();

                        return;
                    }
                    else
                    {
                        // A suspended thread with StopValue false is resumed rather than replaced.
                        if (threadParse.ThreadState == ThreadState.Suspended && StopValue == false) { this.ResumeParsing(); }
                    }
                }
                catch (Exception)
                {
                }
                try 
                {
                    
                    if ((KeywordThread.ThreadState == ThreadState.Suspended) && StopValue ==true)
                    {
                        this.StopParsing();
                        return;
                    }
               }
                catch (Exception) { }

                if ((((parseUrl != null) && (parseUrl != "")) && ((parseUrl.Length >= 7))))
                {
                    this.StartParsing();
                    this.EnableDisableButtons(false);
                }
            }
            else if (keywordMode == true)
            {
                // Keyword mode: a suspended KeywordThread is stopped when StopValue is set and
                // resumed otherwise.
                try
                {
                    if ((KeywordThread.ThreadState == ThreadState.Suspended) && StopValue==true)
                    {
                        this.StopParsing();
                        return;
                    }
                    if ((KeywordThread.ThreadState == ThreadState.Suspended) && StopValue == false) { this.ResumeParsing(); }
                }
                catch (Exception)
                {
                }
                
                try 
                {
                    if ((KeywordThread == null) && StopValue==true)
                    {
                        this.StopParsing();
                        return;
                    }
                    if ((threadParse.ThreadState == ThreadState.Suspended) && StopValue == true)
                    {
                        this.StopParsing();
                        return;
                    }
               }
                catch (Exception) { }
                // The keyword thread is started only when a keyword was read from settings.
                if (Keywordbase != "")
                {
                    this.keywordParsing();
                    this.EnableDisableButtons(false);
                }
            }
            // When neither a usable URL nor a keyword is present, the user is asked for one and
            // the session settings dialog is shown modally.
            if (((parseUrl == "") || (parseUrl.Length < 7)) && this.Keywordbase == "")
            {
                MessageBox.Show("Please Specify Url/Keyword", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SessionSettings form = new SessionSettings();
                form.ShowDialog();
            }
            // Editing stays disabled once an extraction has been requested.
            this.tsEdit.Enabled = false;
            this.editSessionToolStripMenuItem.Enabled = false;
        }

        
        /// <summary>
        /// Suspends whichever worker is active and rewrites the Google1 and Google100 switch so
        /// that the next ResumeParsing or StartExtract acts on that same thread. Afterwards it
        /// reloads the URL and keyword and prompts when both are empty.
        /// </summary>
        public void PauseParsing()
        {

            try
            {
                // The URL-thread block runs in URL mode or whenever threadParse is running; an
                // exception inside it skips the rest of the block.
                if ((WebDataExtractor.Properties.Settings.Default.Google1) || (threadParse.ThreadState == System.Threading.ThreadState.Running))
                {
                    if (threadParse != null)
                    {
                        // Suspending the thread and disabling timer1 together keeps the
                        // elapsed-time display from running on while the thread is paused.
                        if (threadParse.ThreadState == ThreadState.Running || threadParse.ThreadState == ThreadState.WaitSleepJoin)
                        {
                            threadParse.Suspend();
                            timer1.Enabled = false;
                        }
                        // When a stop was requested, the thread is suspended and, if it has no
                        // name, named "webextractor", which is the name StartExtract uses to find
                        // a paused thread.
                        if (threadParse.IsAlive == true && StopValue==true)
                        {
                            threadParse.Suspend();
                            timer1.Enabled = false;
                            if (threadParse.Name == null) { threadParse.Name = "webextractor"; }
                        }
                        
                        // The idle layout re-enables Start, but Pause is switched off again
                        // because the thread is already paused.
                        this.EnableDisableButtons(true);
                        this.tsPause.Enabled = false;
                        this.pauseSessionToolStripMenuItem.Enabled = false;
                        // Marks the URL thread as the one to resume.
                        WebDataExtractor.Properties.Settings.Default.Google100 = false;
                        WebDataExtractor.Properties.Settings.Default.Google1 = true;

                       
                    }
                }

            }
            catch (Exception)
            {
            }
          
            try 
            {
                // The keyword block runs after the URL block, so when both run, the switch it
                // writes last is the one that stays.
                if ((WebDataExtractor.Properties.Settings.Default.Google100) || (KeywordThread.ThreadState == System.Threading.ThreadState.Running))
                {
                    if (KeywordThread != null)
                    {
                        // A thread that is sleeping or blocked (WaitSleepJoin) is suspended as
                        // well as one that is running.
                        if ((((KeywordThread.ThreadState == System.Threading.ThreadState.Running) || (KeywordThread.ThreadState == System.Threading.ThreadState.WaitSleepJoin))))
                        {
                            KeywordThread.Suspend();
                        }
                    }
                    if (KeywordThread.IsAlive == true && StopValue)
                    {
                        KeywordThread.Suspend();
                        if (KeywordThread.Name == null) { KeywordThread.Name = "webextractor"; }
                    }

                    this.EnableDisableButtons(true);
                    this.tsPause.Enabled = false;
                    this.pauseSessionToolStripMenuItem.Enabled = false;
                    // Marks the keyword thread as the one to resume.
                    WebDataExtractor.Properties.Settings.Default.Google100 = true;
                    WebDataExtractor.Properties.Settings.Default.Google1 = false;
                }
           }
            catch (Exception)
            {
            }
            try 
            {
                parseUrl = LiteLib.Settings.GetValue("SessionSettings-URLTextBox", "");
                this.Keywordbase = LiteLib.Settings.GetValue("KeywordTextBox", "");
                // By operator precedence the test is (both empty) or (both null); only in those
                // cases is the settings dialog shown.
                if (parseUrl == "" && Keywordbase == "" || parseUrl == null && Keywordbase == null)
                {
                    MessageBox.Show("Please Specify Url/Keyword", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    SessionSettings form = new SessionSettings();
                    form.ShowDialog();
                }
               
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resumes threadParse and marks the current session row as "Resume"; it does nothing when
        /// no URL thread exists.
        /// </summary>
        public void ContinueParsing()
        {
            if ((threadParse == null))
            {
                return;
            }
            if (threadParse.ThreadState == ThreadState.Suspended)
            {
                // A calling worker thread's Name is its row index in gridSesion; column 2 is the
                // Action column filled by sessionText. Other threads have no such row.
                int row;
                if (int.TryParse(Thread.CurrentThread.Name, out row))
                    this.gridSesion.Rows[row].Cells[2].Value = "Resume";
                threadParse.Resume();
            }
        }

        /// <summary>
        /// Resumes the thread chosen by the Google1 and Google100 switch, restarts the timer and
        /// resets requestStart so that elapsed time counts from the resume.
        /// </summary>
        public void ResumeParsing()
        {

            try 
            {

                // URL mode is tested first, and it clears Google100, so when Google1 is true the
                // keyword block below never runs.
                if (WebDataExtractor.Properties.Settings.Default.Google1)
                {
                    if (threadParse != null)
                    {
                        if (threadParse.ThreadState == System.Threading.ThreadState.Suspended)
                        {
                            threadParse.Resume();
                            timer1.Enabled = true;
                            // Resetting requestStart makes the elapsed time measure from the
                            // resume and not from the original start.
                            requestStart = DateTime.Now;
                        }
                        WebDataExtractor.Properties.Settings.Default.Google100 = false;
                    }
                }
                // Reached only when Google1 was false on entry; it resumes KeywordThread and
                // clears Google1.
                if (WebDataExtractor.Properties.Settings.Default.Google100)
                {
                    if (KeywordThread != null)
                    {
                        if (KeywordThread.ThreadState == System.Threading.ThreadState.Suspended)
                        {
                            KeywordThread.Resume();
                            timer1.Start();
                            requestStart = DateTime.Now;
                        }
                    }
                    WebDataExtractor.Properties.Settings.Default.Google1 = false;
                }
            }
            catch (Exception)
            {
            }           
        }

        /// <summary>
        /// Starts keyword-search mode. It first tries to resume an existing keyword thread and then
        /// starts a new one unless the current thread is running.
        /// </summary>
        public void keywordParsing()
        {
            requestStart = DateTime.Now;
            try
            {
                if (KeywordThread != null || KeywordThread.ThreadState == ThreadState.Suspended)
                {
                    ResumeParsing();
                }

            }
            catch (Exception)
            {
            }
            // A thread that is still alive, resumed above, is left alone; for no thread or an
            // ended one, a new thread replaces the reference.
            if (((KeywordThread == null|| KeywordThread.ThreadState == ThreadState.Stopped) || !KeywordThread.IsAlive))
            {
                SearchItemCondition = true;
                keyword_Urls = true;
                // SearchItemCondition and keyword_Urls are set to true before the thread starts,
                // so Start sees keyword mode from its first step.
                KeywordThread = new Thread(new ThreadStart(Start));
                KeywordThread.Priority = ThreadPriority.Highest;
                KeywordThread.Start();
               
            }
        }

        /// <summary>
        /// Starts URL-crawl mode: it marks the mode, starts timer1 for elapsed time, and resumes
        /// the existing URL thread or starts a new RunParser thread.
        /// </summary>
        public void StartParsing()
        {
            try
            {
                if (threadParse == null && StopValue==true)
                {
                    this.StopParsing();
                }

                // keyword_Urls false marks URL mode, the opposite of keywordParsing.
                keyword_Urls = false;
                requestStart = DateTime.Now;
                // timer1_Tick is added as the Tick handler once, however often this method runs.
                timer1.Tick -= new System.EventHandler(this.timer1_Tick);
                timer1.Tick += new System.EventHandler(this.timer1_Tick);
                timer1.Enabled = true;
                timer1.Start();

                try
                {
                    if (threadParse != null || threadParse.ThreadState == ThreadState.Suspended)
                    {
                        ResumeParsing();
                    }
                }
                catch (Exception)
                {
                }
                // A new RunParser thread is created when none exists or the current one has ended,
                // with SearchItemCondition set to false first.
                if ((threadParse == null || !threadParse.IsAlive))
                {
                    SearchItemCondition = false;
                    threadParse = new Thread(new ThreadStart(RunParser));
                    threadParse.Priority = ThreadPriority.Highest;
                    threadParse.Start();
                }

                DateTime start_Time = DateTime.Now;
                // A new WinForms timer is created with a 30000 ms (30 second) interval, and
                // Search_ItemCondition is set to true.
                UpdateSearchTimer = new System.Windows.Forms.Timer();
                this.Search_ItemCondition = true;
                this.UpdateSearchTimer.Interval = 30000;


            }
            catch (Exception)
            {
            }
        }
    }
}
