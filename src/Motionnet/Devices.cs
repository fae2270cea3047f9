/*
 * Wraps three kinds of slave modules on a ring network as SLAVE subclasses whose properties are
 * laid out for a property grid, with each operation forwarded to the ElviZa.IMNet object in m_MNet
 * and addressed by m_Ring and m_IP. Each constructor calls Init, which initializes the module and
 * reads its firmware version; if initialization fails, a message is inserted at the top of
 * MainForm's information list and Init returns early. Per-channel settings live in small arrays
 * indexed 0–3. Some property setters push the new value to the device at once, while others only
 * cache it until AutoCompare/StartCompare or SetAO reads it. Every class keeps the last driver
 * return code in ret, where 0 is treated as success.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using DynamicProperty;

namespace Motionnet
{
    /// <summary>
    /// C144 has four channels, X, Y, Z and U, which map to indices 0..3 of every settings array.
    /// Public methods that take a channel number use it directly as an array index, so values above
    /// 3 throw IndexOutOfRangeException before any device call is made.
    /// </summary>
    public class C144 : SLAVE
    {
        /// <summary>
        /// Shared by every method and setter and overwritten by each call; only the most recent
        /// driver code is kept.
        /// </summary>
        short ret;//For check return value
        /// <summary>
        /// Filled by reference in Init.
        /// </summary>
        ushort Ver;//For get frimware version of module

        /// <summary>
        /// The numeric value is cast to ushort and passed to set_encoder_mode; EnumTypeConverter
        /// shows the EnumItem text in the grid. Value 0 is the mode that Init writes to every
        /// channel.
        /// </summary>
        [TypeConverter(typeof(EnumTypeConverter))]
        public enum EncoderMode
        {
            [EnumItem("A/B Phase", true, "")]
            order0 = 0,
            [EnumItem("CW/CCW", true, "")]
            order1 = 1,
            [EnumItem("OUT/DIR", true, "")]
            order2 = 2

        };
        /// <summary>
        /// StartCompare reads this per channel: 0 sends a linear compare function, and any other
        /// value builds and sends an explicit compare table.
        /// </summary>
        [TypeConverter(typeof(EnumTypeConverter))]
        public enum FIFO
        {
            [EnumItem("No", true, "")]
            order0 = 0,
            [EnumItem("Yes", true, "")]
            order1 = 1

        };
        /// <summary>
        /// Cast to ushort and sent as the compare source of a channel by the Source setters.
        /// </summary>
        public enum CmpSrc
        {
            X = 0,
            Y = 1,
            Z = 2,
            U = 3
        };
        /// <summary>
        /// Cast to ushort and sent as the trigger output level in set_auto_compare_trigger.
        /// </summary>
        public enum Level
        {
            Low = 0,
            High = 1
        };

        /// <summary>
        /// Each channel defaults to its own source. These defaults stay only in the cache until a
        /// Source setter sends one.
        /// </summary>
        CmpSrc[] src = { CmpSrc.X, CmpSrc.Y, CmpSrc.Z, CmpSrc.U };
        /// <summary>
        /// Start positions for each channel. They reach the device only when StartCompare runs.
        /// </summary>
        int[] sp = { 100, 100, 100, 100 };
        /// <summary>
        /// Signed intervals. StartCompare turns the sign into a direction flag and sends the
        /// magnitude.
        /// </summary>
        int[] itv = { 100, 100, 100, 100 };
        /// <summary>
        /// Trigger pulse widths. They are sent with the level in every trigger setup call.
        /// </summary>
        ushort[] wit = { 100, 100, 100, 100 };
        /// <summary>
        /// Number of compare points. In table mode StartCompare clamps this to 250.
        /// </summary>
        ushort[] cnt = { 100, 100, 100, 100 };
        /// <summary>
        /// New arrays are zero-filled, so every channel starts at Low.
        /// </summary>
        Level[] lvl = new Level[4];
        /// <summary>
        /// Zero-filled, so every channel starts without a table and uses the linear function path.
        /// </summary>
        FIFO[] fifo = new FIFO[4];
        /// <summary>
        /// Zero-filled, which matches the mode 0 that Init writes to the device.
        /// </summary>
        EncoderMode[] mode = new EncoderMode[4];
        //Constructor
        public C144(ElviZa.IMNet m, ushort cardno, ushort r, ushort ip, eSlaveType type)
            : base(m, cardno, r, ip, type)
        {
            // Initialization runs during construction, and failures are logged rather than thrown,
            // so the object exists even if the module did not initialize.
            Init();
        }

        /// <summary>
        /// Only the result of the initial call is reported. The version and encoder mode calls
        /// store their codes in ret, and nothing reads them afterwards.
        /// </summary>
        public void Init()
        {
            //Initial
            if ((ret = m_MNet._mnet_c144_initial(m_Ring, m_IP)) != 0)
            {
                // The first SetMessage argument is 1 here, while the property setters pass 0.
                // Casting ret to MNet.EErrCode puts the enum name into the text.
                ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(1, "108-C144 Initial Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                return;
            }
            ret = m_MNet._mnet_c144_get_firmware_version(m_Ring, m_IP, ref Ver);//Get version
            // Writes encoder mode 0 to channels 0–3, so the device matches the zero-filled mode
            // cache after Init.
            for (ushort i = 0; i < 4; i++)//Set default encoder mode
            {
                ret = m_MNet._mnet_c144_set_encoder_mode(m_Ring, m_IP, i, 0);
            }
        }

        /// <summary>
        /// Reports the ring relative to m_MNet.StartRing; for example, m_Ring 3 with StartRing 2
        /// gives 1. Convert.ToUInt16 throws OverflowException if the difference is negative.
        /// Browsable(false) hides this from the grid.
        /// </summary>
        [CategoryAttribute("Information"), DescriptionAttribute("Ring Number"), Browsable(false)]
        public override ushort Ring
        {
            get { return Convert.ToUInt16(m_Ring - m_MNet.StartRing); }
        }
        [CategoryAttribute("Information"), DescriptionAttribute("slave IP"), Browsable(false)]
        public override ushort IP
        {
            get { return m_IP; }
        }
        [CategoryAttribute("Information"), DescriptionAttribute("slave type"), Browsable(false)]
        public override string Type
        {
            get { return m_Type.Name; }
        }

        /// <summary>
        /// The array is updated before the device call, so the getter returns the new value even
        /// when the call fails and an error line is logged. Source setters for channels 1–3 follow
        /// the same pattern.
        /// </summary>
        [CategoryAttribute("AutoCompare-Source"), DescriptionAttribute("")]
        public CmpSrc SourceX
        {
            get { return src[0]; }
            set 
            {
                src[0] = value;
                if ((ret = m_MNet._mnet_c144_set_auto_compare_source(m_Ring, m_IP, 0, (ushort)src[0])) != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set Auto Compare Source of X Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                }
            }
        }
        [CategoryAttribute("AutoCompare-Source"), DescriptionAttribute("")]
        public CmpSrc SourceY
        {
            get { return src[1]; }
            set 
            {
                src[1] = value;
                if ((ret = m_MNet._mnet_c144_set_auto_compare_source(m_Ring, m_IP, 1, (ushort)src[1])) != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set Auto Compare Source of Y Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                }
            }
        }
        [CategoryAttribute("AutoCompare-Source"), DescriptionAttribute("")]
        public CmpSrc SourceZ
        {
            get { return src[2]; }
            set 
            {
               src[2] = value;
                if ((ret = m_MNet._mnet_c144_set_auto_compare_source(m_Ring, m_IP, 2, (ushort)src[2])) != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set Auto Compare Source of Z Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                }
            }
        }
        [CategoryAttribute("AutoCompare-Source"), DescriptionAttribute("")]
        public CmpSrc SourceU
        {
            get { return src[3]; }
            set 
            {
                src[3] = value;
                if ((ret = m_MNet._mnet_c144_set_auto_compare_source(m_Ring, m_IP, 3, (ushort)src[3])) != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set Auto Compare Source of U Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                }
            }
        }
        /// <summary>
        /// Start positions are only cached here. The device receives them when AutoCompare is
        /// called with index 1.
        /// </summary>
        [CategoryAttribute("AutoCompare-StartPosition"), DescriptionAttribute("")]
        public int StartPos_X
        {
            get { return sp[0]; }
            set { sp[0] = value; }
        }
        [CategoryAttribute("AutoCompare-StartPosition"), DescriptionAttribute("")]
        public int StartPos_Y
        {
            get { return sp[1]; }
            set { sp[1] = value; }
        }
        [CategoryAttribute("AutoCompare-StartPosition"), DescriptionAttribute("")]
        public int StartPos_Z
        {
            get { return sp[2]; }
            set { sp[2] = value; }
        }
        [CategoryAttribute("AutoCompare-StartPosition"), DescriptionAttribute("")]
        public int StartPos_U
        {
            get { return sp[3]; }
            set { sp[3] = value; }
        }
        /// <summary>
        /// A negative interval means counting downward. StartCompare sends the direction flag and
        /// Math.Abs of the value separately.
        /// </summary>
        [CategoryAttribute("AutoCompare-Interval"), DescriptionAttribute("")]
        public int Interval_X
        {
            get { return itv[0]; }
            set { itv[0] = value; }
        }
        [CategoryAttribute("AutoCompare-Interval"), DescriptionAttribute("")]
        public int Interval_Y
        {
            get { return itv[1]; }
            set { itv[1] = value; }
        }
        [CategoryAttribute("AutoCompare-Interval"), DescriptionAttribute("")]
        public int Interval_Z
        {
            get { return itv[2]; }
            set { itv[2] = value; }
        }
        [CategoryAttribute("AutoCompare-Interval"), DescriptionAttribute("")]
        public int Interval_U
        {
            get { return itv[3]; }
            set { itv[3] = value; }
        }
        /// <summary>
        /// The stored width is sent as given in the trigger setup of AutoCompare index 0 and of
        /// StartCompare.
        /// </summary>
        [CategoryAttribute("AutoCompare-Width"), DescriptionAttribute("the unit is µs,the value ≧ 3")]
        public ushort Width_X
        {
            get { return wit[0]; }
            set { wit[0] = value; }
        }
        [CategoryAttribute("AutoCompare-Width"), DescriptionAttribute("the unit is µs,the value ≧ 3")]
        public ushort Width_Y
        {
            get { return wit[1]; }
            set { wit[1] = value; }
        }
        [CategoryAttribute("AutoCompare-Width"), DescriptionAttribute("the unit is µs,the value ≧ 3")]
        public ushort Width_Z
        {
            get { return wit[2]; }
            set { wit[2] = value; }
        }
        [CategoryAttribute("AutoCompare-Width"), DescriptionAttribute("the unit is µs,the value ≧ 3")]
        public ushort Width_U
        {
            get { return wit[3]; }
            set { wit[3] = value; }
        }
        /// <summary>
        /// Any ushort can be stored here, but a table built in FIFO mode never holds more than 250
        /// points.
        /// </summary>
        [CategoryAttribute("AutoCompare-Count"), DescriptionAttribute("")]
        public ushort Count_X
        {
            get { return cnt[0]; }
            set { cnt[0] = value; }
        }
        [CategoryAttribute("AutoCompare-Count"), DescriptionAttribute("")]
        public ushort Count_Y
        {
            get { return cnt[1]; }
            set { cnt[1] = value; }
        }
        [CategoryAttribute("AutoCompare-Count"), DescriptionAttribute("")]
        public ushort Count_Z
        {
            get { return cnt[2]; }
            set { cnt[2] = value; }
        }
        [CategoryAttribute("AutoCompare-Count"), DescriptionAttribute("")]
        public ushort Count_U
        {
            get { return cnt[3]; }
            set { cnt[3] = value; }
        }
        /// <summary>
        /// Read by AutoCompare index 0 and by StartCompare when they configure the trigger.
        /// </summary>
        [CategoryAttribute("AutoCompare-Level"), DescriptionAttribute("")]
        public Level Level_X
        {
            get { return lvl[0]; }
            set { lvl[0] = value; }
        }
        [CategoryAttribute("AutoCompare-Level"), DescriptionAttribute("")]
        public Level Level_Y
        {
            get { return lvl[1]; }
            set { lvl[1] = value; }
        }
        [CategoryAttribute("AutoCompare-Level"), DescriptionAttribute("")]
        public Level Level_Z
        {
            get { return lvl[2]; }
            set { lvl[2] = value; }
        }
        [CategoryAttribute("AutoCompare-Level"), DescriptionAttribute("")]
        public Level Level_U
        {
            get { return lvl[3]; }
            set { lvl[3] = value; }
        }
        /// <summary>
        /// Only channels X and Y have a FIFO property. Because the array is private, fifo[2] and
        /// fifo[3] stay at 0, so Z and U always take the linear function path in StartCompare.
        /// </summary>
        [CategoryAttribute("AutoCompare-FIFO"), DescriptionAttribute("")]
        public FIFO FIFO_X
        {
            get { return fifo[0]; }
            set { fifo[0] = value; }
        }
        [CategoryAttribute("AutoCompare-FIFO"), DescriptionAttribute("")]
        public FIFO FIFO_Y
        {
            get { return fifo[1]; }
            set { fifo[1] = value; }
        }
        /// <summary>
        /// Unlike the other AutoCompare groups, encoder mode setters push to the device
        /// immediately, and any error is logged.
        /// </summary>
        [CategoryAttribute("AutoCompare-EncoderMode"), DescriptionAttribute("")]
        public EncoderMode EncoderMode_X
        {
            get { return mode[0]; }
            set
            {
                mode[0] = value;
                if ((ret = m_MNet._mnet_c144_set_encoder_mode(m_Ring, m_IP, 0, (ushort)mode[0])) != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set Encoder Mode of X Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                }
            }
        }
        [CategoryAttribute("AutoCompare-EncoderMode"), DescriptionAttribute("")]
        public EncoderMode EncoderMode_Y
        {
            get { return mode[1]; }
            set
            {
                mode[1] = value;
                if ((ret = m_MNet._mnet_c144_set_encoder_mode(m_Ring, m_IP, 1, (ushort)mode[1])) != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set Encoder Mode of Y Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                }
            }
        }
        [CategoryAttribute("AutoCompare-EncoderMode"), DescriptionAttribute("")]
        public EncoderMode EncoderMode_Z
        {
            get { return mode[2]; }
            set
            {
                mode[2] = value;
                if ((ret = m_MNet._mnet_c144_set_encoder_mode(m_Ring, m_IP, 2, (ushort)mode[2])) != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set Encoder Mode of Z Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                }
            }
        }
        [CategoryAttribute("AutoCompare-EncoderMode"), DescriptionAttribute("")]
        public EncoderMode EncoderMode_U
        {
            get { return mode[3]; }
            set
            {
                mode[3] = value;
                if ((ret = m_MNet._mnet_c144_set_encoder_mode(m_Ring, m_IP, 3, (ushort)mode[3])) != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set Encoder Mode of U Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                }
            }
        }
        /// <summary>
        /// Writes the whole byte to the digital outputs in one call and returns the driver code
        /// without logging it.
        /// </summary>
        public short DO_Out (byte value)
        {
            ret = m_MNet._mnet_c144_set_do(m_Ring, m_IP, value);
            return ret;
        }

        //***********************************************************************
        //Start auto compare or set encoder to ... based on value of "index".
        public short AutoCompare(byte index, ushort ch)
        {
            // Index 0 sets the trigger and forces one output, 1 runs StartCompare, 2 stops auto
            // compare, and 3 zeroes the encoder count. Any other index does nothing and returns 0.
            // Within a case, the first nonzero code is returned at once and the later steps are
            // skipped.
            switch (index)
            {
                case 0:
                    // The trigger is configured from the cached level and width before forcing, so
                    // the forced output uses the current settings.
                    if ((ret = m_MNet._mnet_c144_set_auto_compare_trigger(m_Ring, m_IP, (ushort)ch, (ushort)lvl[ch], wit[ch])) != 0)
                    { return ret; }

                    if ((ret = m_MNet._mnet_c144_force_trigger_output(m_Ring, m_IP, ch)) != 0)
                    { return ret; }
                    break;
                case 1:
                    if ((ret = StartCompare(ch)) != 0)
                    { return ret; }
                    break;
                case 2:
                    // This is the same call StartCompare finishes with, but with flag 0 instead of
                    // 1.
                    if ((ret = m_MNet._mnet_c144_start_auto_compare(m_Ring, m_IP, (ushort)ch, 0)) != 0)//Stop Auto Compare
                    { return ret; }
                    break;
                case 3:
                    if ((ret = m_MNet._mnet_c144_set_encoder(m_Ring, m_IP, (ushort)ch, 0)) != 0)//Reset encoder count
                    { return ret; }
                    break;
            }
            return 0;
        }

        //***********************************************************************
        //Set the Enabled channel of "AutoCompare" to start auto compare.
        private short StartCompare(ushort channelNo)
        {
            // Takes a snapshot of this channel's cached settings. Nothing is sent to the device
            // until the trigger call below.
            Int32 SP = sp[channelNo];
            Int32 Interval = itv[channelNo];
            UInt16 Count = cnt[channelNo];
            int temp;

            // A negative interval gives Dir 0, and zero or a positive interval gives Dir 1. For
            // example, itv -50 gives Dir 0, and after Math.Abs the interval is 50.
            if (Interval < 0) temp = 0;
            else temp = 1;

            byte Dir = (byte)temp;

            UInt16 Wide = wit[channelNo];

            UInt16 Level = (UInt16)lvl[channelNo];

            // Math.Abs throws OverflowException for int.MinValue, which can be reached through the
            // Interval properties.
            Interval = Math.Abs(Interval);
            // The order is trigger, then function or table, then start. Each step returns its
            // nonzero code immediately, so a failure leaves auto compare unstarted.
            if ((ret = m_MNet._mnet_c144_set_auto_compare_trigger(m_Ring, m_IP, channelNo, Level, Wide)) != 0)
            { return ret; }

            // Linear mode hands SP, Interval and Count to the device, which generates the points
            // itself.
            if ((int)fifo[channelNo] == 0)
            {
                if ((ret = m_MNet._mnet_c144_set_auto_compare_function(m_Ring, m_IP, channelNo, (byte)(Dir), SP, Interval, Count)) != 0)
                { return ret; }
            }
            else
            {
                // Clamping happens on the local copy only, so cnt keeps the larger value the user
                // entered.
                if (Count > 250) Count = 250;
                Int32[] Value = new Int32[Count];
                Value[0] = SP;
                // Each point is SP plus or minus Interval times its index, depending on Dir. For
                // example, SP 100, itv -50 and Count 4 give 100, 50, 0, -50.
                for (int i = 1; i < Count; i++)
                {
                    if (Dir == 0) Value[i] = SP - Interval * i;
                    else Value[i] = SP + Interval * i;
                }
                // Count is sent with the table and equals Value.Length.
                if ((ret = m_MNet._mnet_c144_set_auto_compare_table(m_Ring, m_IP, channelNo, Dir, Count, Value)) != 0)
                { return ret; }
            }

            // Flag 1 enables auto compare on this channel; AutoCompare index 2 sends 0 to stop it.
            if ((ret = m_MNet._mnet_c144_start_auto_compare(m_Ring, m_IP, (UInt16)channelNo, 1)) != 0)
            { return ret; }
            return 0;
        }

        /// <summary>
        /// The caller's references pass straight to the driver's get_data call, which reads the
        /// output byte, trigger counts, status and encoder positions in one request.
        /// </summary>
        public short Get_C144(ref byte DO_value, ref ushort[] TriCnt, ref ushort[] Status, ref Int32[] EncPos)
        {
            ret = m_MNet._mnet_c144_get_data(m_Ring, m_IP, ref DO_value, ref TriCnt, ref Status, ref EncPos);
            return ret;
        }
    }

    /// <summary>
    /// P144 manages four channels indexed 0..3 through the lvl, mode, filter and val arrays. Every
    /// setter pushes to the device at once, but the return code only lands in ret and is never
    /// logged.
    /// </summary>
    public class P144 : SLAVE
    {
        short ret;//for check return value
        ushort Ver;//for get firmware version

        /// <summary>
        /// Cast to byte and sent by the Level_CH setters through set_pulse_level.
        /// </summary>
        [TypeConverter(typeof(EnumTypeConverter))]
        public enum Level
        {
            [EnumItem("get -Width", true, "")]
            order0 = 0,
            [EnumItem("get +Width", true, "")]
            order1 = 1
        };
        /// <summary>
        /// Cast to byte and sent with the compare value in set_do_bit. Value 0 is the only mode in
        /// which DO_Out writes to the device.
        /// </summary>
        [TypeConverter(typeof(EnumTypeConverter))]
        public enum Mode
        {
            [EnumItem("Manual", true, "")]
            order0 = 0,
            [EnumItem("<=", true, "")]
            order1 = 1,
            [EnumItem(">=", true, "")]
            order2 = 2
        };

        /// <summary>
        /// These defaults differ from a zero fill but are not sent in Init. The device receives a
        /// level only when a Level_CH setter runs.
        /// </summary>
        Level[] lvl = new Level[4] { Level.order1, Level.order1, Level.order1, Level.order1 };
        /// <summary>
        /// Zero-filled, so every bit starts in Manual and DO_Out is allowed immediately.
        /// </summary>
        Mode[] mode = new Mode[4];
        /// <summary>
        /// Cached filter values. Like the levels, they are sent only through the Filter setters.
        /// </summary>
        ushort[] filter = new ushort[4] { 10, 10, 10, 10 };
        /// <summary>
        /// Compare values, sent together with the matching mode on every set_do_bit call.
        /// </summary>
        Int32[] val = new Int32[4] { 1000, 1000, 1000, 1000 };

        //Constructor 
        public P144(ElviZa.IMNet m, ushort cardno, ushort r, ushort ip, eSlaveType type)
            : base(m, cardno, r, ip, type)
        {
            Init();
        }

        /// <summary>
        /// Unlike C144.Init, no channel settings are written here.
        /// </summary>
        public void Init()
        {
            if ((ret = m_MNet._mnet_p144_initial(m_Ring, m_IP)) != 0)
            {
                ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(1, "108-P144 Initial Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                return;
            }
            ret = m_MNet._mnet_p144_get_firmware_version(m_Ring, m_IP, ref Ver);//Get version
            // Formats the raw version as hex digits and parses them back as decimal; for example,
            // 0x0123 becomes 123. Convert.ToUInt16 throws FormatException if any hex digit is A–F.
            Ver = Convert.ToUInt16(Ver.ToString("X"));
        }

        /// <summary>
        /// Uses the same relative-ring calculation as C144.
        /// </summary>
        [CategoryAttribute("Information"), DescriptionAttribute("Ring Number"), Browsable(false)]
        public override ushort Ring
        {
            get { return Convert.ToUInt16(m_Ring - m_MNet.StartRing); }
        }
        [CategoryAttribute("Information"), DescriptionAttribute("slave IP"), Browsable(false)]
        public override ushort IP
        {
            get { return m_IP; }
        }
        [CategoryAttribute("Information"), DescriptionAttribute("slave type"), Browsable(false)]
        public override string Type
        {
            get { return m_Type.Name; }
        }

        /// <summary>
        /// Stores the level and sends it as a byte. Failure is visible only through ret.
        /// </summary>
        [CategoryAttribute("Set Pulse Level"), DescriptionAttribute("")]
        public Level Level_CH0
        {
            get { return lvl[0]; }
            set
            {
                lvl[0] = value;
                ret = m_MNet._mnet_p144_set_pulse_level(m_Ring, m_IP, 0, (byte)lvl[0]);
            }
        }
        [CategoryAttribute("Set Pulse Level"), DescriptionAttribute("")]
        public Level Level_CH1
        {
            get { return lvl[1]; }
            set
            {
                lvl[1] = value;
                ret = m_MNet._mnet_p144_set_pulse_level(m_Ring, m_IP, 1, (byte)lvl[1]);
            }
        }
        [CategoryAttribute("Set Pulse Level"), DescriptionAttribute("")]
        public Level Level_CH2
        {
            get { return lvl[2]; }
            set
            {
                lvl[2] = value;
                ret = m_MNet._mnet_p144_set_pulse_level(m_Ring, m_IP, 2, (byte)lvl[2]);
            }
        }
        [CategoryAttribute("Set Pulse Level"), DescriptionAttribute("")]
        public Level Level_CH3
        {
            get { return lvl[3]; }
            set
            {
                lvl[3] = value;
                ret = m_MNet._mnet_p144_set_pulse_level(m_Ring, m_IP, 3, (byte)lvl[3]);
            }
        }
        /// <summary>
        /// Each mode change resends the current compare value of that bit, so the device always
        /// receives mode and value as a pair.
        /// </summary>
        [CategoryAttribute("Set DO Mode"), DescriptionAttribute("")]
        public Mode Mode_Bit0
        {
            get { return mode[0]; }
            set
            {
                mode[0] = value;
                ret = m_MNet._mnet_p144_set_do_bit(m_Ring, m_IP, 0, (byte)mode[0], val[0]);
            }
        }
        [CategoryAttribute("Set DO Mode"), DescriptionAttribute("")]
        public Mode Mode_Bit1
        {
            get { return mode[1]; }
            set
            {
                mode[1] = value;
                ret = m_MNet._mnet_p144_set_do_bit(m_Ring, m_IP, 1, (byte)mode[1], val[1]);
            }
        }
        [CategoryAttribute("Set DO Mode"), DescriptionAttribute("")]
        public Mode Mode_Bit2
        {
            get { return mode[2]; }
            set
            {
                mode[2] = value;
                ret = m_MNet._mnet_p144_set_do_bit(m_Ring, m_IP, 2, (byte)mode[2], val[2]);
            }
        }
        [CategoryAttribute("Set DO Mode"), DescriptionAttribute("")]
        public Mode Mode_Bit3
        {
            get { return mode[3]; }
            set
            {
                mode[3] = value;
                ret = m_MNet._mnet_p144_set_do_bit(m_Ring, m_IP, 3, (byte)mode[3], val[3]);
            }
        }
        /// <summary>
        /// Sends the new filter value for channel 0; the ushort cast has no effect because the
        /// value is already a ushort.
        /// </summary>
        [CategoryAttribute("Set Filter"), DescriptionAttribute("Tips:Use filter with 50% duty ")]
        public ushort Filter0
        {
            get { return filter[0]; }
            set
            {
                filter[0] = value;
                ret = m_MNet._mnet_p144_set_filter(m_Ring, m_IP, 0, (ushort)filter[0]);
            }

        }
        [CategoryAttribute("Set Filter"), DescriptionAttribute("Tips:Use filter with 50% duty")]
        public ushort Filter1
        {
            get { return filter[1]; }
            set
            {
                filter[1] = value;
                ret = m_MNet._mnet_p144_set_filter(m_Ring, m_IP, 1, (ushort)filter[1]);
            }

        }
        [CategoryAttribute("Set Filter"), DescriptionAttribute("Tips:Use filter with 50% duty")]
        public ushort Filter2
        {
            get { return filter[2]; }
            set
            {
                filter[2] = value;
                ret = m_MNet._mnet_p144_set_filter(m_Ring, m_IP, 2, (ushort)filter[2]);
            }

        }
        [CategoryAttribute("Set Filter"), DescriptionAttribute("Tips:Use filter with 50% duty")]
        public ushort Filter3
        {
            get { return filter[3]; }
            set
            {
                filter[3] = value;
                ret = m_MNet._mnet_p144_set_filter(m_Ring, m_IP, 3, (ushort)filter[3]);
            }

        }
        /// <summary>
        /// Resends the current mode of that bit along with the new value, which mirrors the
        /// Mode_Bit setters.
        /// </summary>
        [CategoryAttribute("DO Out Compare Value"), DescriptionAttribute("")]
        public Int32 Value0
        {
            get { return val[0]; }
            set
            {
                val[0] = value;
                ret = m_MNet._mnet_p144_set_do_bit(m_Ring, m_IP, 0, (byte)mode[0], val[0]);
            }
        }
        [CategoryAttribute("DO Out Compare Value"), DescriptionAttribute("")]
        public Int32 Value1
        {
            get { return val[1]; }
            set
            {
                val[1] = value;
                ret = m_MNet._mnet_p144_set_do_bit(m_Ring, m_IP, 1, (byte)mode[1], val[1]);
            }
        }
        [CategoryAttribute("DO Out Compare Value"), DescriptionAttribute("")]
        public Int32 Value2
        {
            get { return val[2]; }
            set
            {
                val[2] = value;
                ret = m_MNet._mnet_p144_set_do_bit(m_Ring, m_IP, 2, (byte)mode[2], val[2]);
            }
        }
        [CategoryAttribute("DO Out Compare Value"), DescriptionAttribute("")]
        public Int32 Value3
        {
            get { return val[3]; }
            set
            {
                val[3] = value;
                ret = m_MNet._mnet_p144_set_do_bit(m_Ring, m_IP, 3, (byte)mode[3], val[3]);
            }
        }
        /// <summary>
        /// The arrays are not passed by ref, so the caller must allocate them, and any data the
        /// driver writes goes into the caller's arrays.
        /// </summary>
        public short Get_P144(ref byte DO_value, Int32[] Cnt, double[] Freq, double[] Width)
        {
            ret = m_MNet._mnet_p144_get_data(m_Ring, m_IP, ref DO_value, Cnt, Freq, Width);//Get pulse value
            return ret;
        }
        /// <summary>
        /// Sets the pulse count of channel chno to 0 and returns the driver code.
        /// </summary>
        public short ResetCounter(ushort chno)
        {
            ret = m_MNet._mnet_p144_set_count(m_Ring, m_IP, chno, 0);
            return ret;
        }

        /// <summary>
        /// Returns -1 without any device call unless the bit is in mode 0; otherwise it writes Val
        /// with mode 0. Val is not stored in val, so Value0–Value3 keep showing their earlier
        /// numbers. A BitNo above 3 throws IndexOutOfRangeException.
        /// </summary>
        public short DO_Out(ushort BitNo, Int32 Val)
        {
            if ((int)mode[BitNo] != 0) return -1;//if set mode to "Manual" allow output by user
            ret = m_MNet._mnet_p144_set_do_bit(m_Ring, m_IP, BitNo, 0, (Int32)Val);
            return ret;
        }
    }

    /// <summary>
    /// A204 drives analog outputs. ValueType decides which argument of SetAO reaches the device.
    /// </summary>
    public class A204 : SLAVE
    {
        short ret;//for check return value
        ushort Ver;//for get firmware version
        [TypeConverter(typeof(EnumTypeConverter))]
        public enum Data
        {
            [EnumItem("Volt", true, "")]
            order0 = 0,
            [EnumItem("Value", true, "")]
            order1 = 1

        };
        /// <summary>
        /// Field default 0 (order0), so SetAO starts on the volt path. The property below is hidden
        /// from the grid, so only code changes it.
        /// </summary>
        Data _valuetype;
        //Constructor
        public A204(ElviZa.IMNet m, ushort cardno, ushort r, ushort ip, eSlaveType type)
            : base(m, cardno, r, ip, type)
        {
            // Same pattern as the other modules: initialization failures are logged and do not
            // stop construction.
            Init();
        }

        //Initial device
        public void Init()
        {
            //Initial
            if ((ret = m_MNet._mnet_a204_initial(m_Ring, m_IP)) != 0)
            {
                ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(1, "108-A204 Initial Error:" + (MNet.EErrCode)ret,ElviZa.MainForm.LII));
                return;
            }
            ret = m_MNet._mnet_a204_get_firmware_version(m_Ring, m_IP, ref Ver);//Get version
        }

        [CategoryAttribute("Information"), DescriptionAttribute("Ring Number"), Browsable(false)]
        public override ushort Ring
        {
            get { return Convert.ToUInt16(m_Ring - m_MNet.StartRing); }
        }
        [CategoryAttribute("Information"), DescriptionAttribute("slave IP"), Browsable(false)]
        public override ushort IP
        {
            get { return m_IP; }
        }
        [CategoryAttribute("Information"), DescriptionAttribute("slave type"), Browsable(false)]
        public override string Type
        {
            get { return m_Type.Name; }
        }
        [CategoryAttribute("Setting"), DescriptionAttribute("AO Data Type"), Browsable(false)]
        public Data ValueType
        {
            get { return _valuetype; }
            set { _valuetype = value; }
        }

        /// <summary>
        /// Only one of data and val is used, depending on _valuetype. For example, with order1,
        /// SetAO(0, 2.5, 1000) sends 1000 and ignores 2.5.
        /// </summary>
        public short SetAO(ushort ch, Double data, Int16 val)
        {
            if (_valuetype == Data.order0)
            {
                ret = m_MNet._mnet_a204_set_analog_output(m_Ring, m_IP, ch, data);
            }
            else
            {
                ret = m_MNet._mnet_a204_set_analog_output_value(m_Ring, m_IP, ch, val);
            }
            return ret;
        }

        /// <summary>
        /// Always takes the raw value path, regardless of ValueType.
        /// </summary>
        public short SetOutput(ushort ch,Int16 val)
        {
            ret = m_MNet._mnet_a204_set_analog_output_value(m_Ring, m_IP, ch, val);
            return ret;
        }
    }
}
