/*
 * Builds the tool's form from the account and the host menu. It restores the saved session from a
 * per-account JSON file, points Log and Result at the session's lists, sets up the browser, texts
 * and save-to list, and wires two timers. Around that, it keeps the filter-URL targets in line
 * with the settings, shows the stopped or continued state, runs the cookie-consent script in the
 * page, and removes or archives targets by ExtId.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin.NzOpen2viewCom;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        bool IsSelectPinImage;
        string main_url;
        /// <summary>
        /// This counts the Session.Results already posted by ObsaLinSaver. It is a form field, not
        /// part of the saved session, so it starts at 0 and the first post after opening covers
        /// every restored result.
        /// </summary>
        int SavedToMyObsaLin;

        /// <summary>The page in the tool's browser.</summary>
        Microsoft.Web.WebView2.WinForms.WebView2 Wv2 => Browser.WebView;

        /// <summary>
        /// With the sample account (Code "demo", Id 1), the name is demo_1_ followed by ToolId and
        /// .json, put straight after App.PathSessions.
        /// </summary>
        string SessionFile => App.PathSessions + $"{Account.Code}_{Account.Id}_{ToolId}.json";

        private void InitForm(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmMenu = frmMenu;

            // The saved session comes back; one that was still processing is offered to continue.
            Session = File.Exists(SessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
                : new AppSession(ToolCode, ToolName, new AppSettings());
            // A session saved with IsProcessing set is marked in IsLastSessionNotCompleted. The
            // flag is then cleared so BrowserReadyHandler sends the first ready page to
            // InitCustom, not OnPageReady.
            IsLastSessionNotCompleted = Session.IsProcessing;
            Session.IsProcessing = false;

            Log.Datas = Session.Logs;
            Result.Datas = Session.Results;
            Result.OpenUrl += OnResultOpenUrl;
            LimitResults.Text = Session.TargetLimit.ToString();
            IsDebug.Checked = Session.IsDebug;

            SetupBrowser();
            TranslateForm();
            LoadSaveToList();
            Load += FrmNeumBihCom_Load;

            components.Add(timerSaveSetting);
            components.Add(timerSaveToDb);
            // With the form as SynchronizingObject, Elapsed runs on the UI thread, so the handlers
            // may touch controls.
            timerSaveSetting.SynchronizingObject = this;
            timerSaveToDb.SynchronizingObject = this;
            timerSaveSetting.Elapsed += (sender, e) => SaveSession();
            timerSaveToDb.Elapsed += OnTimerSaveToDb;
            // Only the results timer is started here; timerSaveSetting is wired but left stopped.
            timerSaveToDb.Start();
        }

        /// <summary>The saved targets of unchanged filter URLs are kept and shown (and no filter URLs
        /// shows one blank URL panel); otherwise SetURLFilter builds the targets anew.</summary>
        private void ApplyFilterUrls()
        {
            var lines = FilterUrlLines();
            // && binds before ||, so the saved targets are kept when the filter text is empty, or
            // when targets exist and their Urls equal the filter lines in the same order. For
            // example, lines a, b against targets b, a are rebuilt.
            if (Session.Cfg.FilterUrls == string.Empty || Session.Targets.Count > 0 && Session.Targets.Select(x => x.Url).SequenceEqual(lines))
            {
                InitSetting();
                TampilkanAllUrl();
                return;
            }
            SetURLFilter();
        }

        /// <summary>The filter URLs, one a line, trimmed, blank lines left out.</summary>
        private string[] FilterUrlLines()
        {
            // For example, "a\r\n  \nb" gives a and b: the whitespace-only line survives the split
            // but is dropped after trimming.
            return Session.Cfg.FilterUrls
                .Replace("\r\n", "\n")       // ubah Windows newline jadi LF
                .Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim())       // trim semua
                .Where(p => p != "")
                .ToArray();
        }

        /// <summary>The filter URLs' targets as setting tabs, after the tabs of settings.json.</summary>
        private void UpdateSetting()
        {
            // Each call starts again from the base tabs, so tabs of targets that are gone are
            // dropped.
            Session.Cfg.SettingTabs = SessionHelper.InitializeSettingTabs();
            foreach (var target in Session.Targets)
            {
                // Tabs are keyed by ExtId, so a later target with the same ExtId, or one matching
                // a base tab's key, overwrites it.
                Session.Cfg.SettingTabs[target.ExtId] = new Dictionary<object, object>
                {
                    ["internalName"] = target.ExtId,
                    ["name"] = target.Title,
                    ["settings"] = new Dictionary<string, object> { ["Id"] = target.ExtId, ["Is_Select_Pin_Image"] = false },
                };
            }
        }

        private void ShowStoppedState()
        {
            Session.IsProcessing = false;
            TimerWaiting.Stop();
            Waiting.Visible = false;
            Progres.Visible = false;
            BtnProses.Enabled = true;
            BtnActions.Enabled = true;
        }

        private void ApplyLastProcessState()
        {
            // The buttons are disabled first, and then the continue handler is called directly, as
            // if its button had been clicked.
            BtnProses.Enabled = false;
            BtnActions.Enabled = false;
            BtnLanjutkan.Enabled = false;
            BtnLanjutkan_Click(this, EventArgs.Empty);
        }

        private void LanjutkanGeDataFunc()
        {
            NavigateAndScroll();
        }

        private async Task RemoveCookieConsentPage(bool IsLog)
        {
            // Appends a script element holding Scripts.RemoveCookieConsent to the page body
            // through Driver, with a timeout of 10_000; Driver must already exist.
            await Driver.Execute(new WebView2.DevTools.Dom.HtmlElement(WebView2.DevTools.Dom.HtmlElementType.Body)
                .GetChild(new WebView2.DevTools.Dom.HtmlElement(WebView2.DevTools.Dom.HtmlElementType.Script, ""))
                .WithValue(Scripts.RemoveCookieConsent)
                .WithTimeout(10_000));
            if (IsLog) AddLog(BaseConfig<CT>.Current.CookieConsentRemoved, "Info", true);
        }

        private void DeleteAfterProses(string ExtId)
        {
            // This removes every target with this ExtId, whereas ArchiveAfterProses changes only
            // the first match and keeps it in the list.
            Session.Targets.RemoveAll(x => x.ExtId == ExtId);
        }

        private void ArchiveAfterProses(string ExtId)
        {
            if (Session.Targets.FirstOrDefault(x => x.ExtId == ExtId) is LeadTarget _LeadTarget)
            {
                // Archived targets stay but are unselected; an unknown ExtId changes nothing.
                _LeadTarget.Archive = 1;
                _LeadTarget.Selected = false;
            }
        }

        private void itemStartProcessing_Click(object sender, TreeViewEventArgs e)
        {
            startProcessingToolStripMenuItem_Click(sender, e);
        }

        private void contentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exportToolStripMenuItem_Click(sender, e);
        }

        /// <summary>The title tree only shows; its nodes are not selected.</summary>
        private void TvTitle_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void cb_headless_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves five checkboxes. The sender picks which Browser.Cfg flag changes,
            // and events that arrive before the browser exists are ignored.
            if (Browser == null) return;
            if (sender == cb_headless) Browser.Cfg.IsHeadless = cb_headless.Checked;
            if (sender == cb_scrolltoend) Browser.Cfg.IsScrollToEnd = cb_scrolltoend.Checked;
            // This flag is inverted: a checked imageless box turns image loading off.
            if (sender == cb_imageless) Browser.Cfg.IsAllowImages = !cb_imageless.Checked;
            if (sender == cb_boost) Browser.Cfg.IsBoost = cb_boost.Checked;
            if (sender == cb_canvas) Browser.Cfg.IsCanvas = cb_canvas.Checked;
        }

        /// <summary>One filter URL in the URL panel; its button opens the options.</summary>
        private class PanelNeumBi : Panel
        {
            public FrmNeumBihCom KeSettingModal;
            private readonly UILabel LblUrl = new UILabel { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            private readonly UISymbolButton BtnSetting = new UISymbolButton { Dock = DockStyle.Right, Width = 80, Text = "Options" };

            public PanelNeumBi()
            {
                Size = new System.Drawing.Size(480, 32);
                Controls.Add(LblUrl);
                Controls.Add(BtnSetting);
                // KeSettingModal must be set before the button is clicked; the click is passed to
                // the form's Tv_Setting_Click.
                BtnSetting.Click += (sender, e) => KeSettingModal.Tv_Setting_Click(sender, e);
            }

            public void Ganti(string url)
            {
                LblUrl.Text = url;
            }
        }
    }
}
