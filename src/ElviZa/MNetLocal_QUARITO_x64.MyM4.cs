/*
 * Routes one share of the motion-card calls of MNetLocal_QUARITO_x64 through overrides that each
 * return a short status code. Each m114gl_, _spc5_ and _mym4_ override returns -1 at once. It
 * reads none of its arguments and writes none of its ref parameters or arrays. Each _l122_dsf_
 * override passes its arguments unchanged and in the same order to the same-named static method on
 * PCI_L122_DSF, and returns that Int16 as it comes back. This part holds no fields or shared
 * state, so any required call order is whatever PCI_L122_DSF itself demands.
 */
using System;
using Motionnet_x64;

namespace ElviZa
{
    partial class MNetLocal_QUARITO_x64 : IMNet    
    {
        #region MOTION
        #region Trapezoid Motion Functions
        /// <summary>
        /// Returns -1 for every input. The four distances and the speed and time values are never
        /// read, so zero, negative or NaN values all give the same result and nothing is checked.
        /// </summary>
        public override short m114gl_start_tr_line4(UInt16 SwitchCardNo, double DistX, double DistY, double DistZ, double DistU,
            double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        /// <summary>
        /// Differs from m114gl_start_tr_line4 only in naming its first four values Pos rather than
        /// Dist. The body is the same constant -1, so PosX to PosU make no difference.
        /// </summary>
        public override short m114gl_start_ta_line4(UInt16 SwitchCardNo, double PosX, double PosY, double PosZ, double PosU,
            double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        #endregion
        #region S-curve Motion Functions
        /// <summary>
        /// Takes SVacc and SVdec on top of the trapezoid set but reads none of the ten doubles, and
        /// returns -1.
        /// </summary>
        public override short m114gl_start_sr_line4(UInt16 SwitchCardNo, double DistX, double DistY, double DistZ, double DistU,
            double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        /// <summary>
        /// Returns -1 with all eleven doubles unread. SwitchCardNo is not validated either, so an
        /// unknown card number gets the same -1 as a known one.
        /// </summary>
        public override short m114gl_start_sa_line4(UInt16 SwitchCardNo, double PosX, double PosY, double PosZ, double PosU,
            double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        #endregion
        #region Arc Motion Functions
        // get center
        public override short m114gl_get_arc_data_from_3points(double x0, double y0, double x1, double y1, double x2, double y2, ref double Cx, ref double Cy, ref UInt16 Dir)
        {
            // Cx, Cy and Dir are left exactly as the caller passed them. Reading them after this
            // -1 gives back the caller's own starting values, not a computed center.
            return -1;
        }
        /// <summary>
        /// Returns -1 and never writes Cx or Cy. Radius and DIR are not checked, so a radius too
        /// short to reach the end point gets the same -1 as any other.
        /// </summary>
        public override short m114gl_arc_get_center(double Sx, double Sy, double Ex, double Ey, double Radius, UInt16 DIR, ref double Cx, ref double Cy)
        {
            return -1;
        }
        // trapezoid
        public override short m114gl_start_tr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double OffsetCx, double OffsetCy,
            double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            // AxisArray is neither read nor indexed, so a null or empty array raises no exception
            // here; the result is -1.
            return -1;
        }
        /// <summary>
        /// Takes absolute Cx, Cy, Ex, Ey where the method above takes offsets. Both bodies are the
        /// constant -1, and DIR may be any Int16.
        /// </summary>
        public override short m114gl_start_ta_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double Cx, double Cy,
            double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        // s-curve
        public override short m114gl_start_sr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double OffsetCx, double OffsetCy,
            double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            // Adds SVacc and SVdec to the trapezoid arc arguments. None are used, and a null
            // AxisArray causes no exception.
            return -1;
        }
        /// <summary>
        /// Returns -1 whatever the center, end point or direction, so every call yields this same
        /// value.
        /// </summary>
        public override short m114gl_start_sa_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double Cx, double Cy,
            double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        #endregion
        #endregion

        #region COMPARE
        /// <summary>
        /// Returns -1 without reading CmpSrc, CmpMethod, CmpAction or Data. No comparator state is
        /// kept in this class.
        /// </summary>
        public override short m114gl_set_general_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CmpSrc,
            UInt16 CmpMethod, UInt16 CmpAction, double Data)
        {
            return -1;
        }
        /// <summary>
        /// Returns -1 and records nothing. A later m114gl_check_compare_data or
        /// m114gl_check_compare_status therefore has nothing set here to report.
        /// </summary>
        public override short m114gl_set_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CmpSrc,
            UInt16 CmpMethod, double Data)
        {
            return -1;
        }
        /// <summary>
        /// TriggerType is accepted as any UInt16 and ignored; the return is -1.
        /// </summary>
        public override short m114gl_set_trigger_type(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 TriggerType)
        {
            return -1;
        }
        /// <summary>
        /// Pos is a ref output that this method never writes, so it keeps whatever the caller put
        /// in. Check the -1 return before using it.
        /// </summary>
        public override short m114gl_check_compare_data(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CompType, ref double Pos)
        {
            return -1;
        }
        /// <summary>
        /// cmp_sts stays at the caller's value; AxisNo is not read before the -1.
        /// </summary>
        public override short m114gl_check_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 cmp_sts)
        {
            return -1;
        }
        /// <summary>
        /// Start, Interval and TriggerNum are unread, so no arithmetic on them, and no overflow,
        /// happens here; the method returns -1.
        /// </summary>
        public override short m114gl_set_auto_trigger_comparator(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 AxisCounterNo,
            UInt16 DIR, Int32 Start, UInt16 Interval, UInt32 TriggerNum)
        {
            return -1;
        }
        /// <summary>
        /// On_Off is ignored, so both the on and the off request return -1 and change nothing.
        /// </summary>
        public override short m114gl_start_auto_trigger(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 On_Off)
        {
            return -1;
        }
        /// <summary>
        /// SetValue is dropped. No counter is kept, so nothing links this call to
        /// m114gl_get_axis_counter below.
        /// </summary>
        public override short m114gl_set_auto_compare_counter(UInt16 SwitchCardNo, UInt16 CompareNo, Int32 SetValue)
        {
            return -1;
        }
        /// <summary>
        /// PulseWidth is not range-checked; 0 and 65535 both give -1.
        /// </summary>
        public override short m114gl_set_trigger_pulsewidth(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 PulseWidth)
        {
            return -1;
        }
        /// <summary>
        /// Returns -1 with CntMode and CntDir unread.
        /// </summary>
        public override short m114gl_set_axis_counter_param(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 CntMode, UInt16 CntDir)
        {
            return -1;
        }
        /// <summary>
        /// Takes mode, direction and a start value together. All of them are ignored and -1 is
        /// returned.
        /// </summary>
        public override short m114gl_set_axis_counter(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 CntMode, UInt16 CntDir, Int32 SetValue)
        {
            return -1;
        }
        /// <summary>
        /// SetValue is a ref output that keeps the caller's value, since the body writes nothing
        /// before returning -1.
        /// </summary>
        public override short m114gl_get_axis_counter(UInt16 SwitchCardNo, UInt16 AxisCounterNo, ref Int32 SetValue)
        {
            return -1;
        }
        /// <summary>
        /// on_off is unread, so no channel state changes; the return is -1.
        /// </summary>
        public override short m114gl_axis_output(UInt16 SwitchCardNo, UInt16 ChannelNo, UInt16 on_off)
        {
            return -1;
        }
        #endregion

        #region SL/MY SERIES

        #region PCI-L122_DSF LIBRARY

        // baseic
        public override Int16 _l122_dsf_open(ref Int16 existcards)
        {
            // Forwards to PCI_L122_DSF and returns its code unchanged. existcards is passed by
            // ref, so whatever count the callee writes goes straight into the caller's variable.
            return PCI_L122_DSF._l122_dsf_open(ref existcards);
        }
        public override Int16 _l122_dsf_close(UInt16 CardSwitchNo)
        {
            // Passes CardSwitchNo straight through. This class keeps no open or closed flag, so a
            // double close or a close before open is handled only by PCI_L122_DSF.
            return PCI_L122_DSF._l122_dsf_close(CardSwitchNo);
        }
        public override Int16 _l122_dsf_set_ring_config(UInt16 CardSwitchNo, UInt16 RingOfCard, UInt16 BaudRate)
        {
            // RingOfCard and BaudRate reach PCI_L122_DSF without validation; any range rules
            // belong to the callee.
            return PCI_L122_DSF._l122_dsf_set_ring_config(CardSwitchNo, RingOfCard, BaudRate);
        }
        public override Int16 _l122_dsf_get_start_ring_num(UInt16 CardSwitchNo, ref UInt16 RingNo)
        {
            // RingNo is ref, so the value PCI_L122_DSF writes goes into the caller's variable.
            return PCI_L122_DSF._l122_dsf_get_start_ring_num(CardSwitchNo, ref RingNo);
        }
        public override Int16 _l122_dsf_get_switch_card_num(UInt16 CardNo, ref UInt16 CardSwitchNo)
        {
            // Takes a CardNo and hands back a CardSwitchNo through ref, the number the other
            // _l122_dsf_ calls take as their first argument.
            return PCI_L122_DSF._l122_dsf_get_switch_card_num(CardNo, ref CardSwitchNo);
        }
        public override Int16 _l122_dsf_get_card_type(UInt16 CardNo, ref byte CardType)
        {
            // Unlike most calls here, this one is keyed by CardNo. CardType comes back as a single
            // byte through ref.
            return PCI_L122_DSF._l122_dsf_get_card_type(CardNo, ref CardType);
        }
        public override Int16 _l122_dsf_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 Val)
        {
            // Val is written by PCI_L122_DSF through ref; the return code passes back unchanged.
            return PCI_L122_DSF._l122_dsf_get_cpld_version(SwitchCardNo, ref Val);
        }
        public override Int16 _l122_dsf_read_local_input(UInt16 CardSwitchNo, ref byte data)
        {
            // data receives one byte through ref; no bits are masked or reordered in this method.
            return PCI_L122_DSF._l122_dsf_read_local_input(CardSwitchNo, ref data);
        }
        public override Int16 _l122_dsf_write_local_output(UInt16 CardSwitchNo, byte data)
        {
            // Writes one byte by value. This method neither masks nor remembers it, so
            // _l122_dsf_read_local_output below asks PCI_L122_DSF again rather than any cached
            // copy.
            return PCI_L122_DSF._l122_dsf_write_local_output(CardSwitchNo, data);
        }
        public override Int16 _l122_dsf_read_local_output(UInt16 CardSwitchNo, ref byte data)
        {
            return PCI_L122_DSF._l122_dsf_read_local_output(CardSwitchNo, ref data);
        }
        public override Int16 _l122_dsf_get_firmware_version(UInt16 CardSwitchNo, ref UInt16 CardVer)
        {
            // CardVer comes back through ref as a UInt16.
            return PCI_L122_DSF._l122_dsf_get_firmware_version(CardSwitchNo, ref CardVer);
        }
        public override Int16 _l122_dsf_get_security_data(UInt16 CardSwitchNo, ref byte sn_data)
        {
            // sn_data is a single ref byte, not an array.
            return PCI_L122_DSF._l122_dsf_get_security_data(CardSwitchNo, ref sn_data);
        }
        public override Int16 _l122_dsf_get_secure_id(UInt16 CardSwitchNo, byte[] SecureId)
        {
            // SecureId is an array, a reference type, so any writes PCI_L122_DSF makes go into the
            // caller's buffer. Its length is not checked here, and a null array is passed on as
            // null.
            return PCI_L122_DSF._l122_dsf_get_secure_id(CardSwitchNo, SecureId);
        }
        public override Int16 _l122_dsf_check_aes_key(UInt16 SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity)
        {
            // SI_Key and AES_Key go in as arrays and Validity comes back through ref. The
            // comparison itself is done by PCI_L122_DSF.
            return PCI_L122_DSF._l122_dsf_check_aes_key(SwitchCardNo, SI_Key, AES_Key, ref Validity);
        }
        public override Int16 _l122_dsf_gen_aes_key(UInt16 SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key)
        {
            // All three arrays are handed over with no length or null check in this method. Which
            // of them the callee fills is decided by PCI_L122_DSF.
            return PCI_L122_DSF._l122_dsf_gen_aes_key(SwitchCardNo, SI_Key, SecureID, AES_Key);
        }
        public override Int16 _l122_dsf_fram_read_word(UInt16 CardSwitchNo, UInt32 Offset, ref UInt16 Value)
        {
            // Offset is a UInt32 and Value a UInt16, so each call moves one 16-bit word; any bound
            // on Offset is applied by PCI_L122_DSF.
            return PCI_L122_DSF._l122_dsf_fram_read_word(CardSwitchNo, Offset, ref Value);
        }
        public override Int16 _l122_dsf_fram_write_word(UInt16 CardSwitchNo, UInt32 Offset, UInt16 Value)
        {
            // Writes one 16-bit word at Offset, passing both unchanged; nothing is cached here.
            return PCI_L122_DSF._l122_dsf_fram_write_word(CardSwitchNo, Offset, Value);
        }
        public override Int16 _l122_dsf_set_encoder_mode(UInt16 SwitchCardNo, UInt16 EncNo, UInt16 Mode)
        {
            // Mode is forwarded as a raw UInt16; this class defines no constants for it.
            return PCI_L122_DSF._l122_dsf_set_encoder_mode(SwitchCardNo, EncNo, Mode);
        }
        public override Int16 _l122_dsf_get_encoder(UInt16 SwitchCardNo, UInt16 EncNo, ref Int32 EncPos)
        {
            // EncPos is a signed 32-bit ref output, so negative counts come back as they are.
            return PCI_L122_DSF._l122_dsf_get_encoder(SwitchCardNo, EncNo, ref EncPos);
        }
        public override Int16 _l122_dsf_set_encoder(UInt16 SwitchCardNo, UInt16 EncNo, Int32 EncPos)
        {
            // Uses the same SwitchCardNo and EncNo pair as _l122_dsf_get_encoder above, so a value
            // set here is addressed the same way when read back.
            return PCI_L122_DSF._l122_dsf_set_encoder(SwitchCardNo, EncNo, EncPos);
        }
        // compare
        public override Int16 _l122_dsf_set_auto_compare_source(UInt16 SwitchCardNo, UInt16 CmpNo, UInt16 SrcEncNo)
        {
            // Links compare channel CmpNo to encoder SrcEncNo, forwarding both numbers unchanged.
            return PCI_L122_DSF._l122_dsf_set_auto_compare_source(SwitchCardNo, CmpNo, SrcEncNo);
        }
        public override Int16 _l122_dsf_get_auto_compare_count(UInt16 SwitchCardNo, UInt16 CmpNo, ref UInt32 Count)
        {
            // Count is an unsigned 32-bit ref output written by PCI_L122_DSF.
            return PCI_L122_DSF._l122_dsf_get_auto_compare_count(SwitchCardNo, CmpNo, ref Count);
        }
        public override Int16 _l122_dsf_get_auto_compare_status(UInt16 SwitchCardNo, UInt16 CmpNo, ref UInt16 OnOff)
        {
            // OnOff is read back through ref and has the same UInt16 type as the OnOff taken by
            // _l122_dsf_start_auto_compare below.
            return PCI_L122_DSF._l122_dsf_get_auto_compare_status(SwitchCardNo, CmpNo, ref OnOff);
        }
        public override Int16 _l122_dsf_set_auto_compare_trigger(UInt16 SwitchCardNo, UInt16 CmpNo, UInt16 Level, UInt16 Width)
        {
            // Level and Width pass through unchanged.
            return PCI_L122_DSF._l122_dsf_set_auto_compare_trigger(SwitchCardNo, CmpNo, Level, Width);
        }
        public override Int16 _l122_dsf_set_auto_compare_function(UInt16 SwitchCardNo, UInt16 CmpNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt32 TrgCnt)
        {
            // Dir is a Byte, StrPos and Interval are signed Int32 and TrgCnt is UInt32. All go to
            // PCI_L122_DSF as given, with no arithmetic on them in this method.
            return PCI_L122_DSF._l122_dsf_set_auto_compare_function(SwitchCardNo, CmpNo, Dir, StrPos, Interval, TrgCnt);
        }
        public override Int16 _l122_dsf_set_auto_compare_table(UInt16 SwitchCardNo, UInt16 CmpNo, Byte Dir, UInt16 Size, Int32[] Table)
        {
            // Size and Table are forwarded separately, so nothing here ties Size to Table.Length;
            // the array is passed as a reference.
            return PCI_L122_DSF._l122_dsf_set_auto_compare_table(SwitchCardNo, CmpNo, Dir, Size, Table);
        }
        public override Int16 _l122_dsf_start_auto_compare(UInt16 SwitchCardNo, UInt16 CmpNo, UInt16 OnOff)
        {
            // OnOff is forwarded as a UInt16.
            return PCI_L122_DSF._l122_dsf_start_auto_compare(SwitchCardNo, CmpNo, OnOff);
        }
        public override Int16 _l122_dsf_force_trigger_output(UInt16 SwitchCardNo, UInt16 CmpNo)
        {
            // Needs only the card and compare number; no position data is passed.
            return PCI_L122_DSF._l122_dsf_force_trigger_output(SwitchCardNo, CmpNo);
        }
        // local output
        public override Int16 _l122_dsf_start_local_output(UInt16 SwitchCardNo, UInt16 DoNo, UInt16 OnTime, UInt16 OffTime, UInt16 Count)
        {
            // OnTime, OffTime and Count are each UInt16 and pass through unchanged.
            return PCI_L122_DSF._l122_dsf_start_local_output(SwitchCardNo, DoNo, OnTime, OffTime, Count);
        }
        public override Int16 _l122_dsf_stop_local_output(UInt16 SwitchCardNo, UInt16 DoNo)
        {
            // Stops output DoNo by forwarding the same card and output numbers used to start it.
            return PCI_L122_DSF._l122_dsf_stop_local_output(SwitchCardNo, DoNo);
        }
        public override Int16 _l122_dsf_get_local_output_count(UInt16 SwitchCardNo, UInt16 DoNo, ref UInt16 Count)
        {
            // Count comes back through ref.
            return PCI_L122_DSF._l122_dsf_get_local_output_count(SwitchCardNo, DoNo, ref Count);
        }
        // latch
        public override Int16 _l122_dsf_start_fifo_latch(UInt16 SwitchCardNo, UInt16 LtcNo, UInt16 SrcEncNo, UInt16 Mode)
        {
            // _l122_dsf_stop_fifo_latch and the two fifo data calls below address the latch by
            // this same LtcNo.
            return PCI_L122_DSF._l122_dsf_start_fifo_latch(SwitchCardNo, LtcNo, SrcEncNo, Mode);
        }
        public override Int16 _l122_dsf_stop_fifo_latch(UInt16 SwitchCardNo, UInt16 LtcNo)
        {
            return PCI_L122_DSF._l122_dsf_stop_fifo_latch(SwitchCardNo, LtcNo);
        }
        public override Int16 _l122_dsf_get_fifo_latch_data_length(UInt16 SwitchCardNo, UInt16 LtcNo, ref UInt16 Length)
        {
            // Length is a UInt16 ref output.
            return PCI_L122_DSF._l122_dsf_get_fifo_latch_data_length(SwitchCardNo, LtcNo, ref Length);
        }
        public override Int16 _l122_dsf_get_fifo_latch_data(UInt16 SwitchCardNo, UInt16 LtcNo, UInt16 MaxSize, ref UInt16 Size, Int32[] LtcTable)
        {
            // MaxSize goes in by value and Size comes back through ref. LtcTable is an Int32 array
            // whose length this method does not compare with MaxSize.
            return PCI_L122_DSF._l122_dsf_get_fifo_latch_data(SwitchCardNo, LtcNo, MaxSize, ref Size, LtcTable);
        }
        public override Int16 _l122_dsf_set_fifo_latch_filter(UInt16 SwitchCardNo, UInt16 Filter)
        {
            // Filter is set per card; unlike the other latch calls, there is no LtcNo argument.
            return PCI_L122_DSF._l122_dsf_set_fifo_latch_filter(SwitchCardNo, Filter);
        }
        // analog
        public override Int16 _l122_dsf_set_analog_output(UInt16 SwitchCardNo, UInt16 ChannelNo, Double Volt)
        {
            // Volt is a Double forwarded without scaling.
            return PCI_L122_DSF._l122_dsf_set_analog_output(SwitchCardNo, ChannelNo, Volt);
        }
        public override Int16 _l122_dsf_set_analog_output_all(UInt16 SwitchCardNo, Double[] Volt)
        {
            // Volt is an array handed on without a length check here.
            return PCI_L122_DSF._l122_dsf_set_analog_output_all(SwitchCardNo, Volt);
        }
        public override Int16 _l122_dsf_set_analog_output_value(UInt16 SwitchCardNo, UInt16 ChannelNo, Int16 Val)
        {
            // Takes a raw Int16 value instead of volts; no conversion happens in this class.
            return PCI_L122_DSF._l122_dsf_set_analog_output_value(SwitchCardNo, ChannelNo, Val);
        }
        public override Int16 _l122_dsf_set_analog_output_value_all(UInt16 SwitchCardNo, Int16[] Val)
        {
            // Val is an Int16 array forwarded as is.
            return PCI_L122_DSF._l122_dsf_set_analog_output_value_all(SwitchCardNo, Val);
        }
        #endregion

        #region PCI-SPC5 LIBRARY

        /// <summary>
        /// Returns -1 and leaves ExistBoards as the caller set it.
        /// </summary>
        public override Int16 _spc5_open(ref UInt16 ExistBoards)
        {
            return -1;
        }
        /// <summary>
        /// Returns -1; this class holds no board state to release.
        /// </summary>
        public override Int16 _spc5_close()
        {
            return -1;
        }
        /// <summary>
        /// Ver is never written.
        /// </summary>
        public override Int16 _spc5_read_cpld_version(UInt16 BoardNo, ref byte Ver)
        {
            return -1;
        }
        /// <summary>
        /// RingCount stays at the caller's value.
        /// </summary>
        public override Int16 _spc5_link_mnet(ref UInt16 RingCount)
        {
            return -1;
        }
        /// <summary>
        /// Count stays at the caller's value.
        /// </summary>
        public override Int16 _spc5_get_mnet_ring_count(UInt16 BoardNo, ref UInt16 Count)
        {
            return -1;
        }
        /// <summary>
        /// BaudRate, a ref byte, is never written.
        /// </summary>
        public override Int16 _spc5_get_mnet_baud_rate(UInt16 BoardNo, UInt16 RingNo, ref byte BaudRate)
        {
            return -1;
        }
        /// <summary>
        /// BaudRate is ignored.
        /// </summary>
        public override Int16 _spc5_set_mnet_baud_rate(UInt16 BoardNo, UInt16 RingNo, byte BaudRate)
        {
            return -1;
        }
        /// <summary>
        /// MyM4Count is not written, so a caller that sets it to 0 still sees 0 after the -1.
        /// </summary>
        public override Int16 _spc5_link_mym4(ref UInt16 MyM4Count)
        {
            return -1;
        }
        public override Int16 _spc5_get_mym4_count(UInt16 BoardNo, ref UInt16 Count)
        {
            return -1;
        }
        /// FRAME ///
        public override Int16 _spc5_read_fram_byte(UInt16 Offset, ref byte Val)
        {
            // None of the three read methods writes Val, whether byte, word or dword; each returns
            // -1.
            return -1;
        }
        public override Int16 _spc5_read_fram_word(UInt16 Offset, ref UInt16 Val)
        {
            return -1;
        }
        public override Int16 _spc5_read_fram_dword(UInt16 Offset, ref UInt32 Val)
        {
            return -1;
        }
        /// <summary>
        /// Writes are dropped for every width and for every Offset from 0 to 65535; -1 is returned.
        /// </summary>
        public override Int16 _spc5_write_fram_byte(UInt16 Offset, byte Val)
        {
            return -1;
        }
        public override Int16 _spc5_write_fram_word(UInt16 Offset, UInt16 Val)
        {
            return -1;
        }
        public override Int16 _spc5_write_fram_dword(UInt16 Offset, UInt32 Val)
        {
            return -1;
        }
        /// SECURITY LOCK ///
        public override Int16 _spc5_get_secure_id(byte[] SecureID)
        {
            // SecureID is not touched, so the array keeps its earlier contents, and a null array
            // gives -1 without an exception.
            return -1;
        }
        public override Int16 _spc5_gen_aes_key(byte[] SI_Key, byte[] SecureID, byte[] AES_Key)
        {
            // AES_Key keeps its earlier bytes, since none of the three arrays is read or written.
            return -1;
        }
        public override Int16 _spc5_check_aes_key(byte[] SI_Key, byte[] AES_Key, ref byte Validity)
        {
            // Validity stays at the caller's value.
            return -1;
        }
        /// LOCAL IO ///
        public override Int16 _spc5_read_local_di(ref byte Val)
        {
            // Val is not written.
            return -1;
        }
        public override Int16 _spc5_read_local_do(ref byte Val)
        {
            return -1;
        }
        /// <summary>
        /// Val is discarded, so _spc5_read_local_do cannot reflect it.
        /// </summary>
        public override Int16 _spc5_write_local_do(byte Val)
        {
            return -1;
        }
        public override Int16 _spc5_read_rotary_switch(ref byte Val)
        {
            // Val is not written.
            return -1;
        }
        public override Int16 _spc5_read_led(ref byte Val)
        {
            return -1;
        }
        public override Int16 _spc5_write_led(byte Val)
        {
            // Val is ignored.
            return -1;
        }
        /// WDT ///
        public override Int16 _spc5_init_wdt()
        {
            // Each watchdog call returns -1 and keeps no timer state, so any order of init, set,
            // start, stop and reset gives the same results.
            return -1;
        }
        public override Int16 _spc5_set_wdt(byte TimeOutPeriod, byte TimeOutUnit)
        {
            // TimeOutPeriod and TimeOutUnit are ignored.
            return -1;
        }
        public override Int16 _spc5_start_wdt()
        {
            return -1;
        }
        public override Int16 _spc5_stop_wdt()
        {
            return -1;
        }
        public override Int16 _spc5_reset_wdt()
        {
            return -1;
        }
        #endregion

        #region MY-M4 LIBRARY

        // Register Setting
        public override Int16 _mym4_initial(UInt16 BoardNo)
        {
            // Returns -1 for any BoardNo. The axis settings below do not depend on it, since each
            // of them returns -1 in any case.
            return -1;
        }
        public override Int16 _mym4_set_alm(UInt16 BoardNo, UInt16 AxisNo, Int16 alm_logic, Int16 alm_mode)
        {
            // alm_logic and alm_mode are unread.
            return -1;
        }
        public override Int16 _mym4_set_inp(UInt16 BoardNo, UInt16 AxisNo, Int16 inp_enable, Int16 inp_logic)
        {
            return -1;
        }
        public override Int16 _mym4_set_erc(UInt16 BoardNo, UInt16 AxisNo, Int16 erc_logic, Int16 erc_on_time)
        {
            return -1;
        }
        public override Int16 _mym4_set_auto_erc(UInt16 BoardNo, UInt16 AxisNo, Int16 enable)
        {
            // enable is unread; nothing is stored for _mym4_set_erc_on below.
            return -1;
        }
        public override Int16 _mym4_set_erc_on(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off)
        {
            return -1;
        }
        public override Int16 _mym4_set_servo(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off)
        {
            // on_off is ignored; no servo state is kept.
            return -1;
        }
        public override Int16 _mym4_set_ralm(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off)
        {
            return -1;
        }
        public override Int16 _mym4_set_ell(UInt16 BoardNo, UInt16 AxisNo, Int16 ell_logic, Int16 ell_mode)
        {
            return -1;
        }
        public override Int16 _mym4_set_sd(UInt16 BoardNo, UInt16 AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode)
        {
            // All four sd settings are ignored.
            return -1;
        }
        public override Int16 _mym4_set_mechanical_input_filter(UInt16 BoardNo, UInt16 AxisNo, UInt16 ON_OFF)
        {
            return -1;
        }
        public override Int16 _mym4_set_pls_outmode(UInt16 BoardNo, UInt16 AxisNo, Int16 pls_outmode)
        {
            return -1;
        }
        public override Int16 _mym4_set_pls_iptmode(UInt16 BoardNo, UInt16 AxisNo, Int16 pls_iptmode, Int16 pls_logic)
        {
            return -1;
        }
        public override Int16 _mym4_set_feedback_src(UInt16 BoardNo, UInt16 AxisNo, Int16 Src)
        {
            return -1;
        }
        public override Int16 _mym4_set_abs_reference(UInt16 BoardNo, UInt16 AxisNo, Int16 Ref)
        {
            return -1;
        }
        public override Int16 _mym4_set_move_ratio(UInt16 BoardNo, UInt16 AxisNo, float move_ratio)
        {
            // move_ratio is a float that is never read, so zero or negative ratios give the same
            // -1.
            return -1;
        }
        // read status
        public override Int16 _mym4_motion_done(UInt16 BoardNo, UInt16 AxisNo)
        {
            // Has no out parameter, so the -1 return is its only result.
            return -1;
        }
        public override Int16 _mym4_get_io_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 io_sts)
        {
            // io_sts is left as passed.
            return -1;
        }
        public override Int16 _mym4_check_error(UInt16 BoardNo, UInt16 AxisNo, ref UInt32 error)
        {
            // error stays at the caller's value.
            return -1;
        }
        // stop
        public override Int16 _mym4_sd_stop(UInt16 BoardNo, UInt16 AxisNo, float Tdec)
        {
            // Tdec is ignored and no axis is stopped.
            return -1;
        }
        public override Int16 _mym4_emg_stop(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }
        // origin
        public override Int16 _mym4_set_home_config(UInt16 BoardNo, UInt16 AxisNo, Int16 home_mode, Int16 org_logic,
            Int16 ez_logic, Int16 ez_count, Int16 erc_out)
        {
            // home_mode, org_logic, ez_logic, ez_count and erc_out are all ignored.
            return -1;
        }
        public override Int16 _mym4_home_move(UInt16 BoardNo, UInt16 AxisNo, byte Dir, UInt32 StrVel, UInt32 MaxVel,
            float Tacc)
        {
            // Dir, StrVel, MaxVel and Tacc are unread, so no relation between StrVel and MaxVel is
            // checked.
            return -1;
        }
        public override Int16 _mym4_home_search(UInt16 BoardNo, UInt16 AxisNo, byte Dir, UInt32 StrVel, UInt32 MaxVel,
            float Tacc, Int32 ORGOffset)
        {
            // ORGOffset is ignored along with the speed values.
            return -1;
        }
        public override Int16 _mym4_escape_home(UInt16 BoardNo, UInt16 AxisNo, byte Dir, UInt32 StrVel, UInt32 MaxVel,
            float Tacc)
        {
            return -1;
        }
        // jog
        public override Int16 _mym4_jog_switch_continue(UInt16 BoardNo, UInt16 AxisNo, byte switch_logic,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // switch_logic and the speed and time values are unread.
            return -1;
        }
        public override Int16 _mym4_jog_switch_step(UInt16 BoardNo, UInt16 AxisNo, byte switch_logic, Int32 Step,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // Step is a signed Int32 here but a byte in _mym4_jog_pulser_step below; both are
            // ignored.
            return -1;
        }
        public override Int16 _mym4_jog_pulser_step(UInt16 BoardNo, UInt16 AxisNo, byte pulser_Dir, byte Step,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_jog_stop(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }
        public override Int16 _mym4_get_jogio_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 jogio_sts)
        {
            // jogio_sts stays at the caller's value.
            return -1;
        }
        // velocity
        public override Int16 _mym4_tv_move(UInt16 BoardNo, UInt16 AxisNo, byte Dir, UInt32 StrVel, UInt32 MaxVel,
            float Tacc)
        {
            // The tv and sv forms share one signature and the same body: -1 with nothing read.
            return -1;
        }
        public override Int16 _mym4_sv_move(UInt16 BoardNo, UInt16 AxisNo, byte Dir, UInt32 StrVel, UInt32 MaxVel,
            float Tacc)
        {
            return -1;
        }
        public override Int16 _mym4_fix_speed_range(UInt16 BoardNo, UInt16 AxisNo, UInt32 MaxVel)
        {
            // MaxVel is not stored, so _mym4_unfix_speed_range below has nothing to undo.
            return -1;
        }
        public override Int16 _mym4_unfix_speed_range(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }
        public override Int16 _mym4_get_current_speed(UInt16 BoardNo, UInt16 AxisNo, ref UInt32 speed)
        {
            // speed is never written, so it keeps the caller's value.
            return -1;
        }
        // point to point
        public override Int16 _mym4_start_tr_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel,
            float Tacc, float Tdec)
        {
            // Dist is not read, so a zero or negative distance returns the same -1.
            return -1;
        }
        public override Int16 _mym4_start_ta_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel,
            float Tacc, float Tdec)
        {
            // Pos is not read either.
            return -1;
        }
        public override Int16 _mym4_start_sr_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel,
            float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sa_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel,
            float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_p_change(UInt16 BoardNo, UInt16 AxisNo, Int32 NewPos)
        {
            // NewPos is ignored.
            return -1;
        }
        public override Int16 _mym4_start_tr_move_xy(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // The _xy and _zu point-to-point forms take two axis values without an AxisNo; all
            // eight of them return -1.
            return -1;
        }
        public override Int16 _mym4_start_ta_move_xy(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sr_move_xy(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sa_move_xy(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_tr_move_zu(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // The _zu forms name their values X and Y like the _xy forms, and return -1 in the
            // same way.
            return -1;
        }
        public override Int16 _mym4_start_ta_move_zu(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sr_move_zu(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sa_move_zu(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        // linear
        public override Int16 _mym4_start_tr_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel,
            float Tacc, float Tdec)
        {
            // AxisArray is neither indexed nor checked for length, so a two-axis call with fewer
            // entries raises nothing here.
            return -1;
        }
        public override Int16 _mym4_start_ta_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel,
            float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sr_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel,
            float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sa_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel,
            float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_tr_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // The three-axis forms likewise leave AxisArray and DistZ or PosZ unread.
            return -1;
        }
        public override Int16 _mym4_start_ta_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sr_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sa_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_tr_line4(UInt16 BoardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // The four-axis forms take no AxisArray; all four values are unread.
            return -1;
        }
        public override Int16 _mym4_start_ta_line4(UInt16 BoardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sr_line4(UInt16 BoardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sa_line4(UInt16 BoardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        // arc
        // get center
        public override Int16 _mym4_get_center(UInt16 BoardNo, Int32 Sx, Int32 Sy, Int32 Ex, Int32 Ey, Int32 Radius, byte Dir,
            ref Int32 Cx, ref Int32 Cy)
        {
            // Cx and Cy are never written, so they keep the caller's values after the -1.
            return -1;
        }
        public override Int16 _mym4_get_arc_data_from_3points(UInt16 BoardNo, float x0, float y0, float x1, float y1, float x2, float y2,
            ref Int32 Cx, ref Int32 Cy, ref byte Dir)
        {
            // Takes float points but Int32 center outputs; none of Cx, Cy or Dir is written.
            return -1;
        }
        // trapezoid
        public override Int16 _mym4_start_tr_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 OffsetCx, Int32 OffsetCy,
            Int32 OffsetEx, Int32 OffsetEy, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // The offset and absolute arc forms both ignore Dir, whatever byte it holds.
            return -1;
        }
        public override Int16 _mym4_start_ta_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey,
            byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        // s-curve
        public override Int16 _mym4_start_sr_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 OffsetCx, Int32 OffsetCy,
            Int32 OffsetEx, Int32 OffsetEy, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sa_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey,
            byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        // XY
        public override Int16 _mym4_start_tr_arc_xy(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy,
            byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // The fixed-pair arc forms, _xy and _zu, take no AxisArray; each returns -1.
            return -1;
        }
        public override Int16 _mym4_start_ta_arc_xy(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_tr_arc_zu(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy,
            byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_ta_arc_zu(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sr_arc_xy(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy,
            byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sa_arc_xy(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sr_arc_zu(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy,
            byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override Int16 _mym4_start_sa_arc_zu(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir,
            UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        // XYZ
        public override Int16 _mym4_start_tr_arc_xyz(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy,
            Int32 DistZ, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // DistZ is unread along with the arc values.
            return -1;
        }
        public override Int16 _mym4_start_ta_arc_xyz(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int32 PosZ,
            byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // PosZ is unread.
            return -1;
        }

        // counter & command
        public override Int16 _mym4_get_position(UInt16 BoardNo, UInt16 AxisNo, ref Int32 pos)
        {
            // pos is left as passed; no axis position is read.
            return -1;
        }
        public override Int16 _mym4_set_position(UInt16 BoardNo, UInt16 AxisNo, Int32 pos)
        {
            // pos is dropped, so a later _mym4_get_position still returns -1 and writes nothing.
            return -1;
        }
        public override Int16 _mym4_get_command(UInt16 BoardNo, UInt16 AxisNo, ref Int32 cmd)
        {
            // cmd stays at the caller's value.
            return -1;
        }
        public override Int16 _mym4_set_command(UInt16 BoardNo, UInt16 AxisNo, Int32 cmd)
        {
            return -1;
        }
        public override Int16 _mym4_get_error_counter(UInt16 BoardNo, UInt16 AxisNo, ref Int16 error)
        {
            // error is an Int16 here, unlike the UInt32 of _mym4_check_error, and it is never
            // written.
            return -1;
        }
        public override Int16 _mym4_reset_error_counter(UInt16 BoardNo, UInt16 AxisNo)
        {
            // Returns -1; there is no counter here to clear.
            return -1;
        }
        #endregion
        #endregion
    }
}
