/*
 * Forwards auto-compare, counter, pulse and digital-output calls, plus single-axis and two- and
 * three-axis linear motion calls, over a client connection, and decodes the replies. Each method
 * writes a one-byte zero slot, a 2-byte call code and its arguments into the shared buffer oned.
 * Fixed-size arguments go through twod2oned; variable-length arrays are built in a List<byte> and
 * copied in by hand. It then calls ClientWrite with the byte count and ClientRead for the reply,
 * which lands in oned with the Int16 status at offset 0 and any outputs from offset 2. A one-byte
 * read returns -9999 and leaves outputs untouched, and because every method reuses oned, calls on
 * one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;

namespace ElviZa
{
    public partial class MNetClient : IMNet
    {
        /// <summary>
        /// Sends call code 595 with ring, slave and channel. Counting the zero slot, the request is
        /// 1+2+2+2+2 = 9 bytes. When the read is not one byte long, Count is taken from reply bytes
        /// 2–3 and the Int16 in bytes 0–1 is returned as the status.
        /// </summary>
        public override short _mnet_c144_get_auto_compare_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Count)
        {
            UInt16 code = 595;

            // The jagged array is listed in wire order: zero slot, code, then arguments. twod2oned
            // turns it into the request and returns its length. BitConverter uses the host's byte
            // order, so both ends of the link must use the same one.
            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(ChannelNo)};

            int writeLength = twod2oned(byteC);

            // ClientWrite is given only a byte count, so the request must already be in oned when
            // it is called. The hand-built packets further down copy their bytes there explicitly
            // before calling it.
            ClientWrite(writeLength);

            int readLength;
            // A reply of exactly one byte counts as a failed call. The method returns -9999 and
            // Count keeps whatever value the caller passed in.
            if ((readLength = ClientRead()) == 1) return -9999;
            else
            {
                // Reply layout for this call: Int16 status in bytes 0–1, UInt16 count in bytes
                // 2–3.
                Count = BitConverter.ToUInt16(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same request shape as the compare-count call (9 bytes), but with code 596. OnOff is read
        /// from reply bytes 2–3 and keeps its old value when the reply is one byte long.
        /// </summary>
        public override short _mnet_c144_get_auto_compare_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 OnOff)
        {
            UInt16 code = 596;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(ChannelNo)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
            {
                OnOff = BitConverter.ToUInt16(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Code 597 adds Level and Width as 2-byte values, giving 1+2+2+2+2+2+2 = 13 bytes. Only
        /// the status is read back.
        /// </summary>
        public override short _mnet_c144_set_auto_compare_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Level, UInt16 Width)
        {
            UInt16 code = 597;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(ChannelNo),
                                          /*arg4*/BitConverter.GetBytes(Level),
                                          /*arg5*/BitConverter.GetBytes(Width)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 598. Dir is widened to Int16, so it takes two bytes on the wire even though it is a
        /// byte here; StrPos and Interval take four bytes each. The total is 1+2+2+2+2+2+4+4+2 = 21
        /// bytes.
        /// </summary>
        public override short _mnet_c144_set_auto_compare_function(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt)
        {
            UInt16 code = 598;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(ChannelNo),
                                          /*arg4*/BitConverter.GetBytes((Int16)Dir),
                                          /*arg5*/BitConverter.GetBytes(StrPos),
                                          /*arg6*/BitConverter.GetBytes(Interval),
                                          /*arg7*/BitConverter.GetBytes(TrgCnt)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 599. The request body is the table element count followed by every entry, so its
        /// size depends on Table and cannot use the fixed twod2oned layout.
        /// </summary>
        public override short _mnet_c144_set_auto_compare_table(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, byte Dir, UInt16 Size, Int32[] Table)
        {
            UInt16 code = 599;

            // The packet is built by hand in the same order as the other requests: zero slot
            // first, then the call code.
            List<byte> packet = new List<byte>();
            packet.Add((byte)0);
            packet.AddRange(BitConverter.GetBytes((UInt16)(code)));
            // The count sent is Table.Length as a 4-byte int, followed by four bytes per entry.
            // Three entries give 1+2+4+12 = 19 bytes; an empty table gives 7. A null Table throws
            // here, before anything is sent.
            packet.AddRange(BitConverter.GetBytes((int)(Table.Length)));
            foreach (Int32 entry in Table)
            {
                packet.AddRange(BitConverter.GetBytes(entry));
            }
            byte[] array = packet.ToArray();

            // The bytes are copied into oned because ClientWrite sends from there. If oned is
            // shorter than array.Length, an IndexOutOfRangeException is thrown before the write.
            for (int j = 0; j < array.Length; j++)
                oned[j] = array[j];


            // The length sent is the packet length only, so bytes left in oned from an earlier,
            // longer request are not transmitted.
            int writeLength = array.Length;

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 600, a 9-byte request. Size is read from reply bytes 2–3 on any reply that is not
        /// one byte long.
        /// </summary>
        public override short _mnet_c144_get_auto_compare_table_capacity(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Size)
        {
            UInt16 code = 600;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(ChannelNo)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
            {
                Size = BitConverter.ToUInt16(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Code 601. OnOff is a 2-byte fourth argument, giving 11 bytes. Only the status comes
        /// back.
        /// </summary>
        public override short _mnet_c144_start_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 OnOff)
        {
            UInt16 code = 601;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(ChannelNo),
                                          /*arg4*/BitConverter.GetBytes(OnOff)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 602, the 9-byte ring/slave/channel request with no extra arguments. Only the status
        /// is returned.
        /// </summary>
        public override short _mnet_c144_force_trigger_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo)
        {
            UInt16 code = 602;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(ChannelNo)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 603 sends only ring and slave (7 bytes). A single reply fills one byte plus three
        /// 4-element arrays.
        /// </summary>
        public override short _mnet_c144_get_data(UInt16 RingNo, UInt16 SlaveIP, ref byte DOValue, ref UInt16[] TriCnt, ref UInt16[] Status, ref Int32[] Encoder)
        {
            UInt16 code = 603;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            // The caller's arrays are filled in place. Each must already hold at least four
            // elements, or an exception is thrown after the exchange has completed.
            if ((readLength = ClientRead()) == 1) return -9999;
            else
            {
                // DOValue is the single byte at offset 2. Byte 3 is not read, and TriCnt starts at
                // offset 4.
                DOValue = oned[2];
                // TriCnt entries are UInt16 values at offsets 4, 6, 8 and 10.
                for (int i = 0; i < 4; ++i)
                    TriCnt[i] = BitConverter.ToUInt16(oned, 4 + 2 * i);
                // Status entries are UInt16 values at offsets 12, 14, 16 and 18.
                for (int i = 0; i < 4; ++i)
                    Status[i] = BitConverter.ToUInt16(oned, 12 + 2 * i);
                // Encoder entries are Int32 values at offsets 20, 24, 28 and 32, so a full reply
                // covers bytes 0–35.
                for (int i = 0; i < 4; ++i)
                    Encoder[i] = BitConverter.ToInt32(oned, 20 + 4 * i);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Code 604 with ring and slave only (7 bytes). Only the status is returned.
        /// </summary>
        public override short _mnet_p144_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 code = 604;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 605, a 7-byte request. Ver comes from reply bytes 2–3 and keeps its old value when
        /// the reply is one byte long.
        /// </summary>
        public override short _mnet_p144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver)
        {
            UInt16 code = 605;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
            {
                Ver = BitConverter.ToUInt16(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Code 606. Count is an Int32, so it takes four bytes after the 2-byte channel, giving
        /// 1+2+2+2+2+4 = 13 bytes.
        /// </summary>
        public override short _mnet_p144_set_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int32 Count)
        {
            UInt16 code = 606;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(ChannelNo),
                                          /*arg4*/BitConverter.GetBytes(Count)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 607, a 7-byte request. Count must have at least four elements; they are overwritten
        /// in place on a reply that is not one byte long.
        /// </summary>
        public override short _mnet_p144_get_count_all(UInt16 RingNo, UInt16 SlaveIP, Int32[] Count)
        {
            UInt16 code = 607;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
            {
                // Four Int32 values sit back to back from offset 2: at 2, 6, 10 and 14, ending at
                // byte 17.
                for (int i = 0; i < 4; ++i)
                    Count[i] = BitConverter.ToInt32(oned, 2 + 4 * i);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Code 608, a 7-byte request. Freq must have at least four elements and receives one
        /// 8-byte double per element.
        /// </summary>
        public override short _mnet_p144_get_frequency_all(UInt16 RingNo, UInt16 SlaveIP, Double[] Freq)
        {
            UInt16 code = 608;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
            {
                // Doubles are read at 2 + 8·i, that is offsets 2, 10, 18 and 26, so the reply
                // reaches byte 33.
                for (int i = 0; i < 4; ++i)
                    Freq[i] = BitConverter.ToDouble(oned, 2 + 8 * i);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Code 609. Level is sent as one raw byte, not widened the way Dir is in the auto-compare
        /// function call, so the request is 1+2+2+2+2+1 = 10 bytes.
        /// </summary>
        public override short _mnet_p144_set_pulse_level(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, byte Level)
        {
            UInt16 code = 609;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(ChannelNo),
                                          /*arg4*/new byte[]{Level}};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 610. This uses the same reply layout as the frequency call: four doubles at offsets
        /// 2, 10, 18 and 26, written into the caller's Width array.
        /// </summary>
        public override short _mnet_p144_get_pulse_width_all(UInt16 RingNo, UInt16 SlaveIP, Double[] Width)
        {
            UInt16 code = 610;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
            {
                for (int i = 0; i < 4; ++i)
                    Width[i] = BitConverter.ToDouble(oned, 2 + 8 * i);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Code 611. Filter is a 2-byte value after the channel, giving 11 bytes. Only the status
        /// comes back.
        /// </summary>
        public override short _mnet_p144_set_filter(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Filter)
        {
            UInt16 code = 611;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(ChannelNo),
                                          /*arg4*/BitConverter.GetBytes(Filter)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 612, a 7-byte request. Val is the single reply byte at offset 2.
        /// </summary>
        public override short _mnet_p144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref byte Val)
        {
            UInt16 code = 612;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
            {
                Val = oned[2];
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Code 613. BitNo takes two bytes, Mode one raw byte and Val four bytes, giving
        /// 1+2+2+2+2+1+4 = 14 bytes.
        /// </summary>
        public override short _mnet_p144_set_do_bit(UInt16 RingNo, UInt16 SlaveIP, UInt16 BitNo, byte Mode, Int32 Val)
        {
            UInt16 code = 613;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(BitNo),
                                          /*arg4*/new byte[]{Mode} ,
                                          /*arg5*/BitConverter.GetBytes(Val)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 614, a 7-byte request. The reply carries one byte and three 4-element arrays: Int32
        /// counts and two sets of doubles.
        /// </summary>
        public override short _mnet_p144_get_data(UInt16 RingNo, UInt16 SlaveIP, ref byte DO_value, Int32[] Cnt, Double[] Freq, Double[] Width)
        {
            UInt16 code = 614;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
            {
                // DO_value is the byte at offset 2, and offset 3 is not read.
                DO_value = oned[2];
                // Cnt entries are Int32 values at offsets 4, 8, 12 and 16, ending at byte 19.
                for (int i = 0; i < 4; ++i)
                    Cnt[i] = BitConverter.ToInt32(oned, 4 + 4 * i);
                // Freq entries are doubles at offsets 20, 28, 36 and 44, directly after the
                // counts.
                for (int i = 0; i < 4; ++i)
                    Freq[i] = BitConverter.ToDouble(oned, 20 + 8 * i);
                // Width entries are doubles at offsets 52, 60, 68 and 76, so a full reply covers
                // bytes 0–83.
                for (int i = 0; i < 4; ++i)
                    Width[i] = BitConverter.ToDouble(oned, 52 + 8 * i);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Code 471 sends the axis and three 8-byte doubles: 9 + 24 = 33 bytes. Only the status is
        /// read back.
        /// </summary>
        public override short mnet_m204_tv_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc)
        {
            UInt16 code = 471;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(AxisNo),
                                          /*arg4*/BitConverter.GetBytes(StrVel) ,
                                          /*arg5*/BitConverter.GetBytes(MaxVel) ,
                                          /*arg6*/BitConverter.GetBytes(Tacc)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 565 uses the same layout with a fourth double, SVacc, giving 41 bytes.
        /// </summary>
        public override short mnet_m204_sv_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc, Double SVacc)
        {
            UInt16 code = 565;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(AxisNo),
                                          /*arg4*/BitConverter.GetBytes(StrVel) ,
                                          /*arg5*/BitConverter.GetBytes(MaxVel) ,
                                          /*arg6*/BitConverter.GetBytes(Tacc) ,
                                          /*arg7*/BitConverter.GetBytes(SVacc)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 524 sends the axis plus NewVel and Time as doubles: 9 + 16 = 25 bytes.
        /// </summary>
        public override short mnet_m204_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double NewVel, Double Time)
        {
            UInt16 code = 524;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(AxisNo),
                                          /*arg4*/BitConverter.GetBytes(NewVel) ,
                                          /*arg5*/BitConverter.GetBytes(Time)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 525 sends four doubles after the axis, in the order Res_Dist, OldVel, NewVel, Time;
        /// the total is 41 bytes.
        /// </summary>
        public override short mnet_m204_cmp_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Res_Dist, Double OldVel, Double NewVel, Double Time)
        {
            UInt16 code = 525;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(AxisNo),
                                          /*arg4*/BitConverter.GetBytes(Res_Dist) ,
                                          /*arg5*/BitConverter.GetBytes(OldVel) ,
                                          /*arg6*/BitConverter.GetBytes(NewVel) ,
                                          /*arg7*/BitConverter.GetBytes(Time)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 526 sends one double after the axis, giving 17 bytes.
        /// </summary>
        public override short mnet_m204_fix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double MaxVel)
        {
            UInt16 code = 526;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(AxisNo),
                                          /*arg4*/BitConverter.GetBytes(MaxVel)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 527 sends only ring, slave and axis, giving 9 bytes.
        /// </summary>
        public override short mnet_m204_unfix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo)
        {
            UInt16 code = 527;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(AxisNo)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 472 sends five doubles (Dist, StrVel, MaxVel, Tacc, Tdec) after the axis: 9 + 40 =
        /// 49 bytes.
        /// </summary>
        public override short mnet_m204_start_tr_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            UInt16 code = 472;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(AxisNo),
                                          /*arg4*/BitConverter.GetBytes(Dist) ,
                                          /*arg5*/BitConverter.GetBytes(StrVel) ,
                                          /*arg6*/BitConverter.GetBytes(MaxVel) ,
                                          /*arg7*/BitConverter.GetBytes(Tacc) ,
                                          /*arg8*/BitConverter.GetBytes(Tdec)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 473 has the same 49-byte layout as the relative move above, with Pos in place of
        /// Dist.
        /// </summary>
        public override short mnet_m204_start_ta_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Pos, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            UInt16 code = 473;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(AxisNo),
                                          /*arg4*/BitConverter.GetBytes(Pos) ,
                                          /*arg5*/BitConverter.GetBytes(StrVel) ,
                                          /*arg6*/BitConverter.GetBytes(MaxVel) ,
                                          /*arg7*/BitConverter.GetBytes(Tacc) ,
                                          /*arg8*/BitConverter.GetBytes(Tdec)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 474 sends seven doubles after the axis, ending with SVacc and SVdec: 9 + 56 = 65
        /// bytes.
        /// </summary>
        public override short mnet_m204_start_sr_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            UInt16 code = 474;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(AxisNo),
                                          /*arg4*/BitConverter.GetBytes(Dist) ,
                                          /*arg5*/BitConverter.GetBytes(StrVel) ,
                                          /*arg6*/BitConverter.GetBytes(MaxVel) ,
                                          /*arg7*/BitConverter.GetBytes(Tacc) ,
                                          /*arg8*/BitConverter.GetBytes(Tdec) ,
                                          /*arg9*/BitConverter.GetBytes(SVacc) ,
                                          /*argA*/BitConverter.GetBytes(SVdec)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 475 has the same 65-byte layout as the move above, with Pos in place of Dist.
        /// </summary>
        public override short mnet_m204_start_sa_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Pos, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            UInt16 code = 475;

            byte[][] byteC = new byte[][]{/*length*/new byte[1]  ,
                                          /*call*/BitConverter.GetBytes(code) ,
                                          /*arg1*/BitConverter.GetBytes(RingNo) ,
                                          /*arg2*/BitConverter.GetBytes(SlaveIP) ,
                                          /*arg3*/BitConverter.GetBytes(AxisNo),
                                          /*arg4*/BitConverter.GetBytes(Pos) ,
                                          /*arg5*/BitConverter.GetBytes(StrVel) ,
                                          /*arg6*/BitConverter.GetBytes(MaxVel) ,
                                          /*arg7*/BitConverter.GetBytes(Tacc) ,
                                          /*arg8*/BitConverter.GetBytes(Tdec) ,
                                          /*arg9*/BitConverter.GetBytes(SVacc) ,
                                          /*argA*/BitConverter.GetBytes(SVdec)};

            int writeLength = twod2oned(byteC);

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 476. AxisArray has no fixed length, so the packet is built by hand rather than
        /// through twod2oned.
        /// </summary>
        public override short mnet_m204_start_tr_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double DistX, Double DistY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            UInt16 code = 476;

            List<byte> packet = new List<byte>();
            packet.Add((byte)0);
            packet.AddRange(BitConverter.GetBytes((UInt16)(code)));
            packet.AddRange(BitConverter.GetBytes(RingNo));
            packet.AddRange(BitConverter.GetBytes(SlaveIP));
            // Each axis takes two bytes, and no element count is sent before them. Every later
            // field therefore shifts by two bytes per axis: with two axes DistX starts at offset
            // 11 and the whole request is 1+2+2+2+4+48 = 59 bytes.
            foreach (Int16 axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(DistX));
            packet.AddRange(BitConverter.GetBytes(DistY));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));

            byte[] array = packet.ToArray();

            // The packet is copied into oned because ClientWrite reads from there; oned must be at
            // least as long as the packet.
            for (int j = 0; j < array.Length; j++)
                oned[j] = array[j];


            int writeLength = array.Length;

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 477 uses the same layout as the two-axis relative line, with PosX and PosY in place
        /// of the distances. Two axes again give 59 bytes.
        /// </summary>
        public override short mnet_m204_start_ta_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double PosX, Double PosY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            UInt16 code = 477;

            List<byte> packet = new List<byte>();
            packet.Add((byte)0);
            packet.AddRange(BitConverter.GetBytes((UInt16)(code)));
            packet.AddRange(BitConverter.GetBytes(RingNo));
            packet.AddRange(BitConverter.GetBytes(SlaveIP));
            foreach (Int16 axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(PosX));
            packet.AddRange(BitConverter.GetBytes(PosY));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));

            byte[] array = packet.ToArray();

            for (int j = 0; j < array.Length; j++)
                oned[j] = array[j];


            int writeLength = array.Length;

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 478 adds SVacc and SVdec after Tdec, so two axes give 1+2+2+2+4+64 = 75 bytes.
        /// </summary>
        public override short mnet_m204_start_sr_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double DistX, Double DistY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            UInt16 code = 478;

            List<byte> packet = new List<byte>();
            packet.Add((byte)0);
            packet.AddRange(BitConverter.GetBytes((UInt16)(code)));
            packet.AddRange(BitConverter.GetBytes(RingNo));
            packet.AddRange(BitConverter.GetBytes(SlaveIP));
            // As in the other line moves, the axes are written unprefixed, and their count decides
            // where DistX begins.
            foreach (Int16 axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(DistX));
            packet.AddRange(BitConverter.GetBytes(DistY));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));
            packet.AddRange(BitConverter.GetBytes(SVacc));
            packet.AddRange(BitConverter.GetBytes(SVdec));

            byte[] array = packet.ToArray();

            for (int j = 0; j < array.Length; j++)
                oned[j] = array[j];


            int writeLength = array.Length;

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 479 has the same 75-byte layout for two axes, with PosX and PosY in place of the
        /// distances.
        /// </summary>
        public override short mnet_m204_start_sa_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double PosX, Double PosY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            UInt16 code = 479;

            List<byte> packet = new List<byte>();
            packet.Add((byte)0);
            packet.AddRange(BitConverter.GetBytes((UInt16)(code)));
            packet.AddRange(BitConverter.GetBytes(RingNo));
            packet.AddRange(BitConverter.GetBytes(SlaveIP));
            foreach (Int16 axis in AxisArray)
            {
                packet.AddRange(BitConverter.GetBytes(axis));
            }
            packet.AddRange(BitConverter.GetBytes(PosX));
            packet.AddRange(BitConverter.GetBytes(PosY));
            packet.AddRange(BitConverter.GetBytes(StrVel));
            packet.AddRange(BitConverter.GetBytes(MaxVel));
            packet.AddRange(BitConverter.GetBytes(Tacc));
            packet.AddRange(BitConverter.GetBytes(Tdec));
            packet.AddRange(BitConverter.GetBytes(SVacc));
            packet.AddRange(BitConverter.GetBytes(SVdec));

            byte[] array = packet.ToArray();

            for (int j = 0; j < array.Length; j++)
                oned[j] = array[j];


            int writeLength = array.Length;

            ClientWrite(writeLength);

            int readLength;
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Code 480 adds DistZ after DistY. With three axes the request is 1+2+2+2+6+56 = 69 bytes.
        /// </summary>
        public override short mnet_m204_start_tr_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double DistX, Double DistY, Double DistZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            UInt16 code = 480;

            List<byte> packet = new List<byte>();
            packet.Add((byte)0);
            packet.AddRange(BitConverter.GetBytes((UInt16)(code)));
            packet.AddRange(BitConverter.GetBytes(RingNo));
            packet.AddRange(BitConverter.GetBytes(SlaveIP));
            // Three axes take six bytes here, which puts DistX at offset 13.
            foreach (Int16 axis in AxisArray)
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

            byte[] array = packet.ToArray();

            for (int j = 0; j < array.Length; j++)
                oned[j] = array[j];


            int writeLength = array.Length;

            ClientWrite(writeLength);

            int readLength;
            // As in every call above, a one-byte reply yields -9999; otherwise the Int16 at offset
            // 0 of oned is returned.
            if ((readLength = ClientRead()) == 1) return -9999;
            else
                return BitConverter.ToInt16(oned, 0);
        }
    }
}
