/*
 * Exposes device operations as overrides of IMNet, each forwarding its arguments unchanged to a
 * static method of MNet or MNet_Eng and returning that method's short status code. A few methods
 * do more: the *_all variants walk a list of slave IPs and fill parallel arrays, while
 * get_all_status and the two get_data methods issue several reads in a fixed order. All of these
 * multi-call methods add the individual codes into one returned total. None of these methods reads
 * or writes an instance field, so calls do not depend on one another here, and the m124 overrides
 * do no work and return -1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.IO.Ports;
using Motionnet;
using System.Management;

namespace ElviZa
{
    public partial class MNetLocal_QUARITO : IMNet
    {
        #region Motion Functions
        /// <summary>
        /// Keeps the code in a local only to return it, so it behaves like the one-line forwards
        /// below.
        /// </summary>
        public override short mnet_m1a_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 FbkSrc)
        {
            short shlsts = MNet._mnet_m1a_set_feedback_src(RingNo, SlaveIP, FbkSrc);
            return shlsts;
        }
        /// <summary>
        /// Cmd is written only by the library call; on a nonzero return this method neither checks
        /// nor resets Cmd.
        /// </summary>
        public override short mnet_m1a_get_command(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Cmd)
        {
            return (MNet._mnet_m1a_get_command(RingNo, SlaveIP, ref Cmd));
        }
        /// <summary>
        /// Reads the command value of each slave in SlaveIP and stores slave i's value in Cmd[i],
        /// so Cmd must hold at least SlaveIP.Count elements. With fewer, an
        /// IndexOutOfRangeException is thrown after the earlier slaves were already read. An empty
        /// list makes no call and returns 0.
        /// </summary>
        public override short mnet_m1a_get_command_all(UInt16 RingNo, List<UInt16> SlaveIP, Int32[] Cmd)
        {
            short shlsts = 0;
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                // The loop does not stop on a nonzero code: every slave is read and each code is
                // added to shlsts. short + short is computed as int, and the compound assignment
                // casts it back to short without a check, so the sum wraps in the default
                // unchecked context. Example: codes 0, -1, 0 give -1, and the total is 0 whenever
                // every call returned 0.
                shlsts += MNet._mnet_m1a_get_command(RingNo, SlaveIP[i], ref Cmd[i]);
            }
            return shlsts;
        }
        public override short mnet_m1a_get_position(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Pos)
        {
            return (MNet._mnet_m1a_get_position(RingNo, SlaveIP, ref Pos));
        }
        /// <summary>
        /// Uses the same index pairing as the command batch read. Pos[j] receives the position of
        /// SlaveIP[j], Pos needs at least SlaveIP.Count elements, and the codes are summed into one
        /// short.
        /// </summary>
        public override short mnet_m1a_get_position_all(UInt16 RingNo, List<UInt16> SlaveIP, Int32[] Pos)
        {
            short shlsts = 0;
            for (int j = 0; j < SlaveIP.Count; j++)
            {
                shlsts += MNet._mnet_m1a_get_position(RingNo, SlaveIP[j], ref Pos[j]);
                // Sleep blocks the calling thread after every slave, including the last. A list of
                // n slaves therefore costs at least n milliseconds on top of the reads, and each
                // pause can be longer depending on the system timer resolution. This pause exists
                // only in this batch read; mnet_m1a_get_position and get_all_status read positions
                // with no delay.
                Thread.Sleep(1);//not sure why but delay 1ms will resolve m1a_get_position get value:0
            }
            return shlsts;
        }
        public override short mnet_m1a_reset_command(UInt16 RingNo, UInt16 SlaveIP)
        {
            return MNet._mnet_m1a_reset_command(RingNo, SlaveIP);
        }
        public override short mnet_m1a_reset_position(UInt16 RingNo, UInt16 SlaveIP)
        {
            return MNet._mnet_m1a_reset_position(RingNo, SlaveIP);
        }
        public override short mnet_m1a_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 speed)
        {
            return MNet._mnet_m1a_get_current_speed(RingNo, SlaveIP, ref speed);
        }
        /// <summary>
        /// Fills speed[j] for SlaveIP[j] with no pause between slaves; speed must be at least as
        /// long as the list.
        /// </summary>
        public override short mnet_m1a_get_current_speed_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt32[] speed)
        {
            short shlsts = 0;
            for (int j = 0; j < SlaveIP.Count; j++)
            {
                shlsts += MNet._mnet_m1a_get_current_speed(RingNo, SlaveIP[j], ref speed[j]);
            }
            return shlsts;
        }
        public override short mnet_m1a_get_io_status(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 IO_status)
        {
            return MNet._mnet_m1a_get_io_status(RingNo, SlaveIP, ref IO_status);
        }
        /// <summary>
        /// Applies the same pattern to I/O status words: IO_status[j] pairs with SlaveIP[j], and
        /// the summed code is returned only after all slaves are read.
        /// </summary>
        public override short mnet_m1a_get_io_status_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt32[] IO_status)
        {
            short shlsts = 0;
            for (int j = 0; j < SlaveIP.Count; j++)
            {
                shlsts += MNet._mnet_m1a_get_io_status(RingNo, SlaveIP[j], ref IO_status[j]);
            }
            return shlsts;
        }
        public override short mnet_m1a_motion_done(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 MoSt)
        {
            return MNet._mnet_m1a_motion_done(RingNo, SlaveIP, ref MoSt);
        }
        /// <summary>
        /// Writes each slave's motion-done value into MoSt[j]. The return is only the sum of codes,
        /// so per-slave state must be read from MoSt rather than from the return value.
        /// </summary>
        public override short mnet_m1a_motion_done_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt16[] MoSt)
        {
            short shlsts = 0;
            for (int j = 0; j < SlaveIP.Count; j++)
            {
                shlsts += MNet._mnet_m1a_motion_done(RingNo, SlaveIP[j], ref MoSt[j]);
            }
            return shlsts;
        }
        public override short mnet_m1a_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 alm_logic, UInt16 alm_mode)
        {
            return MNet._mnet_m1a_set_alm(RingNo, SlaveIP, alm_logic, alm_mode);
        }
        public override short mnet_m1a_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 inp_enable, UInt16 inp_logic)
        {
            return MNet._mnet_m1a_set_inp(RingNo, SlaveIP, inp_enable, inp_logic);
        }
        public override short mnet_m1a_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time)
        {
            return MNet._mnet_m1a_set_erc(RingNo, SlaveIP, erc_logic, erc_on_time, erc_off_time);
        }
        /// <summary>
        /// on_off is Int16 here, while set_svon and set_ralm take UInt16; each is forwarded without
        /// conversion.
        /// </summary>
        public override short mnet_m1a_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, Int16 on_off)
        {
            return MNet._mnet_m1a_set_erc_on(RingNo, SlaveIP, on_off);
        }
        public override short mnet_m1a_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off)
        {
            return MNet._mnet_m1a_set_svon(RingNo, SlaveIP, on_off);
        }
        public override short mnet_m1a_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off)
        {
            return MNet._mnet_m1a_set_ralm(RingNo, SlaveIP, on_off);
        }
        public override short mnet_m1a_set_sd(UInt16 RingNo, UInt16 SlaveIP, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode)
        {
            return MNet._mnet_m1a_set_sd(RingNo, SlaveIP, sd_enable, sd_logic, sd_latch, sd_mode);
        }
        public override short mnet_m1a_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 ltc_logic)
        {
            return MNet._mnet_m1a_set_ltc_logic(RingNo, SlaveIP, ltc_logic);
        }
        public override short mnet_m1a_set_pcs(UInt16 RingNo, UInt16 SlaveIP, UInt16 p_logic)
        {
            return MNet._mnet_m1a_set_pcs(RingNo, SlaveIP, p_logic);
        }
        public override short mnet_m1a_set_clr(UInt16 RingNo, UInt16 SlaveIP, UInt16 clr_logic)
        {
            return MNet._mnet_m1a_set_clr(RingNo, SlaveIP, clr_logic);
        }
        /// <summary>
        /// move_ratio is passed as a float unchanged, with no range check here.
        /// </summary>
        public override short mnet_m1a_set_move_ratio(UInt16 RingNo, UInt16 SlaveIP, float move_ratio)
        {
            return MNet._mnet_m1a_set_move_ratio(RingNo, SlaveIP, move_ratio);
        }
        public override short mnet_m1a_sd_stop(UInt16 RingNo, UInt16 SlaveIP)
        {
            return MNet._mnet_m1a_sd_stop(RingNo, SlaveIP);
        }
        /// <summary>
        /// Both single-slave stops forward only the ring and slave. The group stops further down
        /// take a GroupNo instead of a SlaveIP.
        /// </summary>
        public override short mnet_m1a_emg_stop(UInt16 RingNo, UInt16 SlaveIP)
        {
            return MNet._mnet_m1a_emg_stop(RingNo, SlaveIP);
        }
        /// <summary>
        /// The T and S speed setters take identical parameter lists and differ only in which
        /// library entry they call. StrVel and MaxVel are unsigned, Tacc and Tdec are float, and
        /// all are passed unchanged.
        /// </summary>
        public override short mnet_m1a_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_set_tmove_speed(RingNo, SlaveIP, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_set_smove_speed(RingNo, SlaveIP, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// Distance is a signed 32-bit offset, while start_a_move below takes a target Pos of the
        /// same type; neither value is checked or converted here.
        /// </summary>
        public override short mnet_m1a_start_r_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Distance)
        {
            return MNet._mnet_m1a_start_r_move(RingNo, SlaveIP, Distance);
        }
        public override short mnet_m1a_start_a_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos)
        {
            return MNet._mnet_m1a_start_a_move(RingNo, SlaveIP, Pos);
        }
        /// <summary>
        /// Dir is a single byte passed as is; its meaning is set by the library, not by this
        /// method.
        /// </summary>
        public override short mnet_m1a_v_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir)
        {
            return MNet._mnet_m1a_v_move(RingNo, SlaveIP, Dir);
        }
        public override short mnet_m1a_start_home_move(UInt16 RingNo, UInt16 SlaveIP, Byte Dir)
        {
            return MNet._mnet_m1a_start_home_move(RingNo, SlaveIP, Dir);
        }
        public override short mnet_m1a_home_escape(UInt16 RingNo, UInt16 SlaveIP, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc)
        {
            return MNet._mnet_m1a_home_escape(RingNo, SlaveIP, Dir, StrVel, MaxVel, Tacc);
        }
        /// <summary>
        /// Takes the same speed parameters as home_escape plus ORGOffset, but does not call
        /// home_escape first. Any sequencing between the two is left to the caller.
        /// </summary>
        public override short mnet_m1a_home_search(UInt16 RingNo, UInt16 SlaveIP, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, Int32 ORGOffset)
        {
            return MNet._mnet_m1a_home_search(RingNo, SlaveIP, Dir, StrVel, MaxVel, Tacc, ORGOffset);
        }
        /// <summary>
        /// The five home settings are forwarded as UInt16, unlike m124_set_home_config below, which
        /// takes Int16 values and does nothing.
        /// </summary>
        public override short mnet_m1a_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out)
        {
            return MNet._mnet_m1a_set_home_config(RingNo, SlaveIP, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }
        /// <summary>
        /// AxisCount is passed separately from AxisArray, and nothing here checks that it matches
        /// AxisArray.Length.
        /// </summary>
        public override short mnet_m1a_set_group(UInt16 RingNo, UInt16 GroupNo, UInt16[] AxisArray, UInt16 AxisCount)
        {
            return MNet._mnet_m1a_set_group(RingNo, GroupNo, AxisArray, AxisCount);
        }
        public override short mnet_m1a_group_reset_command(UInt16 RingNo, UInt16 GroupNo)
        {
            return MNet._mnet_m1a_group_reset_command(RingNo, GroupNo);
        }
        public override short mnet_m1a_group_reset_position(UInt16 RingNo, UInt16 GroupNo)
        {
            return MNet._mnet_m1a_group_reset_position(RingNo, GroupNo);
        }
        public override short mnet_m1a_group_continuous_move(UInt16 RingNo, UInt16 GroupNo, UInt16 Enable)
        {
            return MNet._mnet_m1a_group_continuous_move(RingNo, GroupNo, Enable);
        }
        /// <summary>
        /// The four lineN methods share one signature and differ only in the library entry: the r
        /// forms take DistArray, the a forms PosArray. The arrays are passed without a length
        /// check, so their size is whatever the library expects for the group.
        /// </summary>
        public override short mnet_m1a_group_tr_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_tr_lineN(RingNo, GroupNo, DistArray, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_ta_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_ta_lineN(RingNo, GroupNo, PosArray, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sr_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_sr_lineN(RingNo, GroupNo, DistArray, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sa_lineN(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_sa_lineN(RingNo, GroupNo, PosArray, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// The _continuous forms mirror the four lineN calls above with the same arguments.
        /// group_continuous_move with Enable is a separate call, and none of these methods invokes
        /// it.
        /// </summary>
        public override short mnet_m1a_group_tr_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return (MNet._mnet_m1a_group_tr_lineN_continuous(RingNo, GroupNo, DistArray, StrVel, MaxVel, Tacc, Tdec));
        }
        public override short mnet_m1a_group_ta_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return (MNet._mnet_m1a_group_ta_lineN_continuous(RingNo, GroupNo, PosArray, StrVel, MaxVel, Tacc, Tdec));
        }
        public override short mnet_m1a_group_sr_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return (MNet._mnet_m1a_group_sr_lineN_continuous(RingNo, GroupNo, DistArray, StrVel, MaxVel, Tacc, Tdec));
        }
        public override short mnet_m1a_group_sa_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, Int32[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return (MNet._mnet_m1a_group_sa_lineN_continuous(RingNo, GroupNo, PosArray, StrVel, MaxVel, Tacc, Tdec));
        }
        /// <summary>
        /// The relative arc calls take center and end as Offset values; the absolute ones take Cx,
        /// Cy, Ex and Ey. AxIP and AyIP name the two slaves, and Dir is a signed 16-bit value
        /// forwarded unchanged.
        /// </summary>
        public override short mnet_m1a_group_tr_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_tr_arc(RingNo, GroupNo, AxIP, AyIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_ta_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_ta_arc(RingNo, GroupNo, AxIP, AyIP, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sr_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_sr_arc(RingNo, GroupNo, AxIP, AyIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sa_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_sa_arc(RingNo, GroupNo, AxIP, AyIP, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// The continuous arc forms match the four arc calls above argument for argument, each
        /// going to its own library entry.
        /// </summary>
        public override short mnet_m1a_group_tr_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_tr_arc_continuous(RingNo, GroupNo, AxIP, AyIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_ta_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_ta_arc_continuous(RingNo, GroupNo, AxIP, AyIP, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sr_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_sr_arc_continuous(RingNo, GroupNo, AxIP, AyIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sa_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return MNet._mnet_m1a_group_sa_arc_continuous(RingNo, GroupNo, AxIP, AyIP, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// Group stops address GroupNo through one library call each, rather than looping over the
        /// slaves in the group.
        /// </summary>
        public override short mnet_m1a_group_emg_stop(UInt16 RingNo, UInt16 GroupNo)
        {
            return MNet._mnet_m1a_group_emg_stop(RingNo, GroupNo);
        }
        public override short mnet_m1a_group_sd_stop(UInt16 RingNo, UInt16 GroupNo)
        {
            return MNet._mnet_m1a_group_sd_stop(RingNo, GroupNo);
        }

        /// <summary>
        /// VendorID and DeviceID are both returned through ref parameters in a single call.
        /// </summary>
        public override short mnet_m1a_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 VendorID, ref UInt16 DeviceID)
        {
            return MNet._mnet_m1a_get_hardware_info(RingNo, SlaveIP, ref VendorID, ref DeviceID);
        }
        public override short mnet_m1a_recovery_from_EEPROM(UInt16 RingNo, UInt16 SlaveIP)
        {
            return MNet._mnet_m1a_recovery_from_EEPROM(RingNo, SlaveIP);
        }
        public override short mnet_m1a_backup_to_EEPROM(UInt16 RingNo, UInt16 SlaveIP)
        {
            return MNet._mnet_m1a_backup_to_EEPROM(RingNo, SlaveIP);
        }
        /// <summary>
        /// Goes to the CS_ prefixed entry of MNet rather than an _mnet_ one, as do the asic
        /// register methods below. ST_EEPROM is passed by ref, so the callee can write into the
        /// caller's struct.
        /// </summary>
        public override short mnet_m1a_get_EEPROM_data(UInt16 RingNo, UInt16 SlaveIP, ref ST_EEPROM eeprom)
        {
            return MNet.CS_mnet_m1a_get_EEPROM_data(RingNo, SlaveIP, ref eeprom);
        }
        public override short mnet_m1a_get_preregister_depth(UInt16 RingNo, UInt16 SlaveIP, ref Byte Depth)
        {
            return MNet._mnet_m1a_get_preregister_depth(RingNo, SlaveIP, ref Depth);
        }
        public override short mnet_m1a_check_error(UInt16 RingNo, UInt16 SlaveIP, ref Int32 ErrorStatus)
        {
            return MNet._mnet_m1a_check_error(RingNo, SlaveIP, ref ErrorStatus);
        }
        public override short mnet_m1a_dio_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 DoNo, UInt16 on_off)
        {
            return MNet._mnet_m1a_dio_output(RingNo, SlaveIP, DoNo, on_off);
        }
        /// <summary>
        /// There is no ref parameter here, so the returned short is the only result of the call,
        /// passed back unchanged.
        /// </summary>
        public override short mnet_m1a_dio_input(UInt16 RingNo, UInt16 SlaveIP, UInt16 DiNo)
        {
            return MNet._mnet_m1a_dio_input(RingNo, SlaveIP, DiNo);
        }
        public override short mnet_m1a_get_dio(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val)
        {
            return MNet._mnet_m1a_get_dio(RingNo, SlaveIP, ref Val);
        }

        /// <summary>
        /// Issues the reads in argument order except for the last two: C# evaluates the sum's
        /// operands left to right, so the error check runs before motion_done. The six codes are
        /// added as ints starting from 0 and then cast to Int16, so six codes of -1 return -6. A
        /// nonzero code from one read does not skip the reads after it.
        /// </summary>
        public override short mnet_m1a_get_all_status(UInt16 m_Ring, UInt16 m_IP, ref int cmd, ref int pos, ref UInt32 speed, ref UInt32 iosts, ref UInt16 mcsts, ref Int32 ersts)
        {
            return (Int16)(0 +
            MNet._mnet_m1a_get_command(m_Ring, m_IP, ref cmd) +
            MNet._mnet_m1a_get_position(m_Ring, m_IP, ref pos) +
            MNet._mnet_m1a_get_current_speed(m_Ring, m_IP, ref speed) +
            MNet._mnet_m1a_get_io_status(m_Ring, m_IP, ref iosts) +
            MNet._mnet_m1a_check_error(m_Ring, m_IP, ref ersts) +
            MNet._mnet_m1a_motion_done(m_Ring, m_IP, ref mcsts)
            );
        }
        /// <summary>
        /// Forwards Cmd to the CS_ entry unchanged. In the register read and write below, RegIdx is
        /// likewise passed without a range check.
        /// </summary>
        public override short mnet_m1a_write_asic_cmd(UInt16 RingNo, UInt16 SlaveIP, UInt16 Cmd)
        {
            return (MNet.CS_mnet_m1a_write_asic_cmd(RingNo, SlaveIP, Cmd));
        }
        public override short mnet_m1a_read_asic_reg_ulong(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, ref UInt32 Data)
        {
            return (MNet.CS_mnet_m1a_read_asic_reg_ulong(RingNo, SlaveIP, RegIdx, ref Data));
        }
        public override short mnet_m1a_write_asic_reg_ulong(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, UInt32 Data)
        {
            return (MNet.CS_mnet_m1a_write_asic_reg_ulong(RingNo, SlaveIP, RegIdx, Data));
        }
        /// <summary>
        /// Interval is a UInt16 here, while the c144 auto compare function takes an int Interval;
        /// each goes to its own library entry.
        /// </summary>
        public override short mnet_m1a_set_auto_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 CmpSrc, UInt16 CmpMethod, UInt16 Interval, UInt16 on_off)
        {
            return MNet._mnet_m1a_set_auto_trigger(RingNo, SlaveIP, CmpSrc, CmpMethod, Interval, on_off);
        }
        #endregion
        #region Computer IO Functions
        /// <summary>
        /// The c144 methods keep the underscore prefix of the MNet names and forward every argument
        /// unchanged. Nothing here enforces that initial runs before the other c144 calls.
        /// </summary>
        public override short _mnet_c144_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            return (MNet._mnet_c144_initial(RingNo, SlaveIP));
        }
        public override short _mnet_c144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver)
        {
            return (MNet._mnet_c144_get_firmware_version(RingNo, SlaveIP, ref Ver));
        }
        public override short _mnet_c144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val)
        {
            return (MNet._mnet_c144_get_do(RingNo, SlaveIP, ref Val));
        }
        public override short _mnet_c144_set_do(UInt16 RingNo, UInt16 SlaveIP, Byte Val)
        {
            return (MNet._mnet_c144_set_do(RingNo, SlaveIP, Val));
        }
        /// <summary>
        /// ChannelNo is forwarded unchecked in every per-channel c144 call, while get_data below
        /// always reads channels 0 through 3.
        /// </summary>
        public override short _mnet_c144_set_encoder_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Mode)
        {
            return (MNet._mnet_c144_set_encoder_mode(RingNo, SlaveIP, ChannelNo, Mode));
        }
        public override short _mnet_c144_get_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref int EncPos)
        {
            return (MNet._mnet_c144_get_encoder(RingNo, SlaveIP, ChannelNo, ref EncPos));
        }
        public override short _mnet_c144_set_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, int EncPos)
        {
            return (MNet._mnet_c144_set_encoder(RingNo, SlaveIP, ChannelNo, EncPos));
        }
        public override short _mnet_c144_set_auto_compare_source(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 SrcEncNo)
        {
            return (MNet._mnet_c144_set_auto_compare_source(RingNo, SlaveIP, ChannelNo, SrcEncNo));
        }
        public override short _mnet_c144_get_auto_compare_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Count)
        {
            return (MNet._mnet_c144_get_auto_compare_count(RingNo, SlaveIP, ChannelNo, ref Count));
        }
        public override short _mnet_c144_get_auto_compare_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 OnOff)
        {
            return (MNet._mnet_c144_get_auto_compare_status(RingNo, SlaveIP, ChannelNo, ref OnOff));
        }
        public override short _mnet_c144_set_auto_compare_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Level, UInt16 Width)
        {
            return (MNet._mnet_c144_set_auto_compare_trigger(RingNo, SlaveIP, ChannelNo, Level, Width));
        }
        public override short _mnet_c144_set_auto_compare_function(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Dir, int StrPos, int Interval, UInt16 TrgCnt)
        {
            return (MNet._mnet_c144_set_auto_compare_function(RingNo, SlaveIP, ChannelNo, Dir, StrPos, Interval, TrgCnt));
        }
        /// <summary>
        /// Size and Table are passed separately and are not compared, so Size is not checked
        /// against Table.Length here.
        /// </summary>
        public override short _mnet_c144_set_auto_compare_table(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Dir, UInt16 Size, Int32[] Table)
        {
            return (MNet._mnet_c144_set_auto_compare_table(RingNo, SlaveIP, ChannelNo, Dir, Size, Table));
        }
        public override short _mnet_c144_get_auto_compare_table_capacity(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Size)
        {
            return (MNet._mnet_c144_get_auto_compare_table_capacity(RingNo, SlaveIP, ChannelNo, ref Size));
        }
        public override short _mnet_c144_start_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 OnOff)
        {
            return (MNet._mnet_c144_start_auto_compare(RingNo, SlaveIP, ChannelNo, OnOff));
        }
        public override short _mnet_c144_force_trigger_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo)
        {
            return (MNet._mnet_c144_force_trigger_output(RingNo, SlaveIP, ChannelNo));
        }
        /// <summary>
        /// Although passed by ref, TriCnt, Status and Encoder are never reassigned; only their
        /// elements are written. Each array must hold at least four elements, or the loop throws
        /// after some channels were already read.
        /// </summary>
        public override short _mnet_c144_get_data(UInt16 RingNo, UInt16 SlaveIP, ref Byte DOValue, ref UInt16[] TriCnt, ref UInt16[] Status, ref Int32[] Encoder)
        {
            short shlsts = 0;
            // Each call below adds its code to shlsts, so the returned value is the sum of all
            // codes, as in the batch reads.
            shlsts += MNet._mnet_c144_get_do(RingNo, SlaveIP, ref DOValue);
            // Reads channels 0 to 3 in turn, three reads per channel after the single output read,
            // for 13 library calls in all. A nonzero code does not end the loop.
            for (UInt16 i = 0; i < 4; i++)
            {
                shlsts += MNet._mnet_c144_get_auto_compare_count(RingNo, SlaveIP, i, ref TriCnt[i]);
                shlsts += MNet._mnet_c144_get_auto_compare_status(RingNo, SlaveIP, i, ref Status[i]);
                shlsts += MNet._mnet_c144_get_encoder(RingNo, SlaveIP, i, ref Encoder[i]);
            }
            // Returns 0 only when the summed codes of all 13 calls come to 0.
            return shlsts;
        }
        #endregion
        #region Pluse IO Functions
        public override short _mnet_p144_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            return (MNet._mnet_p144_initial(RingNo, SlaveIP));
        }
        public override short _mnet_p144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver)
        {
            return (MNet._mnet_p144_get_firmware_version(RingNo, SlaveIP, ref Ver));
        }
        public override short _mnet_p144_set_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, int Count)
        {
            return (MNet._mnet_p144_set_count(RingNo, SlaveIP, ChannelNo, Count));
        }
        /// <summary>
        /// Fills Count for all channels in one library call, unlike the c144 encoder reads, which
        /// go channel by channel.
        /// </summary>
        public override short _mnet_p144_get_count_all(UInt16 RingNo, UInt16 SlaveIP, int[] Count)
        {
            return (MNet._mnet_p144_get_count_all(RingNo, SlaveIP, Count));
        }
        public override short _mnet_p144_get_frequency_all(UInt16 RingNo, UInt16 SlaveIP, double[] Freq)
        {
            return (MNet._mnet_p144_get_frequency_all(RingNo, SlaveIP, Freq));
        }
        public override short _mnet_p144_set_pulse_level(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Level)
        {
            return (MNet._mnet_p144_set_pulse_level(RingNo, SlaveIP, ChannelNo, Level));
        }
        public override short _mnet_p144_get_pulse_width_all(UInt16 RingNo, UInt16 SlaveIP, double[] Width)
        {
            return (MNet._mnet_p144_get_pulse_width_all(RingNo, SlaveIP, Width));
        }
        public override short _mnet_p144_set_filter(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Filter)
        {
            return (MNet._mnet_p144_set_filter(RingNo, SlaveIP, ChannelNo, Filter));
        }
        public override short _mnet_p144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val)
        {
            return (MNet._mnet_p144_get_do(RingNo, SlaveIP, ref Val));
        }
        /// <summary>
        /// Mode and Val are passed as given; Val is an int, while c144 set_do takes a whole byte.
        /// </summary>
        public override short _mnet_p144_set_do_bit(UInt16 RingNo, UInt16 SlaveIP, UInt16 BitNo, Byte Mode, int Val)
        {
            return (MNet._mnet_p144_set_do_bit(RingNo, SlaveIP, BitNo, Mode, Val));
        }
        /// <summary>
        /// Calls the output, count, frequency and pulse-width reads in that order. The four status
        /// codes are summed and the total is returned to the caller. Cnt, Freq and
        /// Width are passed straight through, so their required lengths are whatever the library
        /// writes per channel.
        /// </summary>
        public override short _mnet_p144_get_data(UInt16 RingNo, UInt16 SlaveIP, ref Byte DO_value, Int32[] Cnt, double[] Freq, double[] Width)
        {
            // Adding shorts yields an int in C#, so the explicit Int16 cast is required. A nonzero
            // code from one read does not skip the reads after it.
            return (Int16)(MNet._mnet_p144_get_do(RingNo, SlaveIP, ref DO_value) +
            MNet._mnet_p144_get_count_all(RingNo, SlaveIP, Cnt) +
            MNet._mnet_p144_get_frequency_all(RingNo, SlaveIP, Freq) +
            MNet._mnet_p144_get_pulse_width_all(RingNo, SlaveIP, Width));
        }
        #endregion
        #region Engine Functions
        /// <summary>
        /// Goes through MNet_Eng rather than MNet. There is no ref parameter, so the returned short
        /// is the only thing the caller gets back.
        /// </summary>
        public override short mnet_read_mem(UInt16 RingNo, UInt16 Offset)
        {
            return (MNet_Eng.CS_mnet_read_mem(RingNo, Offset));
        }

        /// <summary>
        /// Forwards Val, Offset and RingNo to MNet_Eng; neither Offset nor Val is range-checked
        /// here.
        /// </summary>
        public override short mnet_write_mem(UInt16 RingNo, UInt16 Offset, UInt16 Val)
        {
            return (MNet_Eng.CS_mnet_write_mem(RingNo, Offset, Val));
        }

        /// <summary>
        /// The g91 pair reads into Val by ref and writes Val, again through MNet_Eng and with no
        /// check.
        /// </summary>
        public override short mnet_read_g91_renv0(UInt16 RingNo, ref UInt16 Val)
        {
            return (MNet_Eng.CS_mnet_read_g91_renv0(RingNo, ref Val));
        }

        public override short mnet_write_g91_renv0(UInt16 RingNo, UInt16 Val)
        {
            return (MNet_Eng.CS_mnet_write_g91_renv0(RingNo, Val));
        }
        #endregion
        #region Local PC Motion Functions
        /// <summary>
        /// Every m124 override in this region returns -1 immediately, calling no library method and
        /// using none of its arguments.
        /// </summary>
        public override Int16 m124_initial() { return -1; }
        public override Int16 m124_close() { return -1; }
        /// <summary>
        /// error is never written, so the caller's variable keeps the value it had before the call.
        /// </summary>
        public override Int16 m124_check_error(UInt16 AxisNo, ref UInt32 error) { return -1; }
        public override Int16 m124_set_int_factor(UInt16 AxisNo, UInt32 int_factor) { return -1; }
        public override Int16 m124_set_pls_outmode(UInt16 AxisNo, Int16 pls_outmode) { return -1; }
        public override Int16 m124_set_pls_iptmode(UInt16 AxisNo, Int16 pls_iptmode, Int16 pls_logic) { return -1; }
        public override Int16 m124_set_feedback_src(UInt16 AxisNo, Int16 Src) { return -1; }
        public override Int16 m124_set_abs_reference(UInt16 AxisNo, Int16 Ref) { return -1; }
        public override Int16 m124_set_home_config(UInt16 AxisNo, Int16 home_mode, Int16 org_logic, Int16 ez_logic, Int16 ez_count, Int16 erc_out) { return -1; }
        public override Int16 m124_home_move(UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc) { return -1; }
        public override Int16 m124_escape_home(UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc) { return -1; }
        public override Int16 m124_home_search(UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, Int32 ORGOffset) { return -1; }
        /// <summary>
        /// Like the rest of this region, this returns -1, so any caller testing the return against
        /// 0 gets a nonzero result from each m124 call.
        /// </summary>
        public override Int16 m124_jog_switch_continue(UInt16 AxisNo, Byte switch_logic, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec) { return -1; }
        #endregion
    }
}
