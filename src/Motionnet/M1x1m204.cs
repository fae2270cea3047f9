/*
 * Drives one axis on a motion network by calling the M204 driver functions of the IMNet object
 * given to the constructor, and addresses every call by ring, IP and axis number. Most
 * configuration setters store the value in a field inherited from Axis and then resend the whole
 * related group, because the driver takes the values of a group together. The constructor runs
 * Init, which pushes the stored groups to the device and zeroes both counters. Status getters
 * query the device each time they are read. Move, Stop, RepeatMove and AutoTrigger start or end
 * motion and position-compare triggering from the stored profile and compare fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Motionnet{
	public class M1x1m204:Axis{
		/// <summary>
		/// Holds the driver return code of the last call that assigned it, shared by several
		/// members; some members return it to the caller.
		/// </summary>
		short ret;
		
		/// <summary>
		/// The base constructor receives the same arguments. m_AxisNo is set again before Init so
		/// that every driver call in Init addresses this axis.
		/// </summary>
		public M1x1m204(ElviZa.IMNet m,ushort axis_no,ushort r,ushort ip,eSlaveType type):base(m,axis_no,r,ip,type){
			m_AxisNo = axis_no;
			Init();
		}
		
		//----------------Common
		[Category("Information")]
		[Description("Axis Number")]
		[Browsable(true)]
		public override ushort AxisNo{
			get{return m_AxisNo;}
		}
		
		/// <summary>
		/// Alarm logic and alarm mode go to the device in one call, so changing either one resends
		/// both, with the other taken from its stored field.
		/// </summary>
		public override eLogic ALM_Logic{
			set{
				alm_logic = value;
				if(m_MNet.mnet_m204_set_alm(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(alm_logic),Convert.ToUInt16(alm_mode))!= 0) MessageBox.Show("Set Alarm Logic Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		public override eStopMode ALM_Mode{
			set{
				alm_mode = value;
				if(m_MNet.mnet_m204_set_alm(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(alm_logic),Convert.ToUInt16(alm_mode))!= 0) MessageBox.Show("Set Alarm Mode Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
        
		/// <summary>
		/// Changing either INP field resends enable and logic together; a nonzero driver result
		/// shows an error box, but the new value stays stored.
		/// </summary>
		[Browsable(true)]
		public override eLogic INP_Logic{
			set{
				inp_logic = value;
				if(m_MNet.mnet_m204_set_inp(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(inp_enable),Convert.ToUInt16(inp_logic))!= 0) MessageBox.Show("Set INP Logic Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		public override eEnable INP_Enable{
			set{
				inp_enable = value;
				if(m_MNet.mnet_m204_set_inp(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(inp_enable),Convert.ToUInt16(inp_logic))!= 0) MessageBox.Show("Set INP Enable Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Changing any ERC field updates its stored value and resends logic and timing in one
		/// mnet_m204_set_erc call.
		/// </summary>
		public override eLogic ERC_Logic{
			set{
				erc_logic = value;
				if((ret=m_MNet.mnet_m204_set_erc(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(erc_logic),Convert.ToUInt16(erc_ontime),0))!= 0) MessageBox.Show("Set ERC Logic Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public override eErcOnTime ERC_On_Time{
			set{
				erc_ontime = value;
				if(m_MNet.mnet_m204_set_erc(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(erc_logic),Convert.ToUInt16(erc_ontime),Convert.ToUInt16(erc_offtime))!= 0) MessageBox.Show("Set ERC On Time Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public override eErcOffTime ERC_Off_Time{
			set{
				erc_offtime = value;
				if(m_MNet.mnet_m204_set_erc(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(erc_logic),Convert.ToUInt16(erc_ontime),Convert.ToUInt16(erc_offtime))!= 0) MessageBox.Show("Set ERC Off Time Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The four SD fields (enable, logic, latch, mode) are sent together in one call, so each
		/// setter passes the other three from their stored values.
		/// </summary>
		public override eEnable SD_Enable{
			set{
				sd_enable = value;
				if(m_MNet.mnet_m204_set_sd(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(sd_enable),Convert.ToInt16(sd_logic),Convert.ToInt16(sd_ltc),Convert.ToInt16(sd_mode))!= 0) MessageBox.Show("Set SD Enable Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public override eLogic SD_Logic{
			set{
				sd_logic = value;
				if(m_MNet.mnet_m204_set_sd(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(sd_enable),Convert.ToInt16(sd_logic),Convert.ToInt16(sd_ltc),Convert.ToInt16(sd_mode))!= 0) MessageBox.Show("Set SD Logic Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public override eSdMode SD_Mode{
			set{
				sd_mode = value;
				if(m_MNet.mnet_m204_set_sd(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(sd_enable),Convert.ToInt16(sd_logic),Convert.ToInt16(sd_ltc),Convert.ToInt16(sd_mode))!= 0) MessageBox.Show("Set SD Mode Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public override eEnable SD_LTC{
			set{
				sd_ltc = value;
				if(m_MNet.mnet_m204_set_sd(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(sd_enable),Convert.ToInt16(sd_logic),Convert.ToInt16(sd_ltc),Convert.ToInt16(sd_mode))!= 0) MessageBox.Show("Set SD Latch Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
        
		/// <summary>
		/// Unlike the grouped setters, latch logic is a single value, so only this value is sent.
		/// </summary>
		public override eLogic LTC_Logic{
			set{
				ltc_logic = value;
				if(m_MNet.mnet_m204_set_ltc_logic(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(value))!= 0) MessageBox.Show("Set Latch Logic Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);    
			}
		}
		
		/// <summary>
		/// Only stored; no driver call is made here.
		/// </summary>
		public override eLogic PCS_Logic{
			set{
				pcs_logic = value;
			}
		}
		
		public override eLogic CLR_Logic{
			set{
				clr_logic = value;
			}
		}

		/// <summary>
		/// EL logic and EL mode are sent together; the result is kept in ret, and no error box is
		/// shown.
		/// </summary>
		[Browsable(true)]
		public override eLogic EL_Logic{
			get{return el_logic;}
			set{
				el_logic = value;
				ret=m_MNet.mnet_m204_set_el(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(el_mode),Convert.ToInt16(el_logic));
			}
		}

		[Browsable(true)]
		public override eStopMode EL_Mode{
			get{return el_mode;}
			set{
				el_mode = value;					
				m_MNet.mnet_m204_set_el(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(el_mode),Convert.ToInt16(el_logic));
			}
		}

		/// <summary>
		/// The boolean is sent as 1 for true and 0 for false.
		/// </summary>
		public override bool SVON_Enable{
			set{
				svon_enable = value;
				if(m_MNet.mnet_m204_set_svon(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(value?1:0))!= 0) MessageBox.Show("Set ServoOn Enable Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public override bool RALM_Enable{
			set{
				ralm_enable = value;
				if(m_MNet.mnet_m204_set_ralm(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(value?1:0))!= 0) MessageBox.Show("Set Alarm Reset Enable Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Any mode whose numeric value is above 5 marks the axis as jogging and stops it at once.
		/// Leaving a jogging mode for a lower one also issues an immediate stop and clears
		/// flag_Jog, so no jog motion goes on under the new mode.
		/// </summary>
		public override eMoveMode MoveMode{
			get{return move_mode;}
			set{
				if((int)value>5) {
					flag_Jog=true;
					ret=m_MNet.mnet_m204_imd_stop(m_Ring,m_IP,m_AxisNo);
				}
				else if(flag_Jog==true) {
					flag_Jog=false;
					ret=m_MNet.mnet_m204_imd_stop(m_Ring,m_IP,m_AxisNo);
				}
				move_mode = value;
			}
		}
        
		/// <summary>
		/// The compare properties below only store values; AutoTrigger reads them when it
		/// configures the compare hardware.
		/// </summary>
		[Browsable(false)]
		public override eSrcAxisNo SourceAxis{
			get{return m_SrcAxisNo;}
			set{m_SrcAxisNo=value;}
		}
		
		[Browsable(true)]
		public override int StartPosition{
			get{return m_StartPos;}
			set{m_StartPos=value;}
		}
		
		[Browsable(true)]
		public override int CompareInterval{
			get{return m_Interval;}
			set{m_Interval=value;}
		}
		
		[Browsable(true)]
		public override ushort CompareCount{
			get{return m_CCount;}
			set{m_CCount=value;}
		}
        
		[Description("Width of the triggering duration.Value: 3 ~ 65535 micro-second")]
		[Browsable(true)]
		public override ushort Width{
			get{return m_Width;}
			set{m_Width=value;}
		}
        
		[Browsable(true)]
		public override eLogic Level{
			get{return m_Level;}
			set{m_Level=value;}
		}
        
		[Browsable(true)]
		public override eEnable FIFO{
			get{return m_FIFO;}
			set{m_FIFO=value;}
		}
        
		[Browsable(true)]
		public override eLogic SwitchLogic{
			get{return sw_logic;}
			set{sw_logic=value;}
		}
	
		[Browsable(true)]
		public override int SwitchSteps{
			get{return sw_steps;}
			set{sw_steps=value;}
		}
		
		/// <summary>
		/// Besides sending the pulse-out mode, this sets flag_PulseOutMode so that later code can
		/// tell the mode was set explicitly.
		/// </summary>
		public override ePulseOutMode PulseOut_Mode{
			set{
				pls_out_mode=value;
				flag_PulseOutMode=true;
				if(m_MNet.mnet_m204_set_pls_outmode(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(pls_out_mode))!= 0) MessageBox.Show("Set PulseOut Mode Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		public override ePulseInSrc PulseIn_Source{
			set{
				pls_in_src=value;
				if(m_MNet.mnet_m204_set_feedback_src(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(pls_in_src))!= 0) MessageBox.Show("Set PulseIn Source Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Pulse-in mode and direction share one driver call, so each setter resends the other from
		/// its stored field.
		/// </summary>
		public override ePulseInMode PulseIn_Mode{
			set{
				pls_in_mode=value;
				if(m_MNet.mnet_m204_set_pls_iptmode(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(pls_in_mode),Convert.ToUInt16(pls_in_dir))!= 0) MessageBox.Show("Set PulseIn Mode Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		public override ePulseInDir PulseIn_Dir{
			set{
				pls_in_dir=value;
				if(m_MNet.mnet_m204_set_pls_iptmode(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(pls_in_mode),Convert.ToUInt16(pls_in_dir))!= 0) MessageBox.Show("Set PulseIn Dir Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The driver result goes into ret and is not shown to the user.
		/// </summary>
		public override eAbsRef Abs_Reference{
			set{
				abs_ref=value;
				ret=m_MNet.mnet_m204_set_abs_reference(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(abs_ref));
			}
		}

		/// <summary>
		/// Home mode, ORG logic, EZ logic, EZ count and ERC output form one home configuration, so
		/// each of these five setters resends all five values.
		/// </summary>
		public override eHomeMode Home_Mode{
			set{
				home_mode = value;
				if(m_MNet.mnet_m204_set_home_config(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(home_mode),Convert.ToUInt16(org_logic),Convert.ToUInt16(ez_logic),ez_count,Convert.ToUInt16(erc_out))!= 0) MessageBox.Show("Set Home Mode Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public override eLogic ORG_Logic{
			set{
				org_logic = value;
				if(m_MNet.mnet_m204_set_home_config(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(home_mode),Convert.ToUInt16(org_logic),Convert.ToUInt16(ez_logic),ez_count,Convert.ToUInt16(erc_out))!= 0) MessageBox.Show("Set ORG Logic Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public override eLogic EZ_Logic{
			set{
				ez_logic=value;
				if(m_MNet.mnet_m204_set_home_config(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(home_mode),Convert.ToUInt16(org_logic),Convert.ToUInt16(ez_logic),ez_count,Convert.ToUInt16(erc_out))!= 0) MessageBox.Show("Set EZ Logic Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public override ushort EZ_Count{
			set{
				ez_count = value;
				if(m_MNet.mnet_m204_set_home_config(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(home_mode),Convert.ToUInt16(org_logic),Convert.ToUInt16(ez_logic),ez_count,Convert.ToUInt16(erc_out))!= 0) MessageBox.Show("Set EZ Count Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		public override eErcOut ERC_Out{
			set{
				erc_out = value;
				if(m_MNet.mnet_m204_set_home_config(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(home_mode),Convert.ToUInt16(org_logic),Convert.ToUInt16(ez_logic),ez_count,Convert.ToUInt16(erc_out))!= 0) MessageBox.Show("Set ERC Out Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		//---------------Status
		public override int Cmd{
			// Each read asks the device for the current command counter and caches it in cmd; the
			// driver return code is ignored.
			get{
				m_MNet.mnet_m204_get_command(m_Ring,m_IP,m_AxisNo,ref cmd);
				return cmd;
			}	
			set{
				// Only zero is acted on, and it resets the device counter; any other value is
				// ignored without an error.
				if(value==0) {
					if(m_MNet.mnet_m204_reset_command(m_Ring,m_IP,m_AxisNo)!= 0) MessageBox.Show("Reset Command Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					cmd = value;
				}
			}
		}
		
		public override int Pos{
			get{
				m_MNet.mnet_m204_get_position(m_Ring,m_IP,m_AxisNo,ref pos);
				return pos;
			}
			set{
				// As with Cmd, only zero resets the position counter; other values are dropped.
				if(value==0){
					if(m_MNet.mnet_m204_reset_position(m_Ring,m_IP,m_AxisNo)!= 0) MessageBox.Show("Reset position Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					pos = value;
				}
			}
		}
		
		public override double Speed{
			get{
				m_MNet.mnet_m204_get_current_speed(m_Ring,m_IP,m_AxisNo,ref speed);
				return speed;
			}
		}

		public override uint IoSts{
			get{
				// The driver reports 16-bit I/O status, which is widened into the 32-bit iosts
				// field.
				ushort io_sts=0;
				ret=m_MNet.mnet_m204_get_io_status(m_Ring,m_IP,m_AxisNo,ref io_sts);
				iosts=Convert.ToUInt32(io_sts);
				return iosts;
			}
		}
		
		public override ushort McSts{
			get{
				m_MNet.mnet_m204_motion_done(m_Ring,m_IP,m_AxisNo,ref mcsts);
				return mcsts;
			}
		}
		
		public override int ErSts{
			get{
				// The device register is read only while flag_ErSts is set. The first nonzero
				// reading clears the flag, so later reads return that cached value until a home
				// move sets the flag again.
				if(flag_ErSts==true){					
					uint tmp=Convert.ToUInt32(ersts);
					ret=m_MNet.mnet_m204_read_asic_reg(m_Ring,m_IP,m_AxisNo,0xF2,ref tmp);
					if(tmp!=0)
						flag_ErSts=false;
					ersts = Convert.ToInt32(tmp);
				}
				return ersts;
			}
		}
		
		//-------------Function
		public override void AllStatus(ref int Cmd,ref int Pos,ref double Speed,ref uint IoSts,ref ushort McSts,ref int ErSts){
			// Reads every status value in one driver call. I/O and error status arrive in local
			// temporaries and are then widened or converted into the caller's uint and int.
			ushort io_sts=0;
			uint ers=0;
			ret=m_MNet.mnet_m204_get_all_status(m_Ring,m_IP,m_AxisNo,ref Cmd,ref Pos,ref Speed,ref io_sts,ref McSts,ref ers);
			IoSts=Convert.ToUInt32(io_sts);
			ErSts=Convert.ToInt32(ers);
		}
		
		/// <summary>
		/// This pushes every stored setting to the device, then zeroes the command and position
		/// counters. A failure in any of these calls causes the error box to be shown.
		/// </summary>
		public override void Init(){
			// The local ret hides the class field, so these results do not reach other members.
			// Each result is ORed into err, so one check at the end covers all calls.
			short ret=0, err=0;
			// servo motor setting
			ret= m_MNet.mnet_m204_set_alm(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(alm_logic),Convert.ToUInt16(alm_mode));
			err |= ret;
			ret= m_MNet.mnet_m204_set_inp(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(inp_enable),Convert.ToUInt16(inp_logic));
			err |= ret;
			ret= m_MNet.mnet_m204_set_erc(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(erc_logic),Convert.ToUInt16(erc_ontime),0);//erc_offtime off
			err |= ret;
			ret= m_MNet.mnet_m204_set_sd(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(sd_enable),Convert.ToInt16(sd_logic),Convert.ToInt16(sd_ltc),Convert.ToInt16(sd_mode));
			err |= ret;
			ret= m_MNet.mnet_m204_set_ltc_logic(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(ltc_logic));
			err |= ret;
			ret= m_MNet.mnet_m204_set_pls_iptmode(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(pls_in_mode),Convert.ToUInt16(pls_in_dir));
			err |= ret;
			ret= m_MNet.mnet_m204_set_pls_outmode(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(pls_out_mode));
			err |= ret;
			ret= m_MNet.mnet_m204_set_feedback_src(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(pls_in_src));
			err |= ret;
			ret= m_MNet.mnet_m204_set_abs_reference(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(abs_ref));
			err |= ret;
			// home setting
			EZ_Logic = eLogic.HighActive;
			ret= m_MNet.mnet_m204_set_home_config(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(home_mode),Convert.ToUInt16(org_logic),Convert.ToUInt16(ez_logic),ez_count,Convert.ToUInt16(erc_out));
			err |= ret;
			// EL initail
			EL_Logic = eLogic.HighActive;
			ret= m_MNet.mnet_m204_set_el(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(el_mode),Convert.ToInt16(el_logic));
			err |= ret;
			// Reset Command and Position
			ret= m_MNet.mnet_m204_set_command(m_Ring,m_IP,m_AxisNo,0);
			err |= ret;
			ret= m_MNet.mnet_m204_set_position(m_Ring,m_IP,m_AxisNo,0);
			err |= ret;
			if(err!= 0) MessageBox.Show("Initial Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
		}
		
		/// <summary>
		/// The base Stop runs first. Then a slow-down stop uses the stored deceleration time tdec,
		/// and an emergency stop halts at once. Any other stop mode sends no driver command here.
		/// </summary>
		public override void Stop(){
			base.Stop();
			if(stop_mode==eStopMode.SdStop){
				if((ret=m_MNet.mnet_m204_sd_stop(m_Ring,m_IP,m_AxisNo,tdec))!=0) MessageBox.Show("SlowDown Stop Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			else if(stop_mode==eStopMode.EmgStop){
				if(m_MNet.mnet_m204_emg_stop(m_Ring,m_IP,m_AxisNo)!=0) MessageBox.Show("Immediately Stop Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		public override void SetTargetPos(int Pos){
			m_MNet.mnet_m204_set_target_pos(m_Ring,m_IP,m_AxisNo,Pos);
		}
		
		public override int GetTargetPos(){
			int pos = 0;
			m_MNet.mnet_m204_get_target_pos(m_Ring,m_IP,m_AxisNo,ref pos);
			return pos;
		}
		
		public override short Move(eDir Dir){
			// A direction with numeric value 0 is treated as LNegative, and that value then scales
			// distances and velocities below.
			if((int)Dir==0) Dir=eDir.LNegative;
			// flag_move is set only when a move fails to start. While it is set, no mode starts
			// any move and the method returns -1 until something clears it.
			if(flag_move==false){
				switch(move_mode){
					case eMoveMode.Relative:
						// A relative move goes the signed distance (int)Dir * dist from the
						// current position.
						if(m_MNet.mnet_m204_start_tr_move(m_Ring,m_IP,m_AxisNo,Convert.ToDouble((int)Dir*dist),strvel,maxvel,tacc,tdec)!=0){
							flag_move=true;
							MessageBox.Show("Start Relative Move Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						break;
					case eMoveMode.Absolute:
						int absolute_pos=0;
						// The absolute target is the larger of dist and dist2 when Dir is Positive
						// and the smaller otherwise. For example, with dist=1000 and dist2=0,
						// Positive goes to 1000 and Negative goes to 0.
						if((dist>dist2) == (Dir==eDir.Positive)) absolute_pos=dist;
						else absolute_pos=dist2;
						if(m_MNet.mnet_m204_start_ta_move(m_Ring,m_IP,m_AxisNo,Convert.ToDouble(absolute_pos),strvel,maxvel,tacc,tdec)!=0){
							flag_move=true;
							MessageBox.Show("Start Absolute Move Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						break;
					case eMoveMode.Continuous:
						// Continuous, home and escape moves have no distance, so the direction is
						// carried by the sign of the start and maximum velocities.
						if(m_MNet.mnet_m204_tv_move(m_Ring,m_IP,m_AxisNo,(int)Dir*strvel,(int)Dir*maxvel,tacc)!=0){
							flag_move=true;
							MessageBox.Show("Start Continuous Move Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						break;
					case eMoveMode.Home_Move:
						// Clearing the flag during the home-move start keeps ErSts from reading
						// the register. Setting it afterwards makes the next ErSts read fetch a
						// fresh value.
						flag_ErSts=false;
						if(m_MNet.mnet_m204_start_home_move(m_Ring,m_IP,m_AxisNo,(int)Dir*strvel,(int)Dir*maxvel,tacc)!=0){
							flag_move=true;
							MessageBox.Show("Start Home Move Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						flag_ErSts=true;
						break;
					case eMoveMode.Home_Escape:
						if(m_MNet.mnet_m204_escape_home(m_Ring,m_IP,m_AxisNo,(int)Dir*strvel,(int)Dir*maxvel,tacc)!=0){
							flag_move=true;
							MessageBox.Show("Start Home Escape Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						break;
					case eMoveMode.Home_Search:
						if(m_MNet.mnet_m204_home_search(m_Ring,m_IP,m_AxisNo,(int)Dir*strvel,(int)Dir*maxvel,tacc,org_offset)!=0){
							flag_move=true;
							MessageBox.Show("Start Home Search Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						break;
					case eMoveMode.Jog_Step:
						// The jog cases do not set flag_move on failure, so a failed jog start
						// still returns 0.
						if(m_MNet.mnet_m204_jog_switch_step(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(sw_logic),sw_steps,strvel,maxvel,tacc,tdec)!=0){
							MessageBox.Show("Start Jog Switch Step Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						break;
					case eMoveMode.Jog_Continue:
						if(m_MNet.mnet_m204_jog_switch_continue(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(sw_logic),strvel,maxvel,tacc,tdec)!=0){
							MessageBox.Show("Start Jog Switch Continue Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						break;
					case eMoveMode.Jog_Pulser:
						// The direction is passed as 0 for Positive and 1 otherwise. The step
						// multiplier comes from the last Jog_Status call.
						if(m_MNet.mnet_m204_jog_pulser_step(m_Ring,m_IP,m_AxisNo,(byte)(Dir==eDir.Positive?0:1),(byte)step,strvel,maxvel,tacc,tdec)!=0){
							MessageBox.Show("Start Jog Switch Continue Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						break;
				}
				if(flag_move==true)
					MessageBox.Show("Click \"Stop\" to continue.","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			if(flag_move==true) return -1;
			else return 0;
		}

		/// <summary>
		/// Convert.ToUInt16 throws OverflowException if status holds more than 65535 on entry. The
		/// result overwrites status even when the driver call failed.
		/// </summary>
		public override void Get_Status(ref uint status){
			ushort tmp=Convert.ToUInt16(status);
			if(m_MNet.mnet_m204_get_io_status(m_Ring,m_IP,m_AxisNo,ref tmp)!= 0) MessageBox.Show("Get Status Error!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			status=Convert.ToUInt32(tmp);
		}

		public override short Jog_Status(ref ushort jog_io_sts){
			// A driver failure returns its code at once and leaves step unchanged.
			if((ret=m_MNet.mnet_m204_get_jogio_status(m_Ring,m_IP,m_AxisNo,ref jog_io_sts))!= 0)return ret;
			// Bits 0 to 2 are scanned from low to high, and the first set bit i gives step = 10^i:
			// bit 0 gives 1, bit 1 gives 10, bit 2 gives 100. If none of the three bits is set,
			// step keeps its earlier value.
			for(int i=0;i<3;i++){
				if((jog_io_sts & (1 << i))==(1 << i)){
					step=Convert.ToByte(Math.Pow(10,i));
					break;
				}
			}
			return 0;
		}

        public override short RepeatMove(byte Dir,int Interval){
            // Passes the full stored motion profile to the IMNet repeat routine along with the
            // caller's direction and interval; the result is returned unchanged.
            return m_MNet.Axis_Repeat_Move(3,Dir,Convert.ToByte(vel_profile),Convert.ToByte(move_mode),m_Ring,m_IP,m_AxisNo,Interval,dist,dist2,strvel,maxvel,tacc,tdec,svacc,svdec);
        }

        public override void RepeatHalt(){
            m_MNet.Axis_Repeat_Stop(3,m_Ring,m_IP,m_AxisNo);
        }
        
        /// <summary>
        /// The ERC timing is resent before the output is switched, so the device uses the current
        /// stored logic and times. Both results land in ret and are not reported.
        /// </summary>
        public override void SET_ERC(bool Enable){
        	ret=m_MNet.mnet_m204_set_erc(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(erc_logic),Convert.ToUInt16(erc_ontime),Convert.ToUInt16(erc_offtime));
        	ret=m_MNet.mnet_m204_set_erc_on(m_Ring,m_IP,m_AxisNo,Convert.ToInt16(Enable?1:0));
        }

		/// <summary>
		/// The P2 check is not available for this axis type; any call only shows an information
		/// box.
		/// </summary>
		public override void CheckP2(bool flag_p2){
			MessageBox.Show("Not support!!","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

        public override short Move_Ratio(){
		    ret=m_MNet.mnet_m204_set_move_ratio(m_Ring,m_IP,m_AxisNo,Convert.ToDouble(m_ratio));
		    return ret;
		}

		/// <summary>
		/// Type 0 sets the trigger level and width and then forces one output pulse. Type 1
		/// configures and starts compare triggering. Type 2 stops compare triggering. Any other
		/// type does nothing and returns 0. A driver failure returns its code at once.
		/// </summary>
		public override short AutoTrigger(int Type){
            switch(Type){
                case 0://Gnetric
                    if((ret = m_MNet.mnet_m204_set_auto_compare_trigger(m_Ring,m_IP,m_AxisNo,Convert.ToUInt16(m_Level),m_Width))!=0) return ret;
                    if((ret = m_MNet.mnet_m204_force_trigger_output(m_Ring,m_IP,m_AxisNo))!=0)return ret;
                    break;
                case 1://start continue
                    byte dir = 0;
                    // The sign of the stored interval decides the compare direction: zero or
                    // positive gives 1, negative gives 0.
                    if(m_Interval>=0)
                        dir = 1;
                    else dir =0;

                    m_Interval=Math.Abs(m_Interval);
                    // The trigger period in microseconds is the time to travel one interval at
                    // MaxVel. A pulse width not shorter than that period is refused with a
                    // warning, and the method returns 0 without starting the compare.
                    double triggerTime = (m_Interval / MaxVel) * 1000000;//micro-second
                    if(Width>=triggerTime){//us
                        MessageBox.Show(string.Format("Warning! Width{0} should be less than Period{1}.",Width,triggerTime));
                        break;
                    }
                    if((ret = m_MNet.mnet_m204_set_auto_compare_trigger(m_Ring,m_IP,m_AxisNo,(ushort)m_Level,m_Width))!=0) return ret;
                    // With FIFO off, the device is given the start, interval and count and
                    // computes the compare points itself. With FIFO on, the table is built here.
                    if(FIFO==eEnable.OFF){
        				if((ret = m_MNet.mnet_m204_set_auto_compare_function(m_Ring,m_IP,m_AxisNo,dir,m_StartPos,m_Interval,m_CCount))!=0) return ret;
        			}
        			else{//FIFO
        				// The count is capped at 250 before the table is sized. Points step away
        				// from StartPosition by CompareInterval in the direction chosen above: for
        				// example, start 1000, interval 50 and dir 1 give 1000, 1050, 1100 and so
        				// on.
        				if(CompareCount>250) CompareCount=250;
        				int[] pos = new int[CompareCount];
        				pos[0] = StartPosition;
        				for(int i=1;i<CompareCount;i++){
        					if(dir==0)
        						pos[i]=StartPosition-(CompareInterval*i);
        					else
        						pos[i]=StartPosition+(CompareInterval*i);
        				}
        				if((ret = m_MNet.mnet_m204_set_auto_compare_table(m_Ring,m_IP,m_AxisNo,dir,m_CCount,pos))!=0) return ret;
        			}
                    // The compare starts only after the trigger output and the compare points are
                    // both set.
                    if((ret = m_MNet.mnet_m204_start_auto_compare(m_Ring,m_IP,m_AxisNo,1))!=0) return ret;
                    break;
                case 2:
                    if((ret = m_MNet.mnet_m204_start_auto_compare(m_Ring,m_IP,m_AxisNo,0))!=0) return ret;
                    break;
            }
            return 0;
        }
        
        public override short GetTriggerData(ref ushort count,ref int EncPos){
		    // The two driver return codes are added, so a nonzero result means at least one of the
		    // reads did not return zero.
		    ret = m_MNet.mnet_m204_get_auto_compare_count(m_Ring,m_IP,m_AxisNo,ref count);
		    ret+= m_MNet.mnet_m204_get_auto_compare_encoder(m_Ring,m_IP,m_AxisNo,ref EncPos);
		    return ret;
		}
		
		public override short Clear_Compare_Encoder(){
		    // Sets the compare encoder counter on the device to zero and returns the driver code.
		    ret = m_MNet.mnet_m204_set_auto_compare_encoder(m_Ring,m_IP,m_AxisNo,0);
		    return ret;
		}
	}
}
