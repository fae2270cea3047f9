/*
 * Routes each IMNet call to the matching static routine in one of the x64 classes
 * Motionnet_x64.PCI_M114, MPE_L111, D122 or PCE_M134, passing every argument in the same order and
 * returning that routine's short result unchanged. Nothing is converted, checked or cached on the
 * way, so ranges, null handling and the meaning of each status code are set by the target routine.
 * ref arguments let the target write straight into the caller's variable, and arrays go over as
 * the caller's own instance, so data the target writes lands in the caller's buffer. Because the
 * members are overrides, code holding an IMNet reference reaches these routines without naming the
 * x64 classes. None of these methods stores anything, so any call order the hardware needs has to
 * come from the callers.
 */
using System;
using System.Windows.Forms;

namespace ElviZa
{
	#region x64 - Implementation class

	#region QUARITO_x64
	internal partial class MNetLocal_QUARITO_x64 : IMNet
	{
		// M-Motion API wrapper
		public override short _m114_set_position(ushort SwitchCardNo, ushort AxisNo, int pos)
		{
			// The status from PCI_M114 is returned as is and never turned into an exception, so
			// the caller must test the returned short to learn whether pos was applied.
			return Motionnet_x64.PCI_M114._m114_set_position(SwitchCardNo, AxisNo, pos);
		}
		/// <summary>
		/// cmd is passed by ref, so the value PCI_M114 writes becomes visible in the caller's
		/// variable once this returns; whatever cmd held before the call is handed in as well.
		/// </summary>
		public override short _m114_get_command(ushort SwitchCardNo, ushort AxisNo, ref int cmd)
		{
			return Motionnet_x64.PCI_M114._m114_get_command(SwitchCardNo, AxisNo, ref cmd);
		}
		/// <summary>
		/// Unlike the getter above, cmd goes by value here, so the caller's variable is never
		/// changed by the call.
		/// </summary>
		public override short _m114_set_command(ushort SwitchCardNo, ushort AxisNo, int cmd)
		{
			return Motionnet_x64.PCI_M114._m114_set_command(SwitchCardNo, AxisNo, cmd);
		}
		/// <summary>
		/// The counter comes back through a ref short, not an int as for command and position, so
		/// it can only hold -32768 to 32767; copying it into an int afterwards is a plain widening
		/// with no loss.
		/// </summary>
		public override short _m114_get_error_counter(ushort SwitchCardNo, ushort AxisNo, ref short error)
		{
			return Motionnet_x64.PCI_M114._m114_get_error_counter(SwitchCardNo, AxisNo, ref error);
		}
		/// <summary>
		/// Only the card and axis numbers reach PCI_M114; there is no value argument, so the value
		/// the counter is reset to is decided by the routine.
		/// </summary>
		public override short _m114_reset_error_counter(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_reset_error_counter(SwitchCardNo, AxisNo);
		}
		public override short _m114_get_general_counter(ushort SwitchCardNo, ushort AxisNo, ref int CntValue)
		{
			return Motionnet_x64.PCI_M114._m114_get_general_counter(SwitchCardNo, AxisNo, ref CntValue);
		}
		/// <summary>
		/// The setter adds CntSrc ahead of CntValue, while the getter above takes only the value.
		/// </summary>
		public override short _m114_set_general_counter(ushort SwitchCardNo, ushort AxisNo, short CntSrc, int CntValue)
		{
			return Motionnet_x64.PCI_M114._m114_set_general_counter(SwitchCardNo, AxisNo, CntSrc, CntValue);
		}
		public override short _m114_get_target_pos(ushort SwitchCardNo, ushort AxisNo, ref int pos)
		{
			return Motionnet_x64.PCI_M114._m114_get_target_pos(SwitchCardNo, AxisNo, ref pos);
		}
		/// <summary>
		/// RingCounter is a uint, so a negative number cannot be passed directly; a caller holding
		/// int -1 needs an explicit cast, which turns it into 4294967295 before it reaches
		/// PCI_M114.
		/// </summary>
		public override short _m114_enable_command_ring_counter(ushort SwitchCardNo, ushort AxisNo, uint RingCounter)
		{
			return Motionnet_x64.PCI_M114._m114_enable_command_ring_counter(SwitchCardNo, AxisNo, RingCounter);
		}
		public override short _m114_disable_command_ring_counter(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_disable_command_ring_counter(SwitchCardNo, AxisNo);
		}
		/// <summary>
		/// Same parameter types as the command ring counter form above, but routed to the position
		/// variant of the routine.
		/// </summary>
		public override short _m114_enable_position_ring_counter(ushort SwitchCardNo, ushort AxisNo, uint RingCounter)
		{
			return Motionnet_x64.PCI_M114._m114_enable_position_ring_counter(SwitchCardNo, AxisNo, RingCounter);
		}
		public override short _m114_disable_position_ring_counter(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_disable_position_ring_counter(SwitchCardNo, AxisNo);
		}
		/// <summary>
		/// PLimit and NLimit are both int and forwarded in that order, so passing them the wrong
		/// way round still compiles and is not caught here.
		/// </summary>
		public override short _m114_set_soft_limit(ushort SwitchCardNo, ushort AxisNo, int PLimit, int NLimit)
		{
			return Motionnet_x64.PCI_M114._m114_set_soft_limit(SwitchCardNo, AxisNo, PLimit, NLimit);
		}
		/// <summary>
		/// Action is forwarded as any short the caller picks; this method does not limit it to a
		/// set of values.
		/// </summary>
		public override short _m114_enable_soft_limit(ushort SwitchCardNo, ushort AxisNo, short Action)
		{
			return Motionnet_x64.PCI_M114._m114_enable_soft_limit(SwitchCardNo, AxisNo, Action);
		}
		public override short _m114_disable_soft_limit(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_disable_soft_limit(SwitchCardNo, AxisNo);
		}
		public override short _m114_set_ltc_logic(ushort SwitchCardNo, ushort AxisNo, short ltc_logic)
		{
			return Motionnet_x64.PCI_M114._m114_set_ltc_logic(SwitchCardNo, AxisNo, ltc_logic);
		}
		/// <summary>
		/// LatchNo picks which latch is read; the result reaches the caller only through the ref
		/// Pos argument.
		/// </summary>
		public override short _m114_get_latch_data(ushort SwitchCardNo, ushort AxisNo, short LatchNo, ref int Pos)
		{
			return Motionnet_x64.PCI_M114._m114_get_latch_data(SwitchCardNo, AxisNo, LatchNo, ref Pos);
		}
		/// <summary>
		/// CmpSrc, CmpMethod and CmpAction are all short, so the compiler cannot catch them being
		/// passed in the wrong order; Data follows as an int.
		/// </summary>
		public override short _m114_set_general_comparator(ushort SwitchCardNo, ushort AxisNo, short CmpSrc, short CmpMethod, short CmpAction, int Data)
		{
			return Motionnet_x64.PCI_M114._m114_set_general_comparator(SwitchCardNo, AxisNo, CmpSrc, CmpMethod, CmpAction, Data);
		}
		/// <summary>
		/// CompType is forwarded by value and the compare data comes back through ref Pos.
		/// </summary>
		public override short _m114_check_compare_data(ushort SwitchCardNo, ushort AxisNo, short CompType, ref int Pos)
		{
			return Motionnet_x64.PCI_M114._m114_check_compare_data(SwitchCardNo, AxisNo, CompType, ref Pos);
		}
		/// <summary>
		/// The status arrives as a ushort through cmp_sts; the returned short is only the call's
		/// own status.
		/// </summary>
		public override short _m114_check_compare_status(ushort SwitchCardNo, ushort AxisNo, ref ushort cmp_sts)
		{
			return Motionnet_x64.PCI_M114._m114_check_compare_status(SwitchCardNo, AxisNo, ref cmp_sts);
		}
		public override short _m114_set_trigger_type(ushort SwitchCardNo, ushort AxisNo, short TriggerType)
		{
			return Motionnet_x64.PCI_M114._m114_set_trigger_type(SwitchCardNo, AxisNo, TriggerType);
		}
		/// <summary>
		/// Here CmpSrc and CmpMethod are byte rather than short as in _m114_set_general_comparator,
		/// so callers reusing short variables must cast; an unchecked cast of 300 gives 300 - 256 =
		/// 44 before it ever reaches PCI_M114.
		/// </summary>
		public override short _m114_enable_trigger_comparator(ushort SwitchCardNo, ushort AxisNo, byte CmpSrc, byte CmpMethod, int CmpData)
		{
			return Motionnet_x64.PCI_M114._m114_enable_trigger_comparator(SwitchCardNo, AxisNo, CmpSrc, CmpMethod, CmpData);
		}
		public override short _m114_disable_trigger_comparator(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_disable_trigger_comparator(SwitchCardNo, AxisNo);
		}
		/// <summary>
		/// buffer is a byte passed by ref, so the count it receives can only be 0 to 255.
		/// </summary>
		public override short _m114_get_trigger_available_buffer(ushort SwitchCardNo, ushort AxisNo, ref byte buffer)
		{
			return Motionnet_x64.PCI_M114._m114_get_trigger_available_buffer(SwitchCardNo, AxisNo, ref buffer);
		}
		/// <summary>
		/// Each call forwards one int CmpData; nothing here counts or limits how many are added.
		/// </summary>
		public override short _m114_add_trigger_comparator(ushort SwitchCardNo, ushort AxisNo, int CmpData)
		{
			return Motionnet_x64.PCI_M114._m114_add_trigger_comparator(SwitchCardNo, AxisNo, CmpData);
		}
		public override short _m114_cancel_trigger_buffer(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_cancel_trigger_buffer(SwitchCardNo, AxisNo);
		}
		/// <summary>
		/// There is no ref argument, so whatever this reports comes back only through the returned
		/// short, mixed in with any error code the routine uses.
		/// </summary>
		public override short _m114_check_continuous_buffer(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_check_continuous_buffer(SwitchCardNo, AxisNo);
		}
		/// <summary>
		/// Like the check above, the status is carried only by the return value.
		/// </summary>
		public override short _m114_get_continuous_buffer_status(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_get_continuous_buffer_status(SwitchCardNo, AxisNo);
		}
		public override short _m114_cancel_continuous_buffer(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_cancel_continuous_buffer(SwitchCardNo, AxisNo);
		}
		/// <summary>
		/// Reads through ref EncPos; the setter below forwards the same int type by value.
		/// </summary>
		public override short _m114_get_auto_compare_encoder(ushort SwitchCardNo, ushort AxisNo, ref int EncPos)
		{
			return Motionnet_x64.PCI_M114._m114_get_auto_compare_encoder(SwitchCardNo, AxisNo, ref EncPos);
		}
		public override short _m114_set_auto_compare_encoder(ushort SwitchCardNo, ushort AxisNo, int EncPos)
		{
			return Motionnet_x64.PCI_M114._m114_set_auto_compare_encoder(SwitchCardNo, AxisNo, EncPos);
		}
		/// <summary>
		/// SrcAxisNo is a second axis number forwarded as given; it is not compared with AxisNo or
		/// with any axis count here.
		/// </summary>
		public override short _m114_set_auto_compare_source(ushort SwitchCardNo, ushort AxisNo, ushort SrcAxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_set_auto_compare_source(SwitchCardNo, AxisNo, SrcAxisNo);
		}
		/// <summary>
		/// Count is a ushort, so the value handed back is at most 65535.
		/// </summary>
		public override short _m114_get_auto_compare_count(ushort SwitchCardNo, ushort AxisNo, ref ushort Count)
		{
			return Motionnet_x64.PCI_M114._m114_get_auto_compare_count(SwitchCardNo, AxisNo, ref Count);
		}
		/// <summary>
		/// OnOff comes back by ref as a ushort, while _m114_start_auto_compare below takes the same
		/// type by value.
		/// </summary>
		public override short _m114_get_auto_compare_status(ushort SwitchCardNo, ushort AxisNo, ref ushort OnOff)
		{
			return Motionnet_x64.PCI_M114._m114_get_auto_compare_status(SwitchCardNo, AxisNo, ref OnOff);
		}
		/// <summary>
		/// Level and Width are both ushort, so swapping them compiles and is not caught here.
		/// </summary>
		public override short _m114_set_auto_compare_trigger(ushort SwitchCardNo, ushort AxisNo, ushort Level, ushort Width)
		{
			return Motionnet_x64.PCI_M114._m114_set_auto_compare_trigger(SwitchCardNo, AxisNo, Level, Width);
		}
		/// <summary>
		/// TrgCnt is a ushort, so at most 65535 can be requested in one call; StrPos and Interval
		/// are int and go through unchanged.
		/// </summary>
		public override short _m114_set_auto_compare_function(ushort SwitchCardNo, ushort AxisNo, byte Dir, int StrPos, int Interval, ushort TrgCnt)
		{
			return Motionnet_x64.PCI_M114._m114_set_auto_compare_function(SwitchCardNo, AxisNo, Dir, StrPos, Interval, TrgCnt);
		}
		/// <summary>
		/// Size travels separately from Table and is not compared with Table.Length here; a caller
		/// passing Size 10 with an 8-element array gets no exception from this method.
		/// </summary>
		public override short _m114_set_auto_compare_table(ushort SwitchCardNo, ushort AxisNo, byte Dir, ushort Size, int[] Table)
		{
			return Motionnet_x64.PCI_M114._m114_set_auto_compare_table(SwitchCardNo, AxisNo, Dir, Size, Table);
		}
		public override short _m114_start_auto_compare(ushort SwitchCardNo, ushort AxisNo, ushort OnOff)
		{
			return Motionnet_x64.PCI_M114._m114_start_auto_compare(SwitchCardNo, AxisNo, OnOff);
		}
		public override short _m114_force_trigger_output(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCI_M114._m114_force_trigger_output(SwitchCardNo, AxisNo);
		}
		/// <summary>
		/// Routed to MPE_L111 rather than PCI_M114; the number of cards comes back in ExistCards,
		/// and no card number is taken.
		/// </summary>
		public override short _mpe_l111_open(ref ushort ExistCards)
		{
			return Motionnet_x64.MPE_L111._mpe_l111_open(ref ExistCards);
		}
		/// <summary>
		/// Takes no arguments, so it cannot target a single card; it forwards to MPE_L111 with
		/// nothing to pass.
		/// </summary>
		public override short _mpe_l111_close()
		{
			return Motionnet_x64.MPE_L111._mpe_l111_close();
		}
		/// <summary>
		/// This family names the card CardNo rather than SwitchCardNo; the ring number comes back
		/// through ref RingNo.
		/// </summary>
		public override short _mpe_l111_get_start_ring_num(ushort CardNo, ref ushort RingNo)
		{
			return Motionnet_x64.MPE_L111._mpe_l111_get_start_ring_num(CardNo, ref RingNo);
		}
		/// <summary>
		/// BaudRate is a byte, so only 0 to 255 can be passed.
		/// </summary>
		public override short _mpe_l111_set_ring_config(ushort CardNo, byte BaudRate)
		{
			return Motionnet_x64.MPE_L111._mpe_l111_set_ring_config(CardNo, BaudRate);
		}
		/// <summary>
		/// Same shape as _mpe_l111_open but routed to D122, which has its own open and close pair
		/// below.
		/// </summary>
		public override short _d122_open(ref ushort ExistCards)
		{
			return Motionnet_x64.D122._d122_open(ref ExistCards);
		}
		public override short _d122_close()
		{
			return Motionnet_x64.D122._d122_close();
		}
		/// <summary>
		/// The answer comes back as a byte in IsExist, not a bool, so callers have to compare the
		/// number themselves.
		/// </summary>
		public override short _d122_check_switch_card_num(ushort SwitchCardNo, ref byte IsExist)
		{
			return Motionnet_x64.D122._d122_check_switch_card_num(SwitchCardNo, ref IsExist);
		}
		/// <summary>
		/// Takes a CardIndex and hands back the matching SwitchCardNo by ref, which the other D122
		/// calls then take as their first argument.
		/// </summary>
		public override short _d122_get_switch_card_num(ushort CardIndex, ref ushort SwitchCardNo)
		{
			return Motionnet_x64.D122._d122_get_switch_card_num(CardIndex, ref SwitchCardNo);
		}
		public override short _d122_get_card_type(ushort SwitchCardNo, ref byte CardType)
		{
			return Motionnet_x64.D122._d122_get_card_type(SwitchCardNo, ref CardType);
		}
		public override short _d122_get_cpld_version(ushort SwitchCardNo, ref ushort CpldVer)
		{
			return Motionnet_x64.D122._d122_get_cpld_version(SwitchCardNo, ref CpldVer);
		}
		/// <summary>
		/// InData is the caller's array and the routine fills it in place, so the caller must
		/// allocate it; its length and a null value pass through here unchecked.
		/// </summary>
		public override short _d122_read_input(ushort SwitchCardNo, byte[] InData)
		{
			return Motionnet_x64.D122._d122_read_input(SwitchCardNo, InData);
		}
		/// <summary>
		/// Like _d122_read_input, OutData is filled in place, here with the output state.
		/// </summary>
		public override short _d122_read_output(ushort SwitchCardNo, byte[] OutData)
		{
			return Motionnet_x64.D122._d122_read_output(SwitchCardNo, OutData);
		}
		/// <summary>
		/// OutData is sent as the caller's array; its length is not checked here.
		/// </summary>
		public override short _d122_write_output(ushort SwitchCardNo, byte[] OutData)
		{
			return Motionnet_x64.D122._d122_write_output(SwitchCardNo, OutData);
		}
		/// <summary>
		/// BitNo is a byte and is not range-checked here; the bit state returns through ref OnOff.
		/// </summary>
		public override short _d122_read_input_bit(ushort SwitchCardNo, byte BitNo, ref byte OnOff)
		{
			return Motionnet_x64.D122._d122_read_input_bit(SwitchCardNo, BitNo, ref OnOff);
		}
		public override short _d122_read_output_bit(ushort SwitchCardNo, byte BitNo, ref byte OnOff)
		{
			return Motionnet_x64.D122._d122_read_output_bit(SwitchCardNo, BitNo, ref OnOff);
		}
		/// <summary>
		/// OnOff goes by value here, while the two read forms above take it by ref.
		/// </summary>
		public override short _d122_write_output_bit(ushort SwitchCardNo, byte BitNo, byte OnOff)
		{
			return Motionnet_x64.D122._d122_write_output_bit(SwitchCardNo, BitNo, OnOff);
		}
		/// <summary>
		/// Takes no state argument; only the bit number is forwarded.
		/// </summary>
		public override short _d122_toggle_output_bit(ushort SwitchCardNo, byte BitNo)
		{
			return Motionnet_x64.D122._d122_toggle_output_bit(SwitchCardNo, BitNo);
		}
		/// <summary>
		/// Reads a whole port at once into ref Value, a byte holding 0 to 255.
		/// </summary>
		public override short _d122_read_port(ushort SwitchCardNo, byte PortNo, ref byte Value)
		{
			return Motionnet_x64.D122._d122_read_port(SwitchCardNo, PortNo, ref Value);
		}
		public override short _d122_write_port(ushort SwitchCardNo, byte PortNo, byte Value)
		{
			return Motionnet_x64.D122._d122_write_port(SwitchCardNo, PortNo, Value);
		}
		/// <summary>
		/// Same shape as _d122_open but routed to PCE_M134.
		/// </summary>
		public override short _m134_open(ref ushort ExistCards)
		{
			return Motionnet_x64.PCE_M134._m134_open(ref ExistCards);
		}
		public override short _m134_close()
		{
			return Motionnet_x64.PCE_M134._m134_close();
		}
		/// <summary>
		/// Maps a CardIndex to a SwitchCardNo, returned by ref, for the PCE_M134 calls that follow.
		/// </summary>
		public override short _m134_get_switch_card_num(ushort CardIndex, ref ushort SwitchCardNo)
		{
			return Motionnet_x64.PCE_M134._m134_get_switch_card_num(CardIndex, ref SwitchCardNo);
		}
		public override short _m134_check_switch_card_num(ushort SwitchCardNo, ref byte IsExist)
		{
			return Motionnet_x64.PCE_M134._m134_check_switch_card_num(SwitchCardNo, ref IsExist);
		}
		/// <summary>
		/// Takes only the card number; anything it sets up is kept by PCE_M134, not by this class.
		/// </summary>
		public override short _m134_initial(ushort SwitchCardNo)
		{
			return Motionnet_x64.PCE_M134._m134_initial(SwitchCardNo);
		}
		public override short _m134_get_cpld_version(ushort SwitchCardNo, ref ushort CpldVer)
		{
			return Motionnet_x64.PCE_M134._m134_get_cpld_version(SwitchCardNo, ref CpldVer);
		}
		/// <summary>
		/// FilePath is a char array, not a string, and is forwarded as is; whatever layout the
		/// routine expects must already be in the caller's array.
		/// </summary>
		public override short _m134_config_from_file(ushort SwitchCardNo, char[] FilePath)
		{
			return Motionnet_x64.PCE_M134._m134_config_from_file(SwitchCardNo, FilePath);
		}
		public override short _m134_get_card_type(ushort SwitchCardNo, ref byte CardType)
		{
			return Motionnet_x64.PCE_M134._m134_get_card_type(SwitchCardNo, ref CardType);
		}
		/// <summary>
		/// SecureID is the caller's array and is filled in place; its length is not checked here.
		/// </summary>
		public override short _m134_get_secure_id(ushort SwitchCardNo, byte[] SecureID)
		{
			return Motionnet_x64.PCE_M134._m134_get_secure_id(SwitchCardNo, SecureID);
		}
		/// <summary>
		/// SI_Key, SecureID and AES_Key are forwarded as the caller's arrays in that order; their
		/// lengths are not checked here, and anything the routine writes lands in those arrays.
		/// </summary>
		public override short _m134_gen_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key)
		{
			return Motionnet_x64.PCE_M134._m134_gen_aes_key(SwitchCardNo, SI_Key, SecureID, AES_Key);
		}
		/// <summary>
		/// The result comes back as a byte in ref Validity, separate from the returned status.
		/// </summary>
		public override short _m134_check_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity)
		{
			return Motionnet_x64.PCE_M134._m134_check_aes_key(SwitchCardNo, SI_Key, AES_Key, ref Validity);
		}
		/// <summary>
		/// The whole input state fits in one ushort, 16 bits wide, returned by ref.
		/// </summary>
		public override short _m134_get_digital_input(ushort SwitchCardNo, ref ushort Val)
		{
			return Motionnet_x64.PCE_M134._m134_get_digital_input(SwitchCardNo, ref Val);
		}
		public override short _m134_get_digital_output(ushort SwitchCardNo, ref ushort Val)
		{
			return Motionnet_x64.PCE_M134._m134_get_digital_output(SwitchCardNo, ref Val);
		}
		/// <summary>
		/// Val is written as a whole ushort.
		/// </summary>
		public override short _m134_set_digital_output(ushort SwitchCardNo, ushort Val)
		{
			return Motionnet_x64.PCE_M134._m134_set_digital_output(SwitchCardNo, Val);
		}
		/// <summary>
		/// BitNo is a byte and is not compared with the 16-bit width of Val above.
		/// </summary>
		public override short _m134_get_digital_input_bit(ushort SwitchCardNo, byte BitNo, ref byte Val)
		{
			return Motionnet_x64.PCE_M134._m134_get_digital_input_bit(SwitchCardNo, BitNo, ref Val);
		}
		public override short _m134_get_digital_output_bit(ushort SwitchCardNo, byte BitNo, ref byte Val)
		{
			return Motionnet_x64.PCE_M134._m134_get_digital_output_bit(SwitchCardNo, BitNo, ref Val);
		}
		public override short _m134_set_digital_output_bit(ushort SwitchCardNo, byte BitNo, byte Val)
		{
			return Motionnet_x64.PCE_M134._m134_set_digital_output_bit(SwitchCardNo, BitNo, Val);
		}
		/// <summary>
		/// Only the bit number goes in; the new state is whatever the routine leaves.
		/// </summary>
		public override short _m134_toggle_digital_output_bit(ushort SwitchCardNo, byte BitNo)
		{
			return Motionnet_x64.PCE_M134._m134_toggle_digital_output_bit(SwitchCardNo, BitNo);
		}
		/// <summary>
		/// EllLogic and EllMode are both short, so their order is not checked by the compiler.
		/// </summary>
		public override short _m134_set_ell(ushort SwitchCardNo, ushort AxisNo, short EllLogic, short EllMode)
		{
			return Motionnet_x64.PCE_M134._m134_set_ell(SwitchCardNo, AxisNo, EllLogic, EllMode);
		}
		/// <summary>
		/// Enable, SdLogic, SdLatch and SdMode are four shorts forwarded in declared order; a swap
		/// compiles unnoticed.
		/// </summary>
		public override short _m134_set_sd(ushort SwitchCardNo, ushort AxisNo, short Enable, short SdLogic, short SdLatch, short SdMode)
		{
			return Motionnet_x64.PCE_M134._m134_set_sd(SwitchCardNo, AxisNo, Enable, SdLogic, SdLatch, SdMode);
		}
		public override short _m134_set_alm(ushort SwitchCardNo, ushort AxisNo, short AlmLogic, short AlmMode)
		{
			return Motionnet_x64.PCE_M134._m134_set_alm(SwitchCardNo, AxisNo, AlmLogic, AlmMode);
		}
		public override short _m134_set_erc_on(ushort SwitchCardNo, ushort AxisNo, short OnOff)
		{
			return Motionnet_x64.PCE_M134._m134_set_erc_on(SwitchCardNo, AxisNo, OnOff);
		}
		/// <summary>
		/// OnOff is a short here, unlike the byte flags of the digital output calls above.
		/// </summary>
		public override short _m134_set_servo(ushort SwitchCardNo, ushort AxisNo, short OnOff)
		{
			return Motionnet_x64.PCE_M134._m134_set_servo(SwitchCardNo, AxisNo, OnOff);
		}
		public override short _m134_set_ralm(ushort SwitchCardNo, ushort AxisNo, short OnOff)
		{
			return Motionnet_x64.PCE_M134._m134_set_ralm(SwitchCardNo, AxisNo, OnOff);
		}
		public override short _m134_set_pls_outmode(ushort SwitchCardNo, ushort AxisNo, short PlsOutMode)
		{
			return Motionnet_x64.PCE_M134._m134_set_pls_outmode(SwitchCardNo, AxisNo, PlsOutMode);
		}
		/// <summary>
		/// PlsInMode and PlsInDir go through in that order as shorts.
		/// </summary>
		public override short _m134_set_pls_iptmode(ushort SwitchCardNo, ushort AxisNo, short PlsInMode, short PlsInDir)
		{
			return Motionnet_x64.PCE_M134._m134_set_pls_iptmode(SwitchCardNo, AxisNo, PlsInMode, PlsInDir);
		}
		public override short _m134_set_feedback_src(ushort SwitchCardNo, ushort AxisNo, short Src)
		{
			return Motionnet_x64.PCE_M134._m134_set_feedback_src(SwitchCardNo, AxisNo, Src);
		}
		public override short _m134_set_abs_reference(ushort SwitchCardNo, ushort AxisNo, short Ref)
		{
			return Motionnet_x64.PCE_M134._m134_set_abs_reference(SwitchCardNo, AxisNo, Ref);
		}
		/// <summary>
		/// Ratio is forwarded as a float without conversion.
		/// </summary>
		public override short _m134_set_move_ratio(ushort SwitchCardNo, ushort AxisNo, float Ratio)
		{
			return Motionnet_x64.PCE_M134._m134_set_move_ratio(SwitchCardNo, AxisNo, Ratio);
		}
		/// <summary>
		/// No ref argument; the result comes back only through the returned short.
		/// </summary>
		public override short _m134_motion_done(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCE_M134._m134_motion_done(SwitchCardNo, AxisNo);
		}
		public override short _m134_get_io_status(ushort SwitchCardNo, ushort AxisNo, ref ushort IoSts)
		{
			return Motionnet_x64.PCE_M134._m134_get_io_status(SwitchCardNo, AxisNo, ref IoSts);
		}
		/// <summary>
		/// Speed is a uint, so a negative speed cannot come back through it.
		/// </summary>
		public override short _m134_get_current_speed(ushort SwitchCardNo, ushort AxisNo, ref uint Speed)
		{
			return Motionnet_x64.PCE_M134._m134_get_current_speed(SwitchCardNo, AxisNo, ref Speed);
		}
		public override short _m134_get_command(ushort SwitchCardNo, ushort AxisNo, ref int Cmd)
		{
			return Motionnet_x64.PCE_M134._m134_get_command(SwitchCardNo, AxisNo, ref Cmd);
		}
		public override short _m134_set_command(ushort SwitchCardNo, ushort AxisNo, int Cmd)
		{
			return Motionnet_x64.PCE_M134._m134_set_command(SwitchCardNo, AxisNo, Cmd);
		}
		/// <summary>
		/// Pos comes back by ref as an int, the same type _m134_set_position below takes by value.
		/// </summary>
		public override short _m134_get_position(ushort SwitchCardNo, ushort AxisNo, ref int Pos)
		{
			return Motionnet_x64.PCE_M134._m134_get_position(SwitchCardNo, AxisNo, ref Pos);
		}
		public override short _m134_set_position(ushort SwitchCardNo, ushort AxisNo, int Pos)
		{
			return Motionnet_x64.PCE_M134._m134_set_position(SwitchCardNo, AxisNo, Pos);
		}
		/// <summary>
		/// Tdec is forwarded as a float, unlike the two stop calls below, which take no timing
		/// argument.
		/// </summary>
		public override short _m134_sd_stop(ushort SwitchCardNo, ushort AxisNo, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_sd_stop(SwitchCardNo, AxisNo, Tdec);
		}
		public override short _m134_imd_stop(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCE_M134._m134_imd_stop(SwitchCardNo, AxisNo);
		}
		public override short _m134_emg_stop(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCE_M134._m134_emg_stop(SwitchCardNo, AxisNo);
		}
		/// <summary>
		/// StrVel and MaxVel are uint and Tacc is a float; Dir is a byte, so only 0 to 255 can be
		/// given.
		/// </summary>
		public override short _m134_home_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
		{
			return Motionnet_x64.PCE_M134._m134_home_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
		}
		public override short _m134_tv_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
		{
			return Motionnet_x64.PCE_M134._m134_tv_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
		}
		public override short _m134_sv_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
		{
			return Motionnet_x64.PCE_M134._m134_sv_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
		}
		/// <summary>
		/// Takes only MaxVel; _m134_unfix_speed_range below takes no speed at all.
		/// </summary>
		public override short _m134_fix_speed_range(ushort SwitchCardNo, ushort AxisNo, uint MaxVel)
		{
			return Motionnet_x64.PCE_M134._m134_fix_speed_range(SwitchCardNo, AxisNo, MaxVel);
		}
		public override short _m134_unfix_speed_range(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCE_M134._m134_unfix_speed_range(SwitchCardNo, AxisNo);
		}
		/// <summary>
		/// NewVel is a uint and Time a float, both forwarded unchanged.
		/// </summary>
		public override short _m134_v_change(ushort SwitchCardNo, ushort AxisNo, uint NewVel, float Time)
		{
			return Motionnet_x64.PCE_M134._m134_v_change(SwitchCardNo, AxisNo, NewVel, Time);
		}
		/// <summary>
		/// Takes a distance Dist where _m134_start_ta_move below takes a position Pos; both are int
		/// and forwarded unchanged.
		/// </summary>
		public override short _m134_start_tr_move(ushort SwitchCardNo, ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_start_tr_move(SwitchCardNo, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec);
		}
		public override short _m134_start_ta_move(ushort SwitchCardNo, ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_start_ta_move(SwitchCardNo, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec);
		}
		/// <summary>
		/// Same parameter list as _m134_start_tr_move, routed to a different routine.
		/// </summary>
		public override short _m134_start_sr_move(ushort SwitchCardNo, ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_start_sr_move(SwitchCardNo, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec);
		}
		public override short _m134_start_sa_move(ushort SwitchCardNo, ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_start_sa_move(SwitchCardNo, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec);
		}
		/// <summary>
		/// AxisArray is the caller's ushort array and is not checked for length or null here; DistX
		/// and DistY follow it.
		/// </summary>
		public override short _m134_start_tr_line2C(ushort SwitchCardNo, ushort[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_start_tr_line2C(SwitchCardNo, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
		}
		public override short _m134_start_ta_line2C(ushort SwitchCardNo, ushort[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_start_ta_line2C(SwitchCardNo, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
		}
		/// <summary>
		/// Adds DistZ to the 2C form; AxisArray is still not length-checked here.
		/// </summary>
		public override short _m134_start_tr_line3C(ushort SwitchCardNo, ushort[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_start_tr_line3C(SwitchCardNo, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec);
		}
		public override short _m134_start_ta_line3C(ushort SwitchCardNo, ushort[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_start_ta_line3C(SwitchCardNo, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec);
		}
		/// <summary>
		/// Unlike the 2C and 3C forms, takes no AxisArray; only the card number and four distances
		/// go through.
		/// </summary>
		public override short _m134_start_tr_line4C(ushort SwitchCardNo, int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_start_tr_line4C(SwitchCardNo, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec);
		}
		public override short _m134_start_ta_line4C(ushort SwitchCardNo, int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
		{
			return Motionnet_x64.PCE_M134._m134_start_ta_line4C(SwitchCardNo, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec);
		}
		/// <summary>
		/// From here on, the parameter lists match the PCI_M114 auto-compare calls above but are
		/// routed to PCE_M134.
		/// </summary>
		public override short _m134_get_auto_compare_encoder(ushort SwitchCardNo, ushort AxisNo, ref int EncPos)
		{
			return Motionnet_x64.PCE_M134._m134_get_auto_compare_encoder(SwitchCardNo, AxisNo, ref EncPos);
		}
		public override short _m134_set_auto_compare_encoder(ushort SwitchCardNo, ushort AxisNo, int EncPos)
		{
			return Motionnet_x64.PCE_M134._m134_set_auto_compare_encoder(SwitchCardNo, AxisNo, EncPos);
		}
		public override short _m134_set_auto_compare_source(ushort SwitchCardNo, ushort AxisNo, ushort SrcAxisNo)
		{
			return Motionnet_x64.PCE_M134._m134_set_auto_compare_source(SwitchCardNo, AxisNo, SrcAxisNo);
		}
		public override short _m134_get_auto_compare_count(ushort SwitchCardNo, ushort AxisNo, ref ushort Count)
		{
			return Motionnet_x64.PCE_M134._m134_get_auto_compare_count(SwitchCardNo, AxisNo, ref Count);
		}
		public override short _m134_get_auto_compare_status(ushort SwitchCardNo, ushort AxisNo, ref ushort OnOff)
		{
			return Motionnet_x64.PCE_M134._m134_get_auto_compare_status(SwitchCardNo, AxisNo, ref OnOff);
		}
		public override short _m134_set_auto_compare_trigger(ushort SwitchCardNo, ushort AxisNo, ushort Level, ushort Width)
		{
			return Motionnet_x64.PCE_M134._m134_set_auto_compare_trigger(SwitchCardNo, AxisNo, Level, Width);
		}
		public override short _m134_set_auto_compare_function(ushort SwitchCardNo, ushort AxisNo, byte Dir, int StrPos, int Interval, ushort TrgCnt)
		{
			return Motionnet_x64.PCE_M134._m134_set_auto_compare_function(SwitchCardNo, AxisNo, Dir, StrPos, Interval, TrgCnt);
		}
		/// <summary>
		/// As with the PCI_M114 form, Size is not compared with Table.Length here.
		/// </summary>
		public override short _m134_set_auto_compare_table(ushort SwitchCardNo, ushort AxisNo, byte Dir, ushort Size, int[] Table)
		{
			return Motionnet_x64.PCE_M134._m134_set_auto_compare_table(SwitchCardNo, AxisNo, Dir, Size, Table);
		}
		public override short _m134_start_auto_compare(ushort SwitchCardNo, ushort AxisNo, ushort OnOff)
		{
			return Motionnet_x64.PCE_M134._m134_start_auto_compare(SwitchCardNo, AxisNo, OnOff);
		}
		/// <summary>
		/// Takes only card and axis, like the PCI_M114 form above.
		/// </summary>
		public override short _m134_force_trigger_output(ushort SwitchCardNo, ushort AxisNo)
		{
			return Motionnet_x64.PCE_M134._m134_force_trigger_output(SwitchCardNo, AxisNo);
		}
	}
	#endregion
	#endregion
}
