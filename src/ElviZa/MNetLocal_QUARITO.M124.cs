/*
 * Gives MNetLocal_QUARITO its overrides of every m124_, spc2_, get_server_type and m114gl_ method,
 * and of the _l122_dsf_ card methods. Each method in the first group returns -1 at once: it reads
 * no argument, writes no ref or array argument, and keeps no state, so its result never depends on
 * input or call order. Each _l122_dsf_ method passes its arguments unchanged to the same-named
 * static method on Motionnet.PCI_L122_DSF and returns that method's short result as is. The class
 * part declares no fields, so its calls share no state.
 */
using System;
using System.Windows.Forms;

namespace ElviZa
{
    public partial class MNetLocal_QUARITO : IMNet
    {
        // m114gl simple jog motion function.
        public override short m124_jog_switch_step(ushort AxisNo, byte switch_logic, int Step, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // Returns -1 for any axis, switch logic, step or velocity profile, because no
            // parameter is read. For example, AxisNo 0 with Step 100 and AxisNo 65535 with Step -1
            // give the same -1.
            return -1;
        }
        /// <summary>
        /// Gives the same fixed -1 as the switch variant. pulser_Dir and the byte Step are ignored,
        /// so no jog is started from this body.
        /// </summary>
        public override short m124_jog_pulser_step(ushort AxisNo, byte pulser_Dir, byte Step, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        /// <summary>
        /// Returns -1 without addressing AxisNo, so calling it performs no stop action in this
        /// class.
        /// </summary>
        public override short m124_jog_stop(ushort AxisNo)
        {
            return -1;
        }
        /// <summary>
        /// jogio_sts is passed by ref but never assigned, so the caller's variable keeps whatever
        /// value it held before the call. A caller that reads it afterwards sees its own previous
        /// value, not a status.
        /// </summary>
        public override short m124_get_jogio_status(ushort AxisNo, ref ushort jogio_sts)
        {
            return -1;
        }


        // m114gl single axis move function.
        public override short m124_start_tr_move(ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // Returns -1 and discards Dist, StrVel, MaxVel, Tacc and Tdec. A call with Dist 1000,
            // StrVel 100, MaxVel 5000 and Tacc 0.1f therefore changes nothing and gives the same
            // result as one with Dist 0.
            return -1;
        }
        /// <summary>
        /// Same as the relative form except that it takes an absolute Pos. The position is ignored,
        /// so no target is recorded anywhere.
        /// </summary>
        public override short m124_start_ta_move(ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        /// <summary>
        /// Returns -1. Dist and the velocity and time values are not checked, so negative Tacc or
        /// MaxVel below StrVel raise no exception here.
        /// </summary>
        public override short m124_start_sr_move(ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sa_move(ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        /// <summary>
        /// move_ratio is a float that is never inspected. Zero, negative and NaN values all return
        /// -1 without error, so no scaling is stored for later moves.
        /// </summary>
        public override short m124_set_move_ratio(ushort AxisNo, float move_ratio)
        {
            return -1;
        }
        /// <summary>
        /// NewPos is discarded. Because no move state exists in this class, there is nothing for it
        /// to change, and the result is -1.
        /// </summary>
        public override short m124_p_change(ushort AxisNo, int NewPos)
        {
            return -1;
        }

        /// <summary>
        /// BCompPulse is a signed short that is ignored whether positive, negative or zero. The
        /// result is always -1.
        /// </summary>
        public override short m124_backlash_comp(ushort AxisNo, short BCompPulse)
        {
            return -1;
        }

        /// <summary>
        /// ReverseTime and ForwardTime are not used. The method returns -1 without storing them for
        /// later moves.
        /// </summary>
        public override short m124_suppress_vibration(ushort AxisNo, ushort ReverseTime, ushort ForwardTime)
        {
            return -1;
        }

        /// <summary>
        /// idl_pulse is ignored and the result is -1. No later call in this class reads an
        /// idle-pulse setting.
        /// </summary>
        public override short m124_set_idle_pulse(ushort AxisNo, short idl_pulse)
        {
            return -1;
        }


        /// <summary>
        /// Dir is a byte, but no range is enforced because it is never read. Any value from 0 to
        /// 255 gives -1.
        /// </summary>
        public override short m124_tv_move(ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return -1;
        }
        public override short m124_sv_move(ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return -1;
        }
        /// <summary>
        /// NewVel and Time are discarded and the method returns -1. Since no move is ever started
        /// here, there is no running speed to change.
        /// </summary>
        public override short m124_v_change(ushort AxisNo, uint NewVel, float Time)
        {
            return -1;
        }

        /// <summary>
        /// Tdec is not read, and the method returns -1 without touching the axis.
        /// </summary>
        public override short m124_sd_stop(ushort AxisNo, float Tdec)
        {
            return -1;
        }
        /// <summary>
        /// Like sd_stop, this returns -1 for every AxisNo and sends nothing to hardware.
        /// </summary>
        public override short m124_emg_stop(ushort AxisNo)
        {
            return -1;
        }

        /// <summary>
        /// MaxVel is not stored, so a later unfix_speed_range has no saved range to clear. Both
        /// methods return -1.
        /// </summary>
        public override short m124_fix_speed_range(ushort AxisNo, uint MaxVel)
        {
            return -1;
        }
        public override short m124_unfix_speed_range(ushort AxisNo)
        {
            return -1;
        }


        /// <summary>
        /// speed is ref but never written, so the caller's uint is left unchanged. For example, a
        /// variable set to 0 before the call is still 0 afterwards.
        /// </summary>
        public override short m124_get_current_speed(ushort AxisNo, ref uint speed)
        {
            return -1;
        }
        /// <summary>
        /// The speed array is never dereferenced. A null array or one of any length therefore
        /// returns -1 without an exception, and its elements stay as the caller left them.
        /// </summary>
        public override short m124_get_current_speed_all(uint[] speed)
        {
            return -1;
        }


        // m114gl linear interpolation motion function.
        public override short m124_start_tr_move_xy(int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The XY form takes no axis array, and both distances are ignored. The result is -1.
            return -1;
        }
        public override short m124_start_ta_move_xy(int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sr_move_xy(int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sa_move_xy(int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        /// <summary>
        /// The ZU variants reuse the parameter names DistX and DistY, or PosX and PosY. In all four
        /// ZU variants those values are ignored, and each returns -1.
        /// </summary>
        public override short m124_start_tr_move_zu(int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_ta_move_zu(int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sr_move_zu(int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sa_move_zu(int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        /// <summary>
        /// AxisArray is never indexed, so its length and contents go unchecked. A null array, an
        /// empty array and a two-element array all return -1.
        /// </summary>
        public override short m124_start_tr_line2(ushort[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_ta_line2(ushort[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sr_line2(ushort[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sa_line2(ushort[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        /// <summary>
        /// Three-axis form. It behaves as line2 does, with DistZ also ignored and AxisArray not
        /// validated.
        /// </summary>
        public override short m124_start_tr_line3(ushort[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_ta_line3(ushort[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sr_line3(ushort[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sa_line3(ushort[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        /// <summary>
        /// Four-axis forms take no axis array. All four distance or position values and the profile
        /// are discarded, and each returns -1.
        /// </summary>
        public override short m124_start_tr_line4(int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_ta_line4(int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sr_line4(int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sa_line4(int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        // m114gl circular interpolation motion function.
        public override short m124_get_center(int Sx, int Sy, int Ex, int Ey, int Radius, byte Dir, ref int Cx, ref int Cy)
        {
            // Cx and Cy are ref outputs that are never assigned, so they keep the caller's values.
            // A Radius of 0 causes no division or exception, because no arithmetic is done.
            return -1;
        }

        /// <summary>
        /// Takes float points but has int and byte ref outputs. None is assigned, so Cx, Cy and Dir
        /// return to the caller unchanged, and three collinear points raise no error.
        /// </summary>
        public override short m124_get_arc_data_from_3points(float x0, float y0, float x1, float y1, float x2, float y2, ref int Cx, ref int Cy, ref byte Dir)
        {
            return -1;
        }

        /// <summary>
        /// Offset-style arc over a caller-given AxisArray. Neither the offsets nor Dir are read,
        /// and the array is not checked for null or length.
        /// </summary>
        public override short m124_start_tr_arc2(ushort[] AxisArray, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        /// <summary>
        /// Absolute-centre counterpart of the offset arc. It also returns -1 with every argument
        /// ignored.
        /// </summary>
        public override short m124_start_ta_arc2(ushort[] AxisArray, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sr_arc2(ushort[] AxisArray, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sa_arc2(ushort[] AxisArray, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        /// <summary>
        /// XY and ZU arc variants take no axis array. Each of the eight returns -1 and ignores its
        /// centre, end and Dir values.
        /// </summary>
        public override short m124_start_tr_arc_xy(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_ta_arc_xy(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_tr_arc_zu(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_ta_arc_zu(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sr_arc_xy(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sa_arc_xy(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sr_arc_zu(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sa_arc_zu(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        /// <summary>
        /// Adds DistZ, or PosZ in the absolute forms, to the arc parameters. All four XYZ variants
        /// return -1 and move nothing.
        /// </summary>
        public override short m124_start_tr_arc_xyz(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, int DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_ta_arc_xyz(int Cx, int Cy, int Ex, int Ey, int PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sr_arc_xyz(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, int DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        public override short m124_start_sa_arc_xyz(int Cx, int Cy, int Ex, int Ey, int PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }


        // m114gl pulser motion function.
        public override short m124_set_pulser_iptmode(ushort AxisNo, short InputMode, short Inverse)
        {
            // InputMode and Inverse are ignored, so a later pulser_vmove or pulser_pmove finds no
            // stored mode in this class.
            return -1;
        }
        public override short m124_pulser_vmove(ushort AxisNo, uint SpeedLimit)
        {
            return -1;
        }
        /// <summary>
        /// Dist and SpeedLimit are discarded. For example, Dist -500 with SpeedLimit 1000 returns
        /// -1 exactly as Dist 0 does.
        /// </summary>
        public override short m124_pulser_pmove(ushort AxisNo, int Dist, uint SpeedLimit)
        {
            return -1;
        }
        public override short m124_pulser_home_move(ushort AxisNo, short HomeType, uint SpeedLimit)
        {
            return -1;
        }
        /// <summary>
        /// PDV and PMG are not read. No zero check is needed because no division by them takes
        /// place, and the result is -1.
        /// </summary>
        public override short m124_set_pulser_ratio(ushort AxisNo, short PDV, short PMG)
        {
            return -1;
        }


        // m114gl i/o status function.
        public override short m124_motion_done(ushort AxisNo)
        {
            // The result is the same -1 whether or not any motion was requested earlier, so it
            // carries no information about the axis.
            return -1;
        }
        /// <summary>
        /// mcsts is not touched. Its elements keep their previous values, and a null array causes
        /// no exception.
        /// </summary>
        public override short m124_motion_done_all(Int16[] mcsts)
        {
            return -1;
        }
        public override short m124_set_alm(ushort AxisNo, Int16 alm_logic, Int16 alm_mode)
        {
            return -1;
        }
        public override short m124_set_ell(ushort AxisNo, Int16 ell_logic, Int16 ell_mode)
        {
            return -1;
        }
        public override short m124_set_inp(ushort AxisNo, Int16 inp_enable, Int16 inp_logic)
        {
            return -1;
        }
        public override short m124_set_erc(ushort AxisNo, Int16 erc_logic, Int16 erc_on_time)
        {
            return -1;
        }
        /// <summary>
        /// on_off is ignored, so the servo state in hardware is not changed by this body.
        /// </summary>
        public override short m124_set_servo(ushort AxisNo, Int16 on_off)
        {
            return -1;
        }
        /// <summary>
        /// All four Int16 settings are discarded without range checks, and the method returns -1.
        /// </summary>
        public override short m124_set_sd(ushort AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode)
        {
            return -1;
        }
        public override short m124_set_ralm(ushort AxisNo, Int16 on_off)
        {
            return -1;
        }
        public override short m124_set_auto_erc(ushort AxisNo, Int16 auto_erc_logic)
        {
            return -1;
        }
        public override short m124_set_erc_on(ushort AxisNo, Int16 on_off)
        {
            return -1;
        }

        public override short m124_set_mechanical_input_filter(ushort AxisNo, ushort ON_OFF)
        {
            return -1;
        }

        /// <summary>
        /// io_sts stays at the caller's value. The all-axes variant below likewise leaves every
        /// element of its array as passed.
        /// </summary>
        public override short m124_get_io_status(ushort AxisNo, ref ushort io_sts)
        {
            return -1;
        }
        public override short m124_get_io_status_all(ushort[] io_sts)
        {
            return -1;
        }


        // m114gl position/speed reading function.
        public override short m124_get_position(ushort AxisNo, ref int pos)
        {
            // pos is never assigned, so a caller printing it after the call sees its own starting
            // value.
            return -1;
        }
        public override short m124_get_position_all(Int32[] pos)
        {
            return -1;
        }
        /// <summary>
        /// The position value is not stored. A following get_position therefore cannot return it,
        /// because that method also leaves its ref argument untouched.
        /// </summary>
        public override short m124_set_position(ushort AxisNo, int pos)
        {
            return -1;
        }
        /// <summary>
        /// Command counter read and write mirror the position pair: cmd is left unchanged on read
        /// and discarded on write, and each returns -1.
        /// </summary>
        public override short m124_get_command(ushort AxisNo, ref int cmd)
        {
            return -1;
        }
        public override short m124_get_command_all(Int32[] cmd)
        {
            return -1;
        }
        public override short m124_set_command(ushort AxisNo, int cmd)
        {
            return -1;
        }

        /// <summary>
        /// error is a ref Int16 that keeps its prior value. reset_error_counter below has no
        /// counter to clear and also returns -1.
        /// </summary>
        public override short m124_get_error_counter(ushort AxisNo, ref Int16 error)
        {
            return -1;
        }
        public override short m124_reset_error_counter(ushort AxisNo)
        {
            return -1;
        }
        /// <summary>
        /// CntValue stays as the caller set it, and set_general_counter ignores CntSrc and
        /// CntValue.
        /// </summary>
        public override short m124_get_general_counter(ushort AxisNo, ref int CntValue)
        {
            return -1;
        }
        public override short m124_set_general_counter(ushort AxisNo, Int16 CntSrc, int CntValue)
        {
            return -1;
        }

        // m114gl simple position check function.
        public override short m124_get_target_pos(ushort AxisNo, ref int pos)
        {
            // Target-position read, reset, rest-command read and check_rdp all return -1. Their
            // ref outputs are never assigned.
            return -1;
        }
        public override short m124_reset_target_pos(ushort AxisNo, int pos)
        {
            return -1;
        }
        public override short m124_get_rest_command(ushort AxisNo, ref int rest_command)
        {
            return -1;
        }

        public override short m124_check_rdp(ushort AxisNo, ref int rdp_command)
        {
            return -1;
        }

        /// <summary>
        /// PLimit and NLimit are not compared, so PLimit below NLimit is accepted silently.
        /// Enabling or disabling the limits afterwards also has no effect here.
        /// </summary>
        public override short m124_set_soft_limit(ushort AxisNo, int PLimit, int NLimit)
        {
            return -1;
        }
        public override short m124_enable_soft_limit(ushort AxisNo, short Action)
        {
            return -1;
        }
        public override short m124_disable_soft_limit(ushort AxisNo)
        {
            return -1;
        }

        /// <summary>
        /// Tolerance and On_Off are ignored, and the method returns -1.
        /// </summary>
        public override short m124_set_error_counter_check(ushort AxisNo, Int16 Tolerance, Int16 On_Off)
        {
            return -1;
        }

        // m114gl homing function.
        public override short m124_set_ltc_logic(ushort AxisNo, Int16 ltc_logic)
        {
            return -1;
        }
        /// <summary>
        /// LatchNo is not range-checked, and Pos is never written. Any latch number gives -1 with
        /// Pos unchanged.
        /// </summary>
        public override short m124_get_latch_data(ushort AxisNo, Int16 LatchNo, ref int Pos)
        {
            return -1;
        }


        // m114gl position compare control function.
        public override short m124_set_general_comparator(ushort AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, int Data)
        {
            // CmpSrc, CmpMethod, CmpAction and Data are all discarded. No comparator is
            // configured, so check_compare_status has nothing to report.
            return -1;
        }
        public override short m124_set_trigger_comparator(ushort AxisNo, Int16 CmpSrc, Int16 CmpMethod, int Data)
        {
            return -1;
        }
        public override short m124_set_trigger_type(ushort AxisNo, Int16 TriggerType)
        {
            return -1;
        }
        /// <summary>
        /// Pos and cmp_sts in the two check methods are ref outputs that are left unchanged.
        /// </summary>
        public override short m124_check_compare_data(ushort AxisNo, Int16 CompType, ref int Pos)
        {
            return -1;
        }
        public override short m124_check_compare_status(ushort AxisNo, ref ushort cmp_sts)
        {
            return -1;
        }
        /// <summary>
        /// ResDist, OldVel, NewVel and Time are ignored, and the method returns -1.
        /// </summary>
        public override short m124_cmp_v_change(ushort AxisNo, int ResDist, uint OldVel, uint NewVel, float Time)
        {
            return -1;
        }


        // m114gl continuous interpolation motion function
        public override short m124_set_continuous_move(ushort AxisNo, Int16 conti_logic)
        {
            // conti_logic is not stored. The three buffer methods that follow return the same -1,
            // whatever calls came before.
            return -1;
        }
        public override short m124_check_continuous_buffer(ushort AxisNo)
        {
            return -1;
        }
        public override short m124_get_continuous_buffer_status(ushort AxisNo)
        {
            return -1;
        }
        public override short m124_cancel_continuous_buffer(ushort AxisNo)
        {
            return -1;
        }


        // m114gl get all status
        public override short m124_get_all_status(ushort AxisNo, ref int cmd, ref int pos, ref uint spd,
                                            ref ushort iosts, ref Int16 mcsts, ref uint ersts)
        {
            // None of the six ref outputs is assigned. cmd, pos, spd, iosts, mcsts and ersts all
            // come back with the values the caller passed in.
            return -1;
        }

        // SPC2 Special function.   
        public override short m124_write_asic_reg(ushort AxisNo, uint Data)
        {
            // Data is not written to any register, and the method returns -1.
            return -1;
        }
        /// <summary>
        /// data is ref but never assigned, so the caller's byte is unchanged. The local output read
        /// below behaves the same way.
        /// </summary>
        public override short spc2_read_local_di(ref byte data)
        {
            return -1;
        }
        public override short spc2_read_local_dq(ref byte data)
        {
            return -1;
        }
        /// <summary>
        /// The output byte is discarded, so nothing is written.
        /// </summary>
        public override short spc2_write_local_dq(byte data)
        {
            return -1;
        }
        public override short get_server_type(ref byte ServerType, ref string ServerVersion)
        {
            // Neither ServerType nor ServerVersion is assigned. If the caller passed a null
            // string, it is still null afterwards.
            return -1;
        }
        public override short m114gl_initial(ushort SwitchCardNo)
        {
            // SwitchCardNo is ignored. No initialisation state is recorded for later m114gl_ calls
            // to depend on.
            return -1;
        }

        public override short m114gl_open(ref ushort existcards)
        {
            // existcards is left unchanged. Note that it is a ushort here, while the
            // _l122_dsf_open override below takes a short.
            return -1;
        }
        /// <summary>
        /// Returns -1 whether or not open was called first, since no open state is tracked.
        /// </summary>
        public override short m114gl_close()
        {
            return -1;
        }
        /// <summary>
        /// BaudRate is a byte that is ignored, so any value returns -1.
        /// </summary>
        public override short m114gl_set_ring_config(ushort SwitchCardNo, byte BaudRate)
        {
            return -1;
        }
        /// <summary>
        /// IsExist keeps the caller's value, so the return value and IsExist do not reflect whether
        /// a card is present.
        /// </summary>
        public override short m114gl_get_switch_cardno(ushort SwitchCardNo, ref ushort IsExist)
        {
            return -1;
        }
        public override short m114gl_set_alm(ushort SwitchCardNo, ushort AxisNo, ushort alm_logic, ushort alm_mode)
        {
            return -1;
        }
        public override short m114gl_set_inp(ushort SwitchCardNo, ushort AxisNo, ushort inp_enable, ushort inp_logic)
        {
            return -1;
        }
        public override short m114gl_set_erc(ushort SwitchCardNo, ushort AxisNo, ushort erc_logic, ushort erc_on_time)
        {
            return -1;
        }
        public override short m114gl_set_erc_on(ushort SwitchCardNo, ushort AxisNo, ushort on_off)
        {
            return -1;
        }
        public override short m114gl_set_el(ushort SwitchCardNo, ushort AxisNo, ushort el_mode)
        {
            return -1;
        }
        public override short m114gl_set_ell(ushort SwitchCardNo, ushort AxisNo, ushort el_logic)
        {
            return -1;
        }
        public override short m114gl_set_sd(ushort SwitchCardNo, ushort AxisNo, ushort enable, ushort sd_logic, ushort sd_latch, ushort sd_mode)
        {
            return -1;
        }
        public override short m114gl_set_ltc_logic(ushort SwitchCardNo, ushort AxisNo, ushort ltc_logic)
        {
            return -1;
        }
        public override short m114gl_set_servo(ushort SwitchCardNo, ushort AxisNo, ushort on_off)
        {
            return -1;
        }
        public override short m114gl_set_ralm(ushort SwitchCardNo, ushort AxisNo, ushort on_off)
        {
            return -1;
        }
        public override short m114gl_set_pls_outmode(ushort SwitchCardNo, ushort AxisNo, ushort pls_outmode)
        {
            return -1;
        }
        public override short m114gl_set_feedback_src(ushort SwitchCardNo, ushort AxisNo, ushort Src)
        {
            return -1;
        }
        public override short m114gl_set_pls_iptmode(ushort SwitchCardNo, ushort AxisNo, ushort pls_iptmode, ushort pls_logic)
        {
            return -1;
        }
        public override short m114gl_set_home_config(ushort SwitchCardNo, ushort AxisNo, ushort home_mode, ushort org_logic, ushort ez_logic, ushort ez_count, ushort erc_out)
        {
            return -1;
        }
        public override short m114gl_get_command(ushort SwitchCardNo, ushort AxisNo, ref int cmd)
        {
            return -1;
        }
        public override short m114gl_get_rest_command(ushort SwitchCardNo, ushort AxisNo, ref int rest_command)
        {
            return -1;
        }
        public override short m114gl_set_command(ushort SwitchCardNo, ushort AxisNo, int cmd)
        {
         	return -1;   
        }
        /// <summary>
        /// The m114gl_ position, target, speed and similar reads use double refs. None is assigned,
        /// so each returns the caller's own value.
        /// </summary>
        public override short m114gl_get_position(ushort SwitchCardNo, ushort AxisNo, ref double pos)
        {
            return -1;
        }
        public override short m114gl_get_target_pos(ushort SwitchCardNo, ushort AxisNo, ref double pos)
        {
            return -1;
        }
        public override short m114gl_set_position(ushort SwitchCardNo, ushort AxisNo, double pos)
        {
            return -1;
        }
        public override short m114gl_get_current_speed(ushort SwitchCardNo, ushort AxisNo, ref double speed)
        {
            return -1;
        }
        public override short m114gl_get_io_status(ushort SwitchCardNo, ushort AxisNo, ref ushort io_sts)
        {
            return -1;
        }
        public override short m114gl_motion_done(ushort SwitchCardNo, ushort AxisNo)
        {
            return -1;
        }
        public override short m114gl_sd_stop(ushort SwitchCardNo, ushort AxisNo, double Tdec)
        {
            return -1;
        }
        public override short m114gl_emg_stop(ushort SwitchCardNo, ushort AxisNo)
        {
            return -1;
        }
        public override short m114gl_start_tr_move(ushort SwitchCardNo, ushort AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        public override short m114gl_start_ta_move(ushort SwitchCardNo, ushort AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        /// <summary>
        /// The S-curve forms add SVacc and SVdec. Like every other argument here, they are
        /// discarded, and the result is -1.
        /// </summary>
        public override short m114gl_start_sr_move(ushort SwitchCardNo, ushort AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        public override short m114gl_start_sa_move(ushort SwitchCardNo, ushort AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        public override short m114gl_tv_move(ushort SwitchCardNo, ushort AxisNo, double StrVel, double MaxVel, double Tacc)
        {
            return -1;
        }
        public override short m114gl_home_move(ushort SwitchCardNo, ushort AxisNo, double StrVel, double MaxVel, double Tacc)
        {
            return -1;
        }
        public override short m114gl_escape_home(ushort SwitchCardNo, ushort AxisNo, double StrVel, double MaxVel, double Tacc)
        {
            return -1;
        }
        public override short m114gl_home_search(ushort SwitchCardNo, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double ORGOffset)
        {
            // ORGOffset and the velocity profile are ignored, so no homing search runs.
            return -1;
        }
        public override short m114gl_get_error_counter(ushort SwitchCardNo, ushort AxisNo, ref Int16 error)
        {
            return -1;
        }

        public override short m114gl_open_mnet(ushort SwitchCardNo)
        {
            return -1;
        }
        public override short m114gl_get_start_ring_num(ushort CardSwitchNo, ref ushort RingNo)
        {
            return -1;
        }
        public override short m114gl_read_6045_reg(Int16 CardNo, ushort AxisNo, ushort CmdNo, ref ushort Low, ref ushort High)
        {
            // CardNo is an Int16 here rather than a ushort. Low and High are never written, so
            // both keep their prior values.
            return -1;
        }
        /// <summary>
        /// The first parameter is named CardNo, unlike the SwitchCardNo of its neighbours. It is
        /// ignored either way, as is move_ratio.
        /// </summary>
        public override short m114gl_set_move_ratio(ushort CardNo, ushort AxisNo, double move_ratio)
        {
            return -1;
        }
        /// <summary>
        /// Double-valued counterparts of the m124_ line moves. AxisArray is not validated, and
        /// every argument is discarded.
        /// </summary>
        public override short m114gl_start_tr_line2(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        public override short m114gl_start_ta_line2(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        public override short m114gl_start_sr_line2(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        public override short m114gl_start_sa_line2(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        public override short m114gl_start_tr_line3(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        public override short m114gl_start_ta_line3(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        public override short m114gl_start_sr_line3(ushort SwitchCardNo, ushort[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        public override short m114gl_start_sa_line3(ushort SwitchCardNo, ushort[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        public override short m114gl_start_tr_line4(ushort SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        public override short m114gl_start_ta_line4(ushort SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        public override short m114gl_start_sr_line4(ushort SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        public override short m114gl_start_sa_line4(ushort SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        /// <summary>
        /// Cx, Cy and Dir are left as passed, so no centre is computed from the three double
        /// points.
        /// </summary>
        public override short m114gl_get_arc_data_from_3points(double x0, double y0, double x1, double y1, double x2, double y2, ref double Cx, ref double Cy, ref ushort Dir)
        {
            return -1;
        }
        /// <summary>
        /// With Radius 0 or equal start and end points, the method still returns -1 without error,
        /// because no geometry is evaluated.
        /// </summary>
        public override short m114gl_arc_get_center(double Sx, double Sy, double Ex, double Ey, double Radius, ushort DIR, ref double Cx, ref double Cy)
        {
            return -1;
        }
        /// <summary>
        /// The double-valued arc moves take a short DIR. None of their values is checked or used.
        /// </summary>
        public override short m114gl_start_tr_arc2(ushort SwitchCardNo, ushort[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        public override short m114gl_start_ta_arc2(ushort SwitchCardNo, ushort[] AxisArray, double Cx, double Cy, double Ex, double Ey, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return -1;
        }
        public override short m114gl_start_sr_arc2(ushort SwitchCardNo, ushort[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        public override short m114gl_start_sa_arc2(ushort SwitchCardNo, ushort[] AxisArray, double Cx, double Cy, double Ex, double Ey, short DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return -1;
        }
        public override short m114gl_set_general_comparator(ushort SwitchCardNo, ushort AxisNo, ushort CmpSrc, ushort CmpMethod, ushort CmpAction, double Data)
        {
            return -1;
        }
        public override short m114gl_set_trigger_comparator(ushort SwitchCardNo, ushort AxisNo, ushort CmpSrc, ushort CmpMethod, double Data)
        {
            return -1;
        }
        public override short m114gl_set_trigger_type(ushort SwitchCardNo, ushort AxisNo, ushort TriggerType)
        {
            return -1;
        }
        public override short m114gl_check_compare_data(ushort SwitchCardNo, ushort AxisNo, ushort CompType, ref double Pos)
        {
            return -1;
        }
        public override short m114gl_check_compare_status(ushort SwitchCardNo, ushort AxisNo, ref ushort cmp_sts)
        {
            return -1;
        }
        /// <summary>
        /// The start, interval and trigger count are ignored. A TriggerNum of 0 or uint.MaxValue
        /// returns the same -1.
        /// </summary>
        public override short m114gl_set_auto_trigger_comparator(ushort SwitchCardNo, ushort CompareNo, ushort AxisCounterNo, ushort DIR, Int32 Start, ushort Interval, uint TriggerNum)
        {
            return -1;
        }
        /// <summary>
        /// On_Off is ignored, so no auto trigger begins.
        /// </summary>
        public override short m114gl_start_auto_trigger(ushort SwitchCardNo, ushort CompareNo, ushort On_Off)
        {
            return -1;
        }
        public override short m114gl_set_auto_compare_counter(ushort SwitchCardNo, ushort CompareNo, Int32 SetValue)
        {
            return -1;
        }
        public override short m114gl_set_trigger_pulsewidth(ushort SwitchCardNo, ushort CompareNo, ushort PulseWidth)
        {
            return -1;
        }
        public override short m114gl_set_axis_counter_param(ushort SwitchCardNo, ushort AxisCounterNo, ushort CntMode, ushort CntDir)
        {
            return -1;
        }
        public override short m114gl_set_axis_counter(ushort SwitchCardNo, ushort AxisCounterNo, ushort CntMode, ushort CntDir, Int32 SetValue)
        {
            return -1;
        }
        /// <summary>
        /// SetValue is a ref Int32 that is not assigned. The counter value written by
        /// set_axis_counter is not kept, so it cannot be read back.
        /// </summary>
        public override short m114gl_get_axis_counter(ushort SwitchCardNo, ushort AxisCounterNo, ref Int32 SetValue)
        {
            return -1;
        }

        public override short m114gl_axis_output(ushort SwitchCardNo, ushort ChannelNo, ushort on_off)
        {
            // ChannelNo and on_off are ignored, so no output changes.
            return -1;
        }


        public override short _l122_dsf_open(ref short existcards)
        {
            // Passes existcards by reference, so whatever the library writes lands directly in the
            // caller's short. The library's return code comes back unchanged.
            return Motionnet.PCI_L122_DSF._l122_dsf_open(ref existcards);
        }

        public override short _l122_dsf_close(ushort CardSwitchNo)
        {
            // Unlike m114gl_close, this takes a card switch number and forwards it as is. No state
            // in this class records whether a card is open.
            return Motionnet.PCI_L122_DSF._l122_dsf_close(CardSwitchNo);
        }

        public override short _l122_dsf_set_ring_config(ushort CardSwitchNo, ushort RingOfCard, ushort BaudRate)
        {
            // RingOfCard and BaudRate go through without any range check in this wrapper.
            return Motionnet.PCI_L122_DSF._l122_dsf_set_ring_config(CardSwitchNo, RingOfCard, BaudRate);
        }

        public override short _l122_dsf_get_start_ring_num(ushort CardSwitchNo, ref ushort RingNo)
        {
            // RingNo is ref, so the library's value reaches the caller's variable directly.
            return Motionnet.PCI_L122_DSF._l122_dsf_get_start_ring_num(CardSwitchNo, ref RingNo);
        }

        public override short _l122_dsf_get_switch_card_num(ushort CardNo, ref ushort CardSwitchNo)
        {
            // Maps CardNo to CardSwitchNo via the library. This wrapper adds no validation or
            // caching.
            return Motionnet.PCI_L122_DSF._l122_dsf_get_switch_card_num(CardNo, ref CardSwitchNo);
        }

        public override short _l122_dsf_get_card_type(ushort CardNo, ref byte CardType)
        {
            // CardType is a single byte returned by reference from the library call.
            return Motionnet.PCI_L122_DSF._l122_dsf_get_card_type(CardNo, ref CardType);
        }

        public override short _l122_dsf_get_cpld_version(ushort SwitchCardNo, ref ushort Val)
        {
            // Val is forwarded by reference, and the result is the library's return code with
            // nothing added.
            return Motionnet.PCI_L122_DSF._l122_dsf_get_cpld_version(SwitchCardNo, ref Val);
        }

        public override short _l122_dsf_read_local_input(ushort CardSwitchNo, ref byte data)
        {
            // Reads the local input byte for CardSwitchNo straight from the library.
            return Motionnet.PCI_L122_DSF._l122_dsf_read_local_input(CardSwitchNo, ref data);
        }

        public override short _l122_dsf_write_local_output(ushort CardSwitchNo, byte data)
        {
            // The byte is forwarded as is. This wrapper keeps no copy, so the read_local_output
            // call below asks the library rather than returning a cached value.
            return Motionnet.PCI_L122_DSF._l122_dsf_write_local_output(CardSwitchNo, data);
        }

        public override short _l122_dsf_read_local_output(ushort CardSwitchNo, ref byte data)
        {
            // data is passed by reference, so the library's write reaches the caller directly.
            return Motionnet.PCI_L122_DSF._l122_dsf_read_local_output(CardSwitchNo, ref data);
        }

        public override short _l122_dsf_get_firmware_version(ushort CardSwitchNo, ref ushort CardVer)
        {
            // CardVer is forwarded by reference, and no conversion is applied.
            return Motionnet.PCI_L122_DSF._l122_dsf_get_firmware_version(CardSwitchNo, ref CardVer);
        }

        public override short _l122_dsf_get_security_data(ushort CardSwitchNo, ref byte sn_data)
        {
            // sn_data is a single byte passed by ref, not an array.
            return Motionnet.PCI_L122_DSF._l122_dsf_get_security_data(CardSwitchNo, ref sn_data);
        }

        public override short _l122_dsf_get_secure_id(ushort CardSwitchNo, byte[] SecureId)
        {
            // The same SecureId array object is handed on. This wrapper makes no copy and does not
            // check for null or length.
            return Motionnet.PCI_L122_DSF._l122_dsf_get_secure_id(CardSwitchNo, SecureId);
        }

        public override short _l122_dsf_check_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity)
        {
            // Both key arrays are forwarded as given, and Validity is filled by reference from the
            // library call. The wrapper does no comparison of its own.
            return Motionnet.PCI_L122_DSF._l122_dsf_check_aes_key(SwitchCardNo, SI_Key, AES_Key, ref Validity);
        }

        public override short _l122_dsf_gen_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key)
        {
            // Passes SI_Key, SecureID and AES_Key through as the same array objects. Any output
            // the library writes goes into the caller's AES_Key array, and the wrapper checks no
            // lengths.
            return Motionnet.PCI_L122_DSF._l122_dsf_gen_aes_key(SwitchCardNo, SI_Key, SecureID, AES_Key);
        }

        public override short _l122_dsf_fram_read_word(ushort CardSwitchNo, UInt32 Offset, ref ushort Value)
        {
            // Offset is a UInt32 forwarded without bounds checking. For example, 0 and 0xFFFFFFFF
            // both reach the library unchanged, and Value is filled by reference.
            return Motionnet.PCI_L122_DSF._l122_dsf_fram_read_word(CardSwitchNo, Offset, ref Value);
        }

        public override short _l122_dsf_fram_write_word(ushort CardSwitchNo, UInt32 Offset, ushort Value)
        {
            // Offset and Value pass through unchanged, and whatever the library returns for an
            // out-of-range offset is returned as is.
            return Motionnet.PCI_L122_DSF._l122_dsf_fram_write_word(CardSwitchNo, Offset, Value);
        }
    }

}
