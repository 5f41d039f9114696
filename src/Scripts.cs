namespace Obsalin.NzOpen2viewCom
{
    /// <summary>The page scripts that the tool runs through the driver.</summary>
    public static class Scripts
    {
        /// <summary>Posts the page's title, address and entry count back to the tool.</summary>
        public static readonly string GetData =
            "window.chrome.webview.postMessage(JSON.stringify({ title: document.title, url: location.href," +
            " count: String(document.querySelectorAll('#list-container-bahan > div').length) }));";

        /// <summary>Removes the cookie consent banners from the page.</summary>
        public static readonly string RemoveCookieConsent =
            "document.querySelectorAll('[id*=cookie], [class*=cookie]').forEach(function (e) { e.remove(); });";
    }
}
