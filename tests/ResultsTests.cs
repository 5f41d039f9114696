/*
 * Checks the tool's result commands: preview export, xlsx export through its dialogs, reset,
 * opening a result's URL, and the save-to list. The commands act on three rows that WithRows puts
 * straight into the result grid. Dialogs are answered ahead of time with Ui.Answer, one queued
 * answer per dialog, in the order the command opens them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;
using Obsalin;
using Xunit;

namespace Tests
{
    public class ResultsTests
    {
        /// <summary>
        /// Adds three leads with categories A, B and C and sets AdaPerubahan. It returns the result
        /// grid so callers can inspect it.
        /// </summary>
        static AxScrape WithRows(FrmNeumBihCom tool)
        {
            var result = Ui.Get<AxScrape>(tool, "Result");
            result.Datas.AddRange(new[] { new Lead { Name = "Alpha", Category = "A" }, new Lead { Name = "Beta", Category = "B" }, new Lead { Name = "Gamma", Category = "C" } });
            result.AdaPerubahan = true;
            return result;
        }

        [Fact]
        public void Export_to_the_preview_writes_the_rows()
        {
            var tool = Ui.Open(new FrmMainMenu());
            WithRows(tool);

            Ui.Call(tool, "BtnExportToExcel_Click", tool, EventArgs.Empty);

            // The preview folder comes from Ui.Open's fresh test folder, and each name is expected
            // in its own table cell.
            var html = File.ReadAllText(App.PreviewBrowserFolder + "index.html");
            Assert.Contains("<td>Alpha</td>", html);
            Assert.Contains("<td>Gamma</td>", html);
            tool.Close();
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Export_to_xlsx_writes_a_sheet_per_chosen_category_and_nothing_when_none_is_chosen(bool header)
        {
            var tool = Ui.Open(new FrmMainMenu());
            WithRows(tool);
            var path = Path.Combine(Ui.Folder, "out.xlsx");
            // Ticks the given categories in the dialog's only CheckedListBox; called with no
            // categories, it ticks none.
            Action<Form> choose(params string[] categories) => dialog =>
            {
                var list = Ui.All(dialog).OfType<CheckedListBox>().Single();
                foreach (var category in categories) list.SetItemChecked(list.Items.IndexOf(category), true);
            };

            Ui.Answer(ok: header);
            // With no category ticked, the export must write no file.
            Ui.Answer(choose());
            Ui.Call(tool, "exportToolStripMenuItem_Click", tool, EventArgs.Empty);
            Assert.False(File.Exists(path));

            Ui.Answer(ok: header);
            Ui.Answer(choose("A", "B"));
            // The third dialog's file box starts as "results.xlsx" and is replaced with the test
            // path.
            Ui.Answer(dialog => Ui.All(dialog).OfType<ComboBox>().Single(c => c.Text == "results.xlsx").Text = path);
            Ui.Call(tool, "exportToolStripMenuItem_Click", tool, EventArgs.Empty);
            Ui.WaitFor(() => File.Exists(path));

            // One sheet is written per ticked category, in order A then B; C is left out.
            Assert.Equal(new[] { "A", "B" }, MiniExcel.GetSheetNames(path));
            // Without a header row, MiniExcel keys each row by column letter, so first["A"] is the
            // first cell of sheet B. It is "Name" when the first dialog was accepted and "Beta"
            // when it was cancelled.
            var first = (IDictionary<string, object>)MiniExcel.Query(path, sheetName: "B").First();
            Assert.Equal(header ? "Name" : "Beta", first["A"]);
            Assert.True(Ui.HasLog(tool, "Export succeeded"));
            tool.Close();
        }

        [Fact]
        public void Reset_empties_the_results_and_the_log_and_a_result_url_opens_in_the_browser()
        {
            var tool = Ui.Open(new FrmMainMenu());
            var result = WithRows(tool);

            Ui.Get<ToolStripMenuItem>(tool, "resetToolStripMenuItem").PerformClick();
            Ui.Get<ToolStripMenuItem>(tool, "resetLogToolStripMenuItem").PerformClick();
            Assert.Empty(result.Datas);
            Assert.Empty(Ui.Get<AxLog>(tool, "Log").Datas);

            var page = Ui.Page("lead.html", "<p>lead</p>");
            // OpenUrl is a private instance field on AxScrape holding the handler, so it is read
            // by reflection and invoked as a click on a result URL would invoke it.
            var openUrl = (EventHandler<string>)typeof(AxScrape).GetField("OpenUrl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(result);
            openUrl(result, page);
            // The browser's source is compared as an absolute file URL, the same form Ui.Page
            // returns.
            Assert.Equal(page, Ui.Get<AxBrowser>(tool, "Browser").WebView.Source.AbsoluteUri);
            tool.Close();
        }

        [Fact]
        public void An_added_list_shows_in_the_save_to_list_and_refresh_shows_the_hosts_lists()
        {
            var menu = new FrmMainMenu();
            var tool = Ui.Open(menu);
            var saveTo = Ui.Get<Sunny.UI.UIComboTreeView>(tool, "SaveToList");

            // The add-list dialog's first text box receives the new list's name.
            Ui.Answer(dialog => Ui.All(dialog).OfType<TextBox>().First().Text = "Leads");
            Ui.Call(tool, "BtnAddList_Click", tool, EventArgs.Empty);
            Ui.WaitFor(() => saveTo.Nodes.Count == 1);
            Assert.Equal("Leads", menu.Lists.Single().Name);
            Assert.Equal("Leads", saveTo.SelectedNode.Text);

            // This list is added on the host directly, so it shows in the combo only after refresh
            // reloads the host's lists.
            menu.AddList("Customers");
            Ui.Call(tool, "BtnRefreshList_Click", tool, EventArgs.Empty);
            Ui.WaitFor(() => saveTo.Nodes.Count == 2);
            Assert.Equal("Customers", saveTo.Nodes[1].Text);
            tool.Close();
        }
    }
}
