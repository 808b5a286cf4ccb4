/*
 * Crawls web pages recursively from a start URI to a given hop count, fetching each page with
 * WebRequest and recording every visited URL in m_URLs. Each upper-cased word that is not a stop
 * word is mapped in m_Words to the URLs it appeared on. Links for the next hop come from FRAME,
 * IFRAME and A tags: they are resolved against the page URI, cut at any fragment, and filtered by
 * settings for file extensions, keywords and root domain. A second path, WebMetadata, fetches the
 * result pages whose URLs Urlgenarator builds and runs a regex extractor per result layout for
 * each result's link, title and description. IndexWebSites or HomepageMetauri must run first,
 * because they create m_Robots and set m_Timeout. Search, SearchReport and GetWordList read the
 * shared tables under Monitor locks on m_Words and m_URLs.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Net;
using System.Web;
using System.Data.OleDb;
using System.Resources;
using System.Web.Services;
using System.Web.Security;
using System.Web.Caching;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Specialized;
using WebDataExtractor;
using System.Net.Sockets;
using System.Net.Mail;

namespace WebDataExtractor 
{
	// The main class that performs the indexing 
	public class Index
	{
		public  string											text;
		public  string											Alias;
		/// <summary>
		/// Set by GoogleMetaTags, once per extracted result, to "IP Address: " followed by the
		/// first address that DNS returns for the local host name.
		/// </summary>
		public  string											GoogleHost;
		/// <summary>
		/// Overwritten from the Keyword setting each time WebMetadata starts.
		/// </summary>
		public  string											query;
		// the hashtable of words we found, each entry is keyed by the word, and containing a StringCollection 
		// of URLs containing that word
		public Hashtable										m_Words				= new Hashtable(40000);
		public  Hashtable										H_Emails			= new Hashtable(4000);
		public  Hashtable										H_Phones			= new Hashtable(4000);
		public  ArrayList										a_Emails			= new ArrayList();
		public  ArrayList										a_Phones			= new ArrayList();
	
		/// <summary>
		/// Doubles as the visited set for the crawl: IndexWebSites1 checks and adds to it before
		/// fetching, so a URL reached again by another path is skipped. Accesses lock on the
		/// collection itself.
		/// </summary>
		public StringCollection									m_URLs				= new StringCollection();
		/// <summary>
		/// Read by SearchMetaTags under a lock on this collection.
		/// </summary>
		public StringCollection									m_MetaTags			= new StringCollection();
		public StringCollection									m_MetaURLs			= new StringCollection();
		public StringCollection									m_Emails			= new StringCollection();
		public StringCollection									m_Phones			= new StringCollection();
		public StringCollection									m_SearchUrls		= new StringCollection();
		public string											lstviewMetaUrl;
		/// <summary>
		/// Replaced with a new instance on every IndexWebSites or HomepageMetauri call, and
		/// consulted before each page is fetched.
		/// </summary>
		private Robots											m_Robots			= null;
		private MainForm										m_Form				= null;
		/// <summary>
		/// Stays 0 until IndexWebSites or HomepageMetauri stores the caller's value. It is then
		/// applied to every WebRequest this class creates.
		/// </summary>
		private int												m_Timeout			= 0;
		/// <summary>
		/// WebMetadata calls searchkeywords on this object and then reads its scGoogle, scYahoo and
		/// scMSN collections, so those lists reflect the most recent call.
		/// </summary>
		public searchurlGenarator								Urlgenarator		= new searchurlGenarator();
		public Thread											EmailKeyword		= null;
		public Thread											UrlsKeyword			= null;
		public Thread											phonekeyword		= null;
		public Thread											FaxKeyword			= null;
		public SearchKeyword.Searchvalues						searchvalues		= new SearchKeyword.Searchvalues();
		public SearchKeyword.Searcher							searcher			= new SearchKeyword.Searcher();
		
		public static readonly int	MaxPageSize					= 65536;

		// Tag stripping and word recognition regular expressions
		public static Regex											RegexTags					= new Regex(@"<([^>])*>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		/// <summary>
		/// Matches an ampersand up to the next semicolon, such as "&amp;nbsp;" or "&amp;#169;".
		/// IndexWords replaces each match with a space so that entities never become indexed words.
		/// </summary>
		public static Regex											RegexCharacterReferences	= new Regex(@"&([^;])*;", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		/// <summary>
		/// A word starts with a letter, followed by letters or apostrophes. So "it's" stays one
		/// token, while digits split tokens: "mp3" yields "mp", and "4u" yields "u".
		/// </summary>
		public static Regex											RegexWords					= new Regex(@"([a-zA-Z])+([a-zA-Z'])*", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		
		/// <summary>
		/// Holds the stop words in upper case. Every lookup upper-cases the candidate first, which
		/// makes the test case-insensitive.
		/// </summary>
		private class StopWordsStringCollection : StringCollection
		{
			public StopWordsStringCollection()
			{
				string[] l_StopWords = new string[]
				{
					 "AND", "PAGE", "YOUR", "DOWNLOAD", "ON", "WINDOWS", "WITH", "YOU", "THIS", "FOR", "TO",
					 "OR", "OF", "IS", "IF", "IN", "A", "WINZIP", "THE", "GO", "HOME", "BY", "IT",
					 "ALL", "ABOUT", "MORE", "BE", "NEW", "THAT", "ARE", "AS", "FROM", "US", "AT", "AN", "USE",
					 "HAVE", "NOT", "CAN", "HOW", "UP", "TOP", "WEB"
				};

				foreach (string l_Word in l_StopWords)
					Add(l_Word);
			}
		}

		/// <summary>
		/// Static, so all Index instances share one read-only list that is built once when the
		/// class is first used.
		/// </summary>
		private static StopWordsStringCollection StopWords = new StopWordsStringCollection();

		public Index()
		{}

		/// <summary>
		/// Upper-cases before the lookup, so "the", "The" and "THE" all count as stop words. A null
		/// Word throws.
		/// </summary>
		public static bool IsStopWord(string Word)
		{
			return StopWords.Contains(Word.ToUpper());
		}
		/// <summary>
		/// Rejects a URL whose upper-cased text contains any extension from the
		/// binaryfileExtentionlist setting. For example, the setting "*.zip;*.exe" becomes ".ZIP"
		/// and ".EXE", so a URL ending in "a.Zip" is rejected. Because this is a substring test, an
		/// entry can also match in the middle of a path.
		/// </summary>
		public static bool AddThisURL(Uri URL)
		{
			bool l_Add = true;
			string l=URL.AbsoluteUri.ToUpper();
			string switchCases=WebDataExtractor.Properties.Settings.Default.binaryfileExtentionlist; 
			// Removes the wildcard so that only the extension text remains for the substring test.
			switchCases = switchCases.Replace("*","");
			switchCases = switchCases.ToUpper();
			string[] btnSwitch = switchCases.Split(new char[]{';'});
			for (int j = 0; l_Add && j < btnSwitch.Length; j++)
			{
				// Skips empty entries, such as the one a trailing ';' produces. IndexOf("")
				// returns 0, so an empty entry would otherwise reject every URL.
				if(btnSwitch[j] != "")
				{
					l_Add = (l.IndexOf(btnSwitch[j]) == -1);
				}
			}
		
			return l_Add;
		} 
		// called as a URL is added to determine if this is a file we dont want to add
		private static bool AddThisMetaUrls(Uri MetaUri)
		{
			bool l_Add = true;
			string l=MetaUri.AbsoluteUri.ToUpper();
			string[] CTExt = new string[]{"MAILTO:",".GIF",".ICO",".CHM",".CFM",".CSS",".JPG",".JPEG",".ZIP","JAVASCRIPT","javascript","Javascript",".PDF",".PS",".GZ",".AU",".MPG",".MOV",".EXE",".DOC"}; 
			for (int j = 0; l_Add && j< CTExt.Length; j ++)
				l_Add = (l.IndexOf(CTExt[j]) == -1);
		
			return l_Add;
		} // AddThisMetaUrls
		/// <summary>
		/// Entries come from a multi-line setting. Each line break is turned into a comma, so one
		/// entry per line and comma-separated lists split the same way. Empty entries are skipped.
		/// The URL is not upper-cased, so the comparison is case-sensitive.
		/// </summary>
		public static bool UrlMustKeyword(Uri URL)
		{
			bool l_Add = true;
			string l=URL.AbsoluteUri; // Because AbsoluteUri is a property, assign 
			// it to a variable instead of accessing the property multiple times
			string urkey=WebDataExtractor.Properties.Settings.Default.UrlMustkeyword;
			urkey = urkey.Replace("\r\n",",");
			string[] urlmustkeyword = urkey.Split(new char[]{','});
			for (int j = 0; l_Add && j < urlmustkeyword.Length; j++)
			{
				if(urlmustkeyword[j] != "")
				{
					l_Add = (l.IndexOf(urlmustkeyword[j]) != -1);
				}
			}
			return l_Add;
		} 
		/// <summary>
		/// Returns false as soon as any non-empty entry from UrlMustNotKeyword appears anywhere in
		/// the URL, with case-sensitive matching. For example, "login\r\nlogout" splits into
		/// "login" and "logout", so any URL containing "login" is rejected. An empty setting splits
		/// into one empty entry, which is skipped, so every URL passes.
		/// </summary>
		public static bool UrlMustNotKeyword(Uri URL)
		{
			bool l_Add = true;
			string l=URL.AbsoluteUri; // Because AbsoluteUri is a property, assign 
			// it to a variable instead of accessing the property multiple times
			string urkey=WebDataExtractor.Properties.Settings.Default.UrlMustNotKeyword;
			urkey = urkey.Replace("\r\n",",");
			string[] urlmustkeyword = urkey.Split(new char[]{','});
			for (int j = 0; l_Add && j < urlmustkeyword.Length; j++)
			{
				if(urlmustkeyword[j] != "")
				{
					l_Add = (l.IndexOf(urlmustkeyword[j]) == -1);
				}
			}
			
			return l_Add;
		} 
		/// <summary>
		/// Parses lstbxvalidRootDomain the same way as the keyword filters; a URL that contains
		/// any listed domain passes. AddURLsFromTags consults it only when the
		/// chkbxvalidRootDomain setting is checked.
		/// </summary>
		public static bool ValidRootDomain(Uri url)
		{
			bool l_Add = true;
			string l=url.AbsoluteUri; // Because AbsoluteUri is a property, assign 
			// it to a variable instead of accessing the property multiple times
			string urkey=WebDataExtractor.Properties.Settings.Default.lstbxvalidRootDomain;
			urkey = urkey.Replace("\r\n",",");
			string[] urlmustkeyword = urkey.Split(new char[]{','});
			for (int j = 0; j < urlmustkeyword.Length; j++)
			{
				if(urlmustkeyword[j] != "")
				{
					l_Add = (l.IndexOf(urlmustkeyword[j]) != -1);
					if (l_Add)
						break;
				}
			}
			
			return l_Add;
		}
		// gets all the URLs from a tag in the HTML text passed and returns them through a StringCollection
		public static void AddURLsFromTags(string HTMLText, string Tag, string Attribute, Uri BaseUri, StringCollection SC)
		{	
			// Requires a space after the tag name, so "<A " matches but "<ABBR" does not. Under
			// IgnoreCase, "<a " matches too. The lazy group stops at the tag's own '>', so each
			// tag on a line is a match of its own.
			string l_Tag = "<" + Tag + @" (.*?)>";
			// Define a regular expression for the whole tag
			Regex l_TagRegex = new Regex(l_Tag, RegexOptions.IgnoreCase | RegexOptions.Compiled);
			// The double-quote character, spliced into the attribute pattern so that the value may
			// be enclosed in either single or double quotes.
			string AttributeSeparator = '"'.ToString();
			// Find all matches
			foreach (Match m in l_TagRegex.Matches(HTMLText))
			{
				// Define a regular expression for the attribute
				Regex l_AttributeRegex = new Regex(Attribute + @"(\s*)=(\s*)('|" + AttributeSeparator + @")(.*?)('|" + AttributeSeparator + ")", RegexOptions.IgnoreCase | RegexOptions.Compiled);
				
				// The two cuts below keep only the text between the first pair of quotes. For
				// example, href="/a.htm" becomes /a.htm" after the first cut, and /a.htm after
				// the second.
				foreach (Match am in l_AttributeRegex.Matches(m.Value))
				{
					string l_URL = am.Value;
					int l_IndexOf = l_URL.IndexOfAny(new char[] {'\'', '"'});
					l_URL = l_URL.Substring(l_IndexOf + 1);
					l_IndexOf = l_URL.IndexOfAny(new char[] {'\'', '"'});
					l_URL = l_URL.Substring(0, l_IndexOf);
				
					// Resolves relative forms such as "../b.htm" against the page URI. A value
					// that cannot form a URI throws out of this method; inside IndexWebSites1,
					// that ends link collection for the whole page.
					Uri l_Absolute = new Uri(BaseUri, l_URL);
					l_URL = l_Absolute.AbsoluteUri;
					
					// Drops the fragment, so "p.htm#top" and "p.htm" are stored and de-duplicated
					// as one URL. The filters still receive l_Absolute, which keeps the fragment.
					l_IndexOf = l_URL.IndexOf("#");
					if (l_IndexOf != -1)
						l_URL = l_URL.Substring(0, l_IndexOf);

					bool check=WebDataExtractor.Properties.Settings.Default.chkbxvalidRootDomain;
					// The filters run left to right and stop at the first failure. The duplicate
					// check compares the fragment-free string against everything already in SC,
					// including links from earlier tag passes.
					if (!SC.Contains(l_URL) && AddThisURL(l_Absolute) && UrlMustKeyword(l_Absolute) && UrlMustNotKeyword(l_Absolute) )
					{
						if(check)
						{
							if(ValidRootDomain(l_Absolute))
							{
							SC.Add(l_URL);
							}
						}
						else
						{
							SC.Add(l_URL);
						}
					}
				}
			}
		} // AddURLsFromTags

		// gets all the URLs from a tag in the HTML text passed and returns them through a MetaURl and StringCollection
		private static void AddMetaUrlsFromTags(string HTMLText, string Tag, string Attribute, string Metauri, StringCollection SC)
		{	
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			string refs = "";
			char[] charSet = {'%', '&', '=', '?' };

				string l_Tag = "<" + Tag + @" (.*)>";
				// Scheme, then a host whose last label has two or three letters, an optional port,
				// and then path and query characters.
				string pattern = @"(http|https|ftp)\://[a-zA-Z0-9\-\.]+\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&%\$#\=~])*";
				
				string entireMatch = "";
				int endPos;
				int indexdivTag = HTMLText.IndexOf(@"<div><div class=g>.*\>");
				Regex outerRegExp = new Regex(@"<div><div class=g>.*\>");
				Match match = outerRegExp.Match(HTMLText);
				MatchCollection divTags = outerRegExp.Matches(HTMLText);
				// When the div pattern matches, only the matched text is searched afterwards;
				// otherwise the whole page is.
				if(match.Success)
				{
					entireMatch = match.Value;
					HTMLText = match.Value;
					endPos = match.Index+match.Length;
				}
					
				int endPos2 = HTMLText.LastIndexOf("</div>");
				// Line breaks and tabs are removed before the address pattern runs, so an address
				// split across lines is rejoined.
				HTMLText = HTMLText.Replace("\n", "");
				HTMLText = HTMLText.Replace("\r", "");
				HTMLText = HTMLText.Replace("\t", "");
				Regex regexp2;
				string href1;
				int index;
				regexp2 = new System.Text.RegularExpressions.Regex(pattern);
				MatchCollection matchesEmail = regexp2.Matches(HTMLText);

				refs+="Found: "+ matchesEmail.Count +" ref(s)"+"\r\n";
				foreach(System.Text.RegularExpressions.Match matche in matchesEmail) 
				{
					try
					{
						list.Add(matche.Value);
						href1 = matche.Value;
						index = href1.IndexOfAny(charSet);
						if(index > 0)
						{
							href1=href1.Remove(href1.IndexOfAny(charSet));
							SC.Add(href1);
						}
						else
						{
							if(href1.StartsWith("http://"))
								SC.Add(href1);
						}
					}
					catch(Exception)
					{ }
				}
		} 
		/// <summary>
		/// For each block matched by googleSearchResRegex, adds the first address-like substring to
		/// arr, the tag-stripped link text to sc, and the tag-stripped "&lt;font size=-1&gt;" text
		/// to sc1. A failed description lookup is caught locally. A block with no title match
		/// throws at titleMatches[0], and the outer catch then abandons the remaining blocks.
		/// </summary>
		private void GoogleMetaTags(string text,StringCollection arr,StringCollection sc,StringCollection sc1)
		{	
			string url = "";
			string title="";
			string description="";
			try
			{
				string googleRegex="<a class=l(.*?)<h2 class=r>";
					string googleSearchResRegex="<a class=l(.*?)</span><nobr>";
					string a_href = "<A[^>]*?HREF\\s*=\\s*[\"']?([^'\" >]+?)[ '\"]?>";
					Regex regExp = new Regex(googleRegex);
					Regex searchpagination = new Regex(googleSearchResRegex);
					MatchCollection matches=regExp.Matches(text);
					matches=searchpagination.Matches(text);
					foreach (Match matche in matches)
					{

						string htmlResults=matche.Value;

						string regexTags="(http|https|ftp)\\://[a-zA-Z0-9\\-\\.]+\\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\\-\\._\\?\\,\\'/\\\\\\+&%\\$#\\=~])*";
						Regex regexResourceTags=new Regex(regexTags);
						Match matchResTags=regexResourceTags.Match(htmlResults);
						if(matchResTags.Success)
						{
							url=matchResTags.Value;
							arr.Add(url);
						}
						string tiltlehtmlString=matche.Value;
						string regTitile="\">(.*?)</a>";
						regExp=new Regex(regTitile,RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
						MatchCollection titleMatches=regExp.Matches(tiltlehtmlString);
						
						// The pattern starts at the closing quote and bracket of the anchor.
						// Removing "\">" and then every remaining tag leaves only the visible
						// title text.
						title=titleMatches[0].Value;
						title=title.Replace("\">","");
						regExp=new Regex("<(.*?)>",RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
						title=regExp.Replace(title,"");
						sc.Add(title);
						
						string desc="<font size=-1>(.*?)<br>";
						try
						{
							regExp=new Regex(desc);
							MatchCollection descmatches=regExp.Matches(htmlResults);
							
							description=descmatches[0].Value;
							regExp=new Regex("<(.*?)>",RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
							description=regExp.Replace(description,"");
						}
						catch(Exception){}
						sc1.Add(description);
						System.Net.IPHostEntry hostentry = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
						GoogleHost="IP Address: " + hostentry.AddressList[0].ToString();
					}
			}
			catch(Exception){}
			
		}
		/// <summary>
		/// Collects result blocks from the whole page using regExp. It also collects one block from
		/// the tail that begins at the last "&lt;li&gt;&lt;div&gt;&lt;a class=yschttl", using
		/// searchRegExp, which ends at the next "&lt;a". Each block then yields a URL, a title and
		/// a description stripped of tags. If that start marker is missing, LastIndexOf returns -1,
		/// Substring throws, and the outer catch ends the method before anything is extracted.
		/// </summary>
		private void AddYahooKeywordUrls(string Htmltext, StringCollection searchYahoo)
		{
			string url="";
			string title="";
			string desc="";
			string searchText = Htmltext;
			ArrayList arrurl = new ArrayList();
			StringCollection arr1 = new StringCollection();
			StringCollection arr2 = new StringCollection();
			char[] charSet = {'\'', '"' };
			try
			{
				string htmlString="";
				int indexdivTag = Htmltext.IndexOf(@"<div>");
				// Takes the text from the last occurrence of the result marker to the end of the
				// page; searchRegExp is applied only to this tail.
				string search = searchText.Substring(searchText.LastIndexOf("<li><div><a class=yschttl"));
				Regex regExp = new Regex("<div><a class=yschttl(.*?)><li>");
				Regex searchRegExp = new Regex("<div><a class=yschttl(.*?)<a");
				// search for title
				MatchCollection matches=regExp.Matches(Htmltext);
				Match searchmatch = searchRegExp.Match(search);
				foreach (Match matche in matches)
				{
					arrurl.Add(matche.Value);

				}
				
				if(searchmatch.Success)
				{
					arrurl.Add(searchmatch.Value);
				}

				foreach(string value in arrurl)
				{
					htmlString = value;
					string regexTags="(http|https|ftp)\\://[a-zA-Z0-9\\-\\.]+\\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\\-\\._\\?\\,\\'/\\\\\\+&%\\$#\\=~])*";
					Regex regexResourceTags=new Regex(regexTags);
					Match matchResourceTags=regexResourceTags.Match(htmlString);
					if(matchResourceTags.Success)
					{
						url=matchResourceTags.Value.ToString();
						searchYahoo.Add(url);
					}

					string tiltlehtmlString=htmlString;
					string regTitile="\">(.*?)</a>";
					try
					{
						regExp=new Regex(regTitile,RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
						MatchCollection titleMatches=regExp.Matches(tiltlehtmlString);
						
						title=titleMatches[0].Value;
						title=title.Replace("\">","");
						regExp=new Regex("<(.*?)>",RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
						title=regExp.Replace(title,"");
					}
					catch(Exception){}
					arr1.Add(title);
					// Descriptions are looked up within the same block as the title. A missing one
					// is caught here, and desc keeps its previous value.
					string descRegString = @"<div class=yschabstr>(.*?)</div>";
					try
					{
						regExp = new Regex(descRegString);
						MatchCollection resMatches = regExp.Matches(tiltlehtmlString);
						desc = resMatches[0].Value;
						regExp=new Regex("<(.*?)>",RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
						desc=regExp.Replace(desc,"");
					}
					catch(Exception){}
					arr2.Add(desc);
					
					System.Net.IPHostEntry hostentry = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
					string hostAddress="IP Address: " + hostentry.AddressList[0].ToString();
				}
			}
			catch(Exception){}
		}
		/// <summary>
		/// Splits the page into blocks running from "&lt;h3&gt;&lt;a href" to "&gt;&lt;/li&gt;".
		/// Each block yields its first address, its tag-stripped link text, and its first
		/// tag-stripped paragraph. Failures in title or description lookup are caught per block;
		/// any other exception ends the method.
		/// </summary>
		private void AllKeywordsFromMSN(string content,StringCollection strCollection)
		{
			string url="";
			string title="";
			string desc="";
			string searchText = content;
			ArrayList urlarr = new ArrayList();
			StringCollection arrayTitle = new StringCollection();
			StringCollection arrayDesc = new StringCollection();
			char[] charSet = {'\'', '"' };
			try
			{
				string htmlString="";
				int indexdivTag = content.IndexOf(@"<div>");
				// Removes the fixed redirect prefix from every link, so the address pattern below
				// starts at whatever followed the prefix instead of matching the prefix's own
				// host.
				content=content.Replace(@"http://search.msn.com/act2.aspx?","");
				Regex regExp = new Regex("<h3><a href(.*?)></li>");
				// search for title
				MatchCollection matches=regExp.Matches(content);
				foreach (Match matche in matches)
				{
					urlarr.Add(matche.Value);

				}

				foreach(string value in urlarr)
				{
					htmlString = value;
					string regexTags="(http|https|ftp)\\://[a-zA-Z0-9\\-\\.]+\\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\\-\\._\\?\\,\\'/\\\\\\+&%\\$#\\=~])*";
					Regex regexResourceTags=new Regex(regexTags);
					Match matchResourceTags=regexResourceTags.Match(htmlString);
					if(matchResourceTags.Success)
					{
						url=matchResourceTags.Value.ToString();
						strCollection.Add(url);
					}

					string tiltlehtmlString=htmlString;
					string regTitile="\">(.*?)</a>";
					try
					{
						regExp=new Regex(regTitile,RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
						MatchCollection titleMatches=regExp.Matches(tiltlehtmlString);
						
						title=titleMatches[0].Value;
						title=title.Replace("\">","");
						regExp=new Regex("<(.*?)>",RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
						title=regExp.Replace(title,"");
					}
					catch(Exception){}
					arrayTitle.Add(title);
					string descRegString = @"<p>(.*?)</p>";
					try
					{
						regExp = new Regex(descRegString);
						MatchCollection resMatches = regExp.Matches(tiltlehtmlString);
					
						desc = resMatches[0].Value;
						regExp=new Regex("<(.*?)>",RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
						desc=regExp.Replace(desc,"");
					}
					catch(Exception){}
					arrayDesc.Add(desc);
					
					System.Net.IPHostEntry hostentry = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
					string hostAddress="IP Address: " + hostentry.AddressList[0].ToString();
				}
			}
			catch(Exception){}
		}
		private void Normalize(ref string strURL)
		{
			if(!strURL.StartsWith("http://"))
				strURL = "http://" + strURL;
			if (strURL.IndexOf("/", 8) == -1)
				strURL = strURL + '/'; 
		}
		// gets all the URLs from a page, storing them in a StringCollection
		public static void AddURLs(string HTMLText, Uri BaseUri, StringCollection URLs)
		{
			// Each pass appends to the same collection, so duplicates are filtered across tag
			// types as well as within them.
			AddURLsFromTags(HTMLText, "FRAME", "SRC", BaseUri, URLs);
			// IFRAME tags are unofficial tags, but they're used on very few pages
			AddURLsFromTags(HTMLText, "IFRAME", "SRC", BaseUri, URLs);
			AddURLsFromTags(HTMLText, "A", "HREF", BaseUri, URLs);
		} // AddURLs
		
		// gets all the URLs from pages, storing them in a StringCollection
		private static void AddMetaUrls(string HTMLText, string Metauri, StringCollection m_MetaTags)
		{
			// Runs AddMetaUrlsFromTags three times over the same text. That method ignores the tag
			// name, so each pass adds the same addresses again.
			AddMetaUrlsFromTags(HTMLText, "FRAME", "SRC", Metauri, m_MetaTags);
			// IFRAME tags are unofficial tags, but they're used on very few pages
			AddMetaUrlsFromTags(HTMLText, "IFRAME", "SRC", Metauri, m_MetaTags);
			AddMetaUrlsFromTags(HTMLText, "A", "HREF", Metauri, m_MetaTags);
		} // AddMetaUrls
		
		// iterates through all words in the text passed, adding the passed URL as a reference
		// for each word found
		public void IndexWords(string Text, Uri BaseUri)
		{
			// Strip out all the tags, as we don't want to index those
			string CleanedUpText = RegexTags.Replace(Text, " ");
			// Also remove all character references (e.g. &nbsp;)
			CleanedUpText = RegexCharacterReferences.Replace(CleanedUpText, " ");

			// Remember this URL, once: IndexWebSites1 has already added the pages it crawls
			Monitor.Enter(m_URLs);
			// Both the addition and every read of m_URLs happen under a lock on that collection,
			// because the crawl and the UI-facing report methods can run on different threads.
			if (!m_URLs.Contains(BaseUri.AbsoluteUri))
				m_URLs.Add(BaseUri.AbsoluteUri);
			Monitor.Exit(m_URLs);

			// Find all the words in the page, under the lock that Search and GetWordList take
			Monitor.Enter(m_Words);
			foreach (Match m in RegexWords.Matches(CleanedUpText))
			{
				// Words are stored in upper case, and Search upper-cases its query, so lookups
				// ignore case.
				string Word = m.Value.ToUpper();

				if (!(StopWords.Contains(Word)))
				{
					// Store the word, if we haven't already
					if (m_Words.ContainsKey(Word))
					{
						// We already have the word, so just add this URL to its collection
						StringCollection SC = (StringCollection)m_Words[Word];

						// Each URL is recorded at most once per word. GetWordList can therefore
						// report a word's collection size as the number of distinct pages that
						// contain it.
						if (!(SC.Contains(BaseUri.AbsoluteUri)))
							SC.Add(BaseUri.AbsoluteUri);
					}
					else
					{
						// First time we found this word, so create a new URL collection and store it
						StringCollection SC = new StringCollection();
						SC.Add(BaseUri.AbsoluteUri);
						m_Words.Add(Word, SC);
					}
				}
			}
			Monitor.Exit(m_Words);
		} // IndexWords

		/// <summary>
		/// Depth-first crawl. The URL is marked visited before the fetch, which stops link cycles
		/// and means a failed page is never retried. Hops counts the remaining link levels. For
		/// example, with Hops 2 the start page's links are fetched at 1, and their links are
		/// fetched at 0 and indexed but not followed further. Any exception in the try block
		/// silently abandons this page and everything below it. The m_Robots check sits outside the
		/// try, so it needs IndexWebSites or HomepageMetauri to have run first.
		/// </summary>
		public void IndexWebSites1(Uri BaseUri, int Hops, string UserID, string Password)
		{
			ArrayList list = new ArrayList();
			// Check we haven't already indexed this URL
			Monitor.Enter(m_URLs);
			bool l_Indexed = m_URLs.Contains(BaseUri.AbsoluteUri);
			Monitor.Exit(m_URLs);
			
			ListViewItem li = new ListViewItem(new string[]{""});
			ListViewItem lilist = new ListViewItem();
			
			// Index the page only if we havnt seen this URL
			if (!l_Indexed && !(m_Robots.URLIsDisallowed(BaseUri))){
				try
				{
					Monitor.Enter(m_URLs);
					m_URLs.Add(BaseUri.AbsoluteUri);
					Monitor.Exit(m_URLs);

					WebRequest req = WebRequest.Create(BaseUri);
					((HttpWebRequest)req).UserAgent= Application.ProductName; 
					req.Timeout = m_Timeout;
	
					// Credentials are attached only when both values are non-blank after trimming.
					// The trimmed values are the ones that are sent.
					if (UserID.Trim().Length > 0 && Password.Trim().Length > 0)
						req.Credentials = new NetworkCredential(UserID.Trim(), Password.Trim());

					Stream stream = req.GetResponse().GetResponseStream();
					StreamReader reader = new StreamReader(stream);
			
					// The whole response body is read into memory before indexing starts.
					string HTMLText = reader.ReadToEnd();
					reader.Close();
					req.GetResponse().Close();
					
					// Index this web page
					IndexWords(HTMLText, BaseUri);

					if (Hops > 0)
					{
						// Get all the URLs and recurse if appropriate
						StringCollection URLs = new StringCollection();
						AddURLs(HTMLText, BaseUri, URLs);
						
						// Recursion happens on the calling thread, so its depth is bounded only by
						// Hops. The credentials go only to links on this page's own host.
						foreach (string l_URL in URLs)
						{
							Uri l_Uri = new Uri(l_URL);
							bool l_SameHost = l_Uri.Host == BaseUri.Host;
							IndexWebSites1(l_Uri, Hops - 1, l_SameHost ? UserID : "", l_SameHost ? Password : "");
						}
					} // if we should recurse

				} // try to get site
				catch (Exception )
				{}// catch exceptions
			} 
		 // index this site (if we haven't done so already)
		} // IndexWebSites1
		
		/// <summary>
		/// Calls Urlgenarator.searchkeywords, then fetches every URL in scGoogle, scYahoo and scMSN
		/// in that order, handing each page to the matching extractor, which adds the result links
		/// to m_MetaTags. A single try surrounds all three loops, so the first request that fails
		/// or times out also skips every later URL, including those of the remaining lists.
		/// MetaUri and hops are not read.
		/// </summary>
		public void WebMetadata(Uri MetaUri, int hops)
		{
			bool l_Indexed = false;
			query = WebDataExtractor.Properties.Settings.Default.Keyword;

			ListViewItem li = new ListViewItem();
			if (!l_Indexed){
				try
				{
					Urlgenarator.searchkeywords();
					StringCollection searchResults = Urlgenarator.scGoogle;
					foreach(string cars in searchResults)
					{
						string searchurl = cars;
						HttpWebRequest request = (HttpWebRequest)WebRequest.Create(searchurl);
        
						request.Timeout =m_Timeout;
						request.Method = "GET";
       
						Stream stream = request.GetResponse().GetResponseStream();
						StreamReader reader = new StreamReader(stream);
						string text = reader.ReadToEnd();
						reader.Close();
						request.GetResponse().Close();
						StringCollection arr = m_MetaTags;
						StringCollection sc = new StringCollection();
						StringCollection sc1 = new StringCollection();
						Monitor.Enter(m_MetaTags);
						GoogleMetaTags(text,arr,sc,sc1);
						Monitor.Exit(m_MetaTags);
					}
					StringCollection urlsYAhoo = Urlgenarator.scYahoo;
                    
					foreach(string cars in urlsYAhoo)
					{
						string searchurl = cars;					
						HttpWebRequest request = (HttpWebRequest)WebRequest.Create(searchurl);
        
						request.Timeout = m_Timeout;
						request.Method = "GET";
						// With automatic redirects turned off, a redirect response is handed back
						// as it is and its own body is parsed instead of the target page.
						request.AllowAutoRedirect=false;
       
						Stream stream = request.GetResponse().GetResponseStream();
						StreamReader reader = new StreamReader(stream);
						string text = reader.ReadToEnd();
						reader.Close();
						request.GetResponse().Close();
						// CR, LF and tab are removed so that the extractor's lazy '.' patterns,
						// which do not cross line breaks, can match blocks that span several
						// source lines.
						text=text.Replace("\n", "");
						text=text.Replace("\r", "");
						text=text.Replace("\t", "");
						StringCollection arr = m_MetaTags;
						StringCollection sc = new StringCollection();
						StringCollection sc1 = new StringCollection();
						Monitor.Enter(m_MetaTags);
						AddYahooKeywordUrls(text,arr);
						Monitor.Exit(m_MetaTags);
					}
					StringCollection msnSearches = Urlgenarator.scMSN;
					foreach(string cars in msnSearches)
					{
						string searchurl = cars;
						HttpWebRequest request = (HttpWebRequest)WebRequest.Create(searchurl);
        
						request.Timeout = m_Timeout;
						request.Method = "GET";
						request.AllowAutoRedirect=false;
       
						Stream stream = request.GetResponse().GetResponseStream();
						StreamReader reader = new StreamReader(stream);
						string text = reader.ReadToEnd();
						reader.Close();
						request.GetResponse().Close();
						text=text.Replace("\n", "");
						text=text.Replace("\r", "");
						text=text.Replace("\t", "");
						StringCollection arr = m_MetaTags;
						StringCollection sc = new StringCollection();
						StringCollection sc1 = new StringCollection();
						Monitor.Enter(m_MetaTags);
						AllKeywordsFromMSN(text,arr);
						Monitor.Exit(m_MetaTags);
					}

				} // try to get site
				catch (Exception ){}
				
				// catch exceptions
			}

		} // WebMetadata

		/// <summary>
		/// Starts a fresh crawl: creates a new robots checker, empties the word and URL tables
		/// under their locks, and stores the form and timeout. The clearing must come before the
		/// recursive call, because IndexWebSites1 treats anything already in m_URLs as visited.
		/// </summary>
		public void IndexWebSites(Uri Baseuri, int Hops, MainForm TheForm, int Timeout, string UserID, string Password)
		{
		    m_Robots = new Robots(Timeout);
			// Lock the word and URL hashtables and clear them for this new index request
			Monitor.Enter(m_Words);
			m_Words.Clear();
			Monitor.Exit(m_Words);
			Monitor.Enter(m_URLs);
			m_URLs.Clear();
			Monitor.Exit(m_URLs);
			// Store the form and timeout so we can make UI callbacks
			m_Form = TheForm;
			m_Timeout = Timeout;

			// Start the recursive indexing process
			IndexWebSites1(Baseuri, Hops, UserID, Password);
		}

			/// <summary>
			/// Sets the same robots checker, form and timeout as IndexWebSites, but does not clear
			/// the tables or crawl. WebMetadata reads m_Timeout, so calling this first gives the
			/// search requests the caller's timeout.
			/// </summary>
			public void HomepageMetauri(Uri MetaUri, int hops, int Timeout, MainForm theform){
			// Initialize the Robots class
			m_Robots = new Robots(Timeout);
			// Store the form and timeout so we can make UI callbacks
			m_Form = theform;
			m_Timeout = Timeout;
			}
		// The different search types supported
		public enum SearchType{All, Some};
		
		// searches our words, finding all the URLs that contain them, and returning them in a string collection
		public StringCollection Search(string SearchText, SearchType TheSearchType)
		{
			// Make all uppercase
			SearchText = SearchText.Trim().ToUpper();
			// Store the results

			StringCollection SearchResults = new StringCollection();

			// A blank or whitespace-only query returns an empty collection without taking the
			// lock. SearchType.All returns URLs containing every word, and SearchType.Some returns
			// URLs containing any of them.
			if (SearchText.Length > 0)
			{
				// Store every word we find here
				ArrayList Words = new ArrayList();

				// Find all the words in the string, stripping out any spaces
				Regex TheRegex = new Regex(@"(\w)+");

				// \w also accepts digits and underscores, and it splits at apostrophes. The index
				// stores only letter-and-apostrophe words, so "mp3" or "don't" in a query finds no
				// entry. Stop words are dropped here, so a query made only of stop words returns
				// nothing.
				foreach (Match m in TheRegex.Matches(SearchText))
				{
					if (!(IsStopWord(m.Value)))
						Words.Add(m.Value);
				}

				// Lock the word hashtable
				Monitor.Enter(m_Words);

				// The lock on m_Words is held from here to the Exit below, including when no words
				// remain.
				if (Words.Count > 0)
				{
					// Store all the string collections for each word we've found here

					int l_Found = 0;
					ArrayList l_Collections = new ArrayList();
					foreach (string s in Words)
					{
						string l_Word = s;
						// Now look up the word
						StringCollection l_CurrentSC = (StringCollection)m_Words[l_Word];
						// Words missing from the index are only counted as not found. For All this
						// empties the result, because l_Found must equal Words.Count; for Some
						// they are simply skipped.
						if (l_CurrentSC != null)
						{
							l_Found++;
							l_Collections.Add(l_CurrentSC);
						}
					}

					// Do the search
					if (TheSearchType == SearchType.All && l_Found == Words.Count && l_Collections.Count > 0)
					{
						//    foreach URL in the first StringCollection
						foreach (string l_URL in (StringCollection)l_Collections[0])
						{
							// See what other StringCollections this URL appears in
							int l_URLCount = 0;
							// Trace for the query "cat dog", where CAT has u1 and u2 and DOG has
							// u2 and u3. u1 is found once and u2 twice, so only u2 reaches
							// Words.Count (2). A repeated query word such as "cat cat" adds the
							// same collection twice, so the counts still line up.
							foreach (StringCollection l_SC in l_Collections)
							{
								if (l_SC.Contains(l_URL))
									l_URLCount++;
							}

							// If it appears in each one, we want it
							if (l_URLCount == Words.Count)
							{
								if (!(SearchResults.Contains(l_URL)))
									SearchResults.Add(l_URL);
							}

						} // while still have URLs in the first StringCollection to process
					} 
					else if (TheSearchType == SearchType.Some && l_Found > 0)
					{
						// Find the URLs that contain *any* the words
						foreach (StringCollection l_SC in l_Collections)
						{
							// Builds the union in order of query word and then stored order,
							// keeping the first occurrence of each URL.
							foreach (string l_URL in l_SC)
							{
								if (!(SearchResults.Contains(l_URL)))
									SearchResults.Add(l_URL);
							}
						}
					} // search type is Some, so gather URLs that contain any of the words
				} // found some words

				Monitor.Exit(m_Words);
			} // search text length > 0

			return SearchResults;
		} // Search
		
		// lists all the URLs indexed
		public string SearchReport()
		{

			// Produces one URL per line, each followed by CRLF, in the order the URLs were added.
			// It returns an empty string when nothing has been indexed.
			Monitor.Enter(m_Words);
			int l_WordsCount = m_Words.Count;
			Monitor.Exit(m_Words);

			Monitor.Enter(m_URLs);
			int l_URLsCount = m_URLs.Count;
			Monitor.Exit(m_URLs);

			StringBuilder l_SB = new StringBuilder();
			// Add all the urls indexed
			Monitor.Enter(m_URLs);
			foreach (string l_URL in m_URLs)
			{
				l_SB.Append(l_URL + "\r\n");
			}
			Monitor.Exit(m_URLs);
			return l_SB.ToString();
		} // SearchReport

		public string SearchMetaTags()
		{

			// The copy is made under a lock on m_MetaTags, so the collection does not change while
			// it is being enumerated.
			Monitor.Enter(m_MetaTags);
			int l_URLsCount = m_MetaTags.Count;
			Monitor.Exit(m_MetaTags);

			StringCollection URLs = new StringCollection();
			Monitor.Enter(m_MetaTags);
				foreach (string l_URL in m_MetaTags)
				{
					URLs.Add(l_URL);
				}
			Monitor.Exit(m_MetaTags);
			StringBuilder l_SB = new StringBuilder();
			foreach (string l_URL in URLs)
				l_SB.Append(l_URL + "\r\n");
			string dRes= l_SB.ToString();
			return dRes;
		} // SearchMetaTags
		// adds all the words we've indexed to the collection passed
		public void GetWordList(StringDictionary Words, ref int UniqueURLs)
		{

			// Clear out the initial hashtable
			Words.Clear();
		
			// Lock the URL hashtable and get the count
			Monitor.Enter(m_URLs);
			// Reports the size of m_URLs as UniqueURLs, and then fills Words with each indexed
			// word mapped to its URL count as a string. StringDictionary stores keys in lower
			// case, so callers see the words lower-cased.
			UniqueURLs = m_URLs.Count;
			Monitor.Exit(m_URLs);

			// Lock the word hashtable
			Monitor.Enter(m_Words);

			// Keep adding words until we run out
			foreach (string l_Word in m_Words.Keys)
			{
				if  (!(Words.ContainsKey(l_Word)))
				{
					// Add the word, and the count
					Words.Add(l_Word, ((StringCollection)m_Words[l_Word]).Count.ToString());
				}
			}
			Monitor.Exit(m_Words);
		} // GetWordList
		// process a URL to make it absolute instead of relative
		private string ProcessURL(string sInput, string sURL)
		{
            // A '/' is appended only to an address without a path, so the scan cuts the file name.
            if (sURL.IndexOf("/", 8) == -1)
                sURL = sURL + "/";
  				int i = sURL.Length;
				while (i > 1) 
				{
					if (sURL.Substring(i - 1, 1) == "/")
					{
						sURL = sURL.Substring(0, i);
						break; 
					}
					i = i - 1;
				}
				i = 1;
				while (i < sInput.Length)
				{
					if (sInput.Substring(i) == ">")
					{
						sInput = sInput.Substring(0, i);
						break; 
					}
					i = i + 1;
				}
				sInput = sInput.Replace("<","");
				sInput = sInput.Replace(">","");
				sInput = sInput.Replace("\"","");
				sInput = sInput.Replace("'","");
				if (sInput.IndexOf("http://") < 0 && sInput.IndexOf("https://") < 0)
				{ 
					if (!sInput.StartsWith("/") && !sURL.EndsWith("/"))
					{
						return sURL + "/" + sInput;
					}
					else if (sInput.StartsWith("/") && sURL.EndsWith("/"))
					{
						return (sURL.Substring(0, sURL.Length - 1) + sInput);
					}
					else
					{
						return sURL + sInput;
					}
				}
				else
				{
					return sInput;
				}
	}
	}
 }
