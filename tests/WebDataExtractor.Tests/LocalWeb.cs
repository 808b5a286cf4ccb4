using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebDataExtractor.Tests
{
    /// <summary>
    /// A web server on 127.0.0.1 that answers, as the process's proxy, for any host: each
    /// absolute address in Pages gets its page (or, for a null page, a closed connection and no
    /// answer), any other a 404. It records what was asked for.
    /// </summary>
    sealed class LocalWeb : IDisposable
    {
        public readonly Dictionary<string, string> Pages = new Dictionary<string, string>();
        public int DelayMilliseconds;
        readonly List<string> requested = new List<string>();
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public LocalWeb()
        {
            listener.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public string[] Requested { get { lock (requested) return requested.ToArray(); } }

        void Serve(TcpClient client)
        {
            try
            {
                Answer(client);
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
            {
                // The program dropped the request, as a closing window does.
            }
        }

        void Answer(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                string url = reader.ReadLine().Split(' ')[1];
                while (reader.ReadLine() != "")
                {
                }
                lock (requested)
                    requested.Add(url);
                Thread.Sleep(DelayMilliseconds);
                string page;
                bool found;
                lock (Pages)
                    found = Pages.TryGetValue(url, out page);
                if (found && page == null)
                    return;
                byte[] body = Encoding.UTF8.GetBytes(found ? page : "not found");
                byte[] head = Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") +
                    "\r\nContent-Type: text/html\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        public void Dispose()
        {
            listener.Stop();
            WebRequest.DefaultWebProxy = null;
        }
    }
}
