/*
 * Exposes the native PCI_M114.dll driver to .NET as static extern methods. Its calls cover card
 * lookup, ring and axis configuration, motion commands, counters, comparators and trigger output.
 * Nothing is kept on the managed side: each method marshals its arguments straight to the native
 * export of the same name, and any state between calls lives in the driver. _m114_open and
 * _m114_close take no card number, while every other call is addressed by a SwitchCardNo, which
 * _m114_get_switch_card_num yields for a CardIndex. The class has only static members, so an
 * instance carries nothing, and callers use PCI_M114._m114_... directly.
 */
using System;
using System.Runtime.InteropServices;

namespace Motionnet
{
    /// <summary>
    /// P/Invoke declarations for the PCI-M114 driver (PCI_M114.dll). Every call returns a short
    /// status code (0 on success); results come back through ref or array parameters.
    /// </summary>
    public class PCI_M114
    {
        /// <summary>
        /// Every DllImport below uses this constant, so renaming the library means changing only
        /// this line. The name has no directory, so Windows finds the file through its normal DLL
        /// search order. The load happens at the first call into any method here, not when the
        /// class loads. A missing file therefore shows up only then, as DllNotFoundException, and a
        /// library whose bitness differs from the process as BadImageFormatException.
        /// </summary>
        private const string DLLNAME = "PCI_M114.dll";

        // Card, ring and axis functions

        [DllImport(DLLNAME)]
        public static extern short _m114_open(ref UInt16 existcards);

        /// <summary>
        /// No import here sets EntryPoint, CharSet or CallingConvention, so each binds, by the
        /// platform default convention, to the export whose name equals the C# method name.
        /// Renaming a method breaks that binding, and the break surfaces as
        /// EntryPointNotFoundException at its first call, not at compile time.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_close();

        /// <summary>
        /// The card number is a 16-bit unsigned value throughout the class. An int from user code
        /// needs an explicit cast, and an unchecked cast wraps: (UInt16)65537 arrives as 1 and
        /// addresses a different card.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_initial(UInt16 SwitchCardNo);

        /// <summary>
        /// A ref UInt16 marshals as a pointer to the caller's own variable, which the driver writes
        /// in place. C# requires a ref variable to be assigned before the call, so initialise it
        /// even when only the written value matters.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_get_switch_card_num(UInt16 CardIndex, ref UInt16 SwitchCardNo);

        /// <summary>
        /// IsExist is a Byte rather than a bool, so no bool marshaling conversion happens; the
        /// caller gets the raw byte and must test it itself, for example against zero.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_check_switch_card_num(UInt16 SwitchCardNo, ref Byte IsExist);

        /// <summary>
        /// Version is 16-bit and CardType, below, is 8-bit. If the driver does not write a ref
        /// variable, it keeps whatever value the caller put there, so read it only after checking
        /// the returned status.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 Version);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_card_type(UInt16 SwitchCardNo, ref Byte CardType);

        /// <summary>
        /// RingOfCard is 16-bit, but BaudRate is a single byte, so no code above 255 can be passed.
        /// The meaning of each BaudRate value is defined by the driver, not here.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_set_ring_config(UInt16 SwitchCardNo, UInt16 RingOfCard, Byte BaudRate);

        [DllImport(DLLNAME)]
        public static extern short _m114_open_mnet(UInt16 SwitchCardNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_start_ring_num(UInt16 SwitchCardNo, ref UInt16 RingNo);

        /// <summary>
        /// The axis I/O getters return OnOff as one UInt16 written through a pointer, while the
        /// setter takes OnOff by value.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_get_axis_input(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnOff);

        [DllImport(DLLNAME)]
        public static extern short _m114_toggle_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo);

        /// <summary>
        /// OnTime, OffTime and Count are each limited to 0 through 65535 by their UInt16 type. An
        /// unchecked cast of a larger int wraps silently, so (UInt16)70000 becomes 4464;
        /// range-check before casting.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_start_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnTime, UInt16 OffTime, UInt16 Count);

        [DllImport(DLLNAME)]
        public static extern short _m114_stop_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_axis_output_count(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 Count);

        /// <summary>
        /// SecureID is a Byte[] passed with no length. Byte is blittable, so the marshaler pins the
        /// array and passes a pointer to its first element, and the driver writes straight into the
        /// caller's array. That array must already be allocated at least as large as the driver
        /// writes. A null array goes across as a null pointer.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_get_secure_id(UInt16 SwitchCardNo, Byte[] SecureID);

        /// <summary>
        /// All three arrays are pinned and passed as bare pointers with no lengths, so their sizes
        /// are an unstated contract with the driver. The native side alone decides which arrays it
        /// reads and which it fills, and any writes land in the caller's arrays in place.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_gen_aes_key(UInt16 SwitchCardNo, Byte[] SI_Key, Byte[] SecureID, Byte[] AES_Key);

        /// <summary>
        /// Validity comes back as a raw byte through a pointer, separate from the short status. A
        /// zero status only means the call completed, so the byte must be checked on its own.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_check_aes_key(UInt16 SwitchCardNo, Byte[] SI_Key, Byte[] AES_Key, ref Byte Validity);

        /// <summary>
        /// The axis setup setters that follow take their modes and logic levels as Int16 codes
        /// passed by value. Nothing here checks them, so any code reaches the driver unchanged, and
        /// a rejection can show only in the returned status.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_set_alm(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 alm_logic, Int16 alm_mode);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_inp(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 inp_enable, Int16 inp_logic);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_erc(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 erc_logic, Int16 erc_on_time);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_auto_erc(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 enable);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_erc_on(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 on_off);

        /// <summary>
        /// on_off is a signed Int16 here and in the neighbouring setters, but
        /// _m114_set_mechanical_input_filter below takes an unsigned UInt16. The same literal
        /// therefore needs a different cast depending on the call.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_set_servo(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 on_off);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_ralm(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 on_off);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_ell(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 ell_logic, Int16 ell_mode);

        /// <summary>
        /// Four Int16 codes are passed in fixed positional order. Swapping sd_latch and sd_mode
        /// would still compile, because they share a type.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_set_sd(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_mechanical_input_filter(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ON_OFF);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_pls_outmode(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 pls_outmode);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_pls_iptmode(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 pls_iptmode, Int16 pls_logic);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_feedback_src(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Src);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_abs_reference(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Ref);

        /// <summary>
        /// move_ratio is marshaled as a 32-bit float. A double from user code must be cast down and
        /// loses precision; for example, 0.1 becomes about 0.100000001.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_set_move_ratio(UInt16 SwitchCardNo, UInt16 AxisNo, float move_ratio);

        /// <summary>
        /// This call has no ref parameter, so whatever it reports is carried only in its short
        /// return value. The same holds for _m114_check_continuous_buffer and
        /// _m114_get_continuous_buffer_status below.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_motion_done(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_io_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 io_sts);

        /// <summary>
        /// error is a full UInt32 written through a pointer. It is a separate output from the Int16
        /// value that _m114_get_error_counter returns, and the two are not interchangeable.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_check_error(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt32 error);

        /// <summary>
        /// Only this stop takes a time argument, Tdec, as a 32-bit float; _m114_imd_stop and
        /// _m114_emg_stop below take just the card and axis.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_sd_stop(UInt16 SwitchCardNo, UInt16 AxisNo, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_imd_stop(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_emg_stop(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_home_config(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 home_mode, Int16 org_logic, Int16 ez_logic, Int16 ez_count, Int16 erc_out);

        /// <summary>
        /// The home and constant-velocity moves take Dir as a separate Byte, because StrVel and
        /// MaxVel are UInt32 and cannot carry a sign. A negative int cast to UInt32 wraps, so
        /// (UInt32)(-1000) becomes 4294966296 rather than a reverse speed.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_home_move(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        /// <summary>
        /// ORGOffset is the only signed offset among the home calls, an Int32, so it accepts
        /// negative values without a separate direction byte.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_home_search(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, Int32 ORGOffset);

        [DllImport(DLLNAME)]
        public static extern short _m114_escape_home(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        [DllImport(DLLNAME)]
        public static extern short _m114_search_ez(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, Byte EzCount, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        [DllImport(DLLNAME)]
        public static extern short _m114_jog_switch_continue(UInt16 SwitchCardNo, UInt16 AxisNo, Byte switch_logic, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Step here is a signed Int32, while _m114_jog_pulser_step takes Step as an unsigned Byte
        /// with a separate pulser_Dir. The pulser variant therefore caps Step at 255 and gives
        /// direction only through pulser_Dir.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_jog_switch_step(UInt16 SwitchCardNo, UInt16 AxisNo, Byte switch_logic, Int32 Step, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_jog_pulser_step(UInt16 SwitchCardNo, UInt16 AxisNo, Byte pulser_Dir, Byte Step, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_jog_stop(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_jogio_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 jogio_sts);

        [DllImport(DLLNAME)]
        public static extern short _m114_tv_move(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        [DllImport(DLLNAME)]
        public static extern short _m114_sv_move(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);

        /// <summary>
        /// Any speed-range setting made here lives in the driver, not in this class. The class does
        /// not track whether _m114_unfix_speed_range has been called since.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_fix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo, UInt32 MaxVel);

        [DllImport(DLLNAME)]
        public static extern short _m114_unfix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_current_speed(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt32 speed);

        /// <summary>
        /// The four single-axis starts differ by the letter pair in their names. The r variants
        /// take a Dist and the a variants a Pos, both signed Int32; StrVel and MaxVel are unsigned,
        /// and Tacc and Tdec are separate floats. Because Dist and Pos share a type, passing one
        /// where the other is meant still compiles.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// LeadingAxes is a single UInt16 passed by value ahead of the usual move arguments. It is
        /// the only difference between these four calls and the start calls above.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_tr_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_ta_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_sr_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_sa_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_p_change(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 NewPos);

        /// <summary>
        /// The paired calls fix their axes through the name suffix (xy, zu, ab, cd) and take no
        /// AxisNo or axis array. Choosing the method is the only way to choose the axes.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_move_xy(UInt16 SwitchCardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_move_xy(UInt16 SwitchCardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_move_xy(UInt16 SwitchCardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_move_xy(UInt16 SwitchCardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_move_zu(UInt16 SwitchCardNo, Int32 DistZ, Int32 DistU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_move_zu(UInt16 SwitchCardNo, Int32 PosZ, Int32 PosU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_move_zu(UInt16 SwitchCardNo, Int32 DistZ, Int32 DistU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_move_zu(UInt16 SwitchCardNo, Int32 PosZ, Int32 PosU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// AxisArray is a UInt16[] pinned and passed as a pointer with no count. It must hold at
        /// least as many axis numbers as the driver reads. The line3 calls share this contract,
        /// while the 4-coordinate line calls take no array and fix their axes by name.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_move_ab(UInt16 SwitchCardNo, Int32 DistA, Int32 DistB, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_move_ab(UInt16 SwitchCardNo, Int32 PosA, Int32 PosB, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_move_ab(UInt16 SwitchCardNo, Int32 DistA, Int32 DistB, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_move_ab(UInt16 SwitchCardNo, Int32 PosA, Int32 PosB, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_move_cd(UInt16 SwitchCardNo, Int32 DistC, Int32 DistD, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_move_cd(UInt16 SwitchCardNo, Int32 PosC, Int32 PosD, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_move_cd(UInt16 SwitchCardNo, Int32 DistC, Int32 DistD, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_move_cd(UInt16 SwitchCardNo, Int32 PosC, Int32 PosD, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Four coordinates and no axis array: the plain names take X, Y, Z and U parameters, and
        /// the _abcd names take A through D.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_line4(UInt16 SwitchCardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_line4(UInt16 SwitchCardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_line4(UInt16 SwitchCardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_line4(UInt16 SwitchCardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_line4_abcd(UInt16 SwitchCardNo, Int32 DistA, Int32 DistB, Int32 DistC, Int32 DistD, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_line4_abcd(UInt16 SwitchCardNo, Int32 PosA, Int32 PosB, Int32 PosC, Int32 PosD, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_line4_abcd(UInt16 SwitchCardNo, Int32 DistA, Int32 DistB, Int32 DistC, Int32 DistD, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_line4_abcd(UInt16 SwitchCardNo, Int32 PosA, Int32 PosB, Int32 PosC, Int32 PosD, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Start, end, Radius and Dir go in by value, and the result is written into Cx and Cy
        /// through pointers. No AxisNo or axis array is passed.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_get_center(UInt16 SwitchCardNo, Int32 Sx, Int32 Sy, Int32 Ex, Int32 Ey, Int32 Radius, Byte Dir, ref Int32 Cx, ref Int32 Cy);

        /// <summary>
        /// The tr and sr arc calls take center and end as Offset values, while the ta and sa calls
        /// take Cx, Cy, Ex and Ey without the prefix. All are Int32, so mixing them up still
        /// compiles.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_arc_xy(UInt16 SwitchCardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_arc_xy(UInt16 SwitchCardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_arc_zu(UInt16 SwitchCardNo, Int32 OffsetCz, Int32 OffsetCu, Int32 OffsetEz, Int32 OffsetEu, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_arc_zu(UInt16 SwitchCardNo, Int32 Cz, Int32 Cu, Int32 Ez, Int32 Eu, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_arc_xy(UInt16 SwitchCardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_arc_xy(UInt16 SwitchCardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_arc_zu(UInt16 SwitchCardNo, Int32 OffsetCz, Int32 OffsetCu, Int32 OffsetEz, Int32 OffsetEu, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_arc_zu(UInt16 SwitchCardNo, Int32 Cz, Int32 Cu, Int32 Ez, Int32 Eu, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_arc_ab(UInt16 SwitchCardNo, Int32 OffsetCa, Int32 OffsetCb, Int32 OffsetEa, Int32 OffsetEb, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_arc_ab(UInt16 SwitchCardNo, Int32 Ca, Int32 Cb, Int32 Ea, Int32 Eb, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_arc_ab(UInt16 SwitchCardNo, Int32 OffsetCa, Int32 OffsetCb, Int32 OffsetEa, Int32 OffsetEb, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_arc_ab(UInt16 SwitchCardNo, Int32 Ca, Int32 Cb, Int32 Ea, Int32 Eb, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_arc_cd(UInt16 SwitchCardNo, Int32 OffsetCc, Int32 OffsetCd, Int32 OffsetEc, Int32 OffsetEd, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_arc_cd(UInt16 SwitchCardNo, Int32 Cc, Int32 Cd, Int32 Ec, Int32 Ed, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sr_arc_cd(UInt16 SwitchCardNo, Int32 OffsetCc, Int32 OffsetCd, Int32 OffsetEc, Int32 OffsetEd, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_sa_arc_cd(UInt16 SwitchCardNo, Int32 Cc, Int32 Cd, Int32 Ec, Int32 Ed, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// The xyz and abc arcs add one more Int32 after the four arc coordinates: DistZ or PosZ,
        /// and DistC or PosC. It comes before Dir.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_arc_xyz(UInt16 SwitchCardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int32 DistZ, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_arc_xyz(UInt16 SwitchCardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int32 PosZ, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_tr_arc_abc(UInt16 SwitchCardNo, Int32 OffsetCa, Int32 OffsetCb, Int32 OffsetEa, Int32 OffsetEb, Int32 DistC, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_ta_arc_abc(UInt16 SwitchCardNo, Int32 Ca, Int32 Cb, Int32 Ea, Int32 Eb, Int32 PosC, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// Position and command are separate Int32 values. Each has its own getter, which writes
        /// through a pointer, and its own setter, which takes the value.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_get_position(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 pos);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_position(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 pos);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 cmd);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_command(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 cmd);

        /// <summary>
        /// The error counter reads as Int16, narrower than the Int32 position and command values,
        /// so this output can only hold -32768 through 32767.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_get_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int16 error);

        [DllImport(DLLNAME)]
        public static extern short _m114_reset_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_general_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 CntValue);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_general_counter(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CntSrc, Int32 CntValue);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_target_pos(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 pos);

        [DllImport(DLLNAME)]
        public static extern short _m114_enable_command_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo, UInt32 RingCounter);

        [DllImport(DLLNAME)]
        public static extern short _m114_disable_command_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_enable_position_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo, UInt32 RingCounter);

        [DllImport(DLLNAME)]
        public static extern short _m114_disable_position_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo);

        /// <summary>
        /// PLimit and NLimit are both Int32, so their order must be kept by hand. Enabling is a
        /// separate call with an Int16 Action, so the limit values and their enable state are set
        /// independently.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_set_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 PLimit, Int32 NLimit);

        [DllImport(DLLNAME)]
        public static extern short _m114_enable_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Action);

        [DllImport(DLLNAME)]
        public static extern short _m114_disable_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_ltc_logic(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 ltc_logic);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_latch_data(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 LatchNo, ref Int32 Pos);

        /// <summary>
        /// CmpSrc and CmpMethod are Int16 here but Byte in _m114_enable_trigger_comparator, so the
        /// same code needs a different cast; a value above 255 cast to Byte wraps.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_set_general_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, Int32 Data);

        [DllImport(DLLNAME)]
        public static extern short _m114_check_compare_data(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CompType, ref Int32 Pos);

        [DllImport(DLLNAME)]
        public static extern short _m114_check_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 cmp_sts);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_trigger_type(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 TriggerType);

        [DllImport(DLLNAME)]
        public static extern short _m114_enable_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, Byte CmpSrc, Byte CmpMethod, Int32 CmpData);

        [DllImport(DLLNAME)]
        public static extern short _m114_disable_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo);

        /// <summary>
        /// buffer is a single Byte written through a pointer, so the value it reports is within 0
        /// through 255.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_get_trigger_available_buffer(UInt16 SwitchCardNo, UInt16 AxisNo, ref Byte buffer);

        [DllImport(DLLNAME)]
        public static extern short _m114_add_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 CmpData);

        [DllImport(DLLNAME)]
        public static extern short _m114_cancel_trigger_buffer(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_check_continuous_buffer(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_continuous_buffer_status(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_cancel_continuous_buffer(UInt16 SwitchCardNo, UInt16 AxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_auto_compare_encoder(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 EncPos);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_auto_compare_encoder(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 EncPos);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_auto_compare_source(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 SrcAxisNo);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_auto_compare_count(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 Count);

        [DllImport(DLLNAME)]
        public static extern short _m114_get_auto_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff);

        [DllImport(DLLNAME)]
        public static extern short _m114_set_auto_compare_trigger(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 Level, UInt16 Width);

        /// <summary>
        /// Dir is a separate Byte, StrPos and Interval are signed Int32, and TrgCnt is an unsigned
        /// 16-bit value capped at 65535.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_set_auto_compare_function(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt);

        /// <summary>
        /// Size is passed on its own because the pinned Int32[] carries no length across the call.
        /// It must not exceed Table.Length, and a table longer than 65535 entries cannot be
        /// described by a UInt16 Size.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_set_auto_compare_table(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt16 Size, Int32[] Table);

        [DllImport(DLLNAME)]
        public static extern short _m114_start_auto_compare(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnOff);

        /// <summary>
        /// Takes only the card and axis numbers, like _m114_jog_stop and _m114_imd_stop, and like
        /// every call here it reports back only through the short status.
        /// </summary>
        [DllImport(DLLNAME)]
        public static extern short _m114_force_trigger_output(UInt16 SwitchCardNo, UInt16 AxisNo);
    }
}
