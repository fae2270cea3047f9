namespace ElviZa
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menu_Login = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Scan = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Recovery = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_System = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_PathSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_MovePath = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lbl_ServerVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList_Tree = new System.Windows.Forms.ImageList(this.components);
            this.timer_Main = new System.Windows.Forms.Timer(this.components);
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            DeviceTree = new System.Windows.Forms.TreeView();
            lView_Information = new System.Windows.Forms.ListView();
            this.columnTime = new System.Windows.Forms.ColumnHeader();
            this.columnKind = new System.Windows.Forms.ColumnHeader();
            this.columnMessage = new System.Windows.Forms.ColumnHeader();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Login,
            this.menu_Scan,
            this.menu_Backup,
            this.menu_Recovery,
            this.menu_System,
            this.menu_PathSetting,
            this.menu_MovePath});
            this.menuStrip.Name = "menuStrip";
            this.menu_Login.Text = "&Login";
            this.menu_Login.Click += new System.EventHandler(this.menu_Login_Click);
            this.menu_Scan.Text = "&Scan";
            this.menu_Scan.Click += new System.EventHandler(this.menu_Scan_Click);
            this.menu_Backup.Text = "&Backup";
            this.menu_Backup.Click += new System.EventHandler(this.menu_Backup_Click);
            this.menu_Recovery.Text = "&Recovery";
            this.menu_Recovery.Click += new System.EventHandler(this.menu_Recovery_Click);
            this.menu_System.Text = "S&ystem";
            this.menu_System.Click += new System.EventHandler(this.menu_System_Click);
            this.menu_PathSetting.Text = "&Path Setting";
            this.menu_PathSetting.Click += new System.EventHandler(this.menu_PathSetting_Click);
            this.menu_MovePath.Text = "&Move Path";
            this.menu_MovePath.Click += new System.EventHandler(this.menu_MovePath_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_ServerVer});
            this.statusStrip.Name = "statusStrip";
            // 
            // imageList_Tree: one blank placeholder for each image index of the model's nodes
            // 
            this.imageList_Tree.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_Tree.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // timer_Main
            // 
            this.timer_Main.Enabled = true;
            this.timer_Main.Interval = 200;
            this.timer_Main.Tick += new System.EventHandler(this.timer_Main_Tick);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(300, 420);
            // 
            // DeviceTree
            // 
            DeviceTree.CheckBoxes = true;
            DeviceTree.Dock = System.Windows.Forms.DockStyle.Left;
            DeviceTree.HideSelection = false;
            DeviceTree.ImageList = this.imageList_Tree;
            DeviceTree.Name = "DeviceTree";
            DeviceTree.Size = new System.Drawing.Size(260, 420);
            DeviceTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.DeviceTree_AfterCheck);
            DeviceTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.DeviceTree_AfterSelect);
            // 
            // lView_Information
            // 
            lView_Information.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTime,
            this.columnKind,
            this.columnMessage});
            lView_Information.Dock = System.Windows.Forms.DockStyle.Bottom;
            lView_Information.FullRowSelect = true;
            lView_Information.Name = "lView_Information";
            lView_Information.Size = new System.Drawing.Size(1000, 140);
            lView_Information.View = System.Windows.Forms.View.Details;
            this.columnTime.Text = "Time";
            this.columnTime.Width = 80;
            this.columnKind.Text = "Type";
            this.columnKind.Width = 90;
            this.columnMessage.Text = "Message";
            this.columnMessage.Width = 800;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(DeviceTree);
            this.Controls.Add(lView_Information);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "ElviZa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public static System.Windows.Forms.TreeView DeviceTree;
        public static System.Windows.Forms.ListView lView_Information;
        private System.Windows.Forms.ColumnHeader columnTime;
        private System.Windows.Forms.ColumnHeader columnKind;
        private System.Windows.Forms.ColumnHeader columnMessage;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menu_Login;
        private System.Windows.Forms.ToolStripMenuItem menu_Scan;
        private System.Windows.Forms.ToolStripMenuItem menu_Backup;
        private System.Windows.Forms.ToolStripMenuItem menu_Recovery;
        private System.Windows.Forms.ToolStripMenuItem menu_System;
        private System.Windows.Forms.ToolStripMenuItem menu_PathSetting;
        private System.Windows.Forms.ToolStripMenuItem menu_MovePath;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lbl_ServerVer;
        private System.Windows.Forms.ImageList imageList_Tree;
        private System.Windows.Forms.Timer timer_Main;
        private System.Windows.Forms.PropertyGrid propertyGrid;
    }
}
