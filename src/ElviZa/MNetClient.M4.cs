/*
 * Sends AI-R8B, AO-R4B, M4-R4B and M1A-R4B module operations as byte requests and decodes the
 * replies. Each method packs a lead byte 0, a 16-bit command code, the ring number, the slave
 * address and its own arguments with BitConverter, hands them to twod2oned, passes twod2oned's int
 * result to ClientWrite, then waits on ClientRead. When ClientRead returns 1 the method returns
 * -9999 and leaves every output argument as the caller passed it. Otherwise the reply is decoded
 * from the shared oned buffer: its first two bytes are the short status returned to the caller,
 * and any read-back values start at offset 2. Because mnet_m1a_get_command_all also writes its
 * request into oned, each method decodes its reply right after ClientRead, before another call can
 * reuse the buffer.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace ElviZa
{
    /// <summary> 공용단 : 모션링크 통신방식 네트워크</summary> 
    public partial class MNetClient : IMNet
    {
        #region AI-R8B : 8채널 전류 입력모듈
        /// <summary>AI-R8B : 단일채널 입력값 읽기</summary> 
        public override short mnet_ai8_get_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, short[] GetValue)
        {
            #region mnet_ai8_get_value
            // Command code 119 selects the single-channel AI read; each method in this file sends
            // a different code, and that code is the only field that separates methods with
            // identical argument lists.
            ushort CmdNo = 119;
            // The request fields go in this order: lead byte 0, CmdNo, RingNo, SlaveIP, ChannelNo.
            // Each ushort is two bytes in the machine's byte order, so the request is 1+2+2+2+2 =
            // 9 bytes.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(ChannelNo) });
            ClientWrite(number);
            // A ClientRead result of 1 maps to -9999 before anything is read from oned, so
            // GetValue keeps its old contents. Any other result, including 0, goes on to decode
            // the reply.
            if ((number = ClientRead()) == 1) return (-9999);
            // Although only one channel is requested, the reply is decoded as eight shorts at
            // offsets 2, 4, …, 16. GetValue therefore needs at least 8 elements, and all eight are
            // overwritten; a shorter array throws IndexOutOfRangeException.
            for (int i = 0; i < 8; i++) GetValue[i] = BitConverter.ToInt16(oned, 2 + 2 * i);
            // The status short fills reply bytes 0 and 1, which is why every payload in this file
            // starts at offset 2.
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AI-R8B : 8채널 입력값 읽기</summary> 
        public override short mnet_ai8_get_value_all(ushort RingNo, ushort SlaveIP, short[] GetValue)
        {
            #region mnet_ai8_get_value_all
            // This is the same request as command 119 without ChannelNo, so it is 7 bytes: lead
            // byte, code, ring and slave.
            ushort CmdNo = 120;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // The reply layout matches command 119: status at offset 0, then eight shorts at
            // offsets 2 through 17, so GetValue must hold 8 entries.
            for (int i = 0; i < 8; i++) GetValue[i] = BitConverter.ToInt16(oned, 2 + 2 * i);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AI-R8B : 단일채널 전압 읽기</summary> 
        public override short mnet_ai8_get_voltage(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ref double Voltage)
        {
            #region mnet_ai8_get_voltage
            // This sends the same 9-byte request as mnet_ai8_get_value, but under code 121, and
            // the reply carries a double instead of shorts.
            ushort CmdNo = 121;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(ChannelNo) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // The voltage is an 8-byte double at offsets 2 to 9. On the -9999 path the caller's
            // Voltage keeps the value it had before the call.
            Voltage = BitConverter.ToDouble(oned, 2);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AI-R8B : 8채널 전압 읽기</summary> 
        public override short mnet_ai8_get_voltage_all(ushort RingNo, ushort SlaveIP, double[] Voltage)
        {
            #region mnet_ai8_get_voltage_all
            // This sends the same 7-byte request as mnet_ai8_get_value_all, with code 122 asking
            // for voltages instead of raw values.
            ushort CmdNo = 122;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // Eight doubles follow the status at a stride of 8, so channel i sits at 2 + 8*i; for
            // example, channel 7 is at offset 58. The reply must therefore span 66 bytes, and
            // Voltage needs at least 8 elements.
            for (int i = 0; i < 8; i++) Voltage[i] = BitConverter.ToDouble(oned, 2 + 8 * i);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        #endregion
        #region AO-R4B : DA 변환모듈
        /// <summary>AO-R4B : 초기화</summary> 
        public override short mnet_ao4_initial(ushort RingNo, ushort SlaveIP)
        {
            #region mnet_ao4_initial
            // AO-R4B initialization sends only the address: 7 bytes, with no channel or value. The
            // reply carries just the status short.
            ushort CmdNo = 127;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AO-R4B : DAC IC1,2,3,4 Reset</summary> 
        public override short mnet_ao4_reset_DAC(ushort RingNo, ushort SlaveIP)
        {
            #region mnet_ao4_reset_DAC
            // The request layout is identical to mnet_ao4_initial; only code 128 distinguishes the
            // DAC reset from initialization.
            ushort CmdNo = 128;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AO-R4B : 전체채널 출력초기화</summary> 
        public override short mnet_ao4_clear_output_all(ushort RingNo, ushort SlaveIP)
        {
            #region mnet_ao4_clear_output_all
            // This is another 7-byte address-only request, under code 129, that returns only the
            // status short.
            ushort CmdNo = 129;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AO-R4B : 단일채널 출력값 설정</summary> 
        public override short mnet_ao4_set_output(ushort RingNo, ushort SlaveIP, byte ChannelNo, short SetValue)
        {
            #region mnet_ao4_set_output
            ushort CmdNo = 130;
            // AO commands encode ChannelNo as one byte, while the AI commands send it as a
            // two-byte ushort. This request is therefore 1+2+2+2+1+2 = 10 bytes, with SetValue as
            // a two-byte short at the end.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), new Byte[1] { ChannelNo }, BitConverter.GetBytes(SetValue) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AO-R4B : 단일채널 전압 설정</summary> 
        public override short mnet_ao4_set_voltage(ushort RingNo, ushort SlaveIP, byte ChannelNo, double Voltage)
        {
            #region mnet_ao4_set_voltage
            ushort CmdNo = 131;
            // Voltage is appended as an 8-byte double after the one-byte channel, giving a 16-byte
            // request. Nothing beyond the status is decoded here; mnet_ao4_set_voltage1 sends the
            // same fields under code 132 and also reads a short back.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), new Byte[1] { ChannelNo }, BitConverter.GetBytes(Voltage) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AO-R4B : 단일채널 전압 설정후 변환값 받기</summary> 
        public override short mnet_ao4_set_voltage1(ushort RingNo, ushort SlaveIP, byte ChannelNo, double Voltage, ref short Value)
        {
            #region mnet_ao4_set_voltage1
            // The request bytes are identical to mnet_ao4_set_voltage; the different code makes
            // the reply carry an extra short after the status.
            ushort CmdNo = 132;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), new Byte[1] { ChannelNo }, BitConverter.GetBytes(Voltage) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // The short at offset 2 is copied into Value; Value is left unchanged when ClientRead
            // returns 1.
            Value = BitConverter.ToInt16(oned, 2);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AO-R4B : 전체채널 출력값 설정</summary> 
        public override short mnet_ao4_set_output_all(ushort RingNo, ushort SlaveIP, short SetValue1, short SetValue2, short SetValue3, short SetValue4)
        {
            #region mnet_ao4_set_output_all
            ushort CmdNo = 133;
            // The four shorts follow the address in the order SetValue1 to SetValue4, so the
            // request is 7+8 = 15 bytes and parameter position decides which channel gets which
            // value.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(SetValue1),
            BitConverter.GetBytes(SetValue2), BitConverter.GetBytes(SetValue3), BitConverter.GetBytes(SetValue4) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AO-R4B : 전체채널 전압 설정</summary> 
        public override short mnet_ao4_set_voltage_all(ushort RingNo, ushort SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4)
        {
            #region mnet_ao4_set_voltage_all
            ushort CmdNo = 134;
            // The four doubles follow the address, taking 32 bytes, for a 39-byte request; their
            // order maps Voltage1 to Voltage4 onto channels 1 to 4.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Voltage1)
            , BitConverter.GetBytes(Voltage2), BitConverter.GetBytes(Voltage3), BitConverter.GetBytes(Voltage4) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AO-R4B : 전체채널 출력값 설정후 변환값 받기</summary> 
        public override short mnet_ao4_set_voltage_all1(ushort RingNo, ushort SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4, ref short Value1, ref short Value2, ref short Value3, ref short Value4)
        {
            #region mnet_ao4_set_voltage_all1
            ushort CmdNo = 135;
            // This request is byte-for-byte the same as code 134; code 135 makes the reply also
            // return four shorts.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(Voltage1)
            , BitConverter.GetBytes(Voltage2), BitConverter.GetBytes(Voltage3), BitConverter.GetBytes(Voltage4) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // The four returned shorts sit back to back at offsets 2, 4, 6 and 8, in the same
            // order as Voltage1 to Voltage4; none of them is assigned on the -9999 path.
            Value1 = BitConverter.ToInt16(oned, 2); Value2 = BitConverter.ToInt16(oned, 4);
            Value3 = BitConverter.ToInt16(oned, 6); Value4 = BitConverter.ToInt16(oned, 8);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>AO-R4B : 단일채널 COARSE GAIN 설정</summary> 
        public override short mnet_ao4_set_coarse_gain(ushort RingNo, ushort SlaveIP, byte ChannelNo, short SetValue)
        {
            #region mnet_ao4_set_coarse_gain
            ushort CmdNo = 136;
            // The layout is the same 10 bytes as mnet_ao4_set_output (one-byte channel, two-byte
            // short value), distinguished only by code 136.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), new Byte[1] { ChannelNo }, BitConverter.GetBytes(SetValue) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        #endregion
        #region M4-R4B : 4축 서보모션 제어모듈
        /// <summary>M4-R4B : 초기화</summary> 
        public override short mnet_m4_initial(ushort RingNo, ushort SlaveIP)
        {
            #region mnet_m4_initial
            ushort CmdNo = 152;
            // M4-R4B initialization sends no axis number. The per-axis commands that follow insert
            // AxisNo as a two-byte field right after SlaveIP, making their common header 9 bytes.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 알람 논리 설정</summary> 
        public override short mnet_m4_set_alm(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort alm_logic, ushort alm_mode)
        {
            #region mnet_m4_set_alm
            ushort CmdNo = 153;
            // alm_logic and alm_mode are appended after the 9-byte header, two bytes each, for a
            // 13-byte request. Swapping the two arguments would swap their meaning on the
            // receiving side, since only position identifies them.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(alm_logic), BitConverter.GetBytes(alm_mode) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 완료 신호 논리 설정</summary> 
        public override short mnet_m4_set_inp(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort inp_enable, ushort inp_logic)
        {
            #region mnet_m4_set_inp
            ushort CmdNo = 154;
            // This has the same 13-byte shape as mnet_m4_set_alm: inp_enable is sent before
            // inp_logic.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(inp_enable), BitConverter.GetBytes(inp_logic) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : ERC 논리 / Pulse 설정</summary> 
        public override short mnet_m4_set_erc(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort erc_logic, ushort erc_on_time, ushort erc_off_time)
        {
            #region mnet_m4_set_erc
            ushort CmdNo = 155;
            // erc_logic, erc_on_time and erc_off_time follow AxisNo in that order, making a
            // 15-byte request.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(erc_logic), BitConverter.GetBytes(erc_on_time), BitConverter.GetBytes(erc_off_time) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : ERC ON/OFF 설정</summary> 
        public override short mnet_m4_set_erc_on(ushort RingNo, ushort SlaveIP, ushort AxisNo, short on_off)
        {
            #region mnet_m4_set_erc_on
            ushort CmdNo = 156;
            // on_off is a short here while mnet_m4_set_svon takes a ushort. Both encode to two
            // bytes, so the request is 11 bytes either way and the bytes match for values from 0
            // to 32767.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(on_off) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : SERVO ON 신호 설정</summary> 
        public override short mnet_m4_set_svon(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort on_off)
        {
            #region mnet_m4_set_svon
            ushort CmdNo = 157;
            // The layout is the same 11 bytes as the ERC on/off request, with code 157.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(on_off) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : ALARM RESET 신호 설정</summary> 
        public override short mnet_m4_set_ralm(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort on_off)
        {
            #region mnet_m4_set_ralm
            ushort CmdNo = 158;
            // The layout is identical to mnet_m4_set_svon; only code 158 sets the alarm-reset line
            // instead of servo-on.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(on_off) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 감속정지 설정</summary> 
        public override short mnet_m4_set_sd(ushort RingNo, ushort SlaveIP, ushort AxisNo, short sd_enable, short sd_logic, short sd_latch, short sd_mode)
        {
            #region mnet_m4_set_sd
            ushort CmdNo = 159;
            // The four sd_* arguments are shorts of two bytes each, sent in the order enable,
            // logic, latch, mode, for 9+8 = 17 bytes.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(sd_enable), BitConverter.GetBytes(sd_logic), BitConverter.GetBytes(sd_latch), BitConverter.GetBytes(sd_mode) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : EL 신호 논리 설정</summary> 
        public override short mnet_m4_set_ell(ushort RingNo, ushort SlaveIP, ushort AxisNo, short ell_logic)
        {
            #region mnet_m4_set_ell
            ushort CmdNo = 160;
            // ell_logic is a signed short but still occupies two bytes, giving an 11-byte request.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(ell_logic) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : LTC 신호 논리 설정</summary> 
        public override short mnet_m4_set_ltc_logic(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort ltc_logic)
        {
            #region mnet_m4_set_ltc_logic
            ushort CmdNo = 161;
            // The request has one two-byte setting after AxisNo, 11 bytes in all.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(ltc_logic) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : Pulse Input Mode</summary> 
        public override short mnet_m4_set_pls_iptmode(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort pls_iptmode, ushort pls_iptdir)
        {
            #region mnet_m4_set_pls_iptmode
            ushort CmdNo = 162;
            // pls_iptmode is sent before pls_iptdir, for a 13-byte request.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(pls_iptmode), BitConverter.GetBytes(pls_iptdir) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : Pulse Output Mode</summary> 
        public override short mnet_m4_set_pls_outmode(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort pls_outmode)
        {
            #region mnet_m4_set_pls_outmode
            // Output modes 5 and 7 are swapped before sending, and every other value passes
            // unchanged. A caller's 5 goes out as 7 and a caller's 7 goes out as 5, so for these
            // two modes the value on the wire differs from the argument.
            switch (pls_outmode) { case 5: pls_outmode = 7; break; case 7: pls_outmode = 5; break; }
            ushort CmdNo = 163;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(pls_outmode) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : Feedback Interpolation Form</summary> 
        public override short mnet_m4_set_feedback_src(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort FbkSrc)
        {
            #region mnet_m4_set_feedback_src
            ushort CmdNo = 164;
            // FbkSrc is the single two-byte field after AxisNo, for 11 bytes.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(FbkSrc) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : Home 센서사용 설정</summary> 
        public override short mnet_m4_set_home_config(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort home_mode, ushort org_logic, ushort ez_logic, ushort ez_count, ushort erc_out)
        {
            #region mnet_m4_set_home_config
            ushort CmdNo = 165;
            // Five settings follow AxisNo in the order home_mode, org_logic, ez_logic, ez_count,
            // erc_out, each two bytes, 19 bytes in all.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(home_mode), BitConverter.GetBytes(org_logic), BitConverter.GetBytes(ez_logic), BitConverter.GetBytes(ez_count), BitConverter.GetBytes(erc_out) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 구동 지령 필드에서 오류발생시 오류내용 확인</summary> 
        public override short mnet_m4_get_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int Cmd)
        {
            #region mnet_m4_get_command
            ushort CmdNo = 166;
            // Only the 9-byte axis header is sent; the value comes back in the reply.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // Cmd is read as a four-byte int at offsets 2 to 5.
            Cmd = BitConverter.ToInt32(oned, 2);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 구동 지령 필드 설정</summary> 
        public override short mnet_m4_set_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Cmd)
        {
            #region mnet_m4_set_command
            ushort CmdNo = 167;
            // Cmd is sent as a four-byte int after AxisNo, for 13 bytes in total.
            // mnet_m4_get_command reads the same-sized field back at offset 2.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(Cmd) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 구동 지령 필드 초기화</summary> 
        public override short mnet_m4_reset_command(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            #region mnet_m4_reset_command
            ushort CmdNo = 168;
            // No value is sent with the reset; the request is just the 9-byte axis header under
            // code 168.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 현재 위치 얻기</summary> 
        public override short mnet_m4_get_position(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int Pos)
        {
            #region mnet_m4_get_position
            ushort CmdNo = 169;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // Pos is a four-byte int at offset 2 and is only assigned when ClientRead does not
            // return 1.
            Pos = BitConverter.ToInt32(oned, 2);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 현재 위치 설정</summary> 
        public override short mnet_m4_set_position(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Pos)
        {
            #region mnet_m4_set_position
            ushort CmdNo = 170;
            // Pos goes out as a four-byte int after AxisNo, 13 bytes in all.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(Pos) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 현재 위치 초기화</summary> 
        public override short mnet_m4_reset_position(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            #region mnet_m4_reset_position
            ushort CmdNo = 171;
            // As with mnet_m4_reset_command, only the axis header is sent, under code 171.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 현재 속도 얻기</summary> 
        public override short mnet_m4_get_current_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref double speed)
        {
            #region mnet_m4_get_current_speed
            ushort CmdNo = 172;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // The speed comes back as an 8-byte double at offset 2, not as an integer like the
            // position.
            speed = BitConverter.ToDouble(oned, 2);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : IO 상태 읽기</summary> 
        public override short mnet_m4_get_io_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref uint IO_status)
        {
            #region mnet_m4_get_io_status
            ushort CmdNo = 173;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // IO_status is decoded as an unsigned 32-bit value at offsets 2 to 5, so a set top bit
            // does not make it negative.
            IO_status = BitConverter.ToUInt32(oned, 2);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 모션 완료후 상태 읽기</summary> 
        public override short mnet_m4_motion_done(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort MoSt)
        {
            #region mnet_m4_motion_done
            ushort CmdNo = 174;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // MoSt is a two-byte unsigned value at offset 2. It is separate from the status short
            // at offset 0 that the method returns.
            MoSt = BitConverter.ToUInt16(oned, 2);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 구동 중 감속정지 수행</summary> 
        public override short mnet_m4_sd_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            #region mnet_m4_sd_stop
            ushort CmdNo = 175;
            // This sends the same 9-byte request as mnet_m4_emg_stop; only code 175 versus 176
            // tells the two stops apart.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 구동 중 급정지 수행</summary> 
        public override short mnet_m4_emg_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            #region mnet_m4_emg_stop
            ushort CmdNo = 176;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 사다리꼴속도 구동을 위한 속도설정</summary> 
        public override short mnet_m4_set_tmove_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            #region mnet_m4_set_tmove_speed
            ushort CmdNo = 177;
            // StrVel, MaxVel, Tacc and Tdec follow AxisNo as four 8-byte doubles in that order, 41
            // bytes in all.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc), BitConverter.GetBytes(Tdec) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : S-커브 속도 구동을 위한 속도설정</summary> 
        public override short mnet_m4_set_smove_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            #region mnet_m4_set_smove_speed
            ushort CmdNo = 178;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),
            BitConverter.GetBytes(StrVel), BitConverter.GetBytes(MaxVel), BitConverter.GetBytes(Tacc),
            BitConverter.GetBytes(Tdec), BitConverter.GetBytes(0), BitConverter.GetBytes(SVdec) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 상대 좌표 이동</summary> 
        public override short mnet_m4_start_r_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Distance)
        {
            #region mnet_m4_start_r_move
            ushort CmdNo = 179;
            // Distance goes out as a signed four-byte int after AxisNo. The layout is identical to
            // mnet_m4_start_a_move, and only code 179 versus 180 separates relative from absolute
            // movement.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),BitConverter.GetBytes(Distance) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M4-R4B : 절대 좌표 이동</summary> 
        public override short mnet_m4_start_a_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Pos)
        {
            #region mnet_m4_start_a_move
            ushort CmdNo = 180;
            // Pos has the same four-byte signed encoding as the relative move's Distance.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(AxisNo),BitConverter.GetBytes(Pos) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        #endregion
        #region M1A-R4B : 단축말스제어 모듈(Advanced Version)
        /// <summary>M1A-R4B : 드라이버 초기화</summary> 
        public override short mnet_m1a_initial(ushort RingNo, ushort SlaveIP)
        {
            #region mnet_m1a_initial
            ushort CmdNo = 181;
            // M1A-R4B requests carry no AxisNo: each one either ends at SlaveIP or goes straight
            // on to its settings.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M1A-R4B : 드라이버 Pulse 출력모드 설정</summary> 
        public override short mnet_m1a_set_pls_outmode(ushort RingNo, ushort SlaveIP, ushort pls_outmode)
        {
            #region mnet_m1a_set_pls_outmode
            // The same 5↔7 swap as mnet_m4_set_pls_outmode is applied here, so both modules
            // translate caller modes identically before sending.
            switch (pls_outmode) { case 5: pls_outmode = 7; break; case 7: pls_outmode = 5; break; }
            ushort CmdNo = 182;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(pls_outmode) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M1A-R4B : 드라이버 Pulse 입력모드 설정</summary> 
        public override short mnet_m1a_set_pls_iptmode(ushort RingNo, ushort SlaveIP, ushort pls_iptmode, ushort pls_iptdir)
        {
            #region mnet_m1a_set_pls_iptmode
            ushort CmdNo = 183;
            // pls_iptmode and then pls_iptdir follow SlaveIP directly, two bytes each, for 11
            // bytes.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(pls_iptmode),
            BitConverter.GetBytes(pls_iptdir) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M1A-R4B : 드라이버 Feedback Interpolation Form 설정</summary> 
        public override short mnet_m1a_set_feedback_src(ushort RingNo, ushort SlaveIP, ushort FbkSrc)
        {
            #region mnet_m1a_set_feedback_src
            ushort CmdNo = 184;
            // FbkSrc directly follows SlaveIP, for a 9-byte request.
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP), BitConverter.GetBytes(FbkSrc) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M1A-R4B : 모션 지령상태 읽기</summary> 
        public override short mnet_m1a_get_command(ushort RingNo, ushort SlaveIP, ref int Cmd)
        {
            #region mnet_m1a_get_command
            ushort CmdNo = 185;
            int number = twod2oned(new Byte[][] { new Byte[1] { 0 }, BitConverter.GetBytes(CmdNo)
            , BitConverter.GetBytes(RingNo), BitConverter.GetBytes(SlaveIP) });
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // Cmd is a four-byte int at offset 2, the same reply layout as the M4 version, though
            // the request has no axis.
            Cmd = BitConverter.ToInt32(oned, 2);
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        /// <summary>M1A-R4B : 드라이버 전체채널 Read</summary> 
        public override short mnet_m1a_get_command_all(ushort RingNo, List<ushort> SlaveIP, int[] Cmd)
        {
            #region mnet_m1a_get_command_all
            // Code 440 reads from many slaves in one exchange. Because the slave count varies, the
            // request is assembled by hand in a List instead of through twod2oned.
            ushort CmdNo = 440;
            var bytelist = new List<byte>(); bytelist.Add(0);
            bytelist.AddRange(BitConverter.GetBytes(CmdNo));
            bytelist.AddRange(BitConverter.GetBytes(RingNo));
            // SlaveIP.Count is an int, so the count field takes four bytes rather than two like
            // the other fields. With three slaves the request is 1+2+2+4+3*2 = 15 bytes; an empty
            // list sends 9 bytes.
            bytelist.AddRange(BitConverter.GetBytes(SlaveIP.Count));
            // Slave addresses follow in list order, two bytes each, and that order decides which
            // Cmd entry each reply value lands in.
            foreach (var item in SlaveIP) bytelist.AddRange(BitConverter.GetBytes(item));
            var bytearray = bytelist.ToArray();
            // The request is copied into the shared oned buffer, which is later overwritten by the
            // reply. oned must be at least as long as the request, or this loop throws
            // IndexOutOfRangeException.
            for (int i = 0; i < bytearray.Length; i++) oned[i] = bytearray[i];
            // ClientWrite is handed only the length; the request bytes were placed in oned just
            // above.
            int number = bytearray.Length;
            ClientWrite(number);
            if ((number = ClientRead()) == 1) return (-9999);
            // Reply values are four-byte ints at 2 + 4*i, one per requested slave in list order;
            // with three slaves they sit at offsets 2, 6 and 10. Cmd needs at least SlaveIP.Count
            // elements and is left untouched for an empty list.
            for (int i = 0; i < SlaveIP.Count; i++) Cmd[i] = BitConverter.ToInt32(oned, 2 + 4 * i);
            // The status is read from offset 0 as in every other method, after the per-slave
            // values have been copied out.
            return BitConverter.ToInt16(oned, 0);
            #endregion
        }
        #endregion
    }
}
