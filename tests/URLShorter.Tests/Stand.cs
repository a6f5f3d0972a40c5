using System.Net;
using System.Net.Sockets;
using GoogleURLShorter;
using URLShorter.Properties;
using Xunit;

// The tests share one service stand-in, the clipboard and Settings.Default: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace URLShorter.Tests
{
    /// <summary>
    /// Starts the shortening service stand-in once on a free port of 127.0.0.1 and points the
    /// shorteners and the settings at it.
    /// </summary>
    static class Stand
    {
        public static readonly string Url;

        static Stand()
        {
            int port = FreePort();
            new ShortenService(port).Start();
            Url = "http://127.0.0.1:" + port + "/";
        }

        public static int FreePort()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        public static BitlyUrlShortener Bitly(string domain)
        {
            return new BitlyUrlShortener(Url + "v3/", "user", "key", domain);
        }

        public static GoogleUrlShortener Google()
        {
            return new GoogleUrlShortener(Url + "urlshortener/v1/url");
        }

        public static void Configure(int service)
        {
            Settings s = Settings.Default;
            s["BitlyApiUrl"] = Url + "v3/";
            s["BitlyLogin"] = "user";
            s["BitlyApiKey"] = "key";
            s["GoogleApiUrl"] = Url + "urlshortener/v1/url";
            s.Service = service;
            s.MustShorten = false;
            s.Allowed = false;
            s.AllowedURL = "";
        }
    }
}
