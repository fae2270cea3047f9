/*
 * Models a motion-network master controller as a node in a Windows Forms tree. The base class
 * keeps per-channel encoder, latch, signal-generator and auto-compare settings in small arrays,
 * exposed through hidden, overridable properties, plus hardware API methods that return 0 unless
 * overridden. The constructor picks the tree node's label and icon from the master type reported
 * by the IMNet object. Most derived classes build their own RING array, and some also build a
 * LOCAL. Their Init overrides may first open or initialise the driver through IMNet, then call the
 * base Init or LocalInit, which hang the RING and LOCAL tree nodes under the master's node; so
 * Ring and Local must be populated before Init runs.
 */
using System;
using System.Text;
using ElviZa;
using System.ComponentModel;
using System.Windows.Forms;

namespace Motionnet
{
    public  class MASTER
    {
        /// <summary>
        /// Driver interface handed to the constructor. The constructor reads its MType at once, so
        /// it must not be null; derived classes call their driver functions through it.
        /// </summary>
        protected IMNet m_MNet = null;

        #region Properties

        /// <summary>
        /// Starts as an empty array, so Init and LocalInit loop zero times when a subclass assigns
        /// no rings. Each element must be non-null by the time Init runs, because its TreeNode is
        /// read.
        /// </summary>
        public RING[] Ring = new RING[] { };

        /// <summary>
        /// Root node for this master in the device tree; created in the constructor and given
        /// children by Init or LocalInit.
        /// </summary>
        public TreeNode TreeNode;
        /// <summary>
        /// Read only by LocalInit, which uses Local.TreeNode and calls Local.Init without a null
        /// check; EPC2000 and SmartPAC assign it in their constructors.
        /// </summary>
        public LOCAL Local;
        /// <summary>
        /// Second local unit. LocalInit adds it for SPC_5000 only when it is non-null, and for
        /// PCI_M118_GL and PCE_M118_GL without a check.
        /// </summary>
        public LOCAL2 Local2;
        public ushort m_SwitchCardNo;

        #region Encoder
        #region const

        public enum EncoderMode : int
        {
            _4x_AB = 0,
            CW_CCW = 1
        }

        #endregion

        /// <summary>
        /// One entry per encoder, index 0 and 1; with no initialiser both start as _4x_AB, the
        /// enum's zero value.
        /// </summary>
        protected EncoderMode[] encoder_mode = new EncoderMode[2];

        /// <summary>
        /// BrowsableAttribute(false) hides these settings from a PropertyGrid. The properties are
        /// virtual so a derived master can override them.
        /// </summary>
        [CategoryAttribute("Encoder Settings")]
        [DescriptionAttribute("Set the encoder mode")]
        [BrowsableAttribute(false)]
        public virtual EncoderMode Encoder0_Mode
        {
            get { return encoder_mode[0]; }
            set { encoder_mode[0] = value; }
        }
        [CategoryAttribute("Encoder Settings")]
        [DescriptionAttribute("Set the encoder mode")]
        [BrowsableAttribute(false)]
        public virtual EncoderMode Encoder1_Mode
        {
            get { return encoder_mode[1]; }
            set { encoder_mode[1] = value; }
        }
        #endregion
        #region Latch
        #region const

        public enum LatchMode : int
        {
            Rising_Edge = 0,
            Falling_Edge = 1,
            Both = 2
        }
        public enum SrcEncoderNo : int
        {
            Encoder0 = 0,
            Encoder1 = 1
        }
        #endregion

        /// <summary>
        /// Four latch channels, each starting at Rising_Edge because that is the zero value.
        /// </summary>
        protected LatchMode[] latch_mode = new LatchMode[4];
        /// <summary>
        /// One filter value shared by all four latches; the property description gives its unit as
        /// microseconds.
        /// </summary>
        protected ushort latch_filter = 50;
        /// <summary>
        /// The default pairing alternates encoders: latches 0 and 2 read encoder 0, and latches 1
        /// and 3 read encoder 1.
        /// </summary>
        protected SrcEncoderNo[] latch_src_enc_no = new SrcEncoderNo[4] { SrcEncoderNo.Encoder0, SrcEncoderNo.Encoder1, SrcEncoderNo.Encoder0, SrcEncoderNo.Encoder1 };

        [CategoryAttribute("Latch Settings")]
        [DescriptionAttribute("Set latch signal activate mode to start recode positions")]
        [BrowsableAttribute(false)]
        public virtual LatchMode Latch0_Mode
        {
            get { return latch_mode[0]; }
            set { latch_mode[0] = value; }
        }
        [CategoryAttribute("Latch Settings")]
        [DescriptionAttribute("Set latch signal activate mode to start recode positions")]
        [BrowsableAttribute(false)]
        public virtual LatchMode Latch1_Mode
        {
            get { return latch_mode[1]; }
            set { latch_mode[1] = value; }
        }
        [CategoryAttribute("Latch Settings")]
        [DescriptionAttribute("Set latch signal activate mode to start recode positions")]
        [BrowsableAttribute(false)]
        public virtual LatchMode Latch2_Mode
        {
            get { return latch_mode[2]; }
            set { latch_mode[2] = value; }
        }
        [CategoryAttribute("Latch Settings")]
        [DescriptionAttribute("Set latch signal activate mode to start recode positions")]
        [BrowsableAttribute(false)]
        public virtual LatchMode Latch3_Mode
        {
            get { return latch_mode[3]; }
            set { latch_mode[3] = value; }
        }
        [CategoryAttribute("Latch Settings")]
        [DescriptionAttribute("Set the time-frequency filter to reduce noise.\nunit:µs")]
        [BrowsableAttribute(false)]
        public virtual ushort Latch_Filter
        {
            get { return latch_filter; }
            set { latch_filter = value; }
        }
        [CategoryAttribute("Latch Settings")]
        [DescriptionAttribute("Set source encoder number of latch signal to start recode positions")]
        [BrowsableAttribute(false)]
        public virtual SrcEncoderNo Latch0_SrcEncNo
        {
            get { return latch_src_enc_no[0]; }
            set { latch_src_enc_no[0] = value; }
        }
        [CategoryAttribute("Latch Settings")]
        [DescriptionAttribute("Set source encoder number of latch signal to start recode positions")]
        [BrowsableAttribute(false)]
        public virtual SrcEncoderNo Latch1_SrcEncNo
        {
            get { return latch_src_enc_no[1]; }
            set { latch_src_enc_no[1] = value; }
        }
        [CategoryAttribute("Latch Settings")]
        [DescriptionAttribute("Set source encoder number of latch signal to start recode positions")]
        [BrowsableAttribute(false)]
        public virtual SrcEncoderNo Latch2_SrcEncNo
        {
            get { return latch_src_enc_no[2]; }
            set { latch_src_enc_no[2] = value; }
        }
        [CategoryAttribute("Latch Settings")]
        [DescriptionAttribute("Set source encoder number of latch signal to start recode positions")]
        [BrowsableAttribute(false)]
        public virtual SrcEncoderNo Latch3_SrcEncNo
        {
            get { return latch_src_enc_no[3]; }
            set { latch_src_enc_no[3] = value; }
        }

        /// <summary>
        /// Backed by maxsize, declared at the end of the Auto Compare region with a default of 100.
        /// The setter stores any ushort unchanged, so keeping to the 1 to 1024 range in the
        /// description is up to the caller.
        /// </summary>
        [CategoryAttribute("Latch Settings")]
        [DescriptionAttribute("Array Size of LtcTable. The max array size from 1 to 1024.")]
        [BrowsableAttribute(false)]
        public virtual ushort MaxSizeofLtcTable
        {
            get { return maxsize; }
            set { maxsize = value; }
        }
        #endregion
        #region Signal Generator
        /// <summary>
        /// Two generator channels. On and off times both start at 65535, the largest ushort, which
        /// is 65535 us by the 1 us timer base in the descriptions; the setters accept values under
        /// the stated 100 minimum as well.
        /// </summary>
        protected ushort[] on_time = new ushort[] { 65535, 65535 };
        protected ushort[] off_time = new ushort[] { 65535, 65535 };
        /// <summary>
        /// Switch count per channel, default 100; by the description, 0 means counting without end.
        /// </summary>
        protected ushort[] count = new ushort[] { 100, 100 };

        [CategoryAttribute("Signal Generator")]
        [DescriptionAttribute("The time interval of the output signal to be on.\r\nRange:100 ~ 65535 (the timer base is 1us). 100 means 100us interval.")]
        [BrowsableAttribute(false)]
        public virtual ushort OnTime_0
        {
            get { return on_time[0]; }
            set { on_time[0] = value; }
        }

        [CategoryAttribute("Signal Generator")]
        [DescriptionAttribute("The time interval of the output signal to be on.\r\nRange:100 ~ 65535 (the timer base is 1us). 100 means 100us interval.")]
        [BrowsableAttribute(false)]
        public virtual ushort OnTime_1
        {
            get { return on_time[1]; }
            set { on_time[1] = value; }
        }

        [CategoryAttribute("Signal Generator")]
        [DescriptionAttribute("The time interval of the output signal to be off.\r\nRange:100 ~ 65535 (the timer base is 1us). 100 means 100us interval.")]
        [BrowsableAttribute(false)]
        public virtual ushort OffTime_0
        {
            get { return off_time[0]; }
            set { off_time[0] = value; }
        }
        [CategoryAttribute("Signal Generator")]
        [DescriptionAttribute("The time interval of the output signal to be off.\r\nRange:100 ~ 65535 (the timer base is 1us). 100 means 100us interval.")]
        [BrowsableAttribute(false)]
        public virtual ushort OffTime_1
        {
            get { return off_time[1]; }
            set { off_time[1] = value; }
        }
        [CategoryAttribute("Signal Generator")]
        [DescriptionAttribute("The amount of the switch times. 0 for infinite counting.")]
        [BrowsableAttribute(false)]
        public virtual ushort Count_0
        {
            get { return count[0]; }
            set { count[0] = value; }
        }
        [CategoryAttribute("Signal Generator")]
        [DescriptionAttribute("The amount of the switch times. 0 for infinite counting.")]
        [BrowsableAttribute(false)]
        public virtual ushort Count_1
        {
            get { return count[1]; }
            set { count[1] = value; }
        }
        #endregion
        #region Auto Compare
        /// <summary>
        /// Auto-compare settings are two-element arrays; index 0 and 1 back the _0 and _1
        /// properties.
        /// </summary>
        protected int[] start_position = new int[] { 100, 100 };
        protected int[] interval = new int[] { 100, 100 };
        public enum Dir : int
        {
            Negative = 0,
            Positive = 1
        }

        /// <summary>
        /// Set to Positive explicitly, since Negative is the enum's zero value and would otherwise
        /// be the default.
        /// </summary>
        protected Dir[] dir = new Dir[] { Dir.Positive, Dir.Positive };
        protected ushort[] width = new ushort[] { 100, 100 };

        /// <summary>
        /// Position-array size per channel, kept as uint unlike the ushort widths, default 100.
        /// </summary>
        protected uint[] size = new uint[] { 100, 100 };
        public enum LEVEL : int
        {
            Low_Level = 0,
            High_Level = 1
        }
        /// <summary>
        /// No initialiser, so both channels start at Low_Level (0).
        /// </summary>
        protected LEVEL[] level = new LEVEL[2];


        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("The start position which auto compare trigger begins.")]
        [BrowsableAttribute(false)]
        public virtual int Start_Position_0
        {
            get { return start_position[0]; }
            set { start_position[0] = value; }
        }
        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("The start position which auto compare trigger begins.")]
        [BrowsableAttribute(false)]
        public virtual int Start_Position_1
        {
            get { return start_position[1]; }
            set { start_position[1] = value; }
        }

        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("The distance interval for regularly auto compare trigger.")]
        [BrowsableAttribute(false)]
        public virtual int Interval_0
        {
            get { return interval[0]; }
            set { interval[0] = value; }
        }
        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("The distance interval for regularly auto compare trigger.")]
        [BrowsableAttribute(false)]
        public virtual int Interval_1
        {
            get { return interval[1]; }
            set { interval[1] = value; }
        }

        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("Motion direction which enables auto compare trigger.")]
        [BrowsableAttribute(false)]
        public virtual Dir Dir_0
        {
            get { return dir[0]; }
            set { dir[0] = value; }
        }
        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("Motion direction which enables auto compare trigger.")]
        [BrowsableAttribute(false)]
        public virtual Dir Dir_1
        {
            get { return dir[1]; }
            set { dir[1] = value; }
        }


        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("Width of the triggering duration.")]
        [BrowsableAttribute(false)]
        public virtual ushort Width_0
        {
            get { return width[0]; }
            set { width[0] = value; }
        }
        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("Width of the triggering duration.")]
        [BrowsableAttribute(false)]
        public virtual ushort Width_1
        {
            get { return width[1]; }
            set { width[1] = value; }
        }

        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("The size of the programmed positions in the position array. The value ranges from 1 to 1024.")]
        [BrowsableAttribute(false)]
        public virtual uint Size_0
        {
            get { return size[0]; }
            set { size[0] = value; }
        }
        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("The size of the programmed positions in the position array. The value ranges from 1 to 1024.")]
        [BrowsableAttribute(false)]
        public virtual uint Size_1
        {
            get { return size[1]; }
            set { size[1] = value; }
        }
        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("The size of the programmed positions in the position array. The value ranges from 1 to 1024.")]
        [BrowsableAttribute(false)]
        public virtual LEVEL Level_0
        {
            get { return level[0]; }
            set { level[0] = value; }
        }
        [CategoryAttribute("Auto Compare")]
        [DescriptionAttribute("The size of the programmed positions in the position array. The value ranges from 1 to 1024.")]
        [BrowsableAttribute(false)]
        public virtual LEVEL Level_1
        {
            get { return level[1]; }
            set { level[1] = value; }
        }

        /// <summary>
        /// Field initialisers run before any constructor body, so this default of 100 is already in
        /// place when MaxSizeofLtcTable is first read.
        /// </summary>
        protected ushort maxsize = 100;

        #endregion



        #endregion Properties

        #region API

        /// <summary>
        /// Every method in this region does nothing and returns 0. On a master that does not
        /// override one, callers see success and get their ref arguments and arrays back unchanged.
        /// </summary>
        public virtual short Clear_Encoder(ushort EncNo)
        {
            return 0;
        }
        public virtual short Start_FIFO_Latch(ushort LatchNo)
        {
            return 0;
        }
        public virtual short Stop_FIFO_Latch(ushort LatchNo)
        {
            return 0;
        }
        public virtual short Get_Latch_Data(ushort LatchNo, ref ushort size, int[] Data)
        {
            return 0;
        }
        public virtual short Get_Data_Length(ushort LatchNo, ref ushort length)
        {
            return 0;
        }
        public virtual short DO_OUT(ushort DONo)
        {
            return 0;
        }
        public virtual short Set_DO(byte Data)
        {
            return 0;
        }

        public virtual short Read_DIO(byte type, ref byte Data)
        {
            return 0;
        }

        public virtual short Force_Trigger(ushort CmpNo)
        {
            return 0;
        }

        public virtual short Start_Auto_Trigger(ushort CmpNo, ushort SrcEncNo)
        {
            return 0;
        }

        public virtual short Stop_Auto_Trigger(ushort CmpNo)
        {
            return 0;
        }
        public virtual short Get_ALL(ushort CmpNo, ref ushort ONOff, ref uint Count, ref int Encoder)
        {
            return 0;
        }



        public virtual short Get_Version(ref ushort version)
        {
            return 0;
        }
        public virtual short Set_AO(byte type, double[] Volt, Int16[] Value)
        {
            return 0;
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Labels the node from the MType enum name. A name containing SPC or EPC keeps its first
        /// two underscore-separated parts joined by a hyphen, so SPC_5000 becomes SPC-5000 with
        /// image 1; such names need at least one underscore, or Split(...)[1] throws
        /// IndexOutOfRangeException. A name containing PCI, PCE or SPE, such as PCI_M118_GL, is
        /// kept whole with image 12. Any other name is kept whole with image 1.
        /// </summary>
        public MASTER(IMNet m)
        {
            m_MNet = m;
            if (m_MNet.MType.ToString().Contains("SPC") || m_MNet.MType.ToString().Contains("EPC"))
                TreeNode = new TreeNode(m_MNet.MType.ToString().Split('_')[0] + "-" + m_MNet.MType.ToString().Split('_')[1], 1, 1);
            else if (m_MNet.MType.ToString().Contains("PCI") || m_MNet.MType.ToString().Contains("PCE") || m_MNet.MType.ToString().Contains("SPE"))
                TreeNode = new TreeNode(m_MNet.MType.ToString(), 12, 12);
            else
                TreeNode = new TreeNode(m_MNet.MType.ToString(), 1, 1);
        }

        #endregion

        #region Functions


        /// <summary>
        /// Adds each ring's node under this master in array order and always returns 0. It does not
        /// clear existing children, so a second call adds the same ring nodes again.
        /// </summary>
        public virtual int Init()
        {
            for (int i = 0; i < Ring.Length; i++)
            {
                this.TreeNode.Nodes.Add(Ring[i].TreeNode);
            }

            return 0;
        }
        /// <summary>
        /// Same as Init(); IP is not used here, and SPC5000 uses it only for the node label.
        /// </summary>
        public virtual int Init(ushort IP)
        {
            for (int i = 0; i < Ring.Length; i++)
            {
                this.TreeNode.Nodes.Add(Ring[i].TreeNode);
            }

            return 0;
        }
        /// <summary>
        /// Rebuilds the children in a fixed order: Local first, then Local2 where the master type
        /// uses it, then the rings. It returns the first nonzero code from Local.Init or
        /// Local2.Init and leaves the nodes already added in place.
        /// </summary>
        public virtual int LocalInit()
        {
            short ret = 0;

            // Clearing first lets LocalInit run again without duplicating children.
            if (this.TreeNode.Nodes.Count > 0)
                this.TreeNode.Nodes.Clear();

            // The node is added before Init runs, so it stays in the tree even when Init fails.
            this.TreeNode.Nodes.Add(Local.TreeNode);
            if ((ret = Local.Init()) != 0)
                return ret;

            switch (m_MNet.MType)
            {
                case eMasterType.SPC_5000:
                    {
                        if (Local2 != null)
                        {
                            this.TreeNode.Nodes.Add(Local2.TreeNode);
                            if ((ret = Local2.Init()) != 0)
                                return ret;
                        }
                        break;
                    }
                case eMasterType.PCI_M118_GL:
                case eMasterType.PCE_M118_GL:
                    {
                        this.TreeNode.Nodes.Add(Local2.TreeNode);
                        if ((ret = Local2.Init()) != 0)
                            return ret;
                        break;
                    }
                default:
                    break;
            }

            // For PCI_M114, PCE_M114 and PCE_M134 no ring nodes are listed, so only the local
            // nodes appear.
            if (m_MNet.MType != eMasterType.PCI_M114 && m_MNet.MType != eMasterType.PCE_M114 && m_MNet.MType != eMasterType.PCE_M134)
                for (int i = 0; i < Ring.Length; i++)
                {
                    this.TreeNode.Nodes.Add(Ring[i].TreeNode);
                }

            return 0;
        }

        #endregion

    }

    /// <summary>
    /// Two rings, index 0 and 1, both built with 3 as the third RING argument. No Local is created,
    /// so only the plain Init path applies.
    /// </summary>
    public class EZPAC : MASTER
    {
        public EZPAC(IMNet m)
            : base(m)
        {
            this.Ring = new RING[] {
                new RING(m, 0, 3),
                new RING(m, 1, 3),
            };
        }

        /// <summary>
        /// IP and the base result are both ignored; the parameterless base Init attaches the rings.
        /// </summary>
        public override int Init(UInt16 IP)
        {
            base.Init();

            return 0;
        }
    }

    /// <summary>
    /// One ring at index 0, whose third RING argument comes from the caller.
    /// </summary>
    public class EPC1800 : MASTER
    {
        public EPC1800(IMNet m, UInt16 b0)
            : base(m)
        {
            this.Ring = new RING[] {
                new RING(m, 0, b0),
            };
        }

        public override int Init(UInt16 IP)
        {
            base.Init();
            return 0;
        }
    }

    /// <summary>
    /// Same layout as EPC1800: one ring at index 0 with the caller's b0.
    /// </summary>
    public class EPC1801 : MASTER
    {
        public EPC1801(IMNet m, UInt16 b0)
            : base(m)
        {
            this.Ring = new RING[] {
                new RING(m, 0, b0),
            };
            
        }

        public override int Init(UInt16 IP)
        {
            base.Init();
            return 0;
        }

    }


    /// <summary>
    /// Two rings at index 0 and 1, taking b0 and b1 respectively.
    /// </summary>
    public class EPC1820 : MASTER
    {
        public EPC1820(IMNet m, UInt16 b0, UInt16 b1)
            : base(m)
        {
            this.Ring = new RING[] {
                new RING(m, 0, b0),
                new RING(m, 1, b1),
            };
        }

        public override int Init(UInt16 IP)
        {
            base.Init();
            return 0;
        }
    }
    
    /// <summary>
    /// Same layout as EPC1820.
    /// </summary>
    public class EPC1821 : MASTER
    {
        public EPC1821(IMNet m, UInt16 b0, UInt16 b1)
            : base(m)
        {
            this.Ring = new RING[] {
                new RING(m, 0, b0),
                new RING(m, 1, b1),
            };
            
        }

        public override int Init(UInt16 IP)
        {
            base.Init();
            return 0;
        }
    }

    public class EPC2000 : MASTER
    {
        public EPC2000(IMNet m, UInt16 b0)
            : base(m)
        {
            // Local must exist before Init, because LocalInit dereferences it.
            this.Local = new LOCAL(m);

            this.Ring = new RING[] {
                new RING(m, 0, b0),
            };
        }

        /// <summary>
        /// Initialises the driver with m124_initial before building the tree. A result of -2 also
        /// shows an error dialog, and any nonzero result returns -1 without touching the tree.
        /// LocalInit's own return code is dropped, so a failed Local.Init still yields 0.
        /// </summary>
        public override int Init(UInt16 IP)
        {
            Int16 ret = m_MNet.m124_initial();
            if (ret == -2)
                System.Windows.Forms.MessageBox.Show("Dll Not found!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            if (ret != 0) return -1;

            base.LocalInit();

            return 0;
        }

    }
	

	 
    public class SmartPAC : MASTER
    {
        public SmartPAC(IMNet m)
            : base(m)
        {
            this.Local = new LOCAL(m);

            this.Ring = new RING[] {
                new RING(m, 0, 3),
            };
        }

        /// <summary>
        /// Both overloads follow the EPC2000 sequence: driver initialise, a dialog on -2, -1 on any
        /// failure, then LocalInit with its result discarded.
        /// </summary>
        public override int Init()
        {
            Int16 ret = m_MNet.m124_initial();
            if (ret == -2)
                System.Windows.Forms.MessageBox.Show("Dll Not found!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            if (ret != 0) return -1;

            base.LocalInit();

            return 0;
        }
        public override int Init(ushort IP)
        {
            Int16 ret = m_MNet.m124_initial();
            if (ret == -2)
                System.Windows.Forms.MessageBox.Show("Dll Not found!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            if (ret != 0) return -1;

            base.LocalInit();

            return 0;
        }
    }

    public class SPC5000 : MASTER
    {
        /// <summary>
        /// Result of the last _spc5_link_mym4 call.
        /// </summary>
        Int16 ret;
        UInt16 BoardNum;
        UInt16 MyM4Count;

        IMNet MNET;
        /// <summary>
        /// The constructor fills only entries 0 and 1. It builds no RING array, so Ring stays empty
        /// unless assigned from outside.
        /// </summary>
        UInt16[] Baudrate = new UInt16[4];
        public SPC5000(IMNet m, UInt16 b0, UInt16 b1)
            : base(m)
        {
            MNET = m;

            this.Baudrate[0] = b0;
            this.Baudrate[1] = b1;
        }


        public override int Init(UInt16 IP)
        {

            // Replaces the hyphenated constructor label; for example SPC_5000 with IP 3 becomes
            // SPC_5000(3).
            TreeNode.Text = this.m_MNet.MType.ToString() + string.Format("({0})", IP);

            //Initial M4 Cards
            ret = MNET._spc5_link_mym4(ref MyM4Count);
            // Publishes the card count reported by the driver to ElviZa.MainForm.MyM4Count,
            // whether or not the call succeeded.
            ElviZa.MainForm.MyM4Count = MyM4Count;
            // With a zero result and at least one card, builds the local tree; otherwise it falls
            // back to the ring-only Init, which adds nothing while Ring is empty. The method
            // returns 0 either way.
            if (ret == 0 && MyM4Count != 0)
            {
                // LocalInit reads Local, which this class never assigns, so Local must be set
                // before this path runs; if MType is SPC_5000, Local2 is added too when non-null.
                base.LocalInit();
            }
            else
                base.Init();
            return 0;
        }
    }
    public class PCIL112 : MASTER
    {
        public PCIL112(IMNet m, UInt16 b0, UInt16 b1)
            : base(m)
        {
            this.Ring = new RING[] {
                new RING(m, 0, b0),
                new RING(m, 1, b1),
            };
        }


        /// <summary>
        /// Opens the driver and gets the card count in num. It returns -2 when the DLL cannot be
        /// loaded, after writing the message to the console, and -1 when num is 0. Otherwise it
        /// attaches the rings and returns 0. The return value of l112_open is not checked; only num
        /// decides.
        /// </summary>
        public override int Init()
        {
            Int16 num = 0;

            try
            {
                m_MNet.l112_open(ref num);
            }
            catch (DllNotFoundException e)
            {
                Console.WriteLine(e.Message);
                return -2;
            }

            if (num == 0)
                return -1;
            
            base.Init();
            return 0;
        }
    }

    public class PCIL122 : MASTER
    {
        Int16 ret;

        public PCIL122(IMNet m, UInt16 b0, UInt16 b1)
            : base(m)
        {
            this.Ring = new RING[] {
                new RING(m, 0, b0),
                new RING(m, 1, b1),
            };
        }


        /// <summary>
        /// Same flow as PCIL112.Init, using l122_open. The call result is stored in ret, but only
        /// num decides between -1 and success.
        /// </summary>
        public override int Init()
        {
            UInt16 num = 0;

            try
            {
                ret = m_MNet.l122_open(ref num);
            }
            catch (DllNotFoundException e)
            {
                 Console.WriteLine(e.Message);
                 return -2;
            }
            
            if (num == 0)
                return -1;

            base.Init();
            return 0;
        }
    }

}
