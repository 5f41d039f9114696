/*
 * Exposes the private target loop SetDataList publicly as SetData, passing through whether
 * scrolling may follow the run.
 */
using Sunny.UI;
using System.Windows.Forms;
using System.Threading.Tasks;
using System;
using Obsalin.NzOpen2viewCom;
using Z.ExtensionMethods;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Timers;

namespace Obsalin
{
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        #region Ambil Setting
        public async Task SetData(bool isScroll) { await SetDataList(isScroll); }
        #endregion Ambil Setting       
    }
}
