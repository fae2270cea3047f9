/*
 * Forwards each call unchanged to the static methods of the PCE_M134 and MNet classes and returns
 * their short result as is, so the status codes and their meaning come from those classes. It
 * fills in, for this partial class, overrides declared by the base type IMNet, in three groups:
 * M134 auto compare methods keyed by switch card and axis, A222 analog methods keyed by ring and
 * slave, and A204 analog output methods keyed by the same pair. No state is kept and no call order
 * is enforced here, so any setup order the hardware layer needs must be kept by the caller.
 */
using Motionnet;
namespace ElviZa
{
    public partial class MNetLocal_QUARITO : IMNet
    {
        /// <summary>
        /// Each M134 method passes SwitchCardNo and AxisNo through with no range check, so an out
        /// of range card or axis reaches PCE_M134 as given and its return code comes straight back.
        /// </summary>
        public override short _m134_get_auto_compare_count(ushort SwitchCardNo, ushort AxisNo, ref ushort Count )
        {
            // Count is passed by ref, so whatever PCE_M134 writes lands directly in the caller's
            // variable; this wrapper never reads or changes it.
            return PCE_M134._m134_get_auto_compare_count(SwitchCardNo, AxisNo, ref Count);
        }

        public override short _m134_get_auto_compare_status(ushort SwitchCardNo, ushort AxisNo, ref ushort OnOff )
        {
            return PCE_M134._m134_get_auto_compare_status(SwitchCardNo, AxisNo, ref OnOff);
        }

        /// <summary>
        /// Level and Width are forwarded as raw ushort values with no scaling or validation in this
        /// layer.
        /// </summary>
        public override short _m134_set_auto_compare_trigger(ushort SwitchCardNo, ushort AxisNo, ushort Level, ushort Width)
        {
            return PCE_M134._m134_set_auto_compare_trigger(SwitchCardNo, AxisNo, Level, Width);
        }

        /// <summary>
        /// Dir, StrPos, Interval and TrgCnt keep their exact types on the way down, so the int
        /// positions and the ushort count are not converted or clamped here.
        /// </summary>
        public override short _m134_set_auto_compare_function(ushort SwitchCardNo, ushort AxisNo, byte Dir, int StrPos, int Interval, ushort TrgCnt)
        {
            return PCE_M134._m134_set_auto_compare_function(SwitchCardNo, AxisNo, Dir, StrPos, Interval, TrgCnt);
        }

        /// <summary>
        /// Size and Table go down as separate arguments and nothing here compares Size with
        /// Table.Length; the same array object is handed on, not a copy.
        /// </summary>
        public override short _m134_set_auto_compare_table(ushort SwitchCardNo, ushort AxisNo, byte Dir, ushort Size, int[] Table)
        {
            return PCE_M134._m134_set_auto_compare_table(SwitchCardNo, AxisNo, Dir, Size, Table);
        }

        public override short _m134_start_auto_compare(ushort SwitchCardNo, ushort AxisNo, ushort OnOff)
        {
            return PCE_M134._m134_start_auto_compare(SwitchCardNo, AxisNo, OnOff);
        }

        /// <summary>
        /// Takes only the card and axis, so no trigger settings travel with this call.
        /// </summary>
        public override short _m134_force_trigger_output(ushort SwitchCardNo, ushort AxisNo)
        { 
            return PCE_M134._m134_force_trigger_output(SwitchCardNo, AxisNo);
        }

        /// <summary>
        /// The A222 methods pass RingNo and SlaveIP straight to MNet, keyed the same way for every
        /// call in this group.
        /// </summary>
        public override short _mnet_a222_initial(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a222_initial(RingNo, SlaveIP);
        }

        public override short _mnet_a222_get_fpga_version(ushort RingNo, ushort SlaveIP, ref ushort Ver)
        {
            return MNet._mnet_a222_get_fpga_version(RingNo, SlaveIP, ref Ver);
        }

        public override short _mnet_a222_get_adc_version(ushort RingNo, ushort SlaveIP, ref ushort Ver)
        {
            return MNet._mnet_a222_get_adc_version(RingNo, SlaveIP, ref Ver);
        }

        /// <summary>
        /// Error is a byte passed by ref, so the value MNet writes reaches the caller's variable
        /// unchanged.
        /// </summary>
        public override short _mnet_a222_get_adc_error(ushort RingNo, ushort SlaveIP, ref byte Error)
        {
            return MNet._mnet_a222_get_adc_error(RingNo, SlaveIP, ref Error);
        }

        public override short _mnet_a222_reset_adc(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a222_reset_adc(RingNo, SlaveIP);
        }

        public override short _mnet_a222_start_analog_input(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a222_start_analog_input(RingNo, SlaveIP);
        }

        public override short _mnet_a222_stop_analog_input(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a222_stop_analog_input(RingNo, SlaveIP);
        }

        public override short _mnet_a222_set_analog_input_enable(ushort RingNo, ushort SlaveIP, byte Enabled)
        {
            return MNet._mnet_a222_set_analog_input_enable(RingNo, SlaveIP, Enabled);
        }

        public override short _mnet_a222_set_analog_input_type(ushort RingNo, ushort SlaveIP, byte Type)
        {
            return MNet._mnet_a222_set_analog_input_type(RingNo, SlaveIP, Type);
        }

        public override short _mnet_a222_set_analog_input_gain(ushort RingNo, ushort SlaveIP, byte Gain)
        {
            return MNet._mnet_a222_set_analog_input_gain(RingNo, SlaveIP, Gain);
        }

        /// <summary>
        /// Data is passed by ref as a double for one ChannelNo; the channel number is not checked
        /// here.
        /// </summary>
        public override short _mnet_a222_get_analog_input(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ref double Data)
        {
            return MNet._mnet_a222_get_analog_input(RingNo, SlaveIP, ChannelNo, ref Data);
        }

        /// <summary>
        /// The _ex form passes two ref targets, Data and Val, so MNet can write both results to the
        /// caller in one call.
        /// </summary>
        public override short _mnet_a222_get_analog_input_ex(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ref double Data, ref ushort Val)
        {
            return MNet._mnet_a222_get_analog_input_ex(RingNo, SlaveIP, ChannelNo, ref Data, ref Val);
        }

        /// <summary>
        /// The caller's array reference is passed on, so writes made by MNet appear in that same
        /// array; its length and null state are not checked here.
        /// </summary>
        public override short _mnet_a222_get_analog_input_all(ushort RingNo, ushort SlaveIP, double[] Data)
        {
            return MNet._mnet_a222_get_analog_input_all(RingNo, SlaveIP, Data);
        }

        public override short _mnet_a222_get_analog_input_all_ex(ushort RingNo, ushort SlaveIP, double[] Data, ushort[] Val)
        {
            return MNet._mnet_a222_get_analog_input_all_ex(RingNo, SlaveIP, Data, Val);
        }

        /// <summary>
        /// Val is a ushort ref, the counterpart of the double Data reads above.
        /// </summary>
        public override short _mnet_a222_get_analog_input_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ref ushort Val)
        {
            return MNet._mnet_a222_get_analog_input_value(RingNo, SlaveIP, ChannelNo, ref Val);
        }

        public override short _mnet_a222_get_analog_input_value_all(ushort RingNo, ushort SlaveIP, ushort[] Val)
        {
            return MNet._mnet_a222_get_analog_input_value_all(RingNo, SlaveIP, Val);
        }

        /// <summary>
        /// Volt is forwarded as a double, while the _value forms below take int values, so the two
        /// families differ only in the type handed to MNet.
        /// </summary>
        public override short _mnet_a222_set_analog_output(ushort RingNo, ushort SlaveIP, ushort ChannelNo, double Volt)
        {
            return MNet._mnet_a222_set_analog_output(RingNo, SlaveIP, ChannelNo, Volt);
        }

        public override short _mnet_a222_set_analog_output_all(ushort RingNo, ushort SlaveIP, double[] Volt)
        {
            return MNet._mnet_a222_set_analog_output_all(RingNo, SlaveIP, Volt);
        }

        public override short _mnet_a222_set_analog_output_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, int Val)
        {
            return MNet._mnet_a222_set_analog_output_value(RingNo, SlaveIP, ChannelNo, Val);
        }

        /// <summary>
        /// The int[] is passed on as the same object, with no length check against the channel
        /// count.
        /// </summary>
        public override short _mnet_a222_set_analog_output_value_all(ushort RingNo, ushort SlaveIP, int[] Val)
        {
            return MNet._mnet_a222_set_analog_output_value_all(RingNo, SlaveIP, Val);
        }

        /// <summary>
        /// The A204 group uses the same RingNo and SlaveIP forwarding to MNet as the A222 group.
        /// </summary>
        public override short _mnet_a204_initial(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a204_initial(RingNo, SlaveIP);
        }

        public override short _mnet_a204_get_firmware_version(ushort RingNo, ushort SlaveIP, ref ushort Ver)
        {
            return MNet._mnet_a204_get_firmware_version(RingNo, SlaveIP, ref Ver);
        }

        public override short _mnet_a204_reset_dac(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a204_reset_dac(RingNo, SlaveIP);
        }

        public override short _mnet_a204_set_analog_output(ushort RingNo, ushort SlaveIP, ushort ChannelNo, double Data)
        {
            return MNet._mnet_a204_set_analog_output(RingNo, SlaveIP, ChannelNo, Data);
        }

        /// <summary>
        /// Val here is a short passed by ref alongside the double Data, unlike the ushort values
        /// used by A222.
        /// </summary>
        public override short _mnet_a204_set_analog_output_ex(ushort RingNo, ushort SlaveIP, ushort ChannelNo, double Data, ref short Val)
        {
            return MNet._mnet_a204_set_analog_output_ex(RingNo, SlaveIP, ChannelNo, Data, ref Val);
        }

        public override short _mnet_a204_set_analog_output_all(ushort RingNo, ushort SlaveIP, double[] Data)
        {
            return MNet._mnet_a204_set_analog_output_all(RingNo, SlaveIP, Data);
        }

        /// <summary>
        /// Both arrays are handed to MNet as the caller's own objects, so any values written into
        /// Val appear there directly.
        /// </summary>
        public override short _mnet_a204_set_analog_output_all_ex(ushort RingNo, ushort SlaveIP, double[] Data, short[] Val)
        {
            return MNet._mnet_a204_set_analog_output_all_ex(RingNo, SlaveIP, Data, Val);
        }

        public override short _mnet_a204_set_analog_output_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, short Val)
        {
            return MNet._mnet_a204_set_analog_output_value(RingNo, SlaveIP, ChannelNo, Val);
        }

        /// <summary>
        /// Raw short values go down for all channels in one array, unchanged by this wrapper.
        /// </summary>
        public override short _mnet_a204_set_analog_output_value_all(ushort RingNo, ushort SlaveIP, short[] Val)
        {
            return MNet._mnet_a204_set_analog_output_value_all(RingNo, SlaveIP, Val);
        }
    }
}
