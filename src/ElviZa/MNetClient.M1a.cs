/*
 * Sends motion-control commands for single axes and axis groups to a remote peer and returns the
 * peer's status replies. Every method frames its request as a zero byte, a 2-byte request code F,
 * the ring number, and a slave or group number, followed by any parameters. Each value is written
 * with BitConverter in host byte order. Fixed-size requests are built through twod2oned, and the
 * length it returns is passed to ClientWrite. Variable-length requests are built in a List<byte>
 * and either copied into the shared oned buffer or passed to the ClientWrite(byte[], int)
 * overload. After the write, ClientRead is called and the reply is read from oned, with the Int16
 * status in bytes 0–1 and any data from offset 2, so each call must finish reading oned before the
 * next request reuses it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Timers;

namespace ElviZa
{
    public partial class MNetClient : IMNet
    {
        /// <summary>
        /// Reads one axis position. The request is 7 bytes: the zero byte, F, RingNo and SlaveIP,
        /// each field 2 bytes after the first. On success the reply holds the status followed by a
        /// 4-byte signed position.
        /// </summary>
        public override short mnet_m1a_get_position(UInt16 RingNo, UInt16 SlaveIP, ref int Pos)
        {
            // F is the request code sent right after the leading zero byte. Each method in this
            // file uses a distinct value, so changing it changes which request the peer receives.
            UInt16 F = 186;
            // The first array, new byte[1], supplies the single zero byte that opens every
            // request. The sum 1 + 2 + 2 + 2 = 7 is the length that twod2oned returns here and
            // that ClientWrite is told to send.
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP) });
            ClientWrite(tmplen);
            // ClientRead's return value is only checked for being 1. Any other value is taken as a
            // usable reply already present in oned.
            tmplen = ClientRead();
            // On a read result of 1 the method returns -9999 without touching Pos, so the caller's
            // ref value keeps whatever it held before the call.
            if (tmplen == 1) return (-9999);

            // The position is the signed 32-bit value in reply bytes 2–5, straight after the
            // 2-byte status.
            Pos = BitConverter.ToInt32(oned, 2);

            // The first two reply bytes, read as Int16, are the status handed back to the caller.
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Reads the positions of several slaves in one exchange. Pos must have at least
        /// SlaveIP.Count elements, or the read-back loop throws IndexOutOfRangeException after the
        /// exchange has already happened.
        /// </summary>
        public override short mnet_m1a_get_position_all(UInt16 RingNo, List<UInt16> SlaveIP, Int32[] Pos)
        {
            UInt16 F = 441;
            List<byte> lst = new List<byte>();
            lst.Add(0x00);
            lst.AddRange(BitConverter.GetBytes(F));
            lst.AddRange(BitConverter.GetBytes(RingNo));
            // SlaveIP.Count is an int, so this count field takes 4 bytes, unlike the 2-byte fields
            // around it. For 3 slaves the request is 1 + 2 + 2 + 4 + 3×2 = 15 bytes.
            lst.AddRange(BitConverter.GetBytes(SlaveIP.Count));
            ushort tshort;
            // Slave numbers are appended in list order, 2 bytes each. The reply values come back
            // in that same order, indexed by position in the list.
            foreach (UInt16 sl in SlaveIP)
            {
                tshort = (ushort)sl;
                lst.AddRange(BitConverter.GetBytes(tshort));
            }
            byte[] Tmpbytes = lst.ToArray();

            // The single-argument ClientWrite receives only a length, so the assembled packet is
            // copied into the start of oned first. oned must be at least Tmpbytes.Length long, or
            // this loop throws.
            for (int i = 0; i < Tmpbytes.Length; i++) oned[i] = Tmpbytes[i];

            int tmplen = Tmpbytes.Length;
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            // Each reply value is 4 bytes wide, starting after the status. For 3 slaves the reads
            // begin at offsets 2, 6 and 10, so the reply must reach byte 13.
            for (int i = 0; i < SlaveIP.Count; i++)
                Pos[i] = BitConverter.ToInt32(oned, 2 + 4 * i);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Command-only request with the same 7-byte layout as get_position. The reply carries just
        /// the status.
        /// </summary>
        public override short mnet_m1a_reset_command(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 F = 187;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same 7-byte request shape as reset_command, under its own request code. Only the status
        /// is read back.
        /// </summary>
        public override short mnet_m1a_reset_position(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 F = 188;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Reads one axis speed. The request shape is the same as get_position, and the 4 reply
        /// bytes at offset 2 are read as unsigned.
        /// </summary>
        public override short mnet_m1a_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 speed)
        {
            UInt16 F = 189;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            // Bytes 2–5 are read as UInt32, so the value is unsigned, whereas get_position reads
            // the same slot as signed.
            speed = BitConverter.ToUInt32(oned, 2);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Batched speed read with the same request layout as get_position_all: a 4-byte count,
        /// then 2 bytes per slave. speed must hold at least SlaveIP.Count entries.
        /// </summary>
        public override short mnet_m1a_get_current_speed_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt32[] speed)
        {
            UInt16 F = 442;
            List<byte> lst = new List<byte>();
            lst.Add(0x00);
            lst.AddRange(BitConverter.GetBytes(F));
            lst.AddRange(BitConverter.GetBytes(RingNo));
            lst.AddRange(BitConverter.GetBytes(SlaveIP.Count));
            ushort tshort;
            foreach (UInt16 sl in SlaveIP)
            {
                tshort = (ushort)sl;
                lst.AddRange(BitConverter.GetBytes(tshort));
            }
            byte[] Tmpbytes = lst.ToArray();

            for (int i = 0; i < Tmpbytes.Length; i++) oned[i] = Tmpbytes[i];

            int tmplen = Tmpbytes.Length;
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            // Speeds are unsigned 4-byte values at offsets 2 + 4i, one per requested slave in list
            // order.
            for (int i = 0; i < SlaveIP.Count; i++)
                speed[i] = BitConverter.ToUInt32(oned, 2 + 4 * i);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Reads an axis's I/O status word as a 4-byte unsigned value from reply offset 2.
        /// </summary>
        public override short mnet_m1a_get_io_status(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 IO_status)
        {
            UInt16 F = 190;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            IO_status = BitConverter.ToUInt32(oned, 2);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Batched I/O-status read framed like the other _all methods. IO_status needs at least
        /// SlaveIP.Count elements.
        /// </summary>
        public override short mnet_m1a_get_io_status_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt32[] IO_status)
        {
            UInt16 F = 443;
            List<byte> lst = new List<byte>();
            lst.Add(0x00);
            lst.AddRange(BitConverter.GetBytes(F));
            lst.AddRange(BitConverter.GetBytes(RingNo));
            lst.AddRange(BitConverter.GetBytes(SlaveIP.Count));
            ushort tshort;
            foreach (UInt16 sl in SlaveIP)
            {
                tshort = (ushort)sl;
                lst.AddRange(BitConverter.GetBytes(tshort));
            }
            byte[] Tmpbytes = lst.ToArray();

            for (int i = 0; i < Tmpbytes.Length; i++) oned[i] = Tmpbytes[i];

            int tmplen = Tmpbytes.Length;
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            for (int i = 0; i < SlaveIP.Count; i++)
                IO_status[i] = BitConverter.ToUInt32(oned, 2 + 4 * i);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Reads a 2-byte unsigned status per axis into MoSt, from reply bytes 2–3.
        /// </summary>
        public override short mnet_m1a_motion_done(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 MoSt)
        {
            UInt16 F = 191;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            // Only two bytes are taken here, unlike the 4-byte reads in the position, speed and
            // I/O methods.
            MoSt = BitConverter.ToUInt16(oned, 2);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Batched form of motion_done. The request layout matches the other _all methods, but each
        /// reply item is 2 bytes.
        /// </summary>
        public override short mnet_m1a_motion_done_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt16[] MoSt)
        {
            UInt16 F = 444;
            List<byte> lst = new List<byte>();
            lst.Add(0x00);
            lst.AddRange(BitConverter.GetBytes(F));
            lst.AddRange(BitConverter.GetBytes(RingNo));
            lst.AddRange(BitConverter.GetBytes(SlaveIP.Count));
            ushort tshort;
            foreach (UInt16 sl in SlaveIP)
            {
                tshort = (ushort)sl;
                lst.AddRange(BitConverter.GetBytes(tshort));
            }
            byte[] Tmpbytes = lst.ToArray();

            for (int i = 0; i < Tmpbytes.Length; i++) oned[i] = Tmpbytes[i];

            int tmplen = Tmpbytes.Length;
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            // The stride is 2 rather than 4 because each item is a UInt16. For 3 slaves the reads
            // start at offsets 2, 4 and 6.
            for (int i = 0; i < SlaveIP.Count; i++)
                MoSt[i] = BitConverter.ToUInt16(oned, 2 + 2 * i);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Setter requests append their parameters after SlaveIP in argument order, 2 bytes each
        /// for UInt16 values. This one is 11 bytes long.
        /// </summary>
        public override short mnet_m1a_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 alm_logic, UInt16 alm_mode)
        {
            UInt16 F = 192;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(alm_logic),
                BitConverter.GetBytes(alm_mode) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same 11-byte shape as set_alm, with inp_enable written before inp_logic.
        /// </summary>
        public override short mnet_m1a_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 inp_enable, UInt16 inp_logic)
        {
            UInt16 F = 193;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(inp_enable),
                BitConverter.GetBytes(inp_logic) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Three 2-byte parameters follow SlaveIP, giving a 13-byte request.
        /// </summary>
        public override short mnet_m1a_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time)
        {
            UInt16 F = 194;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(erc_logic),
                BitConverter.GetBytes(erc_on_time),
                BitConverter.GetBytes(erc_off_time) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// on_off is an Int16 here but still occupies 2 bytes, so the request is 9 bytes like the
        /// UInt16 setters.
        /// </summary>
        public override short mnet_m1a_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, Int16 on_off)
        {
            UInt16 F = 195;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(on_off) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// 9-byte request whose last field is the 2-byte on_off value.
        /// </summary>
        public override short mnet_m1a_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off)
        {
            UInt16 F = 196;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(on_off) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same 9-byte layout as set_svon, under a different request code.
        /// </summary>
        public override short mnet_m1a_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off)
        {
            UInt16 F = 197;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(on_off) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Four Int16 parameters in the order enable, logic, latch, mode make a 15-byte request.
        /// </summary>
        public override short mnet_m1a_set_sd(UInt16 RingNo, UInt16 SlaveIP, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode)
        {
            UInt16 F = 198;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(sd_enable),
                BitConverter.GetBytes(sd_logic),
                BitConverter.GetBytes(sd_latch),
                BitConverter.GetBytes(sd_mode) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Single-parameter setter that produces a 9-byte request.
        /// </summary>
        public override short mnet_m1a_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 ltc_logic)
        {
            UInt16 F = 199;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(ltc_logic) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// 9-byte request carrying pcs_logic.
        /// </summary>
        public override short mnet_m1a_set_pcs(UInt16 RingNo, UInt16 SlaveIP, UInt16 pcs_logic)
        {
            UInt16 F = 200;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(pcs_logic) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// 9-byte request carrying clr_logic.
        /// </summary>
        public override short mnet_m1a_set_clr(UInt16 RingNo, UInt16 SlaveIP, UInt16 clr_logic)
        {
            UInt16 F = 201;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(clr_logic) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// The float is written as its 4-byte IEEE single-precision form, so this request is 11
        /// bytes.
        /// </summary>
        public override short mnet_m1a_set_move_ratio(UInt16 RingNo, UInt16 SlaveIP, float move_ratio)
        {
            UInt16 F = 585;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(move_ratio) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Stop command with no parameters. It uses the 7-byte layout and reads back only the
        /// status.
        /// </summary>
        public override short mnet_m1a_sd_stop(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 F = 202;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same 7-byte layout as sd_stop, with its own request code.
        /// </summary>
        public override short mnet_m1a_emg_stop(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 F = 203;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Speed profile request: two 4-byte unsigned velocities, then two 4-byte floats for Tacc
        /// and Tdec. The total is 1 + 2 + 2 + 2 + 4 + 4 + 4 + 4 = 23 bytes.
        /// </summary>
        public override short mnet_m1a_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            UInt16 F = 204;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Byte-for-byte the same layout as set_tmove_speed. Only F differs.
        /// </summary>
        public override short mnet_m1a_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            UInt16 F = 205;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Distance is sent as a signed 4-byte value, so negative values travel in two's
        /// complement. The request is 11 bytes.
        /// </summary>
        public override short mnet_m1a_start_r_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Distance)
        {
            UInt16 F = 206;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(Distance) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same 11-byte layout as start_r_move, with Pos in the final 4 bytes.
        /// </summary>
        public override short mnet_m1a_start_a_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos)
        {
            UInt16 F = 207;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(Pos) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Dir is placed as one raw byte rather than through BitConverter, so the request is 8
        /// bytes.
        /// </summary>
        public override short mnet_m1a_v_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir)
        {
            UInt16 F = 208;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                new byte[]{Dir} });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same 8-byte layout as v_move, under a different request code.
        /// </summary>
        public override short mnet_m1a_start_home_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir)
        {
            UInt16 F = 209;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                new byte[]{Dir} });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Dir is a single byte, so the 4-byte fields that follow start at an odd offset. The total
        /// is 1 + 2 + 2 + 2 + 1 + 4 + 4 + 4 = 20 bytes.
        /// </summary>
        public override short mnet_m1a_home_escape(UInt16 RingNo, UInt16 SlaveIP, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc)
        {
            UInt16 F = 575;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                new byte[]{Dir},
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc)});
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Extends the home_escape layout with a signed 4-byte ORGOffset at the end, giving 24
        /// bytes.
        /// </summary>
        public override short mnet_m1a_home_search(UInt16 RingNo, UInt16 SlaveIP, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, int ORGOffset)
        {
            UInt16 F = 576;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                new byte[]{Dir},
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(ORGOffset) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Five 2-byte configuration fields follow SlaveIP in argument order, for a 17-byte
        /// request.
        /// </summary>
        public override short mnet_m1a_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out)
        {
            UInt16 F = 210;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(home_mode),
                BitConverter.GetBytes(org_logic),
                BitConverter.GetBytes(ez_logic),
                BitConverter.GetBytes(ez_count),
                BitConverter.GetBytes(erc_out) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Reads several axis values in one reply. The fields lie back to back after the status:
        /// cmd at 2, pos at 6, spd at 10, iosts at 14, mcsts at 18 (2 bytes), and ersts at 20. The
        /// reply must therefore reach byte 23.
        /// </summary>
        public override short mnet_m1a_get_all_status(UInt16 RingNo, UInt16 SlaveIP, ref Int32 cmd, ref Int32 pos, ref UInt32 spd, ref UInt32 iosts, ref UInt16 mcsts, ref Int32 ersts)
        {
            UInt16 F = 445;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            cmd = BitConverter.ToInt32(oned, 2);
            pos = BitConverter.ToInt32(oned, 6);

            spd = BitConverter.ToUInt32(oned, 10);

            iosts = BitConverter.ToUInt32(oned, 14);
            // mcsts is only 2 bytes wide, which is why ersts starts at 20 rather than 22.
            mcsts = BitConverter.ToUInt16(oned, 18);
            ersts = BitConverter.ToInt32(oned, 20);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Defines a group of axes. The packet is passed directly to the ClientWrite(byte[], int)
        /// overload instead of being copied into oned, but the reply is still read from oned.
        /// </summary>
        public override short mnet_m1a_set_group(UInt16 RingNo, UInt16 GroupNo, UInt16[] AxisArray, UInt16 AxisCount)
        {
            UInt16 F = 211;

            List<byte> lst = new List<byte>();
            lst.Add(0x00);
            lst.AddRange(BitConverter.GetBytes(F));
            lst.AddRange(BitConverter.GetBytes(RingNo));
            lst.AddRange(BitConverter.GetBytes(GroupNo));
            // AxisCount is written as given by the caller, and the loop then appends every element
            // of AxisArray. The two are not compared here, so the count field and the number of
            // appended IDs can differ.
            lst.AddRange(BitConverter.GetBytes(AxisCount));
            foreach (UInt16 tshort in AxisArray)
            {
                lst.AddRange(BitConverter.GetBytes(tshort));
            }
            byte[] Tmpbytes = lst.ToArray();
            int tmplen = Tmpbytes.Length;
            ClientWrite(Tmpbytes, tmplen);

            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Group command addressed by GroupNo in place of a slave number, with the 7-byte layout.
        /// </summary>
        public override short mnet_m1a_group_reset_command(UInt16 RingNo, UInt16 GroupNo)
        {
            UInt16 F = 212;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(GroupNo) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same 7-byte group layout as group_reset_command, under a different request code.
        /// </summary>
        public override short mnet_m1a_group_reset_position(UInt16 RingNo, UInt16 GroupNo)
        {
            UInt16 F = 213;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
                BitConverter.GetBytes(F),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(GroupNo) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Adds a 2-byte Enable after GroupNo, giving a 9-byte request.
        /// </summary>
        public override short mnet_m1a_group_continuous_move(UInt16 RingNo, UInt16 GroupNo, UInt16 Enable)
        {
            UInt16 F = 214;
            int tmplen = twod2oned(new byte[][] { (new byte[1]),
            BitConverter.GetBytes(F),
            BitConverter.GetBytes(RingNo),
            BitConverter.GetBytes(GroupNo),
            BitConverter.GetBytes(Enable) });
            ClientWrite(tmplen);
            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Group multi-axis move. After GroupNo comes a 2-byte axis count taken from
        /// DistArray.Length, then one signed 4-byte distance per axis, then the 16-byte speed
        /// profile. For 2 axes that is 1 + 2 + 2 + 2 + 2 + 8 + 16 = 33 bytes.
        /// </summary>
        public override short mnet_m1a_group_tr_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            UInt16 F = 215;

            List<byte> lst = new List<byte>();
            lst.Add(0x00);
            lst.AddRange(BitConverter.GetBytes(F));
            lst.AddRange(BitConverter.GetBytes(RingNo));
            lst.AddRange(BitConverter.GetBytes(GroupNo));
            // The axis count is derived from the array, so it always matches the number of
            // distances appended. It is narrowed to ushort, unlike the 4-byte int count used by
            // the _all methods.
            ushort AxisCount = (ushort)DistArray.Length;
            lst.AddRange(BitConverter.GetBytes(AxisCount));
            foreach (Int32 tInt in DistArray)
            {
                lst.AddRange(BitConverter.GetBytes(tInt));
            }
            // The speed profile follows the per-axis values in the same order as set_tmove_speed:
            // StrVel, MaxVel, Tacc, Tdec.
            lst.AddRange(BitConverter.GetBytes(StrVel));
            lst.AddRange(BitConverter.GetBytes(MaxVel));
            lst.AddRange(BitConverter.GetBytes(Tacc));
            lst.AddRange(BitConverter.GetBytes(Tdec));
            byte[] Tmpbytes = lst.ToArray();
            int tmplen = Tmpbytes.Length;
            ClientWrite(Tmpbytes, tmplen);

            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same layout as group_tr_lineN, with positions in PosArray instead of distances and its
        /// own request code.
        /// </summary>
        public override short mnet_m1a_group_ta_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            UInt16 F = 216;

            List<byte> lst = new List<byte>();
            lst.Add(0x00);
            lst.AddRange(BitConverter.GetBytes(F));
            lst.AddRange(BitConverter.GetBytes(RingNo));
            lst.AddRange(BitConverter.GetBytes(GroupNo));
            ushort AxisCount = (ushort)PosArray.Length;
            lst.AddRange(BitConverter.GetBytes(AxisCount));
            foreach (Int32 tInt in PosArray)
            {
                lst.AddRange(BitConverter.GetBytes(tInt));
            }
            lst.AddRange(BitConverter.GetBytes(StrVel));
            lst.AddRange(BitConverter.GetBytes(MaxVel));
            lst.AddRange(BitConverter.GetBytes(Tacc));
            lst.AddRange(BitConverter.GetBytes(Tdec));
            byte[] Tmpbytes = lst.ToArray();
            int tmplen = Tmpbytes.Length;
            ClientWrite(Tmpbytes, tmplen);

            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same layout as group_tr_lineN, sent under a different request code.
        /// </summary>
        public override short mnet_m1a_group_sr_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            UInt16 F = 217;

            List<byte> lst = new List<byte>();
            lst.Add(0x00);
            lst.AddRange(BitConverter.GetBytes(F));
            lst.AddRange(BitConverter.GetBytes(RingNo));
            lst.AddRange(BitConverter.GetBytes(GroupNo));
            ushort AxisCount = (ushort)DistArray.Length;
            lst.AddRange(BitConverter.GetBytes(AxisCount));
            foreach (Int32 tInt in DistArray)
            {
                lst.AddRange(BitConverter.GetBytes(tInt));
            }
            lst.AddRange(BitConverter.GetBytes(StrVel));
            lst.AddRange(BitConverter.GetBytes(MaxVel));
            lst.AddRange(BitConverter.GetBytes(Tacc));
            lst.AddRange(BitConverter.GetBytes(Tdec));
            byte[] Tmpbytes = lst.ToArray();
            int tmplen = Tmpbytes.Length;
            ClientWrite(Tmpbytes, tmplen);

            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same layout as group_ta_lineN, with positions per axis, sent under its own request code.
        /// </summary>
        public override short mnet_m1a_group_sa_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            UInt16 F = 218;

            List<byte> lst = new List<byte>();
            lst.Add(0x00);
            lst.AddRange(BitConverter.GetBytes(F));
            lst.AddRange(BitConverter.GetBytes(RingNo));
            lst.AddRange(BitConverter.GetBytes(GroupNo));
            ushort AxisCount = (ushort)PosArray.Length;
            lst.AddRange(BitConverter.GetBytes(AxisCount));
            foreach (Int32 tInt in PosArray)
            {
                lst.AddRange(BitConverter.GetBytes(tInt));
            }
            lst.AddRange(BitConverter.GetBytes(StrVel));
            lst.AddRange(BitConverter.GetBytes(MaxVel));
            lst.AddRange(BitConverter.GetBytes(Tacc));
            lst.AddRange(BitConverter.GetBytes(Tdec));
            byte[] Tmpbytes = lst.ToArray();
            int tmplen = Tmpbytes.Length;
            ClientWrite(Tmpbytes, tmplen);

            tmplen = ClientRead();
            if (tmplen == 1) return (-9999);

            return BitConverter.ToInt16(oned, 0);
        }
   }
}
