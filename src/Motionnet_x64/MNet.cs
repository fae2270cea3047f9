/*
 * Declares the managed side of two native libraries, MNet_x64.dll and MNetMsg_x64.dll, as static
 * extern methods, together with enums and one struct whose numeric values callers pass across.
 * Each call goes through the runtime's P/Invoke marshaller to the export with the same name, or to
 * the export named by EntryPoint where one is given. Inputs travel by value. Outputs come back
 * through ref parameters and caller-allocated arrays that the native code writes into. Every
 * method returns a short that nothing here checks, so callers must test it. No extern takes an
 * enum type, so enum values must be cast to the Byte or UInt16 a signature expects.
 */
using System;
using System.Runtime.InteropServices;

namespace Motionnet_x64
{
    /// <summary>
    /// Holds no state and no instance members, so it is used only through its static members. Being
    /// internal, it is visible only inside its own assembly. A library is loaded the first time any
    /// method bound to it is called, not when the class is loaded. A missing DLL therefore surfaces
    /// as DllNotFoundException at that first call. A missing export surfaces as
    /// EntryPointNotFoundException at the first call of that method.
    /// </summary>
    internal class MNet
    {

        /// <summary>
        /// Each member is a single bit, so several channels combine with the | operator. For
        /// example, AI_0 | AI_2 gives 0x5. AI_ALL is 0xFF, the OR of all eight bits from 0x01
        /// through 0x80. The enum has no [Flags] attribute, so ToString on a combination such as
        /// 0x5 prints "5" rather than the member names. Every value fits in a Byte.
        /// </summary>
        public enum AICHANNEL
        {
            AI_0 = 0x1,
            AI_1 = 0x2,
            AI_2 = 0x4,
            AI_3 = 0x8,
            AI_4 = 0x10,
            AI_5 = 0x20,
            AI_6 = 0x40,
            AI_7 = 0x80,
            AI_ALL = 0xFF
        }

        /// <summary>
        /// Two codes, 0 and 1. A value must be cast to Byte or UInt16 before it can be passed to
        /// any extern here.
        /// </summary>
        public enum AIMODE
        {
            SINGLE_ENDED = 0x0,
            DIFFERENTIAL = 0x1
        }

        /// <summary>
        /// Eight consecutive codes, 0 through 7, so each fits in a Byte after a cast. Each member
        /// name starts with an underscore because a C# identifier cannot begin with a digit.
        /// </summary>
        public enum AIGAIN
        {
            _80MV = 0x0,
            _160MV = 0x1,
            _320MV = 0x2,
            _640MV = 0x3,
            _1_28V = 0x4,
            _2_56V = 0x5,
            _5_12V = 0x6,
            _10_24V = 0x7
        }

        /// <summary>
        /// Four single-bit members. AO_ALL is 0xF, the OR of 0x1, 0x2, 0x4 and 0x8, so a subset
        /// such as AO_1 | AO_3 gives 0xA.
        /// </summary>
        public enum AOCHANNEL
        {
            AO_0 = 0x1,
            AO_1 = 0x2,
            AO_2 = 0x4,
            AO_3 = 0x8,
            AO_ALL = 0xF
        }

        /// <summary>
        /// Has the same numbers as AOCHANNEL, but it is a separate type. C# gives no implicit
        /// conversion between the two, so moving a value from one to the other needs an explicit
        /// cast.
        /// </summary>
        public enum CHANNEL
        {
            CH0 = 0x1,
            CH1 = 0x2,
            CH2 = 0x4,
            CH3 = 0x8,
            CHALL = 0xF
        }

        /// <summary>
        /// No values are written, so the members take 0, 1 and 2 in declaration order. Inserting a
        /// member ahead of another renumbers every later member.
        /// </summary>
        public enum ECoarseGain
        {
            CG_10V,
            CG_10V_2564,
            CG_10V_5263
        }

        /// <summary>
        /// EBaudUnknown is set to -1, and the members after it count up from 0, so EBaud1200 is 0
        /// and EBaud115200 is 7. Because only these integers reach native code, reordering or
        /// inserting members changes what an existing value means. Converting EBaudUnknown at run
        /// time to an unsigned type wraps it, to 65535 for UInt16 and 255 for Byte, in an unchecked
        /// context.
        /// </summary>
        public enum EBaudrate
        {
            EBaudUnknown = -1,
            EBaud1200,
            EBaud2400,
            EBaud4800,
            EBaud9600,
            EBaud19200,
            EBaud38400,
            EBaud57600,
            EBaud115200
        }

        /// <summary>
        /// Follows the same numbering as EBaudrate: EParUnknown is -1, then EParN81 is 0 up to
        /// EParN92 at 7. Members 0 through 7 fit in a Byte, such as the Parity field of DCON_CONFIG
        /// or the Parity argument of _mnet_g180_auto_search. -1 does not fit and wraps to 255 when
        /// converted at run time without checking.
        /// </summary>
        public enum EParity
        {
            EParUnknown = -1,
            EParN81,
            EParE81,
            EParO81,
            EParN91,
            EParN82,
            EParE82,
            EParO82,
            EParN92
        }

        /// <summary>
        /// Values are explicit and leave gaps: 162–166, 176–180, 192–199, 208–209, 224 and 255.
        /// Unknown is 255, the largest Byte. A byte read by _mnet_get_slave_type, or a UInt16 from
        /// _mnet_get_msg_slave_type, can therefore be cast to this type without loss. A number not
        /// listed still casts to a valid enum value with no name, for which Enum.IsDefined returns
        /// false.
        /// </summary>
        public enum SlaveType
        {
            G9103_M101 = 162,
            G9003_M101 = 163,
            G9004_M104 = 164,
            G9004_FUA4 = 165,
            G9004_M204 = 166,
            G9002_Q32 = 176,
            G9002_I8Q24 = 177,
            G9002_I16Q16 = 178,
            G9002_I24Q8 = 179,
            G9002_I32 = 180,
            G9102_I16 = 192,
            G9102_I14Q2 = 193,
            G9102_I12Q4 = 194,
            G9102_I10Q6 = 195,
            G9102_I8Q8 = 196,
            G9102_I6Q10 = 197,
            G9102_I4Q12 = 198,
            G9102_Q16 = 199,
            G9004_A104 = 208,
            G9004_A180 = 209,
            G9004_MSG = 224,
            Unknown = 255
        }

        /// <summary>
        /// ERR_G180_Base is -1100, and the other three members step down from it by 1, 2 and 3. All
        /// four lie inside the short range, so they can be compared with a short status after a
        /// cast. For example, (short)EErrCode.ERR_G180_Timeout is -1103.
        /// </summary>
        public enum EErrCode
        {
            ERR_G180_Base = -1100,
            ERR_G180_InvalidCommand = -1101,
            ERR_G180_ChecksumError = -1102,
            ERR_G180_Timeout = -1103
        }

        /// <summary>
        /// Two members that take 0 and 1 in declaration order.
        /// </summary>
        public enum EMode
        {
            LowSpeed,
            HighSpeed
        }

        /// <summary>
        /// Seven members numbered 0 through 6 in declaration order, with mA as 0 and T as 6. All of
        /// them fit in the Byte gain argument of mnet_t140_set_gain.
        /// </summary>
        public enum EGain
        {
            mA,
            E,
            J,
            K,
            R,
            S,
            T
        }

        /// <summary>
        /// With Sequential layout the fields are marshaled in declaration order, so reordering them
        /// changes the native image. All fields are bytes, so there is no padding. The size is 1 +
        /// 2 + 10 + 7 = 20 bytes, which Marshal.SizeOf reports. default(DCON_CONFIG) leaves both
        /// array fields null, so the arrays must be allocated before the struct is marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DCON_CONFIG
        {
            public byte Switch;
            /// <summary>
            /// Marshaled inline as exactly 2 bytes. An array shorter than SizeConst makes
            /// marshaling of the struct throw, so allocate new byte[2].
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] M_Name;
            /// <summary>
            /// Inline 10-byte block at offset 3, right after Switch and M_Name. It must hold
            /// SizeConst elements for the same reason as M_Name.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] S_Name;
            /// <summary>
            /// The seven single-byte fields from here through Format fill offsets 13 to 19 in
            /// order. Format is therefore the last byte of the 20-byte image.
            /// </summary>
            public byte Typecode;
            public byte Baudrate;
            public byte Parity;
            public byte Filter;
            public byte Checksum;
            public byte Fast;
            public byte Format;
        }


        //MNet_x64.dll
        private const string DLLName = "MNet_x64.dll";
        //MNetMsg_x64.dll
        private const string MsgDLL = "MNetMsg_x64.dll";

        //MNet Open and Close .

        [DllImport(DLLName)]
        public static extern short _mnet_close();

        /// <summary>
        /// Ring-level calls take only a ring number. A UInt16 is passed by value, so a plain int
        /// argument needs an explicit cast.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_reset_ring(UInt16 RingNo);

        [DllImport(DLLName)]
        public static extern short _mnet_start_ring(UInt16 RingNo);

        [DllImport(DLLName)]
        public static extern short _mnet_stop_ring(UInt16 RingNo);

        /// <summary>
        /// Status is passed as the address of the caller's UInt16, and the native call writes into
        /// it. C# requires the variable to be assigned before it is passed by ref, so initialize
        /// it, for example to 0.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_get_ring_status(UInt16 RingNo, ref UInt16 Status);

        /// <summary>
        /// BaudRate is a UInt16 code. An EBaudrate member must be cast, and EBaudUnknown wraps to
        /// 65535 if converted at run time without checking.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_set_ring_config(UInt16 RingNo, UInt16 BaudRate);

        /// <summary>
        /// Same ref pattern as _mnet_get_ring_status: the counter is written into a caller variable
        /// that must already be assigned.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_get_ring_error_counter(UInt16 RingNo, ref UInt16 GetValue);

        [DllImport(DLLName)]
        public static extern short _mnet_reset_ring_error_counter(UInt16 RingNo);

        /// <summary>
        /// A UInt32 array is blittable, so the marshaller pins it and passes a pointer to element
        /// 0. The native code is not given the length, so the caller must allocate at least as many
        /// elements as the call writes. Passing null passes a null pointer.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_get_ring_active_table(UInt16 RingNo, UInt32[] DevTable);


        //MNet General Function .

        [DllImport(DLLName)]
        public static extern short _mnet_get_slave_type(UInt16 RingNo, UInt16 SlaveIP, ref Byte SlaveType);

        /// <summary>
        /// Returns the type through a UInt16, whereas _mnet_get_slave_type uses a Byte. SlaveType
        /// values fit in either width, so both results can be cast to SlaveType.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_get_msg_slave_type(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Type);

        /// <summary>
        /// The text output is declared as a single ref Char, so the native code receives the
        /// address of storage for one character. nSize goes in by value, and nLength comes back
        /// through a ref that must be assigned before the call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_get_DLL_path(ref Char lpFilePath, UInt32 nSize, ref UInt32 nLength);

        /// <summary>
        /// Same shape as _mnet_get_DLL_path: a ref Char buffer, a UInt32 size in, and a UInt32
        /// length written back through nLength.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_get_DLL_version(ref Char lpBuf, UInt32 nSize, ref UInt32 nLength);

        //AO-04

        [DllImport(DLLName)]
        public static extern short _mnet_ao4_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Two separate ref Byte outputs, each written by the native call. Both caller variables
        /// must be definitely assigned before the call, as C# requires for ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte VHDL_Version);

        /// <summary>
        /// Takes only ring and slave numbers and returns nothing but the status short.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_reset_DAC(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Same two-argument shape as the reset above; all results come back through the return
        /// value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_clear_output_all(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Takes the channel as a Byte and a signed 16-bit raw value. Values outside -32768..32767
        /// need an explicit, possibly truncating cast before the call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_output(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, Int16 SetValue);

        /// <summary>
        /// Takes the level as a double instead of a raw integer. _mnet_ao4_set_voltage1 has the
        /// same inputs plus a ref output.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_voltage(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, double Voltage);

        /// <summary>
        /// Matches _mnet_ao4_set_voltage argument for argument, then adds a ref Int16 that the
        /// native call writes into the caller's variable.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_voltage1(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, double Voltage, ref Int16 Value);

        /// <summary>
        /// Four Int16 values passed by value in a fixed order, one per position 1 to 4, so swapping
        /// arguments swaps outputs.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_output_all(UInt16 RingNo, UInt16 SlaveIP, Int16 SetValue1, Int16 SetValue2, Int16 SetValue3, Int16 SetValue4);

        /// <summary>
        /// Voltage counterpart of _mnet_ao4_set_output_all: four doubles in positions 1 to 4.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_voltage_all(UInt16 RingNo, UInt16 SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4);

        /// <summary>
        /// Takes the four doubles of _mnet_ao4_set_voltage_all plus four ref Int16 outputs in the
        /// same order. Each output is written into its own caller variable, and all four must be
        /// assigned beforehand.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_voltage_all1(UInt16 RingNo, UInt16 SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4, ref Int16 Value1, ref Int16 Value2, ref Int16 Value3, ref Int16 Value4);

        /// <summary>
        /// SetValue is an Int16. The ECoarseGain members 0, 1 and 2 fit after a cast.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ao4_set_coarse_gain(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, Int16 SetValue);

        //A222-01

        [DllImport(DLLName)]
        public static extern short _mnet_a222_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Writes a UInt16 into the caller's variable. _mnet_a222_get_adc_version has the same
        /// shape.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_fpga_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);

        /// <summary>
        /// Same ref UInt16 pattern as _mnet_a222_get_fpga_version.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_adc_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);

        /// <summary>
        /// Reports through a single ref Byte, written by the native call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_adc_error(UInt16 RingNo, UInt16 SlaveIP, ref Byte Error);

        /// <summary>
        /// No inputs beyond the ring and slave numbers.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_reset_adc(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Paired by name with _mnet_a222_stop_analog_input. Both take only ring and slave numbers.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_start_analog_input(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Counterpart of _mnet_a222_start_analog_input, with the same two arguments.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_stop_analog_input(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Takes a single Byte, wide enough for any AICHANNEL combination up to 0xFF after a cast.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_input_enable(UInt16 RingNo, UInt16 SlaveIP, Byte Enabled);

        /// <summary>
        /// Byte argument; AIMODE values 0 and 1 fit after a cast.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_input_type(UInt16 RingNo, UInt16 SlaveIP, Byte Type);

        /// <summary>
        /// Byte argument; AIGAIN codes 0 through 7 fit after a cast.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_input_gain(UInt16 RingNo, UInt16 SlaveIP, Byte Gain);

        /// <summary>
        /// The channel is a UInt16 here, whereas the AO-04 calls use a Byte. The result is written
        /// through ref double into the caller's variable.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Data);

        /// <summary>
        /// Extends _mnet_a222_get_analog_input with a second ref output, a UInt16, so one call
        /// fills both a double and an integer.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input_ex(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Data, ref UInt16 Val);

        /// <summary>
        /// The double array is pinned and passed as a bare pointer with no length. The caller must
        /// allocate as many elements as the call writes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input_all(UInt16 RingNo, UInt16 SlaveIP, double[] Data);

        /// <summary>
        /// Two parallel arrays, double and UInt16, each pinned and passed without a length. Both
        /// must be large enough for what the native code writes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input_all_ex(UInt16 RingNo, UInt16 SlaveIP, double[] Data, UInt16[] Val);

        /// <summary>
        /// Integer-only counterpart of _mnet_a222_get_analog_input: one channel, result in a ref
        /// UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Val);

        /// <summary>
        /// Fills a caller-allocated UInt16 array whose length the native code cannot see.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_get_analog_input_value_all(UInt16 RingNo, UInt16 SlaveIP, UInt16[] Val);

        /// <summary>
        /// Per-channel output given as a double, with the channel as a UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Volt);

        /// <summary>
        /// The native code reads the double array through a pinned pointer. No length is passed, so
        /// the array must hold every value the call reads.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_output_all(UInt16 RingNo, UInt16 SlaveIP, double[] Volt);

        /// <summary>
        /// The raw value is an int, which is 32-bit. The A204 counterpart takes an Int16, so the
        /// two families are not interchangeable.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, int Val);

        /// <summary>
        /// Array form of _mnet_a222_set_analog_output_value: an int[] passed as a pointer with no
        /// length.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a222_set_analog_output_value_all(UInt16 RingNo, UInt16 SlaveIP, int[] Val);

        //A204

        [DllImport(DLLName)]
        public static extern short _mnet_a204_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Version comes back through a ref UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);

        /// <summary>
        /// Takes only ring and slave numbers.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_reset_dac(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Single-channel output as a double, with the channel as a UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Data);

        /// <summary>
        /// Same inputs as _mnet_a204_set_analog_output, plus a ref Int16 that the native call
        /// writes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output_ex(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Data, ref Int16 Val);

        /// <summary>
        /// Double array passed as a pinned pointer with no length. The caller sizes it for every
        /// channel the call reads.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output_all(UInt16 RingNo, UInt16 SlaveIP, double[] Data);

        /// <summary>
        /// A double[] input and an Int16[] output, both pinned and unsized. Each must be at least
        /// as long as the native code reads or writes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output_all_ex(UInt16 RingNo, UInt16 SlaveIP, double[] Data, Int16[] Val);

        /// <summary>
        /// The raw value is an Int16, narrower than the int used by the A222 call of the same name.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16 Val);

        /// <summary>
        /// Int16 array passed as a pointer with no length.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_a204_set_analog_output_value_all(UInt16 RingNo, UInt16 SlaveIP, Int16[] Val);

        //AI-8

        [DllImport(DLLName)]
        public static extern short _mnet_ai8_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Same signature shape as _mnet_ao4_get_hardware_info: two ref Byte outputs.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte VHDL_Version);

        /// <summary>
        /// The setting is a single Byte, so values above 255 need an explicit, truncating cast.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_set_cycle_time(UInt16 RingNo, UInt16 SlaveIP, Byte SetValue);

        /// <summary>
        /// Byte flag passed by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_enable_device(UInt16 RingNo, UInt16 SlaveIP, Byte EnableDevice);

        /// <summary>
        /// Channel as UInt16 and flag as Byte, both by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_enable_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Enable);

        /// <summary>
        /// Gain as Byte for one UInt16 channel.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_set_channel_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Gain);

        /// <summary>
        /// Takes a short[] even though it names a single channel. The native code writes into the
        /// pinned array, so allocate at least as many elements as it writes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, short[] GetValue);

        /// <summary>
        /// Fills a caller-allocated short array whose length the native code is not told.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_get_value_all(UInt16 RingNo, UInt16 SlaveIP, short[] GetValue);

        /// <summary>
        /// Writes one double into the caller's variable for the given channel.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_get_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Voltage);

        /// <summary>
        /// Declared with a single ref double, not an array, so the native code receives the address
        /// of one double variable.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_ai8_get_voltage_all(UInt16 RingNo, UInt16 SlaveIP, ref double Voltage);

        //DIO-168

        [DllImport(DLLName)]
        public static extern short _mnet_io_output(UInt16 RingNo, UInt16 SlaveIP, Byte PortNo, Byte Val);

        /// <summary>
        /// Has no ref or array parameter, so anything this call reports comes back in its short
        /// return value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_io_input(UInt16 RingNo, UInt16 SlaveIP, Byte PortNo);

        /// <summary>
        /// Byte array pinned and passed without a length. The caller must size it for every byte
        /// written.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_io_input_all_ex(UInt16 RingNo, UInt16 SlaveIP, Byte[] Value);

        /// <summary>
        /// The native code reads bytes from the pinned array, which must hold every byte it reads.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_io_output_all(UInt16 RingNo, UInt16 SlaveIP, Byte[] Value);

        //M-04

        [DllImport(DLLName)]
        public static extern short _mnet_m4_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// First of the per-axis M-04 calls. These add a UInt16 axis number after the slave number,
        /// unlike the M1 and M1A calls further down.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_outmode);

        /// <summary>
        /// Mode and direction are two separate UInt16 values passed by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_iptdir);

        /// <summary>
        /// Single UInt16 code for the chosen source.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 FbkSrc);

        /// <summary>
        /// Logic and mode are separate UInt16 values, in that order.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode);

        /// <summary>
        /// Enable comes first, then logic, both as UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic);

        /// <summary>
        /// Three UInt16 values: logic, then the on time, then the off time.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);

        /// <summary>
        /// on_off is a signed short here, whereas _mnet_m4_set_svon and _mnet_m4_set_ralm take
        /// UInt16. Mixed-sign callers need different casts.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, short on_off);

        /// <summary>
        /// UInt16 on_off flag for the axis.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);

        /// <summary>
        /// Same shape as _mnet_m4_set_svon.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);

        /// <summary>
        /// Four Int16 settings in a fixed order: enable, logic, latch, mode.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_sd(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);

        /// <summary>
        /// Single Int16 logic value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_ell(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 ell_logic);

        /// <summary>
        /// Takes both an on_off and a length. The M1 and M1A filter calls take only on_off.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_mechanical_input_filter(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off, UInt16 FilterLength);

        /// <summary>
        /// Status comes back as a 32-bit UInt32. The M-204 equivalent uses a UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_get_io_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt32 IO_status);

        /// <summary>
        /// Direction as a single Byte.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_v_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir);

        /// <summary>
        /// One double speed limit for the axis; _mnet_m4_unfix_speed_range takes no speed.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_fix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double MaxVel);

        /// <summary>
        /// Counterpart of _mnet_m4_fix_speed_range, taking only ring, slave and axis.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_unfix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Four doubles in a fixed order: start velocity, maximum velocity, then the two time
        /// values.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// The four parameters of _mnet_m4_set_tmove_speed followed by SVacc and SVdec, all
        /// doubles.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Distance is a 32-bit integer, unlike the double distances of the _xy and _line calls of
        /// this family.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_r_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Distance);

        /// <summary>
        /// Integer target position, the absolute counterpart of _mnet_m4_start_r_move.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_a_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos);

        /// <summary>
        /// Takes no axis number. The two distances and four speed values are all doubles.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_tr_move_xy(UInt16 RingNo, UInt16 SlaveIP, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Positions instead of distances; otherwise the same list as _mnet_m4_tr_move_xy.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_ta_move_xy(UInt16 RingNo, UInt16 SlaveIP, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// The _tr_ parameter list followed by SVacc and SVdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_sr_move_xy(UInt16 RingNo, UInt16 SlaveIP, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Positions plus the S-curve pair, matching _mnet_m4_sr_move_xy in order.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_sa_move_xy(UInt16 RingNo, UInt16 SlaveIP, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Mirrors _mnet_m4_tr_move_xy with Z and U in place of X and Y.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_tr_move_zu(UInt16 RingNo, UInt16 SlaveIP, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Absolute form of _mnet_m4_tr_move_zu.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_ta_move_zu(UInt16 RingNo, UInt16 SlaveIP, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Same as _mnet_m4_tr_move_zu plus SVacc and SVdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_sr_move_zu(UInt16 RingNo, UInt16 SlaveIP, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Positions with the S-curve pair, matching _mnet_m4_sr_move_zu in order.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_sa_move_zu(UInt16 RingNo, UInt16 SlaveIP, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// AxisArray is declared ref Int16, so the native code receives the address of one Int16.
        /// To hand over several axis numbers, pass ref to the first element of an Int16 array,
        /// whose later elements follow it in memory. The M-204 line calls take an Int16[] directly.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_tr_line2(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Same ref Int16 AxisArray convention as _mnet_m4_start_tr_line2, with positions instead
        /// of distances.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_ta_line2(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// ref Int16 AxisArray plus the S-curve pair SVacc, SVdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_sr_line2(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Absolute S-curve variant with the same ref Int16 AxisArray convention.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_sa_line2(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Three distances. The memory starting at the AxisArray reference must cover as many axis
        /// entries as the native code reads.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_tr_line3(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Absolute form of _mnet_m4_start_tr_line3, with the same AxisArray convention.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_ta_line3(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Three distances plus SVacc and SVdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_sr_line3(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Three positions plus the S-curve pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_sa_line3(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// No AxisArray parameter; four distances X, Y, Z and U are passed directly.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_tr_line4(UInt16 RingNo, UInt16 SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Absolute four-position form, with no AxisArray.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_ta_line4(UInt16 RingNo, UInt16 SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Four distances followed by the S-curve pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_sr_line4(UInt16 RingNo, UInt16 SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Four positions followed by the S-curve pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_sa_line4(UInt16 RingNo, UInt16 SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Takes no deceleration time, unlike _mnet_m204_sd_stop, which adds Tdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_sd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Axis-level stop with only ring, slave and axis arguments.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_emg_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Writes a UInt16 into MoSt, which must be assigned before the call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_motion_done(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 MoSt);

        /// <summary>
        /// Five UInt16 settings in a fixed order: home_mode, org_logic, ez_logic, ez_count,
        /// erc_out.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);

        /// <summary>
        /// Only a Byte direction. The M-204 home move takes speed values instead.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_start_home_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir);

        /// <summary>
        /// 32-bit signed value written through ref into the caller's Int32.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_get_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 Cmd);

        /// <summary>
        /// Writes the given Int32 for the axis; _mnet_m4_reset_command takes no value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Cmd);

        /// <summary>
        /// No value argument, in contrast to _mnet_m4_set_command.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_reset_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Int32 written through ref, the same shape as _mnet_m4_get_command.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_get_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 Pos);

        /// <summary>
        /// Int32 passed by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos);

        /// <summary>
        /// No value argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_reset_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Speed returned as a double through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref double speed);

        /// <summary>
        /// Single UInt16 logic value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 ltc_logic);

        /// <summary>
        /// LatchNo is an Int16 selector, and the result comes back as a double. The M-204 and M1A
        /// counterparts return Int32.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_get_latch_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 LatchNo, ref double Pos);

        /// <summary>
        /// CompNo selects a comparator, and the compared value is a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_comparator_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CompNo, double Pos);

        /// <summary>
        /// Two Int16 values: comparator number, then method.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_comparator_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CompNo, Int16 CmpMethod);

        /// <summary>
        /// Single Int16 method for the axis.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_trigger_comparator_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpMethod);

        /// <summary>
        /// Comparison value as a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_trigger_comparator_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Data);

        /// <summary>
        /// Applies to the whole slave; there is no axis argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_trigger_output_time(UInt16 RingNo, UInt16 SlaveIP, UInt16 Time);

        /// <summary>
        /// Four UInt16 values after the axis: method, interval, logic and on_off.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_auto_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 CmpMethod, UInt16 Interval, UInt16 Logic, UInt16 on_off);

        /// <summary>
        /// Two Int16 settings: input mode and inverse flag.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_pulser_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 InputMode, Int16 Inverse);

        /// <summary>
        /// Slave-wide Int16 mode with no axis argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_mof_config(UInt16 RingNo, UInt16 SlaveIP, Int16 MOF_mode);

        /// <summary>
        /// Counterpart of _mnet_m4_set_mof_config, taking only ring and slave.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_disable_mof(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Status written through ref UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_get_mof_status(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 MOF_sts);

        /// <summary>
        /// Selector passed as an Int16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_manual_mpg(UInt16 RingNo, UInt16 SlaveIP, Int16 MPG_axis_sel);

        /// <summary>
        /// The four doubles of a trapezoid speed set, plus an Int16 feedrate at the end.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_mof_jog_velocity(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec, Int16 feedrate);

        /// <summary>
        /// Step size as a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_mof_step_distance(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double step_dist);

        /// <summary>
        /// Same parameter list as _mnet_m4_set_mof_jog_velocity.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_mof_step_velocity(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec, Int16 feedrate);

        /// <summary>
        /// The four speed doubles, without the feedrate argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_mof_mpg_velocity(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Integer distance, the same shape as _mnet_m4_start_r_move.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_sync_r_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Distance);

        /// <summary>
        /// Integer position, the same shape as _mnet_m4_start_a_move.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_sync_a_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos);

        /// <summary>
        /// Adds a source axis number and a Byte timing value after the Int32 distance.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_triggered_r_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Distance, UInt16 SrcAxisNo, byte timing);

        /// <summary>
        /// Absolute form of _mnet_m4_set_triggered_r_move.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_triggered_a_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos, UInt16 SrcAxisNo, byte timing);

        /// <summary>
        /// Combines the ref Int16 AxisArray convention of the line2 calls with the SrcAxisNo and
        /// timing pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_triggered_tr_line2(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, UInt16 SrcAxisNo, byte timing);

        /// <summary>
        /// Positions instead of distances, with the same trailing source and timing arguments.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_triggered_ta_line2(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, UInt16 SrcAxisNo, byte timing);

        /// <summary>
        /// Adds SVacc and SVdec before SrcAxisNo and timing.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_triggered_sr_line2(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec, UInt16 SrcAxisNo, byte timing);

        /// <summary>
        /// Absolute S-curve form; argument order matches _mnet_m4_set_triggered_sr_line2.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_triggered_sa_line2(UInt16 RingNo, UInt16 SlaveIP, ref Int16 AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec, UInt16 SrcAxisNo, byte timing);

        /// <summary>
        /// Enable passed as an Int16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_continuous_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 Enable);

        /// <summary>
        /// Single double limit for the axis.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m4_set_velocity_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double MaxVel);

        //M-204

        [DllImport(DLLName)]
        public static extern short _mnet_m204_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// The per-axis M-204 calls use the same ring, slave and axis prefix as M-04.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_outmode);

        /// <summary>
        /// Mode and direction as separate UInt16 values.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_iptdir);

        /// <summary>
        /// Single UInt16 source code.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 FbkSrc);

        /// <summary>
        /// Ref is a signed Int16 passed by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_abs_reference(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 Ref);

        /// <summary>
        /// Logic then mode, both as UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode);

        /// <summary>
        /// Enable then logic, both as UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic);

        /// <summary>
        /// Logic, on time, off time as three UInt16 values.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);

        /// <summary>
        /// on_off is a signed short, as in the M-04 call of the same name.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, short on_off);

        /// <summary>
        /// Four Int16 settings: enable, logic, latch, mode.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_sd(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);

        /// <summary>
        /// UInt16 on_off flag.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);

        /// <summary>
        /// Same shape as _mnet_m204_set_svon.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);

        /// <summary>
        /// Single UInt16 logic value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 ltc_logic);

        /// <summary>
        /// Mode then logic, both as Int16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_el(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 el_mode, Int16 el_logic);

        /// <summary>
        /// Status is a 16-bit UInt16 here, narrower than the UInt32 of _mnet_m4_get_io_status.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_io_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 io_sts);

        /// <summary>
        /// SwitchLogic is a UInt16, followed by the four speed doubles.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_jog_switch_continue(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 SwitchLogic, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Like _mnet_m204_jog_switch_continue, with a double Dist inserted before the speeds.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_jog_switch_step(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 SwitchLogic, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Direction and step are each a Byte, followed by four speed doubles.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_jog_pulser_step(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir, Byte Step, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Status written through ref UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_jogio_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 Status);

        /// <summary>
        /// Three doubles: start velocity, maximum velocity and one time value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_tv_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);

        /// <summary>
        /// Adds SVacc after the three doubles of _mnet_m204_tv_move.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_sv_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double SVacc);

        /// <summary>
        /// New velocity and a time, both doubles.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double NewVel, double Time);

        /// <summary>
        /// Takes a distance plus both old and new velocities and a time, all doubles.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_cmp_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Res_Dist, double OldVel, double NewVel, double Time);

        /// <summary>
        /// Single double speed limit.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_fix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double MaxVel);

        /// <summary>
        /// Counterpart of _mnet_m204_fix_speed_range, with no speed argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_unfix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Distance here is a double, whereas M-04 single-axis moves take an Int32.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Absolute form of _mnet_m204_start_tr_move.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Adds SVacc and SVdec to the _tr_ list.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Absolute S-curve form.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// AxisArray is an Int16[] pinned and passed as a pointer with no length. It must hold
        /// every axis number the native code reads.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Positions instead of distances, with the same Int16[] AxisArray.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Int16[] AxisArray with the S-curve pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Absolute S-curve form with Int16[] AxisArray.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Three distances; AxisArray must cover as many axes as the native code reads.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Absolute three-axis form.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Three distances plus SVacc and SVdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Three positions plus the S-curve pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// No AxisArray; four distances are passed directly.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_line4(UInt16 RingNo, UInt16 SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Four positions, no AxisArray.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_line4(UInt16 RingNo, UInt16 SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Four distances with the S-curve pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_line4(UInt16 RingNo, UInt16 SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Four positions with the S-curve pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_line4(UInt16 RingNo, UInt16 SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Takes offset-style centre and end values (OffsetCx, OffsetCy, OffsetEx, OffsetEy) and an
        /// Int16 DIR. _mnet_m204_start_ta_arc2 takes plain Cx, Cy, Ex, Ey in the same places.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Same layout as _mnet_m204_start_tr_arc2 with non-offset names for the four coordinates.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Offset-style arc arguments plus SVacc and SVdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Absolute arc arguments plus the S-curve pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// No AxisArray. Adds DistZ between the four offsets and DIR.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_tr_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Absolute form, with PosZ in the place of DistZ.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_ta_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Offset-style arc with DistZ and the S-curve pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sr_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Absolute arc with PosZ and the S-curve pair.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_sa_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// LeadingAxes is a single UInt16, passed before the distance and four speed doubles.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_tr_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Position instead of distance, otherwise as _mnet_m204_tr_move_after_axis.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_ta_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_sr_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Absolute S-curve form.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_sa_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Takes a double Tdec, unlike the M-04 and M1 stop calls of the same name.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_sd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Tdec);

        /// <summary>
        /// Only ring, slave and axis.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_emg_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Same three-argument shape as _mnet_m204_emg_stop.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_imd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Status written into McSts through ref UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_motion_done(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 McSts);

        /// <summary>
        /// Same five UInt16 settings, in the same order, as the M-04 home configuration.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);

        /// <summary>
        /// Takes speeds (StrVel, MaxVel, Tacc) rather than the single Byte direction used by M-04.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_home_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);

        /// <summary>
        /// Same speed parameters as _mnet_m204_start_home_move.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_escape_home(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);

        /// <summary>
        /// Adds ORGOffset as a double after the three speed values.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_home_search(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double ORGOffset);

        /// <summary>
        /// Int32 written through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 cmd);

        /// <summary>
        /// Int32 written through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 pos);

        /// <summary>
        /// Double written through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref double speed);

        /// <summary>
        /// The counter here is an Int16, whereas the M1 and M1A error counters are Int32.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_error_counter(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int16 error);

        /// <summary>
        /// Int32 passed by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 cmd);

        /// <summary>
        /// Int32 passed by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 pos);

        /// <summary>
        /// Only ring, slave and axis.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_reset_error_counter(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Int32 written through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_rest_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 rest_command);

        /// <summary>
        /// No value argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_reset_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// No value argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_reset_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Int32 read back through ref; _mnet_m204_set_target_pos writes the same width.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_target_pos(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 Pos);

        /// <summary>
        /// Int32 passed by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_target_pos(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos);

        /// <summary>
        /// Ratio as a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_move_ratio(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Ratio);

        /// <summary>
        /// Src selects the counter, and Data is a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_ring_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Src, double Data);

        /// <summary>
        /// Src and OnOff, both UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_enable_ring_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Src, UInt16 OnOff);

        /// <summary>
        /// Three Int16 selectors (source, method, action), then a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_general_comparator(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, double Data);

        /// <summary>
        /// Two Int16 selectors, then a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_trigger_comparator(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, double Data);

        /// <summary>
        /// Single Int16 type.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_trigger_type(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 TriggerType);

        /// <summary>
        /// Indexed by CompareNo rather than axis. Start and TriggerNumber are Int32, while Interval
        /// is only a UInt16, so intervals above 65535 do not fit.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 CompareNo, UInt16 AxisCounterNo, Int16 DIR, Int32 Start, UInt16 Interval, Int32 TriggerNumber);

        /// <summary>
        /// Time as UInt16 for one CompareNo.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_trigger_output_pulse_width(UInt16 RingNo, UInt16 SlaveIP, UInt16 CompareNo, UInt16 Time);

        /// <summary>
        /// Enable as UInt16 for one CompareNo.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_enable_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 CompareNo, UInt16 Enable);

        /// <summary>
        /// Two Int32 bounds, positive first, then negative.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 PLimit, Int32 NLimit);

        /// <summary>
        /// Action is an Int16; the M1 and M1A versions take a Byte.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_enable_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 Action);

        /// <summary>
        /// Counterpart of _mnet_m204_enable_soft_limit, with no action argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_disable_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// CmpType selects what is read, and the value comes back through ref double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_check_compare_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpType, ref double Pos);

        /// <summary>
        /// New position as a double; M1 and M1A take an Int32.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_p_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double NewPos);

        /// <summary>
        /// New distance as a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_d_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double NewDist);

        /// <summary>
        /// Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_auto_compare_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 EncPos);

        /// <summary>
        /// Int32 passed by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_auto_compare_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 EncPos);

        /// <summary>
        /// UInt16 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_auto_compare_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 Count);

        /// <summary>
        /// UInt16 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_auto_compare_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 OnOff);

        /// <summary>
        /// Level and Width, both UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_auto_compare_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Level, UInt16 Width);

        /// <summary>
        /// Dir is a Byte, StrPos and Interval are Int32, and TrgCnt is a UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_auto_compare_function(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt);

        /// <summary>
        /// Size tells the native code how many Int32 entries to read from Table, which is passed as
        /// a bare pointer. The array must be at least Size long.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_set_auto_compare_table(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir, UInt16 Size, Int32[] Table);

        /// <summary>
        /// OnOff as UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_start_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 OnOff);

        /// <summary>
        /// Only ring, slave and axis.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_force_trigger_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);

        /// <summary>
        /// Latch value comes back as an Int32, whereas M-04 returns a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_get_latch_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 LatchNo, ref Int32 Pos);

        /// <summary>
        /// IsFull is written through ref UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_check_continuous_buffer(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 IsFull);

        /// <summary>
        /// Register index in, 32-bit value out through ref UInt32.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m204_read_asic_reg(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Reg, ref UInt32 Data);

        //M0/M1 series

        [DllImport(DLLName)]
        public static extern short _mnet_m1_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// The M1 calls have no axis argument, so each call addresses one slave as a whole.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_outmode);

        /// <summary>
        /// Mode then direction, as UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_iptmode, UInt16 pls_iptdir);

        /// <summary>
        /// Single UInt16 source.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 FbkSrc);

        /// <summary>
        /// Ratio as a double; the M1A counterpart takes a float.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_move_ratio(UInt16 RingNo, UInt16 SlaveIP, double move_ratio);
        /// <summary>
        /// The blank line between this attribute and the declaration below it has no effect. The
        /// attribute still applies to the next member.
        /// </summary>
        [DllImport(DLLName)]

        public static extern short _mnet_m1_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 alm_logic, UInt16 alm_mode);

        /// <summary>
        /// Enable then logic.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 inp_enable, UInt16 inp_logic);

        /// <summary>
        /// Logic, on time, off time.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);

        /// <summary>
        /// on_off is an Int16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, Int16 on_off);

        /// <summary>
        /// UInt16 flag.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);

        /// <summary>
        /// Same shape as _mnet_m1_set_svon.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);

        /// <summary>
        /// Four Int16 settings: enable, logic, latch, mode.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_sd(UInt16 RingNo, UInt16 SlaveIP, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);

        /// <summary>
        /// UInt16 logic value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 ltc_logic);

        /// <summary>
        /// UInt16 logic value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_pcs(UInt16 RingNo, UInt16 SlaveIP, UInt16 pcs_logic);

        /// <summary>
        /// UInt16 logic value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_clr(UInt16 RingNo, UInt16 SlaveIP, UInt16 clr_logic);

        /// <summary>
        /// Output index and on_off, both UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_dio_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 DoNo, UInt16 on_off);

        /// <summary>
        /// Has no output parameter, so the input state can only come back through the short return
        /// value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_dio_input(UInt16 RingNo, UInt16 SlaveIP, UInt16 DiNo);

        /// <summary>
        /// Only on_off, with no filter length, unlike _mnet_m4_set_mechanical_input_filter.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_mechanical_input_filter(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);

        /// <summary>
        /// 32-bit status through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_io_status(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 IO_status);

        /// <summary>
        /// Pattern as a Byte.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_speed_pattern(UInt16 RingNo, UInt16 SlaveIP, Byte Pattern);

        /// <summary>
        /// Byte direction.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_v_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        /// <summary>
        /// Velocity and time, both doubles.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_v_change(UInt16 RingNo, UInt16 SlaveIP, double NewVel, double Time);

        /// <summary>
        /// Double limit.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_fix_speed_range(UInt16 RingNo, UInt16 SlaveIP, double MaxVel);

        /// <summary>
        /// No speed argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_unfix_speed_range(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Four doubles: start velocity, maximum velocity, Tacc, Tdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// The four of _mnet_m1_set_tmove_speed plus SVacc and SVdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Int32 distance.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_r_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Distance);

        /// <summary>
        /// Int32 position.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_a_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos);

        /// <summary>
        /// No deceleration argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_sd_stop(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_emg_stop(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// UInt16 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_motion_done(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 MoSt);

        /// <summary>
        /// Byte direction.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_home_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        /// <summary>
        /// Same five UInt16 settings, in the same order, as the per-axis families.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);

        /// <summary>
        /// Byte direction and a double ORGOffset; the M1A counterpart takes an Int32 offset.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_home_search(UInt16 RingNo, UInt16 SlaveIP, Byte Dir, double ORGOffset);

        /// <summary>
        /// Byte direction.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_home_escape(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        /// <summary>
        /// Int32 by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_command(UInt16 RingNo, UInt16 SlaveIP, Int32 Cmd);

        /// <summary>
        /// Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_command(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Cmd);

        /// <summary>
        /// No value argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_reset_command(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_position(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Pos);

        /// <summary>
        /// Int32 by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_position(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos);

        /// <summary>
        /// No value argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_reset_position(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Int32 by value, the same width as _mnet_m1_get_error_counter.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_error_counter(UInt16 RingNo, UInt16 SlaveIP, Int32 ErrCnt);

        /// <summary>
        /// Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_error_counter(UInt16 RingNo, UInt16 SlaveIP, ref Int32 ErrCnt);

        /// <summary>
        /// No value argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_reset_error_counter(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Double through ref; the M1A counterpart returns a UInt32.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, ref double speed);

        /// <summary>
        /// Four Int16 values in order: comparator number, source, method, action.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_comparator_mode(UInt16 RingNo, UInt16 SlaveIP, Int16 CompNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction);

        /// <summary>
        /// Comparator number as Int16, value as double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_comparator_data(UInt16 RingNo, UInt16 SlaveIP, Int16 CompNo, double Pos);

        /// <summary>
        /// Source and method as UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_trigger_comparator(UInt16 RingNo, UInt16 SlaveIP, UInt16 CmpSrc, UInt16 CmpMethod);

        /// <summary>
        /// Double value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_trigger_comparator_data(UInt16 RingNo, UInt16 SlaveIP, double Data);

        /// <summary>
        /// Reads back through ref double, the type that _mnet_m1_set_comparator_data writes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_comparator_data(UInt16 RingNo, UInt16 SlaveIP, Int16 CompNo, ref double Pos);

        /// <summary>
        /// Two Int32 bounds: PLimit then MLimit.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_soft_limit(UInt16 RingNo, UInt16 SlaveIP, Int32 PLimit, Int32 MLimit);

        /// <summary>
        /// Action is a Byte here, unlike the Int16 of the M-204 call.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_enable_soft_limit(UInt16 RingNo, UInt16 SlaveIP, Byte Action);

        /// <summary>
        /// No action argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_disable_soft_limit(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// LatchNo as Int16, value out as double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_latch_data(UInt16 RingNo, UInt16 SlaveIP, Int16 LatchNo, ref double Pos);

        /// <summary>
        /// Four UInt16 values: source, method, interval, on_off.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_auto_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 CmpSrc, UInt16 CmpMethod, UInt16 Interval, UInt16 on_off);

        /// <summary>
        /// Int32 position, where M-204 takes a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_p_change(UInt16 RingNo, UInt16 SlaveIP, Int32 NewPos);

        /// <summary>
        /// Int32 distance.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_d_change(UInt16 RingNo, UInt16 SlaveIP, Int32 NewDist);

        /// <summary>
        /// Value, Enable, CntSrc, all UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_backlash(UInt16 RingNo, UInt16 SlaveIP, UInt16 Value, UInt16 Enable, UInt16 CntSrc);

        /// <summary>
        /// UInt16 type.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_set_sta_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 TriType);

        // Sync

        [DllImport(DLLName)]
        public static extern short _mnet_m1_sync_v_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        /// <summary>
        /// Int32 distance; the sync calls otherwise share the plain-move shapes.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_sync_r_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Distance);

        /// <summary>
        /// Int32 position.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_sync_a_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos);

        /// <summary>
        /// SlaveIP is declared ref UInt16, so the native code receives an address rather than a
        /// number. To hand over several slave numbers, pass ref to element 0 of a UInt16 array.
        /// DistX and DistY are Int32.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_sync_tr_line(UInt16 RingNo, ref UInt16 SlaveIP, Int32 DistX, Int32 DistY, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Same ref UInt16 SlaveIP convention, with Int32 positions.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_sync_ta_line(UInt16 RingNo, ref UInt16 SlaveIP, Int32 PosX, Int32 PosY, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// ref UInt16 SlaveIP, Int32 distances, four speed doubles and SVacc, SVdec.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_sync_sr_line(UInt16 RingNo, ref UInt16 SlaveIP, Int32 DistX, Int32 DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Absolute form of _mnet_m1_start_sync_sr_line.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_start_sync_sa_line(UInt16 RingNo, ref UInt16 SlaveIP, Int32 PosX, Int32 PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Plain by-value SlaveIP, unlike the sync line calls above.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_sync_sd_stop(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Same shape as _mnet_m1_sync_sd_stop.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_sync_imd_stop(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Two ref double outputs, each written into its own caller variable.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_get_speed_range(UInt16 RingNo, UInt16 SlaveIP, ref double MinVel, ref double MaxVel);

        /// <summary>
        /// Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1_check_error(UInt16 RingNo, UInt16 SlaveIP, ref Int32 ErrorStatus);

        //M1A series (MNET-1A(PE))

        [DllImport(DLLName)]
        public static extern short _mnet_m1a_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// First of the M1A calls. Like M1 they have no axis argument, but several take float and
        /// UInt32 where M1 uses double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_outmode);

        /// <summary>
        /// Mode then direction.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_iptmode, UInt16 pls_iptdir);

        /// <summary>
        /// UInt16 source.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 FbkSrc);

        /// <summary>
        /// move_ratio is a float, so a double argument needs an explicit cast that can lose
        /// precision.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_move_ratio(UInt16 RingNo, UInt16 SlaveIP, float move_ratio);

        /// <summary>
        /// Logic then mode.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 alm_logic, UInt16 alm_mode);

        /// <summary>
        /// Enable then logic.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 inp_enable, UInt16 inp_logic);

        /// <summary>
        /// Four Int16 settings: enable, logic, latch, mode.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_sd(UInt16 RingNo, UInt16 SlaveIP, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);

        /// <summary>
        /// Logic, on time, off time.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);

        /// <summary>
        /// Int16 on_off.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, Int16 on_off);

        /// <summary>
        /// Int16 enable flag.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_auto_erc(UInt16 RingNo, UInt16 SlaveIP, Int16 Enable);

        /// <summary>
        /// UInt16 flag.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);

        /// <summary>
        /// UInt16 flag.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);

        /// <summary>
        /// UInt16 logic.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_pcs(UInt16 RingNo, UInt16 SlaveIP, UInt16 pcs_logic);

        /// <summary>
        /// UInt16 logic.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 ltc_logic);

        /// <summary>
        /// UInt16 logic.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_clr(UInt16 RingNo, UInt16 SlaveIP, UInt16 clr_logic);

        /// <summary>
        /// Mask as a single Byte.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_clr_mask(UInt16 RingNo, UInt16 SlaveIP, Byte CLR_Mask);

        /// <summary>
        /// on_off only.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_mechanical_input_filter(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);

        /// <summary>
        /// Value, Enable, CntSrc, as in the M1 version.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_backlash(UInt16 RingNo, UInt16 SlaveIP, UInt16 Value, UInt16 Enable, UInt16 CntSrc);

        /// <summary>
        /// Output index and on_off, as UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_dio_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 DoNo, UInt16 on_off);

        /// <summary>
        /// Like _mnet_m1_dio_input, any input state comes back only in the return value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_dio_input(UInt16 RingNo, UInt16 SlaveIP, UInt16 DiNo);

        /// <summary>
        /// One Byte through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_dio(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val);

        /// <summary>
        /// UInt32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_io_status(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 IO_status);

        /// <summary>
        /// Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_command(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Cmd);

        /// <summary>
        /// Int32 by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_command(UInt16 RingNo, UInt16 SlaveIP, Int32 Cmd);

        /// <summary>
        /// No value argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_reset_command(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_position(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Pos);

        /// <summary>
        /// Int32 by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_position(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos);

        /// <summary>
        /// No value argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_reset_position(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_error_counter(UInt16 RingNo, UInt16 SlaveIP, ref Int32 ErrCnt);

        /// <summary>
        /// Int32 by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_error_counter(UInt16 RingNo, UInt16 SlaveIP, Int32 ErrCnt);

        /// <summary>
        /// No value argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_reset_error_counter(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Speed comes back as a UInt32, an integer, unlike the double of
        /// _mnet_m1_get_current_speed.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 Speed);

        /// <summary>
        /// Velocities are UInt32 and times are float. An int velocity needs an explicit cast to
        /// UInt32, and a negative value wraps in an unchecked context.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Same four parameters and types as _mnet_m1a_set_tmove_speed.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Byte pattern.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_speed_pattern(UInt16 RingNo, UInt16 SlaveIP, Byte Pattern);

        /// <summary>
        /// Byte direction.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_v_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        /// <summary>
        /// Int32 distance.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_start_r_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Distance);

        /// <summary>
        /// Int32 position.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_start_a_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_sd_stop(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_emg_stop(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// UInt16 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_motion_done(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 MoSt);

        /// <summary>
        /// Five UInt16 settings, in the M1 order.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);

        /// <summary>
        /// Byte direction.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_start_home_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        /// <summary>
        /// ORGOffset is an Int32, where M1 takes a double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_start_home_search(UInt16 RingNo, UInt16 SlaveIP, Byte Dir, Int32 ORGOffset);

        /// <summary>
        /// Byte direction.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_start_home_escape(UInt16 RingNo, UInt16 SlaveIP, Byte Dir);

        /// <summary>
        /// Takes its own speed values (UInt32 velocities, float Tacc) and an Int32 offset.
        /// _mnet_m1a_start_home_search takes no speeds.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_home_search(UInt16 RingNo, UInt16 SlaveIP, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, Int32 ORGOffset);

        /// <summary>
        /// Speed-carrying variant of _mnet_m1a_start_home_escape.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_home_escape(UInt16 RingNo, UInt16 SlaveIP, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        /// <summary>
        /// Four Int16 values, as in the M1 version.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_comparator_mode(UInt16 RingNo, UInt16 SlaveIP, Int16 CompNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction);

        /// <summary>
        /// Comparator value as Int32, where M1 uses double.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_comparator_data(UInt16 RingNo, UInt16 SlaveIP, Int16 CompNo, Int32 Pos);

        /// <summary>
        /// Source and method as UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_trigger_comparator(UInt16 RingNo, UInt16 SlaveIP, UInt16 CmpSrc, UInt16 CmpMethod);

        /// <summary>
        /// Int32 value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_trigger_comparator_data(UInt16 RingNo, UInt16 SlaveIP, Int32 Data);

        /// <summary>
        /// Four UInt16 values: source, method, interval, on_off.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_auto_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 CmpSrc, UInt16 CmpMethod, UInt16 Interval, UInt16 on_off);

        /// <summary>
        /// Int32 through ref, matching _mnet_m1a_set_comparator_data.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_comparator_data(UInt16 RingNo, UInt16 SlaveIP, Int16 CompNo, ref Int32 Pos);

        /// <summary>
        /// PLimit then MLimit, Int32.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_soft_limit(UInt16 RingNo, UInt16 SlaveIP, Int32 PLimit, Int32 MLimit);

        /// <summary>
        /// Byte action.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_enable_soft_limit(UInt16 RingNo, UInt16 SlaveIP, Byte Action);

        /// <summary>
        /// No action argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_disable_soft_limit(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_latch_data(UInt16 RingNo, UInt16 SlaveIP, Int16 LatchNo, ref Int32 Pos);

        /// <summary>
        /// UInt32 velocity and float time.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt32 NewVel, float Time);

        /// <summary>
        /// UInt32 limit.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_fix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt32 MaxVel);

        /// <summary>
        /// No speed argument.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_unfix_speed_range(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Two ref UInt32 outputs, where M1 uses doubles.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_speed_range(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 MinVel, ref UInt32 MaxVel);

        /// <summary>
        /// Int32 position.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_start_p_change(UInt16 RingNo, UInt16 SlaveIP, Int32 NewPos);

        /// <summary>
        /// Int32 distance.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_start_d_change(UInt16 RingNo, UInt16 SlaveIP, Int32 NewDist);

        /// <summary>
        /// UInt16 enable.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_continuous_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 Enable);

        /// <summary>
        /// Byte through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_preregister_status(UInt16 RingNo, UInt16 SlaveIP, ref Byte Full);

        /// <summary>
        /// Byte through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_preregister_depth(UInt16 RingNo, UInt16 SlaveIP, ref Byte Depth);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_cancel_preregister(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_shift_preregister(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Takes a GroupNo instead of a slave number. AxisCount travels separately from the pinned
        /// UInt16 array, so the array must hold at least AxisCount elements.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_set_group(UInt16 RingNo, UInt16 GroupNo, UInt16[] AxisArray, UInt16 AxisCount);

        /// <summary>
        /// Addressed by GroupNo, like all the group calls below.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_reset_command(UInt16 RingNo, UInt16 GroupNo);

        /// <summary>
        /// Addressed by GroupNo.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_reset_position(UInt16 RingNo, UInt16 GroupNo);

        /// <summary>
        /// UInt16 enable for the group.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_continuous_move(UInt16 RingNo, UInt16 GroupNo, UInt16 Enable);

        /// <summary>
        /// The Int32 array is passed without a length or count parameter. Its required size is tied
        /// only to GroupNo, so allocate at least one element per axis placed in the group by
        /// _mnet_m1a_set_group.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_tr_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Position array with the same sizing rule as _mnet_m1a_group_tr_lineN.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_ta_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Same parameter list and types as _mnet_m1a_group_tr_lineN.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sr_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Same parameter list as _mnet_m1a_group_ta_lineN.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sa_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// _continuous form, with the same parameters as _mnet_m1a_group_tr_lineN.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_tr_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// _continuous form of _mnet_m1a_group_ta_lineN.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_ta_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// _continuous form of _mnet_m1a_group_sr_lineN.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sr_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// _continuous form of _mnet_m1a_group_sa_lineN.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sa_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Names two slave numbers, AxIP and AyIP. The arc values are Int32 offsets, Dir is an
        /// Int16, and speeds are UInt32 and float.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_tr_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Absolute Cx, Cy, Ex, Ey in place of the offsets.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_ta_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Same parameter list as _mnet_m1a_group_tr_arc.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sr_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Same parameter list as _mnet_m1a_group_ta_arc.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sa_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// _continuous form of _mnet_m1a_group_tr_arc.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_tr_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// _continuous form of _mnet_m1a_group_ta_arc.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_ta_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// _continuous form of _mnet_m1a_group_sr_arc.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sr_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// _continuous form of _mnet_m1a_group_sa_arc.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sa_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Group-wide, by GroupNo.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_emg_stop(UInt16 RingNo, UInt16 GroupNo);

        /// <summary>
        /// Group-wide, by GroupNo.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_group_sd_stop(UInt16 RingNo, UInt16 GroupNo);

        /// <summary>
        /// VendorID is a UInt32 and DeviceID a UInt16, wider than the Byte outputs of the analog
        /// families' hardware info calls.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 VendorID, ref UInt16 DeviceID);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_recovery_from_EEPROM(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_backup_to_EEPROM(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Int32 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_m1a_check_error(UInt16 RingNo, UInt16 SlaveIP, ref Int32 ErrorStatus);

        /// <summary>
        /// EntryPoint binds this managed name to the native export, so the managed name can be
        /// renamed freely. Editing the string breaks the binding, which surfaces as
        /// EntryPointNotFoundException on the first call.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_write_asic_cmd")]
        public static extern short CS_mnet_m1a_write_asic_cmd(UInt16 RingNo, UInt16 SlaveIP, UInt16 Cmd);

        /// <summary>
        /// Register value passed as two UInt16 halves, Low then High.
        /// _mnet_m1a_write_asic_reg_ulong takes it as one UInt32.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_write_asic_reg_ushort")]
        public static extern short CS_mnet_m1a_write_asic_reg_ushort(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, UInt16 Low, UInt16 High);

        /// <summary>
        /// Whole 32-bit value in one argument.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_write_asic_reg_ulong")]
        public static extern short CS_mnet_m1a_write_asic_reg_ulong(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, UInt32 Data);

        /// <summary>
        /// Two ref UInt16 outputs, Low and High, each written into its own caller variable.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_read_asic_reg_ushort")]
        public static extern short CS_mnet_m1a_read_asic_reg_ushort(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, ref UInt16 Low, ref UInt16 High);

        /// <summary>
        /// Whole 32-bit value through one ref.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_read_asic_reg_ulong")]
        public static extern short CS_mnet_m1a_read_asic_reg_ulong(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, ref UInt32 Data);

        /// <summary>
        /// Byte value in.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_write_gpio")]
        public static extern short CS_mnet_m1a_write_gpio(UInt16 RingNo, UInt16 SlaveIP, Byte Value);

        /// <summary>
        /// Byte value out through ref.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_read_gpio")]
        public static extern short CS_mnet_m1a_read_gpio(UInt16 RingNo, UInt16 SlaveIP, ref Byte Value);

        /// <summary>
        /// Nothing beyond the status comes back to the caller.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_dump_registers")]
        public static extern short CS_mnet_m1a_dump_registers(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Byte through ref.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_check_int")]
        public static extern short CS_mnet_m1a_check_int(UInt16 RingNo, UInt16 SlaveIP, ref Byte IntStatus);

        /// <summary>
        /// UInt32 through ref.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_get_serr")]
        public static extern short CS_mnet_m1a_get_serr(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 ErrorStatus);

        /// <summary>
        /// UInt32 through ref.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_get_sevt")]
        public static extern short CS_mnet_m1a_get_sevt(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 EventStatus);

        /// <summary>
        /// uint is the C# keyword for UInt32, so this matches the other 32-bit parameters.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_set_int_factor")]
        public static extern short CS_mnet_m1a_set_int_factor(UInt16 RingNo, UInt16 SlaveIP, uint int_factor);

        /// <summary>
        /// The struct type comes from ElviZa and is passed by ref. Its managed layout must match
        /// what the native export expects, and the variable must be assigned before the call.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_get_EEPROM_data")]
        public static extern short CS_mnet_m1a_get_EEPROM_data(UInt16 RingNo, UInt16 SlaveIP, ref ElviZa.ST_EEPROM eeprom);

        //DIO-144

        [DllImport(DLLName)]
        public static extern short _mnet_c144_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Version through ref UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);

        /// <summary>
        /// Byte through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val);

        /// <summary>
        /// Byte by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_do(UInt16 RingNo, UInt16 SlaveIP, Byte Val);

        /// <summary>
        /// Channel and mode, both UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_encoder_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Mode);

        /// <summary>
        /// Int32 through ref for one channel.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref Int32 EncPos);

        /// <summary>
        /// Int32 array pinned and passed without a length.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_encoder_all(UInt16 RingNo, UInt16 SlaveIP, Int32[] EncPos);

        /// <summary>
        /// Int32 by value.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int32 EncPos);

        /// <summary>
        /// Channel and source encoder number, both UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_auto_compare_source(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 SrcEncNo);

        /// <summary>
        /// UInt16 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_auto_compare_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Count);

        /// <summary>
        /// UInt16 array with no length passed.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_auto_compare_count_all(UInt16 RingNo, UInt16 SlaveIP, UInt16[] Count);

        /// <summary>
        /// UInt16 through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_auto_compare_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 OnOff);

        /// <summary>
        /// UInt16 array with no length passed.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_auto_compare_status_all(UInt16 RingNo, UInt16 SlaveIP, UInt16[] OnOff);

        /// <summary>
        /// Level and Width, as UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_auto_compare_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Level, UInt16 Width);

        /// <summary>
        /// Dir is a Byte, StrPos and Interval are Int32, TrgCnt is a UInt16 — the same list as the
        /// M-204 call, indexed by channel instead of axis.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_auto_compare_function(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt);

        /// <summary>
        /// Size gives the number of Int32 entries the native code reads from Table, so Table must
        /// be at least Size long.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_set_auto_compare_table(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Dir, UInt16 Size, Int32[] Table);

        /// <summary>
        /// Its Size output has the same UInt16 type as the Size parameter of
        /// _mnet_c144_set_auto_compare_table.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_get_auto_compare_table_capacity(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Size);

        /// <summary>
        /// UInt16 OnOff.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_start_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 OnOff);

        /// <summary>
        /// Only ring, slave and channel.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_c144_force_trigger_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo);

        //P-144

        [DllImport(DLLName)]
        public static extern short _mnet_p144_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Version through ref UInt16.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);

        /// <summary>
        /// Count is an int, which is 32-bit.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_set_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, int Count);

        /// <summary>
        /// int through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref int Count);

        /// <summary>
        /// int array with no length passed.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_count_all(UInt16 RingNo, UInt16 SlaveIP, int[] Count);

        /// <summary>
        /// double through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_frequency(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Freq);

        /// <summary>
        /// double array with no length passed.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_frequency_all(UInt16 RingNo, UInt16 SlaveIP, double[] Freq);

        /// <summary>
        /// Byte level.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_set_pulse_level(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Level);

        /// <summary>
        /// double through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_pulse_width(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Width);

        /// <summary>
        /// double array with no length passed.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_pulse_width_all(UInt16 RingNo, UInt16 SlaveIP, double[] Width);

        /// <summary>
        /// UInt16 filter.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_set_filter(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Filter);

        /// <summary>
        /// Byte through ref.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val);

        /// <summary>
        /// BitNo as UInt16, Mode as Byte, Val as int.
        /// </summary>
        [DllImport(DLLName)]
        public static extern short _mnet_p144_set_do_bit(UInt16 RingNo, UInt16 SlaveIP, UInt16 BitNo, Byte Mode, int Val);

        //MNetMsg_x64.dll
        //AI-4C/AIO-4C

        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// These bindings use MsgDLL, so they load MNetMsg_x64.dll, not MNet_x64.dll. Two ref Byte
        /// outputs.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte MCU_Version);

        /// <summary>
        /// Channels is a UInt16, and the short[] receives values through a pinned pointer. Allocate
        /// enough elements for every value the call writes.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_input_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, short[] Value);

        /// <summary>
        /// double[] output with the same sizing rule.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_input_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double[] Volt);

        /// <summary>
        /// One short value applied for the given Channels argument.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, short Value);

        /// <summary>
        /// One double applied for the given Channels argument.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double Volt);

        /// <summary>
        /// Four Int16 values by position, 1 to 4.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_value_all(UInt16 RingNo, UInt16 SlaveIP, Int16 Value1, Int16 Value2, Int16 Value3, Int16 Value4);

        /// <summary>
        /// Four doubles by position, 1 to 4.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_voltage_all(UInt16 RingNo, UInt16 SlaveIP, double Volt1, double Volt2, double Volt3, double Volt4);

        /// <summary>
        /// Channels as UInt16.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_start_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        /// <summary>
        /// Channels as UInt16.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_stop_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        /// <summary>
        /// Channels as UInt16.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_reset_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        /// <summary>
        /// Byte Type selects what is written; the P-120 and T-140 versions take no such argument.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_write_eeprom(UInt16 RingNo, UInt16 SlaveIP, Byte Type);

        /// <summary>
        /// Byte mode for the whole slave.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_input_mode(UInt16 RingNo, UInt16 SlaveIP, Byte Mode);

        /// <summary>
        /// Byte gain for the given Channels.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_input_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Gain);

        /// <summary>
        /// Int16 value.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_power_on_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16 Value);

        /// <summary>
        /// Double voltage.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_power_on_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double Volt);

        /// <summary>
        /// Int16 value.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_safe_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16 Value);

        /// <summary>
        /// Double voltage.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_safe_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double Volt);

        /// <summary>
        /// Byte through ref.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_input_mode(UInt16 RingNo, UInt16 SlaveIP, ref Byte Mode);

        /// <summary>
        /// Byte array output with no length passed.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_input_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] Gain);

        /// <summary>
        /// Int16 array output with no length passed.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_output_power_on_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16[] Value);

        /// <summary>
        /// Int16 array output with no length passed.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_output_safe_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16[] Value);

        /// <summary>
        /// Addressed by ChannelNo and VoltIndex, not Channels. The value is an Int16.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_input_adjust_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 VoltIndex, Int16 Value);

        /// <summary>
        /// Same addressing as _mnet_a122_set_input_adjust_value.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_set_output_adjust_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 VoltIndex, Int16 Value);

        /// <summary>
        /// Reads into an Int16 array even though it names one channel and one index, so allocate at
        /// least what the call writes.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_input_adjust_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 VoltIndex, Int16[] Value);

        /// <summary>
        /// Same shape as _mnet_a122_get_input_adjust_value.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_a122_get_output_adjust_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 VoltIndex, Int16[] Value);

        //P-120

        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Two ref Byte outputs.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte MCU_Version);

        /// <summary>
        /// Channels as UInt16.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_start_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        /// <summary>
        /// Channels as UInt16.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_stop_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        /// <summary>
        /// Channels as UInt16.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_reset_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);

        /// <summary>
        /// UInt32 array output with no length passed.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] Value);

        /// <summary>
        /// No Type argument, unlike _mnet_a122_write_eeprom.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_write_eeprom(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Takes Groups rather than Channels as its selector.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte Mode);

        /// <summary>
        /// Groups and a Byte time.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_time(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte Time);

        /// <summary>
        /// Channels and a Byte edge.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_edge(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Edge);

        /// <summary>
        /// Channels and a Byte average.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_average(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Average);

        /// <summary>
        /// UInt32 limit.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_upper_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32 UpperLimit);

        /// <summary>
        /// UInt32 limit.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_lower_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32 LowerLimit);

        /// <summary>
        /// Byte alarm setting.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_alarm_out(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte AlarmOut);

        /// <summary>
        /// Slave-wide Byte, with no Channels argument.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_power_on_value(UInt16 RingNo, UInt16 SlaveIP, byte Value);

        /// <summary>
        /// Slave-wide Byte.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_set_safe_value(UInt16 RingNo, UInt16 SlaveIP, byte Value);

        /// <summary>
        /// Byte array output, selected by Groups.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte[] Mode);

        /// <summary>
        /// Byte array output, selected by Groups.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_time(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte[] Time);

        /// <summary>
        /// Byte array output, selected by Channels.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_edge(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] Edge);

        /// <summary>
        /// Byte array output.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_average(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] Average);

        /// <summary>
        /// UInt32 array output.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_upper_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] UpperLimit);

        /// <summary>
        /// UInt32 array output.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_lower_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] LowerLimit);

        /// <summary>
        /// Byte array output.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_alarm_out(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] AlarmOut);

        /// <summary>
        /// Byte array output, while the setter takes a single Byte.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_power_on_value(UInt16 RingNo, UInt16 SlaveIP, Byte[] Value);


        /// <summary>
        /// Byte array output, while the setter takes a single Byte.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_p120_get_safe_value(UInt16 RingNo, UInt16 SlaveIP, Byte[] Value);

        //T-140

        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_initial")]
        public static extern short mnet_t140_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// The T-140 managed names drop the leading underscore. EntryPoint still binds each one to
        /// the underscored native export.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_get_hardware_info")]
        public static extern short mnet_t140_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte MCU_Version);

        /// <summary>
        /// UInt16 array output with no length passed.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_get_value")]
        public static extern short mnet_t140_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt16[] Value);

        /// <summary>
        /// No extra argument.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_write_eeprom")]
        public static extern short mnet_t140_write_eeprom(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// The managed name is shorter than its EntryPoint, so a search for the native export name
        /// will not find this method under that name.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_start_adjust_ma_value")]
        public static extern short mnet_t140_start_adjust(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 AdjustPoint);

        /// <summary>
        /// Byte mode.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_set_mode")]
        public static extern short mnet_t140_set_mode(UInt16 RingNo, UInt16 SlaveIP, Byte Mode);

        /// <summary>
        /// Byte gain; EGain members 0 through 6 fit after a cast.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_set_gain")]
        public static extern short mnet_t140_set_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Gain);

        /// <summary>
        /// ChannelNo and an Int16 value.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_set_temperature_adjust_value")]
        public static extern short mnet_t140_set_temperature_adjust_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16 Value);

        /// <summary>
        /// Byte through ref.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_get_mode")]
        public static extern short mnet_t140_get_mode(UInt16 RingNo, UInt16 SlaveIP, ref Byte Mode);

        /// <summary>
        /// Byte array output.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_get_gain")]
        public static extern short mnet_t140_get_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] Gain);

        /// <summary>
        /// Int16 array output for one ChannelNo.
        /// </summary>
        [DllImport(MsgDLL, EntryPoint = "_mnet_t140_get_temperature_adjust_value")]
        public static extern short mnet_t140_get_temperature_adjust_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16[] Value);

        //G-180

        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_initial(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Two ref Byte outputs.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte MCU_Version);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_run_mode(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_stop_mode(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_init_mode(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// TargetFuncCode is a Byte in, and ErrCode is a Byte written through ref. The EErrCode
        /// members carry this group's name, and comparing them with the short result needs a cast.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_get_error_code(UInt16 RingNo, UInt16 SlaveIP, Byte TargetFuncCode, ref Byte ErrCode);

        /// <summary>
        /// AA and Channels select the data. Two arrays, UInt32 values and Byte diagnostics, are
        /// each pinned and passed without a length, so both must be sized by the caller.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, UInt16 Channels, UInt32[] Value, Byte[] AI_Diagnostic);

        /// <summary>
        /// Single UInt32 value for the AA and Channels selection.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_set_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, UInt16 Channels, UInt32 Value);

        /// <summary>
        /// Parity and Checksum are Bytes. EParity members 0 through 7 fit after a cast, while
        /// EParUnknown wraps to 255.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_auto_search(UInt16 RingNo, UInt16 SlaveIP, Byte Parity, Byte Checksum);

        /// <summary>
        /// Byte array output addressed by AA.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_get_configuration(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, Byte[] Value);

        /// <summary>
        /// Only ring and slave.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_write_eeprom(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Byte switch for one AA. DCON_CONFIG also has a Byte Switch field.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_set_switch(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, Byte Switch);

        /// <summary>
        /// Four Byte settings after AA, passed by value in the order NN, TT, CC, FF.
        /// </summary>
        [DllImport(MsgDLL)]
        public static extern short _mnet_g180_set_configuration(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, Byte NN, Byte TT, Byte CC, Byte FF);
    }
}
