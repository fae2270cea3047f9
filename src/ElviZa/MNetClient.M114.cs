/*
 * Gives fixed-result overrides of the motion, counter, compare, trigger, digital I/O and key calls
 * that MNetClient inherits from IMNet. Every method in the m114, mpe_l111 and d122 regions returns
 * -1, and every method in the m134 region returns 0, whatever arguments arrive. None reads a
 * parameter, writes a ref parameter, fills a passed array or keeps state between calls, so calls
 * can come in any order and give the same result. Ref and array arguments come back exactly as the
 * caller sent them. The one shared state is the public static byte buffer at the end, which none
 * of these methods touches.
 */
using System;

namespace ElviZa
{
    /// <summary>
    /// Class Implementation for IMNet MNET-M1CLIENT-RTX.
    /// </summary>
    public partial class MNetClient : IMNet
    {
        /// <summary>
        /// Function of MNet CLINET Library
        /// </summary>
        #region - m114 -

        #region [ Single Axis Continuous ]
        // Command
        public override short _m114_start_tr_move_xy(UInt16 SwitchCardNo,
                                                     Int32 DistX, Int32 DistY,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            // The result is the constant -1, taken from a local that is set once and returned
            // unchanged. DistX, DistY, StrVel, MaxVel, Tacc and Tdec are never read, so no range,
            // sign or ordering check applies to them. Negative distances, StrVel greater than
            // MaxVel, or zero and negative times all give -1. Because these methods are overrides,
            // a call made through an IMNet-typed reference dispatches here and gets the same -1.
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Takes PosX/PosY where the previous method takes DistX/DistY, but the bodies are
        /// identical. For example, PosX = 1000, PosY = -500 with MaxVel = 0 returns -1, and nothing
        /// is validated or sent anywhere.
        /// </summary>
        public override short _m114_start_ta_move_xy(UInt16 SwitchCardNo,
                                                     Int32 PosX, Int32 PosY,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Same parameter list as the tr variant. The sr prefix changes only the name: the body
        /// returns -1 exactly like its neighbours, so swapping one of these calls for another
        /// changes nothing observable.
        /// </summary>
        public override short _m114_start_sr_move_xy(UInt16 SwitchCardNo,
                                                     Int32 DistX, Int32 DistY,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Absolute-position form of the sr call. It returns -1 for any PosX/PosY, including
        /// Int32.MinValue and Int32.MaxValue, since no arithmetic is done that could overflow.
        /// </summary>
        public override short _m114_start_sa_move_xy(UInt16 SwitchCardNo,
                                                     Int32 PosX, Int32 PosY,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// The zu group mirrors the xy group with DistZ/DistU. The result is still the fixed -1, so
        /// a caller cannot tell from the return code which axis pair it addressed.
        /// </summary>
        public override short _m114_start_tr_move_zu(UInt16 SwitchCardNo,
                                                     Int32 DistZ, Int32 DistU,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// PosZ and PosU are ignored. Calling this twice in a row, or after any other method in
        /// this file, returns -1 both times, because nothing is recorded between calls.
        /// </summary>
        public override short _m114_start_ta_move_zu(UInt16 SwitchCardNo,
                                                     Int32 PosZ, Int32 PosU,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_move_zu(UInt16 SwitchCardNo,
                                                     Int32 DistZ, Int32 DistU,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Last of the zu quartet. Like the other three, it leaves SwitchCardNo unchecked, so a
        /// card number that exists and one that does not both yield -1.
        /// </summary>
        public override short _m114_start_sa_move_zu(UInt16 SwitchCardNo,
                                                     Int32 PosZ, Int32 PosU,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        // 2-axis Line Interpolation
        public override short _m114_start_tr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                   Int32 DistX, Int32 DistY,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            // AxisArray is never indexed or measured. A null array, an empty array or one with
            // fewer than two entries is accepted without a NullReferenceException or
            // IndexOutOfRangeException, and the result is -1.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_line2(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                   Int32 PosX, Int32 PosY,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            // Absolute form of line2. Its AxisArray is handled the same way, so the array's
            // contents are left exactly as the caller built them.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                   Int32 DistX, Int32 DistY,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            // The sr form of line2. It returns -1; DistX and DistY need no relation to each other,
            // since no ratio or path length is computed.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sa_line2(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                   Int32 PosX, Int32 PosY,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            // Returns -1. The caller's AxisArray reference and elements are untouched, so the same
            // array can be reused for the next call without being rebuilt.
            Int16 ret = -1;
            return ret;
        }

        // 2-axis Line Interpolation for ab and cd
        public override short _m114_start_tr_move_ab(UInt16 SwitchCardNo,
                                                     Int32 DistA, Int32 DistB,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            // The ab pair follows the xy pattern with DistA/DistB and no AxisArray. Its result is
            // the same -1 whichever of the four ab variants is called.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_move_ab(UInt16 SwitchCardNo,
                                                     Int32 PosA, Int32 PosB,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            // PosA and PosB are not read. Equal start and target values, which would mean zero
            // travel, give the same -1 as any other input.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_move_ab(UInt16 SwitchCardNo,
                                                     Int32 DistA, Int32 DistB,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sa_move_ab(UInt16 SwitchCardNo,
                                                     Int32 PosA, Int32 PosB,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// The cd pair repeats the ab pattern. All four cd variants below return -1 and ignore
        /// SwitchCardNo, distances, velocities and times alike.
        /// </summary>
        public override short _m114_start_tr_move_cd(UInt16 SwitchCardNo,
                                                     Int32 DistC, Int32 DistD,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_move_cd(UInt16 SwitchCardNo,
                                                     Int32 PosC, Int32 PosD,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_move_cd(UInt16 SwitchCardNo,
                                                     Int32 DistC, Int32 DistD,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Final cd variant, with absolute targets. It gives -1 with no checks.
        /// </summary>
        public override short _m114_start_sa_move_cd(UInt16 SwitchCardNo,
                                                     Int32 PosC, Int32 PosD,
                                                     UInt32 StrVel, UInt32 MaxVel,
                                                     float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        // 3-axis Line Interpolation
        public override short _m114_start_tr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                   Int32 DistX, Int32 DistY, Int32 DistZ,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            // Three-axis form with AxisArray. The array is not read, so its length is not compared
            // with the three distances, and DistX/DistY/DistZ are not combined into a vector
            // length.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_line3(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                   Int32 PosX, Int32 PosY, Int32 PosZ,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            // Returns -1. PosX, PosY and PosZ may be any Int32 values, including all three equal
            // to zero.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                   Int32 DistX, Int32 DistY, Int32 DistZ,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Last of the line3 set. It keeps the same fixed -1 and leaves AxisArray untouched.
        /// </summary>
        public override short _m114_start_sa_line3(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                   Int32 PosX, Int32 PosY, Int32 PosZ,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        // 4-axis Line Interpolation
        public override short _m114_start_tr_line4(UInt16 SwitchCardNo,
                                                   Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            // The four-axis line set takes no AxisArray; the axes are implied by the X/Y/Z/U
            // parameter names. DistU is ignored like the rest, and the result is -1.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_line4(UInt16 SwitchCardNo,
                                                   Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_line4(UInt16 SwitchCardNo,
                                                   Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Absolute four-axis form. For example, PosX = 10, PosY = 20, PosZ = 30, PosU = 40 returns
        /// -1 and no target is stored for a later read of a target position.
        /// </summary>
        public override short _m114_start_sa_line4(UInt16 SwitchCardNo,
                                                   Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU,
                                                   UInt32 StrVel, UInt32 MaxVel,
                                                   float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        // 4-axis Line Interpolation for abcd
        public override short _m114_start_tr_line4_abcd(UInt16 SwitchCardNo,
                                                        Int32 DistA, Int32 DistB, Int32 DistC, Int32 DistD,
                                                        UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // The abcd form takes four distances for the A to D axes. All eight Int32 values and
            // both floats go unused, and the result is -1.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_line4_abcd(UInt16 SwitchCardNo,
                                                        Int32 PosA, Int32 PosB, Int32 PosC, Int32 PosD,
                                                        UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_line4_abcd(UInt16 SwitchCardNo,
                                                        Int32 DistA, Int32 DistB, Int32 DistC, Int32 DistD,
                                                        UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Returns -1 for any PosA to PosD. Tacc and Tdec may be NaN or negative without any
        /// exception, since floats are never compared or converted.
        /// </summary>
        public override short _m114_start_sa_line4_abcd(UInt16 SwitchCardNo,
                                                        Int32 PosA, Int32 PosB, Int32 PosC, Int32 PosD,
                                                        UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        #endregion

        #region [ Two Axes Continuous ]
        /// <summary>
        /// Cx and Cy are ref parameters that are never assigned, so they keep their values from
        /// before the call. For example, with Sx = 0, Sy = 0, Ex = 10, Ey = 0, Radius = 5 and Cx =
        /// 7 on entry, Cx is still 7 on return and the result is -1. A caller has only the return
        /// code to tell whether Cx and Cy hold a computed centre.
        /// </summary>
        public override short _m114_get_center(UInt16 SwitchCardNo, Int32 Sx, Int32 Sy, Int32 Ex, Int32 Ey, Int32 Radius, Byte Dir, ref Int32 Cx, ref Int32 Cy)
        {
            Int16 ret = -1;
            return ret;
        }

        // Command
        public override short _m114_start_tr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                  Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy,
                                                  Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // Relative arc on the axes in AxisArray. OffsetCx/Cy and OffsetEx/Ey are not checked
            // for lying on a common circle, and Dir is not limited to any set of values, so Dir =
            // 255 also gives -1.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                  Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey,
                                                  Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // Absolute-centre form of arc2. Cx, Cy, Ex and Ey are plain value parameters here, and
            // the method returns -1 without reading them.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                  Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy,
                                                  Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // The sr arc2 variant returns -1. As in the tr form, a null AxisArray is accepted
            // because it is never dereferenced.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sa_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray,
                                                  Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey,
                                                  Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // Last of the arc2 quartet. Its AxisArray is left unchanged and the result is -1.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_tr_arc_xy(UInt16 SwitchCardNo,
                                                    Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)

        {
            // Fixed-axis arc for the xy pair, with no AxisArray. A zero offset for both centre and
            // end, a degenerate arc, is accepted and gives -1 like any other input.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_arc_xy(UInt16 SwitchCardNo,
                                                    Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // Absolute xy arc. It returns -1; Dir, StrVel, MaxVel, Tacc and Tdec are never read.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_tr_arc_zu(UInt16 SwitchCardNo,
                                                    Int32 OffsetCz, Int32 OffsetCu, Int32 OffsetEz, Int32 OffsetEu,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)

        {
            // The zu arc mirrors the xy arc with OffsetCz/Cu and OffsetEz/Eu. Its result is -1.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_arc_zu(UInt16 SwitchCardNo,
                                                    Int32 Cz, Int32 Cu, Int32 Ez, Int32 Eu,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            // Absolute zu arc. It returns -1 whether or not the end point equals the start, and no
            // path is computed.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_arc_xy(UInt16 SwitchCardNo,
                                                    Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)

        {
            // The sr xy arc. Its parameters match the tr form, and its body is the same fixed -1.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sa_arc_xy(UInt16 SwitchCardNo,
                                                    Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_arc_zu(UInt16 SwitchCardNo,
                                                    Int32 OffsetCz, Int32 OffsetCu, Int32 OffsetEz, Int32 OffsetEu,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)

        {
            // The sr zu arc. It returns -1 without using the offsets or Dir.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sa_arc_zu(UInt16 SwitchCardNo,
                                                    Int32 Cz, Int32 Cu, Int32 Ez, Int32 Eu,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_tr_arc_ab(UInt16 SwitchCardNo,
                                                    Int32 OffsetCa, Int32 OffsetCb, Int32 OffsetEa, Int32 OffsetEb,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)

        {
            // Arc on the ab pair. It follows the same pattern, returning -1 whatever the offsets,
            // Dir or velocities.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_arc_ab(UInt16 SwitchCardNo,
                                                    Int32 Ca, Int32 Cb, Int32 Ea, Int32 Eb,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_arc_ab(UInt16 SwitchCardNo,
                                                    Int32 OffsetCa, Int32 OffsetCb, Int32 OffsetEa, Int32 OffsetEb,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)

        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Absolute sa arc for ab. Ca, Cb, Ea and Eb are value parameters the body ignores, and the
        /// result is -1.
        /// </summary>
        public override short _m114_start_sa_arc_ab(UInt16 SwitchCardNo,
                                                    Int32 Ca, Int32 Cb, Int32 Ea, Int32 Eb,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_tr_arc_cd(UInt16 SwitchCardNo,
                                                    Int32 OffsetCc, Int32 OffsetCd, Int32 OffsetEc, Int32 OffsetEd,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)

        {
            // Arc on the cd pair. The four cd arc variants that follow all return -1
            // unconditionally.
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_ta_arc_cd(UInt16 SwitchCardNo,
                                                    Int32 Cc, Int32 Cd, Int32 Ec, Int32 Ed,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sr_arc_cd(UInt16 SwitchCardNo,
                                                    Int32 OffsetCc, Int32 OffsetCd, Int32 OffsetEc, Int32 OffsetEd,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)

        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_start_sa_arc_cd(UInt16 SwitchCardNo,
                                                    Int32 Cc, Int32 Cd, Int32 Ec, Int32 Ed,
                                                    Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Arc on xy plus DistZ, which names a third axis moved alongside the arc. DistZ is ignored
        /// with everything else, and the result is -1.
        /// </summary>
        public override short _m114_start_tr_arc_xyz(UInt16 SwitchCardNo,
                                                     Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int32 DistZ,
                                                     Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)

        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Absolute form with PosZ. The combination of arc and third-axis target is not checked,
        /// and the call returns -1.
        /// </summary>
        public override short _m114_start_ta_arc_xyz(UInt16 SwitchCardNo,
                                                     Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int32 PosZ,
                                                     Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// The abc counterpart of the xyz arc, taking DistC for the third axis. It returns -1.
        /// </summary>
        public override short _m114_start_tr_arc_abc(UInt16 SwitchCardNo,
                                                     Int32 OffsetCa, Int32 OffsetCb, Int32 OffsetEa, Int32 OffsetEb, Int32 DistC,
                                                     Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)

        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Last arc method. PosC and the arc coordinates are unused, and the result is -1.
        /// </summary>
        public override short _m114_start_ta_arc_abc(UInt16 SwitchCardNo,
                                                     Int32 Ca, Int32 Cb, Int32 Ea, Int32 Eb, Int32 PosC,
                                                     Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = -1;
            return ret;
        }
        #endregion

        #region [ Single Axis Counters ]
        /// <summary>
        /// pos is a ref parameter that is never written, so it keeps the caller's value. For
        /// example, pos = 123 before the call is still 123 after it, alongside a return of -1.
        /// AxisNo is not range-checked.
        /// </summary>
        public override short _m114_get_position(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 pos)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// The pos value is not stored anywhere, so a later _m114_get_position does not see it;
        /// that call leaves its ref argument at whatever the caller had put there.
        /// </summary>
        public override short _m114_set_position(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 pos)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// The cmd ref parameter is left untouched and the result is -1.
        /// </summary>
        public override short _m114_get_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 cmd)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Returns -1 and keeps nothing. A set followed by a get does not round-trip the value.
        /// </summary>
        public override short _m114_set_command(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 cmd )
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// error is a ref Int16 and keeps its incoming value. A caller that set error = 0
        /// beforehand reads 0 after a -1 result.
        /// </summary>
        public override short _m114_get_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int16 error)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Returns -1; no counter state exists here to reset, so calling it repeatedly has no
        /// cumulative effect.
        /// </summary>
        public override short _m114_reset_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// CntValue stays as the caller passed it, and the result is -1.
        /// </summary>
        public override short _m114_get_general_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 CntValue)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// CntSrc and CntValue are ignored. For example, CntSrc = 3, CntValue = -1 returns -1, and
        /// no counter source is selected.
        /// </summary>
        public override short _m114_set_general_counter(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CntSrc, Int32 CntValue)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// The ref pos is not assigned, so it does not reflect any earlier start_ta or start_sa
        /// call in this file, which store nothing either. The result is -1.
        /// </summary>
        public override short _m114_get_target_pos(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 pos)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// RingCounter is not read, so 0 and UInt32.MaxValue are equally accepted. The ring counter
        /// methods hold no enabled/disabled flag, and enable followed by disable in either order
        /// returns -1 each time.
        /// </summary>
        public override short _m114_enable_command_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo, UInt32 RingCounter)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_disable_command_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// The position ring counter pair matches the command pair: each returns -1 and records
        /// nothing.
        /// </summary>
        public override short _m114_enable_position_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo, UInt32 RingCounter)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_disable_position_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = -1;
            return ret;
        }
        #endregion

        #region [ Single Axis Compare ]
        /// <summary>
        /// PLimit and NLimit are not compared, so PLimit = -100 with NLimit = 100, an inverted
        /// window, returns the same -1 as a normal window. No limit is stored for the enable call
        /// to use.
        /// </summary>
        public override short _m114_set_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 PLimit, Int32 NLimit)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Action is ignored. The enable and disable calls below hold no shared flag, so their
        /// order does not matter.
        /// </summary>
        public override short _m114_enable_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Action)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_disable_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// ltc_logic is not read and the result is -1.
        /// </summary>
        public override short _m114_set_ltc_logic(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 ltc_logic)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// The ref Pos keeps its incoming value for any LatchNo, including negative LatchNo values,
        /// which are not checked.
        /// </summary>
        public override short _m114_get_latch_data(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 LatchNo, ref Int32 Pos)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// CmpSrc, CmpMethod, CmpAction and Data are all ignored, and the result is -1.
        /// </summary>
        public override short _m114_set_general_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, Int32 Data)
        {
            Int16 ret = -1;
            return ret;
        }


        /// <summary>
        /// CompType is not examined and Pos is left as passed. The return -1 is the only output.
        /// </summary>
        public override short _m114_check_compare_data(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CompType, ref Int32 Pos)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// cmp_sts is a ref UInt16 that stays unchanged, so a caller testing its bits sees its own
        /// starting value.
        /// </summary>
        public override short _m114_check_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 cmp_sts)
        {
            Int16 ret = -1;
            return ret;
        }
        #endregion

        #region [ Single Axis Trigger & Cross Buffer ]

        /// <summary>
        /// TriggerType is not stored. The trigger comparator calls that follow behave the same
        /// whether or not this one ran first.
        /// </summary>
        public override short _m114_set_trigger_type(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 TriggerType)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// CmpSrc and CmpMethod are Byte here, unlike the Int16 fields of the general comparator,
        /// but neither is read. The result is -1.
        /// </summary>
        public override short _m114_enable_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, Byte CmpSrc, Byte CmpMethod, Int32 CmpData)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_disable_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// buffer is a ref Byte and is never written. A caller that starts with buffer = 0 gets 0
        /// back, together with -1.
        /// </summary>
        public override short _m114_get_trigger_available_buffer(UInt16 SwitchCardNo, UInt16 AxisNo, ref Byte buffer)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// CmpData is not queued anywhere, so any number of calls leaves no pending entries for the
        /// cancel call to remove.
        /// </summary>
        public override short _m114_add_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 CmpData)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_cancel_trigger_buffer(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Takes only the card and axis; the return value is the whole result, and it is -1 on
        /// every call.
        /// </summary>
        public override short _m114_check_continuous_buffer(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Same shape as the check call above, and it also returns -1 whatever the axis.
        /// </summary>
        public override short _m114_get_continuous_buffer_status(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Returns -1 and changes nothing, since no buffer is held.
        /// </summary>
        public override short _m114_cancel_continuous_buffer(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = -1;
            return ret;
        }

        #endregion

        #region [ Single Axis Auto Compare ]
        /// <summary>
        /// EncPos keeps the caller's value and the result is -1.
        /// </summary>
        public override short _m114_get_auto_compare_encoder(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 EncPos)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// The value given is not kept, so a following get does not return it.
        /// </summary>
        public override short _m114_set_auto_compare_encoder(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 EncPos)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// SrcAxisNo may equal AxisNo or any other number. Neither is checked, and the result is
        /// -1.
        /// </summary>
        public override short _m114_set_auto_compare_source(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 SrcAxisNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Count is left unchanged, so it does not count any trigger outputs.
        /// </summary>
        public override short _m114_get_auto_compare_count(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 Count)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _m114_get_auto_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Level and Width are not read; Width = 0 gives the same -1.
        /// </summary>
        public override short _m114_set_auto_compare_trigger(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 Level, UInt16 Width)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Dir, StrPos, Interval and TrgCnt are ignored. For example, Interval = 0 with TrgCnt =
        /// 1000 returns -1 without any division or loop.
        /// </summary>
        public override short _m114_set_auto_compare_function(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Size is not compared with Table.Length, and Table is never read. Size = 10 with a
        /// three-element array, or a null Table, both return -1 without an exception.
        /// </summary>
        public override short _m114_set_auto_compare_table(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt16 Size, Int32[] Table)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// OnOff may be any UInt16 value. The call returns -1 and no compare run starts, so
        /// get_auto_compare_status leaves its argument as passed.
        /// </summary>
        public override short _m114_start_auto_compare(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnOff)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Returns -1; no output is pulsed.
        /// </summary>
        public override short _m114_force_trigger_output(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = -1;
            return ret;
        }

        #endregion

        #endregion

        #region - mpe_l111 -
        /// <summary>
        /// ExistCards is a ref parameter that is never assigned. If the caller initialised it to 0
        /// it is still 0 after the call, and the return is -1.
        /// </summary>
        public override short _mpe_l111_open(ref UInt16 ExistCards)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Needs no prior open, since neither method holds a handle or flag. The result is -1.
        /// </summary>
        public override short _mpe_l111_close()
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// RingNo keeps its incoming value; CardNo is not checked.
        /// </summary>
        public override short _mpe_l111_get_start_ring_num(UInt16 CardNo, ref UInt16 RingNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// BaudRate is not read, so any Byte value returns -1.
        /// </summary>
        public override short _mpe_l111_set_ring_config(UInt16 CardNo, Byte BaudRate)
        {
            Int16 ret = -1;
            return ret;
        }

        #endregion

        #region - d122 -
        /// <summary>
        /// The d122 open behaves like the mpe_l111 open: ExistCards is untouched and the result is
        /// -1.
        /// </summary>
        public override short _d122_open(ref UInt16 ExistCards)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _d122_close()
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// IsExist is not written, so a caller's prior value, not card detection, decides what it
        /// holds after the call.
        /// </summary>
        public override short _d122_check_switch_card_num(UInt16 SwitchCardNo, ref Byte IsExist)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// CardIndex is not range-checked, and SwitchCardNo is left as passed. The result is -1.
        /// </summary>
        public override short _d122_get_switch_card_num(UInt16 CardIndex, ref UInt16 SwitchCardNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// CardType keeps the caller's value.
        /// </summary>
        public override short _d122_get_card_type(UInt16 SwitchCardNo, ref Byte CardType)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// CpldVer is a ref UInt16 that stays unchanged, and the result is -1.
        /// </summary>
        public override short _d122_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 CpldVer)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// InData is not filled, so its elements keep whatever the caller wrote before the call.
        /// Its length is not checked, and null is accepted.
        /// </summary>
        public override short _d122_read_input(UInt16 SwitchCardNo, Byte[] InData)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _d122_read_output(UInt16 SwitchCardNo, Byte[] OutData)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// OutData is not read, so its size and contents have no effect. The result is -1, and a
        /// following read_output does not reflect the written bytes.
        /// </summary>
        public override short _d122_write_output(UInt16 SwitchCardNo, Byte[] OutData)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// BitNo may be any Byte value with no bounds check, and OnOff is left unchanged.
        /// </summary>
        public override short _d122_read_input_bit(UInt16 SwitchCardNo, Byte BitNo, ref Byte OnOff)
        {
            Int16 ret = -1;
            return ret;
        }

        public override short _d122_read_output_bit(UInt16 SwitchCardNo, Byte BitNo, ref Byte OnOff)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// The OnOff value is not applied, so read_output_bit afterwards still returns the caller's
        /// own starting value.
        /// </summary>
        public override short _d122_write_output_bit(UInt16 SwitchCardNo, Byte BitNo, Byte OnOff)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// No bit state is kept, so two toggles in a row are no more a no-op than one: both just
        /// return -1.
        /// </summary>
        public override short _d122_toggle_output_bit(UInt16 SwitchCardNo, Byte BitNo)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// PortNo is unchecked and Value keeps the caller's value.
        /// </summary>
        public override short _d122_read_port(UInt16 SwitchCardNo, Byte PortNo, ref Byte Value)
        {
            Int16 ret = -1;
            return ret;
        }

        /// <summary>
        /// Returns -1 for any PortNo and Value pair.
        /// </summary>
        public override short _d122_write_port(UInt16 SwitchCardNo, Byte PortNo, Byte Value)
        {
            Int16 ret = -1;
            return ret;
        }
        #endregion

        #region - m134 -
        /// <summary>
        /// The m134 region returns 0 throughout instead of -1. A caller that compares against 0
        /// therefore sees a different outcome here than for the m114 or d122 calls with the same
        /// shape, even though ExistCards is likewise left unchanged.
        /// </summary>
        public override short _m134_open(ref UInt16 ExistCards)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0 with no prior open needed.
        /// </summary>
        public override short _m134_close()
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0, yet SwitchCardNo keeps the caller's value; the zero return and the untouched
        /// ref arrive together.
        /// </summary>
        public override short _m134_get_switch_card_num(UInt16 CardIndex, ref UInt16 SwitchCardNo)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// IsExist is left unchanged and the result is 0.
        /// </summary>
        public override short _m134_check_switch_card_num(UInt16 SwitchCardNo, ref Byte IsExist)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0 for any SwitchCardNo, and repeated calls have no cumulative effect.
        /// </summary>
        public override short _m134_initial(UInt16 SwitchCardNo)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// CpldVer keeps its incoming value alongside a 0 result.
        /// </summary>
        public override short _m134_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 CpldVer)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// FilePath is never read or converted to a string, so no file is opened. A null or empty
        /// array also returns 0.
        /// </summary>
        public override short _m134_config_from_file(UInt16 SwitchCardNo, Char[] FilePath)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// CardType stays as passed, and the result is 0.
        /// </summary>
        public override short _m134_get_card_type(UInt16 SwitchCardNo, ref Byte CardType)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// SecureID is not written; its elements keep whatever the caller put in them.
        /// </summary>
        public override short _m134_get_secure_id(UInt16 SwitchCardNo, Byte[] SecureID)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// None of SI_Key, SecureID or AES_Key is read or written, so the output array keeps the
        /// caller's contents exactly and no key material is derived. The result is 0.
        /// </summary>
        public override short _m134_gen_aes_key(UInt16 SwitchCardNo, Byte[] SI_Key, Byte[] SecureID, Byte[] AES_Key)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Validity is a ref Byte that stays unchanged. The 0 result says nothing about the keys,
        /// since neither array is inspected.
        /// </summary>
        public override short _m134_check_aes_key(UInt16 SwitchCardNo, Byte[] SI_Key, Byte[] AES_Key, ref Byte Validity)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Val is left as passed, and the result is 0.
        /// </summary>
        public override short _m134_get_digital_input(UInt16 SwitchCardNo, ref UInt16 Val)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Val keeps its incoming value, so it does not reflect any earlier set_digital_output
        /// call.
        /// </summary>
        public override short _m134_get_digital_output(UInt16 SwitchCardNo, ref UInt16 Val)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Val is not stored, and the result is 0.
        /// </summary>
        public override short _m134_set_digital_output(UInt16 SwitchCardNo, UInt16 Val)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// BitNo is not bounds-checked and Val is left unchanged. The result is 0.
        /// </summary>
        public override short _m134_get_digital_input_bit(UInt16 SwitchCardNo, Byte BitNo, ref Byte Val)
        {
            Int16 ret = 0;
            return ret;
        }

        public override short _m134_get_digital_output_bit(UInt16 SwitchCardNo, Byte BitNo, ref Byte Val)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// The bit value is discarded, so the bit getter above keeps returning its caller's own
        /// starting value.
        /// </summary>
        public override short _m134_set_digital_output_bit(UInt16 SwitchCardNo, Byte BitNo, Byte Val)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0; no output state exists to flip.
        /// </summary>
        public override short _m134_toggle_digital_output_bit(UInt16 SwitchCardNo, Byte BitNo)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// EllLogic and EllMode are ignored, and the result is 0.
        /// </summary>
        public override short _m134_set_ell(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 EllLogic, Int16 EllMode)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Enable, SdLogic, SdLatch and SdMode are all unread, so any combination returns 0.
        /// </summary>
        public override short _m134_set_sd(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Enable, Int16 SdLogic, Int16 SdLatch, Int16 SdMode)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// AlmLogic and AlmMode are ignored. The call returns 0.
        /// </summary>
        public override short _m134_set_alm(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 AlmLogic, Int16 AlmMode)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// OnOff is not read, and the result is 0.
        /// </summary>
        public override short _m134_set_erc_on(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 OnOff)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Any OnOff value gives 0 with no servo state recorded.
        /// </summary>
        public override short _m134_set_servo(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 OnOff)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// OnOff is not read, and the result is 0.
        /// </summary>
        public override short _m134_set_ralm(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 OnOff)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// PlsOutMode is not range-checked or applied.
        /// </summary>
        public override short _m134_set_pls_outmode(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 PlsOutMode)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// PlsInMode and PlsInDir are ignored, and the result is 0.
        /// </summary>
        public override short _m134_set_pls_iptmode(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 PlsInMode, Int16 PlsInDir)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Src is not examined. The call returns 0.
        /// </summary>
        public override short _m134_set_feedback_src(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Src)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Ref is unread, so any Int16 value returns 0.
        /// </summary>
        public override short _m134_set_abs_reference(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Ref)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Ratio may be 0, negative, NaN or infinity with no exception, since the float is never
        /// used. The result is 0.
        /// </summary>
        public override short _m134_set_move_ratio(UInt16 SwitchCardNo, UInt16 AxisNo, float Ratio)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// The return value is the only output, and it is 0 on every call for every AxisNo, before,
        /// during or after any move call.
        /// </summary>
        public override short _m134_motion_done(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// IoSts is a ref UInt16 that keeps the caller's value, and the result is 0.
        /// </summary>
        public override short _m134_get_io_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 IoSts)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Speed keeps its incoming value rather than any speed from the move calls below, which
        /// store nothing.
        /// </summary>
        public override short _m134_get_current_speed(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt32 Speed)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Cmd is left unchanged with a 0 result. Unlike the m114 counterpart, which returns -1,
        /// this one reports 0.
        /// </summary>
        public override short _m134_get_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 Cmd)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Cmd is not kept, so a get afterwards does not return it.
        /// </summary>
        public override short _m134_set_command(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Cmd)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Pos stays as passed; for example, Pos = -42 on entry is -42 on return with a result of
        /// 0.
        /// </summary>
        public override short _m134_get_position(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 Pos)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0 and stores nothing.
        /// </summary>
        public override short _m134_set_position(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Pos)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Tdec is not read, and the call returns 0 whether or not a move was started.
        /// </summary>
        public override short _m134_sd_stop(UInt16 SwitchCardNo, UInt16 AxisNo, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0 with no motion state to clear.
        /// </summary>
        public override short _m134_imd_stop(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0 immediately for any card and axis.
        /// </summary>
        public override short _m134_emg_stop(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Dir, StrVel, MaxVel and Tacc are ignored, and the result is 0.
        /// </summary>
        public override short _m134_home_move(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0; StrVel greater than MaxVel is not rejected.
        /// </summary>
        public override short _m134_tv_move(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Same parameters and same 0 result as the tv form.
        /// </summary>
        public override short _m134_sv_move(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// MaxVel is not kept. The unfix call below has no saved range to undo.
        /// </summary>
        public override short _m134_fix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo, UInt32 MaxVel)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0 regardless of any earlier fix call.
        /// </summary>
        public override short _m134_unfix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// NewVel and Time are unread; Time = 0 raises no division error.
        /// </summary>
        public override short _m134_v_change(UInt16 SwitchCardNo, UInt16 AxisNo, UInt32 NewVel, float Time)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Single-axis relative move. Dist, velocities and times are ignored and the result is 0.
        /// </summary>
        public override short _m134_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Dist,
                                       UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Absolute single-axis form. Pos is not checked against soft limits, and the result is 0.
        /// </summary>
        public override short _m134_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Pos,
                                       UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// The sr form returns 0 like the tr form.
        /// </summary>
        public override short _m134_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Dist,
                                       UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0; Pos is unused.
        /// </summary>
        public override short _m134_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Pos,
                                       UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// AxisArray is not indexed, so a null or short array returns 0 without an exception.
        /// </summary>
        public override short _m134_start_tr_line2C(UInt16 SwitchCardNo,
                                         UInt16[] AxisArray, Int32 DistX, Int32 DistY,
                                         UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Absolute two-axis line. PosX, PosY and AxisArray are unused, and the result is 0.
        /// </summary>
        public override short _m134_start_ta_line2C(UInt16 SwitchCardNo,
                                         UInt16[] AxisArray, Int32 PosX, Int32 PosY,
                                         UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// DistZ is ignored together with the array, and the result is 0.
        /// </summary>
        public override short _m134_start_tr_line3C(UInt16 SwitchCardNo,
                                         UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ,
                                         UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0 for any three targets and any AxisArray.
        /// </summary>
        public override short _m134_start_ta_line3C(UInt16 SwitchCardNo,
                                         UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ,
                                         UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Four distances without AxisArray, all ignored. The result is 0.
        /// </summary>
        public override short _m134_start_tr_line4C(UInt16 SwitchCardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU,
                                         UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// PosX to PosU are unread, and the call returns 0.
        /// </summary>
        public override short _m134_start_ta_line4C(UInt16 SwitchCardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU,
                                         UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// EncPos keeps the caller's value. The m134 auto compare calls mirror the m114 ones but
        /// report 0 instead of -1.
        /// </summary>
        public override short _m134_get_auto_compare_encoder(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 EncPos)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// The encoder value is not stored, and the result is 0.
        /// </summary>
        public override short _m134_set_auto_compare_encoder(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 EncPos)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// SrcAxisNo is not checked, even when it equals AxisNo.
        /// </summary>
        public override short _m134_set_auto_compare_source(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 SrcAxisNo)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Count is left unchanged, and the result is 0.
        /// </summary>
        public override short _m134_get_auto_compare_count(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 Count)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// OnOff is a ref here and stays as passed.
        /// </summary>
        public override short _m134_get_auto_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Level and Width are ignored, and the result is 0.
        /// </summary>
        public override short _m134_set_auto_compare_trigger(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 Level, UInt16 Width)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Interval = 0 and TrgCnt = 0 are accepted, and the call returns 0.
        /// </summary>
        public override short _m134_set_auto_compare_function(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Size is not matched against Table.Length and Table is never read, so a null Table also
        /// returns 0.
        /// </summary>
        public override short _m134_set_auto_compare_table(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt16 Size, Int32[] Table)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// OnOff is ignored, so nothing starts and get_auto_compare_status is unaffected.
        /// </summary>
        public override short _m134_start_auto_compare(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnOff)
        {
            Int16 ret = 0;
            return ret;
        }

        /// <summary>
        /// Returns 0; nothing is output.
        /// </summary>
        public override short _m134_force_trigger_output(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            Int16 ret = 0;
            return ret;
        }
        #endregion

        /// <summary>
        /// Holds 64 * 64 * 2 = 8192 bytes, zero-filled by the runtime when the class's static
        /// fields are first initialised. Being static, one array is shared by every MNetClient
        /// instance and every thread. Being public and not readonly, any code can write its
        /// elements or replace the reference, and writes from different threads are not coordinated
        /// here.
        /// </summary>
        public static Byte[] oned = new byte[64 * 64 * 2];
    }
}
