/*
 * Crawls web pages from a start URI to a given link depth, strips markup and HTML entities from
 * each page, and sends every newly found e-mail address to the main window. The four-argument
 * ParceEmails stores the form and timeout, then calls the two-argument overload. That overload
 * downloads a page, cleans it with GetResults, hands it to GetEmailTags and, while hops remain,
 * gathers followable links through AddURLs and recurses on each one. Link gathering filters out
 * binary extensions and keyword matches and, when enabled in settings, checks root domains. The
 * instance remembers reported addresses, so one Emails object reports each address at most once
 * across a whole crawl.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Specialized;
using System.Web;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WebDataExtractor
{
	/// <summary>
	/// Summary description for Emails.
	/// </summary>
    public class Emails
    {
		public static readonly int MaxPageSize = 65536; // 64KB
		string text;
		string Alias;
		/// <summary>
		/// Holds the cleaned text of the most recently downloaded page; each fetch overwrites it.
		/// </summary>
		public string content;
		MainForm m_Form;
		int m_Timeout;
		Robots m_Robots = null;
		System.Collections.Hashtable H_Emails = new System.Collections.Hashtable();
		/// <summary>
		/// Every address already sent to the form, kept for the lifetime of this instance so that a
		/// later page repeating an address does not report it again.
		/// </summary>
		System.Collections.ArrayList a_Emails = new System.Collections.ArrayList();
        StringCollection m_Emails = new StringCollection();
		/// <summary>
		/// Has the same parameter list as GetEmailTags.
		/// </summary>
		public delegate void GetEmailTagsDelegate(string content, Uri url, MainForm thefrom);
	   
        /// <summary>
        /// Entry point for a crawl. It must run before the two-argument overload, because that
        /// overload reads m_Timeout and m_Form from the fields set here.
        /// </summary>
        public void ParceEmails(Uri Email, int hops, int timeout, MainForm theform)
		{
			m_Robots = new Robots(timeout);
			m_Form = theform;
			m_Timeout = timeout;
			ParceEmails(Email,hops);
		}

		/// <summary>
		/// Depth-first crawl. With hops = 2, the start page's links are fetched at hops 1 and their
		/// links at hops 0; pages at hops 0 are scanned for addresses but their links are not
		/// followed.
		/// </summary>
		public void ParceEmails(Uri Emails, int hops)
		{
			bool e = m_Emails.Contains(Emails.ToString());
			string url = Emails.AbsoluteUri;
			if(!e)
			{
				m_Emails.Add(Emails.ToString());
				try
				{
					HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
					req.UserAgent = Application.ProductName;
					req.Timeout = m_Timeout;
					req.Method = "GET";
					// Redirects are not followed, so a redirecting page yields no body to scan.
					req.AllowAutoRedirect = false;
					Stream resStream = req.GetResponse().GetResponseStream();		
					StreamReader oStreamReader = new System.IO.StreamReader(resStream);
					String sHTMLContent = oStreamReader.ReadToEnd();
					oStreamReader.Close();
					req.GetResponse().Close();
					content =GetResults(sHTMLContent);
					// Addresses are harvested before links are followed, so the form receives a
					// page's addresses before those of any page it links to.
					GetEmailTags(content, Emails, m_Form);
            		if(hops > 0) 
					{
					StringCollection URLs = new StringCollection();
					AddURLs(content, Emails, URLs);
						foreach(string s in URLs) 
						{
							// Any exception thrown while fetching, parsing or recursing on this
							// page is swallowed by the catch below, which abandons the rest of
							// this page's subtree.
							ParceEmails(new Uri(s), hops-1);
						}
					}           
				}
				catch(Exception) { }
			}
		}

		/// <summary>
		/// Fetches every href target in the given HTML once, without recursion, and harvests
		/// addresses from each one.
		/// </summary>
		public void ParceEmailHTMLLinks(string sHTMLContent, string sURL)
		{
			// Captures either a double-quoted value or an unquoted run of non-spaces that ends in
			// a space; both alternatives fill the single named group, which is group 1.
			Regex ourRegex = new Regex(@"href\s*=\s*(?:(?:""(?<url>[^\""]*)"")|(?<url>[^\s]* ))",RegexOptions.Compiled);                                    
			Match ourMatch = ourRegex.Match(sHTMLContent);
            // The match was taken before this line, so captured URLs keep their original case; the
            // upper-cased copy is used only for the emptiness test.
            sHTMLContent = sHTMLContent.Trim().ToUpper();
			if (sHTMLContent.Length > 0)
			{
				System.Collections.ArrayList Results = new System.Collections.ArrayList();
        
				while (ourMatch.Success) 
				{
					// Relative links are joined onto the page URL by ProcessURL before they are
					// requested.
					string sURL2 = ProcessURL(ourMatch.Groups[1].Value, sURL);
					Uri URLInside2 = new Uri(sURL2);
					WebRequest oWebRequest = WebRequest.Create(URLInside2.AbsoluteUri);
					((HttpWebRequest)oWebRequest).UserAgent  = SessionSettings.UserAgent;
					try
					{
						Stream resStream = oWebRequest.GetResponse().GetResponseStream();
						StreamReader oStreamReader = new System.IO.StreamReader(resStream);
						String sHTMLContent2 = oStreamReader.ReadToEnd();  
						oStreamReader.Close();
						oWebRequest.GetResponse().Close();
						content = GetResults(sHTMLContent2);
						GetEmailTags(content, URLInside2, m_Form);
					}
					catch(Exception) { }
					ourMatch = ourMatch.NextMatch();
				}
			}

		}

		/// <summary>
		/// Removes comments and script blocks from a flattened copy of the page and reports each
		/// unseen address to the form on its UI thread.
		/// </summary>
		public void GetEmailTags(string content, Uri url, MainForm thefrom)
		{
			text = content;
			string domain = "";
			
			// Line breaks and tabs become spaces, so the comment and script patterns can match
			// across what were separate lines.
			content = content.Replace("\r", " ");
			content = content.Replace("\n", " ");
			content = content.Replace("\t", " ");

			// Addresses are found in content after comments and scripts have been replaced, so
			// addresses inside those blocks are not reported.
			Regex eml = new Regex(@"([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,5})+",RegexOptions.Compiled);
			Regex regex_Tags =new Regex(@"<!--(.*?)-->", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
			Regex regex_Tags2 =new Regex(@"<(.*?)>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
			Regex regex_JS_Remover = new Regex(@"<script(.*?)>(.*?)</script>",RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);

			MatchCollection mc = regex_Tags.Matches(content);
			MatchCollection mc2 = regex_JS_Remover.Matches(content);
			MatchCollection mc3 = regex_Tags2.Matches(content);	
	
			
			foreach(Match m in mc) 
			{
				string replacement = m.Value;
				int length = m.Length;
				content = content.Replace (replacement," ");
			}
			foreach(Match m in mc2) 
			{
				string replacement = m.Value;
				int length = m.Length;
				content = content.Replace (replacement," ");
			}
			foreach(Match m in mc3) 
			{
				string replacement = m.Value;
				int length = m.Length;
				text = text.Replace (replacement," ");
			}
            
			text =GetResults(text); //clean the html format

			MatchCollection m_MC = eml.Matches(content);

			foreach(Match m_Match in m_MC) 
			{
				System.Collections.ArrayList Emails = new System.Collections.ArrayList();
				string value = m_Match.Value;
				if(!a_Emails.Contains(value)) 
				{
					Emails.Add(value);
				}
				MainForm.EmailTagsDelegate Setting = new MainForm.EmailTagsDelegate(thefrom.EmailDelegate);
				if(Emails.Count > 0)
				{
					foreach(string Address in Emails) 
					{
						try
						{
							domain = url.Authority;
							domain = domain.Substring(domain.LastIndexOf(".") + 1);
							Alias = Address.Substring(0, Address.IndexOf("@"));						
							a_Emails.Add(Address);
							string Address_status = "0";
							// Invoke runs EmailDelegate on the form's thread and blocks until it
							// returns, with status "0" for every new address.
							thefrom.Invoke(Setting,new Object[] { Address,url.AbsoluteUri,Alias,domain,Address_status });
						}
						catch(Exception){}
					}
				}
			}
         
		}

		/// <summary>
		/// Decodes a fixed set of entities and normalises spacing.
		/// </summary>
		private string GetResults(string content)
		{
			try
			{
				content =content.Replace("&nbsp;", " ");
				content = content.Replace(@"&amp;", "&");
				content = content.Replace("&aring;", "å");
				content = content.Replace("&auml;", "ä");
				content = content.Replace("&eacute;", "é");
				content = content.Replace("&iacute;", "í");
				content = content.Replace("&igrave;", "ì");
				content = content.Replace("&ograve;", "ò");
				content = content.Replace("&ouml;", "ö");
				content = content.Replace("&quot;", "\"");
				content = content.Replace("&szlig;", "ß");
				content = content.Replace("&#0", "&#");
				content = content.Replace("&#39;", "'");
				// This line and the next insert a space before every closing tag; for example,
				// a</b> becomes a </b>.
				content = content.Replace("</", " <~/");
				content = content.Replace("<~/", "</");
				content = content.Replace("<br>", " ");
				content = content.Replace("<p>", " ");
				// Each Replace makes a single pass, so long runs of spaces shrink but are not
				// always reduced to one; five spaces end up as two.
				content = content.Replace("   ", " ");
				content = content.Replace("  ", " ");
				return content;
			}
			catch(System.IO.IOException e)
			{
				Console.WriteLine("Can't download:" + e);
				return null;
			}
		}

		/// <summary>
		/// Turns an href value into an absolute address using the page URL.
		/// </summary>
		private string ProcessURL(string sInput, string sUrl)
		{
			string sRootURL  = sUrl.ToString();
			// A slash is appended only to an address without a path, so the backward scan cuts
			// the page's file name and the root is its directory.
			if (sRootURL.IndexOf(@"/", 8) == -1)
				sRootURL = sRootURL + @"/";
			int i = sRootURL.Length;		
			for (; i > 1; i--)
			{
				if (sRootURL.Substring(i-1, 1) == @"/")
				{
					sRootURL = sRootURL.Substring(0, i);
					break;
				}
			}                                         
			i = 1;
			for (; i < sInput.Length; i++)
			{
				if (sInput.Substring(i) == ">")
				{
					sInput = sInput.Substring(0, i);
					break;
				}
			}
			sInput = sInput.Replace("<", "'");
			sInput = sInput.Replace(">", "'");
			sInput = sInput.Replace("\"", "");
			sInput = sInput.Replace("'", "");  
			if (sInput.IndexOf("http://") < 0 && sInput.IndexOf("https://") < 0)
			{
				if (!sInput.StartsWith(@"/") && !sRootURL.EndsWith(@"/"))
				{
					return  sRootURL + "/" +  sInput;
				}
				else if (sInput.StartsWith(@"/") && sRootURL.EndsWith(@"/"))
				{
					return  sRootURL.Substring(0, sRootURL.Length - 1) + sInput;
				}
				else
				{
					return  sRootURL + sInput;
				}
			}
			return  sInput;
		}

		/// <summary>
		/// Frames, iframes and anchors all feed the same collection, so a URL found in an earlier
		/// tag type is not added again.
		/// </summary>
		private static void AddURLs(string HTMLText, Uri BaseUri, StringCollection URLs)
		{
			AddURLsFromTags (HTMLText, "FRAME", "SRC", BaseUri, URLs);
			AddURLsFromTags (HTMLText, "IFRAME", "SRC", BaseUri, URLs);
			AddURLsFromTags (HTMLText, "A", "HREF", BaseUri, URLs);
		}

		/// <summary>
		/// Both patterns are lazy, so each tag on a line, and each quoted value, is a match of its own.
		/// </summary>
		private static void AddURLsFromTags(string HTMLText, string Tag, string Attribute, Uri BaseUri, StringCollection SC)
		{
			//Fill in all URL's for one type of tag parsed from html
			string tagRE = "<" + Tag + @" (.*?)>";
			Regex re = new Regex(tagRE, RegexOptions.IgnoreCase | RegexOptions.Compiled);
			string quote = "\"";
			char[] quotes = new char[2]{'\'','"'};
			
			foreach (Match aMatch in re.Matches(HTMLText))
			{
				string attrRE = Attribute + @"(\s*)=(\s*)('|" + quote + ")(.*?)('|" + quote + ")";
				Regex re2 = new Regex(attrRE, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
				foreach(Match m in re2.Matches(aMatch.Value))
				{
					string value = m.Value;
					// Values that hold an absolute http link or a javascript link are skipped;
					// only the remaining values are resolved.
					if(RemoveableValue(value))
					{
						value = m.Value;
						int index = value.IndexOfAny(quotes);
						value = value.Substring(index + 1);
						index = value.IndexOfAny(quotes);
						value = value.Substring(0, index);
					
						Uri newURI = new Uri(BaseUri, value);
						value = newURI.AbsoluteUri;
					
						int j = value.IndexOf("#");
						if (j != -1)
						{
							value = value.Substring(0, j);
						}
						//Add URL as long as it isnt already stored in our collection?
						bool validRootDomain = Properties.Settings.Default.chkbxvalidRootDomain;
						// The filters test newURI, which still carries any fragment, while the
						// fragment-free value is what gets stored.
						if (!SC.Contains(value) && AddThisURL(newURI) && UrlMustKeyword(newURI) && UrlMustNotKeyword(newURI))
						{
							if (validRootDomain == true)
							{
								if (ValidRootDomain(newURI))
								{
									SC.Add(value);
								}

							}
							else
							{
								SC.Add(value);
							}
						}
					}
				}
			}

		}

		private static bool UrlMustKeyword(Uri URL)
		{
			bool check = true;         
			
			string aUrl = URL.AbsoluteUri;
			// The setting may separate words with commas or line breaks. Empty entries are
			// ignored, and the loop stops at the first word that sets check to false.
			string m_keywordString = Properties.Settings.Default.UrlMustkeyword;
			m_keywordString = m_keywordString.Replace("\r\n", ",");
			string word = m_keywordString;
			string[] words = word.Split(',');
			for(int i = 0; check && i < words.Length; i++)
			{			
				 if(words[i] != "")
				{
					 check = aUrl.IndexOf(words[i]) != -1;
				}
			}
			return check;
		}

		/// <summary>
		/// Rejects the URL when any listed word appears anywhere in it. The comparison is
		/// case-sensitive.
		/// </summary>
		private static bool UrlMustNotKeyword(Uri URL)
		{
			bool check = true;

			string aUrl = URL.AbsoluteUri; 
			string m_keywordString = Properties.Settings.Default.UrlMustNotKeyword;
			m_keywordString = m_keywordString.Replace("\r\n", ",");
			string word = m_keywordString;
			string[] words = word.Split(',');
			for(int i = 0; check && i < words.Length; i++)
			{
				if(words[i] != "")
				{
					check = aUrl.IndexOf(words[i]) == -1;
				}
			}
			return check;
		}

		private static bool ValidRootDomain(Uri url)
		{
			bool check = true;

			string aUrl = url.AbsoluteUri;      // http://www.yahoo.com/  
			// Reads the allowed domains list in the same comma or line-break format as the keyword
			// settings; a URL that contains any of them passes.
			string RootUrlString = Properties.Settings.Default.lstbxvalidRootDomain;
			RootUrlString = RootUrlString.Replace("\r\n", ",");
			string word = RootUrlString;
			string[] words = word.Split(',');
			for(int i = 0; i < words.Length; i++)
			{
				if (words[i] != "")
				{
					check = aUrl.IndexOf(words[i]) != -1;
					if (check)
						break;
				}
			}
			return check;
		}

		private static bool AddThisURL(Uri URL)
		{
			bool check = true;         
			
			string aUrl = URL.AbsoluteUri.ToUpper();
			string extStrings = Properties.Settings.Default.binaryfileExtentionlist;             
			extStrings = extStrings.Replace("*", "");
			extStrings = extStrings.ToUpper();
			string word = extStrings;
			string[] words = word.Split(';');
			for(int i = 0; check && i < words.Length; i++)
			{
				if (words[i] != "")
				{
					check = aUrl.IndexOf(words[i]) == - 1;
				}
			}
			return check;
		}

		/// <summary>
		/// Returns true only when the trimmed, upper-cased attribute text contains none of the
		/// listed absolute-http or javascript forms.
		/// </summary>
		private static bool RemoveableValue(string URL)
		{
			bool check = true;
			string Url = URL.Trim().ToUpper();

			string[] word = {
							 "A HREF='HTTP://",
							 "A HREF=JAVASCRIPT:",
							 "A HREF=HTTP://",
							 "HREF='HTTP://",
							 "HREF=JAVASCRIPT:",
							 "HREF=\"JAVASCRIPT:",
							 "HREF=\"JAVASCRIPT:",
							 "HREF=HTTP://",
							 "HREF=\"HTTP://",
							 "HREF= JAVASCRIPT:"};
			
			for(int i = 0; check && i < word.Length; i++)
			{
				if (word[i] != "")
				{
					check = Url.IndexOf(word[i]) == -1;
				}
			}
			return check;
		}

    }
}
