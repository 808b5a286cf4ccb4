/*
 * Crawls from a start URL for a set number of hops and records each visited URL in a nested
 * Hashtable tree. Depending on settings flags, it passes page content to e-mail, phone, fax and
 * meta-tag parsers on the form's thread and indexes page words. The public walk(form) reads the
 * settings, resets the tree and starts the recursive walk. That walk registers the page, notifies
 * traversal listeners, parses links, runs the extractors, then recurses into link strings not seen
 * before while depth remains. Dedup lists persist across the recursion on the instance, and word
 * totals are static.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI.HtmlControls;
using System.Threading;
using System.Web;
using SelsaVel;


namespace DomainWalkerDemo
{
    /// <summary>
    /// This class takes a start URL and goes out and finds all the domains that can be found
    /// starting from that URL.  Since web sites have outbound links to other sites there is an
    /// unlimited number of "hops" that can be carried out from one site to another.  The number of
    /// hops is the Maximum Depth that is specified.
    /// </summary>
    public class DomainWalker : SelsaVel.WebResourceProvider
    {
        MetatagParser Mp = new MetatagParser();
        private WebDataExtractor.Emails emails = new WebDataExtractor.Emails();
        private WebDataExtractor.Phones phones = new WebDataExtractor.Phones();
        private WebDataExtractor.Faxes    faxes = new WebDataExtractor.Faxes();
        private WebDataExtractor.MetaTags metatags = new WebDataExtractor.MetaTags();
        private WebDataExtractor.Index IndexUrls = new WebDataExtractor.Index();
        private string Body = "";
        /// <summary>
        /// The extraction flags are read once, when the walker is constructed, so changing the
        /// settings afterwards does not affect this instance.
        /// </summary>
        private bool extractMetaTagFlag = WebDataExtractor.Properties.Settings.Default.ExMetaTag;
        private bool extractUrlFlag = WebDataExtractor.Properties.Settings.Default.ExUrls;
        private bool extractEmailFlag = WebDataExtractor.Properties.Settings.Default.ExEmails;
        private bool extractPhoneFlag = WebDataExtractor.Properties.Settings.Default.ExPhones; 
        private bool extractFaxFlag = WebDataExtractor.Properties.Settings.Default.ExFaxes;
        /// <summary>
        /// Static, so words and the unique-URL count accumulate across all walkers and all runs;
        /// nothing here clears them.
        /// </summary>
        private static StringDictionary Words = new StringDictionary();
        private static int UniqueURLs = 0;
        
        public ArrayList reducedLinks = new ArrayList();
        /// <summary>
        /// Every link string already scheduled for recursion across the whole crawl; a string is
        /// followed only the first time it appears here.
        /// </summary>
        public ArrayList RedusedMetaTags = new ArrayList();
        /// <summary>
        /// Filled only from the first page whose parse yields any tags; later pages never add to
        /// it.
        /// </summary>
        public ArrayList allMetatags = new ArrayList();
        public ArrayList MetatagsCount = new ArrayList();
        
        private Thread[] threadsRun = new Thread[200];

        public StringDictionary m_Words
        {
            get { return DomainWalker.Words; }
        }

        public int n_UniqueUrls
        {
            get { return DomainWalker.UniqueURLs; }
        }

        private WebDataExtractor.MainForm m_Form;

        public string StartUrl
        {
            get { return m_strStartUrl; }
            set { m_strStartUrl = value; }
        }

        
        /// <summary>
        /// this is the download folder we want to use
        /// </summary>
        public string strDownloadfolder;
        public string Downloadfolder
        {
            get { return strDownloadfolder; }
            // Trailing backslashes are stripped, so "C:\out\\" is stored as "C:\out". Assigning
            // null throws, because TrimEnd is called on the value.
            set
            {
                strDownloadfolder = value;
                strDownloadfolder = strDownloadfolder.TrimEnd('\\');
            }
        }


        private string m_strStartUrl = "";
        private int m_nMaxDepth = 1;
        public int MaxDepth
        {
            get { return m_nMaxDepth; }
            set { m_nMaxDepth = value; }
        }

        /// <summary>
        /// Maps each visited absolute URI to a Hashtable of the URIs reached from it, giving a
        /// nested tree as deep as the hops walked.
        /// </summary>
        private Hashtable m_domainTree = new Hashtable();
        public Hashtable DomainTree
        {
            get { return m_domainTree; }
        }

        private DateTime m_tmStarted = DateTime.MinValue;

        //==============================================================================
        /// <summary>
        /// a delegate for notifying the form(s) that we want to display
        /// a set of messages:
        ///     a) this URL is being traversed
        ///     b) crawling has been completed
        ///     ETC.
        /// </summary>
        /// <param name="strParentUrl">Url of the site that links to the site being traversed</param>
        /// <param name="strUrlBeingTraversed">Url of the site being traversed</param>
        /// <param name="nCurrentDepth">The current depth of the traversal</param>
        public delegate void OnNotifyUrlBeingTraversed(
            string strParentUrl,
            string strUrlBeingTraversed,
            int nCurrentDepth,
            int nDomains,
            TimeSpan tsElapsed);
        public event OnNotifyUrlBeingTraversed urlTraversalNotifications;
        public delegate void OnNotifyWalkCompleted(
            int nDomains,
            TimeSpan tsElapsed);
        public event OnNotifyWalkCompleted walkCompletedNotifications;

        /// <summary>
        /// The Hops, Useragent and URL settings override any values set earlier through MaxDepth,
        /// Agent and StartUrl. The recursive call receives MaxDepth as both the maximum and the
        /// current depth, and this method returns only after the whole recursion finishes.
        /// </summary>
        public void walk(WebDataExtractor.MainForm theForm)
        {
            MaxDepth = WebDataExtractor.Properties.Settings.Default.Hops;
            Agent = WebDataExtractor.Properties.Settings.Default.Useragent;
            StartUrl = WebDataExtractor.Properties.Settings.Default.URL;
            m_Form  = theForm;

            ArrayList allDomains = new ArrayList();
            m_domainTree.Clear();

            string strUrlThatHasTheLink = m_strStartUrl;
            m_tmStarted = System.DateTime.Now;
            walk( null, m_strStartUrl, m_nMaxDepth, m_nMaxDepth, m_domainTree, allDomains );

            System.DateTime endtime = System.DateTime.Now;
            if( this.walkCompletedNotifications != null )
            {
                OnNotifyWalkCompleted o;
                // BeginInvoke needs a delegate with a single target, so each subscriber is invoked
                // separately. Handlers run on thread-pool threads, and this method does not wait
                // for them.
                Delegate[] delegates = this.walkCompletedNotifications.GetInvocationList();
                foreach( Delegate d in delegates )
                {
                    o = (OnNotifyWalkCompleted)d;
                    o.BeginInvoke(
                            m_domainTree.Count, ( endtime - m_tmStarted ),
                            null, null );
                }
            }
        }

        /// <summary>
        /// Returns whatever URL the recursive walk last assigned, so it reports the page currently
        /// being processed.
        /// </summary>
        protected override string getFetchUrl()
        {
            return m_strStartUrl;
        }

        public string n_strthisHost
        {
            get { return nstrThisHost; }
            set { nstrThisHost = value; }
        }

        public string n_StrLink
        {
            get { return nStrLink; }
            set { nStrLink = value; }
        }

        public int n_MaxDepth
        {
            get { return n_nMaxDepth; }
            set { n_nMaxDepth = value; }
        }

        public int n_CurrentDepth
        {
            get { return CurrentDepth; }
            set { CurrentDepth = value; }
        }



        public Hashtable n_SubTree
        {
            get { return nSubTree; }
            set { nSubTree = value; }
        }

        public ArrayList n_allDomains
        {
            get { return nallDomains; }
            set { nallDomains = value; }
        }



        private string nstrThisHost = "";
        private string nStrLink = "";
        private int n_nMaxDepth;
        private int CurrentDepth;
        private Hashtable nSubTree = new Hashtable();
        private ArrayList nallDomains = new ArrayList();

        /// <summary>
        /// The current thread's Name must parse as an integer. Counting up from that number to the
        /// Timeout setting, this repeats a walk with the n_ values once a second.
        /// </summary>
        public void Session_values()
        {
            for (int n = int.Parse(System.Threading.Thread.CurrentThread.Name); n < WebDataExtractor.Properties.Settings.Default.Timeout; n++)
            {
                System.Threading.Thread.Sleep(1000);
                walk(n_strthisHost, n_StrLink, n_MaxDepth, n_CurrentDepth, n_SubTree, n_allDomains);
            }
        }

        public delegate void WalkDelegate(
            string strParentUrl,
            string strRootUrl,
            int nMaxDepth,
            int nCurrentDepth,
            Hashtable domainTree,
            ArrayList allDomains);

        /// <summary>
        /// Depth example: with MaxDepth 2, the top call lowers 2 to 1 and recurses into new link
        /// strings. Each child lowers 1 to 0 and stops, so Hops 2 covers the start page plus one
        /// level.
        /// </summary>
        public void walk(
            string strParentUrl,
            string strRootUrl,
            int nMaxDepth,
            int nCurrentDepth,
            Hashtable domainTree,
            ArrayList allDomains)
        {

           
            WebDataExtractor.MetaTags.ParseHtmlLinks_Delegate MetaTagsParser = new WebDataExtractor.MetaTags.ParseHtmlLinks_Delegate(metatags.ParseHTMLLinks);           
            WebDataExtractor.Emails.GetEmailTagsDelegate EmailParser = new WebDataExtractor.Emails.GetEmailTagsDelegate(emails.GetEmailTags);
            WebDataExtractor.Phones.GetPhoneTagDelegate PhoneParser = new WebDataExtractor.Phones.GetPhoneTagDelegate(phones.GetPhoneTags);
            WebDataExtractor.Faxes.GetFaxDelegate FaxParser = new WebDataExtractor.Faxes.GetFaxDelegate(faxes.GetFaxTags);
  
           string strHost = null;
            try
            {
                // Hashtable.Add throws on a key already present at this tree level. Such a URL,
                // like one UriBuilder cannot parse, ends the call here before any notification or
                // extraction.
                UriBuilder builder = new UriBuilder( strRootUrl );
                Uri uri = builder.Uri;
                strHost = uri.AbsoluteUri;
                domainTree.Add( strHost, null ); // first walk through gets added to the tree
                // getFetchUrl returns this field, so from here on it reports the URL of the page
                // being walked.
                m_strStartUrl = uri.AbsoluteUri;
              
            }
            catch( Exception ex )
            {
                return;
            }

            // notify any UI observers that we are starting to
            // process this site
            DateTime now = System.DateTime.Now;
            // Elapsed time is measured from m_tmStarted, which only the top-level walk sets.
            TimeSpan tsElapsed = now - m_tmStarted;
            ArrayList newMetaTags = new ArrayList();
            if( this.urlTraversalNotifications != null )
            {
                OnNotifyUrlBeingTraversed o;
                Delegate[] delegates = this.urlTraversalNotifications.GetInvocationList();
                foreach( Delegate d in delegates )
                {
                    o = (OnNotifyUrlBeingTraversed)d;
                    o.BeginInvoke(
                            strParentUrl, m_strStartUrl, nCurrentDepth,
                            allDomains.Count, tsElapsed, null, null );
                }
            }

            ArrayList links = new ArrayList();
            ArrayList nonCrawlLinks = new ArrayList();
            ArrayList metaTags = new ArrayList();

            // getLinks fills links, nonCrawlLinks and metaTags from Content relative to the
            // current URL. The links feed the host list below, and metaTags drives the recursion.
            StringParser.getLinks( Content, m_strStartUrl, ref links, ref nonCrawlLinks, ref metaTags );

            Uri uriBase = new Uri(m_strStartUrl);

            // Parse the web page content
            if (extractEmailFlag || extractMetaTagFlag || extractPhoneFlag || extractFaxFlag || extractUrlFlag)
            {
                // Only meta elements whose name contains "body", in any case, set Body. If none
                // match, Body keeps an earlier page's text, and that text is indexed again under
                // this URL.
                List<HtmlMeta> tags = MetatagParser.Parse(Content);
                foreach (HtmlMeta tag in tags)
                {
                    if (tag.Name.ToLower().IndexOf("body") != -1)
                    {
                        Body = tag.Content.Trim();
                    }
                }
                IndexUrls.IndexWords(Body, uriBase); // now index the content of the url
                // Merges the index into the static Words dictionary and updates the static
                // unique-URL counter by reference.
                IndexUrls.GetWordList(Words, ref UniqueURLs); // total the indexed words of all the urls                    
            }
   
            // Control.Invoke runs each parser on the form's UI thread and blocks this thread until
            // it returns, so extraction ends before recursion continues. The phone and fax parsers
            // get the URL string; the others get a Uri.
            if (extractMetaTagFlag) { m_Form.Invoke(MetaTagsParser, new object[] { Content, uriBase, m_Form }); }          
            if (extractEmailFlag) { m_Form.Invoke(EmailParser, new object[] { Content, uriBase, m_Form }); }
            if (extractPhoneFlag) { m_Form.Invoke(PhoneParser, new object[] { Content, m_strStartUrl, m_Form }); }
            if (extractFaxFlag) { m_Form.Invoke(FaxParser, new object[] { Content, m_strStartUrl, m_Form }); }

            // newMetaTags collects only strings not seen anywhere earlier in the crawl, so the
            // recursion below never follows the same string twice.
            foreach (string s in metaTags)
            {
                if (!RedusedMetaTags.Contains(s))//check if the reduced array does not have duplicates
                {
                    RedusedMetaTags.Add(s);
                    newMetaTags.Add(s);
                }

            }

            if (allMetatags.Count == 0)
            {
                foreach (string s in metaTags)
                {
                    allMetatags.Add(s);
                }
            }

            // The current page counts as a domain only if its absolute URI appears in the first
            // page's tag list.
            if (allMetatags.Contains(strHost))//check if parent contains the child we are traversing, if so we count it
            {
                allDomains.Add(strHost);
                MetatagsCount.Add(strHost);

            }

            // Replaces the null entry added above with this child table, which the recursion
            // fills.
            Hashtable subTree = new Hashtable();
            domainTree[strHost] = subTree;

            ArrayList hrefs = new ArrayList();
            for (int i = 0; i < links.Count; i++)
            {
                string strLink = links[i] as string;
                try
                {
                    UriBuilder builder = new UriBuilder(strLink);
                    string host = builder.Scheme + "://" + builder.Host;

                    // make sure we don't remove the same domain more than once

                    if (!allDomains.Contains(host) && !reducedLinks.Contains(host))

                    {
                        hrefs.Add(host);
                        reducedLinks.Add(host);
                    }


                }
                catch (Exception ex)
                {// don't care, for the time being
                }

            }

            if (extractUrlFlag)
            {
                if (hrefs.Count > 0)
                {
                    foreach (string s in reducedLinks)
                    {
                        Uri uri = new Uri(s.ToString());
                    }
                }
            }

            // The prefix decrement lowers nCurrentDepth before the test, and the lowered value is
            // what the children receive.
            if (--nCurrentDepth > 0)
            {

                for (int i = 0; i < newMetaTags.Count; i++)
                {
                    string strLink = newMetaTags[i] as string;
                    // These fields mirror the arguments of the latest child call, which
                    // Session_values reuses. They are overwritten on each iteration and by nested
                    // calls.
                    nstrThisHost = strHost;
                    nStrLink = strLink;
                    n_nMaxDepth = nMaxDepth;
                    CurrentDepth = nCurrentDepth;
                    nSubTree = subTree;
                    n_allDomains = allDomains;
                    walk(strHost, strLink, nMaxDepth, nCurrentDepth, subTree, allDomains);

                }

            }
        }
    }

    

}
