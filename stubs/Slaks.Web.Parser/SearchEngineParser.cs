/*
 * Stand-in for the outside Slaks.Web.Parser library (stubs/): each parser asks its search engine's
 * result address for a keyword, one result page per Search call, and lists the page's links.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;

namespace Slaks.Web.Parser
{
    public abstract class SearchEngineParser
    {
        static readonly Regex ResultLink = new Regex(@"<a\s[^>]*?href\s*=\s*[""'](https?://[^""']+)[""'][^>]*>(.*?)</a>",
            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
        static readonly Regex Tags = new Regex("<[^>]*>", RegexOptions.Compiled);

        readonly string m_strName;
        readonly string m_strKeyword;
        // {0} is the keyword, {1} the offset of the page's first result, {2} the page number.
        readonly string m_strAddressFormat;
        int m_nPage;
        int m_nTotalLinks;
        AddressLinkCollection m_Links = new AddressLinkCollection();

        protected SearchEngineParser(string name, string keyword, string addressFormat)
        {
            m_strName = name;
            m_strKeyword = keyword;
            m_strAddressFormat = addressFormat;
        }

        /// <summary>
        /// Fetches the next result page and lists its links; false when the page cannot be had.
        /// </summary>
        public bool Search()
        {
            string content;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(m_strAddressFormat,
                    HttpUtility.UrlEncode(m_strKeyword), m_nPage * 10, m_nPage + 1));
                request.Timeout = Utils.WebPageDownload.TimeOut;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    content = reader.ReadToEnd();
            }
            catch (WebException)
            {
                return false;
            }
            m_Links = new AddressLinkCollection();
            foreach (Match m in ResultLink.Matches(content))
                m_Links.Add(new AddressLink(HttpUtility.HtmlDecode(m.Groups[1].Value),
                    HttpUtility.HtmlDecode(Tags.Replace(m.Groups[2].Value, "")).Trim()));
            m_nPage++;
            m_nTotalLinks += m_Links.Count;
            return true;
        }

        public AddressLinkCollection GetLinks() { return m_Links; }

        public int GetNumberOfLinksRetrieved() { return m_Links.Count; }

        public int GetTotalLinksRetrieved() { return m_nTotalLinks; }

        public int GetTotalSearchResults() { return m_nTotalLinks; }

        public override string ToString() { return m_strName; }
    }

    public class GoogleParser : SearchEngineParser
    {
        public GoogleParser(string keyword) : base("Google", keyword, "http://www.google.com/search?q={0}&start={1}") { }
    }

    public class YahooParser : SearchEngineParser
    {
        public YahooParser(string keyword) : base("Yahoo", keyword, "http://search.yahoo.com/search?p={0}&b={1}") { }
    }

    public class AllTheWebParser : SearchEngineParser
    {
        public AllTheWebParser(string keyword) : base("AllTheWeb", keyword, "http://www.alltheweb.com/search?q={0}&o={1}") { }
    }

    public class AskParser : SearchEngineParser
    {
        public AskParser(string keyword) : base("Ask", keyword, "http://www.ask.com/web?q={0}&page={2}") { }
    }

    public class AltaVistaParser : SearchEngineParser
    {
        public AltaVistaParser(string keyword) : base("AltaVista", keyword, "http://www.altavista.com/web/results?q={0}&stq={1}") { }
    }

    public class MsnParser : SearchEngineParser
    {
        public MsnParser(string keyword) : base("Msn", keyword, "http://search.msn.com/results.aspx?q={0}&first={1}") { }
    }

    public class NetscapeParser : SearchEngineParser
    {
        public NetscapeParser(string keyword) : base("Netscape", keyword, "http://search.netscape.com/search?query={0}&page={2}") { }
    }

    public class AddressLinkCollection : List<AddressLink>
    {
    }

    public class AddressLink
    {
        readonly string m_strAddress;
        readonly string m_strText;

        public AddressLink(string address, string text)
        {
            m_strAddress = address;
            m_strText = text;
        }

        public string GetAddress() { return m_strAddress; }

        public string GetText() { return m_strText; }
    }
}

namespace Slaks.Web.Parser.Utils
{
    public static class WebPageDownload
    {
        /// <summary>
        /// The timeout of every result page request, in milliseconds.
        /// </summary>
        public static int TimeOut = 100000;
    }
}
