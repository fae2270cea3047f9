/*
 * Sends motion-control requests to a remote endpoint and returns the status it replies with. Each
 * method packs its arguments into a byte frame: a zero byte, a two-byte command code, then the
 * arguments in parameter order, each in BitConverter's machine byte order. Methods that take an
 * array build the frame in a List and pass both the bytes and their length to ClientWrite; the
 * others hand byte pieces to twod2oned and pass only the returned length to the one-argument
 * ClientWrite. Every method then calls ClientRead and decodes the shared oned buffer, with the
 * status in its first two bytes and any outputs after it.
 */
using System;
using System.Collections.Generic;

namespace ElviZa
{
    partial class MNetClient
    {
        /// <summary>
        /// Builds a variable-length frame: the 7-byte header, a two-byte element count, four bytes
        /// per DistArray element, then StrVel, MaxVel, Tacc and Tdec at four bytes each. With three
        /// distances the frame is 1+2+2+2+2+12+16 = 37 bytes, and an empty array gives 25. A null
        /// DistArray throws NullReferenceException at DistArray.Length, before anything is written.
        /// </summary>
        public override short mnet_m1a_group_tr_lineN_continuous(ushort RingNo, ushort GroupNo, int[] DistArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 219;

            // A List is used because the frame size depends on the array length, unlike the
            // fixed-size frames built through twod2oned further down.
            List<byte> bytes = new List<byte>();
            // The leading zero byte keeps the command code at offset 1. Every frame in this class
            // starts the same way.
            bytes.Add(0);
            // BitConverter emits the platform's byte order, which is little-endian on common
            // hardware, so the receiver must decode in that same order.
            bytes.AddRange(BitConverter.GetBytes(cmd));
            bytes.AddRange(BitConverter.GetBytes(RingNo));
            bytes.AddRange(BitConverter.GetBytes(GroupNo));

            // The count field is two bytes wide, so it can describe at most 65535 elements. It is
            // sent ahead of the elements so the receiver knows how many four-byte ints follow.
            ushort i = (ushort)DistArray.Length;
            bytes.AddRange(BitConverter.GetBytes(i));
            // Elements go out in array order, each as a four-byte int.
            foreach (int j in DistArray)
            {
                bytes.AddRange(BitConverter.GetBytes(j));
            }

            bytes.AddRange(BitConverter.GetBytes(StrVel));
            bytes.AddRange(BitConverter.GetBytes(MaxVel));
            // The float values are written as four-byte IEEE 754 single-precision numbers.
            bytes.AddRange(BitConverter.GetBytes(Tacc));
            bytes.AddRange(BitConverter.GetBytes(Tdec));

            byte[] arrValue = bytes.ToArray();
            int length = arrValue.Length;
            // This overload is given both the frame bytes and their count, unlike the one-argument
            // overload used after twod2oned.
            ClientWrite(arrValue, length);

            // The same length variable now holds ClientRead's result. Only a result of exactly 1
            // counts as failure; every other value, including 0, goes on to decode oned.
            length = ClientRead();
            if (length == 1)
            {
                // The sentinel -9999 fits in a short and is returned without reading oned.
                return (short)-9999;
            }
            else
            {
                // The status is the signed 16-bit value in the first two bytes of oned.
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The frame layout matches the method above byte for byte, with 220 as the command code
        /// and the ints taken from PosArray. A null PosArray throws in the same way.
        /// </summary>
        public override short mnet_m1a_group_ta_lineN_continuous(ushort RingNo, ushort GroupNo, int[] PosArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 220;

            List<byte> bytes = new List<byte>();
            bytes.Add(0);
            bytes.AddRange(BitConverter.GetBytes(cmd));
            bytes.AddRange(BitConverter.GetBytes(RingNo));
            bytes.AddRange(BitConverter.GetBytes(GroupNo));

            // As above, the element count travels as two bytes ahead of the four-byte positions.
            ushort i = (ushort)PosArray.Length;
            bytes.AddRange(BitConverter.GetBytes(i));
            foreach (int j in PosArray)
            {
                bytes.AddRange(BitConverter.GetBytes(j));
            }

            bytes.AddRange(BitConverter.GetBytes(StrVel));
            bytes.AddRange(BitConverter.GetBytes(MaxVel));
            bytes.AddRange(BitConverter.GetBytes(Tacc));
            bytes.AddRange(BitConverter.GetBytes(Tdec));

            byte[] arrValue = bytes.ToArray();
            int length = arrValue.Length;
            ClientWrite(arrValue, length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same frame layout as the two methods above, with command code 221.
        /// </summary>
        public override short mnet_m1a_group_sr_lineN_continuous(ushort RingNo, ushort GroupNo, int[] DistArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 221;

            List<byte> bytes = new List<byte>();
            bytes.Add(0);
            bytes.AddRange(BitConverter.GetBytes(cmd));
            bytes.AddRange(BitConverter.GetBytes(RingNo));
            bytes.AddRange(BitConverter.GetBytes(GroupNo));

            ushort i = (ushort)DistArray.Length;
            bytes.AddRange(BitConverter.GetBytes(i));
            foreach (int j in DistArray)
            {
                bytes.AddRange(BitConverter.GetBytes(j));
            }

            // The velocity and time fields follow the last array element directly, with no
            // separator.
            bytes.AddRange(BitConverter.GetBytes(StrVel));
            bytes.AddRange(BitConverter.GetBytes(MaxVel));
            bytes.AddRange(BitConverter.GetBytes(Tacc));
            bytes.AddRange(BitConverter.GetBytes(Tdec));

            byte[] arrValue = bytes.ToArray();
            int length = arrValue.Length;
            ClientWrite(arrValue, length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same frame layout as the lineN methods above, with command code 222.
        /// </summary>
        public override short mnet_m1a_group_sa_lineN_continuous(ushort RingNo, ushort GroupNo, int[] PosArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 222;

            List<byte> bytes = new List<byte>();
            bytes.Add(0);
            bytes.AddRange(BitConverter.GetBytes(cmd));
            bytes.AddRange(BitConverter.GetBytes(RingNo));
            bytes.AddRange(BitConverter.GetBytes(GroupNo));

            ushort i = (ushort)PosArray.Length;
            bytes.AddRange(BitConverter.GetBytes(i));
            foreach (int j in PosArray)
            {
                bytes.AddRange(BitConverter.GetBytes(j));
            }

            bytes.AddRange(BitConverter.GetBytes(StrVel));
            bytes.AddRange(BitConverter.GetBytes(MaxVel));
            bytes.AddRange(BitConverter.GetBytes(Tacc));
            bytes.AddRange(BitConverter.GetBytes(Tdec));

            byte[] arrValue = bytes.ToArray();
            int length = arrValue.Length;
            ClientWrite(arrValue, length);

            // Failure handling and status decoding match the other lineN methods.
            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }


        /// <summary>
        /// Builds a fixed 45-byte frame from the array pieces: 1 zero byte, 2 for the code, 2 each
        /// for RingNo, GroupNo, AxIP and AyIP, 4 each for the four offsets, 2 for the short Dir, 4
        /// each for StrVel and MaxVel, and 4 each for the two floats. The order of the pieces is
        /// the wire order, so reordering them changes which field the receiver reads.
        /// </summary>
        public override short mnet_m1a_group_tr_arc(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 223;
            // new byte[1] provides the leading zero byte, because new arrays in C# are
            // zero-filled.
            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(GroupNo),
                BitConverter.GetBytes(AxIP),
                BitConverter.GetBytes(AyIP), 
                BitConverter.GetBytes(OffsetCx), 
                BitConverter.GetBytes(OffsetCy), 
                BitConverter.GetBytes(OffsetEx), 
                BitConverter.GetBytes(OffsetEy), 
                BitConverter.GetBytes(Dir), 
                BitConverter.GetBytes(StrVel), 
                BitConverter.GetBytes(MaxVel), 
                BitConverter.GetBytes(Tacc), 
                BitConverter.GetBytes(Tdec)});
            // ClientWrite receives only the length that twod2oned returned, so the two calls must
            // stay paired in this order with nothing in between.
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The 45-byte layout is identical to the method above. Cx, Cy, Ex and Ey fill the four int
        /// slots, and the command code is 224.
        /// </summary>
        public override short mnet_m1a_group_ta_arc(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int Cx, int Cy, int Ex, int Ey, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 224;
            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(GroupNo),
                BitConverter.GetBytes(AxIP),
                BitConverter.GetBytes(AyIP), 
                BitConverter.GetBytes(Cx), 
                BitConverter.GetBytes(Cy), 
                BitConverter.GetBytes(Ex), 
                BitConverter.GetBytes(Ey), 
                BitConverter.GetBytes(Dir), 
                BitConverter.GetBytes(StrVel), 
                BitConverter.GetBytes(MaxVel), 
                BitConverter.GetBytes(Tacc), 
                BitConverter.GetBytes(Tdec)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same 45-byte arc layout, with command code 225 and the four offsets as the int fields.
        /// </summary>
        public override short mnet_m1a_group_sr_arc(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 225;
            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(GroupNo),
                BitConverter.GetBytes(AxIP),
                BitConverter.GetBytes(AyIP), 
                BitConverter.GetBytes(OffsetCx), 
                BitConverter.GetBytes(OffsetCy), 
                BitConverter.GetBytes(OffsetEx), 
                BitConverter.GetBytes(OffsetEy), 
                BitConverter.GetBytes(Dir), 
                BitConverter.GetBytes(StrVel), 
                BitConverter.GetBytes(MaxVel), 
                BitConverter.GetBytes(Tacc), 
                BitConverter.GetBytes(Tdec)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same 45-byte arc layout, with command code 226 and Cx, Cy, Ex, Ey in the int slots.
        /// </summary>
        public override short mnet_m1a_group_sa_arc(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int Cx, int Cy, int Ex, int Ey, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 226;

            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(GroupNo),
                BitConverter.GetBytes(AxIP),
                BitConverter.GetBytes(AyIP), 
                BitConverter.GetBytes(Cx), 
                BitConverter.GetBytes(Cy), 
                BitConverter.GetBytes(Ex), 
                BitConverter.GetBytes(Ey), 
                BitConverter.GetBytes(Dir), 
                BitConverter.GetBytes(StrVel), 
                BitConverter.GetBytes(MaxVel), 
                BitConverter.GetBytes(Tacc), 
                BitConverter.GetBytes(Tdec)});
            ClientWrite(length);
            // The reply is read straight after the write, and its result replaces the frame length
            // held in length.
            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }


        }

        /// <summary>
        /// The frame is identical in size and field order to the arc methods above; only the
        /// command code, 227, differs.
        /// </summary>
        public override short mnet_m1a_group_tr_arc_continuous(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 227;
            int length = twod2oned(new byte[][]{
                new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(GroupNo),
                BitConverter.GetBytes(AxIP),
                BitConverter.GetBytes(AyIP), 
                BitConverter.GetBytes(OffsetCx), 
                BitConverter.GetBytes(OffsetCy), 
                BitConverter.GetBytes(OffsetEx), 
                BitConverter.GetBytes(OffsetEy), 
                BitConverter.GetBytes(Dir), 
                BitConverter.GetBytes(StrVel), 
                BitConverter.GetBytes(MaxVel), 
                BitConverter.GetBytes(Tacc), 
                BitConverter.GetBytes(Tdec)});
            ClientWrite(length);
            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same 45-byte arc layout, with command code 228.
        /// </summary>
        public override short mnet_m1a_group_ta_arc_continuous(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int Cx, int Cy, int Ex, int Ey, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 228;
            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(GroupNo),
                BitConverter.GetBytes(AxIP),
                BitConverter.GetBytes(AyIP), 
                BitConverter.GetBytes(Cx), 
                BitConverter.GetBytes(Cy), 
                BitConverter.GetBytes(Ex), 
                BitConverter.GetBytes(Ey), 
                BitConverter.GetBytes(Dir), 
                BitConverter.GetBytes(StrVel), 
                BitConverter.GetBytes(MaxVel), 
                BitConverter.GetBytes(Tacc), 
                BitConverter.GetBytes(Tdec)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same 45-byte arc layout, with command code 229.
        /// </summary>
        public override short mnet_m1a_group_sr_arc_continuous(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 229;
            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd), 
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(GroupNo),
                BitConverter.GetBytes(AxIP),
                BitConverter.GetBytes(AyIP), 
                BitConverter.GetBytes(OffsetCx), 
                BitConverter.GetBytes(OffsetCy), 
                BitConverter.GetBytes(OffsetEx), 
                BitConverter.GetBytes(OffsetEy), 
                BitConverter.GetBytes(Dir), 
                BitConverter.GetBytes(StrVel), 
                BitConverter.GetBytes(MaxVel), 
                BitConverter.GetBytes(Tacc), 
                BitConverter.GetBytes(Tdec)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }

        }

        /// <summary>
        /// Same 45-byte arc layout, with command code 230.
        /// </summary>
        public override short mnet_m1a_group_sa_arc_continuous(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int Cx, int Cy, int Ex, int Ey, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 230;

            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd), 
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(GroupNo),
                BitConverter.GetBytes(AxIP),
                BitConverter.GetBytes(AyIP), 
                BitConverter.GetBytes(Cx), 
                BitConverter.GetBytes(Cy), 
                BitConverter.GetBytes(Ex), 
                BitConverter.GetBytes(Ey), 
                BitConverter.GetBytes(Dir), 
                BitConverter.GetBytes(StrVel), 
                BitConverter.GetBytes(MaxVel), 
                BitConverter.GetBytes(Tacc), 
                BitConverter.GetBytes(Tdec)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Sends a 7-byte frame made of the zero byte, the code, RingNo and GroupNo. Only the
        /// status is decoded from the reply.
        /// </summary>
        public override short mnet_m1a_group_emg_stop(ushort RingNo, ushort GroupNo)
        {
            ushort cmd = 231;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd),
            BitConverter.GetBytes(RingNo), 
            BitConverter.GetBytes(GroupNo)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same 7-byte layout as the method above, with command code 232 instead of 231.
        /// </summary>
        public override short mnet_m1a_group_sd_stop(ushort RingNo, ushort GroupNo)
        {
            ushort cmd = 232;
            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(GroupNo)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Sends a 7-byte frame with RingNo and SlaveIP. The reply carries the status in bytes 0–1,
        /// VendorID in bytes 2–5 and DeviceID in bytes 6–7, so oned must hold at least 8 bytes or
        /// the BitConverter calls throw.
        /// </summary>
        public override short mnet_m1a_get_hardware_info(ushort RingNo, ushort SlaveIP, ref uint VendorID, ref ushort DeviceID)
        {
            ushort cmd = 233;
            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(SlaveIP)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                // The ref outputs are assigned only on this path. When ClientRead returns 1,
                // VendorID and DeviceID keep the caller's values.
                VendorID = BitConverter.ToUInt32(oned, 2);
                DeviceID = BitConverter.ToUInt16(oned, 6);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Sends the same 7-byte RingNo/SlaveIP frame as the method above, with code 234, and
        /// decodes only the status.
        /// </summary>
        public override short mnet_m1a_recovery_from_EEPROM(ushort RingNo, ushort SlaveIP)
        {
            ushort cmd = 234;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd), 
            BitConverter.GetBytes(RingNo), 
            BitConverter.GetBytes(SlaveIP)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same 7-byte frame with code 235; only the status comes back.
        /// </summary>
        public override short mnet_m1a_backup_to_EEPROM(ushort RingNo, ushort SlaveIP)
        {
            ushort cmd = 235;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd),
            BitConverter.GetBytes(RingNo), 
            BitConverter.GetBytes(SlaveIP)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The reply is decoded field by field into the caller's eeprom: a uint at bytes 2–5,
        /// ushorts at 6–7 and 8–9, a uint at 10–13 and a single byte at 14, so at least 15 bytes
        /// are needed. On the -9999 path eeprom is left unchanged.
        /// </summary>
        public override short mnet_m1a_get_EEPROM_data(ushort RingNo, ushort SlaveIP, ref ST_EEPROM eeprom)
        {
            ushort cmd = 236;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd),
            BitConverter.GetBytes(RingNo), 
            BitConverter.GetBytes(SlaveIP)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                eeprom.vendor_id = BitConverter.ToUInt32(oned,2);
                eeprom.device_id = BitConverter.ToUInt16(oned,6);    
                eeprom.check_code = BitConverter.ToUInt16(oned,8);
                eeprom.axis = BitConverter.ToUInt32(oned,10);    
                // group_no is copied as a raw byte, so no conversion or byte order applies.
                eeprom.group_no = oned[14];    

                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The depth is the single byte at offset 2 of the reply, right after the status. It is
        /// only written when ClientRead does not return 1.
        /// </summary>
        public override short mnet_m1a_get_preregister_depth(ushort RingNo, ushort SlaveIP, ref byte Depth)
        {
            ushort cmd = 237;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd),
            BitConverter.GetBytes(RingNo), 
            BitConverter.GetBytes(SlaveIP)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                Depth = oned[2];
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// ErrorStatus is the signed 32-bit value in bytes 2–5 of the reply. On failure it keeps
        /// the caller's value.
        /// </summary>
        public override short mnet_m1a_check_error(ushort RingNo, ushort SlaveIP, ref int ErrorStatus)
        {
            ushort cmd = 243;
            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(SlaveIP)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                ErrorStatus = BitConverter.ToInt32(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Sends an 11-byte frame: the zero byte, code 419, then RingNo, SlaveIP, DoNo and on_off
        /// at two bytes each. on_off goes out unchanged as a ushort, so any value, not just 0 or 1,
        /// is passed through.
        /// </summary>
        public override short mnet_m1a_dio_output(ushort RingNo, ushort SlaveIP, ushort DoNo, ushort on_off)
        {
            ushort cmd = 419;
            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(DoNo),
                BitConverter.GetBytes(on_off)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        public override short mnet_m1a_dio_input(ushort RingNo, ushort SlaveIP, ushort DiNo)
        {
            return -1;
        }

        /// <summary>
        /// Sends the 7-byte RingNo/SlaveIP frame with code 615. Val receives the single byte at
        /// offset 2 of the reply.
        /// </summary>
        public override short mnet_m1a_get_dio(ushort RingNo, ushort SlaveIP, ref byte Val)
        {
            ushort cmd = 615;
            int length = twod2oned(new byte[][]{new byte[1],
                BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), 
                BitConverter.GetBytes(SlaveIP)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                Val = oned[2];
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The Cmd parameter is a payload field sent after SlaveIP. It is separate from the local
        /// cmd, which holds the frame's own command code 238; the two names differ only in case.
        /// </summary>
        public override short mnet_m1a_write_asic_cmd(ushort RingNo, ushort SlaveIP, ushort Cmd)
        {
            ushort cmd = 238;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd),
            BitConverter.GetBytes(RingNo), 
            BitConverter.GetBytes(SlaveIP), 
            BitConverter.GetBytes(Cmd)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The single AxisType byte follows the command code directly, so Ring starts at offset 4
        /// and the whole frame is 1+2+1+2+2+2 = 10 bytes.
        /// </summary>
        public override short Axis_Repeat_Stop(byte AxisType, ushort Ring, ushort IP, ushort AxisNo)
        {
            ushort cmd = 578;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd),
            new byte[]{AxisType},
            BitConverter.GetBytes(Ring),
            BitConverter.GetBytes(IP),
            BitConverter.GetBytes(AxisNo)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        public override short Axis_Repeat_Move(byte AxisType, byte Dir, byte VelProf, byte MoveMode, ushort Ring, ushort IP, ushort AxisNo, int Interval, int Dist, int Dist2, double SV, double MV, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            ushort cmd = 577;
            // The frame is 73 bytes: 3 for the zero byte and code, four single-byte fields, 2 each
            // for Ring and IP, 4 each for the three ints, and 8 for each of the six doubles.
            // AxisNo comes last, not beside Ring and IP as in Axis_Repeat_Stop, and the receiver
            // depends on this exact order.
            int length = twod2oned(new byte[][]{
                new byte[1],
                BitConverter.GetBytes(cmd),
                new byte[]{AxisType},
                new byte[]{Dir},
                new byte[]{VelProf},
                new byte[]{MoveMode},
                BitConverter.GetBytes(Ring),
                BitConverter.GetBytes(IP),
                BitConverter.GetBytes(Interval),
                BitConverter.GetBytes(Dist),
                BitConverter.GetBytes(Dist2),
                BitConverter.GetBytes(SV),
                BitConverter.GetBytes(MV),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec),
                BitConverter.GetBytes(SVacc),
                BitConverter.GetBytes(SVdec),
                BitConverter.GetBytes(AxisNo)
            });
            // The write uses the length that twod2oned returned for this frame.
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        public override short mnet_m1a_read_asic_reg_ulong(ushort RingNo, ushort SlaveIP, ushort RegIdx, ref uint Data)
        {
            return -1;
        }

        public override short mnet_m1a_write_asic_reg_ulong(ushort RingNo, ushort SlaveIP, ushort RegIdx, uint Data)
        {
            return -1;
        }

        /// <summary>
        /// Sends a 15-byte frame: the zero byte, code 616, then six two-byte fields in parameter
        /// order. Interval is a ushort here and takes two bytes, not four.
        /// </summary>
        public override short mnet_m1a_set_auto_trigger(ushort RingNo, ushort SlaveIP, ushort CmpSrc, ushort CmpMethod, ushort Interval, ushort on_off)
        {
            ushort cmd = 616;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd),
            BitConverter.GetBytes(RingNo), 
            BitConverter.GetBytes(SlaveIP), 
            BitConverter.GetBytes(CmpSrc), 
            BitConverter.GetBytes(CmpMethod), 
            BitConverter.GetBytes(Interval), 
            BitConverter.GetBytes(on_off)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The frame is only 3 bytes, the zero byte and code 302, because the method takes no
        /// arguments.
        /// </summary>
        public override short m124_initial()
        {
            ushort cmd = 302;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same 3-byte layout as m124_initial, with code 303.
        /// </summary>
        public override short m124_close()
        {
            ushort cmd = 303;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The frame holds only the zero byte and code 417. The reply's bytes 2–5 become error,
        /// which is assigned only when ClientRead does not return 1.
        /// </summary>
        public override short m124_check_error(ushort AxisNo, ref uint error)
        {
            ushort cmd = 417;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                error = BitConverter.ToUInt32(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The 9-byte frame is the zero byte, code 304, AxisNo in two bytes and int_factor as a
        /// four-byte uint.
        /// </summary>
        public override short m124_set_int_factor(ushort AxisNo, uint int_factor)
        {
            ushort cmd = 304;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd), 
            BitConverter.GetBytes(AxisNo), 
            BitConverter.GetBytes(int_factor)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// pls_outmode is a short, so the frame is 7 bytes: the header, AxisNo and the two-byte
        /// mode.
        /// </summary>
        public override short m124_set_pls_outmode(ushort AxisNo, short pls_outmode)
        {
            ushort cmd = 305;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd), 
            BitConverter.GetBytes(AxisNo), 
            BitConverter.GetBytes(pls_outmode)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The frame is 9 bytes: the header, AxisNo, then pls_iptmode and pls_logic as two-byte
        /// shorts in that order.
        /// </summary>
        public override short m124_set_pls_iptmode(ushort AxisNo, short pls_iptmode, short pls_logic)
        {
            ushort cmd = 306;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd), 
            BitConverter.GetBytes(AxisNo), 
            BitConverter.GetBytes(pls_iptmode), 
            BitConverter.GetBytes(pls_logic)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Sends a 7-byte frame with AxisNo and the short Src, using code 307.
        /// </summary>
        public override short m124_set_feedback_src(ushort AxisNo, short Src)
        {
            ushort cmd = 307;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd),
            BitConverter.GetBytes(AxisNo), 
            BitConverter.GetBytes(Src)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Same 7-byte AxisNo-plus-short layout as the method above, with code 521.
        /// </summary>
        public override short m124_set_abs_reference(ushort AxisNo, short Ref)
        {
            ushort cmd = 521;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd),
            BitConverter.GetBytes(AxisNo), 
            BitConverter.GetBytes(Ref)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The five short settings follow AxisNo in parameter order, giving 1+2+2+10 = 15 bytes.
        /// </summary>
        public override short m124_set_home_config(ushort AxisNo, short home_mode, short org_logic, short ez_logic, short ez_count, short erc_out)
        {
            ushort cmd = 308;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd),
            BitConverter.GetBytes(AxisNo), 
            BitConverter.GetBytes(home_mode), 
            BitConverter.GetBytes(org_logic), 
            BitConverter.GetBytes(ez_logic), 
            BitConverter.GetBytes(ez_count), 
            BitConverter.GetBytes(erc_out)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Dir is written as one raw byte. With the two uints and the float, the frame is
        /// 1+2+2+1+4+4+4 = 18 bytes.
        /// </summary>
        public override short m124_home_move(ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            ushort cmd = 309;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd), 
            BitConverter.GetBytes(AxisNo), 
            new byte[]{Dir}, 
            BitConverter.GetBytes(StrVel), 
            BitConverter.GetBytes(MaxVel), 
            BitConverter.GetBytes(Tacc)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The 18-byte layout is identical to m124_home_move; only the command code, 310, differs.
        /// </summary>
        public override short m124_escape_home(ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            ushort cmd = 310;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd), 
            BitConverter.GetBytes(AxisNo), 
            new byte[]{Dir}, 
            BitConverter.GetBytes(StrVel), 
            BitConverter.GetBytes(MaxVel), 
            BitConverter.GetBytes(Tacc)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// This extends the 18-byte home_move layout with the four-byte ORGOffset at the end,
        /// giving 22 bytes.
        /// </summary>
        public override short m124_home_search(ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc, int ORGOffset)
        {
            ushort cmd = 311;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd), 
            BitConverter.GetBytes(AxisNo), 
            new byte[]{Dir}, 
            BitConverter.GetBytes(StrVel), 
            BitConverter.GetBytes(MaxVel), 
            BitConverter.GetBytes(Tacc), 
            BitConverter.GetBytes(ORGOffset)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// switch_logic is one byte after AxisNo. StrVel, MaxVel, Tacc and Tdec follow at four
        /// bytes each, giving a 22-byte frame.
        /// </summary>
        public override short m124_jog_switch_continue(ushort AxisNo, byte switch_logic, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            ushort cmd = 312;
            int length = twod2oned(new byte[][]{new byte[1],
            BitConverter.GetBytes(cmd), 
            BitConverter.GetBytes(AxisNo), 
            new byte[]{switch_logic}, 
            BitConverter.GetBytes(StrVel), 
            BitConverter.GetBytes(MaxVel), 
            BitConverter.GetBytes(Tacc), 
            BitConverter.GetBytes(Tdec)});
            ClientWrite(length);

            length = ClientRead();
            if (length == 1)
            {
                return (short)-9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }
    }
}
