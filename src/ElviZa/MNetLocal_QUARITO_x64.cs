/*
 * Implements the IMNet method set by passing most calls straight to static wrappers in the
 * Motionnet_x64 library: PCI_L112 and PCI_L122 for opening cards and setting up their rings, and
 * MNet for ring control, I/O, the m1 and m4 motion modules, and the analog input and output
 * modules. Library status codes come back unchanged, with three exceptions: the m1 pulse output
 * mode has two values swapped, the *_all readers loop over a list of slave addresses and add up
 * the per-slave codes, and mnet_m1_get_all_status sums six reads into one code. The file,
 * password, link-count, disconnect and server methods do nothing and return 0, except
 * misc_recv_file, which reads a file from local disk into the caller's buffer. Every ezpac_ and
 * Axis_Repeat_ method returns -1 and does nothing. Nothing in this file checks that a card was
 * opened or a ring started before a slave is used, so that order rests with the caller and the
 * library.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Motionnet_x64;
using System.IO;
using System.Security.Cryptography;


namespace ElviZa
{
    partial class MNetLocal_QUARITO_x64 : IMNet
    {

        public MNetLocal_QUARITO_x64()
        {
        }

        /// <summary>
        /// Ignores type, file and len, sends nothing and returns 0, so the return code gives the
        /// caller no sign that no transfer took place.
        /// </summary>
        public override short misc_send_file(byte type, byte[] file, int len)
        {
            //底層沒支援下載選項
            return 0;
        }
        /// <summary>
        /// Reads a local file into the caller's buffer. The name is built from every character of
        /// cfilename. Type 1 opens that name as given, and a relative name resolves against the
        /// process working directory. Type 2 ignores the name and opens ai.kwcfg in the working
        /// directory. Any other type returns -1. A missing file or a failed open also returns -1
        /// and leaves len as it was. On success, len receives the byte count from a single Read
        /// call and the method returns 0. The buffer must hold at least the file's length, because
        /// that length is the count passed to Read.
        /// </summary>
        public override short misc_recv_file(byte type, byte[] file, ref int len, char[] cfilename)
        {
            FileStream fd;
            int file_size = 0;
            // Starts as the current-directory prefix, so the type 2 branch yields .\ai.kwcfg,
            // while type 1 replaces the prefix outright with the caller's name.
            string Path = @".\";
            System.Text.StringBuilder FileName = new System.Text.StringBuilder();
            for (int i = 0; i < cfilename.Length; i++)
            {
                FileName.Append(cfilename[i]);
            }
            string fileName = FileName.ToString();
            if (type == 1)
            {
                Path = fileName;
            }
            else if (type == 2)
            {
                Path += "ai.kwcfg";
            }
            else
            {
                return -1;
            }
            // Checks existence first so that a missing file returns -1 without raising an
            // exception. The length read here is the count that sizes the later Read.
            FileInfo info = new FileInfo(Path);
            if (info.Exists)
            {
                // Example: a 4096-byte file sets file_size to 4096, so Read below asks for 4096
                // bytes placed from index 0 of file.
                file_size = (int)info.Length;
            }
            else
            {
                return -1;
            }

            // Opening can still fail after the existence check, for example when access is refused
            // or the file disappears in between. Any exception is turned into -1.
            try
            {
                fd = File.Open(Path, FileMode.Open, FileAccess.Read);
            }
            catch (System.Exception)
            {
                return -1;
            }
            // Read may return fewer bytes than requested, so len takes its result rather than
            // file_size. The stream is closed straight after.
            len = fd.Read(file, 0, file_size);
            fd.Close();
            return 0;
        }
        /// <summary>
        /// Returns 0 without writing anything; file, cfilename, path and len are not used.
        /// </summary>
        public override short misc_transfer_file(byte[] file, char[] cfilename, char[] path, int len)
        {
            return 0;
        }
        /// <summary>
        /// Returns 0 without loading anything; cfilename, path and tPath are not used.
        /// </summary>
        public override short misc_load_file(char[] cfilename, char[] path, string tPath)
        {
            //底層沒支援下載選項
            return 0;
        }
        /// <summary>
        /// Leaves filecount and filesize unchanged and returns 0, so the caller reads back the
        /// count it passed in and an unfilled list.
        /// </summary>
        public override short misc_get_files_name(char[] cpath, ref byte filecount, char[] subname, System.Collections.Generic.List<long> filesize)
        {
            return 0;
        }
        /// <summary>
        /// Returns 0 with filename_len untouched; nothing is written to tPath.
        /// </summary>
        public override short misc_download_file(byte fileno, string tPath, byte Mode, ref int filename_len, string subname, char[] sourcePath)
        {
            //底層沒支援下載選項
            return 0;
        }
        /// <summary>
        /// Returns 0 without copying anything from filefrom to fileto.
        /// </summary>
        public override short misc_upload_file(string filefrom, string fileto)
        {
            return 0;
        }
        /// <summary>
        /// Password1 keeps the value the caller passed in; the method returns 0.
        /// </summary>
        public override short get_MyConfig_password1(ref string Password1)
        {
            return 0;
        }
        /// <summary>
        /// linknum keeps its incoming value; the method returns 0.
        /// </summary>
        public override short get_linknum(ref short linknum)
        {
            return 0;
        }


        /// <summary>
        /// Returns 0 without closing any connection.
        /// </summary>
        public override short DisConnect()
        {
            return 0;
        }
        /// <summary>
        /// Returns 0 without stopping anything.
        /// </summary>
        public override short StopServer()
        {
            return 0;
        }
        /// <summary>
        /// existcard is written through ref by PCI_L112._l112_open, and that call's status code is
        /// returned unchanged.
        /// </summary>
        public override short l112_open(ref short existcard)
        {
            return PCI_L112._l112_open(ref existcard);
        }

        //l122 block
        public override short l122_open(ref ushort existcard)
        {
            // The l122 calls pass the card switch number, ring and baud rate straight to PCI_L122
            // and return its status. No value is range-checked in this class.
            return PCI_L122._l122_open(ref existcard);
        }
        /// <summary>
        /// Passes CardSwitchNo through and returns the library status as is.
        /// </summary>
        public override short _l122_close(ushort CardSwitchNo)
        {
            return PCI_L122._l122_close(CardSwitchNo);
        }
        public override short _l122_set_ring_config(ushort CardSwitchNo, ushort RingOfCard, ushort BaudRate)
        {
            return PCI_L122._l122_set_ring_config(CardSwitchNo, RingOfCard, BaudRate);
        }


        /// <summary>
        /// Each ezpac_ member returns -1 without touching its ref arguments, so values such as
        /// type, cnt, Val, SecureID and AES_Key keep whatever the caller passed in.
        /// </summary>
        public override short ezpac_initial(ref short existcard) { return -1; }
        public override short ezpac_get_device_type(ref byte type) { return -1; }
        public override short ezpac_get_mnet_ring_count(ref ushort cnt) { return -1; }
        public override short ezpac_get_mnet_baud_rate(ushort ring, ref byte baudrate) { return -1; }
        public override short ezpac_set_mnet_baud_rate(ushort ring, byte baudrate) { return -1; }
        public override short ezpac_read_cpld(ushort Offset, ref byte Val) { return -1; }
        public override short ezpac_write_cpld(ushort Offset, byte Val) { return -1; }
        public override short ezpac_read_lio(ref byte Val) { return -1; }
        public override short ezpac_write_lio(byte Val) { return -1; }
        public override short ezpac_read_local_do(ref byte Val) { return -1; }
        public override short ezpac_get_secure_id(ref string SecureID) { return -1; }
        public override short ezpac_gen_aes_key(string SI_Key, string SecureID, ref string AES_Key) { return -1; }
        public override short ezpac_serial_open(byte COMNo, byte StopBit, byte Parity, int Baudrate, int Databit) { return -1; }
        public override short ezpac_serial_close() { return -1; }
        public override short ezpac_serial_write(char[] MSG) { return -1; }
        public override short ezpac_serial_read(ref string Receive) { return -1; }
        /// <summary>
        /// The beep, LED, FRAM and rotary switch members likewise do nothing and return -1.
        /// </summary>
        public override short ezpac_beep(uint Duration, byte ONOFF) { return -1; }
        public override short ezpac_set_led(byte LEDNo, byte ONOFF) { return -1; }
        public override short ezpac_clear_fram() { return -1; }
        public override short ezpac_read_fram(ref ushort Unclear) { return -1; }
        public override short ezpac_get_rotary_switch(ref byte SwitchNo) { return -1; }

        //motionnet block
        /* axis repeat block
 * =================================================================
 *	Axis Repeat
 * =================================================================
 */
        public override short Axis_Repeat_Move(byte AxisType, byte Dir, byte VelProf, byte MoveMode,
            ushort Ring, ushort IP, ushort AxisNo, int Interval, int Dist, int Dist2, double SV, double MV, double Tacc, double Tdec, double SVacc,
            double SVdec)
        {
            // Accepts a full speed profile but ignores every argument and returns -1; nothing is
            // moved.
            return -1;
        }
        /// <summary>
        /// Ignores Dir, Ring, IP and AxisNo and returns -1.
        /// </summary>
        public override short Axis_Repeat_Stop(byte Dir, ushort Ring, ushort IP, ushort AxisNo) { return -1; }

        //eip和mnet共用的block
        public override short mnet_set_ring_config(ushort RingNo, ushort BaudRate)
        {
            // The ring-level calls here pass RingNo and their other arguments unchanged to MNet,
            // so any error value comes from the library rather than from this class.
            return MNet._mnet_set_ring_config(RingNo, BaudRate);
        }
        public override short mnet_reset_ring(ushort RingNo)
        {
            return MNet._mnet_reset_ring(RingNo);
        }
        public override short mnet_start_ring(ushort RingNo)
        {
            return MNet._mnet_start_ring(RingNo);
        }
        public override short mnet_stop_ring(ushort RingNo)
        {
            return MNet._mnet_stop_ring(RingNo);
        }
        public override short mnet_get_ring_active_table(ushort RingNo, uint[] DevTable)
        {
            // DevTable is handed over as the caller's array. Its length is not checked here, so it
            // must meet whatever size MNet writes.
            return MNet._mnet_get_ring_active_table(RingNo, DevTable);
        }
        public override short mnet_get_ring_status(ushort RingNo, ref ushort Status)
        {
            return MNet._mnet_get_ring_status(RingNo, ref Status);
        }
        public override short mnet_get_slave_type(ushort RingNo, ushort SlaveIP, ref byte SlaveType)
        {
            // SlaveType and mSlaveType come back through ref from two separate library queries,
            // one byte-sized and one ushort-sized.
            return MNet._mnet_get_slave_type(RingNo, SlaveIP, ref SlaveType);
        }
        public override short mnet_get_msg_slave_type(ushort RingNo, ushort SlaveIP, ref ushort mSlaveType)
        {
            return MNet._mnet_get_msg_slave_type(RingNo, SlaveIP, ref mSlaveType);
        }

        public override short mnet_io_input(ushort RingNo, ushort SlaveIP, byte PortNo)
        {
            return MNet._mnet_io_input(RingNo, SlaveIP, PortNo);
        }
        public override short mnet_io_output(ushort RingNo, ushort SlaveIP, byte PortNo, byte Val)
        {
            // Val goes to PortNo on the slave at SlaveIP; PortNo is not range-checked in this
            // class.
            return MNet._mnet_io_output(RingNo, SlaveIP, PortNo, Val);
        }
        public override short mnet_io_input_all_ex(ushort RingNo, ushort SlaveIP, byte[] Value)
        {
            // Value is passed as the caller's array with no length check here; the input and
            // output variants differ only in which library call receives it.
            return MNet._mnet_io_input_all_ex(RingNo, SlaveIP, Value);
        }
        public override short mnet_io_output_all(ushort RingNo, ushort SlaveIP, byte[] Value)
        {
            return MNet._mnet_io_output_all(RingNo, SlaveIP, Value);
        }
        public override short mnet_get_ring_error_counter(ushort RingNo, ref ushort ErrCount)
        {
            // ErrCount is filled through ref. mnet_reset_ring_error_counter below clears the count
            // through a separate library call.
            return MNet._mnet_get_ring_error_counter(RingNo, ref ErrCount);
        }
        public override short mnet_reset_ring_error_counter(ushort RingNo)
        {
            return MNet._mnet_reset_ring_error_counter(RingNo);
        }
        public override short mnet_close()
        {
            // Takes no ring number and returns the library status unchanged.
            return MNet._mnet_close();
        }

        //----PM1軸卡
        public override short mnet_m1_initial(ushort RingNo, ushort SlaveIP)
        {
            // The m1 calls pass the ring and slave address, plus any remaining arguments, to the
            // matching MNet m1 function.
            return MNet._mnet_m1_initial(RingNo, SlaveIP);
        }
        public override short mnet_m1_set_pls_outmode(ushort RingNo, ushort SlaveIP, ushort pls_outmode)
        {
            // Swaps pulse output modes 5 and 7 before forwarding, and every other value passes
            // through. Example: a caller asking for 5 sends 7 to the library, and asking for 7
            // sends 5. Applying the mapping twice therefore gives back the original value.
            switch (pls_outmode)
            {
                case 5: //反轉mdir2
                    pls_outmode = 7;
                    break;
                case 7: // 反轉mdir4                
                    pls_outmode = 5;
                    break;
            }
            return MNet._mnet_m1_set_pls_outmode(RingNo, SlaveIP, pls_outmode);
        }
        public override short mnet_m1_set_pls_iptmode(ushort RingNo, ushort SlaveIP, ushort pls_iptmode, ushort pls_iptdir)
        {
            return MNet._mnet_m1_set_pls_iptmode(RingNo, SlaveIP, pls_iptmode, pls_iptdir);
        }
        public override short mnet_m1_set_feedback_src(ushort RingNo, ushort SlaveIP, ushort FbkSrc)
        {
            return MNet._mnet_m1_set_feedback_src(RingNo, SlaveIP, FbkSrc);
        }
        public override short mnet_m1_get_command(ushort RingNo, ushort SlaveIP, ref int Cmd)
        {
            return MNet._mnet_m1_get_command(RingNo, SlaveIP, ref Cmd);
        }
        /// <summary>
        /// Reads the command counter of each slave in SlaveIP into the element of Cmd at the same
        /// index. Cmd must be at least as long as SlaveIP, or indexing throws after the earlier
        /// slaves have already been read. The status codes are added together, so 0 results when
        /// every call returns 0, but a nonzero total cannot say which slave reported it. An empty
        /// list makes no calls and returns 0.
        /// </summary>
        public override short mnet_m1_get_command_all(ushort RingNo, List<ushort> SlaveIP, int[] Cmd)
        {
            short status = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                // Compound assignment narrows the int sum back to short without an explicit cast.
                status += MNet._mnet_m1_get_command(RingNo, SlaveIP[i], ref Cmd[i]);
            }
            return status;
        }
        public override short mnet_m1_get_position(ushort RingNo, ushort SlaveIP, ref int Pos)
        {
            return MNet._mnet_m1_get_position(RingNo, SlaveIP, ref Pos);
        }
        /// <summary>
        /// Uses the same pattern as mnet_m1_get_command_all, filling Pos[i] from the position read
        /// of SlaveIP[i].
        /// </summary>
        public override short mnet_m1_get_position_all(ushort RingNo, List<ushort> SlaveIP, int[] Pos)
        {
            short status = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                status += MNet._mnet_m1_get_position(RingNo, SlaveIP[i], ref Pos[i]);
            }
            return status;
        }
        public override short mnet_m1_reset_command(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_m1_reset_command(RingNo, SlaveIP);
        }
        public override short mnet_m1_reset_position(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_m1_reset_position(RingNo, SlaveIP);
        }
        public override short mnet_m1_get_current_speed(ushort RingNo, ushort SlaveIP, ref double speed)
        {
            return MNet._mnet_m1_get_current_speed(RingNo, SlaveIP, ref speed);
        }
        /// <summary>
        /// Uses the same pattern, with one current-speed read per slave into speed[i].
        /// </summary>
        public override short mnet_m1_get_current_speed_all(ushort RingNo, List<ushort> SlaveIP, double[] speed)
        {
            short status = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                status += MNet._mnet_m1_get_current_speed(RingNo, SlaveIP[i], ref speed[i]);
            }
            return status;
        }
        public override short mnet_m1_get_io_status(ushort RingNo, ushort SlaveIP, ref uint IO_status)
        {
            return MNet._mnet_m1_get_io_status(RingNo, SlaveIP, ref IO_status);
        }
        /// <summary>
        /// Uses the same pattern, with one I/O status word per slave into IO_status[i].
        /// </summary>
        public override short mnet_m1_get_io_status_all(ushort RingNo, List<ushort> SlaveIP, uint[] IO_status)
        {
            short status = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                status += MNet._mnet_m1_get_io_status(RingNo, SlaveIP[i], ref IO_status[i]);
            }
            return status;
        }
        public override short mnet_m1_motion_done(ushort RingNo, ushort SlaveIP, ref ushort MoSt)
        {
            return MNet._mnet_m1_motion_done(RingNo, SlaveIP, ref MoSt);
        }
        /// <summary>
        /// Uses the same pattern, with one motion-done state per slave into MoSt[i].
        /// </summary>
        public override short mnet_m1_motion_done_all(ushort RingNo, List<ushort> SlaveIP, ushort[] MoSt)
        {
            short status = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                status += MNet._mnet_m1_motion_done(RingNo, SlaveIP[i], ref MoSt[i]);
            }
            return status;
        }
        public override short mnet_m1_set_alm(ushort RingNo, ushort SlaveIP, ushort alm_logic, ushort alm_mode)
        {
            // The setters from here through mnet_m1_set_clr pass each logic, mode and timing value
            // unchanged, and this class adds no range checks.
            return MNet._mnet_m1_set_alm(RingNo, SlaveIP, alm_logic, alm_mode);
        }
        public override short mnet_m1_set_inp(ushort RingNo, ushort SlaveIP, ushort inp_enable, ushort inp_logic)
        {
            return MNet._mnet_m1_set_inp(RingNo, SlaveIP, inp_enable, inp_logic);
        }
        public override short mnet_m1_set_erc(ushort RingNo, ushort SlaveIP, ushort erc_logic, ushort erc_on_time, ushort erc_off_time)
        {
            return MNet._mnet_m1_set_erc(RingNo, SlaveIP, erc_logic, erc_on_time, erc_off_time);
        }
        public override short mnet_m1_set_erc_on(ushort RingNo, ushort SlaveIP, short on_off)
        {
            return MNet._mnet_m1_set_erc_on(RingNo, SlaveIP, on_off);
        }
        public override short mnet_m1_set_svon(ushort RingNo, ushort SlaveIP, ushort on_off)
        {
            return MNet._mnet_m1_set_svon(RingNo, SlaveIP, on_off);
        }
        public override short mnet_m1_set_ralm(ushort RingNo, ushort SlaveIP, ushort on_off)
        {
            return MNet._mnet_m1_set_ralm(RingNo, SlaveIP, on_off);
        }
        public override short mnet_m1_set_sd(ushort RingNo, ushort SlaveIP, short sd_enable, short sd_logic, short sd_latch, short sd_mode)
        {
            return MNet._mnet_m1_set_sd(RingNo, SlaveIP, sd_enable, sd_logic, sd_latch, sd_mode);
        }
        public override short mnet_m1_set_ltc_logic(ushort RingNo, ushort SlaveIP, ushort ltc_logic)
        {
            return MNet._mnet_m1_set_ltc_logic(RingNo, SlaveIP, ltc_logic);
        }
        public override short mnet_m1_set_pcs(ushort RingNo, ushort SlaveIP, ushort p_logic)
        {
            return MNet._mnet_m1_set_pcs(RingNo, SlaveIP, p_logic);
        }
        public override short mnet_m1_set_clr(ushort RingNo, ushort SlaveIP, ushort clr_logic)
        {
            return MNet._mnet_m1_set_clr(RingNo, SlaveIP, clr_logic);
        }
        public override short mnet_m1_sd_stop(ushort RingNo, ushort SlaveIP)
        {
            // Both stop calls forward only the ring and slave address.
            return MNet._mnet_m1_sd_stop(RingNo, SlaveIP);
        }
        public override short mnet_m1_emg_stop(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_m1_emg_stop(RingNo, SlaveIP);
        }
        public override short mnet_m1_set_tmove_speed(ushort RingNo, ushort SlaveIP, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m1_set_tmove_speed(RingNo, SlaveIP, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1_set_smove_speed(ushort RingNo, ushort SlaveIP, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m1_set_smove_speed(RingNo, SlaveIP, StrVel, MaxVel, Tacc, Tdec, 0, SVdec);
        }
        public override short mnet_m1_start_r_move(ushort RingNo, ushort SlaveIP, int Distance)
        {
            // Distance and Pos pass through as int without conversion.
            return MNet._mnet_m1_start_r_move(RingNo, SlaveIP, Distance);
        }
        public override short mnet_m1_start_a_move(ushort RingNo, ushort SlaveIP, int Pos)
        {
            return MNet._mnet_m1_start_a_move(RingNo, SlaveIP, Pos);
        }
        public override short mnet_m1_v_move(ushort RingNo, ushort SlaveIP, byte Dir)
        {
            return MNet._mnet_m1_v_move(RingNo, SlaveIP, Dir);
        }
        public override short mnet_m1_start_home_move(ushort RingNo, ushort SlaveIP, byte Dir)
        {
            // Dir is forwarded as the byte given.
            return MNet._mnet_m1_start_home_move(RingNo, SlaveIP, Dir);
        }
        public override short mnet_m1_set_home_config(ushort RingNo, ushort SlaveIP, ushort home_mode, ushort org_logic, ushort ez_logic, ushort ez_count, ushort erc_out)
        {
            return MNet._mnet_m1_set_home_config(RingNo, SlaveIP, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }
        public override short mnet_m1_check_error(ushort RingNo, ushort SlaveIP, ref int ErrorStatus)
        {
            return MNet._mnet_m1_check_error(RingNo, SlaveIP, ref ErrorStatus);
        }
        /// <summary>
        /// Collects command, position, speed, I/O status, error status and motion-done state for
        /// one slave, using six library calls that fill the ref arguments in the order written,
        /// with check_error before motion_done. All six calls run even if an earlier one fails,
        /// because the codes are summed rather than checked. Each partial sum is cast back to short
        /// because adding two shorts gives an int in C#. Example: codes 0, 0, -2, 0, 0, 0 give -2,
        /// which does not show which read produced it.
        /// </summary>
        public override short mnet_m1_get_all_status(ushort m_Ring, ushort m_IP, ref int cmd, ref int pos, ref double speed, ref uint iosts, ref ushort mcsts, ref int ersts)
        {
            return (short)((short)((short)((short)((short)((short)(0
                + MNet._mnet_m1_get_command(m_Ring, m_IP, ref cmd))
                + MNet._mnet_m1_get_position(m_Ring, m_IP, ref pos))
                + MNet._mnet_m1_get_current_speed(m_Ring, m_IP, ref speed))
                + MNet._mnet_m1_get_io_status(m_Ring, m_IP, ref iosts))
                + MNet._mnet_m1_check_error(m_Ring, m_IP, ref ersts))
                + MNet._mnet_m1_motion_done(m_Ring, m_IP, ref mcsts));
        }
        //PM2軸卡
        public override short mnet_m1_start_home_search(ushort RingNo, ushort SlaveIP, byte Dir, double ORGOffset)
        {
            // Home search takes ORGOffset as a double, while home escape below takes only a
            // direction; both forward their arguments unchanged.
            return MNet._mnet_m1_start_home_search(RingNo, SlaveIP, Dir, ORGOffset);
        }
        public override short mnet_m1_start_home_escape(ushort RingNo, ushort SlaveIP, byte Dir)
        {
            return MNet._mnet_m1_start_home_escape(RingNo, SlaveIP, Dir);
        }

        // ---------AI8----------
        public override short mnet_ai8_initial(ushort RingNo, ushort SlaveIP)
        {
            // The AI8 calls pass the ring, slave and channel settings unchanged to MNet.
            return MNet._mnet_ai8_initial(RingNo, SlaveIP);
        }
        public override short mnet_ai8_set_cycle_time(ushort RingNo, ushort SlaveIP, byte SetValue)
        {
            return MNet._mnet_ai8_set_cycle_time(RingNo, SlaveIP, SetValue);
        }
        public override short mnet_ai8_enable_device(ushort RingNo, ushort SlaveIP, byte EnableDevice)
        {
            return MNet._mnet_ai8_enable_device(RingNo, SlaveIP, EnableDevice);
        }
        public override short mnet_ai8_enable_channel(ushort RingNo, ushort SlaveIP, ushort ChannelNo, byte Enable)
        {
            return MNet._mnet_ai8_enable_channel(RingNo, SlaveIP, ChannelNo, Enable);
        }
        public override short mnet_ai8_set_channel_gain(ushort RingNo, ushort SlaveIP, ushort ChannelNo, byte Gain)
        {
            return MNet._mnet_ai8_set_channel_gain(RingNo, SlaveIP, ChannelNo, Gain);
        }
        public override short mnet_ai8_get_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, short[] GetValue)
        {
            // GetValue is an array even for a single channel, and its length is not checked here.
            return MNet._mnet_ai8_get_value(RingNo, SlaveIP, ChannelNo, GetValue);
        }
        public override short mnet_ai8_get_value_all(ushort RingNo, ushort SlaveIP, short[] GetValue)
        {
            return MNet._mnet_ai8_get_value_all(RingNo, SlaveIP, GetValue);
        }
        public override short mnet_ai8_get_voltage(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ref double Voltage)
        {
            return MNet._mnet_ai8_get_voltage(RingNo, SlaveIP, ChannelNo, ref Voltage);
        }
        public override short mnet_ai8_get_voltage_all(ushort RingNo, ushort SlaveIP, double[] Voltage)
        {
            // Passes a reference to Voltage[0] rather than the array itself, so an empty array
            // throws IndexOutOfRangeException before the library is called. How many elements past
            // the first get filled is set by MNet.
            return MNet._mnet_ai8_get_voltage_all(RingNo, SlaveIP, ref Voltage[0]);
        }

        //AO4
        public override short mnet_ao4_initial(ushort RingNo, ushort SlaveIP)
        {
            // The AO4 calls forward unchanged. The *1 variants also hand back a short Value
            // through ref for each voltage.
            return MNet._mnet_ao4_initial(RingNo, SlaveIP);
        }
        public override short mnet_ao4_reset_DAC(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_ao4_reset_DAC(RingNo, SlaveIP);
        }
        public override short mnet_ao4_clear_output_all(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_ao4_clear_output_all(RingNo, SlaveIP);
        }
        public override short mnet_ao4_set_output(ushort RingNo, ushort SlaveIP, byte ChannelNo, short SetValue)
        {
            return MNet._mnet_ao4_set_output(RingNo, SlaveIP, ChannelNo, SetValue);
        }
        public override short mnet_ao4_set_voltage(ushort RingNo, ushort SlaveIP, byte ChannelNo, double Voltage)
        {
            return MNet._mnet_ao4_set_voltage(RingNo, SlaveIP, ChannelNo, Voltage);
        }
        public override short mnet_ao4_set_voltage1(ushort RingNo, ushort SlaveIP, byte ChannelNo, double Voltage, ref short Value)
        {
            return MNet._mnet_ao4_set_voltage1(RingNo, SlaveIP, ChannelNo, Voltage, ref Value);
        }
        public override short mnet_ao4_set_output_all(ushort RingNo, ushort SlaveIP, short SetValue1, short SetValue2, short SetValue3, short SetValue4)
        {
            // The all-channel setters take four separate values rather than an array.
            return MNet._mnet_ao4_set_output_all(RingNo, SlaveIP, SetValue1, SetValue2, SetValue3, SetValue4);
        }
        public override short mnet_ao4_set_voltage_all(ushort RingNo, ushort SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4)
        {
            return MNet._mnet_ao4_set_voltage_all(RingNo, SlaveIP, Voltage1, Voltage2, Voltage3, Voltage4);
        }
        public override short mnet_ao4_set_voltage_all1(ushort RingNo, ushort SlaveIP,
                                         double Voltage1, double Voltage2, double Voltage3, double Voltage4,
                                          ref short Value1, ref short Value2, ref short Value3, ref short Value4)
        {
            return MNet._mnet_ao4_set_voltage_all1(RingNo, SlaveIP, Voltage1, Voltage2, Voltage3, Voltage4, ref Value1, ref Value2, ref Value3, ref Value4);
        }
        public override short mnet_ao4_set_coarse_gain(ushort RingNo, ushort SlaveIP, byte ChannelNo, short SetValue)
        {
            return MNet._mnet_ao4_set_coarse_gain(RingNo, SlaveIP, ChannelNo, SetValue);
        }


        //A222
        public override short _mnet_a222_initial(ushort RingNo, ushort SlaveIP)
        {
            // The A222 calls forward unchanged to MNet, and the member names keep the library
            // functions' leading underscore.
            return MNet._mnet_a222_initial(RingNo, SlaveIP);
        }
        public override short _mnet_a222_get_fpga_version(ushort RingNo, ushort SlaveIP, ref ushort Ver)
        {
            return MNet._mnet_a222_get_fpga_version(RingNo, SlaveIP, ref Ver);
        }
        public override short _mnet_a222_get_adc_version(ushort RingNo, ushort SlaveIP, ref ushort Ver)
        {
            return MNet._mnet_a222_get_adc_version(RingNo, SlaveIP, ref Ver);
        }
        public override short _mnet_a222_get_adc_error(ushort RingNo, ushort SlaveIP, ref byte Error)
        {
            return MNet._mnet_a222_get_adc_error(RingNo, SlaveIP, ref Error);
        }
        public override short _mnet_a222_reset_adc(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a222_reset_adc(RingNo, SlaveIP);
        }
        public override short _mnet_a222_start_analog_input(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a222_start_analog_input(RingNo, SlaveIP);
        }
        public override short _mnet_a222_stop_analog_input(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a222_stop_analog_input(RingNo, SlaveIP);
        }
        public override short _mnet_a222_set_analog_input_enable(ushort RingNo, ushort SlaveIP, byte Enabled)
        {
            return MNet._mnet_a222_set_analog_input_enable(RingNo, SlaveIP, Enabled);
        }
        public override short _mnet_a222_set_analog_input_type(ushort RingNo, ushort SlaveIP, byte Type)
        {
            return MNet._mnet_a222_set_analog_input_type(RingNo, SlaveIP, Type);
        }
        public override short _mnet_a222_set_analog_input_gain(ushort RingNo, ushort SlaveIP, byte Gain)
        {
            return MNet._mnet_a222_set_analog_input_gain(RingNo, SlaveIP, Gain);
        }
        public override short _mnet_a222_get_analog_input(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ref double Data)
        {
            return MNet._mnet_a222_get_analog_input(RingNo, SlaveIP, ChannelNo, ref Data);
        }
        public override short _mnet_a222_get_analog_input_ex(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ref double Data, ref ushort Val)
        {
            // The _ex reads return both a double Data and a ushort Val through ref.
            return MNet._mnet_a222_get_analog_input_ex(RingNo, SlaveIP, ChannelNo, ref Data, ref Val);
        }
        public override short _mnet_a222_get_analog_input_all(ushort RingNo, ushort SlaveIP, double[] Data)
        {
            return MNet._mnet_a222_get_analog_input_all(RingNo, SlaveIP, Data);
        }
        public override short _mnet_a222_get_analog_input_all_ex(ushort RingNo, ushort SlaveIP, double[] Data, ushort[] Val)
        {
            // The Data and Val arrays are handed over as given, and their sizes are not checked
            // here.
            return MNet._mnet_a222_get_analog_input_all_ex(RingNo, SlaveIP, Data, Val);
        }
        public override short _mnet_a222_get_analog_input_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ref ushort Val)
        {
            return MNet._mnet_a222_get_analog_input_value(RingNo, SlaveIP, ChannelNo, ref Val);
        }
        public override short _mnet_a222_get_analog_input_value_all(ushort RingNo, ushort SlaveIP, ushort[] Val)
        {
            return MNet._mnet_a222_get_analog_input_value_all(RingNo, SlaveIP, Val);
        }
        public override short _mnet_a222_set_analog_output(ushort RingNo, ushort SlaveIP, ushort ChannelNo, double Volt)
        {
            return MNet._mnet_a222_set_analog_output(RingNo, SlaveIP, ChannelNo, Volt);
        }
        public override short _mnet_a222_set_analog_output_all(ushort RingNo, ushort SlaveIP, double[] Volt)
        {
            return MNet._mnet_a222_set_analog_output_all(RingNo, SlaveIP, Volt);
        }
        public override short _mnet_a222_set_analog_output_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, int Val)
        {
            return MNet._mnet_a222_set_analog_output_value(RingNo, SlaveIP, ChannelNo, Val);
        }
        public override short _mnet_a222_set_analog_output_value_all(ushort RingNo, ushort SlaveIP, int[] Val)
        {
            // Output values are int here, unlike the A204 value setters below, which take short.
            return MNet._mnet_a222_set_analog_output_value_all(RingNo, SlaveIP, Val);
        }

        // A204
        public override short _mnet_a204_initial(ushort RingNo, ushort SlaveIP)
        {
            // The A204 calls forward unchanged to MNet.
            return MNet._mnet_a204_initial(RingNo, SlaveIP);
        }
        public override short _mnet_a204_get_firmware_version(ushort RingNo, ushort SlaveIP, ref ushort Ver)
        {
            return MNet._mnet_a204_get_firmware_version(RingNo, SlaveIP, ref Ver);
        }
        public override short _mnet_a204_reset_dac(ushort RingNo, ushort SlaveIP)
        {
            return MNet._mnet_a204_reset_dac(RingNo, SlaveIP);
        }
        public override short _mnet_a204_set_analog_output(ushort RingNo, ushort SlaveIP, ushort ChannelNo, double Data)
        {
            return MNet._mnet_a204_set_analog_output(RingNo, SlaveIP, ChannelNo, Data);
        }
        public override short _mnet_a204_set_analog_output_ex(ushort RingNo, ushort SlaveIP, ushort ChannelNo, double Data, ref short Val)
        {
            // Val comes back through ref alongside the Data that was set.
            return MNet._mnet_a204_set_analog_output_ex(RingNo, SlaveIP, ChannelNo, Data, ref Val);
        }
        public override short _mnet_a204_set_analog_output_all(ushort RingNo, ushort SlaveIP, double[] Data)
        {
            return MNet._mnet_a204_set_analog_output_all(RingNo, SlaveIP, Data);
        }
        public override short _mnet_a204_set_analog_output_all_ex(ushort RingNo, ushort SlaveIP, double[] Data, short[] Val)
        {
            // The Data and Val arrays are passed as given, with no length check in this class.
            return MNet._mnet_a204_set_analog_output_all_ex(RingNo, SlaveIP, Data, Val);
        }
        public override short _mnet_a204_set_analog_output_value(ushort RingNo, ushort SlaveIP, ushort ChannelNo, short Val)
        {
            return MNet._mnet_a204_set_analog_output_value(RingNo, SlaveIP, ChannelNo, Val);
        }
        public override short _mnet_a204_set_analog_output_value_all(ushort RingNo, ushort SlaveIP, short[] Val)
        {
            return MNet._mnet_a204_set_analog_output_value_all(RingNo, SlaveIP, Val);
        }



        // M4
        public override short mnet_m4_initial(ushort RingNo, ushort SlaveIP)
        {
            // The M4 setters below add an AxisNo argument, which is forwarded unchanged along with
            // the ring and slave address.
            return MNet._mnet_m4_initial(RingNo, SlaveIP);
        }
        public override short mnet_m4_set_alm(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort alm_logic, ushort alm_mode)
        {
            return MNet._mnet_m4_set_alm(RingNo, SlaveIP, AxisNo, alm_logic, alm_mode);
        }
        public override short mnet_m4_set_inp(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort inp_enable, ushort inp_logic)
        {
            return MNet._mnet_m4_set_inp(RingNo, SlaveIP, AxisNo, inp_enable, inp_logic);
        }
        public override short mnet_m4_set_erc(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort erc_logic, ushort erc_on_time, ushort erc_off_time)
        {
            // The erc timing values pass through as ushort without conversion.
            return MNet._mnet_m4_set_erc(RingNo, SlaveIP, AxisNo, erc_logic, erc_on_time, erc_off_time);
        }

    }

}
