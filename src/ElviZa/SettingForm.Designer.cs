namespace ElviZa
{
    partial class SettingForm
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
            this.cmbMaster = new System.Windows.Forms.ComboBox();
            this.lblMaster = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblIPAddr = new System.Windows.Forms.Label();
            this.txtIPAddr = new System.Windows.Forms.TextBox();
            this.cmbBaudrate0 = new System.Windows.Forms.ComboBox();
            this.lblBaudrate0 = new System.Windows.Forms.Label();
            this.cmbBaudrate1 = new System.Windows.Forms.ComboBox();
            this.lblBaudrate1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // cmbMaster
            // 
            this.cmbMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaster.FormattingEnabled = true;
            this.cmbMaster.Items.AddRange(new object[] {
            "EasyPAC",
            "",
            "PCI_L112",
            "PCI_L122",
            "PCI_L122_DSF",
            "PCI_M114GL",
            "SPC-2000",
            "SPC-5211",
            "SPC-5230"});
            this.cmbMaster.Location = new System.Drawing.Point(103, 44);
            this.cmbMaster.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMaster.Name = "cmbMaster";
            this.cmbMaster.Size = new System.Drawing.Size(160, 23);
            this.cmbMaster.TabIndex = 0;
            this.cmbMaster.SelectedIndexChanged += new System.EventHandler(this.cmbMaster_SelectedIndexChanged);
            // 
            // lblMaster
            // 
            this.lblMaster.AutoSize = true;
            this.lblMaster.Location = new System.Drawing.Point(21, 47);
            this.lblMaster.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaster.Name = "lblMaster";
            this.lblMaster.Size = new System.Drawing.Size(46, 15);
            this.lblMaster.TabIndex = 3;
            this.lblMaster.Text = "Master";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(43, 163);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 29);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(163, 163);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 29);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblIPAddr
            // 
            this.lblIPAddr.AutoSize = true;
            this.lblIPAddr.Location = new System.Drawing.Point(21, 14);
            this.lblIPAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIPAddr.Name = "lblIPAddr";
            this.lblIPAddr.Size = new System.Drawing.Size(53, 15);
            this.lblIPAddr.TabIndex = 3;
            this.lblIPAddr.Text = "IP Addr";
            // 
            // txtIPAddr
            // 
            this.txtIPAddr.Location = new System.Drawing.Point(103, 10);
            this.txtIPAddr.Margin = new System.Windows.Forms.Padding(4);
            this.txtIPAddr.MaxLength = 15;
            this.txtIPAddr.Name = "txtIPAddr";
            this.txtIPAddr.Size = new System.Drawing.Size(160, 25);
            this.txtIPAddr.TabIndex = 2;
            this.txtIPAddr.TextChanged += new System.EventHandler(this.txtIPAddr_TextChanged);
            this.txtIPAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIPAddr_KeyPress);
            // 
            // cmbBaudrate0
            // 
            this.cmbBaudrate0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrate0.FormattingEnabled = true;
            this.cmbBaudrate0.Items.AddRange(new object[] {
            "2.5Mbps",
            "5Mbps",
            "10Mbps",
            "20Mbps"});
            this.cmbBaudrate0.Location = new System.Drawing.Point(144, 95);
            this.cmbBaudrate0.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBaudrate0.Name = "cmbBaudrate0";
            this.cmbBaudrate0.Size = new System.Drawing.Size(119, 23);
            this.cmbBaudrate0.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbBaudrate0, "This will not wok in SPC5111 ");
            // 
            // lblBaudrate0
            // 
            this.lblBaudrate0.AutoSize = true;
            this.lblBaudrate0.Location = new System.Drawing.Point(10, 99);
            this.lblBaudrate0.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBaudrate0.Name = "lblBaudrate0";
            this.lblBaudrate0.Size = new System.Drawing.Size(103, 15);
            this.lblBaudrate0.TabIndex = 3;
            this.lblBaudrate0.Text = "Ring0 Baud Rate";
            // 
            // cmbBaudrate1
            // 
            this.cmbBaudrate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrate1.FormattingEnabled = true;
            this.cmbBaudrate1.Items.AddRange(new object[] {
            "2.5Mbps",
            "5Mbps",
            "10Mbps",
            "20Mbps"});
            this.cmbBaudrate1.Location = new System.Drawing.Point(144, 127);
            this.cmbBaudrate1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBaudrate1.Name = "cmbBaudrate1";
            this.cmbBaudrate1.Size = new System.Drawing.Size(119, 23);
            this.cmbBaudrate1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbBaudrate1, "This will not wok in SPC5111 ");
            // 
            // lblBaudrate1
            // 
            this.lblBaudrate1.AutoSize = true;
            this.lblBaudrate1.Location = new System.Drawing.Point(10, 131);
            this.lblBaudrate1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBaudrate1.Name = "lblBaudrate1";
            this.lblBaudrate1.Size = new System.Drawing.Size(103, 15);
            this.lblBaudrate1.TabIndex = 3;
            this.lblBaudrate1.Text = "Ring1 Baud Rate";
            // 
            // SettingForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(275, 215);
            this.Controls.Add(this.lblIPAddr);
            this.Controls.Add(this.lblBaudrate1);
            this.Controls.Add(this.lblBaudrate0);
            this.Controls.Add(this.lblMaster);
            this.Controls.Add(this.txtIPAddr);
            this.Controls.Add(this.cmbBaudrate1);
            this.Controls.Add(this.cmbBaudrate0);
            this.Controls.Add(this.cmbMaster);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbMaster;
        private System.Windows.Forms.TextBox txtIPAddr;
        private System.Windows.Forms.Label lblMaster;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblIPAddr;
        private System.Windows.Forms.ComboBox cmbBaudrate0;
        private System.Windows.Forms.Label lblBaudrate0;
        private System.Windows.Forms.ComboBox cmbBaudrate1;
        private System.Windows.Forms.Label lblBaudrate1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
