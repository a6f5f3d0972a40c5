using System.Net;
using System.Text;
using System;

namespace GoogleURLShorter
{
    /// <summary>
    /// Calls the Google URL Shortener REST API and picks fields out of the JSON response by text
    /// search.
    /// </summary>
    public class GoogleUrlShortener
    {
        public GoogleUrlShortener() { }

        public GoogleUrlShortener(string serviceURL) { this.serviceURL = serviceURL; }

        // Shorten a URL
        public string Shorten(String URL)
        {
            // Shorten; the address's own percent signs stay as they are, so none is escaped twice
            string jsonData = "{\"longUrl\": \"" + System.Uri.EscapeUriString(URL).Replace("%25", "%") + "\"}";


			using (WebClient wc = new WebClient())
			{
                wc.Encoding = Encoding.UTF8;
                wc.Headers["Content-Type"] = "application/json";
                // Sends the JSON body as a POST; HTTP errors throw WebException.
                String responseText = wc.UploadString(serviceURL, jsonData);

                // Result: the "id" field's value, read up to its closing quote
                int start = responseText.IndexOf("\"id\": \"") + 7;
                return responseText.Substring(start, responseText.IndexOf("\"", start) - start);
			}
        }

        // Expand a URL
        public string Expand(String URL)
        {

			using (WebClient wc = new WebClient())
			{
                wc.Encoding = Encoding.UTF8;
                String responseText = wc.DownloadString(serviceURL + "?shortUrl=" + System.Uri.EscapeUriString(URL));
                int label = responseText.IndexOf("\"longUrl\": ");
                // A response without longUrl has no address to give back.
                if (label < 0)
                    throw new WebException(responseText);
                // Skips the 12 characters of the label, space and opening quote, then reads up to the
                // next quote followed by a comma.
                return responseText.Substring(label + 12,
                    responseText.IndexOf("\",", label + 12) - label - 12);
			}
        }
		
        // Server's URL
        private string serviceURL = "https://www.googleapis.com/urlshortener/v1/url";
		
    }
}
