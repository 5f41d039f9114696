// Stand-in for the Sunny.UI WinForms control library; this is NOT the real library.
// It was written from the way the callers in this repository use it: thin subclasses of the
// standard WinForms controls (so Mono can draw them), plus the few helpers the forms call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// Gives the forms the Sunny.UI types they use as thin subclasses of standard WinForms
    /// controls. Most classes only add stored properties, and a few add simple behaviour: text-box
    /// scroll bars and alignment, a tree-backed combo box, clamped progress values, a spinning
    /// indicator, plain modal dialogs and a timed tip. Sunny.UI draws its own controls and applies
    /// Style themes. Here WinForms draws every control, and Style, RectColor and similar properties
    /// are only stored.
    /// </summary>
    public enum UIStyle { Custom, Blue, Green, Orange, Red, Gray }

    public class UIButton : Button
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color RectColor { get; set; }
        public Color RectHoverColor { get; set; }
        public UIStyle Style { get; set; } = UIStyle.Blue;
        public bool StyleCustomMode { get; set; }
    }

    public class UISymbolButton : UIButton
    {
        public int Symbol { get; set; }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; } = UIStyle.Blue;
        public bool StyleCustomMode { get; set; }
    }

    public class UITextBox : TextBox
    {
        private bool showScrollBar;
        private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;

        public Color FillColor { get => BackColor; set => BackColor = value; }

        public double Maximum { get; set; } = double.MaxValue;
        public string Watermark { get; set; }

        public bool ShowScrollBar
        {
            get => showScrollBar;
            set
            {
                showScrollBar = value;
                UpdateScrollBars();
            }
        }

        public ContentAlignment TextAlignment
        {
            get => textAlignment;
            set
            {
                textAlignment = value;
                string name = value.ToString();
                TextAlign = name.EndsWith("Center") ? HorizontalAlignment.Center
                    : name.EndsWith("Right") ? HorizontalAlignment.Right
                    : HorizontalAlignment.Left;
            }
        }

        protected override void OnMultilineChanged(EventArgs e)
        {
            base.OnMultilineChanged(e);
            UpdateScrollBars();
        }

        private void UpdateScrollBars() =>
            ScrollBars = showScrollBar && Multiline ? ScrollBars.Vertical : ScrollBars.None;
    }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    /// <summary>
    /// Only the top-level nodes of Nodes are listed, as flat items, so a child node can never be
    /// picked; Sunny.UI's UIComboTreeView drops down a tree instead.
    /// </summary>
    public class UIComboTreeView : ComboBox
    {
        private readonly TreeView tree = new TreeView();
        private TreeNode selectedNode;
        private bool filling;

        public UIComboTreeView()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DisplayMember = nameof(TreeNode.Text);
        }

        public TreeNodeCollection Nodes => tree.Nodes;

        public TreeNode SelectedNode
        {
            get => selectedNode;
            set
            {
                selectedNode = value;
                FillItems();
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            FillItems();
            base.OnDropDown(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!filling)
            {
                selectedNode = SelectedItem as TreeNode;
            }

            base.OnSelectedIndexChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tree.Dispose();
            }

            base.Dispose(disposing);
        }

        private void FillItems()
        {
            filling = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                int selected = -1;
                foreach (TreeNode node in tree.Nodes)
                {
                    if (node == selectedNode)
                    {
                        selected = Items.Count;
                    }

                    Items.Add(node);
                }

                SelectedIndex = selected;
            }
            finally
            {
                EndUpdate();
                filling = false;
            }
        }
    }

    public class UITabControl : TabControl
    {
        public Color TabUnSelectedForeColor { get; set; } = Color.Black;
    }

    public class UISplitContainer : SplitContainer { }

    public class UIProcessBar : ProgressBar
    {
        public new int Value
        {
            get => base.Value;
            set => base.Value = Math.Max(base.Minimum, Math.Min(value, base.Maximum));
        }

        public new int Maximum
        {
            get => base.Maximum;
            set
            {
                int max = Math.Max(value, base.Minimum);
                if (base.Value > max)
                {
                    base.Value = max;
                }

                base.Maximum = max;
            }
        }
    }

    public class UIProgressIndicator : Control
    {
        private const int DotCount = 8;
        private readonly Timer timer = new Timer { Interval = 120 };
        private int active;

        public UIProgressIndicator()
        {
            DoubleBuffered = true;
            Size = new Size(60, 60);
            timer.Tick += (sender, e) =>
            {
                active = (active + 1) % DotCount;
                Invalidate();
            };
            timer.Enabled = Visible;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            timer.Enabled = Visible;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int side = Math.Min(ClientSize.Width, ClientSize.Height);
            float dot = Math.Max(side / 6f, 2f);
            float radius = (side - dot) / 2f;
            PointF center = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            for (int i = 0; i < DotCount; i++)
            {
                double angle = 2 * Math.PI * i / DotCount;
                float x = center.X + (float)(radius * Math.Cos(angle)) - dot / 2;
                float y = center.Y + (float)(radius * Math.Sin(angle)) - dot / 2;
                int alpha = 255 - ((active - i + DotCount) % DotCount) * 200 / DotCount;
                using (var brush = new SolidBrush(Color.FromArgb(alpha, ForeColor)))
                {
                    e.Graphics.FillEllipse(brush, x, y, dot, dot);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }

            base.Dispose(disposing);
        }
    }

    public class UIContextMenuStrip : ContextMenuStrip
    {
        public UIContextMenuStrip() { }

        public UIContextMenuStrip(IContainer container)
            : base(container) { }
    }

    public class UIPage : Panel
    {
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
    }

    public class UIFlowLayoutPanel : FlowLayoutPanel { }

    public class UITableLayoutPanel : TableLayoutPanel { }

    public class UIForm : Form
    {
        public UIStyle Style { get; set; } = UIStyle.Blue;

        /// <summary>
        /// The style and showMask arguments are ignored here, and the dialog is a bare Form with a
        /// label and OK/Cancel buttons; Sunny.UI uses them when it shows its own styled message
        /// form.
        /// </summary>
        public bool ShowAskDialog(string title, string msg, UIStyle style = UIStyle.Blue, bool showMask = false) =>
            ShowMessage(title, msg, true, null);

        public void ShowWarningDialog(string msg, bool showMask = false) =>
            ShowMessage("Warning", msg, false, null);

        public void ShowErrorDialog(string msg, bool showMask = false) =>
            ShowMessage("Error", msg, false, null);

        public void ShowSuccessDialog(string msg, bool showMask = false) =>
            ShowMessage("Success", msg, false, null);

        public bool ShowInputStringDialog(ref string value, string desc = "", bool showMask = false)
        {
            using (var input = new TextBox { Text = value ?? string.Empty, Dock = DockStyle.Bottom })
            {
                if (!ShowMessage("Input", desc, true, input))
                {
                    return false;
                }

                value = input.Text;
                return true;
            }
        }

        // Builds and shows one modal dialog: a message, an optional input box and OK (+ Cancel) buttons.
        private bool ShowMessage(string title, string msg, bool showCancel, TextBox input)
        {
            using (var dialog = new Form())
            {
                dialog.Text = title;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;
                dialog.ShowInTaskbar = false;
                dialog.ClientSize = new Size(380, input == null ? 150 : 180);
                dialog.Padding = new Padding(12);

                var buttons = new FlowLayoutPanel
                {
                    Dock = DockStyle.Bottom,
                    FlowDirection = FlowDirection.RightToLeft,
                    Height = 40
                };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.Add(ok);
                dialog.AcceptButton = ok;
                dialog.CancelButton = ok;
                if (showCancel)
                {
                    var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                    buttons.Controls.Add(cancel);
                    dialog.CancelButton = cancel;
                }

                // Docking runs from the last-added control, so add the filling label first.
                dialog.Controls.Add(new Label { Text = msg, Dock = DockStyle.Fill });
                if (input != null)
                {
                    dialog.Controls.Add(input);
                }

                dialog.Controls.Add(buttons);
                bool result = dialog.ShowDialog(this) == DialogResult.OK;
                if (input != null)
                {
                    dialog.Controls.Remove(input);
                }

                return result;
            }
        }
    }

    public class UIEditForm : UIForm
    {
        protected Button btnOK;
        protected Button btnCancel;
        private readonly Panel pnlBtm;

        public UIEditForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            btnOK = new Button { Text = "OK", Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnCancel = new Button { Text = "Cancel", Anchor = AnchorStyles.Top | AnchorStyles.Right };
            pnlBtm = new Panel { Dock = DockStyle.Bottom, Height = 48 };
            btnCancel.Location = new Point(pnlBtm.Width - btnCancel.Width - 12, 12);
            btnOK.Location = new Point(btnCancel.Left - btnOK.Width - 8, 12);
            pnlBtm.Controls.Add(btnOK);
            pnlBtm.Controls.Add(btnCancel);
            btnOK.Click += (sender, e) =>
            {
                if (CheckData())
                {
                    IsOK = true;
                    DialogResult = DialogResult.OK;
                }
            };
            btnCancel.Click += (sender, e) =>
            {
                IsOK = false;
                DialogResult = DialogResult.Cancel;
            };
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.Add(pnlBtm);
        }

        public bool IsOK { get; private set; }

        protected virtual bool CheckData() => true;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);

            // Keep the button panel last so it is docked first and a Fill control stays above it.
            if (pnlBtm != null && e.Control != pnlBtm)
            {
                pnlBtm.SendToBack();
            }
        }
    }

    public static class UIMessageTip
    {
        public static void ShowOk(string text, int delay = 1000, Control control = null, Point? point = null, bool floating = true)
        {
            var tip = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                BackColor = Color.FromArgb(230, 245, 230),
                Padding = new Padding(10),
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink
            };
            tip.Controls.Add(new Label { Text = text, AutoSize = true, ForeColor = Color.DarkGreen });
            Size size = tip.PreferredSize;
            Rectangle area = control != null && control.IsHandleCreated
                ? control.RectangleToScreen(control.ClientRectangle)
                : Screen.PrimaryScreen.WorkingArea;
            tip.Location = point ?? new Point(
                area.Left + (area.Width - size.Width) / 2,
                area.Top + (area.Height - size.Height) / 2);

            var timer = new Timer { Interval = delay > 0 ? delay : 1000 };
            timer.Tick += (sender, e) =>
            {
                timer.Dispose();
                tip.Close();
            };
            tip.Show();
            timer.Start();
        }
    }

    public class BaseConfig<T>
        where T : BaseConfig<T>, new()
    {
        private static readonly Lazy<T> current = new Lazy<T>(() => new T());

        public static T Current => current.Value;
    }

    public static class UIExtension
    {
        public static void ShowContextMenuStrip(this Control control, ContextMenuStrip menu, int x, int y)
        {
            menu.Show(control, x, y);
        }
    }
}
