/*
 * Runs one pass of a paged list-collecting loop in a WebView2-driven form. It waits a random
 * interval, checks the page for two elements, scrolls, and gathers list items through GetList. It
 * then either stops, hands off to GetDetail, or clicks through to the next page. Shared Session
 * fields carry state between passes: IsStopScroll gates the scrolling phase and the final call to
 * ScrollAndNextPage, IsProcessing lets a pass end early, and Page, ScrollKe and Targets track
 * progress against limits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Obsalin.Shared;
using Sunny.UI;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmNeumBihCom : FrmWithCallBack
    {
        /// <summary>
        /// Any exception is caught below, logged with the last step value, and ends the scrape
        /// through StopScrape.
        /// </summary>
        private async Task DoElementWork()
        {
            // step is set before each stage so the catch block can report where a failure
            // happened. For example, an exception from the next-page click is logged with step 23.
            int step = 0;
            try
            {
                step = 1;
                Session.LastProcess = Module1.SERT("DOM", 1676493756);
                step = 2;
                // The delay, element checks and scrolling only run while scrolling is enabled.
                // Once IsStopScroll is true, the pass goes straight to collecting the list.
                if (Session.IsStopScroll == false)
                {
                    step = 3;
                    int waitSeconds = new RandomGenerator().RandomNumber(Session.Cfg.IntervalListMin, Session.Cfg.IntervalListMax);
                    ShowWaiting(waitSeconds);
                    // The config bounds are in seconds, so a random value of 4 gives a 4000 ms
                    // delay.
                    await Task.Delay(waitSeconds * 1000);
                    step = 5;
                    step = 6;

                    // When this element is found, the pass logs NoResultStop and stops the scrape
                    // at once, without collecting anything or calling GetDetail.
                    HtmlElement noResult = await WebView2Helper.FindElementSafe(Driver, Module1.SERT("赔赔贓赉贠贏贞贃贏赓赒赆赜贴贔贋贈赚赛贬贞赛贘贔贎贗负贕굢贏赛贝贒贕负赛贌贓贚贏赛贂贔贎赛贌贞贉贞赛贗贔贔贐贒贕贜赛贝贔贉赜账", 1151765883), true);
                    if (noResult != null)
                    {
                        step = 7;
                        StopScrape();
                        AddLog(BaseConfig<CT>.Current.NoResultStop, Module1.SERT("\uE136\uE111\uE119\uE110", 1936777599), true);
                        ShowWarningDialog(BaseConfig<CT>.Current.NoResultStop, true);
                        return;
                    }

                    step = 11;
                    HtmlElement parent = await WebView2Helper.FindElementSafe(Driver, Module1.SERT("", 841914716), true);
                    // Without this element there is nothing more to scroll, so scrolling is marked
                    // stopped and the collected items go on to GetDetail.
                    if (parent == null)
                    {
                        step = 12;
                        Session.IsStopScroll = true;
                        AddLog(BaseConfig<CT>.Current.ReachedLimitList, Module1.SERT("狙狾狶狿", 1036808848), true);
                        await GetList();
                        GetDetail();
                        return;
                    }

                    step = 13;
                    // Caps the scroll counter; above 1000 the pass takes the same stop-and-collect
                    // path as a missing element.
                    if (Session.ScrollKe > 1000)
                    {
                        step = 11;
                        Session.IsStopScroll = true;
                        AddLog(string.Format(Module1.SERT("␦⑭␠⑽⑾␦⑬␠", 1029645405), BaseConfig<CT>.Current.ReachedLimitScroll, Session.ScrollKe), Module1.SERT("ᆿᆘᆐᆙ", 697700854), true);
                        await GetList();
                        GetDetail();
                        return;
                    }

                    // IsProcessing is read again after the awaits above; when it is false, the
                    // pass ends without scrolling.
                    if (Session.IsProcessing == false) return;

                    step = 12;
                    if (parent != null)
                    {
                        await parent.ScrollIntoViewIfNeededAsync();
                    }
                }

                step = 13;
                List<HtmlElement> elements = await GetList();
                int count = elements.Count;
                if (Session.IsDebug)
                {
                    AddLog(string.Format(Module1.SERT("", 1355136137), Session.Page, count, Session.Targets.Count), Module1.SERT("", 374069468), true);
                }

                step = 14;
                // An empty list stops both scrolling and the scrape in the else branch.
                if (count > 0)
                {
                    step = 15;
                    await GetList();
                    if (Session.IsProcessing == false) return;

                    step = 16;
                    HtmlElement last = elements.LastOrDefault();
                    if (last != null)
                    {
                        await last.ScrollIntoViewIfNeededAsync();
                    }

                    step = 17;
                    // Once the collected targets reach TargetLimit, paging ends and detail work
                    // starts. With a limit of 50 and 50 targets, the pass stops here.
                    if (Session.Targets.Count >= Session.TargetLimit)
                    {
                        Session.IsStopScroll = true;
                        AddLog(string.Format(Module1.SERT("ΛϐΝπΛϑΝπΛϒΝ", 1792345056), BaseConfig<CT>.Current.ReachedLimitTarget, Session.TargetLimit, BaseConfig<CT>.Current.Data), Module1.SERT("", 1765815789), true);
                        GetDetail();
                        return;
                    }

                    step = 19;
                    HtmlElement nextPage = await WebView2Helper.FindElementSafe(Driver, Module1.SERT("\u205F\u205F\u2003\u2000‑„\u202B‰–“‑\u2003\u2003⁍⁗„―\u2008\u2004⁗\u202D\u205F‑", 1294934128), true);
                    if (nextPage != null)
                    {
                        string html = await nextPage.GetOuterHtmlAsync();
                        // A marker in the next-page element's markup ends paging, taking the same
                        // stop path as the target limit.
                        if (html.Contains(Module1.SERT("ᒶᒻᒡᒳᒰᒾᒷᒶ", 33297618)))
                        {
                            Session.IsStopScroll = true;
                            AddLog(string.Format(Module1.SERT("ꭏꬄꭉꬔꭏꬅꭉꬔꭏꬆꭉ", 1270786868), BaseConfig<CT>.Current.ReachedLimitTarget, Session.TargetLimit, BaseConfig<CT>.Current.Data), Module1.SERT("\u09CF২ৠ৩", 1708067206), true);
                            GetDetail();
                            return;
                        }
                    }

                    step = 20;
                    // Paging only happens when at least three items were listed. With fewer, the
                    // pass neither clicks nor logs a missing link, and falls through to the final
                    // check.
                    if (count >= 3)
                    {
                        step = 21;

                        if (nextPage != null)
                        {
                            Session.Page += 1;
                            // Page is advanced and ScrollKe is reset to 1 before the click, so the
                            // ScrollKe > 1000 check counts again from 1 on the new page.
                            Session.ScrollKe = 1;
                            step = 22;
                            int waitBefore = new RandomGenerator().RandomNumber(Session.Cfg.IntervalNextPageMin, Session.Cfg.IntervalNextPageMax);
                            ShowWaiting(waitBefore);
                            await Task.Delay(waitBefore * 1000);
                            if (Session.IsProcessing == false) return;

                            step = 23;
                            AddLog(string.Format(Module1.SERT("", 1911022247), BaseConfig<CT>.Current.GoToPage, Session.Page), Module1.SERT("\u180Eᠩᠡᠨ", 704059463), true);
                            await nextPage.ScrollIntoViewIfNeededAsync();
                            await nextPage.ClickAsync();
                            step = 24;
                            int waitAfter = new RandomGenerator().RandomNumber(Session.Cfg.IntervalNextPageMin, Session.Cfg.IntervalNextPageMax);
                            ShowWaiting(waitAfter);
                            // A second random delay, drawn from the same next-page bounds, follows
                            // the click before the final check.
                            await Task.Delay(waitAfter * 1000);
                        }
                        else
                        {
                            AddLog(BaseConfig<CT>.Current.LinkNextPageNotFound, Module1.SERT("샾샙샑샘", 400605367), true);
                        }
                    }
                }
                else
                {
                    Session.IsStopScroll = true;
                    AddLog(BaseConfig<CT>.Current.NoResultStop, Module1.SERT("ꬁꬦꬮ\uAB27", 567978824), true);
                    StopScrape();
                }

                step = 25;
                // Only a pass that left scrolling enabled continues through ScrollAndNextPage.
                // Every stop path above either sets IsStopScroll or returns before reaching this
                // line.
                if (Session.IsStopScroll == false) ScrollAndNextPage();
            }
            catch (Exception e)
            {
                AddLog(string.Format(Module1.SERT("", 1923058498), step, e.Message), Module1.SERT("㏠㏗㏗㏊㏗", 1038758821), true);
                StopScrape();
            }
        }
    }
}
