/*
 * Wraps one axis module on a motion network ring and turns each configuration property setter into
 * a driver call through m_MNet. Each setter first stores the value in an inherited cached field,
 * so driver calls that take several settings at once can resend the current ones. Construction
 * runs Init, which initializes the module, sends the defaults and cached settings, and reads the
 * hardware IDs that DeviceID and VendorID return. Status getters poll the driver on every read,
 * and LoadEEPROM and RecoveryFromEEPROM unpack one 32-bit word back into the same cached fields.
 * Move sends the speed profile, then starts the motion chosen by m_movemode, and it refuses to
 * start anything while flag_move is set; errors surface as message boxes or entries in the main
 * form's information list, not exceptions.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using ElviZa;

namespace Motionnet
{
    /// <summary>
    /// Every driver call in this class addresses the module by base.m_Ring and base.m_IP. Most
    /// property setters call the driver, while getters and a few setters only read or write cached
    /// fields.
    /// </summary>
    public class M1x1a : Axis
    {
        #region Register
        /// <summary>
        /// Register selectors for ReadReg and WriteReg. Each member's ordinal is cast to ushort and
        /// sent as the register number, so the order matters: ePRMV is 0 and eRMV is 15, and
        /// inserting a member shifts every later number.
        /// </summary>
        public enum eReg
        {
            ePRMV,  //0
            ePRFL,  //1
            ePRFH,
            ePRUR,
            ePRDR,
            ePRMG,
            ePRDP,
            ePRMD,
            ePRIP,
            ePRUS,
            ePRDS,
            ePRCP3,
            ePRCI,
            ePRMVY,
            ePRIPY,
            eRMV,  //15
            eRFL,
            eRFH,
            eRUR,
            eRDR,
            eRMG,
            eRDP,
            eRMD,
            eRIP,
            eRUS,
            eRDS,
            eRFA,
            eRENV1,
            eRENV2,
            eRENV3,
            eRENV4,
            eRENV5,
            eRENV6,
            eRCUN1,
            eRCUN2,
            eRCUN3,
            eRCMP1,
            eRCMP2,
            eRCMP3,
            eRIRQ,
            eRLTC1,
            eRLTC2,
            eRLTC3,
            eRSTS,
            eREST,
            eRIST,
            eRPLS,
            eRSPD,
            eRSDC,
            eRGN0,
            eRGN1,
            eRGN2,
            eRGN3,
            eRCIC,
            eRCI,
            eRMVY,
            eRIPY,
            eRSYN,
        }
        #endregion

        #region Type define

        /// <summary>
        /// Init allocates one-element arrays for DeviceID.usCh and VendorID.iCh only; the other
        /// array in each Channel stays null.
        /// </summary>
        public struct Channel
        {
            public ushort[] usCh;
            public uint[] iCh;

        }
        /// <summary>
        /// Written by the DeviceID and VendorID getters each time they read from eeprom.
        /// </summary>
        private struct Hardware
        {
            public ushort DeviceID;
            public uint VendorID;
        }
        /// <summary>
        /// Filled by Init from mnet_m1a_get_hardware_info, not by the EEPROM load or recovery
        /// methods.
        /// </summary>
        public struct EEPROM
        {
            public Channel VendorID;
            public Channel DeviceID;
        }
        /// <summary>
        /// Last driver return code, overwritten by many calls. Several methods return or test it
        /// right away, so its value only holds meaning directly after the call that set it.
        /// </summary>
        private short ret;
        /// <summary>
        /// Last IO status read successfully. IoSts returns it when the driver call fails, instead
        /// of whatever the failed call left in iosts. It is 0 until the first successful read.
        /// </summary>
        private uint iosts_old;

        /// <summary>
        /// Reached only through _MoveMode; Move switches on m_movemode of type Axis.mMoveMode, not
        /// on this enum.
        /// </summary>
        public enum aMoveMode
        {
            Relative = 0,           // 相對位置移動
            Absolute = 1,           // 絕對位置移動
            Continuous = 2,         // 連續運動(馬達運轉)
            Home_Move = 3,          // 原點復歸
            Home_Search = 4,        // Z相訊號搜尋
            Home_Escape = 5,        // 由極限訊號離開
        }
        public M1x1a.EEPROM eeprom;
        private M1x1a.Hardware HW;
        protected M1x1a.aMoveMode a_movemode;
        #endregion

        /// <summary>
        /// Calls Init at once, so the module is initialized and configured during construction. If
        /// the driver's initial call fails, a message box appears and the ID arrays stay allocated
        /// but hold 0.
        /// </summary>
        public M1x1a(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type)
            : base(m,no, r, ip, type)
        {
            Init();
        }
        #region Attribute
        /// <summary>
        /// Returns the device ID that Init stored; it is not re-read from the module, and it is 0
        /// if initialization failed.
        /// </summary>
        [CategoryAttribute("Information"),
        DescriptionAttribute("Device ID"),
        BrowsableAttribute(false)]
        public ushort DeviceID
        {
            get
            {
                HW.DeviceID = eeprom.DeviceID.usCh[0];
                return HW.DeviceID;
            }
        }
        /// <summary>
        /// Returns the 32-bit value Init stored from the hardware info call, copied through the HW
        /// cache.
        /// </summary>
        [CategoryAttribute("Information"),
        DescriptionAttribute("MCU's Version"),
        BrowsableAttribute(false)]
        public uint VendorID
        {
            get
            {
                HW.VendorID = eeprom.VendorID.iCh[0];
                return HW.VendorID;
            }
        }

        // Alarm logic and stop mode
        public override eLogic ALM_Logic
        {
            // The driver sets alarm logic and stop mode in one call, so the cached alm_mode is
            // resent unchanged with the new logic.
            set
            {
                // The field is updated before the driver call and is not rolled back on failure,
                // so it shows the requested value either way. Every setter below follows the same
                // pattern.
                alm_logic = value;

                if (m_MNet.mnet_m1a_set_alm(base.m_Ring, base.m_IP, (ushort)alm_logic, (ushort)alm_mode) != 0)
                    MessageBox.Show("Set Alarm Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public override eStopMode ALM_Mode
        {
            // Same combined alarm call as ALM_Logic, with alm_logic resent from the cache.
            set
            {
                alm_mode = value;

                if (m_MNet.mnet_m1a_set_alm(base.m_Ring, base.m_IP, (ushort)alm_logic, (ushort)alm_mode) != 0)
                    MessageBox.Show("Set Alarm Mode Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // INP signal
        [Browsable(true)]
        public override eLogic INP_Logic
        {
            // Enable and logic go to the driver together, enable first in the argument order, so
            // each INP setter resends the other cached half.
            set
            {
                inp_logic = value;

                if (m_MNet.mnet_m1a_set_inp(base.m_Ring, base.m_IP, (ushort)inp_enable, (ushort)inp_logic) != 0)
                    MessageBox.Show("Set INP Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public override eEnable INP_Enable
        {
            // Same combined INP call as INP_Logic, with the cached inp_logic resent.
            set
            {
                inp_enable = value;

                if (m_MNet.mnet_m1a_set_inp(base.m_Ring, base.m_IP, (ushort)inp_enable, (ushort)inp_logic) != 0)
                    MessageBox.Show("Set INP Enable Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        // ERC signal
        public override eLogic ERC_Logic
        {
            // This setter passes 0 as the last ERC argument, while ERC_On_Time and ERC_Off_Time
            // pass the cached erc_offtime there.
            set
            {
                erc_logic = value;

                if (m_MNet.mnet_m1a_set_erc(base.m_Ring, base.m_IP, (ushort)erc_logic, (ushort)erc_ontime, 0) != 0)
                    MessageBox.Show("Set ERC Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public override eErcOnTime ERC_On_Time
        {
            set
            {
                // The cast is to the value's own type, so the value is stored unchanged.
                erc_ontime = (eErcOnTime)value;
                if (m_MNet.mnet_m1a_set_erc(base.m_Ring, base.m_IP, (ushort)erc_logic, (ushort)erc_ontime, (ushort)erc_offtime) != 0)
                    MessageBox.Show("Set ERC On Time Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public override eErcOffTime ERC_Off_Time
        {
            set
            {
                erc_offtime = (eErcOffTime)value;
                if (m_MNet.mnet_m1a_set_erc(base.m_Ring, base.m_IP, (ushort)erc_logic, (ushort)erc_ontime, (ushort)erc_offtime) != 0)
                    MessageBox.Show("Set ERC Off Time Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public override eEnable SD_Enable
        {
            set
            {
                // The four SD settings travel together as shorts in the order enable, logic,
                // latch, mode. Each SD setter updates one cached field and resends all four.
                sd_enable = value;

                if (m_MNet.mnet_m1a_set_sd(base.m_Ring, base.m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode) != 0)
                    MessageBox.Show("Set SD Enable Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public override eLogic SD_Logic
        {
            set
            {
                // Resends sd_enable, sd_ltc and sd_mode from the cache together with the new
                // logic.
                sd_logic = value;

                if (m_MNet.mnet_m1a_set_sd(base.m_Ring, base.m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode) != 0)
                    MessageBox.Show("Set SD Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public override eSdMode SD_Mode
        {
            set
            {
                // Resends sd_enable, sd_logic and sd_ltc from the cache together with the new
                // mode.
                sd_mode = value;

                if (m_MNet.mnet_m1a_set_sd(base.m_Ring, base.m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode) != 0)
                    MessageBox.Show("Set SD Mode Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public override eEnable SD_LTC
        {
            set
            {
                // Resends sd_enable, sd_logic and sd_mode from the cache together with the new
                // latch setting.
                sd_ltc = value;

                if (m_MNet.mnet_m1a_set_sd(base.m_Ring, base.m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode) != 0)
                    MessageBox.Show("Set SD LTC Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }



        // Latch logic
        public override eLogic LTC_Logic
        {
            set
            {
                // Single-value call, so no other cached setting is resent.
                ltc_logic = value;

                if (m_MNet.mnet_m1a_set_ltc_logic(base.m_Ring, base.m_IP, (ushort)ltc_logic) != 0)
                    MessageBox.Show("Set Latch Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // PCS
        public override eLogic PCS_Logic
        {
            set
            {
                pcs_logic = value;

                if (m_MNet.mnet_m1a_set_pcs(base.m_Ring, base.m_IP, (ushort)pcs_logic) != 0)
                    MessageBox.Show("Set PCS Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // Error counter clear
        public override eLogic CLR_Logic
        {
            set
            {
                clr_logic = value;

                if (m_MNet.mnet_m1a_set_clr(base.m_Ring, base.m_IP, (ushort)clr_logic) != 0)
                    MessageBox.Show("Set CLR Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // SERVO ON
        public override bool SVON_Enable
        {
            set
            {
                svon_enable = value;

                // The bool is sent as 1 or 0. svon_enable is cached even when the call fails.
                if (m_MNet.mnet_m1a_set_svon(base.m_Ring, base.m_IP, (ushort)(value ? 1 : 0)) != 0)
                    MessageBox.Show("Set ServoOn Enable Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // ALARM RESET
        public override bool RALM_Enable
        {
            set
            {
                ralm_enable = value;

                // Sent as 1 or 0, like SVON_Enable; ralm_enable keeps the requested value even on
                // failure.
                if (m_MNet.mnet_m1a_set_ralm(base.m_Ring, base.m_IP, (ushort)(value ? 1 : 0)) != 0)
                    MessageBox.Show("Set Alarm Reset Enable Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // Move Mode
        [CategoryAttribute("Operation"),
        DescriptionAttribute("Move Mode"),
        BrowsableAttribute(false)]
        public virtual aMoveMode _MoveMode
        {
            // Only stores and returns a_movemode. There is no driver call, and Move does not read
            // it.
            get
            {
                return a_movemode;
            }
            set
            {
                a_movemode = value;
            }
        }

        [Browsable(true)]
        public override mMoveMode Move_Mode
        {
            // m_movemode is the field Move switches on to pick the motion command. Setting it
            // sends nothing to the module.
            get
            {
                return m_movemode;
            }
            set
            {
                m_movemode = value;
            }
        }

        [Browsable(false)]
        public override eMoveMode MoveMode
        {
            // move_mode is cast to byte and passed to Axis_Repeat_Move by RepeatMove; Move itself
            // uses m_movemode.
            get
            {
                return move_mode;
            }
            set
            {
                move_mode = value;
            }
        }

        // Compare method
        [Browsable(true)]
        public override eCmpMtd CompareMethod
        {
            // Stored only. AutoTrigger sends m_CmpMtd to the driver when Type is 1 or 2.
            get
            {
                return m_CmpMtd;
            }
            set
            {
                m_CmpMtd = value;
            }
        }

        // Compare source
        [Browsable(true)]
        public override eCmpSrc CompareSource
        {
            // Stored only. AutoTrigger casts m_CmpSrc to ushort and sends it as the compare
            // source.
            get
            {
                return m_CmpSrc;
            }
            set
            {
                m_CmpSrc = value;
            }
        }

        // Compare interval
        [Browsable(true)]
        public virtual int CompareInterval
        {
            // AutoTrigger casts m_Interval to ushort, so only the low 16 bits reach the driver:
            // 70000 becomes 4464, and -1 becomes 65535.
            get
            {
                return m_Interval;
            }
            set
            {
                m_Interval = value;
            }
        }

        // PulseOut mode
        public override ePulseOutMode PulseOut_Mode
        {
            set
            {
                // Arms a one-time suppression in ErSts: the next error read that returns exactly
                // 0x2000 is reported as 0, and then the flag is cleared.
                flag_PulseOutMode = true;
                pls_out_mode = value;

                if (m_MNet.mnet_m1a_set_pls_outmode(base.m_Ring, base.m_IP, (ushort)pls_out_mode) != 0)
                    MessageBox.Show("Set PulseOut Mode Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // PulseIn source
        public override ePulseInSrc PulseIn_Source
        {
            set
            {
                pls_in_src = value;
                
                // The driver code is kept in ret as well as tested, so ret holds it after a
                // failure.
                if ((ret = m_MNet.mnet_m1a_set_feedback_src(base.m_Ring, base.m_IP, (ushort)pls_in_src)) != 0)
                    MessageBox.Show("Set PulseIn Source Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // PulseIn mode
        public override ePulseInMode PulseIn_Mode
        {
            set
            {
                // Pulse-in mode and direction share one driver call, so the cached pls_in_dir is
                // resent.
                pls_in_mode = value;

                if (m_MNet.mnet_m1a_set_pls_iptmode(base.m_Ring, base.m_IP, (ushort)pls_in_mode, (ushort)pls_in_dir) != 0)
                    MessageBox.Show("Set PulseIn Mode Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // PulseIn dir
        public override ePulseInDir PulseIn_Dir
        {
            set
            {
                // Same combined call as PulseIn_Mode, with the cached pls_in_mode resent.
                pls_in_dir = value;

                if (m_MNet.mnet_m1a_set_pls_iptmode(base.m_Ring, base.m_IP, (ushort)pls_in_mode, (ushort)pls_in_dir) != 0)
                    MessageBox.Show("Set PulseIn Dir Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // Absolute_Reference
        [Browsable(false)]
        public override eAbsRef Abs_Reference
        {
            // Stored only; nothing in this class sends abs_ref to the module.
            get
            {
                return abs_ref;
            }
            set
            {
                abs_ref = value;
            }
        }

        // Home Mode
        public override eHomeMode Home_Mode
        {
            set
            {
                // The home settings go in one call: mode, ORG logic, EZ logic, EZ count and ERC
                // out. Every home setter caches its own field and resends the other four from the
                // cache.
                home_mode = value;

                if (m_MNet.mnet_m1a_set_home_config(base.m_Ring, base.m_IP, (ushort)home_mode,
                    (ushort)org_logic, (ushort)ez_logic, ez_count, (ushort)erc_out) != 0)
                    MessageBox.Show("Set Home Mode Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // ORG Logic
        public override eLogic ORG_Logic
        {
            set
            {
                org_logic = value;

                if (m_MNet.mnet_m1a_set_home_config(base.m_Ring, base.m_IP, (ushort)home_mode, (ushort)org_logic,
                    (ushort)ez_logic, ez_count, (ushort)erc_out) != 0)
                    MessageBox.Show("Set ORG Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // EZ Logic
        public override eLogic EZ_Logic
        {
            set
            {
                ez_logic = value;

                if (m_MNet.mnet_m1a_set_home_config(base.m_Ring, base.m_IP, (ushort)home_mode, (ushort)org_logic,
                    (ushort)ez_logic, ez_count, (ushort)erc_out) != 0)
                    MessageBox.Show("Set EZ Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // EZ Count
        public override ushort EZ_Count
        {
            set
            {
                // No range check here. LoadEEPROM decodes this field from four bits, so values
                // read back from EEPROM lie between 0 and 15.
                ez_count = value;

                if (m_MNet.mnet_m1a_set_home_config(base.m_Ring, base.m_IP, (ushort)home_mode, (ushort)org_logic,
                    (ushort)ez_logic, ez_count, (ushort)erc_out) != 0)
                    MessageBox.Show("Set EZ Count Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // ERC Out
        public override eErcOut ERC_Out
        {
            set
            {
                erc_out = value;

                if (m_MNet.mnet_m1a_set_home_config(base.m_Ring, base.m_IP, (ushort)home_mode, (ushort)org_logic,
                    (ushort)ez_logic, ez_count, (ushort)erc_out) != 0)
                    MessageBox.Show("Set ERC Out Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region Return Value
        // Command
        public override int Cmd
        {
            get
            {
                // On success this returns the command counter. On failure it returns the nonzero
                // driver code itself, so a caller cannot tell an error code from a count with the
                // same value.
                ret = m_MNet.mnet_m1a_get_command(base.m_Ring, base.m_IP, ref cmd);
                if (ret == 0)
                    return cmd;
                else
                    return ret;
            }
            set
            {
                // Only 0 is acted on: it resets the counter on the module and clears the cache.
                // Any other value is ignored without a message.
                if (value == 0)
                {
                    if (m_MNet.mnet_m1a_reset_command(base.m_Ring, base.m_IP) != 0)
                        MessageBox.Show("Reset Command Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Runs even when the reset failed, so the cached cmd reads 0 either way.
                    cmd = value;
                }
            }
        }
        
        // Position
        public override int Pos
        {
            get
            {
                // The return code is ignored, so pos is returned as is whether or not the read
                // succeeded.
                m_MNet.mnet_m1a_get_position(base.m_Ring, base.m_IP, ref pos);
                return pos;
            }
            set
            {
                // Like Cmd, only 0 triggers a reset. A failure here is added to the top of the
                // main form's information list instead of a message box.
                if (value == 0)
                {
                    if (m_MNet.mnet_m1a_reset_position(base.m_Ring, base.m_IP) != 0)
                        MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, string.Format("Reset Position Error", new object[0]), MainForm.LII));
                    pos = value;
                }
            }

        }

        // Speed
        public override double Speed
        {
            get
            {
                // The driver reports speed as an unsigned count, which is widened to double. The
                // return code is ignored.
                uint spd = 0;

                m_MNet.mnet_m1a_get_current_speed(base.m_Ring, base.m_IP, ref spd);

                return spd;
            }
        }

        // IO Status
        public override uint IoSts
        {
            get
            {
                // A fresh value also refreshes iosts_old. A failed read falls back to that last
                // good value, so callers never see the failing call's output.
                ret = m_MNet.mnet_m1a_get_io_status(base.m_Ring, base.m_IP, ref iosts);
                if (ret == 0)
                {
                    iosts_old = iosts;
                    return iosts;
                }
                else
                {
                    return iosts_old;
                }
                    
            }
        }

        // Move Complete Status
        public override ushort McSts
        {
            get
            {
                // The return code is ignored and mcsts is returned as is.
                m_MNet.mnet_m1a_motion_done(base.m_Ring, base.m_IP, ref mcsts);
                return mcsts;
            }
        }

        // Error Status
        public override int ErSts
        {
            get
            {
                // Polls the module only while flag_ErSts is set. The first nonzero error clears
                // the flag, so later reads return the same latched ersts without asking the module
                // again until flag_ErSts is set again, for example after Move starts a home move
                // successfully.
                if (flag_ErSts)
                {
                    m_MNet.mnet_m1a_check_error(base.m_Ring, base.m_IP, ref ersts);

                    // Trace: after a PulseOut_Mode set, a read of 0x2000 becomes 0 and clears
                    // flag_PulseOutMode. Because ersts is 0, polling stays on, and a later 0x2000
                    // is reported and latched.
                    if (ersts == 0x2000 && flag_PulseOutMode)
                    {
                        ersts = 0;
                        flag_PulseOutMode = false;
                    }

                    if (ersts != 0)
                        flag_ErSts = false;
                }

                return ersts;
            }
        }

        // All status
        public override void AllStatus(ref int Cmd, ref int Pos, ref double Speed, ref uint IoSts, ref ushort McSts, ref int ErSts)
        {
            // Fills all six status values in one driver call. ret is not checked, so the caller
            // gets no signal when the call fails.
            uint spd = 0;

            ret = m_MNet.mnet_m1a_get_all_status(base.m_Ring, base.m_IP, ref Cmd, ref Pos, ref spd, ref IoSts, ref McSts, ref ErSts);

            // Speed arrives as a uint and is converted to double for the caller.
            Speed = Convert.ToDouble(spd);

            // Only the exact values 0x100 and 0x120 switch the ERC output off (argument 0). Any
            // other bit combination leaves it alone.
            if (IoSts == 0x100 || IoSts == 0x120)
                m_MNet.mnet_m1a_set_erc_on(base.m_Ring, base.m_IP, 0);
        }
        #endregion

        #region Method
        /// <summary>
        /// Sets four logic fields in the cache only. Init calls this and then sends them to the
        /// module.
        /// </summary>
        public void LoadDefault()
        {
            alm_logic = eLogic.LowActive;
            inp_logic = eLogic.LowActive;
            sd_logic = eLogic.LowActive;
            org_logic = eLogic.LowActive;
        }
        public short BackupToEEPROM()
        {
            // Maps any nonzero driver code to -1, so the specific code is lost.
            if (m_MNet.mnet_m1a_backup_to_EEPROM(base.m_Ring, base.m_IP) == 0)
                return 0;
            else
                return -1;
        }
        /// <summary>
        /// Has the module recover its settings from EEPROM, then reads the stored data and unpacks
        /// g.axis into the cached fields. Only fields are assigned and no setter runs, so no
        /// further driver calls happen. Either failure shows the same message box.
        /// </summary>
        public override void LoadEEPROM(ref byte group_no)
        {
            if (m_MNet.mnet_m1a_recovery_from_EEPROM(base.m_Ring, base.m_IP) == 0)
            {
                ST_EEPROM g;
                g = new ST_EEPROM();
                if (m_MNet.mnet_m1a_get_EEPROM_data(base.m_Ring, base.m_IP, ref g) == 0)
                {
                    // Low bits of g.axis: 0 alarm logic, 1 alarm mode, 2 INP logic, 3 INP enable,
                    // 4 ERC logic. Example: g.axis = 0x64 (bits 2, 5 and 6 set) gives inp_logic 1,
                    // erc_ontime 3, and 0 for the other low fields.
                    alm_logic = (eLogic)(g.axis >> 0 & 1);
                    alm_mode = (eStopMode)(g.axis >> 1 & 1);
                    inp_logic = (eLogic)(g.axis >> 2 & 1);
                    inp_enable = (eEnable)(g.axis >> 3 & 1);
                    erc_logic = (eLogic)(g.axis >> 4 & 1);
                    erc_ontime = (eErcOnTime)(g.axis >> 5 & 7);
                    // Bits 5 to 7 hold the ERC on time, so the EL mode sits at bit 8. erc_offtime
                    // has no bits here and keeps its cached value.
                    el_mode = (eStopMode)(g.axis >> 8 & 1);
                    // Bits 9 to 13 are SD enable, SD logic, SD mode, SD latch and latch logic, in
                    // that order.
                    sd_enable = (eEnable)(g.axis >> 9 & 1);
                    sd_logic = (eLogic)(g.axis >> 10 & 1);
                    sd_mode = (eSdMode)(g.axis >> 11 & 1);
                    sd_ltc = (eEnable)(g.axis >> 12 & 1);
                    ltc_logic = (eLogic)(g.axis >> 13 & 1);
 
                    // The pulse-out mode takes three bits (14-16). The stored codes 5 and 7 are
                    // swapped back to the modes they stand for.
                    pls_out_mode = (ePulseOutMode)(g.axis >> 14 & 7);
                    // Any code other than the two swapped ones passes through unchanged.
                    switch ((ushort)pls_out_mode)
                    {
                        case (ushort)ePulseOutMode.CwCCw_rising: pls_out_mode = ePulseOutMode.ABPhase_BLag; break;
                        case (ushort)ePulseOutMode.ABPhase_BLag: pls_out_mode = ePulseOutMode.CwCCw_rising; break;
                    }

                    // Bits 17 to 20 are feedback source (1 bit), pulse-in mode (2 bits) and
                    // pulse-in direction (1 bit).
                    pls_in_src = (ePulseInSrc)(g.axis >> 17 & 1);
                    pls_in_mode = (ePulseInMode)(g.axis >> 18 & 3);
                    pls_in_dir = (ePulseInDir)(g.axis >> 20 & 1);

                    // Bits 21 to 24 hold the home mode, 25 ORG logic, 26 EZ logic, 27 to 30 EZ
                    // count and 31 ERC out, so every one of the 32 bits is assigned to some field.
                    home_mode = (eHomeMode)(g.axis >> 21 & 0xF);
                    org_logic = (eLogic)(g.axis >> 25 & 1);
                    ez_logic = (eLogic)(g.axis >> 26 & 1);
                    ez_count = (ushort)(g.axis >> 27 & 0xF);
                    erc_out = (eErcOut)(g.axis >> 31 & 1);

                    // group_no is written only when both EEPROM calls succeed. On failure the
                    // caller's variable keeps the value passed in.
                    group_no = g.group_no;
                }
                else
                    MessageBox.Show("Load From EEPROM Error!!Please check the M1x1a has EEPROM or not.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
                MessageBox.Show("Load From EEPROM Error!!Please check the M1x1a has EEPROM or not.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Decodes exactly as LoadEEPROM does, so a change to the bit layout must be made in both
        /// places. It reports through the return value only: the group number on success and -1 on
        /// either failure, with no message box. The group number is a byte, so success values lie
        /// between 0 and 255 and never collide with -1.
        /// </summary>
        public short RecoveryFromEEPROM()
        {
            if (m_MNet.mnet_m1a_recovery_from_EEPROM(base.m_Ring, base.m_IP) == 0)
            {
                ST_EEPROM g;
                g = new ST_EEPROM();
                if (m_MNet.mnet_m1a_get_EEPROM_data(base.m_Ring, base.m_IP, ref g) == 0)
                {
                    alm_logic = (eLogic)(g.axis >> 0 & 1);
                    alm_mode = (eStopMode)(g.axis >> 1 & 1);
                    inp_logic = (eLogic)(g.axis >> 2 & 1);
                    inp_enable = (eEnable)(g.axis >> 3 & 1);
                    erc_logic = (eLogic)(g.axis >> 4 & 1);
                    erc_ontime = (eErcOnTime)(g.axis >> 5 & 7);
                    el_mode = (eStopMode)(g.axis >> 8 & 1);
                    sd_enable = (eEnable)(g.axis >> 9 & 1);
                    sd_logic = (eLogic)(g.axis >> 10 & 1);
                    sd_mode = (eSdMode)(g.axis >> 11 & 1);
                    sd_ltc = (eEnable)(g.axis >> 12 & 1);
                    ltc_logic = (eLogic)(g.axis >> 13 & 1);

                    pls_out_mode = (ePulseOutMode)(g.axis >> 14 & 7);
                    switch ((ushort)pls_out_mode)
                    {
                        case (ushort)ePulseOutMode.CwCCw_rising: pls_out_mode = ePulseOutMode.ABPhase_BLag; break;
                        case (ushort)ePulseOutMode.ABPhase_BLag: pls_out_mode = ePulseOutMode.CwCCw_rising; break;
                    }
                    
                    pls_in_src = (ePulseInSrc)(g.axis >> 17 & 1);
                    pls_in_mode = (ePulseInMode)(g.axis >> 18 & 3);
                    pls_in_dir = (ePulseInDir)(g.axis >> 20 & 1);

                    home_mode = (eHomeMode)(g.axis >> 21 & 0xF);
                    org_logic = (eLogic)(g.axis >> 25 & 1);
                    ez_logic = (eLogic)(g.axis >> 26 & 1);
                    ez_count = (ushort)(g.axis >> 27 & 0xF);
                    erc_out = (eErcOut)(g.axis >> 31 & 1);

                    return g.group_no;
                }
                else
                    return -1;
            }
            else
                return -1;
        }
        #endregion

        #region Motion Command
        /// <summary>
        /// Allocates the one-element ID arrays before anything else, so the DeviceID and VendorID
        /// getters have arrays to read even when initialization fails. On success it applies
        /// LoadDefault, sends each cached setting group with its return code ignored, and then
        /// stores the hardware IDs. The home configuration, servo-on and alarm reset are not sent
        /// here.
        /// </summary>
        public override void Init()
        {
            eeprom.DeviceID.usCh = new ushort[1];
            eeprom.VendorID.iCh = new uint[1];

            if ((ret = m_MNet.mnet_m1a_initial(base.m_Ring, base.m_IP)) == 0)
            {
                LoadDefault();

                m_MNet.mnet_m1a_set_alm(base.m_Ring, base.m_IP, (ushort)alm_logic, (ushort)alm_mode);
                m_MNet.mnet_m1a_set_inp(base.m_Ring, base.m_IP, (ushort)inp_enable, (ushort)inp_logic);
                // Passes 0 for the ERC off time, as ERC_Logic does.
                m_MNet.mnet_m1a_set_erc(base.m_Ring, base.m_IP, (ushort)erc_logic, (ushort)erc_ontime, 0);
                m_MNet.mnet_m1a_set_sd(base.m_Ring, base.m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode);
                m_MNet.mnet_m1a_set_ltc_logic(base.m_Ring, base.m_IP, (ushort)ltc_logic);
                m_MNet.mnet_m1a_set_pcs(base.m_Ring, base.m_IP, (ushort)pcs_logic);
                m_MNet.mnet_m1a_set_clr(base.m_Ring, base.m_IP, (ushort)clr_logic);

                m_MNet.mnet_m1a_set_pls_iptmode(base.m_Ring, base.m_IP, (ushort)pls_in_mode, (ushort)pls_in_dir);
                m_MNet.mnet_m1a_set_pls_outmode(base.m_Ring, base.m_IP, (ushort)pls_out_mode);
                m_MNet.mnet_m1a_set_feedback_src(base.m_Ring, base.m_IP, (ushort)pls_in_src);

                uint uiVendorID = 0;
                ushort usDeviceID = 0;
                // Return code ignored. The locals start at 0, so 0 is stored if the call writes
                // nothing.
                m_MNet.mnet_m1a_get_hardware_info(base.m_Ring, base.m_IP, ref uiVendorID, ref usDeviceID);
                eeprom.VendorID.iCh[0] = uiVendorID;
                eeprom.DeviceID.usCh[0] = usDeviceID;
            }
            else
                MessageBox.Show("Initial Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Runs the base Stop first, then sends a slow-down or an immediate stop depending on
        /// stop_mode. Any other stop_mode sends no stop command. Errors go to the information list,
        /// not a message box.
        /// </summary>
        public override void Stop()
        {
            base.Stop();

            // Stop Motion
            if (stop_mode == eStopMode.SdStop)           // Slow Down stop
            {
                if ((ret = m_MNet.mnet_m1a_sd_stop(base.m_Ring, base.m_IP)) != 0)
                    MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, "Slow Down Stop Error!!", MainForm.LII));
            }
            else if (stop_mode == eStopMode.EmgStop)     // Immediate stop
            {
                if (m_MNet.mnet_m1a_emg_stop(base.m_Ring, base.m_IP) != 0)
                    MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, "Immediately Stop Error!!", MainForm.LII));
            }
        }

        /// <summary>
        /// Returns -1 without doing anything while flag_move is set. Otherwise it sends the speed
        /// profile and then the start command for m_movemode. Every failure sets flag_move, shows a
        /// message and returns -1, so later calls stay blocked until flag_move is cleared.
        /// </summary>
        public override short Move(eDir Dir)
        {
            uint v_strvel;
            v_strvel = (uint)strvel;

            if (!flag_move)
            {
                // Move parameter
                switch ((int)vel_profile)
                {
                    // vel_profile 0 selects the T-curve call, and every other value takes the
                    // S-curve branch.
                    case 0:     // T-Curve
                        if ((ret = m_MNet.mnet_m1a_set_tmove_speed(base.m_Ring, base.m_IP, v_strvel,
                            (uint)maxvel, (float)tacc, (float)tdec)) != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Set TCurve Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return -1;
                        }
                        break;
                    default:     // S-Curve
                        if (m_MNet.mnet_m1a_set_smove_speed(base.m_Ring, base.m_IP, v_strvel,
                            (uint)maxvel, (float)tacc, (float)tdec) != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Set S-Curve Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return -1;
                        }
                        break;
                }

                // Motion command
                switch (m_movemode)
                {
                    // Dir Negative negates dist, so dist = 500 starts a move of -500. A m_movemode
                    // value that matches no case starts nothing, and Move still returns 0 after
                    // setting the speed.
                    case Axis.mMoveMode.Relative:   // Relative move
                        if (Dir == Axis.eDir.Negative)
                        {
                            if ((ret = m_MNet.mnet_m1a_start_r_move(base.m_Ring, base.m_IP, -dist)) != 0)
                            {
                                flag_move = true;
                                MessageBox.Show(string.Format("Start Relative Move Error!!return code({0})", ret), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return -1;
                            }
                        }
                        else
                        {
                            if ((ret = m_MNet.mnet_m1a_start_r_move(base.m_Ring, base.m_IP, dist)) != 0)
                            {
                                flag_move = true;
                                MessageBox.Show(string.Format("Start Relative Move Error!!return code({0})", ret), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return -1;
                            }
                        }
                        break;
                    case Axis.mMoveMode.Absolute:   // Absolute move

                        int absolute_pos = 0;
                        // Target selection: Positive moves to the larger of dist and dist2, and
                        // Negative moves to the smaller. For example,
                        // dist=1000, dist2=0, Positive moves to 1000, and Negative moves to 0.
                        if ((dist > dist2) == (Dir == Axis.eDir.Positive))
                        {
                            absolute_pos = dist;
                        }
                        else
                        {
                            absolute_pos = dist2;
                        }

                            // dist and dist2 act as two end points and Dir picks one, so
                            // alternating Positive and Negative moves back and forth between them.
                            if (m_MNet.mnet_m1a_start_a_move(base.m_Ring, base.m_IP, absolute_pos) != 0)
                            {
                                flag_move = true;
                                MessageBox.Show("Start Absolute Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return -1;
                            }
                        break;
                    case Axis.mMoveMode.Continuous: // Continuous move
                        // Dir's numeric value goes to the driver as a direction byte; the home
                        // move, escape and search calls use the same cast.
                        if (m_MNet.mnet_m1a_v_move(base.m_Ring, base.m_IP, (byte)Dir) != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Continue Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return -1;
                        }
                        break;
                    case Axis.mMoveMode.Home_Move:    // Home Move
                        // flag_ErSts is cleared before the start and set again only when the start
                        // succeeds. ErSts therefore polls fresh errors after a successful home
                        // move start, while a failed start leaves polling off.
                        flag_ErSts = false;
                        if (m_MNet.mnet_m1a_start_home_move(base.m_Ring, base.m_IP, (byte)Dir) != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Home Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return -1;
                        }
                        flag_ErSts = true;
                        break;
                    case Axis.mMoveMode.Home_Escape:
                        // Escape and search take their own speed arguments: strvel, maxvel and
                        // tacc, with no tdec. The profile sent above uses the same values.
                        if ((ret = m_MNet.mnet_m1a_home_escape(base.m_Ring, base.m_IP, (byte)Dir, (uint)strvel, (uint)maxvel, (float)tacc)) != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Home Escape Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return -1;
                        }
                        break;
                    case Axis.mMoveMode.Home_Search:
                        // org_offset is passed only to the search call.
                        if ((ret = m_MNet.mnet_m1a_home_search(base.m_Ring, base.m_IP, (byte)Dir, (uint)strvel, (uint)maxvel, (float)tacc, org_offset)) != 0)
                        {
                            flag_move = true;
                            MessageBox.Show("Start Home Search Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return -1;
                        }
                        break;
                }

                if (flag_move)
                    MessageBox.Show("Click \"Stop\" to continue.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Returns 0 once a start command has been issued, and -1 when flag_move was already
            // set on entry.
            if (flag_move)
                return -1;
            else
                return 0;
        }

        public override void Get_Status(ref uint status)
        {
            // Reads IO status straight into the caller's variable without touching iosts or
            // iosts_old.
            if (m_MNet.mnet_m1a_get_io_status(base.m_Ring, base.m_IP, ref status) != 0)
                MessageBox.Show("Get Status Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Resends the ERC configuration from the cache, then switches the output on for true and
        /// off for false. Both codes land in ret and neither is reported.
        /// </summary>
        public override void SET_ERC(bool Enable)
        {
            ret = m_MNet.mnet_m1a_set_erc(base.m_Ring, base.m_IP, (ushort)erc_logic, (ushort)erc_ontime, (ushort)erc_ontime);
            ret = m_MNet.mnet_m1a_set_erc_on(base.m_Ring, base.m_IP, (short)(Enable ? 1 : 0));
        }

        public override void CheckP2(bool flag_p2)
        {
            // Writes 1 or 0 to digital output 0.
            if (m_MNet.mnet_m1a_dio_output(base.m_Ring, base.m_IP, 0, (ushort)(flag_p2 ? 1 : 0)) != 0)
                MessageBox.Show("Check P2 Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public override short RepeatMove(byte Dir, int Interval)
        {
            // Hands the whole repeated motion to the network object, passing the cached motion
            // parameters. Here move_mode, not m_movemode, supplies the mode, and Dir is already a
            // byte.
            return m_MNet.Axis_Repeat_Move(1, Dir, (byte)vel_profile, (byte)move_mode, base.m_Ring, base.m_IP, base.m_AxisNo, Interval, dist, dist2, strvel, maxvel, tacc, tdec, svacc, svdec);
        }

        public override void RepeatHalt()
        {
            // Stops the repeat started by RepeatMove, found by the same ring, IP and axis number.
            m_MNet.Axis_Repeat_Stop(1, base.m_Ring, base.m_IP, base.m_AxisNo);
        }

        public override short Move_Ratio()
        {
            // Sends m_ratio and returns the driver code unchanged.
            ret = m_MNet.mnet_m1a_set_move_ratio(base.m_Ring, base.m_IP, m_ratio);
            return ret;
        }

        /// <summary>
        /// Moves the axis address IP into group GroupNo among eight groups. It copies each group's
        /// Axes into an ArrayList, adds IP to the target group if it is absent and removes it from
        /// the others, then writes every list back as a new ushort array. If IP is already in the
        /// target group, nothing is removed elsewhere. GrpsFrom needs at least eight entries and
        /// GroupNo must be 0 to 7, or indexing throws.
        /// </summary>
        public override void EEPROM2AxesGroup(AXISGROUP[] GrpsFrom, ushort IP, int GroupNo)
        {
            ArrayList[] al = new ArrayList[8];

            for (int n = 0; n < al.Length; n++)
            {
                al[n] = new ArrayList();
                al[n].AddRange(GrpsFrom[n].Axes);
            }

            // IP is boxed once. ArrayList.Contains and Remove compare with Equals, so they match
            // any boxed ushort with the same number, not just this object.
            object _IP = (object)IP;
            if (!al[GroupNo].Contains(_IP))
            {
                al[GroupNo].Add(_IP);

                for (int i = 0; i < 8; i++)
                {
                    if ((i != GroupNo) && al[i].Contains(_IP))
                        al[i].Remove(_IP);
                }
            }

            for (int p = 0; p < al.Length; p++)
            {
                object[] L = al[p].ToArray();
                ushort[] axis = new ushort[L.Length];

                // The (ushort) unbox succeeds only for boxed ushort values; an element of any
                // other type throws InvalidCastException.
                for (int q = 0; q < L.Length; q++)
                    axis[q] = (ushort)L[q];

                GrpsFrom[p].Axes = axis;
            }
        }

        #endregion
        #region IO Function
        public void WriteCmd(ushort AsicCmd)
        {
            // Sends a raw command; the return code is ignored.
            m_MNet.mnet_m1a_write_asic_cmd(base.m_Ring, base.m_IP, AsicCmd);
        }

        public void ReadReg(eReg Reg, ref uint Data)
        {
            // The register number is the eReg ordinal. The return code is ignored, so the caller
            // cannot tell whether the read failed.
            m_MNet.mnet_m1a_read_asic_reg_ulong(base.m_Ring, base.m_IP, (ushort)Reg, ref Data);
        }

        public void WriteReg(eReg Reg, uint Data)
        {
            // Like ReadReg, this uses the eReg ordinal and ignores the driver code.
            m_MNet.mnet_m1a_write_asic_reg_ulong(base.m_Ring, base.m_IP, (ushort)Reg, Data);
        }

        /// <summary>
        /// Reads the digital IO byte into value. For any CaseNo other than 0 it toggles output DoNo
        /// - 2, writing 0 if bit DoNo of value is set and 1 if not. Example: DoNo = 3 and value =
        /// 0x08 write 0 to output 1. If the read fails, status stays 2 and is written anyway.
        /// </summary>
        public override short DIO_Ctrl(byte CaseNo, ushort DoNo, ref byte value)
        {
            ushort status = 2;

            ret = m_MNet.mnet_m1a_get_dio(base.m_Ring, base.m_IP, ref value);

            // CaseNo 0 returns the read code before any output is written.
            if (CaseNo == 0) return ret;
            if (ret == 0)
            {
                if ((value & (1 << DoNo)) == (1 << DoNo)) status = 0;
                else status = 1;
            }
            // DoNo below 2 wraps in the ushort cast: DoNo 1 becomes output 65535.
            ret = m_MNet.mnet_m1a_dio_output(base.m_Ring, base.m_IP, (ushort)(DoNo - 2), status);
            return ret;
        }

        /// <summary>
        /// Type 1 sends the cached compare source, method and interval with a final argument of 1,
        /// and Type 2 sends them with 0. Type 0 and any other value do nothing and return 0. A
        /// driver failure returns its code, and success returns 0.
        /// </summary>
        public override short AutoTrigger(int Type)
        {
            switch (Type)
            {
                case 0:
                    return 0;
                case 1:
                    if ((ret = m_MNet.mnet_m1a_set_auto_trigger(base.m_Ring, base.m_IP, (ushort)m_CmpSrc, (ushort)m_CmpMtd, (ushort)m_Interval, 1)) != 0)
                        return ret;
                    break;
                case 2:
                    if ((ret = m_MNet.mnet_m1a_set_auto_trigger(base.m_Ring, base.m_IP, (ushort)m_CmpSrc, (ushort)m_CmpMtd, (ushort)m_Interval, 0)) != 0)
                        return ret;
                    break;
            }
            return 0;
        }
        #endregion
    }
}
