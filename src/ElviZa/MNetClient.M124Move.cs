/*
 * Each method turns one call into a request made of a leading zero byte, a two-byte command code
 * and then the arguments, each converted by BitConverter in host byte order. The request is sent
 * with ClientWrite, and the method then waits on ClientRead. Replies are read from the shared oned
 * buffer: a 16-bit status at offset 0, with any returned values starting at offset 2. When
 * ClientRead returns 1, every method returns -9999 without touching oned, so ref and array outputs
 * keep the values they had. Fixed-size requests go through twod2oned and ClientWrite(length),
 * while requests that carry a caller-sized axis array are built in a List<byte> and sent with
 * ClientWrite(buffer, length).
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System;

namespace ElviZa
{

    /// <summary>
    /// Cmared with MNET_907
    /// + MNet_JogMode
    /// +	mNet.OP.OP1.MNet_TrMove
    /// +	mNet.OP.OP1.MNet_TrMove_XY
    /// +	mNet.OP.OP1.MNet_StMove
    /// +	mNet.OP.OP1.MNet_StMove_XY
    /// +	mNet.OP.OP1.MNet_MvPosition
    /// +	mNet.OP.OP1.MNet_StopDec
    /// +	mNet.OP.OP1.MNet_StopEmg
    /// +	mNet.OP.OP1.MNet_TaMove
    /// +	mNet.OP.OP1.MNet_TaMove_XY
    /// +	mNet.OP.OP1.MNet_VMove
    /// +	mNet.OP.OP1.MNet_VChange
    /// +	mNet.OP.OP1.MNet_Move_Ratio
    /// +	mNet.OP.OP2.MNet_BackLashCompensation
    /// +	mNet.OP.OP2.MNet_SetIdling
    /// +	mNet.OP.OP2.MNet_PosChange
    /// +	mNet.OP.OP2.MNet_SuppressVibration
    /// +	mNet.OP.OP3.MNet_FixSpeedRange
    /// +	mNet.OP.OP3.MNet_UnfixSpeedRange
    /// +	mNet.OP.OP4.MNet_GetSpeed
    /// +	mNet.Status.IO.MNet_GetStatusJOGIO
    /// 
    /// </summary>
    public partial class MNetClient : IMNet
    {
        /// <summary>
        /// Sends command 313 with the axis, a one-byte switch_logic, a 4-byte Step and the speed
        /// and time values. The request is 1+2+2+1+4+4+4+4+4 = 26 bytes: the zero byte, the
        /// command, AxisNo, switch_logic, then Step, StrVel, MaxVel, Tacc and Tdec.
        /// </summary>
        public override short m124_jog_switch_step(ushort AxisNo, byte switch_logic, int Step, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 313;
            // The one-element array supplies the leading zero byte ahead of the command code. The
            // pieces are listed in wire order, so swapping any two of them changes what the
            // receiver decodes.
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), new byte[] { switch_logic }, BitConverter.GetBytes(Step), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            // A ClientRead result of 1 means no reply is decoded. The caller gets -9999 instead of
            // a status read from oned.
            if (ClientRead() == 1)
            {
                return -9999;
            }
            // The status is the first two bytes of the reply in oned, decoded with the same host
            // byte order used for the request.
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Uses command 314. pulser_Dir goes out as a single raw byte rather than through
        /// BitConverter, so only its low 8 bits exist on the wire.
        /// </summary>
        public override short m124_jog_pulser_step(ushort AxisNo, byte pulser_Dir, byte Step, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 314;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), new byte[] { pulser_Dir }, new byte[] { Step }, BitConverter.GetBytes((short)Step), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Stopping needs only the axis number after the command, which gives a 5-byte request:
        /// zero byte, two-byte command 315 and two-byte AxisNo.
        /// </summary>
        public override short m124_jog_stop(ushort AxisNo)
        {
            ushort command = 315;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// jogio_sts is assigned only after a reply has been read. On the -9999 path the caller's
        /// variable keeps whatever value it had before the call.
        /// </summary>
        public override short m124_get_jogio_status(ushort AxisNo, ref ushort jogio_sts)
        {
            ushort command = 579;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            // Bytes 2 and 3 of the reply hold the 16-bit status word. For example, on a
            // little-endian host, reply bytes 00 00 05 00 give a return value of 0 and jogio_sts =
            // 5.
            jogio_sts = BitConverter.ToUInt16(oned, 2);
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Dist is a signed 32-bit value, so a negative distance is sent in two's complement. With
        /// AxisNo and four 4-byte speed and time fields, the request is 25 bytes.
        /// </summary>
        public override short m124_start_tr_move(ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 316;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(Dist), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Has the same 25-byte layout as m124_start_tr_move, except for command 317 and an int Pos
        /// in place of Dist. The receiver can tell the two apart only by the command code.
        /// </summary>
        public override short m124_start_ta_move(ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 317;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(Pos), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Is byte for byte the same as m124_start_tr_move apart from command 318.
        /// </summary>
        public override short m124_start_sr_move(ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 318;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(Dist), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Is byte for byte the same as m124_start_ta_move apart from command 319.
        /// </summary>
        public override short m124_start_sa_move(ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 319;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(Pos), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// move_ratio is sent as a 4-byte IEEE single-precision float, which makes the request
        /// 1+2+2+4 = 9 bytes.
        /// </summary>
        public override short m124_set_move_ratio(ushort AxisNo, float move_ratio)
        {
            ushort command = 320;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(move_ratio) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Command 321 carries a new target as a signed 32-bit int right after the axis number.
        /// </summary>
        public override short m124_p_change(ushort AxisNo, int NewPos)
        {
            ushort command = 321;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(NewPos) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// BCompPulse is a 16-bit signed value, so the request is only 7 bytes. Values outside
        /// -32768..32767 cannot be expressed without changing the parameter type.
        /// </summary>
        public override short m124_backlash_comp(ushort AxisNo, short BCompPulse)
        {
            ushort command = 322;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(BCompPulse) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// ReverseTime is written before ForwardTime, two bytes each. Passing them in the other
        /// order would swap their meaning at the receiver, because nothing in the request labels
        /// them.
        /// </summary>
        public override short m124_suppress_vibration(ushort AxisNo, ushort ReverseTime, ushort ForwardTime)
        {
            ushort command = 323;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(ReverseTime), BitConverter.GetBytes(ForwardTime) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// idl_pulse is a signed 16-bit count, giving a 7-byte request with command 324.
        /// </summary>
        public override short m124_set_idle_pulse(ushort AxisNo, short idl_pulse)
        {
            ushort command = 324;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(idl_pulse) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Takes only an acceleration time and no Tdec. Dir is sent as one raw byte, so the request
        /// is 1+2+2+1+4+4+4 = 18 bytes.
        /// </summary>
        public override short m124_tv_move(ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            ushort command = 325;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), new byte[] { Dir }, BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Has the same 18-byte layout as m124_tv_move; only the command code, 326, differs.
        /// </summary>
        public override short m124_sv_move(ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            ushort command = 326;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), new byte[] { Dir }, BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// NewVel (4-byte unsigned) is followed by Time (4-byte float), giving a 13-byte request
        /// for command 327.
        /// </summary>
        public override short m124_v_change(ushort AxisNo, uint NewVel, float Time)
        {
            ushort command = 327;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(NewVel), BitConverter.GetBytes(Time) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Sends only the axis and a deceleration time Tdec as a float.
        /// </summary>
        public override short m124_sd_stop(ushort AxisNo, float Tdec)
        {
            ushort command = 328;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Unlike m124_sd_stop, no time value is sent: the request is just the zero byte, command
        /// 329 and the axis.
        /// </summary>
        public override short m124_emg_stop(ushort AxisNo)
        {
            ushort command = 329;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// MaxVel is sent as an unsigned 32-bit value after the axis, for command 330.
        /// </summary>
        public override short m124_fix_speed_range(ushort AxisNo, uint MaxVel)
        {
            ushort command = 330;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(MaxVel) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Takes no parameter besides the axis, so the request has the same 5-byte shape as
        /// m124_emg_stop with command 331.
        /// </summary>
        public override short m124_unfix_speed_range(ushort AxisNo)
        {
            ushort command = 331;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// speed is filled only on a successful read. It comes from reply bytes 2 to 5, decoded as
        /// an unsigned 32-bit value.
        /// </summary>
        public override short m124_get_current_speed(ushort AxisNo, ref uint speed)
        {
            ushort command = 332;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            speed = BitConverter.ToUInt32(oned, 2);
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// The request carries no axis number, only the zero byte and command 448. The reply is
        /// expected to hold a status followed by four 4-byte speeds.
        /// </summary>
        public override short m124_get_current_speed_all(uint[] speed)
        {
            ushort command = 448;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            // Exactly four values are written into the caller's array. A null array throws
            // NullReferenceException, and an array shorter than four throws
            // IndexOutOfRangeException; both happen after the request has already been sent and
            // answered.
            for (int axis = 0; axis < 4; axis++)
            {
                // Offsets step by 4 from byte 2: element 0 comes from bytes 2 to 5, element 1 from
                // 6 to 9, element 2 from 10 to 13 and element 3 from 14 to 17.
                speed[axis] = BitConverter.ToUInt32(oned, 2 + 4 * axis);
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Carries no axis number. DistX and DistY are sent as two signed 32-bit ints, followed by
        /// the usual four speed and time fields, for a 27-byte request.
        /// </summary>
        public override short m124_start_tr_move_xy(int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 333;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(DistX), BitConverter.GetBytes(DistY), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Has the same 27-byte layout as m124_start_tr_move_xy, with command 334 and positions
        /// PosX and PosY.
        /// </summary>
        public override short m124_start_ta_move_xy(int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 334;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(PosX), BitConverter.GetBytes(PosY), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Is identical on the wire to m124_start_tr_move_xy except for command 335.
        /// </summary>
        public override short m124_start_sr_move_xy(int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 335;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(DistX), BitConverter.GetBytes(DistY), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Is identical on the wire to m124_start_ta_move_xy except for command 336.
        /// </summary>
        public override short m124_start_sa_move_xy(int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 336;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(PosX), BitConverter.GetBytes(PosY), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Has the same layout as the _xy variants. The two values still travel in the DistX and
        /// DistY parameters, and only command 337 distinguishes this request.
        /// </summary>
        public override short m124_start_tr_move_zu(int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 337;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(DistX), BitConverter.GetBytes(DistY), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Sends PosX and PosY under command 338, in the same 27-byte layout as
        /// m124_start_ta_move_xy.
        /// </summary>
        public override short m124_start_ta_move_zu(int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 338;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(PosX), BitConverter.GetBytes(PosY), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Shares the 27-byte two-int layout, with command 339.
        /// </summary>
        public override short m124_start_sr_move_zu(int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 339;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(DistX), BitConverter.GetBytes(DistY), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Shares the 27-byte two-int layout, with command 340.
        /// </summary>
        public override short m124_start_sa_move_zu(int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 340;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(PosX), BitConverter.GetBytes(PosY), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// The request length depends on AxisArray. Every element is written as two bytes, and no
        /// count is sent, so the receiver sees only as many axis numbers as the caller passes. With
        /// two axes the request is 1+2+4+4+4+4+4+4+4 = 31 bytes. A null AxisArray throws in the
        /// foreach before anything is sent.
        /// </summary>
        public override short m124_start_tr_line2(ushort[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 341;
            List<byte> packet = new List<byte>();
            // Adds the same leading zero byte that the fixed-size methods get from new byte[1].
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(command));
            // Axis numbers are written in array order, so AxisArray[0] is the first axis number
            // after the command code.
            foreach (ushort axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            // The two distances follow directly after the last axis number. If AxisArray has an
            // unexpected length, the fields after it shift position.
            packet.AddRange(BitConverter.GetBytes(DistX));
            packet.AddRange(BitConverter.GetBytes(DistY));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));
            byte[] buffer = packet.ToArray();
            // This ClientWrite overload is given the assembled array and its length, instead of
            // the length returned by twod2oned.
            ClientWrite(buffer, buffer.Length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            // Decodes the reply the same way as the fixed-size methods: the status at offset 0, or
            // -9999 if ClientRead returned 1.
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Has the same variable layout as m124_start_tr_line2, with command 342 and positions PosX
        /// and PosY after the axis list.
        /// </summary>
        public override short m124_start_ta_line2(ushort[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 342;
            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(command));
            // Each axis number adds two bytes, so three axes here would make the request 33 bytes
            // instead of 31.
            foreach (ushort axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(PosX));
            packet.AddRange(BitConverter.GetBytes(PosY));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));
            byte[] buffer = packet.ToArray();
            ClientWrite(buffer, buffer.Length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Builds the same packet as m124_start_tr_line2, tagged with command 343.
        /// </summary>
        public override short m124_start_sr_line2(ushort[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 343;
            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(command));
            foreach (ushort axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(DistX));
            packet.AddRange(BitConverter.GetBytes(DistY));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));
            byte[] buffer = packet.ToArray();
            ClientWrite(buffer, buffer.Length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Builds the same packet as m124_start_ta_line2, tagged with command 344.
        /// </summary>
        public override short m124_start_sa_line2(ushort[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 344;
            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(command));
            foreach (ushort axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(PosX));
            packet.AddRange(BitConverter.GetBytes(PosY));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));
            byte[] buffer = packet.ToArray();
            ClientWrite(buffer, buffer.Length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Adds a third signed distance, DistZ, after DistY. With three axes the request is
        /// 1+2+6+12+4+4+4+4 = 37 bytes.
        /// </summary>
        public override short m124_start_tr_line3(ushort[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 345;
            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(command));
            // As in the two-axis variants, the axis count is implied only by how many bytes
            // precede the distances.
            foreach (ushort axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(DistX));
            packet.AddRange(BitConverter.GetBytes(DistY));
            packet.AddRange(BitConverter.GetBytes(DistZ));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));
            byte[] buffer = packet.ToArray();
            ClientWrite(buffer, buffer.Length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Mirrors m124_start_tr_line3 with positions PosX, PosY and PosZ and command 346.
        /// </summary>
        public override short m124_start_ta_line3(ushort[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 346;
            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(command));
            foreach (ushort axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(PosX));
            packet.AddRange(BitConverter.GetBytes(PosY));
            packet.AddRange(BitConverter.GetBytes(PosZ));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));
            byte[] buffer = packet.ToArray();
            ClientWrite(buffer, buffer.Length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Builds the same packet shape as m124_start_tr_line3, with command 347.
        /// </summary>
        public override short m124_start_sr_line3(ushort[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 347;
            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(command));
            foreach (ushort axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(DistX));
            packet.AddRange(BitConverter.GetBytes(DistY));
            packet.AddRange(BitConverter.GetBytes(DistZ));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));
            byte[] buffer = packet.ToArray();
            ClientWrite(buffer, buffer.Length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Builds the same packet shape as m124_start_ta_line3, with command 348.
        /// </summary>
        public override short m124_start_sa_line3(ushort[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 348;
            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(command));
            foreach (ushort axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(PosX));
            packet.AddRange(BitConverter.GetBytes(PosY));
            packet.AddRange(BitConverter.GetBytes(PosZ));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));
            byte[] buffer = packet.ToArray();
            ClientWrite(buffer, buffer.Length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Takes no axis list. The four distances are written X, Y, Z, U after the command, giving
        /// a fixed 1+2+16+16 = 35-byte request sent through twod2oned.
        /// </summary>
        public override short m124_start_tr_line4(int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 349;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(DistX), BitConverter.GetBytes(DistY), BitConverter.GetBytes(DistZ), BitConverter.GetBytes(DistU), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Matches m124_start_tr_line4 field for field, with positions instead of distances under
        /// command 350. Like every method here, it returns -9999 when ClientRead yields 1 and
        /// otherwise returns the reply status.
        /// </summary>
        public override short m124_start_ta_line4(int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort command = 350;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(command), BitConverter.GetBytes(PosX), BitConverter.GetBytes(PosY), BitConverter.GetBytes(PosZ), BitConverter.GetBytes(PosU), BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(length);
            if (ClientRead() == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(oned, 0);
        }
    }
}
