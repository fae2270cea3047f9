/*
 * Routes each motion, I/O and encryption call for the M114 module straight to the static method of
 * the same name on Motionnet.PCI_M114. Every argument is passed in its declared order, and that
 * method's short status comes back untouched. The methods are overrides, so code holding an
 * ElviZa.IMNet reference reaches these bodies without knowing which class sits behind it. None of
 * them reads or writes a field, checks a range or catches an exception, so validation, error codes
 * and any required call order belong to Motionnet.PCI_M114 and to the caller. Results reach the
 * caller only through the return code, through ref parameters, and through the byte[] buffers of
 * the encryption calls.
 */
#region Using directives



#endregion

namespace ElviZa
{
    /// <summary>
    /// "Local Network Control for Motionnet type module" class.
    /// </summary>
    public partial class MNetLocal_QUARITO : ElviZa.IMNet
    {
        #region Interface Function

        // AOUT
        public override short _m114_stop_axis_output(ushort SwitchCardNo, ushort AxisNo)
        {
            // SwitchCardNo and AxisNo go through unchanged, and nothing here keeps them inside a
            // valid range, so an out-of-range number reaches Motionnet.PCI_M114 and its return
            // code is the only report of it.
            return Motionnet.PCI_M114._m114_stop_axis_output(SwitchCardNo, AxisNo);
        }

        public override short _m114_get_axis_output_count(ushort SwitchCardNo, ushort AxisNo, ref ushort Count)
        {
            // Count is passed by ref, so the callee writes straight into the caller's variable;
            // this method neither reads nor resets it, and whatever the callee leaves there is
            // what the caller sees, whatever the status.
            return Motionnet.PCI_M114._m114_get_axis_output_count(SwitchCardNo, AxisNo, ref Count);
        }

        // Encryption Function
        public override short _m114_get_secure_id(ushort SwitchCardNo, byte[] SecureID)
        {
            // SecureID is handed on as the same array reference and is not allocated or resized in
            // this method, so the caller must supply a buffer of the length Motionnet.PCI_M114
            // expects; a null array is forwarded as null.
            return Motionnet.PCI_M114._m114_get_secure_id(SwitchCardNo, SecureID);
        }

        public override short _m114_gen_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key)
        {
            // The three byte arrays travel in the order SI_Key, SecureID, AES_Key; because they
            // share one type, swapping two of them in this call would still compile, so keep the
            // order matching the signature.
            return Motionnet.PCI_M114._m114_gen_aes_key(SwitchCardNo, SI_Key, SecureID, AES_Key);
        }

        public override short _m114_check_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity)
        {
            // Validity is a byte written through ref and is separate from the short return, so a
            // caller has to look at both: the return code of the call and the byte the callee
            // wrote.
            return Motionnet.PCI_M114._m114_check_aes_key(SwitchCardNo, SI_Key, AES_Key, ref Validity);
        }

        // Alarm
        public override short _m114_set_alm(ushort SwitchCardNo, ushort AxisNo, short alm_logic, short alm_mode)
        {
            // alm_logic and alm_mode are both short and are forwarded in that order without
            // mapping or clamping, so their legal values are set by Motionnet.PCI_M114.
            return Motionnet.PCI_M114._m114_set_alm(SwitchCardNo, AxisNo, alm_logic, alm_mode);
        }

        // Inposition
        public override short _m114_set_inp(ushort SwitchCardNo, ushort AxisNo, short inp_enable, short inp_logic)
        {
            // Here the enable flag comes before the logic argument, while the alarm and end-limit
            // setters put logic first; each forwarding call follows its own signature, not a
            // shared pattern.
            return Motionnet.PCI_M114._m114_set_inp(SwitchCardNo, AxisNo, inp_enable, inp_logic);
        }

        // Error Counter Reset
        public override short _m114_set_erc(ushort SwitchCardNo, ushort AxisNo, short erc_logic, short erc_on_time)
        {
            // erc_on_time is a short passed straight through, with no unit conversion or bounds
            // check in this layer.
            return Motionnet.PCI_M114._m114_set_erc(SwitchCardNo, AxisNo, erc_logic, erc_on_time);
        }

        public override short _m114_set_auto_erc(ushort SwitchCardNo, ushort AxisNo, short enable)
        {
            // _m114_set_auto_erc and _m114_set_erc_on each take a single short switch value and
            // forward it unchanged.
            return Motionnet.PCI_M114._m114_set_auto_erc(SwitchCardNo, AxisNo, enable);
        }

        public override short _m114_set_erc_on(ushort SwitchCardNo, ushort AxisNo, short on_off)
        {
            return Motionnet.PCI_M114._m114_set_erc_on(SwitchCardNo, AxisNo, on_off);
        }

        // Servo ON
        public override short _m114_set_servo(ushort SwitchCardNo, ushort AxisNo, short on_off)
        {
            // on_off is a short rather than a bool, so any short value, including ones other than
            // 0 and 1, reaches Motionnet.PCI_M114 without being normalised.
            return Motionnet.PCI_M114._m114_set_servo(SwitchCardNo, AxisNo, on_off);
        }

        // RALM
        public override short _m114_set_ralm(ushort SwitchCardNo, ushort AxisNo, short on_off)
        {
            return Motionnet.PCI_M114._m114_set_ralm(SwitchCardNo, AxisNo, on_off);
        }

        // Hardware End Limit
        public override short _m114_set_ell(ushort SwitchCardNo, ushort AxisNo, short ell_logic, short ell_mode)
        {
            // Same shape as _m114_set_alm: logic first, then mode, both short, forwarded without
            // checks.
            return Motionnet.PCI_M114._m114_set_ell(SwitchCardNo, AxisNo, ell_logic, ell_mode);
        }

        // Slow Down
        public override short _m114_set_sd(ushort SwitchCardNo, ushort AxisNo, short enable, short sd_logic, short sd_latch,
                                                        short sd_mode)
        {
            // Four short settings follow AxisNo in the order enable, sd_logic, sd_latch, sd_mode;
            // since they share one type, only their position tells them apart, and a reordering
            // would compile silently.
            return Motionnet.PCI_M114._m114_set_sd(SwitchCardNo, AxisNo, enable, sd_logic, sd_latch, sd_mode);
        }

        // Mechanical Input Filter ON_OFF
        public override short _m114_set_mechanical_input_filter(ushort SwitchCardNo, ushort AxisNo, ushort ON_OFF)
        {
            // ON_OFF is a ushort here, while the servo and ERC switches use short, so this setting
            // cannot receive a negative value.
            return Motionnet.PCI_M114._m114_set_mechanical_input_filter(SwitchCardNo, AxisNo, ON_OFF);
        }

        // Pulse Out Mode
        public override short _m114_set_pls_outmode(ushort SwitchCardNo, ushort AxisNo, short pls_outmode)
        {
            return Motionnet.PCI_M114._m114_set_pls_outmode(SwitchCardNo, AxisNo, pls_outmode);
        }
        // Pulse Input Mode
        public override short _m114_set_pls_iptmode(ushort SwitchCardNo, ushort AxisNo, short pls_iptmode,
                                                                    short pls_logic)
        {
            // pls_iptmode and pls_logic are forwarded in that order; this input-mode setter
            // carries a logic argument, while the output-mode setter above takes only the mode.
            return Motionnet.PCI_M114._m114_set_pls_iptmode(SwitchCardNo, AxisNo, pls_iptmode, pls_logic);
        }

        // Feedback Source
        public override short _m114_set_feedback_src(ushort SwitchCardNo, ushort AxisNo, short Src)
        {
            return Motionnet.PCI_M114._m114_set_feedback_src(SwitchCardNo, AxisNo, Src);
        }

        // Absolute position Reference
        public override short _m114_set_abs_reference(ushort SwitchCardNo, ushort AxisNo, short Ref)
        {
            // Src and Ref are single short values forwarded as is; no translation between named
            // options and numbers happens in this class.
            return Motionnet.PCI_M114._m114_set_abs_reference(SwitchCardNo, AxisNo, Ref);
        }

        // Set Move ratio(for Velocity and position)
        public override short _m114_set_move_ratio(ushort SwitchCardNo, ushort AxisNo, float move_ratio)
        {
            // move_ratio is a float passed as is, so zero, negative or non-finite values are not
            // rejected here and go on to the callee.
            return Motionnet.PCI_M114._m114_set_move_ratio(SwitchCardNo, AxisNo, move_ratio);
        }

        public override short _m114_motion_done(ushort SwitchCardNo, ushort AxisNo)
        {
            // The short from Motionnet.PCI_M114 is returned verbatim and is not turned into a
            // bool, so callers compare it directly against the values that method defines.
            return Motionnet.PCI_M114._m114_motion_done(SwitchCardNo, AxisNo);
        }

        public override short _m114_get_io_status(ushort SwitchCardNo, ushort AxisNo, ref ushort io_sts)
        {
            // io_sts is filled through ref as a ushort; none of its bits are decoded here, so
            // interpreting them is left to the caller.
            return Motionnet.PCI_M114._m114_get_io_status(SwitchCardNo, AxisNo, ref io_sts);
        }

        public override short _m114_check_error(ushort SwitchCardNo, ushort AxisNo, ref uint error)
        {
            // error is a uint written through ref and is separate from the short return code, so
            // both carry information after the call.
            return Motionnet.PCI_M114._m114_check_error(SwitchCardNo, AxisNo, ref error);
        }

        public override short _m114_sd_stop(ushort SwitchCardNo, ushort AxisNo, float Tdec)
        {
            // Tdec is the only timing argument among the stop calls; _m114_imd_stop and
            // _m114_emg_stop below take just the card and axis numbers.
            return Motionnet.PCI_M114._m114_sd_stop(SwitchCardNo, AxisNo, Tdec);
        }

        public override short _m114_imd_stop(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_imd_stop(SwitchCardNo, AxisNo);
        }

        public override short _m114_emg_stop(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_emg_stop(SwitchCardNo, AxisNo);
        }

        // Home
        public override short _m114_set_home_config(ushort SwitchCardNo, ushort AxisNo, short home_mode, short org_logic,short ez_logic, short ez_count, short erc_out)
        {
            // Five short settings follow AxisNo, ending with erc_out; all share one type, so an
            // argument swapped in this call would compile without warning.
            return Motionnet.PCI_M114._m114_set_home_config(SwitchCardNo, AxisNo, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }

        public override short _m114_home_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            // Dir is a byte, StrVel and MaxVel are uint so a negative speed can't be passed, and
            // Tacc is a float with no lower bound checked here.
            return Motionnet.PCI_M114._m114_home_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        public override short _m114_home_search(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc, int ORGOffset)
        {
            // Same arguments as _m114_home_move, plus a trailing signed int ORGOffset, which is
            // passed last.
            return Motionnet.PCI_M114._m114_home_search(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc, ORGOffset);
        }

        public override short _m114_escape_home(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return Motionnet.PCI_M114._m114_escape_home(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        public override short _m114_search_ez(ushort SwitchCardNo, ushort AxisNo, byte Dir, byte EzCount, uint StrVel, uint MaxVel, float Tacc)
        {
            // EzCount is a byte, so counts above 255 can't be expressed, and it sits between Dir
            // and StrVel in the forwarded order.
            return Motionnet.PCI_M114._m114_search_ez(SwitchCardNo, AxisNo, Dir, EzCount, StrVel, MaxVel, Tacc);
        }

        // Manual Move
        public override short _m114_jog_switch_continue(ushort SwitchCardNo, ushort AxisNo, byte switch_logic,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The jog calls take both Tacc and Tdec, in that order after MaxVel; both are float
            // and adjacent, so reversing them would still compile.
            return Motionnet.PCI_M114._m114_jog_switch_continue(SwitchCardNo, AxisNo, switch_logic,
                       StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_jog_switch_step(ushort SwitchCardNo, ushort AxisNo, byte switch_logic, int Step,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // Step is a signed int here but a byte in _m114_jog_pulser_step below, so the
            // switch-step call can carry negative or large values while the pulser call is limited
            // to 0 to 255.
            return Motionnet.PCI_M114._m114_jog_switch_step(SwitchCardNo, AxisNo, switch_logic, Step,
                       StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_jog_pulser_step(ushort SwitchCardNo, ushort AxisNo, byte pulser_Dir, byte Step,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_jog_pulser_step(SwitchCardNo, AxisNo, pulser_Dir, Step,
                       StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_jog_stop(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_jog_stop(SwitchCardNo, AxisNo);
        }

        public override short _m114_get_jogio_status(ushort SwitchCardNo, ushort AxisNo, ref ushort jogio_sts)
        {
            // jogio_sts comes back through ref as a ushort, like io_sts, separate from the short
            // return.
            return Motionnet.PCI_M114._m114_get_jogio_status(SwitchCardNo, AxisNo, ref jogio_sts);
        }


        // V & S control move
        public override short _m114_tv_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            // _m114_tv_move and _m114_sv_move share one parameter list of Dir, StrVel, MaxVel and
            // Tacc, with no deceleration time; here they differ only in the Motionnet.PCI_M114
            // method they call.
            return Motionnet.PCI_M114._m114_tv_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        public override short _m114_sv_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return Motionnet.PCI_M114._m114_sv_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        public override short _m114_fix_speed_range(ushort SwitchCardNo, ushort AxisNo, uint MaxVel)
        {
            // MaxVel is a uint passed straight through; _m114_unfix_speed_range takes only card
            // and axis, and nothing in this class remembers a range between the two calls.
            return Motionnet.PCI_M114._m114_fix_speed_range(SwitchCardNo, AxisNo, MaxVel);
        }

        public override short _m114_unfix_speed_range(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_unfix_speed_range(SwitchCardNo, AxisNo);
        }

        public override short _m114_get_current_speed(ushort SwitchCardNo, ushort AxisNo, ref uint speed)
        {
            // speed is written through ref as a uint, so the reading can't be negative.
            return Motionnet.PCI_M114._m114_get_current_speed(SwitchCardNo, AxisNo, ref speed);
        }

        // P = T & S control move
        public override short _m114_start_tr_move(ushort SwitchCardNo, ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The four single-axis start calls share one shape: tr and sr take a Dist, ta and sa
            // take a Pos, both signed int, followed by StrVel, MaxVel, Tacc and Tdec.
            return Motionnet.PCI_M114._m114_start_tr_move(SwitchCardNo, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_move(ushort SwitchCardNo, ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_move(SwitchCardNo, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_move(ushort SwitchCardNo, ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_move(SwitchCardNo, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_move(ushort SwitchCardNo, ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_move(SwitchCardNo, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_tr_move_after_axis(ushort SwitchCardNo, ushort AxisNo, ushort LeadingAxes, int Dist, uint StrVel,
                       uint MaxVel, float Tacc, float Tdec)
        {
            // LeadingAxes is a single ushort placed between AxisNo and the distance or position;
            // it is forwarded without checks, as in the other three _move_after_axis calls.
            return Motionnet.PCI_M114._m114_tr_move_after_axis(SwitchCardNo, AxisNo, LeadingAxes, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_ta_move_after_axis(ushort SwitchCardNo, ushort AxisNo, ushort LeadingAxes, int Pos, uint StrVel,
                       uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_ta_move_after_axis(SwitchCardNo, AxisNo, LeadingAxes, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_sr_move_after_axis(ushort SwitchCardNo, ushort AxisNo, ushort LeadingAxes, int Dist, uint StrVel,
                       uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_sr_move_after_axis(SwitchCardNo, AxisNo, LeadingAxes, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_sa_move_after_axis(ushort SwitchCardNo, ushort AxisNo, ushort LeadingAxes, int Pos, uint StrVel,
                       uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_sa_move_after_axis(SwitchCardNo, AxisNo, LeadingAxes, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_p_change(ushort SwitchCardNo, ushort AxisNo, int NewPos)
        {
            // NewPos is a signed int forwarded as is; nothing here checks the axis state before
            // the call.
            return Motionnet.PCI_M114._m114_p_change(SwitchCardNo, AxisNo, NewPos);
        }

        // 2-axis Linear interpolation
        public override short _m114_start_tr_move_xy(ushort SwitchCardNo, int DistX, int DistY,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // No axis number is passed; the _xy, _zu, _ab and _cd groups name their axis pair in
            // the method itself, and only the card number, two coordinates and the speed profile
            // are forwarded.
            return Motionnet.PCI_M114._m114_start_tr_move_xy(SwitchCardNo, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_move_xy(ushort SwitchCardNo, int PosX, int PosY,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_move_xy(SwitchCardNo, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_move_xy(ushort SwitchCardNo, int DistX, int DistY,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_move_xy(SwitchCardNo, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_move_xy(ushort SwitchCardNo, int PosX, int PosY,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_move_xy(SwitchCardNo, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        // 2-axis Linear interpolation
        public override short _m114_start_tr_move_zu(ushort SwitchCardNo, int DistZ, int DistU,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_tr_move_zu(SwitchCardNo, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_move_zu(ushort SwitchCardNo, int PosZ, int PosU,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_move_zu(SwitchCardNo, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_move_zu(ushort SwitchCardNo, int DistZ, int DistU,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_move_zu(SwitchCardNo, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_move_zu(ushort SwitchCardNo, int PosZ, int PosU,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_move_zu(SwitchCardNo, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec);
        }


        public override short _m114_start_tr_line2(ushort SwitchCardNo, ushort[] AxisArray, int DistX, int DistY,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // AxisArray selects the axes instead of a fixed pair; it is forwarded as the same
            // reference with no length or null check, so it must already hold the entries the
            // callee reads.
            return Motionnet.PCI_M114._m114_start_tr_line2(SwitchCardNo, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_line2(ushort SwitchCardNo, ushort[] AxisArray, int PosX, int PosY,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_line2(SwitchCardNo, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_line2(ushort SwitchCardNo, ushort[] AxisArray, int DistX, int DistY,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_line2(SwitchCardNo, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_line2(ushort SwitchCardNo, ushort[] AxisArray, int PosX, int PosY,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_line2(SwitchCardNo, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        // 2-axis line interpolation
        public override short _m114_start_tr_move_ab(ushort SwitchCardNo, int DistA, int DistB,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_tr_move_ab(SwitchCardNo, DistA, DistB, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_move_ab(ushort SwitchCardNo, int PosA, int PosB,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_move_ab(SwitchCardNo, PosA, PosB, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_move_ab(ushort SwitchCardNo, int DistA, int DistB,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_move_ab(SwitchCardNo, DistA, DistB, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_move_ab(ushort SwitchCardNo, int PosA, int PosB,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_move_ab(SwitchCardNo, PosA, PosB, StrVel, MaxVel, Tacc, Tdec);
        }

        // 2-axis line interpolation
        public override short _m114_start_tr_move_cd(ushort SwitchCardNo, int DistC, int DistD,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_tr_move_cd(SwitchCardNo, DistC, DistD, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_move_cd(ushort SwitchCardNo, int PosC, int PosD,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_move_cd(SwitchCardNo, PosC, PosD, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_move_cd(ushort SwitchCardNo, int DistC, int DistD,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_move_cd(SwitchCardNo, DistC, DistD, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_move_cd(ushort SwitchCardNo, int PosC, int PosD,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_move_cd(SwitchCardNo, PosC, PosD, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_tr_line3(ushort SwitchCardNo, ushort[] AxisArray, int DistX, int DistY,
                       int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The line3 calls add a third coordinate to the line2 form; AxisArray is still not
            // checked here against the number of coordinates.
            return Motionnet.PCI_M114._m114_start_tr_line3(SwitchCardNo, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_line3(ushort SwitchCardNo, ushort[] AxisArray, int PosX, int PosY,
                       int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_line3(SwitchCardNo, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_line3(ushort SwitchCardNo, ushort[] AxisArray, int DistX, int DistY,
                       int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_line3(SwitchCardNo, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_line3(ushort SwitchCardNo, ushort[] AxisArray, int PosX, int PosY,
                       int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_line3(SwitchCardNo, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_tr_line4(ushort SwitchCardNo, int DistX, int DistY,
                       int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // Unlike the line2 and line3 calls, the line4 calls take no AxisArray; four
            // coordinates follow SwitchCardNo directly.
            return Motionnet.PCI_M114._m114_start_tr_line4(SwitchCardNo, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_line4(ushort SwitchCardNo, int PosX, int PosY,
                       int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_line4(SwitchCardNo, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_line4(ushort SwitchCardNo, int DistX, int DistY,
                       int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_line4(SwitchCardNo, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_line4(ushort SwitchCardNo, int PosX, int PosY,
                       int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_line4(SwitchCardNo, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec);
        }


        // 4-axis line interpolation
        public override short _m114_start_tr_line4_abcd(ushort SwitchCardNo, int DistA, int DistB,
                       int DistC, int DistD, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The _abcd calls mirror the line4 layout with A to D coordinates and likewise take no
            // axis array.
            return Motionnet.PCI_M114._m114_start_tr_line4_abcd(SwitchCardNo, DistA, DistB, DistC, DistD, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_line4_abcd(ushort SwitchCardNo, int PosA, int PosB,
                       int PosC, int PosD, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_line4_abcd(SwitchCardNo, PosA, PosB, PosC, PosD, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_line4_abcd(ushort SwitchCardNo, int DistA, int DistB,
                       int DistC, int DistD, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_line4_abcd(SwitchCardNo, DistA, DistB, DistC, DistD, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_line4_abcd(ushort SwitchCardNo, int PosA, int PosB,
                       int PosC, int PosD, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_line4_abcd(SwitchCardNo, PosA, PosB, PosC, PosD, StrVel, MaxVel, Tacc, Tdec);
        }


        // AB Arc interpolation
        public override short _m114_start_tr_arc_ab(ushort SwitchCardNo, int OffsetCa, int OffsetCb,
                       int OffsetEa, int OffsetEb, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // Arc calls pass four ints, then a byte Dir, then the speed profile; here Dir comes
            // after the coordinates, not right after the axis number as in the single-axis moves.
            return Motionnet.PCI_M114._m114_start_tr_arc_ab(SwitchCardNo, OffsetCa, OffsetCb, OffsetEa, OffsetEb,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_arc_ab(ushort SwitchCardNo, int Ca, int Cb, int Ea, int Eb, byte Dir,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The ta and sa arc forms take parameters named Ca, Cb, Ea, Eb, while tr and sr use
            // Offset-prefixed names; all are int in the same positions, so the forwarding differs
            // only in the target method.
            return Motionnet.PCI_M114._m114_start_ta_arc_ab(SwitchCardNo, Ca, Cb, Ea, Eb,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_arc_ab(ushort SwitchCardNo, int OffsetCa, int OffsetCb,
                       int OffsetEa, int OffsetEb, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_arc_ab(SwitchCardNo, OffsetCa, OffsetCb, OffsetEa, OffsetEb,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_arc_ab(ushort SwitchCardNo, int Ca, int Cb, int Ea, int Eb, byte Dir,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_arc_ab(SwitchCardNo, Ca, Cb, Ea, Eb,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        // CD Arc interpolation
        public override short _m114_start_tr_arc_cd(ushort SwitchCardNo, int OffsetCc, int OffsetCd,
                       int OffsetEc, int OffsetEd, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The _cd arc calls repeat the _ab layout with c and d suffixes, in the same argument
            // positions.
            return Motionnet.PCI_M114._m114_start_tr_arc_cd(SwitchCardNo, OffsetCc, OffsetCd, OffsetEc, OffsetEd,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_arc_cd(ushort SwitchCardNo, int Cc, int Cd, int Ec, int Ed,
                       byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_arc_cd(SwitchCardNo, Cc, Cd, Ec, Ed,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_arc_cd(ushort SwitchCardNo, int OffsetCc, int OffsetCd,
                       int OffsetEc, int OffsetEd, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_arc_cd(SwitchCardNo, OffsetCc, OffsetCd, OffsetEc, OffsetEd,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_arc_cd(ushort SwitchCardNo, int Cc, int Cd, int Ec, int Ed, byte Dir,
                       uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_arc_cd(SwitchCardNo, Cc, Cd, Ec, Ed,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_get_center(ushort SwitchCardNo, int Sx, int Sy, int Ex, int Ey, int Radius, byte Dir, ref int Cx, ref int Cy)
        {
            // Cx and Cy are written back through ref; Radius is an int and Dir a byte, both
            // forwarded unchanged, and the short return reports the call status apart from the two
            // outputs.
            return Motionnet.PCI_M114._m114_get_center(SwitchCardNo,  Sx,  Sy,  Ex,  Ey,  Radius,  Dir, ref Cx, ref Cy);
        }

        public override short _m114_start_tr_arc2(ushort SwitchCardNo, ushort[] AxisArray, int OffsetCx, int OffsetCy,
                       int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The arc2 calls combine AxisArray selection with the arc argument layout; AxisArray
            // goes right after SwitchCardNo and is forwarded without checks.
            return Motionnet.PCI_M114._m114_start_tr_arc2(SwitchCardNo, AxisArray, OffsetCx, OffsetCy, OffsetEx, OffsetEy,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_arc2(ushort SwitchCardNo, ushort[] AxisArray, int Cx, int Cy,
                                        int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_arc2(SwitchCardNo, AxisArray, Cx, Cy, Ex, Ey,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sr_arc2(ushort SwitchCardNo, ushort[] AxisArray, int OffsetCx, int OffsetCy,
                       int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_arc2(SwitchCardNo, AxisArray, OffsetCx, OffsetCy, OffsetEx, OffsetEy,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_arc2(ushort SwitchCardNo, ushort[] AxisArray, int Cx, int Cy, int Ex,
                        int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_arc2(SwitchCardNo, AxisArray, Cx, Cy, Ex, Ey,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        // 비중첩 2축 원호보간
        public override short _m114_start_tr_arc_xy(ushort SwitchCardNo, int OffsetCx, int OffsetCy,
                       int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // Same layout as the _ab and _cd arc calls: Offset-prefixed names for tr, plain names
            // for ta, with Dir after the four coordinates.
            return Motionnet.PCI_M114._m114_start_tr_arc_xy(SwitchCardNo, OffsetCx, OffsetCy, OffsetEx,
                       OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_arc_xy(ushort SwitchCardNo, int Cx, int Cy, int Ex,
                       int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_arc_xy(SwitchCardNo, Cx, Cy, Ex, Ey,
                       Dir, StrVel, MaxVel, Tacc, Tdec);
        }



        #endregion
    }
}
