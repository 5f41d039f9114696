// Stand-in for the host program's helpers (the host is not in this repository): only the members
// that the tool calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.WinForms;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    /// <summary>Safe page look-ups, and the page in a WebView2 read through a DevTools context
    /// ("css:" marks a CSS selector).</summary>
    public static class WebView2Helper
    {
        public static async Task<HtmlElement> FindElementSafe(WebView2DevToolsContext driver, string selector, bool silent)
        {
            try
            {
                return await driver.QuerySelectorAsync(selector);
            }
            catch (Exception e)
            {
                if (!silent) App.Debug(e.Message, "Error");
                return null;
            }
        }

        /// <summary>Polls until the selector finds something or the timeout (ms) passes.</summary>
        public static async Task<HtmlElement[]> WaitElementsSafe(WebView2DevToolsContext driver, string selector, bool silent, int timeout)
        {
            var end = DateTime.Now.AddMilliseconds(timeout);
            try
            {
                while (true)
                {
                    var found = await driver.QuerySelectorAllAsync(selector);
                    if (found.Length > 0 || DateTime.Now >= end) return found;
                    await Task.Delay(500);
                }
            }
            catch (Exception e)
            {
                if (!silent) App.Debug(e.Message, "Error");
                return new HtmlElement[0];
            }
        }

        public static async Task<string> GetText(Element element, string defaultValue)
        {
            return (await element.GetInnerTextAsync())?.Trim() ?? defaultValue;
        }

        /// <summary>Clears the browsing data; gives back the page to open again.</summary>
        public static async Task<string> ClearCache(Microsoft.Web.WebView2.WinForms.WebView2 webView)
        {
            if (webView.CoreWebView2 != null) await webView.CoreWebView2.Profile.ClearBrowsingDataAsync();
            return webView.Source?.ToString();
        }

        public static async Task<List<HtmlElement>> QuerySelectorAllAsync(this Microsoft.Web.WebView2.WinForms.WebView2 webView, string selector)
        {
            return (await (await webView.CoreWebView2.CreateDevToolsContextAsync()).QuerySelectorAllAsync(Css(selector))).ToList();
        }

        public static async Task<string> GetInnerTextAsync(this Microsoft.Web.WebView2.WinForms.WebView2 webView, string selector)
        {
            var element = await FindAsync(webView, selector);
            return element == null ? null : await element.GetInnerTextAsync();
        }

        public static async Task<string> GetInnerHtmlAsync(this Microsoft.Web.WebView2.WinForms.WebView2 webView, string selector)
        {
            var element = await FindAsync(webView, selector);
            return element == null ? null : await element.GetInnerHtmlAsync();
        }

        private static async Task<HtmlElement> FindAsync(Microsoft.Web.WebView2.WinForms.WebView2 webView, string selector)
        {
            return await (await webView.CoreWebView2.CreateDevToolsContextAsync()).QuerySelectorAsync(Css(selector));
        }

        public static async Task<double> GetHeightAsync(this Microsoft.Web.WebView2.WinForms.WebView2 webView)
        {
            var height = await webView.ExecuteScriptAsync("document.body.scrollHeight");
            return double.TryParse(height, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0;
        }

        public static Task ScrollPageVerticallyAsync(this Microsoft.Web.WebView2.WinForms.WebView2 webView, double pixels)
        {
            return webView.ExecuteScriptAsync($"window.scrollBy(0, {pixels.ToString(CultureInfo.InvariantCulture)});");
        }

        private static string Css(string selector)
        {
            return selector.StartsWith("css:") ? selector.Substring(4) : selector;
        }
    }

    public static class StringHelper
    {
        public static bool IsNumber(string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(char.IsDigit);
        }

        /// <summary>The text between the first start and the end after it; "" when either is missing.</summary>
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }

        public static string StripCdata(this string text)
        {
            return text.Replace("<![CDATA[", "").Replace("]]>", "");
        }

        public static string HtmlDecode(this string text)
        {
            return WebUtility.HtmlDecode(text);
        }

        public static string Sweet(this string text)
        {
            return text?.Trim();
        }

        /// <summary>RSA with the key pair kept in the key container named by key.</summary>
        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key)) return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key)) return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }

        private static RSACryptoServiceProvider Rsa(string key)
        {
            return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key });
        }
    }

    public static class GlobalHelper
    {
        public static bool IsValidUrl(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>The first line of the exception's message.</summary>
        public static string Head(this Exception exception)
        {
            return exception.Message.Split('\n')[0].Trim();
        }
    }
}

namespace Obsalin.Shared
{
    public class RandomGenerator
    {
        private static readonly Random Random = new Random();

        public int RandomNumber(int min, int max)
        {
            lock (Random) return Random.Next(min, max + 1);
        }
    }
}
