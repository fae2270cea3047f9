/*
 * Drives one motion axis through the IMNet interface by turning property writes and method calls
 * into m124_* calls addressed by m_IP. Most configuration setters store the new value in a
 * base-class field and then resend a whole group of related fields in one call, such as alarm
 * logic with alarm mode. The constructor runs Init, which pushes every stored group to the device
 * at once. Move picks the start call from move_mode. flag_move latches after a failed start and
 * blocks later starts, and nothing in this class clears it. Status getters query the device and
 * cache what they read in base fields.
 */
using System;
using ElviZa;
using System.ComponentModel;
using System.Windows.Forms;

namespace Motionnet
{
    /// <summary>
    /// Axis subclass whose device calls all go through m_MNet. Most calls are addressed by m_IP;
    /// the repeat-move and ratio calls also use m_Ring and m_AxisNo.
    /// </summary>
    public class M1x1spc : Axis
    {
        /// <summary>
        /// Holds the status code from some device calls. Jog_Status returns it when it is nonzero,
        /// and Get_Status uses it to decide whether to accept a new reading.
        /// </summary>
        private short ret;

        /// <summary>
        /// The last I/O status that Get_Status accepted, so that only changes are reported. It
        /// starts at 0, so a first reading of 0 is never passed to the caller.
        /// </summary>
        private ushort u16status_old;

        /// <summary>
        /// The base constructor stores the interface and addressing. Init then pushes the current
        /// field values before flag_LocalAxis is set.
        /// </summary>
        public M1x1spc(IMNet m, ushort card_no, ushort r, ushort axis_no, eSlaveType type) : base(m, card_no, r, axis_no, type)
        {
            // Init runs inside the constructor, so every field it sends must already hold the
            // value the base constructor gave it.
            this.Init();
            this.flag_LocalAxis = true;
        }

        [Category("Information")]
        [Description("Ring Number")]
        [Browsable(false)]
        public override ushort Ring
        {
            get
            {
                return this.m_Ring;
            }
        }

        public override Axis.eMoveMode MoveMode
        {
            get
            {
                return this.move_mode;
            }
            set
            {
                // Modes whose underlying value is above 5 count as jog modes. Entering one sets
                // flag_Jog and stops any running jog. Leaving jog mode for a mode of 5 or below
                // stops the jog once and clears the flag. Switching from one jog mode to another
                // also calls jog_stop.
                if ((int)value > 5)
                {
                    this.flag_Jog = true;
                    this.ret = this.m_MNet.m124_jog_stop(this.m_IP);
                }
                else if (this.flag_Jog)
                {
                    this.flag_Jog = false;
                    this.ret = this.m_MNet.m124_jog_stop(this.m_IP);
                }
                this.move_mode = value;
            }
        }

        /// <summary>
        /// SwitchLogic and SwitchSteps are only stored here. Move reads them in the Jog_Step and
        /// Jog_Continue modes.
        /// </summary>
        [Browsable(true)]
        public override Axis.eLogic SwitchLogic
        {
            get
            {
                return this.sw_logic;
            }
            set
            {
                this.sw_logic = value;
            }
        }

        [Browsable(true)]
        public override int SwitchSteps
        {
            get
            {
                return this.sw_steps;
            }
            set
            {
                this.sw_steps = value;
            }
        }

        /// <summary>
        /// Alarm logic and alarm mode go to the device together, so each setter resends the stored
        /// value of the other.
        /// </summary>
        public override Axis.eLogic ALM_Logic
        {
            set
            {
                this.alm_logic = value;
                this.m_MNet.m124_set_alm(this.m_IP, (short)this.alm_logic, (short)this.alm_mode);
            }
        }

        public override Axis.eStopMode ALM_Mode
        {
            set
            {
                this.alm_mode = value;
                this.m_MNet.m124_set_alm(this.m_IP, (short)this.alm_logic, (short)this.alm_mode);
            }
        }

        /// <summary>
        /// Enable and logic for the in-position input share one call, so each setter resends both
        /// values.
        /// </summary>
        [Browsable(true)]
        public override Axis.eLogic INP_Logic
        {
            set
            {
                this.inp_logic = value;
                this.m_MNet.m124_set_inp(this.m_IP, (short)this.inp_enable, (short)this.inp_logic);
            }
        }

        public override Axis.eEnable INP_Enable
        {
            set
            {
                this.inp_enable = value;
                this.m_MNet.m124_set_inp(this.m_IP, (short)this.inp_enable, (short)this.inp_logic);
            }
        }

        /// <summary>
        /// ERC logic and on-time go out as a pair. ERC_Off_Time is only stored and never sent by
        /// this class.
        /// </summary>
        public override Axis.eLogic ERC_Logic
        {
            set
            {
                this.erc_logic = value;
                this.m_MNet.m124_set_erc(this.m_IP, (short)this.erc_logic, (short)this.erc_ontime);
            }
        }

        public override Axis.eErcOnTime ERC_On_Time
        {
            set
            {
                this.erc_ontime = value;
                this.m_MNet.m124_set_erc(this.m_IP, (short)this.erc_logic, (short)this.erc_ontime);
            }
        }

        [Browsable(false)]
        public override Axis.eErcOffTime ERC_Off_Time
        {
            set
            {
                this.erc_offtime = value;
            }
        }

        /// <summary>
        /// The four slow-down settings share one call. Changing any of them resends the stored
        /// values of the other three.
        /// </summary>
        public override Axis.eEnable SD_Enable
        {
            set
            {
                this.sd_enable = value;
                this.m_MNet.m124_set_sd(this.m_IP, (short)this.sd_enable, (short)this.sd_logic, (short)this.sd_ltc, (short)this.sd_mode);
            }
        }

        public override Axis.eLogic SD_Logic
        {
            set
            {
                this.sd_logic = value;
                this.m_MNet.m124_set_sd(this.m_IP, (short)this.sd_enable, (short)this.sd_logic, (short)this.sd_ltc, (short)this.sd_mode);
            }
        }

        public override Axis.eSdMode SD_Mode
        {
            set
            {
                this.sd_mode = value;
                this.m_MNet.m124_set_sd(this.m_IP, (short)this.sd_enable, (short)this.sd_logic, (short)this.sd_ltc, (short)this.sd_mode);
            }
        }

        public override Axis.eEnable SD_LTC
        {
            set
            {
                this.sd_ltc = value;
                this.m_MNet.m124_set_sd(this.m_IP, (short)this.sd_enable, (short)this.sd_logic, (short)this.sd_ltc, (short)this.sd_mode);
            }
        }

        /// <summary>
        /// Latch logic has its own single-value call.
        /// </summary>
        public override Axis.eLogic LTC_Logic
        {
            set
            {
                this.ltc_logic = value;
                this.m_MNet.m124_set_ltc_logic(this.m_IP, (short)this.ltc_logic);
            }
        }

        /// <summary>
        /// PCS and CLR logic are stored only; no setting for them reaches the device from this
        /// class.
        /// </summary>
        public override Axis.eLogic PCS_Logic
        {
            set
            {
                this.pcs_logic = value;
            }
        }

        public override Axis.eLogic CLR_Logic
        {
            set
            {
                this.clr_logic = value;
            }
        }

        /// <summary>
        /// EL logic and EL mode are sent together. Init overrides any stored EL logic with
        /// HighActive.
        /// </summary>
        [Browsable(true)]
        public override Axis.eLogic EL_Logic
        {
            get
            {
                return this.el_logic;
            }
            set
            {
                this.el_logic = value;
                this.m_MNet.m124_set_ell(this.m_IP, (short)this.el_logic, (short)this.el_mode);
            }
        }

        [Browsable(true)]
        public override Axis.eStopMode EL_Mode
        {
            get
            {
                return this.el_mode;
            }
            set
            {
                this.el_mode = value;
                this.m_MNet.m124_set_ell(this.m_IP, (short)this.el_logic, (short)this.el_mode);
            }
        }

        /// <summary>
        /// The bool is sent as 1 for true and 0 for false.
        /// </summary>
        public override bool SVON_Enable
        {
            set
            {
                this.svon_enable = value;
                this.m_MNet.m124_set_servo(this.m_IP, (!value) ? ((short)0) : ((short)1));
            }
        }

        /// <summary>
        /// Sent as 1 for true and 0 for false, the same way as SVON_Enable.
        /// </summary>
        public override bool RALM_Enable
        {
            set
            {
                this.ralm_enable = value;
                this.m_MNet.m124_set_ralm(this.m_IP, (!value) ? ((short)0) : ((short)1));
            }
        }

        /// <summary>
        /// Also raises flag_PulseOutMode, which records that an output mode has been set
        /// explicitly.
        /// </summary>
        public override Axis.ePulseOutMode PulseOut_Mode
        {
            set
            {
                this.pls_out_mode = value;
                this.flag_PulseOutMode = true;
                this.m_MNet.m124_set_pls_outmode(this.m_IP, (short)this.pls_out_mode);
            }
        }

        /// <summary>
        /// Sends the feedback source on its own.
        /// </summary>
        public override Axis.ePulseInSrc PulseIn_Source
        {
            set
            {
                this.pls_in_src = value;
                this.m_MNet.m124_set_feedback_src(this.m_IP, (short)this.pls_in_src);
            }
        }

        /// <summary>
        /// Pulse input mode and direction share one call, so each setter resends both values.
        /// </summary>
        public override Axis.ePulseInMode PulseIn_Mode
        {
            set
            {
                this.pls_in_mode = value;
                this.m_MNet.m124_set_pls_iptmode(this.m_IP, (short)this.pls_in_mode, (short)this.pls_in_dir);
            }
        }

        public override Axis.ePulseInDir PulseIn_Dir
        {
            set
            {
                this.pls_in_dir = value;
                this.m_MNet.m124_set_pls_iptmode(this.m_IP, (short)this.pls_in_mode, (short)this.pls_in_dir);
            }
        }

        /// <summary>
        /// Sends the absolute reference on its own.
        /// </summary>
        public override Axis.eAbsRef Abs_Reference
        {
            set
            {
                this.abs_ref = value;
                this.m_MNet.m124_set_abs_reference(this.m_IP, (short)this.abs_ref);
            }
        }

        /// <summary>
        /// The five homing settings (mode, ORG logic, EZ logic, EZ count, ERC out) share one call.
        /// Each of the setters below resends all five from the stored fields.
        /// </summary>
        public override Axis.eHomeMode Home_Mode
        {
            set
            {
                this.home_mode = value;
                this.m_MNet.m124_set_home_config(this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            }
        }

        public override Axis.eLogic ORG_Logic
        {
            set
            {
                this.org_logic = value;
                this.m_MNet.m124_set_home_config(this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            }
        }

        public override Axis.eLogic EZ_Logic
        {
            set
            {
                this.ez_logic = value;
                this.m_MNet.m124_set_home_config(this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            }
        }

        /// <summary>
        /// Values above 32767 wrap to negative when cast to short in the unchecked default context.
        /// </summary>
        public override ushort EZ_Count
        {
            set
            {
                this.ez_count = value;
                this.m_MNet.m124_set_home_config(this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            }
        }

        public override Axis.eErcOut ERC_Out
        {
            set
            {
                this.erc_out = value;
                this.m_MNet.m124_set_home_config(this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            }
        }

        /// <summary>
        /// Each read fetches the device command counter into cmd, so the value is always current
        /// rather than cached.
        /// </summary>
        public override int Cmd
        {
            get
            {
                this.m_MNet.m124_get_command(this.m_IP, ref this.cmd);
                return this.cmd;
            }
            set
            {
                // For zero, the rest command is read into cmd first. The assignment below replaces
                // it, so the device receives the requested value in every case.
                if (value == 0)
                {
                    this.m_MNet.m124_get_rest_command(this.m_IP, ref this.cmd);
                }
                this.cmd = value;
                this.m_MNet.m124_set_command(this.m_IP, this.cmd);
            }
        }

        /// <summary>
        /// Only zero is acted on, which resets the device position and the cache. Any other written
        /// value is ignored, and pos keeps its last read value.
        /// </summary>
        public override int Pos
        {
            get
            {
                this.m_MNet.m124_get_position(this.m_IP, ref this.pos);
                return this.pos;
            }
            set
            {
                if (value == 0)
                {
                    this.m_MNet.m124_set_position(this.m_IP, 0);
                    this.pos = value;
                }
            }
        }

        public override double Speed
        {
            get
            {
                // The cached speed seeds the ref argument. Convert.ToUInt32 rounds to the nearest
                // integer with halves going to even, so 2.5 becomes 2.
                uint value = Convert.ToUInt32(this.speed);
                this.m_MNet.m124_get_current_speed(this.m_IP, ref value);
                this.speed = Convert.ToDouble(value);
                return this.speed;
            }
        }

        public override uint IoSts
        {
            get
            {
                // Convert.ToUInt16 throws OverflowException if the cached iosts exceeds 65535. The
                // device returns 16 bits, which are widened into iosts.
                ushort value = Convert.ToUInt16(this.iosts);
                this.m_MNet.m124_get_io_status(this.m_IP, ref value);
                this.iosts = Convert.ToUInt32(value);
                return this.iosts;
            }
        }

        public override ushort McSts
        {
            get
            {
                // The seeded value is discarded because the return value of m124_motion_done
                // replaces it. A negative return value is an error and keeps the cached status.
                short value = Convert.ToInt16(this.mcsts);
                value = this.m_MNet.m124_motion_done(this.m_IP);
                if (value >= 0)
                    this.mcsts = Convert.ToUInt16(value);
                return this.mcsts;
            }
        }

        /// <summary>
        /// Polling is gated by flag_ErSts. The first nonzero error code read clears the flag, and
        /// later reads return that cached code without querying the device. For example, after
        /// check_error reports 16, ErSts keeps returning 16 until a Home_Move start sets the flag
        /// again.
        /// </summary>
        public override int ErSts
        {
            get
            {
                if (this.flag_ErSts)
                {
                    uint value = Convert.ToUInt32(this.ersts);
                    this.m_MNet.m124_check_error(this.m_IP, ref value);
                    if (value != 0U)
                    {
                        this.flag_ErSts = false;
                    }
                    // Convert.ToInt32 throws OverflowException for codes above int.MaxValue.
                    this.ersts = Convert.ToInt32(value);
                }
                return this.ersts;
            }
        }

        /// <summary>
        /// Reads command, position, speed, I/O, motion and error status in one device call. It then
        /// converts each native type to the type of its out parameter.
        /// </summary>
        public override void AllStatus(ref int Cmd, ref int Pos, ref double Speed, ref uint IoSts, ref ushort McSts, ref int ErSts)
        {
            uint v = 0U;
            ushort v2 = 0;
            short v3 = 0;
            uint v4 = 0U;
            this.m_MNet.m124_get_all_status(this.m_IP, ref Cmd, ref Pos, ref v, ref v2, ref v3, ref v4);
            Speed = Convert.ToDouble(v);
            IoSts = Convert.ToUInt32(v2);
            // A negative motion status makes Convert.ToUInt16 throw OverflowException. The McSts
            // property handles the same case by keeping its cached value.
            McSts = Convert.ToUInt16(v3);
            ErSts = Convert.ToInt32(v4);
            // When the error word is nonzero, that raw word is written back with
            // m124_write_asic_reg.
            if (ErSts != 0)
            {
                this.ret = this.m_MNet.m124_write_asic_reg(this.m_IP, v4);
            }
        }

        /// <summary>
        /// Sends each configuration group in turn using the current field values.
        /// </summary>
        public override void Init()
        {
            this.m_MNet.m124_set_alm(this.m_IP, (short)this.alm_logic, (short)this.alm_mode);
            this.m_MNet.m124_set_inp(this.m_IP, (short)this.inp_enable, (short)this.inp_logic);
            this.m_MNet.m124_set_erc(this.m_IP, (short)this.erc_logic, (short)this.erc_ontime);
            this.m_MNet.m124_set_sd(this.m_IP, (short)this.sd_enable, (short)this.sd_logic, (short)this.sd_ltc, (short)this.sd_mode);
            this.m_MNet.m124_set_ltc_logic(this.m_IP, (short)this.ltc_logic);
            // Assigning through the property already calls m124_set_ell, so the next line sends
            // the same EL settings a second time.
            this.EL_Logic = Axis.eLogic.HighActive;
            this.m_MNet.m124_set_ell(this.m_IP, (short)this.el_logic, (short)this.el_mode);
            this.m_MNet.m124_set_pls_iptmode(this.m_IP, (short)this.pls_in_mode, (short)this.pls_in_dir);
            this.m_MNet.m124_set_pls_outmode(this.m_IP, (short)this.pls_out_mode);
            this.m_MNet.m124_set_feedback_src(this.m_IP, (short)this.pls_in_src);
            this.m_MNet.m124_set_home_config(this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
        }

        /// <summary>
        /// The base Stop runs first. Then the stop mode chooses a slow-down stop using tdec as the
        /// deceleration time, or an immediate stop. Any other stop mode makes no further device
        /// call here.
        /// </summary>
        public override void Stop()
        {
            base.Stop();
            if (this.stop_mode == Axis.eStopMode.SdStop)
            {
                // A nonzero return means the stop request failed; it is reported in a message box
                // only.
                if (this.m_MNet.m124_sd_stop(this.m_IP, (float)this.tdec) != 0)
                {
                    MessageBox.Show("SlowDown Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (this.stop_mode == Axis.eStopMode.EmgStop && this.m_MNet.m124_emg_stop(this.m_IP) != 0)
            {
                MessageBox.Show("Immediately Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns -1 while flag_move is set and 0 otherwise. A start failure in the Relative,
        /// Absolute, Continuous or Home modes sets the flag, so it affects this call and every
        /// later one.
        /// </summary>
        public override short Move(Axis.eDir Dir)
        {
            // Negative is turned into LNegative because the relative move multiplies dist by the
            // direction's integer value. The byte-based calls below turn it back to Negative.
            if (Dir == Axis.eDir.Negative)
            {
                Dir = Axis.eDir.LNegative;
            }
            // No start is attempted while a previous failure is still latched in flag_move.
            if (!this.flag_move)
            {
                if (this.move_mode == Axis.eMoveMode.Relative)
                {
                    // The signed target is (int)Dir * dist. Velocities go through
                    // Convert.ToUInt32, which rounds and throws on negative values.
                    if ((this.ret = this.m_MNet.m124_start_tr_move(this.m_IP, (int)Dir * this.dist, Convert.ToUInt32(this.strvel), Convert.ToUInt32(this.maxvel), (float)this.tacc, (float)this.tdec)) != 0)
                    {
                        this.flag_move = true;
                        MessageBox.Show("Start Relative Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (this.move_mode == Axis.eMoveMode.Absolute)
                {
                    int num = 0;
                    // Absolute target selection: Positive uses the larger of dist and dist2, and
                    // Negative the smaller. For example, with dist = 5000, dist2 = 0 and Dir
                    // Positive the target is 5000, and with Dir Negative it is 0.
                    if ((this.dist > this.dist2) == (Dir == Axis.eDir.Positive))
                    {
                        num = this.dist;
                    }
                    else
                    {
                        num = this.dist2;
                    }
                    if (this.m_MNet.m124_start_ta_move(this.m_IP, num, Convert.ToUInt32(this.strvel), Convert.ToUInt32(this.maxvel), (float)this.tacc, (float)this.tdec) != 0)
                    {
                        this.flag_move = true;
                        MessageBox.Show("Start Absolute Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (this.move_mode == Axis.eMoveMode.Continuous)
                {
                    if (Dir == Axis.eDir.LNegative)
                    {
                        Dir = Axis.eDir.Negative;
                    }
                    // A continuous move is given only an acceleration time; it runs until stopped.
                    if (this.m_MNet.m124_tv_move(this.m_IP, (byte)Dir, Convert.ToUInt32(this.strvel), Convert.ToUInt32(this.maxvel), (float)this.tacc) != 0)
                    {
                        this.flag_move = true;
                        MessageBox.Show("Start Continue Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (this.move_mode == Axis.eMoveMode.Home_Move)
                {
                    if (Dir == Axis.eDir.LNegative)
                    {
                        Dir = Axis.eDir.Negative;
                    }
                    // ErSts polling is suspended while the home move is started and re-enabled
                    // afterwards, even when the start failed. A latched error code is therefore
                    // refreshed on the next ErSts read.
                    this.flag_ErSts = false;
                    if (this.m_MNet.m124_home_move(this.m_IP, (byte)Dir, Convert.ToUInt32(this.strvel), Convert.ToUInt32(this.maxvel), (float)this.tacc) != 0)
                    {
                        this.flag_move = true;
                        MessageBox.Show("Start Home Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    this.flag_ErSts = true;
                }
                else if (this.move_mode == Axis.eMoveMode.Home_Escape)
                {
                    if (Dir == Axis.eDir.LNegative)
                    {
                        Dir = Axis.eDir.Negative;
                    }
                    if (this.m_MNet.m124_escape_home(this.m_IP, (byte)Dir, Convert.ToUInt32(this.strvel), Convert.ToUInt32(this.maxvel), (float)this.tacc) != 0)
                    {
                        this.flag_move = true;
                        MessageBox.Show("Start Home Escape Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (this.move_mode == Axis.eMoveMode.Home_Search)
                {
                    if (Dir == Axis.eDir.LNegative)
                    {
                        Dir = Axis.eDir.Negative;
                    }
                    // Home search also passes org_offset along with the direction and profile.
                    if (this.m_MNet.m124_home_search(this.m_IP, (byte)Dir, Convert.ToUInt32(this.strvel), Convert.ToUInt32(this.maxvel), (float)this.tacc, this.org_offset) != 0)
                    {
                        this.flag_move = true;
                        MessageBox.Show("Start Home Search Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (this.move_mode == Axis.eMoveMode.Jog_Step)
                {
                    // Jog start failures show a message but leave flag_move clear, so later Move
                    // calls are not blocked.
                    if (this.m_MNet.m124_jog_switch_step(this.m_IP, (byte)this.sw_logic, (int)this.sw_steps, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc, (float)this.tdec) != 0)
                    {
                        MessageBox.Show("Start Jog Switch Step Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (this.move_mode == Axis.eMoveMode.Jog_Continue)
                {
                    // Continuous switch jog uses sw_logic and the velocity profile but no step
                    // count.
                    if (this.m_MNet.m124_jog_switch_continue(this.m_IP, (byte)this.sw_logic, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc, (float)this.tdec) != 0)
                    {
                        MessageBox.Show("Start Jog Switch Continue Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (this.move_mode == Axis.eMoveMode.Jog_Pulser && this.m_MNet.m124_jog_pulser_step(this.m_IP, (byte)((Dir != Axis.eDir.Positive) ? 1 : 0), this.step, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc, (float)this.tdec) != 0)
                {
                    // The Jog_Pulser start passes direction 0 for Positive and 1 otherwise. It
                    // uses the step size that Jog_Status last chose.
                    MessageBox.Show("Start Jog Switch Continue Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // The flag can only have been set during this call, because the block is entered
                // only when it was clear.
                if(this.flag_move)
                {
                    MessageBox.Show("Click \"Stop\" to continue.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            if (this.flag_move)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns the device status code when the read fails, and leaves step unchanged in that
        /// case.
        /// </summary>
        public override short Jog_Status(ref ushort jog_io_sts)
        {
            if ((this.ret = this.m_MNet.m124_get_jogio_status(this.m_IP, ref jog_io_sts)) != 0)
            {
                return this.ret;
            }
            // The lowest set bit among bits 0 to 2 sets step to 10 to the power of that bit. For
            // example, jog_io_sts = 6 (bits 1 and 2) stops at bit 1 and gives step 10. If none of
            // those bits is set, step keeps its old value.
            for (int i = 0; i < 3; i++)
            {
                if ((jog_io_sts & (ushort)(1 << i)) == (ushort)(1 << i))
                {
                    this.step = Convert.ToByte(Math.Pow(10.0, (double)i));
                    break;
                }
            }
            return 0;
        }

        /// <summary>
        /// status is written only when the read succeeded and the value differs from the last
        /// accepted one; otherwise the caller's value is left untouched. For example, with the old
        /// value 0, a reading of 4 sets status to 4, and a repeat reading of 4 changes nothing.
        /// </summary>
        public override void Get_Status(ref uint status)
        {
            ushort num = 0;
            this.ret = this.m_MNet.m124_get_io_status(this.m_IP, ref num);
            if (this.u16status_old != num && this.ret == 0)
            {
                this.u16status_old = num;
                status = Convert.ToUInt32(num);
            }
        }

        public override void SET_ERC(bool Enable)
        {
            // ERC logic and on-time are resent before the ERC output is switched, so the switch
            // uses the stored settings.
            this.ret = this.m_MNet.m124_set_erc(this.m_IP, (short)this.erc_logic, (short)this.erc_ontime);
            this.ret = this.m_MNet.m124_set_erc_on(this.m_IP, (!Enable) ? ((short)0) : ((short)1));
        }

        /// <summary>
        /// Shows an information message only; flag_p2 is not used.
        /// </summary>
        public override void CheckP2(bool flag_p2)
        {
            MessageBox.Show("Not support now!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Hands the full motion profile, addressing and interval to Axis_Repeat_Move, with 2 as
        /// the leading argument. RepeatHalt passes the same leading argument.
        /// </summary>
        public override short RepeatMove(byte Dir, int Interval)
        {
            return this.m_MNet.Axis_Repeat_Move(2, Dir, (byte)this.vel_profile, (byte)this.move_mode, this.m_Ring, this.m_IP, this.m_AxisNo, Interval, this.dist, this.dist2, this.strvel, this.maxvel, this.tacc, this.tdec, this.svacc, this.svdec);
        }

        public override void RepeatHalt()
        {
            this.m_MNet.Axis_Repeat_Stop(2, this.m_Ring, this.m_IP, this.m_AxisNo);
        }

        /// <summary>
        /// Addressed by m_AxisNo rather than m_IP, with the stored m_ratio. The device status code
        /// is returned unchanged.
        /// </summary>
        public override short Move_Ratio()
        {
            return this.m_MNet.m124_set_move_ratio(this.m_AxisNo, this.m_ratio);
        }
    }
}
