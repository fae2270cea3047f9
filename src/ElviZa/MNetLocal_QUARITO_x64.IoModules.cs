/*
 * Implements the board-level _mym4_ counter, ring-counter, soft-limit, latch, comparator, trigger
 * and continuous-move overrides of the ElviZa.IMNet base class as fixed returns of -1, and passes
 * the slave-module overrides for the P120, G180, A122, T140 and M204 groups straight through to
 * static members of Motionnet_x64.MNet. Each pass-through keeps the caller's argument order and
 * forwards ref parameters by reference and array parameters as the same array object. It returns
 * the callee's short status unchanged. This part of the class holds no fields and enforces no call
 * order, so any required sequencing is left to the callee and to callers.
 */
using System;

namespace ElviZa
{
    internal partial class MNetLocal_QUARITO_x64 : ElviZa.IMNet
    {
        /// <summary>
        /// Returns -1 without reading hardware or touching its arguments, so CntValue keeps
        /// whatever the caller's variable held before the call. The result does not depend on
        /// BoardNo or AxisNo, and the same holds for each _mym4_ override down to
        /// _mym4_cancel_continuous_buffer.
        /// </summary>
        public override short _mym4_get_general_counter(ushort BoardNo, ushort AxisNo, ref int CntValue)
        {
            return (-1);
        }
        /// <summary>
        /// CntSrc and CntValue are ignored; the call changes nothing and returns -1 for any input.
        /// </summary>
        public override short _mym4_set_general_counter(ushort BoardNo, ushort AxisNo, short CntSrc, int CntValue)
        {
            return (-1);
        }
        /// <summary>
        /// pos is a ref parameter that is never assigned here, so a caller reading it after the
        /// call sees its own previous value, not a target position.
        /// </summary>
        public override short _mym4_get_target_pos(ushort BoardNo, ushort AxisNo, ref int pos)
        {
            return (-1);
        }
        /// <summary>
        /// The int pos argument is discarded and -1 is returned; no target position is reset.
        /// </summary>
        public override short _mym4_reset_target_pos(ushort BoardNo, ushort AxisNo, int pos)
        {
            return (-1);
        }
        /// <summary>
        /// RegId and Data are not used, so no register value reaches any device through this
        /// override.
        /// </summary>
        public override short _mym4_write_asic_reg(ushort BoardNo, ushort AxisNo, int RegId, uint Data)
        {
            return (-1);
        }
        /// <summary>
        /// RingCounter is ignored. Enabling and disabling the command ring counter both return -1,
        /// so calling them in either order has no effect.
        /// </summary>
        public override short _mym4_enable_command_ring_counter(ushort BoardNo, ushort AxisNo, uint RingCounter)
        {
            return (-1);
        }
        public override short _mym4_disenable_command_ring_counter(ushort BoardNo, ushort AxisNo)
        {
            return (-1);
        }
        /// <summary>
        /// The position ring counter pair behaves like the command ring counter pair: the argument
        /// is dropped and -1 is returned.
        /// </summary>
        public override short _mym4_enable_position_ring_counter(ushort BoardNo, ushort AxisNo, uint RingCounter)
        {
            return (-1);
        }
        public override short _mym4_disenable_position_ring_counter(ushort BoardNo, ushort AxisNo)
        {
            return (-1);
        }
        /// <summary>
        /// PLimit and NLimit are not stored or checked against each other. A call with PLimit below
        /// NLimit returns the same -1 as any other.
        /// </summary>
        public override short _mym4_set_soft_limit(ushort BoardNo, ushort AxisNo, int PLimit, int NLimit)
        {
            return (-1);
        }
        /// <summary>
        /// The Action code is ignored, and _mym4_disable_soft_limit below also returns -1, so soft
        /// limits are neither set nor enabled through these overrides.
        /// </summary>
        public override short _mym4_enable_soft_limit(ushort BoardNo, ushort AxisNo, short Action)
        {
            return (-1);
        }
        public override short _mym4_disable_soft_limit(ushort BoardNo, ushort AxisNo)
        {
            return (-1);
        }
        public override short _mym4_set_ltc_logic(ushort BoardNo, ushort AxisNo, short ltc_logic)
        {
            return (-1);
        }
        /// <summary>
        /// LatchNo is not range-checked and Pos is never written, so every latch number leaves the
        /// caller's variable unchanged and returns -1.
        /// </summary>
        public override short _mym4_get_latch_data(ushort BoardNo, ushort AxisNo, short LatchNo, ref int Pos)
        {
            return (-1);
        }
        /// <summary>
        /// All four comparator settings (CmpSrc, CmpMethod, CmpAction, Data) are dropped, and the
        /// call returns -1.
        /// </summary>
        public override short _mym4_set_general_comparator(ushort BoardNo, ushort AxisNo, short CmpSrc, short CmpMethod, short CmpAction, int Data)
        {
            return (-1);
        }
        /// <summary>
        /// CompType selects nothing here, and Pos stays as passed in.
        /// </summary>
        public override short _mym4_check_compare_data(ushort BoardNo, ushort AxisNo, short CompType, ref int Pos)
        {
            return (-1);
        }
        /// <summary>
        /// cmp_sts is a ref ushort that this override never assigns, so any bit tests a caller
        /// makes on it after the call read its prior contents.
        /// </summary>
        public override short _mym4_check_compare_status(ushort BoardNo, ushort AxisNo, ref ushort cmp_sts)
        {
            return (-1);
        }
        public override short _mym4_set_trigger_type(ushort BoardNo, ushort AxisNo, short TriggerType)
        {
            return (-1);
        }
        /// <summary>
        /// The byte-typed CmpSrc and CmpMethod differ from the short types used by
        /// _mym4_set_general_comparator, but both overrides ignore them and return -1.
        /// </summary>
        public override short _mym4_enable_trigger_comparator(ushort BoardNo, ushort AxisNo, byte CmpSrc, byte CmpMethod, int CmpData)
        {
            return (-1);
        }
        public override short _mym4_disable_trigger_comparator(ushort BoardNo, ushort AxisNo)
        {
            return (-1);
        }
        /// <summary>
        /// buffer is not written, so a caller using it as a free-slot count after this call works
        /// with its own initial value, while the return is -1.
        /// </summary>
        public override short _mym4_get_trigger_available_buffer(ushort BoardNo, ushort AxisNo, ref byte buffer)
        {
            return (-1);
        }
        /// <summary>
        /// CmpData is not queued anywhere. Adding, then cancelling with
        /// _mym4_cancel_trigger_buffer, leaves no state either way.
        /// </summary>
        public override short _mym4_add_trigger_comparator(ushort BoardNo, ushort AxisNo, int CmpData)
        {
            return (-1);
        }
        public override short _mym4_cancel_trigger_buffer(ushort BoardNo, ushort AxisNo)
        {
            return (-1);
        }
        public override short _mym4_set_continuous_move(ushort BoardNo, ushort AxisNo, short conti_logic)
        {
            return (-1);
        }
        /// <summary>
        /// Both continuous-buffer queries return the status short directly, and it is always -1
        /// here, so a caller that reads the return as a buffer count or flag gets -1.
        /// </summary>
        public override short _mym4_check_continuous_buffer(ushort BoardNo, ushort AxisNo)
        {
            return (-1);
        }
        public override short _mym4_get_continuous_buffer_status(ushort BoardNo, ushort AxisNo)
        {
            return (-1);
        }
        public override short _mym4_cancel_continuous_buffer(ushort BoardNo, ushort AxisNo)
        {
            return (-1);
        }
		//****************************************************************
		//* P120 module m-IO library functions *
		//****************************************************************
		public override short mnet_p120_initial(ushort RingNo, ushort SlaveIP)
		{
			// RingNo and SlaveIP go through unchanged. The short from
			// Motionnet_x64.MNet._mnet_p120_initial is returned as-is, so the meaning of any
			// nonzero code is defined by that callee, not here.
			return (Motionnet_x64.MNet._mnet_p120_initial(RingNo, SlaveIP));
		}
		public override short mnet_p120_get_hardware_info(ushort RingNo, ushort SlaveIP, ref Byte DeviceID, ref Byte MCU_Version)
		{
			// DeviceID and MCU_Version are forwarded with ref, so whatever the callee assigns
			// lands directly in the caller's variables without an intermediate copy.
			return (Motionnet_x64.MNet._mnet_p120_get_hardware_info(RingNo, SlaveIP, ref DeviceID, ref MCU_Version));
		}
		public override short mnet_p120_start_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
		{
			// Channels is passed as a raw ushort with no masking or range check here, so any value
			// from 0 to 65535 reaches _mnet_p120_start_channel; the stop and reset calls below
			// follow the same pattern.
			return (Motionnet_x64.MNet._mnet_p120_start_channel(RingNo, SlaveIP, Channels));
		}
		public override short mnet_p120_stop_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
		{
			return (Motionnet_x64.MNet._mnet_p120_stop_channel(RingNo, SlaveIP, Channels));
		}
		public override short mnet_p120_reset_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
		{
			return (Motionnet_x64.MNet._mnet_p120_reset_channel(RingNo, SlaveIP, Channels));
		}
		public override short mnet_p120_get_value(ushort RingNo, ushort SlaveIP, ushort Channels, uint[] Value)
		{
			// The caller's uint[] is passed as the same reference, so anything the callee writes
			// into it is visible to the caller. This wrapper checks neither null nor length
			// against the channels selected.
			return (Motionnet_x64.MNet._mnet_p120_get_value(RingNo, SlaveIP, Channels, Value));
		}
		public override short mnet_p120_write_eeprom(ushort RingNo, ushort SlaveIP)
		{
			// Only the ring and slave address are passed, so what gets stored is decided by the
			// callee from its own state, not by arguments of this call.
			return (Motionnet_x64.MNet._mnet_p120_write_eeprom(RingNo, SlaveIP));
		}
		public override short mnet_p120_set_mode(ushort RingNo, ushort SlaveIP, ushort Groups, Byte Mode)
		{
			// Mode and time setters take a Groups selector rather than Channels. Their getters,
			// mnet_p120_get_mode and mnet_p120_get_time, take the same Groups argument with a
			// Byte[] for the results.
			return (Motionnet_x64.MNet._mnet_p120_set_mode(RingNo, SlaveIP, Groups, Mode));
		}
		public override short mnet_p120_set_time(ushort RingNo, ushort SlaveIP, ushort Groups, Byte Time)
		{
			return (Motionnet_x64.MNet._mnet_p120_set_time(RingNo, SlaveIP, Groups, Time));
		}
		/// <summary>
		/// Each channel setter takes one scalar that is forwarded for the whole Channels selector,
		/// while the matching getter takes an array. For example, set_edge passes one Byte Edge and
		/// get_edge passes a Byte[] Edge.
		/// </summary>
		public override short mnet_p120_set_edge(ushort RingNo, ushort SlaveIP, ushort Channels, Byte Edge)
		{
			return (Motionnet_x64.MNet._mnet_p120_set_edge(RingNo, SlaveIP, Channels, Edge));
		}
		public override short mnet_p120_set_average(ushort RingNo, ushort SlaveIP, ushort Channels, Byte Average)
		{
			return (Motionnet_x64.MNet._mnet_p120_set_average(RingNo, SlaveIP, Channels, Average));
		}
		/// <summary>
		/// UpperLimit and LowerLimit are forwarded independently by two separate calls. Nothing
		/// here compares them, so an upper value below the lower one still reaches the callee.
		/// </summary>
		public override short mnet_p120_set_upper_limit(ushort RingNo, ushort SlaveIP, ushort Channels, uint UpperLimit)
		{
			return (Motionnet_x64.MNet._mnet_p120_set_upper_limit(RingNo, SlaveIP, Channels, UpperLimit));
		}
		public override short mnet_p120_set_lower_limit(ushort RingNo, ushort SlaveIP, ushort Channels, uint LowerLimit)
		{
			return (Motionnet_x64.MNet._mnet_p120_set_lower_limit(RingNo, SlaveIP, Channels, LowerLimit));
		}
		public override short mnet_p120_set_alarm_out(ushort RingNo, ushort SlaveIP, ushort Channels, Byte AlarmOut)
		{
			return (Motionnet_x64.MNet._mnet_p120_set_alarm_out(RingNo, SlaveIP, Channels, AlarmOut));
		}
		/// <summary>
		/// The power-on and safe value setters have no Channels parameter; a single Byte is
		/// forwarded for the module.
		/// </summary>
		public override short mnet_p120_set_power_on_value(ushort RingNo, ushort SlaveIP, Byte Value)
		{
			return (Motionnet_x64.MNet._mnet_p120_set_power_on_value(RingNo, SlaveIP, Value));
		}
		public override short mnet_p120_set_safe_value(ushort RingNo, ushort SlaveIP, Byte Value)
		{
			return (Motionnet_x64.MNet._mnet_p120_set_safe_value(RingNo, SlaveIP, Value));
		}
		/// <summary>
		/// The Byte[] Mode is handed over by reference for the callee to fill; its size is not
		/// checked here.
		/// </summary>
		public override short mnet_p120_get_mode(ushort RingNo, ushort SlaveIP, ushort Groups, Byte[] Mode)
		{
			return (Motionnet_x64.MNet._mnet_p120_get_mode(RingNo, SlaveIP, Groups, Mode));
		}
		public override short mnet_p120_get_time(ushort RingNo, ushort SlaveIP, ushort Groups, Byte[] Time)
		{
			return (Motionnet_x64.MNet._mnet_p120_get_time(RingNo, SlaveIP, Groups, Time));
		}
		public override short mnet_p120_get_edge(ushort RingNo, ushort SlaveIP, ushort Channels, Byte[] Edge)
		{
			return (Motionnet_x64.MNet._mnet_p120_get_edge(RingNo, SlaveIP, Channels, Edge));
		}
		public override short mnet_p120_get_average(ushort RingNo, ushort SlaveIP, ushort Channels, Byte[] Average)
		{
			return (Motionnet_x64.MNet._mnet_p120_get_average(RingNo, SlaveIP, Channels, Average));
		}
		/// <summary>
		/// The limit getters use uint[] to match the uint scalars taken by the limit setters above.
		/// </summary>
		public override short mnet_p120_get_upper_limit(ushort RingNo, ushort SlaveIP, ushort Channels, uint[] UpperLimit)
		{
			return (Motionnet_x64.MNet._mnet_p120_get_upper_limit(RingNo, SlaveIP, Channels, UpperLimit));
		}
		public override short mnet_p120_get_lower_limit(ushort RingNo, ushort SlaveIP, ushort Channels, uint[] LowerLimit)
		{
			return (Motionnet_x64.MNet._mnet_p120_get_lower_limit(RingNo, SlaveIP, Channels, LowerLimit));
		}
		public override short mnet_p120_get_alarm_out(ushort RingNo, ushort SlaveIP, ushort Channels, Byte[] AlarmOut)
		{
			return (Motionnet_x64.MNet._mnet_p120_get_alarm_out(RingNo, SlaveIP, Channels, AlarmOut));
		}
		/// <summary>
		/// The power-on and safe value getters take a Byte[] although their setters take a single
		/// Byte; the array goes through unchanged.
		/// </summary>
		public override short mnet_p120_get_power_on_value(ushort RingNo, ushort SlaveIP, Byte[] Value)
		{
			return (Motionnet_x64.MNet._mnet_p120_get_power_on_value(RingNo, SlaveIP, Value));
		}
		public override short mnet_p120_get_safe_value(ushort RingNo, ushort SlaveIP, Byte[] Value)
		{
			return (Motionnet_x64.MNet._mnet_p120_get_safe_value(RingNo, SlaveIP, Value));
		}
		//*********************************************************************
		//* G180 module m-II library functions *
		//*********************************************************************
		public override short mnet_g180_initial(ushort RingNo, ushort SlaveIP)
		{
			// This is the G180 group's entry point; like P120, it passes only the ring and slave
			// address and returns the callee's code.
			return (Motionnet_x64.MNet._mnet_g180_initial(RingNo, SlaveIP));
		}
		public override short mnet_g180_get_hardware_info(ushort RingNo, ushort SlaveIP, ref Byte DeviceID, ref Byte MCU_Version)
		{
			// The ref outputs are forwarded by reference, exactly as in the P120 hardware-info
			// wrapper.
			return (Motionnet_x64.MNet._mnet_g180_get_hardware_info(RingNo, SlaveIP, ref DeviceID, ref MCU_Version));
		}
		public override short mnet_g180_run_mode(ushort RingNo, ushort SlaveIP)
		{
			// Run, stop and init mode each forward only RingNo and SlaveIP. No mode is tracked in
			// this class, so switching between them depends entirely on the callee.
			return (Motionnet_x64.MNet._mnet_g180_run_mode(RingNo, SlaveIP));
		}
		public override short mnet_g180_stop_mode(ushort RingNo, ushort SlaveIP)
		{
			return (Motionnet_x64.MNet._mnet_g180_stop_mode(RingNo, SlaveIP));
		}
		public override short mnet_g180_init_mode(ushort RingNo, ushort SlaveIP)
		{
			return (Motionnet_x64.MNet._mnet_g180_init_mode(RingNo, SlaveIP));
		}
		public override short mnet_g180_get_error_code(ushort RingNo, ushort SlaveIP, Byte TargetFuncCode, ref Byte ErrCode)
		{
			// TargetFuncCode is passed by value and ErrCode by ref, so the error byte the callee
			// writes appears in the caller's variable.
			return (Motionnet_x64.MNet._mnet_g180_get_error_code(RingNo, SlaveIP, TargetFuncCode, ref ErrCode));
		}
		public override short mnet_g180_get_value(ushort RingNo, ushort SlaveIP, ushort AA, ushort Channels, uint[] Value, Byte[] AI_Diagnostic)
		{
			// Two caller arrays, Value and AI_Diagnostic, are passed through as references in that
			// order. AA and Channels are forwarded untouched.
			return (Motionnet_x64.MNet._mnet_g180_get_value(RingNo, SlaveIP, AA, Channels, Value, AI_Diagnostic));
		}
		public override short mnet_g180_set_value(ushort RingNo, ushort SlaveIP, ushort AA, ushort Channels, uint Value)
		{
			return (Motionnet_x64.MNet._mnet_g180_set_value(RingNo, SlaveIP, AA, Channels, Value));
		}
		public override short mnet_g180_auto_search(ushort RingNo, ushort SlaveIP, Byte Parity, Byte Checksum)
		{
			// Parity and Checksum are passed by value as Byte with no range check.
			return (Motionnet_x64.MNet._mnet_g180_auto_search(RingNo, SlaveIP, Parity, Checksum));
		}
		public override short mnet_g180_get_configuration(ushort RingNo, ushort SlaveIP, ushort AA, Byte[] Value)
		{
			// The caller-supplied Byte[] Value receives whatever the callee writes for the given
			// AA.
			return (Motionnet_x64.MNet._mnet_g180_get_configuration(RingNo, SlaveIP, AA, Value));
		}
		public override short mnet_g180_write_eeprom(ushort RingNo, ushort SlaveIP)
		{
			return (Motionnet_x64.MNet._mnet_g180_write_eeprom(RingNo, SlaveIP));
		}
		public override short mnet_g180_set_switch(ushort RingNo, ushort SlaveIP, ushort AA, Byte Switch)
		{
			return (Motionnet_x64.MNet._mnet_g180_set_switch(RingNo, SlaveIP, AA, Switch));
		}
		public override short mnet_g180_set_configuration(ushort RingNo, ushort SlaveIP, ushort AA, Byte NN, Byte TT, Byte CC, Byte FF)
		{
			// NN, TT, CC and FF are all Byte and are forwarded positionally. A swap in this
			// argument list would still compile, so their order must match the callee's signature.
			return (Motionnet_x64.MNet._mnet_g180_set_configuration(RingNo, SlaveIP, AA, NN, TT, CC, FF));
		}

		//****************************************************************
		//* A122 module m-IO library functions *
		//****************************************************************
		public override short mnet_a122_initial(ushort RingNo, ushort SlaveIP)
		{
			// This is the A122 group's entry point, forwarding ring and slave address only.
			return (Motionnet_x64.MNet._mnet_a122_initial(RingNo, SlaveIP));
		}
		public override short mnet_a122_get_hardware_info(ushort RingNo, ushort SlaveIP, ref Byte DeviceID, ref Byte MCU_Version)
		{
			return (Motionnet_x64.MNet._mnet_a122_get_hardware_info(RingNo, SlaveIP, ref DeviceID, ref MCU_Version));
		}
		/// <summary>
		/// The output-channel start, stop and reset wrappers forward the Channels ushort unchanged
		/// to their respective _mnet_a122_ calls.
		/// </summary>
		public override short mnet_a122_start_output_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
		{
			return (Motionnet_x64.MNet._mnet_a122_start_output_channel(RingNo, SlaveIP, Channels));
		}
		public override short mnet_a122_stop_output_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
		{
			return (Motionnet_x64.MNet._mnet_a122_stop_output_channel(RingNo, SlaveIP, Channels));
		}
		public override short mnet_a122_reset_output_channel(ushort RingNo, ushort SlaveIP, ushort Channels)
		{
			return (Motionnet_x64.MNet._mnet_a122_reset_output_channel(RingNo, SlaveIP, Channels));
		}
		public override short mnet_a122_get_input_value(ushort RingNo, ushort SlaveIP, ushort Channels, Int16[] Value)
		{
			// Input can be read in two forms: raw values into an Int16[], or voltages into a
			// Double[] (next method). Each array is passed by reference for the callee to fill.
			return (Motionnet_x64.MNet._mnet_a122_get_input_value(RingNo, SlaveIP, Channels, Value));
		}
		public override short mnet_a122_get_input_voltage(ushort RingNo, ushort SlaveIP, ushort Channels, Double[] Volt)
		{
			return (Motionnet_x64.MNet._mnet_a122_get_input_voltage(RingNo, SlaveIP, Channels, Volt));
		}
		public override short mnet_a122_set_output_value(ushort RingNo, ushort SlaveIP, ushort Channels, Int16 Value)
		{
			// Output likewise has a raw Int16 form and a Double voltage form (next method); this
			// wrapper does no conversion between them.
			return (Motionnet_x64.MNet._mnet_a122_set_output_value(RingNo, SlaveIP, Channels, Value));
		}
		public override short mnet_a122_set_output_voltage(ushort RingNo, ushort SlaveIP, ushort Channels, Double Volt)
		{
			return (Motionnet_x64.MNet._mnet_a122_set_output_voltage(RingNo, SlaveIP, Channels, Volt));
		}
		public override short mnet_a122_write_eeprom(ushort RingNo, ushort SlaveIP, Byte Type)
		{
			// Unlike the P120 and G180 write_eeprom wrappers, this one passes an extra Type byte,
			// forwarded unchanged.
			return (Motionnet_x64.MNet._mnet_a122_write_eeprom(RingNo, SlaveIP, Type));
		}
		public override short mnet_a122_set_input_mode(ushort RingNo, ushort SlaveIP, Byte Mode)
		{
			// The input mode setter has no Channels argument, and its getter
			// mnet_a122_get_input_mode returns the mode through a single ref Byte.
			return (Motionnet_x64.MNet._mnet_a122_set_input_mode(RingNo, SlaveIP, Mode));
		}
		public override short mnet_a122_set_input_gain(ushort RingNo, ushort SlaveIP, ushort Channels, Byte Gain)
		{
			return (Motionnet_x64.MNet._mnet_a122_set_input_gain(RingNo, SlaveIP, Channels, Gain));
		}
		/// <summary>
		/// Power-on and safe outputs each come in value (Int16) and voltage (Double) setters; the
		/// getters below exist only for the Int16 value forms, each filling an Int16[].
		/// </summary>
		public override short mnet_a122_set_output_power_on_value(ushort RingNo, ushort SlaveIP, ushort Channels, Int16 Value)
		{
			return (Motionnet_x64.MNet._mnet_a122_set_output_power_on_value(RingNo, SlaveIP, Channels, Value));
		}
		public override short mnet_a122_set_output_power_on_voltage(ushort RingNo, ushort SlaveIP, ushort Channels, Double Volt)
		{
			return (Motionnet_x64.MNet._mnet_a122_set_output_power_on_voltage(RingNo, SlaveIP, Channels, Volt));
		}
		public override short mnet_a122_set_output_safe_value(ushort RingNo, ushort SlaveIP, ushort Channels, Int16 Value)
		{
			return (Motionnet_x64.MNet._mnet_a122_set_output_safe_value(RingNo, SlaveIP, Channels, Value));
		}
		public override short mnet_a122_set_output_safe_voltage(ushort RingNo, ushort SlaveIP, ushort Channels, Double Volt)
		{
			return (Motionnet_x64.MNet._mnet_a122_set_output_safe_voltage(RingNo, SlaveIP, Channels, Volt));
		}
		public override short mnet_a122_get_input_mode(ushort RingNo, ushort SlaveIP, ref Byte Mode)
		{
			return (Motionnet_x64.MNet._mnet_a122_get_input_mode(RingNo, SlaveIP, ref Mode));
		}
		/// <summary>
		/// Gain is set per Channels with one Byte, but read back into a Byte[] supplied by the
		/// caller.
		/// </summary>
		public override short mnet_a122_get_input_gain(ushort RingNo, ushort SlaveIP, ushort Channels, Byte[] Gain)
		{
			return (Motionnet_x64.MNet._mnet_a122_get_input_gain(RingNo, SlaveIP, Channels, Gain));
		}
		public override short mnet_a122_get_output_power_on_value(ushort RingNo, ushort SlaveIP, ushort Channels, Int16[] Value)
		{
			return (Motionnet_x64.MNet._mnet_a122_get_output_power_on_value(RingNo, SlaveIP, Channels, Value));
		}
		public override short mnet_a122_get_output_safe_value(ushort RingNo, ushort SlaveIP, ushort Channels, Int16[] Value)
		{
			return (Motionnet_x64.MNet._mnet_a122_get_output_safe_value(RingNo, SlaveIP, Channels, Value));
		}

		//****************************************************************
		//* T140 module m-IO library functions *
		//****************************************************************
		public override short mnet_t140_initial(ushort RingNo, ushort SlaveIP)
		{
			// The T140 wrappers call Motionnet_x64.MNet members named mnet_t140_* without the
			// leading underscore used by the other groups, and return their results unchanged.
			return (Motionnet_x64.MNet.mnet_t140_initial(RingNo, SlaveIP));
		}
		public override short mnet_t140_get_hardware_info(ushort RingNo, ushort SlaveIP, ref Byte DeviceID, ref Byte MCU_Version)
		{
			return (Motionnet_x64.MNet.mnet_t140_get_hardware_info(RingNo, SlaveIP, ref DeviceID, ref MCU_Version));
		}
		public override short mnet_t140_get_value(ushort RingNo, ushort SlaveIP, ushort Channels, ushort[] Value)
		{
			// Readings are collected into a ushort[] supplied by the caller and passed by
			// reference.
			return (Motionnet_x64.MNet.mnet_t140_get_value(RingNo, SlaveIP, Channels, Value));
		}
		public override short mnet_t140_write_eeprom(ushort RingNo, ushort SlaveIP)
		{
			return (Motionnet_x64.MNet.mnet_t140_write_eeprom(RingNo, SlaveIP));
		}
		public override short mnet_t140_start_adjust(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ushort AdjustPoint)
		{
			// This takes a single ChannelNo and an AdjustPoint rather than a Channels selector;
			// both are forwarded unchanged.
			return (Motionnet_x64.MNet.mnet_t140_start_adjust(RingNo, SlaveIP, ChannelNo, AdjustPoint));
		}
		public override short mnet_t140_set_mode(ushort RingNo, ushort SlaveIP, Byte Mode)
		{
			return (Motionnet_x64.MNet.mnet_t140_set_mode(RingNo, SlaveIP, Mode));
		}
		public override short mnet_t140_set_gain(ushort RingNo, ushort SlaveIP, ushort Channels, Byte Gain)
		{
			return (Motionnet_x64.MNet.mnet_t140_set_gain(RingNo, SlaveIP, Channels, Gain));
		}
		public override short mnet_t140_set_temperature_adjust_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, Int16 Value)
		{
			// The adjust value is one Int16 for one ChannelNo. The getter below still takes an
			// Int16[] for a single ChannelNo, and passes that array straight through.
			return (Motionnet_x64.MNet.mnet_t140_set_temperature_adjust_value(RingNo, SlaveIP, ChannelNo, Value));
		}
		/// <summary>
		/// The mode is returned through a ref Byte, so the caller's variable is written directly by
		/// the callee.
		/// </summary>
		public override short mnet_t140_get_mode(ushort RingNo, ushort SlaveIP, ref Byte Mode)
		{
			return (Motionnet_x64.MNet.mnet_t140_get_mode(RingNo, SlaveIP, ref Mode));
		}
		public override short mnet_t140_get_gain(ushort RingNo, ushort SlaveIP, ushort Channels, Byte[] Gain)
		{
			return (Motionnet_x64.MNet.mnet_t140_get_gain(RingNo, SlaveIP, Channels, Gain));
		}
		public override short mnet_t140_get_temperature_adjust_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, Int16[] Value)
		{
			return (Motionnet_x64.MNet.mnet_t140_get_temperature_adjust_value(RingNo, SlaveIP, ChannelNo, Value));
		}

		//****************************************************************
		//* M204 module m-II library functions *
		//****************************************************************
		public override short mnet_m204_initial(ushort RingNo, ushort SlaveIP)
		{
			// This is the M204 group's entry point. Every M204 call after it adds an AxisNo or
			// AxisArray alongside the ring and slave address.
			return (Motionnet_x64.MNet._mnet_m204_initial(RingNo, SlaveIP));
		}
		public override short mnet_m204_set_pls_outmode(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort pls_outmode)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_pls_outmode(RingNo, SlaveIP, AxisNo, pls_outmode));
		}
		/// <summary>
		/// pls_iptmode and pls_iptdir are both ushort and forwarded in that order.
		/// </summary>
		public override short mnet_m204_set_pls_iptmode(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort pls_iptmode, ushort pls_iptdir)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_pls_iptmode(RingNo, SlaveIP, AxisNo, pls_iptmode, pls_iptdir));
		}
		public override short mnet_m204_set_feedback_src(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort FbkSrc)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_feedback_src(RingNo, SlaveIP, AxisNo, FbkSrc));
		}
		public override short mnet_m204_set_abs_reference(ushort RingNo, ushort SlaveIP, ushort AxisNo, short Ref)
		{
			// Ref is a short, so negative values pass through unchanged.
			return (Motionnet_x64.MNet._mnet_m204_set_abs_reference(RingNo, SlaveIP, AxisNo, Ref));
		}
		public override short mnet_m204_set_alm(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort alm_logic, ushort alm_mode)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_alm(RingNo, SlaveIP, AxisNo, alm_logic, alm_mode));
		}
		public override short mnet_m204_set_inp(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort inp_enable, ushort inp_logic)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_inp(RingNo, SlaveIP, AxisNo, inp_enable, inp_logic));
		}
		/// <summary>
		/// erc_logic, erc_on_time and erc_off_time are all ushort. The wrapper forwards them
		/// positionally with no check on the on and off times.
		/// </summary>
		public override short mnet_m204_set_erc(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort erc_logic, ushort erc_on_time, ushort erc_off_time)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_erc(RingNo, SlaveIP, AxisNo, erc_logic, erc_on_time, erc_off_time));
		}
		/// <summary>
		/// on_off is a short here but a ushort in set_svon and set_ralm below; each wrapper
		/// forwards the type it declares without conversion.
		/// </summary>
		public override short mnet_m204_set_erc_on(ushort RingNo, ushort SlaveIP, ushort AxisNo, short on_off)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_erc_on(RingNo, SlaveIP, AxisNo, on_off));
		}
		/// <summary>
		/// Four short flags go through in the order enable, logic, latch, mode; a swapped argument
		/// would still compile.
		/// </summary>
		public override short mnet_m204_set_sd(ushort RingNo, ushort SlaveIP, ushort AxisNo, short sd_enable, short sd_logic, short sd_latch, short sd_mode)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_sd(RingNo, SlaveIP, AxisNo, sd_enable, sd_logic, sd_latch, sd_mode));
		}
		public override short mnet_m204_set_svon(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort on_off)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_svon(RingNo, SlaveIP, AxisNo, on_off));
		}
		public override short mnet_m204_set_ralm(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort on_off)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_ralm(RingNo, SlaveIP, AxisNo, on_off));
		}
		public override short mnet_m204_set_ltc_logic(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort ltc_logic)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_ltc_logic(RingNo, SlaveIP, AxisNo, ltc_logic));
		}
		public override short mnet_m204_set_el(ushort RingNo, ushort SlaveIP, ushort AxisNo, short el_mode, short el_logic)
		{
			return (Motionnet_x64.MNet._mnet_m204_set_el(RingNo, SlaveIP, AxisNo, el_mode, el_logic));
		}
		/// <summary>
		/// io_sts is passed by ref, so the callee's status word is written into the caller's
		/// variable.
		/// </summary>
		public override short mnet_m204_get_io_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort io_sts)
		{
			return (Motionnet_x64.MNet._mnet_m204_get_io_status(RingNo, SlaveIP, AxisNo, ref io_sts));
		}
		/// <summary>
		/// The speed and time doubles are not validated here. For example, StrVel 5000 with MaxVel
		/// 1000 reaches the callee unchanged.
		/// </summary>
		public override short mnet_m204_jog_switch_continue(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort SwitchLogic, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_jog_switch_continue(RingNo, SlaveIP, AxisNo, SwitchLogic, StrVel, MaxVel, Tacc, Tdec));
		}
		public override short mnet_m204_jog_switch_step(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort SwitchLogic, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_jog_switch_step(RingNo, SlaveIP, AxisNo, SwitchLogic, Dist, StrVel, MaxVel, Tacc, Tdec));
		}
		/// <summary>
		/// Dir and Step are bytes, unlike the ushort SwitchLogic of the switch jog calls, and are
		/// forwarded unchanged.
		/// </summary>
		public override short mnet_m204_jog_pulser_step(ushort RingNo, ushort SlaveIP, ushort AxisNo, byte Dir, byte Step, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_jog_pulser_step(RingNo, SlaveIP, AxisNo, Dir, Step, StrVel, MaxVel, Tacc, Tdec));
		}
		public override short mnet_m204_get_jogio_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort Status)
		{
			return (Motionnet_x64.MNet._mnet_m204_get_jogio_status(RingNo, SlaveIP, AxisNo, ref Status));
		}
		/// <summary>
		/// This velocity move takes only an acceleration time (Tacc) and no deceleration or
		/// distance. The S-curve variant below adds SVacc.
		/// </summary>
		public override short mnet_m204_tv_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, Double StrVel, Double MaxVel, Double Tacc)
		{
			return (Motionnet_x64.MNet._mnet_m204_tv_move(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc));
		}
		public override short mnet_m204_sv_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, Double StrVel, Double MaxVel, Double Tacc, Double SVacc)
		{
			return (Motionnet_x64.MNet._mnet_m204_sv_move(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc, SVacc));
		}
		public override short mnet_m204_v_change(ushort RingNo, ushort SlaveIP, ushort AxisNo, Double NewVel, Double Time)
		{
			return (Motionnet_x64.MNet._mnet_m204_v_change(RingNo, SlaveIP, AxisNo, NewVel, Time));
		}
		/// <summary>
		/// Res_Dist, OldVel, NewVel and Time are forwarded as given; nothing here relates NewVel to
		/// OldVel.
		/// </summary>
		public override short mnet_m204_cmp_v_change(ushort RingNo, ushort SlaveIP, ushort AxisNo, Double Res_Dist, Double OldVel, Double NewVel, Double Time)
		{
			return (Motionnet_x64.MNet._mnet_m204_cmp_v_change(RingNo, SlaveIP, AxisNo, Res_Dist, OldVel, NewVel, Time));
		}
		/// <summary>
		/// Fix and unfix form a pair. This class does not record whether a range is fixed, so
		/// calling unfix without a prior fix still reaches the callee.
		/// </summary>
		public override short mnet_m204_fix_speed_range(ushort RingNo, ushort SlaveIP, ushort AxisNo, Double MaxVel)
		{
			return (Motionnet_x64.MNet._mnet_m204_fix_speed_range(RingNo, SlaveIP, AxisNo, MaxVel));
		}
		public override short mnet_m204_unfix_speed_range(ushort RingNo, ushort SlaveIP, ushort AxisNo)
		{
			return (Motionnet_x64.MNet._mnet_m204_unfix_speed_range(RingNo, SlaveIP, AxisNo));
		}
		/// <summary>
		/// The tr move takes a relative Dist and the ta move below an absolute Pos; apart from
		/// that, the two argument lists are identical.
		/// </summary>
		public override short mnet_m204_start_tr_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_start_tr_move(RingNo, SlaveIP, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec));
		}
		public override short mnet_m204_start_ta_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, Double Pos, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_start_ta_move(RingNo, SlaveIP, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec));
		}
		/// <summary>
		/// The sr and sa moves add SVacc and SVdec after Tdec, making ten forwarded arguments whose
		/// positional order must match the callee.
		/// </summary>
		public override short mnet_m204_start_sr_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_start_sr_move(RingNo, SlaveIP, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec));
		}
		public override short mnet_m204_start_sa_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, Double Pos, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_start_sa_move(RingNo, SlaveIP, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec));
		}
		/// <summary>
		/// AxisArray is the caller's Int16[] passed by reference. This wrapper checks neither its
		/// length nor that it names two axes to match DistX and DistY.
		/// </summary>
		public override short mnet_m204_start_tr_line2(ushort RingNo, ushort SlaveIP, Int16[] AxisArray, Double DistX, Double DistY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_start_tr_line2(RingNo, SlaveIP, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec));
		}
		public override short mnet_m204_start_ta_line2(ushort RingNo, ushort SlaveIP, Int16[] AxisArray, Double PosX, Double PosY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_start_ta_line2(RingNo, SlaveIP, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec));
		}
		/// <summary>
		/// The S-curve two-axis lines keep the order Dist or Pos, StrVel, MaxVel, Tacc, Tdec,
		/// SVacc, SVdec, the same order used by the single-axis sr and sa moves.
		/// </summary>
		public override short mnet_m204_start_sr_line2(ushort RingNo, ushort SlaveIP, Int16[] AxisArray, Double DistX, Double DistY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_start_sr_line2(RingNo, SlaveIP, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec));
		}
		public override short mnet_m204_start_sa_line2(ushort RingNo, ushort SlaveIP, Int16[] AxisArray, Double PosX, Double PosY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_start_sa_line2(RingNo, SlaveIP, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec));
		}
		/// <summary>
		/// The three-axis variants add DistZ or PosZ after the Y term; AxisArray is again passed
		/// through with no length check.
		/// </summary>
		public override short mnet_m204_start_tr_line3(ushort RingNo, ushort SlaveIP, Int16[] AxisArray, Double DistX, Double DistY, Double DistZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_start_tr_line3(RingNo, SlaveIP, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec));
		}
		public override short mnet_m204_start_ta_line3(ushort RingNo, ushort SlaveIP, Int16[] AxisArray, Double PosX, Double PosY, Double PosZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
		{
			return (Motionnet_x64.MNet._mnet_m204_start_ta_line3(RingNo, SlaveIP, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec));
		}
    }
}
