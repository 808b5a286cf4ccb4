/*
 * Builds search-result page addresses for one saved keyword on three search engines.
 * searchkeywords reads the keyword and a set of per-page flags from application settings. For each
 * flag that is set, it takes one of the address getters (Url, NextUrl, msnfirstUrl, yahoofirstURL,
 * yahoonextURL), rewrites the paging parameter with a Replace call, and adds the result to
 * scGoogle, scMSN or scYahoo. The getters always print _itemsPerPage into the page-size and offset
 * parameters, and the Replace calls look for that exact text, so the two must change together.
 * searchkeywords has to run before any getter or collection is read, because query and the
 * collections are set there.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Web;
using WebDataExtractor;

namespace WebDataExtractor
{
    /// <summary>
    /// Summary description for searchurlGenarator.
    /// </summary>
    public class searchurlGenarator
    {
        public searchurlGenarator()
        {
        }

        /// <summary>
        /// Source of the numbers searchkeywords writes into Google and Yahoo addresses: the Google
        /// first-page size and every later-page offset come from its properties.
        /// </summary>
        SearchKeyword.Searchvalues searchvalues = new SearchKeyword.Searchvalues();
        /// <summary>
        /// searchkeywords assigns new collections to these three fields on every call, so a
        /// reference taken before a call keeps the old addresses and never sees the new ones.
        /// </summary>
        public StringCollection scGoogle;
        public StringCollection scYahoo;
        public StringCollection scMSN;
        /// <summary>
        /// Printed into every address as the page size and as the offset. As a decimal with scale 0
        /// it prints as "100", which is exactly the text the Replace calls look for
        /// ("&amp;num=100", "&amp;start=100", "&amp;b=100", "&amp;first=100"). Changing this value
        /// or its formatting stops those replacements from matching.
        /// </summary>
        decimal _itemsPerPage = 100;
        
        /// <summary>
        /// SearchNext passes this to Search, and nothing in this class changes it from 0.
        /// </summary>
        long _to = 0;
        long _count = 0;        
        private Item[] results;
        private string query;

        /// <summary>
        /// Prefix shared by Url and NextUrl, and Search replaces it. It can be initialized from
        /// searchUrl even though searchUrl is declared below, because static fields are set when
        /// the type initializes, before any instance field initializer runs.
        /// </summary>
        string baseUrl = searchUrl;
        string basenextUrl = searchUrl;      
        static readonly string searchUrl = "http://www.google.com/search?";
        /// <summary>
        /// Appended to every Google address, both through the getters and through Search.
        /// </summary>
        static readonly string hiddenLanguage = "&hl=en&lr=";
        static readonly string yahooUrl = "http://search.yahoo.com/search?";
        static readonly string msnURL = "http://search.msn.com/results.aspx?";
        /// <summary>
        /// Fixed query parameters for Yahoo addresses. The first-page set includes "&amp;vd=all"
        /// and the next-page set below leaves it out.
        /// </summary>
        static readonly string yahooallUTF1 = "&va_vt=any&vst=0&vd=all&fl=0&vf=all&ei=UTF-8&vm=p";
        static readonly string yahooallUTF2 = "&va_vt=any&vst=0&fl=0&vf=all&ei=UTF-8&vm=p";

        /// <summary>
        /// Google first-page address. Example with query "red shoes" and the default prefix: prefix
        /// + "&amp;num=100&amp;hl=en&amp;lr=&amp;q=red+shoes&amp;btnG=Search". searchkeywords then
        /// rewrites the "&amp;num=100" part.
        /// </summary>
        public string Url
        {
            get
            {
                return baseUrl +
                    "&num=" +
                    _itemsPerPage +
                    hiddenLanguage + "&q=" +
                    Encode(query) + "&btnG=Search";
            }
        }

        /// <summary>
        /// Google later-page address, carrying both "&amp;num=100" and "&amp;start=100".
        /// searchkeywords rewrites only the start value, so every later page keeps a size of 100.
        /// </summary>
        public string NextUrl
        {
            get
            {
                return 
                  baseUrl  + "&q="+
                  Encode(query) +
                  "&num="+_itemsPerPage +
                    hiddenLanguage +
                    "&start=" +
                    _itemsPerPage + "&sa=N";
            }
        }

        /// <summary>
        /// Yahoo first-page address with the page size in "&amp;n=". searchkeywords adds it without
        /// any rewriting.
        /// </summary>
        public string yahoofirstURL
        {
            get
            {
                return yahooUrl + "x=op&va=" +
                         Encode(query) + yahooallUTF1 + "&n=" + _itemsPerPage;
            }
        }
        /// <summary>
        /// Yahoo later-page address ending in "&amp;n=100&amp;b=100". searchkeywords swaps
        /// "&amp;b=100" for an offset and leaves the size at 100.
        /// </summary>
        public string yahoonextURL
        {
            get
            {
                return yahooUrl +
                       "&va=" +
                       Encode(query) +
                       yahooallUTF2 +
                       "&n=" +
                       _itemsPerPage + "&b=" + _itemsPerPage;
            }
        }
        /// <summary>
        /// MSN address whose "&amp;first=" carries _itemsPerPage. searchkeywords replaces that
        /// value with the offsets 1, 11, 21 and so on.
        /// </summary>
        public string msnfirstUrl
        {
            get
            {                
                return msnURL +
                       "&q=" +
                       Encode(query) +
                       "&mkt=en-US&first=" +
                       _itemsPerPage +
                       "&form=QBRE";
            }
        }

        /// <summary>
        /// Only spaces become "+" and "#" becomes "%23"; every other character, including "&amp;"
        /// and "=", enters the address unchanged. Calling this on a null q throws, and query is
        /// null until searchkeywords has set it, so every getter depends on that call having run.
        /// </summary>
        private string Encode(string q)
        {
            string encoded = q.Replace(" ", "+");
            encoded = encoded.Replace("#", "%23");
            return encoded;
        }

        /// <summary>
        /// Replaces the shared Google prefix, so every later read of Url and NextUrl starts with
        /// it. Example: Search(200) makes the prefix the Google search address followed by
        /// "&amp;hl=en&amp;lr=&amp;start=200".
        /// </summary>
        public void Search(long from)
        {
            baseUrl = searchUrl + hiddenLanguage + "&start=" + from;
        }

        public void SearchNext()
        {
            Search(_to); 
        }
        /// <summary>
        /// Page-selection flags loaded from settings. Each googleN or yahoN with N of 2 or more
        /// selects one later page, and each msnN selects a block of five MSN addresses.
        /// </summary>
        public bool google1;
        bool google2;
        bool google3;
        bool google4;
        bool google5;
        bool google6;
        bool google7;
        bool google8;
        bool google9;
        bool google10;
        bool msn1;
        bool msn2;
        bool msn3;
        bool msn4;
        bool msn5;
        bool yaho1;
        bool yaho2;
        bool yaho3;
        bool yaho4;
        bool yaho5;
        bool yaho6;
        bool yaho7;
        bool yaho8;
        bool yaho9;
        bool yaho10;
        
        /// <summary>
        /// Loads the keyword and flags, then adds one address for each set Google or Yahoo flag and
        /// five for each set MSN flag, in flag order. The collections are replaced first, so
        /// addresses never accumulate across calls.
        /// </summary>
        public void searchkeywords()
        {
            try
            {                
                scGoogle = new StringCollection();
                scMSN = new StringCollection();
                scYahoo = new StringCollection();
                // If any settings read throws, the empty catch below discards the exception. Flags
                // not yet read keep their previous values (false on the first call), and address
                // building still runs.
                query = Properties.Settings.Default.Keyword;
                google1 = Properties.Settings.Default.Google1;
                // Field numbers run one ahead of the setting names: google2 reads Google100 and
                // google10 reads Google900.
                google2 = Properties.Settings.Default.Google100;
                google3 = Properties.Settings.Default.Google200;
                google4 = Properties.Settings.Default.Google300;
                google5 = Properties.Settings.Default.Google400;
                google6 = Properties.Settings.Default.Google500;
                google7 = Properties.Settings.Default.Google600;
                google8 = Properties.Settings.Default.Google700;
                google9 = Properties.Settings.Default.Google800;
                google10 = Properties.Settings.Default.Google900;
                msn1 = Properties.Settings.Default.MSN1;
                msn2 = Properties.Settings.Default.MSN2;
                msn3 = Properties.Settings.Default.MSN3;
                msn4 = Properties.Settings.Default.MSN4;
                msn5 = Properties.Settings.Default.MSN5;
                yaho1 = Properties.Settings.Default.yahoo1;
                yaho2 = Properties.Settings.Default.yahoo2;
                yaho3 = Properties.Settings.Default.yahoo3;
                yaho4 = Properties.Settings.Default.yahoo4;
                yaho5 = Properties.Settings.Default.yahoo5;
                yaho6 = Properties.Settings.Default.yahoo6;
                yaho7 = Properties.Settings.Default.yahoo7;
                yaho8 = Properties.Settings.Default.yahoo8;
                yaho9 = Properties.Settings.Default.yahoo9;
                yaho10 = Properties.Settings.Default.yahoo10;
            }
            catch (Exception)
            {
                
                
            }
           
            if(google1==true)
            {
                string googlefirstURL = Url;
               // The first Google page takes its page size from searchvalues.Google1 in place of
               // the 100 that Url prints.
               googlefirstURL =  googlefirstURL.Replace("&num=100", "&num=" + searchvalues.Google1 + "");
               scGoogle.Add(googlefirstURL);

            }
            if (google2 == true)
            {
                string googlenextURL1 = NextUrl;
                // Each later Google page takes its start offset from the searchvalues property
                // numbered one lower than its flag: google2 uses Google1 and google10 uses
                // Google9.
                googlenextURL1 = googlenextURL1.Replace("&start=100", "&start=" + searchvalues.Google1 + "");
                scGoogle.Add(googlenextURL1);

            }
            if (google3 == true)
            {
                string googlenextURL2 = NextUrl;
                googlenextURL2 = googlenextURL2.Replace("&start=100", "&start=" + searchvalues.Google2 + "");
                scGoogle.Add(googlenextURL2);

            }
            if (google4 == true)
            {
                string googlenextURL3 = NextUrl;
                googlenextURL3 = googlenextURL3.Replace("&start=100", "&start=" + searchvalues.Google3 + "");
                scGoogle.Add(googlenextURL3);

            }
            if (google5 == true)
            {
                string googlenextURL4 = NextUrl;
                googlenextURL4 = googlenextURL4.Replace("&start=100", "&start=" + searchvalues.Google4 + "");
                scGoogle.Add(googlenextURL4);

            }
            if (google6 == true)
            {
                string googlenextURL5 = NextUrl;
                googlenextURL5 = googlenextURL5.Replace("&start=100", "&start=" + searchvalues.Google5 + "");
                scGoogle.Add(googlenextURL5);

            }
            if (google7 == true)
            {
                string googlenextURL6 = NextUrl;
                googlenextURL6 = googlenextURL6.Replace("&start=100", "&start=" + searchvalues.Google6 + "");
                scGoogle.Add(googlenextURL6);

            }
            if (google8 == true)
            {
                string googlenextURL7 = NextUrl;
                googlenextURL7 = googlenextURL7.Replace("&start=100", "&start=" + searchvalues.Google7 + "");
                scGoogle.Add(googlenextURL7);

            }
            if(google9==true)
            {
                string googlenextURL8 = NextUrl;
                googlenextURL8 = googlenextURL8.Replace("&start=100", "&start=" + searchvalues.Google8 + "");
                scGoogle.Add(googlenextURL8);

            }
            if (google10 == true)
            {
                string googlenextURL9 = NextUrl;
                googlenextURL9 = googlenextURL9.Replace("&start=100", "&start=" + searchvalues.Google9 + "");
                scGoogle.Add(googlenextURL9);

            }
            //MSN keyword URLs  ///////////////////
            if (msn1==true)
            {
                // Five copies of the same MSN address, each given its own "&first=" value below.
                string msnfirstURL = msnfirstUrl;
                string msnfirstURL1 = msnfirstUrl;
                string msnfirstURL2 = msnfirstUrl;
                string msnfirstURL3 = msnfirstUrl;
                string msnfirstURL4 = msnfirstUrl;
                 
                // Flag msnN adds first values from 50*(N-1)+1 to 50*(N-1)+41 in steps of 10. For
                // msn1 that is 1, 11, 21, 31 and 41; msn5 gives 201 through 241.
                msnfirstURL = msnfirstURL.Replace("&first=100", "&first=1");
                msnfirstURL1 = msnfirstURL1.Replace("&first=100", "&first=11");
                msnfirstURL2 = msnfirstURL2.Replace("&first=100", "&first=21");
                msnfirstURL3 = msnfirstURL3.Replace("&first=100", "&first=31");
                msnfirstURL4 = msnfirstURL4.Replace("&first=100", "&first=41");
                scMSN.Add(msnfirstURL);                
                scMSN.Add(msnfirstURL1);                
                scMSN.Add(msnfirstURL2);                
                scMSN.Add(msnfirstURL3);                
                scMSN.Add(msnfirstURL4);                
                
            }
            if (msn2 == true)
            {
                string msnfirstURL = msnfirstUrl;
                string msnfirstURL1 = msnfirstUrl;
                string msnfirstURL2 = msnfirstUrl;
                string msnfirstURL3 = msnfirstUrl;
                string msnfirstURL4 = msnfirstUrl;

                // Continues from msn1's last value of 41, starting at 51.
                msnfirstURL = msnfirstURL.Replace("&first=100", "&first=51");
                msnfirstURL1 = msnfirstURL1.Replace("&first=100", "&first=61");
                msnfirstURL2 = msnfirstURL2.Replace("&first=100", "&first=71");
                msnfirstURL3 = msnfirstURL3.Replace("&first=100", "&first=81");
                msnfirstURL4 = msnfirstURL4.Replace("&first=100", "&first=91");
                
                scMSN.Add(msnfirstURL);
                scMSN.Add(msnfirstURL1);
                scMSN.Add(msnfirstURL2);
                scMSN.Add(msnfirstURL3);
                scMSN.Add(msnfirstURL4);

            }
            if (msn3 == true)
            {
                string msnfirstURL = msnfirstUrl;
                string msnfirstURL1 = msnfirstUrl;
                string msnfirstURL2 = msnfirstUrl;
                string msnfirstURL3 = msnfirstUrl;
                string msnfirstURL4 = msnfirstUrl;

                msnfirstURL = msnfirstURL.Replace("&first=100", "&first=101");
                msnfirstURL1 = msnfirstURL1.Replace("&first=100", "&first=111");
                msnfirstURL2 = msnfirstURL2.Replace("&first=100", "&first=121");
                msnfirstURL3 = msnfirstURL3.Replace("&first=100", "&first=131");
                msnfirstURL4 = msnfirstURL4.Replace("&first=100", "&first=141");

                scMSN.Add(msnfirstURL);
                scMSN.Add(msnfirstURL1);
                scMSN.Add(msnfirstURL2);
                scMSN.Add(msnfirstURL3);
                scMSN.Add(msnfirstURL4);

            }
            if (msn4 == true)
            {
                string msnfirstURL = msnfirstUrl;
                string msnfirstURL1 = msnfirstUrl;
                string msnfirstURL2 = msnfirstUrl;
                string msnfirstURL3 = msnfirstUrl;
                string msnfirstURL4 = msnfirstUrl;

                msnfirstURL = msnfirstURL.Replace("&first=100", "&first=151");
                msnfirstURL1 = msnfirstURL1.Replace("&first=100", "&first=161");
                msnfirstURL2 = msnfirstURL2.Replace("&first=100", "&first=171");
                msnfirstURL3 = msnfirstURL3.Replace("&first=100", "&first=181");
                msnfirstURL4 = msnfirstURL4.Replace("&first=100", "&first=191");

                scMSN.Add(msnfirstURL);
                scMSN.Add(msnfirstURL1);
                scMSN.Add(msnfirstURL2);
                scMSN.Add(msnfirstURL3);
                scMSN.Add(msnfirstURL4);
            }
            if (msn5 == true)
            {
                string msnfirstURL = msnfirstUrl;
                string msnfirstURL1 = msnfirstUrl;
                string msnfirstURL2 = msnfirstUrl;
                string msnfirstURL3 = msnfirstUrl;
                string msnfirstURL4 = msnfirstUrl;

                msnfirstURL = msnfirstURL.Replace("&first=100", "&first=201");
                msnfirstURL1 = msnfirstURL1.Replace("&first=100", "&first=211");
                msnfirstURL2 = msnfirstURL2.Replace("&first=100", "&first=221");
                msnfirstURL3 = msnfirstURL3.Replace("&first=100", "&first=231");
                msnfirstURL4 = msnfirstURL4.Replace("&first=100", "&first=241");

                scMSN.Add(msnfirstURL);
                scMSN.Add(msnfirstURL1);
                scMSN.Add(msnfirstURL2);
                scMSN.Add(msnfirstURL3);
                scMSN.Add(msnfirstURL4);
            }
            //yahoo

            if (yaho1==true)
            {
                // The Yahoo first page goes in unchanged, so its size stays at _itemsPerPage.
                string yahoofirstUrl = yahoofirstURL;               
                scYahoo.Add(yahoofirstUrl);
                
            }
            if (yaho2 == true)
            {
                string yafirsturl1 = yahoonextURL;
                // As with Google, flag yahoN takes its "&b=" offset from the searchvalues yahoo
                // property numbered N-1, so yaho2 uses yahoo1.
                yafirsturl1 = yafirsturl1.Replace("&b=100", "&b=" + searchvalues.yahoo1 + "");
                scYahoo.Add(yafirsturl1);

            }
            if (yaho3 == true)
            {
                string yafirsturl2 = yahoonextURL;
                yafirsturl2 = yafirsturl2.Replace("&b=100", "&b=" + searchvalues.yahoo2 + "");  
                scYahoo.Add(yafirsturl2);

            }
            if (yaho4 == true)
            {
                string yafirsturl3 = yahoonextURL;
                yafirsturl3 = yafirsturl3.Replace("&b=100", "&b=" + searchvalues.yahoo3 + "");
                scYahoo.Add(yafirsturl3);

            }
            if (yaho5 == true)
            {
                string yafirsturl4 = yahoonextURL;
                yafirsturl4 = yafirsturl4.Replace("&b=100", "&b=" + searchvalues.yahoo4 + "");
                scYahoo.Add(yafirsturl4);

            }
            if (yaho6 == true)
            {
                string yafirsturl5 = yahoonextURL;
                yafirsturl5 = yafirsturl5.Replace("&b=100", "&b=" + searchvalues.yahoo5 + "");
                scYahoo.Add(yafirsturl5);

            }
            if (yaho7 == true)
            {
                string yafirsturl6 = yahoonextURL;
                yafirsturl6 = yafirsturl6.Replace("&b=100", "&b=" + searchvalues.yahoo6 + "");
                scYahoo.Add(yafirsturl6);

            }
            if (yaho8 == true)
            {
                string yafirsturl7 = yahoonextURL;
                yafirsturl7 = yafirsturl7.Replace("&b=100", "&b=" + searchvalues.yahoo7 + "");
                scYahoo.Add(yafirsturl7);

            }
            if (yaho9 == true)
            {
                string yafirsturl8 = yahoonextURL;
                yafirsturl8 = yafirsturl8.Replace("&b=100", "&b=" + searchvalues.yahoo8 + "");
                scYahoo.Add(yafirsturl8);
            }
            if (yaho10 == true)
            {
                string yafirsturl9 = yahoonextURL;
                yafirsturl9 = yafirsturl9.Replace("&b=100", "&b=" + searchvalues.yahoo9 + "");
                scYahoo.Add(yafirsturl9);

            }
            
           
        }
    }
}
