/*
 * Binds the ring-network native API as stateless static externs, grouped by module family: ring
 * control and slave typing, then analog, digital, counter and motion modules, with the last four
 * families loaded from a second library. Every call carries the ring number and, for slave
 * modules, the slave address; M-04 and M-204 calls add an axis number, while the M1, M1A and group
 * calls do not. Results return only through ref variables and caller-allocated arrays, so the
 * caller owns each buffer and its size. Each library loads on the first call into it, so a missing
 * file or export fails at that call.
 */
using System;
using System.Runtime.InteropServices;

namespace Motionnet
{
    /// <summary>
    /// 32-bit twin of Motionnet_x64.MNet: P/Invoke declarations for MNet.dll and MNetMsg.dll. Every
    /// entry returns a short status code; results come back through ref or array parameters.
    /// Signatures match the x64 class, so both transports call the same native prototypes.
    /// </summary>
    internal class MNet
    {
        /// <summary>
        /// Named negative codes that a returned short can be cast and compared against; the base is
        /// -1100 and the other three step down from it by one, so ERR_G180_Timeout is the base
        /// minus three.
        /// </summary>
        public enum EErrCode
        {
            ERR_G180_Base = -1100,
            ERR_G180_InvalidCommand = -1101,
            ERR_G180_ChecksumError = -1102,
            ERR_G180_Timeout = -1103
        }

        //MNet.dll
        private const string DLLName = "MNet.dll";
        //MNetMsg.dll
        private const string MsgDLL = "MNetMsg.dll";

        //MNet Open and Close .

        [DllImport(DLLName)]
        public static extern short _mnet_close();

        /// <summary>
        /// Ring-level calls take only the ring number; the slave-level calls further down also need
        /// a slave address on that ring.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_reset_ring(UInt16 RingNo);

        /// <summary>
        /// Start and stop carry no output parameter, so the only feedback is the returned short;
        /// _mnet_get_ring_status is the call that hands back a state word.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_start_ring(UInt16 RingNo);

        [DllImport(DLLName)]
        public static extern short _mnet_stop_ring(UInt16 RingNo);

        /// <summary>
        /// Status is ref rather than out, so C# requires the variable to be assigned before the
        /// call; the native side receives its address and writes the 16-bit word there.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_get_ring_status(UInt16 RingNo, ref UInt16 Status);

        /// <summary>
        /// BaudRate is a raw 16-bit value handed straight to the native side; no managed check
        /// limits it to any set of codes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_set_ring_config(UInt16 RingNo, UInt16 BaudRate);

        /// <summary>
        /// The counter is read into a 16-bit unsigned variable, so its type confines it to 0
        /// through 65535.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_get_ring_error_counter(UInt16 RingNo, ref UInt16 GetValue);

        /// <summary>
        /// Takes no output argument; it pairs by name with the counter reader above.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_reset_ring_error_counter(UInt16 RingNo);

        /// <summary>
        /// DevTable goes across as a pointer to the first element of a caller-allocated UInt32
        /// array, and the signature carries no length, so the array must already be large enough
        /// for everything the native side writes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_get_ring_active_table(UInt16 RingNo, UInt32[] DevTable);

        //MNet General Function .

        [DllImport(DLLName)]
        public static extern short _mnet_get_slave_type(UInt16 RingNo, UInt16 SlaveIP, ref Byte SlaveType);

        /// <summary>
        /// Unlike _mnet_get_slave_type, which writes a single byte, this variant writes a 16-bit
        /// Type, so the two results need separate variables of matching width.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_get_msg_slave_type(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Type);

        //AO-04

        [DllImport(DLLName)]
        public static extern short _mnet_ao4_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Every AO-04 entry takes the ring and slave address first; channel-level calls add a Byte
        /// ChannelNo, so channel numbers above 255 cannot be expressed.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_reset_DAC(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Clear-all takes no channel argument, only the ring and slave address.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_clear_output_all(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// SetValue is a signed 16-bit value, so its type range is -32768 to 32767, while
        /// _mnet_ao4_set_voltage takes the same channel argument with a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_output(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, Int16 SetValue);

        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_voltage(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, double Voltage);

        /// <summary>
        /// The 1-suffixed form adds a ref Int16 Value that the native side writes back, so the
        /// caller gets a 16-bit result from the same call that takes the voltage.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_voltage1(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, double Voltage, ref Int16 Value);

        /// <summary>
        /// The four channel values are passed as separate arguments, not as an array, so no buffer
        /// sizing applies here.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_output_all(UInt16 RingNo, UInt16 SlaveIP, Int16 SetValue1, Int16 SetValue2, Int16 SetValue3, Int16 SetValue4);

        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_voltage_all(UInt16 RingNo, UInt16 SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4);

        /// <summary>
        /// Four separate ref Int16 outputs come back, one beside each voltage argument; each must
        /// be a distinct, already assigned variable because C# requires ref arguments to be
        /// definitely assigned.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_voltage_all1(UInt16 RingNo, UInt16 SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4, ref Int16 Value1, ref Int16 Value2, ref Int16 Value3, ref Int16 Value4);

        /// <summary>
        /// Gain takes a signed 16-bit value with the same Byte channel index as the other
        /// per-channel setters.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_coarse_gain(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, Int16 SetValue);

        //A222-01

        [DllImport(DLLName)]
        public static extern short _mnet_a222_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// The FPGA and ADC version readers each write one UInt16 through ref, which the caller
        /// reads once the call returns.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_fpga_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);

        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_adc_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);

        /// <summary>
        /// Error is a single byte written back through ref, not a table, so each call yields only
        /// one 8-bit value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_adc_error(UInt16 RingNo, UInt16 SlaveIP, ref Byte Error);

        [DllImport(DLLName)]
        public static extern short _mnet_a222_reset_adc(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Start and stop carry no channel number, so channel choice has to come from the separate
        /// enable, type and gain setters.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_start_analog_input(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(DLLName)]
        public static extern short _mnet_a222_stop_analog_input(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Enabled, Type and Gain are raw bytes with no managed validation; whatever the caller
        /// passes reaches the native side unchanged.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_input_enable(UInt16 RingNo, UInt16 SlaveIP, Byte Enabled);

        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_input_type(UInt16 RingNo, UInt16 SlaveIP, Byte Type);

        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_input_gain(UInt16 RingNo, UInt16 SlaveIP, Byte Gain);

        /// <summary>
        /// The single-channel reader takes a UInt16 ChannelNo, wider than the Byte used by AO-04,
        /// and writes one double through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Data);

        /// <summary>
        /// The _ex form returns the same double plus a UInt16 Val through a second ref, so one call
        /// writes two variables.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input_ex(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Data, ref UInt16 Val);

        /// <summary>
        /// Data is a caller-allocated double array passed as a pointer with no length, so it must
        /// hold at least as many elements as the native side fills.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input_all(UInt16 RingNo, UInt16 SlaveIP, double[] Data);

        /// <summary>
        /// Data and Val are two separate caller-allocated arrays, each passed as a bare pointer, so
        /// both need enough elements for the native writes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input_all_ex(UInt16 RingNo, UInt16 SlaveIP, double[] Data, UInt16[] Val);

        /// <summary>
        /// Val here is the UInt16 reading alone, without the double that
        /// _mnet_a222_get_analog_input returns.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Val);

        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input_value_all(UInt16 RingNo, UInt16 SlaveIP, UInt16[] Val);

        /// <summary>
        /// The output setters mirror the input readers: a double Volt for one channel, or a double
        /// array for all channels.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Volt);

        /// <summary>
        /// Volt is passed in as a pointer to the caller's array, so it must be filled before the
        /// call; elements never assigned in a new C# array are 0.0.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_output_all(UInt16 RingNo, UInt16 SlaveIP, double[] Volt);

        /// <summary>
        /// Val is a 32-bit int here, wider than the Int16 raw values the A204 setters use.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, int Val);

        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_output_value_all(UInt16 RingNo, UInt16 SlaveIP, int[] Val);

        //A204

        [DllImport(DLLName)]
        public static extern short _mnet_a204_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// The firmware version comes back as one UInt16 through ref, like the A222 version
        /// readers.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);

        /// <summary>
        /// Takes only the ring and slave address and writes nothing back.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_reset_dac(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Data);

        /// <summary>
        /// Besides taking the double, the _ex form writes back a signed Int16 Val, so the returned
        /// raw value can be negative.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output_ex(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Data, ref Int16 Val);

        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output_all(UInt16 RingNo, UInt16 SlaveIP, double[] Data);

        /// <summary>
        /// Data is passed in and Val is a second Int16 array for the native side to write, so both
        /// must be allocated before the call and sized for every channel involved.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output_all_ex(UInt16 RingNo, UInt16 SlaveIP, double[] Data, Int16[] Val);

        /// <summary>
        /// Raw values here are Int16, and the all-channel form takes an Int16 array, unlike the
        /// A222 raw output, which uses int.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16 Val);

        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output_value_all(UInt16 RingNo, UInt16 SlaveIP, Int16[] Val);

        //AI-8

        [DllImport(DLLName)]
        public static extern short _mnet_ai8_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// SetValue is one byte, so the cycle-time argument is limited to 0 through 255 by its
        /// type.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_set_cycle_time(UInt16 RingNo, UInt16 SlaveIP, Byte SetValue);

        /// <summary>
        /// EnableDevice and Enable are bytes rather than bools, so the caller chooses the exact
        /// numeric value sent.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_enable_device(UInt16 RingNo, UInt16 SlaveIP, Byte EnableDevice);

        [DllImport(DLLName)]
        public static extern short _mnet_ai8_enable_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Enable);

        /// <summary>
        /// Gain is a byte and is set one channel at a time.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_set_channel_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Gain);

        /// <summary>
        /// Although it reads one channel, GetValue is a short array, so the caller must supply an
        /// array even for a single reading.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, short[] GetValue);

        [DllImport(DLLName)]
        public static extern short _mnet_ai8_get_value_all(UInt16 RingNo, UInt16 SlaveIP, short[] GetValue);

        /// <summary>
        /// The voltage for one channel comes back as a double through ref, while the raw reader
        /// above needs an array.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_get_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Voltage);

        [DllImport(DLLName)]
        public static extern short _mnet_ai8_get_voltage_all(UInt16 RingNo, UInt16 SlaveIP, ref double Voltage);

        //DIO-168

        [DllImport(DLLName)]
        public static extern short _mnet_io_output(UInt16 RingNo, UInt16 SlaveIP, Byte PortNo, Byte Val);

        /// <summary>
        /// This reader has no output parameter, so the returned short is the only thing the call
        /// hands back; no separate status comes with it.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_io_input(UInt16 RingNo, UInt16 SlaveIP, Byte PortNo);

        /// <summary>
        /// Value is a caller-allocated byte array passed as a pointer with no count, so it must be
        /// long enough for the native write.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_io_input_all_ex(UInt16 RingNo, UInt16 SlaveIP, Byte[] Value);

        /// <summary>
        /// The all-port writer takes the same byte-array shape as the reader above, with elements
        /// the caller fills before the call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_io_output_all(UInt16 RingNo, UInt16 SlaveIP, Byte[] Value);

        //M-04

        [DllImport(DLLName)]
        public static extern short _mnet_m4_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// M-04 calls add an AxisNo after the slave address, so one slave address carries several
        /// axes, and each setting below applies to one axis.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_outmode);

        /// <summary>
        /// Pulse input mode and direction go as two separate UInt16 values in one call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_iptdir);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 FbkSrc);

        /// <summary>
        /// Logic and mode are raw UInt16 values with no enum on the managed side, so any 16-bit
        /// number passes through.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic);

        /// <summary>
        /// The on and off times are plain UInt16 arguments; the type carries no unit.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);

        /// <summary>
        /// on_off is a signed short here but UInt16 in _mnet_m4_set_svon, so each call needs a
        /// value of its own matching type or a cast.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, short on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);

        /// <summary>
        /// The four switch parameters are signed Int16, unlike the UInt16 parameters of the other
        /// M-04 setters.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_sd(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_ell(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 ell_logic);

        /// <summary>
        /// IO_status comes back as a 32-bit word through ref; the M-204 reader below returns only
        /// 16 bits.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_get_io_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt32 IO_status);

        /// <summary>
        /// _mnet_m4_start_r_move and _mnet_m4_start_a_move take no speed arguments, so the profile
        /// they run with cannot come from their own parameters; this call and
        /// _mnet_m4_set_smove_speed are the M-04 entries that take one.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Adds SVacc and SVdec to the four arguments of the tmove form.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Distance is a signed 32-bit count, so one relative move can range from -2147483648 to
        /// 2147483647 by type.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_r_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Distance);

        /// <summary>
        /// The absolute form takes a single Int32 Pos in the same range.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_a_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos);

        /// <summary>
        /// Both M-04 stop calls take only the axis address and no deceleration time, unlike
        /// _mnet_m204_sd_stop, which takes Tdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_sd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_emg_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// MoSt is written back as one 16-bit word through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_motion_done(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 MoSt);

        /// <summary>
        /// Five raw UInt16 arguments travel in one call, so every home setting has to be supplied
        /// together, even to change just one.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);

        /// <summary>
        /// Command and position are separate signed 32-bit counters, each with its own get, set and
        /// reset entry.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_get_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 Cmd);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Cmd);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_reset_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Position reads use ref Int32, so the caller's variable is overwritten with a signed
        /// count.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_get_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 Pos);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_reset_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Speed is reported as a double even though command and position are whole Int32 counts.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref double speed);

        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 ltc_logic);

        //M-204

        [DllImport(DLLName)]
        public static extern short _mnet_m204_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// M-204 repeats the M-04 setup calls with the same argument order and adds range, motion,
        /// compare and latch calls; the shared setup entries differ only in prefix.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_outmode);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_iptdir);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 FbkSrc);

        /// <summary>
        /// Ref is a signed Int16 passed by value; despite its name it is not a C# ref parameter.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_abs_reference(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 Ref);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);

        /// <summary>
        /// on_off is a signed short here as on M-04, while the svon and ralm setters below take
        /// UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, short on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_sd(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 ltc_logic);

        /// <summary>
        /// Unlike _mnet_m4_set_ell, which takes one logic argument, this takes a mode and a logic,
        /// both Int16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_el(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 el_mode, Int16 el_logic);

        /// <summary>
        /// io_sts is 16 bits wide, narrower than the 32-bit word the M-04 reader returns.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_io_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 io_sts);

        /// <summary>
        /// The continuous form takes no distance, while the step form below adds Dist ahead of the
        /// speed arguments.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_jog_switch_continue(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 SwitchLogic, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_jog_switch_step(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 SwitchLogic, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Dir and Step are single bytes, while the speed arguments stay double as in the other
        /// M-204 calls.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_jog_pulser_step(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir, Byte Step, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_jogio_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 Status);

        /// <summary>
        /// These take no distance, position or Tdec, only start, maximum and acceleration
        /// arguments; the sv form adds SVacc.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_tv_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_sv_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double SVacc);

        /// <summary>
        /// NewVel and Time are both doubles; the cmp form below adds Res_Dist and OldVel in front
        /// of them.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double NewVel, double Time);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_cmp_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Res_Dist, double OldVel, double NewVel, double Time);

        /// <summary>
        /// Fix takes a MaxVel and unfix takes only the axis address, so they share no data beyond
        /// that address.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_fix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double MaxVel);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_unfix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// M-204 moves carry their own speed profile in every call, unlike the M-04 starts, and
        /// take Dist or Pos as a double rather than Int32.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// The s-prefixed forms add SVacc and SVdec after the four t-form speed arguments; the r
        /// forms take a Dist and the a forms a Pos.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// AxisArray is a caller-built Int16 array passed as a pointer with no length, so it must
        /// already hold the axis numbers for both coordinates.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Same shape with a third coordinate, so AxisArray has to name an axis for DistX, DistY
        /// and DistZ.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// The four-axis forms take no AxisArray, so the caller cannot choose which axes carry X,
        /// Y, Z and U here.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_line4(UInt16 RingNo, UInt16 SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_line4(UInt16 RingNo, UInt16 SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_line4(UInt16 RingNo, UInt16 SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_line4(UInt16 RingNo, UInt16 SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// The tr and sr arc forms take OffsetC and OffsetE arguments, while ta and sa take plain
        /// Cx, Cy, Ex and Ey; DIR is a signed Int16 in all of them.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// The xyz arcs take no AxisArray and add a Z distance or position just before DIR.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// LeadingAxes is a UInt16 passed beside AxisNo; the remaining arguments match the
        /// single-axis move with the same letter pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_tr_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_ta_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_sr_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_sa_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Only sd_stop takes a deceleration time; emg_stop and imd_stop take the axis address
        /// alone.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_sd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_emg_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_imd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// McSts is a 16-bit word written back through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_motion_done(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 McSts);

        /// <summary>
        /// Home configuration matches the M-04 call argument for argument, while the home motion
        /// calls that follow take their own speed arguments.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_home_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_escape_home(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);

        /// <summary>
        /// ORGOffset is a double placed after the speed arguments, the only argument added compared
        /// with the two home calls above.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_home_search(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double ORGOffset);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 cmd);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 pos);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref double speed);

        /// <summary>
        /// The error counter comes back as a signed Int16, so its type range is -32768 to 32767,
        /// much narrower than the Int32 command and position.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_error_counter(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int16 error);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 cmd);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 pos);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_reset_error_counter(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// rest_command is another signed 32-bit value written back through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_rest_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 rest_command);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_reset_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_reset_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Target position reads and writes use Int32, while the move calls above take Pos as a
        /// double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_target_pos(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 Pos);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_target_pos(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos);

        /// <summary>
        /// Ratio is a double here but a float in _mnet_m1a_set_move_ratio, so a value cannot be
        /// handed to both without a conversion.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_move_ratio(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Ratio);

        /// <summary>
        /// Data is a double even though the counters read elsewhere are Int32; the enable call
        /// below takes the same Src with a UInt16 OnOff.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_ring_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Src, double Data);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_enable_ring_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Src, UInt16 OnOff);

        /// <summary>
        /// Source, method and action are signed Int16 codes with the compare value as a double; the
        /// trigger comparator form has no action argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_general_comparator(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, double Data);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_trigger_comparator(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, double Data);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_trigger_type(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 TriggerType);

        /// <summary>
        /// PLimit is passed before NLimit; both are signed 32-bit, and the enable and disable calls
        /// below take no limit values.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 PLimit, Int32 NLimit);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_enable_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 Action);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_disable_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// A signed CmpType goes in and a double comes back through ref Pos.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_check_compare_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpType, ref double Pos);

        /// <summary>
        /// p_change takes a new position and d_change a new distance, both doubles like the M-204
        /// move calls.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_p_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double NewPos);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_d_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double NewDist);

        /// <summary>
        /// The auto-compare encoder value is a signed 32-bit count, read and written through this
        /// get/set pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_auto_compare_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 EncPos);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_auto_compare_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 EncPos);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_auto_compare_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 Count);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_auto_compare_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 OnOff);

        /// <summary>
        /// Level and Width are raw UInt16 values; the signature fixes no unit.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_auto_compare_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Level, UInt16 Width);

        /// <summary>
        /// Dir is a byte, StrPos and Interval are Int32, and TrgCnt is a UInt16, so the count is
        /// capped at 65535 by its type.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_auto_compare_function(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt);

        /// <summary>
        /// Table goes across as a bare pointer and Size is a separate UInt16, so nothing on the
        /// managed side ties Size to Table.Length; the caller keeps the two consistent.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_auto_compare_table(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir, UInt16 Size, Int32[] Table);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 OnOff);

        [DllImport(DLLName)]
        public static extern short _mnet_m204_force_trigger_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// LatchNo is a signed Int16, and the latched value returns as an Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_latch_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 LatchNo, ref Int32 Pos);

        /// <summary>
        /// IsFull is a UInt16 written back through ref rather than a bool.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_check_continuous_buffer(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 IsFull);

        /// <summary>
        /// Reg is a 16-bit register index and Data a 32-bit word written back through ref; no
        /// managed check limits Reg.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_read_asic_reg(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Reg, ref UInt32 Data);

        //M0/M1 series

        [DllImport(DLLName)]
        public static extern short _mnet_m1_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// M0/M1 calls take no AxisNo, so each slave address stands for one axis; otherwise the
        /// setup arguments follow the M-04 order.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_outmode);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_iptmode, UInt16 pls_iptdir);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 FbkSrc);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 alm_logic, UInt16 alm_mode);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 inp_enable, UInt16 inp_logic);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, Int16 on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);

        /// <summary>
        /// As on M-04, the four switch arguments are Int16 while the surrounding setters use
        /// UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_sd(UInt16 RingNo, UInt16 SlaveIP, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 ltc_logic);

        /// <summary>
        /// The M1 group has its own pcs and clr logic setters, with no counterpart in the M-04 or
        /// M-204 groups.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_pcs(UInt16 RingNo, UInt16 SlaveIP, UInt16 pcs_logic);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_clr(UInt16 RingNo, UInt16 SlaveIP, UInt16 clr_logic);

        /// <summary>
        /// IO_status is a full 32-bit word, as on M-04.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_io_status(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 IO_status);

        /// <summary>
        /// Dir is a byte and the call itself carries no speed argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_v_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        /// <summary>
        /// As on M-04, speed is set apart from the start calls; M1 speeds and times are doubles,
        /// while M1A below uses UInt32 speeds and float times.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Distance and Pos are Int32 counts, matching the M-04 start calls rather than the
        /// double-valued M-204 ones.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_r_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Distance);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_a_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_sd_stop(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_emg_stop(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_motion_done(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 MoSt);

        /// <summary>
        /// Home move and escape take only a byte direction, while search adds a double ORGOffset;
        /// none of the three carries a speed.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_home_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_home_search(UInt16 RingNo, UInt16 SlaveIP, Byte Dir, double ORGOffset);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_home_escape(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        /// <summary>
        /// Command and position are read as signed 32-bit counts through ref, and each has a reset
        /// call that takes no value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_command(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Cmd);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_reset_command(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_position(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Pos);

        [DllImport(DLLName)]
        public static extern short _mnet_m1_reset_position(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Speed is a double here, unlike the UInt32 speed that the M1A reader returns.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, ref double speed);

        //Sync

        [DllImport(DLLName)]
        public static extern short _mnet_m1_check_error(UInt16 RingNo, UInt16 SlaveIP, ref Int32 ErrorStatus);

        //M1A series (MNET-1A(PE))

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// M1A calls also take no AxisNo; the setters keep the M1 argument order, but speeds, times
        /// and ratio use UInt32 and float rather than double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_outmode);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_iptmode, UInt16 pls_iptdir);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 FbkSrc);

        /// <summary>
        /// move_ratio is a 4-byte float, so a double needs an explicit cast and loses precision
        /// beyond about seven significant digits.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_move_ratio(UInt16 RingNo, UInt16 SlaveIP, float move_ratio);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 alm_logic, UInt16 alm_mode);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 inp_enable, UInt16 inp_logic);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_sd(UInt16 RingNo, UInt16 SlaveIP, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, Int16 on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_pcs(UInt16 RingNo, UInt16 SlaveIP, UInt16 pcs_logic);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 ltc_logic);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_clr(UInt16 RingNo, UInt16 SlaveIP, UInt16 clr_logic);

        /// <summary>
        /// DoNo and on_off are both UInt16; the input reader below has no output parameter, so its
        /// returned short is all that call hands back.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_dio_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 DoNo, UInt16 on_off);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_dio_input(UInt16 RingNo, UInt16 SlaveIP, UInt16 DiNo);

        /// <summary>
        /// Writes one byte through ref, so at most eight bits come back per call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_dio(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_io_status(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 IO_status);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_command(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Cmd);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_reset_command(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_position(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Pos);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_reset_position(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Speed comes back as a UInt32 rather than a double, so it can be neither negative nor
        /// fractional.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 Speed);

        /// <summary>
        /// StrVel and MaxVel are UInt32, so they cannot be negative or fractional; Tacc and Tdec
        /// are 4-byte floats.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Unlike the M1 smove setter, this one takes no SVacc or SVdec and has the same six
        /// parameters as the tmove form.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_v_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_start_r_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Distance);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_start_a_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_sd_stop(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_emg_stop(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_motion_done(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 MoSt);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_start_home_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        /// <summary>
        /// Home search and escape take their speed arguments directly, unlike the M1 forms, and
        /// ORGOffset is an Int32 here rather than a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_home_search(UInt16 RingNo, UInt16 SlaveIP, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, Int32 ORGOffset);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_home_escape(UInt16 RingNo, UInt16 SlaveIP, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        /// <summary>
        /// Interval is a UInt16, and on_off is passed in the same call as the source and method.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_auto_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 CmpSrc, UInt16 CmpMethod, UInt16 Interval, UInt16 on_off);

        /// <summary>
        /// Depth is a single byte written through ref, so it ranges from 0 to 255.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_preregister_depth(UInt16 RingNo, UInt16 SlaveIP, ref Byte Depth);

        /// <summary>
        /// AxisArray is a UInt16 array with AxisCount passed beside it; only the pointer crosses,
        /// so AxisCount must not exceed AxisArray.Length.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_group(UInt16 RingNo, UInt16 GroupNo, UInt16[] AxisArray, UInt16 AxisCount);

        /// <summary>
        /// Group calls take no slave address; GroupNo is their only link to the axes given to
        /// _mnet_m1a_set_group.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_reset_command(UInt16 RingNo, UInt16 GroupNo);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_reset_position(UInt16 RingNo, UInt16 GroupNo);

        /// <summary>
        /// Enable is a UInt16 flag; the continuous variants below share the exact parameter lists
        /// of their plain forms.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_continuous_move(UInt16 RingNo, UInt16 GroupNo, UInt16 Enable);

        /// <summary>
        /// The Int32 array crosses as a bare pointer with no length, so nothing here ties its size
        /// to the group; the caller sizes it for the axes set through _mnet_m1a_set_group.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_tr_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_ta_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// The s forms take exactly the same arguments as the t forms, with no SVacc or SVdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sr_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sa_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_tr_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_ta_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sr_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sa_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Arc calls take two UInt16 axis addresses, AxIP and AyIP, beside GroupNo, with centre and
        /// end values as Int32 rather than the M-204 doubles.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_tr_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_ta_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sr_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sa_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_tr_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_ta_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sr_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sa_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Group stops take only the ring and GroupNo.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_emg_stop(UInt16 RingNo, UInt16 GroupNo);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sd_stop(UInt16 RingNo, UInt16 GroupNo);

        /// <summary>
        /// VendorID is 32 bits and DeviceID 16 bits, two separate ref outputs written by one call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 VendorID, ref UInt16 DeviceID);

        /// <summary>
        /// Backup and recovery pass only the slave address, so no data crosses the managed boundary
        /// in either direction.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_recovery_from_EEPROM(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_backup_to_EEPROM(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_check_error(UInt16 RingNo, UInt16 SlaveIP, ref Int32 ErrorStatus);

        /// <summary>
        /// EntryPoint keeps the export name while the managed name gains a CS prefix, so managed
        /// callers use CS_mnet_m1a_write_asic_cmd.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_write_asic_cmd")]
        public static extern short CS_mnet_m1a_write_asic_cmd(UInt16 RingNo, UInt16 SlaveIP, UInt16 Cmd);

        /// <summary>
        /// RegIdx is a 16-bit index and Data a 32-bit word; the read form below writes the same
        /// width back through ref.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_write_asic_reg_ulong")]
        public static extern short CS_mnet_m1a_write_asic_reg_ulong(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, UInt32 Data);

        [DllImport(DLLName, EntryPoint = "_mnet_m1a_read_asic_reg_ulong")]
        public static extern short CS_mnet_m1a_read_asic_reg_ulong(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, ref UInt32 Data);

        /// <summary>
        /// ST_EEPROM is passed by ref, so it is marshalled to the native side and back, and its
        /// declared layout must line up field for field with the native struct.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_get_EEPROM_data")]
        public static extern short CS_mnet_m1a_get_EEPROM_data(UInt16 RingNo, UInt16 SlaveIP, ref ElviZa.ST_EEPROM eeprom);

        //DIO-144

        [DllImport(DLLName)]
        public static extern short _mnet_c144_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// C144 calls use a UInt16 ChannelNo for encoder and compare channels and a single byte for
        /// the digital outputs.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);

        /// <summary>
        /// Outputs are read and written as one byte, so each call moves at most eight bits.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_do(UInt16 RingNo, UInt16 SlaveIP, Byte Val);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_encoder_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Mode);

        /// <summary>
        /// The encoder position is a signed Int32 count with matching get and set calls.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref Int32 EncPos);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int32 EncPos);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_auto_compare_source(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 SrcEncNo);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_auto_compare_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Count);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_auto_compare_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 OnOff);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_auto_compare_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Level, UInt16 Width);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_auto_compare_function(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt);

        /// <summary>
        /// Same pointer-plus-Size shape as the M-204 table call; the capacity reader below returns
        /// a UInt16 Size that can bound the Size passed here.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_auto_compare_table(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Dir, UInt16 Size, Int32[] Table);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_auto_compare_table_capacity(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Size);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_start_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 OnOff);

        [DllImport(DLLName)]
        public static extern short _mnet_c144_force_trigger_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo);

        //P-144

        [DllImport(DLLName)]
        public static extern short _mnet_p144_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// The firmware version comes back as one UInt16 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);

        /// <summary>
        /// Count is a 32-bit int per channel, and the all-channel reader fills an int array that
        /// the caller allocates.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_set_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, int Count);

        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_count_all(UInt16 RingNo, UInt16 SlaveIP, int[] Count);

        /// <summary>
        /// Frequency and pulse width come back in double arrays passed as bare pointers, so each
        /// must be allocated for every channel the native side writes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_frequency_all(UInt16 RingNo, UInt16 SlaveIP, double[] Freq);

        [DllImport(DLLName)]
        public static extern short _mnet_p144_set_pulse_level(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Level);

        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_pulse_width_all(UInt16 RingNo, UInt16 SlaveIP, double[] Width);

        [DllImport(DLLName)]
        public static extern short _mnet_p144_set_filter(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Filter);

        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val);

        /// <summary>
        /// BitNo is UInt16, Mode a byte and Val a 32-bit int, while _mnet_p144_get_do returns the
        /// outputs as one byte.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_set_do_bit(UInt16 RingNo, UInt16 SlaveIP, UInt16 BitNo, Byte Mode, int Val);

        //AI-4C/AIO-4C

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// These entries load from MNetMsg.dll, so a missing second library fails only when one of
        /// them is first called; DeviceID and MCU_Version are two ref bytes.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte MCU_Version);

        /// <summary>
        /// Channels is a UInt16 passed with a short array the caller allocates; the voltage form
        /// takes a double array in the same position.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_input_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, short[] Value);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_input_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double[] Volt);

        /// <summary>
        /// The output setters take one Channels value and one scalar, not an array, so each call
        /// passes a single value.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, short Value);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double Volt);

        /// <summary>
        /// Start, stop and reset take only Channels and return no data.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_start_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_stop_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_reset_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_write_eeprom(UInt16 RingNo, UInt16 SlaveIP, Byte Type);

        /// <summary>
        /// Input mode is one byte for the whole slave, while gain is set per Channels value.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_input_mode(UInt16 RingNo, UInt16 SlaveIP, Byte Mode);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_input_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Gain);

        /// <summary>
        /// Power-on and safe outputs each have a raw Int16 setter and a double voltage setter, and
        /// only the raw values have readers below.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_power_on_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16 Value);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_power_on_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double Volt);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_safe_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16 Value);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_safe_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double Volt);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_input_mode(UInt16 RingNo, UInt16 SlaveIP, ref Byte Mode);

        /// <summary>
        /// Gain comes back in a Byte array, so this reader, unlike _mnet_a122_get_input_mode, needs
        /// a buffer sized for the channels requested.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_input_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] Gain);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_output_power_on_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16[] Value);

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_output_safe_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16[] Value);

        //P-120

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Hardware info has the same two-byte shape as the other MNetMsg.dll modules.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte MCU_Version);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_start_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_stop_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_reset_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        /// <summary>
        /// Value is a UInt32 array, wider than the UInt16 array of T-140, and is passed as a bare
        /// pointer sized by the caller.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] Value);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_write_eeprom(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Mode and time are set per Groups value, while edge, average, limits and alarm out are
        /// set per Channels value.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte Mode);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_time(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte Time);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_edge(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Edge);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_average(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Average);

        /// <summary>
        /// Upper and lower limits are UInt32 scalars on the setter side and UInt32 arrays on the
        /// reader side.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_upper_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32 UpperLimit);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_lower_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32 LowerLimit);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_alarm_out(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte AlarmOut);

        /// <summary>
        /// Power-on and safe values take a single byte with no channel or group argument.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_power_on_value(UInt16 RingNo, UInt16 SlaveIP, byte Value);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_safe_value(UInt16 RingNo, UInt16 SlaveIP, byte Value);

        /// <summary>
        /// Every P-120 getter writes into a caller-allocated array, even when only one Groups or
        /// Channels value is asked for.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte[] Mode);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_time(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte[] Time);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_edge(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] Edge);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_average(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] Average);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_upper_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] UpperLimit);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_lower_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] LowerLimit);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_alarm_out(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] AlarmOut);

        /// <summary>
        /// These two getters take no Groups or Channels argument yet still write into a Byte array.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_power_on_value(UInt16 RingNo, UInt16 SlaveIP, Byte[] Value);

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_safe_value(UInt16 RingNo, UInt16 SlaveIP, Byte[] Value);

        //T-140

        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_initial")]
        public static extern short mnet_t140_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Each T-140 managed name drops the leading underscore and EntryPoint restores it, so
        /// calls go through mnet_t140_ names while the exports keep the _mnet_t140_ prefix.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_get_hardware_info")]
        public static extern short mnet_t140_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte MCU_Version);

        /// <summary>
        /// Value is a UInt16 array passed as a bare pointer; the caller sizes it for what the
        /// native side writes.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_get_value")]
        public static extern short mnet_t140_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt16[] Value);

        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_write_eeprom")]
        public static extern short mnet_t140_write_eeprom(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// The managed name is shorter than its export, so mnet_t140_start_adjust binds to the
        /// _ma_value entry.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_start_adjust_ma_value")]
        public static extern short mnet_t140_start_adjust(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 AdjustPoint);

        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_set_mode")]
        public static extern short mnet_t140_set_mode(UInt16 RingNo, UInt16 SlaveIP, Byte Mode);

        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_set_gain")]
        public static extern short mnet_t140_set_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Gain);

        /// <summary>
        /// The adjust value is a signed Int16 per ChannelNo, while its reader below writes into an
        /// Int16 array.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_set_temperature_adjust_value")]
        public static extern short mnet_t140_set_temperature_adjust_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16 Value);

        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_get_mode")]
        public static extern short mnet_t140_get_mode(UInt16 RingNo, UInt16 SlaveIP, ref Byte Mode);

        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_get_gain")]
        public static extern short mnet_t140_get_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] Gain);

        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_get_temperature_adjust_value")]
        public static extern short mnet_t140_get_temperature_adjust_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16[] Value);

        //G-180

        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// G-180 hardware info has the same two-byte shape as the other MNetMsg.dll modules.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte MCU_Version);

        /// <summary>
        /// Run, stop and init modes take only the slave address and return no data.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_run_mode(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_stop_mode(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_init_mode(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// TargetFuncCode goes in as a byte, and ErrCode comes back as a byte through ref.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_get_error_code(UInt16 RingNo, UInt16 SlaveIP, Byte TargetFuncCode, ref Byte ErrCode);

        /// <summary>
        /// Value and AI_Diagnostic are two caller-allocated arrays, UInt32 and Byte, both passed as
        /// bare pointers; AA is a UInt16 passed before Channels.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, UInt16 Channels, UInt32[] Value, Byte[] AI_Diagnostic);

        /// <summary>
        /// The setter takes a single UInt32 value with the same AA and Channels pair.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_set_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, UInt16 Channels, UInt32 Value);

        /// <summary>
        /// Parity and Checksum go in as bytes, and the call writes nothing back.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_auto_search(UInt16 RingNo, UInt16 SlaveIP, Byte Parity, Byte Checksum);

        /// <summary>
        /// Value is a Byte array for the native side to fill, so the caller allocates it before the
        /// call.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_get_configuration(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, Byte[] Value);

        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_write_eeprom(UInt16 RingNo, UInt16 SlaveIP);

        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_set_switch(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, Byte Switch);

        /// <summary>
        /// NN, TT, CC and FF are four bytes passed after AA, with no managed check on any of them.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_set_configuration(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, Byte NN, Byte TT, Byte CC, Byte FF);
    }
}
