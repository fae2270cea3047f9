/*
 * Each method packs its arguments into a binary request and returns a short status read back from
 * the static oned buffer. The request starts with a zero byte and a fixed ushort function number,
 * then RingNo and SlaveIP, then the method's own parameters in declaration order. Methods that
 * take an AxisArray build the bytes in a List and copy them into oned one by one. The fixed-shape
 * methods pass an ordered array of byte arrays to twod2oned and use the length it returns. After
 * ClientWrite(length), ClientRead is called, and a result of 1 becomes -9999. Every method reads
 * its reply from the same static oned, and the List-based ones also write their request into it,
 * so calls sharing that buffer must not run at the same time.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text;

using System.Collections.Concurrent;

using System.Management;

using System.Net.NetworkInformation;

namespace ElviZa
{
    public partial class MNetClient : IMNet
    {
        #region 보간 구동 정지

        /// <summary>
        /// Sends request 481 with AxisArray, PosX/PosY/PosZ and four motion doubles. The axis list
        /// comes before the doubles, so PosX starts at byte 7 + 2 × AxisArray.Length: byte 13 with
        /// three axes.
        /// </summary>
        public override short mnet_m204_start_ta_line3(ushort RingNo, ushort SlaveIP, short[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            // The function number is the only field that tells this request apart from 482 and
            // 483, which begin with the same header and axis list.
            ushort FunctionNo = 481;


            List<byte> buff = new List<byte>();

            // Every request in this file starts with this zero byte. The function number therefore
            // always sits at bytes 1–2, RingNo at 3–4 and SlaveIP at 5–6.
            buff.Add(0);
            // BitConverter writes in the machine's byte order, which is little-endian on usual
            // Windows hardware, so 481 goes out as 0xE1 0x01.
            buff.AddRange(BitConverter.GetBytes(FunctionNo));

            buff.AddRange(BitConverter.GetBytes(RingNo));
            buff.AddRange(BitConverter.GetBytes(SlaveIP));

            // AxisArray is written as-is, 2 bytes per short, with no count field and no length
            // check. With 3 entries the request is 1+2+2+2+6+24+32 = 69 bytes; a 2-entry array
            // makes it 67 and shifts every later field. A null array throws NullReferenceException
            // here, before anything is sent.
            foreach (var v in AxisArray)
            {
                buff.AddRange(BitConverter.GetBytes(v));
            }

            buff.AddRange(BitConverter.GetBytes(PosX));
            buff.AddRange(BitConverter.GetBytes(PosY));
            buff.AddRange(BitConverter.GetBytes(PosZ));

            buff.AddRange(BitConverter.GetBytes(StrVel));
            buff.AddRange(BitConverter.GetBytes(MaxVel));
            buff.AddRange(BitConverter.GetBytes(Tacc));
            buff.AddRange(BitConverter.GetBytes(Tdec));
            // ToArray fixes the final size, and that size is the length later passed to
            // ClientWrite.
            var msg = buff.ToArray();

            // The request is copied into the start of the static oned buffer. ClientWrite is
            // handed only a length, so these bytes must be in place before that call.
            for (int i = 0; i < msg.Length; i++)
                MNetClient.oned[i] = msg[i];

            int length = msg.Length;

            // ClientWrite receives only the byte count; the request bytes are the ones just placed
            // at the front of oned.
            ClientWrite(length);

            // A ClientRead result of 1 is reported as -9999. Any other result lets the first two
            // bytes of oned be decoded as the reply.
            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            // Only oned[0] and oned[1] are decoded, in the same machine byte order used for the
            // request; anything after them in the buffer is ignored.
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }
        /// <summary>
        /// Request 482 has the same header and axis list as 481 but carries DistX/DistY/DistZ. It
        /// also appends SVacc and SVdec after Tdec, so with 3 axes it is 69 + 16 = 85 bytes.
        /// </summary>
        public override short mnet_m204_start_sr_line3(ushort RingNo, ushort SlaveIP, short[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort FunctionNo = 482;

            List<byte> buff = new List<byte>();

            buff.Add(0);

            buff.AddRange(BitConverter.GetBytes(FunctionNo));

            buff.AddRange(BitConverter.GetBytes(RingNo));
            buff.AddRange(BitConverter.GetBytes(SlaveIP));

            // As in 481, the axis shorts have no count in front of them, so the receiver can only
            // find DistX if the array length matches what it expects.
            foreach (var v in AxisArray)
            {
                buff.AddRange(BitConverter.GetBytes(v));
            }

            buff.AddRange(BitConverter.GetBytes(DistX));
            buff.AddRange(BitConverter.GetBytes(DistY));
            buff.AddRange(BitConverter.GetBytes(DistZ));

            buff.AddRange(BitConverter.GetBytes(StrVel));
            buff.AddRange(BitConverter.GetBytes(MaxVel));
            buff.AddRange(BitConverter.GetBytes(Tacc));
            buff.AddRange(BitConverter.GetBytes(Tdec));
            buff.AddRange(BitConverter.GetBytes(SVacc));
            // SVdec is the last field, so the request length ends exactly after these 8 bytes.
            buff.AddRange(BitConverter.GetBytes(SVdec));


            var msg = buff.ToArray();

            // The request overwrites the front of the shared oned buffer; bytes beyond msg.Length
            // keep whatever an earlier call left there.
            for (int i = 0; i < msg.Length; i++)
                MNetClient.oned[i] = msg[i];

            int length = msg.Length;

            ClientWrite(length);

            // The -9999 return skips reading oned, so a caller sees that value whenever ClientRead
            // returns 1.
            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }
        /// <summary>
        /// Request 483 has the same layout and size as 482, with PosX/PosY/PosZ where 482 has
        /// distances. Only the function number distinguishes the two on the wire.
        /// </summary>
        public override short mnet_m204_start_sa_line3(ushort RingNo, ushort SlaveIP, short[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort FunctionNo = 483;

            List<byte> buff = new List<byte>();

            buff.Add(0);

            buff.AddRange(BitConverter.GetBytes(FunctionNo));

            buff.AddRange(BitConverter.GetBytes(RingNo));
            buff.AddRange(BitConverter.GetBytes(SlaveIP));

            foreach (var v in AxisArray)
            {
                // Each short adds exactly 2 bytes, so the ordering of AxisArray is the ordering
                // the receiver sees.
                buff.AddRange(BitConverter.GetBytes(v));
            }

            buff.AddRange(BitConverter.GetBytes(PosX));
            buff.AddRange(BitConverter.GetBytes(PosY));
            buff.AddRange(BitConverter.GetBytes(PosZ));

            buff.AddRange(BitConverter.GetBytes(StrVel));
            buff.AddRange(BitConverter.GetBytes(MaxVel));
            buff.AddRange(BitConverter.GetBytes(Tacc));
            buff.AddRange(BitConverter.GetBytes(Tdec));
            buff.AddRange(BitConverter.GetBytes(SVacc));
            buff.AddRange(BitConverter.GetBytes(SVdec));
            var msg = buff.ToArray();

            for (int i = 0; i < msg.Length; i++)
                MNetClient.oned[i] = msg[i];

            int length = msg.Length;

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 484 has no axis array, so every field has a fixed offset. After the 7-byte
        /// header come DistX at 7, DistY at 15, DistZ at 23 and DistU at 31. StrVel, MaxVel, Tacc
        /// and Tdec follow at 39, 47, 55 and 63, giving 71 bytes.
        /// </summary>
        public override short mnet_m204_start_tr_line4(ushort RingNo, ushort SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            ushort FunctionNo = 484;

            // The collection initializer places the same leading zero byte that buff.Add(0) adds
            // in the other List-based methods.
            List<byte> buff = new List<byte>
            {
                0
            };

            buff.AddRange(BitConverter.GetBytes(FunctionNo));

            buff.AddRange(BitConverter.GetBytes(RingNo));
            buff.AddRange(BitConverter.GetBytes(SlaveIP));
            buff.AddRange(BitConverter.GetBytes(DistX));
            buff.AddRange(BitConverter.GetBytes(DistY));
            buff.AddRange(BitConverter.GetBytes(DistZ));
            buff.AddRange(BitConverter.GetBytes(DistU));
            buff.AddRange(BitConverter.GetBytes(StrVel));
            buff.AddRange(BitConverter.GetBytes(MaxVel));
            buff.AddRange(BitConverter.GetBytes(Tacc));
            buff.AddRange(BitConverter.GetBytes(Tdec));
            var msg = buff.ToArray();

            for (int i = 0; i < msg.Length; i++)
                MNetClient.oned[i] = msg[i];

            // With the fixed layout this is always 71.
            int length = msg.Length;

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 485 matches 484 in size and field order, with PosX through PosU where 484 has
        /// distances. Its length is likewise always 71 bytes.
        /// </summary>
        public override short mnet_m204_start_ta_line4(ushort RingNo, ushort SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            ushort FunctionNo = 485;

            List<byte> buff = new List<byte>
            {
                0
            };

            buff.AddRange(BitConverter.GetBytes(FunctionNo));
            buff.AddRange(BitConverter.GetBytes(RingNo));
            buff.AddRange(BitConverter.GetBytes(SlaveIP));
            buff.AddRange(BitConverter.GetBytes(PosX));
            buff.AddRange(BitConverter.GetBytes(PosY));
            buff.AddRange(BitConverter.GetBytes(PosZ));
            buff.AddRange(BitConverter.GetBytes(PosU));
            buff.AddRange(BitConverter.GetBytes(StrVel));
            buff.AddRange(BitConverter.GetBytes(MaxVel));
            buff.AddRange(BitConverter.GetBytes(Tacc));
            buff.AddRange(BitConverter.GetBytes(Tdec));
            var msg = buff.ToArray();

            // The copy loop is the same as in 484. Without it, oned would still hold the previous
            // request when ClientWrite runs.
            for (int i = 0; i < msg.Length; i++)
                MNetClient.oned[i] = msg[i];

            int length = msg.Length;

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 486 is the 484 layout with SVacc and SVdec appended, 87 bytes in all. Its pieces
        /// are listed in wire order and passed to twod2oned instead of being built in a List.
        /// </summary>
        public override short mnet_m204_start_sr_line4(ushort RingNo, ushort SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort FunctionNo = 486;

            // twod2oned receives the pieces in this order, and its return value is used as the
            // request length for ClientWrite. Adding, removing or reordering an entry changes the
            // layout the receiver parses.
            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(DistX),
                BitConverter.GetBytes(DistY),
                BitConverter.GetBytes(DistZ),
                BitConverter.GetBytes(DistU),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec),
                BitConverter.GetBytes(SVacc),
                BitConverter.GetBytes(SVdec)
            });

            ClientWrite(length);

            // The reply is handled as in the List-based methods: 1 from ClientRead gives -9999;
            // otherwise the first two bytes of oned are returned.
            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }

            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 487 is 486 with PosX through PosU in place of the distances; same 87-byte size
        /// and field order.
        /// </summary>
        public override short mnet_m204_start_sa_line4(ushort RingNo, ushort SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort FunctionNo = 487;

            // The leading new byte[] { 0 } is what keeps the function number at bytes 1–2 in this
            // form, matching the List-based methods.
            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(PosX),
                BitConverter.GetBytes(PosY),
                BitConverter.GetBytes(PosZ),
                BitConverter.GetBytes(PosU),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec),
                BitConverter.GetBytes(SVacc),
                BitConverter.GetBytes(SVdec)
            });

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }

            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 488 writes the axis list, then four offset doubles, then DIR, then the four
        /// motion doubles. With a 2-entry AxisArray the request is 7 + 4 + 32 + 2 + 32 = 77 bytes,
        /// with DIR at bytes 43–44 and StrVel starting at byte 45.
        /// </summary>
        public override short mnet_m204_start_tr_arc2(ushort RingNo, ushort SlaveIP, short[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            ushort FunctionNo = 488;

            List<byte> buff = new List<byte>();

            buff.Add(0);

            buff.AddRange(BitConverter.GetBytes(FunctionNo));

            buff.AddRange(BitConverter.GetBytes(RingNo));
            buff.AddRange(BitConverter.GetBytes(SlaveIP));

            foreach (var v in AxisArray)
            {
                buff.AddRange(BitConverter.GetBytes(v));
            }
            buff.AddRange(BitConverter.GetBytes(OffsetCx));
            buff.AddRange(BitConverter.GetBytes(OffsetCy));
            buff.AddRange(BitConverter.GetBytes(OffsetEx));
            buff.AddRange(BitConverter.GetBytes(OffsetEy));
            // DIR is a short and takes only 2 bytes between doubles. The doubles after it
            // therefore do not start on 8-byte boundaries, and the receiver must read fields in
            // sequence rather than by alignment.
            buff.AddRange(BitConverter.GetBytes(DIR));
            buff.AddRange(BitConverter.GetBytes(StrVel));
            buff.AddRange(BitConverter.GetBytes(MaxVel));
            buff.AddRange(BitConverter.GetBytes(Tacc));
            buff.AddRange(BitConverter.GetBytes(Tdec));
            var msg = buff.ToArray();

            for (int i = 0; i < msg.Length; i++)
                MNetClient.oned[i] = msg[i];

            int length = msg.Length;

            // The request length depends on AxisArray, so it is taken from msg rather than from a
            // fixed value.
            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }
        /// <summary>
        /// Request 489 mirrors 488 in layout and size, with Cx/Cy/Ex/Ey where 488 has offsets.
        /// </summary>
        public override short mnet_m204_start_ta_arc2(ushort RingNo, ushort SlaveIP, short[] AxisArray, double Cx, double Cy, double Ex, double Ey, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            ushort FunctionNo = 489;

            List<byte> buff = new List<byte>();

            buff.Add(0);

            buff.AddRange(BitConverter.GetBytes(FunctionNo));

            buff.AddRange(BitConverter.GetBytes(RingNo));
            buff.AddRange(BitConverter.GetBytes(SlaveIP));

            foreach (var v in AxisArray)
            {
                buff.AddRange(BitConverter.GetBytes(v));
            }
            buff.AddRange(BitConverter.GetBytes(Cx));
            buff.AddRange(BitConverter.GetBytes(Cy));
            buff.AddRange(BitConverter.GetBytes(Ex));
            buff.AddRange(BitConverter.GetBytes(Ey));
            // DIR sits between Ey and StrVel here too, so the 2-byte shift applies to every later
            // double.
            buff.AddRange(BitConverter.GetBytes(DIR));
            buff.AddRange(BitConverter.GetBytes(StrVel));
            buff.AddRange(BitConverter.GetBytes(MaxVel));
            buff.AddRange(BitConverter.GetBytes(Tacc));
            buff.AddRange(BitConverter.GetBytes(Tdec));
            var msg = buff.ToArray();

            for (int i = 0; i < msg.Length; i++)
                MNetClient.oned[i] = msg[i];

            int length = msg.Length;

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 490 is the 488 layout with SVacc and SVdec appended, 93 bytes with two axes.
        /// </summary>
        public override short mnet_m204_start_sr_arc2(ushort RingNo, ushort SlaveIP, short[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort FunctionNo = 490;

            List<byte> buff = new List<byte>();

            buff.Add(0);

            buff.AddRange(BitConverter.GetBytes(FunctionNo));

            buff.AddRange(BitConverter.GetBytes(RingNo));
            buff.AddRange(BitConverter.GetBytes(SlaveIP));

            foreach (var v in AxisArray)
            {
                buff.AddRange(BitConverter.GetBytes(v));
            }
            buff.AddRange(BitConverter.GetBytes(OffsetCx));
            buff.AddRange(BitConverter.GetBytes(OffsetCy));
            buff.AddRange(BitConverter.GetBytes(OffsetEx));
            buff.AddRange(BitConverter.GetBytes(OffsetEy));
            buff.AddRange(BitConverter.GetBytes(DIR));
            buff.AddRange(BitConverter.GetBytes(StrVel));
            buff.AddRange(BitConverter.GetBytes(MaxVel));
            buff.AddRange(BitConverter.GetBytes(Tacc));
            buff.AddRange(BitConverter.GetBytes(Tdec));
            buff.AddRange(BitConverter.GetBytes(SVacc));
            // These two trailing doubles are the only difference from 488 apart from the function
            // number.
            buff.AddRange(BitConverter.GetBytes(SVdec));

            var msg = buff.ToArray();

            for (int i = 0; i < msg.Length; i++)
                MNetClient.oned[i] = msg[i];

            int length = msg.Length;

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 491 is 490 with Cx/Cy/Ex/Ey in place of offsets; same 93 bytes with two axes.
        /// </summary>
        public override short mnet_m204_start_sa_arc2(ushort RingNo, ushort SlaveIP, short[] AxisArray, double Cx, double Cy, double Ex, double Ey, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort FunctionNo = 491;

            List<byte> buff = new List<byte>();

            buff.Add(0);

            buff.AddRange(BitConverter.GetBytes(FunctionNo));

            buff.AddRange(BitConverter.GetBytes(RingNo));
            buff.AddRange(BitConverter.GetBytes(SlaveIP));

            foreach (var v in AxisArray)
            {
                buff.AddRange(BitConverter.GetBytes(v));
            }
            buff.AddRange(BitConverter.GetBytes(Cx));
            buff.AddRange(BitConverter.GetBytes(Cy));
            buff.AddRange(BitConverter.GetBytes(Ex));
            buff.AddRange(BitConverter.GetBytes(Ey));
            // DIR keeps its 2-byte size here as well, so StrVel again starts 2 bytes past the last
            // coordinate.
            buff.AddRange(BitConverter.GetBytes(DIR));
            buff.AddRange(BitConverter.GetBytes(StrVel));
            buff.AddRange(BitConverter.GetBytes(MaxVel));
            buff.AddRange(BitConverter.GetBytes(Tacc));
            buff.AddRange(BitConverter.GetBytes(Tdec));
            buff.AddRange(BitConverter.GetBytes(SVacc));
            buff.AddRange(BitConverter.GetBytes(SVdec));

            var msg = buff.ToArray();

            for (int i = 0; i < msg.Length; i++)
                MNetClient.oned[i] = msg[i];

            int length = msg.Length;

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 528 has no axis array. It carries four offset doubles, DistZ, the 2-byte DIR and
        /// four motion doubles, 81 bytes in all.
        /// </summary>
        public override short mnet_m204_start_tr_arc_xyz(ushort RingNo, ushort SlaveIP, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            ushort FunctionNo = 528;

            // In this order DistZ occupies bytes 39–46, DIR bytes 47–48 and StrVel starts at byte
            // 49.
            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(OffsetCx),
                BitConverter.GetBytes(OffsetCy),
                BitConverter.GetBytes(OffsetEx),
                BitConverter.GetBytes(OffsetEy),
                BitConverter.GetBytes(DistZ),
                BitConverter.GetBytes(DIR),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec)
            });

            ClientWrite(length);

            // The reply is read the same way as every other request in this file.
            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }

            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 529 has 528's 81-byte shape, with Cx/Cy/Ex/Ey and PosZ in place of the offsets
        /// and DistZ.
        /// </summary>
        public override short mnet_m204_start_ta_arc_xyz(ushort RingNo, ushort SlaveIP, double Cx, double Cy, double Ex, double Ey, double PosZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            ushort FunctionNo = 529;

            // PosZ stays between Ey and DIR, so the offsets match 528 exactly.
            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(Cx),
                BitConverter.GetBytes(Cy),
                BitConverter.GetBytes(Ex),
                BitConverter.GetBytes(Ey),
                BitConverter.GetBytes(PosZ),
                BitConverter.GetBytes(DIR),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec)
            });

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }

            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 530 is the 528 layout with SVacc and SVdec appended after Tdec, 97 bytes.
        /// </summary>
        public override short mnet_m204_start_sr_arc_xyz(ushort RingNo, ushort SlaveIP, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort FunctionNo = 530;

            // The SVacc and SVdec pieces come last, so everything before them keeps the same
            // offsets as in 528.
            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(OffsetCx),
                BitConverter.GetBytes(OffsetCy),
                BitConverter.GetBytes(OffsetEx),
                BitConverter.GetBytes(OffsetEy),
                BitConverter.GetBytes(DistZ),
                BitConverter.GetBytes(DIR),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec),
                BitConverter.GetBytes(SVacc),
                BitConverter.GetBytes(SVdec)
            });

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }

            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        /// <summary>
        /// Request 531 has 530's 97-byte shape, with Cx/Cy/Ex/Ey and PosZ.
        /// </summary>
        public override short mnet_m204_start_sa_arc_xyz(ushort RingNo, ushort SlaveIP, double Cx, double Cy, double Ex, double Ey, double PosZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort FunctionNo = 531;

            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(Cx),
                BitConverter.GetBytes(Cy),
                BitConverter.GetBytes(Ex),
                BitConverter.GetBytes(Ey),
                BitConverter.GetBytes(PosZ),
                BitConverter.GetBytes(DIR),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec),
                BitConverter.GetBytes(SVacc),
                BitConverter.GetBytes(SVdec)
            });

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }

            return BitConverter.ToInt16(MNetClient.oned, 0);
        }
        #endregion

        #region 타점 구동 함수
        /// <summary>
        /// Request 532 addresses one axis. AxisNo and LeadingAxes follow the header as two ushorts
        /// at bytes 7 and 9, and Dist plus the four motion doubles start at byte 11, for 51 bytes.
        /// </summary>
        public override short mnet_m204_tr_move_after_axis(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort LeadingAxes, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            ushort FunctionNo = 532;

            // LeadingAxes is sent unchanged and is not checked here, so its value is entirely the
            // caller's responsibility.
            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(LeadingAxes),
                BitConverter.GetBytes(Dist),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec)
            });
            

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }
        /// <summary>
        /// Request 533 has 532's 51-byte layout, with Pos in place of Dist.
        /// </summary>
        public override short mnet_m204_ta_move_after_axis(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort LeadingAxes, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            ushort FunctionNo = 533;

            // AxisNo and LeadingAxes stay ahead of Pos, keeping the same offsets as 532.
            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(LeadingAxes),
                BitConverter.GetBytes(Pos),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec)
            });

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }
        /// <summary>
        /// Request 534 appends SVacc and SVdec to 532's layout, 67 bytes in all.
        /// </summary>
        public override short mnet_m204_sr_move_after_axis(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort LeadingAxes, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort FunctionNo = 534;

            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(LeadingAxes),
                BitConverter.GetBytes(Dist),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec),
                BitConverter.GetBytes(SVacc),
                BitConverter.GetBytes(SVdec)
            });

            // The length returned by twod2oned is the only size ClientWrite gets, 67 for this
            // layout.
            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }
        /// <summary>
        /// Request 535 has 534's 67-byte layout, with Pos in place of Dist.
        /// </summary>
        public override short mnet_m204_sa_move_after_axis(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort LeadingAxes, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort FunctionNo = 535;

            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(LeadingAxes),
                BitConverter.GetBytes(Pos),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec),
                BitConverter.GetBytes(SVacc),
                BitConverter.GetBytes(SVdec)
            });

            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }

        #endregion

        /// <summary>
        /// Request 492 is the shortest request in this file: the header, AxisNo at byte 7 and Tdec
        /// at bytes 9–16, 17 bytes in all.
        /// </summary>
        public override short mnet_m204_sd_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo, double Tdec)
        {
            ushort FunctionNo = 492;

            int length = twod2oned(new byte[][]
            {
                new byte[] { 0 },
                BitConverter.GetBytes(FunctionNo),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(Tdec)
            });

            // The status comes back as for the motion requests: -9999 when ClientRead returns 1,
            // otherwise the first two bytes of oned.
            ClientWrite(length);

            if ((length = ClientRead()) == 1)
            {
                return -9999;
            }
            return BitConverter.ToInt16(MNetClient.oned, 0);
        }
    }
}
