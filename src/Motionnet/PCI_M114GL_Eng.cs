/*
 * Exposes two native PCI_M114GLC.dll functions through P/Invoke, each taking a card number and
 * byte buffers and returning a short.
 */
using System.Runtime.InteropServices;

namespace Motionnet
{
    /// <summary>
    /// PCI_M114GL_Eng
    /// </summary>
    public class PCI_M114GL_Eng
    {

        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_secure_id")]
        public static extern short _m114gl_get_secure_id(
            ushort SwitchCardNo, ref byte SecureId);


        /// <summary>
        /// Each ref byte argument passes the address of one byte, so a caller hands over a whole
        /// buffer by passing its first element.
        /// </summary>
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_gen_aes_key")]
        public static extern short _m114gl_gen_aes_key(
            ushort SwitchCardNo, ref byte SI_Key, ref byte SecureID, ref byte AES_Key);
    }
}
