/*
 * Shows the slaves found on two motion network rings, writes them into an INI-style Sys.mcg file,
 * sends that file to the controller, and can fetch it back and display it. GetSlave and
 * ShowSYSTree apply the same filters to MainForm.master's slave lists: Ring0 by slave type and IP
 * window, Ring1 by IP range and excluded types. One fills {IP, type} lists and the other fills the
 * save tree. SaveSystemConfig rebuilds the file through the kernel32 profile functions, and
 * btn_SaveSYS_Click sends its bytes to a folder chosen by master type. btn_LoadSYS_Click downloads
 * Sys.mcg into the current directory and parses its Ring0 and Ring1 sections into the load tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ElviZa.Properties;
using System.Management;
using System.Linq;
using Motionnet;

namespace ElviZa
{
    public partial class SysForm : Form
    {
        /// <summary>
        /// Win32 call that writes key=value under [section] in the given INI file, creating the
        /// file and the section when they do not exist yet.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);

        /// <summary>
        /// Win32 call that copies the key's value into retVal, or def when the key is absent, and
        /// returns the number of characters copied.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key,
            string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Roots of the save tree. The same node objects are kept for the form's lifetime:
        /// ShowSYSTree clears their children and re-adds them to the tree.
        /// </summary>
        readonly TreeNode tnRingAxR0 = new TreeNode("Ring0");
        readonly TreeNode tnRingAxR1 = new TreeNode("Ring1");
        /// <summary>
        /// Roots of the load tree, reused the same way by btn_LoadSYS_Click.
        /// </summary>
        readonly TreeNode tnRingLdR0 = new TreeNode("Ring0");
        readonly TreeNode tnRingLdR1 = new TreeNode("Ring1");
        Settings AppSetting = new Settings();

        /// <summary>
        /// Motion net interface passed to the constructor, used for slave type queries and MType.
        /// File transfer and loading go through MainForm.mnet instead.
        /// </summary>
        IMNet m_MNet;
        eMasterType Type;
        TreeNode tnDevice;
        /// <summary>
        /// Fixed when the form is created from the current directory at that moment. Both
        /// SaveSystemConfig and the file name sent by btn_SaveSYS_Click come from it.
        /// </summary>
        string SavePath = Environment.CurrentDirectory + @"\Sys.mcg";
        string FileName;
        /// <summary>
        /// Each entry is a two-element array {IP, type}. For Ring0 slaves of type 0xE0 the second
        /// element is the message slave type, not the slave type.
        /// </summary>
        List<ushort[]> Ring0info;
        List<ushort[]> Ring1info;
        /// <summary>
        /// Skips InitializeComponent, so every control field stays null with this constructor.
        /// </summary>
        public SysForm()
        {
        }
        /// <summary>
        /// The ref parameters are only copied. InitializeComponent must run before treeView_SaveSYS
        /// is touched, then the save tree is filled from the current slave lists.
        /// </summary>
        public SysForm(ref IMNet m,ref eMasterType type)
        {
            m_MNet = m;
            Type = type;
            InitializeComponent();
            treeView_SaveSYS.Nodes.Clear();
            ShowSYSTree();
        }
       
        /// <summary>
        /// The profile call's return value is discarded, so a failed write goes unnoticed here.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value, string filename)
        {
            WritePrivateProfileString(Section, Key, Value, filename);
        }
        /// <summary>
        /// Reads at most 254 characters. A missing key or section yields an empty string because
        /// the default passed is "".
        /// </summary>
        public string IniReadValue(string Section, string Key ,string filename)
        {
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, filename);
            return temp.ToString();
        }
        /// <summary>
        /// Rebuilds both lists from scratch on each call. A slave whose type query returns nonzero
        /// is skipped entirely.
        /// </summary>
        private void GetSlave()
        {
            Ring0info = new List<ushort[]>();
            Ring1info = new List<ushort[]>();
            byte[] slave_Type = new byte[1];
            ushort[] msgtype = new ushort[1];

            //Ring0
            for (ushort i = 0; i < MainForm.master.Ring[0].m_Slave.Count; i++)
            {
                if (m_MNet.mnet_get_slave_type(0, MainForm.master.Ring[0].m_Slave[i].IP, ref slave_Type[0]) == 0)
                {
                    switch (slave_Type[0])
                    {
                        // Type 0xE0 needs a second query for the message slave type. It is kept
                        // only for one of four message types and an IP from 0x30 to 0x3F. Example:
                        // IP 0x35 with message type 290 becomes {0x35, 290}, while the same slave
                        // at IP 0x20 is dropped.
                        case 0xe0://224 PPEN
                            if (0 == m_MNet.mnet_get_msg_slave_type(0, MainForm.master.Ring[0].m_Slave[i].IP, ref msgtype[0]))
                            {
                                if (((msgtype[0] == 5664) || (msgtype[0] == 290) || (msgtype[0] == 8256) || (msgtype[0] == 1920)) &&
                                    (MainForm.master.Ring[0].m_Slave[i].IP >= 0x30 && MainForm.master.Ring[0].m_Slave[i].IP < 0x40))
                                {
                                    Ring0info.Add(new ushort[] { MainForm.master.Ring[0].m_Slave[i].IP, msgtype[0] });
                                }
                            }
                            break;
                        // 0xD0 and 0xD1 share the 0x30–0x3F IP window and are stored with their
                        // own slave type.
                        case 0xD0: //W16DA
                        case 0xD1: //W16PG
                            if (MainForm.master.Ring[0].m_Slave[i].IP >= 0x30 && MainForm.master.Ring[0].m_Slave[i].IP < 0x40)
                            {
                                Ring0info.Add(new ushort[] { MainForm.master.Ring[0].m_Slave[i].IP, slave_Type[0] });
                            }
                            break;
                        default:
                            // Types 0xB0–0xB4 and 0xC0–0xCF (the 0xC0–0xC7 test falls inside the
                            // latter) are kept only at IPs below 0x30, the window below the one
                            // used by the cases above.
                            if ((slave_Type[0] >= 0xb0 && slave_Type[0] <= 0xb4) || (slave_Type[0] >= 0xC0 && slave_Type[0] <= 0xc7) || (slave_Type[0] >= 0xC0 && slave_Type[0] <= 0xCF))
                            {
                                if (MainForm.master.Ring[0].m_Slave[i].IP >= 0 && MainForm.master.Ring[0].m_Slave[i].IP < 0x30)
                                {
                                    Ring0info.Add(new ushort[] { MainForm.master.Ring[0].m_Slave[i].IP, slave_Type[0] });
                                }
                            }
                            break;
                    }
                }
            }
            //Ring1
            for (ushort i = 0; i < MainForm.master.Ring[1].m_Slave.Count; i++)
            {
                // The IP window 1–0x20 is tested first, and && short-circuits, so slaves outside
                // it are never queried. Types 0xA7 and 0xA8 are then left out.
                if ((MainForm.master.Ring[1].m_Slave[i].IP >= 1 && MainForm.master.Ring[1].m_Slave[i].IP < 0x21) && (m_MNet.mnet_get_slave_type(1, MainForm.master.Ring[1].m_Slave[i].IP, ref slave_Type[0]) == 0))
                {
                    if (slave_Type[0] != 0xa7 && slave_Type[0] != 0xa8)
                    {
                        Ring1info.Add(new ushort[] { MainForm.master.Ring[1].m_Slave[i].IP, slave_Type[0] });
                    }
                }
            }
        }
        /// <summary>
        /// The old file is deleted first because WritePrivateProfileString merges into an existing
        /// file. Without the delete, keys such as Slave5.IP from an earlier, longer list would
        /// survive.
        /// </summary>
        private void SaveSystemConfig()
        {
            GetSlave();
            if (System.IO.File.Exists(SavePath))
            {
                System.IO.File.Delete(SavePath);
            }
            #region Save RingInfo
            // The appended newlines put a blank line between sections. The next profile write adds
            // its new section after that blank line, at the end of the file.
            IniWriteValue("System", "RingCount", MainForm.master.Ring.Length.ToString(), SavePath);
            System.IO.File.AppendAllText(SavePath, Environment.NewLine);
            IniWriteValue("Ring0", "SlaveCount", (Ring0info.Count).ToString(), SavePath);
            for (ushort i = 0; i < Ring0info.Count; i++)
            {
                // Keys are 1-based. Two Ring0 slaves produce SlaveCount=2, Slave1.IP, Slave1.Type,
                // Slave2.IP and Slave2.Type.
                IniWriteValue("Ring0", string.Format("Slave{0}.IP", i + 1), Ring0info[i][0].ToString(), SavePath);
                IniWriteValue("Ring0", string.Format("Slave{0}.Type", i + 1), Ring0info[i][1].ToString(), SavePath);
            }
            System.IO.File.AppendAllText(SavePath, Environment.NewLine);
            IniWriteValue("Ring1", "SlaveCount", (Ring1info.Count).ToString(), SavePath);
            for (ushort i = 0; i < Ring1info.Count; i++)
            {
                IniWriteValue("Ring1", string.Format("Slave{0}.IP", i + 1), Ring1info[i][0].ToString(), SavePath);
                IniWriteValue("Ring1", string.Format("Slave{0}.Type", i + 1), Ring1info[i][1].ToString(), SavePath);
            }
            #endregion
            #region Save AxisGroup Info
            System.IO.File.AppendAllText(SavePath, Environment.NewLine);
            // Starts at index 1, so AxGrps[0] is never written. Only groups with at least one axis
            // get a [Ring1.AxisGroupN] section. Its count comes from Axes and its IP values from
            // axes[j].
            for (int i = 1; i < MainForm.master.Ring[1].AxGrps.Length; i++)
            {
                // A blank line is appended for every group, including groups that get no section.
                System.IO.File.AppendAllText(SavePath, Environment.NewLine);
                if (MainForm.master.Ring[1].AxGrps[i].Axes.Length != 0)
                {
                    IniWriteValue("Ring1.AxisGroup" + i, "AxisCount", MainForm.master.Ring[1].AxGrps[i].Axes.Length.ToString(), SavePath);
                    for (int j = 0; j < MainForm.master.Ring[1].AxGrps[i].Axes.Length; j++)
                    {
                        IniWriteValue("Ring1.AxisGroup" + i, "Axis" + (j + 1).ToString() + ".IP", MainForm.master.Ring[1].AxGrps[i].axes[j].ToString(), SavePath);
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Uses the same filters as GetSlave but builds tree nodes labelled "Slave&lt;IP&gt; --
        /// &lt;suffix&gt;". The suffix is the text after the first underscore of the eSlaveType
        /// name, so every matched type must have a name containing '_' or Split(...)[1] throws.
        /// </summary>
        private void ShowSYSTree()
        {
            tnRingAxR0.Nodes.Clear();
            tnRingAxR1.Nodes.Clear();
            byte[] slave_Type = new byte[1];
            ushort[] msgtype = new ushort[1];
            //Ring0
            for (ushort i = 0; i < MainForm.master.Ring[0].m_Slave.Count; i++)
            {
                if (m_MNet.mnet_get_slave_type(0, MainForm.master.Ring[0].m_Slave[i].IP, ref slave_Type[0]) == 0)
                {
                    // A fresh node is created for each slave whose type query succeeds, but it is
                    // attached only if the filter below accepts the slave.
                    tnDevice = new TreeNode();
                    switch (slave_Type[0])
                    {
                        case 0xe0://224 PPEN
                            if (0 == m_MNet.mnet_get_msg_slave_type(0, MainForm.master.Ring[0].m_Slave[i].IP, ref msgtype[0]))
                            {
                                if (((msgtype[0] == 5664) || (msgtype[0] == 290) || (msgtype[0] == 8256) || (msgtype[0] == 1920)) &&
                                    (MainForm.master.Ring[0].m_Slave[i].IP >= 0x30 && MainForm.master.Ring[0].m_Slave[i].IP < 0x40))
                                {
                                    // For 0xE0 the label uses the message slave type, cast to
                                    // eSlaveType, matching what GetSlave stores.
                                    tnDevice.Text = "Slave" + MainForm.master.Ring[0].m_Slave[i].IP.ToString() + " -- " + ((eSlaveType)msgtype[0]).ToString().Split('_')[1];
                                    tnRingAxR0.Nodes.Add(tnDevice);
                                }
                            }
                            break;
                        case 0xD0: //W16DA
                        case 0xD1: //W16PG 
                            if (MainForm.master.Ring[0].m_Slave[i].IP >= 0x30 && MainForm.master.Ring[0].m_Slave[i].IP < 0x40)
                            {
                                tnDevice.Text = "Slave" + MainForm.master.Ring[0].m_Slave[i].IP.ToString() + " -- " + ((eSlaveType)slave_Type[0]).ToString().Split('_')[1];
                                tnRingAxR0.Nodes.Add(tnDevice);
                            }
                            break;
                        default:
                            if ((slave_Type[0] >= 0xb0 && slave_Type[0] <= 0xb4) || (slave_Type[0] >= 0xC0 && slave_Type[0] <= 0xc7) || (slave_Type[0] >= 0xC0 && slave_Type[0] <= 0xCF))
                            {
                                if (MainForm.master.Ring[0].m_Slave[i].IP >= 0 && MainForm.master.Ring[0].m_Slave[i].IP < 0x30)
                                {
                                    tnDevice.Text = "Slave" + MainForm.master.Ring[0].m_Slave[i].IP.ToString() + " -- " + ((eSlaveType)slave_Type[0]).ToString().Split('_')[1];
                                    tnRingAxR0.Nodes.Add(tnDevice);
                                }
                            }
                            break;
                    }
                }

            }
            //Ring1
            for (ushort i = 0; i < MainForm.master.Ring[1].m_Slave.Count; i++)
            {
                // As in GetSlave, the IP window is checked before the type query.
                if (MainForm.master.Ring[1].m_Slave[i].IP >= 1 && MainForm.master.Ring[1].m_Slave[i].IP < 0x21)
                {
                    tnDevice = new TreeNode();
                    if (m_MNet.mnet_get_slave_type(1, MainForm.master.Ring[1].m_Slave[i].IP, ref slave_Type[0]) == 0 && slave_Type[0] != 0xa7 && slave_Type[0] != 0xa8)
                    {
                        tnDevice.Text = "Slave" + MainForm.master.Ring[1].m_Slave[i].IP.ToString() + " -- " + ((eSlaveType)slave_Type[0]).ToString().Split('_')[1];
                        tnRingAxR1.Nodes.Add(tnDevice);
                    }
                }
            }

            // Clearing the view first detaches the reused root nodes; WinForms refuses to add a
            // node that still belongs to a tree. BeginUpdate and EndUpdate hold redrawing until
            // all nodes are in place.
            treeView_SaveSYS.BeginUpdate();
            treeView_SaveSYS.Nodes.Clear();
            treeView_SaveSYS.Nodes.Add(tnRingAxR0);
            treeView_SaveSYS.Nodes.Add(tnRingAxR1);
            treeView_SaveSYS.ExpandAll();
            treeView_SaveSYS.EndUpdate();
            treeView_SaveSYS.Refresh();
        }

        #region Btn_GetSYSFile Function

        /// <summary>
        /// Regenerates the file, reads it back as bytes, and sends it under its own file name to
        /// the folder chosen by master type.
        /// </summary>
        private void btn_SaveSYS_Click(object sender, EventArgs e)
        {
            SaveSystemConfig();

            byte[] pack = System.IO.File.ReadAllBytes(SavePath);
            string[] strName;
            char[] cPath, cPathTem;
            // Splits on backslashes and keeps the last segment containing ".mcg", which is
            // "Sys.mcg" for the field's path. If no segment matches, FileName keeps its previous
            // value and may be null.
            strName = SavePath.Split('\\');
            for (int i = 0; i < strName.Length; i++)
            {
                if (strName[i].Contains(".mcg"))
                {
                    FileName = strName[i];
                }
            }
            cPath = FileName.ToCharArray();
            cPathTem = @"\ide\KW\".ToCharArray();
            if (m_MNet.MType == eMasterType.EPC_1000)
                cPathTem = @"\ide\KW\".ToCharArray();
            else if (m_MNet.MType == eMasterType.EPC_1820)
                cPathTem = @"\usb\KW\".ToCharArray();

            //Sys.mcg
            if (-9999 != MainForm.mnet.misc_transfer_file(pack, cPath, cPathTem, pack.Length))
            {
                // Only a return of -9999 counts as failure. On success the message is also
                // inserted at the top of the main form's information list.
                MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(1, "Send file success!!", MainForm.LII));
                MessageBox.Show("Send file success!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Send file fail!!", "Alarm", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Accepts only EPC_1000 and EPC_1820 masters. It downloads Sys.mcg from the matching
        /// folder into the current directory, then parses that local copy rather than the path in
        /// tBox_LoadPath.
        /// </summary>
        private void btn_LoadSYS_Click(object sender, EventArgs e)
        {
            if (m_MNet.MType != eMasterType.EPC_1000 && m_MNet.MType != eMasterType.EPC_1820)
            {
                MessageBox.Show("The Master is Not the \"EPC-1000 or EPC-1820!!\"", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            char[] cPath = "Sys.mcg".ToCharArray();
            char[] cPathTem = @"\ide\KW\".ToCharArray();
            if (m_MNet.MType == eMasterType.EPC_1000)
                cPathTem = @"\ide\KW\".ToCharArray();
            else if (m_MNet.MType == eMasterType.EPC_1820)
                cPathTem = @"\usb\KW\".ToCharArray();
            string CPath = Environment.CurrentDirectory;

            //Sys.mcg
            if (-9999 != MainForm.mnet.misc_load_file(cPath, cPathTem, CPath))
            {
                string dirTest = Environment.CurrentDirectory + @"\Sys.mcg";

                tnRingLdR0.Nodes.Clear();
                tnRingLdR1.Nodes.Clear();
                int RingCnt = 0, SlaveCnt = 0;
                // RingCnt here holds the slave count. A missing SlaveCount key reads as "", and
                // Convert.ToInt32("") throws FormatException.
                RingCnt = Convert.ToInt32(IniReadValue("Ring0", "SlaveCount", dirTest));
                for (int R0 = 0; R0 < RingCnt; R0++)
                {
                    // SaveSystemConfig never writes a bare "SlaveN" key, so this text reads as
                    // empty and is replaced below when the Type key exists.
                    tnDevice = new TreeNode(IniReadValue("Ring0", "Slave" + (R0 + 1).ToString() + @"", dirTest));
                    // Ring0 entries without a Type key are skipped. Ring1 has no such check, so a
                    // missing key there throws in Convert.ToInt32.
                    if (IniReadValue("Ring0", "Slave" + (R0 + 1).ToString() + @".Type", dirTest) != string.Empty)
                    {
                        // The int-to-string-to-int round trip keeps the number unchanged. The IP
                        // is cast to eSlaveType only for printing, and ToString shows the decimal
                        // number when no member has that value.
                        eSlaveType Type = (eSlaveType)Convert.ToInt32(Convert.ToInt32(IniReadValue("Ring0", "Slave" + (R0 + 1).ToString() + @".Type", dirTest)).ToString());
                        eSlaveType IP = (eSlaveType)Convert.ToInt32(Convert.ToInt32(IniReadValue("Ring0", "Slave" + (R0 + 1).ToString() + ".IP", dirTest)).ToString());
                        tnDevice.Text = "Slave" + IP.ToString() + " -- " + Type.ToString().Split('_')[1];
                        tnRingLdR0.Nodes.Add(tnDevice);
                    }
                }
                // Ring1 is parsed the same way, reusing RingCnt for its SlaveCount.
                RingCnt = Convert.ToInt32(IniReadValue("Ring1", "SlaveCount", dirTest));
                for (int R1 = 0; R1 < RingCnt; R1++)
                {
                    tnDevice = new TreeNode(IniReadValue("Ring1", "Slave" + (R1 + 1).ToString() + @"", dirTest));
                    eSlaveType Type = (eSlaveType)Convert.ToInt32(IniReadValue("Ring1", "Slave" + (R1 + 1).ToString() + ".Type", dirTest));
                    eSlaveType IP = (eSlaveType)Convert.ToInt32(IniReadValue("Ring1", "Slave" + (R1 + 1).ToString() + ".IP", dirTest));
                    tnDevice.Text = "Slave" + IP.ToString() + " -- " + Type.ToString().Split('_')[1];
                    tnRingLdR1.Nodes.Add(tnDevice);
                }
                // Redisplays the load tree the same way ShowSYSTree redisplays the save tree.
                treeView_LoadSYS.BeginUpdate();
                treeView_LoadSYS.Nodes.Clear();
                treeView_LoadSYS.Nodes.Add(tnRingLdR0);
                treeView_LoadSYS.Nodes.Add(tnRingLdR1);
                treeView_LoadSYS.ExpandAll();
                treeView_LoadSYS.EndUpdate();
                treeView_LoadSYS.Refresh();
                MessageBox.Show("Load SYS file success","Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Load SYS file fail!!", "Alarm", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The local SavePath is the dialog and hides the field. The chosen file name only lands in
        /// tBox_SysConfigPath, and saving still writes to the field's path.
        /// </summary>
        private void btn_SysConfigPath_Click(object sender, EventArgs e)
        {
            SaveFileDialog SavePath = new SaveFileDialog();
            SavePath.Filter = "PC參數文件(*.mcg)|*.mcg";
            SavePath.Title = "Save System Config";
            SavePath.InitialDirectory = Environment.CurrentDirectory;

            if (SavePath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tBox_SysConfigPath.Text = SavePath.FileName;
            }
        }
        /// <summary>
        /// The chosen file only fills tBox_LoadPath; btn_LoadSYS_Click always reads Sys.mcg from
        /// the current directory.
        /// </summary>
        private void btn_LoadPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog FilePath = new OpenFileDialog();
            FilePath.Filter = "PC參數文件(*.mcg)|*.mcg";
            FilePath.Title = "Load System Config";
            FilePath.InitialDirectory = Environment.CurrentDirectory;

            if (FilePath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tBox_LoadPath.Text = FilePath.FileName;
            }
        }
        /// <summary>
        /// The path box and its button are usable only while PC is selected. The designer creates
        /// them disabled and hidden, with PAC checked.
        /// </summary>
        private void rBtn_PC_CheckedChanged(object sender, EventArgs e)
        {
            if (rBtn_PC.Checked)
                tBox_LoadPath.Enabled = btn_LoadPath.Enabled = true;
            else
                tBox_LoadPath.Enabled = btn_LoadPath.Enabled = false;
        }

        #endregion
        #region Designer
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Nests three fixed split containers. The right panel of a narrow vertical split is
        /// divided horizontally into the save group on top and the load group below. The path
        /// controls, label and radio buttons are all created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_SysConfigPath = new System.Windows.Forms.Button();
            this.tBox_SysConfigPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_SaveSYS = new System.Windows.Forms.Button();
            this.treeView_SaveSYS = new System.Windows.Forms.TreeView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_LoadPath = new System.Windows.Forms.Button();
            this.tBox_LoadPath = new System.Windows.Forms.TextBox();
            this.rBtn_PC = new System.Windows.Forms.RadioButton();
            this.rBtn_PAC = new System.Windows.Forms.RadioButton();
            this.btn_LoadSYS = new System.Windows.Forms.Button();
            this.treeView_LoadSYS = new System.Windows.Forms.TreeView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1MinSize = 5;
            this.splitContainer1.Panel2MinSize = 5;
            this.splitContainer1.Size = new System.Drawing.Size(361, 545);
            this.splitContainer1.SplitterDistance = 349;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1MinSize = 5;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2MinSize = 5;
            this.splitContainer2.Size = new System.Drawing.Size(349, 545);
            this.splitContainer2.SplitterDistance = 7;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer3.Panel1MinSize = 5;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer3.Panel2MinSize = 5;
            this.splitContainer3.Size = new System.Drawing.Size(341, 545);
            this.splitContainer3.SplitterDistance = 267;
            this.splitContainer3.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_SysConfigPath);
            this.groupBox1.Controls.Add(this.tBox_SysConfigPath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_SaveSYS);
            this.groupBox1.Controls.Add(this.treeView_SaveSYS);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(341, 267);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Save SystemConfig";
            // 
            // btn_SysConfigPath
            // 
            this.btn_SysConfigPath.Location = new System.Drawing.Point(160, 29);
            this.btn_SysConfigPath.Name = "btn_SysConfigPath";
            this.btn_SysConfigPath.Size = new System.Drawing.Size(75, 23);
            this.btn_SysConfigPath.TabIndex = 5;
            this.btn_SysConfigPath.Text = "Path";
            this.btn_SysConfigPath.UseVisualStyleBackColor = true;
            this.btn_SysConfigPath.Visible = false;
            this.btn_SysConfigPath.Click += new System.EventHandler(this.btn_SysConfigPath_Click);
            // 
            // tBox_SysConfigPath
            // 
            this.tBox_SysConfigPath.Location = new System.Drawing.Point(5, 51);
            this.tBox_SysConfigPath.Name = "tBox_SysConfigPath";
            this.tBox_SysConfigPath.Size = new System.Drawing.Size(232, 25);
            this.tBox_SysConfigPath.TabIndex = 4;
            this.tBox_SysConfigPath.Text = @"C:\QUARITO\EasyPac\tool\Sys.mcg";
            this.tBox_SysConfigPath.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Save Config to :";
            this.label1.Visible = false;
            // 
            // btn_SaveSYS
            // 
            this.btn_SaveSYS.Location = new System.Drawing.Point(251, 213);
            this.btn_SaveSYS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_SaveSYS.Name = "btn_SaveSYS";
            this.btn_SaveSYS.Size = new System.Drawing.Size(75, 41);
            this.btn_SaveSYS.TabIndex = 2;
            this.btn_SaveSYS.Text = "Save";
            this.btn_SaveSYS.UseVisualStyleBackColor = true;
            this.btn_SaveSYS.Click += new System.EventHandler(this.btn_SaveSYS_Click);
            // 
            // treeView_SaveSYS
            // 
            this.treeView_SaveSYS.Location = new System.Drawing.Point(5, 22);
            this.treeView_SaveSYS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeView_SaveSYS.Name = "treeView_SaveSYS";
            this.treeView_SaveSYS.Size = new System.Drawing.Size(232, 232);
            this.treeView_SaveSYS.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_LoadPath);
            this.groupBox2.Controls.Add(this.tBox_LoadPath);
            this.groupBox2.Controls.Add(this.rBtn_PC);
            this.groupBox2.Controls.Add(this.rBtn_PAC);
            this.groupBox2.Controls.Add(this.btn_LoadSYS);
            this.groupBox2.Controls.Add(this.treeView_LoadSYS);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(341, 274);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Load SystemConfig";
            // 
            // btn_LoadPath
            // 
            this.btn_LoadPath.Enabled = false;
            this.btn_LoadPath.Location = new System.Drawing.Point(145, 52);
            this.btn_LoadPath.Name = "btn_LoadPath";
            this.btn_LoadPath.Size = new System.Drawing.Size(75, 23);
            this.btn_LoadPath.TabIndex = 6;
            this.btn_LoadPath.Text = "Path";
            this.btn_LoadPath.UseVisualStyleBackColor = true;
            this.btn_LoadPath.Visible = false;
            this.btn_LoadPath.Click += new System.EventHandler(this.btn_LoadPath_Click);
            // 
            // tBox_LoadPath
            // 
            this.tBox_LoadPath.Enabled = false;
            this.tBox_LoadPath.Location = new System.Drawing.Point(47, 53);
            this.tBox_LoadPath.Name = "tBox_LoadPath";
            this.tBox_LoadPath.Size = new System.Drawing.Size(184, 25);
            this.tBox_LoadPath.TabIndex = 6;
            this.tBox_LoadPath.Text = @"C:\QUARITO\EasyPac\tool\Sys.mcg";
            this.tBox_LoadPath.Visible = false;
            // 
            // rBtn_PC
            // 
            this.rBtn_PC.AutoSize = true;
            this.rBtn_PC.Location = new System.Drawing.Point(8, 57);
            this.rBtn_PC.Name = "rBtn_PC";
            this.rBtn_PC.Size = new System.Drawing.Size(45, 19);
            this.rBtn_PC.TabIndex = 3;
            this.rBtn_PC.Text = "PC";
            this.rBtn_PC.UseVisualStyleBackColor = true;
            this.rBtn_PC.Visible = false;
            this.rBtn_PC.CheckedChanged += new System.EventHandler(this.rBtn_PC_CheckedChanged);
            // 
            // rBtn_PAC
            // 
            this.rBtn_PAC.AutoSize = true;
            this.rBtn_PAC.Checked = true;
            this.rBtn_PAC.Location = new System.Drawing.Point(8, 32);
            this.rBtn_PAC.Name = "rBtn_PAC";
            this.rBtn_PAC.Size = new System.Drawing.Size(55, 19);
            this.rBtn_PAC.TabIndex = 2;
            this.rBtn_PAC.TabStop = true;
            this.rBtn_PAC.Text = "PAC";
            this.rBtn_PAC.UseVisualStyleBackColor = true;
            this.rBtn_PAC.Visible = false;
            // 
            // btn_LoadSYS
            // 
            this.btn_LoadSYS.Location = new System.Drawing.Point(251, 222);
            this.btn_LoadSYS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_LoadSYS.Name = "btn_LoadSYS";
            this.btn_LoadSYS.Size = new System.Drawing.Size(75, 41);
            this.btn_LoadSYS.TabIndex = 1;
            this.btn_LoadSYS.Text = "Load";
            this.btn_LoadSYS.UseVisualStyleBackColor = true;
            this.btn_LoadSYS.Click += new System.EventHandler(this.btn_LoadSYS_Click);
            // 
            // treeView_LoadSYS
            // 
            this.treeView_LoadSYS.Location = new System.Drawing.Point(5, 22);
            this.treeView_LoadSYS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeView_LoadSYS.Name = "treeView_LoadSYS";
            this.treeView_LoadSYS.Size = new System.Drawing.Size(232, 241);
            this.treeView_LoadSYS.TabIndex = 0;
            // 
            // SysForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 545);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SysForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SystemConfig";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Controls assigned in InitializeComponent and null until it runs.
        /// </summary>
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TreeView treeView_SaveSYS;
        private TreeView treeView_LoadSYS;
        private Button btn_SaveSYS;
        private Button btn_LoadSYS;
        private Label label1;
        private TextBox tBox_SysConfigPath;
        private Button btn_SysConfigPath;
        private TextBox tBox_LoadPath;
        private RadioButton rBtn_PC;
        private RadioButton rBtn_PAC;
        private Button btn_LoadPath; 
        #endregion
    }
}
