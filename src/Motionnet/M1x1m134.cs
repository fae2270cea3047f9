/*
 * Drives one axis of a motion module through the IMNet interface. Property setters either only
 * cache a value, or cache it and push it to the module with the matching _m134 call. Status
 * getters read current values back from the module. The constructor runs Init, which reads the
 * module version and writes the alarm, slow-down, limit, pulse and reference settings from the
 * cached fields. Move starts relative, absolute, continuous or home motion according to Move_Mode,
 * using the cached distances, speeds and times, and Stop ends motion according to stop_mode.
 * AutoTrigger sets up, starts and stops position compare output from the compare properties, and
 * failures are mostly reported with message boxes.
 */
using System;
using System.Text;
using ElviZa;
using System.Windows.Forms;
using System.ComponentModel;

namespace Motionnet
{
    /// <summary>
    /// Every per-axis module call in this class passes m_SwitchCardNo together with m_IP to pick
    /// the card and the axis module.
    /// </summary>
    public class M1x1m134: Axis
    {
        /// <summary>
        /// Holds the result code of the most recent module call that stores it. Init uses it as a
        /// running sum of codes, and AutoTrigger and Move_Ratio return it.
        /// </summary>
        private short ret;
        /// <summary>
        /// Set once in Init from _m134_get_cpld_version and exposed read-only through Version.
        /// </summary>
        public ushort m_Ver;

        /// <summary>
        /// Init runs inside the constructor, so building the object already sends configuration to
        /// the module and can show the "Initial error!!" box. Afterwards card_no is stored as the
        /// switch card number and the axis is flagged as local.
        /// </summary>
        public M1x1m134(IMNet m, ushort card_no, ushort r, ushort axis_no, eSlaveType type)
            : base(m, card_no, r, axis_no, type)
        {
            Init();
            m_SwitchCardNo = card_no;
            flag_LocalAxis = true;
        }
        #region Public method
        #region static property
        /// <summary>
        /// The Category, Description and Browsable attributes control how these properties appear
        /// in a PropertyGrid. Browsable(false) hides a property there but leaves it usable from
        /// code.
        /// </summary>
        [Category("Information"), Description("Card Number"), Browsable(true)]
        public override ushort SwitchCardNo
        {
            get
            {
                return (m_SwitchCardNo);
            }
        }
        [Category("Information"), Description("Ring Number"), Browsable(false)]
        public override ushort Ring
        {
            get
            {
                return (m_Ring);
            }
        }
        /// <summary>
        /// Returns the version read by Init; it is not re-read from the module on each get.
        /// </summary>
        [Category("Information"), Description("Module Version"), Browsable(true)]
        public ushort Version
        {
            get
            {
                return (m_Ver);
            }
        }

        /// <summary>
        /// Only caches m_movemode. Move reads it to choose the kind of motion, so a change takes
        /// effect on the next Move call.
        /// </summary>
        [Browsable(true)]
        public override mMoveMode Move_Mode
        {
            get
            {
                return m_movemode;
            }
            set
            {
                m_movemode = value;
            }
        }
        /// <summary>
        /// Hidden and only cached; Move switches on Move_Mode, not on this value.
        /// </summary>
        [Browsable(false)]
        public override eMoveMode MoveMode
        {
            get
            {
                return (move_mode);
            }
            set
            {
                move_mode = value;
            }
        }
        #endregion
        #region AXIS property
        #region ALARM
        /// <summary>
        /// Each alarm setter stores its own half and resends both alm_logic and alm_mode, because
        /// the module call takes the pair together. The returned code is not kept.
        /// </summary>
        public override eLogic ALM_Logic
        {
            set
            {
                alm_logic = value;
                m_MNet._m134_set_alm(m_SwitchCardNo, m_IP, (short)alm_logic, (short)alm_mode);
            }
        }
        public override eStopMode ALM_Mode
        {
            set
            {
                alm_mode = value;
                m_MNet._m134_set_alm(m_SwitchCardNo, m_IP, (short)alm_logic, (short)alm_mode);
            }
        }
        /// <summary>
        /// The hidden INP and ERC setters below only cache their values; this class makes no module
        /// call for them.
        /// </summary>
        [Browsable(false)]
        public override eLogic INP_Logic
        {
            get
            {
                return (inp_logic);
            }
            set
            {
                inp_logic = value;
            }
        }
        [Browsable(false)]
        public override eEnable INP_Enable
        {
            get
            {
                return (inp_enable);
            }
            set
            {
                inp_enable = value;
            }
        }

        #endregion
        #region ERC
        [Browsable(false)]
        public override eLogic ERC_Logic
        {
            get
            {
                return (erc_logic);
            }
            set
            {
                erc_logic = value;
            }
        }
        [Browsable(false)]
        public override eErcOnTime ERC_On_Time
        {
            get
            {
                return (erc_ontime);
            }
            set
            {
                erc_ontime = value;
            }
        }
        [Browsable(false)]
        public override eErcOffTime ERC_Off_Time
        {
            get
            {
                return (erc_offtime);
            }
            set
            {
                erc_offtime = value;
            }
        }
        #endregion
        #region SLOWDOWN
        /// <summary>
        /// On change only the enable flag is sent, with 0 in the three other slots. Init instead
        /// sends sd_logic, sd_ltc and sd_mode from the cache.
        /// </summary>
        public override eEnable SD_Enable
        {
            set
            {
                sd_enable = value;
                ret = m_MNet._m134_set_sd(m_SwitchCardNo, m_IP, (short)sd_enable, 0, 0, 0);
            }
        }
        [Browsable(false)]
        public override eLogic SD_Logic
        {
            get
            {
                return (sd_logic);
            }
            set
            {
                sd_logic = value;
            }
        }
        [Browsable(false)]
        public override eSdMode SD_Mode
        {
            get
            {
                return (sd_mode);
            }
            set
            {
                sd_mode = value;
            }
        }
        [Browsable(false)]
        public override eEnable SD_LTC
        {
            get
            {
                return (sd_ltc);
            }
            set
            {
                sd_ltc = value;
            }
        }
        #endregion
        #region LIMIT
        [Browsable(false)]
        public override eLogic LTC_Logic
        {
            get
            {
                return (ltc_logic);
            }
            set
            {
                ltc_logic = value;
            }
        }
        /// <summary>
        /// Like the alarm pair, each limit setter resends both el_logic and el_mode. Init forces
        /// el_logic to HighActive before its first send.
        /// </summary>
        [Browsable(true)]
        public override eLogic EL_Logic
        {
            get
            {
                return (el_logic);
            }
            set
            {
                el_logic = value;
                ret = m_MNet._m134_set_ell(m_SwitchCardNo, m_IP, (short)el_logic, (short)el_mode);
            }
        }
        [Browsable(true)]
        public override eStopMode EL_Mode
        {
            get
            {
                return (el_mode);
            }
            set
            {
                el_mode = value;
                ret = m_MNet._m134_set_ell(m_SwitchCardNo, m_IP, (short)el_logic, (short)el_mode);
            }
        }
        #endregion
        #region SERVO
        /// <summary>
        /// The servo and remote-alarm setters map true to 1 and false to 0 before sending, and
        /// discard the returned code.
        /// </summary>
        public override bool SVON_Enable
        {
            set
            {
                svon_enable = value;
                m_MNet._m134_set_servo(m_SwitchCardNo, m_IP, (short)((value == true) ? 1 : 0));
            }
        }
        public override bool RALM_Enable
        {
            set
            {
                ralm_enable = value;
                m_MNet._m134_set_ralm(m_SwitchCardNo, m_IP, (short)((value == true) ? 1 : 0));
            }
        }
        #endregion
        #region PULSE
        [Browsable(false)]
        public override ePulseOutMode PulseOut_Mode
        {
            get
            {
                return (pls_out_mode);
            }
            set
            {
                pls_out_mode = value;
            }
        }
        [Browsable(false)]
        public override ePulseInSrc PulseIn_Source
        {
            get
            {
                return (pls_in_src);
            }
            set
            {
                pls_in_src = value;
            }
        }
        /// <summary>
        /// The e-typed and m-typed pulse-input mode properties both send their own mode with the
        /// current pls_in_dir, so whichever was set last decides the module's input mode.
        /// </summary>
        [Browsable(true)]
        public override ePulseInMode PulseIn_Mode
        {
            get
            {
                return (pls_in_mode);
            }
            set
            {
                pls_in_mode = value;
                ret = m_MNet._m134_set_pls_iptmode(m_SwitchCardNo, m_IP, (short)pls_in_mode, (short)pls_in_dir);
            }
        }

        /// <summary>
        /// Visible in the grid, unlike PulseOut_Mode above, and the only output-mode property that
        /// reaches the module.
        /// </summary>
        [Browsable(true)]
        public override mPulseOutMode Pulse_Out_Mode
        {
            get
            {
                return (_pls_out_mode);
            }
            set
            {
                _pls_out_mode = value;
                // flag_PulseOutMode records that the output mode was set explicitly. It is raised
                // before the module call, so it is set even when that call fails.
                flag_PulseOutMode = true;
                ret = m_MNet._m134_set_pls_outmode(m_SwitchCardNo, m_IP, (short)_pls_out_mode);
                Console.WriteLine(string.Format("Set Pulse Out Mode:{0}", _pls_out_mode));
            }
        }
        /// <summary>
        /// Sends the feedback source immediately; its result code is not stored.
        /// </summary>
        [Browsable(true)]
        public override mPulseInSrc Pulse_In_Source
        {
            get
            {
                return (_pls_in_src);
            }
            set
            {
                _pls_in_src = value;
                m_MNet._m134_set_feedback_src(m_SwitchCardNo, m_IP, (short)_pls_in_src);
            }
        }
        [Browsable(false)]
        public override mPulseInMode Pulse_In_Mode
        {
            get
            {
                return (_pls_in_mode);
            }
            set
            {
                _pls_in_mode = value;
                ret = m_MNet._m134_set_pls_iptmode(m_SwitchCardNo, m_IP, (short)_pls_in_mode, (short)pls_in_dir);

                Console.WriteLine(string.Format("Set Pulse in Mode:{0}", _pls_in_mode));
            }
        }
        /// <summary>
        /// Resends pls_in_mode together with the new direction, since one module call sets both at
        /// once.
        /// </summary>
        public override ePulseInDir PulseIn_Dir
        {
            get
            {
                return (pls_in_dir);
            }
            set
            {
                pls_in_dir = value;
                ret = m_MNet._m134_set_pls_iptmode(m_SwitchCardNo, m_IP, (short)pls_in_mode, (short)pls_in_dir);
            }
        }
        #endregion
        #region ABS-REF
        [Browsable(false)]
        public override eAbsRef Abs_Reference
        {
            get
            {
                return (abs_ref);
            }
            set
            {
                abs_ref = value;
            }
        }
        /// <summary>
        /// Only this visible m-typed reference is sent when it changes; Init sends the hidden
        /// abs_ref instead.
        /// </summary>
        [Browsable(true)]
        public override mAbsRef _Abs_Reference
        {
            get
            {
                return (_abs_ref);
            }
            set
            {
                _abs_ref = value;
                ret = m_MNet._m134_set_abs_reference(m_SwitchCardNo, m_IP, (short)_abs_ref);
            }
        }
        #endregion
        #region HOME-RETURN
        /// <summary>
        /// The hidden home-return settings are only cached; the home move in Move sends only the
        /// direction, speeds and acceleration time.
        /// </summary>
        [Browsable(false)]
        public override eHomeMode Home_Mode
        {
            get
            {
                return (home_mode);
            }
            set
            {
                home_mode = value;
            }
        }
        [Browsable(false)]
        public override eLogic ORG_Logic
        {
            get
            {
                return (org_logic);
            }
            set
            {
                org_logic = value;
            }
        }
        [Browsable(false)]
        public override eLogic EZ_Logic
        {
            get
            {
                return (ez_logic);
            }
            set
            {
                ez_logic = value;
            }
        }
        [Browsable(false)]
        public override ushort EZ_Count
        {
            get
            {
                return (ez_count);
            }
            set
            {
                ez_count = value;
            }
        }
        #endregion
        #region OTHER
        [Browsable(false)]
        public override eErcOut ERC_Out
        {
            get
            {
                return (erc_out);
            }
            set
            {
                erc_out = value;
            }
        }

        /// <summary>
        /// The compare settings from here down to FIFO are plain cached values. AutoTrigger reads
        /// them when it sets up compare output.
        /// </summary>
        [Browsable(true)]
        public override eSrcAxisNo SourceAxis
        {
            get
            {
                return (m_SrcAxisNo);
            }
            set
            {
                m_SrcAxisNo = value;
            }
        }

        [Browsable(true)]
        public override Int32 StartPosition
        {
            get
            {
                return (m_StartPos);
            }
            set
            {
                m_StartPos = value;
            }
        }
        [Browsable(true)]
        public override Int32 CompareInterval
        {
            get
            {
                return (m_Interval);
            }
            set
            {
                m_Interval = value;
            }
        }
        [Browsable(true)]
        public override ushort CompareCount
        {
            get
            {
                return (m_CCount);
            }
            set
            {
                m_CCount = value;
            }
        }
        [Browsable(true)]
        public override ushort Width
        {
            get
            {
                return (m_Width);
            }
            set
            {
                m_Width = value;
            }
        }
        [Browsable(true)]
        public override eLogic Level
        {
            get
            {
                return (m_Level);
            }
            set
            {
                m_Level = value;
            }
        }

        [Browsable(true)]
        public override eEnable FIFO
        {
            get
            {
                return (m_FIFO);
            }
            set
            {
                m_FIFO = value;
            }
        }
        #endregion
        #endregion
        #region status-function
        public override int Cmd
        {

            // Reads the command count from the module on every get, so the cached cmd serves only
            // as the ref target.
            get
            {
                m_MNet._m134_get_command(m_SwitchCardNo, m_IP, ref cmd);
                return (cmd);
            }
            set
            {
                // Zero is written without updating the cached cmd, unlike other values; the next
                // get overwrites the cache anyway.
                if (value == 0)
                {
                    m_MNet._m134_set_command(m_SwitchCardNo, m_IP, 0);
                }
                else
                {
                    cmd = value;
                    m_MNet._m134_set_command(m_SwitchCardNo, m_IP, cmd);
                }
            }

        }

        public override int Pos
        {
            get
            {
                ret = m_MNet._m134_get_position(m_SwitchCardNo, m_IP, ref pos);
                return (pos);
            }
            // Only the zero case checks the result. A failed reset adds "Reset Position Error" to
            // the main form's information list, and pos becomes 0 either way. A non-zero value is
            // sent without checking.
            set
            {
                if (value == 0)
                {
                    if ((ret = m_MNet._m134_set_position(m_SwitchCardNo, m_IP, 0)) != (short)PCE_M134.ErrCode.ERR_NoError)
                    {
                        MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0,string.Format("Reset Position Error"), MainForm.LII));
                    }
                    pos = value;
                }
                else
                {
                    pos = value;
                    m_MNet._m134_set_position(m_SwitchCardNo, m_IP, pos);
                }
            }
        }
        public override double Speed
        {
            get
            {
                // The previous speed seeds vel before the read. Convert.ToUInt32 rounds the double
                // and throws OverflowException for a negative or too-large value.
                UInt32 vel = Convert.ToUInt32(speed);
                m_MNet._m134_get_current_speed(m_SwitchCardNo, m_IP, ref vel);
                speed = Convert.ToDouble(vel);
                return (speed);

            }
        }
        public override UInt32 IoSts
        {
            get
            {
                // Only 16 status bits are read. The cached value is narrowed before the call and
                // widened after it, so a cached value above 65535 would make Convert.ToUInt16
                // throw.
                UInt16 iosts = Convert.ToUInt16(this.iosts);
                m_MNet._m134_get_io_status(m_SwitchCardNo, m_IP, ref iosts);
                this.iosts = Convert.ToUInt32(iosts);
                return (this.iosts);
            }
        }
        public override UInt16 McSts
        {
            get
            {
                Int16 mcsts = Convert.ToInt16(this.mcsts);
                // The value from motion_done replaces the cached status. A negative result is an
                // error and keeps the cached status, as in AllStatus.
                mcsts = m_MNet._m134_motion_done(m_SwitchCardNo, m_IP);
                if (mcsts >= 0)
                    this.mcsts = Convert.ToUInt16(mcsts);
                return (this.mcsts);

            }
        }


        public override int ErSts
        {
            // No module read happens here; the cached ersts is returned. While flag_ErSts is set,
            // the first non-zero value clears the flag. Move sets the flag again after starting a
            // home move.
            get
            {
                if (flag_ErSts)
                {
                    UInt32 ersts = Convert.ToUInt32(this.ersts);
                    if (ersts != 0)
                    {

                        flag_ErSts = false;
                    }
                    this.ersts = Convert.ToInt32(ersts);
                }
                return (this.ersts);
            }

        }
        public override int Encoder
        {
            get
            {
                // On success the compare encoder position is returned. On failure the non-zero
                // error code is returned in its place.
                if ((ret = m_MNet._m134_get_auto_compare_encoder(m_SwitchCardNo, m_IP, ref encoder)) == (short)PCE_M134.ErrCode.ERR_NoError)
                {
                    return encoder;
                }
                else
                {
                    return ret;
                }

            }
            set
            {
                // Writes the value into the compare encoder counter. AutoTrigger type 1 also
                // zeroes this counter before it starts compare.
                encoder = value;
                ret = m_MNet._m134_set_auto_compare_encoder(m_SwitchCardNo, m_IP, encoder);
            }
        }
        #endregion

        /// <summary>
        /// Fills all six status values in one call. Cmd and Pos come straight from the module,
        /// speed is read into a fresh zero, and I/O status is read into the low 16 bits. ErSts is
        /// copied from the cache without any module read.
        /// </summary>
        public override void AllStatus(ref int Cmd, ref int Pos, ref double Speed, ref UInt32 IoSts, ref UInt16 McSts, ref Int32 ErSts)
        {
            ret = m_MNet._m134_get_command(m_SwitchCardNo, m_IP, ref Cmd);
            ret = m_MNet._m134_get_position(m_SwitchCardNo, m_IP, ref Pos);

            UInt32 vel = 0;
            m_MNet._m134_get_current_speed(m_SwitchCardNo, m_IP, ref vel);
            Speed = Convert.ToDouble(vel);

            UInt16 iosts = Convert.ToUInt16(this.iosts);
            UInt16 elp = 0, elm = 0;
            ret = m_MNet._m134_get_io_status(m_SwitchCardNo, m_IP,ref iosts);
            IoSts = Convert.ToUInt32(iosts);
            // elp and elm are always zero here, so bits 16 and 17 of IoSts are always clear.
            // Only the low 16 bits carry module I/O status.
            IoSts = IoSts | (UInt32)((UInt32)elp << 16) | (UInt32)((UInt32)elm << 17);

            // If motion_done returns a negative error code, McSts keeps whatever value the caller
            // passed in.
            Int16 mcsts = Convert.ToInt16(this.mcsts);
            mcsts = m_MNet._m134_motion_done(m_SwitchCardNo, m_IP);
            if (mcsts >= 0)
            {
                McSts = Convert.ToUInt16(mcsts);
            }

            UInt32 ersts = Convert.ToUInt32(this.ersts);
            ErSts = Convert.ToInt32(ersts);

        }
        /// <summary>
        /// Module result codes are summed into ret so that one check at the end reports any
        /// failure. Example: if every call returns 0 except set_pls_iptmode, which returns -20, the
        /// total is -20 at the first check and is cleared to 0.
        /// </summary>
        public override void Init()
        {

            UInt16 ver = 0;
            ret += m_MNet._m134_get_cpld_version(m_SwitchCardNo, ref ver);
            m_Ver = ver;
            ret += m_MNet._m134_set_alm(m_SwitchCardNo, m_IP, (short)alm_logic, (short)alm_mode);
            ret += m_MNet._m134_set_sd(m_SwitchCardNo, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode);
            el_logic = eLogic.HighActive;
            ret += m_MNet._m134_set_ell(m_SwitchCardNo, m_IP, (short)el_logic, (short)el_mode);
            ret += m_MNet._m134_set_pls_iptmode(m_SwitchCardNo, m_IP, (short)pls_in_mode, (short)pls_in_dir);

            // Only a running total of exactly -20 is cleared here. Any other non-zero total
            // carries on and ends in the error box.
            if (ret == -20)
            {
                ret = 0;//m134_set_pls_iptmode ERR_NoSupportFunc= -20
            }

            ret += m_MNet._m134_set_pls_outmode(m_SwitchCardNo,m_IP,(short)_pls_out_mode);
            ret += m_MNet._m134_set_feedback_src(m_SwitchCardNo,m_IP,(short)_pls_in_src);

            // The second -20 check works the same way for the output-mode and feedback-source
            // calls just above.
            if (ret == -20)
            {
                ret = 0;
            }
            
            // Goes through the EZ_Logic property, which only caches the value; no module call is
            // made for it.
            EZ_Logic = eLogic.HighActive;
            ret += m_MNet._m134_set_abs_reference(m_SwitchCardNo, m_IP, (short)abs_ref);

            if (ret != (short)PCE_M134.ErrCode.ERR_NoError)
            {
                MessageBox.Show("Initial error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        /// <summary>
        /// base.Stop runs first. Then sd_stop is sent with tdec, or emg_stop is sent, according to
        /// stop_mode. Any other stop_mode sends no stop command here.
        /// </summary>
        public override void Stop()
        {
            base.Stop();
            if (stop_mode == eStopMode.SdStop)
            {
                if (m_MNet._m134_sd_stop(m_SwitchCardNo, m_IP, (float)tdec) != (short)PCE_M134.ErrCode.ERR_NoError)
                {
                    MessageBox.Show("SlowDown Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (stop_mode == eStopMode.EmgStop)
            {
                if (m_MNet._m134_emg_stop(m_SwitchCardNo,m_IP) != (short)PCE_M134.ErrCode.ERR_NoError)
                {
                    MessageBox.Show("Immediately Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// While flag_move is set, no motion is started and -1 is returned. A failed start sets
        /// flag_move and shows the error, then the hint to click Stop. Later calls keep returning
        /// -1 until something clears flag_move.
        /// </summary>
        public override short Move(eDir Dir)
        {

            if (!flag_move)
            {
                switch (m_movemode)
                {
                    case mMoveMode.Relative:
                        // Negative is replaced by LNegative before the enum's numeric value is
                        // multiplied with dist to form the distance that is sent.
                        if (Dir == eDir.Negative)
                        {
                            Dir = eDir.LNegative;
                        }
                        if (m_MNet._m134_start_tr_move(m_SwitchCardNo, m_IP, (int)Dir * dist, (UInt32)strvel, (UInt32)maxvel, (float)tacc, (float)tdec) != (short)PCE_M134.ErrCode.ERR_NoError)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Relative Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }

                        break;
                    case mMoveMode.Absolute:
                        // Example: dist 1000 and dist2 200 give 1000 for Positive and 200 for
                        // Negative. When the two are equal, the same value is sent either way.
                        int tempDist = 0;
                        // A positive request moves to the larger of dist and dist2, a negative one
                        // to the smaller.
                        if ((dist > dist2) == (Dir == eDir.Positive))
                        {
                            tempDist = dist;
                        }
                        else
                        {
                            tempDist = dist2;
                        }
                        if (m_MNet._m134_start_ta_move(m_SwitchCardNo, m_IP, tempDist, (UInt32)strvel, (UInt32)maxvel, (float)tacc, (float)tdec) != (short)PCE_M134.ErrCode.ERR_NoError)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Absolute Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case mMoveMode.Continuous:
                        // Continuous and home moves pass the direction as a byte and send only
                        // start speed, maximum speed and acceleration time; no distance or
                        // deceleration is sent.
                        if (m_MNet._m134_tv_move(m_SwitchCardNo, m_IP, (Byte)Dir, (UInt32)strvel, (UInt32)maxvel, (float)tacc) != (short)PCE_M134.ErrCode.ERR_NoError)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Continue Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case mMoveMode.Home_Move:
                        // flag_ErSts is held false while the home move starts. It is raised
                        // afterwards whether or not the start succeeded, so ErSts resumes watching
                        // the cached error status.
                        flag_ErSts = false;
                        if (m_MNet._m134_home_move(m_SwitchCardNo, m_IP, (Byte)Dir, (UInt32)strvel, (UInt32)maxvel, (float)tacc) != (short)PCE_M134.ErrCode.ERR_NoError)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Home Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        flag_ErSts = true;
                        break;
                }
                if (flag_move == true)
                {
                    MessageBox.Show("Click \"Stop\" to continue.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            if (flag_move == true){
                return (-1);
            }
            return (0);
        }
        public override void Get_Status(ref uint status)
        {
            // The caller's status is narrowed to 16 bits to seed the read, so a value above 65535
            // throws OverflowException before the module is read. The result comes back widened.
            UInt16 iosts = Convert.ToUInt16(status);
            m_MNet._m134_get_io_status(m_SwitchCardNo, m_IP, ref iosts);
            status = Convert.ToUInt32(iosts);
        }

        /// <summary>
        /// Always returns 0 and leaves jog_io_sts as passed.
        /// </summary>
        public override short Jog_Status(ref ushort jog_io_sts)
        {
            return 0;
        }

        public override void SET_ERC(bool Enable)
        {
            // Maps Enable to 1 or 0 and keeps the module's code in ret.
            ret = m_MNet._m134_set_erc_on(m_SwitchCardNo, m_IP, (short)(Enable ? 1 : 0));
        }

        public override void CheckP2(bool flag_p2)
        {
        }

        /// <summary>
        /// Type 0 sends the trigger level and width and forces one output. Type 1 sets up and
        /// starts compare output, and type 2 calls start_auto_compare with 0. Any other value
        /// returns 0 without a module call. In every case the first failing module call returns its
        /// code at once.
        /// </summary>
        public override Int16 AutoTrigger(int Type)
        {
            #region Switch
            switch (Type)
            {
                case 0:
                    if ((ret = m_MNet._m134_set_auto_compare_trigger(m_SwitchCardNo, m_IP, (ushort)Level, Width)) != (short)PCE_M134.ErrCode.ERR_NoError)
                    {
                        return (ret);
                    }
                    if ((ret = m_MNet._m134_force_trigger_output(m_SwitchCardNo, m_IP)) != (short)PCE_M134.ErrCode.ERR_NoError)
                    {
                        return (ret);
                    }
                    break;
                case 1:
                    // Direction is 0 for a negative interval and 1 otherwise, and the same byte is
                    // used as the compare mode.
                    byte AutoCompareMode, direction;
                    if (CompareInterval < 0)
                    {
                        direction = 0;
                    }
                    else
                    {
                        direction = 1;
                    }
                    AutoCompareMode = direction;
                    double VelMax, Period, HitTime;
                    VelMax = MaxVel / Math.Abs(CompareInterval);
                    // Period is the absolute interval divided by MaxVel, times 1000000. Example:
                    // interval 20000 and MaxVel 10000 give 2 × 1000000 = 2000000.
                    Period = (Math.Abs(CompareInterval)) / MaxVel * 1000000;
                    HitTime = Period * CompareCount;
                    // A Width not below Period only shows a warning. Nothing is sent, compare is
                    // not started, and the method returns 0.
                    if (Width >= Period)
                    {
                        MessageBox.Show(string.Format("Warning! Width{0} should be less than Period{1}.", Width, Period));
                    }
                    else
                    {
                        // Setup order: zero the compare encoder, choose the source axis, and set
                        // level and width. In non-FIFO mode the function and table are loaded
                        // next, and compare is started last.
                        if ((ret = m_MNet._m134_set_auto_compare_encoder(m_SwitchCardNo, m_IP, 0)) != (short)PCE_M134.ErrCode.ERR_NoError)
                        {
                            return (ret);
                        }
                        if ((ret = m_MNet._m134_set_auto_compare_source(m_SwitchCardNo, m_IP, (ushort)m_SrcAxisNo)) != (short)PCE_M134.ErrCode.ERR_NoError)
                        {
                            return (ret);
                        }
                        if ((ret = m_MNet._m134_set_auto_compare_trigger(m_SwitchCardNo, m_IP, (ushort)Level, Width)) != (short)PCE_M134.ErrCode.ERR_NoError)
                        {
                            return (ret);
                        }
                        // With FIFO on, the function and table steps are skipped and compare
                        // starts right after the trigger setup.
                        if (FIFO == eEnable.OFF)
                        {


                            if ((ret = m_MNet._m134_set_auto_compare_function(m_SwitchCardNo, m_IP, AutoCompareMode, StartPosition, Math.Abs(CompareInterval), CompareCount)) != (short)PCE_M134.ErrCode.ERR_NoError)
                            {
                                return (ret);
                            }
                            // The 250 cap is applied after set_auto_compare_function has received
                            // the uncapped count, and it is written back through the CompareCount
                            // property.
                            if (CompareCount > 250)
                            {
                                CompareCount = 250;
                            }
                            // A CompareCount of zero gives an empty array, so no start entry is
                            // written.
                            int[] table = new Int32[CompareCount];
                            if (CompareCount > 0) table[0] = StartPosition;
                            // Example: StartPosition 1000, CompareInterval -50 and count 4 give
                            // mode 0 and the table 1000, 950, 900, 850. Interval 50 gives mode 1
                            // and the table 1000, 1050, 1100, 1150.
                            for (int i = 1; i < CompareCount; ++i)
                            {
                                if (AutoCompareMode == 0)
                                {
                                    table[i] = StartPosition - Math.Abs(CompareInterval) * i;
                                }
                                else
                                {
                                    table[i] = StartPosition + CompareInterval * i;
                                }
                            }
                            if ((ret = m_MNet._m134_set_auto_compare_table(m_SwitchCardNo, m_IP, AutoCompareMode, CompareCount, table)) != (short)PCE_M134.ErrCode.ERR_NoError)
                            {
                                return (ret);
                            }
                        }
                        //Start Auto Compare
                        ret = m_MNet._m134_start_auto_compare(m_SwitchCardNo, m_IP, 1);
                        if (ret != (short)PCE_M134.ErrCode.ERR_NoError)
                        {
                            return ret;
                        }
                    }
                    break;
                case 2:
                    // Calls start_auto_compare with 0, and returns its code if that call fails.
                    ret = m_MNet._m134_start_auto_compare(m_SwitchCardNo, m_IP, 0);
                    if (ret != (short)PCE_M134.ErrCode.ERR_NoError)
                    {
                        return ret;
                    }
                    break;


            }
            #endregion
            return (0);
        }
        /// <summary>
        /// Sends the cached m_ratio and returns the module's result code.
        /// </summary>
        public override Int16 Move_Ratio()
        {
            ret = m_MNet._m134_set_move_ratio(m_SwitchCardNo, m_IP, m_ratio);
            return (ret);
        }
        /// <summary>
        /// Reads the compare count and the encoder position into the caller's references. The two
        /// result codes are added and returned.
        /// </summary>
        public override Int16 GetTriggerData(ref UInt16 count, ref Int32 EncPos)
        {
            ret = m_MNet._m134_get_auto_compare_count(m_SwitchCardNo, m_IP, ref count);
            ret += m_MNet._m134_get_auto_compare_encoder(m_SwitchCardNo, m_IP, ref EncPos);
            return (ret);
        }
        #endregion
    }

}
