using System;
using System.Diagnostics;
using System.ComponentModel; //To Dynamic Properties use attributes

using System.Runtime.InteropServices; // 为了在托管代码中使用非托管代码（DLL）

namespace Motionnet
{
	/// <summary>
	/// This defines an axis of the motion board.
	/// </summary>
    public class Axis : SLAVE
	{
        public bool flag_move;
        public bool flag_ErSts = true;
        public bool flag_PulseOutMode;
        public bool flag_Jog;

        public eMasterType Master;
        public bool flag_LocalAxis;
        /// <summary>
        /// Repeat pause unit: RepeatMSD sleeps Interval times 100 ms between moves.
        /// </summary>
        public int Interval;
        public bool flag_ERC;
        public bool flag_jog;
        /// <summary>
        /// Distinct from REPEAT.step, which is the repeat state index.
        /// </summary>
        public byte step = 1;

        /// <summary>
        /// The master type is copied from the link once at construction; later changes on the link
        /// are not reflected.
        /// </summary>
        public Axis(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type) : base(m, no, r, ip, type)
        {
            Master = m.MType;
        }

        //——————————Process Mode——————————

        /// <summary>
		/// the move direction of an axis.
		/// </summary>
		public eDir Dir = eDir.Positive;

        /// <summary>
        /// the process to occur when the ALM signal turned ON.
        /// </summary>
        protected eStopMode alm_mode = eStopMode.EmgStop;

        /// <summary>
        /// the ON/OFF status of an axis when the in-position (INP) signal is
        /// actived.
        /// </summary>
        protected eEnable inp_enable = eEnable.OFF;

        /// <summary>
        /// ERC On Time
        /// </summary>
        protected eErcOnTime erc_ontime = eErcOnTime._12usec;

        /// <summary>
        /// ERC Off Time
        /// </summary>
        protected eErcOffTime erc_offtime = eErcOffTime._12usec;

        /// <summary>
        /// the process to occur when the EL signal turned ON.
        /// </summary>
        protected eStopMode el_mode = eStopMode.EmgStop;

        /// <summary>
        /// decelerates when the SD signal actived or not.
        /// </summary>
        protected eEnable sd_enable = eEnable.OFF;

        /// <summary>
        /// the process to occur when the SD signal turned ON.
        /// </summary>
        protected eSdMode sd_mode = eSdMode.DecOnly;

        /// <summary>
        /// specify the latch function of the SD signal.
        /// </summary>
        protected eEnable sd_ltc = eEnable.OFF;

        /// <summary>
        /// the status of the Software servo ON function.
        /// </summary>
        protected bool svon_enable = false;

        /// <summary>
        /// the status of the Software reset alarm function for the servo driver.
        /// </summary>
        protected bool ralm_enable = false;

        //——————————Interface I/O——————————

        /// <summary>
        /// the status of the ALM input signal logic
        /// </summary>
        protected eLogic alm_logic = eLogic.HighActive;

        /// <summary>
        /// the status of the INP input signal logic
        /// </summary>
        protected eLogic inp_logic = eLogic.HighActive;

        /// <summary>
        /// the status of the ERC input signal logic
        /// </summary>
        protected eLogic erc_logic = eLogic.HighActive;

        /// <summary>
        /// the status of the EL input signal logic.
        /// </summary>
        protected eLogic el_logic = eLogic.LowActive;

        /// <summary>
        /// the status of the SD input signal logic
        /// </summary>
        protected eLogic sd_logic = eLogic.HighActive;

        /// <summary>
        /// the status of the LTC input signal logic
        /// </summary>
        protected eLogic ltc_logic = eLogic.HighActive;

        /// <summary>
        /// the status of the PCS input signal logic
        /// </summary>
        protected eLogic pcs_logic = eLogic.HighActive;

        /// <summary>
        /// the status of the CLR input signal logic
        /// </summary>
        protected eLogic clr_logic = eLogic.HighActive;

        //——————————Pulse I/O——————————

        /// <summary>
        /// the pulse output mode of an axis.
        /// </summary>
        protected mPulseOutMode _pls_out_mode = mPulseOutMode.CwCCw_falling;

        /// <summary>
        /// The Pulse Input Source property can be used to set the input signal
        /// type.
        /// </summary>
        protected mPulseInSrc _pls_in_src = mPulseInSrc.External;

        /// <summary>
        /// The Pulse Input Mode property can be used to set the logic of
        /// input signal of the Host's leading axis.
        /// </summary>
        protected mPulseInMode _pls_in_mode = mPulseInMode.CwCcw;

        /// <summary>
        /// the status of the absolute move reference (command or encoder).
        /// </summary>
        protected mAbsRef _abs_ref = mAbsRef.Command;

        //——————————Pulse I/O——————————

        /// <summary>
        /// the pulse output mode of an axis.
        /// </summary>
        protected ePulseOutMode pls_out_mode = ePulseOutMode.ABPhase_BLag;

        /// <summary>
        /// the pulse input source of an axis.
        /// </summary>
        protected ePulseInSrc pls_in_src = ePulseInSrc.External;

        /// <summary>
        /// the pulse input mode of an axis.
        /// </summary>
        protected ePulseInMode pls_in_mode = ePulseInMode._4xAB;

        /// <summary>
        /// the pulse input direction of an axis.
        /// </summary>
        protected ePulseInDir pls_in_dir = ePulseInDir.Normal;

        /// <summary>
        /// the status of the absolute move reference (command or encoder)
        /// </summary>
        protected eAbsRef abs_ref = eAbsRef.Command;

        //——————————Home Config——————————

        /// <summary>
        /// the method of finding the home position.
        /// </summary>
        protected eHomeMode home_mode = eHomeMode.Mode0;

        /// <summary>
        /// the status of the ORG input signal logic
        /// </summary>
        protected eLogic org_logic = eLogic.HighActive;

        /// <summary>
        /// the status of the EZ input signal logic.
        /// </summary>
        protected eLogic ez_logic = eLogic.LowActive;

        /// <summary>
        /// the number of EZ pulse of EZ input signal.
        /// </summary>
        protected ushort ez_count = 0;

        /// <summary>
        /// the status of the ERC (Error Reset Counter) output
        /// </summary>
        protected eErcOut erc_out = eErcOut.No;

        /// <summary>
        /// the first escape distance after the Origin (ORG) sensor is
        /// actived (move the axis in the direction opposite the starting
        /// direction)
        /// </summary>
        protected int org_offset = 100;

        //——————————Jog Function——————————

        /// <summary>
        /// the switch of the Jog switch logic.
        /// </summary>
        protected eLogic sw_logic = eLogic.LowActive;

        /// <summary>
        /// the distances the axis moves in step move mode.
        /// </summary>
        protected int sw_steps = 1000;

        //——————————Operation——————————

        /// <summary>
        /// Move mode (absolute or relative)
        /// </summary>
        protected eMoveMode move_mode = eMoveMode.Relative;

        /// <summary>
        /// Move mode (absolute or relative)
        /// </summary>
        protected mMoveMode m_movemode = mMoveMode.Relative;

        /// <summary>
        /// the process to occur when a stop instruction runs.
        /// </summary>
        protected eStopMode stop_mode = eStopMode.SdStop;

        /// <summary>
        /// velocity profile (T-curve or S-curve)
        /// </summary>
        protected eVelProfile vel_profile = eVelProfile.TCurve;

        /// <summary>
        /// the distance the axis moves.
        /// </summary>
        protected int dist = 10000;

        /// <summary>
        /// the distance the axis moves,for absolute move
        /// </summary>
        protected int dist2 = -10000;

        /// <summary>
        /// Start Velocity (Vo）
        /// </summary>
        protected double strvel = 100;

        /// <summary>
        /// Max. Velocity (Maximum velocity Vm)
        /// </summary>
        protected double maxvel = 10000;

        /// <summary>
        /// Acceleration Time
        /// </summary>
        protected double tacc = 0.1;

        /// <summary>
        /// Deceleration Time
        /// </summary>
        protected double tdec = 0.1;

        /// <summary>
        /// the range of acceleration S-curve velocity.
        /// </summary>
        protected double svacc;

        /// <summary>
        /// the range of deceleration S-curve velocity.
        /// </summary>
        protected double svdec;

        /// <summary>
        /// Times frequency multiply
        /// </summary>
        protected float m_ratio = 1;

        //——————————Digital I/O——————————

        /// <summary>
        /// DO begin active
        /// </summary>
        protected ushort m_OnTime = 65535;

        /// <summary>
        /// DO active duration
        /// </summary>
        protected ushort m_OffTime = 65535;

        /// <summary>
        /// DO no. of active
        /// </summary>
        protected ushort m_DoCount = 100;

        /// <summary>
        /// Triggering mode
        /// </summary>
        protected eEnable m_DOContinue = eEnable.OFF;

        //——————————Auto Trigger——————————

        /// <summary>
        /// The Comparing Method.
        /// </summary>
        protected eCmpMtd m_CmpMtd = eCmpMtd.Dir_less;

        /// <summary>
        /// The Comparing Source Counter.
        /// </summary>
        protected eCmpSrc m_CmpSrc = eCmpSrc.Command;

        /// <summary>
        /// Axis number to be compared: 0 ~ 3
        /// </summary>
		protected eSrcAxisNo m_SrcAxisNo = eSrcAxisNo.Axis_X;

        /// <summary>
        /// An output signal has the same level, or a reverse level when
        /// reaching a predefined position.
        /// The logic of the trigger signal.
        /// </summary>
        protected eLogic m_Level = eLogic.LowActive;

        /// <summary>
        /// Control the output FIFO to store the multiple compare data to
        /// execute the trigger function continuously.
        /// </summary>
        protected eEnable m_FIFO = eEnable.OFF;

        /// <summary>
        /// Output pulse of the external compare point
        /// </summary>
        protected eCompareMode m_Mode = eCompareMode.AB_Phase;

        /// <summary>
        /// At the setting position, set the polarity of output signal of trigger
        /// </summary>
        protected eCompareDir m_Dir = eCompareDir.Normal;

        /// <summary>
        /// Select axis of Compare function
        /// </summary>
        protected eAxis m_Cno = eAxis.Axis0;

        /// <summary>
        /// Compare Objective Axis Number
        /// </summary>
        protected eAxis m_SOno = eAxis.Axis0;

        protected int cmd;
        protected int pos;
        protected double speed;
        protected uint iosts;
        protected ushort do_count;
        protected ushort mcsts;
        protected int ersts;
        protected int encoder;
        //——————————Auto Compare——————————

        /// <summary>
        /// Auto Compare output start position
        /// </summary>
        protected int m_StartPos = 100;

        /// <summary>
        /// Auto Compare output pulse interval
        /// </summary>
        protected int m_Interval = 100;

        /// <summary>
        /// Auto Compare output pulse number
        /// </summary>
        protected ushort m_CCount = 100;

        /// <summary>
        /// Output width: µs
        /// </summary>
        protected ushort m_Width = 100;

        /// <summary>
        /// Auto Compare output start position
        /// </summary>
        protected int L_StartPos = 100;

        /// <summary>
        /// Auto Compare output pulse interval
        /// </summary>
        protected ushort L_Interval = 100;

        /// <summary>
        /// Output pulse width:1.2us+n*0.9us
        /// </summary>
        protected ushort L_Width = 1;

        /// <summary>
        /// Auto Compare output pulse number
        /// </summary>
        protected uint m_TriNo = 100;

        #region 重复触发
        /// <summary>
        /// State of the timed back-and-forth move driven by RepeatMSD. step is the state index
        /// 0..7, wait counts calls after a move command, count counts finished round trips and dir
        /// is the first move direction.
        /// </summary>
        private struct REPEAT
        {
            public bool enable;
            public ushort step;
            public ushort wait;
            public ushort count;
            public eDir dir;
        }
        private REPEAT m_Rpt;
        /// <summary>
        /// Measured time between successive repeat move commands, used only for the trace output.
        /// </summary>
        TimeSpan TS = new TimeSpan(0); //0时间
        /// <summary>
        /// Time of the last repeat move command; it starts at object creation, so the first traced
        /// interval includes the idle time before the first move.
        /// </summary>
        DateTime front = DateTime.Now;
        #endregion

        /// <summary>
        /// This method initializes the axis.
        /// </summary>
        public virtual void Init()
        {

        }
        /// <summary>
        /// This method stops the single-axis motion and ends the repeat move.
        /// </summary>
        public virtual void Stop()
        {
            // Clears only the repeat flag here; an override must call this base to end a running
            // repeat as well as stop the axis.
            m_Rpt.enable = false;
        }

        /// <summary>
        /// This method sets the target position of the axis.
        /// </summary>
        /// <param name="Pos">the position to be set.</param>
        public virtual void SetTargetPos(int Pos)
        {
        }

        /// <summary>
        /// This method returns the target position of the axis.
        /// </summary>
        public virtual int GetTargetPos()
        {
            return (0);
        }

        /// <summary>
        /// This method moves the single axis.
        /// </summary>
        /// <param name="Dir">Positive/negative direction.</param>
        public virtual short Move(eDir Dir)
        {
            return (0);
        }

        /// <summary>
        /// This method returns the status of an axis.
        /// </summary>
        /// <param name="status">holds the status read.</param>
        public virtual void Get_Status(ref uint status)
        {
        }

        /// <summary>
        /// This method checks the Driver error.
        /// </summary>
        /// <param name="ErrorStatus">holds the error status.</param>
        public virtual short CheckError(ref int ErrorStatus)
        {
            return (0);
        }

        public virtual void LoadEEPROM(ref byte group_no)
        {
        }

        /// <summary>
        /// This method checks the EEPROM AXIS_GROUPS operational parameters
        /// slides.
        /// </summary>
        public virtual void CheckP2(bool flag_p2)
        {
        }

        /// <summary>
        /// Negative and Positive map to 0 and 1; LNegative is -1. The repeat move reverses only
        /// Positive to Negative, and every other value to Positive.
        /// </summary>
        public enum eDir
        {
            Negative = 0,
            Positive = 1,
            LNegative = -1,
        }

        public enum eSdMode
        {
            DecOnly,
            DecStop,
        }

        public enum eVelProfile
        {
            TCurve,
            SCurve,
        }

        /// <summary>
        /// the logic of input signals.
        /// </summary>
        public enum eLogic
        {
            LowActive,
            HighActive,
        }

        public enum eStopMode
        {
            EmgStop,
            SdStop,
        }

        public enum eEnable
        {
            OFF,
            ON,
        }

        public enum ePulseOutMode
        {
            OutDir0, 
            OutDir1,
            OutDir2,       
            OutDir3,       
            CwCCw_falling,
            CwCCw_rising,
            ABPhase_ALag,
            ABPhase_BLag,
        }

        public enum ePulseInSrc
        {
            External,
            Internal,
            /// <summary>
            /// Explicit value 3 leaves value 2 unused; the values must not be renumbered, since a
            /// numeric cast would then change.
            /// </summary>
            Command = 3,
        }

        public enum ePulseInMode
        {
            _1xAB,
            _2xAB,
            _4xAB,
            CwCcw,
        }

        public enum eAbsRef
        {
            Encoder,
            Command,
            Target,
        }

        public enum ePulseInDir
        {
            Normal,
            Reverse,
        }
        public enum eHomeMode
        {
            Mode0,
            Mode1,
            Mode2,
            Mode3,
            Mode4,
            Mode5,
            Mode6,
            Mode7,
            Mode8,
            Mode9,
            Mode10,
            Mode11,
            Mode12,
        }

        public enum eErcOut
        {
            No,
            Yes,
        }

        public enum eMoveMode
        {
            Relative,
            Absolute,
            Continuous,
            Home_Move,
            Home_Search,
            Home_Escape,
            Jog_Step,
            Jog_Continue,
            Jog_Pulser,
        }

        public enum eErcOnTime
        {
            _12usec,
            _102usec,
            _409usec,
            _1600usec,
            _13msec,
            _52msec,
            _104msec,
            _level,
        }

        public enum eErcOffTime
        {
            _12usec,
            _102usec,
            _1600usec,
            _104msec,
        }

        public enum eSrcAxisNo
        {
            Axis_X,
            Axis_Y,
            Axis_Z,
            Axis_U,
        }

        /// <summary>
        /// Display text for the property grid comes from the EnumItem attributes through this
        /// converter, not from the member names.
        /// </summary>
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum eCmpMtd
        {
            [DynamicProperty.EnumItem("Directionless", true, "")]
            Dir_less,
            [DynamicProperty.EnumItem("(+Dir) singal Output While Counting Up", true, "")]
            Dir_Pos,
            [DynamicProperty.EnumItem("(-Dir) singal Output While Count Down", true, "")]
            Dir_Neg,
        }

        public enum eCmpSrc
        {
            Command = 0,
            Encoder = 1,
        }

        public enum eCompareMode
        {
            AB_Phase=0,
            CW_CCW=1,
        }

        public enum eCompareDir
        {
            Normal=0,
            Inverse=1,
        }

        public enum eAxis
        {
            Axis0=0,
            Axis1=1,
            Axis2=2,
        }

        public enum mPulseOutMode
        {
            OutDir0,
            /// <summary>
            /// Values jump from 0 to 3, so CwCCw_falling is 4 and CwCCw_rising is 5, the same
            /// numbers as the members of ePulseOutMode.
            /// </summary>
            OutDir3 = 3,
            CwCCw_falling,
            CwCCw_rising,
        }

        public enum mPulseInSrc
        {
            External,
            Command,
        }

        public enum mPulseInMode
        {
            /// <summary>
            /// Starts at 2 so _4xAB and CwCcw keep the numbers 2 and 3 that they have in
            /// ePulseInMode.
            /// </summary>
            _4xAB = 2,
            CwCcw,
        }

        public enum mAbsRef
        {
            Encoder,
            Command,
        }
        public enum mMoveMode
        {
            Relative,
            Absolute,
            Continuous,
            Home_Move,
            Home_Search,
            Home_Escape,
        }

        #region 接口及脉冲输入输出参数
        /// <summary>
        /// the mode to output pulses.
        /// </summary>
        [Category("Pulse I/O")]
        [Description("Pulse Output Mode")]
        [Browsable(false)]
        public virtual mPulseOutMode Pulse_Out_Mode
		{
			get{return (_pls_out_mode);}
			set{_pls_out_mode = value;}
		}

        /// <summary>
		/// the source of the input pulses.
		/// </summary>
        [Category("Pulse I/O")]
        [Description("Pulse Input Source")]
        [Browsable(false)]
        public virtual mPulseInSrc Pulse_In_Source
		{
			get{return (_pls_in_src);}
			set{_pls_in_src = value;}
		}

        /// <summary>
        /// the mode of the input pulses.
        /// </summary>
        [Category("Pulse I/O")]
        [Description("Pulse Input Mode")]
        [Browsable(false)]
        public virtual mPulseInMode Pulse_In_Mode
		{
			get{return (_pls_in_mode);}
			set{_pls_in_mode = value;}
		}

        
        [Category("Interface I/O")]
        [Description("ALM signal input logic")]
        public virtual eLogic ALM_Logic
        {
            get { return (alm_logic); }
            set { alm_logic = value; }
        }

        [Category("Interface I/O")]
        [Description("the process to occur when the ALM signal turned ON")]
        public virtual eStopMode ALM_Mode
        {
            get { return (alm_mode); }
            set { alm_mode = value; }
        }

        /// <summary>
        /// the logic level of the INP signal.
        /// </summary>
        [Category("Interface I/O")]
        [Description("INP signal input logic")]
        public virtual eLogic INP_Logic
        {
            get { return (inp_logic); }
            set { inp_logic = value; }
        }

        /// <summary>
        /// the enable of the INP signal.
        /// </summary>
        [Category("Interface I/O")]
        [Description("ON if the operation is complete when INP active")]
        public virtual eEnable INP_Enable
        {
            get { return (inp_enable); }
            set { inp_enable = value; }
        }

        /// <summary>
        /// the logic level of the ERC signal.
        /// </summary>
        [Category("Interface I/O")]
        [Description("ERC signal input logic")]
        public virtual eLogic ERC_Logic
        {
            get { return (erc_logic); }
            set { erc_logic = value; }
        }

        [Category("Interface I/O")]
        [Description("Setting of time length of ERC active.")]
        public virtual eErcOnTime ERC_On_Time
        {
            get { return (erc_ontime); }
            set { erc_ontime = value; }
        }

        [Category("Interface I/O")]
        [Description("Setting of time length of ERC inactive.")]
        public virtual eErcOffTime ERC_Off_Time
        {
            get { return (erc_offtime); }
            set { erc_offtime = value; }
        }

        /// <summary>
        /// the logic level of the EL signal.
        /// </summary>
        [Category("Interface I/O")]
        [Description("EL signal input logic")]
        [Browsable(false)]
        public virtual eLogic EL_Logic
        {
            get { return (el_logic); }
            set { el_logic = value; }
        }

        [Category("Interface I/O")]
        [Description("the process to occur when the EL signal turned ON")]
        [Browsable(false)]
        public virtual eStopMode EL_Mode
        {
            get { return (el_mode); }
            set { el_mode = value; }
        }

        /// <summary>
        /// the enable of the SD signal.
        /// </summary>
        [Category("Interface I/O")]
        [Description("decelerates when the SD signal actived or not")]
        public virtual eEnable SD_Enable
        {
            get { return (sd_enable); }
            set { sd_enable = value; }
        }

        /// <summary>
        /// the logic level of the SD signal.
        /// </summary>
        [Category("Interface I/O")]
        [Description("SD signal input logic")]
        public virtual eLogic SD_Logic
        {
            get { return (sd_logic); }
            set { sd_logic = value; }
        }

        /// <summary>
        /// the process to occur when the  SD signal turned ON.
        /// </summary>
        [Category("Interface I/O")]
        [Description("the process to occur when the EL signal turned ON")]
        public virtual eSdMode SD_Mode
        {
            get { return (sd_mode); }
            set { sd_mode = value; }
        }

        /// <summary>
        /// the status of the SD latch function.
        /// </summary>
        [Category("Interface I/O")]
        [Description("specify the latch function of the SD input")]
        public virtual eEnable SD_LTC
        {
            get { return (sd_ltc); }
            set { sd_ltc = value; }
        }

        /// <summary>
        /// the logic level of the LTC signal.
        /// </summary>
        [Category("Interface I/O")]
        [Description("LTC signal input logic")]
        public virtual eLogic LTC_Logic
        {
            get { return (ltc_logic); }
            set { ltc_logic = value; }
        }

        /// <summary>
        /// the logic level of the PCS signal.
        /// </summary>
        [Category("Interface I/O")]
        [Description("PCS signal input logic")]
        [Browsable(false)]
        public virtual eLogic PCS_Logic
        {
            get { return (pcs_logic); }
            set { pcs_logic = value; }
        }

        /// <summary>
        /// the logic level of the CLR signal.
        /// </summary>
        [Category("Interface I/O")]
        [Description("CLR signal input logic")]
        [Browsable(false)]
        public virtual eLogic CLR_Logic
        {
            get { return (clr_logic); }
            set { clr_logic = value; }
        }

        [Category("Interface I/O")]
        [Description("SVON signal enabled")]
        [Browsable(false)]
        public virtual bool SVON_Enable
        {
            get { return (svon_enable); }
            set { svon_enable = value; }
        }

        [Category("Interface I/O")]
        [Description("RALM signal enabled")]
        [Browsable(false)]
        public virtual bool RALM_Enable
        {
            get { return (ralm_enable); }
            set { ralm_enable = value; }
        }

        [Category("Pulse I/O")]
        [Description("Pulse Output Mode")]
        public virtual ePulseOutMode PulseOut_Mode
        {
            get { return (pls_out_mode); }
            set { pls_out_mode = value; }
        }

        [Category("Pulse I/O")]
        [Description("Pulse Input Source")]
        public virtual ePulseInSrc PulseIn_Source
        {
            get { return (pls_in_src); }
            set { pls_in_src = value; }
        }

        [Category("Pulse I/O")]
        [Description("Pulse Input Mode")]
        public virtual ePulseInMode PulseIn_Mode
        {
            get { return (pls_in_mode); }
            set { pls_in_mode = value; }
        }

        [Category("Pulse I/O")]
        [Description("Pulse Input Direction")]
        public virtual ePulseInDir PulseIn_Dir
        {
            get { return (pls_in_dir); }
            set { pls_in_dir = value; }
        }

        [Category("Pulse I/O")]
        [Description("Set absolute move reference (Command or Encoder) of the axis")]
        [Browsable(false)]
        public virtual mAbsRef _Abs_Reference
        {
            get { return (_abs_ref); }
            set { _abs_ref = value; }
        }

        [Category("Pulse I/O")]
        [Description("Set absolute move reference (Command or Encoder) of the axis")]
        public virtual eAbsRef Abs_Reference
        {
            get { return (abs_ref); }
            set { abs_ref = value; }
        }

        /// <summary>
        /// the method of finding the home position.
        /// </summary>
        [Category("Home Configuration")]
        [Description("Home Mode")]
        public virtual eHomeMode Home_Mode
        {
            get { return (home_mode); }
            set { home_mode = value; }
        }

        /// <summary>
        /// the logic level of the ORG input signal.
        /// </summary>
        [Category("Home Configuration")]
        [Description("ORG signal input logic")]
        public virtual eLogic ORG_Logic
        {
            get { return (org_logic); }
            set { org_logic = value; }
        }

        /// <summary>
        /// the logic level of the EZ input signal.
        /// </summary>
        [Category("Home Configuration")]
        [Description("EZ signal input logic")]
        public virtual eLogic EZ_Logic
        {
            get { return (ez_logic); }
            set { ez_logic = value; }
        }

        /// <summary>
        /// the number of EZ pulse of EZ input signal.
        /// </summary>
        [Category("Home Configuration")]
        [Description("EZ Count")]
        public virtual ushort EZ_Count
        {
            get { return (ez_count); }
            set { ez_count = value; }
        }

        /// <summary>
        /// the status of the ERC (Error Reset Counter) output
        /// </summary>
        [Category("Home Configuration")]
        [Description("ERC Output")]
        public virtual eErcOut ERC_Out
        {
            get { return (erc_out); }
            set { erc_out = value; }
        }

        /// <summary>
        /// the first escape distance after the Origin (ORG) sensor is
        /// actived (move the axis in the direction opposite the starting
        /// direction)
        /// </summary>
        [Category("Home Configuration")]
        [Description("First escape distance(pps)")]
        public int ORG_Offset
        {
            get { return (org_offset); }
            set { org_offset = value; }
        }

        [Category("Jog I/O")]
        [Description("Set the switch logic")]
        [Browsable(false)]
        public virtual eLogic SwitchLogic
        {
            get { return (sw_logic); }
            set { sw_logic = value; }
        }

        [Category("Jog I/O")]
        [Description("Steps to move.")]
        [Browsable(false)]
        public virtual int SwitchSteps
        {
            get { return (sw_steps); }
            set { sw_steps = value; }
        }

        [Category("Operation")]
        [Description("Move Mode")]
        [Browsable(true)]
        public virtual eMoveMode MoveMode
        {
            get { return (move_mode); }
            set { move_mode = value;}
        }

        [Category("Operation")]
        [Description("Move Mode")]
        [Browsable(false)]
        public virtual mMoveMode Move_Mode
        {
            get { return (m_movemode); }
            set { m_movemode = value; }
        }

        [Category("Operation")]
        [Description("Stop Mode")]
        public eStopMode StopMode
        {
            get { return (stop_mode); }
            set { stop_mode = value; }
        }

        [Category("Operation")]
        [Description("Velocity Profile")]
        public eVelProfile VelProfile
        {
            get { return (vel_profile); }
            set { vel_profile = value; }
        }

        /// <summary>
        /// the distance the axis moves, or the target position.
        /// </summary>
        [Category("Operation")]
        [Description("Distance / Position (pulse)")]
        public int Dist
        {
            get { return (dist); }
            set { dist = value; }
        }

        /// <summary>
        /// the distance the axis moves, or the target position,for absolute
        /// </summary>
        [Category("Operation")]
        [Description("Distance / Position (pulse);for absolute")]
        public int Dist2
        {
            get { return (dist2); }
            set { dist2 = value; }
        }

        /// <summary>
        /// the start v elocity of the axis.
        /// </summary>
        [Category("Operation")]
        [Description("Start Velocity (pps)")]
        public double StrVel
        {
            get { return (strvel); }
            set { strvel = value; }
        }

        /// <summary>
        /// the maximum velocity that the axis could reach.
        /// </summary>
        [Category("Operation")]
        [Description("Max. Velocity (pps)")]
        public double MaxVel
        {
            get { return (maxvel); }
            set { maxvel = value; }
        }

        /// <summary>
        /// the time length the axis accelerates to reach the Maximum
        /// velocity(sec).
        /// </summary>
        [Category("Operation")]
        [Description("Acceleration Time (sec)")]
        public double Tacc
        {
            get { return (tacc); }
            set { tacc = value; }
        }

        /// <summary>
        /// the time length the axis decelarates from the Maximum velocity
        /// to stop(sec).
        /// </summary>
        [Category("Operation")]
        [Description("Deceleration Time (sec)")]
        public double Tdec
        {
            get { return (tdec); }
            set { tdec = value; }
        }

        /// <summary>
        /// the the range of acceleration S-curve velocity.
        /// </summary>
        [Category("Operation")]
        [Description("Acceleration S-Curve Range")]
        [Browsable(false)]
        public double SVacc
        {
            get { return (svacc); }
            set { svacc = value; }
        }

        /// <summary>
        /// the range of deceleration S-curve velocity.
        /// </summary>
        [Category("Operation")]
        [Description("Deceleration S-Curve Range")]
        [Browsable(false)]
        public double SVdec
        {
            get { return (svdec); }
            set { svdec = value; }
        }

        /// <summary>
        /// the ratio between encoder pulse and command
        /// </summary>
        [Category("Operation")]
        [Description("Move_ratio = Raw Feedback Counter / Command Counter")]
        public float Ratio
        {
            get { return (m_ratio); }
            set { m_ratio = value; }
        }

        /// <summary>
        /// the DO begin active
        /// </summary>
        [Category("Digital I/O")]
        [Description("us(100~65535)")]
        [Browsable(false)]
        public virtual ushort OnTime
        {
            get { return (m_OnTime); }
            set { m_OnTime = value; }
        }

        /// <summary>
        /// the DO active duration
        /// </summary>
        [Category("Digital I/O")]
        [Description("us(100~65535)")]
        [Browsable(false)]
        public virtual ushort OffTime
        {
            get { return (m_OffTime); }
            set { m_OffTime = value; }
        }

        /// <summary>
        /// The DO—No. of active
        /// </summary>
        [Category("Digital I/O")]
        [Description("if DO enable,set 0 for once control.")]
        [Browsable(false)]
        public virtual ushort DoCount
        {
            get { return (m_DoCount); }
            set { m_DoCount = value; }
        }

        [Category("Digital I/O")]
        [Browsable(false)]
        public virtual eEnable Continue
        {
            get { return (m_DOContinue); }
            set { m_DOContinue = value; }
        }

        /// <summary>
        /// The Comparing Method.
        /// </summary>
        [Category("Auto Compare")]
        [Description("The Comparing Method")]
        [Browsable(false)]
        public virtual eCmpMtd CompareMethod
        {
            get { return (m_CmpMtd); }
            set { m_CmpMtd = value; }
        }

        /// <summary>
        /// The Comparing Source Counter.
        /// </summary>
        [Category("Auto Compare")]
        [Description("The Comparing Source Counter")]
        [Browsable(false)]
        public virtual eCmpSrc CompareSource
        {
            get { return (m_CmpSrc); }
            set { m_CmpSrc = value; }
        }

        /// <summary>
        /// Axis number to be compared: 0 ~ 3
        /// </summary>
        [Category("Auto Compare")]
        [Description("Axis number to be compared: 0 ~ 3")]
        [Browsable(false)]
		public virtual eSrcAxisNo SourceAxis
        {
			get{return (m_SrcAxisNo);}
			set{m_SrcAxisNo = value;}
		}

        /// <summary>
        /// Auto Compare output start position
        /// </summary>
        [Category("Auto Compare")]
        [Description("Auto Compare output start position")]
        [Browsable(false)]
        public virtual int StartPosition
        {
            get { return (m_StartPos); }
            set { m_StartPos = value; }
        }

        /// <summary>
        /// Auto Compare output pulse interval
        /// </summary>
        [Category("Auto Compare")]
        [Description("Auto Compare output pulse interval")]
        [Browsable(false)]
        public virtual int CompareInterval
        {
            get { return (m_Interval); }
            set { m_Interval = value; }
        }

        /// <summary>
        /// Auto Compare output pulse number
        /// </summary>
        [Category("Auto Compare")]
        [Description("Auto Compare output pulse number")]
        [Browsable(false)]
        public virtual ushort CompareCount
        {
            get { return (m_CCount); }
            set { m_CCount = value; }
        }

        /// <summary>
        /// Output pulse width:µs
        /// </summary>
        [Category("Auto Compare")]
        [Description("Output pulse width:µs")]
        [Browsable(false)]
        public virtual ushort Width
        {
            get { return (m_Width); }
            set { m_Width = value; }
        }

        /// <summary>
        /// in the same level
        /// </summary>
        [Category("Auto Compare")]
        [Browsable(false)]
        public virtual eLogic Level
        {
            get { return (m_Level); }
            set { m_Level = value; }
        }

        /// <summary>
        /// FIFO function Enalbe/Disable
        /// </summary>
        [Category("Auto Compare")]
        [Browsable(false)]
        public virtual eEnable FIFO
        {
            get { return (m_FIFO); }
            set { m_FIFO = value; }
        }

        /// <summary>
        /// Auto Compare output start position
        /// </summary>
        [Category("Auto Compare")]
        [Description("Auto Compare output start position")]
        [Browsable(false)]
        public virtual int StartPos
        {
            get { return (L_StartPos); }
            set { L_StartPos = value; }
        }

        /// <summary>
        /// Auto Compare output pulse interval
        /// </summary>
        [Category("Auto Compare")]
        [Description("Auto Compare output pulse interval")]
        [Browsable(false)]
        public virtual ushort Compare_Interval
        {
            get { return (L_Interval); }
            set { L_Interval = value; }
        }

        /// <summary>
        /// Output pulse width:1.2µs+n*0.9µs
        /// </summary>
        [Category("Auto Compare")]
        [Description("Output pulse width:1.2µs+n*0.9µs")]
        [Browsable(false)]
        public virtual ushort PulseWidth
        {
            get { return (L_Width); }
            set { L_Width = value; }
        }

        [Category("Auto Compare")]
        [Description("Comparator Mode")]
        [Browsable(false)]
        public virtual eCompareMode CompareMode
        {
            get { return (m_Mode); }
            set { m_Mode = value; }
        }

        [Category("Auto Compare")]
        [Description("Comparator Direction")]
        [Browsable(false)]
        public virtual eCompareDir CompareDir
        {
            get { return (m_Dir); }
            set { m_Dir = value; }
        }

        [Category("Auto Compare")]
        [Description("Compare No:0~2")]
        [Browsable(false)]
        public virtual eAxis CompareAxis
        {
            get { return (m_Cno); }
            set { m_Cno = value; }
        }

        /// <summary>
        /// Compare Objective Axes Selection: 0 ~ 2
        /// </summary>
        [Category("Auto Compare")]
        [Description("Compare signal output axis:0~2")]
        [Browsable(false)]
        public virtual eAxis SignalOutputAxis
        {
            get { return (m_SOno); }
            set { m_SOno = value; }
        }

        /// <summary>
        /// Auto Compare output pulse number
        /// </summary>
        [Category("Auto Compare")]
        [Description("Auto Compare output pulse number")]
        [Browsable(false)]
        public virtual uint OutputNumber
        {
            get { return (m_TriNo); }
            set { m_TriNo = value; }
        }
        #endregion 接口及脉冲输入输出参数 End

        #region 读取值
        /// <summary>
        /// Values in this region are read results kept in protected fields; the ones without
        /// setters change only when a subclass writes the field.
        /// </summary>
        [Browsable(false)]
        public virtual int Cmd
        {
            get { return cmd; }
            set { cmd= value; }
        }

        [Browsable(false)]
        public virtual int Pos
        {
            get { return pos; }
            set { pos = value; }
        }

        [Browsable(false)]
        public virtual double Speed
        {
            get { return speed; }
        }

        [Browsable(false)]
        public virtual uint IoSts
        {
            get { return iosts; }
        }

        [Browsable(false)]
        public virtual ushort GetDo
        {
            get { return do_count; }
        }

        [Browsable(false)]
        public virtual ushort McSts
        {
            get { return mcsts; }
        }

        [Browsable(false)]
        public virtual int ErSts
        {
            get { return ersts; }
        }

        [Browsable(false)]
        public virtual int Encoder
        {
            get { return encoder; }
            set { encoder= value; }
        }
        #endregion
        /// <summary>
        /// Base version leaves all the ref arguments unchanged.
        /// </summary>
        public virtual void AllStatus(ref int Cmd, ref int Pos, ref double Speed, ref uint IoSts, ref ushort McSts, ref int ErSts)
        {
           
        }

        public virtual short AutoTrigger(int Type)
        {
            return (0);
        }

        /// <summary>
        /// Arms the repeat only in Relative or Absolute move mode; in any other mode the call is
        /// ignored and leaves the current repeat state as it was. It starts no motion itself, since
        /// RepeatMSD issues the moves.
        /// </summary>
        public void RepeatStart(eDir d)
        {
            if (move_mode == eMoveMode.Relative || move_mode == eMoveMode.Absolute)
            {
                m_Rpt.step = 0;
                m_Rpt.wait = 0;
                m_Rpt.count = 0;
                m_Rpt.dir = d;
                // Enable is set last, after the step, wait and count are reset, so that RepeatMSD
                // begins at the forward move with zeroed counters.
                m_Rpt.enable = true;    
            }
        }

        public void RepeatStop()
        {
            // Ends the repeat at the next RepeatMSD call; a move already sent is not stopped here.
            m_Rpt.enable = false;
        }

        public virtual void SET_ERC(bool Enable)
        {
        }
        public virtual short RepeatMove(byte Dir, int Interval)
        {
            return (0);
        }
        public virtual void RepeatHalt()
        {
        }
        public virtual short Jog_Status(ref ushort jog_io_sts)
        {
            return (0);
        }
        public virtual short Move_Ratio()
        {
            return (0);
        }
        public virtual void EEPROM2AxesGroup(AXISGROUP[] GrpsFrom, ushort IP, int GroupNo)
        {
        }
        public virtual short GetTriggerData(ref ushort count, ref int EncPos)
        {
            return (0);
        }
        public virtual short DIO_Ctrl(byte CaseNo, ushort DoNo, ref byte Value)
        {
            return (0);
        }
        public virtual short Clear_Compare_Encoder()
        {
            return (0);
        }
        /// <summary>
        /// Steps the repeat move one state per call, so a caller must invoke it over and over; it
        /// does nothing while the repeat is disabled. States 0-3 move in the start direction, wait,
        /// then pause; states 4-7 move back, wait, pause, and loop to 0. Each call may block for
        /// the pause in states 3 and 7.
        /// </summary>
        public void RepeatMSD()
        {
            if (m_Rpt.enable)
            {
                // Any step value outside 0..7 falls to the default branch and the sequence stalls
                // there until RepeatStart resets it.
                switch (m_Rpt.step)
                {
                    default:
                        break;
                    case 0:
                        // Time since the previous move command, written to the trace as a cycle
                        // period; front is reset so the next move measures from here.
                        TS = DateTime.Now - front;
                            Trace.WriteLine(string.Format("Interval = {0}", TS.TotalMilliseconds.ToString()));
                            front = DateTime.Now;
                        // A nonzero return from Move ends the repeat, but the step still advances,
                        // so the next call sees enable false and does nothing.
                        if (Move(m_Rpt.dir) != 0) m_Rpt.enable = false;
                        m_Rpt.step++;
                        m_Rpt.wait = 0;
                        break;
                    case 1:
                        // Counts six calls after the move command before status is read, giving
                        // the motion time to start; checking McSts at once could read zero before
                        // motion begins and skip the wait. The wait is in calls, not time.
                        if (++m_Rpt.wait > 5) m_Rpt.step++;
                        break;
                    case 2:
                        // Stays in this state while McSts is nonzero, so the next step runs only
                        // once the axis reports zero status. If McSts never reads zero, the repeat
                        // holds here until stopped.
                        if (McSts != 0) break;
                        m_Rpt.step++;
                        break;
                    case 3:
                        // Sleeps on the calling thread for Interval times 100 ms, for example
                        // Interval 5 gives 500 ms; with a UI-thread timer the window freezes for
                        // that time. Interval 0 gives no pause, and a negative Interval makes
                        // Thread.Sleep throw.
                        System.Threading.Thread.Sleep(Interval * 100);
                        m_Rpt.step++;
                        break;
                    case 4:
                        TS = DateTime.Now - front;
                            Trace.WriteLine(string.Format("Interval = {0}", TS.TotalMilliseconds.ToString()));
                            front = DateTime.Now;
                        // The return leg always uses the opposite of the start direction. A start
                        // direction of Negative or LNegative returns Positive, and Positive
                        // returns Negative.
                        if (Move((m_Rpt.dir == eDir.Positive) ? eDir.Negative : eDir.Positive) != 0) m_Rpt.enable = false;
                        m_Rpt.step++;
                        m_Rpt.wait = 0;
                        break;
                    case 5:
                        if (++m_Rpt.wait > 5) m_Rpt.step++;
                        break;
                    case 6:
                        if (McSts != 0) break;
                        m_Rpt.step++;
                        break;
                    case 7:
                        System.Threading.Thread.Sleep(Interval * 100);
                        // Counts completed round trips; count is a ushort and wraps to 0 after
                        // 65535.
                        m_Rpt.count++;
                        // Restarts at the forward move; the loop ends only when enable is cleared.
                        m_Rpt.step = 0;
                        break;
                }
            }            
        }
    }
}
