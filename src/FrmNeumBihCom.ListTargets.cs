/*
 * Collects result elements from the page shown in the WebView2 Driver and turns them into
 * LeadTarget entries on Session. It waits for the page, gathers matching elements while scrolling
 * each into view, and stores each element's outer HTML in LstStr alongside the element in a local
 * list. It then parses each stored HTML with Parser to read its first link and looks up a title on
 * the live element. A target is added unless one already passes the ExtId filter or
 * Session.TargetLimit is reached. The returned list holds every element with non-empty HTML,
 * whether or not a target was added for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Sunny.UI;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        private async Task<List<HtmlElement>> GetTargetsFromList()
        {
            List<HtmlElement> lst = new List<HtmlElement>();
            // step is raised before each stage so that the message logged in the catch block shows
            // which stage failed.
            int step = 0;
            try
            {
                step = 1;
                Session.LastProcess = "ﶭﶏﶞﶦﶃﶙﶞ".SERT(1463287274);
                LstStr.Clear();
                // This fixed 5.5 second delay runs before both element waits, and each of those
                // can take up to 30 seconds more.
                await Task.Delay(5500);
                step = 2;
                await WebView2Helper.WaitElementsSafe(Driver, "ႾႾტჴჲქჸჾჿ\u10CAბჵჰქჰႼყჸჴღႬႶჳჾჩႶ\u10CCႾჰუქჸჲჽჴ".SERT(1341264017), true, 30000);
                HtmlElement[] found = await WebView2Helper.WaitElementsSafe(Driver, "".SERT(229041780), true, 30000);
                if (found.Length > 0)
                {
                    int scrollIndex = 0;
                    foreach (HtmlElement element in found)
                    {
                        await found[scrollIndex].ScrollIntoViewIfNeededAsync();
                        scrollIndex += 1;
                        string text = await element.GetOuterHtmlAsync();
                        if (!string.IsNullOrEmpty(text))
                        {
                            // LstStr and lst grow together, so index in the second loop pairs each
                            // element with its own HTML, and clearing LstStr above makes that
                            // pairing start at zero.
                            LstStr.Add(text);
                            lst.Add(element);
                        }
                    }
                }
                step = 3;
                if (lst.Count == 0)
                {
                    AddLog(BaseConfig<ButtonTextConfig>.Current.NoResultStop, "娕娢娢娿娢".SERT(2078169680), true);
                    return lst;
                }
                step = 4;
                int index = 0;
                foreach (HtmlElement element in lst)
                {
                    step = 5;
                    // Checked before each element, so once the count reaches the limit the
                    // remaining elements are not processed, and a session already at or above the
                    // limit adds nothing.
                    if (Session.Targets.Count >= Session.TargetLimit)
                    {
                        break;
                    }
                    step = 6;
                    string textValue = "";
                    AngleSharp.Html.Dom.IHtmlDocument document = Parser.ParseDocument(LstStr[index]);
                    index++;
                    step = 7;
                    AngleSharp.Dom.IHtmlCollection<AngleSharp.Dom.IElement> links = document.GetElementsByTagName("骂".SERT(1955044067));
                    if (links.Length > 0)
                    {
                        step = 8;
                        // The id is UrlUtama followed by the first link's attribute, and it is
                        // passed as both the filter value and the target's URL argument.
                        string extId = UrlUtama + links[0].GetAttribute("홓홉홞홝".SERT(826529339));
                        step = 9;
                        global::WebView2.DevTools.Dom.Element titleElement = await element.QuerySelectorAsync("᮰ᯪ".SERT(1384586200));
                        if (titleElement != null)
                        {
                            textValue = await WebView2Helper.GetText(titleElement, "");
                        }
                        step = 10;
                        if (!string.IsNullOrEmpty(textValue))
                        {
                            LeadFilter filter = new LeadFilter();
                            filter.ExtId = extId;
                            if (Session.Targets.Where(filter.TargetsExtId).Count() == 0)
                            {
                                Session.Targets.Add(new LeadTarget(filter.ExtId, textValue, extId, ToolCode, Session.SearchKeyword));
                            }
                        }
                    }
                }
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception e)
            {
                // Any exception ends processing after logging the step and message, and the method
                // then returns whatever lst already holds.
                AddLog(string.Format("⒵⒗⒆Ⓘ⒛⒁⒆ⓒ⒉Ⓜ⒏ⓒⓈⓒ⒉Ⓝ⒏".SERT(854402290), step, e.Message), "명몲몲몯몲".SERT(453425856), true);
            }
            return lst;
        }
    }
}
