/*
 * Declares the managed imports for PCI_L122C_X64.dll: open fills existcards, close releases a
 * card, and the local I/O calls read or write a ushort for one card. The card number is ushort for
 * close and the ring calls but uint for the local I/O calls, so each is passed with its own type.
 */
using System.Runtime.InteropServices;

namespace Motionnet_x64
{
    public class PCI_L122
    {
        [DllImport("PCI_L122C_X64.dll", EntryPoint = "_l122_open")]
        public static extern short _l122_open(ref ushort existcards);
        [DllImport("PCI_L122C_X64.dll", EntryPoint = "_l122_close")]
        public static extern short _l122_close(ushort CardSwitchNo);
        [DllImport("PCI_L122C_X64.dll", EntryPoint = "_l122_read_local_input")]
        public static extern short _l122_read_local_input(uint SwitchCardNo, ref ushort Val);
        [DllImport("PCI_L122C_X64.dll", EntryPoint = "_l122_read_local_output")]
        public static extern short _l122_read_local_output(uint SwitchCardNo, ref ushort Val);
        [DllImport("PCI_L122C_X64.dll", EntryPoint = "_l122_write_local_output")]
        public static extern short _l122_write_local_output(uint SwitchCardNo, ushort Val);

        [DllImport("PCI_L122C_X64.dll", EntryPoint = "_l122_check_switch_card_num")]
        public static extern short _l122_check_switch_card_num(ushort SwitchCardNo, ref byte IsExist);
        /// <summary>
        /// RingOfCard and BaudRate are plain ushort codes passed unchanged.
        /// </summary>
        [DllImport("PCI_L122C_X64.dll", EntryPoint = "_l122_set_ring_config")]
        public static extern short _l122_set_ring_config(ushort CardSwitchNo, ushort RingOfCard, ushort BaudRate);
        [DllImport("PCI_L122C_X64.dll", EntryPoint = "_l122_get_start_ring_num")]
        public static extern short _l122_get_start_ring_num(ushort SwitchCardNo, ref ushort RingNo);
    }
}
