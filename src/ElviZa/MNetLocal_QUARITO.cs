namespace ElviZa
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.IO;

    public partial class MNetLocal_QUARITO : IMNet
    {
        #region 建構函式

        public MNetLocal_QUARITO()
        { }

        #endregion 建構函式

        #region 雜項函數

        /// <summary>
        /// This is a stub. It sends nothing and always reports 0, so callers get the success code
        /// without any transfer.
        /// </summary>
        public override short misc_send_file(byte type, byte[] file, int len)
        {
            return 0;
        }

        /// <summary>
        /// Reads a local file into the caller's buffer. It returns 0 on success and -1 for an
        /// unknown type, a missing file or a failed open. On those early -1 returns, len is left as
        /// it was.
        /// </summary>
        public override short misc_recv_file(byte type, byte[] file, ref int len, char[] cfilename)
        {
            Stream fs;
            int filesize = 0;
            string sFile = ".\\";
            StringBuilder sb = new StringBuilder();

            // The char array is copied as-is into the name, so any trailing '\0' padding stays in
            // the path string.
            for (int i = 0; i < cfilename.Length; i++)
            {
                sb.Append(cfilename[i]);
            }

            string DstFilePath = sb.ToString();

            switch (type)
            {
                // Type 0x01 uses the caller's name as the full path, relative or absolute. Type
                // 0x02 ignores the name and always reads the fixed file in the current working
                // directory.
                case 0x01: sFile = DstFilePath; break;
                case 0x02: sFile = sFile + "ai.kwcfg"; break;
                // Any other type fails before the file system is touched.
                default: return -1;
            }

            FileInfo f = new FileInfo(sFile);
            // The existence check only avoids the open call for a file that is not there. A file
            // removed after this check is caught by the try around File.Open instead.
            if (f.Exists)
            {
                // The length is cast to int, so the size is assumed to be below 2 GB. The buffer
                // must hold at least this many bytes, or Stream.Read throws because the offset
                // plus count would exceed the array.
                filesize = (int)(f.Length);
            }
            else
            {
                return -1;
            }

            try
            {
                // The file is opened read-only, so a second reader does not conflict on access
                // mode.
                fs = File.Open(sFile, FileMode.Open, FileAccess.Read);
            }
            catch (Exception)
            {
                return -1;
            }

            // A single Read call is made. len receives the number of bytes actually returned,
            // which may be fewer than filesize, so callers should use len rather than the file
            // size.
            len = fs.Read(file, 0, filesize);
            fs.Close();
            return 0;
        }

        /// <summary>
        /// This is a stub that always reports success (0) without writing anything.
        /// </summary>
        public override short misc_transfer_file(byte[] file, char[] cfilename, char[] path, int len)
        {
            return 0;
        }

        /// <summary>
        /// This is a stub that always reports success (0).
        /// </summary>
        public override short misc_load_file(char[] cfilename, char[] path, string tPath)
        {
            return 0;
        }

        /// <summary>
        /// This is a stub. filecount and filesize are left untouched, yet 0 is returned.
        /// </summary>
        public override short misc_get_files_name(char[] cpath, ref byte filecount, char[] subname, List<long> filesize)
        {
            return 0;
        }

        /// <summary>
        /// This is a stub. filename_len is left untouched, yet 0 is returned.
        /// </summary>
        public override short misc_download_file(byte fileno, string tPath, byte Mode, ref int filename_len, string subname, char[] sourcePath)
        {
            return 0;
        }

        /// <summary>
        /// This is a stub that always reports success (0).
        /// </summary>
        public override short misc_upload_file(string filefrom, string fileto)
        {
            return 0;
        }
        #endregion 雜項函數

        #region QUARITO

        /// <summary>
        /// This is a stub. Password1 keeps whatever value the caller passed in.
        /// </summary>
        public override short get_MyConfig_password1(ref string Password1)
        {
            return 0;
        }

        /// <summary>
        /// This is a stub. linknum keeps the caller's value.
        /// </summary>
        public override short get_linknum(ref short linknum)
        {
            return 0;
        }

        /// <summary>
        /// DisConnect
        /// </summary>
        /// <returns></returns>
        public override short DisConnect()
        {
            // Nothing is held open by this class, so disconnecting is a no-op that returns 0.
            return 0;
        }

        public override short StopServer()
        {
            // This is a no-op that returns 0.
            return 0;
        }

        /// <summary>
        /// 啟用驅動模式
        /// </summary>
        /// <param name="existcard"></param>
        /// <returns></returns>
        public override short l112_open(ref short existcard)
        {
            // This passes through to the driver. existcard receives the card count reported by the
            // driver.
            return Motionnet.PCI_L112._l112_open(ref existcard);
        }

        /// <summary>
        /// 啟用唯讀模式
        /// </summary>
        /// <param name="existcard">存在卡數量</param>
        /// <returns></returns>
        public override short l122_open(ref ushort existcard)
        {
            return Motionnet.PCI_L122._l122_open(ref existcard);
        }

        /// <summary>
        /// 關閉L122唯讀模式
        /// </summary>
        /// <param name="CardSwitchNo">卡號</param>
        /// <returns></returns>
        public override short _l122_close(ushort CardSwitchNo)
        {
            // CardSwitchNo is the card's switch number, as used in the matching open and
            // ring-config calls.
            return Motionnet.PCI_L122._l122_close(CardSwitchNo);
        }

        /// <summary>
        /// 規劃Ring架構
        /// </summary>
        /// <param name="CardSwitchNo">卡號</param>
        /// <param name="RingOfCard">第幾個virtual Ring</param>
        /// <param name="BaudRate">傳輸速度(0:500k,1:1M,2:2M,3:4M)</param>
        /// <returns></returns>
        public override short _l122_set_ring_config(ushort CardSwitchNo, ushort RingOfCard, ushort BaudRate)
        {
            // BaudRate is a code from 0 to 3, not a bit rate. It is forwarded unchanged.
            return Motionnet.PCI_L122._l122_set_ring_config(CardSwitchNo, RingOfCard, BaudRate);
        }
        #endregion QUARITO

        #region 驅動卡
        /// <summary>
        /// This and the other driver-card functions in this region are unsupported here. Each
        /// always returns -1 and leaves every ref argument unchanged, so callers must check the
        /// code before using outputs.
        /// </summary>
        public override short ezpac_initial(ref short existcard)
        {
            return -1;
        }
        /// <summary>
        /// 偵測PCI驅動卡類型
        /// </summary>
        /// <param name="type"> 型號 </param>
        /// <returns></returns>
        public override short ezpac_get_device_type(ref byte type)
        {
            return -1;
        }

        /// <summary>
        /// 取得驅動卡支援的Mnet埠數量
        /// </summary>
        /// <param name="cnt">數量</param>
        /// <returns></returns>
        public override short ezpac_get_mnet_ring_count(ref ushort cnt)
        {
            return -1;
        }


        /// <summary>
        /// 取得驅動卡Mnet埠傳輸率
        /// </summary>
        /// <param name="ring">驅動卡PORT號</param>
        /// <param name="baudrate">傳輸率</param>
        /// <returns></returns>
        public override short ezpac_get_mnet_baud_rate(ushort ring, ref byte baudrate)
        {
            return -1;
        }


        /// <summary>
        /// 設定驅動卡Mnet埠傳輸率
        /// </summary>
        /// <param name="ring">驅動卡PORT號</param>
        /// <param name="baudrate">傳輸率</param>
        /// <returns></returns>
        public override short ezpac_set_mnet_baud_rate(ushort ring, byte baudrate)
        {
            return -1;
        }

        /// <summary>
        /// 驅動卡讀取CPLD
        /// </summary>
        /// <param name="Offset">Offset值</param>
        /// <param name="Val">暫存變數</param>
        /// <returns></returns>
        public override short ezpac_read_cpld(ushort Offset, ref byte Val)
        {
            return -1;
        }


        /// <summary>
        /// 驅動卡寫入CPLD
        /// </summary>
        /// <param name="Offset">Offset值</param>
        /// <param name="Val">暫存變數</param>
        /// <returns></returns>
        public override short ezpac_write_cpld(ushort Offset, byte Val)
        {
            return -1;
        }

        /// <summary>
        /// 讀取驅動卡數位輸入訊號
        /// </summary>
        /// <param name="Val">Input值</param>
        /// <returns></returns>
        public override short ezpac_read_lio(ref byte Val)
        {
            return -1;
        }

        /// <summary>
        /// 寫入驅動卡數位輸出訊號
        /// </summary>
        /// <param name="Val">Input值</param>
        /// <returns></returns>
        public override short ezpac_write_lio(byte Val)
        {
            return -1;
        }

        /// <summary>
        /// 讀取驅動卡數位輸出訊號
        /// </summary>
        /// <param name="Val">Input值</param>
        /// <returns></returns>
        public override short ezpac_read_local_do(ref byte Val)
        {
            return -1;
        }

        /// <summary>
        /// 取得驅動卡序號編碼
        /// </summary>
        /// <param name="SecureID">驅動卡序號編碼</param>
        /// <returns></returns>
        public override short ezpac_get_secure_id(ref string SecureID)
        {
            return -1;
        }

        /// <summary>
        /// 依驅動卡序號編碼產生16 Bytes的AES Key
        /// </summary>
        /// <param name="SI_Key">標準編碼</param>
        /// <param name="SecureID">驅動卡序號編碼</param>
        /// <param name="AES_Key">產生16 Bytes的AES Key</param>
        /// <returns></returns>
        public override short ezpac_gen_aes_key(string SI_Key, string SecureID, ref string AES_Key)
        {
            return -1;
        }

        /// <summary>
        /// 初始化驅動卡RS232
        /// </summary>
        /// <param name="COMNo">COM Port number</param>
        /// <param name="StopBit">Stop Bit</param>
        /// <param name="Parity">Parity</param>
        /// <param name="Baudrate">Baudrate</param>
        /// <param name="Databit">Data Bit</param>
        /// <returns></returns>
        public override short ezpac_serial_open(byte COMNo, byte StopBit, byte Parity, int Baudrate, int Databit)
        {
            return -1;
        }


        /// <summary>
        /// 關閉驅動卡RS232
        /// </summary>
        /// <returns></returns>
        public override short ezpac_serial_close()
        {
            return -1;
        }

        /// <summary>
        /// 驅動卡寫入RS232
        /// </summary>
        /// <param name="MSG">寫入的訊息</param>
        /// <returns></returns>
        public override short ezpac_serial_write(char[] MSG)
        {
            return -1;
        }

        /// <summary>
        /// 驅動卡讀取RS232
        /// </summary>
        /// <param name="Receive">讀到的訊息</param>
        /// <returns></returns>
        public override short ezpac_serial_read(ref string Receive)
        {
            return -1;
        }

        /// <summary>
        /// 驅動卡蜂鳴
        /// </summary>
        /// <param name="Duration">持續時間</param>
        /// <param name="ONOFF">開關</param>
        /// <returns></returns>
        public override short ezpac_beep(uint Duration, byte ONOFF)
        {
            return -1;
        }

        /// <summary>
        /// 驅動卡運行燈(已由Windows管控)
        /// </summary>
        /// <param name="LEDNo">編號(0: run 1: alarm 2:err)</param>
        /// <param name="ONOFF">開關(0: Off ; 1: On; 2: Flash__500ms; 3: Flash__1s)</param>
        /// <returns></returns>
        public override short ezpac_set_led(byte LEDNo, byte ONOFF)
        {
            return -1;
        }

        /// <summary>
        /// 清空驅動卡FRAM
        /// </summary>
        /// <returns></returns>
        public override short ezpac_clear_fram()
        {
            return -1;
        }

        /// <summary>
        /// 驅動卡修復UID
        /// </summary>
        /// <param name="Unclear">產生清空資料</param>
        /// <returns></returns>
        public override short ezpac_read_fram(ref ushort Unclear)
        {
            return -1;
        }

        /// <summary>
        /// 讀取驅動卡旋鈕
        /// </summary>
        /// <param name="SwitchNo">旋鈕編號</param>
        /// <returns></returns>
        public override short ezpac_get_rotary_switch(ref byte SwitchNo)
        {
            return -1;
        }

        /// <summary>
        /// [驅動卡]同一軸重覆運動雙向來回~~主要配合PCS補償功能驗證精度
        /// </summary>
        /// <param name="AxisType">軸素類別(0:Step/Pulse,1:MPM)</param>
        /// <param name="Dir">單軸運動方向</param>
        /// <param name="VelProf">運動曲線(0:T曲線,1:雙S曲線)</param>
        /// <param name="MoveMode">運動模式(0:Relative, 1:Absolute, 2:Home Search, 3:Script Home, 4:V-move)</param>
        /// <param name="Ring">模組RING ID</param>
        /// <param name="IP">模組IP</param>
        /// <param name="AxisNo">模組AXIS NO</param>
        /// <param name="Interval">單次運動觸發下次運動的延遲時間</param>
        /// <param name="Dist">單次運動的運動量;當此值小於DIST2時,自動遞增運動量</param>
        /// <param name="Dist2">運動量加到此設定值時停止運動</param>
        /// <param name="SV">起始速度</param>
        /// <param name="MV">運動速度</param>
        /// <param name="Tacc">T曲線加速時間</param>
        /// <param name="Tdec">T曲線減速時間</param>
        /// <param name="SVacc">S曲線加速度</param>
        /// <param name="SVdec">S曲線減速度</param>
        /// <returns></returns>
        public override short Axis_Repeat_Move(byte AxisType, byte Dir, byte VelProf, byte MoveMode, ushort Ring, ushort IP, ushort AxisNo, int Interval, int Dist, int Dist2, double SV, double MV, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }

        /// <summary>
        /// [驅動卡]同一軸重覆運動雙向來回~~主要配合PCS補償功能驗證精度,讀取指定模組軸素重複運動計數器值
        /// </summary>
        /// <param name="Dir">紀錄算前進（Start）或後退（ESC）</param>
        /// <param name="Ring">模組RING ID</param>
        /// <param name="IP">模組IP</param>
        /// <param name="AxisNo">模組AXIS NO</param>
        /// <returns></returns>
        public override short Axis_Repeat_Stop(byte Dir, ushort Ring, ushort IP, ushort AxisNo)
        {
            return -1;
        }
        #endregion 驅動卡

        #region 運動子站控制

        /// <summary>
        /// The ring functions below forward to the MNet driver unchanged. The return value is the
        /// driver's own status code.
        /// </summary>
        public override short mnet_set_ring_config(ushort RingNo, ushort BaudRate)
        {
            return Motionnet.MNet._mnet_set_ring_config(RingNo, BaudRate);
        }
        public override short mnet_reset_ring(ushort RingNo)
        {
            return Motionnet.MNet._mnet_reset_ring(RingNo);
        }

        public override short mnet_start_ring(ushort RingNo)
        {
            return Motionnet.MNet._mnet_start_ring(RingNo);
        }

        /// <summary>
        /// 停止網路
        /// </summary>
        public override short mnet_stop_ring(ushort RingNo)
        {
            return Motionnet.MNet._mnet_stop_ring(RingNo);
        }
        #endregion 運動子站控制

        #region 子站管理 & 監控
        /// <summary>
        /// DevTable must be allocated by the caller with room for the driver's table. It is filled
        /// in place.
        /// </summary>
        public override short mnet_get_ring_active_table(ushort RingNo, uint[] DevTable)
        {
            return Motionnet.MNet._mnet_get_ring_active_table(RingNo, DevTable);
        }

        public override short mnet_get_ring_status(ushort RingNo, ref ushort Status)
        {
            return Motionnet.MNet._mnet_get_ring_status(RingNo, ref Status);
        }
        public override short mnet_get_slave_type(ushort RingNo, ushort SlaveIP, ref byte SlaveType)
        {
            return Motionnet.MNet._mnet_get_slave_type(RingNo, SlaveIP, ref SlaveType);
        }
        public override short mnet_get_msg_slave_type(ushort RingNo, ushort SlaveIP, ref ushort mSlaveType)
        {
            return Motionnet.MNet._mnet_get_msg_slave_type(RingNo, SlaveIP, ref mSlaveType);
        }
        #endregion 子站管理  & Monitoring

        #region #.1 Digital IO子站控制
        public override short mnet_io_input(ushort RingNo, ushort SlaveIP, byte PortNo)
        {
            return Motionnet.MNet._mnet_io_input(RingNo, SlaveIP, PortNo);
        }
        public override short mnet_io_output(ushort RingNo, ushort SlaveIP, byte PortNo, byte Val)
        {
            return Motionnet.MNet._mnet_io_output(RingNo, SlaveIP, PortNo, Val);
        }

        /// <summary>
        /// Value is filled in place by the driver, so it must be large enough for all input ports
        /// of the slave.
        /// </summary>
        public override short mnet_io_input_all_ex(ushort RingNo, ushort SlaveIP, byte[] Value)
        {
            return Motionnet.MNet._mnet_io_input_all_ex(RingNo, SlaveIP, Value);
        }

        /// <summary>
        /// 輸出DI子站所有DO狀態
        /// </summary>
        /// <param name="RingNo"></param>
        /// <param name="SlaveIP"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public override short mnet_io_output_all(ushort RingNo, ushort SlaveIP, byte[] Value)
        {
            // Value is sent as-is. Its length must cover every output port of the slave.
            return Motionnet.MNet._mnet_io_output_all(RingNo, SlaveIP, Value);
        }
        #endregion #.1 Digital IO子站控制

        #region 讀寫
        public override short mnet_get_ring_error_counter(ushort RingNo, ref ushort ErrCount)
        {
            return Motionnet.MNet._mnet_get_ring_error_counter(RingNo, ref ErrCount);
        }
        public override short mnet_reset_ring_error_counter(ushort RingNo)
        {
            return Motionnet.MNet._mnet_reset_ring_error_counter(RingNo);
        }
        public override short mnet_close()
        {
            // This closes the MNet driver session for all rings. Further mnet calls need a fresh
            // open and ring setup.
            return Motionnet.MNet._mnet_close();
        }
        #endregion #.5 其他讀寫

        #region #.3 Motion Pulse子站控制
        public override short mnet_m1_initial(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_m1_initial(RingNo, SlaveIP);
        }

        /// <summary>
        /// Output-mode codes 5 and 7 are exchanged before reaching the driver. A caller passing 5
        /// sends 7, and one passing 7 sends 5. Every other code passes through unchanged. The same
        /// mapping is used for the m4 and m1a modules, so all three must stay in step.
        /// </summary>
        public override short mnet_m1_set_pls_outmode(ushort RingNo, ushort SlaveIP, ushort pls_outmode)
        {
            switch (pls_outmode)
            {
                case 0x05: pls_outmode = 0x07; break;
                case 0x07: pls_outmode = 0x05; break;
            }
            return Motionnet.MNet._mnet_m1_set_pls_outmode(RingNo, SlaveIP, pls_outmode);
        }

        public override short mnet_m1_set_pls_iptmode(ushort RingNo, ushort SlaveIP, ushort pls_iptmode, ushort pls_iptdir)
        {
            return Motionnet.MNet._mnet_m1_set_pls_iptmode(RingNo, SlaveIP, pls_iptmode, pls_iptdir);
        }

        /// <summary>
        /// E編碼器 source
        /// </summary>
        /// <param name="RingNo"></param>
        /// <param name="SlaveIP"></param>
        /// <param name="FbkSrc">  0 = internal command position
        ///	                       1 = external encoder</param>
        /// <returns></returns>
        public override short mnet_m1_set_feedback_src(ushort RingNo, ushort SlaveIP, ushort FbkSrc)
        {
            return Motionnet.MNet._mnet_m1_set_feedback_src(RingNo, SlaveIP, FbkSrc);
        }

        /// <summary>
        /// 規劃運動記錄器Command值
        /// </summary>
        public override short mnet_m1_get_command(ushort RingNo, ushort SlaveIP, ref int Cmd)
        {
            return Motionnet.MNet._mnet_m1_get_command(RingNo, SlaveIP, ref Cmd);
        }

        /// <summary>
        /// 讀取全部子站指令記數器值
        /// </summary>
        /// <param name="RingNo">Ring號</param>
        /// <param name="SlaveIP">IP址</param>
        /// <returns>傳回每一子站Command Mo值</returns>
        public override short mnet_m1_get_command_all(ushort RingNo, List<ushort> SlaveIP, int[] Cmd)
        {
            // The result is the sum of the per-slave return codes. It is 0 for an empty list. Cmd
            // must have at least SlaveIP.Count elements, and Cmd[i] belongs to SlaveIP[i]. If Cmd
            // is too short, the IndexOutOfRangeException comes after earlier slaves have already
            // been read.
            short rlt = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                rlt += Motionnet.MNet._mnet_m1_get_command(RingNo, SlaveIP[i], ref Cmd[i]);
            }
            return rlt;
        }

        /// <summary>
        /// 馬達編碼器計數記錄器Position值
        /// </summary>
        public override short mnet_m1_get_position(ushort RingNo, ushort SlaveIP, ref int Pos)
        {
            return Motionnet.MNet._mnet_m1_get_position(RingNo, SlaveIP, ref Pos);
        }

        /// <summary>
        /// 讀取全部子站馬達編碼器計數記錄器Position值
        /// </summary>
        public override short mnet_m1_get_position_all(ushort RingNo, List<ushort> SlaveIP, int[] Pos)
        {
            // This follows the same rule as the command read. The codes are summed, and Pos must
            // be at least as long as the slave list, indexed in parallel.
            short rlt = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                rlt += Motionnet.MNet._mnet_m1_get_position(RingNo, SlaveIP[i], ref Pos[i]);
            }
            return rlt;
        }

        /// <summary>
        /// 清除運動記錄器Command值記數(reset to zero, 此功能必要時才使用=功能會立即修改馬達Command值)
        /// 清除運動記錄器Command值記數(重新歸零，此功能必要時才使用=功能會立即修改馬達Command值)
        /// 清除運動記錄器Command值記數(歸零並清除任一Mo訊號)
        /// </summary>
        public override short mnet_m1_reset_command(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_m1_reset_command(RingNo, SlaveIP);
        }

        /// <summary>
        /// 清除馬達編碼器計數記錄器Position值(reset to zero, 此功能必要時才使用=功能會立即修改馬達Command值)
        /// 清除馬達編碼器計數記錄器Position值(重新歸零，此功能必要時才使用=功能會立即修改馬達Command值)
        /// 清除馬達編碼器計數記錄器Position值(歸零)
        /// </summary>
        public override short mnet_m1_reset_position(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_m1_reset_position(RingNo, SlaveIP);
        }

        /// <summary>
        /// 讀取當前速度值： 即時速度
        /// </summary>
        public override short mnet_m1_get_current_speed(ushort RingNo, ushort SlaveIP, ref double speed)
        {
            return Motionnet.MNet._mnet_m1_get_current_speed(RingNo, SlaveIP, ref speed);
        }

        /// <summary>
        /// 讀取全部子站馬達當前速度值
        /// </summary>
        /// <param name="RingNo">Ring號</param>
        /// <param name="SlaveIP">IP址</param>
        /// <param name="speed">傳回每一子站馬達當前速度值</param>
        /// <returns></returns>
        public override short mnet_m1_get_current_speed_all(ushort RingNo, List<ushort> SlaveIP, double[] speed)
        {
            // The codes are summed into a short. speed[i] holds the speed of SlaveIP[i], and the
            // array must not be shorter than the list.
            short rlt = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                rlt += Motionnet.MNet._mnet_m1_get_current_speed(RingNo, SlaveIP[i], ref speed[i]);
            }
            return rlt;
        }

        /// <summary>
        /// 讀取IO狀態:Bit#0 ~ Bit#9 & Bit#15 分別表示：Bit#0 → ALM; Bit#1 → PEL; Bit#2 → MEL; Bit#3 → ORG; Bit#4 → EZ; Bit#5 → INP; Bit#6 → ERC;  Bit#7 → SVON; Bit#8 → RDY; Bit#9 → ALT_SD15; Bit15 → SD status (Enable/Disable)
        /// </summary>
        public override short mnet_m1_get_io_status(ushort RingNo, ushort SlaveIP, ref uint IO_status)
        {
            return Motionnet.MNet._mnet_m1_get_io_status(RingNo, SlaveIP, ref IO_status);
        }

        /// <summary>
        /// 讀取全部子站IO狀態
        /// </summary>
        /// <param name="RingNo">Ring號</param>
        /// <param name="SlaveIP">IP址</param>
        /// <param name="IO_status">傳回每一子站IO狀態
        /// Bit#0 ~ Bit#9 & Bit#15 分別表示：
        /// Bit#0 → ALM; Bit#1 → PEL; Bit#2 → MEL; 
        /// Bit#3 → ORG; Bit#4 → EZ; Bit#5 → INP; 
        /// Bit#6 → ERC;  Bit#7 → SVON; Bit#8 → RDY; 
        /// Bit#9 → ALT_SD15; Bit15 → SD status (Enable/Disable)</param>
        /// <returns></returns>
        public override short mnet_m1_get_io_status_all(ushort RingNo, List<ushort> SlaveIP, uint[] IO_status)
        {
            // The codes are summed. IO_status must be at least as long as the slave list, and each
            // entry uses the bit layout described above.
            short rlt = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                rlt += Motionnet.MNet._mnet_m1_get_io_status(RingNo, SlaveIP[i], ref IO_status[i]);
            }
            return rlt;
        }

        /// <summary>
        /// 讀取馬達運動狀態 Bit#0 → Move state; Bit#1 → Home state; Bit#2 → DD Move state; Bit#3 → DD Home state; Bit#4 → VM state 
        /// </summary>
        public override short mnet_m1_motion_done(ushort RingNo, ushort SlaveIP, ref ushort MoSt)
        {
            return Motionnet.MNet._mnet_m1_motion_done(RingNo, SlaveIP, ref MoSt);
        }

        /// <summary>
        /// 讀取全部子站馬達運動狀態
        /// </summary>
        /// <param name="RingNo">Ring號</param>
        /// <param name="SlaveIP">IP址</param>
        /// <param name="MoSt">傳回每一子站馬達運動狀態
        /// Bit#0 → Move state; Bit#1 → Home state; 
        /// Bit#2 → DD Move state; Bit#3 → DD Home state; Bit#4 → VM state</param>
        /// <returns></returns>
        public override short mnet_m1_motion_done_all(ushort RingNo, List<ushort> SlaveIP, ushort[] MoSt)
        {
            // The codes are summed. MoSt[i] holds the motion state of SlaveIP[i], and the array
            // must cover every slave in the list.
            short rlt = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                rlt += Motionnet.MNet._mnet_m1_motion_done(RingNo, SlaveIP[i], ref MoSt[i]);
            }
            return rlt;
        }

        /// <summary>
        /// 設定警報logic: alm_mode(0 =警報馬達立刻入停止模式， 1 =警報馬達減速入停止模式(停止時間同定速停止時間) )
        /// </summary>
        /// <param name="RingNo"></param>
        /// <param name="SlaveIP"></param>
        /// <param name="alm_logic"> 0 = ALM訊號Active Low (NO), 1 = ALM 訊號Active High (NC)</param>
        /// <param name="alm_mode">0=Immediate;1=Decelerating stop</param>
        /// <returns></returns>
        public override short mnet_m1_set_alm(ushort RingNo, ushort SlaveIP, ushort alm_logic, ushort alm_mode)
        {
            return Motionnet.MNet._mnet_m1_set_alm(RingNo, SlaveIP, alm_logic, alm_mode);
        }

        /// <summary>
        /// 設定inp模式啟動, logic: 0 = INP訊號 Active Low, 1 = INP訊號 Active High
        /// </summary>
        public override short mnet_m1_set_inp(ushort RingNo, ushort SlaveIP, ushort inp_enable, ushort inp_logic)
        {
            return Motionnet.MNet._mnet_m1_set_inp(RingNo, SlaveIP, inp_enable, inp_logic);
        }

        /// <summary>
        /// ERC功能設定
        /// </summary>
        public override short mnet_m1_set_erc(ushort RingNo, ushort SlaveIP, ushort erc_logic, ushort erc_on_time, ushort erc_off_time)
        {
            return Motionnet.MNet._mnet_m1_set_erc(RingNo, SlaveIP, erc_logic, erc_on_time, erc_off_time);
        }

        /// <summary>
        /// ERC訊號啟用 (driver下電馬達煞車)
        /// </summary>
        public override short mnet_m1_set_erc_on(ushort RingNo, ushort SlaveIP, short on_off)
        {
            return Motionnet.MNet._mnet_m1_set_erc_on(RingNo, SlaveIP, on_off);
        }

        /// <summary>
        /// SVON 伺服迴路接通= 1, 伺服迴路中斷= 0
        /// </summary>
        public override short mnet_m1_set_svon(ushort RingNo, ushort SlaveIP, ushort on_off)
        {
            return Motionnet.MNet._mnet_m1_set_svon(RingNo, SlaveIP, on_off);
        }

        /// <summary>
        /// 伺服迴路警報重置  = 1, 與伺服迴路正常= 0
        /// </summary>
        public override short mnet_m1_set_ralm(ushort RingNo, ushort SlaveIP, ushort on_off)
        {
            return Motionnet.MNet._mnet_m1_set_ralm(RingNo, SlaveIP, on_off);
        }

        /// <summary>
        /// 設定運動模式之減速停止功能( Deceleration stop)
        /// sd_enable:0=禁止減速停止功能,1=允許減速停止功能
        /// sd_logic:0=Low有效,1=High有效
        /// sd_latch:0=準位觸發,1=邊緣觸發
        /// sd_mode:0=一般減速停止功能,1=警報減速停止功能
        /// </summary>
        public override short mnet_m1_set_sd(ushort RingNo, ushort SlaveIP, short sd_enable, short sd_logic, short sd_latch, short sd_mode)
        {
            return Motionnet.MNet._mnet_m1_set_sd(RingNo, SlaveIP, sd_enable, sd_logic, sd_latch, sd_mode);
        }

        /// <summary>
        /// LTC設定: LTC訊號 0:Active Low , 1:Active High
        /// </summary>
        public override short mnet_m1_set_ltc_logic(ushort RingNo, ushort SlaveIP, ushort ltc_logic)
        {
            return Motionnet.MNet._mnet_m1_set_ltc_logic(RingNo, SlaveIP, ltc_logic);
        }

        /// <summary>
        /// 設定一般輸出點PCS(position compared set)訊號精度0:未使用, 1:1 pulse, 2:2 pulse, 4:4 pulse, 8:8 pulse
        /// 當馬達的Command Counter與Encoder的Count counter符合時,觸發訊號 1:logic=0時, 動作0.35us, 1:logic=1時, 動作1pulse ;pulse =時間必須為1倍pulse週期時間 (10M=100ns, 20M=50ns, 40M=25ns)
        /// </summary>
        public override short mnet_m1_set_pcs(ushort RingNo, ushort SlaveIP, ushort p_logic)
        {
            return Motionnet.MNet._mnet_m1_set_pcs(RingNo, SlaveIP, p_logic);
        }

        /// <summary>
        /// CLR 編碼器計數暫存器清22除訊號選擇 0 : 準位觸發-syncronous , 1 : 邊緣觸發-asyyncrons
        /// </summary>
        public override short mnet_m1_set_clr(ushort RingNo, ushort SlaveIP, ushort clr_logic)
        {
            return Motionnet.MNet._mnet_m1_set_clr(RingNo, SlaveIP, clr_logic);
        }

        /// <summary>
        /// 減速停止功能
        /// </summary>
        public override short mnet_m1_sd_stop(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_m1_sd_stop(RingNo, SlaveIP);
        }

        /// <summary>
        /// 緊急停止功能
        /// </summary>
        public override short mnet_m1_emg_stop(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_m1_emg_stop(RingNo, SlaveIP);
        }

        /// <summary>
        /// 設定速度曲線.T-管理速度曲線成梯型
        /// </summary>
        public override short mnet_m1_set_tmove_speed(ushort RingNo, ushort SlaveIP, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return Motionnet.MNet._mnet_m1_set_tmove_speed(RingNo, SlaveIP, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// 設定速度曲線.S-管理速度曲線成S曲線
        /// </summary>
        public override short mnet_m1_set_smove_speed(ushort RingNo, ushort SlaveIP, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            // The value forwarded in the SVacc position is always 0, whatever the caller passes.
            // SVdec is forwarded as given.
            return Motionnet.MNet._mnet_m1_set_smove_speed(RingNo, SlaveIP, StrVel, MaxVel, Tacc, Tdec, 0, SVdec);
        }

        /// <summary>
        /// 馬達開始移動，(相對位置)
        /// </summary>
        public override short mnet_m1_start_r_move(ushort RingNo, ushort SlaveIP, int Distance)
        {
            return Motionnet.MNet._mnet_m1_start_r_move(RingNo, SlaveIP, Distance);
        }

        /// <summary>
        /// 馬達開始移動，(絕對位置)
        /// </summary>
        public override short mnet_m1_start_a_move(ushort RingNo, ushort SlaveIP, int Pos)
        {
            return Motionnet.MNet._mnet_m1_start_a_move(RingNo, SlaveIP, Pos);
        }

        /// <summary>
        /// 馬達恆速運動
        /// </summary>
        public override short mnet_m1_v_move(ushort RingNo, ushort SlaveIP, byte Dir)
        {
            return Motionnet.MNet._mnet_m1_v_move(RingNo, SlaveIP, Dir);
        }

        /// <summary>
        /// 馬達原點復歸
        /// mode： 0 = org + ez 1 = limit + ez 2 = index(此為一般index原點復歸)，3 = pci_find_org, 4 = pci_find_lmt, 5 = pci_find_ez, 6 = org, 7 = lmt, 8 = pci_find_org + pci_find_ez, 9 = pci_find_lmt + pci_find_ez
        /// </summary>
        public override short mnet_m1_start_home_move(ushort RingNo, ushort SlaveIP, byte Dir)
        {
            return Motionnet.MNet._mnet_m1_start_home_move(RingNo, SlaveIP, Dir);
        }

        /// <summary>
        /// 原點復歸模式設定
        /// ORG訊號 Active High(=1), Active Low(=0)
        /// EZ訊號 Active High(=1), Active Low(=0)
        /// EZ count
        /// 原點復歸完成後輸出ERC訊號
        /// </summary>
        public override short mnet_m1_set_home_config(ushort RingNo, ushort SlaveIP, ushort home_mode, ushort org_logic, ushort ez_logic, ushort ez_count, ushort erc_out)
        {
            return Motionnet.MNet._mnet_m1_set_home_config(RingNo, SlaveIP, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }

        /// <summary>
        /// 讀取拉回 Bit0=>Return Binary abnormal command, Bit1=>Return Operation data abnormal, Bit2=>Return Function ID abnormal, Bit3=>Return Document ID abnormal                         
        /// 讀取拉回 Bit0=>Return Binary abnormal command, Bit1=>Return Operation data abnormal, Bit2=>Return Function ID abnormal, Bit3=>Return Document ID abnormal                                                  
        /// </summary>
        public override short mnet_m1_check_error(ushort RingNo, ushort SlaveIP, ref int ErrorStatus)
        {
            return Motionnet.MNet._mnet_m1_check_error(RingNo, SlaveIP, ref ErrorStatus);
        }

        /// <summary>
        /// 馬達回歸原點慢退
        /// Escape from the ORG/LIMIT sensor.
        /// </summary>
        public override short mnet_m1_start_home_escape(ushort RingNo, ushort SlaveIP, byte Dir)
        {
            return Motionnet.MNet._mnet_m1_start_home_escape(RingNo, SlaveIP, Dir);
        }

        /// <summary>
        /// 馬達回歸原點 find ORG sensor.
        /// ORGOfFFset 寫入
        /// </summary>
        public override short mnet_m1_start_home_search(ushort RingNo, ushort SlaveIP, byte Dir, double ORGOffset)
        {
            return Motionnet.MNet._mnet_m1_start_home_search(RingNo, SlaveIP, Dir, ORGOffset);
        }
        /// <summary>
        /// The six reads run left to right: command, position, speed, I/O, error, then motion
        /// state. The snapshot is therefore taken over six separate driver calls, not one atomic
        /// read. The summed codes are cast to short. A result of 0 with all reads returning 0 means
        /// every output was filled.
        /// </summary>
        public override short mnet_m1_get_all_status(ushort m_Ring, ushort m_IP, ref int cmd, ref int pos, ref double speed, ref uint iosts, ref ushort mcsts, ref int ersts)
        {
            return (short)
                      (0 + Motionnet.MNet._mnet_m1_get_command(m_Ring, m_IP, ref cmd)
                         + Motionnet.MNet._mnet_m1_get_position(m_Ring, m_IP, ref pos)
                         + Motionnet.MNet._mnet_m1_get_current_speed(m_Ring, m_IP, ref speed)
                         + Motionnet.MNet._mnet_m1_get_io_status(m_Ring, m_IP, ref iosts)
                         + Motionnet.MNet._mnet_m1_check_error(m_Ring, m_IP, ref ersts)
                         + Motionnet.MNet._mnet_m1_motion_done(m_Ring, m_IP, ref mcsts)
                         );
        }

        #endregion #.3 Motion Pulse子站控制

        #region #.0 A/I子站控制
        public override short mnet_ai8_initial(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_ai8_initial(RingNo, SlaveIP);
        }

        /// <summary>
        /// 設定AI轉換速度 1:8ms, 2:16ms, 3:32ms, 4:64ms, 5:128ms, 6:256ms, 7:512ms
        /// </summary>
        public override short mnet_ai8_set_cycle_time(ushort RingNo, ushort SlaveIP, byte SetValue)
        {
            return Motionnet.MNet._mnet_ai8_set_cycle_time(RingNo, SlaveIP, SetValue);
        }

        /// <summary>
        /// 啟動AI功能
        /// </summary>
        public override short mnet_ai8_enable_device(ushort RingNo, ushort SlaveIP, byte EnableDevice)
        {
            return Motionnet.MNet._mnet_ai8_enable_device(RingNo, SlaveIP, EnableDevice);
        }

        /// <summary>
        /// 開啟單一AI通道:Enable=0(禁能); Enable=1(致能)
        /// </summary>
        public override short mnet_ai8_enable_channel(ushort RingNo, ushort SlaveIP, ushort ChannelNo, byte Enable)
        {
            return Motionnet.MNet._mnet_ai8_enable_channel(RingNo, SlaveIP, ChannelNo, Enable);
        }

        /// <summary>
        /// 設定AI通道進入前置放大器增益 : 0(Gain=1), 1(Gain=2), 2(Gain=4), 3(Gain=8), 4(Gain=16), 5(Gain=32), 6(Gain=64), 7(Gain=128)
        /// </summary>
        public override short mnet_ai8_set_channel_gain(ushort RingNo, ushort SlaveIP, ushort ChannelNo, byte Gain)
        {
            return Motionnet.MNet._mnet_ai8_set_channel_gain(RingNo, SlaveIP, ChannelNo, Gain);
        }

        /// <summary>
        /// 讀取該通道A/D值
        /// </summary>
        public override short mnet_ai8_get_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, short[] GetValue)
        {
            // GetValue is an array filled in place by the driver for the given channel.
            return Motionnet.MNet._mnet_ai8_get_value(RingNo, SlaveIP, ChannelNo, GetValue);
        }

        /// <summary>
        /// 讀取所有AI通道A/D值
        /// </summary>
        public override short mnet_ai8_get_value_all(ushort RingNo, ushort SlaveIP, short[] GetValue)
        {
            // GetValue must have room for every channel of the module.
            return Motionnet.MNet._mnet_ai8_get_value_all(RingNo, SlaveIP, GetValue);
        }

        /// <summary>
        /// 讀取該通道電壓值
        /// </summary>
        public override short mnet_ai8_get_voltage(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ref double Voltage)
        {
            return Motionnet.MNet._mnet_ai8_get_voltage(RingNo, SlaveIP, ChannelNo, ref Voltage);
        }

        /// <summary>
        /// 讀取所有AI通道電壓值
        /// </summary>
        public override short mnet_ai8_get_voltage_all(ushort RingNo, ushort SlaveIP, double[] Voltage)
        {
            // Only the first element is passed, by reference, and the driver writes the channel
            // voltages starting there. Voltage must therefore be non-empty, or indexing throws
            // before the driver is called. It must also be long enough for every channel.
            return Motionnet.MNet._mnet_ai8_get_voltage_all(RingNo, SlaveIP, ref Voltage[0]);
        }

        #endregion #.0 A/I子站控制



        #region #.2 AO子站控制
        public override short mnet_ao4_initial(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_ao4_initial(RingNo, SlaveIP);
        }
        public override short mnet_ao4_reset_DAC(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_ao4_reset_DAC(RingNo, SlaveIP);
        }
        public override short mnet_ao4_clear_output_all(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_ao4_clear_output_all(RingNo, SlaveIP);
        }
        public override short mnet_ao4_set_output(ushort RingNo, ushort SlaveIP, byte ChannelNo, short SetValue)
        {
            return Motionnet.MNet._mnet_ao4_set_output(RingNo, SlaveIP, ChannelNo, SetValue);
        }
        public override short mnet_ao4_set_voltage(ushort RingNo, ushort SlaveIP, byte ChannelNo, double Voltage)
        {
            return Motionnet.MNet._mnet_ao4_set_voltage(RingNo, SlaveIP, ChannelNo, Voltage);
        }

        /// <summary>
        /// 設定該通道電壓值
        /// </summary>
        public override short mnet_ao4_set_voltage1(ushort RingNo, ushort SlaveIP, byte ChannelNo, double Voltage, ref short Value)
        {
            // Value receives the raw output code the driver derived from Voltage.
            return Motionnet.MNet._mnet_ao4_set_voltage1(RingNo, SlaveIP, ChannelNo, Voltage, ref Value);
        }

        public override short mnet_ao4_set_output_all(ushort RingNo, ushort SlaveIP, short SetValue1, short SetValue2, short SetValue3, short SetValue4)
        {
            return Motionnet.MNet._mnet_ao4_set_output_all(RingNo, SlaveIP, SetValue1, SetValue2, SetValue3, SetValue4);
        }
        public override short mnet_ao4_set_voltage_all(ushort RingNo, ushort SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4)
        {
            return Motionnet.MNet._mnet_ao4_set_voltage_all(RingNo, SlaveIP, Voltage1, Voltage2, Voltage3, Voltage4);
        }

        /// <summary>
        /// 設定所有AO通道電壓值
        /// </summary>
        public override short mnet_ao4_set_voltage_all1(ushort RingNo, ushort SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4, ref short Value1, ref short Value2, ref short Value3, ref short Value4)
        {
            // Each ref Value receives the raw code for the matching voltage, in channel order 1 to
            // 4.
            return Motionnet.MNet._mnet_ao4_set_voltage_all1(RingNo, SlaveIP, Voltage1, Voltage2, Voltage3, Voltage4, ref Value1, ref Value2, ref Value3, ref Value4);
        }
        public override short mnet_ao4_set_coarse_gain(ushort RingNo, ushort SlaveIP, byte ChannelNo, short SetValue)
        {
            return Motionnet.MNet._mnet_ao4_set_coarse_gain(RingNo, SlaveIP, ChannelNo, SetValue);
        }
        #endregion #.2 AO子站控制

        #region #.4 Mnet多軸 4 Axis Motion Pulse 子站控制
        public override short mnet_m4_initial(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_m4_initial(RingNo, SlaveIP);
        }

        /// <summary>
        /// 警報
        /// alm_logic: 0 = ALM訊號Active Low (NO), 1 = ALM 訊號Active High (NC)
        /// alm_mode: 0 =警報馬達立刻入停止模式， 1 =警報馬達減速入停止模式
        /// </summary>
        public override short mnet_m4_set_alm(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort alm_logic, ushort alm_mode)
        {
            return Motionnet.MNet._mnet_m4_set_alm(RingNo, SlaveIP, AxisNo, alm_logic, alm_mode);
        }

        /// <summary>
        /// INPPC
        /// inp_logic: 0 = INP訊號 Active Low, 1 = INP訊號 Active High
        /// inp_enable :0 = disable, 1 = INP模式啟動
        /// </summary>
        public override short mnet_m4_set_inp(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort inp_enable, ushort inp_logic)
        {
            return Motionnet.MNet._mnet_m4_set_inp(RingNo, SlaveIP, AxisNo, inp_enable, inp_logic);
        }

        /// <summary>
        /// ERC
        /// erc_enable = 0 ; ERC訊號啟用(driver 馬達煞車)
        /// erc_logic= 0;ERC訊號Active Low  ,(NO)
        /// erc_logic= 1;ERC 訊號Active High,(NC)
        /// </summary>
        public override short mnet_m4_set_erc(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort erc_logic, ushort erc_on_time, ushort erc_off_time)
        {
            return Motionnet.MNet._mnet_m4_set_erc(RingNo, SlaveIP, AxisNo, erc_logic, erc_on_time, erc_off_time);
        }

        /// <summary>
        /// ERC 訊號啟用(driver 馬達煞車)
        /// </summary>
        public override short mnet_m4_set_erc_on(ushort RingNo, ushort SlaveIP, ushort AxisNo, short on_off)
        {
            return Motionnet.MNet._mnet_m4_set_erc_on(RingNo, SlaveIP, AxisNo, on_off);
        }

        /// <summary>
        /// SVON 伺服迴路接通= 1, 伺服迴路中斷= 0
        /// </summary>
        public override short mnet_m4_set_svon(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort on_off)
        {
            return Motionnet.MNet._mnet_m4_set_svon(RingNo, SlaveIP, AxisNo, on_off);
        }

        /// <summary>
        /// RALM 伺服迴路警報重置  = 1, 與伺服迴路正常= 0
        /// </summary>
        public override short mnet_m4_set_ralm(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort on_off)
        {
            return Motionnet.MNet._mnet_m4_set_ralm(RingNo, SlaveIP, AxisNo, on_off);
        }

        /// <summary>
        /// sd_enable: 0 = 禁止減速停止功能 ,  1 = 允許減速停止功能
        /// sd_logic: 0 = Low有效 , 1 = High有效
        /// sd_latch: 0 = 準位觸發 , 1 = 邊緣觸發
        /// sd_mode: 0 = 一般減速停止功能 , 1 =警報減速停止功能
        /// </summary>
        public override short mnet_m4_set_sd(ushort RingNo, ushort SlaveIP, ushort AxisNo, short sd_enable, short sd_logic, short sd_latch, short sd_mode)
        {
            return Motionnet.MNet._mnet_m4_set_sd(RingNo, SlaveIP, AxisNo, sd_enable, sd_logic, sd_latch, sd_mode);
        }

        /// <summary>
        /// ELL
        /// logic : 0 = EL訊號Active Low  ,
        /// logic : 1 = EL 訊號Active High
        /// </summary>
        public override short mnet_m4_set_ell(ushort RingNo, ushort SlaveIP, ushort AxisNo, short ell_logic)
        {
            return Motionnet.MNet._mnet_m4_set_ell(RingNo, SlaveIP, AxisNo, ell_logic);
        }

        /// <summary>
        /// LTC 設定
        /// LTC訊號 0:Active Low , 1:Active High
        /// </summary>
        public override short mnet_m4_set_ltc_logic(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort ltc_logic)
        {
            return Motionnet.MNet._mnet_m4_set_ltc_logic(RingNo, SlaveIP, AxisNo, ltc_logic);
        }

        /// <summary>
        /// Pulse Input PCI-9xx12測試模式
        /// 設定馬達驅動pulse模式
        /// 參數設定如下
        /// 0： OneLow_CW
        /// 1：OneHigh_CW
        /// 2：OneLow_CCW
        /// 3：OneHigh_CCW
        /// 4：OneLowTwoPulse
        /// 5：OneHighTwoPulse
        /// 6：A90TwoPhaseX1
        /// 7：A90TwoPhaseX2
        /// 8：A90TwoPhaseX4
        /// 設定值 ＝0, 脈波輸入模式為 <<CW>>  脈波+方向訊號
        /// 設定值＝1, 脈波輸入模式為 <<CCW>> 脈波+方向訊號
        /// 設定值＝2, 脈波輸入模式為 <<雙相>> CW/CCW的雙相正交訊號
        /// 
        /// 設定值＝0, PULSE LOGIC 為HIGH共振動畫面 脈波收到LOW時, 命令counter+1
        /// 設定值＝1, PULSE LOGIC 為LOW脈波收到HIGH時, 命令counter+1
        /// 設定值＝2(PCI-9xx12不支援), PULSE LOGIC 為四倍頻，命令counter+4
        /// </summary>
        public override short mnet_m4_set_pls_iptmode(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort pls_iptmode, ushort pls_iptdir)
        {
            return Motionnet.MNet._mnet_m4_set_pls_iptmode(RingNo, SlaveIP, AxisNo, pls_iptmode, pls_iptdir);
        }
        /// <summary>
        /// 設定驅動馬達驅動運動模式
        /// 參數設定如下：
        /// 0：OneLow_CW
        /// 1：OneHigh_CW
        /// 2：OneLow_CCW
        /// 3：OneHigh_CCW
        /// 4：OneLowTwoPulse
        /// 5：OneHighTwoPulse
        /// 6：A90TwoPhaseX1
        /// 7：A90TwoPhaseX2
        /// 8：A90TwoPhaseX4
        /// </summary>
        public override short mnet_m4_set_pls_outmode(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort pls_outmode)
        {
            // This is the same 5/7 exchange as in the single-axis version, applied per axis. Codes
            // other than 5 and 7 are unchanged.
            switch (pls_outmode)
            {
                case 0x05: pls_outmode = 0x07; break;
                case 0x07: pls_outmode = 0x05; break;
            }
            return Motionnet.MNet._mnet_m4_set_pls_outmode(RingNo, SlaveIP, AxisNo, pls_outmode);
        }

        /// <summary>
        /// 設定資訊回授來源0 = follow command position
        ///	               1 = follow external encoder
        /// </summary>
        public override short mnet_m4_set_feedback_src(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort FbkSrc)
        {
            return Motionnet.MNet._mnet_m4_set_feedback_src(RingNo, SlaveIP, AxisNo, FbkSrc);
        }

        /// <summary>
        /// 馬達原點復歸
        /// mode： 0 = org + ez 1 = limit + ez 2 = index(此為一般index原點復歸)，3 = pci_find_org, 4 = pci_find_lmt, 5 = pci_find_ez, 6 = org, 7 = lmt, 8 = pci_find_org + pci_find_ez, 9 = pci_find_lmt + pci_find_ez
        /// </summary>
        public override short mnet_m4_set_home_config(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort home_mode, ushort org_logic, ushort ez_logic, ushort ez_count, ushort erc_out)
        {
            return Motionnet.MNet._mnet_m4_set_home_config(RingNo, SlaveIP, AxisNo, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }

        /// <summary>
        /// 規劃運動記錄器Command值
        /// </summary>
        public override short mnet_m4_get_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int Cmd)
        {
            return Motionnet.MNet._mnet_m4_get_command(RingNo, SlaveIP, AxisNo, ref Cmd);
        }

        /// <summary>
        /// 設定運動記錄器Command值
        /// </summary>
        public override short mnet_m4_set_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Cmd)
        {
            // This overwrites the axis command counter directly with Cmd.
            return Motionnet.MNet._mnet_m4_set_command(RingNo, SlaveIP, AxisNo, Cmd);
        }

        /// <summary>
        /// 清除運動記錄器Command值記數(歸零並清除任一Mo訊號)
        /// </summary>
        public override short mnet_m4_reset_command(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return Motionnet.MNet._mnet_m4_reset_command(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// 馬達編碼器計數記錄器Position值
        /// </summary>
        public override short mnet_m4_get_position(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int Pos)
        {
            return Motionnet.MNet._mnet_m4_get_position(RingNo, SlaveIP, AxisNo, ref Pos);
        }

        /// <summary>
        /// 設定馬達編碼器計數記錄器Position值
        /// </summary>
        public override short mnet_m4_set_position(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Pos)
        {
            // This overwrites the axis position counter directly with Pos.
            return Motionnet.MNet._mnet_m4_set_position(RingNo, SlaveIP, AxisNo, Pos);
        }

        /// <summary>
        /// 清除馬達編碼器計數記錄器Position值(歸零)
        /// </summary>
        public override short mnet_m4_reset_position(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return Motionnet.MNet._mnet_m4_reset_position(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// 讀取當前速度值： 即時速度
        /// </summary>
        public override short mnet_m4_get_current_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref double speed)
        {
            return Motionnet.MNet._mnet_m4_get_current_speed(RingNo, SlaveIP, AxisNo, ref speed);
        }

        /// <summary>
        /// 讀取IO狀態：
        /// Bit#0 → ALM; 
        /// Bit#1 → PEL; 
        /// Bit#2 → MEL; 
        /// Bit#3 → ORG; 
        /// Bit#4 → EZ; 
        /// Bit#5 → INP; 
        /// Bit#6 → ERC; 
        /// Bit#7 → SVON; 
        /// Bit#8 → RDY; 
        /// Bit#9 → ALT_SD15; 
        /// Bit15 → SD status (Enable/Disable)
        /// </summary>
        public override short mnet_m4_get_io_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref uint IO_status)
        {
            return Motionnet.MNet._mnet_m4_get_io_status(RingNo, SlaveIP, AxisNo, ref IO_status);
        }

        /// <summary>
        /// 讀取馬達運動狀態 Bit#0 → Move state; Bit#1 → Home state; Bit#2 → DD Move state; Bit#3 → DD Home state; Bit#4 → VM state
        /// </summary>
        public override short mnet_m4_motion_done(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort MoSt)
        {
            return Motionnet.MNet._mnet_m4_motion_done(RingNo, SlaveIP, AxisNo, ref MoSt);
        }

        /// <summary>
        /// 減速停止功能
        /// </summary>
        public override short mnet_m4_sd_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return Motionnet.MNet._mnet_m4_sd_stop(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// 緊急停止功能
        /// </summary>
        public override short mnet_m4_emg_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return Motionnet.MNet._mnet_m4_emg_stop(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// 設定速度曲線. St_Vel 起始速度 , Max_Vel 最大速度 , Tacc 加速時間 , Tdec 減速時間 ;  T-管理速度曲線成梯型
        /// </summary>
        public override short mnet_m4_set_tmove_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return Motionnet.MNet._mnet_m4_set_tmove_speed(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// 設定速度曲線. St_Vel 起始速度 Max_Vel 最大速度 Tacc 加速時間 Tdec 減速時間 SVacc S段加速度SVdec S段減速度; S-管理速度曲線成S曲線
        /// </summary>
        public override short mnet_m4_set_smove_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            // As in the single-axis version, 0 is forwarded in place of SVacc, and only SVdec
            // comes from the caller.
            return Motionnet.MNet._mnet_m4_set_smove_speed(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc, Tdec, 0, SVdec);
        }

        /// <summary>
        /// 馬達開始移動，(相對位置)
        /// </summary>
        public override short mnet_m4_start_r_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Distance)
        {
            return Motionnet.MNet._mnet_m4_start_r_move(RingNo, SlaveIP, AxisNo, Distance);
        }

        /// <summary>
        /// 馬達開始移動，(絕對位置)
        /// </summary>
        public override short mnet_m4_start_a_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Pos)
        {
            return Motionnet.MNet._mnet_m4_start_a_move(RingNo, SlaveIP, AxisNo, Pos);
        }
        #endregion #.4 Mnet多軸 4 Axis Motion Pulse 子站控制

        #region #.5 Mnet單軸 1 Axis Motion Pulse 子站尊貴型控制
        public override short mnet_m1a_initial(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet.MNet._mnet_m1a_initial(RingNo, SlaveIP);
        }

        /// <summary>
        /// 設定驅動馬達驅動運動模式
        /// 參數設定如下
        /// 0： OneLow_CW
        /// 1：OneHigh_CW
        /// 2：OneLow_CCW
        /// 3：OneHigh_CCW
        /// 4：OneLowTwoPulse
        /// 5：OneHighTwoPulse
        /// 6：A90TwoPhaseX1
        /// 7：A90TwoPhaseX2
        /// 8：A90TwoPhaseX4
        /// </summary>
        public override short mnet_m1a_set_pls_outmode(ushort RingNo, ushort SlaveIP, ushort pls_outmode)
        {
            // This is the same 5/7 exchange as in the other pulse-output setters, so a code means
            // the same thing across m1, m4 and m1a.
            switch (pls_outmode)
            {
                case 0x05: pls_outmode = 0x07; break;
                case 0x07: pls_outmode = 0x05; break;
            }
            return Motionnet.MNet._mnet_m1a_set_pls_outmode(RingNo, SlaveIP, pls_outmode);
        }

        /// <summary>
        /// 設定驅動馬達驅動運動模式
        /// 參數設定如下
        /// pls_iptmode= 0
        /// 設定值 ＝0, 脈波輸入模式為 <<CW>>  脈波+方向訊號
        /// 設定值＝1, 脈波輸入模式為 <<CCW>> 脈波+方向訊號
        /// 設定值＝2, 脈波輸入模式為 <<雙相>> CW/CCW的雙相正交訊號
        /// 設定值＝0, PULSE LOGIC 為HIGH共振動畫面 脈波收到LOW時, 命令counter+1
        /// 設定值＝1, PULSE LOGIC 為LOW脈波收到HIGH時, 命令counter+1
        /// 設定值＝2(PCI-9xx12不支援), PULSE LOGIC 為四倍頻，命令counter+4
        /// </summary>
        public override short mnet_m1a_set_pls_iptmode(ushort RingNo, ushort SlaveIP, ushort pls_iptmode, ushort pls_iptdir)
        {
            return Motionnet.MNet._mnet_m1a_set_pls_iptmode(RingNo, SlaveIP, pls_iptmode, pls_iptdir);
        }
        #endregion #.5 Mnet單軸 1 Axis Motion Pulse 子站個性化控制
    }
}
