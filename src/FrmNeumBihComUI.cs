/*
 * Holds the form's session helpers: clearing logs and results, refreshing the selected-count
 * label, posting logs and results, and building Tv_Setting from Session.Cfg.SettingTabs.
 * ShowTreeViewSetting detaches Tv_Setting_AfterCheck while it adds nodes and reattaches it in
 * finally, so building the tree does not run that handler. That handler maps a node's Name to a
 * setting tab, the tab's internalName to a target ExtId, and updates that target's selection. The
 * navigation helpers at the end hand work on to NavigateAndScroll, LanjutkanGeDataFunc and
 * DoElementWork.
 */
using Sunny.UI;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using Z.ExtensionMethods;
using static Obsalin.NzOpen2viewCom.Scripts;

namespace Obsalin
{
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        #region Reset Log    

        /// <summary>
        /// A new list replaces the old one and the Log view is repointed, so the view and the
        /// session share it.
        /// </summary>
        void ResetLog()
        {
            Session.Logs = new System.Collections.Generic.List<Log>();
            Log.Datas = Session.Logs;
        }

        #endregion Reset Log

        #region Results    
        /// <summary>
        /// As in ResetLog, the session gets a new list and the Result view is pointed at it;
        /// AdaPerubahan is not set here.
        /// </summary>
        void ResetResult()
        {
            Session.Results = new System.Collections.Generic.List<Lead>();
            Result.Datas = Session.Results;
        }
        #endregion Results

        #region Status Time (Jumlah Selected yg diKlik) -- Kurangi UI
        /// <summary>
        /// Updates only when the landing page differs from main_url, then records it, so repeated
        /// calls for the same page change nothing. Example: 4 selected targets show the
        /// TotalSelectedItems text followed by " : [4]".
        /// </summary>
        void StatusTime()
        {
            if (Browser.UrlLandingPage != main_url)
            {
                int Total = Session.Targets.Where(x => x.Selected == true).Count();

                labelBack.Text = "";
                labelselected.Text = Sunny.UI.BaseConfig<CT>.Current.TotalSelectedItems + $" : [{Total}]";

                main_url = Browser.UrlLandingPage;
            }
        }
        #endregion Status Time (Jumlah Selected yg diKlik) -- Kurangi UI

        #region Services

        #region Save Session
        // Save Ge Data
        string last_saved = String.Empty;
        /// <summary>
        /// Stamps LastUpdate in UTC, resets the result filters to an empty Lead, and posts logs and
        /// results with their counts. The saved hint appears only on the first call whose text
        /// differs from last_saved and has IsStatus true. Once last_saved holds that text, later
        /// calls skip the hint, and a first call with IsStatus false records it without showing it.
        /// </summary>
        void SaveSessionStatus(bool IsStatus = false)
        {
            Session.LastUpdate = DateTime.UtcNow;
            Result.Filters = new Lead();
            // Ambil Logs
            Log Lo = new Log();
            Lo.Datas = Session.Logs;

            // Save Logs
            Framework.Post("AddLog").HtmlName("Count").SetValue(Session.Logs.Count.ToString()).Body(Lo).Custom();

            // Ambil Result
            Result Re = new Result();
            this.Result.Filters = new Lead();
            Re.Filters = this.Result.Filters;
            Re.Datas = Session.Results;

            // Save Result
            Framework.Post("AddResult").HtmlName("Count").SetValue(Session.Results.Count.ToString()).Body(Re).Custom();

            // Jika berubah - menandakan apakah sudah di save atau belum
            if (last_saved != Sunny.UI.BaseConfig<CT>.Current.SettingHasBeendSaved)
            {
                if (IsStatus == true)
                {
                    label_hint.Text = Sunny.UI.BaseConfig<CT>.Current.SettingHasBeendSaved;
                }

                last_saved = Sunny.UI.BaseConfig<CT>.Current.SettingHasBeendSaved;
            }
        }
        #endregion Save Session

        #region Open Log
        /// <summary>
        /// Posts the current logs wrapped in a Log, tagged with their count.
        /// </summary>
        void Log_Membuka()
        {
            Log Lo = new Log();
            Lo.Datas = Session.Logs;

            Framework.Post("AddLog").HtmlName("Count").SetValue(Session.Logs.Count.ToString()).Body(Lo).Custom();

        }
        #endregion Open Log

        #region Open Result
        /// <summary>
        /// Posts the results with the view's current filters, whereas SaveSessionStatus resets them
        /// first.
        /// </summary>
        void Result_Membuka()
        {
            Result Re = new Result();
            Re.Filters = this.Result.Filters;
            Re.Datas = Session.Results;

            Framework.Post("AddResult").HtmlName("Count").SetValue(Session.Results.Count.ToString()).Body(Re).Custom();

        }
        #endregion Open Result

        #region Membuka Setting TreeView
        /// <summary>
        /// Menampilkan Setting berdasarkan hasil bacaan [ LegalEntities.Hosts.Length \n\n -- \n\n File.Exists(json)==true ]
        /// </summary>
        public void ShowTreeViewSetting()
        {
            // UpdateSetting runs before the handler is detached. Exceptions below are shown
            // through MessageErrorX, and the finally block still reattaches the handler.
            UpdateSetting();
            try
            {
                Tv_Setting.AfterCheck -= Tv_Setting_AfterCheck;

                #region GET JSON FIND NODES MENU
                // Uses each tab whose value is a Dictionary<object, object>. When internalName
                // contains the first marker, a checked container node is added. Then, unless
                // internalName is empty or contains the second marker, an unchecked node named
                // from data["name"] with the settings as Tag is added, so one tab can yield both.
                // A missing "name" key throws, which ends the pass through the catch and keeps the
                // nodes added so far.
                void processSettingTabs(object settingTabsObj)
                {
                    if (settingTabsObj is not Dictionary<string, object> tabSettings)
                        return;

                    foreach (var keyval in tabSettings)
                    {
                        if (keyval.Value is Dictionary<object, object> data)
                        {
                            string internalName = SessionHelper.GetStringFromData(data, "internalName");
                            string stageName = SessionHelper.GetStringFromData(data, "stageName");

                            if (internalName.Contains(Module1.SERT("ゅゔゟグバァ゚バグばメバゖゞゖ")))
                            {
                                var container = new TreeNode()
                                {
                                    Text = $"{stageName}",
                                    Name = internalName,
                                    Checked = true
                                };
                                Tv_Setting.Nodes.Add(container);
                            }

                            var settings = SessionHelper.GetDictionaryFromData(data, "settings");

                            if (String.IsNullOrEmpty(internalName) || internalName.Contains(Module1.SERT("ーグォザバづザバザ")))
                            {
                                continue;
                            }

                            var node = new TreeNode(data["name"].ToString())
                            {
                                Text = data["name"].ToString(),
                                Name = internalName,
                                Checked = false,        // <-- tidak di-check saat startup
                                Tag = settings, 
                            };

                            if (Session.LeadCounter.Length > 0)
                            {

                                node.Checked = false; // <-- tidak di-check saat startup
                            }

                            Tv_Setting.Nodes.Add(node);
                        }
                    }
                }
                #endregion GET JSON FIND NODES MENU

                // cek apakah Setting Tersedia di settings.json
                processSettingTabs(Session.Cfg.SettingTabs);

            }
            catch (Exception ex) { this.MessageErrorX(ex.Head()); }
            finally
            {
                Tv_Setting.AfterCheck += Tv_Setting_AfterCheck;
            }
        }

        /// <summary>
        /// Finds the setting tab by the node's Name, where an unknown name gives an empty
        /// dictionary. It then reads the tab's internalName and finds the target whose ExtId equals
        /// it. Checking marks that target selected, with Selected_Image false, and enables Proses.
        /// Unchecking clears the target's flags.
        /// </summary>
        public void Tv_Setting_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Ignoring non-default settings           

            if (e.Node is TreeNode n)
            {
                var clickeditemtext = n.Text;
                var clickeditemname = n.Name;

                // Tag from Ge Item Setting
                Dictionary<object, object> tagSettings = Session.Cfg.SettingTabs.GetValueOrDefault(clickeditemname) as Dictionary<object, object> ?? new();
                if (n.Checked)
                {
                    if (tagSettings != null)
                    {
                        // Ambil internalName dari tag
                        if (tagSettings.FirstOrDefault(x => x.Key == ("internalName")) is KeyValuePair<object, object> { Value: not null } internalNameFind)
                        {
                            string internalName = internalNameFind.Value.ToString();

                            if (Session.Targets.FirstOrDefault(x => x.ExtId == internalName) is LeadTarget _LeadTarget)
                            {
                                _LeadTarget.Ranting_Selected = 1;
                                _LeadTarget.Selected = true;
                                _LeadTarget.Selected_Image = false;

                                BtnProses.Enabled = true;
                            }
                        }
                    }
                }
                else
                {
                    if (tagSettings != null)
                    {
                        // Ambil internalName dari tag
                        if (tagSettings.FirstOrDefault(x => x.Key == ("internalName")) is KeyValuePair<object, object> { Value: not null } internalNameFind)
                        {
                            string internalName = internalNameFind.Value.ToString();

                            if (Session.Targets.FirstOrDefault(x => x.ExtId == internalName) is LeadTarget _LeadTarget)
                            {
                                _LeadTarget.Ranting_Selected = 0;
                                _LeadTarget.Selected = false;
                                _LeadTarget.Selected_Image = false;


                                // jika tidak ada node yang di check
                                if (Session.Targets.FirstOrDefault(x => x.Selected == true) != null)
                                {
                                    BtnProses.Enabled = true;
                                }
                                else
                                {
                                    BtnProses.Enabled = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion Membuka Setting TreeView

        #region Scroll & Navigation Button - Current Mode : Hanya For Testing

        #region Back Page + Scroll

        /// <summary>
        /// Kembali Sebelum Page Sebelumnya jika di panggil maka page di cek jika berubah 
        /// maka scroll akan dirandom berdasarkan setting yg tersedia dan browser akan kembali ke Page sebelumnya.
        /// </summary>
        public void ButtonExits()
        {
            // Variabel Millisecond
            int Millisecond = 0;

            // Perjalanan pertama dari Aplikasi di buka hingga page berubah sampai ini true.
            bool ClikChangePageActived = false;

            // Scroll Otomatis
            ScrollAuto();

            void ScrollAuto()
            {
                // The work runs on a thread-pool thread, so NavigateAndScroll is sent to the UI
                // thread with Invoke, which blocks that thread until it returns.
                Task.Run(() =>
                {
                    Millisecond = Session.Cfg.Random;

                    // The flag is captured by the closure and set after the first run, so one
                    // ButtonExits call navigates at most once.
                    if (ClikChangePageActived != true)
                    {

                        // Autoscroll on completion of CheckBig5Line method
                        MethodInvoker methodInvoker = delegate
                        {
                            // Call method
                            NavigateAndScroll();
                        };

                        // Autoscroll on completion
                        this.Invoke(methodInvoker);
                        ClikChangePageActived = true;
                    }
                });
            }
        }
        #endregion Back Page + Scroll

        #region Forward Page + Scroll
        /// <summary>
        /// Melanjutkan Semula Memuat ulang Halaman selanjutnya setelah di kembalikan
        /// </summary>
        public void ButtonContinue()
        {
            LanjutkanGeDataFunc();
        }
        #endregion Forward Page + Scroll

        /// <summary>
        /// Navigate -> Next Page -&-> Random Scrolls + CLick Visible Buttons
        /// </summary>
        /// <returns></returns>
        void NavigateAndScroll()
        {
            // The task from DoElementWork is discarded, so this returns before that work finishes
            // and its exceptions are not observed here.
            _ = DoElementWork();
        }
        #endregion Scroll & Navigation Button - Current Mode : Hanya For Testing

        #endregion Services        
    }
}
