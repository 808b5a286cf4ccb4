/*
 * Crawler event handlers on the form report each page's request, load and completion in a session
 * grid, a progress bar and speed and size labels, and pass the page text to the e-mail, phone, fax
 * and meta tag extractors according to the user's flags. ParseUri1 is the per-thread worker: it
 * finds its grid row from the calling thread's name, waits out the configured pause, downloads the
 * URL through a temp file, and applies the binary-extension, excluded-URL, excluded-word and
 * URL/domain filters. It then extracts data and queues newly found links one level deeper. The
 * handlers and the worker share the counters in_count, out_count, URLCount and FileCount, the
 * visited lists a_Urls and a_SitesProcessedUrls, and the static word dictionary that IndexUrls
 * fills.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using System.IO;
using System.Net;
using System.Web;
using Slaks.Web.Parser;

using System.Timers;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using WebDataExtractor;
using SelsaVel;
using System.Data.OleDb;
using LiteLib;
using DomainWalkerDemo;
using Priledex;


namespace WebDataExtractor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Mirrors the Win32 FLASHWINFO structure used by FlashWindowEx; sequential layout keeps
        /// the fields in declared order for native code, and cbSize must hold the structure's size
        /// in bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct FLASHWINFO
        {

            public Int32 cbSize;
            public IntPtr hwnd;
            public Int32 dwFlags;
            public Int32 uCount;
            public Int32 dwTimeout;
        }

        /// <summary>
        /// Apart from Ok, every value is a distinct power of two, so buttons can be combined with a
        /// bitwise OR; Ok is zero, so it is the value left when no other flag is set.
        /// </summary>
        public enum MessageBoxExButtons : int
        {
            Ok = 0,
            Cancel = 1,
            Yes = 2,
            No = 4,
            Abort = 8,
            Retry = 16,
            Ignore = 32,
        }

        /// <summary>
        /// Delegate types that match handler signatures, so that methods can be passed around, for
        /// example to Control.Invoke to run on the UI thread.
        /// </summary>
        public delegate void EmailTagsDelegate(string Email, string Url, string Alias, string Domain, string Status);
        public delegate void UrlsTextDelegate(ArrayList HRefs, ArrayList non_Hrefs);
        public delegate void GetEmaildelegate(string content, Uri url);
        public delegate void GetFaxTagsDelegate(string content, Uri url);
        public delegate void GetPhonetagDelegate(string content, Uri url);
        public delegate void Google_Delegate(SearchEngineParser parser, int linksNumber);
        public delegate void InactiveDelegate(string time, string Urls);
        public delegate void LogUrlDelegate(string strHead, string strBody);
        public delegate void MethodNoParam();
        public delegate void MethodWithParam(object State);
        public delegate void OnNotifyUrlBeingTraversed(string strParentUrl, string strUrlBeingTraversed, int nCurrentDepth, int nDomains, TimeSpan tsElapsed);
        public delegate void OnNotifyWalkCompleted(int nDomains, TimeSpan tsElapsed);
        public delegate void ParceFaxDelegate(string Number, string Host, string Domain, string Url);

        /// <summary>
        /// Receives download progress as long values and shows it on prgBarSession; any exception
        /// from the bar is swallowed, so a bad pair of values never stops the crawl.
        /// </summary>
        private void m_wcSpider_Load_Progress(string URL, long Maximum, long Value)
        {
            try
            {
                int maximum = (int)Maximum;
                int value = (int)Value;
                // Negative values, including a long that turned negative when narrowed to int,
                // reset the bar. A finished download also resets it: Maximum 5000 and Value 5000
                // become 0 and 0, so the bar shows empty.
                if (maximum < 0 | value < 0 | maximum == value)
                {
                    maximum = 0;
                    value = 0;
                }
                // Value is zeroed before Maximum changes because a ProgressBar rejects a Value
                // outside Minimum..Maximum. For example, an old Value of 3000 with a new Maximum
                // of 1000 would otherwise throw.
                prgBarSession.Value = 0;
                prgBarSession.Maximum = maximum;
                prgBarSession.Minimum = 0;
                prgBarSession.Value = value;
            }
            catch
            {
            }
            // Repaints the bar at once. Pumping window messages here instead would run an Exit
            // clicked meanwhile inside this handler, and that pump would take the quit it posts.
            prgBarSession.Refresh();
        }

        /// <summary>
        /// Rewrites the last grid row with the page's level, status word and URL, colours it by
        /// status, and appends a fresh numbered row when a page completes.
        /// </summary>
        void m_wcSpider_LoadStatus(string URL, string Description, int level)
        {
            try
            {
                DataGridViewCellStyle Style = new DataGridViewCellStyle();

                try
                {
                    // RequestTimeout serves as the row cap here: once the grid holds that many
                    // rows, the oldest row is dropped before the last one is rewritten.
                    if (gridSesion.Rows.Count >= RequestTimeout)
                    {
                        gridSesion.Rows.RemoveAt(0);

                    }

                    // On an empty grid the index is -1 and the indexer throws. The inner catch
                    // skips the rewrite, but a "Complete" status still adds its row below.
                    int rowsCount = gridSesion.Rows.Count - 1;
                    gridSesion.Rows[rowsCount].Cells[1].Value = level.ToString();

                    Style.BackColor = Color.White;
                    gridSesion.Rows[rowsCount].Cells[2].Value = Description;
                    gridSesion.Rows[rowsCount].Cells[3].Value = URL;
                    gridSesion.Rows[rowsCount].Cells[4].Value = "";
                    gridSesion.Rows[rowsCount].Cells[5].Value = "";
                    // Status words map to colours: "Request" and "Error" are red, "Load" is green
                    // and "Complete" is navy. Any other word keeps the default text colour on a
                    // white background.
                    if (Description == "Request")
                        Style.ForeColor = Color.Red;
                    if (Description == "Load")
                        Style.ForeColor = Color.Green;
                    if (Description == "Complete")
                        Style.ForeColor = Color.Navy;
                    if (Description == "Error")
                        Style.ForeColor = System.Drawing.Color.Red;

                    gridSesion.Rows[rowsCount].DefaultCellStyle = Style;
                }
                catch (Exception)
                {
                }

                // After a completion a new row is appended, so the next status rewrites that row.
                // For example, completing the third page adds row "3" showing 100 %, and gridCount
                // becomes 4.
                if (Description == "Complete")
                {
                    gridSesion.Rows.Add(gridCount.ToString(), level.ToString(), Description, URL, "", "100 %");
                    gridCount++;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a newly parsed page: it counts it, stores its text, title, keywords and
        /// description in form fields, logs meta tags when enabled, and adds the page's words to
        /// the shared word index.
        /// </summary>
        private void m_wcSpider_NewPage(string URL, Priledex.HTMLPage Page, int Level, ref bool NoFollow)
        {
            try
            {
                in_count++;
                FileCount += 1;
                // The label shows pages handled over links queued; out_count grows in
                // m_wcSpider_Queueing.
                lblSitesprocessed.Text = "Sites Processed :" + in_count.ToString() + " / " + out_count.ToString();
                Body = Page.Text;

                Title = Page.Title;
                keywords = Page.keywords;
                Description = Page.description;
                // Meta tags are logged only when keyword_Urls is off, E_Metatags is on and
                // FilterMust_Text returns false for the body.
                if (!keyword_Urls)
                {
                    if (E_Metatags)
                    {
                        if (!FilterMust_Text(Body))
                        {

                            // The page URL goes in the Metatag parameter, from which Get_Metatags
                            // derives the domain; E_SiteBody decides whether the body text is
                            // passed along.
                            Get_Metatags(URL, "", "", Description, Title, keywords, Body, E_SiteBody);
                        }
                    }
                }

                // A malformed URL throws here, and the outer catch then skips word indexing for
                // the page.
                Uri myUri1 = new Uri(URL);
                IndexUrls.IndexWords(Body, myUri1);
                // GetWordList updates the static Words dictionary and, through ref, the static
                // UniqueURLs count.
                IndexUrls.GetWordList(Words, ref UniqueURLs);
            }
            catch
            {

            }
        }



        /// <summary>
        /// Counts the links found on a page and, when URL extraction is on, passes those that
        /// survive the three URL filters to LogUri.
        /// </summary>
        private void m_wcSpider_Queueing(string URL, int Level, string[] HRefs, string[] Non_Hrefs)
        {
            try
            {

                ArrayList UrlurlAL = new ArrayList();
                ArrayList Non_UrlurlAL = new ArrayList();

                // out_count grows only by the href links, while URLCount counts both the href and
                // non-href lists.
                out_count += HRefs.Length;

                URLCount += HRefs.Length + Non_Hrefs.Length;
                if (E_Urls)
                {



                    foreach (string Original in HRefs)
                    {

                        // A link is kept only when FilterMust_URL is false, FilterMust_NOTURL is
                        // true and FilterMust_Domain is false; the same chain is applied to the
                        // non-href list below.
                        if (!FilterMust_URL(Original))
                        {
                            if (FilterMust_NOTURL(Original))
                            {
                                if (!FilterMust_Domain(Original))
                                {
                                    UrlurlAL.Add(Original);
                                }
                            }
                        }
                    }
                    if (Non_Hrefs.Length > 0)
                    {
                        foreach (string Original in Non_Hrefs)
                        {
                            if (!FilterMust_URL(Original))
                            {
                                if (FilterMust_NOTURL(Original))
                                {
                                    if (!FilterMust_Domain(Original))
                                    {
                                        Non_UrlurlAL.Add(Original);
                                    }
                                }
                            }

                        }
                    }
                    // In "Base URL" mode the non-href list is emptied before logging, so only href
                    // links reach LogUri.
                    if (BaseFullUrls == "Base URL")
                    {
                        Non_UrlurlAL.Clear();
                        LogUri(UrlurlAL, Non_UrlurlAL, "");
                    }
                    else
                    {
                        LogUri(UrlurlAL, Non_UrlurlAL, "");
                    }

                }
            }
            catch
            {

            }
        }


        public delegate void LogMetagTagsDelegate(string Url, string Content, bool Sitebody);
        /// <summary>
        /// Routes the crawler's error event to LogError unchanged.
        /// </summary>
        void m_wcSpider_LogError(string URL, string e_message)
        {
            LogError(URL, e_message);
        }




        /// <summary>
        /// Computes the download speed and size of a page's source, shows them, and runs the
        /// enabled e-mail, phone and fax extractors on it; all errors are swallowed.
        /// </summary>
        void m_wcSpider_PageText(string source, string URL)
        {
            try
            {
                Int64 txtboxcntlength = source.Length;


                // Speed is kilobytes per second since requestStart. For example, 51200 characters
                // over 2 seconds is 50 KB / 2 = 25 KB/s; an elapsed time of zero leaves -1.
                TimeSpan TS = DateTime.Now - requestStart;
                double speed = -1;

                if (TS.TotalSeconds > 0)
                    speed = Math.Round((txtboxcntlength / 1024.0) / TS.TotalSeconds, 2);

                avgSpeedtxtbox.Text = speed.ToString() + "KB/s";
                // Integer division truncates, so 1500 characters shows as 1 Kb, and a length above
                // int range throws OverflowException in Convert.ToInt32.
                int contentlen = (Convert.ToInt32(txtboxcntlength) / 1024);

                BodyLengh = txtboxcntlength.ToString().Trim();

                txtbox_ContentLengh.Text = contentlen.ToString() + " Kb";

                // Hours, minutes and seconds are joined without zero padding, so 65 seconds reads
                // "0:1:5".
                nTimeOut = TS.Hours.ToString() + ":" + TS.Minutes.ToString() + ":" + TS.Seconds.ToString();
                // The Uri is built before any extractor runs, so a malformed URL skips all three
                // extractors.
                Uri uri = new Uri(URL);
                if (E_Emails)
                    GetEmailTags(source, uri);
                if (E_Phones)
                    GetPhoneTags(source, uri);
                if (E_Faxes)
                    GetFaxTags(source, uri);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// ReturnCode is not read: every call counts one more handled page and logs the URL with
        /// "Inactive Page".
        /// </summary>
        void m_wcSpider_PageComplete(string URL, int ReturnCode)
        {
            try
            {
                in_count++;
                LogError(URL, "Inactive Page");
            }
            catch
            {

            }
        }

        public delegate void Metatag_KeywordDelegate(string UrlValue, string Description,
                   string Null1, string Null2, string Null3, string Null4, string Null5);
        public delegate void MetaTagsDelegate(string metatag, string URL, string Domain, string Description, string Keyword, string title, string Body);
        /// <summary>
        /// Derives a short domain from the page URL and calls MetaTagsText on the UI thread through
        /// Invoke with the page's description, title, keywords and, when Sitebody is set, its body.
        /// </summary>
        public void Get_Metatags(string Metatag, string urls, string Domain, string Description, string Title, string keywords, string Body, bool Sitebody)
        {
            MetaTagsDelegate logMeta = new MetaTagsDelegate(MetaTagsText);

            // The urls and Domain arguments are not used as given: the parsed URL comes from the
            // parseUrl field, and Domain is replaced below.
            Metatag = Metatag.Trim();
            String parsedUrl;
            parsedUrl = parseUrl;
            // No catch here, so a relative or malformed URL throws UriFormatException to the
            // caller.
            Uri uri = new Uri(Metatag);
            Domain = uri.Authority;
            Domain = Domain.Substring(Domain.LastIndexOf(".") + 1);
            if (Sitebody)
            {
                // Invoke blocks until MetaTagsText finishes on the UI thread.
                this.Invoke(logMeta, Metatag, parsedUrl, Domain, Description, Title, keywords, Body);
            }
            else
            {
                this.Invoke(logMeta, Metatag, parsedUrl, Domain, Description, Title, keywords, "");
            }
        }

        static object obj = new object();

        /// <summary>
        /// Parses the meta tags of Content, indexes its body into the shared word list, and calls
        /// MetaTagsText on the UI thread with its description, title, keywords and body; any
        /// failure, including a malformed Url, is swallowed.
        /// </summary>
        public void LogMetaTags(string Url, string Content, bool Sitebody)
        {
            try
            {
                MetaTagsDelegate logMeta = new MetaTagsDelegate(MetaTagsText);
                string URL = Url.Trim();
                string parsedUrl = parseUrl;
                if (Content.Length == -1)
                    return;

                Uri uri = new Uri(URL);
                String Domain = uri.Authority;
                Domain = Domain.Substring(Domain.LastIndexOf(".") + 1);
                List<System.Web.UI.HtmlControls.HtmlMeta> metaList = DomainWalkerDemo.MetatagParser.Parse(Content);
                // The page's own description, title, keywords and body come from its parsed list,
                // not from the fields that other pages set.
                string description = "", title = "", keyword = "", body = "";
                foreach (System.Web.UI.HtmlControls.HtmlMeta meta in metaList)
                {
                    string name = meta.Name.ToLower();
                    if (name == "description") description = meta.Content;
                    if (name == "title") title = meta.Content;
                    if (name == "keywords") keyword = meta.Content;
                    if (name == "body") body = meta.Content;
                }
                IndexUrls.IndexWords(body, uri);
                IndexUrls.GetWordList(Words, ref UniqueURLs);


                if (Sitebody)
                {
                    this.Invoke(logMeta, URL, parsedUrl, Domain, description, title, keyword, body);


                }
                else
                {
                    this.Invoke(logMeta, URL, parsedUrl, Domain, description, title, keyword, "");
                }


            }
            catch (Exception)
            {

            }

        }




        /// <summary>
        /// Built once, when the type is first used, from the saved filter text; it is static, so
        /// every form instance and thread shares it.
        /// </summary>
        private static StopWordsStringCollection StopWords = new StopWordsStringCollection();

        /// <summary>
        /// Shared by all threads and form instances; IndexUrls.GetWordList fills it from each
        /// indexed page.
        /// </summary>
        private static StringDictionary Words = new StringDictionary();

        /// <summary>
        /// Passed by ref to GetWordList, which updates it.
        /// </summary>
        private static int UniqueURLs = 0;

        /// <summary>
        /// Holds one entry per line of the "txtxbox_textConatainFilterdata" setting. If reading the
        /// setting throws, the collection stays empty.
        /// </summary>
        private class StopWordsStringCollection : StringCollection
        {
            public StopWordsStringCollection()
            {
                try
                {
                    string por = LiteLib.Settings.GetValue("txtxbox_textConatainFilterdata", "");
                    // CRLF is turned into LF first, so "a\r\nb" splits into "a" and "b" rather
                    // than leaving a stray CR. An empty setting yields one empty entry, and
                    // duplicate lines are kept.
                    por = por.Replace("\r\n", "\n");
                    string[] Data = por.Split('\n');
                    foreach (string Found in Data)
                    {
                        this.Add(Found);
                    }

                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// The per-thread worker for one URL. It shows progress in the grid row whose index is the
        /// thread's name, waits the configured pause, downloads, filters, extracts and enqueues
        /// child links, and its finally block always erases that row.
        /// </summary>
        public void ParseUri1(MyUri uri, ref MyWebRequest request)
        {
            ArrayList AllHosts = new ArrayList();


            // WebDepth is read again from settings on every call, defaulting to 1.
            WebDepth = LiteLib.Settings.GetValue("nup_retrivaldepth", 1);

            string tempFile = "";
            // tempFile first collects log text that is attached to any error. Once the body is
            // written it holds the temp file's path, which the text branch opens.
            if (request != null && request.response.KeepAlive)
                tempFile += "Connection live to: " + uri.Host + "\r\n\r\n";
            else
                tempFile += "Connecting: " + uri.Host + "\r\n\r\n";

            DataGridViewRow row = null;
            int depth = 0;
            int textboxContentlenh = 0;


            DataGridViewCellStyle Style = new DataGridViewCellStyle();
            try
            {
                // The thread's name must be an integer matching its grid row. A non-numeric name
                // throws FormatException, the catch skips the grid update, and row stays null.
                row = gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)];
                depth = uri.Depth;
                gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].Cells[1].Value = depth.ToString();
                Style.BackColor = Color.WhiteSmoke;
                gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].Cells[2].Value = "Connect";
                gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].Cells[3].Value = uri.AbsoluteUri;
                gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].Cells[4].Value = "";
                gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].Cells[5].Value = "";
                Style.ForeColor = System.Drawing.Color.Red;
                gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].DefaultCellStyle = Style;
            }
            catch (Exception)
            {
            }

            string strContent2 = "";
            DateTime startTime = DateTime.Now;
            try
            {

                if (uri.AbsoluteUri != "")
                {
                    m_strAgent = "Mozilla/4.0 (compatible; MSIE 5.5; Windows NT 5.0)";

                    // Pause loop: tot starts as the milliseconds from the last fetch to now and
                    // grows by 100 per sleep until it reaches m_nPause. For example, with the last
                    // fetch 300 ms ago and m_nPause 1000, tot goes from 300 to 1000 in 7 sleeps of
                    // about 100 ms.
                    if (m_nPause > 0)
                    {
                        int tot = 0;

                        do
                        {
                            if (tot == 0)
                            {
                                // Before any fetch, m_tmFetchTime is MinValue and tot stays 0, so
                                // the first request still waits the full m_nPause.
                                if (m_tmFetchTime != DateTime.MinValue)
                                {
                                    tot = (int)(DateTime.Now - m_tmFetchTime).TotalMilliseconds;
                                }
                            }

                            int interval = 100;

                            if (tot < m_nPause)
                            {
                                Thread.Sleep(interval);
                                tot += interval;
                            }

                        } while (tot < m_nPause);
                    }
                    // The start time is taken again after the pause, so the speed figures exclude
                    // the wait.
                    startTime = DateTime.Now;

                    try
                    {
                        // Removes the previous temp file; a missing or locked file is ignored.
                        if (TmpFilename != null)
                            File.Delete(TmpFilename);
                    }
                    catch (Exception)
                    {

                    }

                    string strUrl = uri.AbsoluteUri;
                    // Create a new Uri object.
                    Uri uri1 = new Uri(strUrl);
                    if (!(strUrl.StartsWith("http://")) && !(strUrl.StartsWith("https://")))
                        strUrl = "http://" + strUrl;
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(strUrl);

                    req.AllowAutoRedirect = true;


                    // The agent comes from the "cmbbox_ActasAgent" setting, falling back to
                    // m_strAgent set above.
                    req.UserAgent = LiteLib.Settings.GetValue("cmbbox_ActasAgent", m_strAgent);
                    req.Referer = m_strReferer;

                    req.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/msword, application/vnd.ms-powerpoint, application/vnd.ms-excel, */*";

                    // One CookieContainer is shared across requests, so cookies set by one
                    // response are sent on later requests to the same site.
                    req.CookieContainer = CookieCont;



                    // m_nTimeout is multiplied by 10000 to get milliseconds; for example, 3 gives
                    // 30000 ms, or 30 seconds. A value of 0 keeps HttpWebRequest's default
                    // timeout.
                    if (m_nTimeout != 0)
                        req.Timeout = m_nTimeout * 1000 * 10;

                    // A null result from getPostData leaves the request as a GET; otherwise the
                    // ASCII bytes are sent as a POST body, and ContentLength is set before the
                    // request stream is written.
                    string Post = getPostData();

                    if (Post != null)
                    {
                        System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                        byte[] data = encoding.GetBytes(Post);

                        req.Method = "POST";
                        req.ContentType = "text/javascript";
                        req.ContentLength = data.Length;

                        Stream writer = req.GetRequestStream();
                        writer.Write(data, 0, data.Length);
                        writer.Close();
                    }

                    m_strError = "";
                    m_strContent = "";



                    HttpWebResponse response = null;

                    try
                    {
                        try
                        {
                            // The fetch time is stamped before the request, so the next call's
                            // pause is measured from this moment.
                            m_tmFetchTime = DateTime.Now;
                            response = (HttpWebResponse)req.GetResponse();
                        }
                        catch (Exception e)
                        {
                            // Only a WebException is logged; any other failure returns silently.
                            // The outer finally still erases the grid row.
                            if (e is WebException)
                            {
                                WebException webErr = e as WebException;
                                m_strError = webErr.Message;
                                LogError(uri1.AbsoluteUri, m_strError);

                            }
                            return;
                        }
                    }
                    finally
                    {
                        // The status code is recorded only when a response arrived.
                        if (response != null)
                            m_httpStatusCode = response.StatusCode;
                    }
                    string TmpFilenameFileName;
                    try
                    {
                        System.IO.Stream stream = response.GetResponseStream();
                        gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].Cells[2].Value = "Downlaod";
                        Style.ForeColor = System.Drawing.Color.Black;
                        gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].DefaultCellStyle = Style;

                        // The temp name joins the start second, m_nMaxDepth (used here as a
                        // counter that increments after each use) and the tick count, so files
                        // from concurrent threads do not collide.
                        TmpFilename = System.IO.Path.GetTempPath() + "http_content" + startTime.Second + m_nMaxDepth++ + startTime.Ticks + ".tmp";

                        // URLs already in a_Urls are not downloaded again.
                        if (!a_Urls.Contains(strUrl))
                        {
                            try

                            {
                                byte[] data = ReadFully(stream, 0x8000, uri1);

                                System.IO.FileStream OutStream = new System.IO.FileStream(TmpFilename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                OutStream.Write(data, 0, data.Length);

                                tempFile = "";
                                tempFile = TmpFilename;

                                OutStream.Close();
                                response.Close();
                                stream.Close();
                            }
                            catch (Exception)
                            {
                                response.Close();
                            }

                        }
                        else
                            response.Close();
                        // size stays 1 if the file cannot be inspected.
                        long size = 1;
                        try
                        {
                            System.IO.FileInfo fi = new System.IO.FileInfo(TmpFilename);

                            size = fi.Length;
                        }
                        catch (Exception)
                        {
                        }

                        if (response.ContentType.StartsWith("text/"))
                        {

                            if (size < 0)
                            {
                                TmpFilenameFileName = "Excessive text was returned. ";
                            }
                            else
                            {
                                System.IO.StreamReader tmp = System.IO.File.OpenText(tempFile);




                                m_strContent = tmp.ReadToEnd();
                                tmp.Close();

                                // CRLF is turned into LF and then every LF into CRLF, so mixed
                                // line endings all become CRLF without doubling.
                                m_strContent = m_strContent.Replace("\r\n", "\n");
                                m_strContent = m_strContent.Replace("\n", "\r\n");
                                m_strContent = m_strContent.Trim();

                                TimeSpan TS = DateTime.Now - startTime;
                                double speed = -1;

                                // Speed here uses the file size in bytes; for example, 20480 bytes
                                // over 0.5 s gives 20 / 0.5 = 40 KB/s.
                                if (TS.TotalSeconds > 0)
                                    speed = Math.Round((size / 1024.0) / TS.TotalSeconds, 2);
                                BodyLengh = size.ToString().Trim();
                                avgspeed = speed.ToString() + "KB/s";
                                nTimeOut = TS.Hours.ToString() + ":" + TS.Minutes.ToString() + ":" + TS.Seconds.ToString();

                                System.IO.File.Delete(TmpFilename);
                            }
                        }

                    }
                    catch (Exception)
                    {


                    }

                    strContent2 = m_strContent;

                    string html_c = uri.LocalPath;

                    // The setting is a semicolon list of patterns. "*.jpg;*.pdf" becomes ".jpg"
                    // and ".pdf" after the asterisks are stripped and the text is lowercased.
                    string BinaryFileExtn = LiteLib.Settings.GetValue("txtxbox_BinaryFileExtention", "");

                    BinaryFileExtn = BinaryFileExtn.Replace("*", "");
                    BinaryFileExtn = BinaryFileExtn.ToLower();
                    string[] Type = BinaryFileExtn.Split(';');

                    // Binaryurl stays true only while no listed extension matches. A match sets it
                    // to false, which blocks the parse step below.
                    bool Binaryurl = true;
                    foreach (string extn in Type)
                    {
                        string ext = extn;

                        // A non-empty entry matches when the URL ends with it or contains it
                        // anywhere, so ".pdf" also matches "/file.pdf?x=1".
                        if (ext.Trim().Length > 0 && (uri.AbsoluteUri.ToLower().EndsWith(ext) || uri.AbsoluteUri.ToLower().IndexOf(ext.Trim()) != -1))
                        {
                            Binaryurl = false;
                            gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].Cells[2].Value = "Download";
                            gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                            gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].DefaultCellStyle = Style;
                            break;
                        }
                    }





                    try
                    {



                        // The excluded-URL setting holds one entry per line. A URL ending in a
                        // non-empty entry stops processing here, and the finally block still
                        // erases the row.
                        string txbox_UrlMustNotKeyword = LiteLib.Settings.GetValue("txtbox_UrlMustNotKeyword", "");




                        txbox_UrlMustNotKeyword = txbox_UrlMustNotKeyword.Replace("\r\n", "\n");

                        strExcludeFiles = txbox_UrlMustNotKeyword.Split('\n');

                        foreach (string extn in ExcludeFiles)
                        {
                            string ext = extn;
                            if (ext.Trim().Length > 0)
                            {
                                if (uri.AbsoluteUri.ToLower().EndsWith(ext))
                                {
                                    Binaryurl = false;
                                    gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].Cells[2].Value = "Download";
                                    gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                                    gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].DefaultCellStyle = Style;

                                    return;
                                }
                            }

                        }
                    }
                    catch (Exception)
                    {
                    }

                    Uri urimain = new Uri(parseUrl);
                    string domain = urimain.Authority;
                    if (domain.StartsWith("www."))
                    {
                        domain = domain.Substring(domain.IndexOf('.') + 1);
                        domain = domain.Remove(domain.IndexOf('.'));
                    }
                    else
                    {
                        domain = domain.Remove(domain.IndexOf('.'));
                    }
                    // FileCount grows when the page URL contains that label anywhere.
                    if (!(uri.AbsoluteUri.ToLower().IndexOf(domain.Trim()) == -1))
                        FileCount += 1;
                    // A page is parsed only when it is new, threads are still running, it did not
                    // match a binary extension, and its depth is within WebDepth.
                    if (!a_Urls.Contains(uri.AbsoluteUri) && ThreadsRunning && Binaryurl != false && depth <= WebDepth)
                    {
                        tempFile += "\r\nParsing page ...\r\n"; a_Urls.Add(uri.AbsoluteUri);

                        try
                        {



                            // Each non-empty ExcludeWords entry is searched in the content,
                            // case-sensitively; a hit logs the page with the word and erases its
                            // row.
                            foreach (string s in ExcludeWords)
                            {
                                if (s.Trim().Length > 0 && strContent2.IndexOf(s) != -1)
                                {
                                    LogError(uri.AbsoluteUri, tempFile + "\r\nPage includes reserved word (" + s + ")");
                                    EraseItem(row);
                                    return;

                                }
                            }
                        }
                        catch (Exception)
                        {
                        }


                        try
                        {

                            TimeSpan TS = DateTime.Now - startTime;
                            double speed = -1;

                            if (TS.TotalSeconds > 0)
                                speed = Math.Round((strContent2.Length / 1024.0) / TS.TotalSeconds, 2);

                            avgSpeedtxtbox.Text = speed.ToString();

                            textboxContentlenh = (strContent2.Length / 1024);

                            txtbox_ContentLengh.Text = textboxContentlenh.ToString() + " Kb";

                            // The label and bar are updated here only for crawls deeper than one
                            // level.
                            if (a_Urls.Count > 0 && a_SitesProcessedUrls.Count > 0 && WebDepth > 1)
                            {

                                lblSitesprocessed.Text = "Sites Processed:" + a_Urls.Count + "/" + a_SitesProcessedUrls.Count;
                                prgBarSession.Value = a_Urls.Count;


                            }





                        }
                        catch (Exception)
                        {
                        }
                        string domain1 = null;
                        try
                        {
                            System.UriBuilder ub1 = new System.UriBuilder(uri);

                            domain1 = uri.AbsoluteUri;


                            // Records the page URL as a key; it is filled with a hits table
                            // further down. Any exception here is swallowed and leaves
                            // m_strStartUrl unchanged.
                            DomainTree.Add(domain1, null);

                            n_DomainTree = this.DomainTree;


                            m_strStartUrl = uri.AbsoluteUri;


                        }
                        catch (Exception)
                        {
                        }
                        ArrayList RedusedURL = new ArrayList();



                        // These flags are read from settings on every page and are separate from
                        // the E_ fields used by the event handlers.
                        bool Metatag = LiteLib.Settings.GetValue("chkbox_Metatags", false);
                        bool SiteBody = LiteLib.Settings.GetValue("chkbox_sitebody", false);
                        bool ExtractPhone = LiteLib.Settings.GetValue("chkbox_Phones", false);
                        bool ExtractEmail = LiteLib.Settings.GetValue("chkbox_Emails", false);
                        bool ExtractFax = LiteLib.Settings.GetValue("chkbox_Faxes", false);
                        bool ExtractUrl = LiteLib.Settings.GetValue("chkbox_Urls", false);



                        ArrayList allLinks = new ArrayList();
                        ArrayList allLinks1 = new ArrayList();
                        ArrayList RedusedMetaTagsLink = new ArrayList();


                        // Fills three lists from the downloaded content: allLinks feeds the
                        // reduced-link filtering, and RedusedMetaTagsLink feeds both the enqueue
                        // loop and the meta tag lists.
                        SelsaVel.StringParser.getLinks(m_strContent, StartUrl, ref allLinks, ref allLinks1, ref RedusedMetaTagsLink);


                        Uri myUri1 = new Uri(m_strStartUrl);
                        try
                        {
                            if (ExtractEmail || Metatag || ExtractPhone || ExtractFax || ExtractUrl)
                            {
                                List<System.Web.UI.HtmlControls.HtmlMeta> metaList = DomainWalkerDemo.MetatagParser.Parse(Content);

                                foreach (System.Web.UI.HtmlControls.HtmlMeta metatag in metaList)
                                {
                                    // A meta tag whose name contains "body" replaces the Body
                                    // field. That Body is then indexed and checked by
                                    // FilterMust_Text before meta logging.
                                    if (metatag.Name.ToLower().IndexOf("body") != -1)
                                    {

                                        this.Body = metatag.Content.Trim();
                                    }

                                }
                                IndexUrls.IndexWords(Body, myUri1);
                                IndexUrls.GetWordList(Words, ref UniqueURLs);
                                if (!FilterMust_Text(Body))
                                {
                                    if (RedusedMetaTagsLink.Count > 0)
                                    {
                                        int cc = MetatagsCount.Count;
                                    }
                                }

                            }
                        }
                        catch (Exception)
                        {
                        }
                        if (Metatag)
                        {
                            if (!FilterMust_Text(Body))
                            {
                                LogMetaTags(uri.AbsoluteUri, strContent2, SiteBody);

                            }

                        }


                        if (ExtractEmail)
                        {
                            GetEmailTags(strContent2, uri);
                        }
                        if (ExtractPhone)
                        {
                            GetPhoneTags(strContent2, uri);
                        }
                        if (ExtractFax)
                        {
                            GetFaxTags(strContent2, uri);
                        }

                        // RedusedMetaTags persists across pages, so only links not seen on earlier
                        // pages reach RedusedURL, which drives the enqueue loop.
                        foreach (object metaTags in RedusedMetaTagsLink)
                        {
                            if (!(RedusedMetaTags.Contains(metaTags)))
                            {
                                RedusedMetaTags.Add(metaTags);
                                RedusedURL.Add(metaTags);
                            }
                        }




                        // allMetatags is filled only once, from the first page whose list is
                        // non-empty.
                        if (allMetatags.Count == 0)
                        {
                            foreach (object metaTags in RedusedMetaTagsLink)
                            {
                                allMetatags.Add(metaTags);
                            }

                        }
                        // AllHosts is local to this call; n_allDomains is pointed at it after the
                        // page URL has been added when it appears in allMetatags.
                        if (allMetatags.Contains(domain1))
                        {
                            AllHosts.Add(domain1);
                            MetatagsCount.Add(domain1);
                        }
                        n_allDomains = AllHosts;

                        // Each page key in DomainTree gets its own empty hits table.
                        Hashtable hits = new Hashtable();
                        DomainTree[domain1] = hits;

                        ArrayList ReducedLinks = new ArrayList();


                        for (int i = 0; i < allLinks.Count; i++)
                        {
                            string url = allLinks[i] as string;
                            if (!FilterMust_URL(url))
                            {
                                if (FilterMust_NOTURL(url))
                                {
                                    if (!FilterMust_Domain(url))
                                    {
                                        try
                                        {
                                            string ExtractURL = LiteLib.Settings.GetValue("SessionSettings-cmbxExtractURL", "Base URL");


                                            System.UriBuilder ub = new System.UriBuilder(url);

                                            if (ExtractURL == "Base URL")
                                            {
                                                url = ub.Scheme + "://" + ub.Host;
                                            }




                                            // reducedLinks is a field that removes duplicates
                                            // across pages, while ReducedLinks only collects this
                                            // page's new entries.
                                            if (!AllHosts.Contains(url) && !reducedLinks.Contains(url))
                                            {
                                                ReducedLinks.Add(url);
                                                reducedLinks.Add(url);
                                            }




                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        if (ExtractUrl)
                        {
                            if (ReducedLinks.Count > 0)
                            {
                                foreach (object link in reducedLinks)
                                {

                                    Uri urlb = new Uri(link.ToString());

                                }


                            }
                        }
                        string strRegex1 = "(href|HREF)\\s*=\\s*[\"']?([^'\" >]+?)[ '\"]";
                        string findHref = "(href|HREF)[ ]*=[ ]*[\"'][^\"'#>]+[\"']";

                        // findHref matches quoted href values that contain no '#' or '>'; its
                        // match count feeds the log text and URLCount.
                        MatchCollection matches = new Regex(findHref).Matches(strContent2);

                        MatchCollection matches1 = new Regex(strRegex1).Matches(strContent2);

                        tempFile = tempFile + "Found: " + matches.Count + " ref(s)\r\n";

                        URLCount += matches.Count;

                        URLCount += RedusedURL.Count;

                        if (WebDepth > 0)
                        {
                            // Each new link's value is the text after its first '=', stripped of
                            // quotes, '#', spaces and '>'. For example, href="/a.html" gives
                            // "/a.html", which is resolved against the page URL to an absolute
                            // address.
                            for (int i = 0; i < RedusedURL.Count; i++)
                            {
                                Condition_Check = true;
                                string Original = RedusedURL[i] as string;
                                string strips = Original.Substring(Original.IndexOf('=') + 1);
                                string newUrl = strips.Trim(new char[] { '"', '\'', '#', ' ', '>' });

                                if (!(FilterMust_URL(Original)))
                                {
                                    if ((FilterMust_NOTURL(Original)))
                                    {
                                        if (!(FilterMust_Domain(Original)))
                                        {
                                            // A link must pass the same three URL filters as above
                                            // and also FilterData_DoNotExtractSites.
                                            if (!FilterData_DoNotExtractSites(Original))
                                            {
                                                try
                                                {
                                                    if (newUrl.IndexOf("..") != -1 || newUrl.StartsWith("/") || !(newUrl.StartsWith("http://")))
                                                    {
                                                        newUrl = new Uri(uri, newUrl).AbsoluteUri;
                                                    }
                                                    // Normalize rewrites Original in place before the
                                                    // visited check, so different spellings of one URL
                                                    // count once.
                                                    Normalize(ref Original);

                                                    if (!a_SitesProcessedUrls.Contains(Original))
                                                    {
                                                        a_SitesProcessedUrls.Add(Original);

                                                        if (WebDepth > 1)
                                                        {

                                                            // Children are queued only when WebDepth is above 1.
                                                            // Non-HTTP(S) links, and other hosts when
                                                            // KeepSameServer is set, are skipped with continue,
                                                            // which also skips collecting them into a_urls.
                                                            MyUri newUri = new MyUri(Original);

                                                            // skip all none http uris
                                                            if (newUri.Scheme != Uri.UriSchemeHttp && newUri.Scheme != Uri.UriSchemeHttps)
                                                            {
                                                                continue;
                                                            }

                                                            // don't go to another server
                                                            if (newUri.Host != uri.Host && KeepSameServer)
                                                            {
                                                                continue;
                                                            }



                                                            // A child is one level deeper than its parent, and
                                                            // the depth check above stops it once it passes
                                                            // WebDepth.
                                                            newUri.Depth = uri.Depth + 1;

                                                            if (EnqueueUri(newUri, true))
                                                                tempFile += newUri.AbsoluteUri + "\r\n";
                                                        }

                                                    }

                                                }
                                                catch (Exception)
                                                {
                                                }

                                                // An exception in the enqueue step does not stop
                                                // this step: when AddThisURL returns false and URL
                                                // extraction is on, the resolved newUrl is added
                                                // once to a_urls.
                                                if (!(AddThisURL(Original)))
                                                {
                                                    if (ExtractUrl)
                                                    {
                                                        if (!a_urls.Contains(newUrl))
                                                        {
                                                            a_urls.Add(newUrl);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                            }

                            // m_nMaxDepth is reset to WebDepth here, and it is also the counter
                            // used in temp file names.
                            m_nMaxDepth = WebDepth;
                        }

                        // Single-level crawls show the visited count over 1 and return; the
                        // finally block erases the row.
                        if (WebDepth == 1 && a_Urls.Count > 0)
                        {
                            lblSitesprocessed.Text = "Sites Processed:" + a_Urls.Count + "/" + WebDepth;
                            prgBarSession.Value = Math.Min(a_Urls.Count, prgBarSession.Maximum);
                            prgBarSession.Maximum = WebDepth;

                            return;
                        }

                        // For deeper crawls the counts are saved for display and the label changes
                        // only while fewer pages are visited than queued; otherwise the row is
                        // erased now and again in the finally block.
                        if (a_Urls.Count > 0 && a_SitesProcessedUrls.Count > 0 && WebDepth > 1)
                        {
                            a_nCountUrls = a_Urls.Count;
                            nSiteProcessCount = a_SitesProcessedUrls.Count;

                            if ((a_Urls.Count < a_SitesProcessedUrls.Count))
                            {
                                lblSitesprocessed.Text = "Sites Processed:" + a_nCountUrls + "/" + nSiteProcessCount;
                            }

                            prgBarSession.Maximum = SiteProcessCount;
                        }
                        else
                        {
                            EraseItem(row);
                        }
                    }
                }

                // This step is reached only when none of the early returns above ran.
                if ((a_UrlsCount == SiteProcessCount))
                {
                    Search_ItemCondition = false;
                }
            }
            catch (Exception ex)
            {
                // A failed page is still marked visited, so it is not fetched again, and the log
                // text gathered so far is kept along with the exception message.
                a_Urls.Add(uri.AbsoluteUri);
                a_nCountUrls = a_Urls.Count;
                LogError(uri.AbsoluteUri, tempFile + ex.Message);

            }
            finally
            {
                // Runs on every exit, including early returns and the catch, so each thread's row
                // is always cleared.
                EraseItem(row);
            }
        }

        /// <summary>
        /// Empty handler; clicking the item does nothing.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler; clicking Help does nothing.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler; clicks on e-mail grid cells do nothing.
        /// </summary>
        private void gridEmail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



    }
}
