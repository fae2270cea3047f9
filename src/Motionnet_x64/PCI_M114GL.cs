/*
 * Exposes the functions of the native library PCI_M114GLC_X64.dll to C# as static extern methods
 * through platform invoke, and gives names to its negative status numbers in the nested EErrCode
 * enum. Each method binds to one exported symbol fixed by its EntryPoint string, so the managed
 * name can differ from the export. Card numbers, axis numbers and settings go in as 16-bit
 * integers, 32-bit integers and doubles. Every call hands back a short. Parameters marked ref also
 * return results, because the native side writes into the caller's variable. The class has no
 * fields, so nothing is kept between calls on the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace Motionnet_x64
{
    /// <summary>
    /// Every member is static, so callers write PCI_M114GL.m114gl_open(...) without creating an
    /// instance, and they refer to the enum as PCI_M114GL.EErrCode.
    /// </summary>
    public class PCI_M114GL
    {

        /// <summary>
        /// The enum's underlying type is int, while every extern method below is declared to return
        /// short. Casting a returned short to EErrCode keeps its value, so -8 becomes
        /// ERR_IncorrectAxisNo. A number with no named member, such as -83, still casts but prints
        /// as the bare number. The values run from 0 down to -82 with no gaps, so a new member
        /// needs -83 or lower to stay unique.
        /// </summary>
        public enum EErrCode
        {
            /// <summary>
            /// This is the only member that is not negative, so for codes drawn from this enum a
            /// test of less than zero separates every failure from success.
            /// </summary>
            ERR_NoError = 0, // No error
            ERR_NoCardFound = -1, // No 1612 series cards found

            ERR_lioReadIntMask = -2, // Read Int. start No error
            ERR_RingNo = -3, // cardswitchId and ringno are not matched
            ERR_CommSpeed = -4, // Comm speed error

            ERR_EventAllocateFailed = -5, // event allocate failed

            ERR_OffsetOutOfRange = -6, // offset setting over the range 

            ERR_IncorrectCardNo = -7,
            ERR_IncorrectAxisNo = -8,

            ERR_FailToWrite6045Register = -9,
            ERR_FailToRead6045Register = -10,

            ERR_IncorrectMemorySpace = -11,

            ERR_FailToOpenCard = -12,
            ERR_FailToGetSwitchId = -13,

            ERR_SetRingConfig = -14,

            ERR_FailToWriteAxisCommand = -15,
            ERR_FailToInitialCard = -16,
            ERR_ReadGpioStatus = -17,

            ERR_PosOutOfRange = -18,
            ERR_SetValueOutOfRange = -19,

            ERR_FailToSetTRmvRegister = -20,
            ERR_FailToSetFaRegister = -21,
            ERR_FailToSetTAccTime = -22,
            ERR_FailToSetSpeed = -23,
            ERR_FailToCheckRmvRegister = -24,
            ERR_FailToSetRdpRegister = -25,
            ERR_FailToSetSAcceleration = -26,

            ERR_FailToSetSRmvRegister = -27,
            ERR_FailToSetSRdpRegister = -28,

            ERR_AxisAlreadyStop = -29,
            ERR_ChannelNotCorrect = -30,
            ERR_ConfigFileOpenError = -31,
            ERR_MoveRatioError = -32,
            ERR_FailToSetLatchNo = -33,
            ERR_FailToSetCompareNo = -34,
            ERR_FailToSetCompareMethod = -35,
            ERR_PChangeSlowDownPointError = -36,
            ERR_SpeedChange = -37,
            ERR_SlowDownPointError = -38,
            ERR_FpgaControlPageNoNotCorrect = -39,
            ERR_FailToSetPageNo = -40,
            ERR_FailToGetPageNo = -41,
            ERR_CompareSrcNotCorrect = -42,
            ERR_CompareNoNotCorrect = -43,

            ERR_FailToWriteCmpMpcRegister = -44,
            ERR_FailToReadCmpMpcRegister = -45,
            ERR_FailToWriteMpcCntRegister = -46,
            ERR_FailToReadMpcCntRegister = -47,

            ERR_IncorrectIntType = -48,
            ERR_FunctionNotSupportThisAsic = -49,
            ERR_LinkIntError = -50,
            ERR_FailToEnableInt = -51,
            ERR_AxisArrayError = -52,
            ERR_SpeedError = -53,
            ERR_FailToCopyFH_FL = -54,
            ERR_Err3PointsInput = -55,
            ERR_ErrValueOfCeterOutRange = -56,
            ERR_FailToSetRipRegister = -57,
            ERR_FailToSetRciRegister = -58,
            ERR_InvalidMutexObject = -59,

            ERR_CardSwitchNOoutStrip = -60,

            ERR_CompareNo = -61,

            ERR_FailToReadFIFOCntlRegister = -62,
            ERR_GetLatchDataTimeOut = -63,
            ERR_FailToGetLatchData = -64,
            ERR_LatchBufferFull = -65,

            ERR_ReadMainStatus = -66,
            ERR_FailToRestorIntFactor = -67,

            ERR_FailToCreateMutexObject = -68,

            ERR_FailToOpenMnet = -69,
            ERR_FailToOpenCMnetDll = -70,

            ERR_SecurityFifoBusy = -71,
            ERR_FailToReadSecurityFifo = -72,

            ERR_IncorrectSecurityPage = -73,
            ERR_IncorrectPageNo = -74,
            ERR_FailToReadSecurityNum = -75,
            
            ERR_GetCenter = -76,
            
            ERR_FailToOpenEvent = -77,
            
            ERR_OpenMnetRpt = -78,
            ERR_OpenCardRpt = -79,

            /// <summary>
            /// These three are the lowest-numbered members, and callers may compare raw shorts
            /// against them. Renumbering any existing member would silently change the meaning of
            /// stored or logged codes.
            /// </summary>
            ERR_InvalidParameter = -80,
            ERR_GetSecureIdFailed = -81,
            ERR_GenAesKeyFailed = -82,
        };

        /// <summary>
        /// No CallingConvention is given, so the default Winapi applies; on 64-bit Windows that is
        /// the single platform convention. The DLL is located and the symbol resolved on the first
        /// call, not when the class loads. A missing library or a wrong EntryPoint therefore
        /// surfaces at that call as DllNotFoundException or EntryPointNotFoundException. existcards
        /// is ref, so native code gets its address and can write into it, and C# requires the
        /// variable to be assigned before the call.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_open")]
        public static extern short m114gl_open(ref ushort existcards);
        /// <summary>
        /// close takes no arguments and has no ref output, so its short return is the only result
        /// it hands back.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_close")]
        public static extern short m114gl_close();
        /// <summary>
        /// initial takes the card number as a ushort by value. The same type is used for
        /// SwitchCardNo by nearly every per-card call below, so one variable can feed them all.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_initial")]
        public static extern short m114gl_initial(ushort SwitchCardNo);

        /// <summary>
        /// The short return and IsExist are separate results, and IsExist is written through its
        /// reference, so it must be read after the call.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_Switch_CardNo")]
        public static extern short m114gl_get_switch_cardno(ushort SwitchCardNo, ref ushort IsExist);

         /// <summary>
         /// Unlike the per-card calls around it, this one takes its card number as a signed short
         /// named CardNo, so a ushort card variable needs an explicit cast. The result arrives as
         /// two separate 16-bit values, Low and High, written through their references.
         /// </summary>
         [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_read_6045_reg")]
        public static extern short m114gl_read_6045_reg(short CardNo, ushort AxisNo, ushort CmdNo, ref ushort Low, ref ushort High);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_open_mnet")]
        public static extern short m114gl_open_mnet(ushort SwitchCardNo);
        /// <summary>
        /// RingNo is written back through its reference. The card argument here is spelled
        /// CardSwitchNo but has the same ushort type as SwitchCardNo elsewhere.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_start_ring_num")]
        public static extern short m114gl_get_start_ring_num(ushort CardSwitchNo, ref ushort RingNo);
        /// <summary>
        /// BaudRate is a byte, so only 0 to 255 can be passed. An int argument must be cast, and an
        /// unchecked cast wraps larger values: 256 becomes 0 and 300 becomes 44.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_ring_config")]
        public static extern short m114gl_set_ring_config(ushort SwitchCardNo, byte BaudRate);
        /// <summary>
        /// io_sts receives one 16-bit status word for the given axis through its reference.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_io_status")]
        public static extern short m114gl_get_io_status(ushort SwitchCardNo, ushort AxisNo, ref ushort io_sts);
        /// <summary>
        /// This setter and the ones following it pass every logic, mode, time and on/off choice as
        /// a ushort by value. Nothing is written back, so success can only be judged from the short
        /// return.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_alm")]
        public static extern short m114gl_set_alm(ushort SwitchCardNo, ushort AxisNo, ushort alm_logic, ushort alm_mode);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_inp")]
        public static extern short m114gl_set_inp(ushort SwitchCardNo, ushort AxisNo, ushort inp_enable, ushort inp_logic);
        /// <summary>
        /// erc_logic and erc_on_time are both ushort and sit side by side, so swapping them
        /// compiles without complaint.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_erc")]
        public static extern short m114gl_set_erc(ushort SwitchCardNo, ushort AxisNo, ushort erc_logic, ushort erc_on_time);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_auto_erc")]
        public static extern short m114gl_set_auto_erc(ushort SwitchCardNo, ushort AxisNo, ushort auto_erc_logic);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_erc_on")]
        public static extern short m114gl_set_erc_on(ushort SwitchCardNo, ushort AxisNo, ushort on_off);

        /// <summary>
        /// on_off is a ushort here. Any non-zero value reaches the native side unchanged, because
        /// no conversion to bool happens in the binding.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_servo")]
        public static extern short m114gl_set_servo(ushort SwitchCardNo, ushort AxisNo, ushort on_off);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_ralm")]
        public static extern short m114gl_set_ralm(ushort SwitchCardNo, ushort AxisNo, ushort on_off);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_el")]
        public static extern short m114gl_set_el(ushort SwitchCardNo, ushort AxisNo, ushort el_mode);
        /// <summary>
        /// Four ushort settings follow the axis number in a fixed order: enable, sd_logic,
        /// sd_latch, sd_mode. Because they share one type, arguments passed in the wrong order
        /// still compile but reach the wrong fields.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_sd")]
        public static extern short m114gl_set_sd(ushort SwitchCardNo, ushort AxisNo, ushort enable, ushort sd_logic, ushort sd_latch, ushort sd_mode);
        /// <summary>
        /// Note the name set_ell versus set_el above: they are separate exports with different
        /// meanings for the third ushort, el_logic versus el_mode.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_ell")]
        public static extern short m114gl_set_ell(ushort SwitchCardNo, ushort AxisNo, ushort el_logic);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_mechanical_input_filter")]
        public static extern short m114gl_set_mechanical_input_filter(ushort SwitchCardNo, ushort AxisNo, ushort on_off);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_pls_outmode")]
        public static extern short m114gl_set_pls_outmode(ushort SwitchCardNo, ushort AxisNo, ushort pls_outmode);
        /// <summary>
        /// pls_iptmode and pls_logic are adjacent ushorts, so keep call sites in declaration order.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_pls_iptmode")]
        public static extern short m114gl_set_pls_iptmode(ushort SwitchCardNo, ushort AxisNo, ushort pls_iptmode, ushort pls_logic);

        /// <summary>
        /// Src is a single ushort selector passed by value.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_feedback_src")]
        public static extern short m114gl_set_feedback_src(ushort SwitchCardNo, ushort AxisNo, ushort Src);

        /// <summary>
        /// No axis number is passed, so input_sts receives one status word for the card as a whole.
        /// axis_output, below, addresses a ChannelNo instead of an axis.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_axis_input")]
        public static extern short m114gl_axis_input(ushort SwitchCardNo, ref ushort input_sts);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_axis_output")]
        public static extern short m114gl_axis_output(ushort SwitchCardNo, ushort ChannelNo, ushort on_off);
        
        /// <summary>
        /// Position travels as a double both ways, while the command counter below uses int. The
        /// two cannot share one variable without an explicit conversion.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_position")]
        public static extern short m114gl_get_position(ushort SwitchCardNo, ushort AxisNo, ref double pos);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_position")]
        public static extern short m114gl_set_position(ushort SwitchCardNo, ushort AxisNo, double pos);
        /// <summary>
        /// cmd is a signed 32-bit value, holding -2147483648 to 2147483647.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_command")]
        public static extern short m114gl_get_command(ushort SwitchCardNo, ushort AxisNo, ref int cmd);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_command")]
        public static extern short m114gl_set_command(ushort SwitchCardNo, ushort AxisNo, int cmd);
        /// <summary>
        /// error is a signed 16-bit short, so it holds only -32768 to 32767. reset_error_counter,
        /// below, takes no value at all.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_error_counter")]
        public static extern short m114gl_get_error_counter(ushort SwitchCardNo, ushort AxisNo, ref short error);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_reset_error_counter")]
        public static extern short m114gl_reset_error_counter(ushort SwitchCardNo, ushort AxisNo);

        /// <summary>
        /// The get form returns only a double value. The set form also takes a counter source
        /// CntSrc, as a short, that no call here reads back.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_general_counter")]
        public static extern short m114gl_get_general_counter(ushort SwitchCardNo, ushort AxisNo, ref double GetValue);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_general_counter")]
        public static extern short m114gl_set_general_counter(ushort SwitchCardNo, ushort AxisNo, short CntSrc, double SetValue);

        /// <summary>
        /// Target position is a double in both directions, matching get_position and set_position
        /// rather than the int command counter.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_target_pos")]
        public static extern short m114gl_get_target_pos(ushort SwitchCardNo, ushort AxisNo, ref double pos);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_target_pos")]
        public static extern short m114gl_set_target_pos(ushort SwitchCardNo, ushort AxisNo, double Pos);

        /// <summary>
        /// rest_command and rdp_command both come back as int through their references.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_rest_command")]
        public static extern short m114gl_get_rest_command(ushort SwitchCardNo, ushort AxisNo, ref int rest_command);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_check_rdp")]
        public static extern short m114gl_check_rdp(ushort SwitchCardNo, ushort AxisNo, ref int rdp_command);
        /// <summary>
        /// motion_done has no ref output, so whatever it reports is carried entirely by its short
        /// return value.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_motion_done")]
        public static extern short m114gl_motion_done(ushort SwitchCardNo, ushort AxisNo);
        /// <summary>
        /// emg_stop takes no timing argument, while sd_stop takes a deceleration time Tdec as a
        /// double.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_emg_stop")]
        public static extern short m114gl_emg_stop(ushort SwitchCardNo, ushort AxisNo);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_sd_stop")]
        public static extern short m114gl_sd_stop(ushort SwitchCardNo, ushort AxisNo, double Tdec);
        /// <summary>
        /// Five ushort settings follow the axis number in a fixed order: home_mode, org_logic,
        /// ez_logic, ez_count, erc_out. All share one type, so an order mistake compiles and runs.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_home_config")]
        public static extern short m114gl_set_home_config(ushort SwitchCardNo, ushort AxisNo, ushort home_mode, ushort org_logic, ushort ez_logic, ushort ez_count, ushort erc_out);
        /// <summary>
        /// home_move and escape_home have identical signatures (StrVel, MaxVel, Tacc), so only the
        /// method name decides which export runs.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_home_move")]
        public static extern short m114gl_home_move(ushort SwitchCardNo, ushort AxisNo, double StrVel, double MaxVel, double Tacc);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_escape_home")]
        public static extern short m114gl_escape_home(ushort SwitchCardNo, ushort AxisNo, double StrVel, double MaxVel, double Tacc);

        /// <summary>
        /// Same speed arguments as home_move, plus a trailing double ORGOffset.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_home_search")]
        public static extern short m114gl_home_search(ushort SwitchCardNo, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double ORGOffset);


        /// <summary>
        /// sv_move takes the same arguments as tv_move plus one more double, SVacc, at the end.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_tv_move")]
        public static extern short m114gl_tv_move(ushort SwitchCardNo, ushort AxisNo, double StrVel, double MaxVel, double Tacc);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_sv_move")]
        public static extern short m114gl_sv_move(ushort SwitchCardNo, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double SVacc);

        /// <summary>
        /// NewVel and Time are both doubles, so swapping them compiles.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_v_change")]
        public static extern short m114gl_v_change(ushort SwitchCardNo, ushort AxisNo, double NewVel, double Time);
        /// <summary>
        /// fix_speed_range takes a MaxVel. unfix_speed_range takes only card and axis.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_fix_speed_range")]
        public static extern short m114gl_fix_speed_range(ushort SwitchCardNo, ushort AxisNo, double MaxVel);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_unfix_speed_range")]
        public static extern short m114gl_unfix_speed_range(ushort SwitchCardNo, ushort AxisNo);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_current_speed")]
        public static extern short m114gl_get_current_speed(ushort SwitchCardNo, ushort AxisNo, ref double speed);
        /// <summary>
        /// Takes no card or axis number, so it works on its arguments alone. minAccT and maxAccT
        /// are written back through their references; because they are ref rather than out, both
        /// must hold a value before the call.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_verify_speed")]
        public static extern short m114gl_verify_speed(double StrVel, double MaxVel, ref double minAccT, ref double maxAccT, double MaxSpeed);

        /// <summary>
        /// tr and ta share a signature apart from the first motion value: tr passes Dist and ta
        /// passes Pos. Both are doubles, so passing one where the other is meant compiles without
        /// warning.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_tr_move")]
        public static extern short m114gl_start_tr_move(ushort SwitchCardNo, ushort AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_ta_move")]
        public static extern short m114gl_start_ta_move(ushort SwitchCardNo, ushort AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// The sr and sa forms add SVacc and SVdec after Tdec. All seven doubles share one type, so
        /// declaration order is the only guard: swapping Tacc and SVacc compiles and runs.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sr_move")]
        public static extern short m114gl_start_sr_move(ushort SwitchCardNo, ushort AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sa_move")]
        public static extern short m114gl_start_sa_move(ushort SwitchCardNo, ushort AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// move_ratio is a single double passed by value.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_move_ratio")]
        public static extern short m114gl_set_move_ratio(ushort SwitchCardNo, ushort AxisNo, double move_ratio);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_p_change")]
        public static extern short m114gl_p_change(ushort SwitchCardNo, ushort AxisNo, double NewPos);

        /// <summary>
        /// BCompPulse, ReverseTime, ForwardTime and idl_pulse are ushort, so each carries 0 to
        /// 65535. An unchecked cast from int wraps 65536 to 0.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_backlash_comp")]
        public static extern short m114gl_backlash_comp(ushort SwitchCardNo, ushort AxisNo, ushort BCompPulse);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_suppress_vibration")]
        public static extern short m114gl_suppress_vibration(ushort SwitchCardNo, ushort AxisNo, ushort ReverseTime, ushort ForwardTime);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_idle_pulse")]
        public static extern short m114gl_set_idle_pulse(ushort SwitchCardNo, ushort AxisNo, ushort idl_pulse);

        /// <summary>
        /// AxisArray is marshaled as a pointer to the first element of the array, pinned for the
        /// duration of the call. No length travels with it, so the marshaler does not check that
        /// the array holds as many entries as the native side reads. A null array arrives as a null
        /// pointer.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_tr_line2")]
        public static extern short m114gl_start_tr_line2(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_ta_line2")]
        public static extern short m114gl_start_ta_line2(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Same layout as the tr and ta line2 calls, with SVacc and SVdec appended after Tdec.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sr_line2")]
        public static extern short m114gl_start_sr_line2(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sa_line2")]
        public static extern short m114gl_start_sa_line2(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Adds a third coordinate, DistZ or PosZ, after the Y value. The axis list is again passed
        /// as an unsized ushort array.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_tr_line3")]
        public static extern short m114gl_start_tr_line3(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_ta_line3")]
        public static extern short m114gl_start_ta_line3(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sr_line3")]
        public static extern short m114gl_start_sr_line3(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sa_line3")]
        public static extern short m114gl_start_sa_line3(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// The line4 forms take no AxisArray, so this call does not let the caller choose which
        /// axes move. Four coordinates X, Y, Z, U are passed directly.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_tr_line4")]
        public static extern short m114gl_start_tr_line4(ushort SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_ta_line4")]
        public static extern short m114gl_start_ta_line4(ushort SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sr_line4")]
        public static extern short m114gl_start_sr_line4(ushort SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sa_line4")]
        public static extern short m114gl_start_sa_line4(ushort SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Takes three points as six doubles and no card number. The centre returns in Cx and Cy
        /// and the direction in Dir, all through references. Dir is ushort here while the arc start
        /// calls take DIR as short, so passing it on needs a cast.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_arc_data_from_3points")]
        public static extern short m114gl_get_arc_data_from_3points(double x0, double y0, double x1, double y1, double x2, double y2, ref double Cx, ref double Cy, ref ushort Dir);

        /// <summary>
        /// Start point, end point, Radius and DIR (ushort) go in; the centre comes back through Cx
        /// and Cy.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_arc_get_center")]
        public static extern short m114gl_arc_get_center(double Sx, double Sy, double Ex, double Ey, double Radius, ushort DIR, ref double Cx, ref double Cy);

        /// <summary>
        /// tr_arc2 passes centre and end as OffsetCx, OffsetCy, OffsetEx, OffsetEy, while ta_arc2
        /// passes Cx, Cy, Ex, Ey. In both, DIR is a short placed between the geometry doubles and
        /// the speed doubles.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_tr_arc2")]
        public static extern short m114gl_start_tr_arc2(ushort SwitchCardNo, ushort[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_ta_arc2")]
        public static extern short m114gl_start_ta_arc2(ushort SwitchCardNo, ushort[] AxisArray, double Cx, double Cy, double Ex, double Ey, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Adds SVacc and SVdec to the arc2 layout. The eleven doubles around DIR all share a type,
        /// so order is easy to get wrong.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sr_arc2")]
        public static extern short m114gl_start_sr_arc2(ushort SwitchCardNo, ushort[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sa_arc2")]
        public static extern short m114gl_start_sa_arc2(ushort SwitchCardNo, ushort[] AxisArray, double Cx, double Cy, double Ex, double Ey, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// The arc_xyz forms take no AxisArray. They add DistZ or PosZ after the arc end point and
        /// before DIR.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_tr_arc_xyz")]
        public static extern short m114gl_start_tr_arc_xyz(ushort SwitchCardNo, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_ta_arc_xyz")]
        public static extern short m114gl_start_ta_arc_xyz(ushort SwitchCardNo, double Cx, double Cy, double Ex, double Ey, double PosZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sr_arc_xyz")]
        public static extern short m114gl_start_sr_arc_xyz(ushort SwitchCardNo, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_sa_arc_xyz")]
        public static extern short m114gl_start_sa_arc_xyz(ushort SwitchCardNo, double Cx, double Cy, double Ex, double Ey, double PosZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// conti_logic is a ushort passed by value.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_continuous_move")]
        public static extern short m114gl_set_continuous_move(ushort SwitchCardNo, ushort AxisNo, ushort conti_logic);
        /// <summary>
        /// This call and the two below take only card and axis and have no ref output, so any
        /// buffer state they report arrives in the short return.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_check_continuous_buffer")]
        public static extern short m114gl_check_continuous_buffer(ushort SwitchCardNo, ushort AxisNo);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_continuous_buffer_status")]
        public static extern short m114gl_get_continuous_buffer_status(ushort SwitchCardNo, ushort AxisNo);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_cancel_continuous_buffer")]
        public static extern short m114gl_cancel_continuous_buffer(ushort SwitchCardNo, ushort AxisNo);

        /// <summary>
        /// These conti signatures match the non-conti line2 forms exactly, so at a call site only
        /// the method name selects the continuous export.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_tr_line2_conti")]
        public static extern short m114gl_start_tr_line2_conti(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_ta_line2_conti")]
        public static extern short m114gl_start_ta_line2_conti(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Same layout as start_tr_arc2 and start_ta_arc2, including DIR as short.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_tr_arc2_conti")]
        public static extern short m114gl_start_tr_arc2_conti(ushort SwitchCardNo, ushort[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_ta_arc2_conti")]
        public static extern short m114gl_start_ta_arc2_conti(ushort SwitchCardNo, ushort[] AxisArray, double Cx, double Cy, double Ex, double Ey, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// Same layout as the arc_xyz start calls, with no axis array.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_tr_arc_xyz_conti")]
        public static extern short m114gl_start_tr_arc_xyz_conti(ushort SwitchCardNo, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_ta_arc_xyz_conti")]
        public static extern short m114gl_start_ta_arc_xyz_conti(ushort SwitchCardNo, double Cx, double Cy, double Ex, double Ey, double PosZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec);

        /// <summary>
        /// on_off is a short here, unlike the ushort on_off of the per-axis setters, and no axis
        /// number is passed.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_soft_sta_signal")]
        public static extern short m114gl_set_soft_sta_signal(ushort SwitchCardNo, short on_off);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_soft_stp_signal")]
        public static extern short m114gl_set_soft_stp_signal(ushort SwitchCardNo, short on_off);

        /// <summary>
        /// The sync_start move forms have the same signatures as the matching start_*_move calls,
        /// so only the name selects them.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_sync_start_tr_move")]
        public static extern short m114gl_sync_start_tr_move(ushort SwitchCardNo, ushort AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_sync_start_ta_move")]
        public static extern short m114gl_sync_start_ta_move(ushort SwitchCardNo, ushort AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_sync_start_sr_move")]
        public static extern short m114gl_sync_start_sr_move(ushort SwitchCardNo, ushort AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_sync_start_sa_move")]
        public static extern short m114gl_sync_start_sa_move(ushort SwitchCardNo, ushort AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// The autosync line2 forms repeat the start_*_line2 signatures, including the unsized
        /// AxisArray.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_autosync_start_tr_line2")]
        public static extern short m114gl_autosync_start_tr_line2(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_autosync_start_ta_line2")]
        public static extern short m114gl_autosync_start_ta_line2(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_autosync_start_sr_line2")]
        public static extern short m114gl_autosync_start_sr_line2(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_autosync_start_sa_line2")]
        public static extern short m114gl_autosync_start_sa_line2(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_ltc_logic")]
        public static extern short m114gl_set_ltc_logic(ushort SwitchCardNo, ushort AxisNo, ushort ltc_logic);
        /// <summary>
        /// LatchNo selects which latched value to read. Pos returns as a double through its
        /// reference.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_latch_data")]
        public static extern short m114gl_get_latch_data(ushort SwitchCardNo, ushort AxisNo, ushort LatchNo, ref double Pos);

        /// <summary>
        /// This call addresses an AxisCounterNo and a LatchInputNo rather than an axis, and
        /// switches that pairing with the ushort Enable.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_FIFO_latch_src")]
        public static extern short m114gl_set_FIFO_latch_src(ushort SwitchCardNo, ushort AxisCounterNo, ushort LatchInputNo, ushort Enable);
        /// <summary>
        /// Takes only the card number, so it applies to the whole card rather than one axis.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_reset_latch_data")]
        public static extern short m114gl_reset_latch_data(ushort SwitchCardNo);
        /// <summary>
        /// length is a ushort written through its reference, so it can report at most 65535.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_latch_FIFO_length")]
        public static extern short m114gl_get_latch_FIFO_length(ushort SwitchCardNo, ref ushort length);
        /// <summary>
        /// BufferNo chooses the entry to read. AxisCounterNo, LatchDataCnt and LatchDataTable are
        /// all written through references; LatchDataTable passes the address of the caller's int.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_latch_data_from_buffer")]
        public static extern short m114gl_get_latch_data_from_buffer(ushort SwitchCardNo, ushort BufferNo, ref ushort AxisCounterNo, ref ushort LatchDataCnt, ref int LatchDataTable);

        /// <summary>
        /// The general comparator takes a CmpAction that the trigger comparator below does not.
        /// Both take the compare Data as a double.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_general_comparator")]
        public static extern short m114gl_set_general_comparator(ushort SwitchCardNo, ushort AxisNo, ushort CmpSrc, ushort CmpMethod, ushort CmpAction, double Data);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_trigger_comparator")]
        public static extern short m114gl_set_trigger_comparator(ushort SwitchCardNo, ushort AxisNo, ushort CmpSrc, ushort CmpMethod, double Data);

        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_trigger_type")]
        public static extern short m114gl_set_trigger_type(ushort SwitchCardNo, ushort AxisNo, ushort TriggerType);
        /// <summary>
        /// CompType selects what is checked, and Pos comes back as a double through its reference.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_check_compare_data")]
        public static extern short m114gl_check_compare_data(ushort SwitchCardNo, ushort AxisNo, ushort CompType, ref double Pos);
        /// <summary>
        /// cmp_sts receives a 16-bit status word through its reference.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_check_compare_status")]
        public static extern short m114gl_check_compare_status(ushort SwitchCardNo, ushort AxisNo, ref ushort cmp_sts);

        /// <summary>
        /// Start is int, Interval is ushort and TriggerNum is uint, so Interval tops out at 65535
        /// and TriggerNum at 4294967295. An unchecked cast of an int interval wraps, so 70000
        /// becomes 4464.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_auto_trigger_comparator")]
        public static extern short m114gl_set_auto_trigger_comparator(ushort SwitchCardNo, ushort CompareNo, ushort AxisCounterNo, ushort DIR, int Start, ushort Interval, uint TriggerNum);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_start_auto_trigger")]
        public static extern short m114gl_start_auto_trigger(ushort SwitchCardNo, ushort CompareNo, ushort On_Off);
        /// <summary>
        /// SetValue is a signed int here, while PulseWidth below is a ushort.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_auto_compare_counter")]
        public static extern short m114gl_set_auto_compare_counter(ushort SwitchCardNo, ushort CompareNo, int SetValue);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_trigger_pulsewidth")]
        public static extern short m114gl_set_trigger_pulsewidth(ushort SwitchCardNo, ushort CompareNo, ushort PulseWidth);

        /// <summary>
        /// set_axis_counter_param sends only mode and direction. set_axis_counter sends the same
        /// two plus an int SetValue in one call. get_axis_counter writes an int back through a
        /// reference that is also named SetValue.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_axis_counter_param")]
        public static extern short m114gl_set_axis_counter_param(ushort SwitchCardNo, ushort AxisCounterNo, ushort CntMode, ushort CntDir);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_axis_counter")]
        public static extern short m114gl_set_axis_counter(ushort SwitchCardNo, ushort AxisCounterNo, ushort CntMode, ushort CntDir, int SetValue);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_get_axis_counter")]
        public static extern short m114gl_get_axis_counter(ushort SwitchCardNo, ushort AxisCounterNo, ref int SetValue);

        /// <summary>
        /// PLimit and NLimit are ints and are adjacent, so swapping them compiles.
        /// enable_soft_limit takes Action as a short, and disable_soft_limit takes only card and
        /// axis.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_set_soft_limit")]
        public static extern short m114gl_set_soft_limit(ushort SwitchCardNo, ushort AxisNo, int PLimit, int NLimit);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_enable_soft_limit")]
        public static extern short m114gl_enable_soft_limit(ushort SwitchCardNo, ushort AxisNo, short Action);
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_disable_soft_limit")]
        public static extern short m114gl_disable_soft_limit(ushort SwitchCardNo, ushort AxisNo);

        /// <summary>
        /// Each of the three byte arguments is passed by reference, so the native side receives the
        /// address of the caller's byte storage, and any writes land there.
        /// </summary>
        [DllImport("PCI_M114GLC_X64.dll", EntryPoint = "_M114GL_check_aes_key")]
        public static extern short m114gl_check_aes_key(ushort SwitchCardNo, ref byte SI_Key, ref byte AES_Key, ref byte Validity);
    }
}
