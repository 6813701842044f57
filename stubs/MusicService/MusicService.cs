// Stands in for the online music service the program used, which is gone. Run it as the
// program's HTTP proxy (http_proxy=http://127.0.0.1:8790): it answers the service's addresses
// by path, whatever host they name, from catalogue.xml and cover.png beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace MusicService
{
    public class MusicServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly XElement[] songs;
        private readonly byte[] cover;

        public MusicServer(int port)
        {
            string dir = Path.GetDirectoryName(typeof(MusicServer).Assembly.Location);
            songs = XDocument.Load(Path.Combine(dir, "catalogue.xml")).Root.Elements("song").ToArray();
            cover = File.ReadAllBytes(Path.Combine(dir, "cover.png"));
            listener.Prefixes.Add("http://*:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch { return; }
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        try { Handle(ctx); }
                        catch { ctx.Response.Abort(); }
                    });
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Handle(HttpListenerContext ctx)
        {
            // Proxied requests carry an absolute URI; its authority is the host the links name.
            string raw = ctx.Request.RawUrl, host = ctx.Request.Headers["Host"];
            if (raw.StartsWith("http://"))
            {
                int iSlash = raw.IndexOf('/', 7);
                host = raw.Substring(7, iSlash - 7);
                raw = raw.Substring(iSlash);
            }
            // The query is decoded here as UTF-8 rather than through Request.QueryString.
            int iQuery = raw.IndexOf('?');
            string path = iQuery < 0 ? raw : raw.Substring(0, iQuery);
            Dictionary<string, string> args = new Dictionary<string, string>();
            if (iQuery >= 0)
                foreach (string kv in raw.Substring(iQuery + 1).Split('&'))
                {
                    int iEq = kv.IndexOf('=');
                    if (iEq > 0)
                        args[kv.Substring(0, iEq)] = WebUtility.UrlDecode(kv.Substring(iEq + 1));
                }
            string Arg(string name) => args.TryGetValue(name, out string v) ? v : "";

            string id = Arg("id"), q = Arg("q"), type = "text/xml; charset=utf-8";
            XElement song = songs.FirstOrDefault(s => (string) s.Attribute("id") == id);
            string audio = "http://" + host + "/music/audio?id=" + id;
            byte[] body = null;
            switch (path)
            {
                case "/music/search":
                    int num;
                    if (!int.TryParse(Arg("num"), out num))
                        num = songs.Length;
                    body = Xml(SongList(songs.Where(s => s.Elements("artist").Select(a => a.Value)
                        .Concat(new[] { (string) s.Attribute("name"), (string) s.Attribute("album") })
                        .Any(t => t.IndexOf(q, StringComparison.OrdinalIgnoreCase) >= 0)).Take(num)));
                    break;
                case "/music/chartlisting":
                    body = Xml(new XElement("playlist", SongList(songs.Where(s => s.Elements("chart").Any(c => c.Value == q)))));
                    break;
                case "/music/songstreaming":
                    if (Arg("sig") != GetMD5String("YOUR_SIGNATURE_KEY" + id))
                        ctx.Response.StatusCode = 403;
                    else if (song != null)
                        body = Xml(new XElement("songStreaming",
                            new XElement("songUrl", audio),
                            new XElement("albumThumbnailLink", "http://music.googleusercontent.cn/base_media?q=http://" + host +
                                "/music/cover?id=" + song.Attribute("albumId").Value + "&size=120")));
                    break;
                case "/music/audio":
                    if (song != null)
                    {
                        type = "audio/wav";
                        body = Wav((int) song.Attribute("duration"));
                    }
                    break;
                case "/music/cover":
                    type = "image/png";
                    body = cover;
                    break;
                case "/music/top100/musicdownload":
                    type = "text/html; charset=utf-8";
                    if (song != null)
                        body = Encoding.UTF8.GetBytes("<html>\r\n<head><meta charset=\"utf-8\"><title>下载</title></head>\r\n<body>\r\n<p>" +
                            song.Attribute("name").Value + " - " + string.Join(" ", song.Elements("artist").Select(a => a.Value)) +
                            "</p>\r\n<p><a href=\"" + audio + "\">下载</a></p>\r\n</body>\r\n</html>\r\n");
                    break;
                case "/music/lyrics":
                    type = "text/plain; charset=utf-8";
                    if (song != null && song.Element("lyrics") != null)
                        body = Encoding.UTF8.GetBytes(string.Join("\n", song.Element("lyrics").Value.Split('\n')
                            .Select(l => l.Trim()).Where(l => l != "")) + "\n");
                    break;
            }
            if (body == null && ctx.Response.StatusCode == 200)
                ctx.Response.StatusCode = 404;
            Console.WriteLine(ctx.Response.StatusCode + " " + ctx.Request.RawUrl);
            if (body != null)
            {
                ctx.Response.ContentType = type;
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
            }
            ctx.Response.Close();
        }

        private static byte[] Xml(XElement content)
        {
            return Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + new XElement("results", content));
        }

        // The elements AnalyzeSearchList reads, with one artist and one artistId element per artist.
        private static XElement SongList(IEnumerable<XElement> list)
        {
            return new XElement("songList", list.Select(s => new XElement("song",
                new XElement("id", (string) s.Attribute("id")),
                new XElement("name", (string) s.Attribute("name")),
                s.Elements("artist").Select(a => new XElement("artist", a.Value)),
                new XElement("album", (string) s.Attribute("album")),
                new XElement("duration", (string) s.Attribute("duration")),
                new XElement("canBeDownloaded", (string) s.Attribute("canBeDownloaded")),
                new XElement("hasFullLyrics", s.Element("lyrics") != null ? "true" : "false"),
                new XElement("canBeStreamed", (string) s.Attribute("canBeStreamed")),
                s.Elements("artist").Select(a => new XElement("artistId", (string) a.Attribute("id"))),
                new XElement("albumId", (string) s.Attribute("albumId")))));
        }

        // Silent 8 kHz 8-bit mono PCM; players take the duration from data size / byte rate.
        private static byte[] Wav(int seconds)
        {
            int iData = 8000 * seconds;
            byte[] wav = new byte[44 + iData];
            BinaryWriter w = new BinaryWriter(new MemoryStream(wav));
            w.Write(Encoding.ASCII.GetBytes("RIFF"));
            w.Write(36 + iData);
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            w.Write(16);
            w.Write((short) 1); // PCM
            w.Write((short) 1); // channels
            w.Write(8000); // sample rate
            w.Write(8000); // byte rate
            w.Write((short) 1); // block align
            w.Write((short) 8); // bits per sample
            w.Write(Encoding.ASCII.GetBytes("data"));
            w.Write(iData);
            for (int i = 44; i < wav.Length; i++)
                wav[i] = 128;
            return wav;
        }

        // As the program signs requests: uppercase hex MD5 without dashes.
        private static string GetMD5String(string str)
        {
            using (MD5 m5 = MD5.Create())
                return BitConverter.ToString(m5.ComputeHash(Encoding.UTF8.GetBytes(str))).Replace("-", "");
        }
    }

    public class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8790;
            MusicServer server = new MusicServer(port);
            server.Start();
            Console.WriteLine("MusicService listening on http://127.0.0.1:" + port + "/ (use it as http_proxy)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
