/*
 * Reads a paged item list shown in a WebView2 view: it relabels the form from the current caption
 * set, labels the continue button from the pagination state, and copies each item plus a page
 * keyword into a new result row. GetList supplies the item elements used by both the button
 * labelling and the row copy.
 */
namespace Obsalin
{
    using AngleSharp.Html.Parser;
    using Microsoft.Web.WebView2.Core;
    using Mapster;
    using Sunny.UI;
    using System;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Resources;
    using WebView2.DevTools.Dom;
    using System.Windows.Forms;
    using System.Linq;

    public partial class FrmNeumBihCom : FrmWithCallBack
    {

        public void TranslateForm()
        {
            // Captions are read at call time, so calling again after the caption set changes
            // relabels the form.
            var Trans = ButtonTextConfig.Current;
            LblCategory.Text = Trans.Category;
            LblLimitResults.Text = Trans.LimitResults;
            LblData.Text = Trans.Data;
            LblSaveToList.Text = Trans.SaveToList;
            LblOptions.Text = Trans.Options;
            IsDebug.Text = Trans.IsDebug;
            IsLoadImages.Text = Trans.IsLoadImages;
            BtnProses.Text = Trans.Start;
            BtnLanjutkan.Text = Trans.Continue;
            BtnExportToExcel.Text = Trans.ExportToExcel;
            BtnOtherOptions.Text = Trans.OtherOptions;
            BtnActions.Text = Trans.Actions;
            MnClearCache.Text = Trans.ClearCache;
            MnTest.Text = Trans.Test;
            TabProcess.Text = Trans.Process;
            TabResult.Text = Trans.Results;
            TabLog.Text = Trans.Logs;
            // Skips the log and result views if they are still null.
            this.Log?.Translate();
            this.Result?.Translate();
        }

        public async void ScrollAndNextPage()
        {
            // Scrolls by 40% of the page height, e.g. 800 pixels on a 2000-pixel page.
            await this.Wv2.ScrollPageVerticallyAsync(
                (await this.Wv2.GetHeightAsync() * 0.4)
            );
            var page = this.ToInt(
                await this.Wv2.GetInnerTextAsync("css:#pagination > ul > li.border-right-0.current")
            );
            // Fewer than 20 items leads the label to offer the following page; the prefix
            // increment changes page itself, so page 3 shows "Next page 4".
            if ((await this.GetList()).Count < 20)
            {
                this.BtnLanjutkan.Text = $"Next page {++page}";
            }
            else
            {
                this.BtnLanjutkan.Text = $"Continue {page} → {page + 1}";
            }
        }

        public async Task<List<WebView2.DevTools.Dom.HtmlElement>> GetList() {
            return await this.Wv2.QuerySelectorAllAsync("css:#list-container-bahan > div");
        }

        public async void GetDetail()
        {
            this.Result.AddRowToDatagridView();
            
            // Uses the page header on /bahan-jadi.html and the active breadcrumb entry elsewhere.
            var keyword = this.Wv2.Source.AbsolutePath.Equals("/bahan-jadi.html")
                ? await this.Wv2.GetInnerHtmlAsync("css:h1#page-header")
                : await this.Wv2.GetInnerHtmlAsync("css:#bread li.page-active span");

            var i = 0;
            // Item n fills cell n, so the row needs a cell for each item.
            foreach (var r in await this.GetList())
            {
                var images = await r.QuerySelectorAsync("a.btn > img");
                // Cell 1 takes the keyword; an item with an image stores its text and the image
                // src on two lines.
                this.Result.LastRow.Cells[i].Value = i == 1
                    ? (
                        keyword?.StripCdata() ?? ""
                    )
                    : (
                        images != null 
                        ? $"{await r.GetInnerTextAsync()}\n{await images.GetAttributeAsync("src")}" 
                        : (await r.GetInnerTextAsync()).HtmlDecode().Trim()
                    );
                i++;
            }
            this.Result.SaveChange();
        }
    }
}
