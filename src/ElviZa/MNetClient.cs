/*
 * Each override here turns one device call into a request/reply exchange and returns the device's
 * Int16 status. It builds the request by handing twod2oned a list of byte pieces in a fixed order:
 * one zero byte, the two-byte command code, RingNo, SlaveIP, then the method's own arguments. The
 * integer pieces are encoded with BitConverter in host byte order. The method then calls
 * ClientWrite with the size twod2oned returned, calls ClientRead, and decodes the reply out of
 * oned. A ClientRead result of 1 becomes -9999 and leaves every output argument untouched.
 * Otherwise reply bytes 0–1 are the status and any data starts at offset 2.
 */
using System;
using System.Text;
using System.Data;
using System.Net.Sockets;

namespace ElviZa
{
    public partial class MNetClient : IMNet
    {        
        NetworkStream stream;
        #region P120 
        /// <summary>
        /// Sends command 244 with only the ring and slave addresses. That is a 7-byte request (1
        /// zero byte, 2 command, 2 RingNo, 2 SlaveIP), and the reply carries just the status.
        /// </summary>
        public override short mnet_p120_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 cmd = 244;
            // The order of the pieces in this array is their order in the request, so reordering
            // them changes what is sent. Whatever twod2oned returns is passed unchanged to
            // ClientWrite.
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            // The reply is read only after the request has been written, and oned is decoded only
            // after ClientRead returns.
            ClientWrite(TotalSize);
            // TotalSize is reused to hold the length ClientRead reports. Exactly 1 is the failure
            // signal; any other value falls through to decoding.
            TotalSize=ClientRead();
            if (TotalSize == 1)
                return -9999;
            // The status is reply bytes 0 and 1 read as Int16 in host byte order. A reply shorter
            // than 2 bytes would make BitConverter throw.
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Sends the same 7-byte request as mnet_p120_initial but with command 245. On success
        /// DeviceID and MCU_Version come from reply bytes 2 and 3, right after the status.
        /// </summary>
        public override short mnet_p120_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID,ref Byte MCU_Version)
        {
            UInt16 cmd = 245;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            // Both ref arguments are assigned only after the failure check, so on -9999 they keep
            // whatever the caller passed in.
            DeviceID = oned[2] ;
            MCU_Version = oned[3];
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Channels is appended as a third UInt16, giving a 9-byte request. Start, stop and reset
        /// (246, 247, 248) share this layout and differ only in the command code.
        /// </summary>
        public override short mnet_p120_start_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels)
        {
            UInt16 cmd = 246;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 247 with the same 9-byte layout as mnet_p120_start_channel; only the status
        /// comes back.
        /// </summary>
        public override short mnet_p120_stop_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels)
        {
            UInt16 cmd = 247;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 248 with the same 9-byte layout as the start and stop calls; only the status
        /// comes back.
        /// </summary>
        public override short mnet_p120_reset_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels)
        {
            UInt16 cmd = 248;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 249. The reply holds four UInt32 readings after the status, so Value must have
        /// at least 4 elements and the reply must be at least 18 bytes.
        /// </summary>
        public override short mnet_p120_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] Value)
        {
            UInt16 cmd = 249;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            // Offsets step by 4 from 2: readings sit at 2, 6, 10 and 14, and the last one ends at
            // byte 17. The Channels argument does not change how many are read.
            Value[0] = BitConverter.ToUInt32(oned, 2);
            Value[1] = BitConverter.ToUInt32(oned, 6);
            Value[2] = BitConverter.ToUInt32(oned, 10);
            Value[3] = BitConverter.ToUInt32(oned, 14);
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 250 carrying only ring and slave, a 7-byte request; the status is the only
        /// result.
        /// </summary>
        public override short mnet_p120_write_eeprom(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 cmd = 250;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 251. Groups goes out as a UInt16 and Mode as a single raw byte, 10 bytes in all.
        /// </summary>
        public override short mnet_p120_set_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte Mode)
        {
            UInt16 cmd = 251;
            // The Byte is wrapped in a one-element array so it takes exactly one byte in the
            // request. BitConverter.GetBytes has no byte overload and would widen it to a larger
            // integer.
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Groups),new Byte[]{Mode} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 252, the same 10-byte layout as set_mode with Time as the trailing byte.
        /// </summary>
        public override short mnet_p120_set_time(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte Time)
        {
            UInt16 cmd = 252;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Groups), new Byte[]{Time} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 253: Channels (2 bytes) then Edge (1 byte), 10 bytes in total.
        /// </summary>
        public override short mnet_p120_set_edge(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Edge)
        {
            UInt16 cmd = 253;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels), new Byte[]{Edge} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 254, the same layout as set_edge with Average as the trailing byte.
        /// </summary>
        public override short mnet_p120_set_average(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Average)
        {
            UInt16 cmd = 254;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels), new Byte[]{Average} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 255. UpperLimit adds four bytes after Channels, so the request is 1+2+2+2+2+4 =
        /// 13 bytes.
        /// </summary>
        public override short mnet_p120_set_upper_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32 UpperLimit)
        {
            UInt16 cmd = 255;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels), BitConverter.GetBytes(UpperLimit) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 256, the same 13-byte layout as set_upper_limit. Because cmd is UInt16, codes
        /// past 255 still take two bytes; 256 goes out as 00 01 on a little-endian host.
        /// </summary>
        public override short mnet_p120_set_lower_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32 LowerLimit)
        {
            UInt16 cmd = 256;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels),BitConverter.GetBytes(LowerLimit) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 257: Channels then a single AlarmOut byte, 10 bytes.
        /// </summary>
        public override short mnet_p120_set_alarm_out(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte AlarmOut)
        {
            UInt16 cmd = 257;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels),new Byte[] { AlarmOut } });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 258 has no channel field; the single Value byte follows SlaveIP directly, 8
        /// bytes in total.
        /// </summary>
        public override short mnet_p120_set_power_on_value(UInt16 RingNo, UInt16 SlaveIP,  Byte Value)
        {
            UInt16 cmd = 258;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), new Byte[]{Value} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 259, the same 8-byte layout as set_power_on_value.
        /// </summary>
        public override short mnet_p120_set_safe_value(UInt16 RingNo, UInt16 SlaveIP, Byte Value)
        {
            UInt16 cmd = 259;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), new Byte[]{Value} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 260. Two mode bytes come back at reply offsets 2 and 3, so Mode needs at least 2
        /// elements whatever Groups is.
        /// </summary>
        public override short mnet_p120_get_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte[] Mode)
        {
            UInt16 cmd = 260;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Groups) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            Mode[0] = oned[2];
            Mode[1] = oned[3];
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 261 reads two bytes at offsets 2 and 3 into Time, the same way as get_mode.
        /// </summary>
        public override short mnet_p120_get_time(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, Byte[] Time)
        {
            UInt16 cmd = 261;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Groups) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            Time[0] = oned[2];
            Time[1] = oned[3];
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 262. Four edge bytes come back at offsets 2 through 5, so Edge must hold at
        /// least 4 and the reply must be at least 6 bytes.
        /// </summary>
        public override short mnet_p120_get_edge(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] Edge)
        {
             UInt16 cmd = 262;
             int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                 BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
             ClientWrite(TotalSize);
             TotalSize = ClientRead();
             if (TotalSize == 1)
                 return -9999;
             Edge[0] = oned[2];
             Edge[1] = oned[3];
             Edge[2] = oned[4];
             Edge[3] = oned[5];
             return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 263, the same four-byte decode at offsets 2 to 5 as get_edge.
        /// </summary>
        public override short mnet_p120_get_average(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] Average)
        {
             UInt16 cmd = 263;
             int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                 BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
             ClientWrite(TotalSize);
             TotalSize = ClientRead();
             if (TotalSize == 1)
                 return -9999;
             Average[0] = oned[2];
             Average[1] = oned[3];
             Average[2] = oned[4];
             Average[3] = oned[5];
             return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 264. Four UInt32 limits come back at offsets 2, 6, 10 and 14, as in get_value,
        /// so the array needs 4 slots.
        /// </summary>
        public override short mnet_p120_get_upper_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] UpperLimit)
        {
             UInt16 cmd = 264;
             int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                 BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
             ClientWrite(TotalSize);
             TotalSize = ClientRead();
             if (TotalSize == 1)
                 return -9999;
             UpperLimit[0] = BitConverter.ToUInt32(oned, 2);
             UpperLimit[1] = BitConverter.ToUInt32(oned, 6);
             UpperLimit[2] = BitConverter.ToUInt32(oned, 10);
             UpperLimit[3] = BitConverter.ToUInt32(oned, 14);
             return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 265, the same request and four-UInt32 decode as get_upper_limit.
        /// </summary>
        public override short mnet_p120_get_lower_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] LowerLimit)
        {
             UInt16 cmd = 265;
             int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                 BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
             ClientWrite(TotalSize);
             TotalSize = ClientRead();
             if (TotalSize == 1)
                 return -9999;
             LowerLimit[0] = BitConverter.ToUInt32(oned, 2);
             LowerLimit[1] = BitConverter.ToUInt32(oned, 6);
             LowerLimit[2] = BitConverter.ToUInt32(oned, 10);
             LowerLimit[3] = BitConverter.ToUInt32(oned, 14);
             return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 266 copies four bytes from offsets 2 to 5 into AlarmOut.
        /// </summary>
        public override short mnet_p120_get_alarm_out(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte[] AlarmOut)
        {
             UInt16 cmd = 266;
             int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                 BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
             ClientWrite(TotalSize);
             TotalSize = ClientRead();
             if (TotalSize == 1)
                 return -9999;
             AlarmOut[0] = oned[2];
             AlarmOut[1] = oned[3];
             AlarmOut[2] = oned[4];
             AlarmOut[3] = oned[5];
             return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 267 sends no channel field, yet it still copies four bytes (offsets 2 to 5) into
        /// Value, so Value needs at least 4 elements.
        /// </summary>
        public override short mnet_p120_get_power_on_value(UInt16 RingNo, UInt16 SlaveIP,  Byte[] Value)
        {
             UInt16 cmd = 267;
             int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                 BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
             ClientWrite(TotalSize);
             TotalSize = ClientRead();
             if (TotalSize == 1)
                 return -9999;
             Value[0] = oned[2];
             Value[1] = oned[3];
             Value[2] = oned[4];
             Value[3] = oned[5];
             return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 268, the same 7-byte request and four-byte decode as get_power_on_value.
        /// </summary>
        public override short mnet_p120_get_safe_value(UInt16 RingNo, UInt16 SlaveIP,  Byte[] Value)
        {
             UInt16 cmd = 268;
             int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                 BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
             ClientWrite(TotalSize);
             TotalSize = ClientRead();
             if (TotalSize == 1)
                 return -9999;
             Value[0] = oned[2];
             Value[1] = oned[3];
             Value[2] = oned[4];
             Value[3] = oned[5];
             return BitConverter.ToInt16(oned, 0);
        }
        #endregion

        #region G180
        /// <summary>
        /// The G180 calls use command codes 288 to 300 with the same framing. This one sends ring
        /// and slave only and returns the status.
        /// </summary>
        public override short mnet_g180_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 cmd = 288;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 289 mirrors the P120 hardware-info call: DeviceID comes from byte 2 and
        /// MCU_Version from byte 3. Both are left unchanged on -9999.
        /// </summary>
        public override short mnet_g180_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID, ref Byte MCU_Version)
        {
            UInt16 cmd = 289;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            DeviceID = oned[2] ;
            MCU_Version = oned[3];
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 290. Run, stop and init mode (290 to 292) send identical 7-byte requests and
        /// differ only in the code.
        /// </summary>
        public override short mnet_g180_run_mode(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 cmd = 290;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 291, the same 7-byte request as run mode.
        /// </summary>
        public override short mnet_g180_stop_mode(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 cmd = 291;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 292, the same 7-byte request as run mode.
        /// </summary>
        public override short mnet_g180_init_mode(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 cmd = 292;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 293. TargetFuncCode goes as one byte after SlaveIP (8 bytes), and the single
        /// error byte comes back at offset 2.
        /// </summary>
        public override short mnet_g180_get_error_code(UInt16 RingNo, UInt16 SlaveIP, Byte TargetFuncCode, ref Byte ErrCode)
        {
            UInt16 cmd = 293;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP),new Byte[]{TargetFuncCode} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            ErrCode = oned[2];
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 294. AA and Channels are two UInt16 fields, 11 bytes in all, and the reply is
        /// decoded as 16 UInt32 values whatever Channels holds.
        /// </summary>
        public override short mnet_g180_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, UInt16 Channels, UInt32[] Value, Byte[] AI_Diagnostic)
        {
            UInt16 cmd = 294;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AA), BitConverter.GetBytes(Channels) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            // Offsets run 2 + i*4: i = 0 reads bytes 2–5 and i = 15 reads bytes 62–65. The reply
            // must therefore be at least 66 bytes and Value at least 16 long.
            for (int i = 0; i < 16; i++)
            {
                Value[i] = BitConverter.ToUInt32(oned, 2 + i * 4);
            }
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 295. AA, Channels and the UInt32 Value follow the address fields, giving
        /// 1+2+2+2+2+2+4 = 15 bytes.
        /// </summary>
        public override short mnet_g180_set_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA,UInt16 Channels, UInt32 Value)
        {
            UInt16 cmd = 295;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AA), BitConverter.GetBytes(Channels), BitConverter.GetBytes(Value) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 296. Parity and then Checksum go as one byte each, in that order, 9 bytes in
        /// total.
        /// </summary>
        public override short mnet_g180_auto_search(UInt16 RingNo, UInt16 SlaveIP, Byte Parity, Byte Checksum)
        {
            UInt16 cmd = 296;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), new Byte[]{Parity}, new Byte[]{Checksum} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 297 sends AA after the address fields, and twenty raw bytes come back.
        /// </summary>
        public override short mnet_g180_get_configuration(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, Byte[] Value)
        {
            UInt16 cmd = 297;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AA) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            // Copies reply bytes 2 through 21 one at a time, so Value needs 20 slots and the reply
            // 22 bytes.
            for (int i = 0; i < 20; i++)
            {
                Value[i] = oned[2 + i];
            }
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 298 with ring and slave only, a 7-byte request.
        /// </summary>
        public override short mnet_g180_write_eeprom(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 cmd = 298;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 299: AA then the one-byte Switch, 10 bytes.
        /// </summary>
        public override short mnet_g180_set_switch(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, Byte Switch)
        {
            UInt16 cmd = 299;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AA), new Byte[]{Switch} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 300. After AA come four single bytes NN, TT, CC and FF in that order, so the
        /// request is 1+2+2+2+2+4 = 13 bytes.
        /// </summary>
        public override short mnet_g180_set_configuration(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, Byte NN, Byte TT, Byte CC, Byte FF)
        {
            UInt16 cmd = 300;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AA), new Byte[]{NN}, new Byte[]{TT}, new Byte[]{CC}, new Byte[]{FF} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        #endregion

        #region A122
        /// <summary>
        /// The A122 calls use codes 269 to 283 plus 418. This one sends ring and slave and returns
        /// the status.
        /// </summary>
        public override short mnet_a122_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            UInt16 cmd = 269;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 270, with the same hardware-info decode as the P120 and G180 versions: bytes 2
        /// and 3 after the status.
        /// </summary>
        public override short mnet_a122_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref Byte DeviceID,ref  Byte MCU_Version)
        {
            UInt16 cmd = 270;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            DeviceID = oned[2];
            MCU_Version = oned[3];
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 271. Start, stop and reset output channel (271 to 273) share one 9-byte layout
        /// with Channels last.
        /// </summary>
        public override short mnet_a122_start_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels)
        {
            UInt16 cmd = 271;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 272, the same layout as start output channel.
        /// </summary>
        public override short mnet_a122_stop_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels)
        {
            UInt16 cmd = 272;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 273, the same layout as start output channel.
        /// </summary>
        public override short mnet_a122_reset_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels)
        {
            UInt16 cmd = 273;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 274 reads eight Int16 values of 2 bytes each, so Value needs 8 slots.
        /// </summary>
        public override short mnet_a122_get_input_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16[] Value)
        {
            UInt16 cmd = 274;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP),BitConverter.GetBytes(Channels) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            // Offset 2 + 2*i puts the last value (i = 7) at bytes 16–17, so the reply must be at
            // least 18 bytes.
            for (int i = 0; i < 8; i++)
            {
                Value[i]=BitConverter.ToInt16(oned,2+2*i);
            }
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 418 lies outside the 269–283 run used by the other A122 calls. The request
        /// matches get_input_value, but the reply holds Double values.
        /// </summary>
        public override short mnet_a122_get_input_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Double[] Volt)
        {
            UInt16 cmd = 418;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            // Each Double takes 8 bytes: i = 7 starts at 2 + 56 = 58 and ends at byte 65. The
            // reply therefore needs 66 bytes and Volt 8 slots.
            for (int i = 0; i < 8; i++)
            {
                Volt[i] = BitConverter.ToDouble(oned, 2 + 8 * i);
            }
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 275. Value is Int16, two bytes after Channels, 11 bytes in total.
        /// </summary>
        public override short mnet_a122_set_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16 Value)
        {
            UInt16 cmd = 275;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels), BitConverter.GetBytes(Value) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 283. Volt is sent as an 8-byte Double in host format, making 17 bytes against 11
        /// for the Int16 form in set_output_value.
        /// </summary>
        public override short mnet_a122_set_output_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Double Volt)
        {
            UInt16 cmd = 283;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels), BitConverter.GetBytes(Volt) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 276. The one-byte Type follows SlaveIP, 8 bytes.
        /// </summary>
        public override short mnet_a122_write_eeprom(UInt16 RingNo, UInt16 SlaveIP, Byte Type)
        {
            UInt16 cmd = 276;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), new Byte[]{Type} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 277. Mode is one byte and the request carries no channel field, 8 bytes in
        /// total.
        /// </summary>
        public override short mnet_a122_set_input_mode(UInt16 RingNo, UInt16 SlaveIP, Byte Mode)
        {
            UInt16 cmd = 277;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), new Byte[]{Mode} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 278: Channels then the one-byte Gain, 10 bytes.
        /// </summary>
        public override short mnet_a122_set_input_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Byte Gain)
        {
            UInt16 cmd = 278;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels), new Byte[]{Gain} });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 279 is the Int16 counterpart of set_output_power_on_voltage: Value follows
        /// Channels, 11 bytes.
        /// </summary>
        public override short mnet_a122_set_output_power_on_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16 Value)
        {
            UInt16 cmd = 279;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels), BitConverter.GetBytes(Value) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 280. A Double Volt follows Channels, 17 bytes.
        /// </summary>
        public override short mnet_a122_set_output_power_on_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Double Volt)
        {
            UInt16 cmd = 280;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels), BitConverter.GetBytes(Volt) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 281. An Int16 Value follows Channels, 11 bytes.
        /// </summary>
        public override short mnet_a122_set_output_safe_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16 Value)
        {
            UInt16 cmd = 281;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels), BitConverter.GetBytes(Value) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        /// <summary>
        /// Command 282. A Double Volt follows Channels, 17 bytes, matching
        /// set_output_power_on_voltage apart from the code.
        /// </summary>
        public override short mnet_a122_set_output_safe_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Double Volt)
        {
            UInt16 cmd = 282;
            int TotalSize = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(cmd),
                    BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Channels), BitConverter.GetBytes(Volt) });
            ClientWrite(TotalSize);
            TotalSize = ClientRead();
            if (TotalSize == 1)
                return -9999;
            return BitConverter.ToInt16(oned, 0);
        }
        #endregion
    }
}
