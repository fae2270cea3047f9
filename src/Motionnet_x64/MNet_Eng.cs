/*
 * Declares P/Invoke entry points that forward calls straight into two native libraries,
 * MNet_x64.dll and MnetM1a_X64.dll, with no managed logic in between. Each method is static
 * extern, so callers invoke it directly on the type. The runtime loads the named library and
 * resolves the exported entry point on the first call to each method, so a missing library or
 * export surfaces at that call rather than at startup. Every method returns a short from the
 * native side, and any further results come back through ref parameters that the native code
 * writes into.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ElviZa;

namespace Motionnet_x64
{
    /// <summary>
    /// Holds only static extern declarations, so it keeps no instance state and leaves the order of
    /// calls entirely to its callers.
    /// </summary>
    public class MNet_Eng
    {
        #region _dll

        /// <summary>
        /// Library name for the first group only; the M4000, AI8 and AO4 groups repeat the same
        /// name as a literal, so changing this constant alone would split them across two
        /// libraries.
        /// </summary>
        const string DLLName = "MNet_x64.dll";

        /// <summary>
        /// Takes no ring or slave argument, unlike the calls below, so its short return is the only
        /// result passed back.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_ext_find_ini_ring")]
        public static extern short CS_mnet_ext_find_ini_ring();

        /// <summary>
        /// RingNo and CardType are byte here while most later calls take the ring as ushort; both
        /// addresses are C# ulong, which marshals as a 64-bit unsigned value.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_ext_set_ring")]
        public static extern short CS_mnet_ext_set_ring(byte RingNo, ulong RingAPAddr, ulong PLDAddr, byte CardType);

        [DllImport(DLLName, EntryPoint = "_mnet_ext_set_baudrate")]
        public static extern short CS_mnet_ext_set_baudrate(byte RingNo, byte BaudRate);

        /// <summary>
        /// Has no ref parameter, so whatever the native side reports arrives only in the short
        /// return.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_get_slave_info")]
        public static extern short CS_mnet_get_slave_info(ushort RingNo, ushort SlaveIP);

        /// <summary>
        /// Ver is passed by reference, so the native code receives the address of the caller's byte
        /// and writes into it; C# requires that variable to be assigned before the call.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_get_g91_version")]
        public static extern short CS_mnet_get_g91_version(ushort RingNo, ushort SlaveIP, ref byte Ver);

        /// <summary>
        /// There is no output parameter, so the value read arrives in the short return itself.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_read_port")]
        public static extern short CS_mnet_read_port(ushort RingNo, ushort SlaveIP, byte PortNo);

        [DllImport(DLLName, EntryPoint = "_mnet_write_port")]
        public static extern short CS_mnet_write_port(ushort RingNo, ushort SlaveIP, byte PortNo, byte Val);

        /// <summary>
        /// As with the port read, the result comes back only through the return value; offset is a
        /// ushort, so it cannot express offsets above 65535.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_read_mem")]
        public static extern short CS_mnet_read_mem(ushort RingNo, ushort offset);

        [DllImport(DLLName, EntryPoint = "_mnet_write_mem")]
        public static extern short CS_mnet_write_mem(ushort RingNo, ushort offset, ushort Val);

        /// <summary>
        /// Reads into Val through a reference, while the matching write below passes the value
        /// directly.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_read_g91_renv0")]
        public static extern short CS_mnet_read_g91_renv0(ushort RingNo, ref ushort Val);

        [DllImport(DLLName, EntryPoint = "_mnet_write_g91_renv0")]
        public static extern short CS_mnet_write_g91_renv0(ushort RingNo, ushort Val);

        /// <summary>
        /// Both buffers are passed as a reference to one ushort, so the native side sees only an
        /// address, and WriteCnt and ReadCnt tell it how many values to use there. Passing ref to
        /// the first element of a ushort array hands over the start of that contiguous array, which
        /// should be sized to the count passed with it.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_msg_communication")]
        public static extern short CS_mnet_msg_communication(ushort RingNo, ushort SlaveIP,
            ref ushort WriteData, ushort WriteCnt, ref ushort ReadData, ushort ReadCnt);

        /// <summary>
        /// Register data travels as two ushort arguments named Low and High rather than one 32-bit
        /// value, unlike the M1A ulong variant further down.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1_write_asic_reg")]
        public static extern short CS_mnet_m1_write_asic_reg(ushort RingNo, ushort SlaveIP, ushort CmdNo, ushort Low, ushort High);

        [DllImport(DLLName, EntryPoint = "_mnet_m1_read_asic_reg")]
        public static extern short CS_mnet_m1_read_asic_reg(ushort RingNo, ushort SlaveIP, ushort CmdNo, ref ushort Low, ref ushort High);

        [DllImport(DLLName, EntryPoint = "_mnet_m1_write_gpio")]
        public static extern short CS_mnet_m1_write_gpio(ushort RingNo, ushort SlaveIP, byte Value);

        [DllImport(DLLName, EntryPoint = "_mnet_m1_read_gpio")]
        public static extern short CS_mnet_m1_read_gpio(ushort RingNo, ushort SlaveIP, ref byte Value);

        /// <summary>
        /// FH and SoftFH are both double outputs written through their references; the same output
        /// pair pattern repeats for RMV below.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1_get_FH")]
        public static extern short CS_mnet_m1_get_FH(ushort RingNo, ushort DeviceIP, ref double FH, ref double SoftFH);

        [DllImport(DLLName, EntryPoint = "_mnet_m1_get_rmv")]
        public static extern short CS_mnet_m1_get_rmv(ushort RingNo, ushort DeviceIP, ref double RMV, ref double SoftRMV);

        /// <summary>
        /// on_off is passed as a plain ushort, and this class declares no constants for its values.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1_fix_RMG")]
        public static extern short CS_mnet_m1_fix_RMG(ushort RingNo, ushort SlaveIP, ushort on_off);
        #endregion

        #region _dll_M1A

        /// <summary>
        /// The M1A group binds to a second native library, written as a literal on each
        /// declaration; it loads separately from MNet_x64.dll and only when one of these methods is
        /// first called.
        /// </summary>
        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_write_asic_cmd")]
        public static extern short CS_mnet_m1a_write_asic_cmd(ushort RingNo, ushort SlaveIP, ushort Cmd);

        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_write_asic_reg_ushort")]
        public static extern short CS_mnet_m1a_write_asic_reg_ushort(ushort RingNo, ushort SlaveIP, ushort RegIdx, ushort Low, ushort High);

        /// <summary>
        /// Parallels the ushort variant above with the same RegIdx addressing, but the data is one
        /// UInt32 instead of Low and High halves.
        /// </summary>
        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_write_asic_reg_ulong")]
        public static extern short CS_mnet_m1a_write_asic_reg_ulong(ushort RingNo, ushort SlaveIP, ushort RegIdx, UInt32 Data);

        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_read_asic_reg_ushort")]
        public static extern short CS_mnet_m1a_read_asic_reg_ushort(ushort RingNo, ushort SlaveIP, ushort RegIdx, ref ushort Low, ref ushort High);

        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_read_asic_reg_ulong")]
        public static extern short CS_mnet_m1a_read_asic_reg_ulong(ushort RingNo, ushort SlaveIP, ushort RegIdx, ref UInt32 Data);

        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_write_gpio")]
        public static extern short CS_mnet_m1a_write_gpio(ushort RingNo, ushort SlaveIP, byte Value);

        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_read_gpio")]
        public static extern short CS_mnet_m1a_read_gpio(ushort RingNo, ushort SlaveIP, ref byte Value);

        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_dump_registers")]
        public static extern short CS_mnet_m1a_dump_registers(ushort RingNo, ushort SlaveIP);

        /// <summary>
        /// IntStatus is a single byte written through its reference, while the error and event
        /// getters below fill a UInt32 instead.
        /// </summary>
        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_check_int")]
        public static extern short CS_mnet_m1a_check_int(ushort RingNo, ushort SlaveIP, ref byte IntStatus);

        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_get_serr")]
        public static extern short CS_mnet_m1a_get_serr(ushort RingNo, ushort SlaveIP, ref UInt32 ErrorStatus);

        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_get_sevt")]
        public static extern short CS_mnet_m1a_get_sevt(ushort RingNo, ushort SlaveIP, ref UInt32 EventStatus);

        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_set_int_factor")]
        public static extern short CS_mnet_m1a_set_int_factor(ushort RingNo, ushort SlaveIP, UInt32 int_factor);

        /// <summary>
        /// The ST_EEPROM value is passed by reference, so the native side receives its address and
        /// fills it in; its field layout has to match what the library expects or the data lands in
        /// the wrong fields.
        /// </summary>
        [DllImport("MnetM1a_X64.dll", EntryPoint = "_mnet_m1a_get_EEPROM_data")]
        public static extern short CS_mnet_m1a_get_EEPROM_data(ushort RingNo, ushort SlaveIP, ref ST_EEPROM eeprom);

        #endregion

        #region _dll_M4000

        /// <summary>
        /// The CPLD calls address the slave with a ushort offset and move one ushort of Data per
        /// call.
        /// </summary>
        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_m4_read_cpld")]
        public static extern short CS_mnet_m4_read_cpld(ushort RingNo, ushort SlaveIP, ushort offset, ref ushort Data);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_m4_write_cpld")]
        public static extern short CS_mnet_m4_write_cpld(ushort RingNo, ushort SlaveIP, ushort offset, ushort Data);

        /// <summary>
        /// Unlike the M1 calls, these ASIC register calls also take an AxisNo, so each call selects
        /// one axis on the slave, and the data is a single UInt32.
        /// </summary>
        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_m4_write_asic_reg")]
        public static extern short CS_mnet_m4_write_asic_reg(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort Reg, UInt32 Data);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_m4_read_asic_reg")]
        public static extern short CS_mnet_m4_read_asic_reg(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort Reg, ref UInt32 Data);

        #endregion

        #region _dll_AI8
        /// <summary>
        /// Data is a single byte; the EEPROM calls below likewise move one byte per call at a
        /// ushort Addr.
        /// </summary>
        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ai8_set_reference")]
        public static extern short CS_mnet_ai8_set_reference(ushort RingNo, ushort SlaveIP, byte Data);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ai8_write_EEPROM")]
        public static extern short CS_mnet_ai8_write_EEPROM(ushort RingNo, ushort SlaveIP, ushort Addr, byte Data);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ai8_read_EEPROM")]
        public static extern short CS_mnet_ai8_read_EEPROM(ushort RingNo, ushort SlaveIP, ushort Addr, ref byte Data);

        #endregion

        #region _dll_AO4
        /// <summary>
        /// Seven of the thirteen AO4 calls take only ring and slave and report solely through the
        /// short return.
        /// </summary>
        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_reset_cmd_FIFO")]
        public static extern short CS_mnet_ao4_reset_cmd_FIFO(ushort RingNo, ushort SlaveIP);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_reset_timestamp")]
        public static extern short CS_mnet_ao4_reset_timestamp(ushort RingNo, ushort SlaveIP);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_load_adjustment_syntek")]
        public static extern short CS_mnet_ao4_load_adjustment_syntek(ushort RingNo, ushort SlaveIP);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_load_adjustment_user")]
        public static extern short CS_mnet_ao4_load_adjustment_user(ushort RingNo, ushort SlaveIP);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_save_adjustment_syntek")]
        public static extern short CS_mnet_ao4_save_adjustment_syntek(ushort RingNo, ushort SlaveIP);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_save_adjustment_user")]
        public static extern short CS_mnet_ao4_save_adjustment_user(ushort RingNo, ushort SlaveIP);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_erase_flash")]
        public static extern short CS_mnet_ao4_erase_flash(ushort RingNo, ushort SlaveIP);

        /// <summary>
        /// Carries a byte command plus four ushort data words, while the read counterpart returns
        /// only two words through Low and High.
        /// </summary>
        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_write_register")]
        public static extern short CS_mnet_ao4_write_register(ushort RingNo, ushort SlaveIP, byte Cmd, ushort Data1, ushort Data2, ushort Data3, ushort Data4);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_Read_Register")]
        public static extern short CS_mnet_ao4_Read_Register(ushort RingNo, ushort SlaveIP, byte Cmd, ref ushort Low, ref ushort High);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_write_AD5764_register")]
        public static extern short CS_mnet_ao4_write_AD5764_register(ushort RingNo, ushort SlaveIP, byte RegType, byte Channel, ushort WriteData);

        /// <summary>
        /// ReadData is a signed Int16 while the matching write passes an unsigned ushort, so if the
        /// same bits come back, a written 0x8000 reads as -32768.
        /// </summary>
        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_read_AD5764_register")]
        public static extern short CS_mnet_ao4_read_AD5764_register(ushort RingNo, ushort SlaveIP, byte RegType, byte Channel, ref Int16 ReadData);

        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_write_ARM_function")]
        public static extern short CS_mnet_ao4_write_ARM_function(ushort RingNo, ushort SlaveIP, byte Func, ushort Param1, ushort Param2, ushort Param3, ushort Param4);

        /// <summary>
        /// Returns a single ushort for Func through ReadData, where the write counterpart sends
        /// four parameters.
        /// </summary>
        [DllImport("MNet_x64.dll", EntryPoint = "_mnet_ao4_read_ARM_function")]
        public static extern short CS_mnet_ao4_read_ARM_function(ushort RingNo, ushort SlaveIP, byte Func, ref ushort ReadData);


        #endregion

    }
}
