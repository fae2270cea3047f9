/*
 * Overrides members of the ElviZa.IMNet base so that each call is forwarded to a static routine of
 * the same name in one of two Motionnet classes. The first group goes to PCI_L122_DSF, and every
 * method from _spc5_open on, including all _mym4_ ones, goes to SPC5. Each method passes its
 * arguments on unchanged and in the same order, then returns the callee's short result without
 * checking it, so status handling belongs wholly to callers. This part of the class holds no
 * fields, so these methods share no state here and enforce no call order; any order the hardware
 * routines need must be kept by the caller.
 */
using System;

namespace ElviZa
{
    public partial class MNetLocal_QUARITO : ElviZa.IMNet
    {
        /// <summary>
        /// Callers holding an IMNet reference reach PCI_L122_DSF through this override.
        /// SwitchCardNo, EncNo and Mode are not range-checked here, so a bad number is reported
        /// only through the callee's return code.
        /// </summary>
        public override short _l122_dsf_set_encoder_mode(ushort SwitchCardNo, ushort EncNo, ushort Mode)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_encoder_mode(SwitchCardNo, EncNo, Mode);
        }
        /// <summary>
        /// EncPos is handed through by ref, so anything the callee writes lands in the caller's own
        /// variable. This wrapper does not look at the returned status, so callers should check it
        /// before using EncPos.
        /// </summary>
        public override short _l122_dsf_get_encoder(ushort SwitchCardNo, ushort EncNo, ref int EncPos)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_get_encoder(SwitchCardNo, EncNo, ref EncPos);
        }
        /// <summary>
        /// This is the by-value counterpart of the getter above. The int EncPos is copied into the
        /// call, so later changes to the caller's variable have no effect on what was sent.
        /// </summary>
        public override short _l122_dsf_set_encoder(ushort SwitchCardNo, ushort EncNo, int EncPos)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_encoder(SwitchCardNo, EncNo, EncPos);
        }
        public override short _l122_dsf_set_auto_compare_source(ushort SwitchCardNo, ushort CmpNo, ushort SrcEncNo)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_auto_compare_source(SwitchCardNo, CmpNo, SrcEncNo);
        }
        /// <summary>
        /// Count is a uint passed by ref straight through, so the caller's variable itself receives
        /// any value the callee writes.
        /// </summary>
        public override short _l122_dsf_get_auto_compare_count(ushort SwitchCardNo, ushort CmpNo, ref uint Count)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_get_auto_compare_count(SwitchCardNo, CmpNo, ref Count);
        }
        public override short _l122_dsf_get_auto_compare_status(ushort SwitchCardNo, ushort CmpNo, ref ushort OnOff)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_get_auto_compare_status(SwitchCardNo, CmpNo, ref OnOff);
        }
        public override short _l122_dsf_set_auto_compare_trigger(ushort SwitchCardNo, ushort CmpNo, ushort Level, ushort Width)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_auto_compare_trigger(SwitchCardNo, CmpNo, Level, Width);
        }
        /// <summary>
        /// Dir is a byte while the card and compare numbers are ushort. A caller narrowing from int
        /// must cast, and an unchecked cast drops high bits: (byte)300 gives 44 and (ushort)70000
        /// gives 4464.
        /// </summary>
        public override short _l122_dsf_set_auto_compare_function(ushort SwitchCardNo, ushort CmpNo, byte Dir, int StrPos, int Interval, uint TrgCnt)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_auto_compare_function(SwitchCardNo, CmpNo, Dir, StrPos, Interval, TrgCnt);
        }
        /// <summary>
        /// Table is an array reference, so the callee works on the caller's own array. Size travels
        /// separately and is never compared with Table.Length here, so the caller must keep them
        /// consistent, for example Size 8 with an int[8].
        /// </summary>
        public override short _l122_dsf_set_auto_compare_table(ushort SwitchCardNo, ushort CmpNo, byte Dir, ushort Size, int[] Table)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_auto_compare_table(SwitchCardNo, CmpNo, Dir, Size, Table);
        }
        public override short _l122_dsf_start_auto_compare(ushort SwitchCardNo, ushort CmpNo, ushort OnOff)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_start_auto_compare(SwitchCardNo, CmpNo, OnOff);
        }
        public override short _l122_dsf_force_trigger_output(ushort SwitchCardNo, ushort CmpNo)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_force_trigger_output(SwitchCardNo, CmpNo);
        }
        /// <summary>
        /// OnTime, OffTime and Count are all ushort, so each is limited to 0 to 65535 before the
        /// call is made. Nothing here validates their combination.
        /// </summary>
        public override short _l122_dsf_start_local_output(ushort SwitchCardNo, ushort DoNo, ushort OnTime, ushort OffTime, ushort Count)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_start_local_output(SwitchCardNo, DoNo, OnTime, OffTime, Count);
        }
        public override short _l122_dsf_stop_local_output(ushort SwitchCardNo, ushort DoNo)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_stop_local_output(SwitchCardNo, DoNo);
        }
        /// <summary>
        /// This is the read side paired with the start and stop calls above. Count comes back
        /// through the ref ushort, and the returned short still needs checking by the caller.
        /// </summary>
        public override short _l122_dsf_get_local_output_count(ushort SwitchCardNo, ushort DoNo, ref ushort Count)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_get_local_output_count(SwitchCardNo, DoNo, ref Count);
        }
        public override short _l122_dsf_start_fifo_latch(ushort SwitchCardNo, ushort LtcNo, ushort SrcEncNo, ushort Mode)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_start_fifo_latch(SwitchCardNo, LtcNo, SrcEncNo, Mode);
        }
        public override short _l122_dsf_stop_fifo_latch(ushort SwitchCardNo, ushort LtcNo)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_stop_fifo_latch(SwitchCardNo, LtcNo);
        }
        public override short _l122_dsf_get_fifo_latch_data_length(ushort SwitchCardNo, ushort LtcNo, ref ushort Length)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_get_fifo_latch_data_length(SwitchCardNo, LtcNo, ref Length);
        }
        /// <summary>
        /// LtcTable is passed as the caller's own array, so any elements the callee writes are
        /// visible to the caller. MaxSize is not checked against LtcTable.Length here, and Size is
        /// returned by ref.
        /// </summary>
        public override short _l122_dsf_get_fifo_latch_data(ushort SwitchCardNo, ushort LtcNo, ushort MaxSize, ref ushort Size, int[] LtcTable)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_get_fifo_latch_data(SwitchCardNo, LtcNo, MaxSize, ref Size, LtcTable);
        }
        public override short _l122_dsf_set_fifo_latch_filter(ushort SwitchCardNo, ushort Filter)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_fifo_latch_filter(SwitchCardNo, Filter);
        }
        /// <summary>
        /// This call takes one channel's value as a double. The _value variants below take a raw
        /// short instead, so callers choose the unit by choosing the method.
        /// </summary>
        public override short _l122_dsf_set_analog_output(ushort SwitchCardNo, ushort ChannelNo, double Volt)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_analog_output(SwitchCardNo, ChannelNo, Volt);
        }
        /// <summary>
        /// The whole Volt array reference is forwarded. Its length is not checked here, so how many
        /// channels it must cover rests with the callee.
        /// </summary>
        public override short _l122_dsf_set_analog_output_all(ushort SwitchCardNo, double[] Volt)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_analog_output_all(SwitchCardNo, Volt);
        }
        public override short _l122_dsf_set_analog_output_value(ushort SwitchCardNo, ushort ChannelNo, short Val)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_analog_output_value(SwitchCardNo, ChannelNo, Val);
        }
        /// <summary>
        /// This is the short[] counterpart of _l122_dsf_set_analog_output_all. The array is
        /// forwarded unchanged and its length is not checked here.
        /// </summary>
        public override short _l122_dsf_set_analog_output_value_all(ushort SwitchCardNo, short[] Val)
        {
            return Motionnet.PCI_L122_DSF._l122_dsf_set_analog_output_value_all(SwitchCardNo, Val);
        }

        // ******************************************************************************
        // * SPC5.H
        // ******************************************************************************
        public override short _spc5_open(ref ushort ExistBoards)
        {
            // ExistBoards is passed by ref, so the caller's variable receives whatever the callee
            // writes. This wrapper adds no state of its own and does not remember the result.
            return Motionnet.SPC5._spc5_open(ref ExistBoards);
        }
        public override short _spc5_close()
        {
            // This call takes no arguments and forwards nothing but the call itself. The returned
            // short is the only outcome the caller sees.
            return Motionnet.SPC5._spc5_close();
        }
        public override short _spc5_read_cpld_version(ushort BoardNo, ref byte Ver)
        {
            return Motionnet.SPC5._spc5_read_cpld_version(BoardNo, ref Ver);
        }
        public override short _spc5_link_mnet(ref ushort RingCount)
        {
            // RingCount comes back by ref. Unlike _spc5_get_mnet_ring_count below, no BoardNo is
            // passed, so the callee alone decides which board or boards this refers to.
            return Motionnet.SPC5._spc5_link_mnet(ref RingCount);
        }

        public override short _spc5_get_mnet_ring_count(ushort BoardNo, ref ushort Count)
        {
            return Motionnet.SPC5._spc5_get_mnet_ring_count(BoardNo, ref Count);
        }

        public override short _spc5_get_mnet_baud_rate(ushort BoardNo, ushort RingNo, ref byte BaudRate)
        {
            return Motionnet.SPC5._spc5_get_mnet_baud_rate(BoardNo, RingNo, ref BaudRate);
        }

        /// <summary>
        /// BaudRate is a byte here and in the getter above. A value read there can therefore be
        /// passed back here without any conversion.
        /// </summary>
        public override short _spc5_set_mnet_baud_rate(ushort BoardNo, ushort RingNo, byte BaudRate)
        {
            return Motionnet.SPC5._spc5_set_mnet_baud_rate(BoardNo, RingNo, BaudRate);
        }
        public override short _spc5_link_mym4(ref ushort MyM4Count)
        {
            // This mirrors _spc5_link_mnet, with MyM4Count as the by-ref output. It forwards to
            // the same SPC5 class.
            return Motionnet.SPC5._spc5_link_mym4(ref MyM4Count);
        }

        public override short _spc5_get_mym4_count(ushort BoardNo, ref ushort Count)
        {
            return Motionnet.SPC5._spc5_get_mym4_count(BoardNo, ref Count);
        }

        public override short _spc5_read_fram_byte(ushort Offset, ref byte Val)
        {
            // The FRAM read and write calls take only a ushort Offset and no board number. The
            // byte, word and dword forms differ only in the type of Val: byte, ushort or uint.
            return Motionnet.SPC5._spc5_read_fram_byte(Offset, ref Val);
        }

        public override short _spc5_read_fram_word(ushort Offset, ref ushort Val)
        {
            return Motionnet.SPC5._spc5_read_fram_word(Offset, ref Val);
        }
        public override short _spc5_read_fram_dword(ushort Offset, ref uint Val)
        {
            return Motionnet.SPC5._spc5_read_fram_dword(Offset, ref Val);
        }
        public override short _spc5_write_fram_byte(ushort Offset, byte Val)
        {
            return Motionnet.SPC5._spc5_write_fram_byte(Offset, Val);
        }

        public override short _spc5_write_fram_word(ushort Offset, ushort Val)
        {
            // Val is passed by value. Wider values must be narrowed by the caller, and an
            // unchecked (ushort) cast keeps only the low 16 bits.
            return Motionnet.SPC5._spc5_write_fram_word(Offset, Val);
        }
        public override short _spc5_write_fram_dword(ushort Offset, uint Val)
        {
            return Motionnet.SPC5._spc5_write_fram_dword(Offset, Val);
        }
        // Secure ID
        public override short _spc5_get_secure_id(byte[] SecureID)
        {
            // SecureID is a caller-allocated array passed by reference, so any bytes the callee
            // writes appear in it. Its length is not checked here.
            return Motionnet.SPC5._spc5_get_secure_id(SecureID);
        }
        public override short _spc5_gen_aes_key(byte[] SI_Key, byte[] SecureID, byte[] AES_Key)
        {
            // All three byte arrays are forwarded as the caller's own references, in the order
            // SI_Key, SecureID, AES_Key. Swapping two of them still compiles, because they share
            // one type.
            return Motionnet.SPC5._spc5_gen_aes_key(SI_Key, SecureID, AES_Key);
        }
        public override short _spc5_check_aes_key(byte[] SI_Key, byte[] AES_Key, ref byte Validity)
        {
            // Validity is a by-ref byte. The outcome therefore arrives in two places, the returned
            // short and Validity, and this wrapper inspects neither.
            return Motionnet.SPC5._spc5_check_aes_key(SI_Key, AES_Key, ref Validity);
        }

        // I/O
        public override short _spc5_read_local_di(ref byte Val)
        {
            // The local digital input and output calls carry no board or channel number. Each
            // takes or returns a whole byte, with input results coming back through Val by ref.
            return Motionnet.SPC5._spc5_read_local_di(ref Val);
        }

        public override short _spc5_read_local_do(ref byte Val)
        {
            return Motionnet.SPC5._spc5_read_local_do(ref Val);
        }

        public override short _spc5_write_local_do(byte Val)
        {
            return Motionnet.SPC5._spc5_write_local_do(Val);
        }

        public override short _spc5_read_rotary_switch(ref byte Val)
        {
            // The rotary switch value comes back in a by-ref byte, like the LED read below. No
            // board number is passed.
            return Motionnet.SPC5._spc5_read_rotary_switch(ref Val);
        }

        public override short _spc5_read_led(ref byte Val)
        {
            return Motionnet.SPC5._spc5_read_led(ref Val);
        }

        public override short _spc5_write_led(byte Val)
        {
            return Motionnet.SPC5._spc5_write_led(Val);
        }

        public override short _spc5_init_wdt()
        {
            // The watchdog group (_spc5_init_wdt, _spc5_set_wdt, _spc5_start_wdt, _spc5_stop_wdt,
            // _spc5_reset_wdt) is forwarded one call at a time. Nothing here enforces an order
            // between them or tracks whether one was started.
            return Motionnet.SPC5._spc5_init_wdt();
        }

        public override short _spc5_set_wdt(byte TimeOutPeriod, byte TimeOutUnit)
        {
            // TimeOutPeriod and TimeOutUnit are both bytes and are passed on unchanged. Their
            // meaning and valid range are judged by the callee.
            return Motionnet.SPC5._spc5_set_wdt(TimeOutPeriod, TimeOutUnit);
        }

        public override short _spc5_start_wdt()
        {
            return Motionnet.SPC5._spc5_start_wdt();
        }

        public override short _spc5_stop_wdt()
        {
            return Motionnet.SPC5._spc5_stop_wdt();
        }

        public override short _spc5_reset_wdt()
        {
            return Motionnet.SPC5._spc5_reset_wdt();
        }
        // ******************************************************************************
        // * MYM4.H
        // ******************************************************************************

        // initial
        public override short _mym4_initial(ushort BoardNo)
        {
            // The _mym4_ methods forward into Motionnet.SPC5 too, not into a separate class. Each
            // one is keyed by BoardNo, and the per-axis calls also take AxisNo.
            return Motionnet.SPC5._mym4_initial(BoardNo);
        }

        // I/O
        public override short _mym4_set_alm(ushort BoardNo, ushort AxisNo, Int16 alm_logic, Int16 alm_mode)
        {
            // Int16 is the same type as short, so these parameters accept short values directly.
            // No mapping or checking of the codes is done here.
            return Motionnet.SPC5._mym4_set_alm(BoardNo, AxisNo, alm_logic, alm_mode);
        }

        public override short _mym4_set_inp(ushort BoardNo, ushort AxisNo, Int16 inp_enable, Int16 inp_logic)
        {
            return Motionnet.SPC5._mym4_set_inp(BoardNo, AxisNo, inp_enable, inp_logic);
        }

        public override short _mym4_set_erc(ushort BoardNo, ushort AxisNo, Int16 erc_logic, Int16 erc_on_time)
        {
            return Motionnet.SPC5._mym4_set_erc(BoardNo, AxisNo, erc_logic, erc_on_time);
        }

        public override short _mym4_set_auto_erc(ushort BoardNo, ushort AxisNo, Int16 enable)
        {
            return Motionnet.SPC5._mym4_set_auto_erc(BoardNo, AxisNo, enable);
        }

        public override short _mym4_set_erc_on(ushort BoardNo, ushort AxisNo, Int16 on_off)
        {
            return Motionnet.SPC5._mym4_set_erc_on(BoardNo, AxisNo, on_off);
        }

        public override short _mym4_set_servo(ushort BoardNo, ushort AxisNo, Int16 on_off)
        {
            return Motionnet.SPC5._mym4_set_servo(BoardNo, AxisNo, on_off);
        }

        public override short _mym4_set_ralm(ushort BoardNo, ushort AxisNo, Int16 on_off)
        {
            return Motionnet.SPC5._mym4_set_ralm(BoardNo, AxisNo, on_off);
        }

        public override short _mym4_set_ell(ushort BoardNo, ushort AxisNo, Int16 ell_logic, Int16 ell_mode)
        {
            return Motionnet.SPC5._mym4_set_ell(BoardNo, AxisNo, ell_logic, ell_mode);
        }

        public override short _mym4_set_sd(ushort BoardNo, ushort AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode)
        {
            // Four Int16 settings are forwarded in declaration order. Since they share one type, a
            // caller that swaps two of them gets no compile-time error.
            return Motionnet.SPC5._mym4_set_sd(BoardNo, AxisNo, enable, sd_logic, sd_latch, sd_mode);
        }

        // Input Filter
        public override short _mym4_set_mechanical_input_filter(ushort BoardNo, ushort AxisNo, ushort ON_OFF)
        {
            // ON_OFF is a ushort here, while the other on/off switches in this section are Int16.
            // Callers may need different casts for each.
            return Motionnet.SPC5._mym4_set_mechanical_input_filter(BoardNo, AxisNo, ON_OFF);
        }

        // Pulse out/ input

        // Pulse out
        public override short _mym4_set_pls_outmode(ushort BoardNo, ushort AxisNo, Int16 pls_outmode)
        {
            return Motionnet.SPC5._mym4_set_pls_outmode(BoardNo, AxisNo, pls_outmode);
        }

        // Pulse input
        public override short _mym4_set_pls_iptmode(ushort BoardNo, ushort AxisNo, Int16 pls_iptmode, Int16 pls_logic)
        {
            return Motionnet.SPC5._mym4_set_pls_iptmode(BoardNo, AxisNo, pls_iptmode, pls_logic);
        }

        // Feedback source
        public override short _mym4_set_feedback_src(ushort BoardNo, ushort AxisNo, Int16 Src)
        {
            return Motionnet.SPC5._mym4_set_feedback_src(BoardNo, AxisNo, Src);
        }

        // Absolute reference
        public override short _mym4_set_abs_reference(ushort BoardNo, ushort AxisNo, Int16 Ref)
        {
            return Motionnet.SPC5._mym4_set_abs_reference(BoardNo, AxisNo, Ref);
        }

        // Position Move ratio
        public override short _mym4_set_move_ratio(ushort BoardNo, ushort AxisNo, float move_ratio)
        {
            // move_ratio is a float and is passed through without any scaling or check for zero or
            // negative values.
            return Motionnet.SPC5._mym4_set_move_ratio(BoardNo, AxisNo, move_ratio);
        }

        // motion done
        public override short _mym4_motion_done(ushort BoardNo, ushort AxisNo)
        {
            // Nothing is returned by ref, so the callee's answer reaches the caller only through
            // the returned short.
            return Motionnet.SPC5._mym4_motion_done(BoardNo, AxisNo);
        }

        // io status
        public override short _mym4_get_io_status(ushort BoardNo, ushort AxisNo, ref ushort io_sts)
        {
            return Motionnet.SPC5._mym4_get_io_status(BoardNo, AxisNo, ref io_sts);
        }

        // error status
        public override short _mym4_check_error(ushort BoardNo, ushort AxisNo, ref uint error)
        {
            // The error value is a uint written through the by-ref parameter, separate from the
            // short status the method returns.
            return Motionnet.SPC5._mym4_check_error(BoardNo, AxisNo, ref error);
        }

        // Stop
        public override short _mym4_sd_stop(ushort BoardNo, ushort AxisNo, float Tdec)
        {
            // The two stop calls differ in signature: this one forwards a float Tdec, while
            // _mym4_emg_stop takes only the board and axis.
            return Motionnet.SPC5._mym4_sd_stop(BoardNo, AxisNo, Tdec);
        }

        public override short _mym4_emg_stop(ushort BoardNo, ushort AxisNo)
        {
            return Motionnet.SPC5._mym4_emg_stop(BoardNo, AxisNo);
        }

        // home
        public override short _mym4_set_home_config(ushort BoardNo, ushort AxisNo, Int16 home_mode, Int16 org_logic, Int16 ez_logic, Int16 ez_count, Int16 erc_out)
        {
            return Motionnet.SPC5._mym4_set_home_config(BoardNo, AxisNo, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }

        public override short _mym4_home_move(ushort BoardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return Motionnet.SPC5._mym4_home_move(BoardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        public override short _mym4_home_search(ushort BoardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc, Int32 ORGOffset)
        {
            // The signature matches _mym4_home_move plus a trailing Int32 ORGOffset, which is
            // forwarded last, in the same position.
            return Motionnet.SPC5._mym4_home_search(BoardNo, AxisNo, Dir, StrVel, MaxVel, Tacc, ORGOffset);
        }

        public override short _mym4_escape_home(ushort BoardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return Motionnet.SPC5._mym4_escape_home(BoardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        // Jog
        public override short _mym4_jog_switch_continue(ushort BoardNo, ushort AxisNo, byte switch_logic, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_jog_switch_continue(BoardNo, AxisNo, switch_logic, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_jog_switch_step(ushort BoardNo, ushort AxisNo, byte switch_logic, Int32 Step, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // This call adds a signed Int32 Step to the continuous-jog signature. The
            // _mym4_jog_pulser_step below takes Step as a byte, so its range there is 0 to 255.
            return Motionnet.SPC5._mym4_jog_switch_step(BoardNo, AxisNo, switch_logic, Step, StrVel, MaxVel, Tacc, Tdec);
        }

        // Jog MPG
        public override short _mym4_jog_pulser_step(ushort BoardNo, ushort AxisNo, byte pulser_Dir, byte Step, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_jog_pulser_step(BoardNo, AxisNo, pulser_Dir, Step, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_jog_stop(ushort BoardNo, ushort AxisNo)
        {
            return Motionnet.SPC5._mym4_jog_stop(BoardNo, AxisNo);
        }

        public override short _mym4_get_jogio_status(ushort BoardNo, ushort AxisNo, ref ushort jogio_sts)
        {
            // jogio_sts is a by-ref ushort, like io_sts in _mym4_get_io_status. It is filled only
            // by the callee.
            return Motionnet.SPC5._mym4_get_jogio_status(BoardNo, AxisNo, ref jogio_sts);
        }

        // speed move
        public override short _mym4_tv_move(ushort BoardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return Motionnet.SPC5._mym4_tv_move(BoardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        public override short _mym4_sv_move(ushort BoardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            // _mym4_tv_move and _mym4_sv_move have identical parameter lists. The method name
            // alone picks which SPC5 routine runs.
            return Motionnet.SPC5._mym4_sv_move(BoardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        // speed limit
        public override short _mym4_fix_speed_range(ushort BoardNo, ushort AxisNo, uint MaxVel)
        {
            // Only MaxVel is given here. _mym4_unfix_speed_range takes no value, and this wrapper
            // keeps no record of whether a range is fixed.
            return Motionnet.SPC5._mym4_fix_speed_range(BoardNo, AxisNo, MaxVel);
        }

        public override short _mym4_unfix_speed_range(ushort BoardNo, ushort AxisNo)
        {
            return Motionnet.SPC5._mym4_unfix_speed_range(BoardNo, AxisNo);
        }

        // get speed
        public override short _mym4_get_current_speed(ushort BoardNo, ushort AxisNo, ref uint speed)
        {
            return Motionnet.SPC5._mym4_get_current_speed(BoardNo, AxisNo, ref speed);
        }


        // Linear Move
        // T-Curve
        public override short _mym4_start_tr_move(ushort BoardNo, ushort AxisNo, Int32 Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The tr and sr calls take Dist while the ta and sa calls take Pos. Both are signed
            // Int32, so the compiler cannot catch passing one where the other is meant.
            return Motionnet.SPC5._mym4_start_tr_move(BoardNo, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_ta_move(ushort BoardNo, ushort AxisNo, Int32 Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_ta_move(BoardNo, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        // S-Curve
        public override short _mym4_start_sr_move(ushort BoardNo, ushort AxisNo, Int32 Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sr_move(BoardNo, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_sa_move(ushort BoardNo, ushort AxisNo, Int32 Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sa_move(BoardNo, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_p_change(ushort BoardNo, ushort AxisNo, Int32 NewPos)
        {
            // NewPos is forwarded alone. Whether a move is in progress when this is called is not
            // checked here.
            return Motionnet.SPC5._mym4_p_change(BoardNo, AxisNo, NewPos);
        }

        // Linear Interpolation

        // X, Y
        // T-Curve
        public override short _mym4_start_tr_move_xy(ushort BoardNo, Int32 DistX, Int32 DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The _xy and _zu forms take no axis list: the axis pair is fixed by which SPC5
            // routine is called.
            return Motionnet.SPC5._mym4_start_tr_move_xy(BoardNo, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_ta_move_xy(ushort BoardNo, Int32 PosX, Int32 PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_ta_move_xy(BoardNo, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        // S-Curve
        public override short _mym4_start_sr_move_xy(ushort BoardNo, Int32 DistX, Int32 DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sr_move_xy(BoardNo, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_sa_move_xy(ushort BoardNo, Int32 PosX, Int32 PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sa_move_xy(BoardNo, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        // Z, U
        // T-Curve
        public override short _mym4_start_tr_move_zu(ushort BoardNo, Int32 DistX, Int32 DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // These _zu wrappers keep the X and Y parameter names, but arguments are forwarded by
            // position, so only their order matters to the callee.
            return Motionnet.SPC5._mym4_start_tr_move_zu(BoardNo, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_ta_move_zu(ushort BoardNo, Int32 PosX, Int32 PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_ta_move_zu(BoardNo, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        // S-Curve
        public override short _mym4_start_sr_move_zu(ushort BoardNo, Int32 DistX, Int32 DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sr_move_zu(BoardNo, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_sa_move_zu(ushort BoardNo, Int32 PosX, Int32 PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sa_move_zu(BoardNo, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        // Line2
        // T-Curve
        public override short _mym4_start_tr_line2(ushort BoardNo, ushort[] AxisArray, Int32 DistX, Int32 DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // AxisArray is the caller's own ushort[]. Its length is not checked against the two
            // distances here, and the callee reads it as given.
            return Motionnet.SPC5._mym4_start_tr_line2(BoardNo, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_ta_line2(ushort BoardNo, ushort[] AxisArray, Int32 PosX, Int32 PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_ta_line2(BoardNo, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        // S-Curve
        public override short _mym4_start_sr_line2(ushort BoardNo, ushort[] AxisArray, Int32 DistX, Int32 DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sr_line2(BoardNo, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_sa_line2(ushort BoardNo, ushort[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // int and Int32 are the same type, so this signature matches its siblings that use
            // Int32.
            return Motionnet.SPC5._mym4_start_sa_line2(BoardNo, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        // Line3
        // T-Curve
        public override short _mym4_start_tr_line3(ushort BoardNo, ushort[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // Line3 adds a Z value and keeps AxisArray. The Line4 calls below drop AxisArray and
            // take four values instead.
            return Motionnet.SPC5._mym4_start_tr_line3(BoardNo, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_ta_line3(ushort BoardNo, ushort[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_ta_line3(BoardNo, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec);
        }

        // S-Curve
        public override short _mym4_start_sr_line3(ushort BoardNo, ushort[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sr_line3(BoardNo, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_sa_line3(ushort BoardNo, ushort[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sa_line3(BoardNo, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec);
        }

        // Line4 
        // T-Curve
        public override short _mym4_start_tr_line4(ushort BoardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_tr_line4(BoardNo, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_ta_line4(ushort BoardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_ta_line4(BoardNo, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec);
        }

        // S-Curve
        public override short _mym4_start_sr_line4(ushort BoardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sr_line4(BoardNo, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_sa_line4(ushort BoardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sa_line4(BoardNo, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec);
        }

        // Circular Interpolation

        // Get center of an arc for a given radius and direction
        public override short _mym4_get_center(ushort BoardNo, Int32 Sx, Int32 Sy, Int32 Ex, Int32 Ey, Int32 Radius, Byte Dir, ref Int32 Cx, ref Int32 Cy)
        {
            // Cx and Cy come back by ref as Int32. Radius and Dir are inputs only.
            return Motionnet.SPC5._mym4_get_center(BoardNo, Sx, Sy, Ex, Ey, Radius, Dir, ref Cx, ref Cy);
        }

        // Get center and direction of an arc for 3 points
        public override short _mym4_get_arc_data_from_3points(ushort BoardNo, float x0, float y0, float x1, float y1, float x2, float y2, ref Int32 Cx, ref Int32 Cy, ref Byte Dir)
        {
            // The three points are given as float, but the center comes back through Int32 refs.
            // Dir is also written by ref as a byte.
            return Motionnet.SPC5._mym4_get_arc_data_from_3points(BoardNo, x0, y0, x1, y1, x2, y2, ref Cx, ref Cy, ref Dir);
        }

        //CW / CCW Arc2

        // T-Curve
        public override short _mym4_start_tr_arc2(ushort BoardNo, ushort[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The tr and sr arc calls take Offset-named values, while the ta and sa calls take Cx,
            // Cy, Ex and Ey. All are Int32, so choosing the wrong method still compiles.
            return Motionnet.SPC5._mym4_start_tr_arc2(BoardNo, AxisArray, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_ta_arc2(ushort BoardNo, ushort[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_ta_arc2(BoardNo, AxisArray, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        // S-Curve
        public override short _mym4_start_sr_arc2(ushort BoardNo, ushort[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sr_arc2(BoardNo, AxisArray, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_sa_arc2(ushort BoardNo, ushort[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_sa_arc2(BoardNo, AxisArray, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        //CW / CCW Arc[X,Y]
        public override short _mym4_start_tr_arc_xy(ushort BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_tr_arc_xy(BoardNo, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// As with the line moves, this axis-pair arc form has no AxisArray. Cx, Cy, Ex and Ey are
        /// passed straight to the _xy routine.
        /// </summary>
        public override short _mym4_start_ta_arc_xy(ushort BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_ta_arc_xy(BoardNo, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        //CW / CCW Arc[Z,U]
        public override short _mym4_start_tr_arc_zu(ushort BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.SPC5._mym4_start_tr_arc_zu(BoardNo, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _mym4_start_ta_arc_zu(ushort BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // This _zu arc call forwards the same argument list as its _xy twin. Only the SPC5
            // routine name differs.
            return Motionnet.SPC5._mym4_start_ta_arc_zu(BoardNo, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
    }
}
