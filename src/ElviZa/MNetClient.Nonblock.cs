/*
 * Wraps device calls for several MNET slave module families as request and reply exchanges. Each
 * method that declares a FUNC_NO builds a jagged byte array b2d: a single zero byte, the 16-bit
 * function number, RingNo and SlaveIP, then its own arguments. It passes b2d to twod2oned, gives
 * the returned length to ClientWrite, then calls ClientRead. A ClientRead result of 1 makes the
 * method return -9999 without touching its outputs. Otherwise the outputs are copied out of the
 * field oned from offset 2, and bytes 0-1 of oned come back as the Int16 status. Since oned is
 * instance state read by every method, overlapping calls on one client share the same buffer.
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace ElviZa
{
    public partial class MNetClient: IMNet
    {
        /// <summary>
        /// Reads back one mode byte. Across the pieces in b2d the request holds 1 + 2 + 2 + 2 = 7
        /// bytes: the zero byte, then function number, ring and slave at two bytes each.
        /// </summary>
        public override Int16 mnet_a122_get_input_mode(UInt16 RingNo, UInt16 SlaveIP, ref Byte Mode)
        {

            // The function number follows the leading zero byte and is the only field that
            // separates this request from others with the same ring-and-slave layout. Copy it
            // exactly, since nothing in this file derives it.
            UInt16 FUNC_NO = 284;
            // Pieces are listed in field order. BitConverter.GetBytes on a UInt16 yields two bytes
            // in the host's byte order, which is little-endian on common platforms, so RingNo 1
            // becomes 0x01 0x00.
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
            };
            // The int from twod2oned is what ClientWrite is handed as the length. The same
            // variable is then reused to hold the ClientRead result.
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            // A ClientRead result of exactly 1 is the failure case: -9999 is returned in place of
            // a device status, and Mode keeps whatever the caller passed in. Any other result lets
            // the method go on to read oned.
            if ((dataLen = ClientRead()) == 1) return -9999;
            // Bytes 0-1 of the reply hold the status, so payload starts at offset 2. Mode is a
            // single byte there.
            Mode = oned[2];
            // The status is rebuilt from reply bytes 0 and 1 in host byte order and returned as
            // is. For example, 0x01 0x00 gives 1 on a little-endian host.
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Channels is sent in the request, but the reply is always unpacked as eight gain bytes
        /// whatever its value. Gain must therefore hold at least eight entries, or the copy throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override Int16 mnet_a122_get_input_gain(ushort RingNo, ushort SlaveIP, ushort Channels, byte[] Gain)
        {
            UInt16 FUNC_NO = 285;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(Channels)
            };
            // Five pieces this time, since Channels is appended after SlaveIP: 1 + 2*4 = 9 bytes
            // in all.
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;
            // Copies reply bytes 2 through 9 into Gain[0] through Gain[7], one byte per entry;
            // index i maps to offset 2 + i.
            for (int i = 0; i < 8; i++)
            {
                Gain[i] = oned[(2 + (i ))];
            }

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Reads four Int16 values no matter what Channels holds, so Value needs at least four
        /// slots. On the -9999 path Value is left as the caller gave it.
        /// </summary>
        public override Int16 mnet_a122_get_output_power_on_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16[] Value)
        {
            UInt16 FUNC_NO = 286;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(Channels)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;
            // Each value is two bytes, so entry i starts at offset 2 + 2*i. Value[0] comes from
            // bytes 2-3 and Value[3] from bytes 8-9.
            for (int i = 0; i < 4; i++)
            {
                Value[i] = BitConverter.ToInt16(oned, 2 + 2 * i);
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Differs from the power-on read above only in its function number, 287 instead of 286.
        /// The reply is unpacked the same way into four signed entries.
        /// </summary>
        public override Int16 mnet_a122_get_output_safe_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16[] Value)
        {
            UInt16 FUNC_NO = 287;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(Channels)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;
            // Offsets 2, 4, 6 and 8 are read as signed pairs; any bytes in oned past offset 9 are
            // left unread.
            for (int i = 0; i < 4; i++)
            {
                Value[i] = BitConverter.ToInt16(oned, 2 + 2 * i) ;
            }
            return BitConverter.ToInt16(oned, 0);
        }


        //###########################################
        //ELVIZA MNET-4T140 I/O API Functions
        //###########################################

        public override Int16 mnet_t140_initial(ushort RingNo, ushort SlaveIP)
        {
            // Sends only ring and slave and reads no payload, so the caller gets just the status
            // taken from reply bytes 0-1.
            UInt16 FUNC_NO = 420;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            // When ClientRead gives 1, the status read below is skipped and -9999 is returned
            // instead.
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Two separate single bytes come back: DeviceID at offset 2 and MCU_Version at offset 3.
        /// Both keep the caller's values when the method returns -9999.
        /// </summary>
        public override Int16 mnet_t140_get_hardware_info(ushort RingNo, ushort SlaveIP, ref Byte DeviceID, ref Byte MCU_Version)
        {
            UInt16 FUNC_NO = 421;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            DeviceID = oned[2];
            MCU_Version = oned[3];

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Fills eight UInt16 entries of Value whatever Channels is, so the array needs length 8 or
        /// more.
        /// </summary>
        public override Int16 mnet_t140_get_value(ushort RingNo, ushort SlaveIP, ushort Channels, UInt16[] Value)
        {
            UInt16 FUNC_NO = 422;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(Channels)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            // Unsigned reads over offsets 2 to 17: entry i comes from bytes 2 + 2*i and 3 + 2*i,
            // so Value[7] is built from bytes 16 and 17.
            for (int i = 0; i < 8; i++)
            {
                Value[i] = BitConverter.ToUInt16(oned, 2 + 2 * i);
            }
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// A bare ring-and-slave request with function number 423; only the status is read back.
        /// </summary>
        public override Int16 mnet_t140_write_eeprom(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 FUNC_NO = 423;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Adds ChannelNo and then AdjustPoint as two more UInt16 fields, giving 1 + 2*5 = 11 bytes
        /// across the pieces. Swapping their order in b2d swaps them in the request.
        /// </summary>
        public override Int16 mnet_t140_start_adjust(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ushort AdjustPoint)
        {
            UInt16 FUNC_NO = 424;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(ChannelNo),
                BitConverter.GetBytes(AdjustPoint),
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Mode arrives as a Byte but is sent as a two-byte field.
        /// </summary>
        public override Int16 mnet_t140_set_mode(ushort RingNo, ushort SlaveIP, Byte Mode)
        {
            UInt16 FUNC_NO = 425;
            // The cast to Int16 below widens Mode so every field after the zero byte stays two
            // bytes wide. Mode 3 goes out as 0x03 0x00 on a little-endian host.
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes((Int16)Mode)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Channels and Gain each take two bytes, Gain widened from Byte the same way as Mode in
        /// set_mode. That gives 11 bytes in all.
        /// </summary>
        public override Int16 mnet_t140_set_gain(ushort RingNo, ushort SlaveIP, ushort Channels, Byte Gain)
        {
            UInt16 FUNC_NO = 426;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(Channels),
                BitConverter.GetBytes((Int16)Gain)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Value is sent as a signed two-byte field, so negative values keep their sign. For
        /// example, -5 becomes 0xFB 0xFF on a little-endian host.
        /// </summary>
        public override Int16 mnet_t140_set_temperature_adjust_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, Int16 Value)
        {
            UInt16 FUNC_NO = 427;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(ChannelNo),
                BitConverter.GetBytes(Value)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Reply is unpacked like the A122 mode read at the top: one byte at offset 2 after the
        /// status.
        /// </summary>
        public override Int16 mnet_t140_get_mode(ushort RingNo, ushort SlaveIP, ref Byte Mode)
        {
            UInt16 FUNC_NO = 428;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            Mode = oned[2];
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Gain receives reply bytes 2 to 9, one per entry and eight in total, independent of
        /// Channels.
        /// </summary>
        public override Int16 mnet_t140_get_gain(ushort RingNo, ushort SlaveIP, ushort Channels, byte[] Gain)
        {
            UInt16 FUNC_NO = 429;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(Channels)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            for (int i = 0; i < 8; i++)
            {
                Gain[i] = oned[2 + i];
            }

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Value is an array, but only Value[0] is written, from reply bytes 2-3 as a signed Int16.
        /// A one-element array is enough.
        /// </summary>
        public override Int16 mnet_t140_get_temperature_adjust_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, Int16[] Value)
        {
            UInt16 FUNC_NO = 430;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(ChannelNo)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            Value[0] = BitConverter.ToInt16(oned, 2);
            return BitConverter.ToInt16(oned, 0);
        }

        //###########################################
        //ELVIZA MNET-4A222 I/O API Functions
        //###########################################

        public override Int16 _mnet_a222_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_get_fpga_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_get_adc_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_get_adc_error(UInt16 RingNo, UInt16 SlaveIP, ref Byte Error)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_reset_adc(UInt16 RingNo, UInt16 SlaveIP)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_start_analog_input(UInt16 RingNo, UInt16 SlaveIP)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_stop_analog_input(UInt16 RingNo, UInt16 SlaveIP)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_set_analog_input_enable(UInt16 RingNo, UInt16 SlaveIP, Byte Enabled)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_set_analog_input_type(UInt16 RingNo, UInt16 SlaveIP, Byte Type)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_set_analog_input_gain(UInt16 RingNo, UInt16 SlaveIP, Byte Gain)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_get_analog_input(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref Double Data)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_get_analog_input_ex(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref Double Data, ref UInt16 Val)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_get_analog_input_all(UInt16 RingNo, UInt16 SlaveIP, Double[] Data)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_get_analog_input_all_ex(UInt16 RingNo, UInt16 SlaveIP, Double[] Data, UInt16[] Val)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_get_analog_input_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Val)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_get_analog_input_value_all(UInt16 RingNo, UInt16 SlaveIP, UInt16[] Val)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_set_analog_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Double Volt)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_set_analog_output_all(UInt16 RingNo, UInt16 SlaveIP, Double[] Volt)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_set_analog_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int32 Val)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a222_set_analog_output_value_all(UInt16 RingNo, UInt16 SlaveIP, Int32[] Val)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        //###########################################
        //ELVIZA MNET-4A204 I/O API Functions
        //###########################################

        public override Int16 _mnet_a204_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a204_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a204_reset_dac(UInt16 RingNo, UInt16 SlaveIP)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a204_set_analog_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Data)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a204_set_analog_output_ex(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Data, ref Int16 Val)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a204_set_analog_output_all(UInt16 RingNo, UInt16 SlaveIP, double[] Data)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a204_set_analog_output_all_ex(UInt16 RingNo, UInt16 SlaveIP, double[] Data, Int16[] Val)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a204_set_analog_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16 Val)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        public override Int16 _mnet_a204_set_analog_output_value_all(UInt16 RingNo, UInt16 SlaveIP, Int16[] Val)
        {
            return BitConverter.ToInt16(oned, 0);
        }

        //###########################################
        //ELVIZA MNET-4M204 I/O API Functions
        //###########################################

        public override Int16 mnet_m204_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            // The bare seven-byte request again. The M204 calls below add AxisNo right after
            // SlaveIP, so per-axis settings are addressed as ring, slave, axis.
            UInt16 FUNC_NO = 458;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// AxisNo and pls_outmode are appended as two-byte fields after ring and slave; nothing but
        /// the status is read back.
        /// </summary>
        public override Int16 mnet_m204_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_outmode)
        {
            UInt16 FUNC_NO = 459;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(pls_outmode)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Carries two words after AxisNo, pls_iptmode first and then pls_iptdir. The request
        /// totals 1 + 2*6 = 13 bytes.
        /// </summary>
        public override Int16 mnet_m204_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_iptdir)
        {
            UInt16 FUNC_NO = 460;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(pls_iptmode),
                BitConverter.GetBytes(pls_iptdir)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// FbkSrc follows AxisNo as one unsigned two-byte field.
        /// </summary>
        public override Int16 mnet_m204_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 FbkSrc)
        {
            UInt16 FUNC_NO = 461;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(FbkSrc)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Ref is a signed Int16 but still occupies two bytes like the unsigned fields. Its
        /// function number 562 is not in sequence with the neighbouring calls, so it cannot be
        /// inferred from them.
        /// </summary>
        public override Int16 mnet_m204_set_abs_reference(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 Ref)
        {
            UInt16 FUNC_NO = 562;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(Ref)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// alm_logic goes before alm_mode in the request; both are unsigned two-byte fields.
        /// </summary>
        public override Int16 mnet_m204_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode)
        {
            UInt16 FUNC_NO = 462;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(alm_logic),
                BitConverter.GetBytes(alm_mode)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// inp_enable then inp_logic follow AxisNo, for 13 bytes across the pieces.
        /// </summary>
        public override Int16 mnet_m204_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic)
        {
            UInt16 FUNC_NO = 463;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(inp_enable),
                BitConverter.GetBytes(inp_logic)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Three words follow AxisNo, in the order erc_logic, erc_on_time, erc_off_time. With the
        /// zero byte, function number, ring, slave and axis that totals 1 + 2*7 = 15 bytes.
        /// </summary>
        public override Int16 mnet_m204_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time)
        {
            UInt16 FUNC_NO = 464;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(erc_logic),
                BitConverter.GetBytes(erc_on_time),
                BitConverter.GetBytes(erc_off_time)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// on_off is a signed Int16 here, while set_svon and set_ralm take an unsigned on_off. Both
        /// encode as two bytes, so 1 goes out as 0x01 0x00 either way.
        /// </summary>
        public override Int16 mnet_m204_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 on_off)
        {
            UInt16 FUNC_NO = 511;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(on_off)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Four signed words follow AxisNo in the order enable, logic, latch, mode, making 1 + 2*8
        /// = 17 bytes. Reordering the parameters in b2d would change which value lands in which
        /// position.
        /// </summary>
        public override Int16 mnet_m204_set_sd(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode)
        {
            UInt16 FUNC_NO = 465;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(sd_enable),
                BitConverter.GetBytes(sd_logic),
                BitConverter.GetBytes(sd_latch),
                BitConverter.GetBytes(sd_mode)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// An axis-level on_off word after AxisNo with function number 466; only the status is
        /// returned.
        /// </summary>
        public override Int16 mnet_m204_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off)
        {
            UInt16 FUNC_NO = 466;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(on_off)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same shape as set_svon, but with function number 467.
        /// </summary>
        public override Int16 mnet_m204_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off)
        {
            UInt16 FUNC_NO = 467;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(on_off)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// ltc_logic is the single setting word after AxisNo.
        /// </summary>
        public override Int16 mnet_m204_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 ltc_logic)
        {
            UInt16 FUNC_NO = 468;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(ltc_logic)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// el_mode precedes el_logic; both are signed two-byte fields.
        /// </summary>
        public override Int16 mnet_m204_set_el(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 el_mode, Int16 el_logic)
        {
            UInt16 FUNC_NO = 469;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(el_mode),
                BitConverter.GetBytes(el_logic)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// io_sts is read unsigned from reply bytes 2-3 and is assigned only when ClientRead does
        /// not return 1.
        /// </summary>
        public override Int16 mnet_m204_get_io_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 io_sts)
        {
            UInt16 FUNC_NO = 470;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            io_sts = BitConverter.ToUInt16(oned, 2);
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// The velocities and times are Doubles at eight bytes each, so the request is 1 + 2*5 +
        /// 8*4 = 43 bytes. The order StrVel, MaxVel, Tacc, Tdec in b2d fixes their order in the
        /// request.
        /// </summary>
        public override Int16 mnet_m204_jog_switch_continue(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 SwitchLogic, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            UInt16 FUNC_NO = 580;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(SwitchLogic),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Same as the continuous switch jog, with Dist inserted ahead of the velocities. That adds
        /// eight bytes, for 51 in all.
        /// </summary>
        public override Int16 mnet_m204_jog_switch_step(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 SwitchLogic, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            UInt16 FUNC_NO = 581;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(SwitchLogic),
                BitConverter.GetBytes(Dist),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Dir and Step are bytes widened to Int16, so each takes two bytes before the four
        /// Doubles: 1 + 2*6 + 8*4 = 45 bytes.
        /// </summary>
        public override Int16 mnet_m204_jog_pulser_step(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir, Byte Step, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            UInt16 FUNC_NO = 582;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes((Int16)Dir),
                BitConverter.GetBytes((Int16)Step),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(Tdec)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Status is read unsigned from reply bytes 2-3, the same place io_sts comes from in the
        /// I/O status read.
        /// </summary>
        public override Int16 mnet_m204_get_jogio_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 Status)
        {
            UInt16 FUNC_NO = 583;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            Status = BitConverter.ToUInt16(oned, 2);
            return BitConverter.ToInt16(oned, 0);
        }

        //###########################################
        //ELVIZA MNET-4C144 I/O API Functions
        //###########################################

        public override Int16 _mnet_c144_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            // The C144 calls address a module by ring and slave, and the per-channel ones add
            // ChannelNo after SlaveIP. This one sends the bare seven-byte request.
            UInt16 FUNC_NO = 587;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Ver is built unsigned from reply bytes 2-3 and is left unchanged on the -9999 path.
        /// </summary>
        public override Int16 _mnet_c144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver)
        {
            UInt16 FUNC_NO = 588;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            Ver = BitConverter.ToUInt16(oned, 2);
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Val is one byte at offset 2, whereas set_do below sends its value widened to two bytes.
        /// Reading and writing thus use different widths for the same byte.
        /// </summary>
        public override Int16 _mnet_c144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val)
        {
            UInt16 FUNC_NO = 589;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            Val = oned[2];
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Widening to Int16 sends Val as two bytes, so 0x0F goes out as 0x0F 0x00 on a
        /// little-endian host.
        /// </summary>
        public override Int16 _mnet_c144_set_do(UInt16 RingNo, UInt16 SlaveIP, Byte Val)
        {
            UInt16 FUNC_NO = 590;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes((Int16)(Val))
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// ChannelNo then Mode, both unsigned two-byte fields after SlaveIP.
        /// </summary>
        public override Int16 _mnet_c144_set_encoder_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Mode)
        {
            UInt16 FUNC_NO = 591;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(ChannelNo),
                BitConverter.GetBytes(Mode)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// EncPos is a signed 32-bit value taken from reply bytes 2-5 in host order. On a
        /// little-endian host, bytes FF FF FF FF give -1 and 10 00 00 00 give 16.
        /// </summary>
        public override Int16 _mnet_c144_get_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref Int32 EncPos)
        {
            UInt16 FUNC_NO = 592;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(ChannelNo)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            EncPos = BitConverter.ToInt32(oned, 2);
            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// EncPos goes out as four bytes, so this request is 1 + 2*4 + 4 = 13 bytes. It is the only
        /// Int32 field placed in a b2d in this file.
        /// </summary>
        public override Int16 _mnet_c144_set_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int32 EncPos)
        {
            UInt16 FUNC_NO = 593;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(ChannelNo),
                BitConverter.GetBytes(EncPos)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// SrcEncNo follows ChannelNo; both are unsigned two-byte fields, and only the status comes
        /// back.
        /// </summary>
        public override Int16 _mnet_c144_set_auto_compare_source(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 SrcEncNo)
        {
            UInt16 FUNC_NO = 594;
            byte[][] b2d = new byte[][]{
                new byte[] {0},
                BitConverter.GetBytes(FUNC_NO),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(ChannelNo),
                BitConverter.GetBytes(SrcEncNo)
            };
            int dataLen = twod2oned(b2d);
            ClientWrite(dataLen);
            if ((dataLen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }
    }
}
