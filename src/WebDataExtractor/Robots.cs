/*
 * Decides whether a URL may be crawled by reading the Disallow paths from its host's robots.txt
 * and caching them per host. URLIsDisallowed is the entry point: on the first query for a host it
 * calls DownloadRobotsTxt, which always stores a list under the upper-cased host, even when the
 * fetch fails, so each host is fetched at most once per instance. The timeout is static, so the
 * last Timeout constructor sets it for every instance.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Specialized;

namespace WebDataExtractor
{
	public class Robots
	{      
      /// <summary>
      /// Maps an upper-cased host to a StringCollection of upper-cased disallowed paths; an empty
      /// collection means no rules were read.
      /// </summary>
      public Hashtable m_DisallowedURLs = new Hashtable();
      public Hashtable m_DisallowedEmails = new Hashtable();
      public Hashtable m_DisallowedPhones = new Hashtable();      
      public static readonly int MaxPageSize = 1024 * 8 * 8;
      /// <summary>
      /// Shared by all instances and used as the request timeout in milliseconds; only the Timeout
      /// constructor sets it.
      /// </summary>
      public static int m_Timeout;  
      public static Regex RegexLines = new Regex("Disallow:([^\\n])*", RegexOptions.Compiled | RegexOptions.IgnoreCase);  
      public static Regex RegexDisallow = new Regex("Disallow:([^/])*", RegexOptions.Compiled | RegexOptions.IgnoreCase);
      public static Regex RegexURLs = new Regex("([^\\n])*", RegexOptions.Compiled | RegexOptions.IgnoreCase);         
      public static Regex RegexEmails = new Regex(@"([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,5})*", RegexOptions.Compiled | RegexOptions.IgnoreCase);
      public static Regex RegexPhones = new Regex(@"((\(?\d\d\)?)?( |-|\.)?(\(?\d\d\)?)?( |-|\.)?\d\d\d\d( |-|\.)?\d{4,5}(( |-|\.)?[ext\.]+ ?\d+)?)|((\(\d{3}\) ?)|(\d{3}))?\d{3}-\d{4}", RegexOptions.Compiled | RegexOptions.IgnoreCase);

      public Robots()
      {         
      }

      public Robots(int Timeout)
      {
         m_Timeout = Timeout;
      }

      public void DownloadRobotsTxt(string sURL)
      {                                       
         StringCollection sCollection = new StringCollection();

         try
         {
            // URLIsDisallowed passes the host alone, so the scheme is put before it.
            string sRobotsURL = "http://" + sURL + "/robots.txt";
            Uri uriWebPage = new Uri(sRobotsURL);
            WebRequest webRequestWebPage = HttpWebRequest.Create(uriWebPage);
            ((HttpWebRequest)webRequestWebPage).UserAgent = Application.ProductName; 
			webRequestWebPage.Timeout = m_Timeout;
			Stream stream = webRequestWebPage.GetResponse().GetResponseStream();

            StreamReader streamReaderStream = new StreamReader(stream);		      
            string sRobotsContent = streamReaderStream.ReadToEnd();
            streamReaderStream.Close();        			
			webRequestWebPage.GetResponse().Close();

            foreach (Match mLine in RegexLines.Matches(sRobotsContent))
		    {
			    // Removes "Disallow:" and every character before the first slash, so "Disallow:
			    // /private" becomes " /private".
			    string sLine = RegexDisallow.Replace(mLine.Value, " ");

			    // RegexURLs also yields empty matches; these are dropped by the length check, as
			    // is a Disallow line with no path.
			    foreach (Match mURL in RegexURLs.Matches(sLine))
			    {                   
				    string sURLValue = mURL.Value.Trim().ToUpper();                   
                    
                if (sURLValue.Length > 0)
				    {                             				                            
					    sCollection.Add(sURLValue);                   				    
				    }
			    }
		    }                  
         }
         catch (Exception e)
         {                                    
         }
         finally
         {
            // Runs even when the request throws, so whatever was collected, possibly an empty
            // list, is cached and the host is not fetched again.
            this.m_DisallowedURLs[sURL.ToUpper()] = sCollection;                                               
         } 
      }          

      public bool URLIsDisallowed(Uri URL)
      {          
         bool bReturnValue = false;
         string sAuthority = URL.Authority;

         if (this.m_DisallowedURLs[sAuthority.ToUpper()] == null)
         {            
            this.DownloadRobotsTxt(sAuthority);
         }      

         StringCollection sCollection = (StringCollection)this.m_DisallowedURLs[sAuthority.ToUpper()];    
      
         foreach (string sURL in sCollection)
         {
            string sTempURL = sAuthority + URL.AbsolutePath;
            sTempURL = sTempURL.ToUpper();

            string sTempDisallowURL = sAuthority + sURL;
            sTempDisallowURL = sTempDisallowURL.ToUpper();

            // Matches when host plus rule appears anywhere in host plus path: host site.org, rule
            // /PRIVATE and path /private/a.html give SITE.ORG/PRIVATE/A.HTML, which contains
            // SITE.ORG/PRIVATE, so the URL is disallowed.
            if (sTempURL.IndexOf(sTempDisallowURL) != -1)
            {
               bReturnValue = true;
               break;
            }          
         }

        return bReturnValue;        
      }      
   }
}
