/*
 * Runs the configured keyword searches against Google, Yahoo and MSN result pages and parses the
 * returned HTML for result links, titles and snippet text. Each public entry point first stores a
 * Robots instance, the owning form and the timeout in fields, and it must run before any request,
 * because Httpwebrequest reads m_Timeout and the crawl step passes m_Form on. Search URLs come
 * from the Urlgenarator collections. KeywordUrl hands the Google result links to
 * Index.IndexWebSites for crawling, while WebMetadata sends each engine's pages to its own parser.
 * Every parser uses non-greedy regular expressions over page text that Httpwebrequest has
 * flattened to one line.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using WebDataExtractor.Properties;

 
namespace WebDataExtractor
{
	public class KeywordUrls
	{
		

        Emails emails = new Emails();
		Phones phones = new Phones();
		Faxes faxes = new Faxes();
        /// <summary>
        /// Crawler that receives each link extracted by KeywordUrl; one instance serves every call
        /// on this object.
        /// </summary>
        Index index = new Index();

        public Thread EmailThread = null;
        public Thread PhoneThread = null;
        public Thread FaxThread = null;

        public Thread UrlsThread = null;

        /// <summary>
        /// Source of the search URLs: scGoogle, scYahoo and scMSN are read only after
        /// searchkeywords() has been called on it in the same run.
        /// </summary>
        public searchurlGenarator Urlgenarator=new searchurlGenarator();
        public string query;
        private Robots m_Robots = null;

		/// <summary>
		/// These switches are read from the application settings once, when the instance is
		/// constructed, so a later settings change does not reach an existing instance.
		/// </summary>
		private bool extractMetaTags = Settings.Default.ExMetaTag ;
        private bool extractUrls = Settings.Default.ExUrls;
		private bool extractEmails = Settings.Default.ExEmails ;
		private bool extractPhones = Settings.Default.ExPhones  ;
		private bool extractFaxes = Settings.Default.ExFaxes ;

        private int Timeout = Settings.Default.Timeout;
        /// <summary>
        /// Crawl depth handed to IndexWebSites for every Google result link in KeywordUrl.
        /// </summary>
        private int Hops = 1;

        private MainForm m_Form;
        /// <summary>
        /// Request timeout in milliseconds, as HttpWebRequest.Timeout expects; it stays 0 until an
        /// entry point sets it.
        /// </summary>
        private int m_Timeout;
		public KeywordUrls()
		{
		}

        /// <summary>
        /// Sets the robots helper, form and timeout fields that later requests depend on, then runs
        /// the three-engine search in WebMetadata.
        /// </summary>
        public void HomepageMetauri(Uri MetaUri, int hops, int Timeout,MainForm theform)
        {
            m_Robots = new Robots(Timeout);
            m_Form = theform;
            m_Timeout = Timeout;
            WebMetadata(MetaUri, hops);
        }

        /// <summary>
        /// Fetches the Google result pages for the configured keywords, extracts result links with
        /// GoogleKeywordUrls, and crawls each one through Index.IndexWebSites at depth Hops with
        /// the stored form and timeout.
        /// </summary>
        public void KeywordUrl(Uri MetaUri, int hops, int Timeout,MainForm theform)
        {
            string text = "";
            m_Robots = new Robots(Timeout);
            m_Form = theform;
            m_Timeout = Timeout;
            StringCollection strColli = new StringCollection(); 
            
            Urlgenarator.searchkeywords();
            StringCollection googleColle= Urlgenarator.scGoogle;
            ArrayList colle = new ArrayList();
            foreach (String scstring in googleColle)
            {
            text = Httpwebrequest(scstring);
            colle.AddRange(GoogleKeywordUrls(text));
            }
            foreach (String google in colle)
            {
                Uri url = new Uri(google);
                index.IndexWebSites(url, Hops, m_Form, m_Timeout, "", "");
            }
        }       
        /// <summary>
        /// Performs the same field setup and three-engine search as HomepageMetauri.
        /// </summary>
        public void KeywordEmails(Uri MetaUri, int hops, int Timeout, MainForm theform)
        {
            m_Robots = new Robots(Timeout);
            m_Form = theform;
            m_Timeout = Timeout;
              WebMetadata(MetaUri, hops);
        }
        /// <summary>
        /// Performs the same field setup and three-engine search as HomepageMetauri.
        /// </summary>
        public void KeywordPhones(Uri MetaUri, int hops, int Timeout, MainForm theform)
        {
            m_Robots = new Robots(Timeout);
            m_Form = theform;
            m_Timeout = Timeout;
              WebMetadata(MetaUri, hops);
        }
        /// <summary>
        /// Performs the same field setup and three-engine search as HomepageMetauri.
        /// </summary>
        public void KeywordFaxes(Uri MetaUri, int hops, int Timeout, MainForm theform)
        {
            m_Robots = new Robots(Timeout);
            m_Form = theform;
            m_Timeout = Timeout;
            WebMetadata(MetaUri, hops);
        }
		/// <summary>
		/// Copies the keyword setting into query, fills the generator's URL collections, then
		/// downloads each Google, Yahoo and MSN result page and passes it to the matching parser.
		/// Any exception from a request or parser reaches the single catch and ends the whole run
		/// without a report.
		/// </summary>
		public void WebMetadata(Uri MetaUri, int hops)
		{


            bool start = false;
            query = Settings.Default.Keyword;
            ListViewItem lvItem = new ListViewItem();
		
			// Get the Webpage
			if( !start )
			{
                try
                {
                    Urlgenarator.searchkeywords();
                    StringCollection googleColle = Urlgenarator.scGoogle;
                    foreach (String scstring in googleColle)
                    {
                        String text = scstring;
                        String Httpwebtext = Httpwebrequest(text);
                        StringCollection arr = new StringCollection();
                        StringCollection strCollection = new StringCollection();
                        StringCollection strPageData = new StringCollection();
                        GoogleMetaTags(Httpwebtext, arr, strCollection, strPageData);
                    }

                    // Yahoo and MSN pages are fetched only after every Google page has been
                    // handled, so a failed Google request skips them as well.
                    StringCollection yahooColle = Urlgenarator.scYahoo;
                    foreach (String scstring in yahooColle)
                    {
                        String text = scstring;
                        String Httpwebtext = Httpwebrequest(text);
                        StringCollection searchYahoo = new StringCollection();
                        StringCollection strCollection = new StringCollection();
                        StringCollection strPageData = new StringCollection();
                        AddYahooKeywordUrls(Httpwebtext, searchYahoo);
                            }
                    StringCollection msnColle = Urlgenarator.scMSN;
                    foreach (String scstring in msnColle)
                    {
                        String text = scstring;
                        String Httpwebtext = Httpwebrequest(text);
                        StringCollection searchYahoo = new StringCollection();
                        StringCollection strCollection = new StringCollection();
                        StringCollection strPageData = new StringCollection();
                        AllKeywordsFromMSN(Httpwebtext, searchYahoo);
                    }
                  }
                catch (System.Exception)
                {
                	    
                }
			}
		}


        /// <summary>
        /// Downloads the page at the given URL with a GET request that uses the configured user
        /// agent and m_Timeout, and returns the body as one line. Network and HTTP errors surface
        /// to the caller as WebException.
        /// </summary>
        public string Httpwebrequest(string streamText)
        {
            string text="";
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(streamText);
            httpWebRequest.UserAgent = Settings.Default.Useragent;
            // Set a timeout of the request. It defaults to 100s.
            httpWebRequest.Timeout = m_Timeout;
            httpWebRequest.Method = "GET";
            // Get the stream containing content returned by the server.
            System.IO.Stream objStreamWorld = httpWebRequest.GetResponse().GetResponseStream();
            // StreamReader decodes as UTF-8 unless a byte-order mark names another encoding; it
            // does not use a charset sent by the server.
            System.IO.StreamReader srWorld = new System.IO.StreamReader(objStreamWorld);
            // Read the content.
            text = srWorld.ReadToEnd();
            srWorld.Close();
            httpWebRequest.GetResponse().Close();
            // The parsers' patterns use '.', which does not match a newline without
            // RegexOptions.Singleline. Removing line breaks lets a result block written over
            // several lines still match as one span.
            text = text.Replace("\n", "");
            text = text.Replace("\r", "");
            text = text.Replace("\t", "");
            return (text);
        
        }        
        #region private methods

        /// <summary>
        /// Searches the MetaTags returned from the Google Search
        /// </summary>
        /// <param name="text">text of the google seacrh</param>
        /// <param name="arr">collection of the urls returned form the google search</param>
        /// <param name="sc">keyword description content</param>
        /// <param name="sc1">phrase description content</param>
        private void GoogleMetaTags(string text, StringCollection arr, StringCollection sc, StringCollection sc1)
        {
            string url = "";
            string keyworddesc = "";
            string phrasedesc ="";
            try
            {
	            string googlepattern = "<a class=l(.*?)<h2 class=r>" ;
                string googlepattern1 = "<a class=l(.*?)</span><nobr>";
                string regexpattern = "<A[^>]*?HREF\\s*=\\s*[\"']?([^'\" >]+?)[ '\"]?>";

                Regex regex = new Regex(googlepattern);
                Regex regex1 = new Regex(googlepattern1);
                MatchCollection matches = regex.Matches(text);

                // Each match runs from a '<a class=l' result anchor to the nearest following
                // '</span><nobr>', so one match is one result entry holding its link, title and
                // snippet.
                matches = regex1.Matches(text);



                foreach (Match match in matches)
                {
                    string match2 = match.Value;

                    //reg exp for getting hyperlink from the google search result
                    string tempPattern = "(http|https|ftp)\\://[a-zA-Z0-9\\-\\.]+\\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\\-\\._\\?\\,\\'/\\\\\\+&%\\$#\\=~])*";
                    Regex p = new Regex(tempPattern);
                    Match m = p.Match(match2);
                    // A block with no absolute URL adds nothing to arr, so arr can be shorter than
                    // sc and sc1, and the positions in the three collections need not line up.
                    if (m.Success)
                    {
                        url = m.Value;
                        arr.Add(url);
                    }

                    //reg exp for getting title from the google search result
                    String description = match.Value;
                    string pattern = "\">(.*?)</a>";
                    regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                    MatchCollection titleMatches = regex.Matches(description);
                    // The title is the first '">...</a>' span, where '">' closes the anchor's
                    // opening tag. If no such span exists, indexing [0] throws
                    // ArgumentOutOfRangeException, and the outer catch then drops the rest of the
                    // page's blocks.
                    keyworddesc = titleMatches[0].Value;
                    keyworddesc = keyworddesc.Replace("\">", "");
                    regex = new Regex("<(.*?)>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                    // Removes the remaining tags; for example, '">Best <b>shoes</b></a>' becomes
                    // 'Best <b>shoes</b></a>' after the replace above and then 'Best shoes' here.
                    keyworddesc = regex.Replace(keyworddesc, "");
                    sc.Add(keyworddesc);

                    //reg exp for getting phrase description from the google search result
                    string phrasedescript = @"<font size=-1>(.*?)<br>";
                    // A missing snippet is handled per block: the inner catch leaves phrasedesc as
                    // it was for the previous block (empty for the first), and sc1 still gets one
                    // entry per block.
                    try
                    {
                        regex = new Regex(phrasedescript);
                        MatchCollection phraseMatches = regex.Matches(description);
                        phrasedesc = phraseMatches[0].Value;
                        regex = new Regex("<(.*?)>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                        phrasedesc = regex.Replace(phrasedesc, "");
                    }
                    catch (Exception ex)
                    {
                        
                    }
                    sc1.Add(phrasedesc);
                    // local host ip address
                    System.Net.IPHostEntry compinfo;
                    
                    // Resolves the local machine's own host name and records its first address,
                    // which may be IPv6, after every block; the value does not depend on the
                    // search result.
                    compinfo = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                    GoogleHost = "IP Address: " + compinfo.AddressList[0].ToString();

                }               
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 'IP Address: ' followed by the first local host address; it is set only by
        /// GoogleMetaTags and is null until that method parses a block.
        /// </summary>
        public String GoogleHost;
        /// <summary>
        /// Applies the same block pattern and URL pattern as GoogleMetaTags and returns only the
        /// links, in page order. A link that appears in two blocks is returned twice. The list is
        /// empty when no block matches or when any exception occurs.
        /// </summary>
        private ArrayList GoogleKeywordUrls(string text)
        {
            string url = "";
            ArrayList SearchList = new ArrayList();
            try
            {
                string googlepattern = "<a class=l(.*?)<h2 class=r>";
                string googlepattern1 = "<a class=l(.*?)</span><nobr>";
                string regexpattern = "<A[^>]*?HREF\\s*=\\s*[\"']?([^'\" >]+?)[ '\"]?>";

                Regex regex = new Regex(googlepattern);
                Regex regex1 = new Regex(googlepattern1);
                MatchCollection matches = regex.Matches(text);

                matches = regex1.Matches(text);



                foreach (Match match in matches)
                {
                    string match2 = match.Value;

                    //reg exp for getting hyperlink from the google search result
                    string tempPattern = "(http|https|ftp)\\://[a-zA-Z0-9\\-\\.]+\\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\\-\\._\\?\\,\\'/\\\\\\+&%\\$#\\=~])*";
                    Regex p = new Regex(tempPattern);
                    Match m = p.Match(match2);
                    if (m.Success)
                    {
                        url = m.Value;
                        SearchList.Add(url);
                    }

                }
            }
            catch (Exception ex)
            {
            }
            return SearchList;
        }


        //yahoo keywords method
        private void AddYahooKeywordUrls(string Htmltext, StringCollection searchYahoo)
        {
            string link;
            string url = "";
            string keyworddesc = "";
            string phrasedesc = "";
            string html = Htmltext;

            ArrayList array = new ArrayList();
            StringCollection strCollection = new StringCollection();
            StringCollection strPageData = new StringCollection();
            char[] charsToTrim = new char[] { '\'', '"' };
            int iIndx;
            try
            {
   
                iIndx = Htmltext.IndexOf("<div>");
                // LastIndexOf returns -1 when the marker is absent, and Substring(-1) then throws
                // ArgumentOutOfRangeException into the outer catch, so such a page yields nothing.
                // Otherwise modhtml starts at the page's last result.
                string modhtml = html.Substring(html.LastIndexOf("<li><div><a class=yschttl"));
                //part of the text that have the links and other information
                Regex regex = new Regex(@"<div><a class=yschttl(.*?)><li>");
                Regex regex1 = new Regex(@"<div><a class=yschttl(.*?)<a");
                MatchCollection matches = regex.Matches(Htmltext);
                Match match = regex1.Match(modhtml);
                foreach (Match match1 in matches)
                {
                    array.Add(match1.Value);
                }
                if (match.Success)
                {
                    // The last block is appended after the others, so array keeps page order.
                    array.Add(match.Value);

                }
                foreach (string myArray in array)
                {
                    link = myArray;

                //reg exp for getting hyperlink from the search result
                    string tempPattern = "(http|https|ftp)\\://[a-zA-Z0-9\\-\\.]+\\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\\-\\._\\?\\,\\'/\\\\\\+&%\\$#\\=~])*";
                    Regex pattern = new Regex(tempPattern);
                    Match firstMatch = pattern.Match(link);
                    if (firstMatch.Success)
                    {
                        url = firstMatch.Value;
                        searchYahoo.Add(url);
                    }
                    
                    //reg exp for description of all links
                    string description = link;
                    
                    string titlePattern = "\">(.*?)</a>"; ;
                    try
                    {
                        // A missing title is caught here for each block, so keyworddesc keeps the
                        // previous block's title and the loop goes on rather than stopping.
                        regex = new Regex(titlePattern, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                        matches = regex.Matches(description);
                        keyworddesc = matches[0].Value;
                        keyworddesc = keyworddesc.Replace("\">", "");
                        regex = new Regex("<(.*?)>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                        keyworddesc = regex.Replace(keyworddesc, "");

                    }
                    catch (Exception ex)
                    {
                        
                    }
                    strCollection.Add(keyworddesc);
                    

                    //reg exp for phrase description that is above the links
                    string phrase = "<div class=yschabstr>(.*?)</div>";
                    try
                    {
                        regex = new Regex(phrase);
                        matches = regex.Matches(description);
                        phrasedesc = matches[0].Value;
                        regex = new Regex("<(.*?)>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                        phrasedesc = regex.Replace(phrasedesc, "");
                    }
                    catch
                    {
                        
                    }
                    strPageData.Add(phrasedesc);

                    // local host ip address
                    System.Net.IPHostEntry compinfo;

                    // The same local host lookup as in GoogleMetaTags; a resolution failure throws
                    // to the outer catch and ends processing of the remaining blocks.
                    compinfo = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                    string googlepatt = @"IP Address: " + compinfo.AddressList[0].ToString();
                
                }

               
            }
            catch (Exception ex)
            {
            }
            
        }

        //msn keywords method
        private void AllKeywordsFromMSN(string content, StringCollection strCollection)
        {
            string link;
            string url = "";
            string keyworddesc = "";
            string phrasedesc = "";
            string html = content;

            ArrayList array = new ArrayList();
            StringCollection strTitles = new StringCollection();
            StringCollection strPageData = new StringCollection();
            char[] charsToTrim = new char[] { '\'', '"' };
            int iIndx;
            try
            {
  
                //pattern to match the title and link
                iIndx = content.IndexOf("<div>");
                
                // replacing the headers of the msn url
                content = content.Replace("http://search.msn.com/act2.aspx?","");
               // Each block runs from an '<h3><a href' to the nearest '></li>', which is one
               // result list item.
               Regex regex = new Regex(@"<h3><a href(.*?)></li>");
                
                MatchCollection matches = regex.Matches(content);
                foreach (Match match in matches)
                {
                    array.Add(match.Value);

                }
                foreach (string myArray in array)
                {
                    link = myArray;

                    //reg exp for getting hyperlink from the search result
                    string tempPattern = "(http|https|ftp)\\://[a-zA-Z0-9\\-\\.]+\\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\\-\\._\\?\\,\\'/\\\\\\+&%\\$#\\=~])*";
                    Regex pattern = new Regex(tempPattern);
                    Match firstMatch = pattern.Match(link);
                    if (firstMatch.Success)
                    {
                        url = firstMatch.Value;
                        strCollection.Add(url);
                    }

                    //reg exp for title of all links
                    string description = link;

                    string titlePattern = "\">(.*?)</a>"; ;
                    try
                    {
                        // As with Yahoo, a block without a title keeps the previous keyworddesc
                        // instead of ending the loop.
                        regex = new Regex(titlePattern, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                        matches = regex.Matches(description);
                        keyworddesc = matches[0].Value;
                        keyworddesc = keyworddesc.Replace("\">", "");
                        regex = new Regex("<(.*?)>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                        keyworddesc = regex.Replace(keyworddesc, "");

                    }
                    catch
                    {
                    }
                    strTitles.Add(keyworddesc);

                    //reg exp for phrase description that is above the links
                    string phrasedescription = @"<p>(.*?)</p>";
                    try
                    {
                        regex = new Regex(phrasedescription);
                        matches = regex.Matches(description);
                        phrasedesc = matches[0].Value;
                        regex = new Regex("<(.*?)>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                        phrasedesc = regex.Replace(phrasedesc, "");
                    }
                    catch
                    {
                    }
                    strPageData.Add(phrasedesc);
                    // local host ip address
                    System.Net.IPHostEntry compinfo;
                    
                    compinfo = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                    string googlepatt = @"IP Address: " + compinfo.AddressList[0].ToString();
               
                }                
                
                
            }
            catch (Exception ex)
            {
            }
        }

        #endregion






		
	}
}
