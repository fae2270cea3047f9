/*
 * Binds the D122 native library's entry points as static extern methods. Each call marshals its
 * arguments straight into native code, and nothing is kept on the managed side. The card count
 * from the open call and any SwitchCardNo must therefore be held by the caller between calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Motionnet_x64
{
    /// <summary>
    /// P/Invoke declarations for the D122 digital I/O card (PCE_D122_x64.dll). Every call returns a
    /// short status code (0 on success); results come back through ref or array parameters.
    /// </summary>
    public class D122
    {
        /// <summary>
        /// The platform loader resolves this name on the first call into any of these methods, not
        /// when the class loads. A missing or mismatched library surfaces as an exception at that
        /// first call.
        /// </summary>
        private const string DLLNAME = "PCE_D122_x64.dll";

        // Digital I/O card functions

        [DllImport(DLLNAME)]
        public static extern short _d122_open(ref UInt16 ExistCards);

        [DllImport(DLLNAME)]
        public static extern short _d122_close();

        /// <summary>
        /// The card's presence is written into IsExist, while the returned short stays the call's
        /// status, so both must be read.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _d122_check_switch_card_num(UInt16 SwitchCardNo, ref Byte IsExist);

        [DllImport(DLLNAME)]
        public static extern short _d122_get_switch_card_num(UInt16 CardIndex, ref UInt16 SwitchCardNo);

        [DllImport(DLLNAME)]
        public static extern short _d122_get_card_type(UInt16 SwitchCardNo, ref Byte CardType);

        [DllImport(DLLNAME)]
        public static extern short _d122_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 CpldVer);

        /// <summary>
        /// The byte array marshals as a pointer to its first element and is pinned for the call, so
        /// native writes land in it directly. No length is passed, so the caller must allocate it
        /// at the size the native side writes.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _d122_read_input(UInt16 SwitchCardNo, Byte[] InData);

        [DllImport(DLLNAME)]
        public static extern short _d122_read_output(UInt16 SwitchCardNo, Byte[] OutData);

        [DllImport(DLLNAME)]
        public static extern short _d122_write_output(UInt16 SwitchCardNo, Byte[] OutData);

        [DllImport(DLLNAME)]
        public static extern short _d122_read_input_bit(UInt16 SwitchCardNo, Byte BitNo, ref Byte OnOff);

        [DllImport(DLLNAME)]
        public static extern short _d122_read_output_bit(UInt16 SwitchCardNo, Byte BitNo, ref Byte OnOff);

        [DllImport(DLLNAME)]
        public static extern short _d122_write_output_bit(UInt16 SwitchCardNo, Byte BitNo, Byte OnOff);

        [DllImport(DLLNAME)]
        public static extern short _d122_toggle_output_bit(UInt16 SwitchCardNo, Byte BitNo);

        [DllImport(DLLNAME)]
        public static extern short _d122_read_port(UInt16 SwitchCardNo, Byte PortNo, ref Byte Value);

        [DllImport(DLLNAME)]
        public static extern short _d122_write_port(UInt16 SwitchCardNo, Byte PortNo, Byte Value);
    }
}
