/*
 * Declares managed entry points into the native library PCI_M114GLC.dll for a motion card and the
 * axes on its ring, along with an enum of named error codes. Every method is a static extern
 * P/Invoke stub. A call marshals its arguments, jumps to the exported symbol named in EntryPoint,
 * and hands back the native Int16 result unchanged. The class holds no fields, so any needed order
 * of calls, such as opening and initialising a card before moving an axis, is kept by the native
 * side and by callers, not here. Values other than the status come back through ref parameters,
 * which pass the address of the caller's variable to the native code.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Motionnet
{
    /// <summary>
    /// Holds only an enum and static extern stubs, with no fields or instance members, so every
    /// call goes through the class name, e.g. PCI_M114GL.m114gl_close(). No CallingConvention is
    /// set on any import, so the runtime uses its platform default (Winapi, which is StdCall on
    /// 32-bit Windows). No SetLastError is set either, so Marshal.GetLastWin32Error carries nothing
    /// from these calls.
    /// </summary>
    public class PCI_M114GL
    {
#region Enum's declaration
         /// <summary>
         /// Names for the signed results. The underlying type is int while every stub returns
         /// Int16, so a caller converts with a cast, e.g. (EErrCode)m114gl_initial(card). Every
         /// member from 0 down to -82 fits in Int16, so the cast loses no named value. Nothing in
         /// this class applies the enum; a result is linked to a member only where a caller makes
         /// the cast.
         /// </summary>
         public enum EErrCode : int 
	    {
            /// <summary>
            /// Zero is the only non-negative member. The rest run from -1 to -82 in steps of one
            /// with no gaps, so a test of result &lt; 0 separates this member from every named
            /// failure. For example, a result of -3 cast to EErrCode reads ERR_RingNo.
            /// </summary>
            ERR_NoError = 0,
            ERR_NoCardFound = -1,
            ERR_lioReadIntMask = -2,
            ERR_RingNo = -3,
            ERR_CommSpeed = -4,
            ERR_EventAllocateFailed = -5,
            ERR_OffsetOutOfRange = -6,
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
            /// <summary>
            /// The magnitude of each code equals its distance from ERR_NoError. This member sits 29
            /// places down, so it is -29.
            /// </summary>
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
			ERR_InvalidParameter = -80,
			ERR_GetSecureIdFailed = -81,
			/// <summary>
			/// This is the lowest named value. An Int16 outside 0..-82 still casts to EErrCode
			/// without error but matches no member. For such a value Enum.IsDefined returns false
			/// and ToString prints the bare number, e.g. "-90".
			/// </summary>
			ERR_GenAesKeyFailed = -82
	    } 
#endregion
        /*==========================================================================================
         *
         *  Basic control Function                                                                
         *
         *==========================================================================================*/
        #region Basic control Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_open")]
        public static extern Int16 m114gl_open(ref UInt16 existcards);
        /// <summary>
        /// Takes no arguments, so the call cannot name one card. It returns only the Int16 status,
        /// and unlike m114gl_open above it has no ref count to fill.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_close")]
        public static extern Int16 m114gl_close();
        /// <summary>
        /// The switch card number is a UInt16 passed by value, the same type that nearly every
        /// later stub takes as its first argument. Negative numbers cannot be passed without an
        /// explicit cast.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_initial")]
        public static extern Int16 m114gl_initial(UInt16 SwitchCardNo);
        /// <summary>
        /// IsExist is passed by ref, so C# requires the caller to initialise the UInt16 before the
        /// call. The native code receives its address and may overwrite it, while the Int16 return
        /// carries the status separately.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_Switch_CardNo")]
        public static extern Int16 m114gl_get_switch_cardno(UInt16 SwitchCardNo, ref UInt16 IsExist);
        /// <summary>
        /// Unlike the other card-level stubs, the first argument is typed Int16 and named CardNo,
        /// so a UInt16 switch number above 32767 needs an explicit cast. The result arrives as two
        /// 16-bit ref outputs, Low and High. A caller joining them into one value chooses the order
        /// itself: with High as the upper half, High 0x0001 and Low 0x0002 give 0x00010002.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_read_6045_reg")]
        public static extern Int16 m114gl_read_6045_reg(Int16 CardNo, UInt16 AxisNo, UInt16 CmdNo, ref UInt16 Low, ref UInt16 High);
        #endregion

        /*==========================================================================================
         *
         *  M-NET Control Function                                                                
         *
         *==========================================================================================*/
        #region M-NET Control Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_open_mnet")]
        public static extern Int16 m114gl_open_mnet(UInt16 SwitchCardNo);
        /// <summary>
        /// RingNo is an output written through ref. The card argument here is named CardSwitchNo,
        /// but its type matches the SwitchCardNo of the other stubs.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_start_ring_num")]
        public static extern Int16 m114gl_get_start_ring_num(UInt16 CardSwitchNo, ref UInt16 RingNo);
        /// <summary>
        /// BaudRate is a Byte, so only 0 to 255 can be passed. A wider int must be cast, and in an
        /// unchecked context values above 255 wrap, e.g. (byte)258 gives 2.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_ring_config")]
        public static extern Int16 m114gl_set_ring_config(UInt16 SwitchCardNo, Byte BaudRate);
        /// <summary>
        /// All of the axis status arrives in a single UInt16 written through ref. Any split into
        /// separate signals is left to the caller.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_io_status")]
        public static extern Int16 m114gl_get_io_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 io_sts);
        /// <summary>
        /// The two settings, logic then mode, are both UInt16, so swapping them still compiles.
        /// Only argument position keeps them apart, and the same holds for the other multi-setting
        /// setters below.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_alm")]
        public static extern Int16 m114gl_set_alm(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode);
        /// <summary>
        /// The order here is enable then logic, the reverse of m114gl_set_alm, which puts logic
        /// first. A call copied from one setter to the other can silently exchange the meanings.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_inp")]
        public static extern Int16 m114gl_set_inp(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic);
        /// <summary>
        /// erc_on_time is a UInt16 and so ranges from 0 to 65535. A larger int must be cast, and it
        /// wraps in an unchecked context.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_erc")]
        public static extern Int16 m114gl_set_erc(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_auto_erc")]
        public static extern Int16 m114gl_set_auto_erc(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 auto_erc_logic);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_erc_on")]
        public static extern Int16 m114gl_set_erc_on(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// Shares the card, axis, on_off shape of m114gl_set_erc_on and m114gl_set_ralm. The three
        /// are interchangeable at compile time, so calling the wrong name only shows at run time.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_servo")]
        public static extern Int16 m114gl_set_servo(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_ralm")]
        public static extern Int16 m114gl_set_ralm(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// Its name differs from m114gl_set_ell by one letter. This one takes el_mode, while
        /// m114gl_set_ell takes el_logic; both are UInt16, so a mix-up compiles.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_el")]
        public static extern Int16 m114gl_set_el(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 el_mode);
        /// <summary>
        /// Four UInt16 settings follow the axis, in the order enable, sd_logic, sd_latch, sd_mode.
        /// Position alone keeps them apart.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_sd")]
        public static extern Int16 m114gl_set_sd(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 enable, UInt16 sd_logic, UInt16 sd_latch, UInt16 sd_mode);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_ell")]
        public static extern Int16 m114gl_set_ell(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 el_logic);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_mechanical_input_filter")]
        public static extern Int16 m114gl_set_mechanical_input_filter(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// Takes one output-mode value. The input-side counterpart below also takes a logic value,
        /// so the two calls are not symmetric.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_pls_outmode")]
        public static extern Int16 m114gl_set_pls_outmode(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 pls_outmode);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_pls_iptmode")]
        public static extern Int16 m114gl_set_pls_iptmode(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_logic);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_feedback_src")]
        public static extern Int16 m114gl_set_feedback_src(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 Src);
        /// <summary>
        /// The card is the only input, with no axis number. The whole input state for the card
        /// comes back in one UInt16 through ref.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_axis_input")]
        public static extern Int16 m114gl_axis_input(UInt16 SwitchCardNo, ref UInt16 input_sts);
        /// <summary>
        /// The second argument is a ChannelNo rather than an AxisNo, so it is numbered
        /// independently of the axes.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_axis_output")]
        public static extern Int16 m114gl_axis_output(UInt16 SwitchCardNo, UInt16 ChannelNo, UInt16 on_off);
        /// <summary>
        /// The position is read into a double through ref, while m114gl_get_command below reads
        /// into an int. Code moving values between the two must convert, and it loses any fraction
        /// when going to int.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_position")]
        public static extern Int16 m114gl_get_position(UInt16 SwitchCardNo, UInt16 AxisNo, ref double pos);
        /// <summary>
        /// The position is passed by value as a double. It is the counterpart of
        /// m114gl_get_position, which takes the same type by ref.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_position")]
        public static extern Int16 m114gl_set_position(UInt16 SwitchCardNo, UInt16 AxisNo, double pos);
        /// <summary>
        /// The command value is a 32-bit int written through ref, with a range of -2147483648 to
        /// 2147483647.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_command")]
        public static extern Int16 m114gl_get_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref int cmd);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_command")]
        public static extern Int16 m114gl_set_command(UInt16 SwitchCardNo, UInt16 AxisNo, int cmd);
        /// <summary>
        /// The error count comes back as an Int16, narrower than the other counters in this class.
        /// It can only hold -32768 to 32767.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_error_counter")]
        public static extern Int16 m114gl_get_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int16 error);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_reset_error_counter")]
        public static extern Int16 m114gl_reset_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// The general counter is read as a double through ref. The setter below adds a CntSrc
        /// selector that this getter does not take.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_general_counter")]
        public static extern Int16 m114gl_get_general_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref double GetValue);
        /// <summary>
        /// CntSrc is a signed Int16, unlike the UInt16 selectors used elsewhere. SetValue is a
        /// double passed by value.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_general_counter")]
        public static extern Int16 m114gl_set_general_counter(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CntSrc, double SetValue);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_target_pos")]
        public static extern Int16 m114gl_get_target_pos(UInt16 SwitchCardNo, UInt16 AxisNo, ref double pos);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_target_pos")]
        public static extern Int16 m114gl_set_target_pos(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos);
        /// <summary>
        /// The value is read into an int through ref, the same 32-bit type as m114gl_get_command.
        /// It is not the double used by the position getters.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_rest_command")]
        public static extern Int16 m114gl_get_rest_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref int rest_command);
        /// <summary>
        /// Another int output through ref. The name says check, but the signature only reads a
        /// value and returns a status.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_check_rdp")]
        public static extern Int16 m114gl_check_rdp(UInt16 SwitchCardNo, UInt16 AxisNo, ref int rdp_command);
        /// <summary>
        /// Has no output parameter. Any state it reports must travel in the same Int16 return as
        /// the error codes, so a caller tells them apart only by the value.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_motion_done")]
        public static extern Int16 m114gl_motion_done(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Takes no timing argument, unlike m114gl_sd_stop just below, which adds a Tdec double.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_emg_stop")]
        public static extern Int16 m114gl_emg_stop(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Tdec is a double passed by value. It is the only extra argument beyond card and axis.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sd_stop")]
        public static extern Int16 m114gl_sd_stop(UInt16 SwitchCardNo, UInt16 AxisNo, double Tdec);

        #endregion

        /*==========================================================================================
         *
         *  Home Move Function                                                                
         *
         *==========================================================================================*/
        #region Home Move Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_home_config")]
        public static extern Int16 m114gl_set_home_config(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);
        /// <summary>
        /// StrVel, MaxVel, Tacc is the same three-double order used by m114gl_escape_home and
        /// m114gl_tv_move, and all are passed by value.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_home_move")]
        public static extern Int16 m114gl_home_move(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        /// <summary>
        /// The signature is identical to m114gl_home_move, so swapping the two names compiles
        /// without complaint.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_escape_home")]
        public static extern Int16 m114gl_escape_home(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        /// <summary>
        /// Adds ORGOffset after the usual three doubles. Double and double name the same type, so
        /// the mixed spelling changes nothing.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_home_search")]
        public static extern Int16 m114gl_home_search(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, Double ORGOffset);
        #endregion

        /*==========================================================================================
         *
         *  TR/SV Move Function                                                                
         *
         *==========================================================================================*/
        #region TR/SV Move Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_tv_move")]
        public static extern Int16 m114gl_tv_move(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        /// <summary>
        /// Like m114gl_tv_move, with one more double, SVacc, placed after Tacc.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sv_move")]
        public static extern Int16 m114gl_sv_move(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double SVacc);
        /// <summary>
        /// Takes only a new velocity and a Time double. Unlike the start calls, it takes no StrVel
        /// or Tacc.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_v_change")]
        public static extern Int16 m114gl_v_change(UInt16 SwitchCardNo, UInt16 AxisNo, double NewVel, double Time);
        /// <summary>
        /// The pair with m114gl_unfix_speed_range below. Only this call takes a MaxVel; the unfix
        /// call takes card and axis alone.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_fix_speed_range")]
        public static extern Int16 m114gl_fix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo, double MaxVel);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_unfix_speed_range")]
        public static extern Int16 m114gl_unfix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// The current speed is read into a double through ref.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_current_speed")]
        public static extern Int16 m114gl_get_current_speed(UInt16 SwitchCardNo, UInt16 AxisNo, ref double speed);
        /// <summary>
        /// Takes no card or axis, so it works only on its arguments. StrVel, MaxVel and MaxSpeed go
        /// in by value, while minAccT and maxAccT are ref and must be initialised by the caller
        /// before the call. Note that MaxSpeed comes last, after the two ref outputs.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_verify_speed")]
        public static extern Int16 m114gl_verify_speed(double StrVel, double MaxVel, ref double minAccT, ref double maxAccT, double MaxSpeed);
        #endregion

        /*==========================================================================================
         *
         *  Position Move Function                                                                
         *
         *==========================================================================================*/
        #region Position Move Function
       [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_move")]
        public static extern Int16 m114gl_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Matches m114gl_start_tr_move except that the third argument is named Pos instead of
        /// Dist. The types are the same, so the compiler cannot catch a distance passed where a
        /// position is meant.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_move")]
        public static extern Int16 m114gl_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Nine arguments. SVacc and SVdec are appended after the Tacc, Tdec pair used by the tr
        /// and ta variants.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_move")]
        public static extern Int16 m114gl_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Same shape as m114gl_start_sr_move, with Pos in place of Dist.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_move")]
        public static extern Int16 m114gl_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec );
        /// <summary>
        /// The ratio is a double passed by value.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_move_ratio")]
        public static extern Int16 m114gl_set_move_ratio(UInt16 SwitchCardNo, UInt16 AxisNo, double move_ratio);
        /// <summary>
        /// Only a NewPos double is given, with no velocity or timing arguments.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_p_change")]
        public static extern Int16 m114gl_p_change(UInt16 SwitchCardNo, UInt16 AxisNo, double NewPos);
        /// <summary>
        /// BCompPulse is a UInt16, so compensation from 0 to 65535 can be passed. A value such as
        /// 70000 wraps to 4464 when cast unchecked.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_backlash_comp")]
        public static extern Int16 m114gl_backlash_comp(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 BCompPulse);
        /// <summary>
        /// Two UInt16 times, ReverseTime first and ForwardTime second. Since both share one type,
        /// only the order distinguishes them.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_suppress_vibration")]
        public static extern Int16 m114gl_suppress_vibration(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ReverseTime, UInt16 ForwardTime);
        /// <summary>
        /// idl_pulse is a UInt16 passed by value.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_idle_pulse")]
        public static extern Int16 m114gl_set_idle_pulse(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 idl_pulse);

        #endregion

        /*==========================================================================================
         *
         *  Linear Line Function                                                                
         *
         *==========================================================================================*/
        #region Linear Line Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_line2")]
        public static extern Int16 m114gl_start_tr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// AxisArray is a UInt16[], a blittable array, so the marshaler pins it and passes the
        /// address of its first element. No length is passed, so the array must be at least as long
        /// as the native code reads. The X and Y values follow in the same order as the array
        /// entries.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_line2")]
        public static extern Int16 m114gl_start_ta_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Same as the tr line2 call, with SVacc and SVdec appended after Tdec.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_line2")]
        public static extern Int16 m114gl_start_sr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Takes absolute PosX and PosY with the s-curve pair appended.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_line2")]
        public static extern Int16 m114gl_start_sa_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Adds a Z distance, so the axis array it reads is expected to hold a third entry. The
        /// length is still not passed.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_line3")]
        public static extern Int16 m114gl_start_tr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_line3")]
        public static extern Int16 m114gl_start_ta_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_line3")]
        public static extern Int16 m114gl_start_sr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_line3")]
        public static extern Int16 m114gl_start_sa_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Takes no AxisArray, so the caller cannot choose which four axes move. The only inputs
        /// are the card, four distances and the timing doubles.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_line4")]
        public static extern Int16 m114gl_start_tr_line4(UInt16 SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_line4")]
        public static extern Int16 m114gl_start_ta_line4(UInt16 SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_line4")]
        public static extern Int16 m114gl_start_sr_line4(UInt16 SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// The longest line call: four positions followed by six doubles. As with the other line4
        /// stubs, it takes no axis array.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_line4")]
        public static extern Int16 m114gl_start_sa_line4(UInt16 SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        #endregion

        /*==========================================================================================
         *
         *  Circular ARC Function                                                                
         *
         *==========================================================================================*/
        #region Circular ARC Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_arc_data_from_3points")]
        public static extern Int16 m114gl_get_arc_data_from_3points(double x0, double y0, double x1, double y1, double x2, double y2, ref double Cx, ref double Cy, ref UInt16 Dir);
        /// <summary>
        /// Pure computation with no card argument. Its DIR is a UInt16, while the start arc calls
        /// take Int16 DIR. A direction taken from m114gl_get_arc_data_from_3points (UInt16 Dir)
        /// needs a cast such as (Int16)dir, which keeps values up to 32767.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_arc_get_center")]
        public static extern Int16 m114gl_arc_get_center(double Sx, double Sy, double Ex, double Ey, double Radius, UInt16 DIR, ref double Cx, ref double Cy);   
        /// <summary>
        /// Centre and end are given as Offset values, while the ta variant below takes absolute Cx,
        /// Cy, Ex, Ey. DIR is a signed Int16.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_arc2")]
        public static extern Int16 m114gl_start_tr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute coordinates, with the same types and order as the tr call. Mixing offsets and
        /// absolutes compiles without error.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_arc2")]
        public static extern Int16 m114gl_start_ta_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);       
        /// <summary>
        /// The tr arc with SVacc and SVdec appended after Tdec.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_arc2")]
        public static extern Int16 m114gl_start_sr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_arc2")]
        public static extern Int16 m114gl_start_sa_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Has no AxisArray, and adds DistZ before DIR. Like the line4 calls, it fixes the axes on
        /// the native side.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_arc_xyz")]
        public static extern Int16 m114gl_start_tr_arc_xyz(UInt16 SwitchCardNo, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_arc_xyz")]
        public static extern Int16 m114gl_start_ta_arc_xyz(UInt16 SwitchCardNo, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sr_arc_xyz")]
        public static extern Int16 m114gl_start_sr_arc_xyz(UInt16 SwitchCardNo, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Thirteen arguments: absolute centre and end, PosZ, DIR, then six doubles. Argument order
        /// is the only guard.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_sa_arc_xyz")]
        public static extern Int16 m114gl_start_sa_arc_xyz(UInt16 SwitchCardNo, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        #endregion

        /*==========================================================================================
         *
         *  Continuous Move Function                                                                
         *
         *==========================================================================================*/
        #region Continuous Move Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_continuous_move")]
        public static extern Int16 m114gl_set_continuous_move(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 conti_logic);
        /// <summary>
        /// Returns only the Int16. Any buffer state it reports shares that value with the error
        /// codes.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_check_continuous_buffer")]
        public static extern Int16 m114gl_check_continuous_buffer(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Also returns only the Int16 and has no output parameter, the same shape as the check
        /// call above.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_continuous_buffer_status")]
        public static extern Int16 m114gl_get_continuous_buffer_status(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Card and axis only. It has the same signature as the two buffer calls above, so the
        /// names alone separate them.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_cancel_continuous_buffer")]
        public static extern Int16 m114gl_cancel_continuous_buffer(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Mirrors m114gl_start_tr_line2 exactly, and the same AxisArray rule applies. Only tr and
        /// ta continuous variants are declared here; there are no sr or sa ones.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_line2_conti")]
        public static extern Int16 m114gl_start_tr_line2_conti(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_line2_conti")]
        public static extern Int16 m114gl_start_ta_line2_conti(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_arc2_conti")]
        public static extern Int16 m114gl_start_tr_arc2_conti(UInt16 SwitchCardNo, UInt16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_arc2_conti")]
        public static extern Int16 m114gl_start_ta_arc2_conti(UInt16 SwitchCardNo, UInt16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Like m114gl_start_tr_arc_xyz, with no axis array, and the same offset arguments.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_tr_arc_xyz_conti")]
        public static extern Int16 m114gl_start_tr_arc_xyz_conti(UInt16 SwitchCardNo, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_ta_arc_xyz_conti")]
        public static extern Int16 m114gl_start_ta_arc_xyz_conti(UInt16 SwitchCardNo, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Card-wide, with no axis. on_off is a signed Int16, unlike the UInt16 switches used by
        /// the per-axis setters.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_soft_sta_signal")]
        public static extern Int16 m114gl_set_soft_sta_signal(UInt16 SwitchCardNo, Int16 on_off);
        /// <summary>
        /// Same shape as the sta signal call above, so swapping the two compiles.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_soft_stp_signal")]
        public static extern Int16 m114gl_set_soft_stp_signal(UInt16 SwitchCardNo, Int16 on_off);
        #endregion

        /*==========================================================================================
         *
         *  Synchronous Function                                                                
         *
         *==========================================================================================*/
        #region Synchronous Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sync_start_tr_move")]
        public static extern Int16 m114gl_sync_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Same signature as m114gl_start_ta_move. Only the entry point differs.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sync_start_ta_move")]
        public static extern Int16 m114gl_sync_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sync_start_sr_move")]
        public static extern Int16 m114gl_sync_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_sync_start_sa_move")]
        public static extern Int16 m114gl_sync_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Same argument list as m114gl_start_tr_line2, including the pinned AxisArray with no
        /// length.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_autosync_start_tr_line2")]
        public static extern Int16 m114gl_autosync_start_tr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_autosync_start_ta_line2")]
        public static extern Int16 m114gl_autosync_start_ta_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_autosync_start_sr_line2")]
        public static extern Int16 m114gl_autosync_start_sr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Mirrors m114gl_start_sa_line2 argument for argument.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_autosync_start_sa_line2")]
        public static extern Int16 m114gl_autosync_start_sa_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        #endregion

        /*==========================================================================================
         *
         *  Latch Function                                                                
         *
         *==========================================================================================*/
        #region Latch Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_ltc_logic")]
        public static extern Int16 m114gl_set_ltc_logic(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ltc_logic);
        /// <summary>
        /// LatchNo picks one latch on the axis. The value comes back as a double through ref.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_latch_data")]
        public static extern Int16 m114gl_get_latch_data(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LatchNo, ref double Pos);
        /// <summary>
        /// Addressed by AxisCounterNo and LatchInputNo rather than an AxisNo. Enable is a UInt16.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_FIFO_latch_src")]
        public static extern Int16 m114gl_set_FIFO_latch_src(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 LatchInputNo, UInt16 Enable);
        /// <summary>
        /// Takes the card only, so it cannot name a single axis.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_reset_latch_data")]
        public static extern Int16 m114gl_reset_latch_data(UInt16 SwitchCardNo);
        /// <summary>
        /// The length is a UInt16 written through ref.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_latch_FIFO_length")]
        public static extern Int16 m114gl_get_latch_FIFO_length(UInt16 SwitchCardNo, ref UInt16 length);
        /// <summary>
        /// Outputs are AxisCounterNo, LatchDataCnt and LatchDataTable, all by ref. LatchDataTable
        /// is declared as one Int32, so the native side receives only an address. Passing ref
        /// table[0] of an Int32[] hands over the first element's address, with no length attached.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_latch_data_from_buffer")]
        public static extern Int16 m114gl_get_latch_data_from_buffer(UInt16 SwitchCardNo, UInt16 BufferNo, ref UInt16 AxisCounterNo, ref UInt16 LatchDataCnt, ref Int32 LatchDataTable);
        #endregion

        /*==========================================================================================
         *
         *  Compare Function                                                                
         *
         *==========================================================================================*/
        #region Compare Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_general_comparator")]
        public static extern Int16 m114gl_set_general_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CmpSrc, UInt16 CmpMethod, UInt16 CmpAction, double Data);
        /// <summary>
        /// Like m114gl_set_general_comparator above but without the CmpAction argument. Data is
        /// still a double.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_trigger_comparator")]
        public static extern Int16 m114gl_set_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CmpSrc, UInt16 CmpMethod, double Data);
        /// <summary>
        /// TriggerType is a single UInt16.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_trigger_type")]
        public static extern Int16 m114gl_set_trigger_type(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 TriggerType);
        /// <summary>
        /// CompType selects which data is read, and the position comes back as a double through
        /// ref.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_check_compare_data")]
        public static extern Int16 m114gl_check_compare_data(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CompType, ref double Pos);
        /// <summary>
        /// The compare status arrives as one UInt16 through ref.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_check_compare_status")]
        public static extern Int16 m114gl_check_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 cmp_sts);
        /// <summary>
        /// Keyed by CompareNo and AxisCounterNo, not AxisNo. Start is an Int32, Interval a UInt16
        /// (0 to 65535) and TriggerNum a UInt32 (up to 4294967295). An interval of 70000 cast
        /// unchecked becomes 4464.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_auto_trigger_comparator")]
        public static extern Int16 m114gl_set_auto_trigger_comparator(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 AxisCounterNo, UInt16 DIR, Int32 Start, UInt16 Interval, UInt32 TriggerNum);
        /// <summary>
        /// On_Off is a UInt16 passed with the CompareNo.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_start_auto_trigger")]
        public static extern Int16 m114gl_start_auto_trigger(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 On_Off);
        /// <summary>
        /// The counter value is an Int32, matching the Start of the auto trigger setup.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_auto_compare_counter")]
        public static extern Int16 m114gl_set_auto_compare_counter(UInt16 SwitchCardNo, UInt16 CompareNo, Int32 SetValue);
        /// <summary>
        /// PulseWidth is a UInt16, set per CompareNo.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_trigger_pulsewidth")]
        public static extern Int16 m114gl_set_trigger_pulsewidth(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 PulseWidth);
        /// <summary>
        /// Takes the same CntMode and CntDir as m114gl_set_axis_counter below, but without
        /// SetValue.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_axis_counter_param")]
        public static extern Int16 m114gl_set_axis_counter_param(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 CntMode, UInt16 CntDir);
        /// <summary>
        /// m114gl_set_axis_counter_param plus an Int32 SetValue passed by value.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_axis_counter")]
        public static extern Int16 m114gl_set_axis_counter(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 CntMode, UInt16 CntDir, Int32 SetValue);
        /// <summary>
        /// The ref Int32 is named SetValue, as in the setter, but here it is passed by reference.
        /// The native code can write into it.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_axis_counter")]
        public static extern Int16 m114gl_get_axis_counter(UInt16 SwitchCardNo, UInt16 AxisCounterNo, ref Int32 SetValue);
        #endregion
        
		/*==========================================================================================
         *
         *  Softlimit Function                                                                
         *
         *==========================================================================================*/
        #region Softlimit Function
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_soft_limit")]
        public static extern Int16 m114gl_set_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 PLimit, Int32 NLimit);
        /// <summary>
        /// Action is a signed Int16. The bounds set by m114gl_set_soft_limit above are Int32, so
        /// unlike the double positions of m114gl_set_position they cannot hold fractions.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_enable_soft_limit")]
        public static extern Int16 m114gl_enable_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Action);
        /// <summary>
        /// Card and axis only, with no Action argument.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_disable_soft_limit")]
        public static extern Int16 m114gl_disable_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo);
		/// <summary>
		/// Takes three ref byte parameters. Each passes the address of one byte, and with ref
		/// arr[0] that is the address of an array's first element, with no length given. The Int16
		/// return is the only status.
		/// </summary>
		[DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_check_aes_key")]
        public static extern Int16 m114gl_check_aes_key(UInt16 SwitchCardNo, ref byte SI_Key, ref byte AES_Key, ref byte Validity);
        #endregion   
    }
}
