/*
 * Exposes m204 axis operations and _m114 card operations as overrides of IMNet. Each method
 * forwards its arguments, unchanged and in the same order, to a static method of Motionnet.MNet or
 * Motionnet.PCI_M114, and returns that method's short code as it is. The class holds no fields, so
 * no state passes between calls here, and nothing here enforces a call order such as configuring
 * before starting a move. Only the aggregate readers near the end add logic: they run several
 * reads, fill ref variables or caller-supplied arrays, and add the returned codes into one short.
 * Ref arguments are handed straight through, so the callee writes directly into the caller's
 * variable or array element.
 */
using System;

namespace ElviZa
{
    public partial class MNetLocal_QUARITO : IMNet
    {
        #region Public Method

        #region mnet_m204_tv_move from mnet_m2_motion.cs

        /// <summary>
        /// Velocity-mode call. Unlike the start_* moves it takes no distance or target and no
        /// deceleration time, only StrVel, MaxVel and Tacc. The short from Motionnet.MNet is
        /// returned without inspection and no exception is raised here, so the caller has to check
        /// the code.
        /// </summary>
        public override short mnet_m204_tv_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc)
        {
            return Motionnet.MNet._mnet_m204_tv_move(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc);
        }

        /// <summary>
        /// Same parameter set as mnet_m204_tv_move with SVacc added after Tacc. The extra value is
        /// passed through untouched, like every other argument.
        /// </summary>
        public override short mnet_m204_sv_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc, Double SVacc)
        {
            return Motionnet.MNet._mnet_m204_sv_move(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc, SVacc);
        }

        /// <summary>
        /// Sends NewVel and a Time value for one axis. No check is made here that the axis is
        /// moving, so whatever the call does for an idle axis shows only through the returned code.
        /// </summary>
        public override short mnet_m204_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double NewVel, Double Time)
        {
            return Motionnet.MNet._mnet_m204_v_change(RingNo, SlaveIP, AxisNo, NewVel, Time);
        }

        /// <summary>
        /// Res_Dist, OldVel, NewVel and Time are all Doubles and reach the Motionnet.MNet call in
        /// declared order. Swapping two of them at a call site still compiles and is not caught
        /// here.
        /// </summary>
        public override short mnet_m204_cmp_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Res_Dist, Double OldVel, Double NewVel, Double Time)
        {
            return Motionnet.MNet._mnet_m204_cmp_v_change(RingNo, SlaveIP, AxisNo, Res_Dist, OldVel, NewVel, Time);
        }

        /// <summary>
        /// MaxVel is the only value sent. The matching unfix call below takes just the axis address
        /// and carries no velocity of its own.
        /// </summary>
        public override short mnet_m204_fix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double MaxVel)
        {
            return Motionnet.MNet._mnet_m204_fix_speed_range(RingNo, SlaveIP, AxisNo, MaxVel);
        }

        public override short mnet_m204_unfix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo)
        {
            return Motionnet.MNet._mnet_m204_unfix_speed_range(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// Start-move group. The tr, ta, sr and sa variants differ only in their parameter sets: tr
        /// and sr take Dist, ta and sa take Pos, and the s variants add SVacc and SVdec after Tdec.
        /// Every value is a Double, so argument order has to match the Motionnet.MNet signature
        /// exactly, because a misplaced value still compiles.
        /// </summary>
        public override short mnet_m204_start_tr_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_tr_move(RingNo, SlaveIP, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_ta_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Pos, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_ta_move(RingNo, SlaveIP, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_sr_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sr_move(RingNo, SlaveIP, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_start_sa_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Pos, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sa_move(RingNo, SlaveIP, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// Two-axis line. AxisArray is passed as a reference to the caller's Int16 array with no
        /// length check here. How many entries the callee reads from it is decided by the
        /// Motionnet.MNet call, not by this method.
        /// </summary>
        public override short mnet_m204_start_tr_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double DistX, Double DistY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_tr_line2(RingNo, SlaveIP, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_ta_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double PosX, Double PosY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_ta_line2(RingNo, SlaveIP, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// Same as the tr/ta two-axis line calls, with SVacc and SVdec appended after Tdec.
        /// </summary>
        public override short mnet_m204_start_sr_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double DistX, Double DistY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sr_line2(RingNo, SlaveIP, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_start_sa_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double PosX, Double PosY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sa_line2(RingNo, SlaveIP, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// Three-axis line. A Z value follows X and Y, and AxisArray is again forwarded without
        /// checks.
        /// </summary>
        public override short mnet_m204_start_tr_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double DistX, Double DistY, Double DistZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_tr_line3(RingNo, SlaveIP, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_ta_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double PosX, Double PosY, Double PosZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_ta_line3(RingNo, SlaveIP, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_sr_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double DistX, Double DistY, Double DistZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sr_line3(RingNo, SlaveIP, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_start_sa_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double PosX, Double PosY, Double PosZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sa_line3(RingNo, SlaveIP, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// The four-axis line calls take no AxisArray, unlike the two- and three-axis ones, so the
        /// caller does not pick the axes here. The X, Y, Z and U values are sent in that order.
        /// </summary>
        public override short mnet_m204_start_tr_line4(UInt16 RingNo, UInt16 SlaveIP, Double DistX, Double DistY, Double DistZ, Double DistU, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_tr_line4(RingNo, SlaveIP, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_ta_line4(UInt16 RingNo, UInt16 SlaveIP, Double PosX, Double PosY, Double PosZ, Double PosU, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_ta_line4(RingNo, SlaveIP, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_sr_line4(UInt16 RingNo, UInt16 SlaveIP, Double DistX, Double DistY, Double DistZ, Double DistU, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sr_line4(RingNo, SlaveIP, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_start_sa_line4(UInt16 RingNo, UInt16 SlaveIP, Double PosX, Double PosY, Double PosZ, Double PosU, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sa_line4(RingNo, SlaveIP, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// Arc moves come in two forms. tr and sr take OffsetCx, OffsetCy, OffsetEx, OffsetEy,
        /// while ta and sa take Cx, Cy, Ex, Ey. DIR is an Int16 passed straight through, so the
        /// values it accepts are defined by the Motionnet.MNet call.
        /// </summary>
        public override short mnet_m204_start_tr_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double OffsetCx, Double OffsetCy, Double OffsetEx, Double OffsetEy, Int16 DIR, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_tr_arc2(RingNo, SlaveIP, AxisArray, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DIR, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_ta_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double Cx, Double Cy, Double Ex, Double Ey, Int16 DIR, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_ta_arc2(RingNo, SlaveIP, AxisArray, Cx, Cy, Ex, Ey, DIR, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// As the tr arc call, plus SVacc and SVdec after Tdec.
        /// </summary>
        public override short mnet_m204_start_sr_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double OffsetCx, Double OffsetCy, Double OffsetEx, Double OffsetEy, Int16 DIR, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sr_arc2(RingNo, SlaveIP, AxisArray, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DIR, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_start_sa_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, Double Cx, Double Cy, Double Ex, Double Ey, Int16 DIR, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sa_arc2(RingNo, SlaveIP, AxisArray, Cx, Cy, Ex, Ey, DIR, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// The arc_xyz variants drop AxisArray and add a Z value, DistZ or PosZ. It sits after the
        /// four arc values and before DIR, so the order differs from the arc2 calls.
        /// </summary>
        public override short mnet_m204_start_tr_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, Double OffsetCx, Double OffsetCy, Double OffsetEx, Double OffsetEy, Double DistZ, Int16 DIR, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_tr_arc_xyz(RingNo, SlaveIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DistZ, DIR, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_ta_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, Double Cx, Double Cy, Double Ex, Double Ey, Double PosZ, Int16 DIR, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_start_ta_arc_xyz(RingNo, SlaveIP, Cx, Cy, Ex, Ey, PosZ, DIR, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_start_sr_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, Double OffsetCx, Double OffsetCy, Double OffsetEx, Double OffsetEy, Double DistZ, Int16 DIR, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sr_arc_xyz(RingNo, SlaveIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DistZ, DIR, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_start_sa_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, Double Cx, Double Cy, Double Ex, Double Ey, Double PosZ, Int16 DIR, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_start_sa_arc_xyz(RingNo, SlaveIP, Cx, Cy, Ex, Ey, PosZ, DIR, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        /// <summary>
        /// The after_axis moves add LeadingAxes, a UInt16 placed between AxisNo and the distance or
        /// position. Its encoding is not interpreted or checked in this class.
        /// </summary>
        public override short mnet_m204_tr_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_tr_move_after_axis(RingNo, SlaveIP, AxisNo, LeadingAxes, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_ta_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, Double Pos, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_ta_move_after_axis(RingNo, SlaveIP, AxisNo, LeadingAxes, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short mnet_m204_sr_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_sr_move_after_axis(RingNo, SlaveIP, AxisNo, LeadingAxes, Dist, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }

        public override short mnet_m204_sa_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, Double Pos, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return Motionnet.MNet._mnet_m204_sa_move_after_axis(RingNo, SlaveIP, AxisNo, LeadingAxes, Pos, StrVel, MaxVel, Tacc, Tdec, SVacc, SVdec);
        }
        #endregion mnet_m204_tv_move from mnet_m2_motion.cs

        #region mnet_m204_sd_stop from mnet_m2_motion.cs

        /// <summary>
        /// sd_stop takes a Tdec time, while emg_stop and imd_stop take only the axis address. None
        /// of them waits here: each returns as soon as the Motionnet.MNet call returns.
        /// </summary>
        public override short mnet_m204_sd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Tdec)
        {
            return Motionnet.MNet._mnet_m204_sd_stop(RingNo, SlaveIP, AxisNo, Tdec);
        }

        public override short mnet_m204_emg_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo)
        {
            return Motionnet.MNet._mnet_m204_emg_stop(RingNo, SlaveIP, AxisNo);
        }

        public override short mnet_m204_imd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo)
        {
            return Motionnet.MNet._mnet_m204_imd_stop(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// McSts is passed by ref, so the status lands directly in the caller's variable. This
        /// method does not reset it beforehand.
        /// </summary>
        public override short mnet_m204_motion_done(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 McSts)
        {
            return Motionnet.MNet._mnet_m204_motion_done(RingNo, SlaveIP, AxisNo, ref McSts);
        }
        #endregion mnet_m204_sd_stop from mnet_m2_motion.cs

        #region mnet_m204_set_home_config from mnet_m2_home.cs
        /// <summary>
        /// All five home settings are UInt16 values forwarded as they are. Nothing here validates
        /// home_mode or the logic flags, and no exception is raised, so any rejection can surface
        /// only through the returned short.
        /// </summary>
        public override short mnet_m204_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out)
        {
            return Motionnet.MNet._mnet_m204_set_home_config(RingNo, SlaveIP, AxisNo, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }

        /// <summary>
        /// start_home_move and escape_home share the StrVel, MaxVel and Tacc set. home_search adds
        /// ORGOffset after Tacc.
        /// </summary>
        public override short mnet_m204_start_home_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc)
        {
            return Motionnet.MNet._mnet_m204_start_home_move(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc);
        }

        public override short mnet_m204_escape_home(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc)
        {
            return Motionnet.MNet._mnet_m204_escape_home(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc);
        }

        public override short mnet_m204_home_search(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc, Double ORGOffset)
        {
            return Motionnet.MNet._mnet_m204_home_search(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc, ORGOffset);
        }
        #endregion mnet_m204_set_home_config from mnet_m2_home.cs

        #region mnet_m204_get_command from mnet_m2_status.cs

        /// <summary>
        /// Counter readers. Command and position come back as Int32 through ref, and speed as
        /// Double. The setters below take the same Int32 types, so a value read here can be written
        /// back unchanged.
        /// </summary>
        public override short mnet_m204_get_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 cmd)
        {
            return Motionnet.MNet._mnet_m204_get_command(RingNo, SlaveIP, AxisNo, ref cmd);
        }

        public override short mnet_m204_get_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 pos)
        {
            return Motionnet.MNet._mnet_m204_get_position(RingNo, SlaveIP, AxisNo, ref pos);
        }

        public override short mnet_m204_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Double speed)
        {
            return Motionnet.MNet._mnet_m204_get_current_speed(RingNo, SlaveIP, AxisNo, ref speed);
        }

        public override short mnet_m204_set_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 cmd)
        {
            return Motionnet.MNet._mnet_m204_set_command(RingNo, SlaveIP, AxisNo, cmd);
        }

        public override short mnet_m204_set_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 pos)
        {
            return Motionnet.MNet._mnet_m204_set_position(RingNo, SlaveIP, AxisNo, pos);
        }

        /// <summary>
        /// The reset calls take only the axis address and carry no value, unlike set_command and
        /// set_position.
        /// </summary>
        public override short mnet_m204_reset_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo)
        {
            return Motionnet.MNet._mnet_m204_reset_command(RingNo, SlaveIP, AxisNo);
        }

        public override short mnet_m204_reset_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo)
        {
            return Motionnet.MNet._mnet_m204_reset_position(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// The target position is read and written as Int32, like command and position.
        /// </summary>
        public override short mnet_m204_get_target_pos(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 Pos)
        {
            return Motionnet.MNet._mnet_m204_get_target_pos(RingNo, SlaveIP, AxisNo, ref Pos);
        }

        public override short mnet_m204_set_target_pos(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos)
        {
            return Motionnet.MNet._mnet_m204_set_target_pos(RingNo, SlaveIP, AxisNo, Pos);
        }

        /// <summary>
        /// The error counter is read into an Int16, which is narrower than the Int32 counters
        /// above. reset_error_counter takes only the axis address.
        /// </summary>
        public override short mnet_m204_get_error_counter(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int16 error)
        {
            return Motionnet.MNet._mnet_m204_get_error_counter(RingNo, SlaveIP, AxisNo, ref error);
        }

        public override short mnet_m204_reset_error_counter(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo)
        {
            return Motionnet.MNet._mnet_m204_reset_error_counter(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// Ratio is a Double forwarded without range checks. A zero or negative value reaches the
        /// library as it is.
        /// </summary>
        public override short mnet_m204_set_move_ratio(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double Ratio)
        {
            return Motionnet.MNet._mnet_m204_set_move_ratio(RingNo, SlaveIP, AxisNo, Ratio);
        }

        /// <summary>
        /// set_ring_count takes Src and a Double Data, and enable_ring_count takes the same Src
        /// with an OnOff flag. Both UInt16 selectors are forwarded without mapping.
        /// </summary>
        public override short mnet_m204_set_ring_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Src, Double Data)
        {
            return Motionnet.MNet._mnet_m204_set_ring_count(RingNo, SlaveIP, AxisNo, Src, Data);
        }

        public override short mnet_m204_enable_ring_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Src, UInt16 OnOff)
        {
            return Motionnet.MNet._mnet_m204_enable_ring_count(RingNo, SlaveIP, AxisNo, Src, OnOff);
        }

        /// <summary>
        /// rest_command is returned through ref as an Int32, matching the other counters.
        /// </summary>
        public override short mnet_m204_get_rest_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 rest_command)
        {
            return Motionnet.MNet._mnet_m204_get_rest_command(RingNo, SlaveIP, AxisNo, ref rest_command);
        }
        
        /// <summary>
        /// p_change sends a new position and d_change a new distance, each as a Double, unlike the
        /// Int32 taken by set_position and set_target_pos.
        /// </summary>
        public override short mnet_m204_p_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double NewPos)
        {
            return Motionnet.MNet._mnet_m204_p_change(RingNo, SlaveIP, AxisNo, NewPos);
        }

        public override short mnet_m204_d_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Double NewDist)
        {
            return Motionnet.MNet._mnet_m204_d_change(RingNo, SlaveIP, AxisNo, NewDist);
        }
        #endregion mnet_m204_get_command from mnet_m2_status.cs

        #region mnet_m204_set_general_comparator from mnet_m2_compare.cs
        /// <summary>
        /// CmpSrc, CmpMethod and CmpAction are Int16 codes forwarded unmapped. The trigger
        /// comparator below takes the same source and method but no action, and the trigger type
        /// has its own call.
        /// </summary>
        public override short mnet_m204_set_general_comparator(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, Double Data)
        {
            return Motionnet.MNet._mnet_m204_set_general_comparator(RingNo, SlaveIP, AxisNo, CmpSrc, CmpMethod, CmpAction, Data);
        }

        public override short mnet_m204_set_trigger_comparator(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Double Data)
        {
            return Motionnet.MNet._mnet_m204_set_trigger_comparator(RingNo, SlaveIP, AxisNo, CmpSrc, CmpMethod, Data);
        }

        public override short mnet_m204_set_trigger_type(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 TriggerType)
        {
            return Motionnet.MNet._mnet_m204_set_trigger_type(RingNo, SlaveIP, AxisNo, TriggerType);
        }

        /// <summary>
        /// PLimit comes before NLimit both in this method and in the forwarded call. Nothing here
        /// checks that PLimit is greater than NLimit. enable_soft_limit takes an Action code, and
        /// disable_soft_limit takes none.
        /// </summary>
        public override short mnet_m204_set_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 PLimit, Int32 NLimit)
        {
            return Motionnet.MNet._mnet_m204_set_soft_limit(RingNo, SlaveIP, AxisNo, PLimit, NLimit);
        }

        public override short mnet_m204_enable_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 Action)
        {
            return Motionnet.MNet._mnet_m204_enable_soft_limit(RingNo, SlaveIP, AxisNo, Action);
        }

        public override short mnet_m204_disable_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo)
        {
            return Motionnet.MNet._mnet_m204_disable_soft_limit(RingNo, SlaveIP, AxisNo);
        }

        /// <summary>
        /// CmpType selects which comparator is queried. Pos comes back by ref as a Double, even
        /// though the soft-limit values are Int32.
        /// </summary>
        public override short mnet_m204_check_compare_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpType, ref Double Pos)
        {
            return Motionnet.MNet._mnet_m204_check_compare_data(RingNo, SlaveIP, AxisNo, CmpType, ref Pos);
        }
        #region mnet_m204_get_auto_compare_encoder 自動比較輸出功能2019/5/29

        /// <summary>
        /// Auto-compare group. The encoder value is read and written as Int32, while count and
        /// status below come back as UInt16.
        /// </summary>
        public override short mnet_m204_get_auto_compare_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 EncPos)
        {
            return Motionnet.MNet._mnet_m204_get_auto_compare_encoder(RingNo, SlaveIP, AxisNo, ref EncPos);
        }

        public override short mnet_m204_set_auto_compare_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 EncPos)
        {
            return Motionnet.MNet._mnet_m204_set_auto_compare_encoder(RingNo, SlaveIP, AxisNo, EncPos);
        }

        public override short mnet_m204_get_auto_compare_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 Count)
        {
            return Motionnet.MNet._mnet_m204_get_auto_compare_count(RingNo, SlaveIP, AxisNo, ref Count);
        }

        public override short mnet_m204_get_auto_compare_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 OnOff)
        {
            return Motionnet.MNet._mnet_m204_get_auto_compare_status(RingNo, SlaveIP, AxisNo, ref OnOff);
        }

        /// <summary>
        /// Level and Width are UInt16 values sent as they are. No unit conversion happens here.
        /// </summary>
        public override short mnet_m204_set_auto_compare_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Level, UInt16 Width)
        {
            return Motionnet.MNet._mnet_m204_set_auto_compare_trigger(RingNo, SlaveIP, AxisNo, Level, Width);
        }

        /// <summary>
        /// Function form: a start position, an Interval and TrgCnt, all forwarded as they are. Dir
        /// is a Byte, unlike the UInt16 and Int16 selectors elsewhere in this class.
        /// </summary>
        public override short mnet_m204_set_auto_compare_function(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt)
        {
            return Motionnet.MNet._mnet_m204_set_auto_compare_function(RingNo, SlaveIP, AxisNo, Dir, StrPos, Interval, TrgCnt);
        }

        /// <summary>
        /// Table form. Size is passed separately from Table and is not compared with Table.Length
        /// here, so the caller has to keep the two consistent; a five-entry table is sent with Size
        /// 5.
        /// </summary>
        public override short mnet_m204_set_auto_compare_table(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Byte Dir, UInt16 Size, Int32[] Table)
        {
            return Motionnet.MNet._mnet_m204_set_auto_compare_table(RingNo, SlaveIP, AxisNo, Dir, Size, Table);
        }

        /// <summary>
        /// OnOff is forwarded as a UInt16 with no mapping to a bool.
        /// </summary>
        public override short mnet_m204_start_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 OnOff)
        {
            return Motionnet.MNet._mnet_m204_start_auto_compare(RingNo, SlaveIP, AxisNo, OnOff);
        }
        #endregion mnet_m204_get_auto_compare_encoder 自動比較輸出功能2019/5/29

        /// <summary>
        /// Takes only the axis address, with no level or width; those are set through
        /// set_auto_compare_trigger.
        /// </summary>
        public override short mnet_m204_force_trigger_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo)
        {
            return Motionnet.MNet._mnet_m204_force_trigger_output(RingNo, SlaveIP, AxisNo);
        }
        #endregion mnet_m204_set_general_comparator from mnet_m2_compare.cs

        #region mnet_m204_get_latch_data from mnet_m2_latch.cs
        /// <summary>
        /// LatchNo selects the latch, and the captured value comes back by ref as an Int32.
        /// </summary>
        public override short mnet_m204_get_latch_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 LatchNo, ref Int32 Pos)
        {
            return Motionnet.MNet._mnet_m204_get_latch_data(RingNo, SlaveIP, AxisNo, LatchNo, ref Pos);
        }
        #endregion mnet_m204_get_latch_data from mnet_m2_latch.cs

        #region mnet_m204_check_continuous_buffer from mnet_m2_continuous.cs
        /// <summary>
        /// IsFull is written through ref as a UInt16, not a bool.
        /// </summary>
        public override short mnet_m204_check_continuous_buffer(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 IsFull)
        {
            return Motionnet.MNet._mnet_m204_check_continuous_buffer(RingNo, SlaveIP, AxisNo, ref IsFull);
        }
        #endregion mnet_m204_check_continuous_buffer from mnet_m2_continuous.cs

        #region mnet_m204_read_asic_reg from mnet_m2_asicreg.cs
        /// <summary>
        /// Reg is a raw register number and Data receives 32 bits through ref.
        /// mnet_m204_get_all_status below uses this call with a fixed register number.
        /// </summary>
        public override short mnet_m204_read_asic_reg(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Reg, ref UInt32 Data)
        {
            return Motionnet.MNet._mnet_m204_read_asic_reg(RingNo, SlaveIP, AxisNo, Reg, ref Data);
        }
        #endregion mnet_m204_read_asic_reg from mnet_m2_asicreg.cs

        #region 輔助指令 2019/6/27
        /// <summary> #mnet_m204_get_all_status 取得軸號狀態 </summary>
        public override short mnet_m204_get_all_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo,
            ref Int32 cmd, ref Int32 pos, ref Double spd, ref UInt16 iosts, ref UInt16 mcsts, ref UInt32 ersts)
        {
            // The six reads run left to right, because C# evaluates + operands in that order:
            // command, position, speed, I/O status, motion status, then register 242 into ersts.
            // Every call runs even if an earlier one returns a nonzero code. The codes are added,
            // so the sum cannot show which read produced it: codes of -1 and -2 give -3. The int
            // sum is cast back to short.
            return (short)(
                Motionnet.MNet._mnet_m204_get_command(RingNo, SlaveIP, AxisNo, ref cmd) +
                Motionnet.MNet._mnet_m204_get_position(RingNo, SlaveIP, AxisNo, ref pos) +
                Motionnet.MNet._mnet_m204_get_current_speed(RingNo, SlaveIP, AxisNo, ref spd) +
                Motionnet.MNet._mnet_m204_get_io_status(RingNo, SlaveIP, AxisNo, ref iosts) +
                Motionnet.MNet._mnet_m204_motion_done(RingNo, SlaveIP, AxisNo, ref mcsts) +
                Motionnet.MNet._mnet_m204_read_asic_reg(RingNo, SlaveIP, AxisNo, 242, ref ersts)
                );
        }
        /// <summary> #mnet_m204_get_command_all 取得所有軸cmd狀態 </summary>
        public override short mnet_m204_get_command_all(UInt16 RingNo, UInt16 SlaveIP, Int32[] cmd)
        {
            // Reads axis numbers 0 through 3, so cmd needs at least four elements. A null array
            // throws before any call. A shorter array throws IndexOutOfRangeException at the first
            // missing index, after the earlier elements have been filled.
            short RetData = 0;
            // += on a short narrows the sum back to short on each pass. The result is the total of
            // the four returned codes, added as in mnet_m204_get_all_status.
            for (UInt16 i = 0; i < 4; i++) RetData += Motionnet.MNet._mnet_m204_get_command(RingNo, SlaveIP, i, ref cmd[i]);
            return RetData;
        }
        /// <summary> #mnet_m204_get_position_all 取得所有軸position狀態 </summary>
        public override short mnet_m204_get_position_all(UInt16 RingNo, UInt16 SlaveIP, Int32[] pos)
        {
            // Same four-axis loop as mnet_m204_get_command_all, filling pos[0] through pos[3] in
            // axis order.
            short RetData = 0;
            for (UInt16 i = 0; i < 4; i++) RetData += Motionnet.MNet._mnet_m204_get_position(RingNo, SlaveIP, i, ref pos[i]);
            return RetData;
        }
        /// <summary> #mnet_m204_get_current_speed_all 取得所有軸speed狀態 </summary>
        public override short mnet_m204_get_current_speed_all(UInt16 RingNo, UInt16 SlaveIP, Double[] speed)
        {
            // Same loop, filling speed[0] through speed[3] with Double values.
            short RetData = 0;
            for (UInt16 i = 0; i < 4; i++) RetData += Motionnet.MNet._mnet_m204_get_current_speed(RingNo, SlaveIP, i, ref speed[i]);
            return RetData;
        }
        /// <summary> #mnet_m204_motion_done_all 取得所有軸motion_done狀態 </summary>
        public override short mnet_m204_motion_done_all(UInt16 RingNo, UInt16 SlaveIP, UInt16[] McSts)
        {
            // Same loop over motion_done, so McSts[i] holds the status of axis i.
            short RetData = 0;
            for (UInt16 i = 0; i < 4; i++) RetData += Motionnet.MNet._mnet_m204_motion_done(RingNo, SlaveIP, i, ref McSts[i]);
            return RetData;
        }
        /// <summary> #mnet_m204_get_io_status_all 取得所有軸io_sts狀態 </summary>
        public override short mnet_m204_get_io_status_all(UInt16 RingNo, UInt16 SlaveIP, UInt16[] io_sts)
        {
            // Same loop over get_io_status, a call that has no single-axis wrapper in this class.
            short RetData = 0;
            for (UInt16 i = 0; i < 4; i++) RetData += Motionnet.MNet._mnet_m204_get_io_status(RingNo, SlaveIP, i, ref io_sts[i]);
            return RetData;
        }
        #endregion 輔助指令 2019/6/27



        #region DAQ-C208系列伺服處理 2019/8/2

        #region 1. 開關卡控制 - (_m114_Card)
        /// <summary>
        /// existcards is written through ref by the PCI_M114 call. This class keeps no copy, so
        /// callers must hold the value themselves.
        /// </summary>
        public override short _m114_open(ref UInt16 existcards)
        {
            return Motionnet.PCI_M114._m114_open(ref existcards);
        }
        /// <summary>
        /// Takes no card number; the call is forwarded with no arguments.
        /// </summary>
        public override short _m114_close()
        {
            return Motionnet.PCI_M114._m114_close();
        }
        #endregion

        #region 2. 交換卡控制 - (_m114_SWCard)
        /// <summary>
        /// The switch-card calls address a card by SwitchCardNo, a separate number from the
        /// RingNo/SlaveIP pair used by the m204 methods.
        /// </summary>
        public override short _m114_initial(UInt16 SwitchCardNo)
        {
            return Motionnet.PCI_M114._m114_initial(SwitchCardNo);
        }
        /// <summary>
        /// Takes a CardIndex and returns a SwitchCardNo through ref, which the other _m114 calls
        /// then take.
        /// </summary>
        public override short _m114_get_switch_card_num(UInt16 CardIndex, ref UInt16 SwitchCardNo)
        {
            return Motionnet.PCI_M114._m114_get_switch_card_num(CardIndex, ref SwitchCardNo);
        }
        /// <summary>
        /// IsExist is a Byte written through ref, not a bool.
        /// </summary>
        public override short _m114_check_switch_card_num(UInt16 SwitchCardNo, ref Byte IsExist)
        {
            return Motionnet.PCI_M114._m114_check_switch_card_num(SwitchCardNo, ref IsExist);
        }
        public override short _m114_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 Version)
        {
            return Motionnet.PCI_M114._m114_get_cpld_version(SwitchCardNo, ref Version);
        }
        public override short _m114_get_card_type(UInt16 SwitchCardNo, ref Byte CardType)
        {
            return Motionnet.PCI_M114._m114_get_card_type(SwitchCardNo, ref CardType);
        }
        /// <summary>
        /// RingOfCard and the Byte BaudRate code go straight to the card call. No numeric rate is
        /// mapped to a code here.
        /// </summary>
        public override short _m114_set_ring_config(UInt16 SwitchCardNo, UInt16 RingOfCard, Byte BaudRate)
        {
            return Motionnet.PCI_M114._m114_set_ring_config(SwitchCardNo, RingOfCard, BaudRate);
        }
        public override short _m114_open_mnet(UInt16 SwitchCardNo)
        {
            return Motionnet.PCI_M114._m114_open_mnet(SwitchCardNo);
        }
        /// <summary>
        /// Returns through ref a RingNo for the given switch card, the same kind of number the m204
        /// methods take.
        /// </summary>
        public override short _m114_get_start_ring_num(UInt16 SwitchCardNo, ref UInt16 RingNo)
        {
            return Motionnet.PCI_M114._m114_get_start_ring_num(SwitchCardNo, ref RingNo);
        }
        #endregion

        #region 3. 數位I/O - (_m114_IO)
        /// <summary>
        /// The I/O calls read or set per-axis states as UInt16 OnOff values and are addressed by
        /// SwitchCardNo and AxisNo, not by RingNo and SlaveIP.
        /// </summary>
        public override short _m114_get_axis_input(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff)
        {
            return Motionnet.PCI_M114._m114_get_axis_input(SwitchCardNo, AxisNo, ref OnOff);
        }
        public override short _m114_get_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff)
        {
            return Motionnet.PCI_M114._m114_get_axis_output(SwitchCardNo, AxisNo, ref OnOff);
        }
        public override short _m114_set_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnOff)
        {
            return Motionnet.PCI_M114._m114_set_axis_output(SwitchCardNo, AxisNo, OnOff);
        }
        public override short _m114_toggle_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            return Motionnet.PCI_M114._m114_toggle_axis_output(SwitchCardNo, AxisNo);
        }
        /// <summary>
        /// OnTime, OffTime and Count are UInt16 values passed unchanged. The units of the times and
        /// the meaning of a zero Count are defined by the called method, not here.
        /// </summary>
        public override short _m114_start_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnTime, UInt16 OffTime, UInt16 Count)
        {
            return Motionnet.PCI_M114._m114_start_axis_output(SwitchCardNo, AxisNo, OnTime, OffTime, Count);
        }
        #endregion
        #endregion DAQ-C208系列伺服處理 2019/8/2



        #endregion
    }
}
