using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Motionnet;

namespace ElviZa
{
    /// <summary>
    /// The main window. Its state is static because the model and the forms reach it as
    /// MainForm.X. The login comes first; without a master the program ends. The tree shows the
    /// master's devices, the grid the selected device's properties, and checking a module opens
    /// its panel.
    /// </summary>
    public partial class MainForm : Form
    {
        public static MASTER master;
        public static IMNet mnet;
        public static eMasterType MasterType;
        public static int[] R_baud = new int[2];
        public static string ServerVer = "";
        public static ushort MyM4Count;
        public static int G180_Mode;
        public static bool[] flag_ring = new bool[4];
        public static byte flag_DIODirectory;
        public static bool flag_message, flag_BreakLine, m_bTimer, flag_Refresh, flag_PPG_Refresh;
        public static ListViewItem LII;

        /// <summary>The device object of each tree node that the model builds.</summary>
        private readonly Dictionary<TreeNode, object> devices = new Dictionary<TreeNode, object>();
        private bool linkReported;
        /// <summary>Axes whose repeat move and groups whose path the main timer steps.</summary>
        private readonly HashSet<Axis> repeating = new HashSet<Axis>();
        private readonly HashSet<AXISGROUP> runningPaths = new HashSet<AXISGROUP>();

        public MainForm()
        {
            InitializeComponent();
            for (int i = 0; i < 16; i++)
                imageList_Tree.Images.Add(new Bitmap(16, 16));
        }

        /// <summary>
        /// Makes a line for lView_Information: time, kind (0 error, 1 information) and text.
        /// </summary>
        public static ListViewItem SetMessage(int kind, string message, ListViewItem last)
        {
            LII = new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss"), kind == 0 ? "Error" : "Information", message });
            return LII;
        }

        /// <summary>
        /// Shows the login; on success the master is handed on, shown in the tree and its rings
        /// scanned. Returns false when the login was cancelled.
        /// </summary>
        private bool Login(bool bInitialed)
        {
            using (SettingForm login = new SettingForm(bInitialed))
            {
                if (login.ShowDialog(this) != DialogResult.OK)
                    return false;
            }
            mnet.Master = master;
            MNetClient client = mnet as MNetClient;
            if (client != null)
                client.evtUnlink += new MNetClient.UnlinkEvtHandler(client_evtUnlink);
            flag_message = linkReported = false;
            DeviceTree.Nodes.Clear();
            DeviceTree.Nodes.Add(master.TreeNode);
            lbl_ServerVer.Text = "Server version: " + ServerVer;
            lView_Information.Items.Insert(0, SetMessage(1, "Connected to " + MasterType + " " + ServerVer, LII));
            Scan();
            m_bTimer = true;
            return true;
        }

        private void client_evtUnlink(object sender)
        {
            flag_message = true;
        }

        /// <summary>
        /// Scans every ring of the master (RING.Init) and lists its modules and axis groups under
        /// the ring's node.
        /// </summary>
        private void Scan()
        {
            // The panels show the modules of the last scan, which a new scan replaces.
            foreach (Form panel in MdiChildren)
                panel.Dispose();
            devices.Clear();
            devices[master.TreeNode] = master;
            if (master.Local != null)
            {
                devices[master.Local.TreeNode] = master.Local;
                if (master.Local.m_Slave != null)
                {
                    foreach (SLAVE slave in master.Local.m_Slave)
                        devices[slave.TreeNode] = slave;
                }
            }
            for (ushort i = 0; i < master.Ring.Length; i++)
            {
                RING ring = master.Ring[i];
                ring.TreeNode.Nodes.Clear();
                ring.m_Slave.Clear();
                ring.C_Axes.Clear();
                ring.AxGrps[0].axes.Clear();
                int ret = ring.Init(i);
                if (ret != 0)
                    lView_Information.Items.Insert(0, SetMessage(0, "Ring" + i + " scan failed, error code :" + ret, LII));
                else
                    lView_Information.Items.Insert(0, SetMessage(1, "Ring" + i + ": " + ring.m_Slave.Count + " modules", LII));
                devices[ring.TreeNode] = ring;
                foreach (SLAVE slave in ring.m_Slave)
                    devices[slave.TreeNode] = slave;
                for (int g = 1; g < ring.AxGrps.Length; g++)
                {
                    // The old scan's axes leave every group; a Recovery fills them again.
                    ring.AxGrps[g].axes.Clear();
                    ring.AxGrps[g].Treenode.Nodes.Clear();
                    ring.TreeNode.Nodes.Add(ring.AxGrps[g].Treenode);
                    devices[ring.AxGrps[g].Treenode] = ring.AxGrps[g];
                }
            }
            master.TreeNode.Expand();
            foreach (RING ring in master.Ring)
                ring.TreeNode.Expand();
            // Clearing a ring may drop the selected node with no AfterSelect (so under Mono).
            ShowDevice(Selected);
        }

        private object DeviceOf(TreeNode node)
        {
            object device;
            if (!devices.TryGetValue(node, out device) && node.Tag is SlaveForm)
                device = ((SlaveForm)node.Tag).MData;
            return device;
        }

        /// <summary>
        /// The panel of an analog, A204 or G180 module, made the first time its node is checked.
        /// Closing it unchecks the node.
        /// </summary>
        private SlaveForm OpenPanel(TreeNode node)
        {
            SlaveForm panel;
            object device = DeviceOf(node);
            if (device is AI)
                panel = new AIForm((SLAVE)device);
            else if (device is A204)
                panel = new SF_AIO((SLAVE)device);
            else if (device is G180)
                panel = new GateForm(mnet, master, (SLAVE)device);
            else
                return null;
            panel.MdiParent = this;
            panel.evtClose += new SlaveForm.CloseEvtHandler(panel_evtClose);
            node.Tag = panel;
            return panel;
        }

        private void panel_evtClose(object sender, EventArgs e)
        {
            ((TreeNode)sender).Checked = false;
        }

        private void DeviceTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            SlaveForm panel = e.Node.Tag as SlaveForm;
            if (panel == null && e.Node.Checked)
                panel = OpenPanel(e.Node);
            if (panel == null)
                return;
            if (e.Node.Checked)
            {
                panel.Show();
                panel.BringToFront();
            }
            else
                panel.Hide();
        }

        private object Selected
        {
            get
            {
                // A re-login takes the selected node out of the tree with the old master's.
                if (DeviceTree.SelectedNode == null || DeviceTree.SelectedNode.TreeView == null)
                    return null;
                return DeviceOf(DeviceTree.SelectedNode);
            }
        }

        private void DeviceTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowDevice(DeviceOf(e.Node));
        }

        /// <summary>The grid, toolbar and DIO points of the selected device (none: null).</summary>
        private void ShowDevice(object device)
        {
            propertyGrid.SelectedObject = device;
            // A group is acted on only when it has axes.
            bool group = device is AXISGROUP && ((AXISGROUP)device).Axes.Length > 0;
            foreach (ToolStripItem item in toolStrip_Operation.Items)
                item.Enabled = device is Axis || group;
            btn_RepeatStart.Enabled = btn_RepeatStop.Enabled = device is Axis;
            btn_Servo.Enabled = device is Axis && device.GetType().GetProperty("SVON_Enable").DeclaringType != typeof(Axis);
            btn_Servo.Checked = device is Axis && ((Axis)device).SVON_Enable;
            btn_Reset.Enabled = btn_RunPath.Enabled = group;
            ShowPorts(device as DIO);
        }

        /// <summary>
        /// One check box per point of the selected DIO module, in the bit order of
        /// flag_DIODirectory; only output points can be clicked, and a click toggles that bit.
        /// </summary>
        private void ShowPorts(DIO dio)
        {
            panel_DIO.Controls.Clear();
            panel_DIO.Visible = dio != null;
            if (dio == null)
                return;
            for (int n = 0; n < dio.Count; n++)
            {
                int bit = flag_DIODirectory == 0 ? n : dio.Count - 1 - n;
                CheckBox box = new CheckBox();
                box.Text = bit.ToString();
                box.Tag = bit;
                box.AutoSize = true;
                box.AutoCheck = false;
                box.Enabled = (dio.mMask[bit / 8] >> (bit % 8) & 1) != 0;
                box.Click += new System.EventHandler(this.port_Click);
                panel_DIO.Controls.Add(box);
            }
            RefreshPorts(dio);
        }

        private void port_Click(object sender, EventArgs e)
        {
            DIO dio = Selected as DIO;
            if (dio != null)
                dio.ToggleBit((byte)(int)((CheckBox)sender).Tag);
        }

        private void RefreshPorts(DIO dio)
        {
            byte[] ports = new byte[(dio.Count + 7) / 8];
            if (dio.GetAll(ref ports) != 0)
                return;
            foreach (CheckBox box in panel_DIO.Controls)
                box.Checked = (ports[(int)box.Tag / 8] >> ((int)box.Tag % 8) & 1) != 0;
        }

        /// <summary>The group's axes as the IP slots of its moves; 255 marks an unused slot.</summary>
        private static ushort[] GroupIP(AXISGROUP group)
        {
            ushort[] axes = group.Axes;
            ushort[] ip = new ushort[4];
            for (int i = 0; i < ip.Length; i++)
                ip[i] = i < axes.Length ? axes[i] : (ushort)255;
            return ip;
        }

        private void Move(Axis.eDir dir)
        {
            object device = Selected;
            if (device is Axis)
                ((Axis)device).Move(dir);
            else if (device is AXISGROUP)
                ((AXISGROUP)device).Move(GroupIP((AXISGROUP)device), dir == Axis.eDir.Positive ? AXISGROUP.eDir.Positive : AXISGROUP.eDir.Negative);
        }

        private void btn_MoveNeg_Click(object sender, EventArgs e)
        {
            Move(Axis.eDir.Negative);
        }

        private void btn_MovePos_Click(object sender, EventArgs e)
        {
            Move(Axis.eDir.Positive);
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            object device = Selected;
            if (device is Axis)
            {
                repeating.Remove((Axis)device);
                ((Axis)device).Stop();
            }
            else if (device is AXISGROUP)
            {
                runningPaths.Remove((AXISGROUP)device);
                ((AXISGROUP)device).Stop();
            }
        }

        private void btn_RepeatStart_Click(object sender, EventArgs e)
        {
            Axis axis = (Axis)Selected;
            axis.RepeatStart(Axis.eDir.Positive);
            repeating.Add(axis);
        }

        private void btn_RepeatStop_Click(object sender, EventArgs e)
        {
            Axis axis = (Axis)Selected;
            axis.RepeatStop();
            repeating.Remove(axis);
        }

        private void btn_Servo_Click(object sender, EventArgs e)
        {
            ((Axis)Selected).SVON_Enable = btn_Servo.Checked;
        }

        private void btn_Reset_Click(object sender, EventArgs e)
        {
            ((AXISGROUP)Selected).Reset();
        }

        private void btn_RunPath_Click(object sender, EventArgs e)
        {
            AXISGROUP group = (AXISGROUP)Selected;
            if (group.Path == null)
                return;
            group.AutoStart(GroupIP(group));
            runningPaths.Add(group);
        }

        /// <summary>The status line of the selected axis, and its group's axes for a group.</summary>
        private void ShowStatus()
        {
            int cmd = 0, pos = 0, erSts = 0;
            double speed = 0;
            uint ioSts = 0;
            ushort mcSts = 0;
            object device = Selected;
            if (device is Axis)
            {
                ((Axis)device).AllStatus(ref cmd, ref pos, ref speed, ref ioSts, ref mcSts, ref erSts);
                lbl_Status.Text = string.Format("Cmd: {0}  Pos: {1}  Speed: {2}  IO: 0x{3:X}  Motion: {4}  Error: {5}", cmd, pos, speed, ioSts, mcSts, erSts);
            }
            else if (device is AXISGROUP)
            {
                int[] cmds = ((AXISGROUP)device).Cmds;
                int[] poss = ((AXISGROUP)device).Poss;
                if (cmds == null)
                    cmds = new int[0];
                if (poss == null)
                    poss = new int[0];
                lbl_Status.Text = "Cmd: " + string.Join(", ", cmds) + "  Pos: " + string.Join(", ", poss);
            }
            else
                lbl_Status.Text = "";
        }

        private void timer_Main_Tick(object sender, EventArgs e)
        {
            if (flag_message && !linkReported)
            {
                linkReported = true;
                lView_Information.Items.Insert(0, SetMessage(0, "The link to " + MasterType + " is lost!!", LII));
            }
            if (!m_bTimer || master == null)
                return;
            // A ring whose status reads 0 (stopped) is flagged down for the panels.
            for (int i = 0; i < master.Ring.Length && i < flag_ring.Length; i++)
                flag_ring[i] = master.Ring[i].GetStatus() != 0;
            if (flag_PPG_Refresh)
            {
                flag_PPG_Refresh = false;
                propertyGrid.Refresh();
            }
            foreach (Axis axis in repeating)
                axis.RepeatMSD();
            foreach (AXISGROUP group in runningPaths)
                group.MSDAuto(GroupIP(group));
            ShowStatus();
            DIO dio = Selected as DIO;
            if (dio != null)
                RefreshPorts(dio);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (!Login(false))
            {
                master = null;
                Close();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_bTimer = false;
            if (master != null)
                mnet.DisConnect();
        }

        private void menu_Login_Click(object sender, EventArgs e)
        {
            Login(true);
        }

        private void menu_Scan_Click(object sender, EventArgs e)
        {
            Scan();
        }

        private void menu_Backup_Click(object sender, EventArgs e)
        {
            new SaveDlg(ref mnet, ref master).ShowDialog(this);
        }

        private void menu_Recovery_Click(object sender, EventArgs e)
        {
            new LoadDlg(ref mnet, ref master).ShowDialog(this);
        }

        private void menu_System_Click(object sender, EventArgs e)
        {
            new SysForm(ref mnet, ref MasterType).ShowDialog(this);
        }

        private void menu_PathSetting_Click(object sender, EventArgs e)
        {
            new PathSettingForm(ref master).ShowDialog(this);
        }

        private void menu_MovePath_Click(object sender, EventArgs e)
        {
            new MovePath(ref master).ShowDialog(this);
        }
    }
}
