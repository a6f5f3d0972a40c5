using System;
using System.Collections.Specialized;
using System.Text;

/// <summary>
/// Shortens and expands through the bit.ly REST API v3; domain picks the short host, bit.ly or
/// j.mp.
/// </summary>
public class BitlyUrlShortener : UrlShortenerBase
{
    private readonly string apiUrl;
    private readonly string login;
    private readonly string apiKey;
    private readonly string domain;

    public BitlyUrlShortener(string apiUrl, string login, string apiKey, string domain)
    {
        this.apiUrl = apiUrl;
        this.login = login;
        this.apiKey = apiKey;
        this.domain = domain;
    }

    protected override String ApiUrl
    {
        get
        {
            return apiUrl;
        }
    }

    public override string Shorten(string longUrl)
    {
        return Call("shorten", "longUrl", longUrl);
    }

    public override string Expand(string shortUrl)
    {
        return Call("expand", "shortUrl", shortUrl);
    }

    private string Call(string command, string name, string value)
    {
        // Mono's WebClient appends the values as they are, so each one is encoded here.
        var parameters = new NameValueCollection();
        parameters.Add("login", UrlEncode(login, Encoding.UTF8));
        parameters.Add("apiKey", UrlEncode(apiKey, Encoding.UTF8));
        parameters.Add(name, UrlEncode(value, Encoding.UTF8));
        parameters.Add("domain", UrlEncode(domain, Encoding.UTF8));
        parameters.Add("format", "txt");
        return WebGet(GetRestUrl(command), parameters).Trim();
    }
}
