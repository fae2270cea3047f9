/*
 * Drives one motion axis on a ring network through the m_MNet interface, keeping each setting in
 * an inherited field and pushing it to the device with m1 calls addressed by m_Ring and m_IP. The
 * constructor runs Init, which initialises the slave and sends every stored setting once. After
 * that, each property setter updates its field and resends the whole group of settings that shares
 * one device call, so sibling fields must already hold the wanted values. Status getters query the
 * device into fields and return them, and Move reads the speed, distance and mode fields to start
 * one kind of motion. A nonzero return from a setter or Move call is reported in a message box,
 * not thrown.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Motionnet {
	public class M1x1 : Axis {
		short ret;
		/// <summary>
		/// Init runs only after the base constructor has finished, so the ring, IP and setting
		/// fields it reads are already in place.
		/// </summary>
		public M1x1(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type) : base(m, no, r, ip, type) {
			Init();
		}

//Property
		#region ALM_Logic
		public override eLogic ALM_Logic {
			// The field is written before the device call and keeps the new value even when the
			// call fails, so the next call that sends this group sends it again.
			set {
				alm_logic = value;
				// Alarm logic and alarm mode go to the device in one call, so this sends alm_mode
				// as it is stored.
				if(m_MNet.mnet_m1_set_alm(m_Ring, m_IP, (ushort)alm_logic, (ushort)alm_mode) != 0) 
					MessageBox.Show("Set Alarm Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region ALM_Mode
		public override eStopMode ALM_Mode {
			set {
				alm_mode = value;
				if(m_MNet.mnet_m1_set_alm(m_Ring, m_IP, (ushort)alm_logic, (ushort)alm_mode) != 0) 
					MessageBox.Show("Set Alarm Mode Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region INP_Logic
		/// <summary>
		/// Browsable(true) keeps this property visible in a PropertyGrid.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public override eLogic INP_Logic {
			set {
				inp_logic = value;
				// inp_enable and inp_logic share one device call, so both are always sent
				// together.
				if(m_MNet.mnet_m1_set_inp(m_Ring, m_IP, (ushort)inp_enable, (ushort)inp_logic) != 0) 
					MessageBox.Show("Set INP Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region INP_Enable
		public override eEnable INP_Enable {
			set {
				inp_enable = value;
				if(m_MNet.mnet_m1_set_inp(m_Ring, m_IP, (ushort)inp_enable, (ushort)inp_logic) != 0) 
					MessageBox.Show("Set INP Enable Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region ERC_Logic
		public override eLogic ERC_Logic {
			set {
				erc_logic = value;
				// In this call the last ERC argument is a literal 0, while ERC_On_Time and
				// ERC_Off_Time pass erc_offtime.
				if(m_MNet.mnet_m1_set_erc(m_Ring, m_IP, (ushort)erc_logic, (ushort)erc_ontime, 0) != 0) 
					MessageBox.Show("Set ERC Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region ERC_On_Time
		public override eErcOnTime ERC_On_Time {
			set {
				erc_ontime = value;
				if(m_MNet.mnet_m1_set_erc(m_Ring, m_IP, (ushort)erc_logic, (ushort)erc_ontime, (ushort)erc_offtime) != 0) 
					MessageBox.Show("Set ERC Active Time Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region ERC_Off_Time
		public override eErcOffTime ERC_Off_Time {
			set {
				erc_offtime = value;
				if(m_MNet.mnet_m1_set_erc(m_Ring, m_IP, (ushort)erc_logic, (ushort)erc_ontime, (ushort)erc_offtime) != 0) 
					MessageBox.Show("Set ERC Off Time Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region SD_Enable
		public override eEnable SD_Enable {
			set {
				sd_enable = value;
				// SD enable, logic, latch and mode share one call, so each of the four SD setters
				// resends all four fields cast to short.
				if(m_MNet.mnet_m1_set_sd(m_Ring, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode) != 0) 
					MessageBox.Show("Set SD Enable Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region SD_Logic
		public override eLogic SD_Logic {
			set {
				sd_logic = value;
				if(m_MNet.mnet_m1_set_sd(m_Ring, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode) != 0) 
					MessageBox.Show("Set SD Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region SD_Mode
		public override eSdMode SD_Mode {
			set {
				sd_mode = value;
				if(m_MNet.mnet_m1_set_sd(m_Ring, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode) != 0) 
					MessageBox.Show("Set SD Mode Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region SD_LTC
		public override eEnable SD_LTC {
			set {
				sd_ltc = value;
				if(m_MNet.mnet_m1_set_sd(m_Ring, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode) != 0) 
					MessageBox.Show("Set SD Latch Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region LTC_Logic
		public override eLogic LTC_Logic {
			set {
				ltc_logic = value;
				if(m_MNet.mnet_m1_set_ltc_logic(m_Ring, m_IP, (ushort)ltc_logic) != 0) 
					MessageBox.Show("Set Latch Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region PCS_Logic
		public override eLogic PCS_Logic {
			set {
				pcs_logic = value;
				if(m_MNet.mnet_m1_set_pcs(m_Ring, m_IP, (ushort)pcs_logic) != 0) 
					MessageBox.Show("Set PCS Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region CLR_Logic
		public override eLogic CLR_Logic {
			set {
				clr_logic = value;
				if(m_MNet.mnet_m1_set_clr(m_Ring, m_IP, (ushort)clr_logic) != 0) 
					MessageBox.Show("Set CLR Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region SVON_Enable
		public override bool SVON_Enable {
			set {
				svon_enable = value;
				// The device takes 1 for true and 0 for false.
				if(m_MNet.mnet_m1_set_svon(m_Ring, m_IP, (ushort)(value == true ? 1 : 0)) != 0) 
					MessageBox.Show("Set ServoOn Enable Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region RALM_Enable
		public override bool RALM_Enable {
			set {
				ralm_enable = value;
				// The bool becomes 1 or 0 in the same way as in SVON_Enable.
				if(m_MNet.mnet_m1_set_ralm(m_Ring, m_IP, (ushort)(value == true ? 1 : 0)) != 0) 
					MessageBox.Show("Set Alarm Reset Enable Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region PulseOut_Mode
		public override ePulseOutMode PulseOut_Mode {
			set {
				pls_out_mode = value;
				// The stored value is swapped between CwCCw_rising and ABPhase_BLag before
				// sending, so choosing one sends the other's number. Every other mode passes
				// through unchanged.
				if(pls_out_mode == ePulseOutMode.CwCCw_rising)
					pls_out_mode = ePulseOutMode.ABPhase_BLag;
				else if(pls_out_mode == ePulseOutMode.ABPhase_BLag)
					pls_out_mode = ePulseOutMode.CwCCw_rising;
				// Set on every write, whether or not the device call then succeeds.
				flag_PulseOutMode = true;
				if(m_MNet.mnet_m1_set_pls_outmode(m_Ring, m_IP, (ushort)pls_out_mode) != 0) 
					MessageBox.Show("Set PulseOut Mode Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region PulseIn_Source
		public override ePulseInSrc PulseIn_Source {
			set { 
				pls_in_src = value;
				if(m_MNet.mnet_m1_set_feedback_src(m_Ring, m_IP, (ushort)pls_in_src) != 0) 
					MessageBox.Show("Set PulseIn Source Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region PulseIn_Mode
		public override ePulseInMode PulseIn_Mode {
			set {
				pls_in_mode = value;
				// Pulse input mode and direction share one call, so each setter resends both
				// fields.
				if(m_MNet.mnet_m1_set_pls_iptmode(m_Ring, m_IP, (ushort)pls_in_mode, (ushort)pls_in_dir) != 0) 
					MessageBox.Show("Set PulseIn Mode Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region PulseIn_Dir
		public override ePulseInDir PulseIn_Dir {
			set {
				pls_in_dir = value;
				if(m_MNet.mnet_m1_set_pls_iptmode(m_Ring, m_IP, (ushort)pls_in_mode, (ushort)pls_in_dir) != 0) 
					MessageBox.Show("Set PulseIn Dir Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region Abs_Reference
		/// <summary>
		/// Browsable(false) hides it from a PropertyGrid. It only stores abs_ref and makes no
		/// device call.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override eAbsRef Abs_Reference {
			get { return abs_ref; }
			set	{ abs_ref = value; }
		}
		#endregion
		#region Home_Mode
		public override eHomeMode Home_Mode {
			set {
				home_mode = value;
				// Home mode, ORG logic, EZ logic, EZ count and ERC output all travel in this one
				// call, so each of the five home setters resends all five.
				if(m_MNet.mnet_m1_set_home_config(m_Ring, m_IP, (ushort)home_mode, (ushort)org_logic, (ushort)ez_logic, ez_count, (ushort)erc_out) != 0) 
					MessageBox.Show("Set Home Mode Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region ORG_Logic
		public override eLogic ORG_Logic {
			set {
				org_logic = value;
				if(m_MNet.mnet_m1_set_home_config(m_Ring, m_IP, (ushort)home_mode, (ushort)org_logic, (ushort)ez_logic, ez_count, (ushort)erc_out) != 0) 
					MessageBox.Show("Set ORG Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region EZ_Logic
		public override eLogic EZ_Logic {
			set {
				ez_logic = value;
				if(m_MNet.mnet_m1_set_home_config(m_Ring, m_IP, (ushort)home_mode, (ushort)org_logic, (ushort)ez_logic, ez_count, (ushort)erc_out) != 0) 
					MessageBox.Show("Set EZ Logic Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region EZ_Count
		public override ushort EZ_Count {
			set {
				ez_count = value;
				if(m_MNet.mnet_m1_set_home_config(m_Ring, m_IP, (ushort)home_mode, (ushort)org_logic, (ushort)ez_logic, ez_count, (ushort)erc_out) != 0) 
					MessageBox.Show("Set EZ Count Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region ERC_Out
		public override eErcOut ERC_Out {
			set {
				erc_out = value;
				if(m_MNet.mnet_m1_set_home_config(m_Ring, m_IP, (ushort)home_mode, (ushort)org_logic, (ushort)ez_logic, ez_count, (ushort)erc_out) != 0) 
					MessageBox.Show("Set ERC Out Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

//Funtion
		public override int Cmd {
			get {
				// The return code is ignored, so a failed read returns whatever cmd held before.
				m_MNet.mnet_m1_get_command(m_Ring, m_IP, ref cmd);
				return cmd;
			}
			set {
				// Only 0 has an effect: it resets the device command counter. Any other value is
				// dropped without a message, and cmd is left as it was.
				if(value == 0) {
					if(m_MNet.mnet_m1_reset_command(m_Ring, m_IP) != 0) 
						MessageBox.Show("Reset Command Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// cmd is cleared even when the reset call failed.
					cmd = value;
				}
			}
		}
		public override int Pos {
			get {
				// As with Cmd, a failed read is not reported and the previous pos is returned.
				m_MNet.mnet_m1_get_position(m_Ring, m_IP, ref pos);
				return pos;
			}
			set {
				// Only 0 resets the feedback position. Nonzero values are ignored.
				if(value == 0){
					if(m_MNet.mnet_m1_reset_position(m_Ring, m_IP) != 0) 
						MessageBox.Show("Reset position Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					pos = value;
				}
			}
		}
		public override double Speed {
			get {
				// The device writes the current speed into the speed field, which is then
				// returned.
				m_MNet.mnet_m1_get_current_speed(m_Ring, m_IP, ref speed);
				return speed;
			}
		}
		public override uint IoSts {
			get {
				// Fills iosts by reference. The return code is not checked.
				m_MNet.mnet_m1_get_io_status(m_Ring, m_IP, ref iosts);
				return iosts;
			}
		}
		public override ushort McSts {
			get {
				// Reads motion-done status into mcsts.
				m_MNet.mnet_m1_motion_done(m_Ring, m_IP, ref mcsts);
				return mcsts;
			}
		}
		public override int ErSts {
			get {
				// The device is queried only while flag_ErSts is set. Once a nonzero error code
				// arrives the flag is cleared, so later reads return that cached code without
				// asking the device. Home_Move in Move also clears the flag.
				if(flag_ErSts) {
					ret = m_MNet.mnet_m1_check_error(m_Ring, m_IP, ref ersts);
					if(ersts != 0)
					  flag_ErSts = false;
				}
				return ersts;
			}
		}
		/// <summary>
		/// Fetches all six values in one device call, straight into the caller's variables. The
		/// parameter names hide the properties, so none of the fields here are updated, and the
		/// return code is ignored.
		/// </summary>
		public override void AllStatus(ref int Cmd, ref int Pos, ref double Speed, ref uint IoSts, ref ushort McSts, ref int ErSts) {
			m_MNet.mnet_m1_get_all_status(m_Ring, m_IP, ref Cmd, ref Pos, ref Speed, ref IoSts, ref McSts, ref ErSts);
		}
		public override void Init() {
			// Only when initialisation returns 0 are the stored settings pushed. On failure none
			// are sent and only the dialog appears.
			if(m_MNet.mnet_m1_initial(m_Ring, m_IP) == 0) {
				// These calls replay every setter group in sequence, and their individual return
				// codes are not checked.
				m_MNet.mnet_m1_set_alm(m_Ring, m_IP, (ushort)alm_logic, (ushort)alm_mode);
				m_MNet.mnet_m1_set_inp(m_Ring, m_IP, (ushort)inp_enable, (ushort)inp_logic);
				// The ERC off time is sent here as 0, as in ERC_Logic.
				m_MNet.mnet_m1_set_erc(m_Ring, m_IP, (ushort)erc_logic, (ushort)erc_ontime, 0);
				m_MNet.mnet_m1_set_sd(m_Ring, m_IP, (short)sd_enable, (short)sd_logic, (short)sd_ltc, (short)sd_mode);
				m_MNet.mnet_m1_set_ltc_logic(m_Ring, m_IP, (ushort)ltc_logic);
				m_MNet.mnet_m1_set_pcs(m_Ring, m_IP, (ushort)pcs_logic);
				m_MNet.mnet_m1_set_clr(m_Ring, m_IP, (ushort)clr_logic);
				m_MNet.mnet_m1_set_pls_iptmode(m_Ring, m_IP, (ushort)pls_in_mode, (ushort)pls_in_dir);
				m_MNet.mnet_m1_set_pls_outmode(m_Ring, m_IP, (ushort)pls_out_mode);
				m_MNet.mnet_m1_set_feedback_src(m_Ring, m_IP, (ushort)pls_in_src);
				m_MNet.mnet_m1_set_home_config(m_Ring, m_IP, (ushort)home_mode, (ushort)org_logic, (ushort)ez_logic, ez_count, (ushort)erc_out);
			}
			else
				MessageBox.Show("Initial Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		/// <summary>
		/// base.Stop runs first, and then stop_mode picks slowdown or immediate stop. Any other
		/// stop_mode value sends no device stop from this override.
		/// </summary>
		public override void Stop() {
			base.Stop();
			if(stop_mode == eStopMode.SdStop) {
				if(m_MNet.mnet_m1_sd_stop(m_Ring, m_IP) != 0) {
					MessageBox.Show("SlowDown Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else if(stop_mode == eStopMode.EmgStop) {
				if(m_MNet.mnet_m1_emg_stop(m_Ring, m_IP) != 0) {
					MessageBox.Show("Immediately Stop Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		/// <summary>
		/// Returns 0 after a successful start and -1 if any step failed or flag_move was already
		/// set. While flag_move stays true, later calls send nothing and keep returning -1, and the
		/// message points the user to Stop.
		/// </summary>
		public override short Move(eDir Dir) {
			uint vel;
			// strvel is cast to uint for the start velocity. maxvel, tacc and tdec are passed as
			// stored.
			vel = (uint)strvel;
			if(flag_move == false) {
				//設定速度
				if(vel_profile == eVelProfile.TCurve) {
					// A failed speed setup sets flag_move but does not skip the start call below,
					// so the move is still attempted.
					if(m_MNet.mnet_m1_set_tmove_speed(m_Ring, m_IP, vel, maxvel, tacc, tdec) != 0) {
						flag_move = true;
						MessageBox.Show("Set T-Curve Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else {
					if(m_MNet.mnet_m1_set_smove_speed(m_Ring, m_IP, vel, maxvel, tacc, tdec, svacc, svdec) != 0) {
						flag_move = true;
						MessageBox.Show("Set S-Curve Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				//運動控制
				if(move_mode == eMoveMode.Relative) {
					// Relative moves use dist as a magnitude and negate it for the negative
					// direction. For example, dist = 500 moves +500 or -500.
					if(m_MNet.mnet_m1_start_r_move(m_Ring, m_IP, Dir == eDir.Positive ? dist : -dist) != 0) {
						flag_move = true;
						MessageBox.Show("Start Relative Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else if(move_mode == eMoveMode.Absolute) {
					int p = 0;
					// A positive move targets the larger of dist and dist2, a negative move the
					// smaller. E.g. dist = 1000, dist2 = 0: Positive goes to 1000,
					// Negative to 0. With dist = 0, dist2 = 1000 Positive goes to 1000, Negative to 0.
					if((dist > dist2) == (Dir == eDir.Positive))
						p = dist;
					else
						p = dist2;
					if(m_MNet.mnet_m1_start_a_move(m_Ring, m_IP, p) != 0) {
						flag_move = true;
						MessageBox.Show("Start Absolute Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else if(move_mode == eMoveMode.Continuous) {
					// Dir is cast to byte and passed as the direction code. Home_Move, Home_Escape
					// and Home_Search pass it the same way.
					if(m_MNet.mnet_m1_v_move(m_Ring, m_IP, (byte)Dir) != 0) {
						flag_move = true;
						MessageBox.Show("Start Continuous Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else if(move_mode == eMoveMode.Home_Move) {
					// Clearing flag_ErSts before and after the start call stops ErSts from
					// querying the device, so it returns its cached code from then on.
					flag_ErSts = false;
					if(m_MNet.mnet_m1_start_home_move(m_Ring, m_IP, (byte)Dir) != 0) {
						flag_move = true;
						MessageBox.Show("Start Home Move Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					flag_ErSts = false;
				}
				else if(move_mode == eMoveMode.Home_Escape) {
					if(m_MNet.mnet_m1_start_home_escape(m_Ring, m_IP, (byte)Dir) != 0) {
						flag_move = true;
						MessageBox.Show("Start Home Escape Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else if(move_mode == eMoveMode.Home_Search) {
					// Home search also sends org_offset from the stored field.
					if(m_MNet.mnet_m1_start_home_search(m_Ring, m_IP, (byte)Dir, org_offset) != 0) {
						flag_move = true;
						MessageBox.Show("Start Home Search Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				// Shown once, after the first failure's own error box, because the check comes
				// after all mode branches.
				if(flag_move)
					MessageBox.Show("Click \"Stop\" to continue.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			if(flag_move == true)
				return -1;
			else
				return 0;
		}
		public override void Get_Status(ref uint status) {
			// Writes the IO status into the caller's variable and reports a failed read in a
			// dialog.
			if(m_MNet.mnet_m1_get_io_status(m_Ring, m_IP, ref status) != 0)
				MessageBox.Show("Get Status Error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public override void SET_ERC(bool Enable) {
			// Sends the ERC configuration with erc_ontime in both time positions, then switches
			// the ERC output on or off as 1 or 0. Both return codes land in ret, and nothing is
			// reported.
			ret = m_MNet.mnet_m1_set_erc(m_Ring, m_IP, (ushort)erc_logic, (ushort)erc_ontime, (ushort)erc_ontime);
			ret = m_MNet.mnet_m1_set_erc_on(m_Ring, m_IP, (short)(Enable == true ? 1 : 0)); 
		}

		public override short CheckError(ref int ErrorStatus) {
			// Queries the device directly every time, bypassing the flag_ErSts cache used by
			// ErSts.
			return m_MNet.mnet_m1_check_error(m_Ring, m_IP, ref ErrorStatus);
		}

		public override short RepeatMove(byte Dir, int Interval) {
			// Hands the repeat motion to m_MNet with this axis's address and a snapshot of the
			// current profile, mode, distances and speeds. Changes made to those fields afterwards
			// are not passed along by this call.
			return m_MNet.Axis_Repeat_Move(0, Dir, (byte)vel_profile, (byte)move_mode, m_Ring, m_IP, m_AxisNo, Interval, dist, dist2, strvel, maxvel, tacc, tdec, svacc, svdec);
		}

		public override void RepeatHalt() {
			// Stops the repeat motion for the same ring, IP and axis number that RepeatMove used,
			// again with 0 as the first argument.
			m_MNet.Axis_Repeat_Stop(0, m_Ring, m_IP, m_AxisNo);
		}
	}//Cl
}//ns
