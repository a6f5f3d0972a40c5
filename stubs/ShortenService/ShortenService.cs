// Stand-in for the shortening services, which can't be reached here: the bit.ly REST API v3
// (shorten, expand, format=txt) and the goo.gl URL Shortener API v1, served by an HttpListener on
// 127.0.0.1 from one in-memory map of the short addresses it has issued.
// Start: mono ShortenService.exe PORT
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

public class ShortenService
{
    private const string Letters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
    private readonly HttpListener listener = new HttpListener();
    /// <summary>
    /// Short addresses exist only in this map, so expand and the goo.gl GET answer only for
    /// addresses this same process issued; the real services expand any address they ever issued.
    /// </summary>
    private readonly Dictionary<string, string> map = new Dictionary<string, string>();
    private readonly Random random = new Random();

    public ShortenService(int port)
    {
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
    }

    public static void Main(string[] args)
    {
        new ShortenService(int.Parse(args[0])).Start();
        Thread.Sleep(Timeout.Infinite);
    }

    public void Start()
    {
        listener.Start();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                try { Answer(listener.GetContext()); }
                catch (Exception) { }
            }
        }) { IsBackground = true }.Start();
    }

    private void Answer(HttpListenerContext context)
    {
        var request = context.Request;
        string raw = request.RawUrl;
        var query = HttpUtility.ParseQueryString(raw.Contains("?") ? raw.Substring(raw.IndexOf('?') + 1) : "");
        string path = request.Url.AbsolutePath;
        string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
        string answer;
        lock (map)
        {
            context.Response.StatusCode = path.EndsWith("/shorten") || path.EndsWith("/expand")
                ? Bitly(path, query, out answer)
                : Google(request.HttpMethod, query, body, out answer);
        }
        byte[] bytes = Encoding.UTF8.GetBytes(answer);
        context.Response.ContentType = (answer.StartsWith("{") ? "application/json" : "text/plain") + "; charset=UTF-8";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    private int Bitly(string path, NameValueCollection query, out string answer)
    {
        bool shorten = path.EndsWith("/shorten");
        string address = query[shorten ? "longUrl" : "shortUrl"];
        // Only checks that login and apiKey are non-empty, where bit.ly checks them against an
        // account, so any non-empty pair passes here.
        if (string.IsNullOrEmpty(query["login"]) || string.IsNullOrEmpty(query["apiKey"]))
            return Refuse(403, "INVALID_LOGIN", out answer);
        if (string.IsNullOrEmpty(address))
            return Refuse(400, shorten ? "MISSING_ARG_LONGURL" : "MISSING_ARG_SHORTURL", out answer);
        // Any non-empty longUrl gets a code, where bit.ly refuses one it can't read as an address
        // with INVALID_URI.
        if (shorten)
            answer = Issue("http://" + (query["domain"] ?? "bit.ly") + "/", address) + "\n";
        else if (!map.TryGetValue(address, out answer))
            return Refuse(404, "NOT_FOUND", out answer);
        else
            answer += "\n";
        return 200;
    }

    private int Google(string method, NameValueCollection query, string body, out string answer)
    {
        string shortUrl = query["shortUrl"], longUrl;
        if (method == "POST")
        {
            Match m = Regex.Match(body, "\"longUrl\"\\s*:\\s*\"((?:[^\"\\\\]|\\\\.)*)\"");
            if (!m.Success || m.Groups[1].Length == 0)
                return Refuse(400, "{\"error\": {\"code\": 400, \"message\": \"Required\"}}", out answer);
            longUrl = Regex.Unescape(m.Groups[1].Value);
            shortUrl = Issue("http://goo.gl/", longUrl);
        }
        else if (string.IsNullOrEmpty(shortUrl))
            return Refuse(400, "{\"error\": {\"code\": 400, \"message\": \"Required parameter: shortUrl\"}}", out answer);
        else if (!map.TryGetValue(shortUrl, out longUrl))
            return Refuse(404, "{\"error\": {\"code\": 404, \"message\": \"Not Found\"}}", out answer);
        answer = "{\n \"kind\": \"urlshortener#url\",\n \"id\": \"" + shortUrl + "\",\n \"longUrl\": \""
            + longUrl.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\",\n \"status\": \"OK\"\n}\n";
        return 200;
    }

    private string Issue(string prefix, string longUrl)
    {
        string shortUrl;
        do
        {
            var code = new StringBuilder();
            for (int i = 0; i < 5; i++)
                code.Append(Letters[random.Next(Letters.Length)]);
            shortUrl = prefix + code;
        } while (map.ContainsKey(shortUrl));
        map[shortUrl] = longUrl;
        return shortUrl;
    }

    private static int Refuse(int status, string message, out string answer)
    {
        answer = message + "\n";
        return status;
    }
}
