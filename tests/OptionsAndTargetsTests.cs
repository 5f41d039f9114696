/*
 * Drives FrmMainMenu end to end through the Ui helpers to check the options flow. Values typed
 * into the settings dialog must reach the session config, the saved session file and the target
 * list built from FilterUrls. The tree of targets must also stay in step with each target's
 * Selected flag. Each test opens its own main form and closes it at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using Xunit;

namespace Tests
{
    public class OptionsAndTargetsTests
    {
        [Fact]
        public void Options_OK_stores_every_field_saves_the_session_and_turns_the_urls_into_targets()
        {
            var tool = Ui.Open(new FrmMainMenu());
            var session = Ui.Get<AppSession>(tool, "Session");
            // The callback fills the options dialog. The six interval boxes get "2" to "7" in
            // order (i = 0 gives "2"), which the assertion below reads back as the config's six
            // interval values.
            Ui.Answer(dialog =>
            {
                Ui.Get<UITextBox>(dialog, "Username").Text = "ana";
                Ui.Get<UITextBox>(dialog, "Password").Text = "s3cret";
                var intervals = new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };
                for (int i = 0; i < intervals.Length; i++) Ui.Get<UITextBox>(dialog, intervals[i]).Text = (i + 2).ToString();
                Ui.Get<UITextBox>(dialog, "FilterUrls").Text = "http://127.0.0.1/a\nhttp://127.0.0.1/b\nhttp://127.0.0.1/c";
            });

            Ui.Call(tool, "BtnOtherOptions_Click", tool, EventArgs.Empty);
            // The three newline-separated URLs must become three targets, and the config is read
            // only after WaitFor sees that count.
            Ui.WaitFor(() => session.Targets.Count == 3);

            var cfg = session.Cfg;
            Assert.Equal("ana", cfg.Username);
            // The stored password differs from the typed text, yet a freshly rendered settings
            // form shows "s3cret" again, so the stored form must convert back to the original.
            Assert.NotEqual("s3cret", cfg.Password);
            Assert.Equal(new[] { 2, 3, 4, 5, 6, 7 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
            var again = new FrmNeumBihComSetting(session);
            again.Render();
            Assert.Equal("s3cret", Ui.Get<UITextBox>(again, "Password").Text);
            // Single() requires exactly one session file in App.PathSessions, and it must hold the
            // username as JSON.
            Assert.Contains("\"Username\":\"ana\"", File.ReadAllText(Directory.GetFiles(App.PathSessions).Single()));

            Assert.Equal("#1 - http://127.0.0.1/a", session.Targets[0].Title);
            Assert.Equal(new[] { "http://127.0.0.1/a", "http://127.0.0.1/b", "http://127.0.0.1/c" },
                Ui.Get<FlowLayoutPanel>(tool, "FlPanel").Controls.Cast<Control>().Select(p => Ui.All(p).OfType<Label>().Single().Text));
            Assert.Contains("#3 - http://127.0.0.1/c", Ui.Get<TreeView>(tool, "Tv_Setting").Nodes.Cast<TreeNode>().Select(n => n.Text));
            tool.Close();
        }

        [Fact]
        public void Options_preview_the_phone_initials_and_reset_to_the_defaults()
        {
            var tool = Ui.Open(new FrmMainMenu());
            var setting = new FrmNeumBihComSetting(Ui.Get<AppSession>(tool, "Session"));
            setting.Show();

            Ui.Get<UIComboBox>(setting, "PhoneFormat").SelectedIndex = 0;
            Ui.Get<UITextBox>(setting, "FilterPhoneInitial").Text = "7";
            // With phone format 0 selected, the preview puts the typed initial after the prefix,
            // so "7" must read as +447.
            Assert.StartsWith("+447", Ui.Get<UILabel>(setting, "FilterPhoneInitialInfo").Text);

            Ui.Get<UITextBox>(setting, "IntervalListMax").Text = "42";
            Ui.Get<UITextBox>(setting, "Username").Text = "bob";
            Ui.Get<UISymbolButton>(setting, "BtnReset").PerformClick();
            // Reset discards both unsaved edits and shows the defaults again.
            Assert.Equal("5", Ui.Get<UITextBox>(setting, "IntervalListMax").Text);
            Assert.Equal("", Ui.Get<UITextBox>(setting, "Username").Text);
            setting.Close();
            tool.Close();
        }

        [Fact]
        public void Checking_selecting_and_deselecting_targets_change_them_and_the_count()
        {
            var tool = Ui.Open(new FrmMainMenu());
            var session = Ui.Get<AppSession>(tool, "Session");
            session.Cfg.FilterUrls = "http://127.0.0.1/a\r\nhttp://127.0.0.1/b";
            Ui.Wait(tool.SetURLFilter());
            // nodes is a lazy query over the tree, so each later use sees the tree's current
            // nodes, including the one added near the end.
            var nodes = Ui.Get<TreeView>(tool, "Tv_Setting").Nodes.Cast<TreeNode>();
            var start = Ui.Get<Button>(tool, "BtnProses");

            nodes.Single(n => n.Text == "#2 - http://127.0.0.1/b").Checked = true;
            Assert.Equal(new[] { false, true }, session.Targets.Select(t => t.Selected));
            nodes.Single(n => n.Text == "#2 - http://127.0.0.1/b").Checked = false;
            // With no target selected any more, the start button must be disabled.
            Assert.False(start.Enabled);

            Ui.Call(tool, "itemSelect_Click", tool, EventArgs.Empty);
            Assert.All(session.Targets, t => Assert.True(t.Selected));
            tool.Status_time();
            // Status_time is called directly to refresh the label, whose count must read [2] after
            // select-all.
            Assert.EndsWith("[2]", Ui.Get<UILabel>(tool, "labelselected").Text);

            Ui.Call(tool, "itemDeselect_Click", tool, EventArgs.Empty);
            Assert.All(session.Targets, t => Assert.False(t.Selected));
            nodes.Single(n => n.Text == "#2 - http://127.0.0.1/b").Checked = true;
            Assert.True(session.Targets[1].Selected);
            Ui.Wait(tool.PrepareToInit(session.Targets[0].ExtId));
            Assert.True(session.Targets[0].Selected);

            var tree = Ui.Get<TreeView>(tool, "Tv_Setting");
            var imageOnly = nodes.Single(n => n.Text == "Image only");
            Ui.Answer(ok: false);
            Ui.Call(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(imageOnly, MouseButtons.Left, 1, 0, 0));
            Assert.Equal(0, Ui.Pending);
            // After the click, "Image only" is the only checked node, so node #2, checked just
            // above, is no longer checked.
            Assert.Equal(new[] { "Image only" }, nodes.Where(n => n.Checked).Select(n => n.Text));

            // A node with no settings entry and no pin-image key is checked and clicked like any other.
            var plain = tree.Nodes.Add("plain", "Plain");
            plain.Tag = new System.Collections.Generic.Dictionary<string, object> { ["Id"] = "plain" };
            plain.Checked = true;
            Ui.Answer(ok: false);
            Ui.Call(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(plain, MouseButtons.Left, 1, 0, 0));
            Assert.Equal(0, Ui.Pending);
            tool.Close();
        }
    }
}
