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
            this.toolStrip_Operation = new System.Windows.Forms.ToolStrip();
            this.btn_MoveNeg = new System.Windows.Forms.ToolStripButton();
            this.btn_MovePos = new System.Windows.Forms.ToolStripButton();
            this.btn_Stop = new System.Windows.Forms.ToolStripButton();
            this.btn_RepeatStart = new System.Windows.Forms.ToolStripButton();
            this.btn_RepeatStop = new System.Windows.Forms.ToolStripButton();
            this.btn_Servo = new System.Windows.Forms.ToolStripButton();
            this.btn_Reset = new System.Windows.Forms.ToolStripButton();
            this.btn_RunPath = new System.Windows.Forms.ToolStripButton();
            this.lbl_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_DIO = new System.Windows.Forms.FlowLayoutPanel();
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
            this.lbl_ServerVer,
            this.lbl_Status});
            this.statusStrip.Name = "statusStrip";
            this.lbl_Status.Name = "lbl_Status";
            // 
            // toolStrip_Operation: operation of the selected axis or axis group
            // 
            this.toolStrip_Operation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_MoveNeg,
            this.btn_MovePos,
            this.btn_Stop,
            this.btn_RepeatStart,
            this.btn_RepeatStop,
            this.btn_Servo,
            this.btn_Reset,
            this.btn_RunPath});
            this.toolStrip_Operation.Name = "toolStrip_Operation";
            this.btn_MoveNeg.Enabled = false;
            this.btn_MoveNeg.Text = "<< Move -";
            this.btn_MoveNeg.Click += new System.EventHandler(this.btn_MoveNeg_Click);
            this.btn_MovePos.Enabled = false;
            this.btn_MovePos.Text = "Move + >>";
            this.btn_MovePos.Click += new System.EventHandler(this.btn_MovePos_Click);
            this.btn_Stop.Enabled = false;
            this.btn_Stop.Text = "Stop";
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            this.btn_RepeatStart.Enabled = false;
            this.btn_RepeatStart.Text = "Repeat";
            this.btn_RepeatStart.Click += new System.EventHandler(this.btn_RepeatStart_Click);
            this.btn_RepeatStop.Enabled = false;
            this.btn_RepeatStop.Text = "Repeat Stop";
            this.btn_RepeatStop.Click += new System.EventHandler(this.btn_RepeatStop_Click);
            this.btn_Servo.CheckOnClick = true;
            this.btn_Servo.Enabled = false;
            this.btn_Servo.Text = "Servo On";
            this.btn_Servo.Click += new System.EventHandler(this.btn_Servo_Click);
            this.btn_Reset.Enabled = false;
            this.btn_Reset.Text = "Reset";
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            this.btn_RunPath.Enabled = false;
            this.btn_RunPath.Text = "Run Path";
            this.btn_RunPath.Click += new System.EventHandler(this.btn_RunPath_Click);
            // 
            // panel_DIO: the points of the selected DIO module
            // 
            this.panel_DIO.AutoSize = true;
            this.panel_DIO.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DIO.Name = "panel_DIO";
            this.panel_DIO.Visible = false;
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
            this.Controls.Add(this.panel_DIO);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(DeviceTree);
            this.Controls.Add(lView_Information);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip_Operation);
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
        private System.Windows.Forms.ToolStrip toolStrip_Operation;
        private System.Windows.Forms.ToolStripButton btn_MoveNeg;
        private System.Windows.Forms.ToolStripButton btn_MovePos;
        private System.Windows.Forms.ToolStripButton btn_Stop;
        private System.Windows.Forms.ToolStripButton btn_RepeatStart;
        private System.Windows.Forms.ToolStripButton btn_RepeatStop;
        private System.Windows.Forms.ToolStripButton btn_Servo;
        private System.Windows.Forms.ToolStripButton btn_Reset;
        private System.Windows.Forms.ToolStripButton btn_RunPath;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Status;
        private System.Windows.Forms.FlowLayoutPanel panel_DIO;
    }
}
