namespace ElviZa
{
    partial class PathSettingForm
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGV_Parameters = new System.Windows.Forms.DataGridView();
            this.dataGV_Base = new System.Windows.Forms.DataGridView();
            this.StartVelocity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxVelocity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tacc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tdec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Curve = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Group = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Valueofcurrentcell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_DelLastSegment = new System.Windows.Forms.Button();
            this.btn_loadfile = new System.Windows.Forms.Button();
            this.btn_save2file = new System.Windows.Forms.Button();
            this.btn_AddSeg = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.Segments_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.X = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Cx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direction = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Dist0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGV_Parameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGV_Base)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGV_Parameters
            // 
            this.dataGV_Parameters.AllowUserToAddRows = false;
            this.dataGV_Parameters.AllowUserToDeleteRows = false;
            this.dataGV_Parameters.AllowUserToResizeColumns = false;
            this.dataGV_Parameters.AllowUserToResizeRows = false;
            this.dataGV_Parameters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGV_Parameters.CausesValidation = false;
            this.dataGV_Parameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGV_Parameters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Segments_NO,
            this.Type,
            this.X,
            this.Y,
            this.Cx,
            this.Cy,
            this.Ex,
            this.Ey,
            this.Direction,
            this.Dist0,
            this.Dist1,
            this.Dist2,
            this.Dist3,
            this.Dist4,
            this.Dist5,
            this.Dist6,
            this.Dist7,
            this.Dist8,
            this.Dist9,
            this.Dist10,
            this.Dist11,
            this.Dist12,
            this.Dist13,
            this.Dist14,
            this.Dist15});
            this.dataGV_Parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGV_Parameters.Location = new System.Drawing.Point(3, 2);
            this.dataGV_Parameters.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGV_Parameters.Name = "dataGV_Parameters";
            this.dataGV_Parameters.RowHeadersVisible = false;
            this.dataGV_Parameters.RowTemplate.Height = 27;
            this.dataGV_Parameters.Size = new System.Drawing.Size(1256, 596);
            this.dataGV_Parameters.TabIndex = 4;
            this.dataGV_Parameters.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGV_Parameters_CellValueChanged);
            this.dataGV_Parameters.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGV_Parameters_CellClick);
            this.dataGV_Parameters.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGV_Parameters_DataError);
            // 
            // dataGV_Base
            // 
            this.dataGV_Base.AllowUserToAddRows = false;
            this.dataGV_Base.AllowUserToResizeColumns = false;
            this.dataGV_Base.AllowUserToResizeRows = false;
            this.dataGV_Base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGV_Base.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGV_Base.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StartVelocity,
            this.MaxVelocity,
            this.Tacc,
            this.Tdec,
            this.Curve,
            this.Group,
            this.Valueofcurrentcell});
            this.dataGV_Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGV_Base.Location = new System.Drawing.Point(0, 0);
            this.dataGV_Base.Margin = new System.Windows.Forms.Padding(0);
            this.dataGV_Base.Name = "dataGV_Base";
            this.dataGV_Base.RowHeadersVisible = false;
            this.dataGV_Base.RowTemplate.Height = 27;
            this.dataGV_Base.Size = new System.Drawing.Size(730, 51);
            this.dataGV_Base.TabIndex = 3;
            this.dataGV_Base.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGV_Base_CellValueChanged);
            this.dataGV_Base.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGV_Base_EditingControlShowing);
            this.dataGV_Base.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGV_Base_KeyPress);
            // 
            // StartVelocity
            // 
            this.StartVelocity.HeaderText = "StartVelocity(pps)";
            this.StartVelocity.MaxInputLength = 7;
            this.StartVelocity.Name = "StartVelocity";
            this.StartVelocity.Width = 115;
            // 
            // MaxVelocity
            // 
            this.MaxVelocity.HeaderText = "MaxVelocity(pps)";
            this.MaxVelocity.MaxInputLength = 7;
            this.MaxVelocity.Name = "MaxVelocity";
            this.MaxVelocity.Width = 115;
            // 
            // Tacc
            // 
            this.Tacc.HeaderText = "Tacc(sec)";
            this.Tacc.MaxInputLength = 3;
            this.Tacc.Name = "Tacc";
            this.Tacc.Width = 85;
            // 
            // Tdec
            // 
            this.Tdec.HeaderText = "Tdec(sec)";
            this.Tdec.MaxInputLength = 3;
            this.Tdec.Name = "Tdec";
            this.Tdec.Width = 85;
            // 
            // Curve
            // 
            this.Curve.HeaderText = "Curve";
            this.Curve.Items.AddRange(new object[] {
            "T Curve",
            "S Curve"});
            this.Curve.Name = "Curve";
            // 
            // Group
            // 
            this.Group.HeaderText = "Group";
            this.Group.Name = "Group";
            this.Group.Width = 80;
            // 
            // Valueofcurrentcell
            // 
            this.Valueofcurrentcell.HeaderText = "Value of current cell";
            this.Valueofcurrentcell.MaxInputLength = 10;
            this.Valueofcurrentcell.Name = "Valueofcurrentcell";
            this.Valueofcurrentcell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Valueofcurrentcell.Width = 150;
            // 
            // btn_DelLastSegment
            // 
            this.btn_DelLastSegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_DelLastSegment.Enabled = false;
            this.btn_DelLastSegment.Image = global::ElviZa.Properties.Resources.file_del_16;
            this.btn_DelLastSegment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_DelLastSegment.Location = new System.Drawing.Point(150, 0);
            this.btn_DelLastSegment.Margin = new System.Windows.Forms.Padding(0);
            this.btn_DelLastSegment.Name = "btn_DelLastSegment";
            this.btn_DelLastSegment.Size = new System.Drawing.Size(50, 43);
            this.btn_DelLastSegment.TabIndex = 8;
            this.btn_DelLastSegment.Text = "      ";
            this.tTip.SetToolTip(this.btn_DelLastSegment, "Del Segment");
            this.btn_DelLastSegment.UseVisualStyleBackColor = true;
            this.btn_DelLastSegment.Click += new System.EventHandler(this.btn_DelLastSegment_Click);
            // 
            // btn_loadfile
            // 
            this.btn_loadfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_loadfile.Image = global::ElviZa.Properties.Resources.file_export16;
            this.btn_loadfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_loadfile.Location = new System.Drawing.Point(50, 0);
            this.btn_loadfile.Margin = new System.Windows.Forms.Padding(0);
            this.btn_loadfile.Name = "btn_loadfile";
            this.btn_loadfile.Size = new System.Drawing.Size(50, 43);
            this.btn_loadfile.TabIndex = 10;
            this.tTip.SetToolTip(this.btn_loadfile, "Load");
            this.btn_loadfile.UseVisualStyleBackColor = true;
            this.btn_loadfile.Click += new System.EventHandler(this.btn_loadfile_Click);
            // 
            // btn_save2file
            // 
            this.btn_save2file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_save2file.Image = global::ElviZa.Properties.Resources.file_import16;
            this.btn_save2file.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save2file.Location = new System.Drawing.Point(0, 0);
            this.btn_save2file.Margin = new System.Windows.Forms.Padding(0);
            this.btn_save2file.Name = "btn_save2file";
            this.btn_save2file.Size = new System.Drawing.Size(50, 43);
            this.btn_save2file.TabIndex = 9;
            this.tTip.SetToolTip(this.btn_save2file, "Save");
            this.btn_save2file.UseVisualStyleBackColor = true;
            this.btn_save2file.Click += new System.EventHandler(this.btn_save2file_Click);
            // 
            // btn_AddSeg
            // 
            this.btn_AddSeg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_AddSeg.Image = global::ElviZa.Properties.Resources.file_new_16;
            this.btn_AddSeg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddSeg.Location = new System.Drawing.Point(100, 0);
            this.btn_AddSeg.Margin = new System.Windows.Forms.Padding(0);
            this.btn_AddSeg.Name = "btn_AddSeg";
            this.btn_AddSeg.Size = new System.Drawing.Size(50, 43);
            this.btn_AddSeg.TabIndex = 5;
            this.btn_AddSeg.Text = "      ";
            this.tTip.SetToolTip(this.btn_AddSeg, "Add Segment");
            this.btn_AddSeg.UseVisualStyleBackColor = true;
            this.btn_AddSeg.Click += new System.EventHandler(this.btn_AddSeg_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.419401F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.977208F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85.61253F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1264, 702);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(1, 46);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1262, 53);
            this.tableLayoutPanel4.TabIndex = 13;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.01587F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.98413F));
            this.tableLayoutPanel6.Controls.Add(this.dataGV_Base, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1260, 51);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.dataGV_Parameters, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(1, 101);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1262, 600);
            this.tableLayoutPanel5.TabIndex = 14;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 10;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.970223F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.970223F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.970223F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.970223F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.99504F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.btn_save2file, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_loadfile, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_AddSeg, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_DelLastSegment, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1262, 43);
            this.tableLayoutPanel2.TabIndex = 15;
            // 
            // Segments_NO
            // 
            this.Segments_NO.HeaderText = "NO.";
            this.Segments_NO.MaxInputLength = 3;
            this.Segments_NO.Name = "Segments_NO";
            this.Segments_NO.ReadOnly = true;
            this.Segments_NO.Width = 30;
            // 
            // Type
            // 
            this.Type.HeaderText = "Type";
            this.Type.Items.AddRange(new object[] {
            "Line",
            "Arc"});
            this.Type.Name = "Type";
            this.Type.Width = 60;
            // 
            // X
            // 
            this.X.HeaderText = "X";
            this.X.Name = "X";
            this.X.ReadOnly = true;
            this.X.ToolTipText = "ip of axis";
            this.X.Width = 45;
            // 
            // Y
            // 
            this.Y.HeaderText = "Y";
            this.Y.Name = "Y";
            this.Y.ToolTipText = "ip of axis";
            this.Y.Width = 45;
            // 
            // Cx
            // 
            this.Cx.HeaderText = "Cx";
            this.Cx.MaxInputLength = 10;
            this.Cx.Name = "Cx";
            this.Cx.Width = 49;
            // 
            // Cy
            // 
            this.Cy.HeaderText = "Cy";
            this.Cy.MaxInputLength = 10;
            this.Cy.Name = "Cy";
            this.Cy.Width = 49;
            // 
            // Ex
            // 
            this.Ex.HeaderText = "Ex";
            this.Ex.MaxInputLength = 10;
            this.Ex.Name = "Ex";
            this.Ex.Width = 49;
            // 
            // Ey
            // 
            this.Ey.HeaderText = "Ey";
            this.Ey.MaxInputLength = 10;
            this.Ey.Name = "Ey";
            this.Ey.Width = 49;
            // 
            // Direction
            // 
            this.Direction.HeaderText = "Dir";
            this.Direction.Items.AddRange(new object[] {
            "Cw",
            "Ccw"});
            this.Direction.Name = "Direction";
            this.Direction.Width = 60;
            // 
            // Dist0
            // 
            this.Dist0.HeaderText = "Dist-";
            this.Dist0.MaxInputLength = 10;
            this.Dist0.Name = "Dist0";
            this.Dist0.Width = 50;
            // 
            // Dist1
            // 
            this.Dist1.HeaderText = "Dist-";
            this.Dist1.MaxInputLength = 10;
            this.Dist1.Name = "Dist1";
            this.Dist1.Width = 50;
            // 
            // Dist2
            // 
            this.Dist2.HeaderText = "Dist-";
            this.Dist2.MaxInputLength = 10;
            this.Dist2.Name = "Dist2";
            this.Dist2.Width = 50;
            // 
            // Dist3
            // 
            this.Dist3.HeaderText = "Dist-";
            this.Dist3.MaxInputLength = 10;
            this.Dist3.Name = "Dist3";
            this.Dist3.Width = 50;
            // 
            // Dist4
            // 
            this.Dist4.HeaderText = "Dist-";
            this.Dist4.MaxInputLength = 10;
            this.Dist4.Name = "Dist4";
            this.Dist4.Width = 50;
            // 
            // Dist5
            // 
            this.Dist5.HeaderText = "Dist-";
            this.Dist5.MaxInputLength = 10;
            this.Dist5.Name = "Dist5";
            this.Dist5.Width = 50;
            // 
            // Dist6
            // 
            this.Dist6.HeaderText = "Dist-";
            this.Dist6.MaxInputLength = 10;
            this.Dist6.Name = "Dist6";
            this.Dist6.Width = 50;
            // 
            // Dist7
            // 
            this.Dist7.HeaderText = "Dist-";
            this.Dist7.MaxInputLength = 10;
            this.Dist7.Name = "Dist7";
            this.Dist7.Width = 50;
            // 
            // Dist8
            // 
            this.Dist8.HeaderText = "Dist-";
            this.Dist8.MaxInputLength = 10;
            this.Dist8.Name = "Dist8";
            this.Dist8.Width = 50;
            // 
            // Dist9
            // 
            this.Dist9.HeaderText = "Dist-";
            this.Dist9.MaxInputLength = 10;
            this.Dist9.Name = "Dist9";
            this.Dist9.Width = 50;
            // 
            // Dist10
            // 
            this.Dist10.HeaderText = "Dist-";
            this.Dist10.MaxInputLength = 10;
            this.Dist10.Name = "Dist10";
            this.Dist10.Width = 50;
            // 
            // Dist11
            // 
            this.Dist11.HeaderText = "Dist-";
            this.Dist11.MaxInputLength = 10;
            this.Dist11.Name = "Dist11";
            this.Dist11.Width = 50;
            // 
            // Dist12
            // 
            this.Dist12.HeaderText = "Dist-";
            this.Dist12.MaxInputLength = 10;
            this.Dist12.Name = "Dist12";
            this.Dist12.Width = 50;
            // 
            // Dist13
            // 
            this.Dist13.HeaderText = "Dist-";
            this.Dist13.MaxInputLength = 10;
            this.Dist13.Name = "Dist13";
            this.Dist13.Width = 50;
            // 
            // Dist14
            // 
            this.Dist14.HeaderText = "Dist-";
            this.Dist14.MaxInputLength = 10;
            this.Dist14.Name = "Dist14";
            this.Dist14.Width = 50;
            // 
            // Dist15
            // 
            this.Dist15.HeaderText = "Dist-";
            this.Dist15.MaxInputLength = 10;
            this.Dist15.Name = "Dist15";
            this.Dist15.Width = 50;
            // 
            // PathSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 702);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PathSettingForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PathSettingForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGV_Parameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGV_Base)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button btn_AddSeg;
        private System.Windows.Forms.DataGridView dataGV_Parameters;
        private System.Windows.Forms.DataGridView dataGV_Base;
        private System.Windows.Forms.Button btn_DelLastSegment;
        private System.Windows.Forms.Button btn_save2file;
        private System.Windows.Forms.Button btn_loadfile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.ToolTip tTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartVelocity;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxVelocity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tacc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tdec;
        private System.Windows.Forms.DataGridViewComboBoxColumn Curve;
        private System.Windows.Forms.DataGridViewComboBoxColumn Group;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valueofcurrentcell;
        private System.Windows.Forms.DataGridViewTextBoxColumn Segments_NO;
        private System.Windows.Forms.DataGridViewComboBoxColumn Type;
        private System.Windows.Forms.DataGridViewComboBoxColumn X;
        private System.Windows.Forms.DataGridViewComboBoxColumn Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ey;
        private System.Windows.Forms.DataGridViewComboBoxColumn Direction;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dist15;
    }
}
