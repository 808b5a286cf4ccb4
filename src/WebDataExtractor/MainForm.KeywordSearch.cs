/*
 * Runs a keyword search session on the form. Start reads the keyword, engine choice and link count
 * from saved settings, resets counters and controls, then calls Search once per selected engine
 * parser. Search pages through one parser's results and hands each batch to PopulateLinks until
 * the shared array holds the requested number of links or a page yields nothing. PopulateLinks
 * rebuilds each result URL, skips the engine's own links, records the rest in array, and either
 * just lists them or also crawls them. All grid updates go through Metatag_Delegate on the UI
 * thread, which colours rows by the engine name held in strStatus.
 */
using Priledex;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using LiteLib;

namespace WebDataExtractor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		void Start()
		{
			// The timeout is a static setting, so it is set once here before any parser issues a
			// request.
			Slaks.Web.Parser.Utils.WebPageDownload.TimeOut = 20000;
			// Without saved settings the keyword is empty and 10 links are fetched per engine.
			string strKeyword = LiteLib.Settings.GetValue("KeywordTextBox", "");
			bool m_SelectAllEngines = LiteLib.Settings.GetValue("chkbox_SelectAllSeachEngine",false);
			int nLinksNumber = LiteLib.Settings.GetValue("nup_KeywordRetriveLinks",10);

			// Counters are zeroed so row numbering, the progress bar and the "SitesProcessed"
			// label start fresh each session.
			if (keywordCount > 0 || keywordCount1 > 0 || ItemCount > 0)
			{
				ItemCount = 0;
				keywordCount = 0;
				keywordCount1 = 0;
			}

			Slaks.Web.Parser.SearchEngineParser parser;
			m_tmStarted = System.DateTime.Now;
			string selectedEngine = LiteLib.Settings.GetValue("SessionSettings-m_searchEnginesCB", "Google");

			// The window's controls are set on the window's own thread.
			this.Invoke((MethodInvoker)delegate
			{
			// While a session runs, Start and Edit are disabled and Pause and Stop are enabled, on
			// both the toolbar and the menu.
			this.tsEdit.Enabled = false;
			this.tsPause.Enabled = true;
			this.tsStart.Enabled = false;
			this.tsStop.Enabled = true;

			this.startSessionToolStripMenuItem.Enabled = false;
			this.pauseSessionToolStripMenuItem.Enabled = true;
			this.editSessionToolStripMenuItem.Enabled = false;
			this.stopSessionToolStripMenuItem.Enabled = true;

			timer1.Tick -= new EventHandler(timer1_Tick);
			timer1.Tick += new EventHandler(timer1_Tick);
			timer1.Enabled = true;
			timer1.Start();

			this.prgBarSession.Minimum = 0;
			// With every engine selected the bar covers the seven parsers' worth of links, e.g. 10
			// links per engine gives a maximum of 70; the same total appears in the
			// "SitesProcessed" label.
			if (selectedEngine == "All SearchEngines")
			{
				linksNumber_count = nLinksNumber * 7;
				this.prgBarSession.Maximum = linksNumber_count;
			}
			else
			{
				linksNumber_count = nLinksNumber;
				this.prgBarSession.Maximum = nLinksNumber;
			}
			this.prgBarSession.Visible = true;

			// Both grids are emptied because Metatag_Delegate derives its counts and row indexes
			// from their current row counts.
			this.gridSesion.Rows.Clear();
			this.gridMetaTag.Rows.Clear();
			});
			Google_Delegate myDel = new Google_Delegate(this.Search);
			if (selectedEngine == "Google" || selectedEngine == "All SearchEngines")
			{
				// array is cleared before each engine so that array.Count in Search and
				// PopulateLinks counts only this engine's links, giving each engine its own quota
				// of nLinksNumber.
				array.Clear();
				parser = new Slaks.Web.Parser.GoogleParser(strKeyword);
				Search(parser, nLinksNumber);

			}
			if (selectedEngine == "Yahoo" || selectedEngine == "All SearchEngines")
			{
				array.Clear();
				parser = new Slaks.Web.Parser.YahooParser(strKeyword);
				Search(parser, nLinksNumber);
			}
			if (selectedEngine == "AllTheWeb" || selectedEngine == "All SearchEngines")
			{
				array.Clear();
				parser = new Slaks.Web.Parser.AllTheWebParser(strKeyword);
				Search(parser, nLinksNumber);
			}
			if (selectedEngine == "Ask" || selectedEngine == "All SearchEngines")
			{
				array.Clear();
				parser = new Slaks.Web.Parser.AskParser(strKeyword);
				Search(parser, nLinksNumber);
			}
			if (selectedEngine == "AltaVista" || selectedEngine == "All SearchEngines")
			{
				array.Clear();
				parser = new Slaks.Web.Parser.AltaVistaParser(strKeyword);
				Search(parser, nLinksNumber);
			}
			if (selectedEngine == "Msn" || selectedEngine == "All SearchEngines")
			{
				array.Clear();
				parser = new Slaks.Web.Parser.MsnParser(strKeyword);
				Search(parser, nLinksNumber);
			}
			if (selectedEngine == "Lycos" || selectedEngine == "All SearchEngines")
			{
				array.Clear();
			}
			if (selectedEngine == "Netscape" || selectedEngine == "All SearchEngines")
			{
				array.Clear();
				parser = new Slaks.Web.Parser.NetscapeParser(strKeyword);
				Search(parser, nLinksNumber);
			}
			// Every Search call above runs to completion before this point, so the message appears
			// only after all selected engines are done.
			this.Invoke((MethodInvoker)delegate
			{
			System.Windows.Forms.MessageBox.Show("Web Data extractor has finished the session.\r\n you can check extracted data using the correspondent pages"
			, "WebDataExtactor",
			System.Windows.Forms.MessageBoxButtons.OK,
			MessageBoxIcon.Information);
			});

			// If KeywordThread is still alive, the timer is stopped, buttons are restored and the
			// thread is aborted; a null thread throws on IsAlive, and the catch just clears the
			// reference.
			try
			{
				if (KeywordThread.IsAlive || KeywordThread.ThreadState == System.Threading.ThreadState.Running)
				{
					this.Invoke((MethodInvoker)delegate
					{
					timer1.Stop();
					EnableDisableButtons(true);

					this.tsPause.Enabled = false;
					this.pauseSessionToolStripMenuItem.Enabled = false;
					});

					StopValue = true;
					KeywordThread.Abort();
					KeywordThread = null;
				}
			}
			catch (Exception ex)
			{
				KeywordThread = null;
			}

			KeywordThread = null;

		}

		/// <summary>
		/// Repeats parser.Search and passes each page of links to PopulateLinks, ending when array
		/// reaches linkNumber, when a search call fails (after a message), or when a page retrieves
		/// no links.
		/// </summary>
		private void Search(Slaks.Web.Parser.SearchEngineParser parser, int linkNumber)
		{
			bool IsFirtTime = true;
			int Index = 0;
			//get the number of results on the search engine
			//get the addresslink collection
			do
			{
				if (parser.Search())
				{
					Slaks.Web.Parser.AddressLinkCollection links = parser.GetLinks();
					PopulateLinks(links, Index, linkNumber, parser.ToString(), IsFirtTime);
					// Index accumulates how many links this parser has returned across pages.
					Index += parser.GetTotalLinksRetrieved();
					if (IsFirtTime)
					{
						IsFirtTime = false;
						// Only the first successful page shows the engine's total result count in
						// txtboxUrlprocessed.
						this.Invoke((MethodInvoker)delegate { txtboxUrlprocessed.Text = parser.GetTotalSearchResults().ToString(); });
					}
				}
				else
				{
					this.Invoke((MethodInvoker)delegate
					{
					System.Windows.Forms.MessageBox.Show("Remote server could not resolve the ("
					+ parser.ToString() + ") parser", "Information", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
					});
					break;
				}
				// A page with zero links means nothing more can come, so the loop exits instead of
				// repeating.
				if (parser.GetNumberOfLinksRetrieved() == 0)
					return;
			}while (array.Count < linkNumber);
		}

		#region Metatag
		/// <summary>
		/// Called through Invoke from PopulateLinks. A Description of "color" marks an engine
		/// header row: the engine name goes into gridMetaTag in red and into strStatus, so the URL
		/// rows that follow are attributed to it. Any other call adds a URL, text and time row to
		/// gridMetaTag and, for a known engine, a coloured row to gridSesion.
		/// </summary>
		public void Metatag_Delegate(string UrlValue, string Description, string Null1, string Null2, string Null3, string Null4, string Null5)
		{
			try
			{
				// Once a count such as "(5)" is appended the caption no longer matches these
				// names, so the rename happens only on the first row.
				if (tpMetatags.Text == "MetaTags" || tpMetatags.Text == "KeywordUrls" || tpMetatags.Text == "Meta Tags")
				{
					this.tpMetatags.Text = "KeywordUrls";
					TpMetatagtext = "KeywordUrls";
				}

				this.gridMetaTag.Columns[0].HeaderText = "URLs";
				this.gridMetaTag.Columns[1].HeaderText = "Keywords";
				this.gridMetaTag.Columns[0].Width = 300;
				this.gridMetaTag.Columns[1].Width = 500;

				this.gridSesion.Columns[1].HeaderText = "Depth";
				this.gridSesion.Columns[2].HeaderText = "Engine";
				this.gridSesion.Columns[1].Width = 130;
				this.gridSesion.Columns[2].Width = 80;

				// Both counts are taken before this call adds a row, so the row indexes and
				// progress value below use the pre-add counts.
				keywordCount = gridMetaTag.Rows.Count;
				keywordCount1 = gridSesion.Rows.Count;

				// For example, with ItemCount 2 and 60 links expected the label reads
				// "SitesProcessed :3/60".
				lblSitesprocessed.Text = "SitesProcessed :" + (ItemCount + 1).ToString() + "/" + linksNumber_count.ToString();

				DataGridViewCellStyle style = new DataGridViewCellStyle();

				// gridSesion is kept as a rolling window: with the default of 10, a pre-add count
				// of 11 drops the oldest row at index 0.
				int ntimeforThread = LiteLib.Settings.GetValue("nup_TimeforThreads",10);


				if (Description == "color")
				{
					try
					{
						this.gridMetaTag.Rows.Add(UrlValue);
						style.ForeColor = Color.Red;
						strStatus = UrlValue;
						gridMetaTag.Rows[keywordCount - 1].DefaultCellStyle = style;
					}
					catch (ArgumentException)
					{
					}
				}
				else
				{
					this.gridMetaTag.Rows.Add(UrlValue, Description, System.DateTime.Now.ToString());


					// Each engine gets its own foreground colour; if strStatus matches none of
					// them no session row is added, but ItemCount still rises.
					if (strStatus == "Google")
					{
						try
						{
							this.gridSesion.Rows.Add((ItemCount + 1).ToString(), System.DateTime.Now.ToString(), strStatus, UrlValue, null, null);

							style.ForeColor = Color.Blue;
							gridSesion.Rows[keywordCount1 - 1].DefaultCellStyle = style;
						}
						catch (Exception exx)
						{
						}
					}
					if (strStatus == "Yahoo")
					{
						this.gridSesion.Rows.Add((ItemCount + 1).ToString(), System.DateTime.Now.ToString(), strStatus, UrlValue, null, null);
						style.ForeColor = Color.Red;
						gridSesion.Rows[keywordCount1 - 1].DefaultCellStyle = style;
					}
					if (strStatus == "Msn")
					{
						this.gridSesion.Rows.Add((ItemCount + 1).ToString(), System.DateTime.Now.ToString(), strStatus, UrlValue, null, null);
						style.ForeColor = Color.DeepSkyBlue;
						gridSesion.Rows[keywordCount1 - 1].DefaultCellStyle = style;
					}
					if (strStatus == "Ask")
					{
						this.gridSesion.Rows.Add((ItemCount + 1).ToString(), System.DateTime.Now.ToString(), strStatus, UrlValue, null, null);
						style.ForeColor = Color.Green;
						gridSesion.Rows[keywordCount1 - 1].DefaultCellStyle = style;
					}
					if (strStatus == "AllTheWeb")
					{
						this.gridSesion.Rows.Add((ItemCount + 1).ToString(), System.DateTime.Now.ToString(), strStatus, UrlValue, null, null);
						style.ForeColor = Color.Navy;
						gridSesion.Rows[keywordCount1 - 1].DefaultCellStyle = style;
					}
					if (strStatus == "AltaVista")
					{
						this.gridSesion.Rows.Add((ItemCount + 1).ToString(), System.DateTime.Now.ToString(), strStatus, UrlValue, null, null);
						style.ForeColor = Color.DarkRed;
						gridSesion.Rows[keywordCount1 - 1].DefaultCellStyle = style;
					}
					// ItemCount counts URL rows across all engines in the session and feeds the
					// label and row numbers.
					ItemCount++;
				}




				if (keywordCount1 > ntimeforThread)
				{
					this.gridSesion.Rows.RemoveAt(0);
				}
				// A value above the bar's Maximum throws, and the outer catch then returns before
				// the caption is updated.
				this.prgBarSession.Value = keywordCount;

				// The first call appends "(n)" to the caption; later calls replace the first
				// parenthesised span, e.g. "KeywordUrls(4)" becomes "KeywordUrls(5)".
				int nFirstindex = tpMetatags.Text.IndexOf("(");
				if (nFirstindex < 0)
				{
					tpMetatags.Text = tpMetatags.Text + "(" + keywordCount + ")";
				}
				else
				{
					string strText = tpMetatags.Text.Substring(nFirstindex, tpMetatags.Text.IndexOf(")") - nFirstindex + 1);
					tpMetatags.Text = tpMetatags.Text.Replace(strText, "(" + keywordCount + ")");

				}
			}
			catch (Exception TT)
			{
				return;
			}
		}

		private void PopulateLinks(Slaks.Web.Parser.AddressLinkCollection linkCollection, int hasLinksNumber, int linkNumber, string parserName, bool isNewParser)
		{
			try
			{
				if (linkCollection == null || linkCollection.Count == 0)
					return;

				int RowCount = gridMetaTag.Rows.Count;
				NoofLinksRetriving = gridMetaTag.Rows.Count;
				Metatag_KeywordDelegate myDel = new Metatag_KeywordDelegate(this.Metatag_Delegate);

				if (isNewParser)
				{
					if (E_Metatags)
					{
						// Invoke runs Metatag_Delegate on the UI thread and blocks until it
						// finishes, so header and URL rows keep their order.
						this.Invoke(myDel, parserName, "color", "null", "null", "null", "null", "null");
					}
				}




				foreach (Slaks.Web.Parser.AddressLink link in linkCollection)
				{
					string strname = "";
					string strcompanyname = "";
					int n = gridMetaTag.Rows.Count;

					// Both strings are lowercased so that the domain check further down ignores
					// case.
					string p_strDomainURL = parserName.Trim().ToLower();
					string url = link.GetAddress().Trim().ToLower();

					string refine = url.Substring(url.IndexOf("**") + 2);

					string patternn = string.Format(@"(http|https):",
					Regex.Escape(strname),
						Regex.Escape(strcompanyname));

					RegexOptions options = RegexOptions.Multiline |
													RegexOptions.Compiled;

					Regex reee = new Regex(patternn, options);
					string[] allMatchResults = reee.Split(url);
					int no_results = allMatchResults.Length;
					if (no_results < 2)
						continue;
					refine = allMatchResults[no_results - 1];

					if (refine.StartsWith("/") && !refine.StartsWith("//"))
					{
						if (allMatchResults[no_results - 2] == "http")
						{
							refine = "http:/" + allMatchResults[no_results - 1];
						}
						else
						{
							refine = "https:/" + allMatchResults[no_results - 1];
						}
					}
					else
					{
						if (allMatchResults[no_results - 2] == "http")
						{
							refine = "http:" + allMatchResults[no_results - 1];
						}
						else
						{
							refine = "https:" + allMatchResults[no_results - 1];
						}
					}

					string strURLpattern = @"(http|https|ftp)\:=\s*[""']?([^'"" >]+?)[ '""]?";
					string strURLPatterns = @"(http|https|ftp)\://[a-zA-Z0-9\-\.]+\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&%\$#\=~])*";

					Regex reURL = new Regex(strURLpattern,
																		RegexOptions.IgnoreCase |
																		RegexOptions.Multiline |
																		RegexOptions.Compiled |
																		RegexOptions.IgnorePatternWhitespace);

					Match urlMatch = reURL.Match(refine);


					// Links that contain the lowercased parser name are skipped, so the engine's
					// own pages are neither listed nor crawled.
					if (refine.IndexOf(p_strDomainURL) < 0)
					{
						try
						{
							// When only meta tags are extracted, the link is listed and counted
							// but never crawled.
							if (E_Metatags && E_Emails == false && E_Urls == false && E_Phones == false && E_Faxes == false)
							{
								this.Invoke(myDel, refine, link.GetText(), "null", "null", "null", "null", "null");
								array.Add(refine);
							}
							else
							{
								if (E_Metatags == true)
								{
									this.Invoke(myDel, refine, link.GetText(), "null", "null", "null", "null", "null");
								}

								array.Add(refine);
								// m_Threads ensures each URL is crawled at most once per form
								// instance; pending UI messages run first, and the AppStarting
								// cursor shows during CrawlURL.
								if (!m_Threads.Contains(refine))
								{
									this.m_Threads.Add(refine);
									Application.DoEvents();
									Cursor.Current = Cursors.AppStarting;
									m_wcSpider.CrawlURL(refine);
									Cursor.Current = Cursors.Default;
								}
							}
						}
						catch (Exception ex)
						{
						}
					}
					// The quota is checked per link, so with 10 requested and 8 already held only
					// two more links from this batch are accepted.
					if (array.Count >= linkNumber)
						return;
				}
			}
			catch (Exception)
			{
				return;
			}
		}
		#endregion

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// Opens a fixed web address in the default browser through the shell.
			Shell.Open(@"http://www.vendor-site.example/");
		}

		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		#region Fields
		/// <summary>
		/// Get the domain tree in this BWI,
		/// this is domian & url relationship,
		/// such as: www.microsoft.com:80: http://www.microsoft.com/products/
		/// </summary>
		public Hashtable DomainTree
		{
			get
			{
				// Returns the backing Hashtable itself, so callers see and change the same
				// instance.
				return n_DomainTree;
			}
		}

		/// <summary>
		/// Get all the domains which had been accessed in this BWI.
		/// </summary>
		public ArrayList AllDomains
		{
			get
			{
				return n_allDomains;
			}
		}

		/// <summary>
		/// Gets or sets the maximum depth of URLs to crawl.
		/// </summary>
		public int MaxDepth
		{
			get
			{
				return m_nMaxDepth;
			}
			set
			{
				// No range check; any int is stored as the crawl depth.
				m_nMaxDepth = value;
			}
		}

		public string StartUrl
		{
			get
			{
				return m_strStartUrl;
			}
			set
			{
				this.m_strStartUrl = value;
			}
		}
		public string Timeout
		{
			get
			{
				// Read-only; the value is kept as a string in nTimeOut.
				return this.nTimeOut;
			}
		}


		#endregion

	}
}
