/*
 * Holds the settings of a four-channel counter slave module and passes each change straight to the
 * device through the m_MNet library calls. The constructor runs Init, which reads every setting
 * from the device into the private backing fields and into the public eeprom snapshot. After that,
 * each property setter stores its value and sends it to the device at once. LoadSettings refreshes
 * only the snapshot. SetNewSettings pushes a whole snapshot back to the device and into the
 * backing fields. Channels are picked with bit masks: 1, 2, 4 and 8 for channels 0 to 3, 15 for
 * all four, and 1, 2 or 3 for the two groups.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Motionnet
{
    /// <summary>
    /// The base constructor runs before Init, so the ring, IP and library handle must already be
    /// usable when Init reads the device.
    /// </summary>
    public class P120 : SLAVE
    {
        /// <summary>
        /// One setting, stored either as bytes in bCh or as 32-bit values in iCh. Init allocates
        /// only one of the two arrays for each EEPROM field, so the other array stays null.
        /// </summary>
        public struct Channel
        {
            public byte[] bCh;
            public uint[] iCh;
        }

        /// <summary>
        /// Snapshot of the module's settings. Init sizes the arrays as follows: four entries for
        /// AlarmOut, Average, Edge, LowerLimit and UpperLimit (one per channel); two for Mode and
        /// Time (one per group); and one for PowerOn, Safe, MCU_Ver and DeviceID. An EEPROM built
        /// by a caller for SetNewSettings needs at least these sizes, or the indexing there throws.
        /// </summary>
        public struct EEPROM
        {
            /// <summary>
            /// MCU_Ver and DeviceID are filled only by Init from the hardware info call.
            /// LoadSettings does not refresh them and SetNewSettings does not send them.
            /// </summary>
            public Channel MCU_Ver;
            public Channel DeviceID;
            public Channel AlarmOut;
            public Channel PowerOn;
            public Channel Safe;
            public Channel UpperLimit;
            public Channel LowerLimit;
            /// <summary>
            /// Entry 0 belongs to group mask 1 and entry 1 to group mask 2, matching ModeGroup0 and
            /// ModeGroup1.
            /// </summary>
            public Channel Mode;
            public Channel Time;
            public Channel Average;
            public Channel Edge;
        }

        private struct Hardware
        {
            public byte DeviceID;
            public byte MCU_Ver;
        }

        /// <summary>
        /// The numeric value is the byte sent to set_alarm_out and read back in Init. The attribute
        /// attaches the quoted label to each member.
        /// </summary>
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum ChAlarmOut
        {
            [DynamicProperty.EnumItem("Normal Open", true, "")]
            NO = 0,
            [DynamicProperty.EnumItem("Normal Close", true, "")]
            NC = 1,
        }

        /// <summary>
        /// The numeric value is the byte sent to set_edge. Init casts the byte read from the device
        /// straight to this type.
        /// </summary>
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum ChEdge
        {
            [DynamicProperty.EnumItem("Edge-Rise", true, "")]
            Rise = 0,
            [DynamicProperty.EnumItem("Edge-Fall", true, "")]
            Fall = 1,
        }

        /// <summary>
        /// The value is the byte sent per group to set_mode. Init casts the raw byte read back, so
        /// a byte outside 0 to 4 is kept as an undefined member holding that number.
        /// </summary>
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum GroupMode
        {
            [DynamicProperty.EnumItem("Counter", true)]
            Counter = 0,
            [DynamicProperty.EnumItem("Frequency", true, "")]
            Frequency = 1,
            [DynamicProperty.EnumItem("Period", true, "")]
            Period = 2,
            [DynamicProperty.EnumItem("GT", true, "")]
            GT = 3,
            [DynamicProperty.EnumItem("GC", true, "")]
            GC = 4,
        }

        /// <summary>
        /// Each label lists what the same code means under each mode. For example, Time2 reads as
        /// 10s under Frequency and 200ms under Period, and only Time0 and Time1 carry a Counter
        /// meaning.
        /// </summary>
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum GroupTime
        {
            [DynamicProperty.EnumItem("C(Count up)/F(0.1s)/P(2ms)", true, "")]
            Time0 = 0,
            [DynamicProperty.EnumItem("C(Count down)/F(1s)/P(20ms)", true, "")]
            Time1 = 1,
            [DynamicProperty.EnumItem("F(10s)/P(200ms)", true, "")]
            Time2 = 2,
            [DynamicProperty.EnumItem("F(100s)/P(800ms)", true, "")]
            Time3 = 3,
        }

        /// <summary>
        /// Sixteen members whose labels show the four-bit pattern of the value, for example
        /// PowerOnValue5 is labelled 0b0101. The whole byte is sent for the module, with no channel
        /// mask.
        /// </summary>
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum PowerOn
        {
            [DynamicProperty.EnumItem("0b0000", true, "")]
            PowerOnValue0 = 0,
            [DynamicProperty.EnumItem("0b0001", true, "")]
            PowerOnValue1 = 1,
            [DynamicProperty.EnumItem("0b0010", true, "")]
            PowerOnValue2 = 2,
            [DynamicProperty.EnumItem("0b0011", true, "")]
            PowerOnValue3 = 3,
            [DynamicProperty.EnumItem("0b0100", true, "")]
            PowerOnValue4 = 4,
            [DynamicProperty.EnumItem("0b0101", true, "")]
            PowerOnValue5 = 5,
            [DynamicProperty.EnumItem("0b0110", true, "")]
            PowerOnValue6 = 6,
            [DynamicProperty.EnumItem("0b0111", true, "")]
            PowerOnValue7 = 7,
            [DynamicProperty.EnumItem("0b1000", true, "")]
            PowerOnValue8 = 8,
            [DynamicProperty.EnumItem("0b1001", true, "")]
            PowerOnValue9 = 9,
            [DynamicProperty.EnumItem("0b1010", true, "")]
            PowerOnValue10 = 10,
            [DynamicProperty.EnumItem("0b1011", true, "")]
            PowerOnValue11 = 11,
            [DynamicProperty.EnumItem("0b1100", true, "")]
            PowerOnValue12 = 12,
            [DynamicProperty.EnumItem("0b1101", true, "")]
            PowerOnValue13 = 13,
            [DynamicProperty.EnumItem("0b1110", true, "")]
            PowerOnValue14 = 14,
            [DynamicProperty.EnumItem("0b1111", true, "")]
            PowerOnValue15 = 15,
        }

        /// <summary>
        /// Same sixteen four-bit patterns as PowerOn, for example SafeValue10 is labelled 0b1010.
        /// The byte goes to set_safe_value as a single module-wide value.
        /// </summary>
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum Safe
        {
            [DynamicProperty.EnumItem("0b0000", true, "")]
            SafeValue0 = 0,
            [DynamicProperty.EnumItem("0b0001", true, "")]
            SafeValue1 = 1,
            [DynamicProperty.EnumItem("0b0010", true, "")]
            SafeValue2 = 2,
            [DynamicProperty.EnumItem("0b0011", true, "")]
            SafeValue3 = 3,
            [DynamicProperty.EnumItem("0b0100", true, "")]
            SafeValue4 = 4,
            [DynamicProperty.EnumItem("0b0101", true, "")]
            SafeValue5 = 5,
            [DynamicProperty.EnumItem("0b0110", true, "")]
            SafeValue6 = 6,
            [DynamicProperty.EnumItem("0b0111", true, "")]
            SafeValue7 = 7,
            [DynamicProperty.EnumItem("0b1000", true, "")]
            SafeValue8 = 8,
            [DynamicProperty.EnumItem("0b1001", true, "")]
            SafeValue9 = 9,
            [DynamicProperty.EnumItem("0b1010", true, "")]
            SafeValue10 = 10,
            [DynamicProperty.EnumItem("0b1011", true, "")]
            SafeValue11 = 11,
            [DynamicProperty.EnumItem("0b1100", true, "")]
            SafeValue12 = 12,
            [DynamicProperty.EnumItem("0b1101", true, "")]
            SafeValue13 = 13,
            [DynamicProperty.EnumItem("0b1110", true, "")]
            SafeValue14 = 14,
            [DynamicProperty.EnumItem("0b1111", true, "")]
            SafeValue15 = 15,
        }
        //data members
        short ret;//execution return

        /// <summary>
        /// Written by Init, LoadSettings and UpdateSetting. Among the property setters, only
        /// ModeGroup0 and ModeGroup1 also write into it. So after the other setters run, this
        /// snapshot can differ from the property values until it is reloaded.
        /// </summary>
        public EEPROM eeprom;
        /// <summary>
        /// Set to true only by the ModeGroup0 setter. Nothing in this class clears it.
        /// </summary>
        public bool modechange = false;

        //Check dll function and hardware
        public bool flag_init = false, flag_start = false;
        /// <summary>
        /// Thirty entries, each set to true by the constructor. This class reads none of them.
        /// </summary>
        public bool[] flag_read = new bool[30];
        /// <summary>
        /// Builds the slave through the base class, then reads the device once so that the
        /// properties start from its current settings.
        /// </summary>
        public P120(ElviZa.IMNet m, ushort cardno, ushort r, ushort ip, eSlaveType type)
        : base(m, cardno, r, ip, type)
        {
            // The bound 30 matches the array size above; a larger bound would throw.
            for (var pFlag = 0; pFlag < 30; pFlag++)
            {
                flag_read[pFlag] = true;
            }
            // Init returns the number of failed calls, or -2 or -3 when an exception is caught.
            // Any nonzero result leaves flag_init false. With flag_init false, UpdateSetting and
            // StartChannel show an error box, and GetValue skips the device read.
            if (Init() != 0)
            {
                flag_init = false;
            }
            else
            {
                flag_init = true;
            }
        }

        //have buffer for get data
        private byte[] bufbyte = new byte[4];
        private byte[] bufbyte1 = new byte[4];
        /// <summary>
        /// Four-entry buffer shared by the limit reads in Init and LoadSettings and by GetValue.
        /// GetValue hands out this very array, so its contents change on the next read.
        /// </summary>
        private uint[] bufuint = new uint[4];

        //for user setting
        private byte m_CycleTime = 2;
        /// <summary>
        /// Index 0 is sent with group argument 1 and index 1 with argument 2.
        /// </summary>
        private GroupMode[] mgroup = new GroupMode[2];
        /// <summary>
        /// Same group indexing as mgroup. The setters send these values but do not copy them into
        /// eeprom.Time.
        /// </summary>
        private GroupTime[] tgroup = new GroupTime[2];
        /// <summary>
        /// Index i maps to channel mask 1 &lt;&lt; i. For example, index 3 gives 8.
        /// </summary>
        private ChAlarmOut[] alarmoutch = new ChAlarmOut[4];
        /// <summary>
        /// Holds each channel's average byte. The property setters keep every entry at 1 or more,
        /// but Init and SetNewSettings copy device or caller bytes in unchecked, so 0 can appear.
        /// </summary>
        private byte[] average = new byte[4];
        private ChEdge[] edgech = new ChEdge[4];
        /// <summary>
        /// Module-wide power-on byte, filled by Init and SetNewSettings and by the PowerOnValue
        /// setter.
        /// </summary>
        private PowerOn poweron;
        private Safe safe;
        /// <summary>
        /// Upper limits per channel, indexed like alarmoutch. No setter checks them against the
        /// lower limits in ll.
        /// </summary>
        private uint[] ul = new uint[4];
        private uint[] ll = new uint[4];
        /// <summary>
        /// Receives the MCU version by reference in Init, which then copies it to eeprom.MCU_Ver.
        /// </summary>
        private byte mcu = 0;

        /// <summary>
        /// Hidden from property browsing by the false Browsable flag, but still settable from code.
        /// </summary>
        [CategoryAttribute("Operation"),
         DescriptionAttribute("Cycle Time (2ms ~ 200ms)"),
         BrowsableAttribute(false)]
        public byte CycleTime
        {
            get
            {
                return m_CycleTime;
            }
            set
            {
                // Accepts 2 to 200 inclusive, since the bounds 1 and 201 are exclusive.
                if (value > 1 && value < 201)
                {
                    m_CycleTime = value;
                    // The device gets the value minus 2: 2 sends 0, 50 sends 48 and 200 sends 198.
                    // The result lands in ret and is not checked.
                    ret = m_MNet.mnet_ai8_set_cycle_time((ushort)m_Ring, (ushort)m_IP, (byte)(m_CycleTime - 2));
                }
                else
                {
                    // Out-of-range input leaves m_CycleTime unchanged. The message is inserted at
                    // index 0, so the newest entry sits at the top of the list.
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "the input out of range!!", ElviZa.MainForm.LII));
                }
            }
        }

        /// <summary>
        /// Group 1 mode. The setter keeps the backing field, the eeprom snapshot and the device in
        /// step.
        /// </summary>
        [CategoryAttribute("Settings-1.Mode"),
        DescriptionAttribute("Module Mode Select,if Mode is period or frequency,the average cann't be \"0\" ")]
        public GroupMode ModeGroup0
        {
            set
            {
                mgroup[0] = value;
                // Only this setter raises modechange; ModeGroup1 does not.
                modechange = true;
                // Relies on Init having allocated eeprom.Mode.bCh, which the constructor
                // guarantees. Before that the array is null.
                eeprom.Mode.bCh[0] = (byte)mgroup[0];
                // Group argument 1 selects the first group. ModeGroup1 passes 2, and reads of both
                // groups use mask 3.
                ret = m_MNet.mnet_p120_set_mode((ushort)m_Ring, (ushort)m_IP, 1, (byte)mgroup[0]);
            }
            get
            {
                return mgroup[0];
            }
        }
        [CategoryAttribute("Settings-1.Mode"),
        DescriptionAttribute("Module Mode Select,if Mode is period or frequency,the average cann't be \"0\" ")]
        public GroupMode ModeGroup1
        {
            // Same as ModeGroup0 for group argument 2, but without touching modechange.
            set
            {
                mgroup[1] = value;
                eeprom.Mode.bCh[1] = (byte)mgroup[1];
                ret = m_MNet.mnet_p120_set_mode((ushort)m_Ring, (ushort)m_IP, 2, (byte)mgroup[1]);
            }
            get
            {
                return mgroup[1];
            }
        }

        /// <summary>
        /// Stores the time code and sends it for group 1. eeprom.Time stays as last loaded.
        /// </summary>
        [CategoryAttribute("Settings-2.Time"),
        DescriptionAttribute("Module Time Select,please according the hardware to select the best setting")]
        public GroupTime TimeGroup0
        {
            set
            {
                tgroup[0] = value;
                ret = m_MNet.mnet_p120_set_time((ushort)m_Ring, (ushort)m_IP, 1, (byte)tgroup[0]);
            }
            get
            {
                return tgroup[0];
            }
        }

        [CategoryAttribute("Settings-2.Time"),
        DescriptionAttribute("Module Time Select,please according the hardware to select the best setting")]
        public GroupTime TimeGroup1
        {
            // Sends the time code for group argument 2 and keeps it in tgroup[1].
            set
            {
                tgroup[1] = value;
                ret = m_MNet.mnet_p120_set_time((ushort)m_Ring, (ushort)m_IP, 2, (byte)tgroup[1]);
            }
            get
            {
                return tgroup[1];
            }
        }

        /// <summary>
        /// Stores the alarm-out state for channel 0 and sends it with channel mask 1. The call's
        /// result is kept in ret only.
        /// </summary>
        [CategoryAttribute("Settings-3.AlarmOut"),
        DescriptionAttribute("Module AlarmOut Select,select the digitalout's statu is normal open or normal close if alarmout")]
        public ChAlarmOut AlarmOutCh0
        {
            set
            {
                alarmoutch[0] = value;
                ret = m_MNet.mnet_p120_set_alarm_out((ushort)m_Ring, (ushort)m_IP, 1, (byte)alarmoutch[0]);
            }
            get
            {
                return alarmoutch[0];
            }
        }

        [CategoryAttribute("Settings-3.AlarmOut"),
        DescriptionAttribute("Module AlarmOut Select,select the digitalout's statu is normal open or normal close if alarmout")]
        public ChAlarmOut AlarmOutCh1
        {
            // Channel 1 uses mask 2.
            set
            {
                alarmoutch[1] = value;
                ret = m_MNet.mnet_p120_set_alarm_out((ushort)m_Ring, (ushort)m_IP, 2, (byte)alarmoutch[1]);
            }
            get
            {
                return alarmoutch[1];
            }
        }

        [CategoryAttribute("Settings-3.AlarmOut"),
        DescriptionAttribute("Module AlarmOut Select,select the digitalout's statu is normal open or normal close if alarmout")]
        public ChAlarmOut AlarmOutCh2
        {
            set
            {
                alarmoutch[2] = value;
                // Channel 2 uses mask 4, not 3, because each channel is one bit: 1 << 2 = 4.
                ret = m_MNet.mnet_p120_set_alarm_out((ushort)m_Ring, (ushort)m_IP, 4, (byte)alarmoutch[2]);
            }
            get
            {
                return alarmoutch[2];
            }
        }

        [CategoryAttribute("Settings-3.AlarmOut"),
        DescriptionAttribute("Module AlarmOut Select,select the digitalout's statu is normal open or normal close if alarmout")]
        public ChAlarmOut AlarmOutCh3
        {
            set
            {
                alarmoutch[3] = value;
                // Channel 3 uses mask 8, the top bit of the 15 mask used for all channels.
                ret = m_MNet.mnet_p120_set_alarm_out((ushort)m_Ring, (ushort)m_IP, 8, (byte)alarmoutch[3]);
            }
            get
            {
                return alarmoutch[3];
            }
        }

        /// <summary>
        /// Average for channel 0. A zero is replaced by 1 before it is stored or sent.
        /// </summary>
        [CategoryAttribute("Settings-4.Average"),
        DescriptionAttribute("Module Average Setting,this item can't be 0 when the mode is frequency or period . ")]
        public byte AverageCh0
        {
            set
            {
                // For example, entering 0 shows the error box, stores 1 and sends 1 to the device.
                // Any value from 1 to 255 passes through unchanged.
                if (value == 0)
                {
                    value = 1;
                    // The box is modal, so the set call returns only after it is closed.
                    MessageBox.Show("Illegal setting,the minimum value is 1.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                average[0] = value;
                ret = m_MNet.mnet_p120_set_average((ushort)m_Ring, (ushort)m_IP, 1, (byte)average[0]);
            }
            get
            {
                return average[0];
            }
        }

        [CategoryAttribute("Settings-4.Average"),
        DescriptionAttribute("Module Average Setting,this item can't be 0 when the mode is frequency or period . ")]
        public byte AverageCh1
        {
            set
            {
                if (value == 0)
                {
                    value = 1;
                    MessageBox.Show("Illegal setting,the minimum value is 1.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                average[1] = value;
                // Channel 1 uses mask 2. The zero-to-one rule is the same as for channel 0.
                ret = m_MNet.mnet_p120_set_average((ushort)m_Ring, (ushort)m_IP, 2, (byte)average[1]);
            }
            get
            {
                return average[1];
            }
        }

        [CategoryAttribute("Settings-4.Average"),
        DescriptionAttribute("Module Average Setting,this item can't be 0 when the mode is frequency or period . ")]
        public byte AverageCh2
        {
            set
            {
                if (value == 0)
                {
                    value = 1;
                    MessageBox.Show("Illegal setting,the minimum value is 1.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                average[2] = value;
                // Channel 2 uses mask 4.
                ret = m_MNet.mnet_p120_set_average((ushort)m_Ring, (ushort)m_IP, 4, (byte)average[2]);
            }
            get
            {
                return average[2];
            }
        }

        [CategoryAttribute("Settings-4.Average"),
        DescriptionAttribute("Module Average Setting,this item can't be 0 when the mode is frequency or period . ")]
        public byte AverageCh3
        {
            set
            {
                if (value == 0)
                {
                    value = 1;
                    MessageBox.Show("Illegal setting,the minimum value is 1.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                average[3] = value;
                // Channel 3 uses mask 8.
                ret = m_MNet.mnet_p120_set_average((ushort)m_Ring, (ushort)m_IP, 8, (byte)average[3]);
            }
            get
            {
                return average[3];
            }
        }

        /// <summary>
        /// Edge for channel 0, sent with mask 1. Channels 1, 2 and 3 follow with masks 2, 4 and 8.
        /// </summary>
        [CategoryAttribute("Settings-7.Edge"),
        DescriptionAttribute("Module Edge Select,select the signal's edge statu is rise or fall.")]
        public ChEdge EdgeCh0
        {
            set
            {
                edgech[0] = value;
                ret = m_MNet.mnet_p120_set_edge((ushort)m_Ring, (ushort)m_IP, 1, (byte)edgech[0]);
            }
            get
            {
                return edgech[0];
            }
        }

        [CategoryAttribute("Settings-7.Edge"),
        DescriptionAttribute("Module Edge Select,select the signal's edge statu is rise or fall.")]
        public ChEdge EdgeCh1
        {
            set
            {
                edgech[1] = value;
                ret = m_MNet.mnet_p120_set_edge((ushort)m_Ring, (ushort)m_IP, 2, (byte)edgech[1]);
            }
            get
            {
                return edgech[1];
            }
        }

        [CategoryAttribute("Settings-7.Edge"),
        DescriptionAttribute("Module Edge Select,select the signal's edge statu is rise or fall.")]
        public ChEdge EdgeCh2
        {
            set
            {
                edgech[2] = value;
                ret = m_MNet.mnet_p120_set_edge((ushort)m_Ring, (ushort)m_IP, 4, (byte)edgech[2]);
            }
            get
            {
                return edgech[2];
            }
        }

        [CategoryAttribute("Settings-7.Edge"),
        DescriptionAttribute("Module Edge Select,select the signal's edge statu is rise or fall.")]
        public ChEdge EdgeCh3
        {
            set
            {
                edgech[3] = value;
                ret = m_MNet.mnet_p120_set_edge((ushort)m_Ring, (ushort)m_IP, 8, (byte)edgech[3]);
            }
            get
            {
                return edgech[3];
            }
        }

        /// <summary>
        /// One byte for the whole module, so no channel mask is passed.
        /// </summary>
        [CategoryAttribute("Settings-5.PowerOn Value"),
        DescriptionAttribute("Module PowerOn Value,choose the statu of digital output channels when the power on.")]
        public PowerOn PowerOnValue
        {
            set
            {
                poweron = value;
                ret = m_MNet.mnet_p120_set_power_on_value((ushort)m_Ring, (ushort)m_IP, (byte)poweron);
            }
            get
            {
                return poweron;
            }
        }

        /// <summary>
        /// Module-wide like PowerOnValue. The byte is the cast enum value, 0 to 15.
        /// </summary>
        [CategoryAttribute("Settings-6.Safe Value"),
        DescriptionAttribute("Module Safe Value,set the statu of digital output if the error happened for safe consideration.")]
        public Safe SafeValue
        {
            set
            {
                safe = value;
                ret = m_MNet.mnet_p120_set_safe_value((ushort)m_Ring, (ushort)m_IP, (byte)safe);
            }
            get
            {
                return safe;
            }
        }

        /// <summary>
        /// Any uint is accepted and sent unchanged with channel mask 1. No comparison is made with
        /// the lower limit.
        /// </summary>
        [CategoryAttribute("Settings-8.Upperlimit"),
        DescriptionAttribute("Module Upperlimit Setting,if the value over the limit,the digital output will alarm out.")]
        public uint UpperLimitCh0
        {
            set
            {
                ul[0] = value;
                ret = m_MNet.mnet_p120_set_upper_limit((ushort)m_Ring, (ushort)m_IP, 1, (uint)ul[0]);
            }
            get
            {
                return ul[0];
            }
        }

        [CategoryAttribute("Settings-8.Upperlimit"),
        DescriptionAttribute("Module Upperlimit Setting,if the value over the limit,the digital output will alarm out.")]
        public uint UpperLimitCh1
        {
            set
            {
                ul[1] = value;
                ret = m_MNet.mnet_p120_set_upper_limit((ushort)m_Ring, (ushort)m_IP, 2, (uint)ul[1]);
            }
            get
            {
                return ul[1];
            }
        }

        [CategoryAttribute("Settings-8.Upperlimit"),
        DescriptionAttribute("Module Upperlimit Setting,if the value over the limit,the digital output will alarm out.")]
        public uint UpperLimitCh2
        {
            set
            {
                ul[2] = value;
                // Channel 2 uses mask 4.
                ret = m_MNet.mnet_p120_set_upper_limit((ushort)m_Ring, (ushort)m_IP, 4, (uint)ul[2]);
            }
            get
            {
                return ul[2];
            }
        }

        [CategoryAttribute("Settings-8.Upperlimit"),
        DescriptionAttribute("Module Upperlimit Setting,if the value over the limit,the digital output will alarm out.")]
        public uint UpperLimitCh3
        {
            set
            {
                ul[3] = value;
                ret = m_MNet.mnet_p120_set_upper_limit((ushort)m_Ring, (ushort)m_IP, 8, (uint)ul[3]);
            }
            get
            {
                return ul[3];
            }
        }

        /// <summary>
        /// Lower limit for channel 0, sent with mask 1 and accepted without range checks.
        /// </summary>
        [CategoryAttribute("Settings-9.Lowerlimit"),
        DescriptionAttribute("Module Lowerlimit Setting,if the value less than the limit,the digital output will alarm out. ")]
        public uint LowerLimitCh0
        {
            set
            {
                ll[0] = value;
                ret = m_MNet.mnet_p120_set_lower_limit((ushort)m_Ring, (ushort)m_IP, 1, (uint)ll[0]);
            }
            get
            {
                return ll[0];
            }
        }

        [CategoryAttribute("Settings-9.Lowerlimit"),
        DescriptionAttribute("Module Lowerlimit Setting,if the value less than the limit,the digital output will alarm out.")]
        public uint LowerLimitCh1
        {
            set
            {
                ll[1] = value;
                ret = m_MNet.mnet_p120_set_lower_limit((ushort)m_Ring, (ushort)m_IP, 2, (uint)ll[1]);
            }
            get
            {
                return ll[1];
            }
        }

        [CategoryAttribute("Settings-9.Lowerlimit"),
        DescriptionAttribute("Module Lowerlimit Setting,if the value less than the limit,the digital output will alarm out.")]
        public uint LowerLimitCh2
        {
            set
            {
                ll[2] = value;
                // Channel 2 uses mask 4.
                ret = m_MNet.mnet_p120_set_lower_limit((ushort)m_Ring, (ushort)m_IP, 4, (uint)ll[2]);
            }
            get
            {
                return ll[2];
            }
        }

        [CategoryAttribute("Settings-9.Lowerlimit"),
        DescriptionAttribute("Module Lowerlimit Setting,if the value less than the limit,the digital output will alarm out.")]
        public uint LowerLimitCh3
        {
            set
            {
                ll[3] = value;
                ret = m_MNet.mnet_p120_set_lower_limit((ushort)m_Ring, (ushort)m_IP, 8, (uint)ll[3]);
            }
            get
            {
                return ll[3];
            }
        }

        /// <summary>
        /// Resets all four channels, waits, then asks the device to store its settings. Only the
        /// store call's result is returned; the reset's result is overwritten in ret.
        /// </summary>
        public short WriteEEPROM()
        {
            ret = m_MNet.mnet_p120_reset_channel((ushort)m_Ring, (ushort)m_IP, 15);
            // The 100 ms pauses block the calling thread, so a call from the UI thread freezes the
            // form for about 200 ms.
            System.Threading.Thread.Sleep(100);
            ret = m_MNet.mnet_p120_write_eeprom((ushort)m_Ring, (ushort)m_IP);
            System.Threading.Thread.Sleep(100);
            return ret;
        }
        /// <summary>
        /// Resets all channels and re-reads only the two group modes into eeprom.Mode. The other
        /// snapshot fields and all backing fields are left as they are.
        /// </summary>
        public short UpdateSetting()
        {
            if (flag_init)
            {
                // The reset result is overwritten by the mode read, so only the read's result is
                // returned.
                ret = m_MNet.mnet_p120_reset_channel((ushort)m_Ring, (ushort)m_IP, 15);
                System.Threading.Thread.Sleep(100);
                // Mask 3 reads both groups into bufbyte[0] and bufbyte[1].
                ret = m_MNet.mnet_p120_get_mode((ushort)m_Ring, (ushort)m_IP, 3, bufbyte);
                for (int i = 0; i < 2; i++)
                {
                    eeprom.Mode.bCh[i] = bufbyte[i];
                }
                return ret;
            }
            else
            {
                MessageBox.Show("Initial fail or can't find dll of P120!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns -2 without touching the device, the same code Init uses when the library
                // cannot be loaded.
                return -2;
            }
        }
        /// <summary>
        /// Starts all four channels with mask 15 when Init succeeded. The result goes to ret and is
        /// not returned.
        /// </summary>
        public void StartChannel()
        {
            if (flag_init)
            {
                ret = m_MNet.mnet_p120_start_channel((ushort)m_Ring, (ushort)m_IP, 15);
            }
            else
            {
                MessageBox.Show("Initial fail or can't find dll of P120!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stops all four channels, waits 100 ms, then resets them. There is no flag_init check
        /// here.
        /// </summary>
        public void StopChannel()
        {
            ret = m_MNet.mnet_p120_stop_channel((ushort)m_Ring, (ushort)m_IP, 15);
            System.Threading.Thread.Sleep(100);
            // The reset result is discarded and does not reach ret.
            m_MNet.mnet_p120_reset_channel((ushort)m_Ring, (ushort)m_IP, 15);
        }
        /// <summary>
        /// Reads all four channel values with mask 15 into bufuint and returns that same array. The
        /// caller must copy it to keep a value past the next call. Without a successful Init it
        /// returns the buffer's last contents, all zeros before any read.
        /// </summary>
        public uint[] GetValue()
        {
            if (flag_init)
            {
                ret = m_MNet.mnet_p120_get_value((ushort)m_Ring, (ushort)m_IP, 15, bufuint);
                return bufuint;
            }
            return bufuint;
        }


        /// <summary>
        /// Allocates the snapshot arrays, then reads each setting group in turn. Each failed call
        /// adds one to ErrCnt, but reading continues and the buffer's contents are copied either
        /// way. Returns the failure count, 0 meaning all eleven calls succeeded.
        /// </summary>
        public short Init()
        {
            short ErrCnt = 0;
            // These allocations come before the try block, so the arrays exist even when the
            // library is missing. The setters and LoadSettings depend on them.
            eeprom.AlarmOut.bCh = new byte[4];
            eeprom.Average.bCh = new byte[4];
            eeprom.Edge.bCh = new byte[4];
            eeprom.LowerLimit.iCh = new uint[4];
            eeprom.UpperLimit.iCh = new uint[4];
            eeprom.Time.bCh = new byte[2];
            eeprom.Mode.bCh = new byte[2];
            eeprom.PowerOn.bCh = new byte[1];
            eeprom.Safe.bCh = new byte[1];
            eeprom.MCU_Ver.bCh = new byte[1];
            eeprom.DeviceID.bCh = new byte[1];
            try
            {
                // A nonzero result from the library counts as a failure. Its exact value is not
                // kept.
                ret = m_MNet.mnet_p120_initial((ushort)m_Ring, (ushort)m_IP);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                // Mask 3 covers both groups. The loop below copies entries 0 and 1 into both
                // eeprom.Mode and mgroup.
                ret = m_MNet.mnet_p120_get_mode((ushort)m_Ring, (ushort)m_IP, 3, bufbyte);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 2; i++)
                {
                    eeprom.Mode.bCh[i] = bufbyte[i];
                    // A raw byte is cast to the enum without checks, so the ModeGroup getters
                    // return whatever the device reported.
                    mgroup[i] = (GroupMode)bufbyte[i];
                }
                // Mask 15 reads all four channels into bufbyte[0] to bufbyte[3], which fits the
                // four-byte buffer exactly.
                ret = m_MNet.mnet_p120_get_alarm_out((ushort)m_Ring, (ushort)m_IP, 15, bufbyte);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 4; i++)
                {
                    eeprom.AlarmOut.bCh[i] = bufbyte[i];
                    alarmoutch[i] = (ChAlarmOut)bufbyte[i];
                }
                ret = m_MNet.mnet_p120_get_average((ushort)m_Ring, (ushort)m_IP, 15, bufbyte);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 4; i++)
                {
                    // The chained assignment puts the same byte in both the snapshot and the
                    // backing field. Unlike the AverageCh setters, a 0 read from the device is
                    // kept.
                    eeprom.Average.bCh[i] = average[i] = bufbyte[i];
                }
                ret = m_MNet.mnet_p120_get_edge((ushort)m_Ring, (ushort)m_IP, 15, bufbyte);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 4; i++)
                {
                    eeprom.Edge.bCh[i] = bufbyte[i];
                    edgech[i] = (ChEdge)bufbyte[i];
                }
                // Limits are 32-bit, so they go through bufuint rather than bufbyte.
                ret = m_MNet.mnet_p120_get_lower_limit((ushort)m_Ring, (ushort)m_IP, 15, bufuint);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 4; i++)
                {
                    eeprom.LowerLimit.iCh[i] = ll[i] = bufuint[i];
                }
                ret = m_MNet.mnet_p120_get_upper_limit((ushort)m_Ring, (ushort)m_IP, 15, bufuint);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 4; i++)
                {
                    eeprom.UpperLimit.iCh[i] = ul[i] = bufuint[i];
                }

                // No mask is passed, and only bufbyte[0] is used.
                ret = m_MNet.mnet_p120_get_safe_value((ushort)m_Ring, (ushort)m_IP, bufbyte);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                eeprom.Safe.bCh[0] = bufbyte[0];
                safe = (Safe)bufbyte[0];
                // Mask 3 again selects both groups, giving two time codes.
                ret = m_MNet.mnet_p120_get_time((ushort)m_Ring, (ushort)m_IP, 3, bufbyte);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 2; i++)
                {
                    eeprom.Time.bCh[i] = bufbyte[i];
                    tgroup[i] = (GroupTime)bufbyte[i];
                }

                ret = m_MNet.mnet_p120_get_power_on_value((ushort)m_Ring, (ushort)m_IP, bufbyte);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                eeprom.PowerOn.bCh[0] = bufbyte[0];
                poweron = (PowerOn)bufbyte[0];

                // bufbyte[0] receives the device ID by reference and mcu receives the MCU version.
                // Both are copied into the snapshot just below.
                ret = m_MNet.mnet_p120_get_hardware_info((ushort)m_Ring, (ushort)m_IP, ref bufbyte[0], ref this.mcu);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                eeprom.DeviceID.bCh[0] = bufbyte[0];
                eeprom.MCU_Ver.bCh[0] = this.mcu;
                // One box is shown however many calls failed. The count is still returned to the
                // constructor.
                if (ErrCnt != 0)
                {
                    MessageBox.Show("108-P120 initial fail!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return ErrCnt;
            }
            catch (DllNotFoundException e)
            {
                // A missing library is only written to the console and returns -2, so the
                // constructor leaves flag_init false with no box shown.
                Console.WriteLine(e.Message);
                return -2;
            }
            catch (Exception e)
            {
                // Any other exception shows the failing method's name and returns -3. Snapshot
                // arrays filled before the throw keep their new values.
                MessageBox.Show(string.Format("{0} error!!\nPlease contact to QUARITO.", e.TargetSite.Name), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -3;
            }
        }

        //load the current setting
        public short LoadSettings()
        {
            // Resets all channels, then re-reads the settings into eeprom only. The backing fields
            // behind the properties keep their old values, and DeviceID and MCU_Ver are not
            // re-read.
            short ErrCnt = 0;
            try
            {
                // A failed reset is counted, but the reads still run.
                if (m_MNet.mnet_p120_reset_channel((ushort)m_Ring, (ushort)m_IP, 15) != 0)
                {
                    ErrCnt++;
                }

                //get alarm out setting
                if (m_MNet.mnet_p120_get_alarm_out((ushort)m_Ring, (ushort)m_IP, 15, bufbyte) != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 4; i++)
                {
                    // Copied even when the read failed, so a failed read leaves the bytes from
                    // whatever call last filled bufbyte.
                    eeprom.AlarmOut.bCh[i] = bufbyte[i];
                }

                //get average setting
                if (m_MNet.mnet_p120_get_average((ushort)m_Ring, (ushort)m_IP, 15, bufbyte) != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 4; i++)
                {
                    eeprom.Average.bCh[i] = bufbyte[i];
                }

                //get edge setting
                if (m_MNet.mnet_p120_get_edge((ushort)m_Ring, (ushort)m_IP, 15, bufbyte) != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 4; i++)
                {
                    eeprom.Edge.bCh[i] = bufbyte[i];
                }

                //get lowerlimit setting
                if (m_MNet.mnet_p120_get_lower_limit((ushort)m_Ring, (ushort)m_IP, 15, bufuint) != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 4; i++)
                {
                    // The cast is a no-op, since bufuint already holds uint.
                    eeprom.LowerLimit.iCh[i] = (uint)bufuint[i];
                }

                //get upperlimit setting
                if (m_MNet.mnet_p120_get_upper_limit((ushort)m_Ring, (ushort)m_IP, 15, bufuint) != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 4; i++)
                {
                    eeprom.UpperLimit.iCh[i] = (uint)bufuint[i];
                }

                //get mode setting
                if (m_MNet.mnet_p120_get_mode((ushort)m_Ring, (ushort)m_IP, 3, bufbyte) != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 2; i++)
                {
                    eeprom.Mode.bCh[i] = bufbyte[i];
                }

                //get safe value
                if (m_MNet.mnet_p120_get_safe_value((ushort)m_Ring, (ushort)m_IP, bufbyte) != 0)
                {
                    ErrCnt++;
                }
                eeprom.Safe.bCh[0] = bufbyte[0];

                //get time setting
                if (m_MNet.mnet_p120_get_time((ushort)m_Ring, (ushort)m_IP, 3, bufbyte) != 0)
                {
                    ErrCnt++;
                }
                for (int i = 0; i < 2; i++)
                {
                    eeprom.Time.bCh[i] = bufbyte[i];
                }

                //get power on value
                if (m_MNet.mnet_p120_get_power_on_value((ushort)m_Ring, (ushort)m_IP, bufbyte) != 0)
                {
                    ErrCnt++;
                }
                eeprom.PowerOn.bCh[0] = bufbyte[0];
            }
            catch (DllNotFoundException e)
            {
                // Unlike Init, a missing library here writes nothing to the console. The same -2
                // code is returned.
                _ = e.Message;
                return -2;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("{0} error!!\nPlease contact to QUARITO.", e.TargetSite.Name), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -3;
            }
            // Zero means all ten calls succeeded. Otherwise it is the number that failed.
            return ErrCnt;
        }

        /// <summary>
        /// Sends every field of EPM to the device and copies each into the backing fields, counting
        /// failed calls. There is no try block, so exceptions from the library or from short arrays
        /// reach the caller. It ends with a reset of all channels. EPM itself is copied by value
        /// and this.eeprom is not updated.
        /// </summary>
        public short SetNewSettings(EEPROM EPM)
        {
            short ErrCnt = 0;

            // 1 << i gives the masks 1, 2, 4 and 8. For example, i = 2 sends to mask 4, as
            // AlarmOutCh2 does.
            for (int i = 0; i < 4; i++)
            {
                ret = m_MNet.mnet_p120_set_alarm_out((ushort)m_Ring, (ushort)m_IP, (ushort)(1 << i), (byte)EPM.AlarmOut.bCh[i]);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                // The backing field is updated even when the device call failed, so the property
                // can show a value the device rejected.
                alarmoutch[i] = (ChAlarmOut)EPM.AlarmOut.bCh[i];
            }

            for (int i = 0; i < 4; i++)
            {
                // Unlike the AverageCh setters, a 0 here is sent and stored as is.
                ret = m_MNet.mnet_p120_set_average((ushort)m_Ring, (ushort)m_IP, (ushort)(1 << i), (byte)EPM.Average.bCh[i]);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                average[i] = EPM.Average.bCh[i];
            }

            for (int i = 0; i < 4; i++)
            {
                ret = m_MNet.mnet_p120_set_edge((ushort)m_Ring, (ushort)m_IP, (ushort)(1 << i), (byte)EPM.Edge.bCh[i]);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                edgech[i] = (ChEdge)EPM.Edge.bCh[i];
            }

            for (int i = 0; i < 4; i++)
            {
                // Limits go through unchanged as uint, with no check that the lower limit stays
                // below the upper one.
                ret = m_MNet.mnet_p120_set_lower_limit((ushort)m_Ring, (ushort)m_IP, (ushort)(1 << i), EPM.LowerLimit.iCh[i]);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                ll[i] = EPM.LowerLimit.iCh[i];
            }

            for (int i = 0; i < 4; i++)
            {
                ret = m_MNet.mnet_p120_set_upper_limit((ushort)m_Ring, (ushort)m_IP, (ushort)(1 << i), EPM.UpperLimit.iCh[i]);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                ul[i] = EPM.UpperLimit.iCh[i];
            }

            // Groups use i + 1, giving 1 and 2, rather than a shift. Both forms produce the same
            // two values.
            for (int i = 0; i < 2; i++)
            {
                ret = m_MNet.mnet_p120_set_mode((ushort)m_Ring, (ushort)m_IP, (ushort)(i + 1), (byte)EPM.Mode.bCh[i]);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                mgroup[i] = (GroupMode)EPM.Mode.bCh[i];
            }

            // PowerOn and Safe each use only bCh[0] of EPM.
            ret = m_MNet.mnet_p120_set_power_on_value((ushort)m_Ring, (ushort)m_IP, EPM.PowerOn.bCh[0]);
            if (ret != 0)
            {
                ErrCnt++;
            }
            poweron = (PowerOn)EPM.PowerOn.bCh[0];

            ret = m_MNet.mnet_p120_set_safe_value((ushort)m_Ring, (ushort)m_IP, EPM.Safe.bCh[0]);
            if (ret != 0)
            {
                ErrCnt++;
            }
            safe = (Safe)EPM.Safe.bCh[0];

            // Time codes are sent per group after the power-on and safe values. The order is fixed
            // by these statements.
            for (int i = 0; i < 2; i++)
            {
                ret = m_MNet.mnet_p120_set_time((ushort)m_Ring, (ushort)m_IP, (ushort)(i + 1), EPM.Time.bCh[i]);
                if (ret != 0)
                {
                    ErrCnt++;
                }
                tgroup[i] = (GroupTime)EPM.Time.bCh[i];
            }

            // A final reset of all four channels with mask 15. Its failure is counted like the
            // others.
            ret = m_MNet.mnet_p120_reset_channel((ushort)m_Ring, (ushort)m_IP, 15);
            if (ret != 0)
            {
                ErrCnt++;
            }
            // The count covers all 22 device calls: four each for alarm-out, average, edge and
            // both limits, two each for mode and time, and one each for power-on, safe and the
            // reset.
            return ErrCnt;
        }
    }
}
