/*
 * Drives the scraping session: it restores or resets a saved session, builds LeadTarget entries
 * from the filter URL lines, mirrors them in the Tv_Setting tree, and starts browser work,
 * scrolling and export. Session is the shared state. Its Targets list carries the selection flags
 * that the tree handlers, the select/deselect menu items and PrepareToInit change. Its Logs and
 * Results lists back the Log and Result views. Handlers that change many checks at once first
 * detach Tv_Setting_Click and Tv_Setting_AfterCheck and reattach them afterwards, so their own
 * Checked changes don't run the per-node logic. Selection changes end by enabling
 * timerSaveSetting.
 */
using AngleSharp.Html.Dom;
using Mapster;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obsalin.Properties;
using Obsalin.Shared;
using Sunny.UI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Z.ExtensionMethods;
using Timer = System.Windows.Forms.Timer;
using WebView2.DevTools.Dom;
using AngleSharp.Html.Parser;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json.Serialization;
using Obsalin.NzOpen2viewCom;
using Obsalin.NzOpen2viewCom.Code;
namespace Obsalin
{
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        /// <summary>
        /// Enables the main buttons and logs the ready message. When the last session was not left
        /// unfinished, it returns right there. Otherwise it asks whether to resume, and both
        /// answers end by enabling timerSaveSetting and awaiting Browser.InitDriver with an empty
        /// string.
        /// </summary>
        public async void InitCustom()
        {
            BtnProses.Enabled = true;
            BtnActions.Enabled = true;
            AddLog(Sunny.UI.BaseConfig<CT>.Current.ReadyToStart, Module1.SERT("グ\u3097ゟゖ", 2015637753), true);

            if (!IsLastSessionNotCompleted)
                return;

            // The flag is cleared before asking, so a later call does not prompt again for the
            // same session.
            IsLastSessionNotCompleted = false; 
            // string.Replace refuses an empty mark, and the tool-name mark can come out empty.
            var toolNameMark = Module1.SERT("", 254847031);
            // Yes resumes: the stored Logs and Results are rebound to the views with AdaPerubahan
            // set, and the account text shows the result count, e.g. 42 stored leads give "42".
            if (ShowAskDialog(Module1.SERT("", 1775860501), toolNameMark == "" ? Sunny.UI.BaseConfig<CT>.Current.SessionNotCompleted : Sunny.UI.BaseConfig<CT>.Current.SessionNotCompleted.Replace(toolNameMark, this.ToolName), UIStyle.Orange, true))
            { 
                BtnLanjutkan.Visible=true; 
                Log.Datas = Session.Logs;
                Log.AdaPerubahan=true; 
                Result.Datas= Session.Results;
                Result.AdaPerubahan = true;
                FrmMenu.SetAccountText(Account, Result.Datas.Count.ToString());
                timerSaveSetting.Enabled = true;
                await Browser.InitDriver("");
                return;
            }
            // No starts fresh: page and scroll counters go back to 1, both processing flags are
            // cleared, and new empty target, log and result lists replace the stored ones before
            // the session is saved.
            BtnLanjutkan.Visible=false;
            Session.Page = 1;
            Session.ScrollKe = 1;
            Session.IsProcessing = false;
            Session.IsStopScroll = false;
            Session.Targets=new List<LeadTarget>();
            Session.Logs = new List<Log>();
            Session.Results = new List<Lead>();
            // The views are pointed at the new lists so they show the same objects that the
            // session saves.
            Log.Datas = Session.Logs;
            Log.AdaPerubahan = true;
            Result.Datas = Session.Results;
            Result.AdaPerubahan = true;
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession();
            timerSaveSetting.Enabled = true;
            await Browser.InitDriver(""); 
        }
        /// <summary>
        /// Also wired to label10's Click. It loads the setting tree and then adds an extra
        /// NodeMouseClick handler. For a node whose Tag is a settings dictionary with
        /// Is_Select_Pin_Image true, that handler makes the clicked node the only checked top-level
        /// node.
        /// </summary>
        private void FrmNeumBihCom_Load(object loadSender, EventArgs loadArgs)
        {
            // Ambil Legal setting
            InitSetting();

            Tv_Setting.NodeMouseClick += (sender, e) =>
            {
                if (e.Node != null)
                {
                    // Cek apakah node memiliki person sebagai Tag
                    if (e.Node.Tag is System.Collections.Generic.Dictionary<string, object> PluginSetting)
                    {
                        // The pattern matches only when the key exists, because FirstOrDefault on
                        // a missing key yields a pair with a null Key. The cast on the next line
                        // throws if the stored value is not a bool.
                        if (PluginSetting.FirstOrDefault(x => x.Key == "Is_Select_Pin_Image") is KeyValuePair<string, object > { Key: not null } ImageOnly)
                        {
                            IsSelectPinImage = (bool)PluginSetting["Is_Select_Pin_Image"];
                            if (IsSelectPinImage == true)
                            {
                                // Nonaktifkan semua event handler terlebih dahulu
                                Tv_Setting.NodeMouseClick -= Tv_Setting_Click;

                                // Bersihkan event handler AfterCheck sebelumnya
                                Tv_Setting.AfterCheck -= Tv_Setting_AfterCheck;

                                // Khusus para node "Y Image"
                                foreach (TreeNode n in Tv_Setting.Nodes)
                                {
                                    // Every top-level node is unchecked first, so after the loop
                                    // only nodes whose text equals the clicked node's text stay
                                    // checked.
                                    n.Checked = false; // ubah untuk semua node

                                    if (e.Node.Text == n.Text)
                                    {
                                        n.Checked = true;


                                        // object.Equals compares the target's Guid with the stored
                                        // object, so a stored string holding the same GUID does
                                        // not match. Other targets keep their Selected flag, since
                                        // only tree checks were cleared.
                                        if (Session.Targets.FirstOrDefault(x => Equals(x.Id, PluginSetting["Id"])) is LeadTarget _LeadTarget)
                                        {
                                            _LeadTarget.Selected = true;
                                        }
                                    }
                                }

                                // Aktifkan kembali event handler
                                Tv_Setting.NodeMouseClick += Tv_Setting_Click;
                                // Both handlers were detached just above in this same branch, so
                                // each is reattached exactly once here.
                                Tv_Setting.AfterCheck += Tv_Setting_AfterCheck;
                            }
                        }
                    }
                }
            };
        }
        /// <summary>
        /// Clears bindings and nodes, then rebuilds the tree from the session settings;
        /// ShowTreeViewSetting calls UpdateSetting again itself.
        /// </summary>
        public async void InitSetting()
        {
            #region Menampilkan Setting ke TreeView Setting
            Tv_Setting.DataBindings.Clear();
            Tv_Setting.Nodes.Clear();

            // Ambil LegalSettingTree
            UpdateSetting();
             
            // Menangkap Object dari node yang dikoneksikan dengan json
            ShowTreeViewSetting();
            #endregion Menampilkan Setting ke TreeView Setting
        }
        #region URL Filter
        /// <summary>
        /// Opens the settings dialog on the session. After OK the session is saved. Only when the
        /// filter URL text changed are the driver and browser disposed, set up again and
        /// reinitialised. The old filter text is read before the dialog so the change can be
        /// detected.
        /// </summary>
        private async void Tv_Setting_Click(object sender, EventArgs e)
        {
            string filter_urls = Session.Cfg.FilterUrls;
            var setting = new FrmNeumBihComSetting(Session);

            setting.Render();
            setting.ShowDialog();

            if (setting.IsOK)
            {
                SaveSession(true);
                string new_filter_urls = Session.Cfg.FilterUrls;

                if (filter_urls != new_filter_urls)
                {
                    // The driver's disposal task is started without being awaited before
                    // SetupBrowser runs.
                    Driver?.DisposeAsync();
                    Browser?.DisposeBrowser();
                    SetupBrowser(); 
                    await Browser.InitBrowser();
                }
            }
            // The dialog is disposed whether or not OK was chosen.
            setting.Dispose(); 
        }
        /// <summary>
        /// Rebuilds FlPanel with one PanelNeumBi per filter URL line, each given its line through
        /// Ganti. With empty filter text a single blank panel is added instead. Each panel gets
        /// this form as KeSettingModal.
        /// </summary>
        public async Task TampilkanAllUrl()
        {
            if (FlPanel.Controls.Count > 0) { FlPanel.Controls.Clear(); }

            if (Session.Cfg.FilterUrls != "" )
            {

                string[] lines = FilterUrlLines();


                foreach (var temp in lines)
                {
                    var ps = new PanelNeumBi();
                    ps.Ganti(temp);
                    ps.KeSettingModal = this;
                    FlPanel.Controls.Add(ps); // masukkan ke FlowLayoutPanel
                }
            }
            else
            {
                var ps = new PanelNeumBi();
                ps.KeSettingModal = this;
                FlPanel.Controls.Add(ps);
            }
        }
        /// <summary>
        /// Replaces Session.Targets with one fresh LeadTarget per filter URL line and saves. It
        /// then rebuilds the tree from freshly initialised setting tabs, refreshes the URL panels
        /// and runs the last-URL check.
        /// </summary>
        public async Task SetURLFilter(bool IsSave = true)
        {
            if (Session.Cfg.FilterUrls != string.Empty)
            {
                // Ubah menjadi Array List
                string[] lines = FilterUrlLines();


                // Existing targets and their selection flags are discarded, so earlier selections
                // do not carry over.
                Session.Targets.Clear();

                // i numbers titles from 1, e.g. the second line gets the title "#2 - " followed by
                // that line's text.
                var i = 1;

                foreach (var temp in lines)
                {
                    LeadTarget LT = new LeadTarget();
                    LT.Id = Guid.NewGuid();
                    LT.Selected = false;
                    LT.Ranting_Selected = 0;
                    LT.Selected_Image = false;

                    LT.Title = $"#{i} - {temp}";
                    LT.Url = temp;
                    // ExtId is the MD5 of LT.MKey, read after Title and Url are assigned.
                    LT.ExtId = Module1.ToMD5(LT.MKey);
                    LT.Session = 1;
                    LT.Kode = Guid.NewGuid();
                    LT.Archive = 0;
                    i++;
                    Session.Targets.Add(LT);
                }
                SaveSession();

                Tv_Setting.Nodes.Clear();
                // SettingTabs is reset from SessionHelper before the tree is rebuilt, so earlier
                // tab settings are replaced by the initial ones.
                Session.Cfg.SettingTabs = SessionHelper.InitializeSettingTabs();
                foreach (KeyValuePair<string, object> item in Session.Cfg.SettingTabs)
                {
                    // Only tab entries whose value is a Dictionary<object, object> are used;
                    // others are skipped.
                    if (item.Value is Dictionary<object, object> Data)
                    {
                        string internalName = Data.GetValueOrDefault("internalName")?.ToString() ?? "";
                        string stageName = Data.GetValueOrDefault("stageName")?.ToString() ?? "";

                        // Tabs whose internalName contains the Module1.SERT marker get a checked
                        // container node, named by internalName and labelled with stageName.
                        if (internalName.Contains(Module1.SERT("ゅゔゟグバァ゚バグばメバゖゞゖ")))
                        {
                            // Memeriksa apakah ada container dengan class "pane-legal-entities"
                            var newContainer = new TreeNode()
                            {
                                Text = $"{stageName}",
                                Name=internalName,
                                Checked=true 
                            };
                            Tv_Setting.Nodes.Add(newContainer);
                        }
                    }
                }
                // ShowTreeViewSetting appends its nodes after these containers; it does not clear
                // the tree first.
                ShowTreeViewSetting();
                await TampilkanAllUrl();
                await VALIDATION_URL_TERAKHIR();
            }
        }
        #endregion URL Filter

        #region Show Treeview Setting
        /// <summary>
        /// Finds the first line that passes GlobalHelper.IsValidUrl and contains "http". When that
        /// index is not the last one and the last API request reported failure, it shows the error
        /// message. Example: with three lines where only the first is valid, 0 differs from 2 and
        /// the check runs; with no valid line IndexOf gives -1; with an empty array both sides are
        /// -1 and nothing is shown.
        /// </summary>
        async Task VALIDATION_URL_TERAKHIR()
        {
            if (Session.Cfg.FilterUrls != string.Empty)
            {
                // Ubah menjadi Array List
                string[] lines = FilterUrlLines();

                #region Validasi

                var validUrlLine = lines.FirstOrDefault(url => GlobalHelper.IsValidUrl(url) && url.Contains("http"));

                int index = Array.IndexOf(lines, validUrlLine);

                if (index != lines.Length - 1)
                {
                    // jika Failed to Connect 
                    if (Session.RequestRsApi?.Success == false)
                        this.MessageErrorX("Failed to Connect : " + Session.RequestRsApi.Message);

                }
                #endregion Validasi
            }
        }
        #endregion Show Treeview Setting

        #region Menu Setting
        private void MenuOPT_Click(object sender, EventArgs e)
        { 
        }

        private void MenuSetting_Click(object sender, EventArgs e)
        {
        }
        #endregion Menu Setting

        #region Proses/Run Application
        /// <summary>
        /// Runs the target loop with scrolling allowed afterwards, then re-enables all three
        /// buttons.
        /// </summary>
        private async void BtnLanjutkan_Click(object sender, EventArgs e)
        {
            await SetDataList(true);
            BtnProses.Enabled = BtnActions.Enabled = BtnLanjutkan.Enabled = true;
        }
        #endregion Proses/Run Application

        #region Waiting Start Progress
        /// <summary>
        /// Seconds are converted to milliseconds, e.g. the default 3 gives an Interval of 3000; 0
        /// or less makes the Interval assignment throw, since the WinForms timer needs a positive
        /// interval.
        /// </summary>
        private void StartWaiting(int inSecond = 3)
        {
            Waiting.Visible = true;
            TimerWaiting.Interval = inSecond * 1000;
            TimerWaiting.Start();
        }

        /// <summary>
        /// Resets the progress bar to a range of 0 to the target count and passes that count to
        /// StartBrowser.
        /// </summary>
        private async void HideWaitingIndicator()
        {
            // Stop dulu timer biar gak double tick
            TimerWaiting.Stop();

            // Matikan waiting indicator
            Waiting.Visible = false;

            int Total = Session.Targets.Count;

            Progres.Value = 0;
            Progres.Maximum = Total;
            Progres.Visible = true;

            // jalankan async internal tanpa UI freeze
            await StartBrowser(Total);
        }
        #endregion Waiting Start Progress 

        #region Start Browser
        public async Task StartBrowser(int Total)
        {
            await Browser.InitBrowser();  
        }
        #endregion Start Browser

        #region Start Process and Scroll
        /// <summary>
        /// Points the landing page at the raw filter URL text, sizes progress to the target count,
        /// disables Proses and Actions, and starts TimerWaiting. The designer sets no Interval, so
        /// the timer runs at whatever StartWaiting last set, or at the WinForms default.
        /// </summary>
        public async void StartProcess()
        {
            Browser.UrlLandingPage = Session.Cfg.FilterUrls;

            int Total = Session.Targets.Count;

            Progres.Maximum = Total;
            Progres.Value = 0;
            Progres.Visible = true;

            AddLog(Module1.SERT(""), $"{Sunny.UI.BaseConfig<CT>.Current.StartProcess}..", true);

            BtnProses.Enabled = false;
            BtnActions.Enabled = false;
            Waiting.Visible = true;
            TimerWaiting.Start();
             
            timerSaveSetting.Enabled = true;

            await Browser.InitDriver("");
        }

        /// <summary>
        /// Formats the URL into the OPEN_URL resource script and runs it in a script element under
        /// body, with GoToURLCallback as callback and a 60-second timeout. Any failure disposes the
        /// driver and shows the head of the exception.
        /// </summary>
        public async Task GoToURL(string Url, int index)
        {
            try
            {
                await Driver.Execute(new WebView2.DevTools.Dom.HtmlElement("body")
                          .GetChild(new WebView2.DevTools.Dom.HtmlElement(WebView2.DevTools.Dom.HtmlElementType.Script, ""))
                          .WithValue(String.Format(Resources.OPEN_URL, Url))
                          .WithCallback(GoToURLCallback)
                          .WithTimeout(60_000));
            }
            catch (Exception ex)
            {
                if (Driver != null) await Driver.DisposeAsync();
                this.MessageErrorX(ex.Head());
            }
        }

        /// <summary>
        /// Runs SCROLL_TO_END while Session.IsProcessing stays true, at most ScrollMaxPage + 1
        /// times. With ScrollMaxPage 3, runs happen at i = 0, 1, 2 and 3, and the loop breaks when
        /// i becomes 4. Afterwards it resets page and scroll counters to 1, clears IsProcessing and
        /// re-enables the buttons.
        /// </summary>
        async Task ScrollPages()
        {
            int i = 0;
            int Total = Session.ScrollMaxPage;

            // This return happens before any reset, so IsProcessing and the button states set by
            // the caller stay as they are.
            if (Total <= 0) { return; }

            // Callback_ScrollPages sets IsStopScroll, not IsProcessing, so this loop ends only by
            // its count or by IsProcessing turning false.
            while (Session.IsProcessing) 
            { 
                Progres.Value=i;
                Progres.Maximum = Total;
                Progres.Visible = true;

                await Driver.Execute(new WebView2.DevTools.Dom.HtmlElement("body").GetChild(new WebView2.DevTools.Dom.HtmlElement(WebView2.DevTools.Dom.HtmlElementType.Script, "")).WithValue(Resources.SCROLL_TO_END).WithCallback(Callback_ScrollPages).WithTimeout(60_000));
                i++;
                if (i > Total) break;
            }

            Progres.Value = Progres.Maximum;
            Progres.Visible = false;

            Session.Page = 1;
            Session.ScrollKe = 1;
            Session.IsProcessing = false;
            AddLog(Module1.SERT(""), $"{Sunny.UI.BaseConfig<CT>.Current.EndProcess}", true);
            BtnProses.Enabled = true;
            BtnActions.Enabled = true;
            BtnLanjutkan.Enabled = true;
        }
        #endregion Start Process and Scroll

        #region BtnActions submenu WebView : Start Process and Scroll
        /// <summary>
        /// Starts scraping only when TimerWaiting is not running, so a click during the waiting
        /// period is ignored.
        /// </summary>
        private void startProcessingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!TimerWaiting.Enabled)
                StartScrape();
        }

        /// <summary>
        /// The buttons are disabled and IsProcessing is set before scrolling, because ScrollPages
        /// loops only while that flag is true and re-enables the buttons when its loop finishes.
        /// </summary>
        private async void resumeProcessingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnActions.Enabled = false;
            BtnProses.Enabled=false;
            BtnLanjutkan.Enabled =false; 
            Session.IsProcessing = true;

            Progres.Visible = true;
            await ScrollPages();
        }
        /// <summary>
        /// Asks whether to include a header row and lets the user pick categories. It adds one
        /// sheet per chosen category and saves through the exporter.
        /// </summary>
        private async void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool include_header = false;
            if (ShowAskDialog(Module1.SERT(""), Sunny.UI.BaseConfig<CT>.Current.IncludesHeader, UIStyle.Custom))
                include_header = true;
            else
                include_header = false;

            var xlsxExporter = new Obsalin.NzOpen2viewCom.Code.XlsxExporter();

            // Distinct keeps first-seen order, and "*ALL*" is appended last.
            var types = Result.Datas.Select(d => d.Category).ToList();
            types = types.Distinct().ToList();
            types.Add("*ALL*");
            var selected_categories = this.Listbox(Sunny.UI.BaseConfig<CT>.Current.SelectDataToExported, types, 0, out _);

            // Cancelling or choosing nothing returns without saving or logging.
            if (selected_categories.IsNullOrEmpty())
                return;

            foreach (var category in selected_categories)
            {
                // "*ALL*" writes one sheet with every result and ends the loop, so categories
                // after it in the selection get no sheet of their own.
                if (category == "*ALL*")
                {
                    xlsxExporter.AddSheet("*ALL*", Result.Datas, include_header);
                    break;
                }

                // Each category sheet holds only results whose Category equals that value exactly.
                xlsxExporter.AddSheet(category, Result.Datas.Where(d => d.Category == category).ToList(), include_header);
            }

            xlsxExporter.Save(this);

            AddLog(Module1.SERT(""), Sunny.UI.BaseConfig<CT>.Current.ExportSuccess, true);

        }
        #endregion Submenu WebView : Start Process and Scroll

        #region Check Server
        /// <summary>
        /// Posts Validation false, then true. It then requests GetResponse from the configured
        /// server with the session's authorization and gray tokens and stores the reply in
        /// Session.RequestRsApi. Data that is validated with a non-zero Saldo leads to an AddLog
        /// post. Any other data goes to TidakAbsah, which stops processing.
        /// </summary>
        async Task getResponse(List<string> Urls = null)
        {
            Urls??=new List<string>();

            // Without a menu form or account nothing is posted, and RequestRsApi keeps its
            // previous value.
            if (FrmMenu==null || Account==null) return;
            Framework.Post("Validation").Body().SetValue(false).Execute(FrmMenu, Account);
            Framework.Post("Validation").Body().SetValue(true).Execute(FrmMenu, Account);

            #region Post("GetResponse")
            Session.RequestRsApi = Framework.Post("GetResponse").Form(null).ExecutePost<List>(FrmMenu, Account, Session.Cfg.ServerUrl, Session.Cfg.AuthorizationToken, Session.Cfg.GrayToken);


            if (Session.RequestRsApi != null && Session.RequestRsApi.Data!=null)
            {

                Framework.Post<List>("Validation").Body(Session.RequestRsApi.Data).Execute(FrmMenu, Account);

                // menvalidasi result return valid true dan isi result valid
                if (Session.RequestRsApi.Data?.IsValidated == true && Session.RequestRsApi.Data?.Saldo != 0)
                {
                    // simpan get respon
                    Framework.Post<Obsalin.Log>("AddLog").Body(new Obsalin.Log().Adapt<Obsalin.Log>()).Execute(FrmMenu, Account);
                }
                else
                {
                    await TidakAbsah(Session.RequestRsApi.Data??new List()); // stop otomatis seluruh aplikasi jika License Server Habis
                }
            }
            else
            {
                await TidakAbsah(Session.RequestRsApi.Data ?? new List());

                return;
            }
            #endregion Post("GetResponse")

        }
        #endregion Check Server
        /// <summary>
        /// Looks up the target by ExtId. A null or empty body clears the target's three selection
        /// fields, unchecks every top-level node and shows the no-data message. An unknown ExtId
        /// returns at once. A known target with a body reattaches Tv_Setting_Click, and += adds it
        /// again even if it is already attached.
        /// </summary>
        async Task NoData(string body, string ExtId)
        { 
            if (Session.Targets.FirstOrDefault(x => x.ExtId == ExtId) is LeadTarget _LeadTarget)
            {
                if (body == null || body == "")
                {
                    _LeadTarget.Ranting_Selected = 0;
                    _LeadTarget.Selected = false;
                    _LeadTarget.Selected_Image = false;

                    // Select with ToList is used only to make the assignment run for every node.
                    Tv_Setting.Nodes.Cast<TreeNode>().Select(n => n.Checked = false).ToList();

                    this.MessageErrorX(Sunny.UI.BaseConfig<CT>.Current.NoDataneed);
                    return;
                }
            }
            else
            {
                return;
            }

            // Buka lagi akses ubah Tv_setting
            Tv_Setting.NodeMouseClick += Tv_Setting_Click;
        }

        /// <summary>
        /// Marks the session finished through AkhirSelesai, posts UpdateFailed and Validation with
        /// the given data, then calls Stop.
        /// </summary>
        async Task TidakAbsah(List Data)
        {
            // jika result tidak Absah
            Session.AkhirSelesai = true;

            Framework.Post<List>("UpdateFailed").Body(Data).Execute(FrmMenu, Account);
             

            Framework.Post("Validation").Body().SetValue(Data??null).Execute(FrmMenu,
                 Account);
             
            Stop();
        }
        /// <summary>
        /// For null or empty data it logs the no-data end message and disables Actions. When the
        /// menu label is in label appearance, it also restores the label text from its Tag.
        /// </summary>
        void AssignData(Dictionary<string, string> data)
        {
            if (data == null || data.Count == 0)
            {
                AddLog(Module1.SERT("",""), Sunny.UI.BaseConfig<CT>.Current.EndProcessDueNoData,true);
                BtnActions.Enabled = false;
                if (FrmMenu.labelselected.IsLabelAppearance)
                {
                    FrmMenu.labelselected.Text = FrmMenu.labelselected.Tag.ToString();
                }
                return;
            }
        }

        /// <summary>
        /// Sets the menu label's Tag to a Module1.SERT string. When the label text differs from it,
        /// the Tag is prefixed with the value under the empty key, e.g. {"": "12"} gives "12 "
        /// followed by the Tag. With no empty key the default pair has a null value, so the text
        /// starts with a space.
        /// </summary>
        public async void SendRequest(Dictionary<string, string> data)
        {
            if (FrmMenu == null || data == null || data.Count == 0)
                return;

            FrmMenu.labelselected.Tag = Module1.SERT("バグバゥゖグズ", "1ÀÀá");

            if (FrmMenu.labelselected.Text != FrmMenu.labelselected.Tag.ToString() )
            {
                if (data.FirstOrDefault(x => x.Key == "") is KeyValuePair<string, string> value)
                {
                    FrmMenu.labelselected.Text=$"{value.Value} {FrmMenu.labelselected.Tag.ToString()}";
                }
            }
        }


        /// <summary>
        /// For a known non-empty ExtId, it marks that target fully selected and lets
        /// timerSaveSetting save it. Tv_Setting_AfterCheck stays attached here, so unchecking a
        /// checked node runs it. Because the nodes are unchecked before this target is marked, any
        /// flags that handler clears here are set again just after.
        /// </summary>
        public async Task PrepareToInit(string ExtId)
        { 
            if (ExtId != string.Empty)
            {
                if (Session.Targets.FirstOrDefault(x => x.ExtId == ExtId) is LeadTarget _LeadTarget)
                {
                    Tv_Setting.Nodes.Cast<TreeNode>().Select(n => n.Checked = false).ToList();
                    _LeadTarget.Ranting_Selected = 1;
                    _LeadTarget.Selected = true;
                    _LeadTarget.Selected_Image = true;
                 
                    timerSaveSetting.Enabled = true; 
                }
            }
        }
        #region Select/Deselect Item Setting

        /// <summary>
        /// Toggles each top-level node outside the two markers and updates the target whose ExtId
        /// equals the node's stored Id. A settings Tag without an "Id" entry makes ToString throw.
        /// Example: with unchecked nodes A, B and C that all match targets, A turns on and clears
        /// every check. B and C are then off, so each turns on in turn. All three targets end
        /// Selected, but only C stays checked.
        /// </summary>
        private async void itemSelect_Click(object sender, EventArgs e)
        {
            // Nonaktifkan semua event handler terlebih dahulu
            Tv_Setting.NodeMouseClick -= Tv_Setting_Click;

            // Bersihkan event handler AfterCheck sebelumnya
            Tv_Setting.AfterCheck -= Tv_Setting_AfterCheck;

            if (Tv_Setting.Nodes.Count > 0)
            {
                for (int i = 0; i < Tv_Setting.Nodes.Count; i++)
                {
                    var node = Tv_Setting.Nodes[i];

                    // Nodes whose text contains either marker are left untouched.
                    if (node.Text.Contains(Module1.SERT("{0}", "ÁÈì")) || node.Text.Contains(Module1.SERT("f1", "ìÂ"))) { continue; }

                    node.Checked = !node.Checked; // Toggle node semua (Tidak berada di dalam grup session)

                    if (node.Tag is Dictionary<string, object> PluginSetting)
                    {

                        string ExtId = PluginSetting.FirstOrDefault(x => x.Key == "Id").Value.ToString();

                        if (Session.Targets.FirstOrDefault(x => x.ExtId == ExtId) is LeadTarget _LeadTarget)
                        {
                            if (node.Checked)
                            {
                                Tv_Setting.Nodes.Cast<TreeNode>().Select(n => n.Checked = false).ToList();
                                _LeadTarget.Ranting_Selected = 1;
                                _LeadTarget.Selected = true;
                                _LeadTarget.Selected_Image = true;
                               
                                // The toggle restores this node's check after the line above
                                // cleared every node, including this one.
                                node.Checked = !node.Checked; // pastikan node.Checked di treeview di set menjadi on
                            }
                            else
                            {
                                Tv_Setting.Nodes.Cast<TreeNode>().Select(n => n.Checked = false).ToList();
                                _LeadTarget.Ranting_Selected = 0;
                                _LeadTarget.Selected = false;
                                _LeadTarget.Selected_Image = false;
                            }
                        }
                        else
                        {
                            continue;
                        }

                    } 
                }
                timerSaveSetting.Enabled = true;

            } 
            // Buka lagi akses ubah Tv_setting
            Tv_Setting.NodeMouseClick += Tv_Setting_Click;
            Tv_Setting.AfterCheck += Tv_Setting_AfterCheck;
        }

        /// <summary>
        /// Unchecks every top-level node outside the two markers and clears the selection fields of
        /// the target whose ExtId equals the node's stored Id. The handlers are detached meanwhile,
        /// so Tv_Setting_AfterCheck does not also run for each node.
        /// </summary>
        private async void itemDeselect_Click(object sender, EventArgs e)
        {
            // Nonaktifkan semua event handler terlebih dahulu
            Tv_Setting.NodeMouseClick -= Tv_Setting_Click;

            // Bersihkan event handler AfterCheck sebelumnya
            Tv_Setting.AfterCheck -= Tv_Setting_AfterCheck;

            if (Tv_Setting.Nodes.Count > 0)
            {
                for (int i = 0; i < Tv_Setting.Nodes.Count; i++)
                {
                    var node = Tv_Setting.Nodes[i];

                    if (node.Text.Contains(Module1.SERT("{0}", "ÁÈì")) || node.Text.Contains(Module1.SERT("f1", "ìÂ"))) { continue; }

                    node.Checked = false; // Hidupkan node semua (Tidak berada di dalam grup session) 

                    if (node.Tag is Dictionary<string, object> PluginSetting)
                    {

                        string ExtId = PluginSetting.FirstOrDefault(x => x.Key == "Id").Value.ToString();

                        if (Session.Targets.FirstOrDefault(x => x.ExtId == ExtId) is LeadTarget _LeadTarget)
                        { 
                                _LeadTarget.Ranting_Selected = 0;
                                _LeadTarget.Selected = false;
                                _LeadTarget.Selected_Image = false;
                        }
                        else
                        {
                            continue;
                        }

                    }
                }
                timerSaveSetting.Enabled = true;

            }
            // Buka lagi akses ubah Tv_setting
            Tv_Setting.NodeMouseClick += Tv_Setting_Click;
            Tv_Setting.AfterCheck += Tv_Setting_AfterCheck;
        }
        #endregion Select/Deselect Item Setting
         
    }
}
