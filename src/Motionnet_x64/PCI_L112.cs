/*
 * Declares four imports from PCI_L112.dll for card open, close and a byte-wide read and write,
 * naming the library as a literal on each import.
 */
using System.Runtime.InteropServices;


namespace Motionnet_x64
{
    public class PCI_L112
    {
        [DllImport("PCI_L112.dll", EntryPoint = "_l112_open")]
        public static extern short _l112_open(ref short existcard);
        [DllImport("PCI_L112.dll", EntryPoint = "_l112_close")]
        public static extern short _l112_close(short CardNo);
        /// <summary>
        /// There is no out parameter, so the value read comes back through the short return.
        /// </summary>
        [DllImport("PCI_L112.dll", EntryPoint = "_l112_lio_read")]
        public static extern short _l112_lio_read(short CardNo);
        [DllImport("PCI_L112.dll", EntryPoint = "_l112_lio_write")]
        public static extern short _l112_lio_write(short CardNo, byte Value);
    }
}
