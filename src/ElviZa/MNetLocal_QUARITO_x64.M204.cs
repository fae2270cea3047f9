/*
 * Exposes M-204 axis commands and PCI-M114 card commands through overrides of the IMNet base type,
 * and forwards every call to the static MNet or PCI_M114 method of the same name. Arguments pass
 * through in their own order and the callee's short status code comes back unchanged; no method
 * here checks ranges, nulls or array sizes. The only exceptions are get_all_status and the five
 * *_all readers. They chain several MNet calls and add up the status codes. The class keeps no
 * fields, so calls share no state on this side.
 */
using Motionnet_x64;
using System;

namespace ElviZa
{
    internal partial class MNetLocal_QUARITO_x64:IMNet
    {
        #region "M-204 function"

        /// <summary>
        /// The sr and sa line variants take SVacc and SVdec after Tdec, and the tr and ta variants
        /// do not. AxisArray is handed over as given, so its length and contents are only judged by
        /// MNet.
        /// </summary>
        public override short mnet_m204_start_sr_line3(ushort RingNo, ushort SlaveIP, short[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m204_start_sr_line3(RingNo, SlaveIP, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// Same argument list as the sr_line3 call above, except that PosX, PosY and PosZ take the
        /// place of the Dist values.
        /// </summary>
        public override short mnet_m204_start_sa_line3(ushort RingNo, ushort SlaveIP, short[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m204_start_sa_line3(RingNo, SlaveIP, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// The line4 variants take no AxisArray and carry a fourth coordinate, U, after Z. The axes
        /// are not named here but fixed by the call itself.
        /// </summary>
        public override short mnet_m204_start_tr_line4(ushort RingNo, ushort SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_start_tr_line4(RingNo, SlaveIP, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_ta_line4(ushort RingNo, ushort SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_start_ta_line4(RingNo, SlaveIP, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// Takes the tr_line4 arguments plus SVacc and SVdec, in the same order as the three-axis
        /// sr call.
        /// </summary>
        public override short mnet_m204_start_sr_line4(ushort RingNo, ushort SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m204_start_sr_line4(RingNo, SlaveIP, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_start_sa_line4(ushort RingNo, ushort SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m204_start_sa_line4(RingNo, SlaveIP, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// The arc2 variants pass the centre (Cx, Cy) and end (Ex, Ey) as offsets in the tr and sr
        /// forms and as plain coordinates in the ta and sa forms. DIR is a short that is passed on
        /// without being read here.
        /// </summary>
        public override short mnet_m204_start_tr_arc2(ushort RingNo, ushort SlaveIP, short[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_start_tr_arc2(RingNo, SlaveIP, AxisArray, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DIR, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_ta_arc2(ushort RingNo, ushort SlaveIP, short[] AxisArray, double Cx, double Cy, double Ex, double Ey, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_start_ta_arc2(RingNo, SlaveIP, AxisArray, Cx, Cy, Ex, Ey, DIR, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// Adds SVacc and SVdec to the tr_arc2 argument list. AxisArray still leads the geometry
        /// values.
        /// </summary>
        public override short mnet_m204_start_sr_arc2(ushort RingNo, ushort SlaveIP, short[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m204_start_sr_arc2(RingNo, SlaveIP, AxisArray, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DIR, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_start_sa_arc2(ushort RingNo, ushort SlaveIP, short[] AxisArray, double Cx, double Cy, double Ex, double Ey, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m204_start_sa_arc2(RingNo, SlaveIP, AxisArray, Cx, Cy, Ex, Ey, DIR, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// The arc_xyz variants drop AxisArray. They insert DistZ, or PosZ in the absolute-named
        /// forms, after the four arc values and before DIR.
        /// </summary>
        public override short mnet_m204_start_tr_arc_xyz(ushort RingNo, ushort SlaveIP, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_start_tr_arc_xyz(RingNo, SlaveIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DistZ, DIR, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_ta_arc_xyz(ushort RingNo, ushort SlaveIP, double Cx, double Cy, double Ex, double Ey, double PosZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_start_ta_arc_xyz(RingNo, SlaveIP, Cx, Cy, Ex, Ey, PosZ, DIR, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_sr_arc_xyz(ushort RingNo, ushort SlaveIP, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m204_start_sr_arc_xyz(RingNo, SlaveIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DistZ, DIR, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_start_sa_arc_xyz(ushort RingNo, ushort SlaveIP, double Cx, double Cy, double Ex, double Ey, double PosZ, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m204_start_sa_arc_xyz(RingNo, SlaveIP, Cx, Cy, Ex, Ey, PosZ, DIR, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// LeadingAxes is a single ushort handed to MNet untouched, so any encoding of several axes
        /// in it is MNet's concern. AxisNo names the axis being moved.
        /// </summary>
        public override short mnet_m204_tr_move_after_axis(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort LeadingAxes, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_tr_move_after_axis(RingNo, SlaveIP, AxisNo, LeadingAxes, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_ta_move_after_axis(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort LeadingAxes, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return MNet._mnet_m204_ta_move_after_axis(RingNo, SlaveIP, AxisNo, LeadingAxes, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// Adds SVacc and SVdec to the tr and ta move_after_axis forms. Dist and Pos keep the same
        /// slot after LeadingAxes.
        /// </summary>
        public override short mnet_m204_sr_move_after_axis(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort LeadingAxes, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m204_sr_move_after_axis(RingNo, SlaveIP, AxisNo, LeadingAxes, Dist, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_sa_move_after_axis(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort LeadingAxes, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return MNet._mnet_m204_sa_move_after_axis(RingNo, SlaveIP, AxisNo, LeadingAxes, Pos, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// Of the three stop calls, only this one takes a deceleration time. emg_stop and imd_stop
        /// take just the ring, slave and axis.
        /// </summary>
        public override short mnet_m204_sd_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo, double Tdec)
        {
            return MNet._mnet_m204_sd_stop(RingNo, SlaveIP, AxisNo, Tdec);
        }

        public override short mnet_m204_emg_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return MNet._mnet_m204_emg_stop(RingNo, SlaveIP, AxisNo);
        }

        public override short mnet_m204_imd_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return MNet._mnet_m204_imd_stop(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// The status word comes back through McSts and the call's success through the return
        /// value. A caller has to check both before trusting McSts.
        /// </summary>
        public override short mnet_m204_motion_done(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort McSts)
        {
            return MNet._mnet_m204_motion_done(RingNo, SlaveIP, AxisNo, ref McSts);
        }

        /// <summary>
        /// Five ushort settings go to MNet in a fixed order: home_mode, org_logic, ez_logic,
        /// ez_count, erc_out. Swapping two of them compiles silently, because all five share one
        /// type.
        /// </summary>
        public override short mnet_m204_set_home_config(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort home_mode, ushort org_logic, ushort ez_logic, ushort ez_count, ushort erc_out)
        {
            return MNet._mnet_m204_set_home_config(RingNo, SlaveIP, AxisNo, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }

        /// <summary>
        /// start_home_move and escape_home share one signature. home_search adds ORGOffset as a
        /// seventh argument.
        /// </summary>
        public override short mnet_m204_start_home_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc)
        {
            return MNet._mnet_m204_start_home_move(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc);
        }

        public override short mnet_m204_escape_home(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc)
        {
            return MNet._mnet_m204_escape_home(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc);
        }

        public override short mnet_m204_home_search(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double ORGOffset)
        {
            return MNet._mnet_m204_home_search(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc, ORGOffset);
        }

        /// <summary>
        /// Command and position counts are read as int through a ref. Speed is read as a double.
        /// </summary>
        public override short mnet_m204_get_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int cmd)
        {
            return MNet._mnet_m204_get_command(RingNo, SlaveIP, AxisNo, ref cmd);
        }

        public override short mnet_m204_get_position(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int pos)
        {
            return MNet._mnet_m204_get_position(RingNo, SlaveIP, AxisNo, ref pos);
        }

        public override short mnet_m204_get_current_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref double speed)
        {
            return MNet._mnet_m204_get_current_speed(RingNo, SlaveIP, AxisNo, ref speed);
        }

        /// <summary>
        /// set_command writes a given int, while reset_command below takes no value. The same
        /// pairing holds for set_position and reset_position.
        /// </summary>
        public override short mnet_m204_set_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, int cmd)
        {
            return MNet._mnet_m204_set_command(RingNo, SlaveIP, AxisNo, cmd);
        }

        public override short mnet_m204_set_position(ushort RingNo, ushort SlaveIP, ushort AxisNo, int pos)
        {
            return MNet._mnet_m204_set_position(RingNo, SlaveIP, AxisNo, pos);
        }

        public override short mnet_m204_reset_command(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return MNet._mnet_m204_reset_command(RingNo, SlaveIP, AxisNo);
        }

        public override short mnet_m204_reset_position(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return MNet._mnet_m204_reset_position(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// The target position is read and written as an int, unlike p_change and d_change further
        /// down, which take doubles.
        /// </summary>
        public override short mnet_m204_get_target_pos(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int Pos)
        {
            return MNet._mnet_m204_get_target_pos(RingNo, SlaveIP, AxisNo, ref Pos);
        }

        public override short mnet_m204_set_target_pos(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Pos)
        {
            return MNet._mnet_m204_set_target_pos(RingNo, SlaveIP, AxisNo, Pos);
        }

        /// <summary>
        /// The error counter is returned through a 16-bit signed ref. reset_error_counter clears it
        /// with no value argument.
        /// </summary>
        public override short mnet_m204_get_error_counter(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref Int16 error)
        {
            return MNet._mnet_m204_get_error_counter(RingNo, SlaveIP, AxisNo, ref error);
        }

        public override short mnet_m204_reset_error_counter(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return MNet._mnet_m204_reset_error_counter(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// The move ratio is a double here, while the PCI-M114 set_move_ratio below takes a float.
        /// </summary>
        public override short mnet_m204_set_move_ratio(ushort RingNo, ushort SlaveIP, ushort AxisNo, double Ratio)
        {
            return MNet._mnet_m204_set_move_ratio(RingNo, SlaveIP, AxisNo, Ratio);
        }

        /// <summary>
        /// Src picks which counter the ring count applies to. It is passed unread to both
        /// set_ring_count and enable_ring_count, together with Data or OnOff.
        /// </summary>
        public override short mnet_m204_set_ring_count(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort Src, double Data)
        {
            return MNet._mnet_m204_set_ring_count(RingNo, SlaveIP, AxisNo, Src, Data);
        }

        public override short mnet_m204_enable_ring_count(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort Src, ushort OnOff)
        {
            return MNet._mnet_m204_enable_ring_count(RingNo, SlaveIP, AxisNo, Src, OnOff);
        }

        /// <summary>
        /// rest_command is filled through a ref int by MNet.
        /// </summary>
        public override short mnet_m204_get_rest_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int rest_command)
        {
            return MNet._mnet_m204_get_rest_command(RingNo, SlaveIP, AxisNo, ref rest_command);
        }

        /// <summary>
        /// Both change calls take a double, NewPos or NewDist, for an axis given by AxisNo, and
        /// return MNet's code.
        /// </summary>
        public override short mnet_m204_p_change(ushort RingNo, ushort SlaveIP, ushort AxisNo, double NewPos)
        {
            return MNet._mnet_m204_p_change(RingNo, SlaveIP, AxisNo, NewPos);
        }

        public override short mnet_m204_d_change(ushort RingNo, ushort SlaveIP, ushort AxisNo, double NewDist)
        {
            return MNet._mnet_m204_d_change(RingNo, SlaveIP, AxisNo, NewDist);
        }

        /// <summary>
        /// The general comparator takes CmpAction between CmpMethod and Data. The trigger
        /// comparator below has no action argument.
        /// </summary>
        public override short mnet_m204_set_general_comparator(ushort RingNo, ushort SlaveIP, ushort AxisNo, short CmpSrc, short CmpMethod, short CmpAction, double Data)
        {
            return MNet._mnet_m204_set_general_comparator(RingNo, SlaveIP, AxisNo, CmpSrc, CmpMethod, CmpAction, Data);
        }

        public override short mnet_m204_set_trigger_comparator(ushort RingNo, ushort SlaveIP, ushort AxisNo, short CmpSrc, short CmpMethod, double Data)
        {
            return MNet._mnet_m204_set_trigger_comparator(RingNo, SlaveIP, AxisNo, CmpSrc, CmpMethod, Data);
        }

        public override short mnet_m204_set_trigger_type(ushort RingNo, ushort SlaveIP, ushort AxisNo, short TriggerType)
        {
            return MNet._mnet_m204_set_trigger_type(RingNo, SlaveIP, AxisNo, TriggerType);
        }

        /// <summary>
        /// Limits are int counts. Turning them on is a separate call that takes an Action short,
        /// and disable_soft_limit below needs no argument beyond the axis.
        /// </summary>
        public override short mnet_m204_set_soft_limit(ushort RingNo, ushort SlaveIP, ushort AxisNo, int PLimit, int NLimit)
        {
            return MNet._mnet_m204_set_soft_limit(RingNo, SlaveIP, AxisNo, PLimit, NLimit);
        }

        public override short mnet_m204_enable_soft_limit(ushort RingNo, ushort SlaveIP, ushort AxisNo, short Action)
        {
            return MNet._mnet_m204_enable_soft_limit(RingNo, SlaveIP, AxisNo, Action);
        }

        public override short mnet_m204_disable_soft_limit(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return MNet._mnet_m204_disable_soft_limit(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// CmpType selects which compare value is read back into the double Pos.
        /// </summary>
        public override short mnet_m204_check_compare_data(ushort RingNo, ushort SlaveIP, ushort AxisNo, short CmpType, ref double Pos)
        {
            return MNet._mnet_m204_check_compare_data(RingNo, SlaveIP, AxisNo, CmpType, ref Pos);
        }

        /// <summary>
        /// The auto-compare encoder value is an int, both read through a ref here and written by
        /// the setter below.
        /// </summary>
        public override short mnet_m204_get_auto_compare_encoder(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int EncPos)
        {
            return MNet._mnet_m204_get_auto_compare_encoder(RingNo, SlaveIP, AxisNo, ref EncPos);
        }

        public override short mnet_m204_set_auto_compare_encoder(ushort RingNo, ushort SlaveIP, ushort AxisNo, int EncPos)
        {
            return MNet._mnet_m204_set_auto_compare_encoder(RingNo, SlaveIP, AxisNo, EncPos);
        }

        /// <summary>
        /// Count and OnOff come back as 16-bit unsigned values through refs.
        /// </summary>
        public override short mnet_m204_get_auto_compare_count(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref UInt16 Count)
        {
            return MNet._mnet_m204_get_auto_compare_count(RingNo, SlaveIP, AxisNo, ref Count);
        }

        public override short mnet_m204_get_auto_compare_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref UInt16 OnOff)
        {
            return MNet._mnet_m204_get_auto_compare_status(RingNo, SlaveIP, AxisNo, ref OnOff);
        }

        /// <summary>
        /// Level and Width are ushort trigger settings, passed on in that order.
        /// </summary>
        public override short mnet_m204_set_auto_compare_trigger(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort Level, ushort Width)
        {
            return MNet._mnet_m204_set_auto_compare_trigger(RingNo, SlaveIP, AxisNo, Level, Width);
        }

        /// <summary>
        /// A function-based setup gives a start, an interval and a trigger count. The table form
        /// below gives explicit positions instead.
        /// </summary>
        public override short mnet_m204_set_auto_compare_function(ushort RingNo, ushort SlaveIP, ushort AxisNo, byte Dir, int StrPos, int Interval, ushort TrgCnt)
        {
            return MNet._mnet_m204_set_auto_compare_function(RingNo, SlaveIP, AxisNo, Dir, StrPos, Interval, TrgCnt);
        }

        /// <summary>
        /// Size is passed separately from Table and is not compared with Table.Length here, so the
        /// two must agree on the caller's side.
        /// </summary>
        public override short mnet_m204_set_auto_compare_table(ushort RingNo, ushort SlaveIP, ushort AxisNo, byte Dir, ushort Size, int[] Table)
        {
            return MNet._mnet_m204_set_auto_compare_table(RingNo, SlaveIP, AxisNo, Dir, Size, Table);
        }

        /// <summary>
        /// OnOff is a ushort flag passed straight to MNet.
        /// </summary>
        public override short mnet_m204_start_auto_compare(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort OnOff)
        {
            return MNet._mnet_m204_start_auto_compare(RingNo, SlaveIP, AxisNo, OnOff);
        }

        /// <summary>
        /// Takes only the axis address and no timing or level arguments.
        /// </summary>
        public override short mnet_m204_force_trigger_output(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return MNet._mnet_m204_force_trigger_output(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// LatchNo is a 16-bit signed selector, and the latched value is returned as an int through
        /// Pos.
        /// </summary>
        public override short mnet_m204_get_latch_data(ushort RingNo, ushort SlaveIP, ushort AxisNo, Int16 LatchNo, ref int Pos)
        {
            return MNet._mnet_m204_get_latch_data(RingNo, SlaveIP, AxisNo, LatchNo, ref Pos);
        }

        /// <summary>
        /// IsFull is written by MNet through the ref as a ushort.
        /// </summary>
        public override short mnet_m204_check_continuous_buffer(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref UInt16 IsFull)
        {
            return MNet._mnet_m204_check_continuous_buffer(RingNo, SlaveIP, AxisNo, ref IsFull);
        }

        /// <summary>
        /// Reg is passed unread and the register value comes back as a uint. get_all_status uses
        /// this same MNet call for its last reading.
        /// </summary>
        public override short mnet_m204_read_asic_reg(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort Reg, ref uint Data)
        {
            return MNet._mnet_m204_read_asic_reg(RingNo, SlaveIP, AxisNo, Reg, ref Data);
        }

        /// <summary>
        /// Gathers six readings for one axis in a single call: command, position, speed, I/O
        /// status, motion status, and an ASIC register read into ersts. All six MNet calls run in
        /// sequence even when an earlier one returns a nonzero code, so every ref argument is
        /// passed on. Only the sum of the six codes is returned. A zero result therefore cannot
        /// show which call failed, and a nonzero one does not name it.
        /// </summary>
        public override short mnet_m204_get_all_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int cmd, ref int pos, ref double spd, ref ushort iosts, ref ushort mcsts, ref uint ersts)
        {
            // Each addition is done in int and cast back to short before the next one. In the
            // default unchecked context a total outside the short range wraps. For example, 30000
            // plus 10000 gives 40000, which becomes -25536. The leading 0x00 only starts the
            // running total.
            return (short)((short)((short)((short)((short)((short)(0x00+
                                            MNet._mnet_m204_get_command(RingNo, SlaveIP, AxisNo,ref cmd))+
                                            MNet._mnet_m204_get_position(RingNo, SlaveIP, AxisNo, ref pos))+
                                            MNet._mnet_m204_get_current_speed(RingNo, SlaveIP, AxisNo, ref spd))+
                                            MNet._mnet_m204_get_io_status(RingNo, SlaveIP, AxisNo, ref iosts))+
                                            MNet._mnet_m204_motion_done(RingNo, SlaveIP, AxisNo, ref mcsts))+
                                            MNet._mnet_m204_read_asic_reg(RingNo,SlaveIP,AxisNo,0xF2,ref ersts));

        }

        /// <summary>
        /// Reads axes 0 to 3 of one slave into cmd[0] to cmd[3] and returns the summed status
        /// codes.
        /// </summary>
        public override short mnet_m204_get_command_all(ushort RingNo, ushort SlaveIP, int[] cmd)
        {
            short s = 0;

            // The axis count is fixed at four. A cmd array shorter than four throws
            // IndexOutOfRangeException once i reaches its length, after the earlier slots have
            // already been filled, and a null array throws at the first index.
            for(ushort i=0;i<4;i++)
            {
                // ref cmd[i] hands MNet a reference to the array element itself, so the value
                // lands in the caller's array with no copy back. s += wraps on short overflow,
                // just like the casts in get_all_status.
                s += MNet._mnet_m204_get_command(RingNo, SlaveIP, i, ref cmd[i]);
            }
            return s;
        }

        /// <summary>
        /// Same four-axis loop, filling pos[0] to pos[3]. The array must hold at least four ints.
        /// </summary>
        public override short mnet_m204_get_position_all(ushort RingNo, ushort SlaveIP, int[] pos)
        {
            short s = 0;

            for (ushort i = 0; i < 4; i++)
            {
                s += MNet._mnet_m204_get_position(RingNo, SlaveIP, i, ref pos[i]);
            }
            return s;
        }

        /// <summary>
        /// Same loop over axes 0 to 3, writing the speeds into a double array that holds at least
        /// four entries.
        /// </summary>
        public override short mnet_m204_get_current_speed_all(ushort RingNo, ushort SlaveIP, double[] speed)
        {
            short s = 0;

            for (ushort i = 0; i < 4; i++)
            {
                s += MNet._mnet_m204_get_current_speed(RingNo, SlaveIP, i, ref speed[i]);
            }
            return s;
        }

        /// <summary>
        /// Fills McSts[0] to McSts[3] and returns the summed codes. A nonzero sum means at least
        /// one axis query returned a nonzero code.
        /// </summary>
        public override short mnet_m204_motion_done_all(ushort RingNo, ushort SlaveIP, ushort[] McSts)
        {
            short s = 0;

            for (ushort i = 0; i < 4; i++)
            {
                s += MNet._mnet_m204_motion_done(RingNo, SlaveIP, i, ref McSts[i]);
            }
            return s;
        }

        /// <summary>
        /// Same fixed four-axis loop for I/O status, through MNet's get_io_status, which
        /// get_all_status also uses.
        /// </summary>
        public override short mnet_m204_get_io_status_all(ushort RingNo, ushort SlaveIP, ushort[] io_sts)
        {
            short s = 0;

            for (ushort i = 0; i < 4; i++)
            {
                s += MNet._mnet_m204_get_io_status(RingNo, SlaveIP, i, ref io_sts[i]);
            }
            return s;
        }

        #endregion

        #region "PCI-M114 function"

        /// <summary>
        /// existcards is filled by PCI_M114 through the ref, and the return value is its status
        /// code.
        /// </summary>
        public override short _m114_open(ref ushort existcards)
        {
            return PCI_M114._m114_open(ref existcards);
        }

        /// <summary>
        /// Takes no card argument, unlike the per-card calls that follow.
        /// </summary>
        public override short _m114_close()
        {
            return PCI_M114._m114_close();
        }

        /// <summary>
        /// Most calls in this region address a card by SwitchCardNo. _m114_open, _m114_close and
        /// _m114_get_switch_card_num do not.
        /// </summary>
        public override short _m114_initial(ushort SwitchCardNo)
        {
            return PCI_M114._m114_initial(SwitchCardNo);
        }

        /// <summary>
        /// Maps a CardIndex to a SwitchCardNo, returned through a ref. _m114_check_switch_card_num
        /// below reports whether a given number exists, as a byte.
        /// </summary>
        public override short _m114_get_switch_card_num(ushort CardIndex, ref ushort SwitchCardNo)
        {
            return PCI_M114._m114_get_switch_card_num(CardIndex, ref SwitchCardNo);
        }

        public override short _m114_check_switch_card_num(ushort SwitchCardNo, ref byte IsExist)
        {
            return PCI_M114._m114_check_switch_card_num(SwitchCardNo, ref IsExist);
        }

        /// <summary>
        /// Version is a ushort and CardType a byte, each filled through a ref.
        /// </summary>
        public override short _m114_get_cpld_version(ushort SwitchCardNo, ref ushort Version)
        {
            return PCI_M114._m114_get_cpld_version(SwitchCardNo, ref Version);
        }

        public override short _m114_get_card_type(ushort SwitchCardNo, ref byte CardType)
        {
            return PCI_M114._m114_get_card_type(SwitchCardNo, ref CardType);
        }

        /// <summary>
        /// RingOfCard and BaudRate go unchanged to PCI_M114. The BaudRate byte is not range-checked
        /// here.
        /// </summary>
        public override short _m114_set_ring_config(ushort SwitchCardNo, ushort RingOfCard, byte BaudRate)
        {
            return PCI_M114._m114_set_ring_config(SwitchCardNo, RingOfCard, BaudRate);
        }

        /// <summary>
        /// Takes only the card number. The start ring number is read by the separate call below.
        /// </summary>
        public override short _m114_open_mnet(ushort SwitchCardNo)
        {
            return PCI_M114._m114_open_mnet(SwitchCardNo);
        }

        public override short _m114_get_start_ring_num(ushort SwitchCardNo, ref ushort RingNo)
        {
            return PCI_M114._m114_get_start_ring_num(SwitchCardNo, ref RingNo);
        }

        /// <summary>
        /// Axis input and output states are ushort values through refs. set_axis_output writes one,
        /// and toggle_axis_output takes no value.
        /// </summary>
        public override short _m114_get_axis_input(ushort SwitchCardNo, ushort AxisNo, ref ushort OnOff)
        {
            return PCI_M114._m114_get_axis_input(SwitchCardNo, AxisNo, ref OnOff);
        }

        public override short _m114_get_axis_output(ushort SwitchCardNo, ushort AxisNo, ref ushort OnOff)
        {
            return PCI_M114._m114_get_axis_output(SwitchCardNo, AxisNo, ref OnOff);
        }

        public override short _m114_set_axis_output(ushort SwitchCardNo, ushort AxisNo, ushort OnOff)
        {
            return PCI_M114._m114_set_axis_output(SwitchCardNo, AxisNo, OnOff);
        }

        public override short _m114_toggle_axis_output(ushort SwitchCardNo, ushort AxisNo)
        {
            return PCI_M114._m114_toggle_axis_output(SwitchCardNo, AxisNo);
        }

        /// <summary>
        /// OnTime, OffTime and Count are ushorts, passed in that order. The running count is read
        /// back by _m114_get_axis_output_count.
        /// </summary>
        public override short _m114_start_axis_output(ushort SwitchCardNo, ushort AxisNo, ushort OnTime, ushort OffTime, ushort Count)
        {
            return PCI_M114._m114_start_axis_output(SwitchCardNo, AxisNo, OnTime, OffTime, Count);
        }

        public override short _m114_stop_axis_output(ushort SwitchCardNo, ushort AxisNo)
        {
            return PCI_M114._m114_stop_axis_output(SwitchCardNo, AxisNo);
        }

        public override short _m114_get_axis_output_count(ushort SwitchCardNo, ushort AxisNo, ref ushort Count)
        {
            return PCI_M114._m114_get_axis_output_count(SwitchCardNo, AxisNo, ref Count);
        }

        /// <summary>
        /// SecureID is a caller-allocated buffer passed as is, and its length is not checked here.
        /// </summary>
        public override short _m114_get_secure_id(ushort SwitchCardNo, byte[] SecureID)
        {
            return PCI_M114._m114_get_secure_id(SwitchCardNo, SecureID);
        }
        /// <summary>
        /// Three byte arrays go to PCI_M114 in the order SI_Key, SecureID, AES_Key. Their sizes are
        /// left to the caller and the callee.
        /// </summary>
        public override short _m114_gen_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key)
        {
            return PCI_M114._m114_gen_aes_key(SwitchCardNo, SI_Key, SecureID, AES_Key);
        }

        /// <summary>
        /// The result of the check comes back in Validity through a ref. The return value is only
        /// the call's status code.
        /// </summary>
        public override short _m114_check_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity)
        {
            return PCI_M114._m114_check_aes_key(SwitchCardNo, SI_Key, AES_Key, ref Validity);
        }

        /// <summary>
        /// alm, inp and erc each take two Int16 settings, whose order differs per call: logic then
        /// mode for alm, but enable then logic for inp.
        /// </summary>
        public override short _m114_set_alm(ushort SwitchCardNo, ushort AxisNo, Int16 alm_logic, Int16 alm_mode)
        {
            return PCI_M114._m114_set_alm(SwitchCardNo, AxisNo, alm_logic, alm_mode);
        }

        public override short _m114_set_inp(ushort SwitchCardNo, ushort AxisNo, Int16 inp_enable, Int16 inp_logic)
        {
            return PCI_M114._m114_set_inp(SwitchCardNo, AxisNo, inp_enable, inp_logic);
        }

        public override short _m114_set_erc(ushort SwitchCardNo, ushort AxisNo, Int16 erc_logic, Int16 erc_on_time)
        {
            return PCI_M114._m114_set_erc(SwitchCardNo, AxisNo, erc_logic, erc_on_time);
        }

        /// <summary>
        /// These single-flag setters take an Int16 for the axis named by AxisNo.
        /// </summary>
        public override short _m114_set_auto_erc(ushort SwitchCardNo, ushort AxisNo, Int16 enable)
        {
            return PCI_M114._m114_set_auto_erc(SwitchCardNo, AxisNo, enable);
        }

        public override short _m114_set_erc_on(ushort SwitchCardNo, ushort AxisNo, Int16 on_off)
        {
            return PCI_M114._m114_set_erc_on(SwitchCardNo, AxisNo, on_off);
        }

        public override short _m114_set_servo(ushort SwitchCardNo, ushort AxisNo, Int16 on_off)
        {
            return PCI_M114._m114_set_servo(SwitchCardNo, AxisNo, on_off);
        }
        public override short _m114_set_ralm(ushort SwitchCardNo, ushort AxisNo, Int16 on_off)
        {
            return PCI_M114._m114_set_ralm(SwitchCardNo, AxisNo, on_off);
        }

        /// <summary>
        /// ell takes a logic and a mode. sd takes four Int16 settings in the order enable, logic,
        /// latch, mode.
        /// </summary>
        public override short _m114_set_ell(ushort SwitchCardNo, ushort AxisNo, Int16 ell_logic, Int16 ell_mode)
        {
            return PCI_M114._m114_set_ell(SwitchCardNo, AxisNo, ell_logic, ell_mode);
        }

        public override short _m114_set_sd(ushort SwitchCardNo, ushort AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode)
        {
            return PCI_M114._m114_set_sd(SwitchCardNo, AxisNo, enable, sd_logic, sd_latch, sd_mode);
        }
 
        /// <summary>
        /// ON_OFF is a ushort here, while the neighbouring on/off setters take Int16.
        /// </summary>
        public override short _m114_set_mechanical_input_filter(ushort SwitchCardNo, ushort AxisNo,ushort ON_OFF)
        {
            return PCI_M114._m114_set_mechanical_input_filter(SwitchCardNo, AxisNo, ON_OFF);
        }
        /// <summary>
        /// The output mode takes one Int16. The input mode below adds a logic argument.
        /// </summary>
        public override short _m114_set_pls_outmode(ushort SwitchCardNo, ushort AxisNo, Int16 pls_outmode)
        {
            return PCI_M114._m114_set_pls_outmode(SwitchCardNo, AxisNo, pls_outmode);
        }

        public override short _m114_set_pls_iptmode(ushort SwitchCardNo, ushort AxisNo, Int16 pls_iptmode, Int16 pls_logic)
        {
            return PCI_M114._m114_set_pls_iptmode(SwitchCardNo, AxisNo, pls_iptmode, pls_logic);
        }

        /// <summary>
        /// Src and Ref are Int16 selectors passed through unread.
        /// </summary>
        public override short _m114_set_feedback_src(ushort SwitchCardNo, ushort AxisNo, Int16 Src)
        {
            return PCI_M114._m114_set_feedback_src(SwitchCardNo, AxisNo, Src);
        }

        public override short _m114_set_abs_reference(ushort SwitchCardNo, ushort AxisNo, Int16 Ref)
        {
            return PCI_M114._m114_set_abs_reference(SwitchCardNo, AxisNo, Ref);
        }

        /// <summary>
        /// move_ratio is a float, unlike the double the M-204 set_move_ratio takes.
        /// </summary>
        public override short _m114_set_move_ratio(ushort SwitchCardNo, ushort AxisNo, float move_ratio)
        {
            return PCI_M114._m114_set_move_ratio(SwitchCardNo, AxisNo, move_ratio);
        }

        /// <summary>
        /// No ref status argument is used here, so everything comes back through the return value.
        /// The M-204 motion_done, by contrast, fills McSts.
        /// </summary>
        public override short _m114_motion_done(ushort SwitchCardNo, ushort AxisNo)
        {
            return PCI_M114._m114_motion_done(SwitchCardNo, AxisNo);
        }

        #endregion
    }
}
