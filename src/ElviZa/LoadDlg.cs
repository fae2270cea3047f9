/*
 * Copies motion-axis and analog I/O module settings onto the modules checked in a target tree. The
 * settings come from a saved configuration file, from each module's own EEPROM, or from one other
 * module chosen in a second tree. Radio-button changes rebuild the trees from the master's local
 * blocks and rings, tagging each node with a TreeTagLoad that holds the module object and an
 * index. The Load button counts checked axes and calls LoadALL, which dispatches by source. File
 * bytes are split by marshalling into an ST_HEADER and a run of ST_AXIS records, and each record
 * reaches an axis through Buffer2Parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Motionnet;

namespace ElviZa
{
    /// <summary>
    /// Helper methods pass data through fields rather than parameters: tnAx, m1, ax, buf_axis and
    /// the myEnuN enumerators are set by one step and read by the next, so each step works on
    /// whatever the previous one left there.
    /// </summary>
    public class LoadDlg : Form
    {
        /// <summary>
        /// Its MType decides which roots the trees get and which copy path LoadALL, ToAxes and
        /// CheckSelectedNode take.
        /// </summary>
        private IMNet m_MNet;
        /// <summary>
        /// Ring taken from MainForm.master by LoadData2Axis when an axis is moved into the axis
        /// group named in its file record.
        /// </summary>
        private RING mr;
        /// <summary>
        /// Record count from the header of the chosen file, set by LoadALL and AxisCntinFile;
        /// tvAxis_AfterCheck reads it to decide whether axes under a local block or four-axis
        /// module may be checked one by one or only as a set of four.
        /// </summary>
        private int CntOfAx;
        /// <summary>
        /// Receives the count from LoadData2Axis or ToAxes so the file loaders can choose between
        /// the "0 axis" error and the success message.
        /// </summary>
        private ushort ret;
        private short Ret;
        /// <summary>
        /// One axis record used as the source for single-axis targets: filled from a one-record
        /// .pccfg file in LoadALL or from the chosen source axis in SourceAxis, then read by
        /// Buffer2Axis and TargetAxis.
        /// </summary>
        private ST_AXIS ax;
        private TreeNode tnDevice;
        /// <summary>
        /// The axis read or written by the current loop step; every tree walk overwrites it, so its
        /// value means nothing between calls.
        /// </summary>
        private Axis m1;
        /// <summary>
        /// Ring node of MainForm.DeviceTree whose slave nodes are moved between axis-group nodes
        /// after a group change.
        /// </summary>
        private TreeNode tnRing;
        /// <summary>
        /// Source module objects for the other-item copy, set by SourceAIO; the matching T_ fields
        /// hold the current target inside TargetAIO.
        /// </summary>
        private A122 S_a122;
        private A122 T_a122;
        private P120 S_p120;
        private P120 T_p120;
        private T140 S_t140;
        private T140 T_t140;
        private MASTER Master;
        /// <summary>
        /// One enumerator per root of tvAxis, created in LoadALL. The walkers call MoveNext once
        /// per child they count, so a set of enumerators serves a single walk; LoadALL runs at most
        /// one walker per call, and another walk would need fresh enumerators.
        /// </summary>
        private IEnumerator[] myEnuN;
        /// <summary>
        /// Reset by each UpdateTreeView and raised for each listed single-axis ring slave with IP 1
        /// to 32 on ring 1, or on any ring for EPC_1800.
        /// </summary>
        private int Axes_KW;
        /// <summary>
        /// Number of checked axis nodes counted by btn_LoadAll_Click before LoadALL; RecoveryfromKW
        /// accepts a .kwcfg file only when its record count equals this number.
        /// </summary>
        private int num_checked;
        private short sret;
        private short target_axes;
        /// <summary>
        /// Set while tvAxis_AfterCheck changes sibling check boxes itself, so the AfterCheck events
        /// those changes raise return at once instead of running the group rule again.
        /// </summary>
        bool updatingTreeView;	// prevent re-enterancy errors
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_SaveAll;
        /// <summary>
        /// Target tree. Roots are the Local, Local2 and Ring nodes; their children are modules or
        /// local axes, and a four-axis module has its four axes as grandchildren.
        /// </summary>
        private My.Examples.UserControls.TriStateTreeView tvAxis;
        private System.Windows.Forms.Button btn_FilePath;
        private System.Windows.Forms.TextBox tBox_FilePath;
        private System.Windows.Forms.RadioButton radio_EEPROM;
        private System.Windows.Forms.RadioButton radio_File;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radio_otherAxis;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Source tree for the other-item mode; emptied on every radio change and filled only when
        /// radio_otherAxis is checked.
        /// </summary>
        private System.Windows.Forms.TreeView tV_SourceAxis;
        /// <summary>
        /// Rings copied from the master by index, so Ring[i] matches Master.Ring[i] and the root
        /// "Ring{i}"; entries stay null where the master has no ring, and for the PCI_M114,
        /// PCE_M114 and PCE_M134 types.
        /// </summary>
        private RING[] Ring = new RING[4];
        /// <summary>
        /// Records for a four-axis source, indexed by axis number 0 to 3; TargetAxis copies entry k
        /// to child k of each checked four-axis target.
        /// </summary>
        private ST_AXIS[] buf_axis = new ST_AXIS[4];
        /// <summary>
        /// LoadALL decides the file type from this dialog's FileName, while AxisCntinFile reads the
        /// path shown in tBox_FilePath.
        /// </summary>
        private OpenFileDialog FilePath_out = new OpenFileDialog();
        private char[] cFileName = new char[100];
        private TreeNode tnLocalAx = new TreeNode("Local");
        private TreeNode tnRingAxR0 = new TreeNode("Ring0");
        private TreeNode tnRingAxR1 = new TreeNode("Ring1");
        private TreeNode tnRingSCAxR0 = new TreeNode("Ring0");
        private TreeNode tnRingSCAxR1 = new TreeNode("Ring1");
        /// <summary>
        /// Per-ring roots for the target tree; tnRingSCAx holds a second set for the source tree
        /// because a TreeNode can sit in only one TreeView at a time.
        /// </summary>
        private TreeNode[] tnRingAx = new TreeNode[4];
        private TreeNode[] tnRingSCAx = new TreeNode[4];
        /// <summary>
        /// Index 0 is the Local root and index 1 the Local2 root, each created only when the master
        /// has that block.
        /// </summary>
        private TreeNode[] tnLocal = new TreeNode[2];
        /// <summary>
        /// Node reached by the current tree walk; AxisLoadFromEEPROM reads its Text and Tag instead
        /// of taking a parameter, so it must be set before that call.
        /// </summary>
        private TreeNode tnAx = new TreeNode();
        private Properties.Settings BaseSetting = new Properties.Settings();
        /// <summary>
        /// recv_local_file reads the chosen file into this array from offset 0, and the header and
        /// records are then unpacked from it.
        /// </summary>
        private byte[] buffer = new byte[8192];
        private string lastnode = string.Empty;
        private string test = string.Empty;

        /// <summary>
        /// Builds only the controls; m_MNet, Master and the root nodes stay null, and the event
        /// handlers read them.
        /// </summary>
        public LoadDlg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the master, makes a root node for each local block the master has, and for
        /// ring-capable types copies each non-null ring and makes one target root and one source
        /// root for it. The ref parameters are read but not reassigned.
        /// </summary>
        public LoadDlg(ref IMNet m, ref Motionnet.MASTER master)
        {
            InitializeComponent();
            m_MNet = m;
            Master = master;
            if (master.Local != null)
            {
                tnLocal[0] = new TreeNode("Local");
            }
            if (master.Local2 != null)
            {
                tnLocal[1] = new TreeNode("Local2");
            }
            // These three types get no ring roots here, and later ring steps such as
            // UpdateTreeView, ClearTargetCheckBox and CheckSelectedNode test the same three types
            // before touching Ring or the ring roots.
            if ((m_MNet.MType != eMasterType.PCI_M114) && (m_MNet.MType != eMasterType.PCE_M114) && (m_MNet.MType != eMasterType.PCE_M134))
            {
                for (int i = 0; i < master.Ring.Length; i++)
                {
                    if (master.Ring[i] != null)
                    {
                        Ring[i] = master.Ring[i];
                        // Later code reads the ring number back from these texts: Substring(4) of
                        // "Ring1" gives "1".
                        tnRingAx[i] = new TreeNode(string.Format("Ring{0}", i));
                        tnRingSCAx[i] = new TreeNode(string.Format("Ring{0}", i));

                    }
                }
            }
        }
        /// <summary>
        /// Copies Marshal.SizeOf(obj) bytes from offset into unmanaged memory, unmarshals an
        /// ST_HEADER from it and frees the memory. copied receives that size so the caller can
        /// advance its offset to the first record. The bytes must follow the struct's marshalled
        /// layout, and the array must hold offset plus that size or Marshal.Copy throws.
        /// </summary>
        private static void ByteArrayToHeader(byte[] bytearray, int offset, ref ST_HEADER obj, ref int copied)
        {
            int len = Marshal.SizeOf(obj);
            IntPtr i = Marshal.AllocHGlobal(len);

            Marshal.Copy(bytearray, offset, i, len);
            copied = len;

            obj = (ST_HEADER)Marshal.PtrToStructure(i, obj.GetType());
            Marshal.FreeHGlobal(i);
        }

        /// <summary>
        /// Same steps for one ST_AXIS. With a header of H bytes and records of S bytes, record i
        /// starts at H + i·S, which the callers reach by adding copied after each call.
        /// </summary>
        private static void ByteArrayToAxis(byte[] bytearray, int offset, ref ST_AXIS obj, ref int copied)
        {
             int len = Marshal.SizeOf(obj);
             IntPtr i = Marshal.AllocHGlobal(len);

             Marshal.Copy(bytearray, offset, i, len);
             copied = len;

             obj = (ST_AXIS)Marshal.PtrToStructure(i, obj.GetType());
             Marshal.FreeHGlobal(i);
        }
        /// <summary>
        /// Same steps for one ST_AI record.
        /// </summary>
        private static void ByteArrayToAI(byte[] bytearray, int offset, ref ST_AI obj, ref int copied)
        {
            int len = Marshal.SizeOf(obj);
            IntPtr i = Marshal.AllocHGlobal(len);

            Marshal.Copy(bytearray, offset, i, len);
            copied = len;

            obj = (ST_AI)Marshal.PtrToStructure(i, obj.GetType());
            Marshal.FreeHGlobal(i);
        }
        /// <summary>
        /// Unmarshals from the start of the array into the struct type boxed in obj, replacing obj
        /// with a new boxed value of that type.
        /// </summary>
        private static void ByteArrayToStructure(byte[] bytearray, ref object obj)
        {
            int len = Marshal.SizeOf(obj);
            IntPtr i = Marshal.AllocHGlobal(len);
            
            Marshal.Copy(bytearray, 0, i, len);
            obj = Marshal.PtrToStructure(i, obj.GetType());
            Marshal.FreeHGlobal(i);
        }

        /// <summary>
        /// Reads a whole file into file from index 0 and stores the number of bytes read in len.
        /// Returns -9 when File.Exists is false, -1 when FileInfo does not find the file or
        /// File.Open throws, and 0 after a read.
        /// </summary>
        private static short recv_local_file(byte type, byte[] file, ref int len,string filename)
        {
            Stream ms;
            int l = 0;
            string Systemfile = filename;
            if(!File.Exists(Systemfile))
            {
                return -9;
            }
         
            FileInfo info = new FileInfo(Systemfile);
            if (info.Exists)
            {
                l = (int)info.Length;
            }
            else
            {
                return (-1);
            }
            try
            {
                ms = File.Open(Systemfile, FileMode.Open, FileAccess.Read);
            }
            catch (Exception)
            {
                return (-1);
            }
          
              
            // A single Read with the file length as count; len is what Read returns. The array
            // must be at least as long as the file, or Read throws.
            len = ms.Read(file, 0, l);
            ms.Close();

            return (0);
        }

        /// <summary>
        /// Puts IP into group GroupNo and takes it out of every other group, then writes the lists
        /// back as ushort arrays. If the IP is already in GroupNo, nothing changes. GrpsFrom needs
        /// at least eight entries and GroupNo must be 0 to 7. Example: IP 5 in group 2 with GroupNo
        /// 3 ends with 5 in group 3 only.
        /// </summary>
        private static void EEPROM2AxesGroup(AXISGROUP[] GrpsFrom, ushort IP, int GroupNo)
        {
            
            ArrayList[] Grps = new ArrayList[8];

            for (int i = 0; i < Grps.Length; i++)
            {
                Grps[i] = new ArrayList();
               Grps[i].AddRange(GrpsFrom[i].Axes);
            }

            // Boxed as ushort because ArrayList.Contains and Remove use Equals, which matches the
            // boxed ushort entries from AddRange but would not match a boxed int of the same
            // value.
            object IP_slave = IP;
            if(!Grps[GroupNo].Contains(IP_slave))
            {
                Grps[GroupNo].Add(IP_slave);
                
                //清空其他Group.
                for(int i=0;i<8;i++)
                {
                    if(i!=GroupNo)
                    {
                        if (Grps[i].Contains(IP_slave))
                        {
                            Grps[i].Remove(IP_slave);
                        }
                    }
                }

            }

            // Rebuilds each group's array from its list; the unboxing cast requires every entry to
            // be a boxed ushort.
            for (int i = 0; i < Grps.Length; i++)
            {
                object[] Objs = Grps[i].ToArray();
                ushort[] sAxes = new ushort[Objs.Length];
                for (int j = 0; j < Objs.Length; j++)
                {
                    sAxes[j] = (ushort)Objs[j];
                }
                GrpsFrom[i].Axes = sAxes;
            }
            
        }

        //load all AI settings from target axis
        private ushort LoadAI(ST_AI[] ai)
        {
            // Walks only the children of the first root. The module IP is the text between the
            // parentheses: "108-A180(3)" split on '(' and ')' gives "3" at index 1, and each
            // record in ai with that ip supplies one gain.
            IEnumerator enu = tvAxis.Nodes[0].Nodes.GetEnumerator();
            ushort AIO_Num = 0;
            while (enu.MoveNext())
            {
                TreeNode node = (TreeNode)enu.Current;
                if (node.Text.Contains("A180"))
                {
                    A180 a180 = (A180)(node.Tag as TreeTagLoad).Target;
                    // j counts matches, so the first matching record sets m_Gain[0], the next
                    // m_Gain[1], and so on.
                    int j = 0;
                    for (int i = 0; i < ai.Length; i++)
                    {
                        if (Convert.ToUInt16(node.Text.Split(new char[] { '(', ')' })[1]) == ai[i].ip)
                        {
                            a180.m_Gain[j] = (A180.eGain)ai[i].gain;
                            j++;
                        }
                    }
                    // For A180 the count rises once per module node; in the A122 branch below it
                    // rises once per record in ai, matching or not.
                    AIO_Num++;
                }
                else if (node.Text.Contains("108-A122"))
                {
                    int j = 0;
                    
                    A122 a122 = (A122)(node.Tag as TreeTagLoad).Target;
                    for (int i = 0; i < ai.Length; i++)
                    {
                        if (Convert.ToUInt16(node.Text.Split(new char[] { '(', ')' })[1]) == ai[i].ip)
                        {
                            // Here the gain slot is the record's position in ai modulo 8, not the
                            // match count: the record at index 10 sets m_gain[2].
                            a122.m_gain[i%8] = (A122.Gain)ai[i].gain;
                            j++;
                        }
                        AIO_Num++;

                    }
                }
                // Set once per child node visited, whatever its type.
                MainForm.flag_PPG_Refresh = true;
            }
            return AIO_Num;
        }
        
        //load parameters to target m1 axis
        private void LoadM114GL(ushort[,] _ax)
        {
            // Writes to every child of the first root, checked or not; each node's Src picks the
            // row of _ax, so Local axis 2 reads row 2.
            IEnumerator enu = tvAxis.Nodes[0].Nodes.GetEnumerator();
            while (enu.MoveNext())
            {
                TreeNode node = (TreeNode)enu.Current;
                Axis target = (Axis)(node.Tag as TreeTagLoad).Target;
                int i = (node.Tag as TreeTagLoad).Src;
                Ini2Parameter(target, _ax, i);
            }
        }

        //load from file,ini2axis settings to target axis
        private void Ini2Parameter(Axis axis, ushort[,] _ax, int id)
        {
            // Columns 0 to 21 of a row hold the fields in the order written below; the row index
            // is the node's Src.
            axis.ALM_Logic = (Axis.eLogic)_ax[id, 0];
            axis.ALM_Mode = (Axis.eStopMode)_ax[id, 1];
            axis.INP_Logic = (Axis.eLogic)_ax[id, 2];
            axis.INP_Enable = (Axis.eEnable)_ax[id, 3];
            axis.EL_Logic = (Axis.eLogic)_ax[id, 4];
            axis.EL_Mode = (Axis.eStopMode)_ax[id, 5];
            axis.ORG_Logic = (Axis.eLogic)_ax[id, 6];
            axis.EZ_Logic = (Axis.eLogic)_ax[id, 7];
            axis.EZ_Count = (ushort)_ax[id, 8];
            axis.Home_Mode = (Axis.eHomeMode)_ax[id, 9];
            axis.ERC_Out = (Axis.eErcOut)_ax[id, 10];
            axis.ERC_Logic = (Axis.eLogic)_ax[id, 11];
            axis.ERC_On_Time = (Axis.eErcOnTime)_ax[id, 12];
            axis.LTC_Logic = (Axis.eLogic)_ax[id, 13];
            axis.SD_Logic = (Axis.eLogic)_ax[id, 14];
            axis.SD_Enable = (Axis.eEnable)_ax[id, 15];
            axis.SD_Mode = (Axis.eSdMode)_ax[id, 16];
            axis.SD_LTC = (Axis.eEnable)_ax[id, 17];
            // Ring M1/B1 axes: pulse-out values 5 and 7 map to named members instead of a plain
            // cast, 0 to 4 and 6 are cast, and any other value leaves PulseOut_Mode as it was.
            // Local axes and other types take a direct cast.
            if ((axis.Type.Contains("M1") || axis.Type.Contains("B1")) && axis.flag_LocalAxis == false)
            {
                #region PulseOut_Mode
                switch (_ax[id, 18])
                {
                    case 5:
                        axis.PulseOut_Mode = Axis.ePulseOutMode.ABPhase_BLag;
                        break;
                    case 7:
                        axis.PulseOut_Mode = Axis.ePulseOutMode.CwCCw_rising;
                        break;
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                        axis.PulseOut_Mode = (Axis.ePulseOutMode)_ax[id, 18];
                        break;
                }
                #endregion
            }
            else
            #region M4
            {
                axis.PulseOut_Mode = (Axis.ePulseOutMode)_ax[id, 18];
            }
            #endregion
            axis.PulseIn_Source = (Axis.ePulseInSrc)_ax[id, 19];
            axis.PulseIn_Mode = (Axis.ePulseInMode)_ax[id, 20];
            axis.PulseIn_Dir = (Axis.ePulseInDir)_ax[id, 21];
        }
        
        //load local axis settings to target axis(buf_axis)
        private void LoadLocalAxis(ST_AXIS[] ax)
        {
            // Like LoadM114GL but from ST_AXIS records: every child of the first root, checked or
            // not, gets record Src, and the count from Buffer2Parameter is dropped.
            IEnumerator enu = tvAxis.Nodes[0].Nodes.GetEnumerator();
            while (enu.MoveNext())
            {
                TreeNode node = (TreeNode)enu.Current;
                Axis target = (Axis)(node.Tag as TreeTagLoad).Target;
                int i = (node.Tag as TreeTagLoad).Src;
                int count = 0;
                Buffer2Parameter(target, ax[i],count);
            }
        }

        /// <summary>
        /// Writes the ring file's entry for the axis: the one with its IP and, for an axis of a
        /// four-axis module, its axis number. An axis with no entry is skipped.
        /// </summary>
        private int RingEntry2Parameter(Axis axis, ST_AXIS[] st_axis, bool fourAxis, int count)
        {
            // The first matching entry wins. With entries {ip 3, axis 0} and {ip 3, axis 1} and
            // fourAxis true, an axis with IP 3 and AxisNo 1 gets the second; with fourAxis false,
            // any axis with IP 3 gets the first.
            foreach (ST_AXIS entry in st_axis)
            {
                if (entry.ip == axis.IP && (!fourAxis || entry.axis == axis.AxisNo))
                    return Buffer2Parameter(axis, entry, count);
            }
            return count;
        }

        //set source axis settings to target axis
        private int Buffer2Parameter(Axis axis,ST_AXIS st_axis,int count)
        {
            axis.ALM_Logic = (Axis.eLogic)st_axis.alm_logic;
            axis.ALM_Mode = (Axis.eStopMode)st_axis.alm_mode;
            axis.INP_Logic = (Axis.eLogic)st_axis.inp_logic;
            axis.INP_Enable = (Axis.eEnable)st_axis.inp_enable;
            axis.ERC_Logic = (Axis.eLogic)st_axis.erc_logic;
            axis.ERC_On_Time = (Axis.eErcOnTime)st_axis.erc_ontime;
            axis.EL_Logic = (Axis.eLogic)st_axis.el_logic;
            axis.EL_Mode = (Axis.eStopMode)st_axis.el_mode;
            axis.SD_Enable = (Axis.eEnable)st_axis.sd_enable;
            axis.SD_Logic = (Axis.eLogic)st_axis.sd_logic;
            axis.SD_Mode = (Axis.eSdMode)st_axis.sd_mode;
            axis.SD_LTC = (Axis.eEnable)st_axis.sd_ltc;
            axis.LTC_Logic = (Axis.eLogic)st_axis.ltc_logic;
            axis.PCS_Logic = (Axis.eLogic)st_axis.pcs_logic;
            axis.CLR_Logic = (Axis.eLogic)st_axis.clr_logic;
		
            // An axis counts as ring M1/B1 when its Type contains "M1" or "B1" and flag_LocalAxis
            // is false; this branch sets no absolute reference.
            if ((axis.Type.Contains("M1") || axis.Type.Contains("B1")) && axis.flag_LocalAxis == false)
            {
                // Same mapping as Ini2Parameter: 5 and 7 go to named members, 0 to 4 and 6 are
                // cast, and other values keep the old mode. LoadSource2Buf swaps 5 and 7 on the
                // way back out.
                switch (st_axis.pls_out_mode)
                {
                    case 5:
                        axis.PulseOut_Mode = Axis.ePulseOutMode.ABPhase_BLag;
                        break;
                    case 7:
                        axis.PulseOut_Mode = Axis.ePulseOutMode.CwCCw_rising;
                        break;
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                        axis.PulseOut_Mode = (Axis.ePulseOutMode)st_axis.pls_out_mode;
                        break;
                }
                axis.Move_Mode = (Axis.mMoveMode)st_axis.move_mode;
                axis.PulseIn_Source = (Axis.ePulseInSrc)st_axis.pls_in_src;
                axis.PulseIn_Mode = (Axis.ePulseInMode)st_axis.pls_in_mode;
            }
            else if (axis.m_MNet.MType == eMasterType.PCE_M134)
            {
                // Chosen by the master type, not the axis type: every axis that is not a ring
                // M1/B1 gets the m-prefixed properties on a PCE_M134 master.
                axis.Pulse_Out_Mode = (Axis.mPulseOutMode)st_axis.pls_out_mode;
                axis.Pulse_In_Source = (Axis.mPulseInSrc)st_axis.pls_in_src;
                axis.Pulse_In_Mode = (Axis.mPulseInMode)st_axis.pls_in_mode;
                axis.Move_Mode = (Axis.mMoveMode)st_axis.move_mode;
                axis._Abs_Reference = (Axis.mAbsRef)st_axis.abs_reference;
            }
            else
            {
                axis.PulseOut_Mode = (Axis.ePulseOutMode)st_axis.pls_out_mode;
                axis.PulseIn_Source = (Axis.ePulseInSrc)st_axis.pls_in_src;
                axis.PulseIn_Mode = (Axis.ePulseInMode)st_axis.pls_in_mode;
                axis.MoveMode = (Axis.eMoveMode)st_axis.move_mode;
                axis.Abs_Reference = (Axis.eAbsRef)st_axis.abs_reference;

            }
            axis.PulseIn_Dir = (Axis.ePulseInDir)st_axis.pls_in_dir;
            axis.Home_Mode = (Axis.eHomeMode)st_axis.home_mode;
            axis.ORG_Logic = (Axis.eLogic)st_axis.org_logic;
            axis.EZ_Logic = (Axis.eLogic)st_axis.ez_logic;
            axis.EZ_Count = st_axis.ez_count;
            axis.ERC_Out = (Axis.eErcOut)st_axis.erc_out;
            axis.StopMode = (Axis.eStopMode)st_axis.stop_mode;
            axis.VelProfile = (Axis.eVelProfile)st_axis.curve;
            axis.Dist = st_axis.dist;
            axis.StrVel = st_axis.str_vel;
            axis.MaxVel = st_axis.max_vel;
            axis.Tacc = st_axis.tacc;
            axis.Tdec = st_axis.tdec;
            axis.Ratio = st_axis.move_ratio;
            // Raised once per call whatever branch ran, so the total counts axes written.
            count++;
            
            return count;
        }
        
        //load local1 axis settings(m1) from axis.kwcfg 
        private int Buffer2Axis(int loadcnt)
        {
            // Walks each root's direct children while stepping myEnuN[i] once per child, so the
            // enumerators must be fresh from LoadALL. Checked M1/B1 nodes and checked children of
            // any node all receive the same ax record.
            for (int i = 0; i < tvAxis.GetNodeCount(false); i++)//check Ring
            {
                for (int j = 0; j < tvAxis.Nodes[i].GetNodeCount(false); j++)//check Axis
                {
                    myEnuN[i].MoveNext();
                    tnAx = (TreeNode)myEnuN[i].Current;
                    if (tnAx.Checked)
                    {
                        if (tnAx.Text.Contains("M1") || tnAx.Text.Contains("B1"))
                        {
                            m1 = (Axis)(tnAx.Tag as TreeTagLoad).Target;
                            loadcnt = Buffer2Parameter(m1, ax, loadcnt);
                        }
                    }
                    if (tnAx.Nodes.Count > 0)
                    {
                        for (int k = 0; k < tnAx.Nodes.Count; k++)
                        {
                            if (tnAx.Nodes[k].Checked)
                            {
                                m1 = (Axis)(tnAx.Nodes[k].Tag as TreeTagLoad).Target;
                                loadcnt = Buffer2Parameter(m1, ax, loadcnt);
                            }
                        }
                    }
                }
            }

            return loadcnt;
        }

        //check all Local1 axis 
        private void SelLocalAll(bool Status)
        {
            // Checks or clears each root whose text contains "Local" and its first four children;
            // such a root needs at least four children or Nodes[j] throws.
            for (int i = 0; i < tvAxis.GetNodeCount(false); i++)
            {
                if (tvAxis.Nodes[i].Text.Contains("Local"))
                {
                    tvAxis.Nodes[i].Checked = Status;
                    for (int j = 0; j < 4; j++)
                    {
                        tvAxis.Nodes[i].Nodes[j].Checked = Status;
                    }
                }
            }
        }

        //load from EEPROM
        private string LoadFromEEPROM(ref int fns, ref int fal)
        {
            short ret = 0;
            string message = string.Empty;
            RING m_Ring=null;
            // Walks every root in step with myEnuN[i]. The inner bound counts all descendants, but
            // in EEPROM mode UpdateTreeView adds no four-axis modules or local axes, so each root
            // has only direct children and the two counts agree. fns counts successes and fal
            // failures; the returned text lists failed modules.
            for (int i = 0; i < tvAxis.GetNodeCount(false); i++)
            {
                for (int j = 0; j < tvAxis.Nodes[i].GetNodeCount(true); j++)
                {
                    myEnuN[i].MoveNext();
                    tnAx = (TreeNode)myEnuN[i].Current;
                    // m_Ring follows the parent root: "Ring1".Substring(4) parses to 1. It is set
                    // only under ring roots and keeps its last value otherwise.
                    if (tnAx.Parent.Text.Contains("Ring"))
                    {
                        m_Ring= Master.Ring[Int32.Parse(tnAx.Parent.Text.Substring(4))];
                    }
                    if (tnAx.Checked)
                    {
                        if (tnAx.Text.Contains("108"))
                        {
                            #region 108Module
                            // Characters 4 to 7 name the module: "108-A122(3)" gives "A122". A122
                            // and P120 use Init and T140 uses LoadSettings; zero counts as
                            // success.
                            string type = tnAx.Text.ToString().Substring(4, 4);
                            A122 T_0;
                            P120 T_2;
                            AI T_1;
                            switch (type)
                            {
                                case "A122":
                                    T_0 = (A122)(tnAx.Tag as TreeTagLoad).Target;
                                    if (T_0.Init() == 0)
                                    {
                                        fns = fns + 1;
                                    }
                                    else{
                                        message += string.Format("R{0}-({1}) ", tnAx.ToString().Substring(4),T_0.IP.ToString());
                                        fal = fal+1;
                                    }
                                    break;
                                case "P120":

                                    T_2 = (P120)(tnAx.Tag as TreeTagLoad).Target;
                                    if (T_2.Init() == 0)
                                    {
                                        fns = fns + 1;
                                    }
                                    else
                                    {
                                        message += string.Format("R{0}-({1}) ", tnAx.ToString().Substring(4), T_2.IP.ToString());
                                        fal = fal + 1;
                                    }
                                    break;
                                case "T140":

                                    T_1 = (T140)(tnAx.Tag as TreeTagLoad).Target;
                                    if (T_1.LoadSettings() == 0)
                                    {
                                        fns = fns + 1;
                                    }
                                    else
                                    {
                                        message += string.Format("R{0}-({1}) ", tnAx.ToString().Substring(4), T_1.IP.ToString());
                                        fal = fal + 1;
                                    }
                                    break;
                            }
                            #endregion
                        }
                        else if (tnAx.Text.Contains("M1") || tnAx.Text.Contains("B1"))
                        {
                            // ret is -1 on failure. fal goes in by value, so its change inside
                            // stays local and the failure is counted here; on failure the callee
                            // has also raised fns through its ref parameter.
                            AxisLoadFromEEPROM(m_Ring,ref fns, fal, ref ret, ref message);
                            if(ret!=-1)
                            {
                                fns = fns + 1;
                            }
                            else
                            {
                                fal = fal + 1;
                            }
                        }
                                
                    }
                }
            }
            return message;
        }


        //check all target axis is M1?
        private bool CheckSelectedNode()
        {

            IEnumerator enu;
            // For these types the local root holding M1/B1 nodes is picked: root 2 when Local2
            // exists, root 0 for EPC_1800 and MPE_L111, root 1 otherwise. Any checked child whose
            // text contains "M1" or "B1" returns false at once. The PCE_M114_GL test reads
            // MainForm.MasterType, not m_MNet.MType.
            if (m_MNet.MType == eMasterType.PCI_M114_GL || m_MNet.MType == eMasterType.SPC_2000  || MainForm.MasterType == eMasterType.PCE_M114_GL || m_MNet.MType == eMasterType.EPC_1800 || m_MNet.MType == eMasterType.MPE_L111 || m_MNet.MType == eMasterType.PCE_M118_GL || m_MNet.MType == eMasterType.PCI_M118_GL)
            {
                if (m_MNet.Master.Local2 != null)
                {
                    enu = tvAxis.Nodes[2].Nodes.GetEnumerator();     // Local2
                }else
                {
                    if (m_MNet.MType == eMasterType.EPC_1800 || m_MNet.MType == eMasterType.MPE_L111)
                    {
                        enu = tvAxis.Nodes[0].Nodes.GetEnumerator();     // Local
                    }else
                    {
                        enu = tvAxis.Nodes[1].Nodes.GetEnumerator();     // Local
                    }
                }
                while (enu.MoveNext())
                {
                    TreeNode node = (TreeNode)enu.Current;
                    if (node.Checked)
                    {
                        if (node.Text.Contains("M1") || node.Text.Contains("B1"))
                        {
                            return false;
                        }
                    }
                }
            }
            // For ring types, roots 0 and 1 are scanned. For PCI_M114_GH, PCE_M114_GM and SPC_5000
            // with more than two roots, i is raised by one just to pick the root and lowered
            // again, so with three roots the scan reads roots 1 and 2 while the loop counter still
            // runs 0 and 1.
            if ((m_MNet.MType != eMasterType.PCI_M114) && (m_MNet.MType != eMasterType.PCE_M114) && (m_MNet.MType != eMasterType.PCE_M134))  //PCE-M134
            {
                for (int i = 0; i < 2; i++)
                {
                    if (tvAxis.Nodes.Count > 2)
                    {
                        if (m_MNet.MType == eMasterType.PCI_M114_GH || m_MNet.MType == eMasterType.PCE_M114_GM || m_MNet.MType == eMasterType.SPC_5000)
                        {
                            i = i + 1;
                        }
                    }

                    enu = tvAxis.Nodes[i].Nodes.GetEnumerator();
                    if (tvAxis.Nodes.Count > 2 && (m_MNet.MType == eMasterType.PCI_M114_GH || m_MNet.MType == eMasterType.PCE_M114_GM || m_MNet.MType == eMasterType.SPC_5000))
                    {
                        i = i - 1;
                    }

                    while (enu.MoveNext())
                    {
                        TreeNode node = (TreeNode)enu.Current;
                        if (node.Checked)
                        {
                            if (node.Text.Contains("M1") || node.Text.Contains("B1"))
                            {
                                return false;
                            }
                        }
                    }

                }
            }
            return true;
        }

        //load all items from(EEPROM,File,Other Item) to target 
        private void LoadALL()
        {
            if (!radio_File.Checked && !radio_EEPROM.Checked && !radio_otherAxis.Checked)
            {
                MessageBox.Show("No any source selected!!Please check.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            int CNT=0;
            int loadcnt = 0;
            ST_HEADER header = new ST_HEADER();
            // Fresh enumerators for this call; at most one of Buffer2Axis, LoadFromEEPROM,
            // TargetAIO or TargetAxis consumes them.
            myEnuN = new IEnumerator[tvAxis.GetNodeCount(false)];
            string FilePath=string.Empty;
            for (int i = 0; i < myEnuN.Length; i++)
            {
                myEnuN[i] = tvAxis.Nodes[i].Nodes.GetEnumerator();
            }
            if(radio_File.Checked)
            {
                if(FilePath_out.FileName=="")
                {
                    MessageBox.Show("Select file to load first!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // For .pccfg the header's StructCount decides the path. One record is unpacked
                // into ax and copied by Buffer2Axis below; any other count hands the file to
                // LoadAxesfromFile, which rereads it, and LoadALL returns without its own message.
                if (FilePath_out.FileName.Contains(".pccfg"))
                {
                    FilePath = FilePath_out.FileName;
                    if (recv_local_file(1, buffer, ref CNT,FilePath) == 0)
                    {
                        int copied=0, start_offset = 0;
                        ByteArrayToHeader(buffer, start_offset, ref header, ref copied);
                        start_offset += copied;

                        CntOfAx = header.StructCount;
                        if (CntOfAx == 1)
                        {
                            ax = new ST_AXIS();
                            ByteArrayToAxis(buffer, start_offset, ref ax,ref copied);
                        }
                        else//PCI-M114 Multi-axis
                        {
                            LoadAxesfromFile(FilePath);
                            return;

                        }

                    }
                    else
                    {
                        MessageBox.Show("Read file error!!Please check the Path.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                else if (FilePath_out.FileName.Contains("kwcfg"))
                {
                    // Only the file name is tested, so any name containing "ai", such as
                    // "ai.kwcfg", is refused, while "axis.kwcfg" passes. Other .kwcfg files go to
                    // RecoveryfromKW.
                    if (System.IO.Path.GetFileName(FilePath_out.FileName).Contains("ai"))
                    {
                        MessageBox.Show("Not support ai.kwcfg!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    else
                    {
                        RecoveryfromKW(FilePath_out.FileName);
                        return;
                    }
                }
                // Reached for a one-record .pccfg, and for a name matching neither pattern, in
                // which case ax still holds whatever it held before.
                loadcnt = Buffer2Axis(loadcnt);
                if (loadcnt > 0)
                {
                    MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(1, string.Format("Recovery from file success:{0}", loadcnt), MainForm.LII));
                    // The dialog closes only after the user confirms the success message with OK.
                    if (MessageBox.Show(string.Format("Recovery from file success:{0}", loadcnt), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show("Nothing Recovery ,Please check if any axis clicked in  Target!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                
            }
            else if(radio_EEPROM.Checked)
            {
                // Failed modules are appended to this prefix. An fns of zero means nothing was
                // loaded; with fns above zero, any failure shows the list instead of closing.
                string strRet ="Recovery from EEPROM fail IP: ";
                int fns=0;
                int fal=0;
                strRet+=LoadFromEEPROM(ref fns,ref fal);
                if (fns == 0)
                {
                    MessageBox.Show("Nothing Recovery ,Please check if any item checked in  Target!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                
                if (fal == 0)
                {
                    MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(1, "Recovery from EEPROM success " + fns.ToString() + " modules.", MainForm.LII));
                    if (MessageBox.Show("Recovery from EEPROM success " + fns.ToString() + " modules.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        Close();
                    }
                }
                else if (fal != 0)
                {            
                    MessageBox.Show(strRet, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);              
                }

            }
            else if(radio_otherAxis.Checked)
            {
                // The source must be a module, not a root; only the texts "Ring0" and "Ring1" are
                // refused here.
                if(tV_SourceAxis.SelectedNode==null)
                {     
                     MessageBox.Show("Please select the item which settings will be load", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                     return;
                }
                if (tV_SourceAxis.SelectedNode.Text == "Ring0" || tV_SourceAxis.SelectedNode.Text == "Ring1")
                {
                    MessageBox.Show("Selected ERROR!!! Please select module but not Ring.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Text containing "108" marks an I/O module, whose IP is read from between the
                // parentheses: "108-P120(5)" gives 5. A negative count means the target step
                // already showed a mismatch error.
                if (tV_SourceAxis.SelectedNode.Text.Contains("108")){//AIO
                    SourceAIO(ushort.Parse(tV_SourceAxis.SelectedNode.Text.Split(new char[] { '(', ')' })[1]));
                    loadcnt = TargetAIO(loadcnt);
                    if (loadcnt < 0)
                    {
                        return;
                    }
                }else{//axis
                    SourceAxis();
                    loadcnt = TargetAxis();
                    if (loadcnt < 0)
                    {
                        return;
                    }
                }
                if (loadcnt>0)
                {
                     MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(1, "Recovery from other item success!!Count of Copied : " + loadcnt.ToString(), MainForm.LII));
                     if (MessageBox.Show("Recovery from other item success!!Count of Copied : "+loadcnt.ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                     {
                         Close();
                     }
                }else{
                    MessageBox.Show("Nothing Recovery ,Please check if any item checked in  Target!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            
            }
            
        }

        //set source AIO settings in Other Item Mode.
        private void SourceAIO(ushort ip)
        {
           // The ring index is the one character after "Ring" in the parent's text, so "Ring1"
           // gives 1.
           int ring = int.Parse(tV_SourceAxis.SelectedNode.Parent.Text.Substring(4,1));//R0------R1
           // The loop does not stop at the first match, so every slave with this IP is loaded. The
           // module type comes from characters 4 to 7 of the source text. A nonzero LoadSettings
           // result is logged, and the source object is still set and later used by TargetAIO.
           for (int i = 0; i < Ring[ring].m_Slave.Count; i++)
            {
                if (Ring[ring].m_Slave[i].IP == ip)
                {
                    switch (tV_SourceAxis.SelectedNode.Text.Substring(4, 4))
                    {
                        case "A122":
                            S_a122 = Ring[ring].m_Slave[i] as A122;
                            if(S_a122.LoadSettings()!=0)
                            {
                                MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, "Get Source settings Error!!", MainForm.LII));
                            }
                            break;
                        case "P120":
                            S_p120 = Ring[ring].m_Slave[i] as P120;
                            if (S_p120.LoadSettings() != 0)
                            {
                                MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, "Get Source settings Error!!", MainForm.LII));
                            }
                            break;
                        case "T140":
                            S_t140 = Ring[ring].m_Slave[i]as T140;
                            if (S_t140.LoadSettings() != 0)
                            {
                                MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, "Get Source settings Error!!", MainForm.LII));
                            }
                            break;
                    }
                }
            }
        }

        //set target AIO settings in Other Item Mode.
        private int TargetAIO(int savecnt1)
        {
            // Each checked module node must share its first eight characters with the source text,
            // as "108-A122" with "108-A122". The first mismatch shows an error and returns -1, and
            // targets before it keep what they were given. Each match receives the source's
            // settings object and adds one to the count.
            for (int i = 0; i < tvAxis.GetNodeCount(false); i++)//check Ring
            {
                for (int j = 0; j < tvAxis.Nodes[i].GetNodeCount(false); j++)//check Axis
                {
                    myEnuN[i].MoveNext();
                    tnAx = (TreeNode)myEnuN[i].Current;
                    if (tnAx.Checked)
                    {
                        if (tnAx.Text.Length < 8 || tnAx.Text.Substring(0, 8) != tV_SourceAxis.SelectedNode.Text.Substring(0, 8))
                        {
                            MessageBox.Show("Wrong target,the type of Target and Source doesn't match!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return -1;
                        }
                        switch (tnAx.Text.Substring(4, 4))
                        {

                            case "A122":
                                T_a122 = (A122)(tnAx.Tag as TreeTagLoad).Target;
                                T_a122.SetNewSettings(S_a122.AIE);
                                break;
                            case "P120":
                                T_p120 = (P120)(tnAx.Tag as TreeTagLoad).Target;
                                T_p120.SetNewSettings(S_p120.eeprom);
                                break;
                            case "T140":
                                T_t140 = (T140)(tnAx.Tag as TreeTagLoad).Target;
                                T_t140.SetNewSettings(S_t140.eeprom);
                                break;
                        }
                        // Counts every checked node that passed the prefix test, even one whose
                        // type matches no case above.
                        savecnt1++;
                    }
                }
            }
            return savecnt1;
        }

        //set source axis settings in Other Item Mode.
        private void SourceAxis()
        {
            // The source is looked up on its own ring, the top node above it: "Ring1" gives 1.
            TreeNode top = tV_SourceAxis.SelectedNode;
            while (top.Parent != null)
                top = top.Parent;
            int i = int.Parse(top.Text.Substring(4));
                // A four-axis module node: the slave with its IP and AxisNo 0 starts a run, and it
                // and the next three slaves are copied into buf_axis[0] to buf_axis[3], so the
                // four axes must follow one another in m_Slave.
                if ((tV_SourceAxis.SelectedNode.Text.Contains("M224")) || (tV_SourceAxis.SelectedNode.Text.Contains("M304T")))
                {

                    for (int j = 0; j < Ring[i].m_Slave.Count; j++)
                    {
                        if (Ring[i].m_Slave[j].IP == ushort.Parse(tV_SourceAxis.SelectedNode.Text.Split(new char[] { '(', ')' })[1]) && Ring[i].m_Slave[j].AxisNo == 0)
                        {
                            for (int k = 0; k < 4; k++)
                            {
                                m1 = Ring[i].m_Slave[j + k] as Axis;
                                LoadSource2Buf(m1, ref buf_axis[k]);
                            }
                        }
                    }
                }
                else if ((tV_SourceAxis.SelectedNode.Parent.Text.Contains("M224")) || (tV_SourceAxis.SelectedNode.Parent.Text.Contains("M304T")))
                {
                    // An axis under a four-axis module is matched by the parent's IP and by the
                    // axis number in its own parentheses, "M224-(2)" giving 2.
                    for (int j = 0; j < Ring[i].m_Slave.Count; j++)
                    {
                        if (Ring[i].m_Slave[j].IP == ushort.Parse(tV_SourceAxis.SelectedNode.Parent.Text.Split(new char[] { '(', ')' })[1]) && Ring[i].m_Slave[j].AxisNo == ushort.Parse(tV_SourceAxis.SelectedNode.Text.Split(new char[] { '(', ')' })[1]))
                        {
                            m1 = Ring[i].m_Slave[j] as Axis;
                        }
                    }
                }
                else
                {
                    // A single axis is matched by IP alone; with no break, the last slave with
                    // that IP is kept.
                    for (int j = 0; j < Ring[i].m_Slave.Count; j++)
                    {
                        if (Ring[i].m_Slave[j].IP == ushort.Parse(tV_SourceAxis.SelectedNode.Text.Split(new char[] { '(', ')' })[1]))
                        {
                            m1 = Ring[i].m_Slave[j] as Axis;
                        }
                    }
                }
            // True unless the text holds both "M224" and "M304T", so ax is filled from m1 in each
            // case above; for a four-axis source m1 is then the slave at j+3.
            if (!(tV_SourceAxis.SelectedNode.Text.Contains("M224")) || !(tV_SourceAxis.SelectedNode.Text.Contains("M304T")))//Single Axis 
            {
                LoadSource2Buf(m1, ref ax);
            }

        }

        //set target axis settings in Other Item Mode.
        private int TargetAxis()
        {
    
                    // Walks every root's children in step with myEnuN[i]. A checked node with
                    // children copies buf_axis[k] to child k, and a checked M1/B1 node gets ax.
                    // The returned value is savecnt, raised alongside loadcnt1.
                    int loadcnt1 = 0;
                    int savecnt = 0;
                    for (int i = 0; i < tvAxis.GetNodeCount(false); i++)//check Ring
                    {
                        for (int j = 0; j < tvAxis.Nodes[i].GetNodeCount(false); j++)//check Axis
                        {
                            
                            myEnuN[i].MoveNext();
                            tnAx = (TreeNode)myEnuN[i].Current;
                            if (tnAx.Checked)//single axis.
                            {
                                if (tnAx.Nodes.Count > 0)//4Axis module 
                                {
                                    for (int k = 0; k < tnAx.Nodes.Count; k++)//4 Axis
                                    {
                                        m1 = (Axis)(tnAx.Nodes[k].Tag as TreeTagLoad).Target;
                                        loadcnt1 = Buffer2Parameter(m1, buf_axis[k], loadcnt1);
                                        savecnt++;
                                    }
                                }
                                else if (tnAx.Text.Contains("M1") || tnAx.Text.Contains("B1"))
                                {
                                    m1 = (Axis)(tnAx.Tag as TreeTagLoad).Target;
                                    loadcnt1 = Buffer2Parameter(m1, ax, loadcnt1);
                                    savecnt++;
                                }

                            }
                            else//4Axis target
                            {
                                // For an unchecked module node, its first four children are
                                // tested: each checked one must share the source's first eight
                                // characters or -1 is returned at once, and those whose text
                                // contains "1-Axis" receive ax. The node needs four children or
                                // Nodes[k] throws.
                                if (tnAx.Nodes.Count > 0)
                                {

                                    for (int k = 0; k < 4; k++)
                                    {
                                        if (tnAx.Nodes[k].Checked)
                                        {
                                            if(tnAx.Nodes[k].Text.Length<8|| tnAx.Nodes[k].Text.Substring(0,8)!=tV_SourceAxis.SelectedNode.Text.Substring(0,8))
                                            {
                                                MessageBox.Show("Wrong target,the Target & the Source doesn't match!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                return -1;
                                            }
                                            if (tnAx.Nodes[k].Text.Contains("1-Axis"))
                                            {
                                                m1 = (Axis)(tnAx.Nodes[k].Tag as TreeTagLoad).Target;
                                                loadcnt1 = Buffer2Parameter(m1, ax, loadcnt1);
                                                savecnt++;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }

            return savecnt;
           

        }

        /// <summary>
        /// The reverse of Buffer2Parameter for most fields. ip and group_no are not written, so
        /// they keep whatever st_ax already held.
        /// </summary>
        private void LoadSource2Buf(Axis m_axis,ref ST_AXIS st_ax)
        {
            st_ax.alm_logic = (ushort)m_axis.ALM_Logic;
            st_ax.alm_mode = (ushort)m_axis.ALM_Mode;
            st_ax.inp_logic = (ushort)m_axis.INP_Logic;
            st_ax.inp_enable = (ushort)m_axis.INP_Enable;
            st_ax.erc_logic = (ushort)m_axis.ERC_Logic;
            st_ax.erc_ontime = (ushort)m_axis.ERC_On_Time;
            st_ax.el_logic = (ushort)m_axis.EL_Logic;
            st_ax.el_mode = (ushort)m_axis.EL_Mode;
            st_ax.sd_enable = (ushort)m_axis.SD_Enable;
            st_ax.sd_logic = (ushort)m_axis.SD_Logic;
            st_ax.sd_mode = (ushort)m_axis.SD_Mode;
            st_ax.sd_ltc = (ushort)m_axis.SD_LTC;
            st_ax.ltc_logic = (ushort)m_axis.LTC_Logic;
            st_ax.pcs_logic = (ushort)m_axis.PCS_Logic;
            st_ax.clr_logic = (ushort)m_axis.CLR_Logic;

        
            // For ring M1/B1 the pulse-out value 5 is written as 7 and 7 as 5, the reverse of
            // Buffer2Parameter's named mapping; values outside 0 to 7 leave pls_out_mode as it
            // was.
            if ((m_axis.Type.Contains("M1") || m_axis.Type.Contains("B1")) && m_axis.flag_LocalAxis == false)
            {
                switch ((ushort)m_axis.PulseOut_Mode)
                {
                    case 5:
                        st_ax.pls_out_mode = 7;
                        break;
                    case 7:
                        st_ax.pls_out_mode = 5;
                        break;
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                        st_ax.pls_out_mode = (ushort)m_axis.PulseOut_Mode;
                        break;

                }
            }
            else
            {
                st_ax.pls_out_mode = (ushort)m_axis.PulseOut_Mode;
            }
            st_ax.pls_in_src = (ushort)m_axis.PulseIn_Source;
            st_ax.pls_in_mode = (ushort)m_axis.PulseIn_Mode;
            st_ax.pls_in_dir = (ushort)m_axis.PulseIn_Dir;
            st_ax.home_mode = (ushort)m_axis.Home_Mode;
            st_ax.org_logic = (ushort)m_axis.ORG_Logic;
            st_ax.ez_logic = (ushort)m_axis.EZ_Logic;
            st_ax.ez_count = m_axis.EZ_Count;
            st_ax.erc_out = (ushort)m_axis.ERC_Out;
            st_ax.move_mode = (ushort)m_axis.MoveMode;
            st_ax.stop_mode = (ushort)m_axis.StopMode;
            st_ax.curve = (ushort)m_axis.VelProfile;
            st_ax.dist = m_axis.Dist;
            st_ax.str_vel = m_axis.StrVel;
            st_ax.max_vel = m_axis.MaxVel;
            st_ax.tacc = m_axis.Tacc;
            st_ax.tdec = m_axis.Tdec;
            st_ax.move_ratio = m_axis.Ratio;
            st_ax.abs_reference = (ushort)m_axis.Abs_Reference;
        }


        private void btn_LoadAll_Click(object sender, EventArgs e)
        {
            // Counts checked axes at three depths: grandchildren whose text contains "M304T" or
            // "M224", children containing "M1", "B1" or "1-Axis", and roots containing "M1" or
            // "B1". Example: two checked "M1x1-(3)" ring nodes plus a module with all four
            // "M224-(k)" axes checked gives 2 + 4 = 6; the module node "M224_4-Axes(9)" itself
            // adds nothing.
            num_checked = 0;
            for (int i = 0; i < tvAxis.Nodes.Count; i++)
            {
                for (int j = 0; j < tvAxis.Nodes[i].Nodes.Count; j++)
                {
                    for (int k = 0; k < tvAxis.Nodes[i].Nodes[j].Nodes.Count; k++)
                    {
                        if (tvAxis.Nodes[i].Nodes[j].Nodes[k].Checked)
                        {
                            if ((tvAxis.Nodes[i].Nodes[j].Nodes[k].Text.Contains("M304T")) || (tvAxis.Nodes[i].Nodes[j].Nodes[k].Text.Contains("M224")))
                            {
                                num_checked = num_checked + 1;
                            }
                        }
                    }
                    if (tvAxis.Nodes[i].Nodes[j].Checked)
                    {
                        if ((tvAxis.Nodes[i].Nodes[j].Text.Contains("M1")) || (tvAxis.Nodes[i].Nodes[j].Text.Contains("B1")) || (tvAxis.Nodes[i].Nodes[j].Text.Contains("1-Axis")))
                        {
                            num_checked = num_checked + 1;
                        }
                    }
                }
                if (tvAxis.Nodes[i].Checked)
                {
                    if ((tvAxis.Nodes[i].Text.Contains("M1")) || (tvAxis.Nodes[i].Text.Contains("B1")))
                    {
                        num_checked = num_checked + 1;
                    }
                }
            }

            // LoadALL runs whatever the count; num_checked matters only to RecoveryfromKW.
            LoadALL();
            MainForm.flag_PPG_Refresh = true;
        }

        private void btn_FilePath_Click(object sender, EventArgs e)
        {
            #region Get File from Templates in KW

            // For master type 0 and EPC_1820, the .kwcfg files on the controller are listed and
            // each is downloaded into the current directory before the file dialog opens. The
            // remote folder is picked from target_path by the numeric master type.
            if ((int)m_MNet.MType == 0 || m_MNet.MType == eMasterType.EPC_1820)
            {
                string[] target_path = { @"\ide\ElviZa\", "", "", "", "", "", "", "", @"\usb\ElviZa\", @"\usb\ElviZa\" };

                List<long> Fl_size = new List<long>();
                char[] PATH = target_path[Convert.ToByte(m_MNet.MType)].ToCharArray();
                byte targ_size = 0;
                MainForm.mnet.misc_get_files_name(PATH, ref targ_size, "kwcfg".ToCharArray(), Fl_size);
                int thesize = 0;

                // Files shorter than MNetClient.oned.Length come in one call. For larger ones a
                // first call with part 0 sets thesize, then parts 0 to part_num-1 are requested.
                // Example: with a 1024-entry oned, thesize 12 and a 2500-byte file, each part
                // carries 1024 − 32 = 992 bytes and part_num is 2500 / 992 + 1 = 3.
                for (byte i = 0; i < targ_size; i++)
                {
                    if (Fl_size[i] < MNetClient.oned.Length)
                    {
                        sret = MainForm.mnet.misc_download_file(i, System.Environment.CurrentDirectory + "\\",
                                                         0, ref thesize, ".kwcfg", PATH);
                    }
                    else
                    {
                        long filesize = Fl_size[i];
                        MainForm.mnet.misc_download_file(i, System.Environment.CurrentDirectory + "\\",
                                                         0, ref thesize, ".kwcfg", PATH);
                        int part_num = Convert.ToInt32(filesize /
                            (MNetClient.oned.Length - (8 + thesize * 2))) + 1;
                        for (byte j = 0; j < part_num; j++)
                        {
                            MainForm.mnet.misc_download_file(i, System.Environment.CurrentDirectory + 
                                 "\\", j, ref thesize, ".kwcfg", PATH);
                        }
                    }
                }
            }

            #endregion
            // Only master type 0 and EPC_1820 get the .kwcfg filter; every other type, including
            // the ones listed here, gets .pccfg alone.
            if (((int)m_MNet.MType > 4 && (int)m_MNet.MType < 8) || m_MNet.MType == eMasterType.PCI_M114_GH)
            {
                FilePath_out.Filter = "config file in PC(*.pccfg)|*.pccfg";
            }
            else if ((int)m_MNet.MType == 0 || m_MNet.MType == eMasterType.EPC_1820)
            {
                FilePath_out.Filter = "config file in PC(*.pccfg)|*.pccfg|config file for KW(*.kwcfg)|*.kwcfg";

            }
            else
            {
                FilePath_out.Filter = "config file in PC(*.pccfg)|*.pccfg";
            }
            FilePath_out.Title = "Recovery";

            FilePath_out.InitialDirectory = Application.StartupPath;
            // On OK the UI thread sleeps one second, then the path is shown.
            if (FilePath_out.ShowDialog() == DialogResult.OK)
            {
                Thread.Sleep(1000);
                tBox_FilePath.Text = FilePath_out.FileName;
            }
            // Runs after OK or cancel: CntOfAx is read from the path in the text box, then both
            // trees are rebuilt through the radio handler so checks start cleared under the new
            // count.
            AxisCntinFile();
            radioButton_CheckedChanged(null, null);
        }

        /// <summary>
        /// Wired to all three radio buttons, so it runs for each one whose state changes. It
        /// rebuilds the target tree, clears its root checks, empties the source tree and refills it
        /// only for the other-item source.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateTreeView(tvAxis, tnLocal, tnRingAx);
            ClearTargetCheckBox();
            tV_SourceAxis.Nodes.Clear();
            tvAxis.Enabled = true;
            if (radio_File.Checked)
            {
                if (tBox_FilePath.Text.Contains(".") && !FilePath_out.FileName.Contains("PCI_M114"))
                {
                    tvAxis.Enabled = true;
                }
                btn_FilePath.Enabled = true;
            }
            else if (radio_EEPROM.Checked)
            {
                btn_FilePath.Enabled = false;
            }
            else if (radio_otherAxis.Checked)
            {
                btn_FilePath.Enabled = false;
                UpdateTreeView(tV_SourceAxis, tnLocal, tnRingSCAx);
            }
        }


        //clear target check box
        private void ClearTargetCheckBox()
        {
            // UpdateTreeView reuses the root nodes, so their check state survives a rebuild while
            // their children are new, unchecked nodes; this clears root 0 and, when there are
            // exactly two roots, root 1. With three or more roots, the roots after 0 keep their
            // state.
            if ((m_MNet.MType != eMasterType.PCI_M114) && (m_MNet.MType != eMasterType.PCE_M114) && (m_MNet.MType != eMasterType.PCE_M134))  //PCE-M134
            {
                tvAxis.Nodes[0].Checked = false;
                for (int i = 0; i < tvAxis.Nodes[0].Nodes.Count; i++)
                {
                    tvAxis.Nodes[0].Nodes[i].Checked = false;
                }
                if (tvAxis.Nodes.Count == 2)
                {
                    tvAxis.Nodes[1].Checked = false;
                    for (int i = 0; i < tvAxis.Nodes[1].Nodes.Count; i++)
                    {
                        tvAxis.Nodes[1].Nodes[i].Checked = false;
                    }
                }

            }
        }

        //update tv showed info can be load as source
        private void UpdateTreeView(TreeView treeview,TreeNode[] trNode ,TreeNode[] NR)
        {
            // Clears the children of the given roots and refills them from Local, Local2 and the
            // rings, then attaches the roots to treeview. Which slaves appear depends on the radio
            // buttons read here, and each node's Tag is a TreeTagLoad with the module object and
            // an index.
            Axes_KW = 0;
            for (int i = 0; i < trNode.Length; i++)
            {
                if (trNode[i] != null)
                {
                    trNode[i].Nodes.Clear();
                }
            }
            for (int i = 0; i < NR.Length; i++)
            {
                if (NR[i] != null)
                {
                    NR[i].Nodes.Clear();
                }
            }

            // Local axes appear only for the File source. Their Src is the record index in a file:
            // Local axes take 0 to 3 and Local2 axes 4 to 7, so Local2 axis 1 reads record 5.
            if (radio_File.Checked)
            {
                #region M4
                if (m_MNet.MType == eMasterType.SPC_2000 || m_MNet.MType == eMasterType.PCI_M114_GL || m_MNet.MType == eMasterType.PCI_M114 ||
                   m_MNet.MType == eMasterType.PCI_M114_GH || m_MNet.MType == eMasterType.PCE_M114_GM || MainForm.MasterType == eMasterType.PCE_M114_GL ||
                   (m_MNet.MType == eMasterType.SPC_5000 && MainForm.MyM4Count != 0) ||
                   m_MNet.MType == eMasterType.EPC_2000 || m_MNet.MType == eMasterType.PCE_M118_GL || m_MNet.MType == eMasterType.PCI_M118_GL || m_MNet.MType == eMasterType.PCE_M134 || m_MNet.MType == eMasterType.PCE_M114)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        tnDevice = new TreeNode();
                        tnDevice.Text = "1-Axis (" + j.ToString() + ")";
                        tnDevice.Tag = new Motionnet.TreeTagLoad(Master.Local.m_Slave[j], j);

                        trNode[0].Nodes.Add(tnDevice);
                    }
                    if (m_MNet.Master.Local2 != null)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            tnDevice = new TreeNode();
                            tnDevice.Text = "1-Axis (" + (j + 4).ToString() + ")";
                            tnDevice.Tag = new Motionnet.TreeTagLoad(Master.Local2.m_Slave[j], j + 4);
                            trNode[1].Nodes.Add(tnDevice);
                        }
                    }

                }
                #endregion
            }
            if ((m_MNet.MType != eMasterType.PCI_M114) && (m_MNet.MType != eMasterType.PCE_M114) && (m_MNet.MType != eMasterType.PCE_M134))       //PCI_M114
            {
                for (int i = 0; i < Master.Ring.Length; i++)
                {
                    for (int j = 0; j < Ring[i].m_Slave.Count; j++)
                    {
                        // Listed single and four-axis types. For the File source, a four-axis
                        // module appears once, from its AxisNo 0 slave, with four children tagged
                        // with that slave and the three after it; the other-item source skips
                        // four-axis modules, and the EEPROM source lists only single axes.
                        if (Ring[i].m_Slave[j].Type == "M1x1" || Ring[i].m_Slave[j].Type == "M1x1a" || Ring[i].m_Slave[j].Type == "M224" || Ring[i].m_Slave[j].Type == "M304T")
                        {
                            tnDevice = new TreeNode();

                            if (!radio_EEPROM.Checked)
                            {
                                if (Ring[i].m_Slave[j].Type == "M224" || Ring[i].m_Slave[j].Type == "M304T")
                                {
                                    if (radio_otherAxis.Checked)
                                    {
                                        continue;
                                    }
                                    if (Ring[i].m_Slave[j].AxisNo == 0)
                                    {
                                        if (Ring[i].m_Slave[j].Type == "M224")
                                        {
                                            tnDevice.Text = string.Format("M224_4-Axes({0})", Ring[i].m_Slave[j].IP);
                                        }
                                        else
                                        {
                                            tnDevice.Text = string.Format("M304T_4-Axes({0})", Ring[i].m_Slave[j].IP);
                                        }
                                        // The module node gets no Tag; its axes live on the
                                        // children added below, which go under the last node just
                                        // added to this ring.
                                        NR[i].Nodes.Add(tnDevice);
                                    }

                                }
                                else
                                {
                                    tnDevice.Text = string.Format("{0}-({1})",Ring[i].m_Slave[j].Type,Ring[i].m_Slave[j].IP);
                                    tnDevice.Tag = new Motionnet.TreeTagLoad(Ring[i].m_Slave[j], j);

                                    NR[i].Nodes.Add(tnDevice);
                                }
                                if ((Ring[i].m_Slave[j].Type == "M224" || Ring[i].m_Slave[j].Type == "M304T") && (Ring[i].m_Slave[j].AxisNo == 0) && (!radio_otherAxis.Checked))
                                {
                                    for (int k = 0; k < 4; k++)
                                    {
                                        TreeNode tnAxis = new TreeNode();
                                        tnAxis.Text = string.Format("{0}-({1})",Ring[i].m_Slave[j].Type,k);
                                        tnAxis.Tag = new TreeTagLoad(Ring[i].m_Slave[j + k], k);
                                        NR[i].Nodes[NR[i].Nodes.Count - 1].Nodes.Add(tnAxis);


                                    }
                                }
                            }
                            else//Load from EEPROM
                            {
                                if (Ring[i].m_Slave[j].Type == "M224" || Ring[i].m_Slave[j].Type == "M304T")
                                {
                                    continue;
                                }
                                else
                                {
                                    tnDevice.Text = string.Format("{0}-({1})",Ring[i].m_Slave[j].Type,(Ring[i].m_Slave[j].IP));
                                    tnDevice.Tag = new Motionnet.TreeTagLoad(Ring[i].m_Slave[j], j);

                                    NR[i].Nodes.Add(tnDevice);
                                }
                            }

                        }
                        else
                        {
                            // Other M1/B1 types go in as plain nodes and may raise Axes_KW;
                            // continue skips the I/O module test below.
                            if (Ring[i].m_Slave[j].Type.Contains("M1") || Ring[i].m_Slave[j].Type.Contains("B1"))
                            {
                                if (Ring[i].m_Slave[j].Type != "M1x1a")
                                {
                                    tnDevice = new TreeNode();
                                    tnDevice.Text = string.Format("{0}-({1})", Ring[i].m_Slave[j].Type, Ring[i].m_Slave[j].IP);
                                    tnDevice.Tag = new Motionnet.TreeTagLoad(Ring[i].m_Slave[j], j);
                                    NR[i].Nodes.Add(tnDevice);
                                    if (Ring[i].m_Slave[j].IP > 0 && Ring[i].m_Slave[j].IP < 33)
                                    {
                                        if (i == 1)
                                        {
                                            Axes_KW++;
                                        }
                                        else if (m_MNet.MType == Motionnet.eMasterType.EPC_1800)
                                        {
                                            Axes_KW++;
                                        }
                                    }
                                    continue;
                                }
                            }

                            // The three I/O module types are listed for the EEPROM and other-item
                            // sources but not for File.
                            if (Ring[i].m_Slave[j].Type == "108-A122" || Ring[i].m_Slave[j].Type == "108-P120" || Ring[i].m_Slave[j].Type == "108-T140")
                            {
                                if (!radio_File.Checked)
                                {
                                    tnDevice = new TreeNode();
                                    tnDevice.Text = Ring[i].m_Slave[j].Type+"("+Ring[i].m_Slave[j].IP+")";
                                    tnDevice.Tag = new Motionnet.TreeTagLoad(Ring[i].m_Slave[j], j);
                                    NR[i].Nodes.Add(tnDevice);
                                }

                            }
                        }
                    }
                }

            }
            // BeginUpdate holds repainting while the roots are cleared and re-added. Local roots
            // go in only for the File source on SPE_L122 or a type whose numeric value is above 4;
            // then each ring root that exists is added.
            treeview.BeginUpdate();
            treeview.Nodes.Clear();
            if (radio_File.Checked)
            {
                if ((m_MNet.MType == eMasterType.SPE_L122) || (int)m_MNet.MType > 4)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        if (trNode[i] != null)
                        {
                            treeview.Nodes.Add(trNode[i]);
                        }

                    }
                }
            }
            if ((m_MNet.MType != eMasterType.PCI_M114) && (m_MNet.MType != eMasterType.PCI_M114))
            {
                for (int i = 0; i < Master.Ring.Length; i++)
                {
                    if (NR[i] != null)
                    {
                        treeview.Nodes.Add(NR[i]);
                    }
                }
            }
            treeview.ExpandAll();
            treeview.EndUpdate();

            treeview.Refresh();
            
        }


        private void tV_SourceAxis_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Marks the newly selected source node; BeforeSelect turns the previous one white
            // first, so only one node stays marked.
            tV_SourceAxis.SelectedNode.BackColor = Color.FromArgb(200, 191, 231);
        }

        private void tV_SourceAxis_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (tV_SourceAxis.SelectedNode != null)
            {
                tV_SourceAxis.SelectedNode.BackColor = Color.White;
            }
        }

        int AxisLoadFromEEPROM(RING Ring,ref int fns,int fal, ref short ret, ref string messageErr )
        {
            // Works on the tnAx field. The text before the first '-' names the class: "M1x1-(7)"
            // gives "M1x1" and falls to the failure path at the end, and anything else is treated
            // as M1x1a. RecoveryFromEEPROM returns -1 on failure or else the axis group number.
            if (tnAx.Text.Split(new char[] { '-' })[0] != "M1x1")
            {
                M1x1a ma = (M1x1a)(tnAx.Tag as TreeTagLoad).Target;
                ret = ma.RecoveryFromEEPROM();
                if (ret != -1)
                {
                    // Updates the ring's group lists, then moves the slave node in
                    // MainForm.DeviceTree to match: find the ring node by its "Ring{n}" text, take
                    // out the node keyed "Slave" plus IP, and drop AxisGroup nodes left empty.
                    ma.EEPROM2AxesGroup(Ring.AxGrps, ma.IP, ret);
                    for (int count = 0; count < MainForm.DeviceTree.Nodes[0].GetNodeCount(false); count++)
                    {
                        if (MainForm.DeviceTree.Nodes[0].Nodes[count].Text.Contains(string.Format("Ring{0}", ma.Ring)))
                        {
                            tnRing = MainForm.DeviceTree.Nodes[0].Nodes[count];
                        }
                    }
                    MainForm.DeviceTree.BeginUpdate();
                    TreeNode[] n = tnRing.Nodes.Find("Slave" + ma.IP.ToString(), true);
                    n[0].Remove();
                    // Walks backwards so removing a node does not shift the ones still to visit.
                    for (int i = tnRing.Nodes.Count - 1; i >= 0; i--)
                    {
                        if (tnRing.Nodes[i].Text.Contains("AxisGroup") && tnRing.Nodes[i].Nodes.Count == 0)
                        {
                            tnRing.Nodes[i].Remove();
                        }
                    }

                    if (ret != 0)
                    {
                        // Remove then Add re-attaches the group node last under the ring, bringing
                        // it back if the empty-group sweep just removed it.
                        Ring.AxGrps[ret].Treenode.Nodes.Add(n[0]);
                        tnRing.Nodes.Remove(Ring.AxGrps[ret].Treenode);
                        tnRing.Nodes.Add(Ring.AxGrps[ret].Treenode);
                        MainForm.DeviceTree.EndUpdate();
                    }
                    else
                    {
                        // Group 0 means no group: the slave goes back directly under the ring and
                        // the whole tree is sorted.
                        Ring.TreeNode.Nodes.Add(n[0]);
                        Ring.TreeNode.TreeView.Sort();
                        MainForm.DeviceTree.EndUpdate();
                    }
                    // Returns fns or fal; LoadFromEEPROM ignores the return and reads ret.
                    return fns;
                }
                else
                {
                    fns = fns + 1;
                    fal=fal+1;
                    messageErr += string.Format("R{0}-({1}) ", ma.Ring, ma.IP);
                    return fal;
                }
            }
            M1x1 m = (M1x1)(tnAx.Tag as TreeTagLoad).Target;
            fal = fal + 1;
            fns = fns + 1;
            messageErr += string.Format("R{0}-({1}) ", m.Ring, m.IP);
            ret = -1;
            return fal;
        }

        ushort LoadData2Axis(ST_AXIS[] st_axis)
        {
            // tnRing is the second child of the device tree's first root. ring is 0 for EPC_1800
            // and 1 otherwise, and it picks both the tvAxis root and the MainForm.master.Ring
            // entry.
            tnRing = MainForm.DeviceTree.Nodes[0].FirstNode.NextNode;
            Axis tmp=null;
            byte ring=0;
            if (m_MNet.MType == eMasterType.EPC_1800)
            {
                ring = 0;//Ring0
            }
            else
            {
                ring = 1;//Ring1,PCI-M114
            }
            IEnumerator enu = tvAxis.Nodes[ring].Nodes.GetEnumerator();
            int count = 0;
                while (enu.MoveNext())
                {
                    TreeNode tn = (TreeNode)enu.Current;
                    // For each checked M1/B1 node, the first record with the node's IP is copied
                    // and the record loop breaks. When the node text contains "-E" and the record
                    // names a nonzero group, the axis joins that group and its device-tree node
                    // moves as in AxisLoadFromEEPROM.
                    if (tn.Checked)
                    {
                        for (int i = 0; i < st_axis.Length; i++)
                        {
                            if (tn.Text.Contains("M1") || tn.Text.Contains("B1"))
                            {
                                tmp = (Axis)(tn.Tag as TreeTagLoad).Target;
                                if(st_axis[i].ip ==tmp.IP)
                                {
                                    count = Buffer2Parameter(tmp, st_axis[i], count);
                                    mr = MainForm.master.Ring[ring];
                                    if (tn.Text.Contains("-E") && st_axis[i].group_no != 0)
                                    {
                                        M1x1a tmpM1x1a = (M1x1a)(tn.Tag as TreeTagLoad).Target;
                                        tmpM1x1a.EEPROM2AxesGroup(mr.AxGrps, tmpM1x1a.IP, st_axis[i].group_no);

                                        MainForm.DeviceTree.BeginUpdate();
                                        TreeNode[] n = tnRing.Nodes.Find("Slave" + tmpM1x1a.IP.ToString(), true);
                                        n[0].Remove();
                                        for (int k = tnRing.Nodes.Count - 1; k >= 0; k--)
                                        {
                                            if (tnRing.Nodes[k].Text.Contains("AxisGroup") && tnRing.Nodes[k].Nodes.Count == 0)
                                            {
                                                tnRing.Nodes[k].Remove();
                                            }
                                        }
                                        mr.AxGrps[st_axis[i].group_no].Treenode.Nodes.Add(n[0]);
                                        tnRing.Nodes.Remove(mr.AxGrps[st_axis[i].group_no].Treenode);
                                        tnRing.Nodes.Add(mr.AxGrps[st_axis[i].group_no].Treenode);
                                        MainForm.DeviceTree.EndUpdate();
                                    }
                                    break;
                                }
                            }
                            
                        }
                    }
                }

            // count is the number of records copied; Convert.ToUInt16 throws above 65535.
            return Convert.ToUInt16(count);
        }


        /// <summary>
        /// Reads a .kwcfg file into an 8192-byte array and unpacks its header and, for paths
        /// containing "axis", its records. The record count must equal num_checked or the load is
        /// refused; a path without "axis" is read and then left unused.
        /// </summary>
        void RecoveryfromKW(string FilePath)
        {
            

            Stream ms = null;
            int len = 0;
            byte[] file = new byte[8192];
            FileInfo info = new FileInfo(FilePath);
            len = (int)info.Length;
            int copied = 0;
            int start_offset = 0;
            int count=0;
            ST_HEADER header = new ST_HEADER();

            try
            {
                ms = File.Open(FilePath, FileMode.Open, FileAccess.Read);
            }
            catch (Exception e)
            {
                Console.WriteLine(String.Format("[{0}]\n{1}", e.GetType().ToString(), e.Message));
                MessageBox.Show("Read file error!!Please check the Path.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            ms.Read(file, 0, len);
            ms.Close();
            ByteArrayToHeader(file, start_offset, ref header, ref copied);
            start_offset += copied;
            count = header.StructCount;

            if (FilePath.Contains("axis"))
            {
                // Example: StructCount 3 with three axes checked unpacks records at offsets H, H+S
                // and H+2S, where H and S are the header and record sizes.
                if (num_checked == count)
                {
                    ST_AXIS[] st_axis = new ST_AXIS[count];
                    for (int i = 0; i < count; i++)
                    {
                        ByteArrayToAxis(file, start_offset, ref st_axis[i], ref copied);
                        start_offset += copied;
                    }
                    ret = LoadData2Axis(st_axis);
                    if (ret == 0)
                    {
                        MessageBox.Show(String.Format("Recovery 0 axis from axis.kwcfg!!"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    else
                    {
                        MessageBox.Show(String.Format("Recovery {0} axes(axis) from axis.kwcfg success.", ret), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("The number of axes is not equal to which in .kwcfg!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }

        }

        /// <summary>
        /// Like RecoveryfromKW without the axis-count check: every record is unpacked and ToAxes
        /// places them. The message names the file by the text after its last '\', so
        /// "C:\cfg\a.pccfg" gives "a.pccfg".
        /// </summary>
        void LoadAxesfromFile(string FilePath)
        {
            Stream ms = null;
            int len = 0;
            byte[] file = new byte[8192];
            FileInfo info = new FileInfo(FilePath);
            len = (int)info.Length;
            int copied = 0;
            int start_offset = 0;
            int count = 0;
            ST_HEADER header = new ST_HEADER();
            ST_AXIS[] st_axis;

            try
            {
                ms = File.Open(FilePath, FileMode.Open, FileAccess.Read);
            }
            catch (Exception e)
            {
                Console.WriteLine(String.Format("[{0}]\n{1}", e.GetType().ToString(), e.Message));
                MessageBox.Show("Read file error!!Please check the Path.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            ms.Read(file, 0, len);
            ms.Close();
            ByteArrayToHeader(file, start_offset, ref header, ref copied);
            start_offset += copied;
            count = header.StructCount;
            // Sized by StructCount, so the bytes read must hold that many records after the header
            // or ByteArrayToAxis throws in Marshal.Copy.
            st_axis = new ST_AXIS[count];
            for (int i = 0; i < count; i++)
            {
                ByteArrayToAxis(file, start_offset, ref st_axis[i], ref copied);
                start_offset += copied;
            }
            ret = ToAxes(st_axis);

            if(ret==0)
            {
                MessageBox.Show(String.Format("Recovery 0 axis from {0}!!Please check if anything checked in Target and is the type of file the same with modules.", FilePath.Split(new char[] { '\\' })[FilePath.Split(new char[] { '\\' }).Length - 1]), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }else
            {
                MessageBox.Show(String.Format("Recovery {0} axes(axis) from {1} success.", ret, FilePath.Split(new char[] { '\\' })[FilePath.Split(new char[] { '\\' }).Length - 1]), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Copies file entries to checked targets in two parts: local axes by their Src index, then
        /// ring and four-axis nodes by IP and axis number. The result is the sum of both counts.
        /// </summary>
        ushort ToAxes(ST_AXIS[] st_axis)
        {
            int count1 = 0;
            int count2 = 0;
            try
            {
            // For these types, each checked local axis takes record Src, and ringcount 2 adds the
            // Local2 root. The file needs Src + 1 records for each checked axis.
            if ((m_MNet.MType == eMasterType.PCI_M114_GL || m_MNet.MType == eMasterType.SPC_2000  || m_MNet.MType == eMasterType.PCI_M114 || m_MNet.MType == eMasterType.PCI_M114_GH ||
                m_MNet.MType == eMasterType.PCE_M114_GM || m_MNet.MType == eMasterType.SPC_5000 || m_MNet.MType == eMasterType.EPC_2000 || m_MNet.MType == eMasterType.PCE_M134 ||
                m_MNet.MType == eMasterType.PCE_M118_GL || m_MNet.MType == eMasterType.PCI_M118_GL ||
                m_MNet.MType == eMasterType.PCE_M114_GL || m_MNet.MType == eMasterType.PCE_M114)) //PCE-M134
            {
                #region Local
                int ringcount = 1;
                if (m_MNet.Master.Local2 != null)
                {
                    ringcount = 2;
                }
                for (int i = 0; i < ringcount; i++)
                {
                    IEnumerator enu = tvAxis.Nodes[i].Nodes.GetEnumerator();
                    while (enu.MoveNext())
                    {

                        TreeNode tn = (TreeNode)enu.Current;
                        if (tn.Checked)
                        {
                            Axis tmp = (Axis)(tn.Tag as TreeTagLoad).Target;
                            int j = (tn.Tag as TreeTagLoad).Src;
                            count1 = Buffer2Parameter(tmp, st_axis[j], count1);
                        }
                    }
                }
                #endregion
                }

            // Second part for these types: one local root is chosen as in CheckSelectedNode and
            // its checked nodes are matched by IP. The sum of both counts is returned here.
            if (m_MNet.MType == eMasterType.PCI_M114_GL || m_MNet.MType == eMasterType.SPC_2000 || MainForm.MasterType == eMasterType.PCE_M114_GL || m_MNet.MType == eMasterType.EPC_1800 || m_MNet.MType == eMasterType.MPE_L111 || m_MNet.MType == eMasterType.PCE_M118_GL || m_MNet.MType == eMasterType.PCI_M118_GL)
            {
                #region Local2
                Axis tmpM1 = null;
                IEnumerator enu2;
                if (m_MNet.Master.Local2 != null)
                {
                    enu2 = tvAxis.Nodes[2].Nodes.GetEnumerator();     // Local2
                }
                else
                {
                    if (m_MNet.MType == eMasterType.EPC_1800 || m_MNet.MType == eMasterType.MPE_L111)
                    {
                        enu2 = tvAxis.Nodes[0].Nodes.GetEnumerator();     // Local
                    }
                    else
                    {
                        enu2 = tvAxis.Nodes[1].Nodes.GetEnumerator();     // Local
                    }
                }

                while (enu2.MoveNext())
                {
                    TreeNode tn3 = (TreeNode)enu2.Current;
                    if (tn3.Checked)
                    {
                        // A checked four-axis module passes each of its four children with the
                        // axis-number test; other nodes match by IP alone.
                        if (tn3.Text.Contains("M224") || tn3.Text.Contains("M304T"))
                        {
                            for (int k = 0; k < 4; k++)
                            {
                                tmpM1 = (Axis)(tn3.Nodes[k].Tag as TreeTagLoad).Target;
                                count2 = RingEntry2Parameter(tmpM1, st_axis, true, count2);
                            }
                        }else
                        {
                            tmpM1 = (Axis)(tn3.Tag as TreeTagLoad).Target;
                            count2 = RingEntry2Parameter(tmpM1, st_axis, false, count2);
                        }
                    }
                }
                return Convert.ToUInt16(count2+count1);
                #endregion
            }
            else
            {
                #region Local3
                // Other types scan roots 0 and 1, shifted to 1 and 2 as in CheckSelectedNode, and
                // also pick up checked axes under unchecked four-axis modules.
                Axis m1=null;
                if ((m_MNet.MType != eMasterType.PCI_M114) && (m_MNet.MType != eMasterType.PCE_M114) && (m_MNet.MType != eMasterType.PCE_M134))  //PCE-M134
                {
                    for (int i = 0; i < 2; i++)
                    {
                        if (tvAxis.Nodes.Count > 2)
                        {
                            if (m_MNet.MType == eMasterType.PCI_M114_GH || m_MNet.MType == eMasterType.PCE_M114_GM || m_MNet.MType == eMasterType.SPC_5000)
                            {
                                i = i + 1;
                            }
                        }
                        
                        IEnumerator enu = tvAxis.Nodes[i].Nodes.GetEnumerator();
                        if (tvAxis.Nodes.Count > 2 && (m_MNet.MType == eMasterType.PCI_M114_GH || m_MNet.MType == eMasterType.PCE_M114_GM || m_MNet.MType == eMasterType.SPC_5000))
                        {
                            i = i - 1;
                        }

                        while (enu.MoveNext())
                        {
                            TreeNode tn1 = (TreeNode)enu.Current;
                            if (tn1.Checked)
                            {
                                if (tn1.Text.Contains("M224") || tn1.Text.Contains("M304T"))
                                {
                                    for (int k = 0; k < 4; k++)
                                    {
                                        m1 = (Axis)(tn1.Nodes[k].Tag as TreeTagLoad).Target;
                                        count2 = RingEntry2Parameter(m1, st_axis, true, count2);
                                    }
                                }else
                                {
                                    m1 = (Axis)(tn1.Tag as TreeTagLoad).Target;
                                    count2 = RingEntry2Parameter(m1, st_axis, false, count2);
                                }
                            }else if(tn1.Nodes.Count>0){
                                for (int k = 0; k < tn1.Nodes.Count; k++)
                                {
                                    if (tn1.Nodes[k].Checked)
                                    {
                                        m1 = (Axis)(tn1.Nodes[k].Tag as TreeTagLoad).Target;
                                        count2 = RingEntry2Parameter(m1, st_axis, true, count2);
                                    }
                                }
                            }
                        }
                    }
                }
                return Convert.ToUInt16(count2 + count1);
                #endregion
            }
            }
            catch (NullReferenceException e)
            {
                // A null reference anywhere in the try, such as from a node without a TreeTagLoad
                // tag, shows its message and leads to 999 in place of a count.
                MessageBox.Show("Processor Usage"+e.Message);
            }
            return 999;
        }


        int AxisCntinFile()
        {
            // When the read fails, CntOfAx keeps its earlier value and that value is returned.
            int l = 0;
            ST_HEADER header = new ST_HEADER();
            if (recv_local_file(1, buffer, ref l, tBox_FilePath.Text) == 0)
            {
                int copied = 0, start_offset = 0;
                ByteArrayToHeader(buffer, start_offset, ref header, ref copied);
                start_offset += copied;
                CntOfAx = header.StructCount;
            }
            return CntOfAx;
        }

		private void tvAxis_AfterCheck(object sender, TreeViewEventArgs e)
		{
			// Skips the events raised by this handler's own sibling updates and any root node.
			if(updatingTreeView) return;
			if (e.Node.Parent==null)
			{
				return;
			}
			// With a one-record file, checking an axis under a Local or four-axis node whose
			// parent is unchecked is undone with an error. Setting Checked false raises AfterCheck
			// again for this node, but the Checked test then fails, so it stops there.
			if(CntOfAx==1)
			{
				if((e.Node.Parent.Text.Contains("Local")||e.Node.Parent.Text.Contains("M224")||e.Node.Parent.Text.Contains("M304T"))&&(e.Node.Checked==true&&e.Node.Parent.Checked==false))
                {
					e.Node.Checked=false;
					MessageBox.Show("Not support this kind of recovery!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);               
                }
			}else if(CntOfAx==4||CntOfAx==0)
			{
				// With a count of 4 or 0, axes under such a parent move together: checking one
				// while the parent is unchecked checks all four, and unchecking one unchecks all
				// four. Example: checking "1-Axis (2)" under Local checks axes 0 to 3. Other
				// counts apply no rule.
				if(e.Node.Parent.Text.Contains("Local")||e.Node.Parent.Text.Contains("M224")||e.Node.Parent.Text.Contains("M304T"))
                {
					if(e.Node.Checked)
					{
						if(!e.Node.Parent.Checked)
						{
							updatingTreeView = true;
						    e.Node.Parent.FirstNode.Checked=true;
						    e.Node.Parent.FirstNode.NextNode.Checked=true;
						    e.Node.Parent.FirstNode.NextNode.NextNode.Checked=true;
						    e.Node.Parent.FirstNode.NextNode.NextNode.NextNode.Checked=true;
							updatingTreeView = false;
						}
					}else
					{
						updatingTreeView = true;
						e.Node.Parent.FirstNode.Checked=false;
						e.Node.Parent.FirstNode.NextNode.Checked=false;
						e.Node.Parent.FirstNode.NextNode.NextNode.Checked=false;
						e.Node.Parent.FirstNode.NextNode.NextNode.NextNode.Checked=false;
						updatingTreeView = false;
					}
				}
			}
		}

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their events: the Load button runs btn_LoadAll_Click, all
        /// three radio buttons share radioButton_CheckedChanged, btn_FilePath starts disabled, and
        /// Cancel carries DialogResult.Cancel so it closes the form when shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_SaveAll = new System.Windows.Forms.Button();
            this.radio_EEPROM = new System.Windows.Forms.RadioButton();
            this.radio_File = new System.Windows.Forms.RadioButton();
            this.tBox_FilePath = new System.Windows.Forms.TextBox();
            this.btn_FilePath = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radio_otherAxis = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tV_SourceAxis = new System.Windows.Forms.TreeView();
            this.tvAxis = new My.Examples.UserControls.TriStateTreeView();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(257, 518);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(95, 42);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_SaveAll
            // 
            this.btn_SaveAll.Location = new System.Drawing.Point(154, 518);
            this.btn_SaveAll.Margin = new System.Windows.Forms.Padding(4);
            this.btn_SaveAll.Name = "btn_SaveAll";
            this.btn_SaveAll.Size = new System.Drawing.Size(95, 42);
            this.btn_SaveAll.TabIndex = 3;
            this.btn_SaveAll.Text = "&Load";
            this.btn_SaveAll.UseVisualStyleBackColor = true;
            this.btn_SaveAll.Click += new System.EventHandler(this.btn_LoadAll_Click);
            // 
            // radio_EEPROM
            // 
            this.radio_EEPROM.AutoSize = true;
            this.radio_EEPROM.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radio_EEPROM.Location = new System.Drawing.Point(9, 78);
            this.radio_EEPROM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radio_EEPROM.Name = "radio_EEPROM";
            this.radio_EEPROM.Size = new System.Drawing.Size(113, 19);
            this.radio_EEPROM.TabIndex = 4;
            this.radio_EEPROM.TabStop = true;
            this.radio_EEPROM.Text = "Self EEPROM";
            this.radio_EEPROM.UseVisualStyleBackColor = true;
            this.radio_EEPROM.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radio_File
            // 
            this.radio_File.AutoSize = true;
            this.radio_File.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radio_File.Location = new System.Drawing.Point(9, 23);
            this.radio_File.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radio_File.Name = "radio_File";
            this.radio_File.Size = new System.Drawing.Size(50, 19);
            this.radio_File.TabIndex = 3;
            this.radio_File.TabStop = true;
            this.radio_File.Text = "File";
            this.radio_File.UseVisualStyleBackColor = true;
            this.radio_File.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // tBox_FilePath
            // 
            this.tBox_FilePath.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tBox_FilePath.Location = new System.Drawing.Point(24, 47);
            this.tBox_FilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tBox_FilePath.Name = "tBox_FilePath";
            this.tBox_FilePath.ReadOnly = true;
            this.tBox_FilePath.Size = new System.Drawing.Size(248, 25);
            this.tBox_FilePath.TabIndex = 1;
            // 
            // btn_FilePath
            // 
            this.btn_FilePath.Enabled = false;
            this.btn_FilePath.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_FilePath.Location = new System.Drawing.Point(278, 47);
            this.btn_FilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_FilePath.Name = "btn_FilePath";
            this.btn_FilePath.Size = new System.Drawing.Size(68, 25);
            this.btn_FilePath.TabIndex = 5;
            this.btn_FilePath.Text = "FilePath";
            this.btn_FilePath.UseVisualStyleBackColor = true;
            this.btn_FilePath.Click += new System.EventHandler(this.btn_FilePath_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tV_SourceAxis);
            this.groupBox1.Controls.Add(this.radio_otherAxis);
            this.groupBox1.Controls.Add(this.btn_FilePath);
            this.groupBox1.Controls.Add(this.radio_EEPROM);
            this.groupBox1.Controls.Add(this.radio_File);
            this.groupBox1.Controls.Add(this.tBox_FilePath);
            this.groupBox1.Font = new System.Drawing.Font("PMingLiU", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox1.Location = new System.Drawing.Point(6, 7);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(352, 271);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Source:  Recovery settings from...";
            // 
            // radio_otherAxis
            // 
            this.radio_otherAxis.AutoSize = true;
            this.radio_otherAxis.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radio_otherAxis.Location = new System.Drawing.Point(9, 107);
            this.radio_otherAxis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radio_otherAxis.Name = "radio_otherAxis";
            this.radio_otherAxis.Size = new System.Drawing.Size(98, 19);
            this.radio_otherAxis.TabIndex = 6;
            this.radio_otherAxis.TabStop = true;
            this.radio_otherAxis.Text = "Another one";
            this.radio_otherAxis.UseVisualStyleBackColor = true;
            this.radio_otherAxis.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tvAxis);
            this.groupBox2.Font = new System.Drawing.Font("PMingLiU", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox2.Location = new System.Drawing.Point(6, 286);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(352, 226);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Target: Recovery settings to...";
            // 
            // tV_SourceAxis
            // 
            this.tV_SourceAxis.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tV_SourceAxis.Location = new System.Drawing.Point(9, 135);
            this.tV_SourceAxis.Name = "tV_SourceAxis";
            this.tV_SourceAxis.Size = new System.Drawing.Size(337, 114);
            this.tV_SourceAxis.TabIndex = 8;
            this.tV_SourceAxis.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tV_SourceAxis_AfterSelect);
            this.tV_SourceAxis.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tV_SourceAxis_BeforeSelect);
            // 
            // tvAxis
            // 
            this.tvAxis.CheckBoxes = true;
            this.tvAxis.CheckBoxesTriState = false;
            this.tvAxis.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tvAxis.ItemHeight = 16;
            this.tvAxis.Location = new System.Drawing.Point(9, 23);
            this.tvAxis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tvAxis.Name = "tvAxis";
            this.tvAxis.Size = new System.Drawing.Size(337, 199);
            this.tvAxis.TabIndex = 0;
            this.tvAxis.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvAxis_AfterCheck);
            // 
            // LoadDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 567);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_SaveAll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recovery Form";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
