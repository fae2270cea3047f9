/*
 * Drives one motion axis on a card through the m_MNet `_m134_` driver calls, each addressed by
 * m_SwitchCardNo and m_IP. Most settings are plain fields inherited from Axis. A few setters
 * (alarm, slow-down enable, limit switch, servo on and pulse output mode) send the new value to
 * the card at once, while the rest only store it for later calls. Status properties query the card
 * on each get. Move, Stop and AutoTrigger start motion, halt it, and set up position-compare
 * output from the stored settings. The shared ret field keeps the last driver status code, and
 * flag_move blocks further moves after a start fails.
 */
using System;
using System.Text;
using ElviZa;
using System.Windows.Forms;
using System.ComponentModel;



namespace Motionnet
{
    public class M1x1m134_ld : Axis
    {
        /// <summary>
        /// Holds the status code from the most recent driver call that assigns it; Init adds codes
        /// into it, and Move_Ratio returns whatever it holds.
        /// </summary>
        private short ret;
        /// <summary>
        /// Filled by Init from the card's version query and exposed read-only through Version.
        /// </summary>
        public ushort m_Ver;

        /// <summary>
        /// Init runs before card_no is copied into m_SwitchCardNo, so Init's driver calls use
        /// whatever m_SwitchCardNo holds once the base constructor returns.
        /// </summary>
        public M1x1m134_ld(IMNet m, ushort card_no, ushort r, ushort axis_no, eSlaveType type)
            : base(m, card_no, r, axis_no, type)
        {
            Init();
            m_SwitchCardNo = card_no;
            flag_LocalAxis = true;
        }

        #region prop

        /// <summary>
        /// The Category, Description and Browsable attributes control how these properties appear
        /// in a property grid; the Browsable(false) ones are hidden there but still settable in
        /// code.
        /// </summary>
        [Category("Information")]
        [Description("Card Number")]
        [Browsable(true)]
        public override ushort SwitchCardNo
        {
            get { return m_SwitchCardNo; }
        }

        [Category("Information")]
        [Description("Ring Number")]
        [Browsable(false)]
        public override ushort Ring
        {
            get { return m_Ring; }
        }

        [Category("Information")]
        [Description("Module Version")]
        [Browsable(true)]
        public ushort Version
        {
            get { return m_Ver; }
        }

        [Browsable(true)]
        public override mMoveMode Move_Mode
        {
            get { return m_movemode; }
            set { m_movemode = value; }
        }

        [Browsable(false)]
        public override eMoveMode MoveMode
        {
            get { return move_mode; }
            set { move_mode = value; }
        }

        /// <summary>
        /// Alarm logic and alarm stop mode go to the card in a single call, so changing either one
        /// resends both, using the stored value of the other.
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

        [Browsable(false)]
        public override eLogic INP_Logic
        {
            get { return inp_logic; }
            set
            {
                inp_logic = value;
            }
        }

        [Browsable(false)]
        public override eEnable INP_Enable
        {
            get { return inp_enable; }
            set
            {
                inp_enable = value;
            }
        }

        [Browsable(false)]
        public override eLogic ERC_Logic
        {
            get{return erc_logic;}
            set{erc_logic = value;}
        }

        [Browsable(false)]
        public override eErcOnTime ERC_On_Time
        {
            get{return erc_ontime;}
            set{erc_ontime = value;}
        }
        [Browsable(false)]
        public override eErcOffTime ERC_Off_Time
        {
            get{return erc_offtime;}
            set{erc_offtime = value;}
        }
        /// <summary>
        /// Only the enable flag is taken from the field here; logic, latch and mode go to the card
        /// as 0. Init is the call that sends the stored sd_logic, sd_ltc and sd_mode.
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
            get { return sd_logic; }
            set
            {
                sd_logic = value;
            }
        }

        [Browsable(false)]
        public override eSdMode SD_Mode
        {
            get { return sd_mode; }
            set
            {
                sd_mode = value;
            }
        }

        [Browsable(false)]
        public override eEnable SD_LTC
        {
            get { return sd_ltc; }
            set
            {
                sd_ltc = value;
            }
        }

        [Browsable(false)]
        public override eLogic LTC_Logic
        {
            get { return ltc_logic; }
            set
            {
                ltc_logic = value;
            }
        }

        /// <summary>
        /// Like the alarm pair, limit logic and limit mode share one driver call, so either setter
        /// resends both stored values.
        /// </summary>
        [Browsable(true)]
        public override eLogic EL_Logic
        {
            get{return el_logic;}
            set{ el_logic = value;
                ret = m_MNet._m134_set_ell(m_SwitchCardNo, m_IP, (short)el_logic, (short)el_mode);}
        }

        [Browsable(true)]
        public override eStopMode EL_Mode
        {
            get { return el_mode; }
            set
            {
                el_mode = value;
                ret = m_MNet._m134_set_ell(m_SwitchCardNo, m_IP, (short)el_logic, (short)el_mode);
            }
        }

        /// <summary>
        /// The bool is sent to the card as 1 for true and 0 for false.
        /// </summary>
        public override bool SVON_Enable
        {
            set
            {
                svon_enable = value;
                m_MNet._m134_set_servo(m_SwitchCardNo, m_IP, (short)((value) ? 1 : 0));
            }
        }

        public override bool RALM_Enable
        {
            set
            {

            }
        }

        [Browsable(false)]
        public override ePulseOutMode PulseOut_Mode
        {
            get { return pls_out_mode; }
            set
            {
                pls_out_mode = value;
            }
        }


        [Browsable(false)]
        public override ePulseInSrc PulseIn_Source
        {
            get { return pls_in_src; }
            set
            {
                pls_in_src = value;
            }
        }

        [Browsable(false)]
        public override ePulseInMode PulseIn_Mode
        {
            get { return pls_in_mode; }
            set
            {
                pls_in_mode = value;
            }
        }


        /// <summary>
        /// flag_PulseOutMode records that the mode was set explicitly, and the chosen mode is
        /// written to the console after the driver call.
        /// </summary>
        [Browsable(true)]
        public override mPulseOutMode Pulse_Out_Mode
        {
            get { return _pls_out_mode; }
            set { _pls_out_mode = value;
            flag_PulseOutMode = true;
            ret = m_MNet._m134_set_pls_outmode(m_SwitchCardNo, m_IP, (short)_pls_out_mode);
            Console.WriteLine(string.Format("Set Pulse Out Mode:{0}", _pls_out_mode));
            }
        }

        [Browsable(false)]
        public override mPulseInSrc Pulse_In_Source
        {
            get { return _pls_in_src; }
            set { }
        }

        [Browsable(false)]
        public override mPulseInMode Pulse_In_Mode
        {
            get { return _pls_in_mode; }
            set { }
        }

        [Browsable(false)]
        public override ePulseInDir PulseIn_Dir
        {
            get { return pls_in_dir; }
            set { }
        }

        [Browsable(false)]
        public override eAbsRef Abs_Reference
        {
            get { return abs_ref; }
            set { abs_ref = value; }
        }

        [Browsable(false)]
        public override mAbsRef _Abs_Reference
        {
            get { return _abs_ref; }
            set { }
        }


        [Browsable(false)]
        public override eHomeMode Home_Mode
        {
            get { return home_mode; }
            set { home_mode = value; }
        }
        [Browsable(false)]
        public override eLogic ORG_Logic
        {
            get { return org_logic; }
            set { org_logic = value; }
        }

        [Browsable(false)]
        public override eLogic EZ_Logic
        {
            get { return ez_logic; }
            set { ez_logic = value; }
        }

        [Browsable(false)]
        public override ushort EZ_Count
        {
            get { return ez_count; }
            set { ez_count = value; }
        }

        [Browsable(false)]
        public override eErcOut ERC_Out
        {
            get { return erc_out; }
            set { erc_out = value; }
        }

        [Browsable(true)]
        public override eSrcAxisNo SourceAxis
        {
            get { return m_SrcAxisNo; }
            set { m_SrcAxisNo = value; }
        }

        [Browsable(true)]
        public override int StartPosition
        {
            get { return m_StartPos; }
            set { m_StartPos = value; }
        }

        [Browsable(true)]
        public override int CompareInterval
        {
            get { return m_Interval; }
            set { m_Interval = value; }
        }
        [Browsable(true)]
        public override ushort CompareCount
        {
            get { return m_CCount; }
            set { m_CCount = value; }
        }
        [Browsable(true)]
        public override ushort Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }
        [Browsable(true)]
        public override eLogic Level
        {
            get { return m_Level; }
            set { m_Level = value; }
        }

        [Browsable(true)]
        public override eEnable FIFO
        {
            get { return m_FIFO; }
            set { m_FIFO = value; }
        }
        #endregion

        #region IO Control

        /// <summary>
        /// The getter reads the command position from the card into cmd on every access, so cmd
        /// always reflects the last read.
        /// </summary>
        public override int Cmd
        {
            get
            {
                m_MNet._m134_get_command(m_SwitchCardNo, m_IP, ref cmd);
                return cmd;
            }
            set
            {
                // Writing 0 sends 0 to the card but leaves the cached cmd unchanged; any other
                // value is cached and then sent.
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

        /// <summary>
        /// Unlike Cmd, this only caches the value: the getter never reads the card, and both
        /// branches of the setter store value the same way.
        /// </summary>
        public override int Pos
        {
            get
            {
                return pos;
            }
            set
            {
                if (value == 0)
                {
                    pos = value;
                }
                else
                {
                    pos = value;
                }
            }
        }

        /// <summary>
        /// The uint buffer is seeded from the cached speed. Convert.ToUInt32 rounds it and throws
        /// OverflowException if it is negative. The driver then overwrites the buffer with the
        /// current speed, which becomes the new cache.
        /// </summary>
        public override double Speed
        {
            get
            {
                uint spd = Convert.ToUInt32(speed);
                m_MNet._m134_get_current_speed(m_SwitchCardNo, m_IP, ref spd);
                speed = Convert.ToDouble(spd);

                return speed;
            }
        }
        #endregion

        #region Status
        /// <summary>
        /// The card reports a 16-bit I/O word. Convert.ToUInt16 on the cached iosts throws
        /// OverflowException if the cache ever exceeds 65535.
        /// </summary>
        public override uint IoSts
        {
            get
            {
                ushort data = Convert.ToUInt16(iosts);
                m_MNet._m134_get_io_status(m_SwitchCardNo, m_IP, ref data);
                iosts = Convert.ToUInt32(data);
                return iosts;
            }
        }

        /// <summary>
        /// The value set before the call is discarded. A negative result from the motion-done call
        /// is treated as an error and leaves the previous mcsts in place, while a zero or positive
        /// result replaces it.
        /// </summary>
        public override ushort McSts
        {
            get
            {
                short data = Convert.ToInt16(mcsts);
                data = m_MNet._m134_motion_done(m_SwitchCardNo, m_IP);
                if (data >= 0)
                    mcsts = Convert.ToUInt16(data);
                return mcsts;
            }
        }

        /// <summary>
        /// While flag_ErSts is set, a non-zero ersts clears the flag so later reads skip this
        /// block. The round trip through uint leaves ersts unchanged but throws OverflowException
        /// if ersts is negative. Move clears flag_ErSts during a home move start and sets it again
        /// afterwards.
        /// </summary>
        public override int ErSts
        {
            get
            {
                if (flag_ErSts)
                {
                    uint data = Convert.ToUInt32(ersts);
                    if (data != 0)
                    {
                        flag_ErSts = false;
                    }
                    ersts = Convert.ToInt32(data);
                }
                return ersts;
            }
        }
        /// <summary>
        /// On success the compare encoder position is returned. On a non-zero driver code that code
        /// is returned instead, so callers get the code as if it were a position.
        /// </summary>
        public override int Encoder
        {
            get
            {
                if ((ret = m_MNet._m134_get_auto_compare_encoder(m_SwitchCardNo, m_IP, ref encoder)) == 0)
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
                encoder = value;
                ret = m_MNet._m134_set_auto_compare_encoder(m_SwitchCardNo, m_IP, encoder);

            }
        }

        /// <summary>
        /// Fills every out value in one pass. ret ends up holding only the position read's code,
        /// because the speed, I/O and motion-done reads do not assign it.
        /// </summary>
        public override void AllStatus(ref int Cmd, ref int Pos, ref double Speed, ref uint IoSts, ref ushort McSts, ref int ErSts)
        {
            ret = m_MNet._m134_get_command(m_SwitchCardNo, m_IP, ref Cmd);
            ret = m_MNet._m134_get_position(m_SwitchCardNo, m_IP, ref Pos);
            uint spd = 0;
            m_MNet._m134_get_current_speed(m_SwitchCardNo, m_IP, ref spd);
            Speed = Convert.ToDouble(spd);
            ushort data = Convert.ToUInt16(iosts);
            ushort elp = 0;
            ushort elm = 0;
            ret = m_MNet._m134_get_io_status(m_SwitchCardNo, m_IP, ref data);
            IoSts = Convert.ToUInt32(data);
            // Shift binds tighter than OR, so elp lands in bit 16 and elm in bit 17. Both stay 0,
            // so IoSts equals the 16-bit I/O word.
            IoSts = IoSts | (uint)elp << (16) | (uint)elm << (17);
            short data1 = Convert.ToInt16(mcsts);
            data1 = m_MNet._m134_motion_done(m_SwitchCardNo, m_IP);
            if (data1 >= 0)
                McSts = Convert.ToUInt16(data1);
            // The error status comes from the cached ersts, not from a card read, and McSts above
            // is left as passed in when motion-done returns a negative code.
            uint data2 = Convert.ToUInt32(ersts);
            ErSts = Convert.ToInt32(data2);
        }
        #endregion

        #region driver function

        /// <summary>
        /// Each driver status is added into ret, and any non-zero total after the last call raises
        /// one error box for the whole sequence.
        /// </summary>
        public override void Init()
        {

            ushort version = 0;
            // The version query is addressed by card number only, without m_IP.
            ret += m_MNet._m134_get_cpld_version(m_SwitchCardNo,ref version );
            m_Ver = version;

            ret += m_MNet._m134_set_alm(m_SwitchCardNo, m_IP, (short)alm_logic, (short)alm_mode);
            ret += m_MNet._m134_set_sd(m_SwitchCardNo, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode);
            // Limit logic is forced to HighActive before it is sent, so any earlier el_logic value
            // is replaced at init.
            el_logic = eLogic.HighActive;
            ret += m_MNet._m134_set_ell(m_SwitchCardNo, m_IP, (short)el_logic, (short)el_mode);
            ret += m_MNet._m134_set_pls_outmode(m_SwitchCardNo, m_IP, (short)_pls_out_mode);
            // EZ_Logic only stores the value in a field; no driver call sends it here.
            EZ_Logic = eLogic.HighActive;
            ret += m_MNet._m134_set_abs_reference(m_SwitchCardNo, m_IP, 1);

            if (ret != 0)
            {
                MessageBox.Show("Initial error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// base.Stop runs first. Then SdStop decelerates over tdec, EmgStop halts at once, and any
        /// other stop_mode adds no driver call.
        /// </summary>
        public override void Stop()
        {
            base.Stop();
            if (stop_mode == eStopMode.SdStop)
            {
                if (m_MNet._m134_sd_stop(m_SwitchCardNo, m_IP, (float)tdec) != 0)
                {
                    MessageBox.Show("SlowDown Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if (stop_mode == eStopMode.EmgStop)
            {
                if (m_MNet._m134_emg_stop(m_SwitchCardNo, m_IP) != 0)
                {
                    MessageBox.Show("Immediately Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Returns -1 while flag_move is set and 0 otherwise. A failed start sets flag_move, so
        /// every later call skips starting any move and returns -1 until something clears the flag.
        /// </summary>
        public override short Move(eDir Dir)
        {

            if (!flag_move)
            {
                switch (m_movemode)
                {
                    case mMoveMode.Relative:
                        // Negative is swapped for LNegative before the enum's integer value
                        // multiplies dist, so the signed distance comes from that enum value.
                        if (Dir == eDir.Negative)
                        {
                            Dir = eDir.LNegative;
                        }
                        if (m_MNet._m134_start_tr_move(m_SwitchCardNo, m_IP, (int)Dir * dist, (uint)strvel, (uint)maxvel, (float)tacc, (float)tdec) != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Relative Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case mMoveMode.Absolute:
                        int d;
                        // Absolute moves heading positive pick the larger of dist and dist2, and
                        // those heading negative the smaller.
                        if ((dist > dist2) == (Dir == eDir.Positive))
                        {
                            // For example, with dist 500 and dist2 200, Positive moves to 500 and
                            // Negative to 200. When the two are equal, dist2 is chosen, which
                            // gives the same target.
                            d = dist;
                        }
                        else
                        {
                            d = dist2;
                        }
                        if (m_MNet._m134_start_ta_move(m_SwitchCardNo, m_IP, d, (uint)strvel, (uint)maxvel, (float)tacc, (float)tdec) != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Absolute Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case mMoveMode.Continuous:
                        // Continuous and home moves pass the direction as a byte code instead of
                        // scaling a distance, and take no deceleration time.
                        if (m_MNet._m134_tv_move(m_SwitchCardNo, m_IP, (byte)Dir, (uint)strvel, (uint)maxvel, (float)tacc) != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Continue Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case mMoveMode.Home_Move:
                        // flag_ErSts is false while the home move starts and true afterwards, so
                        // ErSts resumes checking the error latch once homing has begun.
                        flag_ErSts = false;
                        if (m_MNet._m134_home_move(m_SwitchCardNo, m_IP, (byte)Dir, (uint)strvel, (uint)maxvel, (float)tacc) != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Home Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        flag_ErSts = true;
                        break;
                    default:
                        break;
                }
                // The extra notice appears only on the call where a start failed, right after that
                // start's error box.
                if (flag_move)
                {
                    MessageBox.Show("Click \"Stop\" to continue.", "Information",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            if (flag_move)
            {
                return -1; ;
            }
            else
            {
                return 0;
            }
        }

        public override void Get_Status(ref uint status)
        {
            // The I/O word is read into a local and then written back to status.
            ushort data = Convert.ToUInt16(status);
            // Convert.ToUInt16 on the incoming status throws OverflowException if it exceeds
            // 65535, before the card is read.
            m_MNet._m134_get_io_status(m_SwitchCardNo, m_IP, ref data);
            status = Convert.ToUInt32(data);
        }

        /// <summary>
        /// Always returns 0 and leaves jog_io_sts untouched.
        /// </summary>
        public override short Jog_Status(ref ushort jog_io_sts)
        {
            return 0;
        }

        public override void SET_ERC(bool Enable)
        { }

        public override void CheckP2(bool flag_p2)
        { }       

        /// <summary>
        /// Type 0 fires one forced trigger pulse, Type 1 sets up and starts repeating position
        /// compare, and Type 2 stops it. Any other Type does nothing. Each step returns its first
        /// non-zero driver code at once, and the method otherwise returns 0.
        /// </summary>
        public override short AutoTrigger(int Type)
        {

            switch (Type)
            {
                // The trigger level and pulse width must be set before forcing an output so the
                // forced pulse uses them.
                case 0:
                    if ((ret = m_MNet._m134_set_auto_compare_trigger(m_SwitchCardNo, m_IP, (ushort)Level, Width)) != 0)
                    {
                        return ret;
                    }
                    if ((ret = m_MNet._m134_force_trigger_output(m_SwitchCardNo, m_IP)) != 0)
                    {
                        return ret;
                    }
                    break;
                case 1:
                    // A negative CompareInterval selects plus 0 (positions counting down), and
                    // zero or positive selects plus 1.
                    byte plus;
                    if (CompareInterval < 0)
                    {
                        plus = 0;
                    }
                    else
                    {
                        plus = 1;
                    }

                    // The period is the time between trigger points at MaxVel, scaled by 1000000.
                    // For example, an interval of 100 at MaxVel 10000 gives 0.01 × 1000000 =
                    // 10000.
                    double p = (double)Math.Abs(CompareInterval) / (double)MaxVel * 1000000;
                    if (Width >= p)
                    {
                        MessageBox.Show(string.Format("Warning! Width{0} should be less than Period{1}.", Width, p));
                        // When the width does not fit the period, the warning shows and break
                        // leads to return 0, so the card is not set up or started.
                        break;
                    }

                    // The compare encoder is zeroed before the source axis, trigger and compare
                    // function are set, so positions count from 0.
                    if ((ret = m_MNet._m134_set_auto_compare_encoder(m_SwitchCardNo, m_IP, 0)) != 0)
                    {
                        return ret;
                    }

                    if ((ret = m_MNet._m134_set_auto_compare_source(m_SwitchCardNo, m_IP, (ushort)SourceAxis)) != 0)
                    {
                        return ret;
                    }
                    if ((ret = m_MNet._m134_set_auto_compare_trigger(m_SwitchCardNo, m_IP, (ushort)Level, Width)) != 0)
                    {
                        return ret;
                    }


                    // With FIFO on, the compare function and table are skipped and the card is
                    // only started.
                    if (FIFO == eEnable.OFF)
                    {
                        // The compare function receives CompareCount before the 250 cap below is
                        // applied.
                        if ((ret = m_MNet._m134_set_auto_compare_function(m_SwitchCardNo, m_IP, plus, StartPosition, Math.Abs(CompareInterval), CompareCount)) != 0)
                        {
                            return ret;
                        }

                        // The cap writes back through the property, so CompareCount stays at 250
                        // after this call.
                        if (CompareCount > 250)
                        {
                            CompareCount = 250;
                        }
                        // A CompareCount of 0 makes a zero-length array, so no start entry is
                        // written.
                        int[] a = new int[CompareCount];
                        if (CompareCount > 0) a[0] = StartPosition;
                        for (int i = 1; i < CompareCount; i++)
                        {
                            if (plus == 0)
                            {
                                // Positions step down by the interval's magnitude, e.g.
                                // start 1000, interval -100 gives 900, 800, and so on.
                                a[i] = StartPosition - Math.Abs(CompareInterval) * i;
                            }
                            else
                            {
                                // With plus 1 the interval is zero or positive, so positions rise;
                                // for example, start 1000 and interval 100 give 1100, 1200, and so
                                // on.
                                a[i] = StartPosition + CompareInterval * i;
                            }
                        }

                        // This call passes m_IP like the other compare calls.
                        if ((ret = m_MNet._m134_set_auto_compare_table(m_SwitchCardNo, m_IP, plus, CompareCount, a)) != 0)
                        {
                            return ret;
                        }

                    }
                    // Starting with 1 runs compare using whatever was set up above; Type 2 passes
                    // 0 to the same call.
                    if ((ret = m_MNet._m134_start_auto_compare(m_SwitchCardNo, m_IP, 1)) != 0)
                    {
                        return ret;
                    }

                    break;
                case 2:
                    if ((ret = m_MNet._m134_start_auto_compare(m_SwitchCardNo, m_IP, 0)) != 0)
                    {
                        return ret;
                    }
                    break;
                    
            }
            
            return 0;

        }

        /// <summary>
        /// Sends nothing to the card and returns the status code left by the last call that set
        /// ret.
        /// </summary>
        public override short Move_Ratio()
        {
            return ret;
        }

        /// <summary>
        /// The returned code is the sum of the count read and the encoder read, so 0 means both
        /// returned 0 only when neither returns a nonzero code that cancels the other.
        /// </summary>
        public override short GetTriggerData(ref ushort count, ref int EncPos)
        {
            ret = m_MNet._m134_get_auto_compare_count(m_SwitchCardNo, m_IP, ref count);
            ret += m_MNet._m134_get_auto_compare_encoder(m_SwitchCardNo, m_IP, ref EncPos);
            return ret;
        }
        #endregion

    }
}
