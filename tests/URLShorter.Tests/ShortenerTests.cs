using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace URLShorter.Tests
{
    public class ShortenerTests
    {
        /// <summary>
        /// The non-ASCII path and the query with &amp; and = test the UTF-8 encoding that each
        /// parameter gets before it is sent.
        /// </summary>
        private const string Long1 = "http://example.com/日本語/path?a=1&b=2";
        private const string Long2 = "https://example.org/検索?q=テスト&x=1";
        private const string Encoded = "http://example.com/%E6%97%A5?q=100%25";

        [Fact]
        public void EachServiceShortensTwoAddressesAndExpandsThemBack()
        {
            foreach (string domain in new[] { "bit.ly", "j.mp" })
            {
                var bitly = Stand.Bitly(domain);
                string short1 = bitly.Shorten(Long1), short2 = bitly.Shorten(Long2);
                Assert.Matches("^http://" + domain.Replace(".", "\\.") + "/\\w+$", short1);
                Assert.NotEqual(short1, short2);
                Assert.Equal(Long1, bitly.Expand(short1));
                Assert.Equal(Long2, bitly.Expand(short2));
            }

            // goo.gl is sent the address as Uri.EscapeUriString gives it, and gives that form back.
            var google = Stand.Google();
            string goo1 = google.Shorten(Long1), goo2 = google.Shorten(Long2);
            Assert.Matches("^http://goo\\.gl/\\w{5}$", goo1);
            Assert.NotEqual(goo1, goo2);
            Assert.Equal(Uri.EscapeUriString(Long1), google.Expand(goo1));
            Assert.Equal(Uri.EscapeUriString(Long2), google.Expand(goo2));

            // Percent signs already in an address are not escaped again.
            Assert.Equal(Encoded, google.Expand(google.Shorten(Encoded)));

            // The short address is the whole "id", whatever its scheme and length.
            var listener = new HttpListener();
            string url = "http://127.0.0.1:" + Stand.FreePort() + "/";
            listener.Prefixes.Add(url);
            listener.Start();
            Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                byte[] answer = Encoding.UTF8.GetBytes("{\n \"kind\": \"urlshortener#url\",\n \"id\": \"https://goo.gl/AbCdEfG\",\n \"longUrl\": \"http://example.com/\"\n}\n");
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            });
            // Shorten must return the id field exactly as it was given.
            Assert.Equal("https://goo.gl/AbCdEfG", new GoogleURLShorter.GoogleUrlShortener(url).Shorten("http://example.com/"));
            listener.Stop();
        }

        [Fact]
        public void RefusedCallsThrowWebException()
        {
            Assert.Throws<WebException>(() => new BitlyUrlShortener(Stand.Url + "v3/", "", "key", "bit.ly").Shorten(Long1));
            // Codes that were never issued give 404 on both services' expand paths.
            Assert.Throws<WebException>(() => Stand.Bitly("bit.ly").Expand("http://bit.ly/never"));
            Assert.Throws<WebException>(() => Stand.Google().Expand("http://goo.gl/never"));
        }

        [Fact]
        public void UrlEncodeAndDecodeKeepTheirRules()
        {
            // A space becomes + and / becomes %2F, as in form encoding, with uppercase hex digits.
            Assert.Equal("a+b%2F", UrlShortenerBase.UrlEncode("a b/", Encoding.UTF8));
            // Letters and digits pass unchanged, 日 becomes its three UTF-8 bytes E6 97 A5, and &
            // and = are escaped so they can't split parameters.
            Assert.Equal("Az09%E6%97%A5%26%3D", UrlShortenerBase.UrlEncode("Az09日&=", Encoding.UTF8));
            Assert.Equal(Long1, UrlShortenerBase.UrlDecode(UrlShortenerBase.UrlEncode(Long1, Encoding.UTF8), Encoding.UTF8));
            Assert.Equal("a b", UrlShortenerBase.UrlDecode("a+b", Encoding.UTF8));
            // A trailing % makes UrlDecode read past the end and throw IndexOutOfRangeException,
            // while non-hex digits after % throw FormatException.
            Assert.Throws<IndexOutOfRangeException>(() => UrlShortenerBase.UrlDecode("a%", Encoding.UTF8));
            Assert.Throws<FormatException>(() => UrlShortenerBase.UrlDecode("%zz", Encoding.UTF8));
        }
    }
}
