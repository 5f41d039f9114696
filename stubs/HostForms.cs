// Stand-in for the host program's forms: the base form of its tools and its menu form (the host
// is not in this repository). Only the members that the tool calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public class FrmWithCallBack : UIForm
    {
        /// <summary>Hands the page's last message to the handler. The stand-in browser runs no
        /// script, so no page posts one: the handler receives an empty message.</summary>
        public void Callback(Action<Dictionary<string, string>> handler)
        {
            handler(new Dictionary<string, string>());
        }

        public void MessageErrorX(string message)
        {
            ShowErrorDialog(message);
        }

        public void MessageSuccess(string message)
        {
            ShowSuccessDialog(message);
        }

        /// <summary>The number in a text such as "Page 3"; 0 when there is none.</summary>
        public int ToInt(string text)
        {
            var digits = new string((text ?? "").Where(char.IsDigit).ToArray());
            return int.TryParse(digits, out var number) ? number : 0;
        }

        /// <summary>Lets the user check some of the items; none when the dialog is cancelled.</summary>
        public List<string> Listbox(string title, List<string> items, int selectedIndex, out int count)
        {
            using (var dialog = new UIForm { Text = title, StartPosition = FormStartPosition.CenterParent, Size = new Size(320, 360) })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                list.Items.AddRange(items.Cast<object>().ToArray());
                if (selectedIndex >= 0 && selectedIndex < items.Count) list.SelectedIndex = selectedIndex;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                dialog.Controls.AddRange(new Control[] { list, ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                var chosen = dialog.ShowDialog(this) == DialogResult.OK ? list.CheckedItems.Cast<string>().ToList() : new List<string>();
                count = chosen.Count;
                return chosen;
            }
        }
    }

    public class SelectedLabel : Label
    {
        public bool IsLabelAppearance { get; set; } = true;
    }

    /// <summary>The host's menu form: it keeps the posts it receives and the save-to lists.</summary>
    public class FrmMainMenu : Form
    {
        public readonly SelectedLabel labelselected = new SelectedLabel { Dock = DockStyle.Top, Tag = "" };
        public readonly Label LblAccount = new Label { Dock = DockStyle.Top };
        public readonly List<FrameworkPost> Posts = new List<FrameworkPost>();
        public readonly List<List> Lists = new List<List>();

        public FrmMainMenu()
        {
            Text = "Menu";
            Controls.Add(labelselected);
            Controls.Add(LblAccount);
        }

        public void Receive(FrameworkPost post, Account account)
        {
            lock (Posts) Posts.Add(post);
        }

        public void SetAccountText(Account account, string text)
        {
            LblAccount.Text = $"{account.Code}: {text}";
        }

        public List AddList(string name)
        {
            var list = new List { Id = Lists.Count + 1, Name = name };
            Lists.Add(list);
            return list;
        }
    }
}
