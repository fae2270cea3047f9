/*
 * Exposes motion-board and ring-slave I/O functions as overrides of the IMNet base class, so
 * callers use this class in place of calling the libraries directly. Every method body is one
 * statement that forwards its arguments in the same order to a static member of SPC5 or MNet and
 * returns that call's short result unchanged. Axis-level calls are addressed by BoardNo and
 * AxisNo, while the device groups p120, g180, a122, t140 and m204 are addressed by RingNo and
 * SlaveIP. No state is kept, nothing is validated, and exceptions from the callees reach the
 * caller as thrown.
 */
using System;
using Motionnet;

namespace ElviZa
{
    public partial class MNetLocal_QUARITO : IMNet
    {
        /// <summary>
        /// Takes the arc centre and end as offsets (OffsetCx through OffsetEy), unlike the absolute
        /// variant below. All four offsets share the int type, so changing their order here would
        /// compile but silently swap coordinates.
        /// </summary>
        public override short _mym4_start_sr_arc_xy(ushort BoardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return SPC5._mym4_start_sr_arc_xy(BoardNo, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// Same shape as the offset variant above, but the centre (Cx, Cy) and end (Ex, Ey) are
        /// named as coordinates rather than offsets. StrVel and MaxVel stay uint and Tacc and Tdec
        /// stay float, and no conversion or rounding happens in this layer.
        /// </summary>
        public override short _mym4_start_sa_arc_xy(ushort BoardNo, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return SPC5._mym4_start_sa_arc_xy(BoardNo, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// The zu pair mirrors the xy pair parameter for parameter; only the target member differs,
        /// so a signature change to one pair should be matched in the other to keep the overrides
        /// parallel.
        /// </summary>
        public override short _mym4_start_sr_arc_zu(ushort BoardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return SPC5._mym4_start_sr_arc_zu(BoardNo, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short _mym4_start_sa_arc_zu(ushort BoardNo, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return SPC5._mym4_start_sa_arc_zu(BoardNo, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// Adds DistZ between the end offsets and Dir, giving three-axis motion on top of the xy
        /// arc. The argument order must match the target's, because DistZ and the offsets are all
        /// plain ints.
        /// </summary>
        public override short _mym4_start_tr_arc_xyz(ushort BoardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, int DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return SPC5._mym4_start_tr_arc_xyz(BoardNo, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DistZ, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// Absolute counterpart of the method above: PosZ takes the place of DistZ, in the same
        /// position in the argument list.
        /// </summary>
        public override short _mym4_start_ta_arc_xyz(ushort BoardNo, int Cx, int Cy, int Ex, int Ey, int PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return SPC5._mym4_start_ta_arc_xyz(BoardNo, Cx, Cy, Ex, Ey, PosZ, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// The ref parameter lets the callee write straight into the caller's int. The short result
        /// is not inspected here, so callers should check it before trusting pos.
        /// </summary>
        public override short _mym4_get_position(ushort BoardNo, ushort AxisNo, ref int pos)
        {
            return SPC5._mym4_get_position(BoardNo, AxisNo, ref pos);
        }
        /// <summary>
        /// Writes a position value for one axis. The paired getter above reads it back through a
        /// ref parameter.
        /// </summary>
        public override short _mym4_set_position(ushort BoardNo, ushort AxisNo, int pos)
        {
            return SPC5._mym4_set_position(BoardNo, AxisNo, pos);
        }
        /// <summary>
        /// Read half of the command pair; it works like _mym4_get_position but fills cmd.
        /// </summary>
        public override short _mym4_get_command(ushort BoardNo, ushort AxisNo, ref int cmd)
        {
            return SPC5._mym4_get_command(BoardNo, AxisNo, ref cmd);
        }
        /// <summary>
        /// Write half of the command pair, forwarded without range checks.
        /// </summary>
        public override short _mym4_set_command(ushort BoardNo, ushort AxisNo, int cmd)
        {
            return SPC5._mym4_set_command(BoardNo, AxisNo, cmd);
        }
        /// <summary>
        /// The error counter comes back as a short, narrower than the int used by the position and
        /// command getters, so callers must not assume the two ranges match.
        /// </summary>
        public override short _mym4_get_error_counter(ushort BoardNo, ushort AxisNo, ref short error)
        {
            return SPC5._mym4_get_error_counter(BoardNo, AxisNo, ref error);
        }
        /// <summary>
        /// Takes no value argument; the only result is the returned status.
        /// </summary>
        public override short _mym4_reset_error_counter(ushort BoardNo, ushort AxisNo)
        {
            return SPC5._mym4_reset_error_counter(BoardNo, AxisNo);
        }
        /// <summary>
        /// Reads the general counter into an int through ref.
        /// </summary>
        public override short _mym4_get_general_counter(ushort BoardNo, ushort AxisNo, ref int CntValue)
        {
            return SPC5._mym4_get_general_counter(BoardNo, AxisNo, ref CntValue);
        }
        /// <summary>
        /// The setter takes a CntSrc selector as well as the value, while the getter above takes
        /// none, so choosing the source happens only on the write side.
        /// </summary>
        public override short _mym4_set_general_counter(ushort BoardNo, ushort AxisNo, short CntSrc, int CntValue)
        {
            return SPC5._mym4_set_general_counter(BoardNo, AxisNo, CntSrc, CntValue);
        }
        /// <summary>
        /// Fills pos through ref in the same way as _mym4_get_position.
        /// </summary>
        public override short _mym4_get_target_pos(ushort BoardNo, ushort AxisNo, ref int pos)
        {
            return SPC5._mym4_get_target_pos(BoardNo, AxisNo, ref pos);
        }
        /// <summary>
        /// Despite the "reset" name, this takes an explicit pos and passes it on unchanged.
        /// </summary>
        public override short _mym4_reset_target_pos(ushort BoardNo, ushort AxisNo, int pos)
        {
            return SPC5._mym4_reset_target_pos(BoardNo, AxisNo, pos);
        }
        /// <summary>
        /// RegId and Data are forwarded raw with no checks, so any register id and 32-bit value the
        /// caller gives reaches SPC5 as is.
        /// </summary>
        public override short _mym4_write_asic_reg(ushort BoardNo, ushort AxisNo, int RegId, uint Data)
        {
            return SPC5._mym4_write_asic_reg(BoardNo, AxisNo, RegId, Data);
        }
        /// <summary>
        /// Enabling takes a uint RingCounter, and the matching disable call below takes nothing
        /// beyond the axis.
        /// </summary>
        public override short _mym4_enable_command_ring_counter(ushort BoardNo, ushort AxisNo, uint RingCounter)
        {
            return SPC5._mym4_enable_command_ring_counter(BoardNo, AxisNo, RingCounter);
        }
        /// <summary>
        /// Member name is kept as written so it matches the IMNet override it implements.
        /// </summary>
        public override short _mym4_disenable_command_ring_counter(ushort BoardNo, ushort AxisNo)
        {
            return SPC5._mym4_disenable_command_ring_counter(BoardNo, AxisNo);
        }
        /// <summary>
        /// Position-counter counterpart of the command ring-counter pair above, with the same
        /// parameter shapes.
        /// </summary>
        public override short _mym4_enable_position_ring_counter(ushort BoardNo, ushort AxisNo, uint RingCounter)
        {
            return SPC5._mym4_enable_position_ring_counter(BoardNo, AxisNo, RingCounter);
        }
        public override short _mym4_disenable_position_ring_counter(ushort BoardNo, ushort AxisNo)
        {
            return SPC5._mym4_disenable_position_ring_counter(BoardNo, AxisNo);
        }
        /// <summary>
        /// Stores PLimit and NLimit as given. Nothing here checks that PLimit is greater than
        /// NLimit or ties this call to the enable call that follows.
        /// </summary>
        public override short _mym4_set_soft_limit(ushort BoardNo, ushort AxisNo, int PLimit, int NLimit)
        {
            return SPC5._mym4_set_soft_limit(BoardNo, AxisNo, PLimit, NLimit);
        }
        /// <summary>
        /// Action is a short passed through. Any required order between setting limits and enabling
        /// them is left to the caller, since this class keeps no state between calls.
        /// </summary>
        public override short _mym4_enable_soft_limit(ushort BoardNo, ushort AxisNo, short Action)
        {
            return SPC5._mym4_enable_soft_limit(BoardNo, AxisNo, Action);
        }
        public override short _mym4_disable_soft_limit(ushort BoardNo, ushort AxisNo)
        {
            return SPC5._mym4_disable_soft_limit(BoardNo, AxisNo);
        }
        /// <summary>
        /// Board-level latch logic takes a short, while the m204 variant further down takes a
        /// ushort for a parameter with the same name.
        /// </summary>
        public override short _mym4_set_ltc_logic(ushort BoardNo, ushort AxisNo, short ltc_logic)
        {
            return SPC5._mym4_set_ltc_logic(BoardNo, AxisNo, ltc_logic);
        }
        /// <summary>
        /// LatchNo selects which latch to read, and the value lands in Pos through ref.
        /// </summary>
        public override short _mym4_get_latch_data(ushort BoardNo, ushort AxisNo, short LatchNo, ref int Pos)
        {
            return SPC5._mym4_get_latch_data(BoardNo, AxisNo, LatchNo, ref Pos);
        }
        /// <summary>
        /// Forwards the source, method and action selectors plus one int of compare data, all
        /// without checks.
        /// </summary>
        public override short _mym4_set_general_comparator(ushort BoardNo, ushort AxisNo, short CmpSrc, short CmpMethod, short CmpAction, int Data)
        {
            return SPC5._mym4_set_general_comparator(BoardNo, AxisNo, CmpSrc, CmpMethod, CmpAction, Data);
        }
        /// <summary>
        /// CompType chooses what is read back into Pos through ref.
        /// </summary>
        public override short _mym4_check_compare_data(ushort BoardNo, ushort AxisNo, short CompType, ref int Pos)
        {
            return SPC5._mym4_check_compare_data(BoardNo, AxisNo, CompType, ref Pos);
        }
        /// <summary>
        /// Status arrives as a ushort through ref; the forwarder does not decode its bits.
        /// </summary>
        public override short _mym4_check_compare_status(ushort BoardNo, ushort AxisNo, ref ushort cmp_sts)
        {
            return SPC5._mym4_check_compare_status(BoardNo, AxisNo, ref cmp_sts);
        }
        /// <summary>
        /// Sets the trigger type as a short for the axis.
        /// </summary>
        public override short _mym4_set_trigger_type(ushort BoardNo, ushort AxisNo, short TriggerType)
        {
            return SPC5._mym4_set_trigger_type(BoardNo, AxisNo, TriggerType);
        }
        /// <summary>
        /// Unlike the general comparator, the selectors here are bytes, so callers must narrow
        /// values themselves.
        /// </summary>
        public override short _mym4_enable_trigger_comparator(ushort BoardNo, ushort AxisNo, byte CmpSrc, byte CmpMethod, int CmpData)
        {
            return SPC5._mym4_enable_trigger_comparator(BoardNo, AxisNo, CmpSrc, CmpMethod, CmpData);
        }
        public override short _mym4_disable_trigger_comparator(ushort BoardNo, ushort AxisNo)
        {
            return SPC5._mym4_disable_trigger_comparator(BoardNo, AxisNo);
        }
        /// <summary>
        /// The free buffer count is a byte written through ref. Callers can read it before
        /// _mym4_add_trigger_comparator to see whether room remains, since this layer does not
        /// check.
        /// </summary>
        public override short _mym4_get_trigger_available_buffer(ushort BoardNo, ushort AxisNo, ref byte buffer)
        {
            return SPC5._mym4_get_trigger_available_buffer(BoardNo, AxisNo, ref buffer);
        }
        /// <summary>
        /// Adds one int of compare data per call, with no buffer check here.
        /// </summary>
        public override short _mym4_add_trigger_comparator(ushort BoardNo, ushort AxisNo, int CmpData)
        {
            return SPC5._mym4_add_trigger_comparator(BoardNo, AxisNo, CmpData);
        }
        /// <summary>
        /// Cancels the trigger buffer for the axis with no other arguments.
        /// </summary>
        public override short _mym4_cancel_trigger_buffer(ushort BoardNo, ushort AxisNo)
        {
            return SPC5._mym4_cancel_trigger_buffer(BoardNo, AxisNo);
        }
        /// <summary>
        /// conti_logic is forwarded as a short.
        /// </summary>
        public override short _mym4_set_continuous_move(ushort BoardNo, ushort AxisNo, short conti_logic)
        {
            return SPC5._mym4_set_continuous_move(BoardNo, AxisNo, conti_logic);
        }
        /// <summary>
        /// Takes no ref or array argument, so the returned short is the only result this call
        /// gives.
        /// </summary>
        public override short _mym4_check_continuous_buffer(ushort BoardNo, ushort AxisNo)
        {
            return SPC5._mym4_check_continuous_buffer(BoardNo, AxisNo);
        }
        /// <summary>
        /// Like _mym4_check_continuous_buffer, the status comes back only as the return value.
        /// </summary>
        public override short _mym4_get_continuous_buffer_status(ushort BoardNo, ushort AxisNo)
        {
            return SPC5._mym4_get_continuous_buffer_status(BoardNo, AxisNo);
        }
        /// <summary>
        /// Cancels the continuous buffer for the axis; nothing here tracks whether a buffer was in
        /// use.
        /// </summary>
        public override short _mym4_cancel_continuous_buffer(ushort BoardNo, ushort AxisNo)
        {
            return SPC5._mym4_cancel_continuous_buffer(BoardNo, AxisNo);
        }

        /// <summary>
        /// From here on, calls go to MNet and are addressed by RingNo and SlaveIP rather than
        /// BoardNo and AxisNo.
        /// </summary>
        public override short mnet_p120_initial(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_p120_initial(RingNo, SlaveIP);
        }
        /// <summary>
        /// DeviceID and MCU_Version are both filled through ref by one call.
        /// </summary>
        public override short mnet_p120_get_hardware_info(ushort RingNo, ushort SlaveIP, ref byte DeviceID, ref byte MCU_Version)
        {
            return MNet._mnet_p120_get_hardware_info(RingNo, SlaveIP, ref DeviceID, ref MCU_Version);
        }
        /// <summary>
        /// The start, stop and reset calls all take a ushort Channels argument and return only a
        /// status.
        /// </summary>
        public override short mnet_p120_start_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
        {
            return MNet._mnet_p120_start_channel(RingNo, SlaveIP, Channels);
        }
        public override short mnet_p120_stop_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
        {
            return MNet._mnet_p120_stop_channel(RingNo, SlaveIP, Channels);
        }
        public override short mnet_p120_reset_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
        {
            return MNet._mnet_p120_reset_channel(RingNo, SlaveIP, Channels);
        }
        /// <summary>
        /// Value is an array the caller allocates. The reference is passed, so MNet writes into the
        /// caller's elements, and neither its length nor null is checked here.
        /// </summary>
        public override short mnet_p120_get_value(ushort RingNo, ushort SlaveIP, ushort Channels, uint[] Value)
        {
            return MNet._mnet_p120_get_value(RingNo, SlaveIP, Channels, Value);
        }
        /// <summary>
        /// Takes no channel or value, only the slave address.
        /// </summary>
        public override short mnet_p120_write_eeprom(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_p120_write_eeprom(RingNo, SlaveIP);
        }
        /// <summary>
        /// Mode and time are set per Groups, while edge, average, limits and alarm output below use
        /// Channels, so the two selectors must not be swapped.
        /// </summary>
        public override short mnet_p120_set_mode(ushort RingNo, ushort SlaveIP, ushort Groups, byte Mode)
        {
            return MNet._mnet_p120_set_mode(RingNo, SlaveIP, Groups, Mode);
        }
        public override short mnet_p120_set_time(ushort RingNo, ushort SlaveIP, ushort Groups, byte Time)
        {
            return MNet._mnet_p120_set_time(RingNo, SlaveIP, Groups, Time);
        }
        public override short mnet_p120_set_edge(ushort RingNo, ushort SlaveIP, ushort Channels, byte Edge)
        {
            return MNet._mnet_p120_set_edge(RingNo, SlaveIP, Channels, Edge);
        }
        public override short mnet_p120_set_average(ushort RingNo, ushort SlaveIP, ushort Channels, byte Average)
        {
            return MNet._mnet_p120_set_average(RingNo, SlaveIP, Channels, Average);
        }
        /// <summary>
        /// Upper and lower limits are uint, so negative limits cannot be passed through this
        /// signature.
        /// </summary>
        public override short mnet_p120_set_upper_limit(ushort RingNo, ushort SlaveIP, ushort Channels, uint UpperLimit)
        {
            return MNet._mnet_p120_set_upper_limit(RingNo, SlaveIP, Channels, UpperLimit);
        }
        public override short mnet_p120_set_lower_limit(ushort RingNo, ushort SlaveIP, ushort Channels, uint LowerLimit)
        {
            return MNet._mnet_p120_set_lower_limit(RingNo, SlaveIP, Channels, LowerLimit);
        }
        public override short mnet_p120_set_alarm_out(ushort RingNo, ushort SlaveIP, ushort Channels, byte AlarmOut)
        {
            return MNet._mnet_p120_set_alarm_out(RingNo, SlaveIP, Channels, AlarmOut);
        }
        /// <summary>
        /// Power-on and safe values are a single byte with no channel argument, unlike the
        /// per-channel setters above.
        /// </summary>
        public override short mnet_p120_set_power_on_value(ushort RingNo, ushort SlaveIP, byte Value)
        {
            return MNet._mnet_p120_set_power_on_value(RingNo, SlaveIP, Value);
        }
        public override short mnet_p120_set_safe_value(ushort RingNo, ushort SlaveIP, byte Value)
        {
            return MNet._mnet_p120_set_safe_value(RingNo, SlaveIP, Value);
        }
        /// <summary>
        /// Each getter from here fills a caller-supplied array rather than a ref scalar, so the
        /// caller must allocate it with enough elements for the selected groups or channels.
        /// </summary>
        public override short mnet_p120_get_mode(ushort RingNo, ushort SlaveIP, ushort Groups, byte[] Mode)
        {
            return MNet._mnet_p120_get_mode(RingNo, SlaveIP, Groups, Mode);
        }
        public override short mnet_p120_get_time(ushort RingNo, ushort SlaveIP, ushort Groups, byte[] Time)
        {
            return MNet._mnet_p120_get_time(RingNo, SlaveIP, Groups, Time);
        }
        public override short mnet_p120_get_edge(ushort RingNo, ushort SlaveIP, ushort Channels, byte[] Edge)
        {
            return MNet._mnet_p120_get_edge(RingNo, SlaveIP, Channels, Edge);
        }
        public override short mnet_p120_get_average(ushort RingNo, ushort SlaveIP, ushort Channels, byte[] Average)
        {
            return MNet._mnet_p120_get_average(RingNo, SlaveIP, Channels, Average);
        }
        public override short mnet_p120_get_upper_limit(ushort RingNo, ushort SlaveIP, ushort Channels, uint[] UpperLimit)
        {
            return MNet._mnet_p120_get_upper_limit(RingNo, SlaveIP, Channels, UpperLimit);
        }
        public override short mnet_p120_get_lower_limit(ushort RingNo, ushort SlaveIP, ushort Channels, uint[] LowerLimit)
        {
            return MNet._mnet_p120_get_lower_limit(RingNo, SlaveIP, Channels, LowerLimit);
        }
        public override short mnet_p120_get_alarm_out(ushort RingNo, ushort SlaveIP, ushort Channels, byte[] AlarmOut)
        {
            return MNet._mnet_p120_get_alarm_out(RingNo, SlaveIP, Channels, AlarmOut);
        }
        /// <summary>
        /// Reads into a byte array even though the matching setter writes a single byte.
        /// </summary>
        public override short mnet_p120_get_power_on_value(ushort RingNo, ushort SlaveIP, byte[] Value)
        {
            return MNet._mnet_p120_get_power_on_value(RingNo, SlaveIP, Value);
        }
        public override short mnet_p120_get_safe_value(ushort RingNo, ushort SlaveIP, byte[] Value)
        {
            return MNet._mnet_p120_get_safe_value(RingNo, SlaveIP, Value);
        }
        /// <summary>
        /// Start of the g180 group, addressed the same way as p120.
        /// </summary>
        public override short mnet_g180_initial(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_g180_initial(RingNo, SlaveIP);
        }
        public override short mnet_g180_get_hardware_info(ushort RingNo, ushort SlaveIP, ref byte DeviceID, ref byte MCU_Version)
        {
            return MNet._mnet_g180_get_hardware_info(RingNo, SlaveIP, ref DeviceID, ref MCU_Version);
        }
        /// <summary>
        /// Run, stop and init mode calls take only the slave address.
        /// </summary>
        public override short mnet_g180_run_mode(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_g180_run_mode(RingNo, SlaveIP);
        }
        public override short mnet_g180_stop_mode(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_g180_stop_mode(RingNo, SlaveIP);
        }
        public override short mnet_g180_init_mode(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_g180_init_mode(RingNo, SlaveIP);
        }
        /// <summary>
        /// TargetFuncCode selects which error is reported into ErrCode through ref.
        /// </summary>
        public override short mnet_g180_get_error_code(ushort RingNo, ushort SlaveIP, byte TargetFuncCode, ref byte ErrCode)
        {
            return MNet._mnet_g180_get_error_code(RingNo, SlaveIP, TargetFuncCode, ref ErrCode);
        }
        /// <summary>
        /// Fills two caller-allocated arrays in one call: Value with uint readings and
        /// AI_Diagnostic with bytes. AA is forwarded as given.
        /// </summary>
        public override short mnet_g180_get_value(ushort RingNo, ushort SlaveIP, ushort AA, ushort Channels, uint[] Value, byte[] AI_Diagnostic)
        {
            return MNet._mnet_g180_get_value(RingNo, SlaveIP, AA, Channels, Value, AI_Diagnostic);
        }
        /// <summary>
        /// Writes one uint Value to the selected Channels at AA.
        /// </summary>
        public override short mnet_g180_set_value(ushort RingNo, ushort SlaveIP, ushort AA, ushort Channels, uint Value)
        {
            return MNet._mnet_g180_set_value(RingNo, SlaveIP, AA, Channels, Value);
        }
        /// <summary>
        /// Parity and Checksum are forwarded as bytes.
        /// </summary>
        public override short mnet_g180_auto_search(ushort RingNo, ushort SlaveIP, byte Parity, byte Checksum)
        {
            return MNet._mnet_g180_auto_search(RingNo, SlaveIP, Parity, Checksum);
        }
        /// <summary>
        /// Fills a caller-supplied byte array with the configuration for AA.
        /// </summary>
        public override short mnet_g180_get_configuration(ushort RingNo, ushort SlaveIP, ushort AA, byte[] Value)
        {
            return MNet._mnet_g180_get_configuration(RingNo, SlaveIP, AA, Value);
        }
        public override short mnet_g180_write_eeprom(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_g180_write_eeprom(RingNo, SlaveIP);
        }
        public override short mnet_g180_set_switch(ushort RingNo, ushort SlaveIP, ushort AA, byte Switch)
        {
            return MNet._mnet_g180_set_switch(RingNo, SlaveIP, AA, Switch);
        }
        /// <summary>
        /// NN, TT, CC and FF are forwarded as separate bytes in this order, and all share the byte
        /// type, so reordering them would compile.
        /// </summary>
        public override short mnet_g180_set_configuration(ushort RingNo, ushort SlaveIP, ushort AA, byte NN, byte TT, byte CC, byte FF)
        {
            return MNet._mnet_g180_set_configuration(RingNo, SlaveIP, AA, NN, TT, CC, FF);
        }
        /// <summary>
        /// Start of the a122 group.
        /// </summary>
        public override short mnet_a122_initial(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a122_initial(RingNo, SlaveIP);
        }
        public override short mnet_a122_get_hardware_info(ushort RingNo, ushort SlaveIP, ref byte DeviceID, ref byte MCU_Version)
        {
            return MNet._mnet_a122_get_hardware_info(RingNo, SlaveIP, ref DeviceID, ref MCU_Version);
        }
        public override short mnet_a122_start_output_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
        {
            return MNet._mnet_a122_start_output_channel(RingNo, SlaveIP, Channels);
        }
        public override short mnet_a122_stop_output_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
        {
            return MNet._mnet_a122_stop_output_channel(RingNo, SlaveIP, Channels);
        }
        public override short mnet_a122_reset_output_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
        {
            return MNet._mnet_a122_reset_output_channel(RingNo, SlaveIP, Channels);
        }
        /// <summary>
        /// Raw readings come back as shorts in a caller array, while the method below fills doubles
        /// instead.
        /// </summary>
        public override short mnet_a122_get_input_value(ushort RingNo, ushort SlaveIP, ushort Channels, short[] Value)
        {
            return MNet._mnet_a122_get_input_value(RingNo, SlaveIP, Channels, Value);
        }
        public override short mnet_a122_get_input_voltage(ushort RingNo, ushort SlaveIP, ushort Channels, double[] Volt)
        {
            return MNet._mnet_a122_get_input_voltage(RingNo, SlaveIP, Channels, Volt);
        }
        /// <summary>
        /// Output can be set either as a raw short or, in the next method, as a double voltage; no
        /// conversion between the two happens here.
        /// </summary>
        public override short mnet_a122_set_output_value(ushort RingNo, ushort SlaveIP, ushort Channels, short Value)
        {
            return MNet._mnet_a122_set_output_value(RingNo, SlaveIP, Channels, Value);
        }
        public override short mnet_a122_set_output_voltage(ushort RingNo, ushort SlaveIP, ushort Channels, double Volt)
        {
            return MNet._mnet_a122_set_output_voltage(RingNo, SlaveIP, Channels, Volt);
        }
        /// <summary>
        /// Unlike the p120 and g180 versions, this write takes a Type byte.
        /// </summary>
        public override short mnet_a122_write_eeprom(ushort RingNo, ushort SlaveIP, byte Type)
        {
            return MNet._mnet_a122_write_eeprom(RingNo, SlaveIP, Type);
        }
        public override short mnet_a122_set_input_mode(ushort RingNo, ushort SlaveIP, byte Mode)
        {
            return MNet._mnet_a122_set_input_mode(RingNo, SlaveIP, Mode);
        }
        public override short mnet_a122_set_input_gain(ushort RingNo, ushort SlaveIP, ushort Channels, byte Gain)
        {
            return MNet._mnet_a122_set_input_gain(RingNo, SlaveIP, Channels, Gain);
        }
        /// <summary>
        /// Each power-on and safe output setter comes in a raw short form and a double voltage
        /// form, but only the short-array getters exist further down.
        /// </summary>
        public override short mnet_a122_set_output_power_on_value(ushort RingNo, ushort SlaveIP, ushort Channels, short Value)
        {
            return MNet._mnet_a122_set_output_power_on_value(RingNo, SlaveIP, Channels, Value);
        }
        public override short mnet_a122_set_output_power_on_voltage(ushort RingNo, ushort SlaveIP, ushort Channels, double Volt)
        {
            return MNet._mnet_a122_set_output_power_on_voltage(RingNo, SlaveIP, Channels, Volt);
        }
        public override short mnet_a122_set_output_safe_value(ushort RingNo, ushort SlaveIP, ushort Channels, short Value)
        {
            return MNet._mnet_a122_set_output_safe_value(RingNo, SlaveIP, Channels, Value);
        }
        public override short mnet_a122_set_output_safe_voltage(ushort RingNo, ushort SlaveIP, ushort Channels, double Volt)
        {
            return MNet._mnet_a122_set_output_safe_voltage(RingNo, SlaveIP, Channels, Volt);
        }
        /// <summary>
        /// Input mode is one byte through ref, while gain is read per channel into an array.
        /// </summary>
        public override short mnet_a122_get_input_mode(ushort RingNo, ushort SlaveIP, ref byte Mode)
        {
            return MNet._mnet_a122_get_input_mode(RingNo, SlaveIP, ref Mode);
        }
        public override short mnet_a122_get_input_gain(ushort RingNo, ushort SlaveIP, ushort Channels, byte[] Gain)
        {
            return MNet._mnet_a122_get_input_gain(RingNo, SlaveIP, Channels, Gain);
        }
        public override short mnet_a122_get_output_power_on_value(ushort RingNo, ushort SlaveIP, ushort Channels, short[] Value)
        {
            return MNet._mnet_a122_get_output_power_on_value(RingNo, SlaveIP, Channels, Value);
        }
        public override short mnet_a122_get_output_safe_value(ushort RingNo, ushort SlaveIP, ushort Channels, short[] Value)
        {
            return MNet._mnet_a122_get_output_safe_value(RingNo, SlaveIP, Channels, Value);
        }
        /// <summary>
        /// The t140 calls forward to MNet members named without the leading underscore used by the
        /// other groups.
        /// </summary>
        public override short mnet_t140_initial(ushort RingNo, ushort SlaveIP)
        {
            return MNet.mnet_t140_initial(RingNo, SlaveIP);
        }
        public override short mnet_t140_get_hardware_info(ushort RingNo, ushort SlaveIP, ref byte DeviceID, ref byte MCU_Version)
        {
            return MNet.mnet_t140_get_hardware_info(RingNo, SlaveIP, ref DeviceID, ref MCU_Version);
        }
        public override short mnet_t140_get_value(ushort RingNo, ushort SlaveIP, ushort Channels, ushort[] Value)
        {
            return MNet.mnet_t140_get_value(RingNo, SlaveIP, Channels, Value);
        }
        public override short mnet_t140_write_eeprom(ushort RingNo, ushort SlaveIP)
        {
            return MNet.mnet_t140_write_eeprom(RingNo, SlaveIP);
        }
        /// <summary>
        /// Uses ChannelNo and AdjustPoint, one channel at a time, rather than a Channels selector.
        /// </summary>
        public override short mnet_t140_start_adjust(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ushort AdjustPoint)
        {
            return MNet.mnet_t140_start_adjust(RingNo, SlaveIP, ChannelNo, AdjustPoint);
        }
        public override short mnet_t140_set_mode(ushort RingNo, ushort SlaveIP, byte Mode)
        {
            return MNet.mnet_t140_set_mode(RingNo, SlaveIP, Mode);
        }
        public override short mnet_t140_set_gain(ushort RingNo, ushort SlaveIP, ushort Channels, byte Gain)
        {
            return MNet.mnet_t140_set_gain(RingNo, SlaveIP, Channels, Gain);
        }
        /// <summary>
        /// Takes a single ChannelNo and a short value; the getter below fills a short array for the
        /// given ChannelNo.
        /// </summary>
        public override short mnet_t140_set_temperature_adjust_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, short Value)
        {
            return MNet.mnet_t140_set_temperature_adjust_value(RingNo, SlaveIP, ChannelNo, Value);
        }
        public override short mnet_t140_get_mode(ushort RingNo, ushort SlaveIP, ref byte Mode)
        {
            return MNet.mnet_t140_get_mode(RingNo, SlaveIP, ref Mode);
        }
        public override short mnet_t140_get_gain(ushort RingNo, ushort SlaveIP, ushort Channels, byte[] Gain)
        {
            return MNet.mnet_t140_get_gain(RingNo, SlaveIP, Channels, Gain);
        }
        public override short mnet_t140_get_temperature_adjust_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, short[] Value)
        {
            return MNet.mnet_t140_get_temperature_adjust_value(RingNo, SlaveIP, ChannelNo, Value);
        }
        /// <summary>
        /// Start of the m204 group, which adds AxisNo to the ring and slave address.
        /// </summary>
        public override short mnet_m204_initial(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_m204_initial(RingNo, SlaveIP);
        }
        public override short mnet_m204_set_pls_outmode(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort pls_outmode)
        {
            return MNet._mnet_m204_set_pls_outmode(RingNo, SlaveIP, AxisNo, pls_outmode);
        }
        public override short mnet_m204_set_pls_iptmode(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort pls_iptmode, ushort pls_iptdir)
        {
            return MNet._mnet_m204_set_pls_iptmode(RingNo, SlaveIP, AxisNo, pls_iptmode, pls_iptdir);
        }
        public override short mnet_m204_set_feedback_src(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort FbkSrc)
        {
            return MNet._mnet_m204_set_feedback_src(RingNo, SlaveIP, AxisNo, FbkSrc);
        }
        public override short mnet_m204_set_abs_reference(ushort RingNo, ushort SlaveIP, ushort AxisNo, short Ref)
        {
            return MNet._mnet_m204_set_abs_reference(RingNo, SlaveIP, AxisNo, Ref);
        }
        public override short mnet_m204_set_alm(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort alm_logic, ushort alm_mode)
        {
            return MNet._mnet_m204_set_alm(RingNo, SlaveIP, AxisNo, alm_logic, alm_mode);
        }
        public override short mnet_m204_set_inp(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort inp_enable, ushort inp_logic)
        {
            return MNet._mnet_m204_set_inp(RingNo, SlaveIP, AxisNo, inp_enable, inp_logic);
        }
        /// <summary>
        /// Passes the ERC logic and both timing values as ushorts without range checks.
        /// </summary>
        public override short mnet_m204_set_erc(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort erc_logic, ushort erc_on_time, ushort erc_off_time)
        {
            return MNet._mnet_m204_set_erc(RingNo, SlaveIP, AxisNo, erc_logic, erc_on_time, erc_off_time);
        }
        /// <summary>
        /// on_off is a short here but a ushort in the svon and ralm setters below.
        /// </summary>
        public override short mnet_m204_set_erc_on(ushort RingNo, ushort SlaveIP, ushort AxisNo, short on_off)
        {
            return MNet._mnet_m204_set_erc_on(RingNo, SlaveIP, AxisNo, on_off);
        }
        /// <summary>
        /// Four short flags are forwarded in order, so swapping any two would compile.
        /// </summary>
        public override short mnet_m204_set_sd(ushort RingNo, ushort SlaveIP, ushort AxisNo, short sd_enable, short sd_logic, short sd_latch, short sd_mode)
        {
            return MNet._mnet_m204_set_sd(RingNo, SlaveIP, AxisNo, sd_enable, sd_logic, sd_latch, sd_mode);
        }
        public override short mnet_m204_set_svon(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort on_off)
        {
            return MNet._mnet_m204_set_svon(RingNo, SlaveIP, AxisNo, on_off);
        }
        public override short mnet_m204_set_ralm(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort on_off)
        {
            return MNet._mnet_m204_set_ralm(RingNo, SlaveIP, AxisNo, on_off);
        }
        public override short mnet_m204_set_ltc_logic(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort ltc_logic)
        {
            return MNet._mnet_m204_set_ltc_logic(RingNo, SlaveIP, AxisNo, ltc_logic);
        }
        public override short mnet_m204_set_el(ushort RingNo, ushort SlaveIP, ushort AxisNo, short el_mode, short el_logic)
        {
            return MNet._mnet_m204_set_el(RingNo, SlaveIP, AxisNo, el_mode, el_logic);
        }
        /// <summary>
        /// io_sts is a ushort filled through ref; its bits are not decoded here.
        /// </summary>
        public override short mnet_m204_get_io_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort io_sts)
        {
            return MNet._mnet_m204_get_io_status(RingNo, SlaveIP, AxisNo, ref io_sts);
        }
        /// <summary>
        /// Jog velocities and times are doubles in this group, unlike the uint and float motion
        /// parameters of the SPC5 arc calls.
        /// </summary>
        public override short mnet_m204_jog_switch_continue(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort SwitchLogic, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_jog_switch_continue(RingNo, SlaveIP, AxisNo, SwitchLogic, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// Adds Dist before the velocity arguments; otherwise it matches the continue variant.
        /// </summary>
        public override short mnet_m204_jog_switch_step(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort SwitchLogic, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_jog_switch_step(RingNo, SlaveIP, AxisNo, SwitchLogic, Dist, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// Dir and Step are bytes, placed before the doubles shared with the other jog calls.
        /// </summary>
        public override short mnet_m204_jog_pulser_step(ushort RingNo, ushort SlaveIP, ushort AxisNo, byte Dir, byte Step, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_jog_pulser_step(RingNo, SlaveIP, AxisNo, Dir, Step, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// Jog I/O status comes back as a ushort through ref, separate from
        /// _mnet_m204_get_io_status.
        /// </summary>
        public override short mnet_m204_get_jogio_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort Status)
        {
            return MNet._mnet_m204_get_jogio_status(RingNo, SlaveIP, AxisNo, ref Status);
        }
    }
}
