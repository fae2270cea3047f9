/*
 * Runs the window for one G180 gateway on a Motionnet ring. It switches the gateway between stop,
 * initial and run modes, starts an auto search of the modules behind it, and reads their
 * configuration into child forms and device-tree nodes. An auto search sends the search command,
 * then a BackgroundWorker only paces a progress bar for about 15 seconds. When it completes,
 * GetConfig reads slots 1 to 16, and AddForm builds a DIO or AIO slave with its form for each slot
 * whose switch byte is nonzero. A 300 ms timer enables the controls by the ring's flag in
 * MainForm, and pulls the gateway out of initial mode when the shared MainForm.G180_Mode no longer
 * matches.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Motionnet;

namespace ElviZa
{
    public class GateForm : SlaveForm
    {
        private IMNet m_MNet;
        private short ret;
        /// <summary>
        /// Mask that AddForm picks from eMask for the module being added, then hands to the new
        /// slave.
        /// </summary>
        private uint mask;
        /// <summary>
        /// Receives one slot's 20-byte configuration record. GetConfig reads bytes 0, 1, 2, 13, 14,
        /// 16, 18 and 19, and reuses the array for every slot.
        /// </summary>
        private byte[] Value1 = new byte[20];
        private byte[,] buffer = new byte[17, 20];
        private System.IFormatProvider culture = new System.Globalization.CultureInfo("zh-TW", true);

        /// <summary>
        /// Per-module masks, 54 entries, indexed in AddForm by the module code's two hex digits
        /// read as decimal. Codes 0x40-0x69 map to 0-29, and codes 0x11-0x24 and 0x33 map to 31-44
        /// and 53, so entries 30 and 45-52 are not reached from AddForm.
        /// </summary>
        public uint[] eMask = new uint[] 
         {
             0x1111u,	0x4000u,	0x1FFFu, 0x10000u, 
             0xFF0u,	0xFFFFu,	0x1111u,	0x1111u,	
             0x1111u,	0x1111u,	0xEF80u,	    0x0u, 
             0x100u,	0x0u,	0x1111u,    0xFF00u,	
             0x1111u,	0x1111u,	0x100u,   0x100u,	
             0xF0u,	     0x1111u,	0x1111u,   0xEF8u,
             0x1111u,    0x1F0u, 0x08Fu,   0x08Fu,
             0x1111u,	0x1111u,	0x0u,   0x1013u,	
             0x1013u,    0x1000u,   0x1013u,   0x03F000u,
             0x301Fu,    0xFF000u,    0xFF000u,   0xFF000u,
             0x0u,       0x100u,   0x300u,    0x0u,
             0xF00u,     0x0u,   0x0u, 0x0u,	
             0x0u,       0x0u,   0x0u, 0x0u, 	
             0x0u,       0x7000u
         };
        public GateForm()
        {
            // This constructor only builds the controls and leaves g180 and m_MNet null, so the
            // handlers that use them need the other constructor.
            InitializeComponent();
        }
        private Form[] GForm = new Form[17];
        private bool[] flag_Check = new bool[17];
        /// <summary>
        /// Child form per gateway slot, indexed by slot ID 1-16. An entry stays null until AddForm
        /// fills it for that slot.
        /// </summary>
        private SlaveForm[] slaveG180 = new SlaveForm[17];
        /// <summary>
        /// Pairs a mode picture box with whether it is lit. Mode_Click paints it red when Value is
        /// true and black otherwise.
        /// </summary>
        private struct Led
        {
            public PictureBox pbox;
            public bool Value;
        }
        /// <summary>
        /// Filled in GateForm_Load in the order stop, initial, run, with picture-box tags 1, 2 and
        /// 3.
        /// </summary>
        private Led[] Mode = new Led[3];
        public GateForm(IMNet m, MASTER master, SLAVE s)
            : base(s)
        {
            // The cast throws InvalidCastException unless the base's MData is a G180.
            g180 = (G180)MData;
            InitializeComponent();
            m_MNet = m;
            Master = master;
            m_slave = s;

            for (int i = 1; i < 17; i++)
            {
                flag_Check[i] = false;
            }
            // Search and configuration stay off until the gateway reaches stop mode (through
            // Mode_Click or the timer) or a configuration read finishes.
            btn_autosearch.Enabled = btn_GetConfig.Enabled = false;
            timer1.Interval = 300;

            timer1.Enabled = true;
        }
        TreeNode tnDevice;
        MASTER Master;
        /// <summary>
        /// Count of slaves AddForm has added, used as the position in g180.Slave_G of the one just
        /// added. It only grows.
        /// </summary>
        int index;
        SLAVE m_slave;
        Slave_Gate slave;
        G180 g180;
        /// <summary>
        /// Clears the results of a previous search before starting a new one. Child forms are
        /// closed, and matching device-tree children and this gateway's node children are removed.
        /// Then the search command is sent and a fresh worker paces the wait.
        /// </summary>
        private void btn_autosearch_Click(object sender, System.EventArgs e)
        {
            btn_GetConfig.Enabled = false;
            for (int i = 1; i < 17; i++)
            {
                if (slaveG180[i] != null)
                {
                    slaveG180[i].Close();
                }
            }

            // For these master types the gateway also appears under the second child of the first
            // tree root. A node matches when the text before ':', minus its first five characters,
            // equals this gateway's IP, for example "xxxxx12:..." giving "12". The matching node
            // has its children removed.
            if (MainForm.MasterType == eMasterType.SPC_2000 || MainForm.MasterType == eMasterType.PCI_M114_GL || MainForm.MasterType == eMasterType.PCE_M114_GL)
            {
                for (int i = 0; i < MainForm.DeviceTree.Nodes[0].Nodes[1].Nodes.Count; i++)
                {
                    string no = MainForm.DeviceTree.Nodes[0].Nodes[1].Nodes[i].Text.Split(':')[0].Substring(5);
                    // Only an optionally signed integer string goes on to ToUInt16.
                    if (System.Text.RegularExpressions.Regex.IsMatch(no, @"^-?\d+$"))
                    {
                        if (System.Convert.ToUInt16(no) == g180.IP)
                        {
                            if (MainForm.DeviceTree.Nodes[0].Nodes[1].Nodes[i].Nodes.Count > 0)
                            {
                                MainForm.DeviceTree.Nodes[0].Nodes[1].Nodes[i].Nodes.Clear();
                            }
                        }
                    }
                }
            }
            g180.TreeNode.Nodes.Clear();
            MainForm.DeviceTree.Refresh();

            label1.Text = "Searching...";
            label1.Refresh();

            progressBar_wait.Value = 0;

            btn_autosearch.Enabled = btn_GetConfig.Enabled = false;
            // Ring numbers are offset by m_MNet.StartRing in every library call in this form.
            ret = m_MNet.mnet_g180_auto_search((ushort)(g180.Ring + m_MNet.StartRing), g180.IP, (byte)g180.parity, (byte)g180.checksum);
            // A new worker is made on each click, so DoWork attaches its ProgressChanged and
            // RunWorkerCompleted handlers only once per worker.
            _BW = new BackgroundWorker();
            _BW.WorkerSupportsCancellation = true;
            _BW.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);

            // Argument 0 is the starting progress value for Search.
            _BW.RunWorkerAsync(0);
        }

        /// <summary>
        /// Creates a slave object, tree node and child form for one gateway slot, choosing digital
        /// or analog types from the module code. Codes that fit neither range are ignored and leave
        /// the slot empty.
        /// </summary>
        private void AddForm(ushort ID, byte ModuleNo, string NodeName)
        {
            if (ModuleNo >= 0x40 && ModuleNo < 0x70 && (ModuleNo & 0x0F) < 0x0A)
            {
                // The module number is printed as two hex digits and those digits are then parsed
                // as a decimal number, so 0x45 gives "45", then 45, minus 40 is index 5. This only
                // works while both hex digits are 0-9, so a module such as 0x4A is not added here.
                mask = eMask[System.Convert.ToInt32(ModuleNo.ToString("x2")) - 40];
                this.slave = new DIO_G180(m_MNet, g180, ID, mask, NodeName);
                slave.ID = ID;
                slave.Mask = mask;
                slave.Gate_Ring = m_slave.Ring;
                // The slave joins g180.Slave_G and its node goes under the gateway node before the
                // form is made.
                g180.Slave_G.Add(slave);
                g180.TreeNode.Nodes.Add(slave.TreeNode);
                slaveG180[ID] = new Gate_DIOForm(slave);

                // The node at position index is tagged with the child form, then index advances.
                tnDevice = g180.Slave_G[index].TreeNode;
                tnDevice.Tag = slaveG180[ID];
                // The child form becomes an MDI child of whatever form is active at this moment.
                slaveG180[ID].MdiParent = ActiveForm;
                slaveG180[ID].evtClose += new CloseEvtHandler(DlgCloseCbk);
                index++;
            }
            else if (ModuleNo == 0x33 || ModuleNo >= 0x11 && ModuleNo <= 0x24 && (ModuleNo & 0x0F) < 0x0A)
            {
                // Same hex-digits-as-decimal trick, offset by +20: 0x11 gives 11+20 = index 31,
                // 0x24 gives 44, and 0x33 gives 53, the last entry of eMask. Codes 0x1A-0x1F have
                // a letter digit and are not added here.
                mask = eMask[System.Convert.ToInt32(ModuleNo.ToString("x2")) + 20];
                this.slave = new AIO_G180(m_MNet, g180, ID, mask, NodeName);
                slave.Gate_Ring = m_slave.Ring;
                g180.Slave_G.Add(slave);
                g180.TreeNode.Nodes.Add(slave.TreeNode);
                slaveG180[ID] = new Gate_AIOForm(slave);

                tnDevice = g180.Slave_G[index].TreeNode;
                tnDevice.Tag = slaveG180[ID];
                slaveG180[ID].MdiParent = ActiveForm;
                slaveG180[ID].evtClose += new CloseEvtHandler(DlgCloseCbk);
                index++;
            }
        }
        /// <summary>
        /// Unchecks the sender when it is a checked TreeNode. Any other sender, or null, is
        /// ignored.
        /// </summary>
        private void DlgCloseCbk(object sender, System.EventArgs e)
        {
            if (sender != null)
            {
                TreeNode node = sender as TreeNode;
                if (node != null && node.Checked)
                    node.Checked = false;
            }
        }

        private BackgroundWorker _BW;
        /// <summary>
        /// Runs on the worker thread and only paces the wait. Starting from the argument, it
        /// reports the current value, adds 10 and sleeps 10 ms, until progressBar_wait.Maximum is
        /// reached. With Maximum 15000 and start 0 that is 1500 reports, at least 15 seconds. A
        /// cancellation request ends it early with e.Cancel set.
        /// </summary>
        private void Search(BackgroundWorker worker, DoWorkEventArgs e)
        {
            int sleeptime = (int)e.Argument;
            while (sleeptime < progressBar_wait.Maximum)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // The reported value is a raw count up to 15000, not a percentage. ProgressChanged
                // writes it straight into the progress bar's Value.
                worker.ReportProgress(sleeptime);

                sleeptime += 10;
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Saves the gateway's settings: stop mode, a 200 ms pause, the EEPROM write, a 1200 ms
        /// pause, then the error code queried with 0x85 decides the message. The pauses block the
        /// UI thread for about 1.4 seconds.
        /// </summary>
        private void btn_SetNewSettings_Click(object sender, System.EventArgs e)
        {
            m_MNet.mnet_g180_stop_mode((ushort)(g180.Ring + m_MNet.StartRing), g180.IP);
            System.Threading.Thread.Sleep(200);
            m_MNet.mnet_g180_write_eeprom((ushort)(g180.Ring + m_MNet.StartRing), g180.IP);
            System.Threading.Thread.Sleep(1200);
            byte err = 0;
            m_MNet.mnet_g180_get_error_code((ushort)(g180.Ring + m_MNet.StartRing), g180.IP, 0x85, ref err);
            if (err == 0) MessageBox.Show("Write success!!");
            else MessageBox.Show(string.Format("Write fail,Error code :{0}", err.ToString()));
        }

        /// <summary>
        /// The handlers are attached here, before Search reports anything. BackgroundWorker still
        /// raises them through the context captured by RunWorkerAsync, which is the UI thread when
        /// started from a button click.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            _BW.WorkerReportsProgress = true;
            _BW.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            _BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            Search((sender as BackgroundWorker), e);
        }
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Updates are dropped once cancellation has been requested.
            if (!(sender as BackgroundWorker).CancellationPending)
            {
                progressBar_wait.Value = e.ProgressPercentage;
                // Each report adds a dot. When the auto-sized label grows wider than the progress
                // bar, it restarts as "Searching".
                label1.Text += ".";
                if (label1.Size.Width > progressBar_wait.Size.Width)
                {
                    label1.Text = "Searching";
                }
            }
        }
        /// <summary>
        /// Runs after Search ends, cancelled or not, and goes straight to reading the
        /// configuration.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            label1.Text = "Finish.";
            GetConfig();
        }

        /// <summary>
        /// Reads slots 1 to 16 one at a time into Value1, copies the fields into g180.config[slot],
        /// and adds a module for each slot whose byte 0 is nonzero. M_Name is byte 2 then byte 1 in
        /// hex: 0x45 at [1] and 0x12 at [2] give "1245". AddForm gets byte 1 alone (0x45) as the
        /// module code.
        /// </summary>
        private void GetConfig()
        {
            for (ushort i = 1; i < 17; i++)
            {
                ret = m_MNet.mnet_g180_get_configuration((ushort)(g180.Ring + m_MNet.StartRing), g180.IP, i, Value1);
                g180.config[i].Switch = Value1[0];
                g180.config[i].M_Name = Value1[2].ToString("x2") + Value1[1].ToString("x2");
                g180.config[i].Typecode = Value1[13];
                g180.config[i].Baudrate = Value1[14];
                g180.config[i].Filter = Value1[16];
                g180.config[i].Fast = Value1[18];
                g180.config[i].Format = Value1[19];
                if (Value1[0] != 0)
                {
                    AddForm(i, Value1[1], g180.config[i].M_Name);
                }
            }
            btn_autosearch.Enabled = btn_GetConfig.Enabled = true;

            MainForm.DeviceTree.ExpandAll();
        }

        /// <summary>
        /// Rereads the configuration without a new search or wait, after closing the child forms
        /// and clearing the gateway's tree children.
        /// </summary>
        private void btn_GetConfig_Click(object sender, System.EventArgs e)
        {
            for (int i = 1; i < 17; i++)
            {
                if (slaveG180[i] != null)
                {
                    slaveG180[i].Close();
                }
            }
            g180.TreeNode.Nodes.Clear();
            GetConfig();
        }

        /// <summary>
        /// Pairs each LED with its mode tag: stop 1, initial 2, run 3. The chained assignment also
        /// writes each tag into g180.Mode, leaving it at 3 after the loop.
        /// </summary>
        private void GateForm_Load(object sender, System.EventArgs e)
        {
            PictureBox[] pbox = new PictureBox[] { led_stop, led_initial, led_run };
            for (int i = 0; i < 3; i++)
            {
                Mode[i].pbox = pbox[i];
                Mode[i].pbox.Tag = g180.Mode = i + 1;
                Mode[i].pbox.Click += new System.EventHandler(Mode_Click);
                Mode[i].Value = false;
            }
        }

        /// <summary>
        /// The tag is stored in g180.Mode and MainForm.G180_Mode before the gateway is asked. Then
        /// tag modulo 3 selects the command: 3 gives run, 1 stop and 2 initial.
        /// </summary>
        private void Mode_Click(object sender, System.EventArgs e)
        {
            byte err = 0;
            int i = (int)(sender as PictureBox).Tag;

            g180.Mode = MainForm.G180_Mode = i; 
            i = i % 3;
            switch (i)
            {
                case 0:  //run
                    m_MNet.mnet_g180_run_mode((ushort)(g180.Ring + m_MNet.StartRing), g180.IP);
                    // Each mode queries its own error code (0x03, 0x04, 0x05), and only err 0
                    // updates the LED flags.
                    m_MNet.mnet_g180_get_error_code((ushort)(g180.Ring + m_MNet.StartRing), g180.IP, 0x03, ref err);
                    if (err == 0)
                    {

                        Mode[2].Value = true;
                        Mode[0].Value =
                        Mode[1].Value = false;
                        // Run and initial disable search and configuration, and only stop turns
                        // them back on.
                        btn_autosearch.Enabled = btn_GetConfig.Enabled = false;
                    }
                    else
                    {
                        MessageBox.Show("Switch to \"Run Mode\" fail!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case 1:   //Stop
                    ret = m_MNet.mnet_g180_stop_mode((ushort)(g180.Ring + m_MNet.StartRing), g180.IP);
                    ret = m_MNet.mnet_g180_get_error_code((ushort)(g180.Ring + m_MNet.StartRing), g180.IP, 0x04, ref err);
                    if (err == 0)
                    {
                        Mode[0].Value = true;
                        Mode[1].Value =
                        Mode[2].Value = false;
                        btn_autosearch.Enabled = btn_GetConfig.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("Switch to \"Stop Mode\" fail!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case 2:   //Initial
                    m_MNet.mnet_g180_init_mode((ushort)(g180.Ring + m_MNet.StartRing), g180.IP);
                    m_MNet.mnet_g180_get_error_code((ushort)(g180.Ring + m_MNet.StartRing), g180.IP, 0x05, ref err);
                    if (err == 0)
                    {
                        Mode[1].Value = true;
                        Mode[0].Value =
                        Mode[2].Value = false;
                        btn_autosearch.Enabled = btn_GetConfig.Enabled = false;
                    }
                    else
                    {
                        MessageBox.Show("Switch to \"Initial Mode\" fail!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
            // All three LEDs are repainted from their flags each time, so after a failed switch
            // the previously lit LED stays red.
            for (int n = 0; n < 3; n++)
            {
                if (Mode[n].Value)
                {
                    Mode[n].pbox.BackgroundImage = ElviZa.Properties.Resources.btn_red;
                }
                else
                {
                    Mode[n].pbox.BackgroundImage = ElviZa.Properties.Resources.btn_blk;
                }
            }
        }

        /// <summary>
        /// Marks the gateway as stopped in g180.Mode without sending a stop command, then closes
        /// every child form opened for slots 1-16.
        /// </summary>
        private void GateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            g180.Mode = (int)MotionControllers.STOP;
            for (int i = 1; i < 17; i++)
            {
                if (slaveG180[i] != null)
                {
                    slaveG180[i].Close();
                }
            }
        }

        private void timer1_Tick_1(object sender, System.EventArgs e)
        {
            byte err = 0;
            // With m_bTimer set, the top-level controls follow MainForm.flag_ring for this slave's
            // ring. Disabling the outer layout panel greys out everything inside it.
            if (m_bTimer)
            {
                if (!MainForm.flag_ring[m_slave.Ring])
                {
                    foreach (Control c in Controls)
                    {
                        c.Enabled = false;
                    }
                }
                else
                {
                    foreach (Control c in Controls)
                    {
                        c.Enabled = true;
                    }
                }
            }

            // When this form is in initial mode and the shared MainForm.G180_Mode differs, the
            // gateway is forced back to stop mode and the shared value is set to stop as well.
            if (g180.Mode != MainForm.G180_Mode && g180.Mode == (int)MotionControllers.INITIAL)
            {
                MainForm.G180_Mode = g180.Mode = (int)MotionControllers.STOP;
                ret = m_MNet.mnet_g180_stop_mode((ushort)(g180.Ring + m_MNet.StartRing), g180.IP);
                ret = m_MNet.mnet_g180_get_error_code((ushort)(g180.Ring + m_MNet.StartRing), g180.IP, 0x04, ref err);
                if (err == 0)
                {
                    Mode[0].Value = true;
                    Mode[1].Value =
                    Mode[2].Value = false;
                    btn_autosearch.Enabled = btn_GetConfig.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Switch to \"Stop Mode\" fail!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// Owns imageList_Gate, so Dispose releases it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 所有正在使用中的資源清除。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GateForm));
            this.btn_autosearch = new System.Windows.Forms.Button();
            this.progressBar_wait = new System.Windows.Forms.ProgressBar();
            this.imageList_Gate = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btn_GetConfig = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.led_run = new System.Windows.Forms.PictureBox();
            this.led_initial = new System.Windows.Forms.PictureBox();
            this.led_stop = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_run)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_initial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_stop)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // btn_autosearch
            // 
            this.btn_autosearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_autosearch.Location = new System.Drawing.Point(2, 2);
            this.btn_autosearch.Margin = new System.Windows.Forms.Padding(2);
            this.btn_autosearch.Name = "btn_autosearch";
            this.btn_autosearch.Size = new System.Drawing.Size(81, 40);
            this.btn_autosearch.TabIndex = 0;
            this.btn_autosearch.Text = "AutoSearch";
            this.btn_autosearch.UseVisualStyleBackColor = true;
            this.btn_autosearch.Click += new System.EventHandler(this.btn_autosearch_Click);
            // 
            // progressBar_wait
            // 
            this.progressBar_wait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar_wait.Location = new System.Drawing.Point(2, 65);
            this.progressBar_wait.Margin = new System.Windows.Forms.Padding(2);
            this.progressBar_wait.Maximum = 15000;
            this.progressBar_wait.Name = "progressBar_wait";
            this.progressBar_wait.Size = new System.Drawing.Size(284, 21);
            this.progressBar_wait.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_wait.TabIndex = 25;

            // 
            // imageList_Gate
            // 
            this.imageList_Gate.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Gate.ImageStream")));
            this.imageList_Gate.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Gate.Images.SetKeyName(0, "106-A180-01.jpg");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(2, 46);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 17);
            this.label1.TabIndex = 40;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // btn_GetConfig
            // 
            this.btn_GetConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_GetConfig.Location = new System.Drawing.Point(2, 46);
            this.btn_GetConfig.Margin = new System.Windows.Forms.Padding(2);
            this.btn_GetConfig.Name = "btn_GetConfig";
            this.btn_GetConfig.Size = new System.Drawing.Size(81, 40);
            this.btn_GetConfig.TabIndex = 44;
            this.btn_GetConfig.Text = "GetConfig";
            this.btn_GetConfig.UseVisualStyleBackColor = true;
            this.btn_GetConfig.Click += new System.EventHandler(this.btn_GetConfig_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.76057F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.23944F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(381, 92);
            this.tableLayoutPanel1.TabIndex = 45;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.progressBar_wait, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 73.01588F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.98413F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(288, 88);
            this.tableLayoutPanel3.TabIndex = 46;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.46479F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.154929F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.11268F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.154929F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.67333F));
            this.tableLayoutPanel4.Controls.Add(this.led_run, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.led_initial, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.led_stop, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(284, 42);
            this.tableLayoutPanel4.TabIndex = 47;
            // 
            // led_run
            // 
            this.led_run.BackgroundImage = ElviZa.Properties.Resources.btn_blk;
            this.led_run.Dock = System.Windows.Forms.DockStyle.Fill;
            this.led_run.Image = ElviZa.Properties.Resources.Run_mode;
            this.led_run.Location = new System.Drawing.Point(207, 0);
            this.led_run.Margin = new System.Windows.Forms.Padding(0);
            this.led_run.Name = "led_run";
            this.led_run.Size = new System.Drawing.Size(77, 42);
            this.led_run.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.led_run.TabIndex = 0;
            this.led_run.TabStop = false;
            this.led_run.BackColorChanged += new System.EventHandler(this.Mode_Click);
            // 
            // led_initial
            // 
            this.led_initial.BackgroundImage = ElviZa.Properties.Resources.btn_blk;
            this.led_initial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.led_initial.Image = ElviZa.Properties.Resources.Initial_mode;
            this.led_initial.Location = new System.Drawing.Point(104, 0);
            this.led_initial.Margin = new System.Windows.Forms.Padding(0);
            this.led_initial.Name = "led_initial";
            this.led_initial.Size = new System.Drawing.Size(77, 42);
            this.led_initial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.led_initial.TabIndex = 1;
            this.led_initial.TabStop = false;
            this.led_initial.BackColorChanged += new System.EventHandler(this.Mode_Click);
            // 
            // led_stop
            // 
            this.led_stop.BackgroundImage = ElviZa.Properties.Resources.btn_blk;
            this.led_stop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.led_stop.Image = ElviZa.Properties.Resources.Stop_mode;
            this.led_stop.Location = new System.Drawing.Point(0, 0);
            this.led_stop.Margin = new System.Windows.Forms.Padding(0);
            this.led_stop.Name = "led_stop";
            this.led_stop.Size = new System.Drawing.Size(78, 42);
            this.led_stop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.led_stop.TabIndex = 2;
            this.led_stop.TabStop = false;
            this.led_stop.BackColorChanged += new System.EventHandler(this.Mode_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btn_autosearch, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_GetConfig, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(294, 2);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(85, 88);
            this.tableLayoutPanel2.TabIndex = 46;
            // 
            // GateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 92);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(396, 128);
            this.Name = "GateForm";
            this.ShowIcon = false;
            this.Text = "GateForm";
            this.Load += new System.EventHandler(this.GateForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GateForm_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.led_run)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_initial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_stop)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Button btn_autosearch;
        /// <summary>
        /// Its designer Maximum of 15000 is the bound of the Search loop, so it sets the length of
        /// the wait.
        /// </summary>
        private ProgressBar progressBar_wait;
        private ImageList imageList_Gate;
        private Label label1;
        private BackgroundWorker backgroundWorker1;
        private Button btn_GetConfig;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// The three LEDs reach Mode_Click through Click, added in GateForm_Load, and through
        /// BackColorChanged, wired in InitializeComponent. The Tag set in Load must be there, or
        /// the unboxing cast in Mode_Click throws.
        /// </summary>
        private PictureBox led_run;
        private PictureBox led_initial;
        private PictureBox led_stop;
        #endregion

    }
}
