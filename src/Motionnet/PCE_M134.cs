/*
 * Declares P/Invoke bindings to the native libraries of four card types. Each static extern method
 * forwards its arguments unchanged to one exported function, and every binding returns a short
 * status code. The nested ErrCode enums of MPE_L111 and PCE_M134 name those status values for
 * their own library. A caller opens a driver first, works with the card numbers it reports, and
 * closes it when done. No state is held on the managed side, because all of it lives in the native
 * libraries.
 */
using System.Runtime.InteropServices;

namespace Motionnet
{
    /// <summary>
    /// Unlike the other three classes, this one is internal, so only this assembly can reach these
    /// bindings.
    /// </summary>
    internal class MPE_L111
    {
        /// <summary>
        /// Each DllImport here resolves this library name at the first call, not when the class
        /// loads, so a missing DLL surfaces as DllNotFoundException on that call.
        /// </summary>
        private const string DLLNAME = "MPE_L111.dll";

        /// <summary>
        /// ExistCards is passed by reference, so the native side writes the result into the
        /// caller's variable. The method's return value carries only the status code.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_mpe_l111_open")]
        public static extern short _mpe_l111_open(ref ushort ExistCards);

        [DllImport(DLLNAME, EntryPoint = "_mpe_l111_close")]
        public static extern short _mpe_l111_close();

        /// <summary>
        /// RingNo is written through the reference for the card given by CardNo, and the status
        /// comes back as the return value.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_mpe_l111_get_start_ring_num")]
        public static extern short _mpe_l111_get_start_ring_num(ushort CardNo, ref ushort RingNo);

        /// <summary>
        /// BaudRate is a single byte here, while the L122 ring config takes a ushort, so the two
        /// cannot share one value variable without a cast.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_mpe_l111_set_ring_config")]
        public static extern short _mpe_l111_set_ring_config(ushort CardNo, byte BaudRate);

        /// <summary>
        /// These numbers are not the same as the ones in PCE_M134.ErrCode. For example, -1 here is
        /// ERR_MapMemoryFailed, but in PCE_M134 it is ERR_InvalidSwitchCardNumber. A return code
        /// must therefore be cast to the enum of the class that produced it.
        /// </summary>
        public enum ErrCode : short
        {
            ERR_NoError = 0,
            ERR_MapMemoryFailed = -1,
            ERR_CardNotExist = -2,
            ERR_InvalidCardNumber = -3,
            ERR_InvalidBoardID = -4,
            ERR_RingSlotFull = -5,
            ERR_InvalidParameter1 = -6,
            ERR_InvalidParameter2 = -7,
            ERR_InvalidParameter3 = -8,
            ERR_InvalidParameter4 = -9,
            ERR_InvalidParameter5 = -10,
            ERR_InvalidParameter6 = -11,
            ERR_InvalidParameter7 = -12,
            ERR_InvalidParameter8 = -13,
            ERR_InvalidParameter9 = -14,
        }
    }

    /// <summary>
    /// Switch cards are identified by a SwitchCardNo, and axes by an AxisNo within that card. Every
    /// call returns a short that maps onto the nested ErrCode enum.
    /// </summary>
    public class PCE_M134
    {
        /// <summary>
        /// Keeping the library name in one constant means every import below points to the same
        /// DLL.
        /// </summary>
        private const string DLLNAME = "PCE_M134.dll";

        [DllImport(DLLNAME, EntryPoint = "_m134_open")]
        public static extern short _m134_open(ref ushort ExistCards);

        [DllImport(DLLNAME, EntryPoint = "_m134_close")]
        public static extern short _m134_close();

        /// <summary>
        /// This turns a zero-based CardIndex into the SwitchCardNo that every other per-card call
        /// takes.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_switch_card_num")]
        public static extern short _m134_get_switch_card_num(ushort CardIndex, ref ushort SwitchCardNo);

        /// <summary>
        /// IsExist is a byte that the native code fills in, not a bool. Test it against zero rather
        /// than casting it.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_check_switch_card_num")]
        public static extern short _m134_check_switch_card_num(ushort SwitchCardNo, ref byte IsExist);

        /// <summary>
        /// It takes a switch card number that has already been found. ErrCode.ERR_CardNotInitYet is
        /// the status a call reports when this step was skipped.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_initial")]
        public static extern short _m134_initial(ushort SwitchCardNo);

        [DllImport(DLLNAME, EntryPoint = "_m134_get_cpld_version")]
        public static extern short _m134_get_cpld_version(ushort SwitchCardNo, ref ushort CpldVer);

        /// <summary>
        /// char[] is marshaled using DllImport's default CharSet, which is Ansi, so each char
        /// becomes a single-byte character. Only a pointer is passed, with no length.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_config_from_file")]
        public static extern short _m134_config_from_file(ushort SwitchCardNo, char[] FilePath);

        /// <summary>
        /// The byte written to CardType matches the byte-based CardType enum below, so it can be
        /// cast directly.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_card_type")]
        public static extern short _m134_get_card_type(ushort SwitchCardNo, ref byte CardType);

        /// <summary>
        /// SecureID is a blittable byte array, so it is pinned and passed as a pointer. The native
        /// code writes into the caller's buffer, which means the caller must allocate it.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_secure_id")]
        public static extern short _m134_get_secure_id(ushort SwitchCardNo, byte[] SecureID);

        /// <summary>
        /// It takes the SecureID buffer filled by _m134_get_secure_id together with SI_Key, and
        /// writes the result into AES_Key, which the caller allocates. ERR_GenAesKeyFailed is the
        /// matching failure code.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_gen_aes_key")]
        public static extern short _m134_gen_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key);

        /// <summary>
        /// It reads SI_Key and AES_Key and writes a byte flag into Validity. The status return
        /// reports only whether the call itself worked.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_check_aes_key")]
        public static extern short _m134_check_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity);

        /// <summary>
        /// All inputs come back as one ushort word. The _bit variants below address single bits
        /// through a byte BitNo instead.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_digital_input")]
        public static extern short _m134_get_digital_input(ushort SwitchCardNo, ref ushort Val);

        [DllImport(DLLNAME, EntryPoint = "_m134_get_digital_output")]
        public static extern short _m134_get_digital_output(ushort SwitchCardNo, ref ushort Val);

        [DllImport(DLLNAME, EntryPoint = "_m134_set_digital_output")]
        public static extern short _m134_set_digital_output(ushort SwitchCardNo, ushort Val);

        /// <summary>
        /// Val is a byte here, unlike the ushort word read by _m134_get_digital_input.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_digital_input_bit")]
        public static extern short _m134_get_digital_input_bit(ushort SwitchCardNo, byte BitNo, ref byte Val);

        [DllImport(DLLNAME, EntryPoint = "_m134_get_digital_output_bit")]
        public static extern short _m134_get_digital_output_bit(ushort SwitchCardNo, byte BitNo, ref byte Val);

        [DllImport(DLLNAME, EntryPoint = "_m134_set_digital_output_bit")]
        public static extern short _m134_set_digital_output_bit(ushort SwitchCardNo, byte BitNo, byte Val);

        [DllImport(DLLNAME, EntryPoint = "_m134_toggle_digital_output_bit")]
        public static extern short _m134_toggle_digital_output_bit(ushort SwitchCardNo, byte BitNo);

        /// <summary>
        /// The logic and mode settings are plain shorts, and no enum is declared for them in this
        /// class.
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
        /// Ratio is the only float setting among the axis configuration calls.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_set_move_ratio")]
        public static extern short _m134_set_move_ratio(ushort SwitchCardNo, ushort AxisNo, float Ratio);

        /// <summary>
        /// It takes no reference parameter, so the answer comes back in the short return value
        /// itself rather than through an out value.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_motion_done")]
        public static extern short _m134_motion_done(ushort SwitchCardNo, ushort AxisNo);

        /// <summary>
        /// IoSts is one ushort that the caller decodes. No bit layout is declared in this class.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_io_status")]
        public static extern short _m134_get_io_status(ushort SwitchCardNo, ushort AxisNo, ref ushort IoSts);

        /// <summary>
        /// Speed is unsigned, so it carries a size with no direction.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_current_speed")]
        public static extern short _m134_get_current_speed(ushort SwitchCardNo, ushort AxisNo, ref uint Speed);

        /// <summary>
        /// Command and position are signed ints, so they can go negative. The matching setters
        /// write a plain int value.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_get_command")]
        public static extern short _m134_get_command(ushort SwitchCardNo, ushort AxisNo, ref int Cmd);

        [DllImport(DLLNAME, EntryPoint = "_m134_set_command")]
        public static extern short _m134_set_command(ushort SwitchCardNo, ushort AxisNo, int Cmd);

        [DllImport(DLLNAME, EntryPoint = "_m134_get_position")]
        public static extern short _m134_get_position(ushort SwitchCardNo, ushort AxisNo, ref int Pos);

        [DllImport(DLLNAME, EntryPoint = "_m134_set_position")]
        public static extern short _m134_set_position(ushort SwitchCardNo, ushort AxisNo, int Pos);

        /// <summary>
        /// Only this stop takes a deceleration time. _m134_imd_stop and _m134_emg_stop take just
        /// the card and axis.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_sd_stop")]
        public static extern short _m134_sd_stop(ushort SwitchCardNo, ushort AxisNo, float Tdec);

        [DllImport(DLLNAME, EntryPoint = "_m134_imd_stop")]
        public static extern short _m134_imd_stop(ushort SwitchCardNo, ushort AxisNo);

        [DllImport(DLLNAME, EntryPoint = "_m134_emg_stop")]
        public static extern short _m134_emg_stop(ushort SwitchCardNo, ushort AxisNo);

        /// <summary>
        /// Velocities are uint and cannot be negative, so direction is passed separately in the
        /// byte Dir. This holds for the home, tv and sv moves alike.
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
        /// Here the direction comes from the sign of Dist, for tr and sr moves, or of Pos, for ta
        /// and sa moves, since these calls have no Dir parameter. Both a Tacc and a Tdec are given.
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
        /// AxisArray is a ushort array that is pinned and passed as a pointer without its length,
        /// so the native side decides how many entries it reads.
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
        /// The four-axis line moves take no AxisArray, so the caller cannot choose which axes take
        /// part.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_start_tr_line4C")]
        public static extern short _m134_start_tr_line4C(ushort SwitchCardNo, int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);

        [DllImport(DLLNAME, EntryPoint = "_m134_start_ta_line4C")]
        public static extern short _m134_start_ta_line4C(ushort SwitchCardNo, int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);

        /// <summary>
        /// This reads back the encoder value held for the compare function, as an int through
        /// EncPos.
        /// </summary>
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

        /// <summary>
        /// Level and Width set the trigger output, both passed as ushort.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_set_auto_compare_trigger")]
        public static extern short _m134_set_auto_compare_trigger(ushort SwitchCardNo, ushort AxisNo, ushort Level, ushort Width);

        /// <summary>
        /// TrgCnt is a ushort, so one call can ask for at most 65535 triggers. The start position
        /// and interval are signed ints.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_set_auto_compare_function")]
        public static extern short _m134_set_auto_compare_function(ushort SwitchCardNo, ushort AxisNo, byte Dir, int StrPos, int Interval, ushort TrgCnt);

        /// <summary>
        /// The marshaler passes only a pointer to Table's first element, so the length reaches the
        /// native code only through Size. ERR_SetAutoCmpFifoFailed is the matching failure code.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_set_auto_compare_table")]
        public static extern short _m134_set_auto_compare_table(ushort SwitchCardNo, ushort AxisNo, byte Dir, ushort Size, int[] Table);

        /// <summary>
        /// OnOff is a ushort switch for the compare function set up by the calls above.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_start_auto_compare")]
        public static extern short _m134_start_auto_compare(ushort SwitchCardNo, ushort AxisNo, ushort OnOff);

        /// <summary>
        /// It takes only the card and axis, and fires the trigger output without any compare match.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_m134_force_trigger_output")]
        public static extern short _m134_force_trigger_output(ushort SwitchCardNo, ushort AxisNo);

        /// <summary>
        /// The byte base type matches the ref byte parameter of _m134_get_card_type.
        /// </summary>
        public enum CardType : byte
        {
            CARD_UNKNOWN = 0,
            CARD_PCE_M134 = 1,
            CARD_PCE_M134_LD = 2,
        }

        /// <summary>
        /// The short base type matches every binding's return type, so (ErrCode)ret is a direct
        /// cast. Cast a value from MPE_L111 with its own enum instead.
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
    }

    /// <summary>
    /// This class uses short card numbers where the other classes use ushort, and it repeats the
    /// DLL name in each attribute.
    /// </summary>
    public class PCI_L112
    {
        /// <summary>
        /// existcard is a short passed by reference. Close, read and write each take one card
        /// number.
        /// </summary>
        [DllImport("PCI_L112.dll", EntryPoint = "_l112_open")]
        public static extern short _l112_open(ref short existcard);

        [DllImport("PCI_L112.dll", EntryPoint = "_l112_close")]
        public static extern short _l112_close(short CardNo);

        /// <summary>
        /// No reference parameter is given, so whatever is read comes back in the short return
        /// value.
        /// </summary>
        [DllImport("PCI_L112.dll", EntryPoint = "_l112_lio_read")]
        public static extern short _l112_lio_read(short CardNo);

        [DllImport("PCI_L112.dll", EntryPoint = "_l112_lio_write")]
        public static extern short _l112_lio_write(short CardNo, byte Value);
    }

    /// <summary>
    /// The library file is PCI_L122C.dll, which is not the same as the class name.
    /// </summary>
    public class PCI_L122
    {
        /// <summary>
        /// Close takes CardSwitchNo, and the reads, writes and checks take a switch card number.
        /// </summary>
        [DllImport("PCI_L122C.dll", EntryPoint = "_l122_open")]
        public static extern short _l122_open(ref ushort existcards);

        [DllImport("PCI_L122C.dll", EntryPoint = "_l122_close")]
        public static extern short _l122_close(ushort CardSwitchNo);

        /// <summary>
        /// The local I/O calls take the card number as uint, while close, check and ring calls take
        /// ushort.
        /// </summary>
        [DllImport("PCI_L122C.dll", EntryPoint = "_l122_read_local_input")]
        public static extern short _l122_read_local_input(uint SwitchCardNo, ref ushort Val);

        [DllImport("PCI_L122C.dll", EntryPoint = "_l122_read_local_output")]
        public static extern short _l122_read_local_output(uint SwitchCardNo, ref ushort Val);

        [DllImport("PCI_L122C.dll", EntryPoint = "_l122_write_local_output")]
        public static extern short _l122_write_local_output(uint SwitchCardNo, ushort Val);

        [DllImport("PCI_L122C.dll", EntryPoint = "_l122_check_switch_card_num")]
        public static extern short _l122_check_switch_card_num(ushort SwitchCardNo, ref byte IsExist);

        /// <summary>
        /// RingOfCard picks a ring on the card, and BaudRate here is a ushort, not the byte used by
        /// MPE_L111.
        /// </summary>
        [DllImport("PCI_L122C.dll", EntryPoint = "_l122_set_ring_config")]
        public static extern short _l122_set_ring_config(ushort CardSwitchNo, ushort RingOfCard, ushort BaudRate);

        [DllImport("PCI_L122C.dll", EntryPoint = "_l122_get_start_ring_num")]
        public static extern short _l122_get_start_ring_num(ushort SwitchCardNo, ref ushort RingNo);
    }
}
