namespace Obsalin.Properties
{
    /// <summary>The scripts that the tool injects into the page.</summary>
    internal static class Resources
    {
        /// <summary>Opens the URL given as {0}.</summary>
        internal static readonly string OPEN_URL = "window.location.href = '{0}';";

        /// <summary>Scrolls to the end of the page and posts stop_scroll when the page did not grow.</summary>
        internal static readonly string SCROLL_TO_END =
            "(function () { var height = document.body.scrollHeight; window.scrollTo(0, height);" +
            " setTimeout(function () { window.chrome.webview.postMessage(JSON.stringify(" +
            "{ stop_scroll: document.body.scrollHeight === height })); }, 2000); })();";
    }
}
