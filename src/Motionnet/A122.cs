/*
 * Wraps one analog I/O slave on the bus. Init, called from the constructor, allocates the AIE
 * channel arrays that most other members dereference. It then reads hardware info, input gains,
 * input mode and output power-on values, and caches them in m_gain, m_mode and m_POV for the
 * property grid. Each property setter writes its change to the device through m_MNet and mirrors
 * it into AIE. The byte AIE.ValueType.bCh[0] decides whether values travel as raw counts (0) or
 * volts (1), with counts converted as count*20/4096. The fields ret and DV are scratch values that
 * many members overwrite.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa;

namespace Motionnet
{
    public partial class A122 : AI
    {
        #region Definition
        /// <summary>
        /// Local mirror of the device settings. Each Channel field uses only the arrays Init
        /// allocates for it, and the rest stay null. As a struct it is copied by value, but the
        /// copy still refers to the same arrays.
        /// </summary>
        public struct AIEEPROM
        {
            public Channel DeviceID;
            public Channel MCU_Version;

            public Channel Gain;
            public Channel Mode;
            public Channel PowerOnValue;
            public Channel SafeValue;
            public Channel ValueType;
        }
        /// <summary>
        /// Holds one setting in several representations. Which of the four arrays is non-null
        /// depends on the field, as set up in Init.
        /// </summary>
        public struct Channel
        {
            public byte[] bCh;
            public string[] sCh;
            public UInt16[] usCh;
            public Int16[] i16Ch;
        }

        private struct Hardware
        {
            public byte DeviceID;
            public byte MCU_Ver;
        }

        #endregion
        
        #region Public methods
        //-----------------------------------------------------------------
        //-----------------------------------------------------------------
        public override short Init()
        {
            #region Initial variations
            // Array sizes follow the channel counts used below: eight input gains, four output
            // channels for power-on and safe values, and one byte for each scalar setting.
            AIE.MCU_Version.bCh = new Byte[1];
            AIE.DeviceID.bCh = new Byte[1];
            AIE.Gain.bCh = new Byte[8];
            AIE.Mode.bCh = new Byte[1];
            AIE.PowerOnValue.i16Ch = new Int16[4];
            // SafeValue allocates usCh and also i16Ch, which the SafeValue getters read.
            AIE.SafeValue.usCh = new UInt16[4];
            AIE.SafeValue.i16Ch = new Int16[4];
            AIE.PowerOnValue.sCh = new string[4];
            AIE.SafeValue.sCh = new string[4];
            // ValueType starts at 1 (volts), matching the m_valuetype default Type1, so
            // conversions use count*20/4096 until the ValueType property is set.
            AIE.ValueType.bCh = new byte[1]{ 1 };
            #endregion

            Int16 returncode;
            Int16 ret = 0;
            Byte DeviceID = 0;
            Byte MCU_Ver = 0;
            Byte[] Gain = new Byte[8];
            Byte mode = 0;
            Int16[] POV = new Int16[4];

            // A nonzero code from the initial call shows an error dialog and returns that code at
            // once. Later failures only increment ret, so the result is either the bus error or
            // the count of failed reads (0-3).
            returncode = m_MNet.mnet_a122_initial(m_Ring, m_IP);
            if(returncode != 0)
            {
                MessageBox.Show("108-A122 inital Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return returncode;
            }
            if (returncode != 0) //初始化失敗
                ret += 1;

            //讀取韌體版本
            returncode = m_MNet.mnet_a122_get_hardware_info(m_Ring, m_IP, ref DeviceID, ref MCU_Ver);
            AIE.DeviceID.bCh[0] = DeviceID;
            AIE.MCU_Version.bCh[0] = MCU_Ver;

            // Waits 200 ms between the hardware-info read and the gain read.
            System.Threading.Thread.Sleep(200);
            // 0xFF is the all-channel mask (bit i is input channel i, as SetNewSettings shows with
            // 0x01 << i), and it fills Gain[0..7].
            returncode = m_MNet.mnet_a122_get_input_gain(m_Ring, m_IP, 0xFF, Gain);
            if (returncode != 0)
                ret += 1;
            for (int i = 0; i < 8; i++)
            {
                AIE.Gain.bCh[i] = Gain[i];
                // Each byte is cast to the Gain enum, so 0 becomes Gain0 (+/-80mV) and 7 becomes
                // Gain7. A byte above 7 gives an unnamed enum value.
                m_gain[i] = (A122.Gain)AIE.Gain.bCh[i];
            }

            returncode = m_MNet.mnet_a122_get_input_mode(m_Ring, m_IP, ref mode);
            if (returncode != 0)
                ret += 1;
            AIE.Mode.bCh[0] = mode;
            byte AIEMode = AIE.Mode.bCh[0];
            // 1 selects Differential, while 0 and any other byte fall back to SingleEnded.
            // AIE.Mode keeps the raw byte, but m_mode is always one of the two named values.
            switch (AIEMode)
            {
                case 0:
                    m_mode = InputMode.SingleEnded; break;
                case 1:
                    m_mode = InputMode.Differential; break;
                default:
                    m_mode = InputMode.SingleEnded; break;
            }

            // 15 (binary 1111) selects all four output channels, matching the four-element POV
            // buffer.
            returncode = m_MNet.mnet_a122_get_output_power_on_value(m_Ring, m_IP, 15, POV);
            if (returncode != 0)
                ret += 1;
            for (int i = 0; i < 4; i++)
            {
                // sCh always keeps the raw count as text, while m_POV holds the form shown for the
                // current ValueType.
                AIE.PowerOnValue.sCh[i] = POV[i].ToString();
                // ValueType was set to 1 just above, so Init takes the volt branch. For example,
                // count 1024 gives 1024*20/4096 = 5.00 and count -2048 gives -10.00.
                if (AIE.ValueType.bCh[0] == 0)
                {
                    m_POV[i] = AIE.PowerOnValue.sCh[i];
                }
                else if (AIE.ValueType.bCh[0] == 1)
                {
                    DV = (double)POV[i] * 20 / 4096;
                    m_POV[i] = DV.ToString("F2");
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads all eight inputs (mask 0xFF), either as volts into Voltage (ValueType 1) or as
        /// counts copied into Value (ValueType 0). Only the array for the current type is written,
        /// and Value needs at least eight elements. Any other type byte leaves both arrays alone
        /// and returns whatever the shared ret field last held.
        /// </summary>
        public override Int16 GetAI(ref Int32[] Value, ref Double[] Voltage)
        {
            Int16 i = 0;
            Int16[] v = new Int16[8];
            if (AIE.ValueType.bCh[0] == 1)
                ret = m_MNet.mnet_a122_get_input_voltage(m_Ring, m_IP, 0xFF, Voltage); //Get the AI value
            else if (AIE.ValueType.bCh[0] == 0)
            {
                ret = m_MNet.mnet_a122_get_input_value(m_Ring, m_IP, 0xFF, v); //Get the AI value
                for (i = 0; i < 8; i++)
                {
                    Value[i] = Convert.ToInt32(v[i]);
                }
            }

            return ret;
        }

        /// <summary>
        /// Only the argument that matches the current ValueType is used: Volt when it is 1, Value
        /// when it is 0. Channels is passed through unchanged as the channel mask.
        /// </summary>
        public void SetOutput(UInt16 Channels, Int16 Value, Double Volt)
        {
            if (AIE.ValueType.bCh[0] == 1)
            {
                m_MNet.mnet_a122_set_output_voltage(m_Ring, m_IP, Channels, Volt);
                System.Threading.Thread.Sleep(1);
            }
            else if (AIE.ValueType.bCh[0] == 0)
            {
                m_MNet.mnet_a122_set_output_value(m_Ring, m_IP, Channels, Value);
            }
        }

        /// <summary>
        /// Mask 15 starts all four output channels at once, and StopOutput uses the same mask.
        /// </summary>
        public Int16 StartOutput()
        {
            return m_MNet.mnet_a122_start_output_channel(m_Ring, m_IP, 15);
        }

        public Int16 StopOutput()
        {
            return m_MNet.mnet_a122_stop_output_channel(m_Ring, m_IP, 15);
        }

        /// <summary>
        /// Mode sends (byte)m_mode to the device, and Init maps 0 to SingleEnded and 1 to
        /// Differential, so member order must stay as it is.
        /// </summary>
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum InputMode
        {
            [DynamicProperty.EnumItem("SingleEnded", true, "")]
            SingleEnded,
            [DynamicProperty.EnumItem("Differential", true, "")]
            Differential
        }

        /// <summary>
        /// Member order is the byte exchanged with the device: Init casts read bytes to Gain and
        /// the setters send (byte)Gain. Reordering the members would shift every range.
        /// </summary>
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum Gain
        {
            [DynamicProperty.EnumItem("+/-80mV", true, "")]
            Gain0,
            [DynamicProperty.EnumItem("+/-160mV", true, "")]
            Gain1,
            [DynamicProperty.EnumItem("+/-320mV", true, "")]
            Gain2,
            [DynamicProperty.EnumItem("+/-640mV", true, "")]
            Gain3,
            [DynamicProperty.EnumItem("+/-1.28V", true, "")]
            Gain4,
            [DynamicProperty.EnumItem("+/-2.56V", true, "")]
            Gain5,
            [DynamicProperty.EnumItem("+/-5.12V", true, "")]
            Gain6,
            [DynamicProperty.EnumItem("+10.24V/-5.12", true, "")]
            Gain7
        }

        /// <summary>
        /// The Type0 and Type1 indexes are stored in AIE.ValueType.bCh[0], giving the 0 (counts)
        /// and 1 (volts) tested throughout.
        /// </summary>
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum OutputType
        {
            [DynamicProperty.EnumItem("Value", true, "")]
            Type0,
            [DynamicProperty.EnumItem("Voltage", true, "")]
            Type1
        }

        /// <summary>
        /// Re-reads gains, input mode and power-on values into AIE only, leaving m_gain, m_mode and
        /// m_POV as they were. Returns the number of failed reads (0-3).
        /// </summary>
        public override Int16 LoadSettings()
        {
            Int16 ret = 0;
            Byte AIMode = 0;
            Byte[] AIGain = new Byte[8];
            Int16[] AIPowerOnValue = new Int16[4];

            if (m_MNet.mnet_a122_get_input_gain(m_Ring, m_IP, 0xFF, AIGain) != 0) //Get the AI settings from device
                ret += 1;
            for (int i = 0; i < 8; i++)
            {
                AIE.Gain.bCh[i] = AIGain[i];
            }

            if (m_MNet.mnet_a122_get_input_mode(m_Ring, m_IP, ref AIMode) != 0) //Get the AI settings from device
                ret += 1;
            AIE.Mode.bCh[0] = AIMode;

            if (m_MNet.mnet_a122_get_output_power_on_value(m_Ring, m_IP, 15, AIPowerOnValue) != 0) //Get the AI settings from device
                ret += 1;
            for (int i = 0; i < 4; i++)
            {
                // Power-on values are stored here as raw count text, whatever the ValueType.
                AIE.PowerOnValue.sCh[i] = AIPowerOnValue[i].ToString();
            }

            return ret;
        }

        public override Int16 WriteEEPROM()
        {
            // Returns the bus call's code unchanged.
            return m_MNet.mnet_a122_write_eeprom(m_Ring, m_IP, 0);
        }

        /// <summary>
        /// Pushes a full settings snapshot in this order: eight gains (channel i uses mask 1
        /// &lt;&lt; i, so the fourth gets 0x08), the mode, then four power-on values. Each failed
        /// call adds one to the result (0-13). The caches are updated even when a device call
        /// fails.
        /// </summary>
        public Int16 SetNewSettings(AIEEPROM AIES)
        {
            Int16 ret = 0;

            for (int i = 0; i < 8; i++)
            {
                if (m_MNet.mnet_a122_set_input_gain(m_Ring, m_IP, (UInt16)(0x01 << i), AIES.Gain.bCh[i]) != 0)
                    ret++;
                m_gain[i] = (Gain)AIES.Gain.bCh[i];
            }
            if (m_MNet.mnet_a122_set_input_mode(m_Ring, m_IP, AIES.Mode.bCh[0]) != 0) 
                ret++;
            m_mode = (InputMode)AIES.Mode.bCh[0];

            for (int i = 0; i < 4; i++)
            {
                // Branches on this object's AIE.ValueType rather than on AIES's. In both branches
                // sCh must hold a count as text.
                if (AIE.ValueType.bCh[0] == 0)
                {
                    // Int16.Parse throws on non-numeric or out-of-range text, which stops the loop
                    // after the earlier channels have already been sent.
                    if (m_MNet.mnet_a122_set_output_power_on_value(m_Ring, m_IP, (UInt16)(0x01 << i), Int16.Parse(AIES.PowerOnValue.sCh[i])) != 0)
                        ret++;
                    m_POV[i] = AIES.PowerOnValue.sCh[i];
                }
                else if (AIE.ValueType.bCh[0] == 1)
                {
                    // The text is treated as a count and converted: "1024" gives 1024*20/4096 =
                    // 5.0 V, which is cached as "5.00".
                    DV = Double.Parse(AIES.PowerOnValue.sCh[i]) * 20 / 4096;
                    if (m_MNet.mnet_a122_set_output_power_on_voltage(m_Ring, m_IP, (UInt16)(0x01 << i), DV) != 0)
                        ret++;
                    m_POV[i] = DV.ToString("F2");
                }
            }

            return ret;
        }
        #endregion

        #region Public Property
        public bool flag_init = true;

        InputMode m_mode;
        [CategoryAttribute("Input Setting-1.Mode")]
        [DescriptionAttribute("Check the AI mode is Differential or SingleEnd")]
        public InputMode Mode
        {
            get
            {
                return m_mode;
            }
            set
            {
                // On a failed write the cached and mirrored mode are kept, and an entry with the
                // code is inserted at the top of the main form's information list.
                m_mode = value;
                this.flag_ModeChange = true;
                AIE.Mode.bCh[0] = (byte)m_mode;
                ret = m_MNet.mnet_a122_set_input_mode(m_Ring, m_IP, (byte)m_mode);
                if(ret != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set input mode error!! error code :" + ret.ToString(), ElviZa.MainForm.LII));
                }
            }
        }

        /// <summary>
        /// Cached gain for each input channel, where index 0..7 matches Gain_Ch1..Gain_Ch8. Init
        /// and SetNewSettings fill it.
        /// </summary>
        public Gain[] m_gain = new Gain[8];
        /// <summary>
        /// Each Gain_ChN setter sends mask 1 &lt;&lt; (N-1), so Ch1 uses 1 and Ch8 uses 128. Only
        /// Ch1 checks the return code and logs a failure to the main form.
        /// </summary>
        [CategoryAttribute("Input Setting-2.Gain")]
        [DescriptionAttribute("Get/Set the AI Gain's range")]
        public Gain Gain_Ch1
        {
            get { return m_gain[0]; }
            set
            {
                m_gain[0] = value;
                AIE.Gain.bCh[0] = (byte)m_gain[0];
                ret = m_MNet.mnet_a122_set_input_gain(m_Ring, m_IP, 1, (byte)m_gain[0]);
                if(ret != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set input gain error!! error code :" + ret.ToString(), ElviZa.MainForm.LII));
                }
            }
        }

        /// <summary>
        /// Mask 2 addresses the second input channel.
        /// </summary>
        [CategoryAttribute("Input Setting-2.Gain")]
        [DescriptionAttribute("Get/Set the AI Gain's range")]
        public Gain Gain_Ch2
        {
            get { return m_gain[1]; }
            set
            {
                m_gain[1] = value;
                AIE.Gain.bCh[1] = (byte)m_gain[1];
                m_MNet.mnet_a122_set_input_gain(m_Ring, m_IP, 2, (byte)m_gain[1]);
            }
        }

        /// <summary>
        /// Mask 4 addresses the third input channel.
        /// </summary>
        [CategoryAttribute("Input Setting-2.Gain")]
        [DescriptionAttribute("Get/Set the AI Gain's range")]
        public Gain Gain_Ch3
        {
            get { return m_gain[2]; }
            set
            {
                m_gain[2] = value;
                AIE.Gain.bCh[2] = (byte)m_gain[2];
                m_MNet.mnet_a122_set_input_gain(m_Ring, m_IP, 4, (byte)m_gain[2]);
            }
        }

        /// <summary>
        /// Mask 8 addresses the fourth input channel.
        /// </summary>
        [CategoryAttribute("Input Setting-2.Gain")]
        [DescriptionAttribute("Get/Set the AI Gain's range")]
        public Gain Gain_Ch4
        {
            get { return m_gain[3]; }
            set
            {
                m_gain[3] = value;
                AIE.Gain.bCh[3] = (byte)m_gain[3];
                m_MNet.mnet_a122_set_input_gain(m_Ring, m_IP, 8, (byte)m_gain[3]);
            }
        }

        /// <summary>
        /// Masks 16, 32, 64 and 128 follow the same pattern for channels five to eight.
        /// </summary>
        [CategoryAttribute("Input Setting-2.Gain")]
        [DescriptionAttribute("Get/Set the AI Gain's range")]
        public Gain Gain_Ch5
        {
            get { return m_gain[4]; }
            set
            {
                m_gain[4] = value;
                AIE.Gain.bCh[4] = (byte)m_gain[4];
                m_MNet.mnet_a122_set_input_gain(m_Ring, m_IP, 16, (byte)m_gain[4]);
            }
        }

        [CategoryAttribute("Input Setting-2.Gain")]
        [DescriptionAttribute("Get/Set the AI Gain's range")]
        public Gain Gain_Ch6
        {
            get { return m_gain[5]; }
            set
            {
                m_gain[5] = value;
                AIE.Gain.bCh[5] = (byte)m_gain[5];
                m_MNet.mnet_a122_set_input_gain(m_Ring, m_IP, 32, (byte)m_gain[5]);
            }
        }

        [CategoryAttribute("Input Setting-2.Gain")]
        [DescriptionAttribute("Get/Set the AI Gain's range")]
        public Gain Gain_Ch7
        {
            get { return m_gain[6]; }
            set
            {
                m_gain[6] = value;
                AIE.Gain.bCh[6] = (byte)m_gain[6];
                m_MNet.mnet_a122_set_input_gain(m_Ring, m_IP, 64, (byte)m_gain[6]);
            }
        }

        [CategoryAttribute("Input Setting-2.Gain")]
        [DescriptionAttribute("Get/Set the AI Gain's range")]
        public Gain Gain_Ch8
        {
            get { return m_gain[7]; }
            set
            {
                m_gain[7] = value;
                AIE.Gain.bCh[7] = (byte)m_gain[7];
                m_MNet.mnet_a122_set_input_gain(m_Ring, m_IP, 128, (byte)m_gain[7]);
            }
        }

        /// <summary>
        /// Set to true by the Mode setter.
        /// </summary>
        public bool flag_ModeChange = false;
        /// <summary>
        /// Defaults to Type1 (volts), matching the initial AIE.ValueType byte 1 set in Init.
        /// </summary>
        OutputType m_valuetype = OutputType.Type1;
        [CategoryAttribute("Input Setting-3.ValueType")]
        [DescriptionAttribute("Select the Input Value's Type is Value or Voltage")]
        public OutputType ValueType
        {
            get { return m_valuetype; }
            set
            {
                // Changing the type re-reads all four power-on counts (mask 0x0f) into
                // AIE.PowerOnValue.i16Ch and rebuilds m_POV in the new form. The read's code goes
                // into the shared ret field.
                m_valuetype = value;
                AIE.ValueType.bCh[0] = (byte)m_valuetype;

                ret = m_MNet.mnet_a122_get_output_power_on_value(m_Ring, m_IP, 0x0f, AIE.PowerOnValue.i16Ch);
                
                for (int i = 0; i < 4; i++)
                {
                    if (AIE.ValueType.bCh[0] == 0)
                    {
                        m_POV[i] = AIE.PowerOnValue.i16Ch[i].ToString();
                        // In count form the shown value is capped at 2047 from above, so a stored
                        // 3000 shows as "2047". Values below -2048 are not capped.
                        if (Int16.Parse(m_POV[i]) > 2047)
                            m_POV[i] = "2047";
                    }
                    else if (AIE.ValueType.bCh[0] == 1)
                    {
                        // In volt form, count 1024 shows as "5.00" and count -2048 as "-10.00".
                        DV = (double)AIE.PowerOnValue.i16Ch[i] * 20 / 4096;
                        m_POV[i] = DV.ToString("F2");
                    }
                }
            }
        }

        /// <summary>
        /// Scratch double reused by every count-to-volt conversion. It is only meaningful right
        /// after the assignment that comes before its use.
        /// </summary>
        private Double DV = new Double();
        /// <summary>
        /// Shared return-code field written by Mode, Gain_Ch1, ValueType and GetAI, and GetAI
        /// returns it directly.
        /// </summary>
        private Int16 ret = 0;
        /// <summary>
        /// Holds the text in count or two-decimal volt form, depending on ValueType.
        /// </summary>
        private string[] m_POV = new string[4]; //Reserve for PowerOnValue.
        /// <summary>
        /// The SafeValue getters overwrite each entry on every read, and the setters store the raw
        /// text.
        /// </summary>
        private string[] m_SV = new string[4]; //Reserve for SafeValue.
        /// <summary>
        /// The setter checks the input before sending to mask 1. In count mode the text must be
        /// within -2048..2047, and in volt mode within -10..10. Out-of-range input resets the cache
        /// to "0" or "0.00" without contacting the device. Text that is not numeric, or that lies
        /// outside Int16 in count mode, throws from Parse.
        /// </summary>
        [CategoryAttribute("Output Setting-1.PowerOnValue")]
        [DescriptionAttribute("Get/Set the PowerOn Value ")]
        public string PowerOnValue_Ch1
        {
            get { return m_POV[0]; }
            set
            {
                m_POV[0] = value;
                if (AIE.ValueType.bCh[0] == 0) //Value
                {
                    if (Int16.Parse(m_POV[0]) < -2048 || Int16.Parse(m_POV[0]) > 2047)
                        m_POV[0] = "0";
                    else
                    {
                        // Only the count path mirrors into AIE.PowerOnValue.sCh. The volt path
                        // leaves the earlier count text in sCh.
                        AIE.PowerOnValue.sCh[0] = m_POV[0];
                        m_MNet.mnet_a122_set_output_power_on_value(m_Ring, m_IP, 1, Int16.Parse(m_POV[0]));
                    }
                }
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                {
                    if (Double.Parse(m_POV[0]) < -10 || Double.Parse(m_POV[0]) > 10)
                        m_POV[0] = "0.00";
                    else
                    {
                        // Normalises volt input to two decimals, so "2.5" becomes "2.50", and
                        // sends the rounded value.
                        m_POV[0] = Double.Parse(m_POV[0]).ToString("F2");
                        m_MNet.mnet_a122_set_output_power_on_voltage(m_Ring, m_IP, 1, Double.Parse(m_POV[0]));
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as channel 1, sent with mask 2.
        /// </summary>
        [CategoryAttribute("Output Setting-1.PowerOnValue")]
        [DescriptionAttribute("Get/Set the PowerOn Value ")]
        public string PowerOnValue_Ch2
        {
            get { return m_POV[1]; }
            set
            {
                m_POV[1] = value;
                if (AIE.ValueType.bCh[0] == 0) //Value
                {
                    if (Int16.Parse(m_POV[1]) < -2048 || Int16.Parse(m_POV[1]) > 2047)
                        m_POV[1] = "0";
                    else
                    {
                        AIE.PowerOnValue.sCh[1] = m_POV[1];
                        m_MNet.mnet_a122_set_output_power_on_value(m_Ring, m_IP, 2, Int16.Parse(m_POV[1]));
                    }
                }
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                {
                    if (Double.Parse(m_POV[1]) < -10 || Double.Parse(m_POV[1]) > 10)
                        m_POV[1] = "0.00";
                    else
                    {
                        m_POV[1] = Double.Parse(m_POV[1]).ToString("F2");
                        m_MNet.mnet_a122_set_output_power_on_voltage(m_Ring, m_IP, 2, Double.Parse(m_POV[1]));
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as channel 1, sent with mask 4.
        /// </summary>
        [CategoryAttribute("Output Setting-1.PowerOnValue")]
        [DescriptionAttribute("Get/Set the PowerOn Value ")]
        public string PowerOnValue_Ch3
        {
            get { return m_POV[2]; }
            set
            {
                m_POV[2] = value;
                if (AIE.ValueType.bCh[0] == 0) //Value
                {
                    if (Int16.Parse(m_POV[2]) < -2048 || Int16.Parse(m_POV[2]) > 2047)
                        m_POV[2] = "0";
                    else
                    {
                        AIE.PowerOnValue.sCh[2] = m_POV[2];
                        m_MNet.mnet_a122_set_output_power_on_value(m_Ring, m_IP, 4, Int16.Parse(m_POV[2]));
                    }
                }
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                {
                    if (Double.Parse(m_POV[2]) < -10 || Double.Parse(m_POV[2]) > 10)
                        m_POV[2] = "0.00";
                    else
                    {
                        m_POV[2] = Double.Parse(m_POV[2]).ToString("F2");
                        m_MNet.mnet_a122_set_output_power_on_voltage(m_Ring, m_IP, 4, Double.Parse(m_POV[2]));
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as channel 1, sent with mask 8.
        /// </summary>
        [CategoryAttribute("Output Setting-1.PowerOnValue")]
        [DescriptionAttribute("Get/Set the PowerOn Value ")]
        public string PowerOnValue_Ch4
        {
            get { return m_POV[3]; }
            set
            {
                m_POV[3] = value;
                if (AIE.ValueType.bCh[0] == 0) //Value
                {
                    if (Int16.Parse(m_POV[3]) < -2048 || Int16.Parse(m_POV[3]) > 2047)
                        m_POV[3] = "0";
                    else
                    {
                        AIE.PowerOnValue.sCh[3] = m_POV[3];
                        m_MNet.mnet_a122_set_output_power_on_value(m_Ring, m_IP, 8, Int16.Parse(m_POV[3]));
                    }
                }
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                {
                    if (Double.Parse(m_POV[3]) < -10 || Double.Parse(m_POV[3]) > 10)
                        m_POV[3] = "0.00";
                    else
                    {
                        m_POV[3] = Double.Parse(m_POV[3]).ToString("F2");
                        m_MNet.mnet_a122_set_output_power_on_voltage(m_Ring, m_IP, 8, Double.Parse(m_POV[3]));
                    }
                }
            }
        }

        /// <summary>
        /// Hidden from the property grid. These properties are numbered Ch0..Ch3 with masks 1, 2, 4
        /// and 8, unlike PowerOnValue_Ch1..Ch4. The setter stores text in sCh and never updates
        /// i16Ch, so a later get shows the i16Ch count rather than the text just set.
        /// </summary>
        [CategoryAttribute("Output Setting-2.SafeValue")]
        [DescriptionAttribute("Get/Set the Safe Value ")]
        [System.ComponentModel.Browsable(false)]
        public string SafeValue_Ch0
        {
            get 
            {
                if (AIE.ValueType.bCh[0] == 0) //Value
                    m_SV[0] = AIE.SafeValue.i16Ch[0].ToString();
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                {
                    // For example, count 512 shows as 512*20/4096 = "2.50".
                    DV = (double)AIE.SafeValue.i16Ch[0] * 20 / 4096;
                    m_SV[0] = DV.ToString("F2");
                }
                return m_SV[0];
            }
            set
            {
                // There is no range check here. Int16.Parse or Double.Parse throws on text that
                // does not fit the current type, and any other type byte sends nothing.
                m_SV[0] = value;
                AIE.SafeValue.sCh[0] = m_SV[0];
                if (AIE.ValueType.bCh[0] == 0) //Value
                    m_MNet.mnet_a122_set_output_safe_value(m_Ring, m_IP, 1, Int16.Parse(m_SV[0]));
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                    m_MNet.mnet_a122_set_output_safe_voltage(m_Ring, m_IP, 1, Double.Parse(m_SV[0]));
            }
        }

        /// <summary>
        /// Same as SafeValue_Ch0, with mask 2.
        /// </summary>
        [CategoryAttribute("Output Setting-2.SafeValue")]
        [DescriptionAttribute("Get/Set the Safe Value ")]
        [System.ComponentModel.Browsable(false)]
        public string SafeValue_Ch1
        {
            get 
            {
                if (AIE.ValueType.bCh[0] == 0) //Value
                    m_SV[1] = AIE.SafeValue.i16Ch[1].ToString();
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                {
                    DV = (double)AIE.SafeValue.i16Ch[1] * 20 / 4096;
                    m_SV[1] = DV.ToString("F2");
                }
                return m_SV[1];
            }
            set
            {
                m_SV[1] = value;
                AIE.SafeValue.sCh[1] = m_SV[1];
                if (AIE.ValueType.bCh[0] == 0) //Value
                    m_MNet.mnet_a122_set_output_safe_value(m_Ring, m_IP, 2, Int16.Parse(m_SV[1]));
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                    m_MNet.mnet_a122_set_output_safe_voltage(m_Ring, m_IP, 2, Double.Parse(m_SV[1]));
            }
        }

        /// <summary>
        /// Same as SafeValue_Ch0, with mask 4.
        /// </summary>
        [CategoryAttribute("Output Setting-2.SafeValue")]
        [DescriptionAttribute("Get/Set the Safe Value ")]
        [System.ComponentModel.Browsable(false)]
        public string SafeValue_Ch2
        {
            get 
            {
                if (AIE.ValueType.bCh[0] == 0) //Value
                    m_SV[2] = AIE.SafeValue.i16Ch[2].ToString();
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                {
                    DV = (double)AIE.SafeValue.i16Ch[2] * 20 / 4096;
                    m_SV[2] = DV.ToString("F2");
                }
                return m_SV[2];
            }
            set
            {
                m_SV[2] = value;
                AIE.SafeValue.sCh[2] = m_SV[2];
                if (AIE.ValueType.bCh[0] == 0) //Value
                    m_MNet.mnet_a122_set_output_safe_value(m_Ring, m_IP, 4, Int16.Parse(m_SV[2]));
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                    m_MNet.mnet_a122_set_output_safe_voltage(m_Ring, m_IP, 4, Double.Parse(m_SV[2]));
            }
        }

        /// <summary>
        /// Same as SafeValue_Ch0, with mask 8.
        /// </summary>
        [CategoryAttribute("Output Setting-2.SafeValue")]
        [DescriptionAttribute("Get/Set the Safe Value ")]
        [System.ComponentModel.Browsable(false)]
        public string SafeValue_Ch3
        {
            get
            {
                if (AIE.ValueType.bCh[0] == 0) //Value
                    m_SV[3] = AIE.SafeValue.i16Ch[3].ToString();
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                {
                    DV = (double)AIE.SafeValue.i16Ch[3] * 20 / 4096;
                    m_SV[3] = DV.ToString("F2");
                }
                return m_SV[3];
            }
            set
            {
                m_SV[3] = value;
                AIE.SafeValue.sCh[3] = m_SV[3];
                if (AIE.ValueType.bCh[0] == 0) //Value
                    m_MNet.mnet_a122_set_output_safe_value(m_Ring, m_IP, 8, Int16.Parse(m_SV[3]));
                else if (AIE.ValueType.bCh[0] == 1) //Voltage
                    m_MNet.mnet_a122_set_output_safe_voltage(m_Ring, m_IP, 8, Double.Parse(m_SV[3]));
            }
        }
        #endregion
    }
}
