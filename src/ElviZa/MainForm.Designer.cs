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
            DeviceTree = new System.Windows.Forms.TreeView();
            lView_Information = new System.Windows.Forms.ListView();
            this.columnTime = new System.Windows.Forms.ColumnHeader();
            this.columnKind = new System.Windows.Forms.ColumnHeader();
            this.columnMessage = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // DeviceTree
            // 
            DeviceTree.CheckBoxes = true;
            DeviceTree.Dock = System.Windows.Forms.DockStyle.Left;
            DeviceTree.HideSelection = false;
            DeviceTree.Name = "DeviceTree";
            DeviceTree.Size = new System.Drawing.Size(260, 420);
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
            lView_Information.Size = new System.Drawing.Size(900, 140);
            lView_Information.View = System.Windows.Forms.View.Details;
            this.columnTime.Text = "Time";
            this.columnTime.Width = 80;
            this.columnKind.Text = "Type";
            this.columnKind.Width = 90;
            this.columnMessage.Text = "Message";
            this.columnMessage.Width = 700;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(DeviceTree);
            this.Controls.Add(lView_Information);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Text = "ElviZa";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ResumeLayout(false);
        }

        public static System.Windows.Forms.TreeView DeviceTree;
        public static System.Windows.Forms.ListView lView_Information;
        private System.Windows.Forms.ColumnHeader columnTime;
        private System.Windows.Forms.ColumnHeader columnKind;
        private System.Windows.Forms.ColumnHeader columnMessage;
    }
}
