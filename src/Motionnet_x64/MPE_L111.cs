/*
 * Declares managed entry points into a native 64-bit library so C# code can call four of its
 * functions directly. Each import returns a 16-bit status code, whose zero and negative values are
 * named by the ErrCode enum. Two imports hand back a value through a ref parameter that the native
 * side writes.
 */
namespace Motionnet_x64
{

    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Has no access modifier, so the class is internal and only code in the same assembly can call
    /// these imports.
    /// </summary>
    class MPE_L111
    {
        /// <summary>
        /// The runtime looks for this library when an import is first called; if it is not found,
        /// that call throws DllNotFoundException instead of returning a code.
        /// </summary>
        const string DLLNAME = "MPE_L111_x64.dll";
        /// <summary>
        /// Backed by short so a raw Int16 return casts straight to this type; for example, a return
        /// of -5 becomes ERR_RingSlotFull.
        /// </summary>
        public enum ErrCode : short
        {


            /// <summary>
            /// NoError
            /// </summary>
            ERR_NoError = 0,
            /// <summary>
            /// MapMemoryFailed
            /// </summary>
            ERR_MapMemoryFailed = (-1),
            /// <summary>
            /// CardNotExist
            /// </summary>
            ERR_CardNotExist = (-2),
            /// <summary>
            /// InvalidCardNumber
            /// </summary>
            ERR_InvalidCardNumber = (-3),
            /// <summary>
            /// InvalidBoardId
            /// </summary>
            ERR_InvalidBoardID = (-4),
            /// <summary>
            /// RingSlotFull
            /// </summary>
            ERR_RingSlotFull = (-5),
            /// <summary>
            /// InvalidParameter1
            /// </summary>
            ERR_InvalidParameter1 = (-6),
            /// <summary>
            /// InvalidParameter2
            /// </summary>
            ERR_InvalidParameter2 = (-7),
            /// <summary>
            /// InvalidParameter3
            /// </summary>
            ERR_InvalidParameter3 = (-8),
            /// <summary>
            /// InvalidParameter4
            /// </summary>
            ERR_InvalidParameter4 = (-9),
            /// <summary>
            /// InvalidParameter5
            /// </summary>
            ERR_InvalidParameter5 = (-10),
            /// <summary>
            /// InvalidParameter6
            /// </summary>
            ERR_InvalidParameter6 = (-11),
            /// <summary>
            /// InvalidParameter7
            /// </summary>
            ERR_InvalidParameter7 = (-12),
            /// <summary>
            /// InvalidParameter8
            /// </summary>
            ERR_InvalidParameter8 = (-13),
            /// <summary>
            /// InvalidParameter9
            /// </summary>
            ERR_InvalidParameter9 = (-14),

        }


        /// <summary>
        /// ExistCards is passed by reference, so the caller supplies a variable that the native
        /// call fills in.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_mpe_l111_open")]
        public static extern System.Int16 _mpe_l111_open(ref ushort ExistCards);

        /// <summary>
        /// Takes no arguments; only the returned code reports the outcome.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_mpe_l111_close")]
        public static extern System.Int16 _mpe_l111_close();

        /// <summary>
        /// CardNo goes in by value, while RingNo is an output written through the reference.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_mpe_l111_get_start_ring_num")]
        public static extern System.Int16 _mpe_l111_get_start_ring_num(ushort CardNo, ref ushort RingNo);

        /// <summary>
        /// BaudRate is a single byte, so only 0 to 255 can be passed; which of those the library
        /// accepts is decided natively.
        /// </summary>
        [DllImport(DLLNAME, EntryPoint = "_mpe_l111_set_ring_config")]
        public static extern System.Int16 _mpe_l111_set_ring_config(ushort CardNo, byte BaudRate);
    }
}
