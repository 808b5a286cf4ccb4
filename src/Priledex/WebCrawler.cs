/*
 * Crawls one web site. CrawlURL fetches the start page at level 1 and then, level by level, the
 * pages it links to on the same host, down to the retrieval depth of the session settings, and
 * returns when none is left. Each page is reported through the events in the order it is handled:
 * Request, its loading progress, Load, its text, the parsed page, its links and Complete; a page
 * that fails ends with Error instead. The queue and the set of known addresses outlive a call, so
 * an address is crawled once until the owner clears them. With a SynchronizingObject, such as the
 * window that shows the crawl, the events are raised on its thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using DomainWalkerDemo;
using SelsaVel;

namespace Priledex
{
	public class WebCrawler
	{
		public delegate void LoadProgressHandler(string URL, long Maximum, long Value);
		public delegate void LoadStatusHandler(string URL, string Description, int level);
		public delegate void NewPageHandler(string URL, HTMLPage Page, int Level, ref bool NoFollow);
		public delegate void QueueingHandler(string URL, int Level, string[] HRefs, string[] Non_Hrefs);
		public delegate void PageTextHandler(string source, string URL);
		public delegate void PageCompleteHandler(string URL, int ReturnCode);
		public delegate void LogErrorHandler(string URL, string e_message);

		public event LoadProgressHandler Load_Progress;
		public event LoadStatusHandler LoadStatus;
		public event NewPageHandler NewPage;
		public event QueueingHandler Queueing;
		public event PageTextHandler PageText;
		public event PageCompleteHandler PageComplete;
		public event LogErrorHandler LogError;

		/// <summary>
		/// The pages still to fetch; each MyUri's Depth is its level.
		/// </summary>
		public Queue<MyUri> m_qToDo = new Queue<MyUri>();
		/// <summary>
		/// Every address queued so far.
		/// </summary>
		public HashSet<string> m_qKnown = new HashSet<string>();
		public ISynchronizeInvoke SynchronizingObject;

		public void CrawlURL(string url)
		{
			int depth = LiteLib.Settings.GetValue("nup_retrivaldepth", 3);
			MyUri start = new MyUri(url);
			start.Depth = 1;
			Enqueue(start);
			while (m_qToDo.Count > 0)
				Crawl(m_qToDo.Dequeue(), depth);
		}

		void Enqueue(MyUri uri)
		{
			if (m_qKnown.Add(uri.AbsoluteUri))
				m_qToDo.Enqueue(uri);
		}

		void Crawl(MyUri uri, int depth)
		{
			string url = uri.AbsoluteUri;
			int level = uri.Depth;
			Raise(() => LoadStatus?.Invoke(url, "Request", level));
			string source;
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
				request.UserAgent = WebDataExtractor.SessionSettings.UserAgent;
				using (WebResponse response = request.GetResponse())
					source = Read(url, response);
			}
			catch (WebException e)
			{
				HttpWebResponse response = e.Response as HttpWebResponse;
				if (response != null)
					Raise(() => PageComplete?.Invoke(url, (int)response.StatusCode));
				else
					Raise(() => LogError?.Invoke(url, e.Message));
				Raise(() => LoadStatus?.Invoke(url, "Error", level));
				return;
			}
			Raise(() => LoadStatus?.Invoke(url, "Load", level));
			Raise(() => PageText?.Invoke(source, url));

			bool noFollow = (MetatagParser.ParseRobotMetaTags(source) & MetatagParser.RobotHtmlMeta.NoFollow) != 0;
			Raise(() => NewPage?.Invoke(url, new HTMLPage(source), level, ref noFollow));

			ArrayList links = new ArrayList(), others = new ArrayList(), hrefs = new ArrayList();
			StringParser.getLinks(source, url, ref links, ref others, ref hrefs);
			foreach (string href in hrefs)
				links.Remove(href);
			Raise(() => Queueing?.Invoke(url, level, (string[])hrefs.ToArray(typeof(string)), (string[])links.ToArray(typeof(string))));

			if (level < depth && !noFollow)
				foreach (string href in hrefs)
				{
					MyUri child = new MyUri(href);
					child.Depth = level + 1;
					Enqueue(child);
				}
			Raise(() => LoadStatus?.Invoke(url, "Complete", level));
		}

		void Raise(Action raise)
		{
			if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
				SynchronizingObject.Invoke(raise, null);
			else
				raise();
		}

		/// <summary>
		/// Reads the whole body, reporting the bytes read so far against the announced length.
		/// </summary>
		string Read(string url, WebResponse response)
		{
			MemoryStream body = new MemoryStream();
			byte[] buffer = new byte[0x2000];
			using (Stream stream = response.GetResponseStream())
				for (int n; (n = stream.Read(buffer, 0, buffer.Length)) > 0; )
				{
					body.Write(buffer, 0, n);
					Raise(() => Load_Progress?.Invoke(url, response.ContentLength, body.Length));
				}
			return Encoding.UTF8.GetString(body.ToArray());
		}
	}
}
