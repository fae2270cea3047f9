/*
 * Declares two native calls into PCI_M114GL_x64.dll: one reads a switch card's secure ID, the
 * other derives an AES key from an SI key and secure ID.
 */
using System;
using System.Runtime.InteropServices;
namespace Motionnet_x64
{
    public class PCI_M114GL_Eng
    {

        [DllImport("PCI_M114GL_x64.dll")]
        public static extern Int16 _m114gl_get_secure_id(UInt16 SwitchCardNo, ref byte SecureId);

        /// <summary>
        /// Each ref byte passes one byte's address, usually the first element of a caller's array.
        /// </summary>
        [DllImport("PCI_M114GL_x64.dll")]
        public static extern Int16 _m114gl_gen_aes_key(UInt16 SwitchCardNo, ref byte SI_Key, ref byte SecureID, ref byte AES_Key);
    }
}
