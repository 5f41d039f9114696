/*
 * Hosts an embedded browser in the form's left panel and runs a scrape session, with logging,
 * result export and saving to a list. Almost every button click and browser event hands its work
 * to a small handler object that gets this form as Owner and is started at once, so the handler's
 * awaits do not block the event. The handlers share state through the Session object
 * (IsProcessing, TargetLimit, IsDebug, Category) and through the Browser, Driver, Log and Result
 * fields. SetupBrowser builds the browser with automatic initialization turned off and wires its
 * initiated, ready and driver events to handlers, while Stop tears the browser, driver, log and
 * results back down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;
using Microsoft.Web.WebView2.WinForms;
using Sunny.UI;
using AngleSharp.Common;
using AngleSharp.Html.Parser;
using Mapster;
using Microsoft.Web.WebView2.Core;
using Timer = System.Windows.Forms.Timer;
using Obsalin.Shared;
using ZExt = Z.ExtensionMethods;

namespace Obsalin
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        #region Properties
        /// <summary>
        /// Its Code and Id form part of the browser session folder path in SetupBrowser.
        /// </summary>
        public Account Account;
        public dynamic FrmMenu;
        
        public int ToolId = 1414;
        public string ToolCode = "";
        public string ToolName = "";
        public string UrlUtama = "";
        private static string Url;
        /// <summary>
        /// Set back to zero by ResetCount.
        /// </summary>
        public int CountNewMessage = 0;

        AxLog Log;
        AxScrape Result;
        AxBrowser Browser;

        AppSession Session;
        WebView2DevToolsContext Driver;

        bool IsLastSessionNotCompleted = false;
        DateTime LastUpdateSession = DateTime.Now;
        List<string> LstStr = new List<string>();

        readonly HtmlParser Parser = new HtmlParser();
        /// <summary>
        /// Created disabled, with a 30-second interval.
        /// </summary>
        readonly System.Timers.Timer timerSaveSetting = new System.Timers.Timer { Interval = 30000, Enabled = false };
        /// <summary>
        /// Created disabled, with a 3-second interval; OnTimerSaveToDb pauses it while each save is
        /// started.
        /// </summary>
        readonly System.Timers.Timer timerSaveToDb = new System.Timers.Timer { Interval = 3000, Enabled = false };
        #endregion

        #region Controls
        private UISplitContainer MainContainer;
        private UITabControl Tab1;
        private TabPage TabProcess;
        private TabPage TabResult;
        private UIButton BtnProses;
        private UICheckBox IsLoadImages;
        private UIButton BtnExportToExcel;
        private UILabel LblOptions;
        private UILabel LblLimitResults;
        private UITextBox LimitResults;
        private UILabel LblData;
        private UICheckBox IsDebug;
        private UIButton BtnActions;
        private UIProcessBar Progres;
        private UIButton BtnOtherOptions;
        private UIProgressIndicator Waiting;
        private Timer TimerWaiting;
        private UIComboBox Category;
        private UILabel LblCategory;
        private UILabel LblSaveToList;
        private UIComboTreeView SaveToList;
        private UISymbolButton BtnAddList;
        private UISymbolButton BtnRefreshList;
        private UIContextMenuStrip MnActions;
        private ToolStripMenuItem MnClearCache;
        private ToolStripMenuItem MnTest;
        #endregion

        #region Constructor, Event handlers, methods
        /// <summary>
        /// The designer controls must exist before InitForm runs, because the event handlers below
        /// read them.
        /// </summary>
        public FrmNeumBihCom(Account account, object frmMenu)
        {
            InitializeComponent();
            InitForm(account, frmMenu);
        }
        /// <summary>
        /// One button both starts and stops: Session.IsProcessing decides the branch, and a stop is
        /// logged as caused by the user.
        /// </summary>
        private void BtnProses_Click(object sender, EventArgs e)
        {
            if (!Session.IsProcessing) StartScrape();
            else { StopScrape(); AddLog(BaseConfig<ButtonTextConfig>.Current.StopByUser, Module1.SERT("彮彉彁彈", 877682471), true); }
        }
        /// <summary>
        /// Invoke runs the restore of the last process state on the UI thread.
        /// </summary>
        private void BtnContinue_Click(object sender, EventArgs e)
        {
            Invoke(new Action(ApplyLastProcessState));
        }
        private void BtnAddList_Click(object sender, EventArgs e)
        {
            // The click's sender and args are copied into the handler, which is started at once;
            // the click returns when the handler reaches its first await.
            var handler = new AddListHandler();
            handler.Builder = AsyncVoidMethodBuilder.Create();
            handler.Owner = this;
            handler.sender = sender;
            handler.e = e;
            handler.State = -1;
            handler.Builder.Start(ref handler);
        }
        private void BtnRefreshList_Click(object sender, EventArgs e)
        {
            var loader = new RefreshListHandler();
            loader.Builder = AsyncVoidMethodBuilder.Create();
            loader.Owner = this;
            loader.sender = sender;
            loader.e = e;
            loader.State = -1;
            loader.Builder.Start(ref loader);
        }
        private void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            // Results are exported through a file under the preview browser folder.
            Result.ExportData(App.PreviewBrowserFolder + "index.html");
        }
        private void BtnActions_Click(object sender, EventArgs e)
        {
            // The menu opens at the button's left edge, just below its bottom (x 0, y = button
            // height).
            this.BtnActions.ShowContextMenuStrip( this.MnActions, 0, this.BtnActions.Height);
        }
        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            var handler = new OtherOptionsHandler();
            handler.Builder = AsyncVoidMethodBuilder.Create();
            handler.Owner = this;
            handler.sender = sender;
            handler.e = e;
            handler.State = -1;
            handler.Builder.Start(ref handler);
        }
        private void MnClearCache_Click(object sender, EventArgs e)
        {
            var handler = new ClearCacheHandler();
            handler.Builder = AsyncVoidMethodBuilder.Create();
            handler.Owner = this;
            handler.sender = sender;
            handler.e = e;
            handler.State = -1;
            handler.Builder.Start(ref handler);
        }
        private void MnTest_Click(object sender, EventArgs e)
        {
        }
        private void Category_SelectedIndexChanged(object sender, EventArgs e)
        {
            var navigator = new NavigateStateMachine();
            navigator.Builder = AsyncVoidMethodBuilder.Create();
            navigator.Owner = this;
            navigator.sender = sender;
            navigator.e = e;
            navigator.State = -1;
            navigator.Builder.Start(ref navigator);
        }
        #region LimitResults events
        private void LimitResults_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like a click on the process button, so it also stops a running session;
            // Handled keeps the key from its default handling.
            if (e.KeyCode == Keys.Enter) { e.Handled = true; BtnProses_Click(this, e); }
        }
        private void LimitResults_TextChanged(object sender, EventArgs e)
        {
            // Only non-empty numeric text changes the limit, so typing "50" sets TargetLimit to
            // 50, while an empty or non-numeric box keeps the previous limit.
            if (!string.IsNullOrEmpty(LimitResults.Text))
                if (StringHelper.IsNumber(LimitResults.Text)) Session.TargetLimit = Convert.ToInt32(LimitResults.Text);
        }
        #endregion

        #region Debug CheckBox events
        private void IsDebug_CheckedChanged(object sender, EventArgs e)
        {
            // Kept in Session even when the browser does not exist yet; SetupBrowser then reads
            // the checkbox when it builds the config.
            Session.IsDebug = IsDebug.Checked;
            if (Browser != null) Browser.Cfg.IsDebug = IsDebug.Checked;
        }
        #endregion

        #region IsLoadImages events
        private void IsLoadImages_CheckedChanged(object sender, EventArgs e)
        {
            // Before SetupBrowser has run, Browser is null and the checkbox value is picked up
            // later from cfg.IsAllowImages.
            if (Browser != null) Browser.Cfg.IsAllowImages = IsLoadImages.Checked;
        }
        #endregion

        #region Waiting extensions
        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            // The tick can come while work runs elsewhere, so hiding the indicator is marshalled
            // to the UI thread.
            Invoke(new Action(HideWaitingIndicator));
        }
        public void ShowWaiting(int inSecond)
        {
            // The number of seconds is captured in the display object so that the UI-thread
            // callback can read it.
            var display = new WaitingDisplay();
            display.Owner = this;
            display.inSecond = inSecond;
            Invoke(new Action(display.ApplyWaitingState));
        }
        #endregion
        private void OnBrowserInitiated()
        {
            // Any exception is swallowed, for example when Invoke fails because the form's handle
            // no longer exists.
            try { Invoke(new Action(ApplyFilterUrls)); }
            catch { }
        }
        private void OnBrowserReady()
        {
            var handler = new BrowserReadyHandler();
            handler.Builder = AsyncVoidMethodBuilder.Create();
            handler.Owner = this;
            handler.State = -1;
            handler.Builder.Start(ref handler);
        }
        private void OnDriverInitiated()
        {
            var handler = new DriverInitiatedHandler();
            handler.Builder = AsyncVoidMethodBuilder.Create();
            handler.Owner = this;
            handler.State = -1;
            handler.Builder.Start(ref handler);
        }
        private void OnResponseFiltered(object sender, ObsalinEventArgs e)
        {
        }
        private void OnResultOpenUrl(object sender, string e)
        {
            // Navigates the embedded browser to the URL picked in the results; new Uri throws if
            // the string is not an absolute URI.
            Browser.WebView.Source = new Uri(e);
        }
        /// <summary>
        /// The timer is stopped while the save is started and restarted in finally, so it resumes
        /// even if starting the save throws; errors are discarded.
        /// </summary>
        private void OnTimerSaveToDb(object source, EventArgs e)
        {
            try
            {
                timerSaveToDb.Stop();
                SaveToMyObsaLin();
            }
            catch { }
            finally
            {
                timerSaveToDb.Start();
            }
        }
        #endregion

        #region Procedures

        private void SetupBrowser()
        {
            // Records how far setup got, so the error log shows the stage: 1 building the config,
            // 2 browser created and events being wired, 3 adding the view to the panel.
            int _step = 0;

            try
            {
                _step = 1;
                // The session folder is the sessions root plus the account code and id with fixed
                // separators, so each account keeps its own browser profile.
                var folder = App.PathSessions + this.Account.Code + Module1.SERT("呿", 2098549842) + this.Account.Id + Module1.SERT("\uEE45", 651095577);

                // The opening URL is the main URL, a fixed piece, then the id for the current
                // Session.Category.
                var url = UrlUtama + Module1.SERT("ꇶ", 377856473) + GetCategoryId(Session.Category);

                var cfg = new ObsalinBrowserConfig();
                cfg.IsDefaultImageDetection = true;
                cfg.SessionFolder = folder;
                cfg.OpeningUrl = url;
                // The browser and driver are not started from the config alone; the events wired
                // below report each stage once it happens.
                cfg.AutoInitBrowser = false;
                cfg.AutoInitDriver = false;
                cfg.AutoOpenDevTools = false;
                cfg.IsAllowImages = IsLoadImages.Checked;
                cfg.DeleteFolderBeforeStart = false;
                cfg.IsDebug = IsDebug.Checked;

                Browser = new AxBrowser(cfg);
                _step = 2;

                Browser.BrowserInitiated += new Action(OnBrowserInitiated);
                Browser.BrowserReady += new Action(OnBrowserReady);
                Browser.DriverInitiated += new Action(OnDriverInitiated);
                Browser.ResponseFiltered += new EventHandler<ObsalinEventArgs>(OnResponseFiltered);

                _step = 3;
                // The WebView fills the left side of the split container.
                MainContainer.Panel1.Controls.Add(Browser.WebView);
            }
            catch (Exception EX)
            {
                // Errors are only logged, not rethrown, so after a failure at step 1 Browser stays
                // null and later code that checks it skips the browser.
                AddLog(string.Format(Module1.SERT("ᕵᕃᕒᕓᕖᕤᕔᕉᕑᕕᕃᕔᔆᕕᕒᕃᕖᔆᕝᔖᕛᔆᔜᔆᕝᔗᕛ", 114955558), _step, EX.Message), Module1.SERT("즟즨즨즵즨", 841992666), true);
            }
        }
        private void StartScrape()
        {
            // Started without awaiting, so BtnProses_Click returns while scraping goes on.
            var runner = new ScrapeRunner();
            runner.Builder = AsyncVoidMethodBuilder.Create();
            runner.Owner = this;
            runner.State = -1;
            runner.Builder.Start(ref runner);
        }
        private void StopScrape()
        {
            Invoke(new Action(ShowStoppedState));
        }
        public void SaveSession(bool SaveData = false)
        {
            var flow = new SaveSessionFlow();
            flow.Builder = AsyncVoidMethodBuilder.Create();
            flow.Owner = this;
            // The caller's SaveData flag is copied into the flow before it starts.
            flow.SaveData = SaveData;
            flow.State = -1;
            flow.Builder.Start(ref flow);
        }
        public void SaveToMyObsaLin()
        {
            var saver = new ObsaLinSaver();
            saver.Builder = AsyncVoidMethodBuilder.Create();
            saver.Owner = this;
            saver.State = -1;
            saver.Builder.Start(ref saver);
        }
        /// <summary>
        /// Unlike the other launchers, this returns the builder's Task, so callers can await the
        /// list load or watch it fail.
        /// </summary>
        public System.Threading.Tasks.Task LoadSaveToList(bool CallFromRefresh = false)
        {
            var loader = new DataListLoader();
            loader.Builder = AsyncTaskMethodBuilder.Create();
            loader.Owner = this;
            loader.CallFromRefresh = CallFromRefresh;
            loader.State = -1;
            loader.Builder.Start(ref loader);
            return loader.Builder.Task;
        }
        public void AddLog(string Message, string Category = "Info", bool AddToDebug = true)
        {
            // Messages are dropped silently while Log is null.
            if (Log!=null) Log.AddData(ToolName, Message, Category, AddToDebug);
        }
        public void Start()
        {
            var loop = new StartBrowserHandler();
            loop.Builder = AsyncVoidMethodBuilder.Create();
            loop.Owner = this;
            loop.State = -1;
            loop.Builder.Start(ref loop);
        } 
        public void Stop()
        {
            // IsProcessing is cleared first, so running handlers that check it can stop before the
            // resources below go away.
            Session.IsProcessing = false;
            if (Log != null) Log.Stop();
            if (Result != null) Result.Stop();
            // DisposeAsync is not awaited, so the driver may still be closing when the browser is
            // disposed next.
            if (Driver != null) Driver.DisposeAsync();
            if (Browser != null) Browser.DisposeBrowser();
        }
        public void ResetCount()
        {
            CountNewMessage = 0;
        }
        /// <summary>
        /// The result is appended to the opening URL in SetupBrowser.
        /// </summary>
        private string GetCategoryId(string Category)
        {
            string _Category = "";
            if (Category == Module1.SERT("ုဓသလယ", 873140351)) _Category = "";
            return _Category;
        }
    #endregion
    }
}
