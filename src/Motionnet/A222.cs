/*
 * Drives an A222 analog module over the MNet interface held in m_MNet, addressed by m_Ring and
 * m_IP. The constructor runs Init, which allocates the AIE arrays, initializes the module, records
 * its ADC and FPGA versions, and resets gain and input type to 0. After that, the Type and
 * InputGain setters push each change to the hardware while acquisition is stopped. The ValueType
 * byte decides whether GetAI and SetOutput work in voltages or in raw values. SetNewSettings
 * applies a whole AIEEPROM snapshot at once.
 */
using System;
using System.ComponentModel;
using DynamicProperty;
using System.Threading;
using System.Windows.Forms;

namespace Motionnet
{
    public class A222 : AI
    {
        /// <summary>
        /// Holds the module settings as byte arrays. Every array is null until Init allocates it,
        /// and Init runs in the constructor. Element [0] is the only one read or written here.
        /// </summary>
        public A222.AIEEPROM AIE;
        private double DV;
        private short ret;
        public bool flag_ModeChange;
        private A222.InputType m_type;
        /// <summary>
        /// Type1 (Voltage) matches the ValueType byte of 1 that Init writes, so the property and
        /// the AIE byte agree after construction.
        /// </summary>
        private A222.OutputType m_valuetype = A222.OutputType.Type1;
        public A222.Gain m_gain;
        public bool flag_init = true;

        public A222(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type)
            : base(m, no, r, ip, type)
        {
            Init();
        }

        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum Gain
        {
            [EnumItem("0~10V", true, "")]
            Gain0,
            [EnumItem("0~500mV", true, "")]
            Gain1,
            [EnumItem("0~20mA", true, "")]
            Gain2
        }

        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum InputType
        {
            [EnumItem("SingleEnded", true, "")]
            SingleEnded,
            [EnumItem("Differential", true, "")]
            Differential
        }

        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum OutputType
        {
            [EnumItem("Value", true, "")]
            Type0 = 0,
            [EnumItem("Voltage", true, "")]
            Type1 = 1
        }

        private struct Hardware
        {
            public byte DeviceID;
            public byte MCU_Ver;
        }

        public struct AIEEPROM
        {
            public A222.Channel DeviceID;
            public A222.Channel MCU_Version;
            public A222.Channel Gain;
            public A222.Channel Type;
            public A222.Channel PowerOnValue;
            public A222.Channel SafeValue;
            public A222.Channel ValueType;
        }

        public struct Channel
        {
            public byte[] bCh;
            public string[] sCh;
            public ushort[] usCh;
            public short[] i16Ch;
        }

        [Category("Input Setting-1.Mode"), Description("Check the AI mode is Differential or SingleEnd")]
        public A222.InputType Type
        {
            get
            {
                return this.m_type;
            }
            set
            {
                this.m_type = value;
                this.flag_ModeChange = true;
                this.AIE.Type.bCh[0] = (byte)this.m_type;
                // Acquisition is stopped, then changed, then restarted, with 100 ms pauses between
                // the steps. If the set call fails, the error is logged and input is not
                // restarted, so acquisition stays stopped. Note that ret at the check holds only
                // the set call's result, not the stop call's.
                this.ret = this.m_MNet._mnet_a222_stop_analog_input(this.m_Ring, this.m_IP);
                Thread.Sleep(100);
                this.ret = this.m_MNet._mnet_a222_set_analog_input_type(this.m_Ring, this.m_IP, (byte)this.m_type);
                Thread.Sleep(100);
                if (this.ret != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set input mode error!! error code :" + this.ret.ToString(), ElviZa.MainForm.LII));
                }
                else
                {
                    this.ret = this.m_MNet._mnet_a222_start_analog_input(this.m_Ring, this.m_IP);
                }
            }
        }

        [Category("Input Setting-2.Gain"), Description("Get/Set the AI Gain's range")]
        public A222.Gain InputGain
        {
            get
            {
                return this.m_gain;
            }
            set
            {
                this.m_gain = value;
                // The cached value and AIE are updated before the hardware call, so they keep the
                // new gain even if the call below fails.
                this.AIE.Gain.bCh[0] = (byte)this.m_gain;
                this.ret = this.m_MNet._mnet_a222_stop_analog_input(this.m_Ring, this.m_IP);
                Thread.Sleep(100);
                this.ret = this.m_MNet._mnet_a222_set_analog_input_gain(this.m_Ring, this.m_IP, (byte)this.m_gain);
                Thread.Sleep(100);
                if (this.ret != 0)
                {
                    ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, "Set input gain error!! error code :" + this.ret.ToString(), ElviZa.MainForm.LII));
                }
                else
                {
                    this.ret = this.m_MNet._mnet_a222_start_analog_input(this.m_Ring, this.m_IP);
                }
            }
        }

        [Category("Input Setting-3.ValueType"), Description("Select the Input Value's Type is Value or Voltage")]
        public A222.OutputType ValueType
        {
            get
            {
                return this.m_valuetype;
            }
            set
            {
                // Only the cached byte changes and no hardware call is made. The new value takes
                // effect on the next GetAI or SetOutput.
                this.m_valuetype = value;
                this.AIE.ValueType.bCh[0] = (byte)this.m_valuetype;
            }
        }

        public override short GetAI(ref Int32[] Value, ref Double[] Voltage)
        {
            UInt16[] Val = new UInt16[8];
            // A byte of 1 fills Voltage directly. A byte of 0 reads unsigned raw values and widens
            // them into Value. Any other byte reads nothing and returns whatever ret already held.
            if (this.AIE.ValueType.bCh[0] == 1)
            {
                this.ret = this.m_MNet._mnet_a222_get_analog_input_all(this.m_Ring, this.m_IP, Voltage);
            }
            else if (this.AIE.ValueType.bCh[0] == 0)
            {
                this.ret = this.m_MNet._mnet_a222_get_analog_input_value_all(this.m_Ring, this.m_IP, Val);
                // The copy is fixed at 8 channels, so Value must have at least 8 elements. For
                // example, a raw 65535 becomes the Int32 65535, with no sign change.
                for (byte i = 0; i < 8; i = (byte)(i + 1))
                {
                    Value[i] = Convert.ToInt32((UInt32)Val[i]);
                }
            }
            return this.ret;
        }

        public void SetOutput(ushort Channels, Int32 Value, Double Volt)
        {
            // This uses the same ValueType rule as GetAI: 1 writes Volt and 0 writes Value. The
            // other argument is ignored. Only the voltage path pauses 1 ms afterwards.
            if (this.AIE.ValueType.bCh[0] == 1)
            {
                this.m_MNet._mnet_a222_set_analog_output(this.m_Ring, this.m_IP, Channels, Volt);
                Thread.Sleep(1);
            }
            else if (this.AIE.ValueType.bCh[0] == 0)
            {
                this.m_MNet._mnet_a222_set_analog_output_value(this.m_Ring, this.m_IP, Channels, Value);
            }
        }

        public override short Init()
        {
            // The arrays have to exist before the setters, GetAI or SetOutput index [0]. Gain gets
            // 8 slots, but only [0] is used in this class.
            this.AIE.MCU_Version.bCh = new byte[1];
            this.AIE.DeviceID.bCh = new byte[1];
            this.AIE.Gain.bCh = new byte[8];
            this.AIE.Type.bCh = new byte[1];
            this.AIE.PowerOnValue.i16Ch = new short[4];
            this.AIE.SafeValue.usCh = new ushort[4];
            this.AIE.PowerOnValue.sCh = new string[4];
            this.AIE.SafeValue.sCh = new string[4];
            // Starts in Voltage mode, in line with the m_valuetype default.
            this.AIE.ValueType.bCh = new byte[1] { 1 };
            short err;
            // If initialization fails, a dialog is shown and the driver error code is returned.
            // Nothing further is configured.
            if ((err = this.m_MNet._mnet_a222_initial(this.m_Ring, this.m_IP)) != 0)
            {
                MessageBox.Show("108-A222 inital Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return err;
            }
            // Counts failed configuration calls, so on this path Init returns 0, 1 or 2 rather
            // than a driver error code.
            short num = 0;
            ushort adcVersion = 0;
            ushort fpgaVersion = 0;
            err = this.m_MNet._mnet_a222_get_adc_version(this.m_Ring, this.m_IP, ref adcVersion);
            err = this.m_MNet._mnet_a222_get_fpga_version(this.m_Ring, this.m_IP, ref fpgaVersion);
            // The FPGA version goes into DeviceID and the ADC version into MCU_Version. Their
            // error codes are overwritten by the next call.
            this.AIE.DeviceID.bCh[0] = (byte)fpgaVersion;
            this.AIE.MCU_Version.bCh[0] = (byte)adcVersion;
            Thread.Sleep(200);
            byte bCh = 0;
            err = this.m_MNet._mnet_a222_set_analog_input_gain(this.m_Ring, this.m_IP, bCh);
            if (err != 0)
            {
                num++;
            }
            this.AIE.Gain.bCh[0] = bCh;
            byte bCh2 = 0;
            err = this.m_MNet._mnet_a222_set_analog_input_type(this.m_Ring, this.m_IP, bCh2);
            if (err != 0)
            {
                num++;
            }
            this.AIE.Type.bCh[0] = bCh2;
            // Maps the stored type byte to the enum, falling back to SingleEnded for anything
            // other than 1. Since bCh2 is 0 here, the result is SingleEnded.
            switch (this.AIE.Type.bCh[0])
            {
                case 0:
                    this.m_type = A222.InputType.SingleEnded;
                    break;
                case 1:
                    this.m_type = A222.InputType.Differential;
                    break;
                default:
                    this.m_type = A222.InputType.SingleEnded;
                    break;
            }
            return num;
        }

        public override short LoadSettings()
        {
            return 0;
        }

        /// <summary>
        /// Unlike the property setters, this does not stop or restart acquisition and does not
        /// touch AIE or flag_ModeChange. It takes an argument, so it is an overload and not an
        /// override of the parameterless base method. Its return is the failure count, 0 to 2.
        /// </summary>
        public short SetNewSettings(A222.AIEEPROM AIES)
        {
            short num = 0;
            if (this.m_MNet._mnet_a222_set_analog_input_gain(this.m_Ring, this.m_IP, AIES.Gain.bCh[0]) != 0)
            {
                num += 1;
            }
            // The cache is updated even when the hardware call failed. A byte outside 0–2 yields
            // an unnamed Gain value, not an exception.
            this.m_gain = (A222.Gain)AIES.Gain.bCh[0];
            if (this.m_MNet._mnet_a222_set_analog_input_type(this.m_Ring, this.m_IP, AIES.Type.bCh[0]) != 0)
            {
                num += 1;
            }
            this.m_type = (A222.InputType)AIES.Type.bCh[0];
            return num;
        }
    }
}
