/*
 * Declares managed entry points into the native PCI_L122_DSF.dll, plus enums for card kinds and
 * error results. The card-level calls take a number from `_l122_dsf_get_switch_card_num`, which
 * maps the CardNo that `_l122_dsf_get_card_type` also takes. No state is kept here: every method
 * is a static extern that forwards its arguments and returns the native short result unchanged.
 * Ref parameters pass the address of a caller variable for the native side to fill. Arrays pass a
 * pointer to their first element.
 */
using System;
using System.Runtime.InteropServices;

namespace Motionnet
{
	public class PCI_L122_DSF
	{
		/// <summary>
		/// All imports share this one file name. The runtime loads the DLL through its normal
		/// search on the first call, so a missing DLL surfaces as DllNotFoundException at that
		/// call, not at startup.
		/// </summary>
		private const string DLLNAME = "PCI_L122_DSF.dll";
		
		#region Enumerations
#pragma warning disable 1591
		/// <summary>
		/// `_l122_dsf_get_card_type` reports the kind through a ref byte, so cast that byte to this
		/// int-backed enum to read it. All members, 0 through 8, fit in a byte.
		/// </summary>
		public enum CardType
		{
			CARD_UNKNOWN = 0,
			CARD_PCI_L122_DSF = 1,
			CARD_PCE_L122_DIO = 2,
			CARD_LPE_L122 = 3,
			CARD_PCE_L122_DCO = 4,
			CARD_PCE_L123_DCO = 5,
			CARD_APE_L122 = 6,
			CARD_SPE_L122 = 7,
			CARD_SPE_L121 = 8,
		}

		/// <summary>
		/// ERR_NoError is zero and every other member is negative. A short result can be cast to
		/// this enum, or tested for less than zero, to spot a failure.
		/// </summary>
		public enum ErrorCode
		{
			ERR_NoError = 0,
			ERR_InvalidSwitchCardNumber = -1,
			ERR_SwitchCardNumberRepeated = -2,
			ERR_OpenCardFailed = -3,
			ERR_CardNotExist = -4,
			ERR_InvalidParameter1 = -5,
			ERR_InvalidParameter2 = -6,
			ERR_InvalidParameter3 = -7,
			ERR_InvalidParameter4 = -8,
			ERR_InvalidParameter5 = -9,
			ERR_InvalidParameter6 = -10,
			ERR_InvalidParameter7 = -11,
			ERR_InvalidParameter8 = -12,
			ERR_InvalidParameter9 = -13,
			ERR_GetSecureIdFailed = -14,
			ERR_GenAesKeyFailed = -15,
			ERR_OpenInterruptEventFailed = -16,
			ERR_NotSupported = -17,
			ERR_SetInterruptFailed = -18,
			ERR_WaitInterruptFailed = -19,
			ERR_WaitInterruptTimeout = -20,
			ERR_InvalidBoardID = -21,
			ERR_LinkMNetFailed = -22,
			ERR_RingSlotFull = -23,
			ERR_SetAutoCmpFifoFailed = -24,
		}
#pragma warning restore 1591
		#endregion
		
		#region System
#pragma warning disable 1591
		/// <summary>
		/// existcards is passed by reference, so the native side can write a value back into the
		/// caller's variable.
		/// </summary>
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_open")]
		public static extern short _l122_dsf_open(ref short existcards);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_close")]
		public static extern short _l122_dsf_close(ushort CardSwitchNo);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_ring_config")]
		public static extern short _l122_dsf_set_ring_config(ushort CardSwitchNo, ushort RingOfCard, ushort BaudRate);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_start_ring_num")]
		public static extern short _l122_dsf_get_start_ring_num(ushort CardSwitchNo, ref ushort RingNo);

		/// <summary>
		/// Turns a CardNo into the CardSwitchNo used by the calls taking CardSwitchNo or
		/// SwitchCardNo. Those calls take the mapped number, not the raw CardNo.
		/// </summary>
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_switch_card_num")]
		public static extern short _l122_dsf_get_switch_card_num(ushort CardNo, ref ushort CardSwitchNo);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_card_type")]
		public static extern short _l122_dsf_get_card_type(ushort CardNo, ref byte CardType);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_cpld_version")]
		public static extern short _l122_dsf_get_cpld_version(ushort SwitchCardNo, ref ushort Val);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_read_local_input")]
		public static extern short _l122_dsf_read_local_input(ushort CardSwitchNo, ref byte data);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_write_local_output")]
		public static extern short _l122_dsf_write_local_output(ushort CardSwitchNo, byte data);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_read_local_output")]
		public static extern short _l122_dsf_read_local_output(ushort CardSwitchNo, ref byte data);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_fram_read_word")]
		public static extern short _l122_dsf_fram_read_word(ushort CardSwitchNo, uint Offset, ref ushort Value);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_fram_write_word")]
		public static extern short _l122_dsf_fram_write_word(ushort CardSwitchNo, uint Offset, ushort Value);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_firmware_version")]
		public static extern short _l122_dsf_get_firmware_version(ushort CardSwitchNo, ref ushort CardVer);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_security_data")]
		public static extern short _l122_dsf_get_security_data(ushort CardSwitchNo, ref byte sn_data);

		/// <summary>
		/// No length travels with SecureId, so the array must already be as long as the native side
		/// writes. The same holds for the three arrays of the two AES calls below.
		/// </summary>
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_secure_id")]
		public static extern short _l122_dsf_get_secure_id(ushort CardSwitchNo, Byte[] SecureId);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_gen_aes_key")]
		public static extern short _l122_dsf_gen_aes_key(ushort CardSwitchNo, Byte[] SI_Key, Byte[] SecureID, Byte[] AES_Key);

		/// <summary>
		/// Validity is a single byte written back through its address. SI_Key and AES_Key go in as
		/// array pointers.
		/// </summary>
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_check_aes_key")]
		public static extern short _l122_dsf_check_aes_key(ushort CardSwitchNo, Byte[] SI_Key, Byte[] AES_Key, ref byte Validity);
		#endregion

		#region Encoder
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_encoder_mode")]
		public static extern short _l122_dsf_set_encoder_mode(ushort SwitchCardNo, ushort EncNo, ushort Mode);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_encoder")]
		public static extern short _l122_dsf_get_encoder(ushort SwitchCardNo, ushort EncNo, ref int EncPos);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_encoder")]
		public static extern short _l122_dsf_set_encoder(ushort SwitchCardNo, ushort EncNo, int EncPos);
		#endregion
		
		#region Automatic Position Compare
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_auto_compare_source")]
		public static extern short _l122_dsf_set_auto_compare_source(ushort SwitchCardNo, ushort CmpNo, ushort SrcEncNo);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_auto_compare_count")]
		public static extern short _l122_dsf_get_auto_compare_count(ushort SwitchCardNo, ushort CmpNo, ref uint Count);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_auto_compare_status")]
		public static extern short _l122_dsf_get_auto_compare_status(ushort SwitchCardNo, ushort CmpNo, ref ushort OnOff);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_auto_compare_trigger")]
		public static extern short _l122_dsf_set_auto_compare_trigger(ushort SwitchCardNo, ushort CmpNo, ushort Level, ushort Width);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_auto_compare_function")]
		public static extern short _l122_dsf_set_auto_compare_function(ushort SwitchCardNo, ushort CmpNo, byte Dir, int StrPos, int Interval, uint TrgCnt);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_auto_compare_table")]
		public static extern short _l122_dsf_set_auto_compare_table(ushort SwitchCardNo, ushort CmpNo, byte Dir, ushort Size, Int32[] Table);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_start_auto_compare")]
		public static extern short _l122_dsf_start_auto_compare(ushort SwitchCardNo, ushort CmpNo, ushort OnOff);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_force_trigger_output")]
		public static extern short _l122_dsf_force_trigger_output(ushort SwitchCardNo, ushort CmpNo);
		#endregion
		
		#region Local IO
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_start_local_output")]
		public static extern short _l122_dsf_start_local_output(ushort SwitchCardNo, ushort DoNo, ushort OnTime, ushort OffTime, ushort Count);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_stop_local_output")]
		public static extern short _l122_dsf_stop_local_output(ushort SwitchCardNo, ushort DoNo);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_local_output_count")]
		public static extern short _l122_dsf_get_local_output_count(ushort SwitchCardNo, ushort DoNo, ref ushort Count);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_start_fifo_latch")]
		public static extern short _l122_dsf_start_fifo_latch(ushort SwitchCardNo, ushort LtcNo, ushort SrcEncNo, ushort Mode);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_stop_fifo_latch")]
		public static extern short _l122_dsf_stop_fifo_latch(ushort SwitchCardNo, ushort LtcNo);
		
		/// <summary>
		/// Reads how many entries the latch FIFO holds. A caller can use this to size LtcTable
		/// before calling `_l122_dsf_get_fifo_latch_data`.
		/// </summary>
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_fifo_latch_data_length")]
		public static extern short _l122_dsf_get_fifo_latch_data_length(ushort SwitchCardNo, ushort LtcNo, ref ushort Length);
		
		/// <summary>
		/// MaxSize is passed alongside LtcTable and Size comes back by reference. This lets the
		/// caller tell how many of the array's entries were filled.
		/// </summary>
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_get_fifo_latch_data")]
		public static extern short _l122_dsf_get_fifo_latch_data(ushort SwitchCardNo, ushort LtcNo, ushort MaxSize, ref ushort Size, Int32[] LtcTable);
		
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_fifo_latch_filter")]
		public static extern short _l122_dsf_set_fifo_latch_filter(ushort SwitchCardNo, ushort Filter);
		#endregion
		
		#region Analog Output
		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_analog_output")]
		public static extern short _l122_dsf_set_analog_output(ushort SwitchCardNo, ushort ChannelNo, Double Volt);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_analog_output_all")]
		public static extern short _l122_dsf_set_analog_output_all(ushort SwitchCardNo, double[] Volt);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_analog_output_value")]
		public static extern short _l122_dsf_set_analog_output_value(ushort SwitchCardNo, ushort ChannelNo, Int16 Val);

		[DllImport(DLLNAME, EntryPoint="_l122_dsf_set_analog_output_value_all")]
		public static extern short _l122_dsf_set_analog_output_value_all(ushort SwitchCardNo, Int16[] Val);
#pragma warning restore 1591
		#endregion
	}
}
