/*
 * Declares the managed entry points into the native PCE_M134_x64 library. Each static extern
 * method forwards its arguments unchanged to the export of the same name, and the class holds no
 * state and checks no values. Every import returns short, the underlying type of ErrCode, so any
 * result can be cast to that enum to be read. The calls are linked by SwitchCardNo:
 * _m134_get_switch_card_num turns a CardIndex into that number, and the per-card calls take it,
 * with the per-axis calls adding AxisNo. The class has no access modifier, so it is internal to
 * its assembly, while the other wrappers are public.
 */
using System.Runtime.InteropServices;

namespace Motionnet_x64
{
    class PCE_M134
    {
        /// <summary>
        /// Every import in the class names this file, and the runtime resolves it on the first call
        /// to one of these methods, not when the class loads, so a missing library surfaces as
        /// DllNotFoundException at that call.
        /// </summary>
        private const string DLLNAME = "PCE_M134_x64.dll";
        /// <summary>
        /// Backed by byte so the value written through _m134_get_card_type's ref byte argument
        /// casts straight to it; 0 is CARD_UNKNOWN.
        /// </summary>
        public enum CardType : byte
        {
            CARD_UNKNOWN = 0,
            CARD_PCE_M134 = 1,
            CARD_PCE_M134_LD = 2,
        }

        /// <summary>
        /// Backed by short to match every import's return, so (ErrCode)_m134_initial(n) gives a
        /// named result; for example a return of -4 casts to ERR_CardNotExist. A value not listed
        /// here still casts without error but has no name, and Enum.IsDefined tells the two apart.
        /// </summary>
        public enum ErrCode : short
        {
            ERR_NoError = 0,
            ERR_InvalidSwitchCardNumber = -1,
            ERR_SwitchCardNumberRepeated = -2,
            ERR_MapMemoryFailed = -3,
            ERR_CardNotExist = -4,
            ERR_CardNotInitYet = -5,
            ERR_InvalidBoardID = -6,
            ERR_InvalidAxisNumber = -7,
            /// <summary>
            /// The numbered parameter codes run from -8 for the first to -19 for the twelfth, so
            /// the parameter index is -(code) - 7; for example -10 gives 3.
            /// </summary>
            ERR_InvalidParameter1 = -8,
            ERR_InvalidParameter2 = -9,
            ERR_InvalidParameter3 = -10,
            ERR_InvalidParameter4 = -11,
            ERR_InvalidParameter5 = -12,
            ERR_InvalidParameter6 = -13,
            ERR_InvalidParameter7 = -14,
            ERR_InvalidParameter8 = -15,
            ERR_InvalidParameter9 = -16,
            ERR_InvalidParameter10 = -17,
            ERR_InvalidParameter11 = -18,
            ERR_InvalidParameter12 = -19,
            ERR_NotSupported = -20,
            ERR_GetSecureIdFailed = -21,
            ERR_GenAesKeyFailed = -22,
            ERR_SetAutoCmpFifoFailed = -23,
        }

        /// <summary>
        /// ExistCards is marshaled as a pointer to one ushort that the native side writes, so the
        /// variable holds its result only after the call returns.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_open")]
        public static extern short _m134_open(ref ushort ExistCards);
        [DllImport(DLLNAME, EntryPoint = "_m134_close")]
        public static extern short _m134_close();
        /// <summary>
        /// CardIndex and SwitchCardNo are both ushort, so passing an index where a switch number is
        /// expected compiles without complaint.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_switch_card_num")]
        public static extern short _m134_get_switch_card_num(ushort CardIndex, ref ushort SwitchCardNo);
        [DllImport(DLLNAME, EntryPoint = "_m134_check_switch_card_num")]
        public static extern short _m134_check_switch_card_num(ushort SwitchCardNo, ref byte IsExist);
        [DllImport(DLLNAME, EntryPoint = "_m134_initial")]
        public static extern short _m134_initial(ushort SwitchCardNo);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_cpld_version")]
        public static extern short _m134_get_cpld_version(ushort SwitchCardNo, ref ushort CpldVer);
        /// <summary>
        /// The path is a char array rather than a string, so under the default ANSI character set
        /// it is converted element by element to single-byte characters.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_config_from_file")]
        public static extern short _m134_config_from_file(ushort SwitchCardNo, char[] FilePath);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_card_type")]
        public static extern short _m134_get_card_type(ushort SwitchCardNo, ref byte CardType);
        /// <summary>
        /// The key buffers carry no length, so the caller must allocate them at full size before
        /// the call; blittable arrays are pinned for the call, so bytes the native side writes
        /// appear in the same managed array.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_secure_id")]
        public static extern short _m134_get_secure_id(ushort SwitchCardNo, byte[] SecureID);
        [DllImport(DLLNAME, EntryPoint = "_m134_gen_aes_key")]
        public static extern short _m134_gen_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key);
        [DllImport(DLLNAME, EntryPoint = "_m134_check_aes_key")]
        public static extern short _m134_check_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity);

        /// <summary>
        /// The port calls move a whole ushort, while the _bit variants select one bit by BitNo and
        /// carry its state in a byte.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_digital_input")]
        public static extern short _m134_get_digital_input(ushort SwitchCardNo, ref ushort Val);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_digital_output")]
        public static extern short _m134_get_digital_output(ushort SwitchCardNo, ref ushort Val);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_digital_output")]
        public static extern short _m134_set_digital_output(ushort SwitchCardNo, ushort Val);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_digital_input_bit")]
        public static extern short _m134_get_digital_input_bit(ushort SwitchCardNo, byte BitNo, ref byte Val);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_digital_output_bit")]
        public static extern short _m134_get_digital_output_bit(ushort SwitchCardNo, byte BitNo, ref byte Val);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_digital_output_bit")]
        public static extern short _m134_set_digital_output_bit(ushort SwitchCardNo, byte BitNo, byte Val);
        [DllImport(DLLNAME, EntryPoint = "_m134_toggle_digital_output_bit")]
        public static extern short _m134_toggle_digital_output_bit(ushort SwitchCardNo, byte BitNo);

        /// <summary>
        /// Configuration settings pass as short by value and nothing here range-checks them, so an
        /// out-of-range value reaches the native library unchanged.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_set_ell")]
        public static extern short _m134_set_ell(ushort SwitchCardNo, ushort AxisNo, short EllLogic, short EllMode);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_sd")]
        public static extern short _m134_set_sd(ushort SwitchCardNo, ushort AxisNo, short Enable, short SdLogic, short SdLatch, short SdMode);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_alm")]
        public static extern short _m134_set_alm(ushort SwitchCardNo, ushort AxisNo, short AlmLogic, short AlmMode);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_erc_on")]
        public static extern short _m134_set_erc_on(ushort SwitchCardNo, ushort AxisNo, short OnOff);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_servo")]
        public static extern short _m134_set_servo(ushort SwitchCardNo, ushort AxisNo, short OnOff);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_ralm")]
        public static extern short _m134_set_ralm(ushort SwitchCardNo, ushort AxisNo, short OnOff);

        [DllImport(DLLNAME, EntryPoint = "_m134_set_pls_outmode")]
        public static extern short _m134_set_pls_outmode(ushort SwitchCardNo, ushort AxisNo, short PlsOutMode);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_pls_iptmode")]
        public static extern short _m134_set_pls_iptmode(ushort SwitchCardNo, ushort AxisNo, short PlsInMode, short PlsInDir);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_feedback_src")]
        public static extern short _m134_set_feedback_src(ushort SwitchCardNo, ushort AxisNo, short Src);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_abs_reference")]
        public static extern short _m134_set_abs_reference(ushort SwitchCardNo, ushort AxisNo, short Ref);
        /// <summary>
        /// Ratio is a 32-bit float with about seven significant digits, so a ratio needing more
        /// precision is rounded before it leaves managed code.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_set_move_ratio")]
        public static extern short _m134_set_move_ratio(ushort SwitchCardNo, ushort AxisNo, float Ratio);

        /// <summary>
        /// Unlike the get_ calls this one has no ref argument, so whatever it reports comes back
        /// through the short return.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_motion_done")]
        public static extern short _m134_motion_done(ushort SwitchCardNo, ushort AxisNo);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_io_status")]
        public static extern short _m134_get_io_status(ushort SwitchCardNo, ushort AxisNo, ref ushort IoSts);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_current_speed")]
        public static extern short _m134_get_current_speed(ushort SwitchCardNo, ushort AxisNo, ref uint Speed);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_command")]
        public static extern short _m134_get_command(ushort SwitchCardNo, ushort AxisNo, ref int Cmd);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_command")]
        public static extern short _m134_set_command(ushort SwitchCardNo, ushort AxisNo, int Cmd);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_position")]
        public static extern short _m134_get_position(ushort SwitchCardNo, ushort AxisNo, ref int Pos);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_position")]
        public static extern short _m134_set_position(ushort SwitchCardNo, ushort AxisNo, int Pos);
        [DllImport(DLLNAME, EntryPoint = "_m134_sd_stop")]
        public static extern short _m134_sd_stop(ushort SwitchCardNo, ushort AxisNo, float Tdec);
        [DllImport(DLLNAME, EntryPoint = "_m134_imd_stop")]
        public static extern short _m134_imd_stop(ushort SwitchCardNo, ushort AxisNo);
        [DllImport(DLLNAME, EntryPoint = "_m134_emg_stop")]
        public static extern short _m134_emg_stop(ushort SwitchCardNo, ushort AxisNo);

        /// <summary>
        /// The three velocity-mode moves share one signature: Dir as a byte, start and maximum
        /// speed as uint and acceleration time as float. None of them takes a distance or position.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_home_move")]
        public static extern short _m134_home_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        [DllImport(DLLNAME, EntryPoint = "_m134_tv_move")]
        public static extern short _m134_tv_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        [DllImport(DLLNAME, EntryPoint = "_m134_sv_move")]
        public static extern short _m134_sv_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        [DllImport(DLLNAME, EntryPoint = "_m134_fix_speed_range")]
        public static extern short _m134_fix_speed_range(ushort SwitchCardNo, ushort AxisNo, uint MaxVel);
        [DllImport(DLLNAME, EntryPoint = "_m134_unfix_speed_range")]
        public static extern short _m134_unfix_speed_range(ushort SwitchCardNo, ushort AxisNo);
        [DllImport(DLLNAME, EntryPoint = "_m134_v_change")]
        public static extern short _m134_v_change(ushort SwitchCardNo, ushort AxisNo, uint NewVel, float Time);

        /// <summary>
        /// The tr and sr moves take a signed Dist while ta and sa take a Pos, and all four take
        /// separate Tacc and Tdec; being int, Dist can be negative.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_start_tr_move")]
        public static extern short _m134_start_tr_move(ushort SwitchCardNo, ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        [DllImport(DLLNAME, EntryPoint = "_m134_start_ta_move")]
        public static extern short _m134_start_ta_move(ushort SwitchCardNo, ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        [DllImport(DLLNAME, EntryPoint = "_m134_start_sr_move")]
        public static extern short _m134_start_sr_move(ushort SwitchCardNo, ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        [DllImport(DLLNAME, EntryPoint = "_m134_start_sa_move")]
        public static extern short _m134_start_sa_move(ushort SwitchCardNo, ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// AxisArray is pinned and handed over as a pointer with no count, so it should hold one
        /// axis number per distance argument: two for the 2C calls and three for the 3C calls.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_start_tr_line2C")]
        public static extern short _m134_start_tr_line2C(ushort SwitchCardNo, ushort[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        [DllImport(DLLNAME, EntryPoint = "_m134_start_ta_line2C")]
        public static extern short _m134_start_ta_line2C(ushort SwitchCardNo, ushort[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME, EntryPoint = "_m134_start_tr_line3C")]
        public static extern short _m134_start_tr_line3C(ushort SwitchCardNo, ushort[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        [DllImport(DLLNAME, EntryPoint = "_m134_start_ta_line3C")]
        public static extern short _m134_start_ta_line3C(ushort SwitchCardNo, ushort[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// The four-axis forms take no AxisArray, only four distances or positions and the shared
        /// speed and time arguments.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_start_tr_line4C")]
        public static extern short _m134_start_tr_line4C(ushort SwitchCardNo, int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        [DllImport(DLLNAME, EntryPoint = "_m134_start_ta_line4C")]
        public static extern short _m134_start_ta_line4C(ushort SwitchCardNo, int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME, EntryPoint = "_m134_get_auto_compare_encoder")]
        public static extern short _m134_get_auto_compare_encoder(ushort SwitchCardNo, ushort AxisNo, ref int EncPos);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_auto_compare_encoder")]
        public static extern short _m134_set_auto_compare_encoder(ushort SwitchCardNo, ushort AxisNo, int EncPos);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_auto_compare_source")]
        public static extern short _m134_set_auto_compare_source(ushort SwitchCardNo, ushort AxisNo, ushort SrcAxisNo);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_auto_compare_count")]
        public static extern short _m134_get_auto_compare_count(ushort SwitchCardNo, ushort AxisNo, ref ushort Count);
        [DllImport(DLLNAME, EntryPoint = "_m134_get_auto_compare_status")]
        public static extern short _m134_get_auto_compare_status(ushort SwitchCardNo, ushort AxisNo, ref ushort OnOff);
        [DllImport(DLLNAME, EntryPoint = "_m134_set_auto_compare_trigger")]
        public static extern short _m134_set_auto_compare_trigger(ushort SwitchCardNo, ushort AxisNo, ushort Level, ushort Width);
        /// <summary>
        /// Compare points come either from a start position, interval and trigger count here, or
        /// from an explicit table in _m134_set_auto_compare_table. TrgCnt is ushort, so one call
        /// can ask for at most 65535 triggers.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_set_auto_compare_function")]
        public static extern short _m134_set_auto_compare_function(ushort SwitchCardNo, ushort AxisNo, byte Dir, int StrPos, int Interval, ushort TrgCnt);
        /// <summary>
        /// Size is passed separately from Table and the marshaler does not compare them, so Size
        /// should not exceed Table.Length; as a ushort it tops out at 65535.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_set_auto_compare_table")]
        public static extern short _m134_set_auto_compare_table(ushort SwitchCardNo, ushort AxisNo, byte Dir, ushort Size, int[] Table);
        [DllImport(DLLNAME, EntryPoint = "_m134_start_auto_compare")]
        public static extern short _m134_start_auto_compare(ushort SwitchCardNo, ushort AxisNo, ushort OnOff);
        [DllImport(DLLNAME, EntryPoint = "_m134_force_trigger_output")]
        public static extern short _m134_force_trigger_output(ushort SwitchCardNo, ushort AxisNo);
    }
}
