/*
 * Saves the motion-axis settings held by a master's rings in one of two ways: as binary config
 * files with a matching INI text file, or by telling the selected modules to write their EEPROM.
 * The constructor copies up to four rings, relabels the Local tab by master type, and fills either
 * the Local list (Tab_PAC) or the PC tree (Tab_PC); switching tabs rebuilds the PC tree, the Local
 * list or the EEPROM tree. Those builders also set the counters (PcCntofAx, R1CntOfAx, KW_AxCnt)
 * that the save methods later use to size their arrays, so a tab must be built before its save
 * runs. btn_SaveAll_Click picks SaveAxis, SaveAxes or SaveAxistoEEPROM by the selected tab. The
 * file writers pack an ST_HEADER and ST_AXIS records into an 8192-byte buffer through
 * StructureToByteArray and write it, and most of them finish in Save_Check, which writes the INI
 * and compares the saved length.
 */
using Motionnet;
using My.Examples.UserControls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElviZa
{
    /// <summary>
    /// A fixed-size dialog that is not shown in the taskbar; the Cancel button closes it through
    /// its DialogResult, and the save paths call Close themselves when they succeed.
    /// </summary>
    public class SaveDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only builds the controls: m_MNet, Master and the Ring copies stay unset, so the tab
        /// builders and save methods need the other constructor.
        /// </summary>
        public SaveDlg()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Stores the network and master references and copies the ring references into Ring. Ring,
        /// tnRingAx and tnRingAxEp hold four slots each, so a master with more than four rings
        /// would overrun them.
        /// </summary>
        public SaveDlg(ref IMNet m, ref MASTER master)
        {
            this.InitializeComponent();
            this.m_MNet = m;
            Master = master;

            // Only non-null rings are copied, and each gets a node in both the PC tree and the
            // EEPROM tree.
            if (master.Ring != null)
                for (int i = 0; i < master.Ring.Length; i++)
                    if (master.Ring[i] != null)
                    {
                        this.Ring[i] = master.Ring[i];
                        // The "RingN" text is parsed back later: SaveAxis tests for "Ring",
                        // SaveAxesOnRing trims the letters to get N, and the axis branches read
                        // Substring(4) of the parent, so "Ring2" leads to Ring[2].
                        this.tnRingAx[i] = new TreeNode(string.Format("Ring{0}", i));
                        this.tnRingAxEp[i] = new TreeNode(string.Format("Ring{0}", i));
                    }

            // The Local tab's caption depends on the master family; any master type not named in
            // these branches gets a disabled Local tab.
            if ((this.m_MNet.MType == eMasterType.EasyPAC) || (this.m_MNet.MType == eMasterType.EPC_1820))
            {
                tab_Local.Text = "PAC(.kwcfg)";
            }
            else if ((this.m_MNet.MType == eMasterType.SPC_2000) || (this.m_MNet.MType == eMasterType.PCI_M114_GL) || (this.m_MNet.MType == eMasterType.PCI_M114_GH) || (this.m_MNet.MType == eMasterType.PCE_M114_GM) || (this.m_MNet.MType == eMasterType.PCI_M114) || (this.m_MNet.MType == eMasterType.EPC_2000) || (this.m_MNet.MType == eMasterType.PCE_M118_GL) || (m_MNet.MType == eMasterType.PCI_M118_GL) || (m_MNet.MType == eMasterType.PCI_M114_GM) || (m_MNet.MType == eMasterType.PCE_M134)
                || (this.m_MNet.MType == eMasterType.PCE_M114_GL) || (this.m_MNet.MType == eMasterType.PCE_M114))
            {
                tab_Local.Text = "PC(.pccfg)(all axes of local)";
            }
            else if (this.m_MNet.MType == eMasterType.SPC_5000)
            {
                tab_Local.Text = "PAC(.pccfg)(all axes of local)";
                tab_PC.Text = "PAC(.pccfg)";
            }
            else tab_Local.Enabled = false;

            // Show File path
            tBox_savefilepath.Text = tbox_localfilename.Text = Application.StartupPath;

            // PCI_M114 and PCE_M114 fill the Local list at start, and every other master builds
            // the PC tree. The tab control still opens on index 0, the PC tab.
            if ((this.m_MNet.MType == eMasterType.PCI_M114) || (this.m_MNet.MType == eMasterType.PCE_M114)) this.Tab_PAC();
            else this.Tab_PC();
        }

        /// <summary>
        /// Copies the first Marshal.SizeOf(obj) bytes of bytearray into unmanaged memory and reads
        /// a new boxed structure of obj's runtime type from it, replacing obj. bytearray must hold
        /// at least that many bytes or Marshal.Copy throws.
        /// </summary>
        private static void ByteArrayToStructure(byte[] bytearray, ref object obj)
        {
            int len = Marshal.SizeOf(obj);
            IntPtr i = Marshal.AllocHGlobal(len);

            // create structure from ptr 
            Marshal.Copy(bytearray, 0, i, len);
            obj = Marshal.PtrToStructure(i, obj.GetType());

            // free the allocated memory 
            Marshal.FreeHGlobal(i);
        }

        /// <summary>
        /// Returns the marshalled byte image of a structure. The length comes from Marshal.SizeOf,
        /// so the file layout is the marshalled layout of ST_HEADER or ST_AXIS, not the managed
        /// one.
        /// </summary>
        private static byte[] StructureToByteArray(object obj)
        {
            int len = Marshal.SizeOf(obj);
            byte[] arr = new byte[len];
            IntPtr ptr = Marshal.AllocHGlobal(len);
            // The structure is written into freshly allocated unmanaged memory, copied into the
            // managed array, and the memory is freed before the array is returned.
            Marshal.StructureToPtr(obj, ptr, true);
            Marshal.Copy(ptr, arr, 0, len);
            Marshal.FreeHGlobal(ptr);
            return arr;
        }

        /// <summary>
        /// Fills ax from one axis, writes a one-record config to fp and closes it, then posts a
        /// success or failure line to the main form's information list. It leaves el_logic,
        /// el_mode, home_mode and dist2 unset, and fixes axis at 0 and index at 1.
        /// </summary>
        private bool m1a_Parameter(ST_AXIS ax, Axis m1a, Stream fp)
        {
            ushort i;
            ST_HEADER hr = new ST_HEADER();
            int index;
            byte[] temp;
            byte[] arr = new byte[8192];

            // ax arrives by value, so these writes change only this method's copy, and that copy
            // is what gets serialized below.
            ax.ring = m1a.Ring;
            ax.ip = m1a.IP;
            ax.axis = 0;
            ax.index = 1;
            ax.alm_logic = (ushort)m1a.ALM_Logic;
            ax.alm_mode = (ushort)m1a.ALM_Mode;

            ax.inp_logic = (ushort)m1a.INP_Logic;
            ax.inp_enable = (ushort)m1a.INP_Enable;
            ax.erc_logic = (ushort)m1a.ERC_Logic;
            ax.erc_ontime = (ushort)m1a.ERC_On_Time;
            ax.sd_enable = (ushort)m1a.SD_Enable;
            ax.sd_logic = (ushort)m1a.SD_Logic;
            ax.sd_mode = (ushort)m1a.SD_Mode;
            ax.sd_ltc = (ushort)m1a.SD_LTC;
            ax.ltc_logic = (ushort)m1a.LTC_Logic;
            ax.pcs_logic = (ushort)m1a.PCS_Logic;
            ax.clr_logic = (ushort)m1a.CLR_Logic;
            // M1/B1 axes that are not local store pulse-out modes 5 and 7 swapped: a PulseOut_Mode
            // of 5 is written as 7 and 7 as 5, while 0–4 and 6 pass unchanged. Any other value
            // leaves pls_out_mode as it was in ax. The same mapping appears in m1_Parameter,
            // AxesParameter and both INI builders, so the file and the INI agree.
            if ((m1a.Type.Contains("M1") || m1a.Type.Contains("B1")) && (m1a.flag_LocalAxis == false))
            {
                switch ((ushort)m1a.PulseOut_Mode)
                {
                    case 5:
                        ax.pls_out_mode = 7;
                        break;
                    case 7:
                        ax.pls_out_mode = 5;
                        break;
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                        ax.pls_out_mode = (ushort)m1a.PulseOut_Mode;
                        break;
                }
            }
            else ax.pls_out_mode = (ushort)m1a.PulseOut_Mode;

            ax.pls_in_src = (ushort)m1a.PulseIn_Source;
            ax.pls_in_mode = (ushort)m1a.PulseIn_Mode;
            ax.pls_in_dir = (ushort)m1a.PulseIn_Dir;
            ax.abs_reference = (ushort)m1a.Abs_Reference;
            ax.org_logic = (ushort)m1a.ORG_Logic;
            ax.ez_logic = (ushort)m1a.EZ_Logic;
            ax.ez_count = m1a.EZ_Count;
            ax.erc_out = (ushort)m1a.ERC_Out;
            ax.move_mode = (ushort)m1a.MoveMode;
            ax.stop_mode = (ushort)m1a.StopMode;
            ax.curve = (ushort)m1a.VelProfile;
            ax.dist = m1a.Dist;
            ax.str_vel = m1a.StrVel;
            ax.max_vel = m1a.MaxVel;
            ax.tacc = m1a.Tacc;
            ax.tdec = m1a.Tdec;
            ax.move_ratio = m1a.Ratio;

            // Header first: Ver 1, StructSize taken from the marshalled ST_AXIS size, and
            // StructCount 1. The record follows directly, so index ends as header size plus one
            // record size.
            index = 0;
            hr.Ver = 1;
            hr.StructSize = (ushort)Marshal.SizeOf(typeof(ST_AXIS));
            hr.StructCount = 1;
            temp = StructureToByteArray(hr);
            Array.Copy(temp, 0, arr, index, temp.Length);
            index += temp.Length;

            // The loop runs exactly once and appends the single axis record after the header.
            for (i = 0; i < 1; i++)
            {
                temp = StructureToByteArray(ax);
                Array.Copy(temp, 0, arr, index, temp.Length);
                index += temp.Length;
            }
            // Only the first index bytes of the 8192-byte buffer reach the file. fp is closed
            // here, so the caller must not write to it afterwards.
            fp.Write(arr, 0, index);
            fp.Close();

            // Success is judged only by whether AxisFileName exists after the write, not by its
            // content or length.
            if (File.Exists(AxisFileName)) { MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(1, "Backup to PC success!!", MainForm.LII)); return true; }
            else { MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, "Backup to PC fail!!", MainForm.LII)); return false; }
        }

        /// <summary>
        /// Same record building as m1a_Parameter, but it also fills el_logic, el_mode, home_mode
        /// and dist2 and handles four-axis modules. It returns the number of bytes written, which
        /// SaveAxis passes to Save_Check as the expected file length.
        /// </summary>
        private int m1_Parameter(ST_AXIS ax, Axis m1, Stream fp)
        {
            ushort i;
            ST_HEADER hr = new ST_HEADER();
            int index;
            byte[] temp;
            byte[] arr = new byte[8192];

            ax.ring = m1.Ring;
            ax.ip = m1.IP;

            // On M224 and M304T four-axis modules the record carries the module's axis number,
            // with index one higher: AxisNo 2 gives axis 2 and index 3. Every other type is a
            // single axis, with axis 0 and index 1.
            if ((m1.Type == "M224") || (m1.Type == "M304T"))
            {
                ax.axis = m1.AxisNo;
                ax.index = (ushort)(m1.AxisNo + 1);
            }
            else
            {
                ax.axis = 0;
                ax.index = 1;
            }
            ax.alm_logic = (ushort)m1.ALM_Logic;
            ax.alm_mode = (ushort)m1.ALM_Mode;
            ax.inp_logic = (ushort)m1.INP_Logic;
            ax.inp_enable = (ushort)m1.INP_Enable;
            ax.erc_logic = (ushort)m1.ERC_Logic;
            ax.erc_ontime = (ushort)m1.ERC_On_Time;
            ax.el_logic = (ushort)m1.EL_Logic;
            ax.el_mode = (ushort)m1.EL_Mode;
            ax.sd_enable = (ushort)m1.SD_Enable;
            ax.sd_logic = (ushort)m1.SD_Logic;
            ax.sd_mode = (ushort)m1.SD_Mode;
            ax.sd_ltc = (ushort)m1.SD_LTC;
            ax.ltc_logic = (ushort)m1.LTC_Logic;
            ax.pcs_logic = (ushort)m1.PCS_Logic;
            ax.clr_logic = (ushort)m1.CLR_Logic;
            // Same 5↔7 pulse-out swap as in m1a_Parameter, applied only to M1/B1 axes that are not
            // local.
            if ((m1.Type.Contains("M1") || (m1.Type.Contains("B1"))) && (m1.flag_LocalAxis == false))
            {
                switch ((ushort)m1.PulseOut_Mode)
                {
                    case 5:
                        ax.pls_out_mode = 7;
                        break;
                    case 7:
                        ax.pls_out_mode = 5;
                        break;
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                        ax.pls_out_mode = (ushort)m1.PulseOut_Mode;
                        break;
                }
            }
            else ax.pls_out_mode = (ushort)m1.PulseOut_Mode;

            ax.pls_in_src = (ushort)m1.PulseIn_Source;
            ax.pls_in_mode = (ushort)m1.PulseIn_Mode;
            ax.pls_in_dir = (ushort)m1.PulseIn_Dir;
            ax.abs_reference = (ushort)m1.Abs_Reference;
            ax.home_mode = (ushort)m1.Home_Mode;
            ax.org_logic = (ushort)m1.ORG_Logic;
            ax.ez_logic = (ushort)m1.EZ_Logic;
            ax.ez_count = m1.EZ_Count;
            ax.erc_out = (ushort)m1.ERC_Out;
            ax.move_mode = (ushort)m1.MoveMode;
            ax.stop_mode = (ushort)m1.StopMode;
            ax.curve = (ushort)m1.VelProfile;
            ax.dist = m1.Dist;
            // dist2 is filled only by this method; AxesParameter and m1a_Parameter leave it at its
            // default.
            ax.dist2 = m1.Dist2;
            ax.str_vel = m1.StrVel;
            ax.max_vel = m1.MaxVel;
            ax.tacc = m1.Tacc;
            ax.tdec = m1.Tdec;
            ax.move_ratio = m1.Ratio;

            index = 0;
            hr.Ver = 1;
            hr.StructSize = (ushort)Marshal.SizeOf(typeof(ST_AXIS));
            hr.StructCount = 1;
            temp = StructureToByteArray(hr);
            Array.Copy(temp, 0, arr, index, temp.Length);
            index += temp.Length;

            for (i = 0; i < 1; i++)
            {
                temp = StructureToByteArray(ax);
                Array.Copy(temp, 0, arr, index, temp.Length);
                index += temp.Length;
            }
            fp.Write(arr, 0, index);
            fp.Close();

            // index is header plus one record, the byte count the file should have.
            return index;
        }

        /// <summary>
        /// Saves every axis of one four-axis module. The module's IP is taken from the selected
        /// node, and up to four M224/M304T slave entries with that IP are collected in slave order,
        /// all with group 1. The file goes to AxisFileName; Path is passed only to Save_Check.
        /// </summary>
        private short SaveM224(string Path, RING ring, ref ushort AxCnt)
        {
            Stream fp;
            ST_HEADER hr = new ST_HEADER();
            ST_AXIS[] ax = null;
            Axis[] m1 = new Axis[4];
            int index;
            byte[] temp;
            byte[] arr = new byte[8192];
            AxCnt = 0;

            // The target file is created before the IP is parsed, so a node text that fails to
            // parse leaves it created but unwritten.
            fp = File.Open(AxisFileName, FileMode.Create, FileAccess.Write);
            ushort IP;
            // Takes the text between the first '(' and the next ')' of the selected node, e.g.
            // "M224_4-Axes(5)" gives IP 5, which is the format Add_Nodes gives module nodes.
            IP = ushort.Parse(treeView1.SelectedNode.Text.Split('(')[1].Split(')')[0]);

            ax = new ST_AXIS[4];
            for (int s = 0; s < ring.m_Slave.Count; s++)
            {
                // Each matching slave entry stands for one axis of the module, so the module's
                // axes must appear as separate entries that share the IP.
                if ((ring.m_Slave[s].Type == "M224") || (ring.m_Slave[s].Type == "M304T"))
                    if (ring.m_Slave[s].IP == IP)
                    {
                        m1[AxCnt] = ring.m_Slave[s] as Axis;
                        this.AxesParameter(ax, AxCnt, m1[AxCnt]);
                        ax[AxCnt].group_no = 1;
                        AxCnt++;
                        // Stops at four because ax and m1 have four slots.
                        if (AxCnt == 4) break;
                    }
            }

            index = 0;
            hr.Ver = 1;
            hr.StructSize = (ushort)Marshal.SizeOf(typeof(ST_AXIS));
            // StructCount is the number of matches, which can be 0 and leave a header-only file.
            hr.StructCount = AxCnt;
            temp = StructureToByteArray(hr);
            Array.Copy(temp, 0, arr, index, temp.Length);
            index += temp.Length;

            for (int j = 0; j < AxCnt; j++)
            {
                temp = StructureToByteArray(ax[j]);
                Array.Copy(temp, 0, arr, index, temp.Length);
                index += temp.Length;
            }
            fp.Write(arr, 0, index);
            fp.Close();

            // m1 always has four slots, so Save_Check takes its four-axis INI layout; slots past
            // the matches stay null.
            return Save_Check(m1, Path, index);

        }

        /// <summary>
        /// Saves every axis on the ring whose node is selected. Slaves whose type contains M1, B1,
        /// M304T or M224 each become one record, and group numbers come from each slave's parent
        /// node in the main tree. An empty ring returns -1 with AxCnt 0 before any file is created.
        /// </summary>
        private short SaveAxesOnRing(ref ushort AxCnt)
        {
            Stream fp;
            ST_HEADER hr = new ST_HEADER();
            ST_AXIS[] ax = null;
            Axis[] m1 = null;
            int index;
            byte[] temp;
            byte[] arr = new byte[8192];

            string group_str;
            // TrimStart drops every leading 'R', 'i', 'n' or 'g' and stops at the first digit, so
            // "Ring1" gives 1.
            ushort iRing = Convert.ToUInt16(treeView1.SelectedNode.Text.TrimStart("Ring".ToCharArray()));

            if (Ring[iRing].m_Slave.Count == 0) { AxCnt = 0; return -1; }

            fp = File.Open(AxisFileName, FileMode.Create, FileAccess.Write);

            // The arrays are sized by PcCntofAx, the count Add_Nodes builds while filling the
            // tree, and AxCnt must not pass it or the writes below overrun.
            ax = new ST_AXIS[PcCntofAx];
            m1 = new Axis[PcCntofAx];
            // pc_group keeps the group number of each saved axis in the same order as the records.
            pc_group = new ushort[PcCntofAx];
            for (int s = 0; s < Ring[iRing].m_Slave.Count; s++)
            {
                if ((Ring[iRing].m_Slave[s].Type.Contains("M1")) || (Ring[iRing].m_Slave[s].Type.Contains("B1")) ||
                    (Ring[iRing].m_Slave[s].Type.Contains("M304T") || (Ring[iRing].m_Slave[s].Type.Contains("M224"))))
                {
                    m1[AxCnt] = Ring[iRing].m_Slave[s] as Axis;
                    this.AxesParameter(ax, AxCnt, m1[AxCnt]);
                    // The axis group comes from the parent node's text in the main tree.
                    // "AxisGroup3" loses its leading trimcharG letters and gives 3. A parent named
                    // "Ring..." or "Axes..." (a four-axis module) gives group 0. The parent text
                    // must be at least 4 characters long.
                    group_str = Ring[iRing].m_Slave[s].TreeNode.Parent.Text;
                    if ((group_str.Substring(0, 4) != "Ring") && (group_str.Substring(0, 4) != "Axes"))
                    {
                        group_str = group_str.TrimStart(trimcharG);
                        ax[AxCnt].group_no = ushort.Parse(group_str);
                    }
                    else ax[AxCnt].group_no = 0;
                    // group_no is copied to pc_group after the parent-name check, so both hold 0
                    // for axes placed directly under a ring or a four-axis module.
                    pc_group[AxCnt] = ax[AxCnt].group_no;
                    AxCnt++;
                }
            }
            index = 0;
            hr.Ver = 1;
            hr.StructSize = (ushort)Marshal.SizeOf(typeof(ST_AXIS));
            // The header count is the number of axes actually accepted, and only that many records
            // follow it.
            hr.StructCount = AxCnt;
            temp = StructureToByteArray(hr);
            Array.Copy(temp, 0, arr, index, temp.Length);
            index += temp.Length;

            for (int j = 0; j < AxCnt; j++)
            {
                temp = StructureToByteArray(ax[j]);
                Array.Copy(temp, 0, arr, index, temp.Length);
                index += temp.Length;
            }
            fp.Write(arr, 0, index);
            fp.Close();

            // The length of m1 (PcCntofAx) picks Save_Check's layout: 1 gives the single-axis INI,
            // 4 the four-axis INI, and any other size the per-ring listing.
            return Save_Check(m1, AxisFileName, index);
        }

        /// <summary>
        /// Saves what the PC tree selection points to. It returns -2 with no selection, -3 when
        /// AxisFileName's directory does not exist, and -1 when no slave matches; otherwise it
        /// returns the result of Save_Check, SaveAxesOnRing or SaveM224. A ring node, a four-axis
        /// module node and a single-axis node each take a different branch.
        /// </summary>
        private short SaveAxis(ref ushort AxCnt)
        {
            ST_AXIS param = new ST_AXIS();
            Axis m1 = null;
            Stream fp = null;
            string targetIP = null;
            int len = 0;

            if (treeView1.SelectedNode == null) { return -2; }

            if (!Directory.Exists(Path.GetDirectoryName(AxisFileName)))
                return -3;

            if (treeView1.SelectedNode.Text.Contains("Ring")) return SaveAxesOnRing(ref AxCnt);
            // A module node sits directly under a ring node, so the parent text "RingN" gives N
            // through Substring(4).
            if (treeView1.SelectedNode.Text.Contains("M224") || treeView1.SelectedNode.Text.Contains("M304T"))
                return SaveM224(AxisFileName, Ring[int.Parse(treeView1.SelectedNode.Parent.Text.Substring(4))], ref AxCnt);

            // Reads the number inside the parentheses, e.g. "M1x1a-(7)" gives "7". It is matched
            // as an axis number under a module parent and as an IP under a ring parent.
            targetIP = treeView1.SelectedNode.Text.Split('(')[1].Split(')')[0];
            fp = File.Open(AxisFileName, FileMode.Create, FileAccess.Write);

            // An axis node whose parent is a four-axis module: its ring is the grandparent, and
            // the slave is found by AxisNo rather than by IP.
            if (treeView1.SelectedNode.Parent.Text.Contains("M224") || treeView1.SelectedNode.Parent.Text.Contains("M304T"))
            {
                // M_Axis gets four slots with only the first filled, which sends Save_Check to its
                // four-axis INI layout.
                M_Axis = new Axis[4];
                // Substring(4, 1) reads only one character, so ring numbers above 9 could not be
                // found; with four rings, "Ring3" gives 3.
                for (int i = 0; i < Ring[ushort.Parse(treeView1.SelectedNode.Parent.Parent.Text.Substring(4, 1))].m_Slave.Count; i++)
                {
                    if ((Ring[ushort.Parse(treeView1.SelectedNode.Parent.Parent.Text.Substring(4, 1))].m_Slave[i].AxisNo) == ushort.Parse(targetIP))
                    {
                        m1 = Ring[ushort.Parse(treeView1.SelectedNode.Parent.Parent.Text.Substring(4, 1))].m_Slave[i] as Axis;
                        len = m1_Parameter(param, m1, fp);
                        M_Axis[0] = m1;
                        return Save_Check(M_Axis, AxisFileName, len);
                    }
                }
                return -1;
            }
            else
            {
                // A one-slot M_Axis sends Save_Check to its single "[AxisIP n]" section.
                M_Axis = new Axis[1];
                for (int j = 0; j < Ring[ushort.Parse(treeView1.SelectedNode.Parent.Text.Substring(4, 1))].m_Slave.Count; j++)
                {
                    // The first slave on that ring whose IP equals the number in the node text is
                    // the one saved.
                    if (Ring[ushort.Parse(treeView1.SelectedNode.Parent.Text.Substring(4, 1))].m_Slave[j].IP == ushort.Parse(targetIP))
                    {
                        m1 = Ring[ushort.Parse(treeView1.SelectedNode.Parent.Text.Substring(4, 1))].m_Slave[j] as Axis;
                        len = m1_Parameter(param, m1, fp);
                        M_Axis[0] = m1;
                        return Save_Check(M_Axis, AxisFileName, len);
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// Writes the INI beside Path, with its extension changed to ".ini", e.g.
        /// "C:\cfg\Ring0.pccfg" gives "C:\cfg\Ring0.ini". The section layout follows the array
        /// size. It returns 0 when the saved config's byte length equals FileLength, -1 when it
        /// differs, and -3 when Path does not exist.
        /// </summary>
        private short Save_Check(Axis[] M1, string Path, int FileLength)
        {
            // The INI is written before the length check, so it exists even when the check then
            // reports -1.
            StreamWriter fp = new StreamWriter(System.IO.Path.ChangeExtension(Path, ".ini"));
            MaxLen = new int[M1.Length];

            // A single axis writes one "[AxisIP n]" section with its 32 key lines.
            if (M1.Length == 1)
            {
                fp.WriteLine(string.Format("[AxisIP {0}]", M1[0].IP));
                string[] arr = new string[Save_Item.Length];
                this.M1x1_PatamIni(arr, M1[0]);

                // Section comments go in front of Save_Item indexes 0, 5, 18 and 24:
                // HOME_MODE–ERC_OUT under Home Config, EL_LOGIC–LTC_LOGIC under Interface I/O,
                // PLS_OUT_MODE–ABS_REF under Pulse I/O, and MOVE_MODE–Move_Ratio under Operation.
                for (int i = 0; i < Save_Item.Length; i++)
                {
                    switch (i)
                    {
                        case (0):
                            fp.WriteLine(";; Home Config ");
                            break;
                        case (5):
                            fp.WriteLine(";; Interface I/O");
                            break;
                        case (18):
                            fp.WriteLine(";; Pulse I/O");
                            break;
                        case (24):
                            fp.WriteLine(";; Operation");
                            break;
                    }
                    fp.WriteLine(arr[i]);
                }
                fp.Flush();
                fp.Close();
            }
            else if ((M1.Length == 4) || m_MNet.MType.ToString().Contains("M118"))
            {
                // This branch handles four-slot arrays and any M118 master. Its title comes from
                // the master type when the name contains M11 or M134, e.g. PCE_M134 on card 1
                // gives "[PCE_M134_CARD(1)]". Otherwise it comes from the path (SPC_2000,
                // EPC-2000, SPC_5000), and failing those from the first axis's type and IP.
                string[,] arr = new string[M1.Length, Save_Item.Length];
                if (m_MNet.MType.ToString().Contains("M11") || m_MNet.MType.ToString().Contains("M134"))
                    fp.WriteLine("[" + m_MNet.MType.ToString() + "_CARD(" + m_MNet.MasterCardNo.ToString() + ")" + "]");
                else if (Path.Contains("SPC_2000"))
                    fp.WriteLine(string.Format("[SPC_2000:{0}]", m_MNet.IP));
                else if (Path.Contains("EPC-2000"))
                    fp.WriteLine(string.Format("[EPC-2000:{0}]", m_MNet.IP));
                else if (Path.Contains("SPC_5000"))
                    fp.WriteLine(string.Format("[SPC_5000:{0}]", m_MNet.IP));
                else
                    fp.WriteLine("[" + M1[0].Type + "_IP:" + M1[0].IP + "]");
                fp.WriteLine("");

                for (int i = 0; i < M1.Length; i++)
                {
                    this.M1x4_ParamIni(arr, i, M1[i]);
                    // Sections are numbered by array position, "[AxisNo 0]" to "[AxisNo 3]",
                    // whatever the axes' IPs.
                    fp.WriteLine(string.Format("[AxisNo {0}]", i));

                    for (int j = 0; j < Save_Item.Length; j++)
                    {
                        switch (j)
                        {
                            case (0):
                                fp.WriteLine(";; Home Config ");
                                break;
                            case (5):
                                fp.WriteLine(";; Interface I/O");
                                break;
                            case (18):
                                fp.WriteLine(";; Pulse I/O");
                                break;
                            case (24):
                                fp.WriteLine(";; Operation");
                                break;
                        }
                        // Rows of null axes were left null by M1x4_ParamIni, and WriteLine on a
                        // null string writes only a line break.
                        fp.WriteLine(arr[i, j]);
                    }
                    fp.WriteLine("");
                }
                fp.Flush();
                fp.Close();
            }
            else
            {
                // Ring listing. The title counts array slots, e.g. "[Ring0_Axes:6]", and the loop
                // stops at the first null slot.
                byte index = 0;
                string[,] arr = new string[M1.Length, Save_Item.Length];

                fp.WriteLine(string.Format("[Ring{0}_Axes:{1}]", M1[0].Ring, M1.Length));
                fp.WriteLine("");

                for (int i = 0; i < M1.Length; i++)
                {
                    if (M1[i] == null) break;
                    this.M1x4_ParamIni(arr, i, M1[i]);
                    // Four-axis module entries get an Index tag that cycles 0–3 and is not reset
                    // by single-axis entries between them, so two modules in a row are tagged
                    // 0,1,2,3,0,1,2,3.
                    if ((M1[i].Type.Contains("M224")) || (M1[i].Type.Contains("M304")))
                    {
                        fp.WriteLine(string.Format("[AxisIP {0} Index:{1}]", M1[i].IP, index));
                        index++;
                        if (index == 4) index = 0;
                    }
                    else fp.WriteLine(string.Format("[AxisIP {0}]", M1[i].IP));

                    for (int j = 0; j < Save_Item.Length; j++)
                    {
                        switch (j)
                        {
                            case (0):
                                fp.WriteLine(";; Home Config");
                                break;
                            case (5):
                                fp.WriteLine(";; Interface I/O");
                                break;
                            case (18):
                                fp.WriteLine(";; Pulse I/O");
                                break;
                            case (24):
                                fp.WriteLine(";; Operation");
                                break;

                        }
                        fp.WriteLine(arr[i, j]);
                    }
                    fp.WriteLine("");
                }

                fp.Flush();
                fp.Close();
            }

            // The length check reads the .kwcfg file only on the Local tab with EasyPAC or
            // EPC_1820; otherwise it reads the .pccfg file.
            string extension = ".pccfg";
            if (tabCtrl_Save.SelectedIndex == 1)
                if ((m_MNet.MType == eMasterType.EasyPAC) || (m_MNet.MType == eMasterType.EPC_1820))
                    extension = ".kwcfg";

            if (File.Exists(Path))
            {
                // The bytes counted are those of Path with its extension replaced, so Path may
                // name the INI (as SaveAxes passes it) while the size comes from the config file
                // beside it. For example, with EasyPAC on the Local tab, "...\axis.ini" is checked
                // against "...\axis.kwcfg".
                int length = File.ReadAllBytes(System.IO.Path.ChangeExtension(Path, extension)).Length;

                // A result of 0 means the file on disk is exactly as long as the header and
                // records just built.
                if (length == FileLength) return 0;
                else return -1;
            }
            return -3;
        }

        /// <summary>
        /// Runs the save for the visible tab: 0 is the PC tab, 1 the Local tab, 2 the EEPROM tab.
        /// </summary>
        private void btn_SaveAll_Click(object sender, EventArgs e)
        {
            switch (tabCtrl_Save.SelectedIndex)
            {
                case 0:
                    {
                        if (treeView1.SelectedNode == null)
                        {
                            MessageBox.Show("Select target first!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // AxisFileName starts as the bare startup directory, so the first save
                        // names the file after the selected node, e.g. node "Ring0" gives
                        // StartupPath + "\Ring0.pccfg". Once it ends in .pccfg, later clicks in
                        // the same dialog keep that name even when another node is selected.
                        if (!AxisFileName.Contains(".pccfg"))
                            AxisFileName = Application.StartupPath + string.Format("\\{0}.pccfg", treeView1.SelectedNode.Text);

                        ushort AxCnt = 0;
                        switch (SaveAxis(ref AxCnt))
                        {
                            // AxCnt stays 0 on the single-axis path, which is why that case shows
                            // the generic success text.
                            case 0:
                                if (AxCnt == 0)
                                    MessageBox.Show("Backup to PC success!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    MessageBox.Show(string.Format("Save {0} axes to PC success!!", AxCnt), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Close();
                                break;
                            // With AxCnt 0, -1 means an empty ring or no matching slave; with axes
                            // counted, it means the saved length did not match.
                            case -1:
                                if (AxCnt == 0)
                                    MessageBox.Show("No any axis on the node!!Please check it.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                else
                                    MessageBox.Show("Backup to PC fail!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            case -2:
                                MessageBox.Show("Please select the axis but not the ring or the master!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            // -3 comes either from SaveAxis's directory check or from Save_Check
                            // not finding the file.
                            case -3:
                                MessageBox.Show("Please check the path !!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                        }
                        break;
                    }
                case 1:
                    {
                        ushort SavedCnt = 0;
                        // The local file defaults to the master's tree node text, e.g. StartupPath
                        // + "\<master>.pccfg".
                        if (!LocalFileName.Contains(".pccfg"))
                            LocalFileName = Application.StartupPath + string.Format("\\{0}.pccfg", Master.TreeNode.Text);

                        if ((m_MNet.MType == eMasterType.EasyPAC) || (m_MNet.MType == eMasterType.EPC_1820))
                        {
                            // EasyPAC and EPC_1820 save only when Tab_PAC counted ring 1 axes, and
                            // the dialog closes after either result message.
                            if (R1CntOfAx != 0)
                            {
                                if (SaveAxes(ref SavedCnt) == 0)
                                    MessageBox.Show(string.Format("Saved {0} {1} to PAC success!!", SavedCnt, SavedCnt > 1 ? "axes" : "axis"), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    MessageBox.Show("Send file to PAC fail!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.Close();
                            }
                            else MessageBox.Show("No module for saving!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else if (m_MNet.Master.Local != null)
                        {
                            // Masters with a local ring close the dialog only on success; a
                            // nonzero result shows nothing and leaves it open.
                            if (SaveAxes(ref SavedCnt) == 0)
                            {
                                MessageBox.Show(string.Format("Saved {0} axes to {1} success.", SavedCnt, LocalFileName), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Close();
                            }
                        }
                        else if (m_MNet.MType == eMasterType.EPC_1800)
                        {
                            // EPC_1800 uses the same gate and messages as EasyPAC, but keyed on
                            // R0CntOfAx.
                            if (R0CntOfAx != 0)
                            {
                                if (SaveAxes(ref SavedCnt) == 0)
                                    MessageBox.Show(string.Format("Saved {0} {1} to PAC success!!", SavedCnt, SavedCnt > 1 ? "axes" : "axis"), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    MessageBox.Show("Send file to PAC fail!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.Close();
                            }
                            else MessageBox.Show("No module for saving!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                    }
                case 2:
                    // messageErr is reset before each EEPROM pass because Write_EEPROM appends a
                    // tag for every failing module to it.
                    messageErr = "Backup to EEPROM fail IP: ";
                    // The dialog closes only when every checked module wrote its EEPROM.
                    if (SaveAxistoEEPROM()) this.Close();
                    break;
            }
        }

        /// <summary>
        /// Picks the PC-tab file; the choice feeds both AxisFileName and the read-only path box,
        /// and its .pccfg extension stops btn_SaveAll_Click from renaming it.
        /// </summary>
        private void btn_SaveFilePath_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "the initial file of axis (*.pccfg)|*.pccfg";
            dlg.Title = "Backup";
            dlg.InitialDirectory = Application.StartupPath;
            if (dlg.ShowDialog() == DialogResult.OK)
                AxisFileName = tBox_savefilepath.Text = dlg.FileName;
        }

        // =======================================================//

        private void Tab_EEPROM()
        {
            // Rebuilds the EEPROM tree: each ring's child nodes are recreated first, then the ring
            // nodes are added back between BeginUpdate and EndUpdate so the tree repaints once.
            tree_EEPROM.Nodes.Clear();

            if (Master.Ring != null)
                for (int i = 0; i < Master.Ring.Length; i++)
                {
                    // tnRingAxEp[i] exists only for rings that were non-null in the constructor.
                    tnRingAxEp[i].Nodes.Clear();
                    this.Add_Nodes_EEPROM(tnRingAxEp[i], Ring[i]);
                }

            tree_EEPROM.BeginUpdate();
            {
                tree_EEPROM.Nodes.Clear();
                if (Master.Ring != null) for (int i = 0; i < Master.Ring.Length; i++)
                        tree_EEPROM.Nodes.Add(tnRingAxEp[i]);
            }
            tree_EEPROM.ExpandAll();
            tree_EEPROM.EndUpdate();
            tree_EEPROM.Refresh();
        }

        /// <summary>
        /// Fills the Local tab's read-only list with the axes a Local save would write. For the
        /// M114/M118/M134 families and SPC_2000/EPC_2000 the list is fixed per local ring; for
        /// other masters except EPC_1800 it lists ring 1 axes and sets the counters SaveAxes relies
        /// on.
        /// </summary>
        private void Tab_PAC()
        {
            btn_localfilepath.Enabled = true;
            lBox_SavetoPAC.Items.Clear();
            // R1CntOfAx is recounted on each call, because btn_SaveAll_Click uses it to decide
            // whether EasyPAC/EPC_1820 have anything to save.
            R1CntOfAx = 0;
            if ((m_MNet.MType == eMasterType.SPC_2000) || (m_MNet.MType == eMasterType.PCI_M114_GL) || (m_MNet.MType == eMasterType.SPC_5000) || (m_MNet.MType == eMasterType.PCI_M114_GH) || (m_MNet.MType == eMasterType.PCE_M114_GM) || ((m_MNet.MType == eMasterType.PCI_M114)) || (m_MNet.MType == eMasterType.EPC_2000) || (m_MNet.MType == eMasterType.PCE_M134) || (m_MNet.MType == eMasterType.PCI_M118_GL) || (m_MNet.MType == eMasterType.PCE_M118_GL) || (m_MNet.MType == eMasterType.PCI_M114_GM) || (m_MNet.MType == eMasterType.PCE_M114_GL) || (m_MNet.MType == eMasterType.PCE_M114))
            {
                if (m_MNet.MType == eMasterType.SPC_5000)
                {
                    // SPC_5000 lists four axes per local module: the first gets the prefix "Local"
                    // and every later one "Local2", e.g. MyM4Count 2 gives "Local  1-Axis
                    // (0)"…"Local2  1-Axis (3)".
                    for (int j = 0; j < MainForm.MyM4Count; j++)
                        for (int i = 0; i < 4; i++)
                            lBox_SavetoPAC.Items.Add(string.Format("Local{0}  1-Axis ({1})", j == 0 ? string.Empty : (2).ToString(), i));
                }
                else
                {
                    int offset = 0;
                    // A second local ring doubles the list from four entries to eight.
                    if (m_MNet.Master.Local2 != null) offset = 0x8;
                    else offset = 0x4;
                    for (int i = 0; i < offset; i++)
                        lBox_SavetoPAC.Items.Add(string.Format("1-Axis ({0})", i));
                }
            }
            else if (m_MNet.MType != eMasterType.EPC_1800)
            {
                for (int i = 0; i < Ring[1].m_Slave.Count; i++)
                {
                    // R1CntOfAx counts every B1x1a or M1-type slave on ring 1, but only IPs 1 to
                    // 32 are listed (marked "-E") and counted in KW_AxCnt. SaveAxes applies the
                    // same IP window, so its arrays match KW_AxCnt.
                    if ((Ring[1].m_Slave[i].Type == "B1x1a") || ((Ring[1].m_Slave[i].Type.Contains("M1"))))
                    {
                        R1CntOfAx++;
                        if ((Ring[1].m_Slave[i].IP > 0) && (Ring[1].m_Slave[i].IP < 33))
                        {
                            lBox_SavetoPAC.Items.Add(string.Format("1-Axis ({0})-E", Ring[1].m_Slave[i].IP.ToString()));
                            KW_AxCnt++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds EEPROM-capable slaves under a ring node. Single-axis types get "Type-(IP)" and the
        /// four I/O module types get "Type(IP)". Write_EEPROM tells them apart by the text's first
        /// characters and reads the slave back from the TreeTagLoad tag.
        /// </summary>
        private void Add_Nodes_EEPROM(TreeNode tnRingAxEp, RING ring)
        {
            for (int i = 0; i < ring.m_Slave.Count; i++)
            {
                if ((ring.m_Slave[i].Type == "B1x1a") || ((ring.m_Slave[i].Type.Contains("M1"))))
                {
                    tnDevice = new TreeNode();
                    tnDevice.Text = string.Format("{0}-({1})", ring.m_Slave[i].Type, ring.m_Slave[i].IP);
                    tnDevice.Tag = new TreeTagLoad(ring.m_Slave[i], i);
                    tnRingAxEp.Nodes.Add(tnDevice);
                }
                else if ((ring.m_Slave[i].Type == "108-A122") || (ring.m_Slave[i].Type == "108-P120") || (ring.m_Slave[i].Type == "108-T140") || (ring.m_Slave[i].Type == "108-G180"))
                {
                    tnDevice = new TreeNode();
                    tnDevice.Text = string.Format("{0}({1})", ring.m_Slave[i].Type, ring.m_Slave[i].IP);
                    tnDevice.Tag = new TreeTagLoad(ring.m_Slave[i], i);
                    tnRingAxEp.Nodes.Add(tnDevice);
                }
            }
        }

        /// <summary>
        /// Adds saveable axes under a ring node and counts them in PcCntofAx, which SaveAxesOnRing
        /// uses to size its arrays.
        /// </summary>
        private void Add_Nodes(TreeNode tnRingAx, RING ring)
        {
            for (int i = 0; i < ring.m_Slave.Count; i++)
            {
                if ((ring.m_Slave[i].Type == "B1x1a") || ((ring.m_Slave[i].Type.Contains("M1"))) || (ring.m_Slave[i].Type == "M224") || (ring.m_Slave[i].Type == "M304T"))
                {
                    tnDevice = new TreeNode();
                    if ((ring.m_Slave[i].Type == "M224") || (ring.m_Slave[i].Type == "M304T"))
                    {
                        // A four-axis module shows once, at its AxisNo 0 entry, as
                        // "M224_4-Axes(IP)" or "M304T_4-Axes(IP)" with no tag. It adds 4 to
                        // PcCntofAx, and its other axis entries add nothing.
                        if (ring.m_Slave[i].AxisNo == 0)
                        {
                            if (ring.m_Slave[i].Type == "M224") tnDevice.Text = string.Format("{0}({1})", "M224_4-Axes", ring.m_Slave[i].IP);
                            else tnDevice.Text = string.Format("{0}({1})", "M304T_4-Axes", ring.m_Slave[i].IP);

                            tnRingAx.Nodes.Add(tnDevice);
                            PcCntofAx += 4;
                        }
                    }
                    else
                    {
                        // Single axes show as "Type-(IP)" with a tag and add 1 each; SaveAxis
                        // parses the number in the parentheses back out.
                        tnDevice.Text = string.Format("{0}-({1})", ring.m_Slave[i].Type, ring.m_Slave[i].IP);
                        tnDevice.Tag = new TreeTagLoad(ring.m_Slave[i], i);
                        tnRingAx.Nodes.Add(tnDevice);
                        PcCntofAx++;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the PC tree from the ring copies, refilling each ring node before it is
        /// reattached.
        /// </summary>
        private void Tab_PC()
        {
            treeView1.Nodes.Clear();
            btn_SaveFilePath.Enabled = true;
            tnLocalAx.Nodes.Clear();

            if (Master.Ring != null)
                for (int i = 0; i < Master.Ring.Length; i++)
                {
                    tnRingAx[i].Nodes.Clear();
                    this.Add_Nodes(tnRingAx[i], Ring[i]);
                }

            treeView1.BeginUpdate();
            {
                treeView1.Nodes.Clear();
                // Only ring nodes that were created are added, so ring indexes in the tree follow
                // the master's ring numbers.
                if (Master.Ring != null) for (int i = 0; i < Master.Ring.Length; i++)
                        if (tnRingAx[i] != null) treeView1.Nodes.Add(tnRingAx[i]);
            }
            treeView1.ExpandAll();
            treeView1.EndUpdate();
            treeView1.Refresh();
        }

        // =======================================================//

        private short SaveAItoPAC()
        {
            // Builds analog-input channel records from ring 0, eight per A122, A180, P120 or T140
            // module with IP 48–63, writes them to ai.kwcfg and sends the buffer to the master as
            // file type 2. len reserves R0CntOfAi × 8 records plus 8 more, e.g. 2 gives 24
            // records, and ai_j moves 8 per accepted module, so accepted modules must not exceed
            // R0CntOfAi + 1.
            int len = (R0CntOfAi * 8) + 8;
            int index;
            ushort i;
            ushort ai_j = 0x0;
            ST_HEADER hr = new ST_HEADER();
            ST_AI[] ai = new ST_AI[len];
            byte[] temp;
            byte[] arr = new byte[8192];

            Stream fp = File.Open(Application.StartupPath + "\\ai.kwcfg", FileMode.Create, FileAccess.Write);

            for (i = 0; i < Ring[0].m_Slave.Count; i++)
            {
                if (Ring[0].m_Slave[i].Type == "108-A122")
                {
                    A122 a122 = Ring[0].m_Slave[i] as A122;
                    // Only IPs 48 to 63 are collected; modules outside that window add no records.
                    if ((a122 != null) && (a122.IP > 47) && (a122.IP < 64))
                        for (ushort j = 0; j < 8; j++, ai_j++)
                        {
                            ai[ai_j].ring = a122.Ring;
                            ai[ai_j].ip = a122.IP;
                            ai[ai_j].channel = j;
                            ai[ai_j].gain = (byte)a122.AIE.Gain.bCh[j];
                        }
                }
                else if (Ring[0].m_Slave[i].Type == "A180")
                {
                    A180 a180 = Ring[0].m_Slave[i] as A180;
                    if ((a180 != null) && (a180.IP > 47) && (a180.IP < 64))
                        for (ushort j = 0; j < 8; j++, ai_j++)
                        {
                            ai[ai_j].ring = a180.Ring;
                            ai[ai_j].ip = a180.IP;
                            ai[ai_j].channel = j;
                            ai[ai_j].gain = (byte)a180.m_Gain[j];
                        }
                }
                else if (Ring[0].m_Slave[i].Type == "108-P120")
                {
                    P120 p120 = Ring[0].m_Slave[i] as P120;
                    if ((p120 != null) && (p120.IP > 47) && (p120.IP < 64))
                        for (ushort j = 0; j < 8; j++, ai_j++)
                        {
                            ai[ai_j].ring = p120.Ring;
                            ai[ai_j].ip = p120.IP;
                            ai[ai_j].channel = j;
                        }
                }
                else if (Ring[0].m_Slave[i].Type == "108-T140")
                {
                    T140 T140 = Ring[0].m_Slave[i] as T140;
                    if ((T140 != null) && (T140.IP > 47) && (T140.IP < 64))
                        for (ushort j = 0; j < 8; j++, ai_j++)
                        {
                            ai[ai_j].ring = T140.Ring;
                            ai[ai_j].ip = T140.IP;
                            ai[ai_j].channel = j;
                            ai[ai_j].gain = T140.eeprom.Gain.b_ch[j];
                        }
                }
            }

            index = 0;
            hr.Ver = 1;
            hr.StructSize = (ushort)Marshal.SizeOf(typeof(ST_AI));
            // The header counts all len slots, and all of them are serialized, including slots no
            // module filled, which stay zeroed.
            hr.StructCount = (ushort)len;
            temp = StructureToByteArray(hr);
            Array.Copy(temp, 0, arr, index, temp.Length);
            index += temp.Length;

            for (i = 0; i < len; i++)
            {
                temp = StructureToByteArray(ai[i]);
                Array.Copy(temp, 0, arr, index, temp.Length);
                index += temp.Length;
            }
            fp.Write(arr, 0, index);
            fp.Close();

            // Returns the send result of misc_send_file; the local file is written whether or not
            // the send succeeds.
            return m_MNet.misc_send_file(2, arr, index);
        }

        /// <summary>
        /// Formats one axis as 32 "KEY = value" lines in row Cnt of ax, in Save_Item order; a null
        /// axis leaves its row untouched. The values follow the ST_AXIS fields except that Tacc,
        /// Tdec and Ratio are written with two decimals, e.g. 0.1 gives "0.10".
        /// </summary>
        private void M1x4_ParamIni(string[,] ax, int Cnt, Axis m1a)
        {
            if (m1a == null) return;

            string[] s = new string[]{ ((ushort)m1a.Home_Mode).ToString(), ((ushort)m1a.ORG_Logic).ToString(), ((ushort)m1a.EZ_Logic).ToString(), m1a.EZ_Count.ToString(), ((ushort)m1a.ERC_Out).ToString(), 
            ((ushort)m1a.EL_Logic).ToString(), ((ushort)m1a.EL_Mode).ToString(), ((ushort)m1a.ALM_Logic).ToString(), ((ushort)m1a.ALM_Mode).ToString(), ((ushort)m1a.INP_Logic).ToString(),
            ((ushort)m1a.INP_Enable).ToString(), ((ushort)m1a.ERC_Logic).ToString(), ((ushort)m1a.ERC_On_Time).ToString(), ((ushort)m1a.SD_Enable).ToString(), ((ushort)m1a.SD_Logic).ToString(),
            ((ushort)m1a.SD_Mode).ToString(), ((ushort)m1a.SD_LTC).ToString(), ((ushort)m1a.LTC_Logic).ToString(), ((ushort)m1a.PulseOut_Mode).ToString(), ((ushort)m1a.PulseIn_Source).ToString(),
            ((ushort)m1a.PulseIn_Mode).ToString(), ((ushort)m1a.PulseIn_Dir).ToString(), ((ushort)m1a.Abs_Reference).ToString(), ((ushort)m1a.Move_Mode).ToString(), ((ushort)m1a.StopMode).ToString(),
            ((ushort)m1a.VelProfile).ToString(), m1a.Dist.ToString(), m1a.StrVel.ToString(), m1a.MaxVel.ToString(), m1a.Tacc.ToString("F2"), m1a.Tdec.ToString("F2"), m1a.Ratio.ToString("F2")};

            for (int i = 0; i < s.Length; i++)
            {
                // Only items 18–23 (PLS_OUT_MODE to MOVE_MODE) can differ from the raw values.
                // PCE_M134 takes items 18, 19, 20, 22 and 23 from its own properties without the
                // 5↔7 swap, while M1/B1 axes that are not local swap modes 5 and 7 in item 18.
                if ((i > 17) && (i < 24))
                {
                    // PCE-M134
                    if (m1a.m_MNet.MType == eMasterType.PCE_M134)
                    {
                        switch (i)
                        {
                            case (18):
                                s[i] = ((ushort)m1a.Pulse_Out_Mode).ToString();
                                break;
                            case (19):
                                s[i] = ((ushort)m1a.Pulse_In_Source).ToString();
                                break;
                            case (20):
                                s[i] = ((ushort)m1a.Pulse_In_Mode).ToString();
                                break;
                            case (22):
                                s[i] = ((ushort)m1a._Abs_Reference).ToString();
                                break;
                            case (23):
                                s[i] = ((ushort)m1a.Move_Mode).ToString();
                                break;
                        }
                    }
                    else if (m1a.Type.Contains("M1") || (m1a.Type.Contains("B1")))
                        if (m1a.flag_LocalAxis == false)
                            if (i == (18))
                            {
                                if (s[i] == 5.ToString()) s[i] = 7.ToString();
                                else if (s[i] == 7.ToString()) s[i] = 5.ToString();
                            }
                }
                // {0,-15} pads the key to 15 characters, so item 0 with value 2 becomes "HOME_MODE
                // = 2".
                ax[Cnt, i] = string.Format(@"{0,-15}= {1}", Save_Item[i], s[i]);
            }
        }

        /// <summary>
        /// Single-axis version of M1x4_ParamIni: it fills a one-dimensional row, has no null check
        /// and no PCE_M134 branch, and applies only the 5↔7 swap on item 18.
        /// </summary>
        private void M1x1_PatamIni(string[] ax, Axis m1a)
        {
            // String list of axis parameyers.
            string[] s = new string[] { ((ushort)m1a.Home_Mode).ToString(), ((ushort)m1a.ORG_Logic).ToString(), ((ushort)m1a.EZ_Logic).ToString(), m1a.EZ_Count.ToString(), ((ushort)m1a.ERC_Out).ToString(), 
                ((ushort)m1a.EL_Logic).ToString(), ((ushort)m1a.EL_Mode).ToString(), ((ushort)m1a.ALM_Logic).ToString(), ((ushort)m1a.ALM_Mode).ToString(), ((ushort)m1a.INP_Logic).ToString(), 
                ((ushort)m1a.INP_Enable).ToString(), ((ushort)m1a.ERC_Logic).ToString(), ((ushort)m1a.ERC_On_Time).ToString(), ((ushort)m1a.SD_Enable).ToString(), ((ushort)m1a.SD_Logic).ToString(),
                ((ushort)m1a.SD_Mode).ToString(), ((ushort)m1a.SD_LTC).ToString(), ((ushort)m1a.LTC_Logic).ToString(), ((ushort)m1a.PulseOut_Mode).ToString(), ((ushort)m1a.PulseIn_Source).ToString(),
                ((ushort)m1a.PulseIn_Mode).ToString(), ((ushort)m1a.PulseIn_Dir).ToString(), ((ushort)m1a.Abs_Reference).ToString(), ((ushort)m1a.MoveMode).ToString(), ((ushort)m1a.StopMode).ToString(),
                ((ushort)m1a.VelProfile).ToString(), m1a.Dist.ToString(), m1a.StrVel.ToString(), m1a.MaxVel.ToString(), m1a.Tacc.ToString("F2"), m1a.Tdec.ToString("F2"), m1a.Ratio.ToString("F2")};

            for (int i = 0; i < s.Length; i++)
            {
                if (m1a.Type.Contains("M1") || m1a.Type.Contains("B1"))
                    if (m1a.flag_LocalAxis == false)
                        if (i == (18))
                        {
                            if (s[i] == 5.ToString()) s[i] = 7.ToString();
                            else if (s[i] == (7).ToString()) s[i] = 5.ToString();
                        }
                // Each of the 32 lines pairs Save_Item[i] with s[i], so both arrays must keep the
                // same order and length.
                ax[i] = string.Format(@"{0,-15}= {1}", Save_Item[i], s[i]);
            }
        }

        /// <summary>
        /// Fills ax[AxCnt] in place from one axis; because the array element is written, the
        /// caller's array sees the values. group_no and dist2 are not set here, and callers assign
        /// group_no after the call.
        /// </summary>
        private void AxesParameter(ST_AXIS[] ax, ushort AxCnt, Axis m1a)
        {
            ax[AxCnt].ring = m1a.Ring;
            ax[AxCnt].ip = m1a.IP;
            // Same axis/index rule as m1_Parameter: four-axis modules store AxisNo and AxisNo + 1,
            // and single axes store 0 and 1.
            if ((m1a.Type == "M224") || (m1a.Type == "M304T"))
            {
                ax[AxCnt].axis = m1a.AxisNo;
                ax[AxCnt].index = (ushort)(m1a.AxisNo + 1);
            }
            else
            {
                ax[AxCnt].axis = 0;
                ax[AxCnt].index = 1;
            }
            ax[AxCnt].alm_logic = (ushort)m1a.ALM_Logic;
            ax[AxCnt].alm_mode = (ushort)m1a.ALM_Mode;
            ax[AxCnt].inp_logic = (ushort)m1a.INP_Logic;
            ax[AxCnt].inp_enable = (ushort)m1a.INP_Enable;
            ax[AxCnt].erc_logic = (ushort)m1a.ERC_Logic;
            ax[AxCnt].erc_ontime = (ushort)m1a.ERC_On_Time;
            ax[AxCnt].el_logic = (ushort)m1a.EL_Logic;
            ax[AxCnt].el_mode = (ushort)m1a.EL_Mode;
            ax[AxCnt].sd_enable = (ushort)m1a.SD_Enable;
            ax[AxCnt].sd_logic = (ushort)m1a.SD_Logic;
            ax[AxCnt].sd_mode = (ushort)m1a.SD_Mode;
            ax[AxCnt].sd_ltc = (ushort)m1a.SD_LTC;
            ax[AxCnt].ltc_logic = (ushort)m1a.LTC_Logic;
            ax[AxCnt].pcs_logic = (ushort)m1a.PCS_Logic;
            ax[AxCnt].clr_logic = (ushort)m1a.CLR_Logic;
            // Axes of a PCE_M134 master take pulse and move modes from the alternate properties
            // and skip the 5↔7 swap.
            if (m1a.Master == eMasterType.PCE_M134)
            {
                ax[AxCnt].pls_out_mode = (ushort)m1a.Pulse_Out_Mode;
                ax[AxCnt].pls_in_src = (ushort)m1a.Pulse_In_Source;
                ax[AxCnt].pls_in_mode = (ushort)m1a.Pulse_In_Mode;
                ax[AxCnt].move_mode = (ushort)m1a.Move_Mode;
            }
            else
            {
                // The 5↔7 swap again, for M1/B1 axes that are not local; values outside 0–7 leave
                // pls_out_mode unchanged.
                if ((m1a.Type.Contains("M1") || m1a.Type.Contains("B1")) && (m1a.flag_LocalAxis == false))
                {
                    switch ((ushort)m1a.PulseOut_Mode)
                    {
                        case 5:
                            ax[AxCnt].pls_out_mode = 7;
                            break;
                        case 7:
                            ax[AxCnt].pls_out_mode = 5;
                            break;
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 6:
                            ax[AxCnt].pls_out_mode = (ushort)m1a.PulseOut_Mode;
                            break;
                    }
                }
                else ax[AxCnt].pls_out_mode = (ushort)m1a.PulseOut_Mode;

                ax[AxCnt].pls_in_src = (ushort)m1a.PulseIn_Source;
                ax[AxCnt].pls_in_mode = (ushort)m1a.PulseIn_Mode;
                ax[AxCnt].move_mode = (ushort)m1a.Move_Mode;
            }
            ax[AxCnt].pls_in_dir = (ushort)m1a.PulseIn_Dir;
            ax[AxCnt].abs_reference = (ushort)m1a.Abs_Reference;
            ax[AxCnt].home_mode = (ushort)m1a.Home_Mode;
            ax[AxCnt].org_logic = (ushort)m1a.ORG_Logic;
            ax[AxCnt].ez_logic = (ushort)m1a.EZ_Logic;
            ax[AxCnt].ez_count = m1a.EZ_Count;
            ax[AxCnt].erc_out = (ushort)m1a.ERC_Out;
            ax[AxCnt].stop_mode = (ushort)m1a.StopMode;
            ax[AxCnt].curve = (ushort)m1a.VelProfile;
            ax[AxCnt].dist = m1a.Dist;
            ax[AxCnt].str_vel = m1a.StrVel;
            ax[AxCnt].max_vel = m1a.MaxVel;
            ax[AxCnt].tacc = m1a.Tacc;
            ax[AxCnt].tdec = m1a.Tdec;
            ax[AxCnt].move_ratio = m1a.Ratio;
        }

        /// <summary>
        /// Local-tab save. With a local ring it writes four records per local ring to
        /// LocalFileName, all with group 1. Without one it writes ring 0 (EPC_1800) or ring 1 axes
        /// with IPs 1–32 to StartupPath\axis.kwcfg, grouped by their tree parents. It returns -4
        /// when sending to EasyPAC/EPC_1820 fails, otherwise Save_Check's result.
        /// </summary>
        private short SaveAxes(ref ushort AxCnt)
        {
            Stream fp;
            ST_HEADER hr = new ST_HEADER();
            ST_AXIS[] ax = null;
            Axis[] m1 = null;
            int index;
            byte[] temp;
            byte[] arr = new byte[8192];
            string group_str;
            string given_str = String.Empty;
            // max_ring is the number of four-axis local rings to read: 1 unless SPC_5000
            // (MyM4Count) or an M118 card (2).
            int max_ring = 1;

            if (Master.Local != null)
            {
                given_str = string.Format("\\{0}.pccfg", Master.TreeNode.Text);

                // Master types not listed here leave ax and m1 null, so the loop below would fail
                // for them.
                switch (m_MNet.MType)
                {
                    case (eMasterType.PCI_M114_GL):
                    case (eMasterType.SPC_2000):
                    case (eMasterType.PCI_M114_GH):
                    case (eMasterType.PCI_M114):
                    case (eMasterType.PCE_M114_GM):
                    case (eMasterType.EPC_2000):
                    case (eMasterType.PCE_M134):
                    case (eMasterType.PCI_M114_GM):
                    case (eMasterType.PCE_M114):
                    case (eMasterType.PCE_M114_GL):
                        ax = new ST_AXIS[4];
                        m1 = new Axis[4];
                        break;
                    case (eMasterType.SPC_5000):
                        ax = new ST_AXIS[MainForm.MyM4Count * 4];
                        m1 = new Axis[MainForm.MyM4Count * 4];
                        max_ring = MainForm.MyM4Count;
                        break;
                    case (eMasterType.PCI_M118_GL):
                    case (eMasterType.PCE_M118_GL):
                        ax = new ST_AXIS[8];
                        m1 = new Axis[8];
                        max_ring = 2;
                        break;
                }

                for (int j = 0; j < max_ring; j++)
                    for (int i = 0; i < 4; i++)
                    {
                        // Ring 0 of the loop reads Local and every later one reads Local2, placed
                        // at offset 4 × j in m1.
                        if (j == 0)
                            m1[i] = Master.Local.m_Slave[i] as Axis;
                        else
                            m1[i + (4 * j)] = Master.Local2.m_Slave[i] as Axis;


                        this.AxesParameter(ax, AxCnt, m1[i + (4 * j)]);
                        ax[AxCnt].group_no = 1;
                        // Axes from the second local ring get index raised by j: a single axis
                        // with index 1 becomes 2.
                        ax[AxCnt].index += (ushort)j;
                        AxCnt++;
                    }

                // The local file is opened only after all records are built.
                fp = File.Open(LocalFileName, FileMode.Create, FileAccess.Write);
            }
            else
            {
                // given_str is kept so the INI path below can be built from it.
                given_str = @"\axis.kwcfg";
                fp = File.Open(Application.StartupPath + given_str, FileMode.Create, FileAccess.Write);

                ax = new ST_AXIS[KW_AxCnt];
                m1 = new Axis[KW_AxCnt];
                ushort iRing = 0;
                // EPC_1800 reads ring 0; the other masters without a local ring read ring 1, the
                // ring Tab_PAC counted.
                if (m_MNet.MType == eMasterType.EPC_1800)
                    iRing = 0;
                else iRing = 1;
                for (int s = 0; s < Ring[iRing].m_Slave.Count; s++)
                {
                    if ((Ring[iRing].m_Slave[s].Type.Contains("M1")) || (Ring[iRing].m_Slave[s].Type.Contains("B1")))
                    {
                        Axis axis = Ring[iRing].m_Slave[s] as Axis;
                        // Only IPs 1 to 32 are saved, the same filter Tab_PAC used to count
                        // KW_AxCnt. m1 takes an axis and AxCnt advances only once it is accepted,
                        // so the arrays sized by KW_AxCnt stay in bounds.
                        if ((axis != null) && (axis.IP > 0) && (axis.IP < 33))
                        {
                            m1[AxCnt] = axis;
                            this.AxesParameter(ax, AxCnt, m1[AxCnt]);
                            group_str = Ring[iRing].m_Slave[s].TreeNode.Parent.Text;
                            // Unlike SaveAxesOnRing only a "Ring..." parent gives group 0; any
                            // other parent must trim to a number, e.g. "AxisGroup2" gives 2.
                            if (group_str.Substring(0, 4) != "Ring")
                            {
                                group_str = group_str.TrimStart(trimcharG);
                                ax[AxCnt].group_no = ushort.Parse(group_str);
                            }
                            else ax[AxCnt].group_no = 0;
                            AxCnt++;
                        }
                    }
                }
            }

            index = 0;
            hr.Ver = 1;
            hr.StructSize = (ushort)Marshal.SizeOf(typeof(ST_AXIS));
            // StructCount is AxCnt even when a fixed number of records follows below.
            hr.StructCount = AxCnt;
            temp = StructureToByteArray(hr);
            Array.Copy(temp, 0, arr, index, temp.Length);
            index += temp.Length;

            // The number of records written follows the master type: 4 for these types, MyM4Count
            // × 4 for SPC_5000, 8 for M118 cards, and AxCnt for the rest (PCI_M114 and PCE_M114
            // included).
            if ((m_MNet.MType == eMasterType.SPC_2000) ||
                (m_MNet.MType == eMasterType.PCI_M114_GL) ||
                (m_MNet.MType == eMasterType.PCI_M114_GH) ||
                (m_MNet.MType == eMasterType.PCE_M114_GM) ||
                (m_MNet.MType == eMasterType.EPC_2000) ||
                (m_MNet.MType == eMasterType.PCE_M134) ||
                (m_MNet.MType == eMasterType.PCI_M114_GM) ||
                (m_MNet.MType == eMasterType.PCE_M114_GL))
                for (int j = 0; j < 4; j++)
                {
                    temp = StructureToByteArray(ax[j]);
                    Array.Copy(temp, 0, arr, index, temp.Length);
                    index += temp.Length;
                }
            else if (m_MNet.MType == eMasterType.SPC_5000)
                for (int j = 0; j < MainForm.MyM4Count * 4; j++)
                {
                    temp = StructureToByteArray(ax[j]);
                    Array.Copy(temp, 0, arr, index, temp.Length);
                    index += temp.Length;
                }
            else if ((m_MNet.MType == eMasterType.PCI_M118_GL) ||
                            (m_MNet.MType == eMasterType.PCE_M118_GL))
                for (int j = 0; j < 8; j++)
                {
                    temp = StructureToByteArray(ax[j]);
                    Array.Copy(temp, 0, arr, index, temp.Length);
                    index += temp.Length;
                }
            else
                for (int j = 0; j < AxCnt; j++)
                {
                    temp = StructureToByteArray(ax[j]);
                    Array.Copy(temp, 0, arr, index, temp.Length);
                    index += temp.Length;
                }
            // The same bytes go to the file and, for EasyPAC/EPC_1820, to the controller below.
            fp.Write(arr, 0, index);
            fp.Close();


            // For EasyPAC and EPC_1820 the same buffer is also sent to the controller as file
            // type 2... no, type 1. A result of -9999 becomes -4. The INI then lands beside
            // axis.kwcfg, e.g. "\axis.kwcfg" gives StartupPath + "\axis.ini".
            if ((m_MNet.MType == eMasterType.EasyPAC) || (m_MNet.MType == eMasterType.EPC_1820))
            {
                if (m_MNet.misc_send_file(1, arr, index) == -9999)
                    return -4;
                return Save_Check(m1, Application.StartupPath + string.Format("{0}.ini", given_str.Split('.')[0]), index);
            }
            else return Save_Check(m1, LocalFileName.Split('.')[0] + ".ini", index);
        }
        /// <summary>
        /// Writes EEPROM for the checked children of one ring node, adding to the shared success
        /// (fns) and failure (fal) counters. The enumerator is advanced once per child, so tn is
        /// always Node_Ring.Nodes[j], and it must not be used elsewhere while this runs.
        /// </summary>
        private void Write_EEPROM(IEnumerator myEnumerator, TreeNode Node_Ring, ref int fns, ref int fal)
        {
            for (int j = 0; j < Node_Ring.GetNodeCount(false); j++)
            {
                TreeNode tn = new TreeNode();
                myEnumerator.MoveNext();
                tn = (TreeNode)myEnumerator.Current;

                if (tn.Checked)
                {
                    // I/O module nodes begin with "108", and their first eight characters select
                    // the module class. Each failure appends "R0-(IP) " to messageErr whatever the
                    // ring.
                    if (Node_Ring.Nodes[j].Text.Substring(0, 3) == "108")
                    {
                        string str = Node_Ring.Nodes[j].Text.ToString().Substring(0, 8);
                        switch (str)
                        {
                            case ("108-A122"):
                                A122 a122 = (A122)(((TreeTagLoad)tn.Tag).Target);
                                if (a122.WriteEEPROM() == 0) fns++;
                                else
                                {
                                    fal++;
                                    messageErr = messageErr + "R0-(" + a122.IP + ") ";
                                }
                                break;

                            case ("108-P120"):
                                P120 p120 = (P120)(((TreeTagLoad)tn.Tag).Target);
                                if (p120.WriteEEPROM() == 0) fns++;
                                else
                                {
                                    fal++;
                                    messageErr = messageErr + "R0-(" + p120.IP + ") ";
                                }
                                break;

                            case ("108-T140"):
                                T140 T140 = (T140)(((TreeTagLoad)tn.Tag).Target);
                                if (T140.WriteEEPROM() == 0) fns++;
                                else
                                {
                                    fal++;
                                    messageErr = messageErr + "R0-(" + T140.IP + ") ";
                                }
                                break;

                            case ("108-G180"):
                                G180 G180 = (G180)(((TreeTagLoad)tn.Tag).Target);
                                short err = G180.WriteEEPROM();
                                if (err == 0) fns++;
                                else
                                {
                                    fal++;
                                    // G180 result 51 gets a hint to switch the module to stop
                                    // mode; any other nonzero result only lists its IP.
                                    if (err == 51)
                                        messageErr = messageErr + "R0-(" + G180.IP + ") : Mode error,please switch to \"Stop Mode\"!!";
                                    else
                                        messageErr = messageErr + "R0-(" + G180.IP + ") ";
                                }
                                break;
                        }
                    }
                    else if (Node_Ring.Nodes[j].Text.ToString().Contains("M1") || Node_Ring.Nodes[j].Text.ToString().Contains("B1"))
                    {
                        // The text before the first '-' names the type: "B1x1a-(4)" is written
                        // through M1x1a.BackupToEEPROM, while "M1x1-(3)" is counted as a failure
                        // without any write.
                        if (Node_Ring.Nodes[j].Text.Split('-')[0] != "M1x1")
                        {
                            M1x1a m1 = (M1x1a)(((TreeTagLoad)tn.Tag).Target);
                            if (m1.BackupToEEPROM() == 0) fns++;
                            else
                            {
                                messageErr = messageErr + string.Format("R{0}-({1})", m1.Ring, m1.IP);
                                fal++;
                            }
                        }
                        else
                        {
                            M1x1 m1 = (M1x1)(((TreeTagLoad)tn.Tag).Target);
                            messageErr = messageErr + string.Format("R{0}-({1})", m1.Ring, m1.IP);
                            fal++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when at least one module is checked and every checked module reports
        /// success. One enumerator per top-level node is taken from the EEPROM tree, and then
        /// Master.Ring.Length rings are walked, so the tree must hold a node for each ring.
        /// </summary>
        private bool SaveAxistoEEPROM()
        {
            int count = 0;
            for (int i = 0; i < tree_EEPROM.Nodes.Count; i++)
                for (int j = 0; j < tree_EEPROM.Nodes[i].Nodes.Count; j++)
                    if (tree_EEPROM.Nodes[i].Nodes[j].Checked) count++;

            // Only second-level (module) nodes are counted; checking a ring node alone counts for
            // nothing here.
            if (count == 0)
            {
                MessageBox.Show("Nothing checked in EEPROM,please select again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            for (int i = 0; i < tree_EEPROM.Nodes.Count; i++)
                myEnumerator[i] = tree_EEPROM.Nodes[i].Nodes.GetEnumerator();
            int fns = 0, fal = 0;
            for (int i = 0; i < Master.Ring.Length; i++)
                this.Write_EEPROM(myEnumerator[i], tree_EEPROM.Nodes[i], ref fns, ref fal);

            if (fal == 0)
            {
                // Singular for exactly one module, plural otherwise, e.g. 3 gives "Backup to
                // EEPROM success 3 modules.".
                if (fns == 1) message = "Backup to EEPROM success " + fns.ToString() + " module.";
                else message = "Backup to EEPROM success " + fns.ToString() + " modules.";
                MessageBox.Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            else if (fal != 0)
            {
                // The dialog stays open after a failure, and messageErr lists every module that
                // failed.
                MessageBox.Show(messageErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the old highlight before the selection moves, so only one node is tinted at a
        /// time.
        /// </summary>
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (treeView1.SelectedNode != null)
                treeView1.SelectedNode.BackColor = Color.White;
        }

        /// <summary>
        /// Tints the newly selected node.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            treeView1.SelectedNode.BackColor = Color.FromArgb(200, 191, 231);
        }

        /// <summary>
        /// Each tab change rebuilds that tab's content from the ring copies, which also resets the
        /// counters the save methods use.
        /// </summary>
        private void tabCtrl_Save_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_SaveAll.Enabled = true;
            switch (tabCtrl_Save.SelectedIndex)
            {
                case 0:
                    this.Tab_PC();
                    break;
                case 1:
                    this.Tab_PAC();
                    break;
                case 2:
                    this.Tab_EEPROM();
                    break;
            }
        }

        /// <summary>
        /// Picks the Local-tab file; its .pccfg extension keeps btn_SaveAll_Click from replacing it
        /// with the default name.
        /// </summary>
        private void btn_localfilepath_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "the initial file of axis (*.pccfg)|*.pccfg";
            dlg.Title = "Backup";
            dlg.InitialDirectory = Application.StartupPath;
            if (dlg.ShowDialog() == DialogResult.OK)
                LocalFileName = tbox_localfilename.Text = dlg.FileName;
        }

        /// <summary>
        /// Disposes the designer component container, which owns the tooltip, before the base form
        /// cleanup.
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
        /// Builds the controls. tabCtrl_Save's page order (PC = 0, Local = 1, EEPROM = 2) is the
        /// index that btn_SaveAll_Click, Save_Check and tabCtrl_Save_SelectedIndexChanged switch
        /// on. tree_EEPROM is a checkbox tree whose checked module nodes drive the EEPROM save.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAxis = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tBox_savefilepath = new System.Windows.Forms.TextBox();
            this.btn_SaveFilePath = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_SaveAll = new System.Windows.Forms.Button();
            this.cBox_SavetoPAC = new System.Windows.Forms.CheckBox();
            this.cBox_SavetoEEPROM = new System.Windows.Forms.CheckBox();
            this.lBox_SavetoPAC = new System.Windows.Forms.ListBox();
            this.cBox_SavetoPC = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabCtrl_Save = new System.Windows.Forms.TabControl();
            this.tab_PC = new System.Windows.Forms.TabPage();
            this.tab_Local = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_localfilepath = new System.Windows.Forms.Button();
            this.tbox_localfilename = new System.Windows.Forms.TextBox();
            this.tab_EEPROM = new System.Windows.Forms.TabPage();
            this.tree_EEPROM = new My.Examples.UserControls.TriStateTreeView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabCtrl_Save.SuspendLayout();
            this.tab_PC.SuspendLayout();
            this.tab_Local.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tab_EEPROM.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabAxis);
            this.tabControl1.Location = new System.Drawing.Point(2, 486);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(34, 31);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Visible = false;
            // 
            // tabAxis
            // 
            this.tabAxis.Location = new System.Drawing.Point(4, 22);
            this.tabAxis.Name = "tabAxis";
            this.tabAxis.Padding = new System.Windows.Forms.Padding(3);
            this.tabAxis.Size = new System.Drawing.Size(26, 5);
            this.tabAxis.TabIndex = 0;
            this.tabAxis.Text = "Axis";
            this.tabAxis.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tBox_savefilepath);
            this.groupBox1.Controls.Add(this.btn_SaveFilePath);
            this.groupBox1.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox1.Location = new System.Drawing.Point(4, 242);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(242, 77);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "File Name";
            // 
            // tBox_savefilepath
            // 
            this.tBox_savefilepath.Location = new System.Drawing.Point(8, 22);
            this.tBox_savefilepath.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_savefilepath.Name = "tBox_savefilepath";
            this.tBox_savefilepath.ReadOnly = true;
            this.tBox_savefilepath.Size = new System.Drawing.Size(228, 22);
            this.tBox_savefilepath.TabIndex = 7;
            // 
            // btn_SaveFilePath
            // 
            this.btn_SaveFilePath.Enabled = false;
            this.btn_SaveFilePath.Location = new System.Drawing.Point(179, 47);
            this.btn_SaveFilePath.Margin = new System.Windows.Forms.Padding(2);
            this.btn_SaveFilePath.Name = "btn_SaveFilePath";
            this.btn_SaveFilePath.Size = new System.Drawing.Size(56, 25);
            this.btn_SaveFilePath.TabIndex = 5;
            this.btn_SaveFilePath.Text = "File Path";
            this.btn_SaveFilePath.UseVisualStyleBackColor = true;
            this.btn_SaveFilePath.Click += new System.EventHandler(this.btn_SaveFilePath_Click);
            // 
            // treeView1
            // 
            this.treeView1.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.treeView1.ItemHeight = 16;
            this.treeView1.Location = new System.Drawing.Point(4, 4);
            this.treeView1.Margin = new System.Windows.Forms.Padding(2);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(243, 230);
            this.treeView1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.treeView1, "Select \"Ring\" to save all the axes of the ring. Select a \"axis\" will save the axis only.");
            this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(190, 377);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(71, 34);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_SaveAll
            // 
            this.btn_SaveAll.Location = new System.Drawing.Point(112, 377);
            this.btn_SaveAll.Name = "btn_SaveAll";
            this.btn_SaveAll.Size = new System.Drawing.Size(71, 34);
            this.btn_SaveAll.TabIndex = 1;
            this.btn_SaveAll.Text = "&Save";
            this.btn_SaveAll.UseVisualStyleBackColor = true;
            this.btn_SaveAll.Click += new System.EventHandler(this.btn_SaveAll_Click);
            // 
            // cBox_SavetoPAC
            // 
            this.cBox_SavetoPAC.AutoSize = true;
            this.cBox_SavetoPAC.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cBox_SavetoPAC.Location = new System.Drawing.Point(8, 238);
            this.cBox_SavetoPAC.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_SavetoPAC.Name = "cBox_SavetoPAC";
            this.cBox_SavetoPAC.Size = new System.Drawing.Size(86, 16);
            this.cBox_SavetoPAC.TabIndex = 8;
            this.cBox_SavetoPAC.Text = "PAC(.kwcfg)";
            this.cBox_SavetoPAC.UseVisualStyleBackColor = true;
            // 
            // cBox_SavetoEEPROM
            // 
            this.cBox_SavetoEEPROM.AutoSize = true;
            this.cBox_SavetoEEPROM.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cBox_SavetoEEPROM.Location = new System.Drawing.Point(9, 349);
            this.cBox_SavetoEEPROM.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_SavetoEEPROM.Name = "cBox_SavetoEEPROM";
            this.cBox_SavetoEEPROM.Size = new System.Drawing.Size(70, 16);
            this.cBox_SavetoEEPROM.TabIndex = 9;
            this.cBox_SavetoEEPROM.Text = "EEPROM";
            this.cBox_SavetoEEPROM.UseVisualStyleBackColor = true;
            // 
            // lBox_SavetoPAC
            // 
            this.lBox_SavetoPAC.Enabled = false;
            this.lBox_SavetoPAC.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lBox_SavetoPAC.FormattingEnabled = true;
            this.lBox_SavetoPAC.ItemHeight = 12;
            this.lBox_SavetoPAC.Location = new System.Drawing.Point(4, 4);
            this.lBox_SavetoPAC.Margin = new System.Windows.Forms.Padding(2);
            this.lBox_SavetoPAC.Name = "lBox_SavetoPAC";
            this.lBox_SavetoPAC.Size = new System.Drawing.Size(243, 232);
            this.lBox_SavetoPAC.TabIndex = 10;
            // 
            // cBox_SavetoPC
            // 
            this.cBox_SavetoPC.AutoSize = true;
            this.cBox_SavetoPC.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cBox_SavetoPC.Location = new System.Drawing.Point(5, 19);
            this.cBox_SavetoPC.Margin = new System.Windows.Forms.Padding(2);
            this.cBox_SavetoPC.Name = "cBox_SavetoPC";
            this.cBox_SavetoPC.Size = new System.Drawing.Size(75, 16);
            this.cBox_SavetoPC.TabIndex = 12;
            this.cBox_SavetoPC.Text = "PC(.pccfg)";
            this.cBox_SavetoPC.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cBox_SavetoEEPROM);
            this.groupBox4.Controls.Add(this.cBox_SavetoPC);
            this.groupBox4.Controls.Add(this.cBox_SavetoPAC);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox4.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox4.Location = new System.Drawing.Point(9, 10);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(81, 34);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Backup Config to ...";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(19, 321);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(71, 42);
            this.textBox1.TabIndex = 17;
            this.textBox1.Text = "Select \"Ring\" to save all the axes of the ring. ";
            this.textBox1.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.White;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(19, 364);
            this.textBox2.Margin = new System.Windows.Forms.Padding(2);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(71, 46);
            this.textBox2.TabIndex = 18;
            this.textBox2.Text = "Select a \"axis\" will save the axis only.";
            this.textBox2.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ElviZa.Properties.Resources.finger_L;
            this.pictureBox1.Location = new System.Drawing.Point(62, 387);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 23);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // tabCtrl_Save
            // 
            this.tabCtrl_Save.Controls.Add(this.tab_PC);
            this.tabCtrl_Save.Controls.Add(this.tab_Local);
            this.tabCtrl_Save.Controls.Add(this.tab_EEPROM);
            this.tabCtrl_Save.Location = new System.Drawing.Point(2, 2);
            this.tabCtrl_Save.Margin = new System.Windows.Forms.Padding(2);
            this.tabCtrl_Save.Name = "tabCtrl_Save";
            this.tabCtrl_Save.SelectedIndex = 0;
            this.tabCtrl_Save.Size = new System.Drawing.Size(260, 346);
            this.tabCtrl_Save.TabIndex = 20;
            this.tabCtrl_Save.SelectedIndexChanged += new System.EventHandler(this.tabCtrl_Save_SelectedIndexChanged);
            // 
            // tab_PC
            // 
            this.tab_PC.Controls.Add(this.groupBox1);
            this.tab_PC.Controls.Add(this.treeView1);
            this.tab_PC.Location = new System.Drawing.Point(4, 22);
            this.tab_PC.Margin = new System.Windows.Forms.Padding(2);
            this.tab_PC.Name = "tab_PC";
            this.tab_PC.Padding = new System.Windows.Forms.Padding(2);
            this.tab_PC.Size = new System.Drawing.Size(252, 320);
            this.tab_PC.TabIndex = 0;
            this.tab_PC.Text = "PC";
            this.tab_PC.UseVisualStyleBackColor = true;
            // 
            // tab_Local
            // 
            this.tab_Local.Controls.Add(this.groupBox2);
            this.tab_Local.Controls.Add(this.lBox_SavetoPAC);
            this.tab_Local.Location = new System.Drawing.Point(4, 22);
            this.tab_Local.Margin = new System.Windows.Forms.Padding(2);
            this.tab_Local.Name = "tab_Local";
            this.tab_Local.Padding = new System.Windows.Forms.Padding(2);
            this.tab_Local.Size = new System.Drawing.Size(252, 320);
            this.tab_Local.TabIndex = 1;
            this.tab_Local.Text = "Local";
            this.tab_Local.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_localfilepath);
            this.groupBox2.Controls.Add(this.tbox_localfilename);
            this.groupBox2.Location = new System.Drawing.Point(4, 242);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(242, 77);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Save to File";
            // 
            // btn_localfilepath
            // 
            this.btn_localfilepath.Enabled = false;
            this.btn_localfilepath.Location = new System.Drawing.Point(179, 47);
            this.btn_localfilepath.Margin = new System.Windows.Forms.Padding(2);
            this.btn_localfilepath.Name = "btn_localfilepath";
            this.btn_localfilepath.Size = new System.Drawing.Size(56, 25);
            this.btn_localfilepath.TabIndex = 9;
            this.btn_localfilepath.Text = "File Path";
            this.btn_localfilepath.UseVisualStyleBackColor = true;
            this.btn_localfilepath.Click += new System.EventHandler(this.btn_localfilepath_Click);
            // 
            // tbox_localfilename
            // 
            this.tbox_localfilename.Location = new System.Drawing.Point(8, 22);
            this.tbox_localfilename.Margin = new System.Windows.Forms.Padding(2);
            this.tbox_localfilename.Name = "tbox_localfilename";
            this.tbox_localfilename.ReadOnly = true;
            this.tbox_localfilename.Size = new System.Drawing.Size(228, 22);
            this.tbox_localfilename.TabIndex = 8;
            // 
            // tab_EEPROM
            // 
            this.tab_EEPROM.Controls.Add(this.tree_EEPROM);
            this.tab_EEPROM.Location = new System.Drawing.Point(4, 22);
            this.tab_EEPROM.Margin = new System.Windows.Forms.Padding(2);
            this.tab_EEPROM.Name = "tab_EEPROM";
            this.tab_EEPROM.Padding = new System.Windows.Forms.Padding(2);
            this.tab_EEPROM.Size = new System.Drawing.Size(252, 320);
            this.tab_EEPROM.TabIndex = 2;
            this.tab_EEPROM.Text = "EEPROM";
            this.tab_EEPROM.UseVisualStyleBackColor = true;
            // 
            // tree_EEPROM
            // 
            this.tree_EEPROM.CheckBoxes = true;
            this.tree_EEPROM.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tree_EEPROM.ItemHeight = 16;
            this.tree_EEPROM.Location = new System.Drawing.Point(4, 4);
            this.tree_EEPROM.Margin = new System.Windows.Forms.Padding(2);
            this.tree_EEPROM.Name = "tree_EEPROM";
            this.tree_EEPROM.Size = new System.Drawing.Size(243, 316);
            this.tree_EEPROM.TabIndex = 11;
            // 
            // SaveDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 414);
            this.Controls.Add(this.tabCtrl_Save);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.btn_SaveAll);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Form";
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabCtrl_Save.ResumeLayout(false);
            this.tab_PC.ResumeLayout(false);
            this.tab_Local.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tab_EEPROM.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Count of B1x1a/M1 slaves on ring 1, set by Tab_PAC; zero blocks the Local save for
        /// EasyPAC and EPC_1820.
        /// </summary>
        private int R1CntOfAx;
        /// <summary>
        /// Gate for the EPC_1800 Local save in btn_SaveAll_Click.
        /// </summary>
        private int R0CntOfAx;
        /// <summary>
        /// Axis slots counted by Add_Nodes (4 per four-axis module, 1 per single axis), used to
        /// size SaveAxesOnRing's arrays.
        /// </summary>
        private int PcCntofAx;
        /// <summary>
        /// Number of analog-input modules; SaveAItoPAC reserves eight records for each plus eight
        /// more.
        /// </summary>
        private int R0CntOfAi;
        /// <summary>
        /// Scratch node that Add_Nodes and Add_Nodes_EEPROM reuse for each child they create.
        /// </summary>
        private TreeNode tnDevice;
        /// <summary>
        /// Ring copies indexed by ring number, matching the "RingN" node texts.
        /// </summary>
        private RING[] Ring = new RING[4];
        private TreeNode tnLocalAx = new TreeNode("Local");
        /// <summary>
        /// Ring nodes of the PC tree, created only for non-null rings.
        /// </summary>
        private TreeNode[] tnRingAx = new TreeNode[4];
        /// <summary>
        /// Ring nodes of the EEPROM tree, kept apart from tnRingAx because a TreeNode belongs to
        /// one tree at a time.
        /// </summary>
        private TreeNode[] tnRingAxEp = new TreeNode[4];
        private MASTER Master;
        private string message;
        /// <summary>
        /// Ring axes with IPs 1–32, counted by Tab_PAC; it sizes the arrays in SaveAxes' kwcfg
        /// branch.
        /// </summary>
        private ushort KW_AxCnt;
        /// <summary>
        /// Axes handed to Save_Check by SaveAxis; its length (1 or 4) picks the INI layout.
        /// </summary>
        private Axis[] M_Axis;
        /// <summary>
        /// Group number of each axis saved by SaveAxesOnRing, in record order.
        /// </summary>
        private ushort[] pc_group;
        private IMNet m_MNet;
        private int[] MaxLen;
        /// <summary>
        /// Starts as the startup directory and becomes a full .pccfg path after the first save or a
        /// file-picker choice.
        /// </summary>
        private string AxisFileName = Application.StartupPath;
        private string LocalFileName = Application.StartupPath;
        /// <summary>
        /// TrimStart removes any leading run of these letters, in any order, so "AxisGroup12"
        /// becomes "12".
        /// </summary>
        private char[] trimcharG = new char[] { 'A', 'x', 'i', 's', 'G', 'r', 'o', 'u', 'p' };
        /// <summary>
        /// One child-node enumerator per ring node of the EEPROM tree, filled by SaveAxistoEEPROM
        /// before Write_EEPROM reads it.
        /// </summary>
        private System.Collections.IEnumerator[] myEnumerator = new System.Collections.IEnumerator[4];

        /// <summary>
        /// Error text that Write_EEPROM extends with one tag per failing module.
        /// </summary>
        private string messageErr = "Backup to EEPROM fail IP: ";
        /// <summary>
        /// The 32 INI key names, in the same order as the value arrays in M1x4_ParamIni and
        /// M1x1_PatamIni. Indexes 0, 5, 18 and 24 start the sections Save_Check writes.
        /// </summary>
        private string[] Save_Item = new string[]{
        "HOME_MODE","ORG_LOGIC","EZ_LOGIC","EZ_COUNT","ERC_OUT",
        "EL_LOGIC","EL_MODE","ALM_LOGIC","ALM_MODE","INP_LOGIC",
        "INP_ENABLE","ERC_LOGIC","ERC_ACTTIME","SD_ENABLE","SD_LOGIC",
        "SD_MODE","SD_LATCH","LTC_LOGIC","PLS_OUT_MODE","PLS_IN_SRC",
        "PLS_IN_MODE","PLS_IN_DIR","ABS_REF","MOVE_MODE","STOP_MODE",
        "VEL_PROF","DIST","STR_VEL","MAX_VEL","Tacc",
        "Tdec", "Move_Ratio"};

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabAxis;
        private System.Windows.Forms.Button btn_SaveAll;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_SaveFilePath;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TextBox tBox_savefilepath;
        private System.Windows.Forms.CheckBox cBox_SavetoEEPROM;
        private System.Windows.Forms.CheckBox cBox_SavetoPAC;
        private System.Windows.Forms.ListBox lBox_SavetoPAC;
        private My.Examples.UserControls.TriStateTreeView tree_EEPROM;
        private System.Windows.Forms.CheckBox cBox_SavetoPC;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tabCtrl_Save;
        private System.Windows.Forms.TabPage tab_PC;
        private System.Windows.Forms.TabPage tab_Local;
        private System.Windows.Forms.TabPage tab_EEPROM;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_localfilepath;
        private System.Windows.Forms.TextBox tbox_localfilename;
    }
}
