/*
 * Runs the data-gathering loop over the selected targets. For each one, SetDataList runs the
 * GetData script in the browser with GetDataCallback and then posts results through SaveResult.
 * When all are done, it applies the configured post-processing mode, which is scrolling, deleting
 * or archiving the processed targets. The callbacks receive browser data through this.Callback;
 * Callback_ScrollPages sets Session.IsStopScroll.
 */
using Sunny.UI;
using System.Windows.Forms;
using System.Threading.Tasks;
using Z.ExtensionMethods;
using Obsalin.NzOpen2viewCom;
using System.Collections.Generic;
using System.Linq;
using System;
using WebView2.DevTools.Dom;
using System.Timers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Web.WebView2.Core;
using Obsalin.NzOpen2viewCom.Code;

namespace Obsalin
{
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        #region Saving Session
        /// <summary>
        /// Posts the current results twice, once as AddLog and once as AddResult wrapped in a
        /// Result, each tagged with the result count as a string.
        /// </summary>
        public async Task SaveResult()
        {
            Framework.Post("AddLog").HtmlName("Count").SetValue(Result.Datas.Count.ToString()).Body(Result.Datas).Execute(FrmMenu, Account);
             
            Framework.Post("AddResult").HtmlName("Count").SetValue(Result.Datas.Count.ToString()).Body(new Result { Datas=Result.Datas}).Execute(FrmMenu, Account);
        }
        #endregion Saving Session

        #region Ambil Setting
        /// <summary>
        /// Does nothing with an empty landing page. Otherwise it waits three seconds and counts
        /// selected targets. With none selected it returns without re-enabling the buttons.
        /// </summary>
        async Task SetDataList(bool IsScroll)
        {
            if (Browser.UrlLandingPage != string.Empty)
            {

                bool IsSelesai = false;

                int Total = Session.Targets.Where(x => x.Selected == true).Count();
                int i = 0;

                await Task.Delay(3000);

                if (Total <= 0) { return; }

                var ExtId = String.Empty;
                var ExtIds = new List<string>();

                // i indexes the selected targets, which are filtered again on each pass, e.g. with
                // 3 selected it runs for i = 0, 1 and 2 and stops when i reaches 3. Clearing a
                // target's Selected flag mid-run shifts the later indexes.
                while (IsSelesai == false) // looping untuk Result dari webview sampai selesai yang end di jika i == Total
                {
                    bool IsEnd = false;

                    AddLog($"", $"_Proses[{i}/{Total}]_ ", true);

                    Progres.Value = i;
                    Progres.Maximum = Total;
                    Progres.Visible = true;

                    #region Result
                    // Without a driver the pass still advances i, so that target is skipped, not
                    // retried.
                    if (Driver != null)
                    {
                        if (Session.Targets.Count > 0)
                        {
                            LeadTarget? lead = Session.Targets.Where(p => p.Selected == true).ElementAtOrDefault(i);

                            if (lead != null)
                            {
                                ExtId = lead.ExtId;
                                ExtIds.Add(ExtId);

                                #region Ready to InitialData()
                                await RemoveCookieConsentPage(false);
                                #endregion Ready to InitialData()

                                if (!IsEnd)
                                {
                                    // Wait 3000 ms
                                    await Task.Delay(3000);

                                    //Get Data

                                    await Driver.Execute(
                                        new WebView2.DevTools.Dom.HtmlElement(WebView2.DevTools.Dom.HtmlElementType.Body)
                                            .GetChild(new WebView2.DevTools.Dom.HtmlElement(WebView2.DevTools.Dom.HtmlElementType.Script, ""))
                                            .WithValue(Obsalin.NzOpen2viewCom.Scripts.GetData).WithCallback(GetDataCallback)
                                            .WithTimeout(180_000));
                                    IsEnd = true;
                                    // Results are posted after each target, not once at the end.
                                    await SaveResult();

                                }
                            }
                        }
                    }
                    #endregion Result

                    i++;
                    if(i >= Total)
                    {

                        IsSelesai = true;
                        // The bar goes back to 0 but stays visible until the end of the method
                        // hides it.
                        Progres.Value = 0;
                        Progres.Maximum = Total;
                        Progres.Visible = true;
                        AddLog($"", $"_Proses[{i}/{Total}]_ ", true);
                        AddLog($"", $"Total[{Total}]_ ", true);
                    }
                }
                Session.Cek_terakhir_akses = DateTime.Now;
                #region Settingan Post_Proses_Setelah_prosessing
                // The setting is compared with three Module1.SERT strings. The scroll mode returns
                // before the buttons are re-enabled, since ScrollPages re-enables them when its
                // loop runs. Without IsScroll it falls through to the common ending.
                if (Session.Cfg.Post_Proses_Setelah_prosessing == Module1.SERT("ゅゔゟグゐゑゐォクオゔ"))
                {
                    if (IsScroll == true)
                    {
                        await ScrollPages();
                        return;
                    }
                }
                else if (Session.Cfg.Post_Proses_Setelah_prosessing == Module1.SERT("グゖゐグゐゑゐォクオゔ"))
                {
                    ExtId.Sweet();
                    // ExtIds holds every processed target, so each one is deleted or archived, not
                    // just the last.
                    ExtIds.ForEach(DeleteAfterProses);
                    ExtId = string.Empty;
                }
                else if (Session.Cfg.Post_Proses_Setelah_prosessing == Module1.SERT("グォォグゎゑゐォクオゔ"))
                {
                    ExtId.Sweet();
                    ExtIds.ForEach(ArchiveAfterProses);
                    ExtId = string.Empty;
                }

                #endregion Settingan Post_Proses_Setelah_prosessing

                BtnProses.Enabled = true;
                BtnActions.Enabled = true;
                BtnLanjutkan.Enabled = true;

                Progres.Visible = false;
                return;
            }
        }
        #endregion Ambil Setting
         
        #region CallBack
        public void GetDataCallback()
        {
            this.Callback(body =>
            {
                AssignData(body);

            });
        }

        public void MapLinks()
        {
            this.Callback(body =>
            {

            });
        }

        public void GoToURLCallback()
        {
            this.Callback(Data =>
            {

            });
        }

        public void Callback_ScrollPages()
        {
            this.Callback(Data =>
            {
                // Once IsStopScroll is set, later callbacks return at once; ScrollPages' own loop
                // still runs until its count or IsProcessing ends it.
                if (Session.IsStopScroll) return;

                // stop_scroll counts only when it is a real bool; a string such as "true" is
                // treated as false.
                bool stop_scroll = Data.GetValueOrDefault("stop_scroll", "") is bool stop_scroll_found ? stop_scroll_found : false;
                if (stop_scroll == true)
                {
                    Session.IsStopScroll = true;
                    this.MessageSuccess("Selesai Scroll. Tidak ditemukan halaman tambahan.");
                }
            });
        }
        #endregion CallBack
    }
}
