namespace Obsalin
{
    partial class FrmNeumBihCom
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("x");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNeumBihCom));
            this.picAKhir = new System.Windows.Forms.PictureBox();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.TvAction = new System.Windows.Forms.TreeView();
            this.Tv_Setting = new System.Windows.Forms.TreeView();
            this.label10 = new Sunny.UI.UILabel();
            this.scrollableContainer = new System.Windows.Forms.Panel();
            this.LbURL = new Sunny.UI.UILabel();
            this.TbURL = new Sunny.UI.UITextBox();
            this.label8 = new Sunny.UI.UILabel();
            this.labelScrollKe = new Sunny.UI.UILabel();
            this.labelBack = new Sunny.UI.UILabel();
            this.MainContainer = new Sunny.UI.UISplitContainer();
            this.label4 = new Sunny.UI.UILabel();
            this.FlPanel = new Sunny.UI.UIFlowLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new Sunny.UI.UILabel();
            this.label12 = new Sunny.UI.UILabel();
            this.label5 = new Sunny.UI.UILabel();
            this.label13 = new Sunny.UI.UILabel();
            this.label15 = new Sunny.UI.UILabel();
            this.label6 = new Sunny.UI.UILabel();
            this.label14 = new Sunny.UI.UILabel();
            this.label19 = new Sunny.UI.UILabel();
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabLog = new System.Windows.Forms.TabPage();
            this.Log = new Obsalin.AxLog();
            this.panel5 = new System.Windows.Forms.Panel();
            this.TabResult = new System.Windows.Forms.TabPage();
            this.Result = new Obsalin.AxScrape();
            this.panel4 = new System.Windows.Forms.Panel();
            this.TabsPanel = new System.Windows.Forms.Panel();
            this.TvTitle = new System.Windows.Forms.TreeView();
            this.gridView1 = new System.Windows.Forms.DataGridView();
            this.TopPage = new Sunny.UI.UIPage();
            this.BtnProses = new Sunny.UI.UIButton();
            this.BtnActions = new Sunny.UI.UIButton();
            this.BtnLanjutkan = new Sunny.UI.UIButton();
            this.cb_canvas = new Sunny.UI.UICheckBox();
            this.cb_headless = new Sunny.UI.UICheckBox();
            this.cb_scrolltoend = new Sunny.UI.UICheckBox();
            this.cb_imageless = new Sunny.UI.UICheckBox();
            this.cb_boost = new Sunny.UI.UICheckBox();
            this.TopLayout = new Sunny.UI.UITableLayoutPanel();
            this.TabProcess = new System.Windows.Forms.TabPage();
            this.LblCategory = new Sunny.UI.UILabel();
            this.Category = new Sunny.UI.UIComboBox();
            this.LblLimitResults = new Sunny.UI.UILabel();
            this.LimitResults = new Sunny.UI.UITextBox();
            this.LblData = new Sunny.UI.UILabel();
            this.LblOptions = new Sunny.UI.UILabel();
            this.IsDebug = new Sunny.UI.UICheckBox();
            this.IsLoadImages = new Sunny.UI.UICheckBox();
            this.LblSaveToList = new Sunny.UI.UILabel();
            this.SaveToList = new Sunny.UI.UIComboTreeView();
            this.BtnAddList = new Sunny.UI.UISymbolButton();
            this.BtnRefreshList = new Sunny.UI.UISymbolButton();
            this.BtnOtherOptions = new Sunny.UI.UIButton();
            this.BtnExportToExcel = new Sunny.UI.UIButton();
            this.Progres = new Sunny.UI.UIProcessBar();
            this.Waiting = new Sunny.UI.UIProgressIndicator();
            this.labelselected = new Sunny.UI.UILabel();
            this.label_hint = new Sunny.UI.UILabel();
            this.MnActions = new Sunny.UI.UIContextMenuStrip(this.components);
            this.MnClearCache = new System.Windows.Forms.ToolStripMenuItem();
            this.MnTest = new System.Windows.Forms.ToolStripMenuItem();
            this.startProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resumeProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnSetting = new Sunny.UI.UIContextMenuStrip(this.components);
            this.itemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.itemDeselect = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.picAKhir)).BeginInit();
            this.scrollableContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainContainer)).BeginInit();
            this.Tab1.SuspendLayout();
            this.TabLog.SuspendLayout();
            this.panel5.SuspendLayout();
            this.TabResult.SuspendLayout();
            this.panel4.SuspendLayout();
            this.TabsPanel.SuspendLayout();
            this.TopPage.SuspendLayout();
            this.TopLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // picAKhir
            // 
            this.picAKhir.Dock = System.Windows.Forms.DockStyle.Left;
            this.picAKhir.Location = new System.Drawing.Point(0, 0);
            this.picAKhir.Margin = new System.Windows.Forms.Padding(0);
            this.picAKhir.Name = "picAKhir";
            this.picAKhir.Size = new System.Drawing.Size(131, 685);
            this.picAKhir.Tag = "AKHIR";
            this.picAKhir.WaitOnLoad = true;
            // 
            // TimerWaiting
            // 
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            // 
            // TvAction
            // 
            this.TvAction.Location = new System.Drawing.Point(868, 95);
            this.TvAction.Name = "TvAction";
            treeNode1.Name = "Node1";
            treeNode1.Text = "x";
            this.TvAction.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.TvAction.Size = new System.Drawing.Size(941, 231);
            this.TvAction.TabIndex = 47;
            this.TvAction.Visible = false;
            // 
            // Tv_Setting
            // 
            this.Tv_Setting.CheckBoxes = true;
            this.Tv_Setting.ContextMenuStrip = this.MnSetting;
            this.Tv_Setting.Dock = System.Windows.Forms.DockStyle.Right;
            this.Tv_Setting.Location = new System.Drawing.Point(827, 0);
            this.Tv_Setting.Name = "Tv_Setting";
            this.Tv_Setting.Size = new System.Drawing.Size(282, 801);
            this.Tv_Setting.TabIndex = 46;
            this.Tv_Setting.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.itemStartProcessing_Click);
            this.Tv_Setting.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Tv_Setting_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(144)))), ((int)(((byte)(219)))));
            this.label10.Location = new System.Drawing.Point(0, 782);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 17);
            this.label10.TabIndex = 45;
            this.label10.Text = "URLS Filter";
            this.label10.Click += new System.EventHandler(this.FrmNeumBihCom_Load);
            // 
            // scrollableContainer
            // 
            this.scrollableContainer.AutoScroll = true;
            this.scrollableContainer.AutoScrollMargin = new System.Drawing.Size(0, 90);
            this.scrollableContainer.Controls.Add(this.LbURL);
            this.scrollableContainer.Controls.Add(this.TbURL);
            this.scrollableContainer.Controls.Add(this.label8);
            this.scrollableContainer.Controls.Add(this.labelScrollKe);
            this.scrollableContainer.Controls.Add(this.labelBack);
            this.scrollableContainer.Controls.Add(this.MainContainer);
            this.scrollableContainer.Controls.Add(this.label4);
            this.scrollableContainer.Controls.Add(this.TopPage);
            this.scrollableContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableContainer.Location = new System.Drawing.Point(131, 0);
            this.scrollableContainer.Name = "scrollableContainer";
            this.scrollableContainer.Size = new System.Drawing.Size(696, 685);
            this.scrollableContainer.TabIndex = 44;
            // 
            // LbURL
            // 
            this.LbURL.AutoSize = true;
            this.LbURL.Dock = System.Windows.Forms.DockStyle.Top;
            this.LbURL.Location = new System.Drawing.Point(0, 0);
            this.LbURL.Name = "LbURL";
            this.LbURL.Size = new System.Drawing.Size(280, 17);
            this.LbURL.TabIndex = 52;
            this.LbURL.Text = "URL Visited please doesn\'t remove more less";
            // 
            // TbURL
            // 
            this.TbURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbURL.FillColor = System.Drawing.Color.White;
            this.TbURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.TbURL.Location = new System.Drawing.Point(3, 19);
            this.TbURL.Maximum = 999999D;
            this.TbURL.MaxLength = 32767;
            this.TbURL.MinimumSize = new System.Drawing.Size(1, 16);
            this.TbURL.Multiline = true;
            this.TbURL.Name = "TbURL";
            this.TbURL.Padding = new System.Windows.Forms.Padding(5);
            this.TbURL.ShowScrollBar = true;
            this.TbURL.Size = new System.Drawing.Size(690, 100);
            this.TbURL.TabIndex = 28;
            this.TbURL.Text = ".com";
            this.TbURL.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TbURL.Watermark = " ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label8.Font = new System.Drawing.Font("Tahoma", 18.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(0, 683);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(305, 34);
            this.label8.Style = Sunny.UI.UIStyle.Custom;
            this.label8.StyleCustomMode = true;
            this.label8.TabIndex = 46;
            this.label8.Text = "_PROSES_";
            // 
            // labelScrollKe
            // 
            this.labelScrollKe.AutoSize = true;
            this.labelScrollKe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelScrollKe.Location = new System.Drawing.Point(0, 615);
            this.labelScrollKe.Name = "labelScrollKe";
            this.labelScrollKe.Size = new System.Drawing.Size(94, 17);
            this.labelScrollKe.TabIndex = 48;
            this.labelScrollKe.Text = "Scroll From : 1";
            // 
            // labelBack
            // 
            this.labelBack.AutoSize = true;
            this.labelBack.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelBack.Location = new System.Drawing.Point(0, 637);
            this.labelBack.Name = "labelBack";
            this.labelBack.Size = new System.Drawing.Size(148, 17);
            this.labelBack.TabIndex = 47;
            this.labelBack.Text = "Back Page Source Title";
            // 
            // MainContainer
            // 
            this.MainContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainContainer.Location = new System.Drawing.Point(4, 455);
            this.MainContainer.Name = "MainContainer";
            this.MainContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.MainContainer.Panel2.Controls.Add(this.TabsPanel);
            this.MainContainer.Size = new System.Drawing.Size(689, 520);
            this.MainContainer.SplitterDistance = 100;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label4.Location = new System.Drawing.Point(0, 659);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 17);
            this.label4.TabIndex = 50;
            this.label4.Text = "Back/Next URL to...";
            // 
            // FlPanel
            // 
            this.FlPanel.BackColor = System.Drawing.Color.Transparent;
            this.TopLayout.SetColumnSpan(this.FlPanel, 5);
            this.FlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlPanel.Location = new System.Drawing.Point(0, 30);
            this.FlPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FlPanel.Name = "FlPanel";
            this.FlPanel.Size = new System.Drawing.Size(1009, 100);
            this.FlPanel.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.label7.Location = new System.Drawing.Point(3, 556);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(5);
            this.label7.Size = new System.Drawing.Size(690, 70);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Font = new System.Drawing.Font("Meiryo", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(188)))), ((int)(((byte)(62)))));
            this.label1.Location = new System.Drawing.Point(0, 717);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(387, 21);
            this.label1.StyleCustomMode = true;
            this.label1.TabIndex = 42;
            this.label1.Text = "Your English proficiency is a 18993334";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.label12.Location = new System.Drawing.Point(3, 19);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(5);
            this.label12.Size = new System.Drawing.Size(690, 100);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.label5.Location = new System.Drawing.Point(3, 19);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(5);
            this.label5.Size = new System.Drawing.Size(690, 635);
            this.label5.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Meiryo", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(144)))), ((int)(((byte)(219)))));
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(117, 20);
            this.label13.StyleCustomMode = true;
            this.label13.TabIndex = 52;
            this.label13.Text = "Logging";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Meiryo", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(88)))), ((int)(((byte)(83)))));
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(119, 20);
            this.label15.StyleCustomMode = true;
            this.label15.TabIndex = 53;
            this.label15.Text = "Scraping";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(88)))), ((int)(((byte)(83)))));
            this.label6.Location = new System.Drawing.Point(0, 20);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(5);
            this.label6.Size = new System.Drawing.Size(72, 27);
            this.label6.Style = Sunny.UI.UIStyle.Custom;
            this.label6.StyleCustomMode = true;
            this.label6.Text = "Export";
            this.label6.Click += new System.EventHandler(this.contentToolStripMenuItem_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("Meiryo", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(153)))), ((int)(((byte)(152)))));
            this.label14.Location = new System.Drawing.Point(0, 20);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(5);
            this.label14.Size = new System.Drawing.Size(62, 22);
            this.label14.Style = Sunny.UI.UIStyle.Custom;
            this.label14.StyleCustomMode = true;
            this.label14.Text = "Stats";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(144)))), ((int)(((byte)(219)))));
            this.label19.Location = new System.Drawing.Point(0, 765);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 17);
            this.label19.StyleCustomMode = true;
            this.label19.TabIndex = 55;
            this.label19.Text = "URLS Filter";
            // 
            // Tab1
            // 
            this.Tab1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.Tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab1.Controls.Add(this.TabLog);
            this.Tab1.Controls.Add(this.TabResult);
            this.Tab1.Controls.Add(this.TabProcess);
            this.Tab1.Location = new System.Drawing.Point(4, 5);
            this.Tab1.Name = "Tab1";
            this.Tab1.SelectedIndex = 0;
            this.Tab1.Size = new System.Drawing.Size(598, 419);
            this.Tab1.TabIndex = 0;
            this.Tab1.TabUnSelectedForeColor = System.Drawing.Color.Black;
            this.Tab1.Text = "uiTabControl2";
            // 
            // TabLog
            // 
            this.TabLog.BackColor = System.Drawing.Color.White;
            this.TabLog.Controls.Add(this.Log);
            this.TabLog.Controls.Add(this.panel5);
            this.TabLog.Location = new System.Drawing.Point(0, 0);
            this.TabLog.Name = "TabLog";
            this.TabLog.Size = new System.Drawing.Size(598, 393);
            this.TabLog.Text = "  Log  ";
            // 
            // Log
            // 
            this.Log.AdaPerubahan = false;
            this.Log.BackColor = System.Drawing.Color.White;
            this.Log.Datas = null;
            this.Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Log.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Log.HorSbOffset = 5;
            this.Log.Location = new System.Drawing.Point(0, 30);
            this.Log.Name = "Log";
            this.Log.Size = new System.Drawing.Size(598, 363);
            this.Log.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.label13);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(598, 30);
            this.panel5.TabIndex = 1;
            // 
            // TabResult
            // 
            this.TabResult.BackColor = System.Drawing.Color.White;
            this.TabResult.Controls.Add(this.Result);
            this.TabResult.Controls.Add(this.panel4);
            this.TabResult.Location = new System.Drawing.Point(0, 0);
            this.TabResult.Name = "TabResult";
            this.TabResult.Size = new System.Drawing.Size(598, 393);
            this.TabResult.Text = "  Result  ";
            // 
            // Result
            // 
            this.Result.AdaPerubahan = false;
            this.Result.BackColor = System.Drawing.Color.White;
            this.Result.Datas = null;
            this.Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Result.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Result.HorSbOffset = 5;
            this.Result.Location = new System.Drawing.Point(0, 30);
            this.Result.Name = "Result";
            this.Result.Size = new System.Drawing.Size(598, 363);
            this.Result.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(598, 30);
            this.panel4.TabIndex = 1;
            // 
            // TabsPanel
            // 
            this.TabsPanel.Controls.Add(this.Tab1);
            this.TabsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabsPanel.Location = new System.Drawing.Point(0, 0);
            this.TabsPanel.Name = "TabsPanel";
            this.TabsPanel.Size = new System.Drawing.Size(607, 429);
            this.TabsPanel.TabIndex = 0;
            // 
            // TvTitle
            // 
            this.TvTitle.CheckBoxes = true;
            this.TvTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvTitle.Location = new System.Drawing.Point(0, 0);
            this.TvTitle.Name = "TvTitle";
            this.TvTitle.Size = new System.Drawing.Size(607, 360);
            this.TvTitle.TabIndex = 0;
            this.TvTitle.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TvTitle_BeforeSelect);
            // 
            // gridView1
            // 
            this.gridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView1.Location = new System.Drawing.Point(0, 0);
            this.gridView1.Name = "gridView1";
            this.gridView1.Size = new System.Drawing.Size(240, 150);
            this.gridView1.TabIndex = 0;
            // 
            // TopPage
            // 
            this.TopPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.TopPage.Controls.Add(this.TopLayout);
            this.TopPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.TopPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TopPage.Location = new System.Drawing.Point(3, 122);
            this.TopPage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TopPage.Name = "TopPage";
            this.TopPage.Size = new System.Drawing.Size(690, 330);
            this.TopPage.TabIndex = 1;
            this.TopPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnProses
            // 
            this.BtnProses.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.BtnProses.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnProses.BackgroundImage")));
            this.BtnProses.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnProses.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BtnProses.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.BtnProses.ForeColor = System.Drawing.Color.Black;
            this.BtnProses.Location = new System.Drawing.Point(23, 36);
            this.BtnProses.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.RectColor = System.Drawing.Color.Transparent;
            this.BtnProses.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BtnProses.Size = new System.Drawing.Size(185, 122);
            this.BtnProses.Style = Sunny.UI.UIStyle.Custom;
            this.BtnProses.StyleCustomMode = true;
            this.BtnProses.TabIndex = 31;
            this.BtnProses.Text = "Proses";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // 
            // BtnActions
            // 
            this.BtnActions.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.BtnActions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnActions.BackgroundImage")));
            this.BtnActions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnActions.Enabled = false;
            this.BtnActions.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BtnActions.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.BtnActions.ForeColor = System.Drawing.Color.Black;
            this.BtnActions.Location = new System.Drawing.Point(236, 36);
            this.BtnActions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.RectColor = System.Drawing.Color.Transparent;
            this.BtnActions.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BtnActions.Size = new System.Drawing.Size(185, 122);
            this.BtnActions.Style = Sunny.UI.UIStyle.Custom;
            this.BtnActions.StyleCustomMode = true;
            this.BtnActions.TabIndex = 36;
            this.BtnActions.Text = "Actions";
            this.BtnActions.Click += new System.EventHandler(this.BtnActions_Click);
            // 
            // BtnLanjutkan
            // 
            this.BtnLanjutkan.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.BtnLanjutkan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnLanjutkan.BackgroundImage")));
            this.BtnLanjutkan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnLanjutkan.Enabled = false;
            this.BtnLanjutkan.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BtnLanjutkan.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.BtnLanjutkan.ForeColor = System.Drawing.Color.Black;
            this.BtnLanjutkan.Location = new System.Drawing.Point(449, 36);
            this.BtnLanjutkan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnLanjutkan.Name = "BtnLanjutkan";
            this.BtnLanjutkan.RectColor = System.Drawing.Color.Transparent;
            this.BtnLanjutkan.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BtnLanjutkan.Size = new System.Drawing.Size(185, 122);
            this.BtnLanjutkan.Style = Sunny.UI.UIStyle.Custom;
            this.BtnLanjutkan.StyleCustomMode = true;
            this.BtnLanjutkan.TabIndex = 37;
            this.BtnLanjutkan.Text = "Continue";
            this.BtnLanjutkan.Click += new System.EventHandler(this.BtnContinue_Click);
            // 
            // cb_canvas
            // 
            this.cb_canvas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb_canvas.Location = new System.Drawing.Point(0, 160);
            this.cb_canvas.Margin = new System.Windows.Forms.Padding(0);
            this.cb_canvas.Name = "cb_canvas";
            this.cb_canvas.Size = new System.Drawing.Size(1009, 29);
            this.cb_canvas.TabIndex = 39;
            this.cb_canvas.Text = "canvas";
            this.cb_canvas.CheckedChanged += new System.EventHandler(this.cb_headless_CheckedChanged);
            // 
            // cb_headless
            // 
            this.cb_headless.Checked = true;
            this.cb_headless.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb_headless.Location = new System.Drawing.Point(0, 131);
            this.cb_headless.Margin = new System.Windows.Forms.Padding(0);
            this.cb_headless.Name = "cb_headless";
            this.cb_headless.Size = new System.Drawing.Size(1009, 29);
            this.cb_headless.TabIndex = 38;
            this.cb_headless.Text = "headless";
            this.cb_headless.CheckedChanged += new System.EventHandler(this.cb_headless_CheckedChanged);
            // 
            // cb_scrolltoend
            // 
            this.cb_scrolltoend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb_scrolltoend.Location = new System.Drawing.Point(0, 73);
            this.cb_scrolltoend.Margin = new System.Windows.Forms.Padding(0);
            this.cb_scrolltoend.Name = "cb_scrolltoend";
            this.cb_scrolltoend.Size = new System.Drawing.Size(1009, 29);
            this.cb_scrolltoend.TabIndex = 39;
            this.cb_scrolltoend.Text = "scrolltoend";
            this.cb_scrolltoend.CheckedChanged += new System.EventHandler(this.cb_headless_CheckedChanged);
            // 
            // cb_imageless
            // 
            this.cb_imageless.Checked = true;
            this.cb_imageless.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb_imageless.Location = new System.Drawing.Point(0, 102);
            this.cb_imageless.Margin = new System.Windows.Forms.Padding(0);
            this.cb_imageless.Name = "cb_imageless";
            this.cb_imageless.Size = new System.Drawing.Size(1009, 29);
            this.cb_imageless.TabIndex = 39;
            this.cb_imageless.Text = "imageless";
            this.cb_imageless.CheckedChanged += new System.EventHandler(this.cb_headless_CheckedChanged);
            // 
            // cb_boost
            // 
            this.cb_boost.Checked = true;
            this.cb_boost.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb_boost.Location = new System.Drawing.Point(0, 189);
            this.cb_boost.Margin = new System.Windows.Forms.Padding(0);
            this.cb_boost.Name = "cb_boost";
            this.cb_boost.Size = new System.Drawing.Size(1009, 29);
            this.cb_boost.TabIndex = 39;
            this.cb_boost.Text = "Boost";
            this.cb_boost.CheckedChanged += new System.EventHandler(this.cb_headless_CheckedChanged);
            // 
            // TopLayout
            // 
            this.TopLayout.ColumnCount = 5;
            this.TopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TopLayout.Controls.Add(this.FlPanel, 0, 1);
            this.TopLayout.Controls.Add(this.cb_boost, 0, 4);
            this.TopLayout.Controls.Add(this.cb_imageless, 0, 3);
            this.TopLayout.Controls.Add(this.cb_headless, 0, 2);
            this.TopLayout.Controls.Add(this.BtnProses, 0, 0);
            this.TopLayout.Controls.Add(this.BtnLanjutkan, 4, 0);
            this.TopLayout.Controls.Add(this.BtnActions, 3, 0);
            this.TopLayout.Controls.Add(this.cb_scrolltoend, 0, 1);
            this.TopLayout.Controls.Add(this.cb_canvas, 0, 2);
            this.TopLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopLayout.Location = new System.Drawing.Point(0, 0);
            this.TopLayout.Margin = new System.Windows.Forms.Padding(0);
            this.TopLayout.Name = "TopLayout";
            this.TopLayout.RowCount = 5;
            this.TopLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TopLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TopLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TopLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TopLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TopLayout.Size = new System.Drawing.Size(1009, 685);
            this.TopLayout.TabIndex = 0;
            // 
            // TabProcess
            // 
            this.TabProcess.BackColor = System.Drawing.Color.White;
            this.TabProcess.Controls.Add(this.LblCategory);
            this.TabProcess.Controls.Add(this.Category);
            this.TabProcess.Controls.Add(this.LblLimitResults);
            this.TabProcess.Controls.Add(this.LimitResults);
            this.TabProcess.Controls.Add(this.LblData);
            this.TabProcess.Controls.Add(this.LblOptions);
            this.TabProcess.Controls.Add(this.IsDebug);
            this.TabProcess.Controls.Add(this.IsLoadImages);
            this.TabProcess.Controls.Add(this.LblSaveToList);
            this.TabProcess.Controls.Add(this.SaveToList);
            this.TabProcess.Controls.Add(this.BtnAddList);
            this.TabProcess.Controls.Add(this.BtnRefreshList);
            this.TabProcess.Controls.Add(this.BtnOtherOptions);
            this.TabProcess.Controls.Add(this.BtnExportToExcel);
            this.TabProcess.Controls.Add(this.Progres);
            this.TabProcess.Controls.Add(this.Waiting);
            this.TabProcess.Controls.Add(this.labelselected);
            this.TabProcess.Controls.Add(this.label_hint);
            this.TabProcess.Location = new System.Drawing.Point(0, 0);
            this.TabProcess.Name = "TabProcess";
            this.TabProcess.Size = new System.Drawing.Size(598, 393);
            this.TabProcess.Text = "  Process  ";
            // 
            // LblCategory
            // 
            this.LblCategory.Location = new System.Drawing.Point(10, 10);
            this.LblCategory.Name = "LblCategory";
            this.LblCategory.Size = new System.Drawing.Size(120, 23);
            this.LblCategory.Text = "Category";
            // 
            // Category
            // 
            this.Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Category.Items.AddRange(new object[] {
            "All",
            "Bahan Jadi"});
            this.Category.Location = new System.Drawing.Point(140, 8);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(200, 29);
            this.Category.SelectedIndexChanged += new System.EventHandler(this.Category_SelectedIndexChanged);
            // 
            // LblLimitResults
            // 
            this.LblLimitResults.Location = new System.Drawing.Point(10, 45);
            this.LblLimitResults.Name = "LblLimitResults";
            this.LblLimitResults.Size = new System.Drawing.Size(120, 23);
            this.LblLimitResults.Text = "Limit results";
            // 
            // LimitResults
            // 
            this.LimitResults.Location = new System.Drawing.Point(140, 43);
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Size = new System.Drawing.Size(80, 29);
            this.LimitResults.Text = "10";
            this.LimitResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LimitResults_KeyDown);
            this.LimitResults.TextChanged += new System.EventHandler(this.LimitResults_TextChanged);
            // 
            // LblData
            // 
            this.LblData.Location = new System.Drawing.Point(225, 45);
            this.LblData.Name = "LblData";
            this.LblData.Size = new System.Drawing.Size(80, 23);
            this.LblData.Text = "data";
            // 
            // LblOptions
            // 
            this.LblOptions.Location = new System.Drawing.Point(10, 80);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Size = new System.Drawing.Size(120, 23);
            this.LblOptions.Text = "Options";
            // 
            // IsDebug
            // 
            this.IsDebug.Location = new System.Drawing.Point(140, 78);
            this.IsDebug.Name = "IsDebug";
            this.IsDebug.Size = new System.Drawing.Size(150, 29);
            this.IsDebug.Text = "Debug";
            this.IsDebug.CheckedChanged += new System.EventHandler(this.IsDebug_CheckedChanged);
            // 
            // IsLoadImages
            // 
            this.IsLoadImages.Location = new System.Drawing.Point(300, 78);
            this.IsLoadImages.Name = "IsLoadImages";
            this.IsLoadImages.Size = new System.Drawing.Size(150, 29);
            this.IsLoadImages.Text = "Load images";
            this.IsLoadImages.CheckedChanged += new System.EventHandler(this.IsLoadImages_CheckedChanged);
            // 
            // LblSaveToList
            // 
            this.LblSaveToList.Location = new System.Drawing.Point(10, 115);
            this.LblSaveToList.Name = "LblSaveToList";
            this.LblSaveToList.Size = new System.Drawing.Size(120, 23);
            this.LblSaveToList.Text = "Save to list";
            // 
            // SaveToList
            // 
            this.SaveToList.Location = new System.Drawing.Point(140, 113);
            this.SaveToList.Name = "SaveToList";
            this.SaveToList.Size = new System.Drawing.Size(200, 29);
            // 
            // BtnAddList
            // 
            this.BtnAddList.Location = new System.Drawing.Point(345, 113);
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Size = new System.Drawing.Size(29, 29);
            this.BtnAddList.Symbol = 61543;
            this.BtnAddList.Text = "+";
            this.BtnAddList.Click += new System.EventHandler(this.BtnAddList_Click);
            // 
            // BtnRefreshList
            // 
            this.BtnRefreshList.Location = new System.Drawing.Point(378, 113);
            this.BtnRefreshList.Name = "BtnRefreshList";
            this.BtnRefreshList.Size = new System.Drawing.Size(70, 29);
            this.BtnRefreshList.Symbol = 61473;
            this.BtnRefreshList.Text = "Refresh";
            this.BtnRefreshList.Click += new System.EventHandler(this.BtnRefreshList_Click);
            // 
            // BtnOtherOptions
            // 
            this.BtnOtherOptions.Location = new System.Drawing.Point(10, 155);
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Size = new System.Drawing.Size(140, 35);
            this.BtnOtherOptions.Text = "Other options";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            // 
            // BtnExportToExcel
            // 
            this.BtnExportToExcel.Location = new System.Drawing.Point(160, 155);
            this.BtnExportToExcel.Name = "BtnExportToExcel";
            this.BtnExportToExcel.Size = new System.Drawing.Size(140, 35);
            this.BtnExportToExcel.Text = "Export";
            this.BtnExportToExcel.Click += new System.EventHandler(this.BtnExportToExcel_Click);
            // 
            // Progres
            // 
            this.Progres.Location = new System.Drawing.Point(10, 200);
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(420, 20);
            this.Progres.Visible = false;
            // 
            // Waiting
            // 
            this.Waiting.Location = new System.Drawing.Point(440, 195);
            this.Waiting.Name = "Waiting";
            this.Waiting.Size = new System.Drawing.Size(30, 30);
            this.Waiting.Visible = false;
            // 
            // labelselected
            // 
            this.labelselected.Location = new System.Drawing.Point(10, 230);
            this.labelselected.Name = "labelselected";
            this.labelselected.Size = new System.Drawing.Size(400, 23);
            // 
            // label_hint
            // 
            this.label_hint.Location = new System.Drawing.Point(10, 258);
            this.label_hint.Name = "label_hint";
            this.label_hint.Size = new System.Drawing.Size(400, 23);
            // 
            // MnActions
            // 
            this.MnActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startProcessingToolStripMenuItem,
            this.resumeProcessingToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.MnClearCache,
            this.MnTest});
            this.MnActions.Name = "MnActions";
            this.MnClearCache.Name = "MnClearCache";
            this.MnClearCache.Text = "Clear cache";
            this.MnClearCache.Click += new System.EventHandler(this.MnClearCache_Click);
            this.MnTest.Name = "MnTest";
            this.MnTest.Text = "Test";
            this.MnTest.Click += new System.EventHandler(this.MnTest_Click);
            this.startProcessingToolStripMenuItem.Name = "startProcessingToolStripMenuItem";
            this.startProcessingToolStripMenuItem.Text = "Start processing";
            this.startProcessingToolStripMenuItem.Click += new System.EventHandler(this.startProcessingToolStripMenuItem_Click);
            this.resumeProcessingToolStripMenuItem.Name = "resumeProcessingToolStripMenuItem";
            this.resumeProcessingToolStripMenuItem.Text = "Resume processing (scroll pages)";
            this.resumeProcessingToolStripMenuItem.Click += new System.EventHandler(this.resumeProcessingToolStripMenuItem_Click);
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "Export to .xlsx";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // MnSetting
            // 
            this.MnSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemSelect,
            this.itemDeselect,
            this.saveToolStripMenuItem,
            this.resetToolStripMenuItem,
            this.resetLogToolStripMenuItem});
            this.MnSetting.Name = "MnSetting";
            this.itemSelect.Name = "itemSelect";
            this.itemSelect.Text = "Select all";
            this.itemSelect.Click += new System.EventHandler(this.itemSelect_Click);
            this.itemDeselect.Name = "itemDeselect";
            this.itemDeselect.Text = "Deselect all";
            this.itemDeselect.Click += new System.EventHandler(this.itemDeselect_Click);
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += (sender, e) => this.ToolStripMenuItemSimpan();
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Text = "Reset results";
            this.resetToolStripMenuItem.Click += (sender, e) => this.ToolStripMenuItemReset();
            this.resetLogToolStripMenuItem.Name = "resetLogToolStripMenuItem";
            this.resetLogToolStripMenuItem.Text = "Reset log";
            this.resetLogToolStripMenuItem.Click += (sender, e) => this.ResetLog();
            // 
            // FrmNeumBihCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.ClientSize = new System.Drawing.Size(1140, 685);
            this.Controls.Add(this.scrollableContainer);
            this.Controls.Add(this.TvAction);
            this.Controls.Add(this.Tv_Setting);
            this.Controls.Add(this.picAKhir);
            this.Controls.Add(this.label10);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Location = new System.Drawing.Point(839, 74);
            this.Name = "FrmNeumBihCom";
            this.Text = "NzOpen-1View";
            ((System.ComponentModel.ISupportInitialize)(this.picAKhir)).EndInit();
            this.scrollableContainer.ResumeLayout(false);
            this.scrollableContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainContainer)).EndInit();
            this.Tab1.ResumeLayout(false);
            this.TabLog.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.TabResult.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.TabsPanel.ResumeLayout(false);
            this.TopPage.ResumeLayout(false);
            this.TopLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.PictureBox picAKhir;
        private System.Windows.Forms.TreeView TvAction;
        private System.Windows.Forms.TreeView Tv_Setting;
        private Sunny.UI.UILabel label10;
        private System.Windows.Forms.Panel scrollableContainer;
        private Sunny.UI.UILabel LbURL;
        private Sunny.UI.UITextBox TbURL;
        private Sunny.UI.UILabel label8;
        private Sunny.UI.UILabel labelScrollKe;
        private Sunny.UI.UILabel labelBack;
        private Sunny.UI.UILabel label4;
        private Sunny.UI.UIFlowLayoutPanel FlPanel;
        private System.Windows.Forms.Label label7;
        private Sunny.UI.UILabel label1;
        private Sunny.UI.UILabel label12;
        private Sunny.UI.UILabel label5;
        private Sunny.UI.UILabel label13;
        private Sunny.UI.UILabel label15;
        private Sunny.UI.UILabel label6;
        private Sunny.UI.UILabel label14;
        private Sunny.UI.UILabel label19;
        private System.Windows.Forms.TabPage TabLog;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel TabsPanel;
        private System.Windows.Forms.TreeView TvTitle;
        private System.Windows.Forms.DataGridView gridView1;
        private Sunny.UI.UIPage TopPage;
        private Sunny.UI.UIButton BtnLanjutkan;
        private Sunny.UI.UICheckBox cb_canvas;
        private Sunny.UI.UICheckBox cb_headless;
        private Sunny.UI.UICheckBox cb_scrolltoend;
        private Sunny.UI.UICheckBox cb_imageless;
        private Sunny.UI.UICheckBox cb_boost;
        private Sunny.UI.UITableLayoutPanel TopLayout;
        private Sunny.UI.UILabel labelselected;
        private Sunny.UI.UILabel label_hint;
        private System.Windows.Forms.ToolStripMenuItem startProcessingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resumeProcessingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private Sunny.UI.UIContextMenuStrip MnSetting;
        private System.Windows.Forms.ToolStripMenuItem itemSelect;
        private System.Windows.Forms.ToolStripMenuItem itemDeselect;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetLogToolStripMenuItem;
    }
}
