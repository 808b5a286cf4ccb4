/*
 * Stand-in for the outside SelsaVel library (stubs/): the base of a class that reads the page at
 * the address its getFetchUrl names.
 */
using System.IO;
using System.Net;

namespace SelsaVel
{
    public abstract class WebResourceProvider
    {
        string m_strAgent = "";
        string m_strFetched;
        string m_strContent = "";

        public string Agent
        {
            get { return m_strAgent; }
            set { m_strAgent = value ?? ""; }
        }

        /// <summary>
        /// The page at getFetchUrl(), fetched once per address; empty when it cannot be fetched.
        /// </summary>
        public string Content
        {
            get
            {
                string url = getFetchUrl();
                if (url != m_strFetched)
                {
                    m_strFetched = url;
                    m_strContent = "";
                    try
                    {
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                        request.UserAgent = m_strAgent;
                        using (WebResponse response = request.GetResponse())
                        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                            m_strContent = reader.ReadToEnd();
                    }
                    catch (WebException)
                    {
                    }
                }
                return m_strContent;
            }
        }

        protected abstract string getFetchUrl();
    }
}
