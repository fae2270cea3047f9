/*
 * Each method turns one motion-control call into a request, writes it with ClientWrite, reads the
 * reply with ClientRead and decodes it. Every request starts with one zero byte, then a two-byte
 * command code that selects the operation, then the arguments in parameter order as BitConverter
 * bytes. Most methods collect these pieces in a jagged array, pass it to twod2oned and hand the
 * returned count to ClientWrite. The four methods taking an axis array instead build one flat byte
 * list and pass it with its length. After ClientRead, a reply length of 1 makes the method return
 * -9999 without touching its outputs. Otherwise the Int16 at bytes 0–1 of the shared oned field is
 * returned as the status, and any outputs are read from offset 2 onward.
 */
using ElviZa;

namespace ElviZa
{
    public partial class MNetClient : IMNet
    {
        /// <summary>
        /// Sends command 351 with four Int32 distances, two UInt32 velocities and the two float
        /// times Tacc and Tdec, each as its BitConverter bytes. The ten pieces hold 1 + 2 + 16 + 8
        /// + 8 = 35 bytes. Only the Int16 status comes back; the method has no output parameters.
        /// </summary>
        public override short m124_start_sr_line4(int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // Slot 0 is a one-element byte array whose element defaults to zero, so the piece list
            // starts with a zero byte ahead of the command code, as in every method here.
            byte[][] twod = new byte[10][];
            twod[0] = new byte[1];
            // This code is the only field that tells the receiver which operation and argument
            // layout follow, so each method must keep its own distinct value.
            ushort cmdCode = 351;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(DistX);
            twod[3] = System.BitConverter.GetBytes(DistY);
            twod[4] = System.BitConverter.GetBytes(DistZ);
            twod[5] = System.BitConverter.GetBytes(DistU);
            twod[6] = System.BitConverter.GetBytes(StrVel);
            twod[7] = System.BitConverter.GetBytes(MaxVel);
            twod[8] = System.BitConverter.GetBytes(Tacc);
            twod[9] = System.BitConverter.GetBytes(Tdec);
            // twod2oned's return value is the only thing handed to ClientWrite here; the
            // two-argument form used by the arc2 methods takes an explicit buffer instead.
            int len = twod2oned(twod);
            ClientWrite(len);
            // len is reused: from here on it holds the reply length reported by ClientRead, not
            // the request length.
            len = ClientRead();
            // A reply length of exactly 1 is the failure case: -9999 is returned and oned is never
            // read. Any other length, including 0, falls through to decoding.
            if (len == 1) { return -9999; }
            // BitConverter uses the machine's byte order, so the status bytes are read the same
            // way the request bytes were written; on a little-endian machine the bytes 05 00 give
            // a status of 5.
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Same ten-piece, 35-byte layout as m124_start_sr_line4, but with command 352 and the four
        /// Int32 values named PosX to PosU. On the wire the two calls differ only by their code.
        /// </summary>
        public override short m124_start_sa_line4(int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[10][];
            twod[0] = new byte[1];
            ushort cmdCode = 352;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(PosX);
            twod[3] = System.BitConverter.GetBytes(PosY);
            twod[4] = System.BitConverter.GetBytes(PosZ);
            twod[5] = System.BitConverter.GetBytes(PosU);
            twod[6] = System.BitConverter.GetBytes(StrVel);
            twod[7] = System.BitConverter.GetBytes(MaxVel);
            twod[8] = System.BitConverter.GetBytes(Tacc);
            twod[9] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Sends command 353 with the start point, end point and radius as Int32 values and Dir
        /// widened to Int16. On success it writes the two Int32 values from the reply into Cx and
        /// Cy.
        /// </summary>
        public override short m124_get_center(int Sx, int Sy, int Ex, int Ey, int Radius, byte Dir, ref int Cx, ref int Cy)
        {
            byte[][] twod = new byte[8][];
            twod[0] = new byte[1];
            ushort cmdCode = 353;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(Sx);
            twod[3] = System.BitConverter.GetBytes(Sy);
            twod[4] = System.BitConverter.GetBytes(Ex);
            twod[5] = System.BitConverter.GetBytes(Ey);
            twod[6] = System.BitConverter.GetBytes(Radius);
            // Here Dir goes out as a two-byte short, whereas the arc-start methods send it as one
            // raw byte. For Dir = 1 a little-endian machine sends 01 00, so this slot is two bytes
            // wide for command 353.
            twod[7] = System.BitConverter.GetBytes((short)Dir);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            // On this path Cx and Cy keep whatever the caller passed in, so callers must check for
            // -9999 before using them.
            if (len == 1) { return -9999; }
            // The reply layout is the status at bytes 0–1, Cx at 2–5 and Cy at 6–9. A successful
            // reply therefore needs at least ten bytes, or BitConverter throws.
            Cx = System.BitConverter.ToInt32(oned, 2);
            Cy = System.BitConverter.ToInt32(oned, 6);
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Sends command 354 with three points as six floats of four bytes each, 1 + 2 + 24 = 27
        /// bytes in all. It receives two Int32 values and a single direction byte.
        /// </summary>
        public override short m124_get_arc_data_from_3points(float x0, float y0, float x1, float y1, float x2, float y2, ref int Cx, ref int Cy, ref byte Dir)
        {
            byte[][] twod = new byte[8][];
            twod[0] = new byte[1];
            ushort cmdCode = 354;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(x0);
            twod[3] = System.BitConverter.GetBytes(y0);
            twod[4] = System.BitConverter.GetBytes(x1);
            twod[5] = System.BitConverter.GetBytes(y1);
            twod[6] = System.BitConverter.GetBytes(x2);
            twod[7] = System.BitConverter.GetBytes(y2);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            // As in m124_get_center, the ref outputs are left unchanged on this failure path.
            if (len == 1) { return -9999; }
            Cx = System.BitConverter.ToInt32(oned, 2);
            Cy = System.BitConverter.ToInt32(oned, 6);
            // Dir is the raw byte at offset 10, right after Cy at bytes 6–9, so the reply must
            // hold at least eleven bytes. It is a single byte, the same width the arc-start
            // methods send.
            Dir = oned[10];
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Builds its request in a List&lt;byte&gt; because AxisArray can have any length. Each
        /// axis number adds two bytes, so the message is 36 + 2n bytes; for two axes that is 1 + 2
        /// + 4 + 16 + 1 + 16 = 40. The finished array goes to the two-argument ClientWrite without
        /// passing through twod2oned.
        /// </summary>
        public override short m124_start_tr_arc2(ushort[] AxisArray, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort CmdCode = 355;
            System.Collections.Generic.List<byte> lst = new System.Collections.Generic.List<byte>();
            // This leading zero byte matches slot 0 of the jagged-array methods, so the command
            // code sits at bytes 1–2 in both request styles.
            lst.Add((byte)0);
            lst.AddRange(System.BitConverter.GetBytes(CmdCode));
            // No axis count is written before the axis numbers, so the receiver can only infer how
            // many there are from the total length. An empty array gives 36 bytes, and a null
            // array throws before anything is sent.
            foreach (ushort item in AxisArray)
            {
                lst.AddRange(System.BitConverter.GetBytes(item));
            }
            lst.AddRange(System.BitConverter.GetBytes(OffsetCx));
            lst.AddRange(System.BitConverter.GetBytes(OffsetCy));
            lst.AddRange(System.BitConverter.GetBytes(OffsetEx));
            lst.AddRange(System.BitConverter.GetBytes(OffsetEy));
            // Dir is appended as one raw byte rather than through BitConverter, so it fills
            // exactly one byte between the four Int32 values and the velocities.
            lst.Add(Dir);
            lst.AddRange(System.BitConverter.GetBytes(StrVel));
            lst.AddRange(System.BitConverter.GetBytes(MaxVel));
            lst.AddRange(System.BitConverter.GetBytes(Tacc));
            lst.AddRange(System.BitConverter.GetBytes(Tdec));
            byte[] buf = lst.ToArray();
            int len = buf.Length;
            // The length passed is the full array length, so the count and the buffer always agree
            // for this request.
            ClientWrite(buf, len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Same byte layout as m124_start_tr_arc2 under command 356; the four Int32 values are the
        /// ones named Cx, Cy, Ex and Ey rather than offsets.
        /// </summary>
        public override short m124_start_ta_arc2(ushort[] AxisArray, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort CmdCode = 356;
            System.Collections.Generic.List<byte> lst = new System.Collections.Generic.List<byte>();
            lst.Add((byte)0);
            lst.AddRange(System.BitConverter.GetBytes(CmdCode));
            foreach (ushort item in AxisArray)
            {
                lst.AddRange(System.BitConverter.GetBytes(item));
            }
            lst.AddRange(System.BitConverter.GetBytes(Cx));
            lst.AddRange(System.BitConverter.GetBytes(Cy));
            lst.AddRange(System.BitConverter.GetBytes(Ex));
            lst.AddRange(System.BitConverter.GetBytes(Ey));
            lst.Add(Dir);
            lst.AddRange(System.BitConverter.GetBytes(StrVel));
            lst.AddRange(System.BitConverter.GetBytes(MaxVel));
            lst.AddRange(System.BitConverter.GetBytes(Tacc));
            lst.AddRange(System.BitConverter.GetBytes(Tdec));
            byte[] buf = lst.ToArray();
            int len = buf.Length;
            ClientWrite(buf, len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Same layout as m124_start_tr_arc2 under command 357, again with the four Int32 values
        /// taken from the offset parameters.
        /// </summary>
        public override short m124_start_sr_arc2(ushort[] AxisArray, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort CmdCode = 357;
            System.Collections.Generic.List<byte> lst = new System.Collections.Generic.List<byte>();
            lst.Add((byte)0);
            lst.AddRange(System.BitConverter.GetBytes(CmdCode));
            foreach (ushort item in AxisArray)
            {
                lst.AddRange(System.BitConverter.GetBytes(item));
            }
            lst.AddRange(System.BitConverter.GetBytes(OffsetCx));
            lst.AddRange(System.BitConverter.GetBytes(OffsetCy));
            lst.AddRange(System.BitConverter.GetBytes(OffsetEx));
            lst.AddRange(System.BitConverter.GetBytes(OffsetEy));
            lst.Add(Dir);
            lst.AddRange(System.BitConverter.GetBytes(StrVel));
            lst.AddRange(System.BitConverter.GetBytes(MaxVel));
            lst.AddRange(System.BitConverter.GetBytes(Tacc));
            lst.AddRange(System.BitConverter.GetBytes(Tdec));
            byte[] buf = lst.ToArray();
            int len = buf.Length;
            ClientWrite(buf, len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Same layout as m124_start_ta_arc2 under command 358. The four arc2 requests, codes
        /// 355–358, differ on the wire only in their code.
        /// </summary>
        public override short m124_start_sa_arc2(ushort[] AxisArray, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort CmdCode = 358;
            System.Collections.Generic.List<byte> lst = new System.Collections.Generic.List<byte>();
            lst.Add((byte)0);
            lst.AddRange(System.BitConverter.GetBytes(CmdCode));
            foreach (ushort item in AxisArray)
            {
                lst.AddRange(System.BitConverter.GetBytes(item));
            }
            lst.AddRange(System.BitConverter.GetBytes(Cx));
            lst.AddRange(System.BitConverter.GetBytes(Cy));
            lst.AddRange(System.BitConverter.GetBytes(Ex));
            lst.AddRange(System.BitConverter.GetBytes(Ey));
            lst.Add(Dir);
            lst.AddRange(System.BitConverter.GetBytes(StrVel));
            lst.AddRange(System.BitConverter.GetBytes(MaxVel));
            lst.AddRange(System.BitConverter.GetBytes(Tacc));
            lst.AddRange(System.BitConverter.GetBytes(Tdec));
            byte[] buf = lst.ToArray();
            int len = buf.Length;
            ClientWrite(buf, len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Sends command 359 with four Int32 values, Dir as one byte and the four speed-profile
        /// values. The eleven pieces hold 1 + 2 + 16 + 1 + 16 = 36 bytes. No axis list is sent, so
        /// the request has a fixed size, unlike the arc2 methods.
        /// </summary>
        public override short m124_start_tr_arc_xy(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[11][];
            twod[0] = new byte[1];
            ushort cmdCode = 359;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(OffsetCx);
            twod[3] = System.BitConverter.GetBytes(OffsetCy);
            twod[4] = System.BitConverter.GetBytes(OffsetEx);
            twod[5] = System.BitConverter.GetBytes(OffsetEy);
            // Dir is wrapped in a one-element array so its slot is exactly one byte, matching how
            // the arc2 methods append it.
            twod[6] = new byte[1] { Dir };
            twod[7] = System.BitConverter.GetBytes(StrVel);
            twod[8] = System.BitConverter.GetBytes(MaxVel);
            twod[9] = System.BitConverter.GetBytes(Tacc);
            twod[10] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Same 36-byte layout as m124_start_tr_arc_xy under command 360, with the Int32 values
        /// named Cx, Cy, Ex and Ey.
        /// </summary>
        public override short m124_start_ta_arc_xy(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[11][];
            twod[0] = new byte[1];
            ushort cmdCode = 360;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(Cx);
            twod[3] = System.BitConverter.GetBytes(Cy);
            twod[4] = System.BitConverter.GetBytes(Ex);
            twod[5] = System.BitConverter.GetBytes(Ey);
            twod[6] = new byte[1] { Dir };
            twod[7] = System.BitConverter.GetBytes(StrVel);
            twod[8] = System.BitConverter.GetBytes(MaxVel);
            twod[9] = System.BitConverter.GetBytes(Tacc);
            twod[10] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Same 36-byte layout as m124_start_tr_arc_xy; only the command code, 361, differs.
        /// </summary>
        public override short m124_start_tr_arc_zu(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[11][];
            twod[0] = new byte[1];
            ushort cmdCode = 361;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(OffsetCx);
            twod[3] = System.BitConverter.GetBytes(OffsetCy);
            twod[4] = System.BitConverter.GetBytes(OffsetEx);
            twod[5] = System.BitConverter.GetBytes(OffsetEy);
            twod[6] = new byte[1] { Dir };
            twod[7] = System.BitConverter.GetBytes(StrVel);
            twod[8] = System.BitConverter.GetBytes(MaxVel);
            twod[9] = System.BitConverter.GetBytes(Tacc);
            twod[10] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Same 36-byte layout as m124_start_ta_arc_xy under command 362.
        /// </summary>
        public override short m124_start_ta_arc_zu(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[11][];
            twod[0] = new byte[1];
            ushort cmdCode = 362;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(Cx);
            twod[3] = System.BitConverter.GetBytes(Cy);
            twod[4] = System.BitConverter.GetBytes(Ex);
            twod[5] = System.BitConverter.GetBytes(Ey);
            twod[6] = new byte[1] { Dir };
            twod[7] = System.BitConverter.GetBytes(StrVel);
            twod[8] = System.BitConverter.GetBytes(MaxVel);
            twod[9] = System.BitConverter.GetBytes(Tacc);
            twod[10] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 363 with the same eleven-piece, 36-byte layout as m124_start_tr_arc_xy.
        /// </summary>
        public override short m124_start_sr_arc_xy(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[11][];
            twod[0] = new byte[1];
            ushort cmdCode = 363;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(OffsetCx);
            twod[3] = System.BitConverter.GetBytes(OffsetCy);
            twod[4] = System.BitConverter.GetBytes(OffsetEx);
            twod[5] = System.BitConverter.GetBytes(OffsetEy);
            twod[6] = new byte[1] { Dir };
            twod[7] = System.BitConverter.GetBytes(StrVel);
            twod[8] = System.BitConverter.GetBytes(MaxVel);
            twod[9] = System.BitConverter.GetBytes(Tacc);
            twod[10] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 364 with the same layout as m124_start_ta_arc_xy. The eight single-plane arc
        /// methods use codes 359–366 and share one layout.
        /// </summary>
        public override short m124_start_sa_arc_xy(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[11][];
            twod[0] = new byte[1];
            ushort cmdCode = 364;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(Cx);
            twod[3] = System.BitConverter.GetBytes(Cy);
            twod[4] = System.BitConverter.GetBytes(Ex);
            twod[5] = System.BitConverter.GetBytes(Ey);
            twod[6] = new byte[1] { Dir };
            twod[7] = System.BitConverter.GetBytes(StrVel);
            twod[8] = System.BitConverter.GetBytes(MaxVel);
            twod[9] = System.BitConverter.GetBytes(Tacc);
            twod[10] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 365 with the same layout as m124_start_tr_arc_xy, with the four Int32 values
        /// taken from the offset parameters.
        /// </summary>
        public override short m124_start_sr_arc_zu(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[11][];
            twod[0] = new byte[1];
            ushort cmdCode = 365;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(OffsetCx);
            twod[3] = System.BitConverter.GetBytes(OffsetCy);
            twod[4] = System.BitConverter.GetBytes(OffsetEx);
            twod[5] = System.BitConverter.GetBytes(OffsetEy);
            twod[6] = new byte[1] { Dir };
            twod[7] = System.BitConverter.GetBytes(StrVel);
            twod[8] = System.BitConverter.GetBytes(MaxVel);
            twod[9] = System.BitConverter.GetBytes(Tacc);
            twod[10] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 366 with the same layout as m124_start_ta_arc_xy, with the four Int32 values
        /// taken as given in Cx, Cy, Ex and Ey.
        /// </summary>
        public override short m124_start_sa_arc_zu(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[11][];
            twod[0] = new byte[1];
            ushort cmdCode = 366;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(Cx);
            twod[3] = System.BitConverter.GetBytes(Cy);
            twod[4] = System.BitConverter.GetBytes(Ex);
            twod[5] = System.BitConverter.GetBytes(Ey);
            twod[6] = new byte[1] { Dir };
            twod[7] = System.BitConverter.GetBytes(StrVel);
            twod[8] = System.BitConverter.GetBytes(MaxVel);
            twod[9] = System.BitConverter.GetBytes(Tacc);
            twod[10] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Extends the arc_xy layout by inserting one Int32, DistZ, between the four arc values and
        /// Dir, under command 367. That gives twelve pieces and 1 + 2 + 16 + 4 + 1 + 16 = 40 bytes.
        /// </summary>
        public override short m124_start_tr_arc_xyz(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, int DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[12][];
            twod[0] = new byte[1];
            ushort cmdCode = 367;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(OffsetCx);
            twod[3] = System.BitConverter.GetBytes(OffsetCy);
            twod[4] = System.BitConverter.GetBytes(OffsetEx);
            twod[5] = System.BitConverter.GetBytes(OffsetEy);
            // DistZ goes in before Dir, which moves Dir to slot 7. A receiver parsing this code
            // must expect four extra bytes ahead of the direction byte.
            twod[6] = System.BitConverter.GetBytes(DistZ);
            twod[7] = new byte[1] { Dir };
            twod[8] = System.BitConverter.GetBytes(StrVel);
            twod[9] = System.BitConverter.GetBytes(MaxVel);
            twod[10] = System.BitConverter.GetBytes(Tacc);
            twod[11] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 368 with the same 40-byte layout as m124_start_tr_arc_xyz; the extra Int32 is
        /// the value named PosZ.
        /// </summary>
        public override short m124_start_ta_arc_xyz(int Cx, int Cy, int Ex, int Ey, int PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[12][];
            twod[0] = new byte[1];
            ushort cmdCode = 368;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(Cx);
            twod[3] = System.BitConverter.GetBytes(Cy);
            twod[4] = System.BitConverter.GetBytes(Ex);
            twod[5] = System.BitConverter.GetBytes(Ey);
            twod[6] = System.BitConverter.GetBytes(PosZ);
            twod[7] = new byte[1] { Dir };
            twod[8] = System.BitConverter.GetBytes(StrVel);
            twod[9] = System.BitConverter.GetBytes(MaxVel);
            twod[10] = System.BitConverter.GetBytes(Tacc);
            twod[11] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 369 with the same 40-byte layout as m124_start_tr_arc_xyz, DistZ again in slot
        /// 6.
        /// </summary>
        public override short m124_start_sr_arc_xyz(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, int DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[12][];
            twod[0] = new byte[1];
            ushort cmdCode = 369;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(OffsetCx);
            twod[3] = System.BitConverter.GetBytes(OffsetCy);
            twod[4] = System.BitConverter.GetBytes(OffsetEx);
            twod[5] = System.BitConverter.GetBytes(OffsetEy);
            twod[6] = System.BitConverter.GetBytes(DistZ);
            twod[7] = new byte[1] { Dir };
            twod[8] = System.BitConverter.GetBytes(StrVel);
            twod[9] = System.BitConverter.GetBytes(MaxVel);
            twod[10] = System.BitConverter.GetBytes(Tacc);
            twod[11] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 370 with the same layout as m124_start_ta_arc_xyz. The four xyz requests, codes
        /// 367–370, differ on the wire only in their code.
        /// </summary>
        public override short m124_start_sa_arc_xyz(int Cx, int Cy, int Ex, int Ey, int PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            byte[][] twod = new byte[12][];
            twod[0] = new byte[1];
            ushort cmdCode = 370;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(Cx);
            twod[3] = System.BitConverter.GetBytes(Cy);
            twod[4] = System.BitConverter.GetBytes(Ex);
            twod[5] = System.BitConverter.GetBytes(Ey);
            twod[6] = System.BitConverter.GetBytes(PosZ);
            twod[7] = new byte[1] { Dir };
            twod[8] = System.BitConverter.GetBytes(StrVel);
            twod[9] = System.BitConverter.GetBytes(MaxVel);
            twod[10] = System.BitConverter.GetBytes(Tacc);
            twod[11] = System.BitConverter.GetBytes(Tdec);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 371 sends the axis number as UInt16 followed by two Int16 settings, 1 + 2 + 2 +
        /// 2 + 2 = 9 bytes. Only a status comes back.
        /// </summary>
        public override short m124_set_pulser_iptmode(ushort AxisNo, short InputMode, short Inverse)
        {
            byte[][] twod = new byte[5][];
            twod[0] = new byte[1];
            ushort cmdCode = 371;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(InputMode);
            twod[4] = System.BitConverter.GetBytes(Inverse);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 372 carries the axis number and a UInt32 speed limit, 1 + 2 + 2 + 4 = 9 bytes.
        /// </summary>
        public override short m124_pulser_vmove(ushort AxisNo, uint SpeedLimit)
        {
            byte[][] twod = new byte[4][];
            twod[0] = new byte[1];
            ushort cmdCode = 372;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(SpeedLimit);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 373 places an Int32 distance between the axis and the speed limit, making 13
        /// bytes. Nothing labels the fields, so the receiver relies on Dist coming before
        /// SpeedLimit.
        /// </summary>
        public override short m124_pulser_pmove(ushort AxisNo, int Dist, uint SpeedLimit)
        {
            byte[][] twod = new byte[5][];
            twod[0] = new byte[1];
            ushort cmdCode = 373;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(Dist);
            twod[4] = System.BitConverter.GetBytes(SpeedLimit);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 374 sends the axis, a two-byte HomeType and a four-byte speed limit, 1 + 2 + 2 +
        /// 2 + 4 = 11 bytes.
        /// </summary>
        public override short m124_pulser_home_move(ushort AxisNo, short HomeType, uint SpeedLimit)
        {
            byte[][] twod = new byte[5][];
            twod[0] = new byte[1];
            ushort cmdCode = 374;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(HomeType);
            twod[4] = System.BitConverter.GetBytes(SpeedLimit);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 375 sends PDV and then PMG as Int16 after the axis number, nine bytes. Since
        /// only position identifies them, swapping the arguments swaps them on the wire.
        /// </summary>
        public override short m124_set_pulser_ratio(ushort AxisNo, short PDV, short PMG)
        {
            byte[][] twod = new byte[5][];
            twod[0] = new byte[1];
            ushort cmdCode = 375;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(PDV);
            twod[4] = System.BitConverter.GetBytes(PMG);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 376 sends only the axis number, five bytes in all. No reply bytes beyond the
        /// status are read, so whatever the receiver reports comes back through the returned Int16,
        /// which is -9999 on a one-byte reply.
        /// </summary>
        public override short m124_motion_done(ushort AxisNo)
        {
            byte[][] twod = new byte[3][];
            twod[0] = new byte[1];
            ushort cmdCode = 376;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 450 takes no arguments, so the request is only the zero byte and the code, three
        /// bytes. mcsts needs at least four elements and the reply at least ten bytes, or the loop
        /// throws. On the -9999 path mcsts is left untouched.
        /// </summary>
        public override short m124_motion_done_all(short[] mcsts)
        {
            byte[][] twod = new byte[2][];
            twod[0] = new byte[1];
            ushort cmdCode = 450;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            // Reads four Int16 values at two-byte steps starting at offset 2. For example, i = 3
            // reads bytes 8–9.
            for (int i = 0; i < 4; i++)
            {
                mcsts[i] = System.BitConverter.ToInt16(oned, 2 + 2 * i);
            }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 377 sends the axis, then alm_logic and alm_mode as Int16 in that order, nine
        /// bytes.
        /// </summary>
        public override short m124_set_alm(ushort AxisNo, short alm_logic, short alm_mode)
        {
            byte[][] twod = new byte[5][];
            twod[0] = new byte[1];
            ushort cmdCode = 377;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(alm_logic);
            twod[4] = System.BitConverter.GetBytes(alm_mode);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 378 sends the axis, then ell_logic and ell_mode as Int16, nine bytes.
        /// </summary>
        public override short m124_set_ell(ushort AxisNo, short ell_logic, short ell_mode)
        {
            byte[][] twod = new byte[5][];
            twod[0] = new byte[1];
            ushort cmdCode = 378;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(ell_logic);
            twod[4] = System.BitConverter.GetBytes(ell_mode);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 379 sends the axis, then inp_enable before inp_logic, nine bytes.
        /// </summary>
        public override short m124_set_inp(ushort AxisNo, short inp_enable, short inp_logic)
        {
            byte[][] twod = new byte[5][];
            twod[0] = new byte[1];
            ushort cmdCode = 379;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(inp_enable);
            twod[4] = System.BitConverter.GetBytes(inp_logic);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 380 sends the axis, then erc_logic and erc_on_time as Int16, nine bytes.
        /// erc_on_time is therefore limited to the short range, −32768 to 32767.
        /// </summary>
        public override short m124_set_erc(ushort AxisNo, short erc_logic, short erc_on_time)
        {
            byte[][] twod = new byte[5][];
            twod[0] = new byte[1];
            ushort cmdCode = 380;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(erc_logic);
            twod[4] = System.BitConverter.GetBytes(erc_on_time);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 381 sends the axis and a single Int16 on_off, 1 + 2 + 2 + 2 = 7 bytes.
        /// </summary>
        public override short m124_set_servo(ushort AxisNo, short on_off)
        {
            byte[][] twod = new byte[4][];
            twod[0] = new byte[1];
            ushort cmdCode = 381;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(on_off);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 382 sends the axis plus four Int16 settings in the order enable, sd_logic,
        /// sd_latch, sd_mode, 1 + 2 + 2 + 8 = 13 bytes.
        /// </summary>
        public override short m124_set_sd(ushort AxisNo, short enable, short sd_logic, short sd_latch, short sd_mode)
        {
            byte[][] twod = new byte[7][];
            twod[0] = new byte[1];
            ushort cmdCode = 382;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(enable);
            twod[4] = System.BitConverter.GetBytes(sd_logic);
            twod[5] = System.BitConverter.GetBytes(sd_latch);
            twod[6] = System.BitConverter.GetBytes(sd_mode);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 383 sends the axis and an Int16 on_off, seven bytes, with the same layout as
        /// m124_set_servo.
        /// </summary>
        public override short m124_set_ralm(ushort AxisNo, short on_off)
        {
            byte[][] twod = new byte[4][];
            twod[0] = new byte[1];
            ushort cmdCode = 383;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(on_off);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 384 sends the axis and auto_erc_logic as Int16, seven bytes.
        /// </summary>
        public override short m124_set_auto_erc(ushort AxisNo, short auto_erc_logic)
        {
            byte[][] twod = new byte[4][];
            twod[0] = new byte[1];
            ushort cmdCode = 384;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(auto_erc_logic);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 385 sends the axis and an Int16 on_off, seven bytes, with the same layout as
        /// m124_set_servo.
        /// </summary>
        public override short m124_set_erc_on(ushort AxisNo, short on_off)
        {
            byte[][] twod = new byte[4][];
            twod[0] = new byte[1];
            ushort cmdCode = 385;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(on_off);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 386 takes ON_OFF as UInt16 rather than Int16. Both are two bytes, and values 0
        /// to 32767 produce the same bytes either way.
        /// </summary>
        public override short m124_set_mechanical_input_filter(ushort AxisNo, ushort ON_OFF)
        {
            byte[][] twod = new byte[4][];
            twod[0] = new byte[1];
            ushort cmdCode = 386;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            twod[3] = System.BitConverter.GetBytes(ON_OFF);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 387 sends the axis and reads a UInt16 from reply bytes 2–3 into io_sts, so the
        /// reply needs at least four bytes. io_sts is unchanged when -9999 is returned.
        /// </summary>
        public override short m124_get_io_status(ushort AxisNo, ref ushort io_sts)
        {
            byte[][] twod = new byte[3][];
            twod[0] = new byte[1];
            ushort cmdCode = 387;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            io_sts = System.BitConverter.ToUInt16(oned, 2);
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 449 takes no arguments and fills io_sts, which needs at least four elements. On
        /// the -9999 path io_sts is left as the caller passed it.
        /// </summary>
        public override short m124_get_io_status_all(ushort[] io_sts)
        {
            byte[][] twod = new byte[2][];
            twod[0] = new byte[1];
            ushort cmdCode = 449;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            // Entries are read at a four-byte stride: i = 0 to 3 reads UInt16 values at offsets 2,
            // 6, 10 and 14. The reply therefore needs at least 16 bytes, and the two bytes after
            // each value are not read.
            for (int i = 0; i < 4; i++)
            {
                io_sts[i] = System.BitConverter.ToUInt16(oned, 2 + 4 * i);
            }
            return System.BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 388 sends the axis and reads an Int32 from reply bytes 2–5 into pos, so the
        /// reply needs at least six bytes. pos is unchanged when -9999 is returned.
        /// </summary>
        public override short m124_get_position(ushort AxisNo, ref int pos)
        {
            byte[][] twod = new byte[3][];
            twod[0] = new byte[1];
            ushort cmdCode = 388;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            twod[2] = System.BitConverter.GetBytes(AxisNo);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            pos = System.BitConverter.ToInt32(oned, 2);
            return System.BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Command 447 takes no arguments and fills pos, which needs at least four elements or the
        /// loop throws.
        /// </summary>
        public override short m124_get_position_all(int[] pos)
        {
            byte[][] twod = new byte[2][];
            twod[0] = new byte[1];
            ushort cmdCode = 447;
            twod[1] = System.BitConverter.GetBytes(cmdCode);
            int len = twod2oned(twod);
            ClientWrite(len);
            len = ClientRead();
            if (len == 1) { return -9999; }
            // The four Int32 values sit back to back after the status, so i = 3 reads offsets
            // 14–17 and the reply must be at least 18 bytes. These are the same offsets
            // m124_get_io_status_all uses, read here at full four-byte width.
            for (int i = 0; i < 4; i++)
            {
                pos[i] = System.BitConverter.ToInt32(oned, 2 + 4 * i);
            }
            return System.BitConverter.ToInt16(oned, 0);
        }
    }
}
