using System;

namespace ElviZa   
{
    public partial class MNetClient :IMNet
    {
        public override short _l122_dsf_force_trigger_output(UInt16 SwitchCardNo, UInt16 CmpNo)
        {
            return -1;
        }

         public override short _l122_dsf_start_local_output(UInt16 SwitchCardNo, UInt16 DoNo, UInt16 OnTime, UInt16 OffTime, UInt16 Count)
        {
            return -1;
        }

         public override short _l122_dsf_stop_local_output(UInt16 SwitchCardNo, UInt16 DoNo)
        {
            return -1;
        }

         public override short _l122_dsf_get_local_output_count(UInt16 SwitchCardNo, UInt16 DoNo, ref UInt16 Count)
        {
            return -1;
        }
         public override short _l122_dsf_start_fifo_latch(ushort SwitchCardNo, ushort LtcNo, ushort SrcEncNo, ushort Mode)
        {
            return -1;

        }
         public override short _l122_dsf_stop_fifo_latch(ushort SwitchCardNo, ushort LtcNo)
        {
            return -1;

        }
         public override short _l122_dsf_get_fifo_latch_data_length(ushort SwitchCardNo, ushort LtcNo, ref ushort Length)
        {
            return -1;
        }
       
        
       public override short _l122_dsf_get_fifo_latch_data(ushort SwitchCardNo, ushort LtcNo, ushort MaxSize, ref ushort Size, int[] LtcTable)
        {
            return -1;
        }

       public override short _l122_dsf_set_fifo_latch_filter(ushort SwitchCardNo, ushort Filter)
        {
            return -1;
        }
        
        public override short mnet_close()
        {
            return 0;
        }



        public override short _l122_dsf_set_analog_output(UInt16 SwitchCardNo, UInt16 ChannelNo, double Volt)
        {
            return -1;
        }

        public override short _l122_dsf_set_analog_output_all(UInt16 SwitchCardNo, Double[] Volt)
        {
            return -1;
        }

        public override short _l122_dsf_set_analog_output_value(UInt16 SwitchCardNo, UInt16 ChannelNo, Int16 Val)
        {
            return -1;
        }

        public override short _l122_dsf_set_analog_output_value_all(UInt16 SwitchCardNo, Int16[] Val)
        {
            return -1;
        }

        #region SPiiPlus



        public override short _spc5_open(ref ushort ExistBoards)
        {
           return -1;   
        }

          public override short _spc5_close()
        {
            return -1;
        }

        public override short _spc5_read_cpld_version(UInt16 BoardNo, ref byte Ver)
        {
            return -1;
        }

        public override short _spc5_link_mnet(ref ushort RingCount)
        {
            return -1;
        }

        public override short _spc5_get_mnet_ring_count(UInt16 BoardNo, ref UInt16 Count)
        {
            return -1;
        }

        public override short _spc5_get_mnet_baud_rate(UInt16 BoardNo, UInt16 RingNo, ref byte BaudRate)
        {
            return -1;
        }

        public override short _spc5_set_mnet_baud_rate(UInt16 BoardNo, UInt16 RingNo, byte BaudRate)
        {
            return -1;
        }

        public override short _spc5_link_mym4(ref ushort MyM4Count)
        {
            return -1;
        }

        public override short _spc5_get_mym4_count(UInt16 BoardNo, ref UInt16 Count)
        {
            return -1;
        }

        public override short _spc5_read_fram_byte(UInt16 Offset, ref byte Val)
        {
            return -1;
        }

        public override short _spc5_read_fram_word(UInt16 Offset, ref UInt16 Val)
        {
            return -1;
        }

        public override short _spc5_read_fram_dword(UInt16 Offset, ref UInt32 Val)
        {
            return -1;
        }

        public override short _spc5_write_fram_byte(ushort Offset, byte Val)
        {
            return -1;
        }
        public override short _spc5_write_fram_word(ushort Offset, ushort Val)
        {
            return -1;
        }

        public override short _spc5_write_fram_dword(ushort Offset, uint Val)
        {
            return -1;
        }

        public override short _spc5_get_secure_id(Byte[] SecureID)
        {
            return -1;
        }

        public override short _spc5_gen_aes_key(Byte[] SI_Key, Byte[] SecureID, Byte[] AES_Key)
        {
            return -1;
        }

        public override short _spc5_check_aes_key(Byte[] SI_Key, Byte[] AES_Key, ref byte Validity)
        {
            return -1;
        }

        public override short _spc5_read_local_di(ref byte Val)
        {
            return -1;
        }

        public override short _spc5_read_local_do(ref byte Val)
        {
            return -1;
        }

        public override short _spc5_write_local_do(byte Val)
        {
            return -1;
        }

        public override short _spc5_read_rotary_switch(ref byte Val)
        {
            return -1;
        }

        public override short _spc5_read_led(ref byte Val)
        {
            return -1;
        }

        public override short _spc5_write_led(byte Val)
        {
            return -1;
        }

        public override short _spc5_init_wdt()
        {
            return -1;
        }

        public override short _spc5_set_wdt(byte TimeOutPeriod, byte TimeOutUnit)
        {
            return -1;
        }

        public override short _spc5_start_wdt()
        {
            return -1;
        }

        public override short _spc5_stop_wdt()
        {
            return -1;
        }

        public override short _spc5_reset_wdt()
        {
            return -1;
        }
        #endregion SPiiPlus

        #region mym4
        public override short _mym4_initial(UInt16 BoardNo)
        {
            return -1;
        }

        public override short _mym4_set_alm(UInt16 BoardNo, UInt16 AxisNo, Int16 alm_logic, Int16 alm_mode)
        {
            return -1;
        }

        public override short _mym4_set_inp(UInt16 BoardNo, UInt16 AxisNo, Int16 inp_enable, Int16 inp_logic)
        {
            return -1;
        }

        public override short _mym4_set_erc(UInt16 BoardNo, UInt16 AxisNo, Int16 erc_logic, Int16 erc_on_time)
        {
            return -1;
        }

        public override short _mym4_set_auto_erc(UInt16 BoardNo, UInt16 AxisNo, Int16 enable)
        {
            return -1;
        }

        public override short _mym4_set_erc_on(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off)
        {
            return -1;
        }

        public override short _mym4_set_servo(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off)
        {
            return -1;
        }

        public override short _mym4_set_ralm(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off)
        {
            return -1;
        }

        public override short _mym4_set_ell(UInt16 BoardNo, UInt16 AxisNo, Int16 ell_logic, Int16 ell_mode)
        {
            return -1;
        }

        public override short _mym4_set_sd(UInt16 BoardNo, UInt16 AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode)
        {
            return -1;
        }

        public override short _mym4_set_mechanical_input_filter(UInt16 BoardNo, UInt16 AxisNo, UInt16 ON_OFF)
        {
            return -1;
        }

        public override short _mym4_set_pls_outmode(UInt16 BoardNo, UInt16 AxisNo, Int16 pls_outmode)
        {
            return -1;
        }

        public override short _mym4_set_pls_iptmode(UInt16 BoardNo, UInt16 AxisNo, Int16 pls_iptmode, Int16 pls_logic)
        {
            return -1;
        }

        public override short _mym4_set_feedback_src(UInt16 BoardNo, UInt16 AxisNo, Int16 Src)
        {
            return -1;
        }

        public override short _mym4_set_abs_reference(UInt16 BoardNo, UInt16 AxisNo, Int16 Ref)
        {
            return -1;
        }

        public override short _mym4_set_move_ratio(UInt16 BoardNo, UInt16 AxisNo, Single move_ratio)
        {
            return -1;
        }

        public override short _mym4_motion_done(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_get_io_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 io_sts)
        {
            return -1;
        }

        public override short _mym4_check_error(UInt16 BoardNo, UInt16 AxisNo, ref UInt32 error)
        {
            return -1;
        }



        public override short _mym4_sd_stop(UInt16 BoardNo, UInt16 AxisNo, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_emg_stop(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_set_home_config(UInt16 BoardNo, UInt16 AxisNo, Int16 home_mode, Int16 org_logic, Int16 ez_logic, Int16 ez_count, Int16 erc_out)
        {
            return -1;
        }

        public override short _mym4_home_move(UInt16 BoardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc)
        {
            return -1;
        }

        public override short _mym4_home_search(UInt16 BoardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Int32 ORGOffset)
        {
            return -1;
        }

        public override short _mym4_escape_home(UInt16 BoardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc)
        {
            return -1;
        }

        public override short _mym4_jog_switch_continue(UInt16 BoardNo, UInt16 AxisNo, Byte switch_logic, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_jog_switch_step(UInt16 BoardNo, UInt16 AxisNo, Byte switch_logic, Int32 Step, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_jog_pulser_step(UInt16 BoardNo, UInt16 AxisNo, Byte pulser_Dir, Byte Step, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_jog_stop(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_get_jogio_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 jogio_sts)
        {
            return -1;
        }

        public override short _mym4_tv_move(UInt16 BoardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc)
        {
            return -1;
        }

        public override short _mym4_sv_move(UInt16 BoardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc)
        {
            return -1;
        }

        public override short _mym4_fix_speed_range(UInt16 BoardNo, UInt16 AxisNo, UInt32 MaxVel)
        {
            return -1;
        }

        public override short _mym4_unfix_speed_range(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_get_current_speed(UInt16 BoardNo, UInt16 AxisNo, ref UInt32 speed)
        {
            return -1;
        }

        public override short _mym4_start_tr_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_ta_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sr_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sa_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_p_change(UInt16 BoardNo, UInt16 AxisNo, Int32 NewPos)
        {
            return -1;
        }

        public override short _mym4_start_tr_move_xy(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_ta_move_xy(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sr_move_xy(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sa_move_xy(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_tr_move_zu(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_ta_move_zu(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sr_move_zu(UInt16 BoardNo, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sa_move_zu(UInt16 BoardNo, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_tr_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_ta_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sr_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sa_line2(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_tr_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_ta_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sr_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sa_line3(UInt16 BoardNo, UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_tr_line4(UInt16 BoardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_ta_line4(UInt16 BoardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sr_line4(UInt16 BoardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sa_line4(UInt16 BoardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_get_center(UInt16 BoardNo, Int32 Sx, Int32 Sy, Int32 Ex, Int32 Ey, Int32 Radius, Byte Dir, ref Int32 Cx, ref Int32 Cy)
        {
            return -1;
        }

        public override short _mym4_get_arc_data_from_3points(UInt16 BoardNo, Single x0, Single y0, Single x1, Single y1, Single x2, Single y2, ref Int32 Cx, ref Int32 Cy, ref Byte Dir)
        {
            return -1;
        }

        public override short _mym4_start_tr_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_ta_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sr_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sa_arc2(UInt16 BoardNo, UInt16[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_tr_arc_xy(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_ta_arc_xy(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_tr_arc_zu(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_ta_arc_zu(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sr_arc_xy(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sa_arc_xy(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sr_arc_zu(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_sa_arc_zu(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_tr_arc_xyz(UInt16 BoardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int32 DistZ, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_start_ta_arc_xyz(UInt16 BoardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int32 PosZ, Byte Dir, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

        public override short _mym4_get_position(UInt16 BoardNo, UInt16 AxisNo, ref Int32 pos)
        {
            return -1;
        }

        public override short _mym4_set_position(UInt16 BoardNo, UInt16 AxisNo, Int32 pos)
        {
            return -1;
        }

        public override short _mym4_get_command(UInt16 BoardNo, UInt16 AxisNo, ref Int32 cmd)
        {
            return -1;
        }

        public override short _mym4_set_command(UInt16 BoardNo, UInt16 AxisNo, Int32 cmd)
        {
            return -1;
        }

        public override short _mym4_get_error_counter(UInt16 BoardNo, UInt16 AxisNo, ref Int16 error)
        {
            return -1;
        }

        public override short _mym4_reset_error_counter(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_get_general_counter(UInt16 BoardNo, UInt16 AxisNo, ref Int32 CntValue)
        {
            return -1;
        }

        public override short _mym4_set_general_counter(UInt16 BoardNo, UInt16 AxisNo, Int16 CntSrc, Int32 CntValue)
        {
            return -1;
        }

        public override short _mym4_get_target_pos(UInt16 BoardNo, UInt16 AxisNo, ref Int32 pos)
        {
            return -1;
        }

        public override short _mym4_reset_target_pos(UInt16 BoardNo, UInt16 AxisNo, Int32 pos)
        {
            return -1;
        }

        public override short _mym4_write_asic_reg(UInt16 BoardNo, UInt16 AxisNo, Int32 RegId, UInt32 Data)
        {
            return -1;
        }

        public override short _mym4_enable_command_ring_counter(UInt16 BoardNo, UInt16 AxisNo, UInt32 RingCounter)
        {
            return -1;
        }

        public override short _mym4_disenable_command_ring_counter(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_enable_position_ring_counter(UInt16 BoardNo, UInt16 AxisNo, UInt32 RingCounter)
        {
            return -1;
        }

        public override short _mym4_disenable_position_ring_counter(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_set_soft_limit(UInt16 BoardNo, UInt16 AxisNo, Int32 PLimit, Int32 NLimit)
        {
            return -1;
        }

        public override short _mym4_enable_soft_limit(UInt16 BoardNo, UInt16 AxisNo, Int16 Action)
        {
            return -1;
        }

        public override short _mym4_disable_soft_limit(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_set_ltc_logic(UInt16 BoardNo, UInt16 AxisNo, Int16 ltc_logic)
        {
            return -1;
        }

        public override short _mym4_get_latch_data(UInt16 BoardNo, UInt16 AxisNo, Int16 LatchNo, ref Int32 Pos)
        {
            return -1;
        }

        public override short _mym4_set_general_comparator(UInt16 BoardNo, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, Int32 Data)
        {
            return -1;
        }

        public override short _mym4_check_compare_data(UInt16 BoardNo, UInt16 AxisNo, Int16 CompType, ref Int32 Pos)
        {
            return -1;
        }

        public override short _mym4_check_compare_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 cmp_sts)
        {
            return -1;
        }

        public override short _mym4_set_trigger_type(UInt16 BoardNo, UInt16 AxisNo, Int16 TriggerType)
        {
            return -1;
        }

        public override short _mym4_enable_trigger_comparator(UInt16 BoardNo, UInt16 AxisNo, Byte CmpSrc, Byte CmpMethod, Int32 CmpData)
        {
            return -1;
        }

        public override short _mym4_disable_trigger_comparator(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_get_trigger_available_buffer(UInt16 BoardNo, UInt16 AxisNo, ref Byte buffer)
        {
            return -1;
        }

        public override short _mym4_add_trigger_comparator(UInt16 BoardNo, UInt16 AxisNo, Int32 CmpData)
        {
            return -1;
        }

        public override short _mym4_cancel_trigger_buffer(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_set_continuous_move(UInt16 BoardNo, UInt16 AxisNo, Int16 conti_logic)
        {
            return -1;
        }

        public override short _mym4_check_continuous_buffer(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_get_continuous_buffer_status(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }

        public override short _mym4_cancel_continuous_buffer(UInt16 BoardNo, UInt16 AxisNo)
        {
            return -1;
        }
        #endregion mym4


        #region M114
        public override short _m114_open(ref ushort existcards)
        {
            return -1;
        }

         public override short _m114_close()
        {
            return -1;
        }

         public override short _m114_initial(UInt16 SwitchCardNo)
        {
            return -1;
        }

         public override short _m114_get_switch_card_num(UInt16 CardIndex, ref UInt16 SwitchCardNo)
        {
            return -1;
        }

         public override short _m114_check_switch_card_num(UInt16 SwitchCardNo, ref Byte IsExist)
        {
            return -1;
        }

         public override short _m114_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 Version)
        {
            return -1;
        }

         public override short _m114_get_card_type(UInt16 SwitchCardNo, ref Byte CardType)
        {
            return -1;
        }

         public override short _m114_set_ring_config(UInt16 SwitchCardNo, UInt16 RingOfCard, Byte BaudRate)
        {
            return -1;
        }

         public override short _m114_open_mnet(UInt16 SwitchCardNo)
        {
            return -1;
        }

         public override short _m114_get_start_ring_num(UInt16 SwitchCardNo, ref UInt16 RingNo)
        {
            return -1;
        }

         public override short _m114_get_axis_input(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff)
        {
            return -1;
        }

         public override short _m114_get_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff)
        {
            return -1;
        }

         public override short _m114_set_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnOff)
        {
            return -1;
        }

         public override short _m114_toggle_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            return -1;
        }

         public override short _m114_start_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnTime,
                                UInt16 OffTime, UInt16 Count)
        {
            return -1;
        }

         public override short _m114_stop_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            return -1;
        }

         public override short _m114_get_axis_output_count(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 Count)
        {
            return -1;
        }

         public override short _m114_get_secure_id(UInt16 SwitchCardNo, Byte[] SecureID)
        {
            return -1;
        }

         public override short _m114_gen_aes_key(UInt16 SwitchCardNo, Byte[] SI_Key, Byte[] SecureID, Byte[] AES_Key)
        {
            return -1;
        }

         public override short _m114_check_aes_key(UInt16 SwitchCardNo, Byte[] SI_Key, Byte[] AES_Key, ref Byte Validity)
        {
            return -1;
        }

         public override short _m114_set_alm(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 alm_logic, Int16 alm_mode)
        {
            return -1;
        }

         public override short _m114_set_inp(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 inp_enable, Int16 inp_logic)
        {
            return -1;
        }

         public override short _m114_set_erc(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 erc_logic, Int16 erc_on_time)
        {
            return -1;
        }

         public override short _m114_set_auto_erc(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 enable)
        {
            return -1;
        }

         public override short _m114_set_erc_on(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 on_off)
        {
            return -1;
        }

         public override short _m114_set_servo(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 on_off)
        {
            return -1;
        }

         public override short _m114_set_ralm(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 on_off)
        {
            return -1;
        }

         public override short _m114_set_ell(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 ell_logic, Int16 ell_mode)
        {
            return -1;
        }

         public override short _m114_set_sd(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 enable, Int16 sd_logic,
                                                               Int16 sd_latch, Int16 sd_mode)
        {
            return -1;
        }

         public override short _m114_set_mechanical_input_filter(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ON_OFF)
        {
            return -1;
        }

         public override short _m114_set_pls_outmode(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 pls_outmode)
        {
            return -1;
        }

         public override short _m114_set_pls_iptmode(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 pls_iptmode, Int16 pls_logic)
        {
            return -1;
        }

         public override short _m114_set_feedback_src(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Src)
        {
            return -1;
        }

         public override short _m114_set_abs_reference(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Ref)
        {
            return -1;
        }

         public override short _m114_set_move_ratio(UInt16 SwitchCardNo, UInt16 AxisNo, Single move_ratio)
        {
            return -1;
        }

         public override short _m114_motion_done(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            return -1;
        }

         public override short _m114_get_io_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 io_sts)
        {
            return -1;
        }

         public override short _m114_check_error(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt32 error)
        {
            return -1;
        }

         public override short _m114_sd_stop(UInt16 SwitchCardNo, UInt16 AxisNo, Single Tdec)
        {
            return -1;
        }

         public override short _m114_imd_stop(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            return -1;
        }

         public override short _m114_emg_stop(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            return -1;
        }

         public override short _m114_set_home_config(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 home_mode, Int16 org_logic,
                                                        Int16 ez_logic, Int16 ez_count, Int16 erc_out)
        {
            return -1;
        }

         public override short _m114_home_move(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel,
                                             UInt32 MaxVel, Single Tacc)
        {
            return -1;
        }

         public override short _m114_home_search(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel,
                                             UInt32 MaxVel, Single Tacc, Int32 ORGOffset)
        {
            return -1;
        }

         public override short _m114_escape_home(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel,
                                             UInt32 MaxVel, Single Tacc)
        {
            return -1;
        }

         public override short _m114_search_ez(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, Byte EzCount, UInt32 StrVel,
                                                              UInt32 MaxVel, Single Tacc)
        {
            return -1;
        }

         public override short _m114_jog_switch_continue(UInt16 SwitchCardNo, UInt16 AxisNo, Byte switch_logic,
                                                        UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_jog_switch_step(UInt16 SwitchCardNo, UInt16 AxisNo, Byte switch_logic, Int32 Step,
                                                        UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_jog_pulser_step(UInt16 SwitchCardNo, UInt16 AxisNo, Byte pulser_Dir, Byte Step,
                                                        UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_jog_stop(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            return -1;
        }

         public override short _m114_get_jogio_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 jogio_sts)
        {
            return -1;
        }

         public override short _m114_tv_move(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel,
                                        UInt32 MaxVel, Single Tacc)
        {
            return -1;
        }

         public override short _m114_sv_move(UInt16 SwitchCardNo, UInt16 AxisNo, Byte Dir, UInt32 StrVel,
                                        UInt32 MaxVel, Single Tacc)
        {
            return -1;
        }

         public override short _m114_fix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo, UInt32 MaxVel)
        {
            return -1;
        }

         public override short _m114_unfix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            return -1;
        }

         public override short _m114_get_current_speed(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt32 speed)
        {
            return -1;
        }

         public override short _m114_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_tr_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, Int32 Dist,
                                                        UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_ta_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, Int32 Pos,
                                                        UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_sr_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, Int32 Dist,
                                                        UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_sa_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, Int32 Pos,
                                                        UInt32 StrVel, UInt32 MaxVel, Single Tacc, Single Tdec)
        {
            return -1;
        }

         public override short _m114_p_change(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 NewPos)
        {
            return -1;
        }
        #endregion(M114)
    }
}
