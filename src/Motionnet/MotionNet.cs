/*
 * Builds an in-memory model of the motion hardware behind one master handle, with each device held
 * as a SLAVE object, grouped by index into AXISGROUP arrays and shown as Windows Forms tree nodes.
 * LOCAL and LOCAL2 create a fixed set of four axis slaves on the master card itself, choosing the
 * slave class from the master type. RING sets the baud rate for the master type, resets and starts
 * one ring, and reads a 64-bit active table. It then creates one object per active slave IP,
 * chosen from the type the library reports. For multi-axis modules RING builds an Axes object,
 * which adds four sub-axis slaves to the ring's slave list. Each container's constructor only
 * prepares the tree node, and Init must run before m_Slave is filled.
 */
using System;
using System.Collections.Generic;

namespace Motionnet
{
    /// <summary>
    /// Models the axes on the master card itself, with no ring. AxGrps and m_Slave stay unset until
    /// Init runs.
    /// </summary>
    public class LOCAL
    {
        private ElviZa.IMNet m_MNet;
        private short ret;
        public List<SLAVE> m_Slave;
        /// <summary>
        /// Eight groups are created in Init. Only group 0 is bound to the tree node and receives
        /// the axis indexes.
        /// </summary>
        public AXISGROUP[] AxGrps = new AXISGROUP[8];


        public System.Windows.Forms.TreeNode TreeNode;

        /// <summary>
        /// Only keeps the handle and creates the "Local" node with image index 2. No slaves exist
        /// until Init is called.
        /// </summary>
        public LOCAL(ElviZa.IMNet m)
        {
            m_MNet = m;
            TreeNode = new System.Windows.Forms.TreeNode("Local", 2, 2);
        }
        /// <summary>
        /// Each supported branch creates eight axis groups and binds group 0 to TreeNode. It then
        /// creates four slaves at indexes 0 to 3 with ring 0xff, and adds each index to group 0,
        /// each slave to m_Slave and each slave node under TreeNode. Any master type not listed
        /// returns -1, leaving m_Slave empty and AxGrps unfilled.
        /// </summary>
        public short Init()
        {


            m_Slave = new List<SLAVE>();
            SLAVE s;
            // For these two master types the groups get card number 0 while the slaves get card
            // number 1.
            if (m_MNet.MType == eMasterType.SPC_2000 || m_MNet.MType == eMasterType.EPC_2000)
            {
                for (ushort i = 0; i < AxGrps.Length; i++)
                {
                    // Ring 0xff is the value SLAVE's constructor checks to name a node "1-Axis(n)"
                    // instead of "Slave n".
                    AxGrps[i] = new AXISGROUP(m_MNet, 0, 0xff, i, m_MNet.MType);
                }
                AxGrps[0].Treenode = TreeNode;
                for (ushort i = 0; i < 4; i++)
                {
                    s = new M1x1spc(m_MNet, 1, 0xff, i, eSlaveType.AXIS_M1x1a);
                    AxGrps[0].axes.Add(i);
                    m_Slave.Add(s);
                    TreeNode.Nodes.Add(s.TreeNode);

                }
                return 0;
            }
            else if (m_MNet.MType == eMasterType.SPC_5000)
            {
                for (ushort i = 0; i < AxGrps.Length; i++)
                {
                    AxGrps[i] = new AXISGROUP(m_MNet, 0, 0xff, i, m_MNet.MType);
                }
                AxGrps[0].Treenode = TreeNode;
                for (ushort i = 0; i < 4; i++)
                {
                    s = new M1x1spc5(m_MNet, 0, 0xff, i, eSlaveType.AXIS_M1x1a);
                    AxGrps[0].axes.Add(i);
                    m_Slave.Add(s);
                    TreeNode.Nodes.Add(s.TreeNode);
                }
                return 0;
            }
            else if (m_MNet.MType == eMasterType.PCI_M114_GH || m_MNet.MType == eMasterType.PCE_M114_GM || m_MNet.MType == eMasterType.PCI_M114 || m_MNet.MType == eMasterType.PCE_M118_GL || m_MNet.MType == eMasterType.PCI_M118_GL || m_MNet.MType == eMasterType.PCI_M114_GM || m_MNet.MType == eMasterType.PCI_M114_GL || m_MNet.MType == eMasterType.PCE_M114_GL || m_MNet.MType == eMasterType.PCE_M114)
            {
                // For the M114/M118 card family, groups and slaves use the card number read from
                // the master handle.
                ushort m = m_MNet.MasterCardNo;
                for (ushort i = 0; i < AxGrps.Length; i++)
                {
                    AxGrps[i] = new AXISGROUP(m_MNet, m, 0xff, i, m_MNet.MType);
                }
                AxGrps[0].Treenode = TreeNode;
                for (ushort i = 0; i < 4; i++)
                {

                    s = new M1x1gh(m_MNet, m, 0xff, i, eSlaveType.AXIS_M1x1a);
                    AxGrps[0].axes.Add(i);
                    m_Slave.Add(s);
                    TreeNode.Nodes.Add(s.TreeNode);
                }
                return ret;
            }
            else if (m_MNet.MType == eMasterType.PCE_M134 || m_MNet.MType == eMasterType.PCE_M134_LD)
            {
                ushort m = m_MNet.MasterCardNo;
                for (ushort i = 0; i < AxGrps.Length; i++)
                {
                    AxGrps[i] = new AXISGROUP(m_MNet, m, 0xff, i, m_MNet.MType);
                }
                AxGrps[0].Treenode = TreeNode;
                for (ushort i = 0; i < 4; i++)
                {
                    // The class is chosen on each pass from the exact master type, so the two M134
                    // variants share one branch.
                    if (m_MNet.MType == eMasterType.PCE_M134)
                        s = new M1x1m134(m_MNet, m, 0xff, i, eSlaveType.AXIS_M1x1a);
                    else
                        s = new M1x1m134_ld(m_MNet, m, 0xff, i, eSlaveType.AXIS_M1x1a);
                    AxGrps[0].axes.Add(i);
                    m_Slave.Add(s);
                    TreeNode.Nodes.Add(s.TreeNode);
                }
                return ret;
            }
            return -1;
        }

    }
    /// <summary>
    /// Models a second set of four local axes, indexes 4 to 7, on the same master card. The master
    /// type is not checked, and the slave class is always M1x1gh.
    /// </summary>
    public class LOCAL2
    {
        private ElviZa.IMNet m_MNet;
        private short ret;
        public List<SLAVE> m_Slave;
        public AXISGROUP[] AxGrps = new AXISGROUP[8];
        public System.Windows.Forms.TreeNode TreeNode;

        public LOCAL2(ElviZa.IMNet m)
        {
            m_MNet = m;
            TreeNode = new System.Windows.Forms.TreeNode("Local2", 2, 2);
        }

        public short Init()
        {
            m_Slave = new List<SLAVE>();
            SLAVE s;
            ushort mCardNo = m_MNet.MasterCardNo;
            for (ushort i = 0; i < AxGrps.Length; i++)
            {
                AxGrps[i] = new AXISGROUP(m_MNet, mCardNo, 0xff, i, m_MNet.MType);
            }
            AxGrps[0].Treenode = TreeNode;
            // Starting at 4 gives nodes "1-Axis(4)" to "1-Axis(7)", and group 0's axis list holds
            // 4 to 7.
            for (ushort i = 4; i < 8; i++)
            {

                s = new M1x1gh(m_MNet, mCardNo, 0xff, i, eSlaveType.AXIS_M1x1a);
                AxGrps[0].axes.Add(i);
                m_Slave.Add(s);
                TreeNode.Nodes.Add(s.TreeNode);
            }
            return ret;
        }
    }
    /// <summary>
    /// Models one network ring: its baud rate, the slaves found on it and any multi-axis modules.
    /// </summary>
    public class RING
    {
        private ElviZa.IMNet m_MNet;
        /// <summary>
        /// Set by the constructor and overwritten by Init. GetStatus reads it.
        /// </summary>
        private ushort m_Ring;
        /// <summary>
        /// Kept as ushort; most of the configuration calls in Init cast it to byte.
        /// </summary>
        private ushort m_Baudrate;
        private short ret;
        /// <summary>
        /// Holds one Axes object per multi-axis module. Their four sub-axis slaves are added to
        /// m_Slave, not kept here.
        /// </summary>
        public List<Axes> C_Axes = new List<Axes>();
        public List<SLAVE> m_Slave = new List<SLAVE>();
        public AXISGROUP[] AxGrps = new AXISGROUP[8];
        public System.Windows.Forms.TreeNode TreeNode;

        /// <summary>
        /// Creates the "Ring&lt;r&gt;" node and all eight axis groups up front, so AxGrps is usable
        /// before Init.
        /// </summary>
        public RING(ElviZa.IMNet m, ushort r, ushort b)
        {
            m_MNet = m;
            m_Ring = r;
            m_Baudrate = b;

            TreeNode = new System.Windows.Forms.TreeNode("Ring" + r.ToString(), 2, 2);
            for (ushort i = 0; i < AxGrps.Length; i++)
            {
                // IMNet.cn_INT is passed as the card number for every ring group. Only group 0 is
                // bound to this ring's tree node.
                AxGrps[i] = new AXISGROUP(m, ElviZa.IMNet.cn_INT, r, i, m_MNet.MType);
            }
            AxGrps[0].Treenode = TreeNode;
        }

        /// <summary>
        /// Returns 0 when the scan finishes. It returns -1 if baud configuration, ring start or
        /// three type queries in a row fail, and the library's negative code if the active-table
        /// read fails. It returns -2 when a call inside the try blocks throws.
        /// </summary>
        public int Init(ushort RingNo)
        {
            short ret;
            uint d = 0;
            ushort t = 0;
            uint[] tmp = new uint[2];

            ushort mCardNo = m_MNet.MasterCardNo;
            ushort m = 0;

            m_Ring = RingNo;

            if (m_MNet.MType == eMasterType.PCI_M114_GH || m_MNet.MType == eMasterType.PCE_M114_GM || m_MNet.MType == eMasterType.PCE_M118_GL || m_MNet.MType == eMasterType.PCI_M118_GL || m_MNet.MType == eMasterType.PCI_M114_GL || m_MNet.MType == eMasterType.PCI_M114_GM)
            {
                // The card's ring config takes a ring index relative to its start ring, e.g. start
                // ring 2 and RingNo 3 give local ring 1. Convert.ToUInt16 throws OverflowException
                // if RingNo is below the start ring.
                ret = m_MNet._m114_get_start_ring_num(mCardNo, ref m);
                ret = m_MNet._m114_set_ring_config(mCardNo, Convert.ToUInt16(RingNo - m), (byte)m_Baudrate);
                if (ret < 0)
                {
                    return -1;
                }
            }
            else if (m_MNet.MType == eMasterType.SPC_5000)
            {
                // Maps RingNo to a (card, ring) pair: rings 0 and 1 go to card 0 as 0 and 1, and
                // rings 2 and 3 go to card 1 as 0 and 1. A return of -5013 is not treated as
                // failure.
                ret = m_MNet._spc5_set_mnet_baud_rate((ushort)((RingNo > 1) ? 1 : 0), (ushort)((RingNo > 1) ? (RingNo - 2) : (RingNo)), (byte)m_Baudrate);
                if (ret < 0 && ret != -5013)
                {
                    return -1;
                }
            }
            else if (m_MNet.MType == eMasterType.EPC_1800 || m_MNet.MType == eMasterType.EPC_1801 || m_MNet.MType == eMasterType.EPC_1820 || m_MNet.MType == eMasterType.EPC_1821 || m_MNet.MType == eMasterType.EPC_2000)
            {
                ret = m_MNet.ezpac_set_mnet_baud_rate(RingNo, (byte)m_Baudrate);
                if (ret < 0)
                {
                    return -1;
                }
            }
            else if (m_MNet.MType == eMasterType.MPE_L111)
            {
                ret = m_MNet._mpe_l111_set_ring_config(mCardNo, (byte)m_Baudrate);
                if (ret < 0)
                {
                    return -1;
                }
            }
            else if (m_MNet.MType != eMasterType.SPC_2000 && m_MNet.MType != eMasterType.EPC_2000)
            {

                ret = m_MNet.mnet_set_ring_config(RingNo, m_Baudrate);
                if (ret < 0)
                {
                    return -1;
                }
            }

            try
            {
                // The reset's result is not checked. The 200 ms pause separates the reset from the
                // start.
                ret = m_MNet.mnet_reset_ring(RingNo);
                System.Threading.Thread.Sleep(200);
                ret = m_MNet.mnet_start_ring(RingNo);
                if (ret < 0)
                {
                    return -1;
                }
                // tmp is two 32-bit words, giving one bit for each of the 64 possible slave IPs.
                ret = m_MNet.mnet_get_ring_active_table(RingNo, tmp);
                if (ret < 0)
                {
                    return ret;
                }
                ret = m_MNet.mnet_start_ring(RingNo);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Can't find CMNet.dll !!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return -2;
            }
            // IP i is bit i%32 of word i/32, e.g. IP 37 is bit 5 of tmp[1].
            for (ushort i = 0; i < 64; i++)
            {
                if ((tmp[i / 32] & ((uint)1) << (i % 32)) != 0)
                {
                    byte s = 0;
                    eSlaveType SlaveType = eSlaveType.Unknown;
                    int retryCnt = 0;
                    // If the first query succeeds, it is repeated twice and the last value kept.
                    // If it fails, it is retried twice 100 ms apart, and only three failures in
                    // all abort with -1. For example fail, succeed, fail leaves retryCnt at 2 and
                    // ret negative, so SlaveType stays Unknown.
                    ret = m_MNet.mnet_get_slave_type(RingNo, i, ref s);
                    if (ret == 0)
                    {
                        ret = m_MNet.mnet_get_slave_type(RingNo, i, ref s);
                        ret = m_MNet.mnet_get_slave_type(RingNo, i, ref s);
                    }
                    else if (ret < 0)
                    {
                        retryCnt++;
                        for (int j = 0; j < 2; j++)
                        {
                            ret = m_MNet.mnet_get_slave_type(RingNo, i, ref s);
                            System.Threading.Thread.Sleep(100);
                            if (ret < 0)
                            {
                                retryCnt++;
                            }
                        }
                        if (retryCnt == 3)
                        {

                            return -1;
                        }
                    }
                    // SlaveType is set only when the last query returned 0; otherwise it stays
                    // Unknown and falls to the generic default case.
                    if (ret == 0)
                    {
                        // Only for this code does the slave get an extra initial call and a
                        // hardware-info read that may replace the type with t.
                        if (s == 0xa2)
                        {
                            try
                            {
                                ret = m_MNet.mnet_m1a_initial(RingNo, i);
                            }
                            catch
                            {
                                System.Windows.Forms.MessageBox.Show("Can't find CMNet.dll !!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                return -2;
                            }
                            if ((ret = m_MNet.mnet_m1a_get_hardware_info(RingNo, i, ref d, ref t)) == 0)
                            {
                                // The finer type is used only for the listed hardware codes; for
                                // any other code the generic type s is used.
                                if (d == 0x24FAC7C9 || (d >= 0xB100E180 && d <= 0xB7C0E2B9))
                                {
                                    SlaveType = (eSlaveType)t;
                                }
                                else
                                {
                                    SlaveType = (eSlaveType)s;
                                }

                            }
                            else
                            {
                                SlaveType = (eSlaveType)s;
                            }

                        }
                        else
                        {
                            SlaveType = (eSlaveType)s;
                        }
                    }
                    // rc false means nothing is added to m_Slave or the tree for this IP.
                    SLAVE slave = null;
                    bool rc = true;

                    switch (SlaveType)
                    {
                        case eSlaveType.AXIS_M1x1a:
                            slave = new M1x1a(m_MNet, 0, RingNo, i, SlaveType);
                            break;
                        case eSlaveType.AXIS_M1x1:
                            slave = new M1x1(m_MNet, 0, RingNo, i, SlaveType);
                            break;
                        case eSlaveType.AXIS_M224:
                        case eSlaveType.AXIS_M304T:
                            {
                                // The module must initialise before the Axes object is built. On
                                // success Axes adds four slaves to m_Slave and its own node under
                                // TreeNode. rc is cleared in both cases so no single slave is
                                // added, and a failed init leaves this IP with no entry at all.
                                if (m_MNet.mnet_m204_initial(RingNo, i) == 0)//initial first
                                {
                                    C_Axes.Add(new Axes(m_MNet, RingNo, i, SlaveType, m_Slave, TreeNode));
                                }

                                rc = false;
                                break;
                            }
                        case eSlaveType.AXIS_B1x1a:
                        case eSlaveType.AXIS_M111:
                        case eSlaveType.AXIS_M112:
                        case eSlaveType.AXIS_M113:
                        case eSlaveType.AXIS_M114:
                        case eSlaveType.AXIS_M115:
                        case eSlaveType.AXIS_M116:
                        case eSlaveType.AXIS_M117:
                        case eSlaveType.AXIS_M118:
                        case eSlaveType.AXIS_M119:
                        case eSlaveType.AXIS_M121:
                        case eSlaveType.AXIS_M131:
                        case eSlaveType.AXIS_M141:
                        case eSlaveType.AXIS_M151:
                        case eSlaveType.AXIS_M161:
                        case eSlaveType.AXIS_M171:
                        case eSlaveType.AXIS_M181:
                        case eSlaveType.AXIS_M191:
                        case eSlaveType.AXIS_M1A1:
                        case eSlaveType.AXIS_M1C1:
                            slave = new M1x1a(m_MNet, 0, RingNo, i, SlaveType);
                            // Only this group of axis types adds its IP to group 0. The AXIS_M1x1a
                            // and AXIS_M1x1 cases above create the same or a similar slave without
                            // doing so.
                            AxGrps[0].axes.Add(i);
                            break;
                        // DIO takes the bit count and a mask whose set bits match the Q count in
                        // the type name, e.g. I8Q24 gives 0xffffff00, 24 high bits set and 8 low
                        // bits clear.
                        case eSlaveType.DIO_Q32:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 32, 0xffffffff);
                            break;
                        case eSlaveType.DIO_I8Q24:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 32, 0xffffff00);
                            break;
                        case eSlaveType.DIO_I16Q16:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 32, 0xffff0000);
                            break;
                        case eSlaveType.DIO_I24Q8:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 32, 0xff000000);
                            break;
                        case eSlaveType.DIO_I32:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 32, 0x0);
                            break;
                        // 96-bit types take three 32-bit masks filled from the first word on, e.g.
                        // I48Q48 has a full first word and the top 16 bits of the second.
                        case eSlaveType.G9004_I96:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 96, 0x0, 0x0, 0x0);
                            break;
                        case eSlaveType.G9004_I80Q16:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 96, 0xffff0000, 0x0, 0x0);
                            break;
                        case eSlaveType.G9004_I64Q32:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 96, 0xffffffff, 0x0, 0x0);
                            break;
                        case eSlaveType.G9004_I48Q48:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 96, 0xffffffff, 0xffff0000, 0x0);
                            break;
                        case eSlaveType.G9004_I32Q64:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 96, 0xffffffff, 0xffffffff, 0x0);
                            break;
                        case eSlaveType.G9004_I16Q80:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 96, 0xffffffff, 0xffffffff, 0xffff0000);
                            break;
                        case eSlaveType.G9004_Q96:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 96, 0xffffffff, 0xffffffff, 0xffffffff);
                            break;
                        // 16-bit types fill the mask from the top bit down, e.g. I14Q2 gives
                        // 0xc000, the top two bits.
                        case eSlaveType.DIO_I16:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0x0000);
                            break;
                        case eSlaveType.DIO_I14Q2:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xc000);
                            break;
                        case eSlaveType.DIO_I12Q4:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xf000);
                            break;
                        case eSlaveType.DIO_I10Q6:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xfc00);
                            break;
                        case eSlaveType.DIO_I8Q8:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xff00);
                            break;
                        case eSlaveType.DIO_I6Q10:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xffc0);
                            break;
                        case eSlaveType.DIO_I4Q12:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xfff0);
                            break;
                        case eSlaveType.DIO_Q16:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xffff);
                            break;
                        case eSlaveType.G9205_I16:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0x0000);
                            break;
                        case eSlaveType.G9205_I14Q2:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xc000);
                            break;
                        case eSlaveType.G9205_I12Q4:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xf000);
                            break;
                        case eSlaveType.G9205_I10Q6:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xfc00);
                            break;
                        case eSlaveType.G9205_I8Q8:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xff00);
                            break;
                        case eSlaveType.G9205_I6Q10:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xffc0);
                            break;
                        case eSlaveType.G9205_I4Q12:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xfff0);
                            break;
                        case eSlaveType.G9205_Q16:
                            slave = new DIO(m_MNet, 0, RingNo, i, SlaveType, 16, 0xffff);
                            break;
                        case eSlaveType.AIO_A104:
                            slave = new A104(m_MNet, 0, RingNo, i, SlaveType);
                            break;
                        case eSlaveType.AIO_A180:
                            slave = new A180(m_MNet, 0, RingNo, i, SlaveType);
                            break;
                        case eSlaveType.G9004_C144:
                            slave = new C144(m_MNet, 0, RingNo, i, SlaveType);
                            break;
                        case eSlaveType.G9004_P144:
                            slave = new P144(m_MNet, 0, RingNo, i, SlaveType);
                            break;
                        case eSlaveType.G9004_A204:
                            slave = new A204(m_MNet, 0, RingNo, i, SlaveType);
                            break;
                        case eSlaveType.G9004_A222:
                            slave = new A222(m_MNet, 0, RingNo, i, SlaveType);
                            break;
                        // The message-device type is refined by a second query. If that query
                        // fails, SlaveType stays MsgDev and falls to the inner default, a generic
                        // Unknown slave. If a DllNotFoundException is thrown, the device is
                        // reported and skipped.
                        case eSlaveType.MsgDev:
                            ushort s1 = 0;
                            if ((ret = m_MNet.mnet_get_msg_slave_type(RingNo, i, ref s1)) == 0)
                            {
                                SlaveType = (eSlaveType)s1;
                            }
                            try
                            {
                                switch (SlaveType)
                                {
                                    case eSlaveType.G9004_P120:
                                        slave = new P120(m_MNet, 0, RingNo, i, SlaveType);
                                        break;
                                    case eSlaveType.G9004_G180:
                                        slave = new G180(m_MNet, 0, RingNo, i, SlaveType);
                                        break;
                                    case eSlaveType.G9004_A122:
                                        slave = new A122(m_MNet, 0, RingNo, i, SlaveType);
                                        break;
                                    case eSlaveType.G9004_T140:
                                        slave = new T140(m_MNet, 0, RingNo, i, SlaveType);
                                        break;
                                    default:
                                        slave = new SLAVE(m_MNet, 0, RingNo, i, eSlaveType.Unknown);
                                        break;
                                }
                            }
                            catch (DllNotFoundException err)
                            {
                                System.Windows.Forms.MessageBox.Show("Can't find MsgDev.dll !!", err.TypeName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                rc = false;
                            }
                            break;
                        default:
                            slave = new SLAVE(m_MNet, 0, RingNo, i, eSlaveType.Unknown);
                            break;
                    }
                    // Every active IP gets an entry here unless rc was cleared, because unmatched
                    // types fall to a generic Unknown slave.
                    if (rc)
                    {
                        m_Slave.Add(slave);
                        TreeNode.Nodes.Add(slave.TreeNode);
                    }
                    else
                        rc = true;

                }
            }
            return 0;
        }

        /// <summary>
        /// RingStatus starts at 0, so the caller gets 0 if the call does not write it. The call's
        /// return code is kept only in the ret field.
        /// </summary>
        public ushort GetStatus()
        {
            ushort RingStatus = 0;
            ret = m_MNet.mnet_get_ring_status(m_Ring, ref RingStatus);
            return RingStatus;
        }



    }
    /// <summary>
    /// Models one multi-axis module at a ring IP as four sub-axis slaves of class M1x1m204 under an
    /// "Axes&lt;ip&gt;" node.
    /// </summary>
    public class Axes
    {
        private ElviZa.IMNet m_MNet;
        public List<SLAVE> m_Slave = new List<SLAVE>();
        public AXISGROUP[] AxGrps = new AXISGROUP[8];
        public System.Windows.Forms.TreeNode AxesNode;
        public ushort m_ip;
        SLAVE item;

        /// <summary>
        /// The m_Slave parameter hides the field of the same name, so the four slaves go into the
        /// caller's list, not into this object's m_Slave.
        /// </summary>
        public Axes(ElviZa.IMNet m, ushort r, ushort ip, eSlaveType etype, List<SLAVE> m_Slave, System.Windows.Forms.TreeNode tn)
        {
            m_MNet = m;
            m_ip = ip;
            AxesNode = new System.Windows.Forms.TreeNode(String.Format("Axes{0}", ip), 15, 15);
            tn.Nodes.Add(AxesNode);

            for (ushort i = 0; i < AxGrps.Length; i++)
            {
                // Groups get card number 16 + ip, e.g. ip 3 gives 19.
                AxGrps[i] = new AXISGROUP(m_MNet, (ushort)(16 + ip), r, i, m_MNet.MType);
            }
            AxGrps[0].Treenode = AxesNode;
            for (ushort j = 0; j < 4; j++)
            {
                // The sub-axis index j is passed where SLAVE's five-argument constructor takes the
                // card number, and ip is passed as the IP.
                item = new M1x1m204(m_MNet, j, r, ip, etype);
                AxGrps[0].axes.Add(j);
                m_Slave.Add(item);
                AxesNode.Nodes.Add(item.TreeNode);
            }
        }
    }
    /// <summary>
    /// Base device record. Its properties carry Category, Description and Browsable attributes for
    /// property-grid display, and Browsable(false) hides a property there.
    /// </summary>
    public class SLAVE
    {
        public ElviZa.IMNet m_MNet;
        protected ushort m_SwitchCardNo;
        protected ushort m_AxisNo;
        protected ushort m_Ring;
        protected ushort m_IP;
        protected SlaveTypeInfo m_Type;
        protected ushort m_id;
        protected uint m_Mask;
        protected bitorder m_bitorder;
        public System.Windows.Forms.TreeNode TreeNode;

        [System.ComponentModel.Category("Information")]
        [System.ComponentModel.Description("Card Number")]
        [System.ComponentModel.Browsable(false)]
        public virtual ushort SwitchCardNo
        {
            get { return m_SwitchCardNo; }
        }
        [System.ComponentModel.Category("Information")]
        [System.ComponentModel.Description("Axis Number")]
        [System.ComponentModel.Browsable(false)]
        public virtual ushort AxisNo
        {
            get { return m_AxisNo; }
        }
        [System.ComponentModel.Category("Information")]
        [System.ComponentModel.Description("Ring Number")]
        public virtual ushort Ring
        {
            // Reports the ring relative to the master's StartRing, e.g. m_Ring 3 with StartRing 2
            // gives 1. Convert.ToUInt16 throws OverflowException if m_Ring is below StartRing.
            get { return Convert.ToUInt16(m_Ring - m_MNet.StartRing); }
        }

        [System.ComponentModel.Category("Information")]
        [System.ComponentModel.Description("slave IP")]
        public virtual ushort IP
        {
            get { return m_IP; }
        }
        [System.ComponentModel.Category("Information")]
        [System.ComponentModel.Description("slave type")]
        public virtual string Type
        {
            get { return m_Type.Name; }
        }
        [System.ComponentModel.Browsable(false)]
        public virtual ushort ID
        {
            get { return m_id; }
            set { m_id = value; }
        }
        [System.ComponentModel.Browsable(false)]
        public virtual uint Mask
        {
            get { return m_Mask; }
            set { m_Mask = value; }
        }

        [System.ComponentModel.Category("UI Setting")]
        [System.ComponentModel.Description("The style of DIO how to show")]
        [System.ComponentModel.Browsable(false)]
        public virtual bitorder BitOrder
        {
            get { return m_bitorder; }
            set { m_bitorder = value; }
        }


        /// <summary>
        /// Leaves every field at its default, including a null TreeNode and m_Type.
        /// </summary>
        public SLAVE()
        {

        }

        /// <summary>
        /// Builds a node named "ID&lt;id&gt;" with a prefix chosen from the first character of
        /// NodeName. Substring(0, 1) throws on an empty NodeName.
        /// </summary>
        public SLAVE(ElviZa.IMNet m, G180 g180, ushort id, uint mask, string NodeName)
        {
            m_MNet = m;
            m_id = id;
            m_Mask = mask;
            if (NodeName.Substring(0, 1) == "4")
            {
                NodeName = "ADAM-" + NodeName;
            }
            else if (NodeName.Substring(0, 1) == "7")
            {
                NodeName = "I-" + NodeName;
            }
            else if (NodeName.Substring(0, 1) == "9")
            {
                NodeName = "EX-" + NodeName;
            }
            TreeNode = new System.Windows.Forms.TreeNode("ID" + id + " : " + NodeName, 1, 1);
            TreeNode.Name = "ID" + id;
        }

        /// <summary>
        /// Chooses the node text by case. Ring 0xff gives a local "1-Axis(ip)" node. The two
        /// multi-axis types include both ip and the no argument in the name. Any other type gives
        /// "Slave&lt;ip&gt; : &lt;type name&gt;".
        /// </summary>
        public SLAVE(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type)
        {
            m_MNet = m;
            m_SwitchCardNo = no;
            m_Ring = r;
            m_IP = ip;
            m_Type = new SlaveTypeInfo(type);
            if (m_Ring == 0xff)
            {
                TreeNode = new System.Windows.Forms.TreeNode("1-Axis(" + ip + ")", m_Type.ImageIndex, m_Type.ImageIndex);
                TreeNode.Name = "1-Axis(" + ip + ")";
            }
            else if (type == eSlaveType.AXIS_M224 || type == eSlaveType.AXIS_M304T)
            {
                TreeNode = new System.Windows.Forms.TreeNode(String.Format("Slave{0} : {1}_1-Axis({2})", ip, m_Type.Name, no), m_Type.ImageIndex, m_Type.ImageIndex);
                TreeNode.Name = String.Format("1-Axis({0},{1})", ip, no);
            }
            else
            {
                TreeNode = new System.Windows.Forms.TreeNode("Slave" + ip + " : " + m_Type.Name, m_Type.ImageIndex, m_Type.ImageIndex);
                TreeNode.Name = "Slave" + ip;
            }
        }


        /// <summary>
        /// The custom type converter shows each value by its EnumItem label in the property grid.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum bitorder
        {
            [DynamicProperty.EnumItem("Low to High", true, "")]
            order0 = 0,
            [DynamicProperty.EnumItem("High to Low", true, "")]
            order1 = 1
        }
    }

}
