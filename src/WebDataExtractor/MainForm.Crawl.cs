/*
 * Controls a crawl session on the main form. RunParser normalizes the start address taken from
 * settings and hands it to m_wcSpider.CrawlURL, which blocks until the crawl ends. Worker threads
 * run ThreadRunFunction: each pulls addresses from the shared queueURLS through DequeueUri and
 * passes them one at a time to ParseUri1. New addresses enter through EnqueueUri, which can first
 * register them in urlStorage through AddURL so each absolute URI is queued once. Static helpers
 * test URLs and page text against keyword, domain and pattern lists read from settings, and
 * StopParsing aborts the threads, can save the grids to time-stamped text files, and clears
 * queues, grids and counters.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Runtime.InteropServices;
using System.Threading;
using Priledex;
using Slaks.Web.Parser;


namespace WebDataExtractor
{		
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region Pause or Stop the Session 

		/// <summary>
		/// Ends the current session. If any result grid has more than one row, the user is asked to
		/// confirm, can save the results, and then everything is reset. Otherwise the else branch
		/// clears everything without asking.
		/// </summary>
		public void StopParsing()
		{		
			// USED TO QUICK STOP THE SESSION.
			if(gridEmail.Rows.Count>1 || gridFaxes.Rows.Count>1 || gridMetaTag.Rows.Count>1 || gridPhones.Rows.Count>1 || gridUrls.Rows.Count>1)
			{
				// Answering No leaves the threads running and all data unchanged.
				DialogResult AskBeforeResetresult=MessageBox.Show("changing session settings will clear current result set.Do you wish to continue?","WebDataExtractor",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk);

				if(AskBeforeResetresult==DialogResult.Yes)	// PERFORMS ALL THE CLEAR OPERATION AND RESETS ALL THE DATAGRIDVIEW BUTTONS 
				{
					#region suspend all threads 
					// In URL mode, ThreadsRunning is set to false first so worker loops leave at
					// their next check, and then threadParse is aborted. A null threadParse throws
					// inside the try, and the catch ignores it.
					if(SearchItemCondition==false)
					{
						ThreadsRunning=false;
						try
						{	
							if(threadParse.ThreadState==ThreadState.Suspended || threadParse.ThreadState==ThreadState.Running || threadParse.ThreadState==ThreadState.WaitSleepJoin || threadParse.ThreadState==ThreadState.Stopped)
									threadParse.Abort();
							threadParse=null;
						}
						catch(Exception)
						{
																	
						}		
					}			
					
					// In keyword mode, KeywordThread is only suspended here. The abort pass
					// further down ends it.
					if(SearchItemCondition==true)
					{
						try
						{
							KeywordThread.Suspend();
						}
						catch(Exception)
						{
							
						}
					}	
					#endregion
					
					// After the stop, the save buttons are enabled so the results can still be
					// written out.
					timer1.Stop();
					savebtnts_Emails.Enabled=true;
					savebtnts_Fax.Enabled=true;
					Savebtnts_Metatags.Enabled=true;
					savebtnts_Phones.Enabled=true;
					savebtnts_Urls.Enabled=true;
				
					#region Save Data after soppping the Session  				
					// This prompt appears when any grid has at least one row, but each file below
					// is written only when its own grid has more than one row.
					if(gridEmail.Rows.Count>=1|| gridFaxes.Rows.Count>=1|| gridMetaTag.Rows.Count>=1|| gridPhones.Rows.Count>=1|| gridUrls.Rows.Count>=1)	
					{						
						DialogResult AskBeforeSaveresult=MessageBox.Show("Do you want to save the data","WebDataExtractor",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk);

						if(AskBeforeSaveresult==DialogResult.Yes)
						{			
							//	Saves all the Extracted data to text file	
							FolderBrowserDialog folderDialog = new FolderBrowserDialog ();
										
							if(folderDialog.ShowDialog() == DialogResult.OK)
							{							
								// Every row of each grid is saved here, not a selection.
								allRows=true;
								string filedtime;
								if(gridMetaTag.Rows.Count>1)
								{								
									// The file stamp is built from the long time string, with
									// colons turned into underscores and AM/PM removed. For
									// example, "3:45:12 PM" becomes "3_45_12". Each grid
									// recomputes the stamp, so names written across a second
									// boundary can differ.
									filedtime=DateTime.Now.ToLongTimeString();								
									filedtime =filedtime.Replace(':','_'); 
									filedtime=filedtime.Replace("PM","").Trim();
									filedtime=filedtime.Replace("AM","").Trim();
							
									// The path field is set just before the matching save method
									// is called. Each grid below repeats this pair in the same
									// order.
									saveMetatagPath= folderDialog.SelectedPath +@"\MetaTags_"+filedtime+ "" + ".txt";					
									saveMetatags();
								}
								if(gridEmail.Rows.Count>1)
								{						
									filedtime=DateTime.Now.ToLongTimeString();								
									filedtime =filedtime.Replace(':','_'); 
									filedtime=filedtime.Replace("PM","").Trim();
									filedtime=filedtime.Replace("AM","").Trim();

									saveEmailPath = folderDialog.SelectedPath + @"\Emails_"+filedtime+"" + ".txt";	
									saveEmails();
								}	

								if(gridPhones.Rows.Count>1)
								{				
									filedtime=DateTime.Now.ToLongTimeString();								
									filedtime =filedtime.Replace(':','_'); 
									filedtime=filedtime.Replace("PM","").Trim();
									filedtime=filedtime.Replace("AM","").Trim();

									savePhonePath = folderDialog.SelectedPath + @"\Phones_"+filedtime+ "" + ".txt";	
									savePhones();
								}

								if(gridUrls.Rows.Count>1)
								{						
									filedtime=DateTime.Now.ToLongTimeString();								
									filedtime =filedtime.Replace(':','_'); 
									filedtime=filedtime.Replace("PM","").Trim();
									filedtime=filedtime.Replace("AM","").Trim();

									saveUrlsPath= folderDialog.SelectedPath +@"\Urls_"+filedtime+ "" + ".txt";		
									saveurls();
								}
						
								if(gridFaxes.Rows.Count>1)
								{						
									filedtime=DateTime.Now.ToLongTimeString();								
									filedtime =filedtime.Replace(':','_'); 
									filedtime=filedtime.Replace("PM","").Trim();
									filedtime=filedtime.Replace("AM","").Trim();

									saveFaxPath= folderDialog.SelectedPath +@"\Faxes_"+filedtime+ "" + ".txt";		
									saveFaxes();
								}
								allRows=false;
							}
						}
					}				
					#endregion

					#region Abort and Stop all the running Threads 
					// A second abort pass ends KeywordThread, which was only suspended above, and
					// threadParse if it is still set; a suspended thread is resumed first, as only
					// a thread that runs can be aborted. Exceptions from either abort are ignored.
					try
					{					
						if(threadParse!=null)
						{
							if((threadParse.ThreadState & ThreadState.Suspended)!=0)
								threadParse.Resume();
							threadParse.Abort();
						}

						if(KeywordThread!=null)
						{
							if((KeywordThread.ThreadState & ThreadState.Suspended)!=0)
								KeywordThread.Resume();
							KeywordThread.Abort();
						}
					}

					catch(Exception)
					{
					
					}
				#endregion

					// Both references are nulled so the null checks in later stop calls skip them.
					threadParse=null;
					KeywordThread=null;	
				
					EnableDisableButtons(true);
			
					#region Clear all Data and Reset all the Controls of the MainForm 
					//	CLEARS ALL THE DATA AND RESETS ALL THE CONTROLS OF MAINFORM 
					lblTimespan.Text="Time:00:00:00";
					lblSitesprocessed.Text="Site Processed:0/0";
					txtbox_ContentLengh.Text="";
					txtbox_Filesdownload.Text="";
					txtboxUrlprocessed.Text="";
				
					txtboxCpuUsage.Text="";
					avgSpeedtxtbox.Text="";
					Memtxtbox.Text="";
					// Replacing the whole caption with a literal resets each tab to its plain
					// label, whatever text had been appended during the session.
					tpEmails.Text=tpEmails.Text.Replace(tpEmails.Text,"Emails");
					tpPhones.Text=tpPhones.Text.Replace(tpPhones.Text,"Phones");
					tpUrls.Text=tpUrls.Text.Replace(tpUrls.Text,"Urls");
					tpMetatags.Text=tpMetatags.Text.Replace(tpMetatags.Text,"MetaTags");
					tpInactiveSites.Text=tpInactiveSites.Text.Replace(tpInactiveSites.Text,"Inactive");
					tpFax.Text=tpFax.Text.Replace(tpFax.Text,"Faxes");

					gridSesion.Rows.Clear();							
					gridFaxes.Rows.Clear();
					gridInactive.Rows.Clear();
					gridMetaTag.Rows.Clear();
					gridPhones.Rows.Clear();
					gridEmail.Rows.Clear();				
					gridUrls.Rows.Clear();				
					gridUrls.Rows.Clear();			
					
					a_Phones.Clear();
					// Setting Maximum and Value to 10 and then Value to 0 forces the bar to show
					// empty.
					prgBarSession.Maximum=10;
					prgBarSession.Value=10;
					prgBarSession.Value=0;			
	
					// The spider's known and to-do collections are emptied so the next crawl
					// starts without memory of visited pages.
					m_wcSpider.m_qKnown.Clear();     // CLEAR ALL THE DATA STSORED IN SPIDER ALSO
					m_wcSpider.m_qToDo.Clear();				
					queueURLS.Clear();
					urlStorage.Clear();
				
					StopValue=false;
				
					a_Emails.Clear();
					a_Faxes.Clear();
					a_duplicateDomains.Clear();			
					#endregion				
				}
			}
			else if(gridUrls.Rows.Count<=1 || gridFaxes.Rows.Count<=1 || gridMetaTag.Rows.Count<=1 || gridPhones.Rows.Count<=1 ||gridEmail.Rows.Count<=1 ||gridInactive.Rows.Count<=1 || gridSesion.Rows.Count<=1)
			{	
				try
				{
					a_Emails.Clear();
					a_Faxes.Clear();
					a_Phones.Clear();
					a_duplicateDomains.Clear();
				
					m_wcSpider.m_qKnown.Clear();     // CLEAR ALL THE DATA STSORED IN SPIDER ALSO
					m_wcSpider.m_qToDo.Clear();
				
					gridSesion.Rows.Clear();
					gridInactive.Rows.Clear();
					gridUrls.Rows.Clear();
					gridMetaTag.Rows.Clear();
					gridPhones.Rows.Clear();
					gridFaxes.Rows.Clear();	
					gridEmail.Rows.Clear();
				
					// Like the confirmed branch, this one also empties queueURLS and urlStorage,
					// so the duplicate check in AddURL starts empty. It passes false to
					// EnableDisableButtons.
					queueURLS.Clear();

					EnableDisableButtons(false);
				
					// CLEAR ALL THE DATA 
					prgBarSession.Value=0;
					lblTimespan.Text="Time:00:00:00";
					lblSitesprocessed.Text="Site Processed:0/0";
					txtbox_ContentLengh.Text="";
					txtbox_Filesdownload.Text="";
					txtboxUrlprocessed.Text="";
				
					txtboxCpuUsage.Text="";
					avgSpeedtxtbox.Text="";
					Memtxtbox.Text="";
					queueURLS.Clear();
					urlStorage.Clear();
					try
					{
						if(threadParse!=null)
							threadParse.Abort();
						if(KeywordThread!=null)
							KeywordThread.Abort();					
					}

					catch(Exception)
					{
					
					}
					threadParse=null;
					KeywordThread=null;
					StopValue=false;				
				}
				catch(Exception)
				{

				}
			}
		}
		#endregion

		#region Begining of the Parsing 
		
		/// <summary>
		/// Reads the start address from the "SessionSettings-URLTextBox" setting and then crawls
		/// it.
		/// </summary>
		public void RunParser()
		{				
			// STARTS THE PARSING 
			parseUrl=LiteLib.Settings.GetValue("SessionSettings-URLTextBox","");
			parseUrl = parseUrl.Trim().ToLower();
			if(parseUrl.StartsWith("www.") || !parseUrl.StartsWith("www.") && !parseUrl.StartsWith("http://") && !parseUrl.StartsWith("https://"))
			parseUrl = "http://"+parseUrl;


			if(parseUrl.StartsWith("http://") || parseUrl.StartsWith("https://"))
			{
				try
				{	
					// Disects the Prasring URL 
					Uri UriOBJ = new Uri(parseUrl);
					// Gets the URi scheme 
					parseUrl = UriOBJ.Scheme + "://" + UriOBJ.Host;
				}
				catch(Exception)
				{
				
				}
			}
		
			ThreadsRunning = true;
		
			try
			{			
				// Pending UI messages are processed before the blocking crawl call.
				Application.DoEvents();
				Cursor.Current = System.Windows.Forms.Cursors.AppStarting;
				// START THE CRWALING PROCESS HERE 
				m_wcSpider.CrawlURL(parseUrl);					
				Cursor.Current = System.Windows.Forms.Cursors.Default;
				#region Session Finished
				this.Invoke((MethodInvoker)delegate
				{
				MessageBox.Show("Web Data extractor has finished the session.\r\n you can check extracted data using the correspondent pages","WebDataExtactor",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				});

				// WHEN THE CRAWLING HAS FINISHED THE THREAD IS ABORTED AND STOPS PARSING 
				try
				{
					// If threadParse is still alive after the crawl, the timer is stopped, the
					// buttons are re-enabled, StopValue is set and the thread is aborted. When
					// threadParse is null, the catch just clears it.
					if(threadParse.IsAlive || threadParse.ThreadState==ThreadState.Running)
					{					
						this.Invoke((MethodInvoker)delegate
						{
						timer1.Stop();
						EnableDisableButtons(true);
						});
						StopValue=true;
						threadParse.Abort();
						threadParse=null;
					}
				}
				#endregion
				catch(Exception)
				{
					threadParse=null;					
				}
			}
			
			catch(Exception)
			{
			
			}							
		}	
		#endregion RunParsar

		#region Enqueue and Dequeue the Uri
		/// <summary>
		/// With bCheckRepetition, AddURL rejects excluded hosts and URIs already seen, and false
		/// means nothing was queued. Past that check the method returns true even if Enqueue
		/// throws.
		/// </summary>
		private bool EnqueueUri(MyUri uri,bool bCheckRepetition)
		{			
			if (bCheckRepetition)
			{
				if (!AddURL(ref uri))
					return false;
			}
				
			// The lock on queueURLS is shared with DequeueUri so producers and workers never touch
			// the queue at the same time. Because the exception is caught, Exit is always reached.
			Monitor.Enter(queueURLS);		
			try
			{
				queueURLS.Enqueue(uri);
			}

			catch(Exception)
			{

			}
			Monitor.Exit(queueURLS);
			return true;
		}
		
		/// <summary>
		/// Returns null when the queue is empty, because the exception thrown by Dequeue on an
		/// empty queue is caught. ThreadRunFunction treats null as nothing to fetch and sleeps.
		/// </summary>
		private MyUri DequeueUri()
		{
			Monitor.Enter(queueURLS);
			MyUri uri =null;
			try
			{
				uri = (MyUri)queueURLS.Dequeue();
			}

			catch(Exception)
			{

			}
			Monitor.Exit(queueURLS);
			return uri;
		}
		#endregion End Enqueue and Dequeue 

		#region Add URLs
		private bool AddURL(ref MyUri uri)
		{				
			// Exclusion patterns come from binaryfileExtentionlist, with '*' removed, letters
			// lowercased and entries split on ';'. For example, "*.exe;*.zip" yields ".exe" and
			// ".zip", and a host containing either substring is logged to the inactive grid and
			// rejected.
			string FileExtentions=Properties.Settings.Default.binaryfileExtentionlist; 
			FileExtentions=FileExtentions.Replace("*","");
			FileExtentions=FileExtentions.ToLower();
			
			ExcludeHosts = FileExtentions.Split(';');
													
			foreach(string HostExt in ExcludeHosts)
			{
				if(HostExt.Trim().Length>0 && uri.Host.ToLower().IndexOf(HostExt.Trim())!=-1)									
				{   
					LogError(uri.AbsoluteUri, "\r\nHost excluded as it includes reserved pattern (" + HostExt + ")");
					return false;
				}
			}


			// urlStorage is locked while the absolute URI is added. Only an Add result whose Count
			// equals 1 counts as newly added, and any exception leaves bAdded false.
			Monitor.Enter(urlStorage);
			bool bAdded = false;
			try
			{
				string str=uri.AbsoluteUri;
				bAdded = urlStorage.Add(ref str).Count==1;
			}

			catch(Exception)
			{

			}

			Monitor.Exit(urlStorage);
			return bAdded;
		}
		
		
		#endregion End Add Urls

		#region LogErrorFunc
		// LOGS ALL THE INACTIVE SITES IN THE TABPAGE : tpInactiveSites
		public void LogError(string strHead,string strBody)
		{
			// Serializes writers to gridInactive. The row itself is added on the UI thread by
			// invoking InactiveText with a timestamp and strHead, and strBody is not passed on.
			Monitor.Enter(gridInactive);			
			try
			{				
				MainForm.InactiveDelegate inDel = new InactiveDelegate(InactiveText);
				this.Invoke(inDel, new Object[]{DateTime.Now.ToString(),strHead});	
				gridInactive.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);

				// The grid is capped at 100000 rows by removing the oldest rows from the top.
				while(gridInactive.Rows.Count > 100000)
					gridInactive.Rows.RemoveAt(0);			
			}
			catch(Exception)
			{
			}
			Monitor.Exit(gridInactive);
		}
		#endregion End LogErrorFunc

		#region Normalize URL
		private void Normalize(ref string strURL)
		{
			if(!strURL.StartsWith("http://"))
				strURL = "http://" + strURL;

			if(strURL.IndexOf("/", 8) == -1)
				strURL += '/';
		}
		#endregion End Normalize

	
		#region Implemenets Class Spider 
		
		#region FolderParsingLocalFileSysytem
		// IMPLEMENTS THE LOCAL MACHINE FOLDER PARSAING SYSTEM 
		private void ParseFolder(string folderName,int nDepth)
		{
			// Queues every .txt file in the folder at depth nDepth, with the repetition check, and
			// then recurses into subfolders at nDepth+1. It stops early once ThreadsRunning turns
			// false.
			DirectoryInfo dir = new DirectoryInfo(folderName);
			
			FileInfo[] files = dir.GetFiles("*.txt");
			foreach(FileInfo fileinfo in files)
			{
				if(!ThreadsRunning)
					break;

				MyUri newUri = new MyUri(fileinfo.FullName);
				newUri.Depth = nDepth;
				EnqueueUri(newUri,true);
			}

			DirectoryInfo[] folders = dir.GetDirectories();
			
			foreach(DirectoryInfo folder in folders)
			{
				if(!ThreadsRunning)
					return;

				ParseFolder(folder.FullName,nDepth+1);			
			}
		}

		#endregion	FolderPar

		#region TreadCount

		// THREADCOUNT SETTER METHOD 
		private int ThreadCount
		{

			get{return nThreadCount;}
			// Setting the count starts the worker threads and then blocks until all of them signal
			// their finish events.
			set
			{
				try
				{
					MainForm.SessionDelegate sesdel = new SessionDelegate(sessionText);
					// m_GoEvent is recreated in the unsignaled, manual-reset state on every set.
					m_GoEvent = new EventWaitHandle(false, EventResetMode.ManualReset);

					try
					{
						for(int iThread = 0; iThread < ThreadCount; iThread++)
						{
							if(threadsRun[iThread] != null && (threadsRun[iThread].ThreadState==ThreadState.Running || threadsRun[iThread].ThreadState==ThreadState.WaitSleepJoin))
							{							
								threadsRun[iThread]  = null;
							}
						}
					}

					catch(Exception)
					{
					
					}

					// Each new thread is named after its index. This matters because
					// ThreadRunFunction and EraseItem parse Thread.CurrentThread.Name as a row
					// index into gridSesion.
					for(int iThread = 0; iThread < value; iThread++)
					{
						
						if(threadsRun[iThread] == null || (threadsRun[iThread]!=null && threadsRun[iThread].ThreadState!=ThreadState.Suspended))
						{
							threadsRun[iThread] = new Thread(new ParameterizedThreadStart(ThreadRunFunction));
							threadsRun[iThread].Name = iThread.ToString();
							threadsRun[iThread].Start(iThread);
							// A session row is added through sessionText only when the index
							// equals the grid's row count minus one.
							if(iThread==gridSesion.Rows.Count-1)
								this.Invoke(sesdel, new object[]{(iThread+1).ToString(),"","","","0","0%"});
						
						
						}

						else if(threadsRun[iThread]!=null && threadsRun[iThread].ThreadState==ThreadState.Suspended)
						{
							// A suspended thread is resumed rather than replaced, and its row's
							// status cell is set to "Resume".
							DataGridViewRow dataRow = gridSesion.Rows[iThread];
							dataRow.Cells[2].Value="Resume";
							threadsRun[iThread].Resume();						
						}   
					}
					// for the main
					WaitHandle.WaitAll(m_FinishEventWaitVector);

					for(int iThread = 0; iThread < value; iThread++)
						((ManualResetEvent)m_FinishEventWaitVector[iThread]).Reset();

					nThreadCount = value;				
				}

				catch(Exception)
				{
				
				}
			}
		}
		#endregion ThreadCount

		#region Search_KeywordCondition

		/// <summary>
		/// Exposes Search_ItemCondition, which every worker loop checks, so setting it to false
		/// makes the workers stop at their next check.
		/// </summary>
		public bool nSearch_ItemCondition
		{
			get{return Search_ItemCondition;}
			set{Search_ItemCondition=value;}
		}

		#endregion Search_KeywordCondition

		#region ThreadsRunFunction 

		public void ThreadRunFunction(object ThreadID)
		{			
			// WHEN THREAD IS IN RESUMED MODE CONTROLS STARTS FROM HERE 
			try
			{
				MyWebRequest m_httpWebRequest = null;
				// The loop runs while ThreadsRunning and Search_ItemCondition hold and the
				// thread's name-index is below nup_TimeforThreads, which defaults to 3. A thread
				// with index 3 or above under that default exits at once.
				int nMaxThreads=LiteLib.Settings.GetValue("nup_TimeforThreads",3);							
				int threadID = (int)ThreadID;			

				while(ThreadsRunning && int.Parse(Thread.CurrentThread.Name)< nMaxThreads && Search_ItemCondition)
				{			
					try
					{
						// A URI is fetched only if it is non-null, passes RemoveThisMetaUrls and
						// is not in UriContainArray. Otherwise the thread sleeps SleepFetchTime
						// seconds before polling again.
						MyUri uri = DequeueUri(); 

						// if uri is null, is not a page or is already crawled
						// don't fetch the document, wait for another url to fetch. 
						if(uri!=null && RemoveThisMetaUrls(uri) && UriContainArray.Contains(uri.ToString())==false)
						{
							if(ThreadsRunning)
							{
								// Scans the first nMaxThreads session rows. Each row whose cells 5
								// and 2 hold the listed values is erased, together with the
								// current thread's own row.
								for(int nRow=0;nRow<nMaxThreads;nRow++)
								{
									if(gridSesion.Rows[nRow].Cells[5].Value=="100 %" && gridSesion.Rows[nRow].Cells[2].Value=="Downlaod")
									{
										try
										{
											DataGridViewRow selectedRow=gridSesion.Rows[nRow];
											DataGridViewRow threadRow=gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)];
											EraseItem(threadRow);
											EraseItem(selectedRow);
										}
										catch(Exception)
										{

										}
									}
								}
							}
							// Once a URI is taken, it is recorded in array and the pause controls
							// are enabled.
							array.Add(uri.ToString());
							tsPause.Enabled=true;
							pauseSessionToolStripMenuItem.Enabled=true;

							// SleepConnectTime adds a delay, in seconds, before every fetch.
							if(SleepConnectTime>0)
								Thread.Sleep(SleepConnectTime*1000);
						
							// All workers lock the same parseUrl string during a session, so
							// ParseUri1 runs for one URI at a time. m_httpWebRequest is reused by
							// this thread across iterations.
							// The lock is let go even when ParseUri1 throws or the thread is aborted.
							string lockedUrl = parseUrl;
							Monitor.Enter(lockedUrl);
							try
							{
								ParseUri1(uri, ref m_httpWebRequest);
							}
							finally
							{
								Monitor.Exit(lockedUrl);
							}																					
						}

						else
						{
							// waits before fetching the next value 
							Thread.Sleep(SleepFetchTime*1000);
						}

					}
					
					catch(Exception)
					{
					
					}
				}
			}
				
			catch(Exception)
			{
			
			}
		}

		#endregion ThreadsRunFunction 

		#region Instance Methods
		#region GetGetters & Setters 
		
		public int SiteProcessCount
		{
			get{return nSiteProcessCount;}
			set{nSiteProcessCount=value;}
		}

		public int a_UrlsCount
		{
			get{return a_nCountUrls;}
			set{a_nCountUrls=value;}
		}

		#endregion Ends SiteProcess and a_uRLCOunt		
		
		#region Remove METAURI

		//-------------------------------------------------
		// bool RemoveThisMetaUrls(System.Uri Url)
		//-------------------------------------------------
		// Returns true if doc URL is not like 
		// bookmark, FTP etc. else false 
		//-------------------------------------------------	
		// No need to download URL if NOT valid HTML page 
		//-------------------------------------------------
		private static bool RemoveThisMetaUrls(System.Uri MetaUri)
		{
			bool bValid = true;

			// checks for URL if it is within identified patterns; the host is left out, so a
			// site under .au or a host such as www.gifts.com is not taken for a file type
			string str=(MetaUri.Scheme+":"+MetaUri.PathAndQuery).ToUpper();
			string[] removeValue=new string[]{"MAILTO:",".GIF","SWF",".ICO",".CHM",".CFM",".CSS",".JPG",".JPEG",".ZIP","JAVASCRIPT",
												 ".PDF",".PS",".GZ",".AU",".MPG",".MOV",".EXE",".DOC"};
			for(int nIndex=0;bValid && nIndex<removeValue.Length;++nIndex)
			{
				bValid=str.IndexOf(removeValue[nIndex])==-1;
			}
			return bValid;
		}
		#endregion ENDS 
		
		#region AddHREF_Instance Method

		private static bool AddThisURL(string URL)
		{
			bool bValid = true;

			// checks for URL if it is within identified patterns	
			string str=URL.Trim().ToUpper();
			string[] removeValue=new string[]{"HREF='HTTP://","HREF='HTTPS://","HREF=HTTPS://","HREF=\"HTTPS://","HREF=\"HTTP://",
				"HREF=\"WWW.","HREF=WWW."};
			for(int nIndex=0;bValid && nIndex<removeValue.Length;++nIndex)
			{
				if(removeValue[nIndex]!="")
				{
					bValid=str.IndexOf(removeValue[nIndex])==-1;
				}
			}
			return bValid;
		}
		#endregion ENDS 

		#region Filter MUST_URL 

		private static bool FilterMust_URL(string Url)
		{
			bool bValid = true;

			try
			{
				string strURl=Url.Trim().ToLower();
				
				string FilterCond = LiteLib.Settings.GetValue("txtbox_UrlMustKeyword","");
				FilterCond=FilterCond.Replace("\r\n","\n").Trim();
				string[] Data_MustSites=FilterCond.Split('\n');	

				if(FilterCond!="")
				{
					for(int nIndex=0;bValid && nIndex<Data_MustSites.Length;++nIndex)
					{	
						if(Data_MustSites[nIndex]!="")
						{							
							bValid=strURl.IndexOf(Data_MustSites[nIndex])==-1;						
						}				
					}
				}
				else
				{
					bValid=false;
				}
			}

			catch(Exception)
			{

			}
			return bValid;
		}

		#endregion ENDS 

		#region NotextractFilterURL
		
		/// <summary>
		/// Reads entries from txtbox_DonotExtractSites. Each non-empty entry sets bValid to whether
		/// the URL contains it, and the loop stops at the first hit, so the result is true when
		/// any entry occurs. With entries "a" and "b", a URL containing only "a" gives true, and
		/// an empty setting gives false.
		/// </summary>
		private static bool FilterData_DoNotExtractSites(string Url)
		{
			bool bValid=false;

			try
			{
				string strURl=Url.Trim().ToLower();
				string FilterCond = LiteLib.Settings.GetValue("txtbox_DonotExtractSites","");
				FilterCond=FilterCond.Replace("\r\n","\n").Trim();
				string[] Data_MustSites=FilterCond.Split('\n');	

				if(FilterCond !="")
				{
					for(int nIndex=0;!bValid && nIndex<Data_MustSites.Length;++nIndex)
					{	
						if(Data_MustSites[nIndex]!="")
						{			
							bValid=!(strURl.IndexOf(Data_MustSites[nIndex])==-1);						
						}				
					}
				}
				else
				{
					bValid=false;
				}																																					
			}
			catch(Exception)
			{

			}
			return bValid;
		}

		#endregion NotextractFilterURL

		#region FilteruRL_NOTInclude

		/// <summary>
		/// Unlike FilterMust_URL, this has no empty-list branch: an empty setting yields true, and
		/// any contained entry yields false.
		/// </summary>
		private static bool FilterMust_NOTURL(string Url)
		{
			bool bValid = true;

			try
			{			
				string strURl=Url.Trim().ToLower();
				string snotIcludeSites = LiteLib.Settings.GetValue("txtbox_UrlMustNotKeyword","");
				snotIcludeSites=snotIcludeSites.Replace("\r\n","\n").Trim();
				string[] Data_NOTMUSTSITES=snotIcludeSites.Split('\n');					
			
				for(int nIndex=0;bValid && nIndex<Data_NOTMUSTSITES.Length;++nIndex)
				{	
					if(Data_NOTMUSTSITES[nIndex]!="")
					{
						bValid=strURl.IndexOf(Data_NOTMUSTSITES[nIndex])==-1;						
					}				
				}								
			}			

			catch(Exception)
			{

			}
			return bValid;
		}
		#endregion End FilteruRL_NOTInclude

		#region FilterMust_Domain

		private static bool FilterMust_Domain(string Url)
		{
			bool bValid = true;

			try
			{			
				string strURl=Url.Trim().ToLower();
				// When chkbox_ValidRootDomain is off, the method returns false without checking
				// the URL.
				bool FilterDomainCond = LiteLib.Settings.GetValue("chkbox_ValidRootDomain",false);
				if(FilterDomainCond ==true)
				{
	
					string strDomain = ".ad.ae.af.ag.ai.al.am.an.ao.aq.ar.as.at.au.aw.az.ba.bb.bd.be.bf.bg.bh.bi.bj.bm.bn.bo.br.bs.bt.bv.bw.by.bz.ca.cc.cf.cg.ch.ci.ck.cl.cm.cn.co.cr.cs.cu.cv.cx.cy.cz.de.dj.dk.dm.do.dz.ec.ee.eg.eh.er.es.et.eu.fi.fj.fk.fm.fo.fr.fx.ga.gb.gd.ge.gf.gh.gi.gl.gm.gn.gp.gq.gr.gs.gt.gu.gw.gy.hk.hm.hn.hr.ht.hu.id.ie.il.in.io.iq.ir.is.it.jm.jo.jp.ke.kg.kh.ki.km.kn.kp.kr.kw.ky.kz.la.lb.lc.li.lk.lr.ls.lt.lu.lv.ly.ma.mc.md.mg.mh.mk.ml.mm.mn.mo.mp.mq.mr.ms.mt.mu.mv.mw.mx.my.mz.na.nc.ne.nf.ng.ni.nl.no.np.nr.nt.nu.nz.om.pa.pe.pf.pg.ph.pk.pl.pm.pn.pr.pt.pw.py.qa.re.ro.ru.rw.sa.sb.sc.sd.se.sg.sh.si.sj.sk.sl.sm.sn.so.sr.st.su.sv.sy.sz.tc.td.tf.tg.th.tj.tk.tm.tn.to.tp.tr.tt.tv.tw.tz.ua.ug.uk.um.us.uy.uz.va.vc.ve.vg.vi.vn.vu.wf.ws.ye.yt.yu.za.zm.zr.zw.com.edu.gov.net.org.int.mil.arpa.nato.biz.info";
					// A '\r' is inserted before every dot and the leading one is trimmed away, so
					// ".ad.ae" becomes "\r.ad\r.ae", then ".ad\r.ae", and splits into ".ad" and
					// ".ae".
					strDomain=strDomain.Replace(".","\r."); strDomain=strDomain.Trim();
					string[] ValidDomains=strDomain.Split('\r');
												
					for(int nIndex=0;bValid && nIndex<ValidDomains.Length;++nIndex)
					{	
						if(ValidDomains[nIndex]!="")
						{
							bValid=strURl.IndexOf(ValidDomains[nIndex])==-1;						
						}				
					}			
				}	
				else
				{
					bValid=false;
				}																																			
			}

			catch(Exception)
			{

			}
			return bValid;
		}
		#endregion End DomainName

		#region FilterMust_TEXT
		
		private static bool FilterMust_Text(string content)
		{						
			bool bValid = true;
			StringCollection stringcol=new StringCollection();
				
			try
			{
				// The rdbtn_OR and rdbtn_AND settings are read independently and both checks can
				// run. In OR mode, any contained line, or an empty list, gives false.
				string strContent=content.Trim().ToLower();
				
				bool FilterTypesOR = LiteLib.Settings.GetValue("rdbtn_OR",true);
				bool FilterTypesAND = LiteLib.Settings.GetValue("rdbtn_AND",false);

				string filterdata=LiteLib.Settings.GetValue("txtxbox_textConatainFilterdata","");
				filterdata=filterdata.Replace("\r\n","\n").Trim();
				string[] filterconvalues=filterdata.Split('\n');							
				
				if(FilterTypesOR==true)
				{
					if(filterdata!="")
					{
						for(int nIndex=0;bValid && nIndex<filterconvalues.Length;++nIndex)
						{	
							if(filterconvalues[nIndex]!="")
							{
								bValid=strContent.IndexOf(filterconvalues[nIndex])==-1;
							}				
						}
					}
					else
					{
						bValid=false;
					}
				}
				if(FilterTypesAND == true)
				{
					// AND mode counts every split entry, including blank ones, and returns false
					// once the number of matched entries reaches that count. With lines "price"
					// and "shipping" and content containing both, the result is false. An empty
					// filter splits into one blank entry, which IndexOf finds at 0, so any
					// non-empty content gives false.
					int Filter_Count=filterconvalues.Length;
					if(strContent.Length>0)
					{
						ArrayList ArrayMatched=new ArrayList();
						foreach(string filterconvalue in filterconvalues)
						{
							if(strContent.IndexOf(filterconvalue)>=0)
							{
								ArrayMatched.Add(filterconvalue);
								if(Filter_Count==ArrayMatched.Count)
								{
									bValid=false;
									return bValid;
								}
							}
						}
					}
				}
			}

			catch(Exception)
			{
				
			}
			return bValid;
		}

		#endregion FilterMust_TEXT

		#region IsStopWord
		// checks for the stop words like "a, est, the" which appears so much in english sentences
		private static bool IsStopWord(string Word)
		{
			// The lookup in StopWords is case-insensitive only because the word is lowercased
			// first.
			return StopWords.Contains(Word.ToLower());
		}
		#endregion End IsStopWord

		#region RemoveableValue()
		// Removes the Value 
		private static bool RemoveableValue(string URL)
		{
			// Works like AddThisURL but also rejects javascript:, mailto:, "#", "(" and unquoted
			// http targets, returning false on the first pattern found.
			bool bValid = true;
			
			// checks for URL if it is within identified patterns	
			string str=URL.Trim().ToUpper();
			string[] removeValue=new string[]{"HREF='HTTP://","HREF='HTTPS://","HREF=HTTPS://","HREF=\"HTTPS://","HREF=JAVASCRIPT:",
											  "HREF=\"JAVASCRIPT:","HREF=HTTP://","HREF=\"HTTP://","HREF=\"WWW.",
											  "HREF=WWW.","HREF=\"#","HREF=#","HREF=\"(","HREF=(","HREF=\"MAILTO:",
											  "HREF=MAILTO:"};

			for(int nIndex=0;bValid && nIndex<removeValue.Length;++nIndex)
			{
				if(removeValue[nIndex]!="")
				{
					bValid=str.IndexOf(removeValue[nIndex])==-1;
				}
			}
			return bValid;
		}
		#endregion End RemoveableValue
		#endregion End Instance Methods 

		#region Class Properties		

		// CLASS PROPERTIES METHOD 
		
		public StringDictionary m_Words
		{
			get{return Words;}
		}

		public int  n_UniqueUrls
		{
			get{return UniqueURLs;}
		}		
		#endregion Ends Class Properties 

		#region Log_UriFunction 

		// LOGS URLS THAT CONTAINS HREF,IMG,FRAME,AREA 
		private void LogUri(ArrayList strHead, ArrayList non_HRefs, string strBody)
		{
			// Logs all Urls that has Href tags
			
			if(LastRequestCount>0)	
			{			
				// Runs only when LastRequestCount is positive. It locks gridUrls and passes both
				// lists to UrlsText on the UI thread through UrlsTextDelegate.
				Monitor.Enter(gridUrls);
				try
				{
					MainForm.UrlsTextDelegate udel = new UrlsTextDelegate(UrlsText);					
					this.Invoke(udel, new Object[]{strHead,non_HRefs});					
				}
				catch(Exception)
				{

				}
				Monitor.Exit(gridUrls);
			}
		}
		#endregion End Log_UriFunction		
		#endregion End Class Spider

		#region Erase 

		/// <summary>
		/// Blanks cells 1 to 5 of the given row and applies a black-on-WhiteSmoke style to the
		/// whole gridSesion. It then clears the cells of the row indexed by the current thread's
		/// name, so it expects to run on a worker named by its index, and any exception is
		/// swallowed.
		/// </summary>
		private void EraseItem(DataGridViewRow item)
		{
			DataGridViewCellStyle	style=new DataGridViewCellStyle();
			try
			{
				item.Cells[1].Value="";
				style.BackColor = Color.WhiteSmoke;
				style.ForeColor = Color.Black;
				item.Cells[2].Value="";
				item.Cells[3].Value="";
				item.Cells[4].Value="";
				item.Cells[5].Value="";				
				
				gridSesion.DefaultCellStyle=style;
				
				gridSesion.Rows[int.Parse(Thread.CurrentThread.Name)].Cells.Clear();
			
			}

			catch(Exception)
			{
			}
			finally
			{

			}
		}
		#endregion End Erase

		#region Connection Timer 		
		
		private void ConnectionInfo()
		{
		    try 
			{				    	
				int nState = 0;        
				this.InternetConnect();
				// When the state query reports no connection, autodial is tried only on the first
				// failed check, while the counter is still 0 before its increment, and the state
				// is then queried again.
				if (InternetGetConnectedState(ref nState,0)==0)        
				{                
					//	First time attempt connections
					if (nFirstTimeCheckConnection++ ==0)
				
						if (InternetAutodial(1,0)!=0)
					
							InternetGetConnectedState(ref nState,0);				    
			
		
				}
				// The counter is reset once the state has bit value 2 or 4 set, which allows one
				// autodial attempt again after a later drop.
				if ( (nState & 2) == 2 ||  (nState & 4) == 4 )  
					nFirstTimeCheckConnection=0;		    	
				
			}
			catch{}

			string connectionInfo=InternetGetConnectedStateString();

			// The state text is compared word for word. Only that exact sentence turns the label
			// red and is shown split over two lines, and any other text is shown in green.
			if (connectionInfo =="You are currently not connected to the internet")
			{
				lbl_statusforNet.Text="You are currently not\r\nconnected to the internet";
				lbl_statusforNet.ForeColor=Color.Red;
			}
			else 
			{
				lbl_statusforNet.Text=connectionInfo;
				lbl_statusforNet.ForeColor=Color.Green;
			}			
		}

		/// <summary>
		/// Each tick rechecks the connection and refreshes the status label.
		/// </summary>
		private void timerConnectionInfo_Tick(object sender, System.EventArgs e)
		{
			ConnectionInfo();
		}
		#endregion TimeConncetion

		#region FetchREsource
		public void fetchResource()
		{
		}

		protected virtual string getPostData()
		{
			// no post data
			return null;
		}	
		#endregion End FetchResource & GetPostData

		#region Setters & Getters to read Properties 
		
		//	The user agent property can be used to set the user agent field of 
		//	the header when making the web request

		public string Agent
		{
			get
			{
				return m_strAgent;
			}
			set
			{
				// A null value is stored as an empty string, so the getter never returns null
				// after a set.
				m_strAgent = (value == null) ? "" : value;		
			}	
		}

		//Sets or UI for the reference page for the URLS
		public string Referer
		{
			get
			{
				return m_strReferer;
			}
			set
			{
				// As with Agent, null becomes an empty string.
				m_strReferer = (value == null) ? "" : value;					
			}	
		}
	  
		//	 Gets or sets the pause property.   
		public int Pause
		{
			get
			{
				return m_nPause;
			}
			set
			{
				m_nPause=value;
			}	
		}

		public string Content
		{
			get {	return m_strContent;	}
		}

		public string ContentLengh
		{
			get {	return BodyLengh;	}
		}
	
		//	Gets the fetch time
		public DateTime FetchTime
		{
			get{return m_tmFetchTime;}
		}
	
		// GETS THE ERROR MESSAGE IF ANY 
		public string ErrorMsg
		{
			get{return m_strError;}
		}

		#endregion End Property Access Methods 
	}
}
