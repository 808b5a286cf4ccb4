/*
 * Part of the main window that receives extracted results and shows them in five tabbed grids,
 * plus a grid of inactive sites. Each display method adds a row and rewrites a "(n)" count in its
 * tab caption. Menu and toolbar handlers then copy, delete, select, sort or open the rows of
 * whichever grid belongs to the selected tab of tabResults, where index 1 is meta tags, 2 e-mails, 3
 * phones, 4 faxes and 5 URLs. Start, pause and stop all share the StopValue flag, which is set
 * just before StartExtract or PauseParsing is called. A timer tick refreshes elapsed time, memory
 * and CPU labels, and the save handlers copy dialog choices into shared fields before calling the
 * save routines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using Microsoft.Win32;
using System.Threading;
using LiteLib;
using System.Web;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using WebDataExtractor.Properties;
using System.Web.Security;
using WebDataExtractor;
using System.Security.Principal;



//-------------------------------------------------------


namespace WebDataExtractor
{
    public partial class MainForm : System.Windows.Forms.Form
	{
        public MainForm()
        {
            InitializeComponent();
            m_wcSpider = new Priledex.WebCrawler();
            m_wcSpider.SynchronizingObject = this;
            m_wcSpider.Load_Progress += m_wcSpider_Load_Progress;
            m_wcSpider.LoadStatus += m_wcSpider_LoadStatus;
            m_wcSpider.NewPage += m_wcSpider_NewPage;
            m_wcSpider.Queueing += m_wcSpider_Queueing;
            m_wcSpider.PageText += m_wcSpider_PageText;
            m_wcSpider.PageComplete += m_wcSpider_PageComplete;
            m_wcSpider.LogError += m_wcSpider_LogError;
            m_Index = new Index();
            IndexUrls = m_Index;
            ramCounter = new PerformanceCounter("Memory", "Available MBytes");
            cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
        }

        #region Fields

        private Priledex.WebCrawler m_wcSpider;
        private Index m_Index;
        private Index IndexUrls;
        private PerformanceCounter ramCounter;
        private PerformanceCounter cpuCounter;
        private WordListForm WLF;

        private Thread threadParse;
        private Thread KeywordThread;
        private Thread[] threadsRun = new Thread[200];
        private EventWaitHandle m_GoEvent;
        private WaitHandle[] m_FinishEventWaitVector;
        private System.Windows.Forms.Timer UpdateSearchTimer;

        // ParseUri1's workers lock the start address, so it is never null.
        private string parseUrl = "";
        private string Keywordbase = "";
        private string BaseFullUrls = "Base URL";
        private bool StopValue;
        private bool ThreadsRunning;
        private bool SearchItemCondition;
        private bool Search_ItemCondition;
        private bool keyword_Urls;
        private bool Condition_Check;
        private bool E_Metatags, E_SiteBody, E_Emails, E_Phones, E_Faxes, E_Urls;
        private int Title_Lenth, Description_Lenth, Keywords_Lenth, Body_Lenth;

        private DateTime requestStart = DateTime.Now;
        private DateTime PauseDT;
        private DateTime m_tmStarted;
        private DateTime m_tmFetchTime = DateTime.MinValue;
        private int in_count, out_count, gridCount;
        private int ItemCount, keywordCount, keywordCount1, linksNumber_count, NoofLinksRetriving;
        private string strStatus = "";
        private string TpMetatagtext;
        private string ContentType;

        // The page fields the crawler's handlers and ParseUri1 fill.
        private string Body = "";
        private string Title = "";
        private string keywords = "";
        private string Description = "";
        private string BodyLengh = "";
        private string TmpFilename;
        private string avgspeed;
        private string nTimeOut = "";

        // Backing fields of the properties.
        private int njobsInValue;
        private float nAvgSpeed;
        private float nFreeMemory;
        private int nCPUUsage;
        private bool bKeepAlive;
        private int nURLCount;
        private bool bKeepSameServer;
        private string[] strExcludeWords;
        private int nWebDepth;
        private int nByteCount;
        private int nFileCount;
        private string strDownloadfolder;
        private string[] strExcludeFiles;
        private bool bAllMIMETypes;
        private string strMIMETypes;
        // LogUri shows URLs only while this is above 0.
        private int nLastRequestCount = 1;
        private int nRequestTimeout;
        private int nSleepFetchTime;
        private int nSleepConnectTime;
        private string[] strExcludeHosts;
        private int nErrorCount;
        private int nThreadCount;
        private int nSiteProcessCount;
        private int a_nCountUrls;
        private int nFirstTimeCheckConnection;
        private Hashtable n_DomainTree = new Hashtable();
        private ArrayList n_allDomains = new ArrayList();
        private int m_nMaxDepth;
        private string m_strStartUrl = "";
        private int m_nPause;
        private int m_nTimeout;
        private string m_strAgent = "";
        private string m_strReferer = "";
        private string m_strContent = "";
        private string m_strError = "";
        private System.Net.HttpStatusCode m_httpStatusCode;
        private System.Net.CookieContainer CookieCont = new System.Net.CookieContainer();

        // Each holds the session's one Emails, Phones or Faxes extractor, so that clearing it
        // starts the next session with one that has reported nothing yet.
        private ArrayList a_Emails = new ArrayList();
        private ArrayList a_Phones = new ArrayList();
        private ArrayList a_Faxes = new ArrayList();
        private ArrayList a_duplicateDomains = new ArrayList();
        private ArrayList a_Urls = new ArrayList();
        private ArrayList a_urls = new ArrayList();
        private ArrayList a_SitesProcessedUrls = new ArrayList();
        private ArrayList array = new ArrayList();
        private ArrayList m_Threads = new ArrayList();
        private ArrayList reducedLinks = new ArrayList();
        private ArrayList RedusedMetaTags = new ArrayList();
        private ArrayList allMetatags = new ArrayList();
        private ArrayList MetatagsCount = new ArrayList();
        private ArrayList Remove_ContainUrls = new ArrayList();
        private ArrayList UriContainArray = new ArrayList();
        private Queue queueURLS = new Queue();
        private UrlStorage urlStorage = new UrlStorage();

        // What the save dialogs chose.
        private string saveMetatagPath = "";
        private string saveEmailPath = "";
        private string savePhonePath = "";
        private string saveFaxPath = "";
        private string saveUrlsPath = "";
        private string saveformat_metatags, saveformat_emails, saveformat_phones, saveformat_fax, saveformat_urls;
        private int save_First;
        private bool allRows;
        private bool selectedrows;

        #endregion

        public delegate void SessionDelegate(string Id, string Depth, string Action, string URL, string Bytes, string Percentage);

        public void GetEmailTags(string content, Uri url)
        {
            if (a_Emails.Count == 0)
                a_Emails.Add(new Emails());
            ((Emails)a_Emails[0]).GetEmailTags(content, url, this);
        }

        public void GetPhoneTags(string content, Uri url)
        {
            if (a_Phones.Count == 0)
                a_Phones.Add(new Phones());
            ((Phones)a_Phones[0]).GetPhoneTags(content, url.AbsoluteUri, this);
        }

        public void GetFaxTags(string content, Uri url)
        {
            if (a_Faxes.Count == 0)
                a_Faxes.Add(new Faxes());
            ((Faxes)a_Faxes[0]).GetFaxTags(content, url.AbsoluteUri, this);
        }

        /// <summary>
        /// Reads the stream to its end in blocks of initialLength bytes and returns what it read.
        /// </summary>
        public static byte[] ReadFully(System.IO.Stream stream, int initialLength, Uri url)
        {
            System.IO.MemoryStream data = new System.IO.MemoryStream();
            byte[] buffer = new byte[initialLength];
            for (int read; (read = stream.Read(buffer, 0, buffer.Length)) > 0; )
                data.Write(buffer, 0, read);
            return data.ToArray();
        }



        #region All Method

     

		/*~~~~~~~~~~~~~~~Show inactiveurls in Inactive grid~~~~~~~~~~~~~~~~~~~~*/

        public void InactiveText(string time, string Urls)
        {
            // Adds one row holding the time and the URL, then refreshes the tab caption
            // count with the same scheme as the other grids.
            gridInactive.Rows.Add(time, Urls);

            gridInactive.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);

            // The caption shows RowCount minus one, so a grid reporting 4 rows is captioned "(3)".
            int grdInactive = gridInactive.RowCount;
            grdInactive--;
            int i = tpInactiveSites.Text.IndexOf("(");
            if (i < 0)
            {
                // First call: the caption has no "(" yet, so the count is appended, for example
                // "Inactive" becomes "Inactive(0)".
                tpInactiveSites.Text = tpInactiveSites.Text + "(" + grdInactive + ")";
            }
            else
            {
                // Later calls cut from "(" through the first ")": for "Inactive(3)" i is 8, ")" is
                // at 10, so the length is 10 - 8 + 1 = 3 and sd is "(3)", which is then replaced
                // by the new count.
                string sd = tpInactiveSites.Text.Substring(i, tpInactiveSites.Text.IndexOf(")") - i + 1);
                tpInactiveSites.Text = tpInactiveSites.Text.Replace(sd, "(" + grdInactive + ")");
            }
        }

		/*~~~~~~~~~~~~~~~~~~Show Urls in DataGrid~~~~~~~~~~~~~~~~~~~*/

		public void UrlsText(ArrayList HRefs, ArrayList non_Hrefs)
		{


            // HRefs entries are added before non_Hrefs entries, so links from the first list
            // come first in the grid. Each element is cast to String by the foreach, so a
            // non-string element throws InvalidCastException.
            foreach (String s in HRefs)
			{

                // Remove_ContainUrls outlives each call and is only added to here, so a URL shown
                // in an earlier batch is skipped. The delete handler never removes from it, so a
                // deleted URL is not shown again. Example: with "a" already recorded, HRefs [a,
                // b] and non_Hrefs [b, c] add only b and c.
                if (!Remove_ContainUrls.Contains(s))
                {
                    gridUrls.Rows.Add(s);
                    Remove_ContainUrls.Add(s);
                }
			}

         
            foreach (String s in non_Hrefs)
			{
                if (!Remove_ContainUrls.Contains(s))
                {
                    gridUrls.Rows.Add(s);
                    Remove_ContainUrls.Add(s);
                }
			}

            
            // Rows are resized once after both loops, not once per added URL.
            gridUrls.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);

            int grdUrls =gridUrls.RowCount;
            grdUrls--;
            int i = tpUrls.Text.IndexOf("(");
            if (i < 0)
            {
                tpUrls.Text = tpUrls.Text + "(" + grdUrls + ")";
            }
            else
            {
                // Same caption update as InactiveText: the text from "(" to the first ")" is
                // swapped for the new count.
                string sd = tpUrls.Text.Substring(i, tpUrls.Text.IndexOf(")") - i + 1);
                tpUrls.Text = tpUrls.Text.Replace(sd, "(" + grdUrls + ")");
            }

		}

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// Lets pending window messages run before the connection check.
			Application.DoEvents();
            lbl_statusforNet.Text = InternetGetConnectedStateString();
            lbl_statusforNet.ForeColor = Color.Green;
            // Only this exact text from InternetGetConnectedStateString turns the label red; any
            // other text stays green.
            if (lbl_statusforNet.Text == "You are currently not\r\n connected to the internet")
            {
                lbl_statusforNet.Text = "You are currently not\r\n connected to the internet";
                lbl_statusforNet.ForeColor = Color.Red;
            }
			// Stop and pause controls are disabled when the form loads.
			tsStop.Enabled = false;
			tsPause.Enabled = false;
			stopSessionToolStripMenuItem.Enabled = false;
		}


		/*~~~~~~~~~~~~~~~~~~Show MetaTags in DataGrid~~~~~~~~~~~~~~~~~~~*/

		public void MetaTagsText(string metatag,string URL, string Domain, string Description,string Keyword,string title,string Body)
		{
			// Any failure in adding the row or updating the caption is swallowed, so the caption
			// then keeps its old count.
			try
			{
				gridMetaTag.Rows.Add(metatag, URL, Domain, Description, Keyword,title, Body);

				int grdMetatags =gridMetaTag.Rows.Count ;
            
				grdMetatags--;
				int i = tpMetatags.Text.IndexOf("(");
				if (i < 0)
				{
					tpMetatags.Text = tpMetatags.Text + "(" + grdMetatags + ")";
				}
				else
				{
					string sd = tpMetatags.Text.Substring(i, tpMetatags.Text.IndexOf(")") - i + 1);
					tpMetatags.Text = tpMetatags.Text.Replace(sd, "(" + grdMetatags + ")");
				}

			}
		
			catch(Exception )
			{}
		
		
		
		}	
		/*~~~~~~~~~~~~~~~~~~Show Emails in DataGrid~~~~~~~~~~~~~~~~~~~*/

		public void EmailDelegate(string Email, string Url, string Alias, string Domain, string Status)
		{
			 // The address is split at '@' so that its domain part, splitmatch[1], can be matched.
			 // An address with no '@' gives a one-element array, and indexing [1] then throws.
			 String[] splitmatch = Email.Split('@');
			if (Properties.Settings.Default.EachEmailMustMatchCh)
			{
				if (Url.IndexOf(splitmatch[1]) >= 0)
				{
					gridEmail.Rows.Add(Email, Url, Alias, Domain, Status);
				}
			}
			else
			{
				gridEmail.Rows.Add(Email, Url, Alias, Domain, Status);
			}

			// The caption is refreshed even when the filter dropped the row, so the count stays
			// the same.
			int grdEmails = gridEmail.Rows.Count;
			
			grdEmails--;
			int i = tpEmails.Text.IndexOf("(");
			if (i < 0)
			{
				tpEmails.Text = tpEmails.Text + "(" + grdEmails + ")";
			}
			else
			{
                // Here the whole tail from "(" to the end of the caption is replaced, for example
                // "Emails(12)" gives sd "(12)".
                string sd= tpEmails.Text.Substring(i);
				tpEmails.Text = tpEmails.Text.Replace(sd, "(" + grdEmails+ ")");
			}

		}

		
		/*~~~~~~~~~~~~~~~~~~Show Phones in DataGrid~~~~~~~~~~~~~~~~~~~*/

		public void PhoneDelegate(string Phone, string Host, string Domain, string Url)
		{
			// Four columns are added as given. The "go to URL" handler later reads the fourth
			// selected cell as a link.
			gridPhones.Rows.Add(Phone, Host, Domain, Url);

			int grdPhones =gridPhones.RowCount;
			grdPhones--;
			int i = tpPhones.Text.IndexOf("(");
			if (i < 0)
			{
				tpPhones.Text = tpPhones.Text + "(" +grdPhones + ")";
			}
			else
			{
                // Replaces everything from "(" to the end of the caption with the new count.
                string sd = tpPhones.Text.Substring(i);
				tpPhones.Text = tpPhones.Text.Replace(sd, "(" + grdPhones + ")");
			}
		}
		/*~~~~~~~~~~~~~~~~~~Show FAx in DataGrid~~~~~~~~~~~~~~~~~~~*/

		public void FaxDelegate(string Fax, string Host, string Domain, string Url)
		{
			// Same layout as the phones grid, with the fourth selected cell used as a link.
			gridFaxes.Rows.Add(Fax, Host, Domain, Url);

            int grdFax= gridFaxes.RowCount;
			grdFax--;
			int i = tpFax.Text.IndexOf("(");
			if (i < 0)
			{
				tpFax.Text = tpFax.Text + "(" +grdFax+ ")";
			}
			else
			{
				string sd = tpFax.Text.Substring(i);
				tpFax.Text = tpFax.Text.Replace(sd, "(" + grdFax+ ")");
			}
		}


        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Any live session thread, running, waiting, paused or stopped, is aborted here,
                // so that none is left to hold the process.
                if ((threadParse != null) && threadParse.IsAlive)
                {
                    threadParse.Abort();
                    threadParse = null;
                }
                // Each thread check stands on its own, but both share one try, so an exception
                // from the first abort skips the second.
                if ((KeywordThread != null) && KeywordThread.IsAlive)
                {
                    KeywordThread.Abort();
                    KeywordThread = null;
                }
            
            }
            catch (Exception)
            {
            }
            // StopParsing failures are swallowed, and the finally block ends the message loop and
            // the application whatever happens before it.
            try
            {
                try
                {
                    StopParsing();
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                Application.ExitThread();
                Application.Exit();
            }
        }



		private void tsEdit_Click(object sender, System.EventArgs e)
		{
            try
            {
                // A new settings dialog is built on each click and shown modally. Any exception it
                // raises is swallowed.
                SessionSettings sess = new SessionSettings();
                sess.ShowDialog();
            }
            catch (Exception )
            {
                
                
            }
			
		}

		private void tsPause_Click(object sender, System.EventArgs e)
		{
			// Clears StopValue and resets requestStart, which is the base of the elapsed time in
			// timer1_Tick, before PauseParsing runs. The stop handlers make the same call with
			// StopValue set to true.
			StopValue=false;
			requestStart = DateTime.Now;
			PauseParsing();

		}

		private void tsStart_Click(object sender, System.EventArgs e)
		{
			StartExtract();
		}

		private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			

			try
			{
				// Each tab index is checked in its own try block, so a failure copying one grid
				// does not stop the later checks. Only the grid of the selected tab matches.
				if(tabResults.SelectedIndex==5)
				{
					if(gridUrls.SelectedRows.Count>0)
					{
						int rowcunt=gridUrls.SelectedRows.Count;
						StringBuilder sb=new StringBuilder();
						int colCount=gridUrls.ColumnCount;
						object[] values=new object[colCount];
						// Every cell of every selected row goes on its own line with five spaces
						// after it. So two selected rows in a one-column grid give two lines, and
						// a four-column row gives four lines.
						for (int i = 0; i < rowcunt; i++)
						{
							for (int j = 0; j < colCount; j++)
							{
								values[j] = gridUrls.SelectedRows[i].Cells[j].Value;
								values[j] = values[j] + "     ";
								sb.AppendLine(values[j].ToString());
							}
						}
						// Passing true asks Windows to keep the text on the clipboard after the
						// application exits.
						Clipboard.SetDataObject(sb.ToString(), true);
					}
				}
				
			}
			catch(Exception )
			{
			}
			try
			{
				if(tabResults.SelectedIndex==1)
				{
					if(gridMetaTag.SelectedRows.Count>0)
					{
						int rowcunt=gridMetaTag.SelectedRows.Count;
						StringBuilder sb=new StringBuilder();
						int colCount=gridMetaTag.ColumnCount;
						object[] values=new object[colCount];
						for (int i = 0; i < rowcunt; i++)
						{
							for (int j = 0; j < colCount; j++)
							{
								values[j] = gridMetaTag.SelectedRows[i].Cells[j].Value;
								values[j] = values[j] + "     ";
								sb.AppendLine(values[j].ToString());
							}
						}
						Clipboard.SetDataObject(sb.ToString(), true);
					}
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==3)
				{
					if(gridPhones.SelectedRows.Count>0)
					{
						int rowcunt=gridPhones.SelectedRows.Count;
						StringBuilder sb=new StringBuilder();
						int colCount=gridPhones.ColumnCount;
						object[] values=new object[colCount];
						for (int i = 0; i < rowcunt; i++)
						{
							for (int j = 0; j < colCount; j++)
							{
								values[j] = gridPhones.SelectedRows[i].Cells[j].Value;
								values[j] = values[j] + "     ";
								sb.AppendLine(values[j].ToString());
							}
						}
						Clipboard.SetDataObject(sb.ToString(), true);
					}
				}
			}
			catch(Exception )
			{}
			try
			{
				if(tabResults.SelectedIndex==4)
				{
					if(gridFaxes.SelectedRows.Count>0)
					{
						int rowcunt=gridFaxes.SelectedRows.Count;
						StringBuilder sb=new StringBuilder();
						int colCount=gridFaxes.ColumnCount;
						object[] values=new object[colCount];
						for (int i = 0; i < rowcunt; i++)
						{
							for (int j = 0; j < colCount; j++)
							{
								values[j] = gridFaxes.SelectedRows[i].Cells[j].Value;
								values[j] = values[j] + "     ";
								sb.AppendLine(values[j].ToString());
							}
						}
						Clipboard.SetDataObject(sb.ToString(), true);
					}
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==2)
				{
					if(gridEmail.SelectedRows.Count>0)
					{
						int rowcunt=gridEmail.SelectedRows.Count;
						StringBuilder sb=new StringBuilder();
						int colCount=gridEmail.ColumnCount;
						object[] values=new object[colCount];
						for (int i = 0; i < rowcunt; i++)
						{
							for (int j = 0; j < colCount; j++)
							{
								values[j] = gridEmail.SelectedRows[i].Cells[j].Value;
								values[j] = values[j] + "     ";
								sb.AppendLine(values[j].ToString());
							}
						}
						Clipboard.SetDataObject(sb.ToString(), true);
					}
				}
			}
			catch(Exception)
			{}
		}
		/*~~~~~~~~~~~~~~~~Delete Rows From Grid~~~~~~~~~~~~~~~~~~~*/
		private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(tabResults.SelectedIndex==5)
				{
					if(gridUrls.SelectedRows.Count>0)
					{
						// Each selected row but the new-row placeholder is removed from the grid and
						// the caption count is then refreshed. The URL stays in Remove_ContainUrls,
						// so it is not shown again later.
						foreach(var data in gridUrls.SelectedRows)
						{
							DataGridViewRow r = (DataGridViewRow)data;
							if (!r.IsNewRow)
								gridUrls.Rows.Remove(r);
						}
						int grdUrls =gridUrls.Rows.Count;
						grdUrls--;
						int i = tpUrls.Text.IndexOf("(");
						if (i < 0)
						{
							tpUrls.Text = tpUrls.Text + "(" +grdUrls + ")";
						}
						else
						{
							// Replaces the caption text from "(" to the end with the reduced
							// count.
							string sd = tpUrls.Text.Substring(i);
							tpUrls.Text = tpUrls.Text.Replace(sd, "(" + grdUrls + ")");
						}
					}
				}
			}
			catch(Exception )
			{}
			try
			{
				if(tabResults.SelectedIndex==1)
				{
					if(gridMetaTag.SelectedRows.Count>0)
					{
						foreach(var data in gridMetaTag.SelectedRows)
						{
							DataGridViewRow r = (DataGridViewRow)data;
							if (!r.IsNewRow)
								gridMetaTag.Rows.Remove(r);
						}
						int grdMetatags =gridMetaTag.Rows.Count ;
            
						grdMetatags--;
						int i = tpMetatags.Text.IndexOf("(");
						if (i < 0)
						{
							tpMetatags.Text = tpMetatags.Text + "(" + grdMetatags + ")";
						}
						else
						{
							string sd = tpMetatags.Text.Substring(i);
							tpMetatags.Text = tpMetatags.Text.Replace(sd, "(" + grdMetatags + ")");
						}
					}
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==3)
				{
					if(gridPhones.SelectedRows.Count>0)
					{
						foreach(var data in gridPhones.SelectedRows)
						{
							DataGridViewRow r = (DataGridViewRow)data;
							if (!r.IsNewRow)
								gridPhones.Rows.Remove(r);
						}
						int grdPhones =gridPhones.Rows.Count;
            
						grdPhones--;
						int i = tpPhones.Text.IndexOf("(");
						if (i < 0)
						{
							tpPhones.Text = tpPhones.Text + "(" + grdPhones + ")";
						}
						else
						{
                            string sd = tpPhones.Text.Substring(i);
							tpPhones.Text = tpPhones.Text.Replace(sd, "(" + grdPhones + ")");
						}
					}
				}
			}
			catch(Exception )
			{}
			try
			{
				if(tabResults.SelectedIndex==4)
				{
					if(gridFaxes.SelectedRows.Count>0)
					{
						foreach(var data in gridFaxes.SelectedRows)
						{
							DataGridViewRow r = (DataGridViewRow)data;
							if (!r.IsNewRow)
								gridFaxes.Rows.Remove(r);
						}
						int grdFax= gridFaxes.RowCount;
						grdFax--;
						int i = tpFax.Text.IndexOf("(");
						if (i < 0)
						{
							tpFax.Text = tpFax.Text + "(" +grdFax+ ")";
						}
						else
						{
                            string sd = tpFax.Text.Substring(i);
							tpFax.Text = tpFax.Text.Replace(sd, "(" + grdFax+ ")");
						}
					}
					
				}
			}
			catch(Exception )
			{}
			try
			{
				if(tabResults.SelectedIndex==2)
				{
					if(gridEmail.SelectedRows.Count>0)
					{
						foreach(var data in gridEmail.SelectedRows)
						{
							DataGridViewRow r = (DataGridViewRow)data;
							if (!r.IsNewRow)
								gridEmail.Rows.Remove(r);
						}
						int grdEmails = gridEmail.Rows.Count;
						grdEmails--;
						int i = tpEmails.Text.IndexOf("(");
						if (i < 0)
						{
							tpEmails.Text = tpEmails.Text + "(" + grdEmails+ ")";
						}
						else
						{
                            string sd = tpEmails.Text.Substring(i);
							tpEmails.Text = tpEmails.Text.Replace(sd, "(" + grdEmails+ ")");
						}
					}
				}
			}
			catch(Exception)
			{}
		}

		private void gotoURLToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(tabResults.SelectedIndex==5)
				{
					// Opening needs exactly one selected row. Any other count, including none,
					// shows a message instead.
					if(gridUrls.SelectedRows.Count==1)
					{
						if(gridUrls.SelectedCells[0].Value.ToString()!="")
						{
							string gotoURL = gridUrls.SelectedCells[0].Value.ToString();
							gotoURL = gotoURL.Replace("  ", "");
							gotoURL = gotoURL.Replace(" ", "");
							OpenWebUrl(gotoURL);
						}
					}
					else
					{
						MessageBox.Show("Please Select One Row","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
			}
			catch(Exception)
			{}		
			try
			{
				if(tabResults.SelectedIndex==1)
				{
					if(gridMetaTag.SelectedRows.Count==1)
					{
						if(gridMetaTag.SelectedCells[0].Value.ToString()!="")
						{
							string gotoURL = gridMetaTag.SelectedCells[0].Value.ToString();
							gotoURL = gotoURL.Replace("  ", "");
							gotoURL = gotoURL.Replace(" ", "");
							// Collapses a tripled slash to a double one before parsing. An
							// unparseable string makes the Uri constructor throw
							// UriFormatException, which the catch swallows, so OpenWebUrl is not
							// reached.
							gotoURL=gotoURL.Replace("///","//");
							new Uri(gotoURL);
							OpenWebUrl(gotoURL);
						}
					}
					else
					{
						MessageBox.Show("Please Select One Row","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==3)
				{
					if(gridPhones.SelectedRows.Count==1)
					{
						// For phones and faxes the link is taken from the fourth selected cell,
						// not the first.
						if(gridPhones.SelectedCells[3].Value.ToString()!="")
						{
							string gotoURL = gridPhones.SelectedCells[3].Value.ToString();
							gotoURL = gotoURL.Replace("  ", "");
							gotoURL = gotoURL.Replace(" ", "");
							OpenWebUrl(gotoURL);
						}
					}
					else
					{
						MessageBox.Show("Please Select One Row","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
			}
			catch(Exception )
			{}	
			try
			{
				if(tabResults.SelectedIndex==4)
				{
					if(gridFaxes.SelectedRows.Count==1)
					{
						if(gridFaxes.SelectedCells[3].Value.ToString()!="")
						{
							string gotoURL = gridFaxes.SelectedCells[3].Value.ToString();
							gotoURL = gotoURL.Replace("  ", "");
							gotoURL = gotoURL.Replace(" ", "");
							OpenWebUrl(gotoURL);
						}
					}
					else
					{
						MessageBox.Show("Please Select One Row","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==2)
				{
					if(gridEmail.SelectedRows.Count==1)
					{
						// For e-mails the link is taken from the second selected cell.
						if(gridEmail.SelectedCells[1].Value.ToString()!="")
						{
							string gotoURL = gridEmail.SelectedCells[1].Value.ToString();
							gotoURL = gotoURL.Replace("  ", "");
							gotoURL = gotoURL.Replace(" ", "");
							OpenWebUrl(gotoURL);
						}
					}
					else
					{
						MessageBox.Show("Please Select One Row","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
			}
			catch(Exception )
			{}
		}

		/// <summary>
		/// Launches the shell's handler only for absolute http or https addresses. Relative text,
		/// mailto and other schemes are ignored silently, with no message.
		/// </summary>
		private static void OpenWebUrl(string url)
		{
			Uri uri;
			if (Uri.TryCreate(url, UriKind.Absolute, out uri) &&
				(uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
			{
				Shell.Open(uri.AbsoluteUri);
			}
		}

		private void selectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(tabResults.SelectedIndex==5)
				{
					// Selecting all rows also enables the "clear" item, which later removes the
					// selection again.
					clearToolStripMenuItem.Enabled=true;
					gridUrls.SelectAll();
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==1)
				{
					clearToolStripMenuItem.Enabled=true;
					gridMetaTag.SelectAll();
				}
			}
			catch(Exception)
			{}		
			try
			{
				if(tabResults.SelectedIndex==3)
				{
					clearToolStripMenuItem.Enabled=true;
					gridPhones.SelectAll();
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==4)
				{
					clearToolStripMenuItem.Enabled=true;
					gridFaxes.SelectAll();
				}
			}
			catch(Exception )
			{}
			try
			{
				if(tabResults.SelectedIndex==2)
				{
					clearToolStripMenuItem.Enabled=true;
					gridEmail.SelectAll();
				}
			}
			catch(Exception )
			{}
		}

		/// <summary>
		/// Removes the selection from the grid of the selected tab only; no rows are deleted.
		/// </summary>
		private void clearToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(tabResults.SelectedIndex==5)
				{
					gridUrls.ClearSelection();
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==1)
				{
					gridMetaTag.ClearSelection();
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==3)
				{
					gridPhones.ClearSelection();
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==4)
				{
					gridFaxes.ClearSelection();
				}
			}
			catch(Exception )
			{}
			try
			{
				if(tabResults.SelectedIndex==2)
				{
					gridEmail.ClearSelection();
				}
			}
			catch(Exception)
			{}
		}

		private void invertselectionStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(tabResults.SelectedIndex==5)
				{
					// Toggles sorting on one fixed column. If the grid is currently ascending it
					// switches to descending; if it is unsorted or descending it switches to
					// ascending.
					if(gridUrls.SortOrder.ToString()=="Ascending")
					{ 
						gridUrls.Sort(col_Url_Urls,ListSortDirection.Descending); 
					}
					else
					{
						gridUrls.Sort(col_Url_Urls,ListSortDirection.Ascending); 
					}
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==1)
				{
					if(gridMetaTag.SortOrder.ToString()=="Ascending")
					{ 
						gridMetaTag.Sort(colMetaTag,ListSortDirection.Descending); 
					}
					else
					{
						gridMetaTag.Sort(colMetaTag,ListSortDirection.Ascending); 
					}
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==3)
				{
					if(gridPhones.SortOrder.ToString()=="Ascending")
					{ 
						gridPhones.Sort(col_Source_Phones,ListSortDirection.Descending); 
					}
					else
					{
						gridPhones.Sort(col_Source_Phones,ListSortDirection.Ascending); 
					}
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==4)
				{
					if(gridFaxes.SortOrder.ToString()=="Ascending")
					{ 
						gridFaxes.Sort(col_source_faxes,ListSortDirection.Descending); 
					}
					else
					{
						gridFaxes.Sort(col_source_faxes,ListSortDirection.Ascending); 
					}
				}
			}
			catch(Exception)
			{}
			try
			{
				if(tabResults.SelectedIndex==2)
				{
					if(gridEmail.SortOrder.ToString()=="Ascending")
					{ 
						gridEmail.Sort(col_Email_Emails,ListSortDirection.Descending); 
					}
					else
					{
						gridEmail.Sort(col_Email_Emails,ListSortDirection.Ascending); 
					}
				}
			}
			catch(Exception)
			{}
		}

		private void editSessionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

            // Unlike tsEdit_Click, exceptions from this dialog are not caught here.
            SessionSettings sess = new SessionSettings();
			sess.ShowDialog();
		}

		private void pauseSessionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Same as tsPause_Click except requestStart is not reset, so the elapsed time keeps
			// counting from the previous start.
			StopValue=false;
			
			PauseParsing();
		}

		private void startSessionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			StartExtract();
		}

		public void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void wordCountToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			 // The word list form is built from m_Index and kept in the WLF field after the dialog
			 // closes.
			 WLF= new WordListForm(m_Index);
			WLF.ShowDialog();

		}

		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			About of = new About();
			of.ShowDialog();

		}

		private void homePageToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			QuickLinks q = new QuickLinks();
			q.ShowDialog();
		}

		private void rootDataFolderToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Reads the "DownloadFolder" setting, falling back to the current directory, and
				// opens it through the shell. A failure to start the process shows "Invalid path".
				string DF = LiteLib.Settings.GetValue("DownloadFolder",System.Environment.CurrentDirectory);

				if(DF!=""|| DF!=null)
				{
					Shell.Open(LiteLib.Settings.GetValue("DownloadFolder",System.Environment.CurrentDirectory));
				}
			}
			catch(Exception )
			{
				MessageBox.Show("Invalid path","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void stopSessionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Sets StopValue to true before the shared PauseParsing call, which is what tells this
			// stop apart from the pause handlers.
			StopValue=true;
			PauseParsing();
		}

		private void indexToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            string path = AppDomain.CurrentDomain.BaseDirectory;
            // The help file is expected next to the executable in the application base directory.
            helponWebDataExtractor.HelpNamespace = path + "FileonWebExtractor.chm";
            Help.ShowHelp(this, helponWebDataExtractor.HelpNamespace);
		}


		private void purchaseToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			QuickLinks q = new QuickLinks();
			q.ShowDialog();
		}

		private void sessionDataFolderToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Opens the per-user local application data folder in the shell.
			Shell.Open(System.Windows.Forms.Application.LocalUserAppDataPath);
		}

		private void tsStop_Click(object sender, System.EventArgs e)
		{
			StopValue=true;
			PauseParsing();
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
            // Both values go through property setters that also write the memory and CPU text
            // boxes. The CPU reading is truncated by the cast, so 37.8 shows as 37.
            FreeMemory = ramCounter.NextValue();
			CPUUsage=(int)cpuCounter.NextValue();
			System.DateTime end = DateTime.Now;
			TimeSpan duration = end - requestStart;
			// Each part is formatted with two digits and the first two include a colon, so 1 h 5
			// min 9 s reads "Time : 01:05:09". Only the Hours component is shown, so a run of 25
			// hours reads 01.
			lblTimespan.Text = String.Format("Time : {00}{01}{02}", (duration.Hours).ToString("00:"), (duration.Minutes).ToString("00:"), (duration.Seconds).ToString("00"));
		}
        #endregion 
     
    


//--------------Properties-----------------------------------------

        
		public int JobsInValue
		{
			get
			{
				return this.njobsInValue;
            }
			set
			{
				this.njobsInValue=value;
			}
		}
        /// <summary>
        /// Plain stored value; no code here updates it.
        /// </summary>
        public float AvgSpeed
		{
			get
			{
                return nAvgSpeed;
			}
			set
			{
                nAvgSpeed = value;
			}
		}

        private float FreeMemory
        {
            // Number of Memory left 
			get
			{
				return nFreeMemory;
			}
			set
			{
				nFreeMemory = value;
                // Every assignment also rewrites the memory text box with an " Mb " suffix.
                Memtxtbox.Text=nFreeMemory +" Mb ";
			}
        }
		private int CPUUsage
		{
            // Number  of  CPU usage in %
			get
			{
				return nCPUUsage;
			}
			set
			{
				nCPUUsage=value;
				// Every assignment also rewrites the CPU text box with a "%" suffix.
				txtboxCpuUsage.Text=nCPUUsage + "%";
			}	
		}

		private void Savebtnts_Metatags_Click(object sender, System.EventArgs e)												
		{
			frmsaveMetaTags saveMetaTagss = new frmsaveMetaTags();
			saveMetaTagss.ShowDialog();
			// Ok_Value is a static flag that the dialog sets, read after the modal dialog closes.
			// It is reset below so that a later cancel is not taken as OK.
			if(frmsaveMetaTags.Ok_Value)
			{														   
				saveMetatagPath=saveMetaTagss.txtFilename_Metatag.Text;

				// The radio checks run in order and a later match overrides an earlier one. If
				// none is checked, saveformat_metatags keeps its value from the last save.
				if(saveMetaTagss.rbtn_saveMetatgs_CSV.Checked==true)
				{
					saveformat_metatags = ",";
				}
				if(saveMetaTagss.rbtn_saveMetatags_Line.Checked==true)
				{
					saveformat_metatags = "\r\n";
				}
                if (saveMetaTagss.rbtn_saveMetatags_tab.Checked == true)
				{
					saveformat_metatags = "\t";
				}
				if(saveMetaTagss.rbtn_saveMetatags_Other.Checked==true)
				{
					saveformat_metatags = saveMetaTagss.txtbox_saveMetatags_other.Text;
				}
                // allRows and selectedrows are shared fields read by saveMetatags, so they must be
                // set before that call. allRows is cleared afterwards, while selectedrows keeps
                // its value.
                allRows = saveMetaTagss.save_meta_allrows.Checked;
                selectedrows = saveMetaTagss.save_meta_selectedrows.Checked;
				saveMetatags();
				frmsaveMetaTags.Ok_Value = false;
                allRows = false;
			}
		}

		private void savebtnts_Emails_Click(object sender, System.EventArgs e)    
		{
			frmsaveEmail save_emails = new frmsaveEmail();
			save_emails.ShowDialog();
			// Same pattern as the meta tag save: a static OK flag is read after the dialog closes
			// and then reset.
			if(frmsaveEmail.ok_Email)
			{
				saveEmailPath = save_emails.txtFilename_Email.Text;

				if(save_emails.rbtn_saveEmail_CSV.Checked==true)
				{
					saveformat_emails = "\t\r\n";
				}
				if(save_emails.rbtn_saveEmail_Line.Checked==true)
				{
					saveformat_emails = "\r\n";
				}
                if (save_emails.rbtn_saveEmail_Tab.Checked == true)
				{
					saveformat_emails = "\t";
				}
				if(save_emails.rbtn_saveEmail_oter.Checked==true)
				{
					saveformat_emails = save_emails.txtbox_saveEmail_other.Text;
				}
                // Only allRows is taken from this dialog, so selectedrows still holds whatever the
                // last meta tag save left in it when saveEmails runs.
                allRows = save_emails.rbtnAllEmail.Checked;
				saveEmails();
				frmsaveEmail.ok_Email = false;
                allRows = false;
			}
		}
    
   
	}
}
