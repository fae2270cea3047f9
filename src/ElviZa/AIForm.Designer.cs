namespace ElviZa
{
    partial class AIForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該公開 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 組件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBarCh3 = new System.Windows.Forms.TrackBar();
            this.label_AI7 = new System.Windows.Forms.Label();
            this.label_AI6 = new System.Windows.Forms.Label();
            this.label_AI5 = new System.Windows.Forms.Label();
            this.label_AI4 = new System.Windows.Forms.Label();
            this.label_AI3 = new System.Windows.Forms.Label();
            this.label_AI2 = new System.Windows.Forms.Label();
            this.label_AI1 = new System.Windows.Forms.Label();
            this.label_AI0 = new System.Windows.Forms.Label();
            this.tBar_Ch0 = new System.Windows.Forms.TrackBar();
            this.tBar_Ch1 = new System.Windows.Forms.TrackBar();
            this.tBar_Ch2 = new System.Windows.Forms.TrackBar();
            this.tBar_Ch3 = new System.Windows.Forms.TrackBar();
            this.tBox_AO0 = new System.Windows.Forms.TextBox();
            this.tBox_AO1 = new System.Windows.Forms.TextBox();
            this.tBox_AO2 = new System.Windows.Forms.TextBox();
            this.tBox_AO3 = new System.Windows.Forms.TextBox();
            this.tBox_AI0 = new System.Windows.Forms.TextBox();
            this.tBox_AI1 = new System.Windows.Forms.TextBox();
            this.tBox_AI2 = new System.Windows.Forms.TextBox();
            this.tBox_AI3 = new System.Windows.Forms.TextBox();
            this.tBox_AI7 = new System.Windows.Forms.TextBox();
            this.tBox_AI6 = new System.Windows.Forms.TextBox();
            this.tBox_AI5 = new System.Windows.Forms.TextBox();
            this.tBox_AI4 = new System.Windows.Forms.TextBox();
            this.cBox_AOAll = new System.Windows.Forms.CheckBox();
            this.cBox_AO0 = new System.Windows.Forms.CheckBox();
            this.cBox_AO1 = new System.Windows.Forms.CheckBox();
            this.cBox_AO2 = new System.Windows.Forms.CheckBox();
            this.cBox_AO3 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label_ch3 = new System.Windows.Forms.Label();
            this.label_ch2 = new System.Windows.Forms.Label();
            this.label_ch1 = new System.Windows.Forms.Label();
            this.label_ch0 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cBox_AO4 = new System.Windows.Forms.CheckBox();
            this.tBox_AO7 = new System.Windows.Forms.TextBox();
            this.cBox_AO5 = new System.Windows.Forms.CheckBox();
            this.tBox_AO6 = new System.Windows.Forms.TextBox();
            this.cBox_AO6 = new System.Windows.Forms.CheckBox();
            this.tBox_AO5 = new System.Windows.Forms.TextBox();
            this.cBox_AO7 = new System.Windows.Forms.CheckBox();
            this.tBox_AO4 = new System.Windows.Forms.TextBox();
            this.tBar_Ch7 = new System.Windows.Forms.TrackBar();
            this.tBar_Ch6 = new System.Windows.Forms.TrackBar();
            this.tBar_Ch5 = new System.Windows.Forms.TrackBar();
            this.tBar_Ch4 = new System.Windows.Forms.TrackBar();
            this.label_ch4 = new System.Windows.Forms.Label();
            this.label_ch5 = new System.Windows.Forms.Label();
            this.label_ch6 = new System.Windows.Forms.Label();
            this.label_ch7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch4)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.5F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 44);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ch0";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarCh3
            // 
            this.trackBarCh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarCh3.LargeChange = 3000;
            this.trackBarCh3.Location = new System.Drawing.Point(149, 112);
            this.trackBarCh3.Margin = new System.Windows.Forms.Padding(4);
            this.trackBarCh3.Maximum = 32768;
            this.trackBarCh3.Minimum = -32768;
            this.trackBarCh3.Name = "trackBarCh3";
            this.trackBarCh3.Size = new System.Drawing.Size(260, 45);
            this.trackBarCh3.SmallChange = 1500;
            this.trackBarCh3.TabIndex = 7;
            this.trackBarCh3.TickFrequency = 3277;
            // 
            // label_AI7
            // 
            this.label_AI7.AutoSize = true;
            this.label_AI7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AI7.Enabled = false;
            this.label_AI7.Location = new System.Drawing.Point(165, 77);
            this.label_AI7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI7.Name = "label_AI7";
            this.label_AI7.Size = new System.Drawing.Size(44, 27);
            this.label_AI7.TabIndex = 31;
            this.label_AI7.Text = "Ch7";
            this.label_AI7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AI6
            // 
            this.label_AI6.AutoSize = true;
            this.label_AI6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AI6.Enabled = false;
            this.label_AI6.Location = new System.Drawing.Point(165, 52);
            this.label_AI6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI6.Name = "label_AI6";
            this.label_AI6.Size = new System.Drawing.Size(44, 25);
            this.label_AI6.TabIndex = 30;
            this.label_AI6.Text = "Ch6";
            this.label_AI6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AI5
            // 
            this.label_AI5.AutoSize = true;
            this.label_AI5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AI5.Enabled = false;
            this.label_AI5.Location = new System.Drawing.Point(165, 27);
            this.label_AI5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI5.Name = "label_AI5";
            this.label_AI5.Size = new System.Drawing.Size(44, 25);
            this.label_AI5.TabIndex = 29;
            this.label_AI5.Text = "Ch5";
            this.label_AI5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AI4
            // 
            this.label_AI4.AutoSize = true;
            this.label_AI4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AI4.Enabled = false;
            this.label_AI4.Location = new System.Drawing.Point(165, 2);
            this.label_AI4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI4.Name = "label_AI4";
            this.label_AI4.Size = new System.Drawing.Size(44, 25);
            this.label_AI4.TabIndex = 28;
            this.label_AI4.Text = "Ch4";
            this.label_AI4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AI3
            // 
            this.label_AI3.AutoSize = true;
            this.label_AI3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AI3.Enabled = false;
            this.label_AI3.Location = new System.Drawing.Point(4, 77);
            this.label_AI3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI3.Name = "label_AI3";
            this.label_AI3.Size = new System.Drawing.Size(44, 27);
            this.label_AI3.TabIndex = 27;
            this.label_AI3.Text = "Ch3";
            this.label_AI3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AI2
            // 
            this.label_AI2.AutoSize = true;
            this.label_AI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AI2.Enabled = false;
            this.label_AI2.Location = new System.Drawing.Point(4, 52);
            this.label_AI2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI2.Name = "label_AI2";
            this.label_AI2.Size = new System.Drawing.Size(44, 25);
            this.label_AI2.TabIndex = 26;
            this.label_AI2.Text = "Ch2";
            this.label_AI2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AI1
            // 
            this.label_AI1.AutoSize = true;
            this.label_AI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AI1.Enabled = false;
            this.label_AI1.Location = new System.Drawing.Point(4, 27);
            this.label_AI1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI1.Name = "label_AI1";
            this.label_AI1.Size = new System.Drawing.Size(44, 25);
            this.label_AI1.TabIndex = 25;
            this.label_AI1.Text = "Ch1";
            this.label_AI1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AI0
            // 
            this.label_AI0.AutoSize = true;
            this.label_AI0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AI0.Enabled = false;
            this.label_AI0.Location = new System.Drawing.Point(4, 2);
            this.label_AI0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI0.Name = "label_AI0";
            this.label_AI0.Size = new System.Drawing.Size(44, 25);
            this.label_AI0.TabIndex = 24;
            this.label_AI0.Text = "Ch0";
            this.label_AI0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBar_Ch0
            // 
            this.tBar_Ch0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBar_Ch0.Enabled = false;
            this.tBar_Ch0.Location = new System.Drawing.Point(141, 2);
            this.tBar_Ch0.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch0.Maximum = 2047;
            this.tBar_Ch0.Minimum = -2048;
            this.tBar_Ch0.Name = "tBar_Ch0";
            this.tBar_Ch0.Size = new System.Drawing.Size(187, 23);
            this.tBar_Ch0.SmallChange = 21;
            this.tBar_Ch0.TabIndex = 32;
            this.tBar_Ch0.TickFrequency = 200;
            this.tBar_Ch0.Scroll += new System.EventHandler(this.tBar_Scroll);
            // 
            // tBar_Ch1
            // 
            this.tBar_Ch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBar_Ch1.Enabled = false;
            this.tBar_Ch1.Location = new System.Drawing.Point(141, 29);
            this.tBar_Ch1.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch1.Maximum = 2047;
            this.tBar_Ch1.Minimum = -2048;
            this.tBar_Ch1.Name = "tBar_Ch1";
            this.tBar_Ch1.Size = new System.Drawing.Size(187, 23);
            this.tBar_Ch1.SmallChange = 21;
            this.tBar_Ch1.TabIndex = 33;
            this.tBar_Ch1.TickFrequency = 200;
            this.tBar_Ch1.Scroll += new System.EventHandler(this.tBar_Scroll);
            // 
            // tBar_Ch2
            // 
            this.tBar_Ch2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBar_Ch2.Enabled = false;
            this.tBar_Ch2.Location = new System.Drawing.Point(141, 56);
            this.tBar_Ch2.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch2.Maximum = 2047;
            this.tBar_Ch2.Minimum = -2048;
            this.tBar_Ch2.Name = "tBar_Ch2";
            this.tBar_Ch2.Size = new System.Drawing.Size(187, 23);
            this.tBar_Ch2.SmallChange = 21;
            this.tBar_Ch2.TabIndex = 34;
            this.tBar_Ch2.TickFrequency = 200;
            this.tBar_Ch2.Scroll += new System.EventHandler(this.tBar_Scroll);
            // 
            // tBar_Ch3
            // 
            this.tBar_Ch3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBar_Ch3.Enabled = false;
            this.tBar_Ch3.Location = new System.Drawing.Point(141, 83);
            this.tBar_Ch3.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch3.Maximum = 2047;
            this.tBar_Ch3.Minimum = -2048;
            this.tBar_Ch3.Name = "tBar_Ch3";
            this.tBar_Ch3.Size = new System.Drawing.Size(187, 23);
            this.tBar_Ch3.SmallChange = 21;
            this.tBar_Ch3.TabIndex = 35;
            this.tBar_Ch3.TickFrequency = 200;
            this.tBar_Ch3.Scroll += new System.EventHandler(this.tBar_Scroll);
            // 
            // tBox_AO0
            // 
            this.tBox_AO0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AO0.Location = new System.Drawing.Point(51, 2);
            this.tBox_AO0.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO0.MaxLength = 7;
            this.tBox_AO0.Name = "tBox_AO0";
            this.tBox_AO0.Size = new System.Drawing.Size(69, 22);
            this.tBox_AO0.TabIndex = 40;
            // 
            // tBox_AO1
            // 
            this.tBox_AO1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AO1.Location = new System.Drawing.Point(51, 29);
            this.tBox_AO1.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO1.Name = "tBox_AO1";
            this.tBox_AO1.Size = new System.Drawing.Size(69, 22);
            this.tBox_AO1.TabIndex = 41;
            // 
            // tBox_AO2
            // 
            this.tBox_AO2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AO2.Location = new System.Drawing.Point(51, 56);
            this.tBox_AO2.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO2.Name = "tBox_AO2";
            this.tBox_AO2.Size = new System.Drawing.Size(69, 22);
            this.tBox_AO2.TabIndex = 42;
            // 
            // tBox_AO3
            // 
            this.tBox_AO3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AO3.Location = new System.Drawing.Point(51, 83);
            this.tBox_AO3.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO3.Name = "tBox_AO3";
            this.tBox_AO3.Size = new System.Drawing.Size(69, 22);
            this.tBox_AO3.TabIndex = 43;
            // 
            // tBox_AI0
            // 
            this.tBox_AI0.BackColor = System.Drawing.Color.White;
            this.tBox_AI0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AI0.Enabled = false;
            this.tBox_AI0.Location = new System.Drawing.Point(52, 4);
            this.tBox_AI0.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI0.Name = "tBox_AI0";
            this.tBox_AI0.ReadOnly = true;
            this.tBox_AI0.Size = new System.Drawing.Size(77, 22);
            this.tBox_AI0.TabIndex = 48;
            // 
            // tBox_AI1
            // 
            this.tBox_AI1.BackColor = System.Drawing.Color.White;
            this.tBox_AI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AI1.Enabled = false;
            this.tBox_AI1.Location = new System.Drawing.Point(52, 29);
            this.tBox_AI1.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI1.Name = "tBox_AI1";
            this.tBox_AI1.ReadOnly = true;
            this.tBox_AI1.Size = new System.Drawing.Size(77, 22);
            this.tBox_AI1.TabIndex = 49;
            // 
            // tBox_AI2
            // 
            this.tBox_AI2.BackColor = System.Drawing.Color.White;
            this.tBox_AI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AI2.Enabled = false;
            this.tBox_AI2.Location = new System.Drawing.Point(52, 54);
            this.tBox_AI2.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI2.Name = "tBox_AI2";
            this.tBox_AI2.ReadOnly = true;
            this.tBox_AI2.Size = new System.Drawing.Size(77, 22);
            this.tBox_AI2.TabIndex = 50;
            // 
            // tBox_AI3
            // 
            this.tBox_AI3.BackColor = System.Drawing.Color.White;
            this.tBox_AI3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AI3.Enabled = false;
            this.tBox_AI3.Location = new System.Drawing.Point(52, 79);
            this.tBox_AI3.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI3.Name = "tBox_AI3";
            this.tBox_AI3.ReadOnly = true;
            this.tBox_AI3.Size = new System.Drawing.Size(77, 22);
            this.tBox_AI3.TabIndex = 51;
            // 
            // tBox_AI7
            // 
            this.tBox_AI7.BackColor = System.Drawing.Color.White;
            this.tBox_AI7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AI7.Enabled = false;
            this.tBox_AI7.Location = new System.Drawing.Point(213, 79);
            this.tBox_AI7.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI7.Name = "tBox_AI7";
            this.tBox_AI7.ReadOnly = true;
            this.tBox_AI7.Size = new System.Drawing.Size(77, 22);
            this.tBox_AI7.TabIndex = 55;
            // 
            // tBox_AI6
            // 
            this.tBox_AI6.BackColor = System.Drawing.Color.White;
            this.tBox_AI6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AI6.Enabled = false;
            this.tBox_AI6.Location = new System.Drawing.Point(213, 54);
            this.tBox_AI6.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI6.Name = "tBox_AI6";
            this.tBox_AI6.ReadOnly = true;
            this.tBox_AI6.Size = new System.Drawing.Size(77, 22);
            this.tBox_AI6.TabIndex = 54;
            // 
            // tBox_AI5
            // 
            this.tBox_AI5.BackColor = System.Drawing.Color.White;
            this.tBox_AI5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AI5.Enabled = false;
            this.tBox_AI5.Location = new System.Drawing.Point(213, 29);
            this.tBox_AI5.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI5.Name = "tBox_AI5";
            this.tBox_AI5.ReadOnly = true;
            this.tBox_AI5.Size = new System.Drawing.Size(77, 22);
            this.tBox_AI5.TabIndex = 53;
            // 
            // tBox_AI4
            // 
            this.tBox_AI4.BackColor = System.Drawing.Color.White;
            this.tBox_AI4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBox_AI4.Enabled = false;
            this.tBox_AI4.Location = new System.Drawing.Point(213, 4);
            this.tBox_AI4.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI4.Name = "tBox_AI4";
            this.tBox_AI4.ReadOnly = true;
            this.tBox_AI4.Size = new System.Drawing.Size(77, 22);
            this.tBox_AI4.TabIndex = 52;
            // 
            // cBox_AOAll
            // 
            this.cBox_AOAll.AutoSize = true;
            this.cBox_AOAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBox_AOAll.Location = new System.Drawing.Point(2, 110);
            this.cBox_AOAll.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_AOAll.Name = "cBox_AOAll";
            this.cBox_AOAll.Size = new System.Drawing.Size(45, 25);
            this.cBox_AOAll.TabIndex = 59;
            this.cBox_AOAll.Text = "ALL";
            this.cBox_AOAll.UseVisualStyleBackColor = true;
            this.cBox_AOAll.CheckedChanged += new System.EventHandler(this.cBox_AOAll_CheckedChanged);
            // 
            // cBox_AO0
            // 
            this.cBox_AO0.AutoSize = true;
            this.cBox_AO0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBox_AO0.Enabled = false;
            this.cBox_AO0.Location = new System.Drawing.Point(2, 2);
            this.cBox_AO0.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_AO0.Name = "cBox_AO0";
            this.cBox_AO0.Size = new System.Drawing.Size(45, 23);
            this.cBox_AO0.TabIndex = 60;
            this.cBox_AO0.Text = "Ch1";
            this.cBox_AO0.UseVisualStyleBackColor = true;
            this.cBox_AO0.Click += new System.EventHandler(this.cBox_CheckedChanged);
            // 
            // cBox_AO1
            // 
            this.cBox_AO1.AutoSize = true;
            this.cBox_AO1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBox_AO1.Enabled = false;
            this.cBox_AO1.Location = new System.Drawing.Point(2, 29);
            this.cBox_AO1.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_AO1.Name = "cBox_AO1";
            this.cBox_AO1.Size = new System.Drawing.Size(45, 23);
            this.cBox_AO1.TabIndex = 61;
            this.cBox_AO1.Text = "Ch2";
            this.cBox_AO1.UseVisualStyleBackColor = true;
            this.cBox_AO1.Click += new System.EventHandler(this.cBox_CheckedChanged);
            // 
            // cBox_AO2
            // 
            this.cBox_AO2.AutoSize = true;
            this.cBox_AO2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBox_AO2.Enabled = false;
            this.cBox_AO2.Location = new System.Drawing.Point(2, 56);
            this.cBox_AO2.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_AO2.Name = "cBox_AO2";
            this.cBox_AO2.Size = new System.Drawing.Size(45, 23);
            this.cBox_AO2.TabIndex = 62;
            this.cBox_AO2.Text = "Ch3";
            this.cBox_AO2.UseVisualStyleBackColor = true;
            this.cBox_AO2.Click += new System.EventHandler(this.cBox_CheckedChanged);
            // 
            // cBox_AO3
            // 
            this.cBox_AO3.AutoSize = true;
            this.cBox_AO3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBox_AO3.Enabled = false;
            this.cBox_AO3.Location = new System.Drawing.Point(2, 83);
            this.cBox_AO3.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_AO3.Name = "cBox_AO3";
            this.cBox_AO3.Size = new System.Drawing.Size(45, 23);
            this.cBox_AO3.TabIndex = 63;
            this.cBox_AO3.Text = "Ch4";
            this.cBox_AO3.UseVisualStyleBackColor = true;
            this.cBox_AO3.Click += new System.EventHandler(this.cBox_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(6, 131);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(334, 156);
            this.groupBox1.TabIndex = 68;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Analog Output";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.15748F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.84252F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel4.Controls.Add(this.tBar_Ch3, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.label_ch3, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.tBar_Ch2, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.cBox_AO0, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tBar_Ch1, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.label_ch2, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.tBar_Ch0, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.cBox_AO2, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label_ch1, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.cBox_AO1, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label_ch0, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.cBox_AO3, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.tBox_AO3, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.cBox_AOAll, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.tBox_AO2, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.tBox_AO0, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.tBox_AO1, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 17);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(330, 137);
            this.tableLayoutPanel4.TabIndex = 77;
            // 
            // label_ch3
            // 
            this.label_ch3.AutoSize = true;
            this.label_ch3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ch3.Location = new System.Drawing.Point(124, 81);
            this.label_ch3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ch3.Name = "label_ch3";
            this.label_ch3.Size = new System.Drawing.Size(13, 27);
            this.label_ch3.TabIndex = 71;
            this.label_ch3.Text = "V";
            this.label_ch3.Visible = false;
            // 
            // label_ch2
            // 
            this.label_ch2.AutoSize = true;
            this.label_ch2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ch2.Location = new System.Drawing.Point(124, 54);
            this.label_ch2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ch2.Name = "label_ch2";
            this.label_ch2.Size = new System.Drawing.Size(13, 27);
            this.label_ch2.TabIndex = 70;
            this.label_ch2.Text = "V";
            this.label_ch2.Visible = false;
            // 
            // label_ch1
            // 
            this.label_ch1.AutoSize = true;
            this.label_ch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ch1.Location = new System.Drawing.Point(124, 27);
            this.label_ch1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ch1.Name = "label_ch1";
            this.label_ch1.Size = new System.Drawing.Size(13, 27);
            this.label_ch1.TabIndex = 69;
            this.label_ch1.Text = "V";
            this.label_ch1.Visible = false;
            // 
            // label_ch0
            // 
            this.label_ch0.AutoSize = true;
            this.label_ch0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ch0.Location = new System.Drawing.Point(124, 0);
            this.label_ch0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ch0.Name = "label_ch0";
            this.label_ch0.Size = new System.Drawing.Size(13, 27);
            this.label_ch0.TabIndex = 68;
            this.label_ch0.Text = "V";
            this.label_ch0.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(6, 2);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(334, 125);
            this.groupBox2.TabIndex = 69;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Analog Input";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.label_AI0, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_AI1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_AI2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label_AI3, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tBox_AI3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.tBox_AI2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.tBox_AI1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tBox_AI0, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tBox_AI4, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.tBox_AI5, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.tBox_AI6, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.tBox_AI7, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.label_AI4, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_AI5, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_AI6, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label_AI7, 3, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 17);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(330, 106);
            this.tableLayoutPanel2.TabIndex = 76;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cBox_AO4
            // 
            this.cBox_AO4.AutoSize = true;
            this.cBox_AO4.Enabled = false;
            this.cBox_AO4.Location = new System.Drawing.Point(20, 320);
            this.cBox_AO4.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_AO4.Name = "cBox_AO4";
            this.cBox_AO4.Size = new System.Drawing.Size(44, 16);
            this.cBox_AO4.TabIndex = 64;
            this.cBox_AO4.Text = "Ch4";
            this.cBox_AO4.UseVisualStyleBackColor = true;
            this.cBox_AO4.Visible = false;
            // 
            // tBox_AO7
            // 
            this.tBox_AO7.Enabled = false;
            this.tBox_AO7.Location = new System.Drawing.Point(70, 395);
            this.tBox_AO7.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO7.Name = "tBox_AO7";
            this.tBox_AO7.Size = new System.Drawing.Size(76, 22);
            this.tBox_AO7.TabIndex = 47;
            this.tBox_AO7.Visible = false;
            // 
            // cBox_AO5
            // 
            this.cBox_AO5.AutoSize = true;
            this.cBox_AO5.Enabled = false;
            this.cBox_AO5.Location = new System.Drawing.Point(20, 346);
            this.cBox_AO5.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_AO5.Name = "cBox_AO5";
            this.cBox_AO5.Size = new System.Drawing.Size(44, 16);
            this.cBox_AO5.TabIndex = 65;
            this.cBox_AO5.Text = "Ch5";
            this.cBox_AO5.UseVisualStyleBackColor = true;
            this.cBox_AO5.Visible = false;
            // 
            // tBox_AO6
            // 
            this.tBox_AO6.Enabled = false;
            this.tBox_AO6.Location = new System.Drawing.Point(70, 370);
            this.tBox_AO6.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO6.Name = "tBox_AO6";
            this.tBox_AO6.Size = new System.Drawing.Size(76, 22);
            this.tBox_AO6.TabIndex = 46;
            this.tBox_AO6.Visible = false;
            // 
            // cBox_AO6
            // 
            this.cBox_AO6.AutoSize = true;
            this.cBox_AO6.Enabled = false;
            this.cBox_AO6.Location = new System.Drawing.Point(20, 371);
            this.cBox_AO6.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_AO6.Name = "cBox_AO6";
            this.cBox_AO6.Size = new System.Drawing.Size(44, 16);
            this.cBox_AO6.TabIndex = 66;
            this.cBox_AO6.Text = "Ch6";
            this.cBox_AO6.UseVisualStyleBackColor = true;
            this.cBox_AO6.Visible = false;
            // 
            // tBox_AO5
            // 
            this.tBox_AO5.Enabled = false;
            this.tBox_AO5.Location = new System.Drawing.Point(70, 344);
            this.tBox_AO5.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO5.Name = "tBox_AO5";
            this.tBox_AO5.Size = new System.Drawing.Size(76, 22);
            this.tBox_AO5.TabIndex = 45;
            this.tBox_AO5.Visible = false;
            // 
            // cBox_AO7
            // 
            this.cBox_AO7.AutoSize = true;
            this.cBox_AO7.Enabled = false;
            this.cBox_AO7.Location = new System.Drawing.Point(20, 397);
            this.cBox_AO7.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_AO7.Name = "cBox_AO7";
            this.cBox_AO7.Size = new System.Drawing.Size(44, 16);
            this.cBox_AO7.TabIndex = 67;
            this.cBox_AO7.Text = "Ch7";
            this.cBox_AO7.UseVisualStyleBackColor = true;
            this.cBox_AO7.Visible = false;
            // 
            // tBox_AO4
            // 
            this.tBox_AO4.Enabled = false;
            this.tBox_AO4.Location = new System.Drawing.Point(70, 318);
            this.tBox_AO4.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO4.Name = "tBox_AO4";
            this.tBox_AO4.Size = new System.Drawing.Size(76, 22);
            this.tBox_AO4.TabIndex = 44;
            this.tBox_AO4.Visible = false;
            // 
            // tBar_Ch7
            // 
            this.tBar_Ch7.Enabled = false;
            this.tBar_Ch7.Location = new System.Drawing.Point(159, 395);
            this.tBar_Ch7.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch7.Maximum = 4095;
            this.tBar_Ch7.Name = "tBar_Ch7";
            this.tBar_Ch7.Size = new System.Drawing.Size(142, 45);
            this.tBar_Ch7.SmallChange = 21;
            this.tBar_Ch7.TabIndex = 39;
            this.tBar_Ch7.TickFrequency = 200;
            this.tBar_Ch7.Value = 2048;
            this.tBar_Ch7.Visible = false;
            // 
            // tBar_Ch6
            // 
            this.tBar_Ch6.Enabled = false;
            this.tBar_Ch6.Location = new System.Drawing.Point(159, 370);
            this.tBar_Ch6.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch6.Maximum = 4095;
            this.tBar_Ch6.Name = "tBar_Ch6";
            this.tBar_Ch6.Size = new System.Drawing.Size(142, 45);
            this.tBar_Ch6.SmallChange = 21;
            this.tBar_Ch6.TabIndex = 38;
            this.tBar_Ch6.TickFrequency = 200;
            this.tBar_Ch6.Value = 2048;
            this.tBar_Ch6.Visible = false;
            // 
            // tBar_Ch5
            // 
            this.tBar_Ch5.Enabled = false;
            this.tBar_Ch5.Location = new System.Drawing.Point(159, 344);
            this.tBar_Ch5.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch5.Maximum = 4095;
            this.tBar_Ch5.Name = "tBar_Ch5";
            this.tBar_Ch5.Size = new System.Drawing.Size(142, 45);
            this.tBar_Ch5.SmallChange = 21;
            this.tBar_Ch5.TabIndex = 37;
            this.tBar_Ch5.TickFrequency = 200;
            this.tBar_Ch5.Value = 2048;
            this.tBar_Ch5.Visible = false;
            // 
            // tBar_Ch4
            // 
            this.tBar_Ch4.Enabled = false;
            this.tBar_Ch4.Location = new System.Drawing.Point(159, 318);
            this.tBar_Ch4.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch4.Maximum = 4095;
            this.tBar_Ch4.Name = "tBar_Ch4";
            this.tBar_Ch4.Size = new System.Drawing.Size(142, 45);
            this.tBar_Ch4.SmallChange = 21;
            this.tBar_Ch4.TabIndex = 36;
            this.tBar_Ch4.TickFrequency = 200;
            this.tBar_Ch4.Value = 2048;
            this.tBar_Ch4.Visible = false;
            // 
            // label_ch4
            // 
            this.label_ch4.AutoSize = true;
            this.label_ch4.Location = new System.Drawing.Point(150, 322);
            this.label_ch4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ch4.Name = "label_ch4";
            this.label_ch4.Size = new System.Drawing.Size(13, 12);
            this.label_ch4.TabIndex = 72;
            this.label_ch4.Text = "V";
            this.label_ch4.Visible = false;
            // 
            // label_ch5
            // 
            this.label_ch5.AutoSize = true;
            this.label_ch5.Location = new System.Drawing.Point(150, 348);
            this.label_ch5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ch5.Name = "label_ch5";
            this.label_ch5.Size = new System.Drawing.Size(13, 12);
            this.label_ch5.TabIndex = 73;
            this.label_ch5.Text = "V";
            this.label_ch5.Visible = false;
            // 
            // label_ch6
            // 
            this.label_ch6.AutoSize = true;
            this.label_ch6.Location = new System.Drawing.Point(150, 374);
            this.label_ch6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ch6.Name = "label_ch6";
            this.label_ch6.Size = new System.Drawing.Size(13, 12);
            this.label_ch6.TabIndex = 74;
            this.label_ch6.Text = "V";
            this.label_ch6.Visible = false;
            // 
            // label_ch7
            // 
            this.label_ch7.AutoSize = true;
            this.label_ch7.Location = new System.Drawing.Point(150, 399);
            this.label_ch7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ch7.Name = "label_ch7";
            this.label_ch7.Size = new System.Drawing.Size(13, 12);
            this.label_ch7.TabIndex = 75;
            this.label_ch7.Text = "V";
            this.label_ch7.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.8718F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.1282F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(346, 289);
            this.tableLayoutPanel3.TabIndex = 76;
            // 
            // AIForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 289);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.label_ch7);
            this.Controls.Add(this.label_ch6);
            this.Controls.Add(this.label_ch5);
            this.Controls.Add(this.label_ch4);
            this.Controls.Add(this.tBar_Ch4);
            this.Controls.Add(this.tBar_Ch5);
            this.Controls.Add(this.tBar_Ch6);
            this.Controls.Add(this.tBar_Ch7);
            this.Controls.Add(this.tBox_AO4);
            this.Controls.Add(this.cBox_AO7);
            this.Controls.Add(this.tBox_AO5);
            this.Controls.Add(this.cBox_AO6);
            this.Controls.Add(this.tBox_AO6);
            this.Controls.Add(this.cBox_AO5);
            this.Controls.Add(this.tBox_AO7);
            this.Controls.Add(this.cBox_AO4);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "AIForm";
            this.ShowIcon = false;
            this.Text = "AIForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AIForm_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch4)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;   
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBarCh3;
        private System.Windows.Forms.Label label_AI7;
        private System.Windows.Forms.Label label_AI6;
        private System.Windows.Forms.Label label_AI5;
        private System.Windows.Forms.Label label_AI4;
        private System.Windows.Forms.Label label_AI3;
        private System.Windows.Forms.Label label_AI2;
        private System.Windows.Forms.Label label_AI1;
        private System.Windows.Forms.Label label_AI0;

        private System.Windows.Forms.TrackBar tBar_Ch0;
        private System.Windows.Forms.TrackBar tBar_Ch1;
        private System.Windows.Forms.TrackBar tBar_Ch2;
        private System.Windows.Forms.TrackBar tBar_Ch3;
        private System.Windows.Forms.TextBox tBox_AO0;
        private System.Windows.Forms.TextBox tBox_AO1;
        private System.Windows.Forms.TextBox tBox_AO2;
        private System.Windows.Forms.TextBox tBox_AO3;

        private System.Windows.Forms.TextBox tBox_AI0;
        private System.Windows.Forms.TextBox tBox_AI1;
        private System.Windows.Forms.TextBox tBox_AI2;
        private System.Windows.Forms.TextBox tBox_AI3;
        private System.Windows.Forms.TextBox tBox_AI7;
        private System.Windows.Forms.TextBox tBox_AI6;
        private System.Windows.Forms.TextBox tBox_AI5;
        private System.Windows.Forms.TextBox tBox_AI4;
        private System.Windows.Forms.CheckBox cBox_AOAll;
        private System.Windows.Forms.CheckBox cBox_AO0;
        private System.Windows.Forms.CheckBox cBox_AO1;
        private System.Windows.Forms.CheckBox cBox_AO2;
        private System.Windows.Forms.CheckBox cBox_AO3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label_ch3;
        private System.Windows.Forms.Label label_ch2;
        private System.Windows.Forms.Label label_ch1;
        private System.Windows.Forms.Label label_ch0;
        private System.Windows.Forms.Label label_ch7;
        private System.Windows.Forms.Label label_ch6;
        private System.Windows.Forms.Label label_ch5;
        private System.Windows.Forms.Label label_ch4;
        private System.Windows.Forms.TrackBar tBar_Ch4;
        private System.Windows.Forms.TrackBar tBar_Ch5;
        private System.Windows.Forms.TrackBar tBar_Ch6;
        private System.Windows.Forms.TrackBar tBar_Ch7;
        private System.Windows.Forms.TextBox tBox_AO4;
        private System.Windows.Forms.CheckBox cBox_AO7;
        private System.Windows.Forms.TextBox tBox_AO5;
        private System.Windows.Forms.CheckBox cBox_AO6;
        private System.Windows.Forms.TextBox tBox_AO6;
        private System.Windows.Forms.CheckBox cBox_AO5;
        private System.Windows.Forms.TextBox tBox_AO7;
        private System.Windows.Forms.CheckBox cBox_AO4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    }
}
