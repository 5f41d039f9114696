// Stand-in for the Microsoft WebView2 control and the WebView2.DevTools.Dom library (the real
// browser needs the Windows runtime). Pages from file:// or from http(s) on 127.0.0.1/localhost
// are parsed with AngleSharp; any other address is a failed navigation. It runs no JavaScript.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using AngleSharp.Html.Parser;
using Microsoft.Web.WebView2.Core;
using WinFormsWebView2 = Microsoft.Web.WebView2.WinForms.WebView2;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private readonly Dictionary<string, string> _cache = new Dictionary<string, string>();
        private readonly List<string> _scripts = new List<string>();
        private volatile IHtmlDocument _document = new HtmlParser().ParseDocument(string.Empty);
        private Uri _source;
        private int _navigation;

        public WebView2()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public CoreWebView2 CoreWebView2 { get; private set; }

        public IReadOnlyList<string> ExecutedScripts => _scripts.AsReadOnly();

        public Uri Source
        {
            get => _source;
            set
            {
                _source = value ?? throw new ArgumentNullException(nameof(value));
                Navigate(value);
            }
        }

        internal IHtmlDocument HtmlDocument => _document;

        internal Uri DocumentUrl { get; private set; }

        /// <summary>
        /// Completes at once and raises CoreWebView2InitializationCompleted with success on the
        /// calling thread, whereas WebView2 starts a browser process and finishes asynchronously.
        /// </summary>
        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(this);
                CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs(true, null));
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The script is only appended to ExecutedScripts and the result is always the string
        /// "null"; WebView2 runs the script in the page and returns its JSON-encoded result.
        /// </summary>
        public Task<string> ExecuteScriptAsync(string script)
        {
            _scripts.Add(script);
            return Task.FromResult("null");
        }

        internal void ClearCache()
        {
            lock (_cache)
            {
                _cache.Clear();
            }
        }

        internal void Repaint()
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke((Action)Invalidate);
            }
            else
            {
                Invalidate();
            }
        }

        private async void Navigate(Uri uri)
        {
            var context = SynchronizationContext.Current;
            int id = Interlocked.Increment(ref _navigation);
            string html = await Task.Run(() => Load(uri)).ConfigureAwait(false);
            var document = new HtmlParser().ParseDocument(html ?? string.Empty);
            void Complete()
            {
                bool current = id == _navigation;
                if (current)
                {
                    _document = document;
                    DocumentUrl = uri;
                }
                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(current && html != null));
                Repaint();
            }
            if (context == null)
            {
                Complete();
            }
            else
            {
                context.Post(_ => Complete(), null);
            }
        }

        private string Load(Uri uri)
        {
            string key = uri.AbsoluteUri;
            lock (_cache)
            {
                if (_cache.TryGetValue(key, out string cached))
                {
                    return cached;
                }
            }
            try
            {
                string html = Fetch(uri);
                lock (_cache)
                {
                    _cache[key] = html;
                }
                return html;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static bool IsAllowedHttp(Uri uri)
        {
            return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && (uri.Host == "127.0.0.1" || string.Equals(uri.Host, "localhost", StringComparison.OrdinalIgnoreCase));
        }

        private static string Fetch(Uri uri)
        {
            if (uri.IsFile && !uri.IsUnc)
            {
                return File.ReadAllText(uri.LocalPath);
            }
            for (int redirects = 0; redirects < 5 && IsAllowedHttp(uri); redirects++)
            {
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.Proxy = null;
                request.AllowAutoRedirect = false;
                request.Timeout = 30000;
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    int status = (int)response.StatusCode;
                    if (status >= 300 && status < 400 && response.Headers[HttpResponseHeader.Location] != null)
                    {
                        uri = new Uri(uri, response.Headers[HttpResponseHeader.Location]);
                        continue;
                    }
                    using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            throw new InvalidOperationException("Navigation is limited to file:// and 127.0.0.1/localhost: " + uri);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var document = _document;
            string body = Regex.Replace(document.Body?.TextContent ?? string.Empty, @"\s+", " ").Trim();
            string text = (_source?.AbsoluteUri ?? "about:blank") + "\n" + document.Title + "\n\n" + body;
            using (var brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(text, Font, brush, ClientRectangle);
            }
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Environment
    {
    }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2InitializationCompletedEventArgs(bool isSuccess, Exception exception)
        {
            IsSuccess = isSuccess;
            InitializationException = exception;
        }

        public bool IsSuccess { get; }

        public Exception InitializationException { get; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; }
    }

    public class CoreWebView2
    {
        internal CoreWebView2(WinFormsWebView2 owner)
        {
            Owner = owner;
            Profile = new CoreWebView2Profile(owner);
        }

        internal WinFormsWebView2 Owner { get; }

        public CoreWebView2Profile Profile { get; }

        public string Source => Owner.Source?.AbsoluteUri ?? "about:blank";

        public void Navigate(string uri) => Owner.Source = new Uri(uri);
    }

    public class CoreWebView2Profile
    {
        private readonly WinFormsWebView2 _owner;

        internal CoreWebView2Profile(WinFormsWebView2 owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Empties only this control's per-URL page cache; WebView2 clears the profile's browsing
        /// data, such as cookies, cache and history.
        /// </summary>
        public Task ClearBrowsingDataAsync()
        {
            _owner.ClearCache();
            return Task.CompletedTask;
        }
    }
}

namespace WebView2.DevTools.Dom
{
    public enum HtmlElementType
    {
        Body,
        Div,
        Script,
        Span,
        A,
        Img,
    }

    public static class CoreWebView2Extensions
    {
        public static Task<WebView2DevToolsContext> CreateDevToolsContextAsync(this CoreWebView2 coreWebView2)
        {
            if (coreWebView2 == null)
            {
                throw new ArgumentNullException(nameof(coreWebView2));
            }
            return Task.FromResult(new WebView2DevToolsContext(coreWebView2.Owner));
        }

        // Runs synchronously, handing any exception back through the returned task.
        internal static Task<T> Run<T>(Func<T> func)
        {
            try
            {
                return Task.FromResult(func());
            }
            catch (Exception ex)
            {
                return Task.FromException<T>(ex);
            }
        }
    }

    public class WebView2DevToolsContext
    {
        private readonly List<IElement> _scrolled = new List<IElement>();
        private bool _disposed;

        internal WebView2DevToolsContext(WinFormsWebView2 owner)
        {
            Owner = owner;
        }

        internal WinFormsWebView2 Owner { get; }

        public IReadOnlyList<IElement> ScrolledElements => _scrolled.AsReadOnly();

        public Task<HtmlElement> QuerySelectorAsync(string selector) =>
            CoreWebView2Extensions.Run(() => Wrap(Document().QuerySelector(selector)));

        public Task<HtmlElement[]> QuerySelectorAllAsync(string selector) =>
            CoreWebView2Extensions.Run(() => Document().QuerySelectorAll(selector).Select(Wrap).ToArray());

        public Task Execute(HtmlElement element)
        {
            return CoreWebView2Extensions.Run(() =>
            {
                var document = Document();
                var chain = new List<HtmlElement>();
                for (var link = element; link != null; link = link.Parent)
                {
                    chain.Insert(0, link);
                }
                IElement target = document.QuerySelector(chain[0].TagName)
                    ?? throw new InvalidOperationException("No <" + chain[0].TagName + "> in the page.");
                foreach (var link in chain.Skip(1))
                {
                    var created = document.CreateElement(link.TagName);
                    created.TextContent = link.Value ?? string.Empty;
                    target = (IElement)target.AppendChild(created);
                }
                Owner.Repaint();
                element.Callback?.Invoke();
                return true;
            });
        }

        public Task DisposeAsync()
        {
            _disposed = true;
            return Task.CompletedTask;
        }

        internal void RecordScroll(IElement element) => _scrolled.Add(element);

        internal HtmlElement Wrap(IElement element) => element == null ? null : new HtmlElement(this, element);

        private IHtmlDocument Document()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(nameof(WebView2DevToolsContext));
            }
            return Owner.HtmlDocument;
        }
    }

    public class Element
    {
        internal Element(WebView2DevToolsContext context, IElement node)
        {
            Context = context;
            Node = node;
        }

        internal WebView2DevToolsContext Context { get; }

        internal IElement Node { get; }

        public Task<HtmlElement> QuerySelectorAsync(string selector) =>
            CoreWebView2Extensions.Run(() => Context.Wrap(Live().QuerySelector(selector)));

        public Task<string> GetInnerTextAsync() => CoreWebView2Extensions.Run(() => Live().TextContent);

        public Task<string> GetInnerHtmlAsync() => CoreWebView2Extensions.Run(() => Live().InnerHtml);

        public Task<string> GetOuterHtmlAsync() => CoreWebView2Extensions.Run(() => Live().OuterHtml);

        public Task<string> GetAttributeAsync(string name) => CoreWebView2Extensions.Run(() => Live().GetAttribute(name));

        public Task ScrollIntoViewIfNeededAsync()
        {
            return CoreWebView2Extensions.Run(() =>
            {
                Context.RecordScroll(Live());
                return true;
            });
        }

        public Task ClickAsync()
        {
            return CoreWebView2Extensions.Run(() =>
            {
                string href = Live().Closest("a[href]")?.GetAttribute("href");
                var owner = Context.Owner;
                if (href != null && !href.TrimStart().StartsWith("javascript:", StringComparison.OrdinalIgnoreCase)
                    && (owner.DocumentUrl != null ? Uri.TryCreate(owner.DocumentUrl, href, out Uri target)
                                                  : Uri.TryCreate(href, UriKind.Absolute, out target)))
                {
                    owner.Source = target;
                }
                return true;
            });
        }

        private IElement Live() =>
            Node ?? throw new InvalidOperationException("This HtmlElement is a builder for Execute, not a page element.");
    }

    public class HtmlElement : Element
    {
        public HtmlElement(string tagName)
            : base(null, null)
        {
            TagName = tagName;
        }

        public HtmlElement(HtmlElementType type, string value = "")
            : base(null, null)
        {
            TagName = type.ToString().ToLowerInvariant();
            Value = value;
        }

        internal HtmlElement(WebView2DevToolsContext context, IElement node)
            : base(context, node)
        {
            TagName = node.LocalName;
        }

        internal string TagName { get; }

        internal string Value { get; private set; }

        internal Action Callback { get; private set; }

        internal int Timeout { get; private set; }

        internal HtmlElement Parent { get; private set; }

        public HtmlElement GetChild(HtmlElement child)
        {
            child.Parent = this;
            return child;
        }

        public HtmlElement WithValue(string value)
        {
            Value = value;
            return this;
        }

        public HtmlElement WithCallback(Action callback)
        {
            Callback = callback;
            return this;
        }

        public HtmlElement WithTimeout(int milliseconds)
        {
            Timeout = milliseconds;
            return this;
        }
    }
}
