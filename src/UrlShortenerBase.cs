/*
 * Offers a base for URL shortening services. Shorten, Expand and ApiUrl return empty strings until
 * a subclass overrides them, and GetRestUrl joins ApiUrl with a command path. WebGet performs a
 * GET with query parameters, and the static helpers percent-encode and decode text byte by byte.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Text;
using System.Collections.Specialized;
public class UrlShortenerBase
{
   public virtual string Shorten(string longUrl)
        {
            return String.Empty;
        }

        public virtual string Expand(string shortUrl)
        {
            return String.Empty;
        }

        protected virtual String ApiUrl
        {
            get
            {
                return String.Empty;
            }
        }

        protected string GetRestUrl(string command)
        {
            return ApiUrl + command;
        }

        protected static String WebGet(String url, NameValueCollection parameters)
        {
            var encode = Encoding.UTF8;

            using (var wc = new System.Net.WebClient())
            {
                wc.QueryString = parameters;
                // WebClient appends the QueryString collection to the url. The reply bytes are
                // decoded as UTF-8 whatever charset the server states.
                var b = wc.DownloadData(url);

                return encode.GetString(b);
            }
        }

        protected static String UrlEncode(string str)
        {
            return System.Uri.EscapeUriString(str);
        }

        public static string UrlEncode(string s, Encoding enc)
        {
            StringBuilder sb = new StringBuilder();
            byte b;
            byte[] bs = enc.GetBytes(s);

            for (int i = 0; i < bs.Length; i++)
            {
                b = bs[i];
                // Spaces become '+', ASCII letters and digits stay as they are, and every other
                // byte becomes %XX in uppercase hex. For example, 'a b-é' in UTF-8 gives
                // 'a+b%2D%C3%A9'.
                if (b == 0x20)
                    sb.Append('+');
                else if ((b < 0x30 || 0x39 < b) &&     //0-9
                         (b < 0x41 || 0x5a < b) &&     //A-Z
                         (b < 0x61 || 0x7a < b))       //a-z
                    sb.Append("%" + b.ToString("X2"));
                else
                    sb.Append(((char)b));
            }
            return sb.ToString();
        }

        public static string UrlDecode(string s, Encoding enc)
        {
            List<byte> bs = new List<byte>();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                // Each '%' consumes the next two characters as a hex byte and must be followed by
                // them, or parsing or indexing throws. Other characters are taken as one byte
                // each, so the input is expected in the ASCII form that UrlEncode produces.
                if (c == '%')
                    bs.Add(
                    Byte.Parse(
                    s[++i].ToString() + s[++i].ToString(),
                    System.Globalization.NumberStyles.HexNumber));
                else if (c == '+')
                    bs.Add(0x20);
                else
                    bs.Add((byte)c);
            }
            return enc.GetString(bs.ToArray(), 0, bs.Count);
        }


}
