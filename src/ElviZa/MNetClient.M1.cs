using System.Collections.Generic;
using System.Windows.Forms;

using System;

using System.Net.Sockets;

namespace ElviZa
{
    public partial class MNetClient : IMNet
    {
        /// <summary>
        /// 結束 SSCNET TCP 連線
        /// </summary>
        /// <returns>
        ///	0: 正常
        /// </returns>
        public override short DisConnect()
        {
            ushort cmd = 998;

            // Every request built here starts with one zero byte, followed by the 2-byte command
            // number. Command-specific fields follow after that.
            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
            };

            // twod2oned flattens the pieces into the shared oned buffer and returns the total
            // length, which is what ClientWrite then sends. For this call that is 1 + 2 = 3 bytes.
            int length = twod2oned(twod);

            ClientWrite(length);

            // A ClientRead result of 1 is treated as a failed exchange. On any other result, the
            // reply is in oned, with its first two bytes holding the server status.
            length = ClientRead();

            if (length == 1)
            {
                // -9999 is this client's own code for a failed exchange. It is returned without
                // looking at oned, so it cannot be confused with a status code from the server.
                return -9999;
            }

            short RtCode;

            // The status code is read little-endian on a little-endian host, because BitConverter
            // uses the host byte order. The server has to use the same order.
            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;

        }


        /// <summary>
        /// 結束 Server 端軟體
        /// </summary>
        /// <returns>
        ///	0: 正常
        /// </returns>
        public override short StopServer()
        {
            // This request has the same layout as DisConnect, with only the command number
            // differing.
            ushort cmd = 997;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;

        }


        /// <summary>
        /// 讀取M1DI 的輸入狀態信號
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="PortNo"> 輸入點號。1：DI1 2：DI2 3：DI3 4：DI4</param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_io_input(
            ushort RingNo,
            ushort SlaveIP,
            byte PortNo)
        {
            ushort cmd = 33;

            // PortNo goes out as a single byte, unlike RingNo and SlaveIP, which are 2 bytes each.
            // That makes the request 8 bytes long.
            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

				new byte[]{PortNo},
            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        /// 設定M1DO 的輸出狀態信號
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="PortNo"> 輸入點號。1：DI1 2：DI2 3：DI3 4：DI4</param>
        /// <param name="Val"> 訊號。1：Bit1 = 1  2：Bit2 = 2  3：Bit3 = 4  4：Bit4 = 8
        ///                                   5：Bit 5 ＝ 0x10       6：Bit 6  = 0x20   7：Bit 7  = 0x40  8：Bit 8  = 0x80
        ///                                   9：Bit 9  = 0x100    10：Bit 10  = 0x200   11：Bit 11  = 0x400  12：Bit 12  = 0x800
        ///                                   13：Bit 13 ＝ 0x1000   14：Bit 14  = 0x2000  15：Bit 15  = 0x4000 16：Bit 16  = 0x8000</param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_io_output(
            ushort RingNo,
            ushort SlaveIP,
            byte PortNo,
            byte Val)
        {
            ushort cmd = 32;

            // PortNo and Val are one byte each, so only bit values up to 0x80 fit in Val, even
            // though the table above lists values up to 0x8000.
            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

				new byte[]{PortNo},

				new byte[]{Val},

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        /// 讀取觸發(trigger)輸入點狀態
        /// 因為主設備 ( MR-HDP01 ) 上之觸發(trigger)的輸入點 和 輸出點 均為分開之迴路，
        /// 故本函式僅傳回觸發(trigger)輸入點之狀態。
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="Value"> 值：0 至 255</param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_io_input_all_ex(ushort RingNo, ushort SlaveIP, byte[] Value)
        {
            ushort cmd = 586;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            // Reply bytes after the 2-byte status are copied into Value. The caller's array length
            // decides how many are read: a length of 4 copies bytes 2 to 5.
            for (int i = 0; i < Value.Length; i++)
                Value[i] = oned[2 + i];

            short RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }

        /// <summary>
        /// 設定MR-HDP01 的輸出狀態信號
        /// 本函式設定由主設備 ( MR-HDP01 ) 上之觸發( trigger ) 所造成伺服進行 PR 指令移動
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="Value"> 值: 0至255</param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_io_output_all(ushort RingNo, ushort SlaveIP, byte[] Value)
        {
            List<byte> byts = new List<byte>();

            // Unlike the other requests, this frame carries no command number after the leading
            // zero byte. It is sent through the ClientWrite overload that takes the array
            // directly, instead of going through oned.
            byts.Add(0);
            byts.AddRange(BitConverter.GetBytes(RingNo));
            byts.AddRange(BitConverter.GetBytes(SlaveIP));

            // Each element of Value is widened to int before conversion, so every byte becomes 4
            // bytes on the wire. For example, Value {1, 2} adds 01 00 00 00 02 00 00 00.
            foreach (int i in Value)
                byts.AddRange(BitConverter.GetBytes(i));

            // The frame is 1 + 2 + 2 + 4 × Value.Length bytes. With three values, that is 17
            // bytes.
            byte[] array = byts.ToArray();
            int length = array.Length;
            ClientWrite(array, length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode = (short)BitConverter.ToInt16(oned, 0);
            return RtCode;
        }

        /// <summary>
        /// M1 模組初始化
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_initial(
            ushort RingNo,
            ushort SlaveIP)
        {
            ushort cmd = 39;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        /// 設定脈波輸出形式
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="pls_outmode">
        ///	--    脈波輸出形式如下，請參考使用手冊
        ///	--    0: CW/CCW Positive Logic
        ///	--    1: CW/CCW Negative Logic
        ///	--    2: CW/CCW Increase/ Decrease
        ///	--    3: PULSE/DIR Positive Logic
        ///	--    4: PULSE/DIR Negative Logic
        ///	--    5: Phase A/B P-Logic x1
        ///	--    6: Phase A/B P-Logic x2
        ///	--    7: Phase A/B P-Logic x4
        ///	--    8: Phase A/B N-Logic x1
        ///	--    9: Phase A/B N-Logic x2
        ///	--    10: Phase A/B N-Logic x4
        /// </param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_set_pls_outmode(
            ushort RingNo,
            ushort SlaveIP,
            ushort pls_outmode)
        {
            // Modes 5 and 7 are swapped before sending, so the value sent for 5 is 7 and for 7 is
            // 5; every other mode goes out unchanged. The server's numbering of the A/B x1 and x4
            // modes therefore differs from the table above, and removing this swap would make
            // those two settings trade places.
            switch (pls_outmode)
            {
                case 5: pls_outmode = 7;
                    break;

                case 7: pls_outmode = 5;
                    break;

            }


            ushort cmd = 40;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

                 BitConverter.GetBytes(pls_outmode),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        /// 設定脈波輸入形式
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="pls_iptmode"> 脈波輸入形式
        ///
        ///   -- 脈波輸出形式如下，請參考使用手冊
        ///	--    0: CW/CCW Positive Logic
        ///	--    1: CW/CCW Negative Logic
        ///	--    2: CW/CCW Increase/ Decrease
        ///	--    3: PULSE/DIR Positive Logic
        ///	--    4: PULSE/DIR Negative Logic
        ///	--    5: Phase A/B P-Logic x1
        ///	--    6: Phase A/B P-Logic x2
        ///	--    7: Phase A/B P-Logic x4
        ///	--    8: Phase A/B N-Logic x1
        ///	--    9: Phase A/B N-Logic x2
        ///	--    10: Phase A/B N-Logic x4
        ///
        /// </param>
        /// <param name="pls_iptdir"> 計數方向</param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_set_pls_iptmode(
            ushort RingNo,
            ushort SlaveIP,
            ushort pls_iptmode,
            ushort pls_iptdir)
        {
            ushort cmd = 41;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

				BitConverter.GetBytes(pls_iptmode),
				BitConverter.GetBytes(pls_iptdir),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        /// 選擇回授脈波來源
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="FbkSrc"> 回授脈波來源
        ///	--    0: 選擇內部脈波產生器
        ///	--    1: 選擇外部輸入之脈波
        ///	--    2: 選擇 SSCNET II 通訊之馬達回授脈波
        /// </param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_set_feedback_src(
            ushort RingNo,
            ushort SlaveIP,
            ushort FbkSrc)
        {
            ushort cmd = 42;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

				BitConverter.GetBytes(FbkSrc),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        /// 讀取目前指令位置計數器
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="Cmd"> 指令位置值</param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_get_command(
            ushort RingNo,
            ushort SlaveIP,
            ref int Cmd)
        {
            ushort cmd = 74;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            // The command position is a 4-byte value that follows the 2-byte status code.
            Cmd = (int)BitConverter.ToInt32(oned, 2);


            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        ///	讀取目前指令位置計數器
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP">[型態 List&lt;ushort&gt;, in] Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="Cmd">[型態 int[], out] 指令位置值</param>
        /// <returns cref="void">
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_get_command_all(ushort RingNo, List<ushort> SlaveIP, int[] Cmd)
        {

            ushort cmd = 452;
            List<byte> byts = new List<byte>();

            byts.Add(0);
            byts.AddRange(BitConverter.GetBytes(cmd));
            byts.AddRange(BitConverter.GetBytes(RingNo));
            // SlaveIP.Count is an int, so the station count goes out as 4 bytes while each station
            // number that follows is 2 bytes. With 3 stations, the request is 1 + 2 + 2 + 4 + 6 =
            // 15 bytes.
            byts.AddRange(BitConverter.GetBytes(SlaveIP.Count));
            foreach (ushort i in SlaveIP)
                byts.AddRange(BitConverter.GetBytes(i));

            byte[] array = byts.ToArray();

            // The request is copied by hand into the shared oned buffer, the same place twod2oned
            // fills for the other calls, so ClientWrite sends only the first length bytes of
            // it. oned must be at least as long as this request.
            for (int i = 0; i < array.Length; i++)
            {
                oned[i] = array[i];
            }
            int length = array.Length;



            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            // The reply holds one 4-byte value per requested station, starting after the 2-byte
            // status code. Station i is read at offset 2 + 4i, so the third station is at byte 10.
            // Cmd must have at least SlaveIP.Count elements.
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                Cmd[i] = BitConverter.ToInt32(oned, 2 + (4 * (i)));
            }




            short RtCode = (short)BitConverter.ToInt16(oned, 0);
            return RtCode;

        }

        /// <summary>
        /// 讀取目前 feedback 位置計數器
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="Pos"> 歸零後的距離值</param>
        /// <returns cref="void">
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_get_position(
            ushort RingNo,
            ushort SlaveIP,
            ref int Pos)
        {
            ushort cmd = 76;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }


            Pos = (int)BitConverter.ToInt32(oned, 2);


            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        ///	讀取目前 feedback 位置計數器
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP">[型態 List&lt;ushort&gt;, in] Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="Pos">[型態 int[], out] 歸零後的距離值</param>
        /// <returns cref="void">
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_get_position_all(ushort RingNo, List<ushort> SlaveIP, int[] Pos)
        {
            ushort cmd = 453;
            List<byte> byts = new List<byte>();

            byts.Add(0);
            byts.AddRange(BitConverter.GetBytes(cmd));
            byts.AddRange(BitConverter.GetBytes(RingNo));
            // The count is written as a 4-byte int, but each station number is written as 2 bytes.
            // The server has to parse the request with that layout.
            byts.AddRange(BitConverter.GetBytes(SlaveIP.Count));
            foreach (ushort i in SlaveIP)
                byts.AddRange(BitConverter.GetBytes(i));

            byte[] array = byts.ToArray();

            // The request is staged in oned because ClientWrite(int) sends from that shared
            // buffer.
            for (int i = 0; i < array.Length; i++)
            {
                oned[i] = array[i];
            }
            int length = array.Length;
            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            // The reply carries 4-byte positions in request order, starting at offset 2. Station i
            // is at 2 + 4i, and Pos must have at least SlaveIP.Count elements.
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                Pos[i] = BitConverter.ToInt32(oned, 2 + (4 * (i)));
            }

            short RtCode = (short)BitConverter.ToInt16(oned, 0);
            return RtCode;

        }

        /// <summary>
        /// 回歸指令位置計數器歸零
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <returns cref="void">
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_reset_command(
            ushort RingNo,
            ushort SlaveIP)
        {
            ushort cmd = 75;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        /// 回歸 feedback 位置計數器歸零
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <returns cref="void">
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_reset_position(
            ushort RingNo,
            ushort SlaveIP)
        {
            ushort cmd = 78;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        /// 讀取 feedback 速度
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="speed"> 目前回授速度</param>
        /// <returns cref="void">
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_get_current_speed(
            ushort RingNo,
            ushort SlaveIP,
            ref double speed)
        {
            ushort cmd = 82;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            // The speed is an 8-byte double read at offset 2, so the reply must be at least 10
            // bytes long.
            speed = (double)BitConverter.ToDouble(oned, 2);

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }

        /// <summary>
        /// 讀取 feedback 速度
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP">[型態 List&lt;ushort&gt;, in] Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param> 
        /// <param name="speed">[型態double[], out] 目前回授速度</param>
        /// <returns cref="void">
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_get_current_speed_all(ushort RingNo, List<ushort> SlaveIP, double[] speed)
        {
            ushort cmd = 454;
            List<byte> byts = new List<byte>();

            byts.Add(0);
            byts.AddRange(BitConverter.GetBytes(cmd));
            byts.AddRange(BitConverter.GetBytes(RingNo));

            // The count field is 4 bytes wide, while each station number is 2.
            byts.AddRange(BitConverter.GetBytes(SlaveIP.Count));

            foreach (ushort i in SlaveIP)
                byts.AddRange(BitConverter.GetBytes(i));

            byte[] array = byts.ToArray();

            for (int i = 0; i < array.Length; i++)
            {
                oned[i] = array[i];
            }
            int length = array.Length;
            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            // Speeds are 8-byte doubles, so station i is read at 2 + 8i. The second station starts
            // at byte 10, and the reply needs 2 + 8 × Count bytes.
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                speed[i] = (double)BitConverter.ToDouble(oned, 2 + (8 * (i)));
            }

            short RtCode = (short)BitConverter.ToInt16(oned, 0);
            return RtCode;

        }


        /// <summary>
        /// 讀取 IO 狀態
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="IO_status"> IO 狀態
        ///	--     Bit 3 = 0 ：LTC OFF                               Bit 4 = 0 ：PCS OFF                              Bit 5 = 0 ：CLR OFF
        ///	--     Bit 6 = 0 ：STOP 開路                           Bit 7 = 0 ：CHA 開路                             Bit 8 = 0 ：CHB 開路
        ///	--     Bit 9 = 0 ：EMG 開路                            Bit 10 = 0 ：ALM 開路                           Bit 11 = 0 ：ERC 開路（未含ERC功能)
        ///	--     Bit 12 = 0 ：SSCNET 中斷                        Bit 13 = 0 ：未使用                              Bit 14 = 0 ：未使用
        ///	--     Bit 15 = 0 ：WDT 時間窗格接收不正常    Bit 16 = 0 ：再激磁中                          Bit 17 = 0 ：CPU RESET 或重新再激磁 狀態中
        ///	--Bit 18 = 0 ：電源 OFF                             Bit 19 = 0 ：SRV OFF                            Bit 20 = 0 ：CRC 錯誤 (SSCNET 鮑率錯誤)
        ///	--Bit 21 = 0 ：SSCNET 通訊不正常
        ///
        ///	--     Bit 0 = 1 ：FEED-BACK 脈波為正轉方向       Bit 1 = 1 ：INP OFF                                Bit 2 = 1 ：RLS 運轉中(多重啟動)
        ///
        /// </param>
        /// <returns cref="void">
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_get_io_status(
            ushort RingNo,
            ushort SlaveIP,
            ref uint IO_status)
        {
            ushort cmd = 56;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }


            // The 32-bit IO status word follows the status code.
            IO_status = (uint)BitConverter.ToUInt32(oned, 2);

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        /// This is the multi-station form of mnet_m1_get_io_status, using command 455. The request
        /// is the leading zero byte, the command, the ring number, a 4-byte station count and then
        /// 2 bytes per station.
        /// </summary>
        public override short mnet_m1_get_io_status_all(ushort RingNo, List<ushort> SlaveIP, uint[] IO_status)
        {
            ushort cmd = 455;
            List<byte> byts = new List<byte>();

            byts.Add(0);
            byts.AddRange(BitConverter.GetBytes(cmd));
            byts.AddRange(BitConverter.GetBytes(RingNo));
            byts.AddRange(BitConverter.GetBytes(SlaveIP.Count));
            foreach (ushort i in SlaveIP)
                byts.AddRange(BitConverter.GetBytes(i));

            byte[] array = byts.ToArray();

            for (int i = 0; i < array.Length; i++)
            {
                oned[i] = array[i];
            }
            int length = array.Length;
            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            // Each status word is 4 bytes long, so station i is read at 2 + 4i.
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                IO_status[i] = BitConverter.ToUInt32(oned, 2 + (4 * (i)));
            }

            short RtCode = (short)BitConverter.ToInt16(oned, 0);
            return RtCode;

        }

        /// <summary>
        /// 檢查軸是否在運轉中或運轉已完成
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="MoSt"> 軸是否在運轉中或運轉已完成
        ///	--        Bit 0 = 0：飛行速度曲線產生結束
        ///	--        Bit 1 = 0：減速中
        ///	--        Bit 2 = 0：減速停止中
        ///	--        Bit 3 = 0：加速中
        ///	--        Bit 4 = 0：H/W CHA signal 在OFF 的狀態
        ///	--        Bit 5 = 0：H/W CHB signal 在OFF 的狀態
        ///	--        Bit 6 = 0：H/W STOP signal 在OFF 的狀態 或是 S-Curve 加減速過程中受到 STOP 訊號影響
        ///	--        Bit 7 = 0：E平滑替換狀態
        ///	--                  Bit 8 = 0：馬達定位狀態
        /// </param>
        /// <returns cref="void">
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_motion_done(
            ushort RingNo,
            ushort SlaveIP,
            ref ushort MoSt)
        {
            ushort cmd = 68;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            // The motion status is 2 bytes long and sits right after the status code.
            MoSt = (ushort)BitConverter.ToUInt16(oned, 2);

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }


        /// <summary>
        /// This is the multi-station form of mnet_m1_motion_done, using command 456. Its request
        /// layout matches the other list-based reads.
        /// </summary>
        public override short mnet_m1_motion_done_all(ushort RingNo, List<ushort> SlaveIP, ushort[] MoSt)
        {
            ushort cmd = 456;
            List<byte> byts = new List<byte>();

            byts.Add(0);
            byts.AddRange(BitConverter.GetBytes(cmd));
            byts.AddRange(BitConverter.GetBytes(RingNo));
            byts.AddRange(BitConverter.GetBytes(SlaveIP.Count));
            foreach (ushort i in SlaveIP)
                byts.AddRange(BitConverter.GetBytes(i));

            byte[] array = byts.ToArray();

            for (int i = 0; i < array.Length; i++)
            {
                oned[i] = array[i];
            }
            int length = array.Length;
            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            // Motion status words are 2 bytes each, so station i is read at 2 + 2i. The second
            // station is at byte 4.
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                MoSt[i] = BitConverter.ToUInt16(oned, 2 + (2 * (i)));
            }

            short RtCode = (short)BitConverter.ToInt16(oned, 0);
            return RtCode;

        }

        /// <summary>
        /// 設定軸 ALM 功能
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="alm_logic"> ALM 回授狀態
        ///	--    0: 負論理
        ///	--    1: 正論理
        /// </param>
        /// <param name="alm_mode"> ALM 訊號產生時動作模式
        ///	--    0: 緊急停止模式，設定 ALM 訊號 0n 代表緊急停止
        ///	--    1: 平滑停止模式，設定 ALM 訊號 0n 代表平滑停止
        /// </param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_set_alm(ushort RingNo
			,ushort SlaveIP
			,ushort alm_logic
			,ushort alm_mode)
		{
			ushort cmd = 44;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(alm_logic),
				BitConverter.GetBytes(alm_mode),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 設定軸 INP 功能
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="inp_enable"> INP 啟用
        ///	--     0: 禁用 INP 功能
        ///	--     1: 啟用INP 功能
        /// </param>
		/// <param name="inp_logic"> INP 輸出訊號邏輯
        ///	--     0: 負論理
        ///	--     1: 正論理
        /// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_inp( ushort RingNo
			, ushort SlaveIP
			, ushort inp_enable
			, ushort inp_logic)
		{
			ushort cmd = 45;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(inp_enable),
				BitConverter.GetBytes(inp_logic),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 設定軸 brake 功能
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="erc_logic"> erc 輸出訊號邏輯
        ///	--     0: 負論理
        ///	--     1: 正論理
        /// </param>
		/// <param name="erc_on_time">
        ///	--     保留不用，請填入 0
        /// </param>
		/// <param name="erc_off_time"> erc 啟動時間
		///	--    Erc 推命令後，命令狀態碼（motion status code）變為 停止狀態（-2145816496）
		///	--    的時間。
		/// 
        ///	--     Range：10 to 32767 ms
        /// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_erc( ushort RingNo
			, ushort SlaveIP
			, ushort erc_logic
			, ushort erc_on_time
			, ushort erc_off_time)
		{
			ushort cmd = 46;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(erc_logic),
				BitConverter.GetBytes(erc_on_time),
				BitConverter.GetBytes(erc_off_time),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 控制 brake ON/OFF
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="on_off"> ERC 控制狀態
        ///	--     0: 關閉 ERC 功能
		///   --     1: 啟動 ERC 功能
		/// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_erc_on( ushort RingNo
			, ushort SlaveIP
			, short on_off)
		{
			ushort cmd = 47;
			
			// on_off is a short, so it is still sent as 2 bytes.
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(on_off),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		/// <summary>
		/// 控制伺服致動器(servo actuator) ON/OFF
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="on_off"> 伺服致動器(Servo actuator)動作狀態
        ///	--     0: 對 MR-J4 及 MR-JE 啟動伺服致動器(servo actuator)動作狀態
		///   --     1: 對MR-J3 啟動伺服致動器(servo actuator)動作狀態
        ///	--     2: 對 MR-J4 及 MR-JE 關閉伺服致動器(servo actuator)動作狀態
        ///   --     3: 對MR-J3 關閉伺服致動器(servo actuator)動作狀態
		/// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_svon( ushort RingNo
			, ushort SlaveIP
			, ushort on_off)
		{
			ushort cmd = 52;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(on_off),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 設定雷射截斷動作啟動
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="on_off"> 雷射截斷動作啟動狀態
		///	--    0: 禁用雷射截斷功能。
		///	--    1: 啟動雷射截斷功能。
		/// </param>
        /// <returns cref="void">
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_ralm( ushort RingNo
			, ushort SlaveIP
			, ushort on_off)
		{
			ushort cmd = 48;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				BitConverter.GetBytes(on_off),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 設定 SSCNet II(Ⅱ) 通訊中斷時發生減速停止
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="sd_enable"> 0x01: 使用 SD 功能，
		///                         0x00: 不使用 SD 功能
        /// </param>
		/// <param name="sd_logic"> 0x01: 正論理
		///                         0x00: 負論理
        /// </param>
		/// <param name="sd_latch"> 0x01: 使用 SD 暫存功能
		///                         0x00: 不使用 SD 暫存功能
        /// </param>
		/// <param name="sd_mode">  0x01: 使用緊急停止模式
        ///				    0x00: 使用平滑停止模式
        /// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_sd( ushort RingNo
			, ushort SlaveIP
			, short sd_enable
			, short sd_logic
			, short sd_latch
			, short sd_mode)
		{
			ushort cmd = 49;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(sd_enable),
				BitConverter.GetBytes(sd_logic),
				BitConverter.GetBytes(sd_latch),
				BitConverter.GetBytes(sd_mode),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 設定 LTC 訊號邏輯
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="ltc_logic"> LTC 訊號邏輯</param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_ltc_logic( ushort RingNo
			, ushort SlaveIP
			, ushort ltc_logic)
		{
			ushort cmd = 91;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(ltc_logic),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
        /// <summary>
        /// 設定 PCS/RBK 功能
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="pcs_logic"> PCS  Sinal Logic
        ///	--     0: 負論理
        ///	--     1: 正論理
        /// </param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_set_pcs( ushort RingNo
		,ushort SlaveIP
		,ushort pcs_logic)
		{
			ushort cmd = 50;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(pcs_logic),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 設定 CLR 功能
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="clr_logic"> CLR  Sinal Logic
        ///	--     0: 負論理
        ///	--     1: 正論理
        /// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_clr( ushort RingNo
			, ushort SlaveIP
			, ushort clr_logic)
		{
			ushort cmd = 51;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(clr_logic),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 發生減速停止
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_sd_stop( ushort RingNo
			, ushort SlaveIP)
		{
			ushort cmd = 66;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 發生緊急停止
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_emg_stop( ushort RingNo
			, ushort SlaveIP)
		{
			ushort cmd = 67;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 設定 T 型曲線速度規劃
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="StrVel"> 起始速度</param>
		/// <param name="MaxVel"> 最高速度</param>
		/// <param name="Tacc"> 加速時間</param>
		/// <param name="Tdec"> 減速時間</param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_tmove_speed(
            ushort RingNo,
            ushort SlaveIP,
            double StrVel,
            double MaxVel,
            double Tacc,
            double Tdec)
		{
			ushort cmd = 62;
			
			// Each speed or time is sent as an 8-byte double. The request is 1 + 2 + 2 + 2 + 4 × 8
			// = 39 bytes.
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(StrVel),
				BitConverter.GetBytes(MaxVel),
				BitConverter.GetBytes(Tacc),
				BitConverter.GetBytes(Tdec),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 設定 S 型曲線速度規劃
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="StrVel"> 起始速度</param>
		/// <param name="MaxVel"> 最高速度</param>
		/// <param name="Tacc"> 加速時間</param>
		/// <param name="Tdec"> 減速時間</param>
		/// <param name="SVacc"> 第二速度</param>
		/// <param name="SVdec"> 減速第二速度</param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_smove_speed(
            ushort RingNo,
            ushort SlaveIP,
            double StrVel,
            double MaxVel,
            double Tacc,
            double Tdec,
            double SVacc,
            double SVdec)
		{
			ushort cmd = 63;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(StrVel),
				BitConverter.GetBytes(MaxVel),
				BitConverter.GetBytes(Tacc),
				BitConverter.GetBytes(Tdec),
				BitConverter.GetBytes(0),
				BitConverter.GetBytes(SVdec),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 發生 PR 指令移動
		/// PR 指令移動是相對於發出移動命令時的位置，所以指定移動一段距離，需由以下式子算出
		///	指令移動量 = 離 Home 的位置 + 指定移動量
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="Distance"> 指令移動量</param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_start_r_move(
            ushort RingNo,
            ushort SlaveIP,
            int Distance)
		{
			ushort cmd = 64;
			
			// Distance goes out as a 4-byte signed int, so negative distances are allowed by the
			// encoding.
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(Distance),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 發生 PA 指令移動
		/// PA 指令移動是直接指定位置
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="Pos"> 指令移動量</param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_start_a_move(
            ushort RingNo,
            ushort SlaveIP,
            int Pos)
		{
			ushort cmd = 65;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(Pos),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 發生 V 速度移動
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="Dir"> 0x00:正方向移動
        ///                    0x01:負方向移動
        /// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_v_move(
            ushort RingNo,
            ushort SlaveIP,
            byte Dir)
		{
			ushort cmd = 58;
			
			// Dir is a single byte, so its value has to fit in 0 to 255.
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				new byte[]{Dir},
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 發生原點復歸移動控制
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="Dir"> 原點復歸方向
        ///	--     0x00: 正方向開始
        ///	--     0x01: 負方向開始
        /// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_start_home_move(
            ushort RingNo,
            ushort SlaveIP,
            byte Dir)
		{
			ushort cmd = 69;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				new byte[]{Dir},
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 設定回原點參數
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="home_mode"> 回歸機械原點模式
        ///	--     0:模式 1,    1:模式 2,   2:模式 3,   3:模式 4,   4:模式 5
        /// </param>
		/// <param name="org_logic"> 回歸機械原點啟動邏輯設定，
        ///	--     0:負論理，   1:正論理
        /// </param>
		/// <param name="ez_logic"> Z 相訊號啟動邏輯設定
        ///	--     0:負論理,    1:正論理
        /// </param>
		/// <param name="ez_count"> Z 相訊號啟動次數 0~65535
		/// </param>
		/// <param name="erc_out"> 回歸機械原點執行過程中是否要推出 erc 訊號
        ///	--     0:不推 ERC, 1:推 ERC
        /// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_set_home_config( ushort RingNo
			, ushort SlaveIP
			, ushort home_mode
			, ushort org_logic
			, ushort ez_logic
			, ushort ez_count
			, ushort erc_out)
		{
			ushort cmd = 70;
			
			// All five homing settings go out as 2-byte values in the order of the parameters.
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				BitConverter.GetBytes(home_mode),
				BitConverter.GetBytes(org_logic),
				BitConverter.GetBytes(ez_logic),
				BitConverter.GetBytes(ez_count),
				BitConverter.GetBytes(erc_out),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 發生 Leave original 動作指令
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="Dir"> 0x00: 正方向移動
        ///                    0x01: 負方向移動
        /// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_start_home_escape( ushort RingNo
			, ushort SlaveIP
			, byte Dir)
		{
			ushort cmd = 72;
			
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				new byte[]{Dir},
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 發生原點復歸移動控制
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="Dir"> 0x00: 正方向移動
        ///                    0x01: 負方向移動
        /// </param>
		/// <param name="ORGOffset">[型態 double, in] 把緩衝器偏移量加入回歸機械原點資料中以用來決定機械原點位置
		///	--         (÷指令單位)
		/// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_start_home_search( ushort RingNo
			, ushort SlaveIP
			, byte Dir
			, double ORGOffset)
		{
			ushort cmd = 71;
			
			// Dir is 1 byte and the offset that follows it is an 8-byte double, so the offset
			// starts at byte 8 of the request.
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
				new byte[]{Dir},
				
				BitConverter.GetBytes(ORGOffset),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}
		
		
		/// <summary>
		/// 讀取軸相關 error 狀況
		/// </summary>
		/// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
		/// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
		/// <param name="ErrorStatus"> 發生錯誤時的狀態值
		///	--                   Bit 0 = 1 ：軸號錯誤
		///	--                   Bit 1 = 1 ：站號錯誤
		///	--                   Bit 2 = 1 ：發生軸的 alarm
		///	--                   Bit 3 = 1 ：執行遠端指令時發生 alarm
		///	--                   Bit 4 = 1 ：Parameter 的Range外
		///	--                   Bit 5 = 1 ：motion mode 錯誤
		///	--                   Bit 6 = 1 ：方向指定錯誤
		///	--                   Bit 7 = 1 ：Control Block No. 錯誤
		///	--                   Bit 8 = 1 ：座標範圍外
		///	--                   Bit 9 = 1 ：INP Timeout
		///	--                   Bit 10 = 1 ：Servo OFF 狀態
		///	--                   Bit 11 = 1 ：RBK Time over
		///	--                   Bit 12 = 1 ：S-pattern 的 I/O pattern 錯誤
		///	--                   Bit 13 = 1 ：RUSH SW ON
		///	--                   Bit 14 = 1 ：速度超過範圍
		///	--                   Bit 15 = 1 ：直線軸脈波單位超過範圍
		///	--                   Bit 16 = 1 ：SSCNET Timeout error
		///	--                   Bit 17 = 1 ：Axis alarm in the other MR-HDP01
		///	--                   Bit 18 = 1 ：SSCNET motion operation command error
		///	--                   Bit 19 = 1 ：Wait for more than 1 sec for the remote command
		/// </param>
		/// <returns>
		///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
		/// </returns>
		public override short mnet_m1_check_error( ushort RingNo
			, ushort SlaveIP
			, ref int ErrorStatus)
		{
			ushort cmd = 112;
			
			// The error status comes back as a 4-byte value after the status code.
			byte[][] twod = new byte[][] {
				
				new byte[1],
				
				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),
				
            };
			
			int length = twod2oned(twod);
			
			ClientWrite(length);
			
			length = ClientRead();
			
			if( length == 1 )
			{
				return -9999;
			}
			
			
			// The error bits are read as a signed int, so a value with bit 31 set would come out
			// negative.
			ErrorStatus =(int)BitConverter.ToInt32(oned,2);
			
			short RtCode;
			
			RtCode =(short)BitConverter.ToInt16(oned,0);
			
			return RtCode;
		}

        /// <summary>
        /// 讀取 Axis status
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="cmd"> 命令位置值</param>
        /// <param name="pos"> 編碼器值</param>
        /// <param name="spd"> 目前回授速度</param>
        /// <param name="iosts">
        ///	--    [IO 狀態]
        ///	--    Bit 0 = 1：FEED-BACK 脈波為正轉方向
        ///	--    Bit 1 = 1：INP OFF
        ///	--    Bit 2 = 1：RLS 運轉中(多重啟動)
        ///	--    Bit 3 = 0：LTC OFF
        ///	--    Bit 4 = 0：PCS OFF
        ///	--    Bit 5 = 0：CLR OFF
        ///	--    Bit 6 = 0：STOP 開路
        ///	--    Bit 7 = 0：CHA 開路
        ///	--    Bit 8 = 0：CHB 開路
        ///	--    Bit 9 = 0：EMG 開路
        ///	--    Bit 10 = 0：ALM 開路
        ///	--    Bit 11 = 0：ERC 開路（未含ERC功能)
        ///	--    Bit 12 = 0：SSCNET 中斷
        ///	--    Bit 13 = 0：未使用
        ///	--    Bit 14 = 0：未使用
        ///	--    Bit 15 = 0：WDT 時間窗格接收不正常
        ///	--    Bit 16 = 0：再激磁中
        ///	--    Bit 17 = 0：CPU RESET 或重新再激磁 狀態中
        ///	--    Bit 18 = 0：電源 OFF
        ///	--    Bit 19 = 0：SRV OFF
        ///	--    Bit 20 = 0：CRC 錯誤 (SSCNET 鮑率錯誤)
        ///	--    Bit 21 = 0：SSCNET 通訊不正常
        /// </param>
        /// <param name="mcsts">
        ///	--    [軸是否在運轉中或運轉已完成]
        ///	--    Bit 0 = 0：飛行速度曲線產生結束
		///	--    Bit 1 = 0：減速中
        ///	--    Bit 2 = 0：減速停止中
        ///	--    Bit 3 = 0：加速中
        ///	--    Bit 4 = 0：H/W CHA signal 在OFF 的狀態
        ///	--    Bit 5 = 0：H/W CHB signal 在OFF 的狀態
        ///	--    Bit 6 = 0：H/W EMG signal 在OFF 的狀態 或是 S-Curve 加減速過程中受到
        ///	--    STOP 訊號影響
        ///	--    Bit 7 = 0：E平滑替換狀態
        ///	--    Bit 8 = 0：馬達定位狀態
        /// </param>
        /// <param name="ersts">
        ///	--    [發生錯誤時的狀態值]
        ///	--    Bit 0 = 1：軸號錯誤
        ///	--    Bit 1 = 1：站號錯誤
        ///	--    Bit 2 = 1：發生軸 alarm
        ///	--    Bit 3 = 1：執行遠端指令發生 ALARM
        ///             --    Bit 4 = 1：超過 Parameter 範圍
        ///	--    Bit 5 = 1：motion mode 指定錯誤
        ///	--    Bit 6 = 1：方向指定錯誤
        ///	--    Bit 7 = 1：Control Block No.錯誤
        ///	--    Bit 8 = 1：座標範圍外
        ///	--    Bit 9 = 1：INP Time Out
        ///	--    Bit 10 = 1：Servo OFF 狀態
        ///	--    Bit 11 = 1：RBK Time Over
        ///	--    Bit 12 = 1：S-pattern 的 I/O pattern 指定出錯
        ///	--    Bit 13 = 1：RUSH SW ON
        ///	--    Bit 14 = 1：速度超過範圍
        ///	--    Bit 15 = 1：直線軸脈波單位超過範圍
        ///	--    Bit 16 = 1：SSCNET 誤差超過範圍
        ///	--    Bit 17 = 1：另一台 MR-HDP01 axis alarm 發生
        ///	--    Bit 18 = 1：SSCNET 指令錯誤
		///	--    Bit 19 = 1：Wait more than 1s for the remote command
        /// </param>
        /// <returns cref="void">
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_m1_get_all_status(ushort RingNo, ushort SlaveIP, ref int cmd, ref int pos, ref double spd, ref uint iosts, ref ushort mcsts, ref int ersts)
        {
            // The local is named sendCommand because the parameter cmd already holds the command
            // position output.
            ushort sendCommand = 457;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(sendCommand),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            // The reply layout is a 2-byte status, then int cmd at 2, int pos at 6, an 8-byte
            // double speed at 10, uint IO status at 18, ushort motion status at 22 and int error
            // status at 24, for 28 bytes in all. Changing any field width moves every offset after
            // it.
            cmd = (int)BitConverter.ToInt32(oned, 2);
            pos = (int)BitConverter.ToInt32(oned, 6);
            spd = (double)BitConverter.ToDouble(oned, 10);
            iosts = (uint)BitConverter.ToUInt32(oned, 18);
            mcsts = (ushort)BitConverter.ToUInt16(oned, 22);
            ersts = (int)BitConverter.ToInt32(oned, 24);

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
            
        }

        /// <summary>
        /// AI-08 Initialization
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_ai8_initial(ushort RingNo, ushort SlaveIP)
        {
            ushort cmd = 113;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }

        /// <summary>
        /// Setting AD conversion cycle
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="SetValue"> 0: 01.5 [ms]
        ///	--         1: 003.5[ms]
        ///	--         2: 007.5[ms]
        ///	--         3: 015.5[ms]
        ///	--         4: 031.5[ms]
        ///	--         5: 063.5[ms]
        ///	--         6: 0127.5 [ms]
        ///	--         7: 0255.5 [ms]
        ///	--         8: 0000.5 [ms]
        /// </param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_ai8_set_cycle_time(
            ushort RingNo,
            ushort SlaveIP,
            byte SetValue)
        {
            ushort cmd = 115;

            // SetValue is sent as one byte holding the cycle index from the table.
            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

				new byte[]{SetValue},

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }

        /// <summary>
        /// Enable / disable of device I/O (A-D conversion)
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="EnableDevice"> 0: Disable device I/O (stops the AD conversion)
        ///	--         1: Enable device I/O (performs AD conversion)
        /// </param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_ai8_enable_device(
            ushort RingNo,
            ushort SlaveIP,
            byte EnableDevice)
        {
            ushort cmd = 116;

            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

				new byte[]{EnableDevice},

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }

        /// <summary>
        /// Setting Enable/Disable AD Conversion Channel
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="ChannelNo"> AD Conversion Channel No. (0 to 7)
        /// </param>
        /// <param name="Enable"> AD Conversion Channel Enable status
        ///	--     1: AD Conversion Channel Enable
        ///	--     0: AD Conversion Channel Disable
        /// </param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_ai8_enable_channel(
            ushort RingNo,
            ushort SlaveIP,
            ushort ChannelNo,
            byte Enable)
        {
            ushort cmd = 117;

            // ChannelNo is 2 bytes and Enable is 1 byte, which makes the request 10 bytes long.
            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

				BitConverter.GetBytes(ChannelNo),

				new byte[]{Enable},

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }

        /// <summary>
        /// Setting AD resolution
        /// </summary>
        /// <param name="RingNo"> 訊號迴路號碼，範圍：0～7</param>
        /// <param name="SlaveIP"> Slave 端模組站號。此站號為 16bit 之數字，0～15 對應 SSCNet 第一號機站號，16～31 對應 SSCNet 第二號機站號。</param>
        /// <param name="ChannelNo"> AD Conversion Channel No. (0 to 7)
        /// </param>
        /// <param name="Gain"> AD Conversion Channel Gain
        ///	--         0:  +-10 [V] resolution 12 Bit
        ///	--         1:  +-05 [V] resolution 12 Bit
        ///	--         2:  +-02 [V] resolution 12 Bit
        ///	--         3:  +-01 [V] resolution 12 Bit
        ///	--         4:  0 - 10 [V] resolution 12 Bit
        ///	--         5:  0 - 05 [V] resolution 12 Bit
        ///	--         6:  0 - 02 [V] resolution 12 Bit
        ///	--         7:  0 - 01 [V] resolution 12 Bit
        ///	--         8:  +-10 [V] resolution 15 Bit
        ///	--         9:  +-05 [V] resolution 15 Bit
        ///	--         10: +-02 [V] resolution 15 Bit
        ///	--         11: +-01 [V] resolution 15 Bit
        ///	--         12: 0 - 10 [V] resolution 15 Bit
        ///	--         13: 0 - 05 [V] resolution 15 Bit
        ///	--         14: 0 - 02 [V] resolution 15 Bit
        ///	--         15: 0 - 01 [V] resolution 15 Bit
        /// </param>
        /// <returns>
        ///	回傳執行狀態碼：0為正常，若為負值則有錯誤發生。
        /// </returns>
        public override short mnet_ai8_set_channel_gain(
            ushort RingNo,
            ushort SlaveIP,
            ushort ChannelNo,
            byte Gain)
        {
            ushort cmd = 118;

            // Gain is sent as one byte after the 2-byte channel number.
            byte[][] twod = new byte[][] {

				new byte[1],

				BitConverter.GetBytes(cmd),
				BitConverter.GetBytes(RingNo),
				BitConverter.GetBytes(SlaveIP),

				BitConverter.GetBytes(ChannelNo),

				new byte[]{Gain},

            };

            int length = twod2oned(twod);

            ClientWrite(length);

            length = ClientRead();

            if (length == 1)
            {
                return -9999;
            }

            short RtCode;

            RtCode = (short)BitConverter.ToInt16(oned, 0);

            return RtCode;
        }
    }
}
