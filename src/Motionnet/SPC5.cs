/*
 * Binds static methods to exports of the native SPC5.dll so that managed code can drive the board
 * and its motion axes. Each extern method is matched to the export with the same name, and its
 * arguments are passed by position through the default P/Invoke marshaler. Values the driver hands
 * back arrive through ref parameters or through arrays the caller allocates. The class holds no
 * state of its own, and the library is loaded on the first call to any of these methods rather
 * than when the class is first used.
 */
using System;
using System.Runtime.InteropServices;

namespace Motionnet
{
    /// <summary>
    /// P/Invoke declarations for the SPC5 board driver (SPC5.dll): the _spc5_ board functions and
    /// the _mym4_ motion functions. Every call returns a short status code (0 on success).
    /// </summary>
    public class SPC5
    {
        /// <summary>
        /// DllImport needs a compile-time constant, so this is a const. No attribute here sets
        /// EntryPoint, so every method name must match its export exactly; renaming one, even to
        /// respell _disenable_, makes the call throw EntryPointNotFoundException. SetLastError is
        /// left false, so Marshal.GetLastWin32Error says nothing about these calls and the returned
        /// short is their only error signal.
        /// </summary>
        private const string DLLNAME = "SPC5.dll";

        // SPC5 board

        [DllImport(DLLNAME)]
        public static extern short _spc5_open(ref UInt16 ExistBoards);

        [DllImport(DLLNAME)]
        public static extern short _spc5_close();

        /// <summary>
        /// For every ref parameter in this class, C# requires the variable to be assigned before
        /// the call. The marshaler passes its address, so whatever the driver writes ends up in
        /// that variable when the call returns.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_read_cpld_version(UInt16 BoardNo, ref Byte Ver);

        /// <summary>
        /// _spc5_link_mnet takes no BoardNo and reports one RingCount. _spc5_get_mnet_ring_count
        /// asks for the count of a single BoardNo.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_link_mnet(ref UInt16 RingCount);

        [DllImport(DLLNAME)]
        public static extern short _spc5_get_mnet_ring_count(UInt16 BoardNo, ref UInt16 Count);

        /// <summary>
        /// The getter and _spc5_set_mnet_baud_rate use the same BoardNo/RingNo pair and the same
        /// Byte type. A value read here can therefore be passed straight back to the setter without
        /// conversion.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_get_mnet_baud_rate(UInt16 BoardNo, UInt16 RingNo, ref Byte BaudRate);

        [DllImport(DLLNAME)]
        public static extern short _spc5_set_mnet_baud_rate(UInt16 BoardNo, UInt16 RingNo, Byte BaudRate);

        /// <summary>
        /// _spc5_link_mym4 follows the same pattern as _spc5_link_mnet: no board argument and one
        /// count returned by ref. _spc5_get_mym4_count asks per BoardNo.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_link_mym4(ref UInt16 MyM4Count);

        [DllImport(DLLNAME)]
        public static extern short _spc5_get_mym4_count(UInt16 BoardNo, ref UInt16 Count);

        /// <summary>
        /// The _fram_ readers take no BoardNo, only a UInt16 Offset (0–65535). The byte, word and
        /// dword variants return 1, 2 and 4 bytes through Byte, UInt16 and UInt32, so the ref type
        /// fixes the width that is read.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_read_fram_byte(UInt16 Offset, ref Byte Val);

        [DllImport(DLLNAME)]
        public static extern short _spc5_read_fram_word(UInt16 Offset, ref UInt16 Val);

        [DllImport(DLLNAME)]
        public static extern short _spc5_read_fram_dword(UInt16 Offset, ref UInt32 Val);

        /// <summary>
        /// The _fram_ writers take their value by value. A negative int has to be cast, and the
        /// cast keeps only the low bits: unchecked (uint)-1 gives 4294967295 for the dword writer,
        /// and (ushort)-1 gives 65535 for the word writer.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_write_fram_byte(UInt16 Offset, Byte Val);

        [DllImport(DLLNAME)]
        public static extern short _spc5_write_fram_word(UInt16 Offset, UInt16 Val);

        [DllImport(DLLNAME)]
        public static extern short _spc5_write_fram_dword(UInt16 Offset, UInt32 Val);

        /// <summary>
        /// A Byte[] argument is pinned and passed as a pointer to its first element, so bytes the
        /// driver writes appear directly in the caller's array. No length is passed, so the array
        /// must be at least as long as the driver reads or writes. A null array is passed as a null
        /// pointer.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_get_secure_id(Byte[] SecureID);

        /// <summary>
        /// All three arrays go across as bare pointers with no lengths. Each must therefore be
        /// sized to what the driver uses, and any array the driver fills is updated in place.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_gen_aes_key(Byte[] SI_Key, Byte[] SecureID, Byte[] AES_Key);

        /// <summary>
        /// Validity comes back separately from the returned short, so the two are distinct results.
        /// Validity only holds meaningful data once the return code shows the call succeeded.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_check_aes_key(Byte[] SI_Key, Byte[] AES_Key, ref Byte Validity);

        [DllImport(DLLNAME)]
        public static extern short _spc5_read_local_di(ref Byte Val);

        [DllImport(DLLNAME)]
        public static extern short _spc5_read_local_do(ref Byte Val);

        /// <summary>
        /// Val carries all eight output bits at once, and the signature offers no mask. To change a
        /// single bit, read the current byte with _spc5_read_local_do and combine: for example,
        /// 0x05 OR 0x02 gives 0x07, which is then written.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_write_local_do(Byte Val);

        [DllImport(DLLNAME)]
        public static extern short _spc5_read_rotary_switch(ref Byte Val);

        [DllImport(DLLNAME)]
        public static extern short _spc5_read_led(ref Byte Val);

        /// <summary>
        /// Like the local output, the LED value is a full byte. _spc5_read_led returns the current
        /// byte, so one bit can be changed the same way before writing.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_write_led(Byte Val);

        /// <summary>
        /// The _wdt functions take no board or axis number. Apart from _spc5_set_wdt, they take no
        /// arguments at all, so each call carries nothing but its name and its return code.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_init_wdt();

        /// <summary>
        /// Both arguments are single bytes, limited to 0–255, so an int must be cast. An unchecked
        /// (byte)256 wraps to 0, and (byte)300 becomes 44.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _spc5_set_wdt(Byte TimeOutPeriod, Byte TimeOutUnit);

        [DllImport(DLLNAME)]
        public static extern short _spc5_start_wdt();

        [DllImport(DLLNAME)]
        public static extern short _spc5_stop_wdt();

        [DllImport(DLLNAME)]
        public static extern short _spc5_reset_wdt();

        // MyM4 motion

        [DllImport(DLLNAME)]
        public static extern short _mym4_initial(UInt16 BoardNo);

        /// <summary>
        /// From here on, BoardNo comes first and, for per-axis calls, AxisNo second, both UInt16.
        /// The logic and mode selectors are Int16, so ints must be cast and must fit in
        /// −32768..32767.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_set_alm(UInt16 BoardNo, UInt16 AxisNo, Int16 alm_logic, Int16 alm_mode);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_inp(UInt16 BoardNo, UInt16 AxisNo, Int16 inp_enable, Int16 inp_logic);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_erc(UInt16 BoardNo, UInt16 AxisNo, Int16 erc_logic, Int16 erc_on_time);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_auto_erc(UInt16 BoardNo, UInt16 AxisNo, Int16 enable);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_erc_on(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_servo(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_ralm(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_ell(UInt16 BoardNo, UInt16 AxisNo, Int16 ell_logic, Int16 ell_mode);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_sd(UInt16 BoardNo, UInt16 AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);

        /// <summary>
        /// ON_OFF is UInt16 here, while _mym4_set_servo and similar setters take Int16 on_off. Both
        /// are two bytes wide, so small values such as 0 and 1 have the same bit pattern; only the
        /// C# type to cast to differs.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_set_mechanical_input_filter(UInt16 BoardNo, UInt16 AxisNo, UInt16 ON_OFF);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_pls_outmode(UInt16 BoardNo, UInt16 AxisNo, Int16 pls_outmode);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_pls_iptmode(UInt16 BoardNo, UInt16 AxisNo, Int16 pls_iptmode, Int16 pls_logic);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_feedback_src(UInt16 BoardNo, UInt16 AxisNo, Int16 Src);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_abs_reference(UInt16 BoardNo, UInt16 AxisNo, Int16 Ref);

        /// <summary>
        /// The float is a 4-byte single. A double has to be cast and keeps about seven significant
        /// digits; for example, 1.23456789 arrives as about 1.2345679.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_set_move_ratio(UInt16 BoardNo, UInt16 AxisNo, float move_ratio);

        /// <summary>
        /// There is no ref parameter, so the returned short is the only value this call hands back.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_motion_done(UInt16 BoardNo, UInt16 AxisNo);

        /// <summary>
        /// io_sts comes back as an unsigned 16-bit value, 0–65535. Interpreting its bits is left
        /// entirely to the caller.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_get_io_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 io_sts);

        /// <summary>
        /// error is a UInt32 returned through ref, separate from the short the function returns.
        /// Both have to be checked.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_check_error(UInt16 BoardNo, UInt16 AxisNo, ref UInt32 error);

        /// <summary>
        /// _mym4_sd_stop takes a float Tdec. _mym4_emg_stop below takes only the board and axis,
        /// with no timing argument.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_sd_stop(UInt16 BoardNo, UInt16 AxisNo, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_emg_stop(UInt16 BoardNo, UInt16 AxisNo);

        /// <summary>
        /// All five settings after AxisNo are passed as Int16 in the order declared. Swapping two
        /// arguments still compiles, because every one of them has the same type.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_set_home_config(UInt16 BoardNo, UInt16 AxisNo, Int16 home_mode, Int16 org_logic, Int16 ez_logic, Int16 ez_count, Int16 erc_out);

        /// <summary>
        /// StrVel and MaxVel are UInt32. A negative int cast unchecked becomes a huge value, for
        /// example (uint)-1 is 4294967295, so velocities must be non-negative before the cast. Dir
        /// is a single Byte.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_home_move(UInt16 BoardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        /// <summary>
        /// _mym4_home_search has the same arguments as _mym4_home_move plus ORGOffset. ORGOffset is
        /// a signed Int32, so unlike the velocities it can be negative.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_home_search(UInt16 BoardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, Int32 ORGOffset);

        [DllImport(DLLNAME)]
        public static extern short _mym4_escape_home(UInt16 BoardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        [DllImport(DLLNAME)]
        public static extern short _mym4_jog_switch_continue(UInt16 BoardNo, UInt16 AxisNo, Byte switch_logic, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// In _mym4_jog_switch_step, Step is a signed Int32.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_jog_switch_step(UInt16 BoardNo, UInt16 AxisNo, Byte switch_logic, Int32 Step, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Here Step is a Byte, unlike the Int32 Step of _mym4_jog_switch_step, so only 0–255 fit.
        /// An unchecked (byte)300 silently becomes 44.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_jog_pulser_step(UInt16 BoardNo, UInt16 AxisNo, Byte pulser_Dir, Byte Step, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_jog_stop(UInt16 BoardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _mym4_get_jogio_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 jogio_sts);

        /// <summary>
        /// _mym4_tv_move and _mym4_sv_move take a direction and speeds but no distance or position
        /// argument.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_tv_move(UInt16 BoardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        [DllImport(DLLNAME)]
        public static extern short _mym4_sv_move(UInt16 BoardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        /// <summary>
        /// _mym4_fix_speed_range takes MaxVel as UInt32. _mym4_unfix_speed_range needs only the
        /// board and axis.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_fix_speed_range(UInt16 BoardNo, UInt16 AxisNo, UInt32 MaxVel);

        [DllImport(DLLNAME)]
        public static extern short _mym4_unfix_speed_range(UInt16 BoardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _mym4_get_current_speed(UInt16 BoardNo, UInt16 AxisNo, ref UInt32 speed);

        /// <summary>
        /// Dist and Pos in the single-axis moves are signed Int32, −2147483648..2147483647. The
        /// velocities are unsigned and Tacc/Tdec are 4-byte floats.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_start_tr_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_ta_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sr_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sa_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_p_change(UInt16 BoardNo, UInt16 AxisNo, Int32 NewPos);

        /// <summary>
        /// The _xy variants take no AxisNo and no AxisArray. Unlike _line2 and _line3, no axis is
        /// chosen by any argument.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_start_tr_move_xy(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_ta_move_xy(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sr_move_xy(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sa_move_xy(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// The _zu variants reuse the parameter names DistX/DistY and PosX/PosY. Since P/Invoke
        /// passes arguments by position, those names have no effect on what the driver receives.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_start_tr_move_zu(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_ta_move_zu(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sr_move_zu(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sa_move_zu(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// AxisArray is pinned and passed as a pointer to its first element without a count. It
        /// must hold at least as many UInt16 entries as the driver reads for this call.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_start_tr_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_ta_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sr_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sa_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// The _line3 variants add a third signed Int32 after the Y value and still take an
        /// AxisArray.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_start_tr_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_ta_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sr_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sa_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// The _line4 variants take four Int32 values and no AxisArray, unlike _line2 and _line3.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_start_tr_line4(UInt16 BoardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_ta_line4(UInt16 BoardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sr_line4(UInt16 BoardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sa_line4(UInt16 BoardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// The six geometry values and Dir go in by value. Cx and Cy are written back through ref,
        /// so they only need any initial value to satisfy C#.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_get_center(UInt16 BoardNo, Int32 Sx, Int32 Sy, Int32 Ex, Int32 Ey, Int32 Radius, Byte Dir, ref Int32 Cx, ref Int32 Cy);

        /// <summary>
        /// The inputs are floats, while Cx, Cy and Dir come back as Int32 and Byte. These types
        /// match the center and Dir parameters of the arc functions below, so the results can be
        /// passed on without casting.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_get_arc_data_from_3points(UInt16 BoardNo, float x0, float y0, float x1, float y1, float x2, float y2, ref Int32 Cx, ref Int32 Cy, ref Byte Dir);

        /// <summary>
        /// The arc functions name their center and end parameters Offset* in _tr/_sr and plain
        /// Cx/Ex in _ta/_sa. Only the order matters to the call, and it is the same in both.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_start_tr_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_ta_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sr_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sa_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_tr_arc_xy(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_ta_arc_xy(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_tr_arc_zu(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_ta_arc_zu(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sr_arc_xy(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sa_arc_xy(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sr_arc_zu(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_sa_arc_zu(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// The _xyz arcs insert one extra Int32 between Ey and Dir. Shifting an argument by one
        /// position here still compiles, because neighbouring parameters share the same type.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_start_tr_arc_xyz(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int32 DistZ, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _mym4_start_ta_arc_xyz(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int32 PosZ, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// _mym4_get_position/_mym4_set_position and _mym4_get_command/_mym4_set_command are
        /// matched pairs that use the same Int32 type. A value read can be written back unchanged.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_get_position(UInt16 BoardNo, UInt16 AxisNo, ref Int32 pos);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_position(UInt16 BoardNo, UInt16 AxisNo, Int32 pos);

        [DllImport(DLLNAME)]
        public static extern short _mym4_get_command(UInt16 BoardNo, UInt16 AxisNo, ref Int32 cmd);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_command(UInt16 BoardNo, UInt16 AxisNo, Int32 cmd);

        /// <summary>
        /// Unlike the other counters, the error counter returns an Int16, so only −32768..32767 can
        /// come back.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_get_error_counter(UInt16 BoardNo, UInt16 AxisNo, ref Int16 error);

        [DllImport(DLLNAME)]
        public static extern short _mym4_reset_error_counter(UInt16 BoardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _mym4_get_general_counter(UInt16 BoardNo, UInt16 AxisNo, ref Int32 CntValue);

        /// <summary>
        /// Setting the general counter also passes CntSrc. The getter above returns only the value.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_set_general_counter(UInt16 BoardNo, UInt16 AxisNo, Int16 CntSrc, Int32 CntValue);

        [DllImport(DLLNAME)]
        public static extern short _mym4_get_target_pos(UInt16 BoardNo, UInt16 AxisNo, ref Int32 pos);

        [DllImport(DLLNAME)]
        public static extern short _mym4_reset_target_pos(UInt16 BoardNo, UInt16 AxisNo, Int32 pos);

        /// <summary>
        /// RegId and Data go to the driver exactly as given. Nothing on the managed side checks
        /// either one.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_write_asic_reg(UInt16 BoardNo, UInt16 AxisNo, Int32 RegId, UInt32 Data);

        /// <summary>
        /// The ring-counter calls come in enable/disenable pairs per counter. Enable takes a
        /// UInt32, while disenable needs only the board and axis, and its spelling must stay as
        /// exported.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_enable_command_ring_counter(UInt16 BoardNo, UInt16 AxisNo, UInt32 RingCounter);

        [DllImport(DLLNAME)]
        public static extern short _mym4_disenable_command_ring_counter(UInt16 BoardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _mym4_enable_position_ring_counter(UInt16 BoardNo, UInt16 AxisNo, UInt32 RingCounter);

        [DllImport(DLLNAME)]
        public static extern short _mym4_disenable_position_ring_counter(UInt16 BoardNo, UInt16 AxisNo);

        /// <summary>
        /// PLimit and NLimit are signed Int32. _mym4_enable_soft_limit and _mym4_disable_soft_limit
        /// are separate calls from this setter.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_set_soft_limit(UInt16 BoardNo, UInt16 AxisNo, Int32 PLimit, Int32 NLimit);

        [DllImport(DLLNAME)]
        public static extern short _mym4_enable_soft_limit(UInt16 BoardNo, UInt16 AxisNo, Int16 Action);

        [DllImport(DLLNAME)]
        public static extern short _mym4_disable_soft_limit(UInt16 BoardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_ltc_logic(UInt16 BoardNo, UInt16 AxisNo, Int16 ltc_logic);

        /// <summary>
        /// LatchNo is an Int16 selector, and the latched value comes back through Pos.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_get_latch_data(UInt16 BoardNo, UInt16 AxisNo, Int16 LatchNo, ref Int32 Pos);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_general_comparator(UInt16 BoardNo, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, Int32 Data);

        [DllImport(DLLNAME)]
        public static extern short _mym4_check_compare_data(UInt16 BoardNo, UInt16 AxisNo, Int16 CompType, ref Int32 Pos);

        [DllImport(DLLNAME)]
        public static extern short _mym4_check_compare_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 cmp_sts);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_trigger_type(UInt16 BoardNo, UInt16 AxisNo, Int16 TriggerType);

        /// <summary>
        /// This comparator takes CmpSrc and CmpMethod as Byte, whereas _mym4_set_general_comparator
        /// takes Int16 for its similarly named arguments. Each call needs the cast that matches its
        /// own signature.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_enable_trigger_comparator(UInt16 BoardNo, UInt16 AxisNo, Byte CmpSrc, Byte CmpMethod, Int32 CmpData);

        [DllImport(DLLNAME)]
        public static extern short _mym4_disable_trigger_comparator(UInt16 BoardNo, UInt16 AxisNo);

        /// <summary>
        /// buffer is a single Byte, so the count reported can only be 0–255.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_get_trigger_available_buffer(UInt16 BoardNo, UInt16 AxisNo, ref Byte buffer);

        [DllImport(DLLNAME)]
        public static extern short _mym4_add_trigger_comparator(UInt16 BoardNo, UInt16 AxisNo, Int32 CmpData);

        [DllImport(DLLNAME)]
        public static extern short _mym4_cancel_trigger_buffer(UInt16 BoardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _mym4_set_continuous_move(UInt16 BoardNo, UInt16 AxisNo, Int16 conti_logic);

        /// <summary>
        /// The continuous-buffer check and status calls have no ref parameter, so the returned
        /// short is everything they hand back.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _mym4_check_continuous_buffer(UInt16 BoardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _mym4_get_continuous_buffer_status(UInt16 BoardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _mym4_cancel_continuous_buffer(UInt16 BoardNo, UInt16 AxisNo);
    }
}
