/*
 * Routes every call of the IMNet contract to the static method of the same name in
 * Motionnet_x64.PCI_M114, so the rest of the program can drive these commands through an IMNet
 * reference. Each override is a single return statement. It passes its arguments in the declared
 * order without changing them, and it hands back the callee's short result without looking at it.
 * No member reads or writes a field, so the class holds no state of its own and requires no order
 * of calls. Output values come back through ref parameters, and array arguments are passed as the
 * same reference the caller supplied. Nothing here checks a range, a null or an array length, and
 * nothing catches an exception, so whatever the callee does with such input reaches the caller
 * directly.
 */
using System;

namespace ElviZa
{
    /// <summary>
    ///  x64 로컬(연결된) PC 에서 실행될때의 클래스
    /// PCI-M114QUARITO 최신모델지원
    /// </summary>
    partial class MNetLocal_QUARITO_x64 : IMNet
    {

        /// <summary>
        /// The methods are declared override, so IMNet is a base class with matching virtual or
        /// abstract members, and each signature here must stay identical to the base one. io_sts is
        /// passed by ref through both layers, so the callee writes into the caller's own variable.
        /// The returned short is a separate value, and this wrapper sets neither of them.
        /// </summary>
        public override short _m114_get_io_status(ushort SwitchCardNo, ushort AxisNo, ref ushort io_sts) { return Motionnet_x64.PCI_M114._m114_get_io_status(SwitchCardNo, AxisNo, ref io_sts); }
        /// <summary>
        /// Uses the same ref pattern with a uint. If a caller starts with error = 0 and the callee
        /// stores 5, the caller's variable reads 5 after the return, while the short result still
        /// travels separately.
        /// </summary>
        public override short _m114_check_error(ushort SwitchCardNo, ushort AxisNo, ref uint error) { return Motionnet_x64.PCI_M114._m114_check_error(SwitchCardNo, AxisNo, ref error); }
        /// <summary>
        /// Tdec is the only timing argument and is a float passed on unchanged, so 0.15f reaches
        /// the callee as 0.15f. Any limit on its range is applied only by the callee, if at all.
        /// </summary>
        public override short _m114_sd_stop(ushort SwitchCardNo, ushort AxisNo, float Tdec) { return Motionnet_x64.PCI_M114._m114_sd_stop(SwitchCardNo, AxisNo, Tdec); }
        /// <summary>
        /// _m114_imd_stop and _m114_emg_stop take exactly the same two ushort arguments and differ
        /// only in which callee method they reach. A caller that uses the wrong name still
        /// compiles.
        /// </summary>
        public override short _m114_imd_stop(ushort SwitchCardNo, ushort AxisNo) { return Motionnet_x64.PCI_M114._m114_imd_stop(SwitchCardNo, AxisNo); }
        /// <summary>
        /// Like the two stop calls above, this returns the callee's short untouched, so any failure
        /// is visible only if the caller checks the result.
        /// </summary>
        public override short _m114_emg_stop(ushort SwitchCardNo, ushort AxisNo) { return Motionnet_x64.PCI_M114._m114_emg_stop(SwitchCardNo, AxisNo); }
        /// <summary>
        /// The five Int16 settings go to the callee in the order home_mode, org_logic, ez_logic,
        /// ez_count, erc_out. They all share one type, so swapping two of them here or in a caller
        /// still compiles. The order must therefore keep matching the callee's parameter list.
        /// </summary>
        public override short _m114_set_home_config(ushort SwitchCardNo, ushort AxisNo, Int16 home_mode, Int16 org_logic, Int16 ez_logic, Int16 ez_count, Int16 erc_out)
        {
            // The result is returned without inspection. A failing configuration is reported only
            // through this short, and later calls go ahead whether or not the caller checked it.
            return Motionnet_x64.PCI_M114._m114_set_home_config(SwitchCardNo, AxisNo, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }
        /// <summary>
        /// _m114_home_move, _m114_home_search and _m114_escape_home share the Dir, StrVel, MaxVel,
        /// Tacc shape. StrVel and MaxVel are uint, so no negative speed can be expressed, and
        /// direction is carried only by the byte Dir.
        /// </summary>
        public override short _m114_home_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc) { return Motionnet_x64.PCI_M114._m114_home_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc); }
        /// <summary>
        /// ORGOffset is a signed Int32 appended after Tacc, so a negative offset such as -200
        /// passes through unchanged.
        /// </summary>
        public override short _m114_home_search(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc, Int32 ORGOffset) { return Motionnet_x64.PCI_M114._m114_home_search(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc, ORGOffset); }
        /// <summary>
        /// Has the same argument list as _m114_home_move on the line above it. Only the callee
        /// method differs, so mixing the two up is not caught at compile time.
        /// </summary>
        public override short _m114_escape_home(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc) { return Motionnet_x64.PCI_M114._m114_escape_home(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc); }
        /// <summary>
        /// EzCount is a byte placed between Dir and StrVel, unlike ez_count in
        /// _m114_set_home_config, which is an Int16. The two are separate arguments of separate
        /// calls, and nothing here links them.
        /// </summary>
        public override short _m114_search_ez(ushort SwitchCardNo, ushort AxisNo, byte Dir, byte EzCount, uint StrVel, uint MaxVel, float Tacc) { return Motionnet_x64.PCI_M114._m114_search_ez(SwitchCardNo, AxisNo, Dir, EzCount, StrVel, MaxVel, Tacc); }
        /// <summary>
        /// The continuous switch jog takes both Tacc and Tdec but no distance. The step variant
        /// below adds an Int32 Step between switch_logic and StrVel.
        /// </summary>
        public override short _m114_jog_switch_continue(ushort SwitchCardNo, ushort AxisNo, byte switch_logic, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_jog_switch_continue(SwitchCardNo, AxisNo, switch_logic, StrVel, MaxVel, Tacc, Tdec); }
        /// <summary>
        /// Step is a signed Int32 here, so a value such as -1000 passes through as is.
        /// </summary>
        public override short _m114_jog_switch_step(ushort SwitchCardNo, ushort AxisNo, byte switch_logic, Int32 Step, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_jog_switch_step(SwitchCardNo, AxisNo, switch_logic, Step, StrVel, MaxVel, Tacc, Tdec); }
        /// <summary>
        /// Here Step is a byte, unlike the Int32 Step of _m114_jog_switch_step. A count of 300 fits
        /// that variant's parameter but not this one, and a caller would have to narrow it
        /// explicitly to call this method.
        /// </summary>
        public override short _m114_jog_pulser_step(ushort SwitchCardNo, ushort AxisNo, byte pulser_Dir, byte Step, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_jog_pulser_step(SwitchCardNo, AxisNo, pulser_Dir, Step, StrVel, MaxVel, Tacc, Tdec); }
        /// <summary>
        /// Takes only the card and axis numbers, like _m114_imd_stop and _m114_emg_stop, and
        /// forwards them unchanged.
        /// </summary>
        public override short _m114_jog_stop(ushort SwitchCardNo, ushort AxisNo) { return Motionnet_x64.PCI_M114._m114_jog_stop(SwitchCardNo, AxisNo); }
        /// <summary>
        /// jogio_sts is a ushort passed by ref, handled the same way as io_sts in
        /// _m114_get_io_status.
        /// </summary>
        public override short _m114_get_jogio_status(ushort SwitchCardNo, ushort AxisNo, ref ushort jogio_sts) { return Motionnet_x64.PCI_M114._m114_get_jogio_status(SwitchCardNo, AxisNo, ref jogio_sts); }

        /// <summary>
        /// Both velocity moves take a direction, a start and a maximum speed and Tacc, but no
        /// distance and no Tdec.
        /// </summary>
        public override short _m114_tv_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc) { return Motionnet_x64.PCI_M114._m114_tv_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc); }
        /// <summary>
        /// Has the same arguments as _m114_tv_move above it. Only the callee method differs.
        /// </summary>
        public override short _m114_sv_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc) { return Motionnet_x64.PCI_M114._m114_sv_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc); }
        /// <summary>
        /// MaxVel is forwarded unchanged. No member of this class records whether a range is fixed,
        /// so a caller that needs to know must keep track of it.
        /// </summary>
        public override short _m114_fix_speed_range(ushort SwitchCardNo, ushort AxisNo, uint MaxVel) { return Motionnet_x64.PCI_M114._m114_fix_speed_range(SwitchCardNo, AxisNo, MaxVel); }
        /// <summary>
        /// Takes no speed argument. Calling it without a previous _m114_fix_speed_range is not
        /// prevented here.
        /// </summary>
        public override short _m114_unfix_speed_range(ushort SwitchCardNo, ushort AxisNo) { return Motionnet_x64.PCI_M114._m114_unfix_speed_range(SwitchCardNo, AxisNo); }
        /// <summary>
        /// speed is a uint written through ref, like error in _m114_check_error. The status short
        /// is returned separately.
        /// </summary>
        public override short _m114_get_current_speed(ushort SwitchCardNo, ushort AxisNo, ref uint speed) { return Motionnet_x64.PCI_M114._m114_get_current_speed(SwitchCardNo, AxisNo, ref speed); }

        /// <summary>
        /// The four single-axis moves share one shape. The tr and sr variants take a value named
        /// Dist, and the ta and sa variants take one named Pos. Both are Int32 in the same
        /// position, so calling the wrong variant compiles and sends the number unchanged.
        /// </summary>
        public override short _m114_start_tr_move(ushort SwitchCardNo, ushort AxisNo, Int32 Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_move(SwitchCardNo, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_move(ushort SwitchCardNo, ushort AxisNo, Int32 Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_move(SwitchCardNo, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_move(ushort SwitchCardNo, ushort AxisNo, Int32 Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_move(SwitchCardNo, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_move(ushort SwitchCardNo, ushort AxisNo, Int32 Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_move(SwitchCardNo, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The after_axis variants insert a ushort LeadingAxes between AxisNo and the distance or
        /// position. It is forwarded as one number without checks, so any meaning packed into it is
        /// the callee's.
        /// </summary>
        public override short _m114_tr_move_after_axis(ushort SwitchCardNo, ushort AxisNo, ushort LeadingAxes, Int32 Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_tr_move_after_axis(SwitchCardNo, AxisNo, LeadingAxes, Dist, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_ta_move_after_axis(ushort SwitchCardNo, ushort AxisNo, ushort LeadingAxes, Int32 Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_ta_move_after_axis(SwitchCardNo, AxisNo, LeadingAxes, Pos, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_sr_move_after_axis(ushort SwitchCardNo, ushort AxisNo, ushort LeadingAxes, Int32 Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_sr_move_after_axis(SwitchCardNo, AxisNo, LeadingAxes, Dist, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_sa_move_after_axis(ushort SwitchCardNo, ushort AxisNo, ushort LeadingAxes, Int32 Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_sa_move_after_axis(SwitchCardNo, AxisNo, LeadingAxes, Pos, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// NewPos is an Int32 passed straight through. Nothing here checks whether the axis is
        /// moving when it is called.
        /// </summary>
        public override short _m114_p_change(ushort SwitchCardNo, ushort AxisNo, Int32 NewPos) { return Motionnet_x64.PCI_M114._m114_p_change(SwitchCardNo, AxisNo, NewPos); }

        /// <summary>
        /// The _xy pair moves take only the card number and no axis number. The axes are chosen by
        /// which method is called, and the two Int32 values follow the DistX, DistY or PosX, PosY
        /// naming.
        /// </summary>
        public override short _m114_start_tr_move_xy(ushort SwitchCardNo, Int32 DistX, Int32 DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_move_xy(SwitchCardNo, DistX, DistY, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_move_xy(ushort SwitchCardNo, Int32 PosX, Int32 PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_move_xy(SwitchCardNo, PosX, PosY, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_move_xy(ushort SwitchCardNo, Int32 DistX, Int32 DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_move_xy(SwitchCardNo, DistX, DistY, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_move_xy(ushort SwitchCardNo, Int32 PosX, Int32 PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_move_xy(SwitchCardNo, PosX, PosY, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The _zu variants mirror the _xy ones argument for argument. Only the target method
        /// differs, so passing a pair to the wrong group compiles.
        /// </summary>
        public override short _m114_start_tr_move_zu(ushort SwitchCardNo, Int32 DistZ, Int32 DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_move_zu(SwitchCardNo, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_move_zu(ushort SwitchCardNo, Int32 PosZ, Int32 PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_move_zu(SwitchCardNo, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_move_zu(ushort SwitchCardNo, Int32 DistZ, Int32 DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_move_zu(SwitchCardNo, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_move_zu(ushort SwitchCardNo, Int32 PosZ, Int32 PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_move_zu(SwitchCardNo, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// AxisArray is passed as the same reference the caller supplied. Nothing here checks it
        /// for null or compares its length with the two distance values, so an empty or null array
        /// reaches the callee as is.
        /// </summary>
        public override short _m114_start_tr_line2(ushort SwitchCardNo, ushort[] AxisArray, Int32 DistX, Int32 DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_line2(SwitchCardNo, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_line2(ushort SwitchCardNo, ushort[] AxisArray, Int32 PosX, Int32 PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_line2(SwitchCardNo, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_line2(ushort SwitchCardNo, ushort[] AxisArray, Int32 DistX, Int32 DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_line2(SwitchCardNo, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_line2(ushort SwitchCardNo, ushort[] AxisArray, Int32 PosX, Int32 PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_line2(SwitchCardNo, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The _ab group keeps the same shape as _xy and _zu, with parameter names DistA, DistB and
        /// PosA, PosB.
        /// </summary>
        public override short _m114_start_tr_move_ab(ushort SwitchCardNo, Int32 DistA, Int32 DistB, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_move_ab(SwitchCardNo, DistA, DistB, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_move_ab(ushort SwitchCardNo, Int32 PosA, Int32 PosB, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_move_ab(SwitchCardNo, PosA, PosB, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_move_ab(ushort SwitchCardNo, Int32 DistA, Int32 DistB, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_move_ab(SwitchCardNo, DistA, DistB, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_move_ab(ushort SwitchCardNo, Int32 PosA, Int32 PosB, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_move_ab(SwitchCardNo, PosA, PosB, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The _cd group likewise matches _ab, with parameters DistC, DistD and PosC, PosD
        /// forwarded in order.
        /// </summary>
        public override short _m114_start_tr_move_cd(ushort SwitchCardNo, Int32 DistC, Int32 DistD, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_move_cd(SwitchCardNo, DistC, DistD, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_move_cd(ushort SwitchCardNo, Int32 PosC, Int32 PosD, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_move_cd(SwitchCardNo, PosC, PosD, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_move_cd(ushort SwitchCardNo, Int32 DistC, Int32 DistD, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_move_cd(SwitchCardNo, DistC, DistD, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_move_cd(ushort SwitchCardNo, Int32 PosC, Int32 PosD, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_move_cd(SwitchCardNo, PosC, PosD, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// Takes AxisArray plus three Int32 values. As with line2, the array is neither copied nor
        /// checked, so its length against the three values is left to the callee.
        /// </summary>
        public override short _m114_start_tr_line3(ushort SwitchCardNo, ushort[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_line3(SwitchCardNo, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_line3(ushort SwitchCardNo, ushort[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_line3(SwitchCardNo, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_line3(ushort SwitchCardNo, ushort[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_line3(SwitchCardNo, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_line3(ushort SwitchCardNo, ushort[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_line3(SwitchCardNo, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// Unlike line2 and line3, the four-value lines take no AxisArray. Which axes move depends
        /// only on the method chosen.
        /// </summary>
        public override short _m114_start_tr_line4(ushort SwitchCardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_line4(SwitchCardNo, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_line4(ushort SwitchCardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_line4(SwitchCardNo, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_line4(ushort SwitchCardNo, Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_line4(SwitchCardNo, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_line4(ushort SwitchCardNo, Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_line4(SwitchCardNo, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The _abcd lines have the same argument list as the line4 group. Only the target method
        /// and the parameter names differ, so swapping the groups compiles.
        /// </summary>
        public override short _m114_start_tr_line4_abcd(ushort SwitchCardNo, Int32 DistA, Int32 DistB, Int32 DistC, Int32 DistD, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_line4_abcd(SwitchCardNo, DistA, DistB, DistC, DistD, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_line4_abcd(ushort SwitchCardNo, Int32 PosA, Int32 PosB, Int32 PosC, Int32 PosD, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_line4_abcd(SwitchCardNo, PosA, PosB, PosC, PosD, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_line4_abcd(ushort SwitchCardNo, Int32 DistA, Int32 DistB, Int32 DistC, Int32 DistD, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_line4_abcd(SwitchCardNo, DistA, DistB, DistC, DistD, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_line4_abcd(ushort SwitchCardNo, Int32 PosA, Int32 PosB, Int32 PosC, Int32 PosD, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_line4_abcd(SwitchCardNo, PosA, PosB, PosC, PosD, StrVel, MaxVel, Tacc, Tdec); }


        /// <summary>
        /// Sx, Sy, Ex, Ey, Radius and Dir go in by value, and Cx and Cy come back by ref. A caller
        /// holding Cx = 0 and Cy = 0 sees whatever the callee stored once it returns, and the short
        /// result tells it whether to rely on those values.
        /// </summary>
        public override short _m114_get_center(ushort SwitchCardNo, Int32 Sx, Int32 Sy, Int32 Ex, Int32 Ey, Int32 Radius, byte Dir, ref Int32 Cx, ref Int32 Cy) { return Motionnet_x64.PCI_M114._m114_get_center(SwitchCardNo, Sx, Sy, Ex, Ey, Radius, Dir, ref Cx, ref Cy); }

        //아크 구동
        public override short _m114_start_tr_arc2(ushort SwitchCardNo, ushort[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_arc2(SwitchCardNo, AxisArray, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec); }
        /// <summary>
        /// The tr and sr arc2 calls take parameters named OffsetCx, OffsetCy, OffsetEx, OffsetEy,
        /// while ta and sa take Cx, Cy, Ex, Ey. All are Int32 in the same positions, so mixing the
        /// variants up compiles. AxisArray is again passed without checks.
        /// </summary>
        public override short _m114_start_ta_arc2(ushort SwitchCardNo, ushort[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_arc2(SwitchCardNo, AxisArray, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_arc2(ushort SwitchCardNo, ushort[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_arc2(SwitchCardNo, AxisArray, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_arc2(ushort SwitchCardNo, ushort[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_arc2(SwitchCardNo, AxisArray, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The _xy arc calls take no AxisArray. The center and end values are followed by Dir and
        /// then the speed and timing values, in that order.
        /// </summary>
        public override short _m114_start_tr_arc_xy(ushort SwitchCardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_arc_xy(SwitchCardNo, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_arc_xy(ushort SwitchCardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_arc_xy(SwitchCardNo, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The _zu arc pair has the same argument shape as the _xy pair, with the names Cz, Cu, Ez,
        /// Eu.
        /// </summary>
        public override short _m114_start_tr_arc_zu(ushort SwitchCardNo, Int32 OffsetCz, Int32 OffsetCu, Int32 OffsetEz, Int32 OffsetEu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_arc_zu(SwitchCardNo, OffsetCz, OffsetCu, OffsetEz, OffsetEu, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_arc_zu(ushort SwitchCardNo, Int32 Cz, Int32 Cu, Int32 Ez, Int32 Eu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_arc_zu(SwitchCardNo, Cz, Cu, Ez, Eu, Dir, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The sr and sa _xy arcs are declared after the _zu pair. Declaration order has no effect
        /// on behaviour, since each method stands alone.
        /// </summary>
        public override short _m114_start_sr_arc_xy(ushort SwitchCardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_arc_xy(SwitchCardNo, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_arc_xy(ushort SwitchCardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_arc_xy(SwitchCardNo, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec); }
        /// <summary>
        /// These forward the Cz, Cu, Ez, Eu values in the same order as the tr and ta _zu arcs.
        /// </summary>
        public override short _m114_start_sr_arc_zu(ushort SwitchCardNo, Int32 OffsetCz, Int32 OffsetCu, Int32 OffsetEz, Int32 OffsetEu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_arc_zu(SwitchCardNo, OffsetCz, OffsetCu, OffsetEz, OffsetEu, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_arc_zu(ushort SwitchCardNo, Int32 Cz, Int32 Cu, Int32 Ez, Int32 Eu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_arc_zu(SwitchCardNo, Cz, Cu, Ez, Eu, Dir, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The _ab arcs use the names Ca, Cb, Ea, Eb, forwarded in order with no change.
        /// </summary>
        public override short _m114_start_tr_arc_ab(ushort SwitchCardNo, Int32 OffsetCa, Int32 OffsetCb, Int32 OffsetEa, Int32 OffsetEb, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_arc_ab(SwitchCardNo, OffsetCa, OffsetCb, OffsetEa, OffsetEb, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_arc_ab(ushort SwitchCardNo, Int32 Ca, Int32 Cb, Int32 Ea, Int32 Eb, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_arc_ab(SwitchCardNo, Ca, Cb, Ea, Eb, Dir, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The sr and sa _ab variants mirror the tr and ta ones above them argument for argument.
        /// </summary>
        public override short _m114_start_sr_arc_ab(ushort SwitchCardNo, Int32 OffsetCa, Int32 OffsetCb, Int32 OffsetEa, Int32 OffsetEb, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_arc_ab(SwitchCardNo, OffsetCa, OffsetCb, OffsetEa, OffsetEb, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_arc_ab(ushort SwitchCardNo, Int32 Ca, Int32 Cb, Int32 Ea, Int32 Eb, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_arc_ab(SwitchCardNo, Ca, Cb, Ea, Eb, Dir, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The _cd arcs follow the same shape with the names Cc, Cd, Ec, Ed. Cd here is a parameter
        /// name like the others.
        /// </summary>
        public override short _m114_start_tr_arc_cd(ushort SwitchCardNo, Int32 OffsetCc, Int32 OffsetCd, Int32 OffsetEc, Int32 OffsetEd, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_arc_cd(SwitchCardNo, OffsetCc, OffsetCd, OffsetEc, OffsetEd, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_arc_cd(ushort SwitchCardNo, Int32 Cc, Int32 Cd, Int32 Ec, Int32 Ed, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_arc_cd(SwitchCardNo, Cc, Cd, Ec, Ed, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sr_arc_cd(ushort SwitchCardNo, Int32 OffsetCc, Int32 OffsetCd, Int32 OffsetEc, Int32 OffsetEd, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sr_arc_cd(SwitchCardNo, OffsetCc, OffsetCd, OffsetEc, OffsetEd, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_sa_arc_cd(ushort SwitchCardNo, Int32 Cc, Int32 Cd, Int32 Ec, Int32 Ed, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_sa_arc_cd(SwitchCardNo, Cc, Cd, Ec, Ed, Dir, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The _xyz arcs add a sixth Int32, DistZ or PosZ, just before Dir. A caller that forgets
        /// it shifts no values, because the call then fails to compile.
        /// </summary>
        public override short _m114_start_tr_arc_xyz(ushort SwitchCardNo, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int32 DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_arc_xyz(SwitchCardNo, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DistZ, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_arc_xyz(ushort SwitchCardNo, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int32 PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_arc_xyz(SwitchCardNo, Cx, Cy, Ex, Ey, PosZ, Dir, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// The _abc arcs match the _xyz shape, with the extra Int32 named DistC or PosC placed just
        /// before Dir.
        /// </summary>
        public override short _m114_start_tr_arc_abc(ushort SwitchCardNo, Int32 OffsetCa, Int32 OffsetCb, Int32 OffsetEa, Int32 OffsetEb, Int32 DistC, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_tr_arc_abc(SwitchCardNo, OffsetCa, OffsetCb, OffsetEa, OffsetEb, DistC, Dir, StrVel, MaxVel, Tacc, Tdec); }
        public override short _m114_start_ta_arc_abc(ushort SwitchCardNo, Int32 Ca, Int32 Cb, Int32 Ea, Int32 Eb, Int32 PosC, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec) { return Motionnet_x64.PCI_M114._m114_start_ta_arc_abc(SwitchCardNo, Ca, Cb, Ea, Eb, PosC, Dir, StrVel, MaxVel, Tacc, Tdec); }

        /// <summary>
        /// pos is a signed Int32 written through ref. If the callee stores -2500, the caller's
        /// variable reads -2500 after the return, while the short result is returned on its own and
        /// is not checked here.
        /// </summary>
        public override short _m114_get_position(ushort SwitchCardNo, ushort AxisNo, ref Int32 pos) { return Motionnet_x64.PCI_M114._m114_get_position(SwitchCardNo, AxisNo, ref pos); }
    }
}
