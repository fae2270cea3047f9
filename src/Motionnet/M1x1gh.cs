/*
 * Drives one motion axis through the _m114_ methods of m_MNet, and every call is addressed by
 * m_SwitchCardNo and m_IP. Setting properties store the new value in an inherited field and at
 * once resend the whole group of related settings, because each driver call takes the group
 * together. Status properties query the driver and cache the answer in inherited fields. Move
 * branches on move_mode, Stop on stop_mode and AutoTrigger on its Type argument, while flag_move,
 * flag_ErSts and flag_Jog carry state between calls. Failures show up as message boxes, returned
 * codes or the value left in ret.
 */
namespace Motionnet
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// An Axis variant in which every hardware request goes through the _m114_ driver methods on
    /// m_MNet. Unlike the settings, the compare and DO-pulse properties are only stored;
    /// AutoTrigger and CheckP2 read them later.
    /// </summary>
    public class M1x1gh : Axis
    {
        /// <summary>
        /// Holds the result code of the most recent driver call. Methods that return void or a
        /// property value leave their status here, and Init adds codes into it instead of
        /// overwriting.
        /// </summary>
        private short ret;
        /// <summary>
        /// Set by Init from the card's CPLD version query and exposed read-only through Version.
        /// </summary>
        public ushort m_Ver;

        /// <summary>
        /// Init runs inside the constructor, so the stored configuration reaches the driver as soon
        /// as the axis object exists. The constructor also flags the axis as local.
        /// </summary>
        public M1x1gh(ElviZa.IMNet m, ushort card_no, ushort r, ushort axis_no, eSlaveType type) : base(m, card_no, r, axis_no, type)
        {
            this.Init();
            this.m_SwitchCardNo = card_no;
            this.flag_LocalAxis = true;
        }

        /// <summary>
        /// Type 0 sets the trigger level and width, then forces one trigger output. Type 1 programs
        /// and starts position compare. Type 2 stops compare. Any other Type returns 0 without any
        /// driver call. The first failing driver code is returned at once and later steps are
        /// skipped.
        /// </summary>
        public override short AutoTrigger(int Type)
        {
            switch (Type)
            {
                case 0:
                    if ((this.ret = this.m_MNet._m114_set_auto_compare_trigger(this.m_SwitchCardNo, this.m_IP, (ushort)this.Level, this.Width)) != 0)
                    {
                        return this.ret;
                    }
                    if ((this.ret = this.m_MNet._m114_force_trigger_output(this.m_SwitchCardNo, this.m_IP)) != 0)
                    {
                        return this.ret;
                    }
                    break;

                case 1:
                {
                    byte cmpdir;
                    // The sign of CompareInterval picks the compare direction: zero or positive
                    // gives 1, negative gives 0. The magnitude is used from here on.
                    if (this.CompareInterval >= 0)
                    {
                        cmpdir = 1;
                    }
                    else
                    {
                        cmpdir = 0;
                    }
                    // This writes the absolute value back through the property, so the sign is
                    // lost after one call. A later call will always see a non-negative interval
                    // and choose direction 1. Math.Abs throws OverflowException for int.MinValue.
                    this.CompareInterval = Math.Abs(this.CompareInterval);
                    // The time between compare points is the interval divided by MaxVel, times one
                    // million. Example: interval 100 and MaxVel 10000 give period 10000, so Width
                    // must be below 10000. If MaxVel is zero and the interval is positive, the
                    // period is infinite and the check always passes.
                    double period = (((double)this.CompareInterval) / this.MaxVel) * 1000000.0;
                    // When the width is too wide, only a warning is shown and the method falls
                    // through to return 0, so the caller sees success although nothing was
                    // programmed.
                    if (this.Width >= period)
                    {
                        MessageBox.Show($"Warning! Width{this.Width} should be less than Period{period}.");
                    }
                    else
                    {
                        // The compare encoder counter is reset to zero before the new compare
                        // setup.
                        if ((this.ret = this.m_MNet._m114_set_auto_compare_encoder(this.m_SwitchCardNo, this.m_IP, 0)) != 0)
                        {
                            return this.ret;
                        }
                        // A separate source axis is selected only on the two GM master types;
                        // other masters skip this call.
                        if ((this.m_MNet.MType == eMasterType.PCI_M114_GM) || (this.m_MNet.MType == eMasterType.PCE_M114_GM))
                        {
                            if ((this.ret = this.m_MNet._m114_set_auto_compare_source(this.m_SwitchCardNo, this.m_IP, (ushort)this.m_SrcAxisNo)) != 0)
                            {
                                return this.ret;
                            }
                        }
                        if ((this.ret = this.m_MNet._m114_set_auto_compare_trigger(this.m_SwitchCardNo, this.m_IP, (ushort)this.Level, this.Width)) != 0)
                        {
                            return this.ret;
                        }
                        // With FIFO off, the card generates the points itself from start, interval
                        // and count. With FIFO on, an explicit table of positions is built and
                        // sent.
                        if (this.FIFO == eEnable.OFF)
                        {
                            if ((this.ret = this.m_MNet._m114_set_auto_compare_function(this.m_SwitchCardNo, this.m_IP, cmpdir, this.StartPosition, Math.Abs(this.CompareInterval), this.CompareCount)) != 0)
                            {
                                return this.ret;
                            }
                        }
                        else
                        {
                            // The table is capped at 250 entries. The cap is written back to
                            // CompareCount, so the property keeps the reduced value.
                            if (this.CompareCount > 250)
                            {
                                this.CompareCount = 250;
                            }
                            // With a count of zero the array is empty, and an empty table is sent.
                            int[] cmp_buf = new int[this.CompareCount];
                            if (this.CompareCount > 0)
                            {
                                cmp_buf[0] = this.StartPosition;
                            }
                            // Entry i equals StartPosition plus or minus i times the interval,
                            // following cmpdir. Example: start 1000, interval 50, cmpdir 0, count
                            // 3 give 1000, 950, 900. The int arithmetic is unchecked, so large
                            // products wrap.
                            for (int i = 1; i < this.CompareCount; i++)
                            {
                                if (cmpdir == 0)
                                {
                                    cmp_buf[i] = this.StartPosition - (this.CompareInterval * i);
                                }
                                else
                                {
                                    cmp_buf[i] = this.StartPosition + (this.CompareInterval * i);
                                }
                            }
                            if ((this.ret = this.m_MNet._m114_set_auto_compare_table(this.m_SwitchCardNo, this.m_IP, cmpdir, this.CompareCount, cmp_buf)) != 0)
                            {
                                return this.ret;
                            }
                        }
                        // Compare starts only after the source, trigger and point data are all in
                        // place.
                        if ((this.ret = this.m_MNet._m114_start_auto_compare(this.m_SwitchCardNo, this.m_IP, 1)) != 0)
                        {
                            return this.ret;
                        }
                    }
                    break;
                }
                case 2:
                    // Passing 0 stops auto compare.
                    if ((this.ret = this.m_MNet._m114_start_auto_compare(this.m_SwitchCardNo, this.m_IP, 0)) != 0)
                    {
                        return this.ret;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Fills every status out-parameter with one sequence of driver reads. Speed is always
        /// updated. McSts is written only when motion_done returns a non-negative value; otherwise
        /// the caller's value is left alone. Most return codes overwrite ret without being checked.
        /// </summary>
        public override void AllStatus(ref int Cmd, ref int Pos, ref double Speed, ref uint IoSts, ref ushort McSts, ref int ErSts)
        {
            this.ret = this.m_MNet._m114_get_command(this.m_SwitchCardNo, this.m_IP, ref Cmd);
            this.ret = this.m_MNet._m114_get_position(this.m_SwitchCardNo, this.m_IP, ref Pos);
            uint cur_speed = 0;
            this.m_MNet._m114_get_current_speed(this.m_SwitchCardNo, this.m_IP, ref cur_speed);
            Speed = Convert.ToDouble(cur_speed);
            // The cached iosts is only a starting value for the ref argument. Convert.ToUInt16
            // throws OverflowException if the cache holds more than 65535.
            ushort iosts = Convert.ToUInt16(this.iosts);
            ushort iox = 0;
            ushort ioy = 0;
            this.ret = this.m_MNet._m114_get_io_status(this.m_SwitchCardNo, this.m_IP, ref iosts);
            IoSts = Convert.ToUInt32(iosts);
            this.ret = this.m_MNet._m114_get_axis_input(this.m_SwitchCardNo, this.m_IP, ref iox);
            this.ret = this.m_MNet._m114_get_axis_output(this.m_SwitchCardNo, this.m_IP, ref ioy);
            // The 16-bit I/O status takes the low bits. The axis input word is shifted up by 16
            // and the axis output word by 17, and both are ORed in above it.
            IoSts = IoSts | ((uint)iox << 0x10) | ((uint)ioy << 0x11);
            short status = Convert.ToInt16(this.mcsts);
            // The value converted on the previous line is replaced at once by motion_done's
            // result. Negative results are kept out of McSts.
            status = this.m_MNet._m114_motion_done(this.m_SwitchCardNo, this.m_IP);
            if (status >= 0)
                McSts = Convert.ToUInt16(status);
            uint ersts = Convert.ToUInt32(this.ersts);
            this.ret = this.m_MNet._m114_check_error(this.m_SwitchCardNo, this.m_IP, ref ersts);
            ErSts = Convert.ToInt32(ersts);
        }

        /// <summary>
        /// Writes zero into the compare encoder counter and returns the driver's code.
        /// </summary>
        public override short Clear_Compare_Encoder()
        {
            this.ret = this.m_MNet._m114_set_auto_compare_encoder(this.m_SwitchCardNo, this.m_IP, 0);
            return this.ret;
        }

        /// <summary>
        /// The two result codes are added, so a non-zero total means at least one read reported a
        /// non-zero code.
        /// </summary>
        public override short GetTriggerData(ref ushort count, ref int EncPos)
        {
            this.ret = this.m_MNet._m114_get_auto_compare_count(this.m_SwitchCardNo, this.m_IP, ref count);
            this.ret += this.m_MNet._m114_get_auto_compare_encoder(this.m_SwitchCardNo, this.m_IP, ref EncPos);
            return this.ret;
        }

        /// <summary>
        /// Replaces status with the 16-bit I/O status. Convert.ToUInt16 throws OverflowException if
        /// the incoming status exceeds 65535.
        /// </summary>
        public override void Get_Status(ref uint status)
        {
            ushort gst = Convert.ToUInt16(status);
            this.m_MNet._m114_get_io_status(this.m_SwitchCardNo, this.m_IP, ref gst);
            status = Convert.ToUInt32(gst);
        }

        /// <summary>
        /// Reads the jog switch inputs and sets the pulser step from the lowest set bit among bits
        /// 0 to 2: bit 0 gives 1, bit 1 gives 10, bit 2 gives 100. Example: a status of 6 (binary
        /// 110) gives step 10. If none of these bits is set, step keeps its previous value.
        /// </summary>
        public override short Jog_Status(ref ushort jog_io_sts)
        {
            if ((this.ret = this.m_MNet._m114_get_jogio_status(this.m_SwitchCardNo, this.m_IP, ref jog_io_sts)) != 0)
            {
                return this.ret;
            }
            for (int i = 0; i < 3; i++)
            {
                if ((jog_io_sts & (((int)1) << i)) == (((int)1) << i))
                {
                    this.step = Convert.ToByte(Math.Pow(10.0, i));
                    break;
                }
            }
            return 0;
        }

        /// <summary>
        /// Starts the motion chosen by move_mode, but only while flag_move is clear. Most modes set
        /// flag_move when the start fails; the three jog modes only show an error. Once flag_move
        /// is set, later calls start nothing and return -1 until other code clears it.
        /// </summary>
        public override short Move(eDir Dir)
        {
            if (!this.flag_move)
            {
                switch (this.move_mode)
                {
                    case eMoveMode.Relative:
                        if (Dir == eDir.Positive)
                        {
                            Dir = eDir.LNegative;
                        }
                        // The integer value of Dir multiplies dist to give the signed relative
                        // distance sent to the driver.
                        if (this.m_MNet._m114_start_tr_move(this.m_SwitchCardNo, this.m_IP, ((int)Dir) * this.dist, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc, (float)this.tdec) != 0)
                        {
                            this.flag_move = true;
                            MessageBox.Show("Start Relative Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;

                    case eMoveMode.Absolute:
                    {
                        int pos = 0;
                        // The absolute target is the larger of dist and dist2 when moving Positive,
                        // and the smaller when moving Negative.
                        if ((this.dist > this.dist2) == (Dir == eDir.Positive))
                        {
                            pos = this.dist;
                        }
                        else
                        {
                            pos = this.dist2;
                        }
                        if (this.m_MNet._m114_start_ta_move(this.m_SwitchCardNo, this.m_IP, pos, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc, (float)this.tdec) != 0)
                        {
                            this.flag_move = true;
                            MessageBox.Show("Start Absolute Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                    }
                    case eMoveMode.Continuous:
                        if (this.m_MNet._m114_tv_move(this.m_SwitchCardNo, this.m_IP, (byte)Dir, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc) != 0)
                        {
                            this.flag_move = true;
                            MessageBox.Show("Start Continue Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;

                    case eMoveMode.Home_Move:
                        // Error polling in ErSts is paused while the home move is started. It is
                        // then turned back on, which also re-enables polling that an earlier error
                        // had latched off.
                        this.flag_ErSts = false;
                        if (this.m_MNet._m114_home_move(this.m_SwitchCardNo, this.m_IP, (byte)Dir, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc) != 0)
                        {
                            this.flag_move = true;
                            MessageBox.Show("Start Home Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        this.flag_ErSts = true;
                        break;

                    case eMoveMode.Home_Escape:
                        if (this.m_MNet._m114_escape_home(this.m_SwitchCardNo, this.m_IP, (byte)Dir, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc) != 0)
                        {
                            this.flag_move = true;
                            MessageBox.Show("Start Home Escape Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;

                    case eMoveMode.Home_Search:
                        if ((this.ret = this.m_MNet._m114_home_search(this.m_SwitchCardNo, this.m_IP, (byte)Dir, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc, this.org_offset)) != 0)
                        {
                            this.flag_move = true;
                            MessageBox.Show("Start Home Search Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;

                    case eMoveMode.Jog_Step:
                        if (this.m_MNet._m114_jog_switch_step(this.m_SwitchCardNo, this.m_IP, (byte)this.sw_logic, this.sw_steps, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc, (float)this.tdec) != 0)
                        {
                            MessageBox.Show("Start Jog Switch Step Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;

                    case eMoveMode.Jog_Continue:
                        if (this.m_MNet._m114_jog_switch_continue(this.m_SwitchCardNo, this.m_IP, (byte)this.sw_logic, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc, (float)this.tdec) != 0)
                        {
                            MessageBox.Show("Start Jog Switch Continue Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;

                    case eMoveMode.Jog_Pulser:
                        // The pulser direction byte is 0 for Positive and 1 for any other
                        // direction. The step comes from the last Jog_Status call.
                        if (this.m_MNet._m114_jog_pulser_step(this.m_SwitchCardNo, this.m_IP, (byte)((Dir == eDir.Positive) ? 0 : 1), this.step, (uint)this.strvel, (uint)this.maxvel, (float)this.tacc, (float)this.tdec) != 0)
                        {
                            MessageBox.Show("Start Jog Switch Continue Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                }
                // After a start failure the user is told to press Stop, because flag_move now
                // blocks new moves.
                if (this.flag_move)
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
        /// Sends the stored m_ratio to the driver and returns the driver's code.
        /// </summary>
        public override short Move_Ratio()
        {
            this.ret = this.m_MNet._m114_set_move_ratio(this.m_SwitchCardNo, this.m_IP, this.m_ratio);
            return this.ret;
        }

        /// <summary>
        /// The DO count is zero whenever Continue is OFF, and zero selects a single toggle of the
        /// axis output. A non-zero count acts only for m_IP 0 or 1: flag_p2 true starts a pulse
        /// train using OnTime, OffTime and the count, and false stops it. Other IPs with a non-zero
        /// count make no call.
        /// </summary>
        public override void CheckP2(bool flag_p2)
        {
            ushort d_count = 0;
            d_count = (this.m_DOContinue == eEnable.OFF) ? ((ushort)0) : this.m_DoCount;
            if (d_count == 0)
            {
                this.ret = this.m_MNet._m114_toggle_axis_output(this.SwitchCardNo, this.m_IP);
            }
            else if (this.m_IP < 2)
            {
                if (flag_p2)
                {
                    this.ret = this.m_MNet._m114_start_axis_output(this.m_SwitchCardNo, this.m_IP, this.m_OnTime, this.m_OffTime, d_count);
                }
                else
                {
                    this.ret = this.m_MNet._m114_stop_axis_output(this.m_SwitchCardNo, this.m_IP);
                }
            }
        }

        /// <summary>
        /// The ERC logic and on-time are resent before the output is switched on or off, so the
        /// output uses the current settings.
        /// </summary>
        public override void SET_ERC(bool Enable)
        {
            this.ret = this.m_MNet._m114_set_erc(this.m_SwitchCardNo, this.m_IP, (short)this.erc_logic, (short)this.erc_ontime);
            this.ret = this.m_MNet._m114_set_erc_on(this.m_SwitchCardNo, this.m_IP, Enable ? ((short)1) : ((short)0));
        }

        /// <summary>
        /// base.Stop runs first. SdStop then decelerates over tdec and EmgStop stops at once. Any
        /// other stop mode issues no driver stop from this class.
        /// </summary>
        public override void Stop()
        {
            base.Stop();
            if (this.stop_mode == eStopMode.SdStop)
            {
                if (this.m_MNet._m114_sd_stop(this.m_SwitchCardNo, this.m_IP, (float)this.tdec) != 0)
                {
                    MessageBox.Show("SlowDown Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if ((this.stop_mode == eStopMode.EmgStop) && (this.m_MNet._m114_emg_stop(this.m_SwitchCardNo, this.m_IP) != 0))
            {
                MessageBox.Show("Immediately Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region Status Properties
        public override int Cmd
        {
            get
            {
                // Each read refreshes the cached command counter from the driver.
                this.m_MNet._m114_get_command(this.m_SwitchCardNo, this.m_IP, ref this.cmd);
                return this.cmd;
            }
            set
            {
                // Writing zero resets the counter without touching the cached cmd. The next get
                // overwrites the cache from the driver anyway.
                if (value == 0)
                {
                    this.m_MNet._m114_set_command(this.m_SwitchCardNo, this.m_IP, 0);
                }
                else
                {
                    this.cmd = value;
                    this.m_MNet._m114_set_command(this.m_SwitchCardNo, this.m_IP, this.cmd);
                }
            }
        }

        public override double Speed
        {
            get
            {
                // The driver reports speed as an unsigned integer, and it is cached and returned
                // as a double.
                uint speed = Convert.ToUInt32(this.speed);
                this.m_MNet._m114_get_current_speed(this.m_SwitchCardNo, this.m_IP, ref speed);
                this.speed = Convert.ToDouble(speed);
                return this.speed;
            }
        }

        #region eStatus Properties
        public override uint IoSts
        {
            get
            {
                // Each read queries the 16-bit I/O status and widens it into the cached uint.
                ushort iosts = Convert.ToUInt16(this.iosts);
                this.m_MNet._m114_get_io_status(this.m_SwitchCardNo, this.m_IP, ref iosts);
                this.iosts = Convert.ToUInt32(iosts);
                return this.iosts;
            }
        }
        #endregion

        #region M1x1 Status Properties
        public override ushort GetDo
        {
            get
            {
                // Reads the axis output count into the inherited do_count cache; the driver code
                // goes to ret.
                this.ret = this.m_MNet._m114_get_axis_output_count(this.m_SwitchCardNo, this.m_IP, ref this.do_count);
                return this.do_count;
            }
        }

        public override ushort McSts
        {
            get
            {
                // Only non-negative motion_done results update the cache, so a negative result
                // returns the last good status.
                short mcsts = Convert.ToInt16(this.mcsts);
                mcsts = this.m_MNet._m114_motion_done(this.m_SwitchCardNo, this.m_IP);
                if (mcsts >= 0)
                    this.mcsts = Convert.ToUInt16(mcsts);
                return this.mcsts;
            }
        }
        #endregion
        
        /// <summary>
        /// Error polling happens only while flag_ErSts is set. The first non-zero error code clears
        /// the flag, so that code is kept and returned on later reads until a home move re-enables
        /// polling.
        /// </summary>
        public override int ErSts
        {
            get
            {
                if (this.flag_ErSts)
                {
                    uint ersts = Convert.ToUInt32(this.ersts);
                    this.m_MNet._m114_check_error(this.m_SwitchCardNo, this.m_IP, ref ersts);
                    if (ersts != 0)
                    {
                        this.flag_ErSts = false;
                    }
                    this.ersts = Convert.ToInt32(ersts);
                }
                return this.ersts;
            }
        }

        public override int Encoder
        {
            get
            {
                // On success the encoder count is returned. On failure the driver's non-zero code
                // is returned in its place, so callers get a number either way.
                if ((this.ret = this.m_MNet._m114_get_auto_compare_encoder(this.m_SwitchCardNo, this.m_IP, ref this.encoder)) == 0)
                {
                    return this.encoder;
                }
                return this.ret;
            }
            set
            {
                // The cache is updated before the write, whether or not the driver accepts the
                // value.
                this.encoder = value;
                this.ret = this.m_MNet._m114_set_auto_compare_encoder(this.m_SwitchCardNo, this.m_IP, this.encoder);
            }
        }

        public override int Pos
        {
            get
            {
                this.ret = this.m_MNet._m114_get_position(this.m_SwitchCardNo, this.m_IP, ref this.pos);
                return this.pos;
            }
            set
            {
                // Resetting to zero is the only write whose failure is reported, as an entry
                // inserted at the top of the main form's information list. In both branches the
                // cache takes the new value regardless of the driver result.
                if (value == 0)
                {
                    if (this.m_MNet._m114_set_position(this.m_SwitchCardNo, this.m_IP, 0) != 0)
                    {
                        ElviZa.MainForm.lView_Information.Items.Insert(0, ElviZa.MainForm.SetMessage(0, string.Format("Reset Position Error", new object[0]), ElviZa.MainForm.LII));
                    }
                    this.pos = value;
                }
                else
                {
                    this.pos = value;
                    this.m_MNet._m114_set_position(this.m_SwitchCardNo, this.m_IP, this.pos);
                }
            }
        }
        #endregion

        #region Setting Properties
        #region M1x1Property
        [Category("Information"), Description("Card Number"), Browsable(true)]
        public override ushort SwitchCardNo
        {
            get
            {
                return this.m_SwitchCardNo;
            }
        }

        [Category("Information"), Description("Ring Number"), Browsable(false)]
        public override ushort Ring
        {
            get
            {
                return this.m_Ring;
            }
        }

        [Category("Information"), Description("Module Version"), Browsable(true)]
        public ushort Version
        {
            get
            {
                return this.m_Ver;
            }
        }
        #endregion

        #region eSetting Properties
        /// <summary>
        /// The alarm logic and mode go to the driver together, so each setter resends its partner's
        /// stored value.
        /// </summary>
        public override eLogic ALM_Logic
        {
            set
            {
                this.alm_logic = value;
                this.m_MNet._m114_set_alm(this.m_SwitchCardNo, this.m_IP, (short)this.alm_logic, (short)this.alm_mode);
            }
        }

        public override eStopMode ALM_Mode
        {
            set
            {
                this.alm_mode = value;
                this.m_MNet._m114_set_alm(this.m_SwitchCardNo, this.m_IP, (short)this.alm_logic, (short)this.alm_mode);
            }
        }

        /// <summary>
        /// INP enable and logic are sent as one pair, and setting either one resends both.
        /// </summary>
        [Browsable(true)]
        public override eLogic INP_Logic
        {
            set
            {
                this.inp_logic = value;
                this.m_MNet._m114_set_inp(this.m_SwitchCardNo, this.m_IP, (short)this.inp_enable, (short)this.inp_logic);
            }
        }

        public override eEnable INP_Enable
        {
            set
            {
                this.inp_enable = value;
                this.m_MNet._m114_set_inp(this.m_SwitchCardNo, this.m_IP, (short)this.inp_enable, (short)this.inp_logic);
            }
        }

        /// <summary>
        /// ERC logic and on-time share one driver call. ERC_Off_Time below is stored only and never
        /// sent here.
        /// </summary>
        public override eLogic ERC_Logic
        {
            set
            {
                this.erc_logic = value;
                this.m_MNet._m114_set_erc(this.m_SwitchCardNo, this.m_IP, (short)this.erc_logic, (short)this.erc_ontime);
            }
        }

        public override eErcOnTime ERC_On_Time
        {
            set
            {
                this.erc_ontime = value;
                this.m_MNet._m114_set_erc(this.m_SwitchCardNo, this.m_IP, (short)this.erc_logic, (short)this.erc_ontime);
            }
        }

        [Browsable(false)]
        public override eErcOffTime ERC_Off_Time
        {
            set
            {
                this.erc_offtime = value;
            }
        }

        /// <summary>
        /// All four SD settings go in one call, so changing any one of them resends the other three
        /// stored values.
        /// </summary>
        public override eEnable SD_Enable
        {
            set
            {
                this.sd_enable = value;
                this.m_MNet._m114_set_sd(this.m_SwitchCardNo, this.m_IP, (short)this.sd_enable, (short)this.sd_logic, (short)this.sd_ltc, (short)this.sd_mode);
            }
        }

        public override eLogic SD_Logic
        {
            set
            {
                this.sd_logic = value;
                this.m_MNet._m114_set_sd(this.m_SwitchCardNo, this.m_IP, (short)this.sd_enable, (short)this.sd_logic, (short)this.sd_ltc, (short)this.sd_mode);
            }
        }

        public override eSdMode SD_Mode
        {
            set
            {
                this.sd_mode = value;
                this.m_MNet._m114_set_sd(this.m_SwitchCardNo, this.m_IP, (short)this.sd_enable, (short)this.sd_logic, (short)this.sd_ltc, (short)this.sd_mode);
            }
        }

        public override eEnable SD_LTC
        {
            set
            {
                this.sd_ltc = value;
                this.m_MNet._m114_set_sd(this.m_SwitchCardNo, this.m_IP, (short)this.sd_enable, (short)this.sd_logic, (short)this.sd_ltc, (short)this.sd_mode);
            }
        }

        public override eLogic LTC_Logic
        {
            set
            {
                this.ltc_logic = value;
                this.m_MNet._m114_set_ltc_logic(this.m_SwitchCardNo, this.m_IP, (short)this.ltc_logic);
            }
        }

        /// <summary>
        /// PCS and CLR logic are only stored; this class makes no driver call for them.
        /// </summary>
        public override eLogic PCS_Logic
        {
            set
            {
                this.pcs_logic = value;
            }
        }

        public override eLogic CLR_Logic
        {
            set
            {
                this.clr_logic = value;
            }
        }

        /// <summary>
        /// EL logic and mode are sent as one pair, and the result goes to ret.
        /// </summary>
        [Browsable(true)]
        public override eLogic EL_Logic
        {
            get
            {
                return this.el_logic;
            }
            set
            {
                this.el_logic = value;
                this.ret = this.m_MNet._m114_set_ell(this.m_SwitchCardNo, this.m_IP, (short)this.el_logic, (short)this.el_mode);
            }
        }

        [Browsable(true)]
        public override eStopMode EL_Mode
        {
            get
            {
                return this.el_mode;
            }
            set
            {
                this.el_mode = value;
                this.ret = this.m_MNet._m114_set_ell(this.m_SwitchCardNo, this.m_IP, (short)this.el_logic, (short)this.el_mode);
            }
        }

        public override bool SVON_Enable
        {
            set
            {
                this.svon_enable = value;
                this.m_MNet._m114_set_servo(this.m_SwitchCardNo, this.m_IP, value ? ((short)1) : ((short)0));
            }
        }

        public override bool RALM_Enable
        {
            set
            {
                this.ralm_enable = value;
                this.m_MNet._m114_set_ralm(this.m_SwitchCardNo, this.m_IP, value ? ((short)1) : ((short)0));
            }
        }

        /// <summary>
        /// Besides sending the mode, this marks flag_PulseOutMode so other code can tell that a
        /// pulse output mode has been set.
        /// </summary>
        public override ePulseOutMode PulseOut_Mode
        {
            set
            {
                this.pls_out_mode = value;
                this.flag_PulseOutMode = true;
                this.m_MNet._m114_set_pls_outmode(this.m_SwitchCardNo, this.m_IP, (short)this.pls_out_mode);
            }
        }

        public override ePulseInSrc PulseIn_Source
        {
            set
            {
                this.pls_in_src = value;
                this.m_MNet._m114_set_feedback_src(this.m_SwitchCardNo, this.m_IP, (short)this.pls_in_src);
            }
        }

        /// <summary>
        /// Pulse input mode and direction are sent as one pair.
        /// </summary>
        public override ePulseInMode PulseIn_Mode
        {
            set
            {
                this.pls_in_mode = value;
                this.ret = this.m_MNet._m114_set_pls_iptmode(this.m_SwitchCardNo, this.m_IP, (short)this.pls_in_mode, (short)this.pls_in_dir);
            }
        }

        public override ePulseInDir PulseIn_Dir
        {
            set
            {
                this.pls_in_dir = value;
                this.ret = this.m_MNet._m114_set_pls_iptmode(this.m_SwitchCardNo, this.m_IP, (short)this.pls_in_mode, (short)this.pls_in_dir);
            }
        }

        public override eAbsRef Abs_Reference
        {
            set
            {
                this.abs_ref = value;
                this.ret = this.m_MNet._m114_set_abs_reference(this.m_SwitchCardNo, this.m_IP, (short)this.abs_ref);
            }
        }

        /// <summary>
        /// The home mode, ORG and EZ logic, EZ count and ERC output make up one home configuration,
        /// and any change resends all five.
        /// </summary>
        public override eHomeMode Home_Mode
        {
            set
            {
                this.home_mode = value;
                this.m_MNet._m114_set_home_config(this.m_SwitchCardNo, this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            }
        }

        public override eLogic ORG_Logic
        {
            set
            {
                this.org_logic = value;
                this.m_MNet._m114_set_home_config(this.m_SwitchCardNo, this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            }
        }

        public override eLogic EZ_Logic
        {
            set
            {
                this.ez_logic = value;
                this.m_MNet._m114_set_home_config(this.m_SwitchCardNo, this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            }
        }

        public override ushort EZ_Count
        {
            set
            {
                this.ez_count = value;
                this.m_MNet._m114_set_home_config(this.m_SwitchCardNo, this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            }
        }

        public override eErcOut ERC_Out
        {
            set
            {
                this.erc_out = value;
                this.m_MNet._m114_set_home_config(this.m_SwitchCardNo, this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            }
        }

        /// <summary>
        /// Accepts 100 or more. A smaller value only shows a message and keeps the old time. The
        /// upper bound always holds for a ushort. OffTime follows the same rule.
        /// </summary>
        [Browsable(true)]
        public override ushort OnTime
        {
            get
            {
                return this.m_OnTime;
            }
            set
            {
                if ((value <= 0xffff) && (value >= 100))
                {
                    this.m_OnTime = value;
                }
                else
                {
                    MessageBox.Show("Input domain 100<Value<65535");
                }
            }
        }

        [Browsable(true)]
        public override ushort OffTime
        {
            get
            {
                return this.m_OffTime;
            }
            set
            {
                if ((value <= 0xffff) && (value >= 100))
                {
                    this.m_OffTime = value;
                }
                else
                {
                    MessageBox.Show("Input domain 100<Value<65535");
                }
            }
        }

        /// <summary>
        /// DoCount and Continue are only stored; CheckP2 combines them into the pulse count it
        /// sends.
        /// </summary>
        [Browsable(true)]
        public override ushort DoCount
        {
            get
            {
                return this.m_DoCount;
            }
            set
            {
                this.m_DoCount = value;
            }
        }

        [Browsable(true)]
        public override eEnable Continue
        {
            get
            {
                return this.m_DOContinue;
            }
            set
            {
                this.m_DOContinue = value;
            }
        }

        public override eMoveMode MoveMode
        {
            get
            {
                return this.move_mode;
            }
            // Modes whose byte value is above 5 are treated as jog modes. Entering one stops any
            // jog and sets flag_Jog. Leaving jog for a lower mode stops jog once and clears the
            // flag. Moving between non-jog modes makes no driver call.
            set
            {
                if (((byte)value) > 5)
                {
                    this.flag_Jog = true;
                    this.ret = this.m_MNet._m114_jog_stop(this.m_SwitchCardNo, this.m_IP);
                }
                else if (this.flag_Jog)
                {
                    this.flag_Jog = false;
                    this.ret = this.m_MNet._m114_jog_stop(this.m_SwitchCardNo, this.m_IP);
                }
                this.move_mode = value;
            }
        }

        [Browsable(true)]
        public override eLogic SwitchLogic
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
            // A new step count restarts motion: Stop runs, then Move is called in the current Dir
            // with the new value.
            set
            {
                this.sw_steps = value;
                this.Stop();
                this.Move(this.Dir);
            }
        }

        /// <summary>
        /// Only read by AutoTrigger, and only on the GM master types.
        /// </summary>
        [Description("Only support PCI(E)_M114_GM, Axis number to be compared: 0 ~ 3"), Browsable(true)]
        public override eSrcAxisNo SourceAxis
        {
            get
            {
                return this.m_SrcAxisNo;
            }
            set
            {
                this.m_SrcAxisNo = value;
            }
        }

        [Browsable(true)]
        public override int StartPosition
        {
            get
            {
                return this.m_StartPos;
            }
            set
            {
                this.m_StartPos = value;
            }
        }

        /// <summary>
        /// The sign selects the compare direction in AutoTrigger, which then overwrites this value
        /// with its magnitude.
        /// </summary>
        [Browsable(true)]
        public override int CompareInterval
        {
            get
            {
                return this.m_Interval;
            }
            set
            {
                this.m_Interval = value;
            }
        }

        /// <summary>
        /// With FIFO on, AutoTrigger caps this at 250 and writes the cap back.
        /// </summary>
        [Browsable(true)]
        public override ushort CompareCount
        {
            get
            {
                return this.m_CCount;
            }
            set
            {
                this.m_CCount = value;
            }
        }

        /// <summary>
        /// Trigger pulse width, which AutoTrigger checks against the computed compare period before
        /// programming.
        /// </summary>
        [Browsable(true)]
        public override ushort Width
        {
            get
            {
                return this.m_Width;
            }
            set
            {
                this.m_Width = value;
            }
        }

        [Browsable(true)]
        public override eLogic Level
        {
            get
            {
                return this.m_Level;
            }
            set
            {
                this.m_Level = value;
            }
        }

        [Browsable(true)]
        public override eEnable FIFO
        {
            get
            {
                return this.m_FIFO;
            }
            set
            {
                this.m_FIFO = value;
            }
        }
        #endregion
        #endregion

        #region Init Function
        /// <summary>
        /// Pushes every stored setting to the driver and reads the CPLD version. Result codes are
        /// added into ret, starting from whatever ret already holds, and one message box is shown
        /// if the total is non-zero. A single failure cannot be traced to its call.
        /// </summary>
        public override void Init()
        {
            ushort ver = 0;
            this.ret += this.m_MNet._m114_get_cpld_version(this.m_SwitchCardNo, ref ver);
            this.m_Ver = ver;
            this.ret += this.m_MNet._m114_set_alm(this.m_SwitchCardNo, this.m_IP, (short)this.alm_logic, (short)this.alm_mode);
            this.ret += this.m_MNet._m114_set_inp(this.m_SwitchCardNo, this.m_IP, (short)this.inp_enable, (short)this.inp_logic);
            this.ret += this.m_MNet._m114_set_erc(this.m_SwitchCardNo, this.m_IP, (short)this.erc_logic, (short)this.erc_ontime);
            this.ret += this.m_MNet._m114_set_sd(this.m_SwitchCardNo, this.m_IP, (short)this.sd_enable, (short)this.sd_logic, (short)this.sd_ltc, (short)this.sd_mode);
            // The LTC logic is forced to LowActive and the EL logic field to HighActive before
            // they are sent. The EL call passes the literal 1 rather than the field.
            this.ltc_logic = eLogic.LowActive;
            this.ret += this.m_MNet._m114_set_ltc_logic(this.m_SwitchCardNo, this.m_IP, (short)this.ltc_logic);
            this.el_logic = eLogic.HighActive;
            this.ret += this.m_MNet._m114_set_ell(this.m_SwitchCardNo, this.m_IP, 1, (short)this.el_mode);
            this.ret += this.m_MNet._m114_set_pls_iptmode(this.m_SwitchCardNo, this.m_IP, (short)this.pls_in_mode, (short)this.pls_in_dir);
            this.ret += this.m_MNet._m114_set_pls_outmode(this.m_SwitchCardNo, this.m_IP, (short)this.pls_out_mode);
            this.ret += this.m_MNet._m114_set_feedback_src(this.m_SwitchCardNo, this.m_IP, (short)this.pls_in_src);
            // This property setter already sends the home configuration once; the next line sends
            // it again, and only the second result is added to ret.
            this.EZ_Logic = eLogic.HighActive;
            this.ret += this.m_MNet._m114_set_home_config(this.m_SwitchCardNo, this.m_IP, (short)this.home_mode, (short)this.org_logic, (short)this.ez_logic, (short)this.ez_count, (short)this.erc_out);
            this.ret += this.m_MNet._m114_set_abs_reference(this.m_SwitchCardNo, this.m_IP, (short)this.abs_ref);
            if (this.ret != 0)
            {
                MessageBox.Show("Initial error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
    }
}
