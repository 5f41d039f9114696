/*
 * Public wrappers around private helpers: ResetResults empties the stored results through
 * ResetResult, and Status_time refreshes the selected-count label through StatusTime when the
 * landing page has changed.
 */
using Sunny.UI;
using System.Diagnostics.Contracts;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using System.Threading;
using System.Net.NetworkInformation;
using static Obsalin.NzOpen2viewCom.Scripts;
using Obsalin.NzOpen2viewCom;
using Microsoft.CSharp;

namespace Obsalin
{
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        #region Reset Result
        public void ResetResults() { ResetResult(); }
        #endregion Reset Results

        #region Status Time (Jumlah Selected yg diKlik) -- Kurangi UI
        public void Status_time() { StatusTime(); }
        #endregion Status Time (Jumlah Selected yg diKlik) -- Kurangi UI
    }
}
