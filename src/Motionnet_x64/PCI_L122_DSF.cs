/*
 * Declares the managed imports for PCI_L122_DSF_x64.dll, covering card discovery, security keys,
 * encoders, auto compare, timed local outputs, FIFO latching and analog output. Each method
 * forwards its arguments unchanged and returns a short status, and the class holds no state. The
 * encoder, compare, latch and output calls are keyed by a card switch number plus a channel
 * number, and the compare and latch calls name a source encoder by SrcEncNo, linking them to the
 * encoders that the encoder calls address.
 */
using System;
using System.Runtime.InteropServices;

namespace Motionnet_x64
{
    public class PCI_L122_DSF
    {
        private const string DLLNAME = "PCI_L122_DSF_x64.dll";

        /// <summary>
        /// Backed by int, while _l122_dsf_get_firmware_version writes its value into a ushort, so
        /// comparing the two needs a cast such as (CardVer)ver.
        /// </summary>
        public enum CardVer : int
        {
            DIO = 161,
            DSF = 167,
        }

        /// <summary>
        /// Unlike PCI_L122, existcards here is a short, so the two opens cannot share one variable
        /// without a conversion.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_open")]
        public static extern short _l122_dsf_open(ref short existcards);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_close")]
        public static extern short _l122_dsf_close(ushort CardSwitchNo);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_ring_config")]
        public static extern short _l122_dsf_set_ring_config(ushort CardSwitchNo, ushort RingOfCard, ushort BaudRate);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_start_ring_num")]
        public static extern short _l122_dsf_get_start_ring_num(ushort CardSwitchNo, ref ushort RingNo);


        /// <summary>
        /// These two take a CardNo, whereas most calls below take the switch number that
        /// get_switch_card_num writes.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_switch_card_num")]
        public static extern short _l122_dsf_get_switch_card_num(ushort CardNo, ref ushort CardSwitchNo);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_card_type")]
        public static extern short _l122_dsf_get_card_type(ushort CardNo, ref byte CardType);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_cpld_version")]
        public static extern short _l122_dsf_get_cpld_version(ushort SwitchCardNo, ref ushort Val);
        /// <summary>
        /// Local I/O here moves a byte, not the ushort used by PCI_L122.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_read_local_input")]
        public static extern short _l122_dsf_read_local_input(ushort CardSwitchNo, ref byte data);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_write_local_output")]
        public static extern short _l122_dsf_write_local_output(ushort CardSwitchNo, byte data);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_read_local_output")]
        public static extern short _l122_dsf_read_local_output(ushort CardSwitchNo, ref byte data);
        /// <summary>
        /// FRAM is accessed one ushort word at a time at a uint Offset, so copying a block takes
        /// one call per word.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_fram_read_word")]
        public static extern short _l122_dsf_fram_read_word(ushort CardSwitchNo, uint Offset, ref ushort Value);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_fram_write_word")]
        public static extern short _l122_dsf_fram_write_word(ushort CardSwitchNo, uint Offset, ushort Value);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_firmware_version")]
        public static extern short _l122_dsf_get_firmware_version(ushort CardSwitchNo, ref ushort CardVer);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_security_data")]
        public static extern short _l122_dsf_get_security_data(ushort CardSwitchNo, ref byte sn_data);
        /// <summary>
        /// As in PCE_M134, the key buffers carry no length and are pinned for the call, so they
        /// must be allocated at full size before calling.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_secure_id")]
        public static extern short _l122_dsf_get_secure_id(ushort CardSwitchNo, byte[] SecureId);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_gen_aes_key")]
        public static extern short _l122_dsf_gen_aes_key(ushort CardSwitchNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_check_aes_key")]
        public static extern short _l122_dsf_check_aes_key(ushort CardSwitchNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity);

        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_encoder_mode")]
        public static extern short _l122_dsf_set_encoder_mode(ushort SwitchCardNo, ushort EncNo, ushort Mode);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_encoder")]
        public static extern short _l122_dsf_get_encoder(ushort SwitchCardNo, ushort EncNo, ref int EncPos);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_encoder")]
        public static extern short _l122_dsf_set_encoder(ushort SwitchCardNo, ushort EncNo, int EncPos);

        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_auto_compare_source")]
        public static extern short _l122_dsf_set_auto_compare_source(ushort SwitchCardNo, ushort CmpNo, ushort SrcEncNo);
        /// <summary>
        /// Count and TrgCnt are uint here rather than ushort as in PCE_M134, so trigger counts
        /// above 65535 can be expressed.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_auto_compare_count")]
        public static extern short _l122_dsf_get_auto_compare_count(ushort SwitchCardNo, ushort CmpNo, ref uint Count);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_auto_compare_status")]
        public static extern short _l122_dsf_get_auto_compare_status(ushort SwitchCardNo, ushort CmpNo, ref ushort OnOff);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_auto_compare_trigger")]
        public static extern short _l122_dsf_set_auto_compare_trigger(ushort SwitchCardNo, ushort CmpNo, ushort Level, ushort Width);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_auto_compare_function")]
        public static extern short _l122_dsf_set_auto_compare_function(ushort SwitchCardNo, ushort CmpNo, byte Dir, int StrPos, int Interval, uint TrgCnt);
        /// <summary>
        /// Size is a ushort sent alongside Table, and the marshaler does not compare the two, so
        /// Size must stay within Table.Length.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_auto_compare_table")]
        public static extern short _l122_dsf_set_auto_compare_table(ushort SwitchCardNo, ushort CmpNo, byte Dir, ushort Size, int[] Table);

        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_start_auto_compare")]
        public static extern short _l122_dsf_start_auto_compare(ushort SwitchCardNo, ushort CmpNo, ushort OnOff);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_force_trigger_output")]
        public static extern short _l122_dsf_force_trigger_output(ushort SwitchCardNo, ushort CmpNo);

        /// <summary>
        /// OnTime, OffTime and Count are each ushort, limited to 0 to 65535;
        /// _l122_dsf_get_local_output_count reads back a ushort count for the same DoNo.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_start_local_output")]
        public static extern short _l122_dsf_start_local_output(ushort SwitchCardNo, ushort DoNo, ushort OnTime, ushort OffTime, ushort Count);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_stop_local_output")]
        public static extern short _l122_dsf_stop_local_output(ushort SwitchCardNo, ushort DoNo);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_local_output_count")]
        public static extern short _l122_dsf_get_local_output_count(ushort SwitchCardNo, ushort DoNo, ref ushort Count);


        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_start_fifo_latch")]
        public static extern short _l122_dsf_start_fifo_latch(ushort SwitchCardNo, ushort LtcNo, ushort SrcEncNo, ushort Mode);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_stop_fifo_latch")]
        public static extern short _l122_dsf_stop_fifo_latch(ushort SwitchCardNo, ushort LtcNo);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_fifo_latch_data_length")]
        public static extern short _l122_dsf_get_fifo_latch_data_length(ushort SwitchCardNo, ushort LtcNo, ref ushort Length);
        /// <summary>
        /// The caller allocates LtcTable, states its capacity in MaxSize and receives Size by
        /// reference; calling _l122_dsf_get_fifo_latch_data_length first gives a length to size the
        /// buffer.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_get_fifo_latch_data")]
        public static extern short _l122_dsf_get_fifo_latch_data(ushort SwitchCardNo, ushort LtcNo, ushort MaxSize, ref ushort Size, int[] LtcTable);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_fifo_latch_filter")]
        public static extern short _l122_dsf_set_fifo_latch_filter(ushort SwitchCardNo, ushort Filter);

        /// <summary>
        /// Channels can be set one at a time or all at once, in volts as double or as a short Val.
        /// The _all forms take an array with no count, so it must hold a value for every channel
        /// the card has.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_analog_output")]
        public static extern short _l122_dsf_set_analog_output(ushort SwitchCardNo, ushort ChannelNo, double Volt);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_analog_output_all")]
        public static extern short _l122_dsf_set_analog_output_all(ushort SwitchCardNo, Double[] Volt);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_analog_output_value")]
        public static extern short _l122_dsf_set_analog_output_value(ushort SwitchCardNo, ushort ChannelNo, short Val);
        [DllImport(DLLNAME, EntryPoint = "_l122_dsf_set_analog_output_value_all")]
        public static extern short _l122_dsf_set_analog_output_value_all(ushort SwitchCardNo, short[] Val);

    }
}
