/*
 * Exposes motion-ring calls for servo axes, stepper slaves and one other slave type by forwarding
 * each call to a static member of Motionnet_x64.MNet and returning that member's short status.
 * Most methods pass their arguments through unchanged and read and write no fields, so each call
 * stands on its own. Pulse output modes 5 and 7 are swapped before forwarding, for both the
 * per-axis servo call and the stepper call. The *_all methods loop over a list of slaves, and
 * mnet_m1a_get_all_status chains six reads on one slave; both sum the status codes of every call
 * into one short.
 */
using System.Collections.Generic;

namespace ElviZa
{
    partial class MNetLocal_QUARITO_x64 : IMNet
    {
        #region servo M-4 Command
        /// <summary>
        /// Every method in the servo region addresses an axis by RingNo, SlaveIP and AxisNo and
        /// forwards all three unchanged, while the stepper region further down addresses a slave
        /// with RingNo and SlaveIP alone; a change to either addressing scheme has to be made in
        /// each method of that region.
        /// </summary>
        public override short mnet_m4_set_erc_on(ushort RingNo, ushort SlaveIP, ushort AxisNo, short on_off)
        {
            return Motionnet_x64.MNet._mnet_m4_set_erc_on(RingNo, SlaveIP, AxisNo, on_off);
        }
        /// <summary>
        /// on_off is a ushort here and in the ralm call below, but a signed short in the ERC call
        /// above; each value is forwarded with the type its own signature declares, so callers
        /// cannot use one variable type for all three.
        /// </summary>
        public override short mnet_m4_set_svon(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort on_off)
        {
            return Motionnet_x64.MNet._mnet_m4_set_svon(RingNo, SlaveIP, AxisNo, on_off);
        }
        public override short mnet_m4_set_ralm(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort on_off)
        {
            return Motionnet_x64.MNet._mnet_m4_set_ralm(RingNo, SlaveIP, AxisNo, on_off);
        }
        /// <summary>
        /// The four short flags reach the library in the order enable, logic, latch, mode;
        /// reordering the parameters here would silently swap their meanings, because all four
        /// share one type and the compiler cannot catch a mix-up.
        /// </summary>
        public override short mnet_m4_set_sd(ushort RingNo, ushort SlaveIP, ushort AxisNo, short sd_enable, short sd_logic, short sd_latch, short sd_mode)
        {
            return Motionnet_x64.MNet._mnet_m4_set_sd(RingNo, SlaveIP, AxisNo, sd_enable, sd_logic, sd_latch, sd_mode);
        }
        public override short mnet_m4_set_ell(ushort RingNo, ushort SlaveIP, ushort AxisNo, short ell_logic)
        {
            return Motionnet_x64.MNet._mnet_m4_set_ell(RingNo, SlaveIP, AxisNo, ell_logic);
        }
        /// <summary>
        /// The latch logic value is forwarded without any range check, so an out-of-range value is
        /// handled only by whatever status the library returns.
        /// </summary>
        public override short mnet_m4_set_ltc_logic(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort ltc_logic)
        {
            return Motionnet_x64.MNet._mnet_m4_set_ltc_logic(RingNo, SlaveIP, AxisNo, ltc_logic);
        }
        public override short mnet_m4_set_pls_iptmode(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort pls_iptmode, ushort pls_iptdir)
        {
            return Motionnet_x64.MNet._mnet_m4_set_pls_iptmode(RingNo, SlaveIP, AxisNo, pls_iptmode, pls_iptdir);
        }
        /// <summary>
        /// Rewrites the requested pulse output mode before it reaches the library, so callers and
        /// the library use different numbers for two of the modes.
        /// </summary>
        public override short mnet_m4_set_pls_outmode(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort pls_outmode)
        {
            // The swap is symmetric and touches only 5 and 7: a caller passing 5 makes the library
            // receive 7, passing 7 sends 5, and any other value such as 3 goes through unchanged.
            // Since pls_outmode is a by-value ushort, the caller's own variable keeps the value it
            // passed.
            switch (pls_outmode)
            {
                case 5:  pls_outmode = 7; break; // A1P(pulse) to A+/- 2pulse
                case 7:  pls_outmode = 5; break; // A+/- 2pulse to 1pulse/1dir
            }

            // The value forwarded here is the one after the swap, so the library never receives
            // the number the caller passed when that number was 5 or 7.
            return Motionnet_x64.MNet._mnet_m4_set_pls_outmode(RingNo, SlaveIP, AxisNo, pls_outmode);
        }
        public override short mnet_m4_set_feedback_src(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort FbkSrc)
        {
            return Motionnet_x64.MNet._mnet_m4_set_feedback_src(RingNo, SlaveIP, AxisNo, FbkSrc);
        }
        public override short mnet_m4_set_home_config(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort home_mode, ushort org_logic, ushort ez_logic, ushort ez_count, ushort erc_out)
        {
            return Motionnet_x64.MNet._mnet_m4_set_home_config(RingNo, SlaveIP, AxisNo, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }
        /// <summary>
        /// Cmd is passed by ref, so the value the library writes goes straight into the caller's
        /// variable with no copy held here; set and reset below change the same counter.
        /// </summary>
        public override short mnet_m4_get_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int Cmd)
        {
            return Motionnet_x64.MNet._mnet_m4_get_command(RingNo, SlaveIP, AxisNo, ref Cmd);
        }
        public override short mnet_m4_set_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Cmd)
        {
            return Motionnet_x64.MNet._mnet_m4_set_command(RingNo, SlaveIP, AxisNo, Cmd);
        }
        public override short mnet_m4_reset_command(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return Motionnet_x64.MNet._mnet_m4_reset_command(RingNo, SlaveIP, AxisNo);
        }
        /// <summary>
        /// Position has the same get, set and reset trio as the command counter above, each
        /// forwarding the axis address and, for get and set, the int value.
        /// </summary>
        public override short mnet_m4_get_position(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int Pos)
        {
            return Motionnet_x64.MNet._mnet_m4_get_position(RingNo, SlaveIP, AxisNo, ref Pos);
        }
        public override short mnet_m4_set_position(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Pos)
        {
            return Motionnet_x64.MNet._mnet_m4_set_position(RingNo, SlaveIP, AxisNo, Pos);
        }
        public override short mnet_m4_reset_position(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return Motionnet_x64.MNet._mnet_m4_reset_position(RingNo, SlaveIP, AxisNo);
        }
        /// <summary>
        /// The servo speed read fills a double, while the stepper version further down fills a
        /// uint, so code shared between the two kinds of axis needs a conversion.
        /// </summary>
        public override short mnet_m4_get_current_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref double speed)
        {
            return Motionnet_x64.MNet._mnet_m4_get_current_speed(RingNo, SlaveIP, AxisNo, ref speed);
        }
        /// <summary>
        /// IO_status is filled as one uint; this method does not split it into separate bits, so
        /// callers must mask it themselves.
        /// </summary>
        public override short mnet_m4_get_io_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref uint IO_status)
        {
            return Motionnet_x64.MNet._mnet_m4_get_io_status(RingNo, SlaveIP, AxisNo, ref IO_status);
        }
        /// <summary>
        /// MoSt is a ushort written by the library through ref; the value is passed back to the
        /// caller as is, with no test for whether motion has finished.
        /// </summary>
        public override short mnet_m4_motion_done(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort MoSt)
        {
            return Motionnet_x64.MNet._mnet_m4_motion_done(RingNo, SlaveIP, AxisNo, ref  MoSt);
        }
        /// <summary>
        /// Two stop requests sit side by side, each forwarding only the axis address; neither waits
        /// here for the axis to stop, so a caller that needs the stop to have happened has to poll
        /// motion_done.
        /// </summary>
        public override short mnet_m4_sd_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return Motionnet_x64.MNet._mnet_m4_sd_stop(RingNo, SlaveIP, AxisNo);
        }
        public override short mnet_m4_emg_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            return Motionnet_x64.MNet._mnet_m4_emg_stop(RingNo, SlaveIP, AxisNo);
        }
        /// <summary>
        /// All four profile values are doubles here, whereas the stepper version takes uint
        /// velocities and float times.
        /// </summary>
        public override short mnet_m4_set_tmove_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return Motionnet_x64.MNet._mnet_m4_set_tmove_speed(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m4_set_smove_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return Motionnet_x64.MNet._mnet_m4_set_smove_speed(RingNo, SlaveIP, AxisNo, StrVel, MaxVel, Tacc, Tdec, 0, SVdec);
        }
        /// <summary>
        /// r_move takes a Distance and a_move a Pos, both plain ints forwarded unchanged; the two
        /// methods differ only in which library member they call.
        /// </summary>
        public override short mnet_m4_start_r_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Distance)
        {
            return Motionnet_x64.MNet._mnet_m4_start_r_move(RingNo, SlaveIP, AxisNo, Distance);
        }
        public override short mnet_m4_start_a_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Pos)
        {
            return Motionnet_x64.MNet._mnet_m4_start_a_move(RingNo, SlaveIP, AxisNo, Pos);
        }

        #endregion servo M-4 Command

        #region stepper M-1 Command

        /// <summary>
        /// Takes only ring and slave; it forwards them and returns the library status, with no
        /// state recorded here to show that the slave was set up.
        /// </summary>
        public override short mnet_m1a_initial(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet_x64.MNet._mnet_m1a_initial(RingNo, SlaveIP);
        }
        /// <summary>
        /// Applies the same 5 and 7 swap as the servo pulse output method above, so a change to the
        /// mapping must be made in both places or the two kinds of axis will disagree.
        /// </summary>
        public override short mnet_m1a_set_pls_outmode(ushort RingNo, ushort SlaveIP, ushort pls_outmode)
        {
                        switch (pls_outmode)
            {
                case 5:  pls_outmode = 7; break; // A1P(pulse) to A+/- 2pulse
                case 7:  pls_outmode = 5; break; // A+/- 2pulse to 1pulse/1dir
            }

            return Motionnet_x64.MNet._mnet_m1a_set_pls_outmode(RingNo, SlaveIP, pls_outmode);
        }
        public override short mnet_m1a_set_pls_iptmode(ushort RingNo, ushort SlaveIP, ushort pls_iptmode, ushort pls_iptdir)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_pls_iptmode(RingNo, SlaveIP, pls_iptmode, pls_iptdir);
        }
        public override short mnet_m1a_set_feedback_src(ushort RingNo, ushort SlaveIP, ushort FbkSrc)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_feedback_src(RingNo, SlaveIP, FbkSrc);
        }
        public override short mnet_m1a_get_command(ushort RingNo, ushort SlaveIP, ref int Cmd)
        {
            return Motionnet_x64.MNet._mnet_m1a_get_command(RingNo, SlaveIP, ref Cmd);
        }
        /// <summary>
        /// Reads the command counter of several slaves on one ring in one call, writing the value
        /// for SlaveIP[i] into Cmd[i].
        /// </summary>
        public override short mnet_m1a_get_command_all(ushort RingNo, List<ushort> SlaveIP, int[] Cmd)
        {
            // rt adds up the status code of every read, so the result is a sum rather than any one
            // slave's code: codes 0, 0 and -3 give -3, and an empty list gives 0 with Cmd left
            // untouched.
            short rt = 0;

            // The loop runs to SlaveIP.Count, so Cmd must have at least that many elements or
            // indexing throws IndexOutOfRangeException; a null list throws before any read takes
            // place.
            for (int i = 0; i < SlaveIP.Count; i++)
            {
                // A failing read does not stop the loop, so later slaves are still queried and
                // their results still added to rt.
                rt += Motionnet_x64.MNet._mnet_m1a_get_command(RingNo, SlaveIP[i], ref Cmd[i]);
            }

            return rt;
        }
        public override short mnet_m1a_get_position(ushort RingNo, ushort SlaveIP, ref int Pos)
        {
            return Motionnet_x64.MNet._mnet_m1a_get_position(RingNo, SlaveIP, ref Pos);
        }
        /// <summary>
        /// Same pattern as the command read above: Pos[i] receives the position of SlaveIP[i], the
        /// status codes are summed, and Pos needs at least SlaveIP.Count elements.
        /// </summary>
        public override short mnet_m1a_get_position_all(ushort RingNo, List<ushort> SlaveIP, int[] Pos)
        {
            short rt = 0;

            for (int i = 0; i < SlaveIP.Count; i++)
            {
                rt += Motionnet_x64.MNet._mnet_m1a_get_position(RingNo, SlaveIP[i], ref Pos[i]);
            }

            return rt;
        }
        public override short mnet_m1a_reset_command(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet_x64.MNet._mnet_m1a_reset_command(RingNo, SlaveIP);
        }
        public override short mnet_m1a_reset_position(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet_x64.MNet._mnet_m1a_reset_position(RingNo, SlaveIP);
        }
        /// <summary>
        /// Stepper speed comes back as a uint, unlike the double read by the servo speed method.
        /// </summary>
        public override short mnet_m1a_get_current_speed(ushort RingNo, ushort SlaveIP, ref uint speed)
        {
            return Motionnet_x64.MNet._mnet_m1a_get_current_speed(RingNo, SlaveIP, ref speed);
        }
        /// <summary>
        /// speed is indexed in step with SlaveIP, so a shorter array throws partway through, after
        /// the earlier elements have already been written.
        /// </summary>
        public override short mnet_m1a_get_current_speed_all(ushort RingNo, List<ushort> SlaveIP, uint[] speed)
        {
            short rt = 0;

            for (int i = 0; i < SlaveIP.Count; i++)
            {
                rt += Motionnet_x64.MNet._mnet_m1a_get_current_speed(RingNo, SlaveIP[i], ref speed[i]);
            }

            return rt;
        }
        public override short mnet_m1a_get_io_status(ushort RingNo, ushort SlaveIP, ref uint IO_status)
        {
            return Motionnet_x64.MNet._mnet_m1a_get_io_status(RingNo, SlaveIP, ref IO_status);
        }
        /// <summary>
        /// Fills IO_status[i] for each SlaveIP[i] and returns the summed codes; an empty list
        /// returns 0 without making any call.
        /// </summary>
        public override short mnet_m1a_get_io_status_all(ushort RingNo, List<ushort> SlaveIP, uint[] IO_status)
        {
            short rt = 0;

            for (int i = 0; i < SlaveIP.Count; i++)
            {
                rt += Motionnet_x64.MNet._mnet_m1a_get_io_status(RingNo, SlaveIP[i], ref IO_status[i]);
            }

            return rt;
        }
        public override short mnet_m1a_motion_done(ushort RingNo, ushort SlaveIP, ref ushort MoSt)
        {
            return Motionnet_x64.MNet._mnet_m1a_motion_done(RingNo, SlaveIP, ref  MoSt);
        }
        /// <summary>
        /// Motion state for every listed slave lands in MoSt by index; a non-zero total shows that
        /// at least one call did not return 0, but not which one.
        /// </summary>
        public override short mnet_m1a_motion_done_all(ushort RingNo, List<ushort> SlaveIP, ushort[] MoSt)
        {
            short rt = 0;

            for (int i = 0; i < SlaveIP.Count; i++)
            {
                rt += Motionnet_x64.MNet._mnet_m1a_motion_done(RingNo, SlaveIP[i], ref MoSt[i]);
            }

            return rt;
        }
        public override short mnet_m1a_set_alm(ushort RingNo, ushort SlaveIP, ushort alm_logic, ushort alm_mode)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_alm(RingNo, SlaveIP, alm_logic, alm_mode);
        }
        public override short mnet_m1a_set_inp(ushort RingNo, ushort SlaveIP, ushort inp_enable, ushort inp_logic)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_inp(RingNo, SlaveIP, inp_enable, inp_logic);
        }
        /// <summary>
        /// The logic, on time and off time values are forwarded as given, in that order; this
        /// method applies no units or limits of its own.
        /// </summary>
        public override short mnet_m1a_set_erc(ushort RingNo, ushort SlaveIP, ushort erc_logic, ushort erc_on_time, ushort erc_off_time)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_erc(RingNo, SlaveIP, erc_logic, erc_on_time, erc_off_time);
        }
        /// <summary>
        /// on_off is a signed short here but a ushort in the svon and ralm calls just below,
        /// matching the servo region's split.
        /// </summary>
        public override short mnet_m1a_set_erc_on(ushort RingNo, ushort SlaveIP, short on_off)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_erc_on(RingNo, SlaveIP, on_off);
        }
        public override short mnet_m1a_set_svon(ushort RingNo, ushort SlaveIP, ushort on_off)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_svon(RingNo, SlaveIP,on_off);
        }
        public override short mnet_m1a_set_ralm(ushort RingNo, ushort SlaveIP, ushort on_off)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_ralm(RingNo, SlaveIP,on_off);
        }
        public override short mnet_m1a_set_sd(ushort RingNo, ushort SlaveIP, short sd_enable, short sd_logic, short sd_latch, short sd_mode)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_sd(RingNo, SlaveIP, sd_enable, sd_logic, sd_latch, sd_mode);
        }
        public override short mnet_m1a_set_ltc_logic(ushort RingNo, ushort SlaveIP, ushort ltc_logic)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_ltc_logic(RingNo, SlaveIP, ltc_logic);
        }
        public override short mnet_m1a_set_pcs(ushort RingNo, ushort SlaveIP, ushort p_logic)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_pcs(RingNo, SlaveIP, p_logic);
        }
        public override short mnet_m1a_set_clr(ushort RingNo, ushort SlaveIP, ushort clr_logic)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_clr(RingNo, SlaveIP, clr_logic);
        }
        /// <summary>
        /// move_ratio is the only float parameter among the stepper settings and is forwarded
        /// unchanged.
        /// </summary>
        public override short mnet_m1a_set_move_ratio(ushort RingNo, ushort SlaveIP, float move_ratio)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_move_ratio(RingNo, SlaveIP, move_ratio);
        }
        public override short mnet_m1a_sd_stop(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet_x64.MNet._mnet_m1a_sd_stop(RingNo, SlaveIP);
        }
        public override short mnet_m1a_emg_stop(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet_x64.MNet._mnet_m1a_emg_stop(RingNo, SlaveIP);
        }
        /// <summary>
        /// Stepper velocities are uint and times are float; the smove method below has the same
        /// signature and differs only in which library member it calls.
        /// </summary>
        public override short mnet_m1a_set_tmove_speed(ushort RingNo, ushort SlaveIP, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_tmove_speed(RingNo, SlaveIP, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_set_smove_speed(ushort RingNo, ushort SlaveIP, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_smove_speed(RingNo, SlaveIP, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_start_r_move(ushort RingNo, ushort SlaveIP, int Distance)
        {
            return Motionnet_x64.MNet._mnet_m1a_start_r_move(RingNo, SlaveIP, Distance);
        }
        public override short mnet_m1a_start_a_move(ushort RingNo, ushort SlaveIP, int Pos)
        {
            return Motionnet_x64.MNet._mnet_m1a_start_a_move(RingNo, SlaveIP, Pos);
        }
        /// <summary>
        /// Dir is a byte here and in the home moves below, while the group arc calls take a short
        /// Dir.
        /// </summary>
        public override short mnet_m1a_v_move(ushort RingNo, ushort SlaveIP, byte Dir)
        {
            return Motionnet_x64.MNet._mnet_m1a_v_move(RingNo, SlaveIP, Dir);
        }
        public override short mnet_m1a_start_home_move(ushort RingNo, ushort SlaveIP, byte Dir)
        {
            return Motionnet_x64.MNet._mnet_m1a_start_home_move(RingNo, SlaveIP, Dir);
        }
        /// <summary>
        /// home_escape and home_search each take their own start and maximum velocity and
        /// acceleration, passed straight to the library; home_search adds an int ORGOffset as the
        /// last argument.
        /// </summary>
        public override short mnet_m1a_home_escape(ushort RingNo, ushort SlaveIP, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return Motionnet_x64.MNet._mnet_m1a_home_escape(RingNo, SlaveIP, Dir, StrVel, MaxVel, Tacc);
        }
        public override short mnet_m1a_home_search(ushort RingNo, ushort SlaveIP, byte Dir, uint StrVel, uint MaxVel, float Tacc, int ORGOffset)
        {
            return Motionnet_x64.MNet._mnet_m1a_home_search(RingNo, SlaveIP, Dir, StrVel, MaxVel, Tacc, ORGOffset);
        }
        /// <summary>
        /// The five home settings are forwarded in the order mode, origin logic, EZ logic, EZ
        /// count, ERC output, matching the servo version less AxisNo.
        /// </summary>
        public override short mnet_m1a_set_home_config(ushort RingNo, ushort SlaveIP, ushort home_mode, ushort org_logic, ushort ez_logic, ushort ez_count, ushort erc_out)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_home_config(RingNo, SlaveIP, home_mode, org_logic, ez_logic, ez_count, erc_out);
        }
        /// <summary>
        /// AxisArray and AxisCount are forwarded as two separate arguments; this method does not
        /// compare AxisCount with AxisArray.Length.
        /// </summary>
        public override short mnet_m1a_set_group(ushort RingNo, ushort GroupNo, ushort[] AxisArray, ushort AxisCount)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_group(RingNo, GroupNo, AxisArray, AxisCount);
        }
        /// <summary>
        /// Group calls address a GroupNo on the ring rather than a slave; they only work on a group
        /// the caller has already set up.
        /// </summary>
        public override short mnet_m1a_group_reset_command(ushort RingNo, ushort GroupNo)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_reset_command(RingNo, GroupNo);
        }
        public override short mnet_m1a_group_reset_position(ushort RingNo, ushort GroupNo)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_reset_position(RingNo, GroupNo);
        }
        public override short mnet_m1a_group_continuous_move(ushort RingNo, ushort GroupNo, ushort Enable)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_continuous_move(RingNo, GroupNo, Enable);
        }
        /// <summary>
        /// The four group line moves and their four continuous forms share one signature: an int
        /// array plus start and maximum velocity and two float times. The array is passed straight
        /// through with no length check here.
        /// </summary>
        public override short mnet_m1a_group_tr_lineN(ushort RingNo, ushort GroupNo, int[] DistArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_tr_lineN(RingNo, GroupNo, DistArray, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_ta_lineN(ushort RingNo, ushort GroupNo, int[] PosArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_ta_lineN(RingNo, GroupNo, PosArray, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sr_lineN(ushort RingNo, ushort GroupNo, int[] DistArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_sr_lineN(RingNo, GroupNo, DistArray, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sa_lineN(ushort RingNo, ushort GroupNo, int[] PosArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_sa_lineN(RingNo, GroupNo, PosArray, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// The continuous forms take the same arguments as the single moves above and differ only
        /// in which library member they call.
        /// </summary>
        public override short mnet_m1a_group_tr_lineN_continuous(ushort RingNo, ushort GroupNo, int[] DistArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_tr_lineN_continuous(RingNo, GroupNo, DistArray, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_ta_lineN_continuous(ushort RingNo, ushort GroupNo, int[] PosArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_ta_lineN_continuous(RingNo, GroupNo, PosArray, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sr_lineN_continuous(ushort RingNo, ushort GroupNo, int[] DistArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_sr_lineN_continuous(RingNo, GroupNo, DistArray, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sa_lineN_continuous(ushort RingNo, ushort GroupNo, int[] PosArray, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_sa_lineN_continuous(RingNo, GroupNo, PosArray, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// The tr and sr arc methods take OffsetCx, OffsetCy, OffsetEx and OffsetEy, while the ta
        /// and sa methods take Cx, Cy, Ex and Ey in the same positions; all of them pass the values
        /// in the same order as declared.
        /// </summary>
        public override short mnet_m1a_group_tr_arc(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_tr_arc(RingNo, GroupNo, AxIP, AyIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_ta_arc(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int Cx, int Cy, int Ex, int Ey, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_ta_arc(RingNo, GroupNo, AxIP, AyIP, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sr_arc(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_sr_arc(RingNo, GroupNo, AxIP, AyIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sa_arc(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int Cx, int Cy, int Ex, int Ey, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_sa_arc(RingNo, GroupNo, AxIP, AyIP, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// Each arc method has a continuous twin with the same signature, forwarding to the
        /// matching continuous library member.
        /// </summary>
        public override short mnet_m1a_group_tr_arc_continuous(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_tr_arc_continuous(RingNo, GroupNo, AxIP, AyIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_ta_arc_continuous(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int Cx, int Cy, int Ex, int Ey, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_ta_arc_continuous(RingNo, GroupNo, AxIP, AyIP, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sr_arc_continuous(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_sr_arc_continuous(RingNo, GroupNo, AxIP, AyIP, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        public override short mnet_m1a_group_sa_arc_continuous(ushort RingNo, ushort GroupNo, ushort AxIP, ushort AyIP, int Cx, int Cy, int Ex, int Ey, short Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_sa_arc_continuous(RingNo, GroupNo, AxIP, AyIP, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }
        /// <summary>
        /// Group stop requests pass only ring and group, in the same pairing as the per-slave stops
        /// above.
        /// </summary>
        public override short mnet_m1a_group_emg_stop(ushort RingNo, ushort GroupNo)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_emg_stop(RingNo, GroupNo);
        }
        public override short mnet_m1a_group_sd_stop(ushort RingNo, ushort GroupNo)
        {
            return Motionnet_x64.MNet._mnet_m1a_group_sd_stop(RingNo, GroupNo);
        }
        /// <summary>
        /// One call fills two outputs through ref, a uint VendorID and a ushort DeviceID.
        /// </summary>
        public override short mnet_m1a_get_hardware_info(ushort RingNo, ushort SlaveIP, ref uint VendorID, ref ushort DeviceID)
        {
            return Motionnet_x64.MNet._mnet_m1a_get_hardware_info(RingNo, SlaveIP, ref VendorID, ref DeviceID);
        }
        public override short mnet_m1a_recovery_from_EEPROM(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet_x64.MNet._mnet_m1a_recovery_from_EEPROM(RingNo, SlaveIP);
        }
        public override short mnet_m1a_backup_to_EEPROM(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet_x64.MNet._mnet_m1a_backup_to_EEPROM(RingNo, SlaveIP);
        }
        /// <summary>
        /// Forwards to CS_mnet_m1a_get_EEPROM_data, not an underscore-prefixed member like most
        /// others here; the ST_EEPROM value is passed by ref so the library fills the caller's
        /// struct.
        /// </summary>
        public override short mnet_m1a_get_EEPROM_data(ushort RingNo, ushort SlaveIP, ref ST_EEPROM eeprom)
        {
            return Motionnet_x64.MNet.CS_mnet_m1a_get_EEPROM_data(RingNo, SlaveIP, ref eeprom);
            
        }
        public override short mnet_m1a_get_preregister_depth(ushort RingNo, ushort SlaveIP, ref byte Depth)
        {
            return Motionnet_x64.MNet._mnet_m1a_get_preregister_depth(RingNo, SlaveIP, ref Depth);
        }
        public override short mnet_m1a_check_error(ushort RingNo, ushort SlaveIP, ref int ErrorStatus)
        {
            return Motionnet_x64.MNet._mnet_m1a_check_error(RingNo, SlaveIP, ref ErrorStatus);
        }
        public override short mnet_m1a_dio_output(ushort RingNo, ushort SlaveIP, ushort DoNo, ushort on_off)
        {
            return Motionnet_x64.MNet._mnet_m1a_dio_output(RingNo, SlaveIP, DoNo, on_off);
        }
        /// <summary>
        /// Unlike the other reads, this one has no ref parameter, so the only value the caller gets
        /// back is the short the library returns.
        /// </summary>
        public override short mnet_m1a_dio_input(ushort RingNo, ushort SlaveIP, ushort DiNo)
        {
            return Motionnet_x64.MNet._mnet_m1a_dio_input(RingNo, SlaveIP, DiNo);
        }
        public override short mnet_m1a_get_dio(ushort RingNo, ushort SlaveIP, ref byte Val)
        {
            return Motionnet_x64.MNet._mnet_m1a_get_dio(RingNo, SlaveIP, ref Val);
        }
        /// <summary>
        /// Collects six readings of one slave in one call; m_Ring and m_IP serve as RingNo and
        /// SlaveIP.
        /// </summary>
        public override short mnet_m1a_get_all_status(ushort m_Ring, ushort m_IP,
            ref int cmd, ref int pos, ref uint speed, ref uint iosts, ref ushort mcsts, ref int ersts)
        {
            // The reads run left to right in the order command, position, speed, IO, error and
            // motion done; the error check runs before motion done even though mcsts comes before
            // ersts in the parameter list. Every read runs even after one fails, and their codes
            // are added as int then narrowed to short, so codes 0, 0, 0, 0, -2 and 0 return -2.
            return (short)(0
                        + Motionnet_x64.MNet._mnet_m1a_get_command(m_Ring, m_IP, ref cmd)
                        + Motionnet_x64.MNet._mnet_m1a_get_position(m_Ring, m_IP, ref pos)
                        + Motionnet_x64.MNet._mnet_m1a_get_current_speed(m_Ring, m_IP, ref speed)
                        + Motionnet_x64.MNet._mnet_m1a_get_io_status(m_Ring, m_IP, ref iosts)
                        + Motionnet_x64.MNet._mnet_m1a_check_error(m_Ring, m_IP, ref ersts)
                        + Motionnet_x64.MNet._mnet_m1a_motion_done(m_Ring, m_IP, ref mcsts));
        }
        /// <summary>
        /// This ASIC command call and the two register calls below forward to CS_-prefixed members,
        /// which take the same arguments as these methods.
        /// </summary>
        public override short mnet_m1a_write_asic_cmd(ushort RingNo, ushort SlaveIP, ushort Cmd)
        {
            return Motionnet_x64.MNet.CS_mnet_m1a_write_asic_cmd(RingNo, SlaveIP, Cmd);
        }
        /// <summary>
        /// RegIdx selects the register and Data receives or supplies a full uint, passed straight
        /// through in both directions.
        /// </summary>
        public override short mnet_m1a_read_asic_reg_ulong(ushort RingNo, ushort SlaveIP, ushort RegIdx, ref uint Data)
        {
            return Motionnet_x64.MNet.CS_mnet_m1a_read_asic_reg_ulong(RingNo, SlaveIP, RegIdx, ref Data);
        }

        public override short mnet_m1a_write_asic_reg_ulong(ushort RingNo, ushort SlaveIP, ushort RegIdx, uint Data)
        {
            return Motionnet_x64.MNet.CS_mnet_m1a_write_asic_reg_ulong(RingNo, SlaveIP, RegIdx, Data);
        }
        /// <summary>
        /// The six values, CmpSrc, CmpMethod, Interval and on_off after the slave address, are
        /// forwarded in declaration order with no checks here.
        /// </summary>
        public override short mnet_m1a_set_auto_trigger(ushort RingNo, ushort SlaveIP, ushort CmpSrc, ushort CmpMethod, ushort Interval, ushort on_off)
        {
            return Motionnet_x64.MNet._mnet_m1a_set_auto_trigger(RingNo, SlaveIP, CmpSrc, CmpMethod, Interval, on_off);
        }
        /// <summary>
        /// These overrides keep the leading underscore of their library names and, unlike the
        /// methods above, forward to identically named members of Motionnet_x64.MNet.
        /// </summary>
        public override short _mnet_c144_initial(ushort RingNo, ushort SlaveIP)
        {
            return Motionnet_x64.MNet._mnet_c144_initial(RingNo, SlaveIP);
        }
        public override short _mnet_c144_get_firmware_version(ushort RingNo, ushort SlaveIP, ref ushort Ver)
        {
            return Motionnet_x64.MNet._mnet_c144_get_firmware_version(RingNo, SlaveIP, ref Ver);
        }
        /// <summary>
        /// get_do fills one byte through ref, and set_do below writes one byte, so output state
        /// moves as a single byte value.
        /// </summary>
        public override short _mnet_c144_get_do(ushort RingNo, ushort SlaveIP,  ref byte Val)
        {
            return Motionnet_x64.MNet._mnet_c144_get_do(RingNo, SlaveIP,  ref Val);
        }
        public override short _mnet_c144_set_do(ushort RingNo, ushort SlaveIP, byte Val)
        {
            return Motionnet_x64.MNet._mnet_c144_set_do(RingNo, SlaveIP, Val);
        }
        public override short _mnet_c144_set_encoder_mode(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ushort Mode)
        {
            return Motionnet_x64.MNet._mnet_c144_set_encoder_mode(RingNo, SlaveIP, ChannelNo, Mode);
        }
        /// <summary>
        /// Encoder get and set address a ChannelNo on the slave; the int position is written by ref
        /// on get and passed by value on set.
        /// </summary>
        public override short _mnet_c144_get_encoder(ushort RingNo, ushort SlaveIP, ushort ChannelNo, ref int EncPos)
        {
            return Motionnet_x64.MNet._mnet_c144_get_encoder(RingNo, SlaveIP, ChannelNo, ref EncPos);
        }
        public override short _mnet_c144_set_encoder(ushort RingNo, ushort SlaveIP, ushort ChannelNo, int EncPos)
        {
            return Motionnet_x64.MNet._mnet_c144_set_encoder(RingNo, SlaveIP, ChannelNo, EncPos);
        }
        #endregion stepper M-1 Command
    }
}
