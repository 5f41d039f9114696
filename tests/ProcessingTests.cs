/*
 * Drives the tool form through its processing paths on the test thread. Each test opens the tool
 * with Ui.Open and may set AppSession flags such as IsProcessing, IsStopScroll and TargetLimit by
 * hand. It then calls private handlers by reflection or sends the browser to a local page built by
 * ListPage. Each test waits on log lines, result rows, posts to the host menu or button states,
 * and ends with tool.Close().
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using WebView2.DevTools.Dom;
using Xunit;

namespace Tests
{
    public class ProcessingTests
    {
        /// <summary>
        /// Builds a page body with three parts: a breadcrumb whose active item reads "Semen", a
        /// pagination list whose current page is 3, and the list container with each entry wrapped
        /// in its own div. For example, ListPage("A", "B") puts
        /// "&lt;div&gt;A&lt;/div&gt;&lt;div&gt;B&lt;/div&gt;" in the container, and no entries
        /// leave it empty.
        /// </summary>
        static string ListPage(params string[] entries)
        {
            return "<ul id=\"bread\"><li class=\"page-active\"><span>Semen</span></li></ul>" +
                "<div id=\"pagination\"><ul><li class=\"border-right-0 current\">3</li></ul></div>" +
                "<div id=\"list-container-bahan\">" + string.Concat(entries.Select(e => "<div>" + e + "</div>")) + "</div>";
        }

        [Fact]
        public void Start_runs_the_licence_check_first_and_stops_on_the_refusal()
        {
            var menu = new FrmMainMenu();
            var tool = Ui.Open(menu);

            Ui.Call(tool, "BtnProses_Click", tool, EventArgs.Empty);
            // The refusal is logged on the message loop, so the assertions wait until that line
            // appears.
            Ui.WaitFor(() => Ui.HasLog(tool, "Licence refused"));

            Assert.Contains(menu.Posts, p => p.Name == "UpdateFailed");
            Assert.False(Ui.Get<AppSession>(tool, "Session").IsProcessing);
            Assert.False(Ui.HasLog(tool, BaseConfig<CT>.Current.StartProcess));
            Assert.True(Ui.Get<AxBrowser>(tool, "Browser").WebView.IsDisposed);
            tool.SaveSession();
            // Single() also checks that SaveSession wrote exactly one file into the fresh session
            // folder that Ui.Open created.
            Assert.DoesNotContain("RequestRsApi", File.ReadAllText(Directory.GetFiles(App.PathSessions).Single()));
            tool.Close();
        }

        [Fact]
        public void A_click_while_processing_stops_by_user()
        {
            var tool = Ui.Open(new FrmMainMenu());
            var session = Ui.Get<AppSession>(tool, "Session");
            // Setting the flag by hand puts the form in its running state without a licence check,
            // so the same button now acts as a stop.
            session.IsProcessing = true;

            Ui.Call(tool, "BtnProses_Click", tool, EventArgs.Empty);

            // No wait is needed here: the stop is logged and the flag is cleared within the click
            // handler call.
            Assert.True(Ui.HasLog(tool, "Stopped by user"));
            Assert.False(session.IsProcessing);
            tool.Close();
        }

        // Behind the licence check: processing is on, as StartProcess leaves it, and each page the
        // browser finishes is worked on.
        [Fact]
        public void A_list_page_gives_its_result_row_and_the_continue_text()
        {
            var menu = new FrmMainMenu();
            var tool = Ui.Open(menu);
            var session = Ui.Get<AppSession>(tool, "Session");
            session.Cfg.IntervalListMin = session.Cfg.IntervalListMax = 1;
            session.IsProcessing = true;
            var result = Ui.Get<AxScrape>(tool, "Result");

            // The third entry is a link holding an image and text, which feeds the Title checked
            // below.
            Ui.Get<AxBrowser>(tool, "Browser").NavigateToAsync(Ui.Page("list.html", ListPage("Alpha", "Beta", "<a class=\"btn\" href=\"#\"><img src=\"g.png\">Gamma</a>")));
            Ui.WaitFor(() => result.Datas.Count == 1 && result.Datas[0].Name != null);

            // One row is taken from the three entries. It gets Name from the first entry, Category
            // from the active breadcrumb item, and Title from the link's text and image source
            // joined by a newline.
            Assert.Equal(new[] { "Alpha", "Semen", "Gamma\ng.png" }, new[] { result.Datas[0].Name, result.Datas[0].Category, result.Datas[0].Title });
            Assert.True(Ui.HasLog(tool, BaseConfig<CT>.Current.ReachedLimitList));
            Ui.WaitFor(() => menu.Posts.Any(p => p.Name == "SaveToMyObsaLin"));
            tool.ScrollAndNextPage();
            // The button names the page after the current pagination page: 3 + 1 gives "Next page
            // 4".
            Ui.WaitFor(() => Ui.Get<Button>(tool, "BtnLanjutkan").Text == "Next page 4");
            tool.Close();
        }

        [Fact]
        public void Resume_processing_scrolls_the_pages_and_ends_with_the_buttons_enabled()
        {
            var tool = Ui.Open(new FrmMainMenu());
            var session = Ui.Get<AppSession>(tool, "Session");

            Ui.Get<ToolStripMenuItem>(tool, "resumeProcessingToolStripMenuItem").PerformClick();
            Ui.WaitFor(() => Ui.HasLog(tool, BaseConfig<CT>.Current.EndProcess));

            var scripts = Ui.Get<WebView2DevToolsContext>(tool, "Driver").QuerySelectorAllAsync("body > script").Result;
            // One script per scroll page up to ScrollMaxPage, plus one more, is expected in the
            // page body; a ScrollMaxPage of 4 would leave 5.
            Assert.Equal(session.ScrollMaxPage + 1, scripts.Length);
            Assert.False(session.IsProcessing);
            Assert.All(new[] { "BtnProses", "BtnActions", "BtnLanjutkan" }, name => Assert.True(Ui.Get<Button>(tool, name).Enabled));
            tool.Close();
        }

        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        public void Once_scrolling_has_stopped_an_empty_page_stops_and_a_reached_limit_takes_the_row(int entries)
        {
            var tool = Ui.Open(new FrmMainMenu());
            var session = Ui.Get<AppSession>(tool, "Session");
            session.IsStopScroll = true;
            session.TargetLimit = 0;
            session.IsProcessing = true;
            var result = Ui.Get<AxScrape>(tool, "Result");

            Ui.Get<AxBrowser>(tool, "Browser").NavigateToAsync(Ui.Page("page.html", ListPage(Enumerable.Repeat("Entry", entries).ToArray())));
            // Each case waits on a different end condition. With 0 entries the page stops
            // processing, and with 2 entries one row is taken while processing stays on.
            Ui.WaitFor(() => entries == 0 ? !session.IsProcessing : result.Datas.Count == 1);

            Assert.Equal(entries == 0, Ui.HasLog(tool, BaseConfig<CT>.Current.NoResultStop));
            Assert.Equal(entries == 0 ? 0 : 1, result.Datas.Count);
            Assert.Equal(entries > 0, session.IsProcessing);
            tool.Close();
        }

        [Fact]
        public void Continue_with_two_selected_targets_posts_the_results_deletes_the_targets_and_enables_the_buttons()
        {
            var menu = new FrmMainMenu();
            var tool = Ui.Open(menu);
            var session = Ui.Get<AppSession>(tool, "Session");
            // The two newline-separated URLs become the targets once the filter is set and the
            // select handler runs.
            session.Cfg.FilterUrls = "http://127.0.0.1/a\nhttp://127.0.0.1/b";
            Ui.Wait(tool.SetURLFilter());
            Ui.Call(tool, "itemSelect_Click", tool, EventArgs.Empty);
            Ui.Get<AxBrowser>(tool, "Browser").UrlLandingPage = session.Cfg.FilterUrls;
            session.Cfg.Post_Proses_Setelah_prosessing = Module1.SERT("グゖゐグゐゑゐォクオゔ");

            // Ui.Wait pumps the message loop until the task completes and rethrows any failure
            // from it.
            Ui.Wait(tool.SetData(false));

            // One AddResult post is expected per target, and the targets list is emptied
            // afterwards.
            Assert.Equal(2, menu.Posts.Count(p => p.Name == "AddResult"));
            Assert.Empty(session.Targets);
            Assert.True(Ui.HasLog(tool, "Total[2]"));
            // The category is matched exactly, trailing space included, and must occur on a single
            // log line.
            Assert.Single(Ui.Get<AxLog>(tool, "Log").Datas, l => l.Category == "_Proses[2/2]_ ");
            Assert.True(Ui.HasLog(tool, BaseConfig<CT>.Current.EndProcessDueNoData));
            var scripts = Ui.Get<WebView2DevToolsContext>(tool, "Driver").QuerySelectorAllAsync("body > script").Result;
            // The injected scripts must include the GetData script, compared by its inner text.
            Assert.Contains(scripts, s => s.GetInnerTextAsync().Result == Obsalin.NzOpen2viewCom.Scripts.GetData);
            Assert.All(new[] { "BtnProses", "BtnActions", "BtnLanjutkan" }, name => Assert.True(Ui.Get<Button>(tool, name).Enabled));
            tool.Close();
        }

        [Fact]
        public void Continue_with_nothing_to_work_on_leaves_the_buttons_enabled()
        {
            var tool = Ui.Open(new FrmMainMenu());

            // With no targets selected, the continue handler must still re-enable all three
            // buttons.
            Ui.Call(tool, "BtnContinue_Click", tool, EventArgs.Empty);

            Assert.All(new[] { "BtnProses", "BtnActions", "BtnLanjutkan" }, name => Assert.True(Ui.Get<Button>(tool, name).Enabled));
            tool.Close();
        }
    }
}
