/*
 * Drives one motion axis and two analog slave modules through the IMNet interface held in m_MNet.
 * M1x1spc5 keeps each axis setting in a field, and most of its property setters push that field to
 * the controller together with the other cached fields of the same group, through a _mym4_ call
 * keyed by m_SwitchCardNo and m_IP. Its status getters (Cmd, Pos, Speed, IoSts, McSts, ErSts)
 * query the controller on each read and cache the result. Init pushes every group at construction,
 * Move starts a motion chosen by MoveMode, and Stop ends it according to stop_mode. A180 sets up
 * and reads eight analog input channels, and A104 initializes and writes a four-channel analog
 * output module; both address their device by m_Ring and m_IP.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Threading;
using System.Management;
using System.Net.Sockets;
using ElviZa;
using Microsoft.Win32;
using Timer = System.Windows.Forms.Timer;
namespace Motionnet
{
    /// <summary>
    /// Axis driven through the _mym4_ calls. Every call in this class addresses the axis by
    /// m_SwitchCardNo and m_IP.
    /// </summary>
    public class M1x1spc5 : Axis
    {
        /// <summary>
        /// Holds the last controller return code. Most calls overwrite it, Init adds into it, and
        /// Stop and Move test it right after the call that set it.
        /// </summary>
        short ret;
        public M1x1spc5(ElviZa.IMNet m, ushort card_no, ushort r, ushort axis_no, eSlaveType type)
            : base(m, card_no, r, axis_no, type)
        {
            // Init pushes every cached setting group to the controller. It shows a single error
            // box if the summed return codes are nonzero.
            Init();
            m_SwitchCardNo = card_no;
            // flag_LocalAxis is set to true for this axis type; nothing in this class reads it.
            flag_LocalAxis = true;
        }

        #region [properties function]
        /// <summary>
        /// Return card number
        /// </summary>
        [CategoryAttribute("Information")]
        [DescriptionAttribute("Card Number")]
        [BrowsableAttribute(true)]
        public override ushort SwitchCardNo
        {
            // Returns the stored card number without querying the controller.
            get { return m_SwitchCardNo; }
        }

        /// <summary>
        /// return ring num
        /// </summary>
        [CategoryAttribute("Information")]
        [DescriptionAttribute("Ring Number")]
        [BrowsableAttribute(false)]
        public override ushort Ring
        {
            // Returns the stored ring number. The attribute hides it from a property grid, and no
            // _mym4_ call in this class uses it.
            get { return m_Ring; }
        }
        /// <summary>
        /// 0: Normal Open(High Active)
        /// 1: Normal Close(Low Active)
        /// </summary>
        public override eLogic ALM_Logic
        {
            set
            {
                alm_logic = value;
                // Alarm logic and alarm mode go to the controller in one call, so this setter
                // resends the cached alm_mode with the new logic. ALM_Mode does the same with the
                // cached alm_logic, so the pair on the controller always matches the two fields.
                m_MNet._mym4_set_alm(m_SwitchCardNo, m_IP, (short)(alm_logic), (short)(alm_mode));
            }
        }

        /// <summary>
        /// ImmediatelyStop, (SlowDown)DecelerationStop
        /// </summary>
        public override eStopMode ALM_Mode
        {
            set
            {
                alm_mode = value;
                m_MNet._mym4_set_alm(m_SwitchCardNo, m_IP, (short)(alm_logic), (short)(alm_mode));
            }
        }
        /// <summary>
        /// 0: Normal Open(High Active)
        /// 1: Normal Close(Low Active)
        /// </summary>
        [BrowsableAttribute(true)]
        public override eLogic INP_Logic
        {
            set
            {
                inp_logic = value;
                // INP enable and INP logic share one call. Each of the two setters sends its new
                // value together with the other cached one, so the order in which the two are set
                // does not change the final pair.
                m_MNet._mym4_set_inp(m_SwitchCardNo, m_IP, (short)(inp_enable), (short)(inp_logic));
            }
        }

        /// <summary>
        /// 0: Disable Check INP Signal, 1: Enable Check INP Signal
        /// </summary>
        public override eEnable INP_Enable
        {
            set
            {
                inp_enable = value;
                m_MNet._mym4_set_inp(m_SwitchCardNo, m_IP, (short)(inp_enable), (short)(inp_logic));
            }
        }

        /// <summary>
        /// Level or Pulse signal option when emergent stop
        /// 0: ON_LEVEL, 1: OFF_LEVEL, 2: OFF_PULSE
        /// </summary>
        public override eLogic ERC_Logic
        {
            set
            {
                erc_logic = value;
                // ERC logic and ERC on-time are written together. Changing either one resends the
                // other cached field.
                m_MNet._mym4_set_erc(m_SwitchCardNo, m_IP, (short)erc_logic, (short)erc_ontime);
            }
        }

        /// <summary>
        /// At off pulse mode(OFF_PULSE)
        /// 0: 0.5us, 1: 1us, 2: 2us, 3: 4us
        /// </summary>
        public override eErcOnTime ERC_On_Time
        {
            set
            {
                erc_ontime = value;
                m_MNet._mym4_set_erc(m_SwitchCardNo, m_IP, (short)erc_logic, (short)erc_ontime);
            }
        }

        /// <summary>
        /// N/A
        /// </summary>
        [BrowsableAttribute(false)]
        public override eErcOffTime ERC_Off_Time
        {
            set
            {
                // Only cached: no controller call takes the off time, so changing it has no effect
                // on the hardware from this class.
                erc_offtime = value;
            }
        }

        /// <summary>
        /// Slow Down Stop Enable Function
        /// </summary>
        public override eEnable SD_Enable
        {
            set
            {
                sd_enable = value;
                // The four slow-down settings are sent as one set of enable, logic, LTC and mode.
                // Each SD setter resends the other three cached values, so a field never assigned
                // still goes out with whatever value it holds.
                m_MNet._mym4_set_sd(m_SwitchCardNo, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode);
            }
        }

        /// <summary>
        /// Slow Down Stop Logic
        /// </summary>
        public override eLogic SD_Logic
        {
            set
            {
                sd_logic = value;
                m_MNet._mym4_set_sd(m_SwitchCardNo, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode);
            }
        }

        /// <summary>
        /// Slow Down Stop Mode
        /// DecelerationStop, SmoothStop
        /// </summary>
        public override eSdMode SD_Mode
        {
            set
            {
                sd_mode = value;
                m_MNet._mym4_set_sd(m_SwitchCardNo, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode);
            }
        }

        /// <summary>
        /// 0: 0 -> Timer, 1: Level signal -> SlowDown
        /// </summary>
        public override eEnable SD_LTC
        {
            set
            {
                sd_ltc = value;
                m_MNet._mym4_set_sd(m_SwitchCardNo, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode);
            }
        }

        /// <summary>
        /// 0: Low Active(Pulse'-'direction), 1: High Active(Pulse'+'direction)
        /// </summary>
        public override eLogic LTC_Logic
        {
            set
            {
                ltc_logic = value;
                // Latch logic is the only argument of its call, so no other cached field is
                // resent.
                m_MNet._mym4_set_ltc_logic(m_SwitchCardNo, m_IP, (short)ltc_logic);
            }
        }

        /// <summary>
        /// 0: Low Active(Pulse'-'direction), 1: High Active(Pulse'+'direction)
        /// </summary>
        public override eLogic PCS_Logic
        {
            set
            {
                // Stored only. pcs_logic is not passed to any controller call in this class.
                pcs_logic = value;
            }
        }

        /// <summary>
        /// 0: Error Counter Only, 1: Error Counter and BUSY signal
        /// </summary>
        public override eLogic CLR_Logic
        {
            set
            {
                // Stored only. clr_logic is not passed to any controller call in this class.
                clr_logic = value;
            }
        }

        /// <summary>
        /// 0: Normal Open(High Active)
        /// 1: Normal Close(Low Active)
        /// </summary>
        [BrowsableAttribute(true)]
        public override eLogic EL_Logic
        {
            get { return el_logic; }
            set
            {
                el_logic = value;
                // Limit logic and limit mode are sent together. Both EL properties also have
                // getters, and these return the cached fields rather than a value read back from
                // the controller.
                m_MNet._mym4_set_ell(m_SwitchCardNo, m_IP, (short)(el_logic), (short)(el_mode));
            }
        }
        /// <summary>
        /// 0( method 1 ): At limit signal turns ON
        /// 1( method 2 ): At limit signal turns OFF
        /// 2( method 3 ): at no limit signal
        /// </summary>
        [BrowsableAttribute(true)]
        public override eStopMode EL_Mode
        {
            get { return el_mode; }
            set
            {
                el_mode = value;
                m_MNet._mym4_set_ell(m_SwitchCardNo, m_IP, (short)(el_logic), (short)(el_mode));
            }
        }

        /// <summary>
        /// Caches the servo-on flag and sends it as 1 for true and 0 for false.
        /// </summary>
        public override bool SVON_Enable
        {
            set
            {
                svon_enable = value;
                m_MNet._mym4_set_servo(m_SwitchCardNo, m_IP, (value == true ? (short)1 : (short)0));
            }
        }

        /// <summary>
        /// Caches the flag and sends it the same way as SVON_Enable, as 1 for true and 0 for false.
        /// </summary>
        public override bool RALM_Enable
        {
            set
            {
                ralm_enable = value;
                m_MNet._mym4_set_ralm(m_SwitchCardNo, m_IP, (value == true ? (short)1 : (short)0));
            }
        }
        /// <summary>
        /// Relative/Absolute/Continuous Move
        /// </summary>
        public override eMoveMode MoveMode
        {
            get { return move_mode; }
            set
            {
                // Modes ordered after Home_Search in eMoveMode are handled as jog modes. Selecting
                // one sets flag_Jog and stops any running jog before the mode changes.
                if (value > eMoveMode.Home_Search)
                {
                    flag_Jog = true;
                    ret = m_MNet._mym4_jog_stop(m_SwitchCardNo, m_IP);
                }
                else
                {
                    // Leaving a jog mode for a non-jog mode stops the jog once and clears
                    // flag_Jog. A switch between two non-jog modes makes no controller call.
                    if (flag_Jog == true)
                    {
                        flag_Jog = false;
                        ret = m_MNet._mym4_jog_stop(m_SwitchCardNo, m_IP);
                    }
                }
                // The mode is stored last, after any jog stop, and Move reads it on its next call.
                this.move_mode = value;
            }
        }

        /// <summary>
        /// Active sensor logic
        /// </summary>
        [BrowsableAttribute(true)]
        public override eLogic SwitchLogic
        {
            get { return this.sw_logic; }
            set
            {
                // Stored only. Move passes it as a byte to the Jog_Step and Jog_Continue calls.
                this.sw_logic = value;
            }
        }
        /// <summary>
        /// The moving number
        /// </summary>
        [BrowsableAttribute(true)]
        public override int SwitchSteps
        {
            get { return this.sw_steps; }
            set
            {
                // Stored only. Move passes it as the step count of the Jog_Step call.
                this.sw_steps = value;
            }
        }
        /// <summary>
        /// 0: CW/CCW, 1: PULSE/DIR, 2: A/B
        /// </summary>
        public override ePulseOutMode PulseOut_Mode
        {
            set
            {
                pls_out_mode = value;
                // flag_PulseOutMode records that the output mode was set through this property; it
                // is not read in this class.
                flag_PulseOutMode = true;
                m_MNet._mym4_set_pls_outmode(m_SwitchCardNo, m_IP, (short)(pls_out_mode));
            }
        }
        /// <summary>
        /// 0: External Encoder, 1: Motion Card Format  
        /// </summary>
        public override ePulseInSrc PulseIn_Source
        {
            set
            {
                pls_in_src = value;
                // Selects the feedback source with a single-argument call, so no other cached
                // field is resent.
                m_MNet._mym4_set_feedback_src(m_SwitchCardNo, m_IP, (short)pls_in_src);
            }
        }

        /// <summary>
        /// Input mode and input direction are one call. Each of the two setters resends the other
        /// cached value, and the result goes to ret without being checked.
        /// </summary>
        public override ePulseInMode PulseIn_Mode
        {
            set
            {
                pls_in_mode = value;
                ret = m_MNet._mym4_set_pls_iptmode(m_SwitchCardNo, m_IP, (short)pls_in_mode, (short)pls_in_dir);
            }
        }
        /// <summary>
        /// 0: CW, 1: CCW
        /// </summary>
        public override ePulseInDir PulseIn_Dir
        {
            set
            {
                pls_in_dir = value;
                ret = m_MNet._mym4_set_pls_iptmode(m_SwitchCardNo, m_IP, (short)pls_in_mode, (short)pls_in_dir);
            }
        }

        /// <summary>
        /// Sends the absolute reference by itself; the return code is kept in ret and not checked.
        /// </summary>
        public override eAbsRef Abs_Reference
        {
            set
            {
                abs_ref = value;
                ret = m_MNet._mym4_set_abs_reference(m_SwitchCardNo, m_IP, (short)abs_ref);
            }
        }

        /// <summary>
        /// 0: HomeMode1, 1: HomeMode2, 2: HomeMode3
        /// </summary>
        public override eHomeMode Home_Mode
        {
            set
            {
                home_mode = value;
                // The home configuration is five values in one call: mode, ORG logic, EZ logic, EZ
                // count and ERC out. Each of the five home setters resends all five cached fields,
                // and Init relies on this when it assigns EZ_Logic.
                m_MNet._mym4_set_home_config(m_SwitchCardNo, m_IP, (short)(home_mode), (short)(org_logic), (short)(ez_logic), (short)(ez_count), (short)(erc_out));
            }
        }

        /// <summary>
        /// Valid setting At '1' mode about the Logic of HOME signal
        /// </summary>
        public override eLogic ORG_Logic
        {
            set
            {
                org_logic = value;
                m_MNet._mym4_set_home_config(m_SwitchCardNo, m_IP, (short)(home_mode), (short)(org_logic), (short)(ez_logic), (short)(ez_count), (short)(erc_out));
            }
        }

        /// <summary>
        /// '1' mode Use the Logic about the HOME signal. only mode2, 3
        /// </summary>
        public override eLogic EZ_Logic
        {
            set
            {
                ez_logic = value;
                m_MNet._mym4_set_home_config(m_SwitchCardNo, m_IP, (short)(home_mode), (short)(org_logic), (short)(ez_logic), (short)(ez_count), (short)(erc_out));
            }
        }

        /// <summary>
        /// Mode1,2,3 EZcount setting value:0 ~ 15 EZ signal detect effective
        /// </summary>
        public override ushort EZ_Count
        {
            set
            {
                ez_count = value;
                // ez_count is narrowed from ushort to short for the call. The 0 to 15 range in the
                // summary is not checked here.
                m_MNet._mym4_set_home_config(m_SwitchCardNo, m_IP, (short)(home_mode), (short)(org_logic), (short)(ez_logic), (short)(ez_count), (short)(erc_out));
            }
        }

        /// <summary>
        /// 0: Disable, 1: During the Home: Output ERC output at mode 1
        /// 2: During the Mode Station1: Output ERC output at mode 2 between HOME and EZPulse
        /// 3: After EZPulse: Output ERC after EZ pulse is input
        /// </summary>
        public override eErcOut ERC_Out
        {
            set
            {
                erc_out = value;
                m_MNet._mym4_set_home_config(m_SwitchCardNo, m_IP, (short)(home_mode), (short)(org_logic), (short)(ez_logic), (short)(ez_count), (short)(erc_out));
            }
        }

        public override int Cmd
        {
            get
            {
                // Queries the controller on every read and returns the refreshed cmd. The return
                // code is not checked.
                m_MNet._mym4_get_command(m_SwitchCardNo, m_IP, ref this.cmd);
                return this.cmd;
            }
            set
            {
                // Writing 0 sets the controller's command value to 0 but leaves the cached cmd as
                // it was. The next get refreshes it anyway.
                if (value == 0)
                {
                    m_MNet._mym4_set_command(m_SwitchCardNo, m_IP, 0);
                }
                else
                {
                    this.cmd = value;
                    m_MNet._mym4_set_command(m_SwitchCardNo, m_IP, this.cmd);
                }
            }
        }
        public override int Pos
        {
            get
            {
                // Each read refreshes pos from the controller; ret keeps the code but the getter
                // does not test it.
                ret = m_MNet._mym4_get_position(m_SwitchCardNo, m_IP, ref this.pos);
                return this.pos;
            }
            set
            {
                if (value == 0)
                {
                    // Only a reset to 0 is checked. A failure is added to MainForm's information
                    // list at index 0, so it appears as the newest entry.
                    if (m_MNet._mym4_set_position(m_SwitchCardNo, m_IP, 0) != 0)
                    {
                        MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, string.Format("Reset Position Error"), MainForm.LII));
                    }
                    // The cached pos becomes 0 even when the reset failed.
                    this.pos = value;
                }
                else
                {
                    // Nonzero positions are cached first and then written, and the return code of
                    // this write is not checked.
                    this.pos = value;
                    m_MNet._mym4_set_position(m_SwitchCardNo, m_IP, this.pos);
                }
                return;
            }
        }
        public override double Speed
        {
            get
            {
                // The cached speed seeds tmp, and Convert.ToUInt32 rounds the double to the
                // nearest integer. The controller reports speed as an unsigned integer, which is
                // widened back to double for the cache and the caller.
                uint tmp = Convert.ToUInt32(this.speed);
                m_MNet._mym4_get_current_speed(m_SwitchCardNo, m_IP, ref tmp);
                this.speed = Convert.ToDouble(tmp);
                return this.speed;
            }
        }
        public override uint IoSts
        {
            get
            {
                // Only 16 status bits come back from the controller. They are widened to uint for
                // the cache and the caller.
                ushort tmp = Convert.ToUInt16(this.iosts);
                m_MNet._mym4_get_io_status(m_SwitchCardNo, m_IP, ref tmp);
                this.iosts = Convert.ToUInt32(tmp);
                return this.iosts;
            }
        }

        public override ushort McSts
        {
            get
            {
                short tmp = Convert.ToInt16(mcsts);
                // motion_done delivers the status as its return value rather than through a ref
                // argument. A negative result counts as a failure and leaves the previous mcsts in
                // place.
                tmp = m_MNet._mym4_motion_done(m_SwitchCardNo, m_IP);
                if (tmp >= 0)
                {
                    this.mcsts = Convert.ToUInt16(tmp);
                }
                return this.mcsts;
            }
        }

        public override int ErSts
        {
            get
            {
                // Error status is latched. The controller is queried only while flag_ErSts is
                // true, and the first nonzero error clears the flag, so later reads return that
                // stored error without any call. Move sets the flag again when it starts a
                // Home_Move.
                if (flag_ErSts == true)
                {
                    uint tmp = Convert.ToUInt32(this.ersts);
                    m_MNet._mym4_check_error(m_SwitchCardNo, m_IP, ref tmp);
                    if (tmp != 0)
                    {
                        flag_ErSts = false;
                    }
                    this.ersts = Convert.ToInt32(tmp);
                }
                return this.ersts;
            }

        }
        #endregion

        #region [method function]

        /// <summary>
        /// Get all status information
        /// </summary>
        /// <param name="Cmd"></param>
        /// <param name="Pos"></param>
        /// <param name="Speed"></param>
        /// <param name="IoSts"></param>
        /// <param name="McSts"></param>
        /// <param name="ErSts"></param>
        public override void AllStatus(ref int Cmd, ref int Pos, ref double Speed, ref uint IoSts, ref ushort McSts, ref int ErSts)
        {
            // Reads all six statuses straight into the caller's variables and does not update the
            // cached fields. The return codes of the command and position reads go to ret but are
            // not checked.
            ret = m_MNet._mym4_get_command(m_SwitchCardNo, m_IP, ref Cmd);
            ret = m_MNet._mym4_get_position(m_SwitchCardNo, m_IP, ref Pos);

            // Unlike the Speed getter, tmp starts at 0 rather than at the cached speed.
            uint tmp = 0;
            m_MNet._mym4_get_current_speed(m_SwitchCardNo, m_IP, ref tmp);
            Speed = Convert.ToDouble(tmp);

            ushort tmp1 = Convert.ToUInt16(iosts);
            m_MNet._mym4_get_io_status(m_SwitchCardNo, m_IP, ref tmp1);
            IoSts = Convert.ToUInt32(tmp1);

            short tmp2 = Convert.ToInt16(mcsts);
            tmp2 = m_MNet._mym4_motion_done(m_SwitchCardNo, m_IP);
            // On a negative motion_done result McSts keeps the value the caller passed in.
            if (tmp2 >= 0)
            {
                McSts = Convert.ToUInt16(tmp2);
            }

            // This path ignores flag_ErSts and reads the error on every call.
            uint tmp3 = Convert.ToUInt32(ersts);
            m_MNet._mym4_check_error(m_SwitchCardNo, m_IP, ref tmp3);
            if (tmp3 != 0)
            {
                // The nonzero error value is written back to the ASIC register, and the caller
                // still receives that same value in ErSts.
                ret = m_MNet._mym4_write_asic_reg(m_SwitchCardNo, m_IP, 0x30, tmp3); // Clear ersts
            }
            ErSts = Convert.ToInt32(tmp3);
        }
        /// <summary>
        /// Initial M4 Motion Card
        /// </summary>
        public override void Init()
        {
            // Each configuration group is pushed once with the cached values, and every return
            // code is summed into ret. The calls run in a fixed order: alarm, INP, ERC, slow-down,
            // latch, limit, pulse input, pulse output, feedback, home, and absolute reference.
            ret += m_MNet._mym4_set_alm(m_SwitchCardNo, m_IP, (short)(alm_logic), (short)(alm_mode));
            ret += m_MNet._mym4_set_inp(m_SwitchCardNo, m_IP, (short)(inp_enable), (short)(inp_logic));
            ret += m_MNet._mym4_set_erc(m_SwitchCardNo, m_IP, (short)(erc_logic), (short)(erc_ontime));
            ret += m_MNet._mym4_set_sd(m_SwitchCardNo, m_IP, (short)(sd_enable), (short)(sd_logic), (short)(sd_ltc), (short)(sd_mode));
            // Latch logic is forced to LowActive before it is sent, replacing any earlier value.
            ltc_logic = eLogic.LowActive;
            ret += m_MNet._mym4_set_ltc_logic(m_SwitchCardNo, m_IP, (short)(ltc_logic));
            // Limit logic is forced to HighActive in the same way before the limit call.
            el_logic = eLogic.HighActive;
            ret += m_MNet._mym4_set_ell(m_SwitchCardNo, m_IP, (short)(el_logic), (short)(el_mode));
            ret += m_MNet._mym4_set_pls_iptmode(m_SwitchCardNo, m_IP, (short)(pls_in_mode), (short)(pls_in_dir));
            ret += m_MNet._mym4_set_pls_outmode(m_SwitchCardNo, m_IP, (short)(pls_out_mode));
            ret += m_MNet._mym4_set_feedback_src(m_SwitchCardNo, m_IP, (short)(pls_in_src));
            // Assigning through the EZ_Logic property sends the home configuration once by itself,
            // and that code is not added to ret. The next line sends the same five values again
            // and counts the result.
            EZ_Logic = eLogic.HighActive;
            ret += m_MNet._mym4_set_home_config(m_SwitchCardNo, m_IP, (short)(home_mode), (short)(org_logic), (short)(ez_logic), (short)(ez_count), (short)(erc_out));
            ret += m_MNet._mym4_set_abs_reference(m_SwitchCardNo, m_IP, (short)(abs_ref));

            // One error box is shown for a nonzero total. It does not say which call failed, and
            // every call has already run by this point.
            if (ret != 0)
            {
                MessageBox.Show("Initial error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Axis stop moving
        /// Including immediately stop and slowdown stop
        /// </summary>
        public override void Stop()
        {
            // base.Stop runs first. Only SdStop and EmgStop then issue a controller stop here, and
            // any other stop_mode leaves the stop to the base call.
            base.Stop();
            if (stop_mode == eStopMode.SdStop)
            {
                // The slow-down stop decelerates over tdec, which is narrowed to float.
                ret = m_MNet._mym4_sd_stop(m_SwitchCardNo, m_IP, (float)tdec);
                if (ret != 0)
                {
                    MessageBox.Show("SlowDown Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                if (stop_mode == eStopMode.EmgStop)
                {
                    // The immediate stop takes no timing argument; a nonzero code shows an error
                    // box.
                    ret = m_MNet._mym4_emg_stop(m_SwitchCardNo, m_IP);
                    if (ret != 0)
                    {
                        MessageBox.Show("Immediately Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// Outter Command to Move Axis according to the set or Dir parameters
        /// </summary>
        /// <param name="Dir"></param>
        /// <returns></returns>
        public override Int16 Move(eDir Dir)
        {

            // A move is started only while flag_move is false. After a failed start, every later
            // call skips this block and returns -1, because this class never clears flag_move; the
            // message further down points the user to Stop.
            if (flag_move == false)//Begin to press btn_Move
            {
                switch (move_mode)
                {
                    case eMoveMode.Relative://relatively
                        // (int)Dir multiplies dist below, so the integer value of the direction
                        // sets the sign of the relative distance. Negative is replaced by
                        // LNegative first, and that value is the one used in the product.
                        if (Dir == eDir.Negative)
                            Dir = eDir.LNegative;

                        ret = m_MNet._mym4_start_tr_move(m_SwitchCardNo, m_IP, (int)Dir * dist,
                            (uint)strvel, (uint)maxvel, (float)tacc, (float)tdec);
                        if (ret != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Relative Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case eMoveMode.Absolute://absolutily
                        int abs_dist = 0;
                        // A positive press goes to the larger of dist and dist2, a negative press
                        // to the smaller. For example, with dist=1000 and dist2=0, Positive goes
                        // to 1000 and Negative goes to 0.
                        if ((dist > dist2) == (Dir == eDir.Positive))
                        {
                            abs_dist = dist;
                        }
                        else
                        {
                            abs_dist = dist2;
                        }
                        // The start velocity, maximum velocity and acceleration and deceleration
                        // times are the same fields every mode uses, narrowed to uint and float.
                        ret = m_MNet._mym4_start_ta_move(m_SwitchCardNo, m_IP, abs_dist, (uint)strvel, (uint)maxvel, (float)tacc, (float)tdec);
                        if (ret != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Absolute Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case eMoveMode.Continuous://Continuous
                        // Dir is passed as its byte value. No deceleration time is given to this
                        // call.
                        ret = m_MNet._mym4_tv_move(m_SwitchCardNo, m_IP, (byte)Dir, (uint)strvel, (uint)maxvel, (float)tacc);
                        if (ret != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Continue Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case eMoveMode.Home_Move://Home Move
                        // flag_ErSts is held false while the home move starts and set true
                        // afterwards, even when the start fails. This makes the ErSts getter query
                        // the controller again.
                        flag_ErSts = false;
                        ret = m_MNet._mym4_home_move(m_SwitchCardNo, m_IP, (byte)Dir, (uint)strvel, (uint)maxvel, (float)tacc);
                        if (ret != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Home Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        flag_ErSts = true;
                        break;

                    case eMoveMode.Home_Escape://Escape the HOME signal
                        ret = m_MNet._mym4_escape_home(m_SwitchCardNo, m_IP, (byte)Dir, (uint)strvel, (uint)maxvel, (float)tacc);
                        if (ret != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Home Escape Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    case eMoveMode.Home_Search://find the HOME signal
                        // Home search passes org_offset in addition to the usual velocity and
                        // acceleration arguments.
                        ret = m_MNet._mym4_home_search(m_SwitchCardNo, m_IP, (byte)(Dir), (uint)strvel, (uint)maxvel, (float)tacc, org_offset);
                        if (ret != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Home Search Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                   
                    case eMoveMode.Jog_Step://Step Jog
                        // Jog cases show a message on failure but leave flag_move alone, so Move
                        // still returns 0 for them.
                        ret = m_MNet._mym4_jog_switch_step(m_SwitchCardNo, m_IP, (byte)sw_logic, sw_steps, (uint)strvel, (uint)maxvel, (float)tacc, (float)tdec);
                        if (ret != 0)
                        {
                            MessageBox.Show("Start Jog Switch Step Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case eMoveMode.Jog_Continue://Jog_Continue
                        ret = m_MNet._mym4_jog_switch_continue(m_SwitchCardNo, m_IP, (byte)sw_logic, (uint)strvel, (uint)maxvel, (float)tacc, (float)tdec);
                        if (ret != 0)
                        {
                            MessageBox.Show("Start Jog Switch Continue Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case eMoveMode.Jog_Pulser://Pulser Step Jog
                        // The pulser direction is 0 for Positive and 1 for any other Dir. step is
                        // the size last chosen by Jog_Status.
                        ret = m_MNet._mym4_jog_pulser_step(m_SwitchCardNo, m_IP, (byte)(Dir == eDir.Positive ? 0 : 1), step, (uint)strvel, (uint)maxvel, (float)tacc, (float)tdec);
                        if (ret != 0)
                        {
                            MessageBox.Show("Start Jog Switch Continue Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Any other mode starts nothing and, while flag_move is false, returns 0.
                    default:
                        break;
                }
                // Shown once per failed start, after the error box of that mode.
                if (flag_move == true)
                {
                    MessageBox.Show("Click \"Stop\" to continue.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // -1 means a start failed now or on an earlier call; 0 means no failure is recorded.
            if (flag_move == true)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Caculate Step
        /// </summary>
        public override Int16 Jog_Status(ref ushort jog_io_sts)
        {
            // A nonzero read result is returned to the caller unchanged, and step keeps its old
            // value.
            ret = m_MNet._mym4_get_jogio_status(m_SwitchCardNo, m_IP, ref jog_io_sts);
            if (ret != 0)
            {
                return ret;
            }
            // The lowest set bit among bits 0 to 2 sets step to 10 raised to that bit index. For
            // jog_io_sts 0b110, bit 1 matches first and step becomes 10; bit 0 alone gives 1 and
            // bit 2 alone gives 100. If none of the three bits is set, step is left unchanged.
            for (int i = 0; i < 3; i++)
            {
                if ((jog_io_sts & (0x1 << i)) == (0x1 << i))
                {
                    step = Convert.ToByte(Math.Pow(10.0, i));
                    break;
                }
            }

            return 0;
        }

        /// <summary>
        /// Outer command reading IO Sts,such as:when home 
        /// </summary>
        public override void Get_Status(ref uint status)
        {
            // The I/O status is read into a local copy and then written back to the caller's
            // status. Convert throws if status is above 65535.
            ushort tmp = Convert.ToUInt16(status);
            m_MNet._mym4_get_io_status(m_SwitchCardNo, m_IP, ref tmp);
            status = Convert.ToUInt32(tmp);
        }

        /// <summary>
        /// Outer command call emergent stop
        /// </summary>
        /// <param name="Enable"></param>
        public override void SET_ERC(bool Enable)
        {
            // The ERC configuration is sent again before the output is switched, so the controller
            // holds the cached erc_logic and erc_ontime at that moment. Only the second call's
            // code stays in ret.
            ret = m_MNet._mym4_set_erc(m_SwitchCardNo, m_IP, (short)(erc_logic), (short)(erc_ontime));
            ret = m_MNet._mym4_set_erc_on(m_SwitchCardNo, m_IP, (short)(Enable == true ? 1 : 0)); // ERC manual OFF
        }
        /// <summary>
        /// Only used for M A/B pulser version of motion controller
        /// </summary>
        /// <param name="flag_p2"></param>
        public override void CheckP2(Boolean flag_p2)
        {
            // No controller call is made; the method only shows a message to the user.
            MessageBox.Show("Not support!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public override short Move_Ratio()
        {
            // m_ratio is passed as is, and the controller's return code goes straight back to the
            // caller.
            return m_MNet._mym4_set_move_ratio(m_SwitchCardNo, m_IP, m_ratio);
        }
        #endregion
    }

    /// <summary>
    /// Class for analog input card containning 8 channel with 12bits resolution
    /// </summary>
    public class A180 : SLAVE
    {
        //channel gain setting
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum eGain
        {
            /// <summary>
            /// The numeric value of each gain is the byte sent to the card, and the item text is
            /// the input range shown for it. X1 at 0 gives ±10.00 V, and each next value halves the
            /// range, down to ±1.25 V at 3.
            /// </summary>
            [DynamicProperty.EnumItem("±10.00V", true, "")] 
            X1 = 0, 
            [DynamicProperty.EnumItem("±5.00V", true, "")] 
            X2 =1, 
            [DynamicProperty.EnumItem("±2.50V", true, "")] 
            X4 = 2, 
            [DynamicProperty.EnumItem("±1.25V", true, "")] 
            X8 = 3
        };
        /// <summary>
        /// Last return code; only the Gain0 setter stores into it.
        /// </summary>
        short ret = 0;
        /// <summary>
        /// Last good reading of each channel. A failed read returns the stored value, so a channel
        /// never read successfully reports 0.0.
        /// </summary>
        double m_Volt0, m_Volt1, m_Volt2, m_Volt3, m_Volt4, m_Volt5, m_Volt6, m_Volt7;
        /// <summary>
        /// Cycle time in milliseconds. The card receives this value minus 2, and Init sends 0,
        /// which matches this default of 2.
        /// </summary>
        byte m_CycleTime = 2;
        /// <summary>
        /// Declare the a gain array with 8 elements
        /// </summary>
        public eGain[] m_Gain = new eGain[8];
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="m"></param>
        /// <param name="no"></param>
        /// <param name="r"></param>
        /// <param name="ip"></param>
        /// <param name="type"></param>
        public A180(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type)
            : base(m, no, r, ip, type)
        {
            Init();
        }

        /// <summary>
        /// Cycle time (2ms ~ 200ms)
        /// </summary>
         [CategoryAttribute("Operation")]
        [DescriptionAttribute("Cycle Time (2ms ~ 200ms)")]
        [BrowsableAttribute(false)]
        public byte CycleTime
        {
            get { return m_CycleTime; }
            set
            {
                // Values 2 to 200 are accepted and sent as value minus 2, so 2 becomes 0 and 200
                // becomes 198. Any other value is ignored with no message, and the old cycle time
                // stays.
                if (value > 1 && value <= 200)
                {
                    m_CycleTime = value;
                    m_MNet.mnet_ai8_set_cycle_time(m_Ring, m_IP, (byte)(m_CycleTime - 2));
                }
            }
        }
        /// <summary>
        /// Gain of the 1st channel
        /// </summary>
        [CategoryAttribute("Operation")]
        [DescriptionAttribute("Gain")]
        public eGain Gain0
        {
            get
            {
                return m_Gain[0];
            }
            set
            {
                m_Gain[0] = value;
                // Each GainN setter caches the gain for channel N and sends its byte value for
                // that channel index.
                ret = m_MNet.mnet_ai8_set_channel_gain(m_Ring, m_IP, 0, (byte)(m_Gain[0]));
            }
        }
        /// <summary>
        /// Gain of the 2nd channel
        /// </summary>
        [CategoryAttribute("Operation")]
        [DescriptionAttribute("Gain")]
        public eGain Gain1
        {
            get
            {
                return m_Gain[1];
            }
            set
            {
                m_Gain[1] = value;
                m_MNet.mnet_ai8_set_channel_gain(m_Ring, m_IP, 1, (byte)(m_Gain[1]));
            }
        }
        /// <summary>
        /// Gain of the 3rd channel
        /// </summary>
        [CategoryAttribute("Operation")]
        [DescriptionAttribute("Gain")]
        public eGain Gain2
        {
            get
            {
                return m_Gain[2];
            }
            set
            {
                m_Gain[2] = value;
                m_MNet.mnet_ai8_set_channel_gain(m_Ring, m_IP, 2, (byte)(m_Gain[2]));
            }
        }
        /// <summary>
        /// Gain of the 4th channel
        /// </summary>
        [CategoryAttribute("Operation")]
        [DescriptionAttribute("Gain")]
        public eGain Gain3
        {
            get
            {
                return m_Gain[3];
            }
            set
            {
                m_Gain[3] = value;
                m_MNet.mnet_ai8_set_channel_gain(m_Ring, m_IP, 3, (byte)(m_Gain[3]));
            }
        }
        /// <summary>
        /// Gain of the 5th channel
        /// </summary>
        [CategoryAttribute("Operation")]
        [DescriptionAttribute("Gain")]
        public eGain Gain4
        {
            get
            {
                return m_Gain[4];
            }
            set
            {
                m_Gain[4] = value;
                m_MNet.mnet_ai8_set_channel_gain(m_Ring, m_IP, 4, (byte)(m_Gain[4]));
            }
        }
        /// <summary>
        /// Gain of the 6th channel
        /// </summary>
        [CategoryAttribute("Operation")]
        [DescriptionAttribute("Gain")]
        public eGain Gain5
        {
            get
            {
                return m_Gain[5];
            }
            set
            {
                m_Gain[5] = value;
                m_MNet.mnet_ai8_set_channel_gain(m_Ring, m_IP, 5, (byte)(m_Gain[5]));
            }
        }
        /// <summary>
        /// Gain of the 7th channel
        /// </summary>
        [CategoryAttribute("Operation")]
        [DescriptionAttribute("Gain")]
        public eGain Gain6
        {
            get
            {
                return m_Gain[6];
            }
            set
            {
                m_Gain[6] = value;
                m_MNet.mnet_ai8_set_channel_gain(m_Ring, m_IP, 6, (byte)(m_Gain[6]));
            }
        }
        /// <summary>
        /// Gain of the 8th channel
        /// </summary>
        [CategoryAttribute("Operation")]
        [DescriptionAttribute("Gain")]
        public eGain Gain7
        {
            get
            {
                return m_Gain[7];
            }
            set
            {
                m_Gain[7] = value;
                m_MNet.mnet_ai8_set_channel_gain(m_Ring, m_IP, 7, (byte)(m_Gain[7]));
            }
        }
        /// <summary>
        /// Function of initializing
        /// </summary>
        public void Init()
        {
            // The card is initialized, and its cycle time is set to code 0, which is 2 ms. Every
            // channel then gets gain 0 (X1) and is enabled, and the device is enabled last. m_Gain
            // starts as all X1, so the cache and the card agree after this runs.
            m_MNet.mnet_ai8_initial(m_Ring, m_IP);
            m_MNet.mnet_ai8_set_cycle_time(m_Ring, m_IP, 0);
            for (ushort i = 0; i < 8; i++)
            {
                m_MNet.mnet_ai8_set_channel_gain(m_Ring, m_IP, i, 0);
                m_MNet.mnet_ai8_enable_channel(m_Ring, m_IP, i, 1);
            }
            m_MNet.mnet_ai8_enable_device(m_Ring, m_IP, 1);
        }
        /// <summary>
        /// Volt. of the 1st channel
        /// </summary>
        [BrowsableAttribute(false)]
        public double Volt0
        {
            get
            {
                double tmp = 0;
                // Each VoltN getter reads channel N on every access and updates the cache only
                // when the call returns 0.
                if (m_MNet.mnet_ai8_get_voltage(m_Ring, m_IP, 0, ref tmp) == 0)
                {
                    m_Volt0 = tmp;
                }
                return m_Volt0;
            }
        }

        /// <summary>
        /// Volt. of the 2nd channel
        /// </summary>
        [BrowsableAttribute(false)]
        public double Volt1
        {
            get
            {
                double tmp = 0;
                if (m_MNet.mnet_ai8_get_voltage(m_Ring, m_IP, 1, ref tmp) == 0)
                {
                    m_Volt1 = tmp;
                }
                return m_Volt1;
            }
        }
        /// <summary>
        /// Volt. of the 3rd channel
        /// </summary>
        [BrowsableAttribute(false)]
        public double Volt2
        {
            get
            {
                double tmp = 0;
                if (m_MNet.mnet_ai8_get_voltage(m_Ring, m_IP, 2, ref tmp) == 0)
                {
                    m_Volt2 = tmp;
                }
                return m_Volt2;
            }
        }
        /// <summary>
        /// Volt. of the 4th channel
        /// </summary>
        [BrowsableAttribute(false)]
        public double Volt3
        {
            get
            {
                double tmp = 0;
                if (m_MNet.mnet_ai8_get_voltage(m_Ring, m_IP, 3, ref tmp) == 0)
                {
                    m_Volt3 = tmp;
                }
                return m_Volt3;
            }
        }
        /// <summary>
        /// Volt. of the 5th channel
        /// </summary>
        [BrowsableAttribute(false)]
        public double Volt4
        {
            get
            {
                double tmp = 0;
                if (m_MNet.mnet_ai8_get_voltage(m_Ring, m_IP, 4, ref tmp) == 0)
                {
                    m_Volt4 = tmp;
                }
                return m_Volt4;
            }
        }
        /// <summary>
        /// Volt. of the 6th channel
        /// </summary>
        [BrowsableAttribute(false)]
        public double Volt5
        {
            get
            {
                double tmp = 0;
                if (m_MNet.mnet_ai8_get_voltage(m_Ring, m_IP, 5, ref tmp) == 0)
                {
                    m_Volt5 = tmp;
                }
                return m_Volt5;
            }
        }
        /// <summary>
        /// Volt. of the 7th channel
        /// </summary>
        [BrowsableAttribute(false)]
        public double Volt6
        {
            get
            {
                double tmp = 0;
                if (m_MNet.mnet_ai8_get_voltage(m_Ring, m_IP, 6, ref tmp) == 0)
                {
                    m_Volt6 = tmp;
                }
                return m_Volt6;
            }
        }
        /// <summary>
        /// Volt. of the 8th channel
        /// </summary>
        [BrowsableAttribute(false)]
        public double Volt7
        {
            get
            {
                double tmp = 0;
                if (m_MNet.mnet_ai8_get_voltage(m_Ring, m_IP, 7, ref tmp) == 0)
                {
                    m_Volt7 = tmp;
                }
                return m_Volt7;
            }
        }
    }

    /// <summary>
    /// Class for analog ouput card with 4 channel
    /// </summary>
    public class A104 : SLAVE
    {
        //channel gain setting
        public enum eCoarseGain
        {
            CG_10V = 0, CG_10V_2564 = 1, CG_10V_5263 = 2
        };
        /// <summary>
        /// Last return code of Init or SetOutput; it is kept in this field only.
        /// </summary>
        short ret = 0;
        /// <summary>
        /// Constructure
        /// </summary>
        /// <param name="m"></param>
        /// <param name="no"></param>
        /// <param name="r"></param>
        /// <param name="ip"></param>
        /// <param name="type"></param>
        public A104(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type)
            : base(m, no, r, ip, type)
        {
            Init();
        }
        /// <summary>
        /// Initial the card
        /// </summary>
        public void Init()
        {
            // Runs once from the constructor, and its return code is stored in ret only.
            ret = m_MNet.mnet_ao4_initial(m_Ring, m_IP);
        }
        /// <summary>
        /// Set output voltage of the specified channe 
        /// </summary>
        /// <param name="ChannelNo"></param>
        /// <param name="Value"></param>
        public void SetOutput(byte ChannelNo, short Value)
        {
            // Value goes to the card as a raw short for the given channel. The result is stored in
            // ret and not returned, so a caller gets no failure code.
            ret = m_MNet.mnet_ao4_set_output(m_Ring, m_IP, ChannelNo, Value);
        }
    }

}
