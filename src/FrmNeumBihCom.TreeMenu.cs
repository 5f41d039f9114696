/*
 * Backs the Tv_Setting context menu's Save and Reset results items. Save persists the session
 * through SaveSession, and Reset results replaces the stored results with an empty list.
 */
using Sunny.UI;
using System.Windows.Forms;
using Z.ExtensionMethods;
using Obsalin.NzOpen2viewCom;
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
        #region Menu Kolom Bawah Tree

        // Simpan Result
        void ToolStripMenuItemSimpan()
        {
            SaveSession();
        }

        // Reset Result
        void ToolStripMenuItemReset()
        {
            ResetResult();
        }
        #endregion Menu Kolom Bawah Tree
    }
}
