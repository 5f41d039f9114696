// Stand-in for the host program's controls: the log and result grids and the browser wrapper
// (the host is not in this repository). Only the members that the tool calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>A grid that shows Datas, one column per simple property of T.</summary>
    public class AxGrid<T> : UserControl
    {
        protected static readonly PropertyInfo[] Columns = typeof(T).GetProperties()
            .Where(p => p.PropertyType == typeof(string) || p.PropertyType.IsValueType).ToArray();
        protected readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            BackgroundColor = System.Drawing.Color.White,
        };
        private List<T> _datas;

        public List<T> Datas
        {
            get { return _datas; }
            set { _datas = value; ShowDatas(); }
        }

        /// <summary>Set when Datas changed behind the grid's back: the grid shows them again.</summary>
        public bool AdaPerubahan
        {
            get { return false; }
            set { if (value) ShowDatas(); }
        }

        public int HorSbOffset { get; set; }

        public AxGrid()
        {
            foreach (var column in Columns) Grid.Columns.Add(column.Name, column.Name);
            Controls.Add(Grid);
        }

        protected void ShowDatas()
        {
            Grid.Rows.Clear();
            foreach (var data in _datas ?? new List<T>()) AddRow(data);
        }

        protected void AddRow(T data)
        {
            Grid.Rows.Add(Columns.Select(c => c.GetValue(data)).ToArray());
        }

        /// <summary>The column titles are the property names, already in English.</summary>
        public void Translate()
        {
        }

        public void Stop()
        {
            Grid.EndEdit();
        }
    }

    public class AxLog : AxGrid<Log>
    {
        public void AddData(string tool, string message, string category, bool addToDebug)
        {
            var log = new Log { Date = DateTime.Now, Tool = tool, Category = category, Message = message };
            if (Datas == null) Datas = new List<Log>();
            Datas.Add(log);
            AddRow(log);
            if (addToDebug) App.Debug(message, category);
        }
    }

    public class AxScrape : AxGrid<Lead>
    {
        public Lead Filters { get; set; }
        public event EventHandler<string> OpenUrl;

        public DataGridViewRow LastRow => Grid.Rows[Grid.Rows.Count - 1];

        public AxScrape()
        {
            Grid.CellDoubleClick += (sender, e) =>
            {
                var text = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Grid[e.ColumnIndex, e.RowIndex].Value as string : null;
                if (Uri.IsWellFormedUriString(text, UriKind.Absolute)) OpenUrl?.Invoke(this, text);
            };
        }

        public void AddRowToDatagridView()
        {
            Datas.Add(new Lead());
            Grid.Rows.Add();
        }

        /// <summary>Copies what the grid's cells hold back into Datas.</summary>
        public void SaveChange()
        {
            for (int row = 0; row < Grid.Rows.Count && row < Datas.Count; row++)
                for (int column = 0; column < Columns.Length; column++)
                    Columns[column].SetValue(Datas[row], Grid[column, row].Value?.ToString());
        }

        public void ExportData(string path)
        {
            var html = new StringBuilder("<html><body><table border=\"1\">\n<tr>");
            foreach (var column in Columns) html.Append("<th>").Append(column.Name).Append("</th>");
            html.Append("</tr>\n");
            foreach (var data in Datas ?? new List<Lead>())
            {
                html.Append("<tr>");
                foreach (var column in Columns) html.Append("<td>").Append(WebUtility.HtmlEncode(column.GetValue(data) as string)).Append("</td>");
                html.Append("</tr>\n");
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, html.Append("</table></body></html>").ToString());
        }
    }

    /// <summary>The browser that a tool drives: BrowserReady follows every finished navigation.</summary>
    public class AxBrowser
    {
        public ObsalinBrowserConfig Cfg { get; }
        public Microsoft.Web.WebView2.WinForms.WebView2 WebView { get; }
        public string UrlLandingPage { get; set; } = "";
        public event Action BrowserInitiated;
        public event Action BrowserReady;
        public event Action DriverInitiated;
        public event EventHandler<ObsalinEventArgs> ResponseFiltered;

        public AxBrowser(ObsalinBrowserConfig cfg)
        {
            Cfg = cfg;
            WebView = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Fill };
            WebView.NavigationCompleted += (sender, e) => BrowserReady?.Invoke();
        }

        /// <summary>Starts the browser once and opens the configured page.</summary>
        public async Task InitBrowser()
        {
            if (WebView.CoreWebView2 != null) return;
            await WebView.EnsureCoreWebView2Async();
            BrowserInitiated?.Invoke();
            await NavigateToAsync(Cfg.OpeningUrl);
        }

        public async Task InitDriver(string url)
        {
            await WebView.EnsureCoreWebView2Async();
            DriverInitiated?.Invoke();
            if (!string.IsNullOrEmpty(url)) await NavigateToAsync(url);
        }

        public Task NavigateToAsync(string url)
        {
            WebView.Source = Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri : new Uri("about:blank");
            return Task.CompletedTask;
        }

        public void DisposeBrowser()
        {
            WebView.Parent?.Controls.Remove(WebView);
            WebView.Dispose();
        }
    }
}
