using System;
using System.Windows.Forms;
using Motionnet;

namespace ElviZa
{
    /// <summary>
    /// The main window. Its state is static because the model and the forms reach it as
    /// MainForm.X. The login comes first; without a master the program ends.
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
        public static bool flag_message, flag_BeakLine, m_bTimer, flag_Refresh, flag_PPG_Refresh;
        public static ListViewItem LII;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes a line for lView_Information: time, kind (0 error, 1 information) and text.
        /// </summary>
        public static ListViewItem SetMessage(int kind, string message, ListViewItem last)
        {
            LII = new ListViewItem(new[] { DateTime.Now.ToString("HH:mm:ss"), kind == 0 ? "Error" : "Information", message });
            return LII;
        }

        /// <summary>
        /// Shows the login; on success the master is handed on and shown in the tree. Returns
        /// false when no master was made.
        /// </summary>
        private bool Login(bool bInitialed)
        {
            using (var login = new SettingForm(bInitialed))
            {
                if (login.ShowDialog(this) != DialogResult.OK)
                    return false;
            }
            mnet.Master = master;
            DeviceTree.Nodes.Clear();
            DeviceTree.Nodes.Add(master.TreeNode);
            lView_Information.Items.Insert(0, SetMessage(1, "Connected to " + MasterType + " " + ServerVer, LII));
            Scan();
            return true;
        }

        /// <summary>
        /// Scans every ring of the master (RING.Init) and lists its modules under the ring's node.
        /// </summary>
        private void Scan()
        {
            for (ushort i = 0; i < master.Ring.Length; i++)
            {
                var ring = master.Ring[i];
                ring.TreeNode.Nodes.Clear();
                ring.m_Slave.Clear();
                ring.C_Axes.Clear();
                ring.AxGrps[0].axes.Clear();
                int ret = ring.Init(i);
                if (ret != 0)
                    lView_Information.Items.Insert(0, SetMessage(0, "Ring" + i + " scan failed, error code :" + ret, LII));
                else
                    lView_Information.Items.Insert(0, SetMessage(1, "Ring" + i + ": " + ring.m_Slave.Count + " modules", LII));
            }
            master.TreeNode.ExpandAll();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (!Login(false))
            {
                master = null;
                Close();
            }
        }
    }
}
