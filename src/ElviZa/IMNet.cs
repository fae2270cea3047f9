/*
 * Declares the abstract base through which the rest of the program reaches motion and I/O
 * hardware. A few public fields hold shared connection and ring state, and several hundred
 * abstract methods, each returning a short status code, must all be supplied by any non-abstract
 * subclass. The methods are grouped by name prefix: file and server housekeeping, controller-level
 * ezpac_ calls, and ring-level mnet_ calls. Per-slave groups are addressed by RingNo and SlaveIP,
 * and card-level groups by a card, switch-card or board number. Results come back through ref
 * parameters or arrays the caller passes in. The class itself enforces no call order, so any
 * sequencing such as opening before use belongs to the implementations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Sockets;

using Motionnet;



namespace ElviZa
{
    /// <summary>
    /// Interface class for the motion net series, include M113 M114 M115 M124 M134 P1XX ST GL AN B1XX C144
    /// </summary>
    public abstract class IMNet
    {
        /*
         * @brief		: 獨立變數
         */
        public Motionnet.eMasterType MType;
        /// <summary>
        /// The card number that stands for the master's own (INT) axes rather than a remote slave.
        /// </summary>
        public const ushort cn_INT = 99;
        /// <summary>
        /// Public and mutable, with a default of 0. Because 0 differs from cn_INT (99), code that
        /// compares MasterCardNo with cn_INT sees them as different until one of them is
        /// reassigned.
        /// </summary>
        public ushort MasterCardNo = 0;
        /// <summary>
        /// This class never assigns it, so it holds its type's default value until a subclass or
        /// caller assigns it.
        /// </summary>
        public Motionnet.MASTER Master;

        /// <summary>
        /// Starts as String.Empty rather than null, so calls such as Length or Equals on it do not
        /// throw NullReferenceException before an address is stored.
        /// </summary>
        public string IP = string.Empty;
        /// <summary>
        /// Starts as String.Empty like IP. get_server_type reports a version through its own ref
        /// string parameter, so copying that result into SVer is a separate step this class does
        /// not perform.
        /// </summary>
        public string SVer = string.Empty;

        /// <summary>
        /// ushort is the same type as UInt16, so this value can be passed straight into any RingNo
        /// parameter below without a cast. It stays 0 until a caller changes it.
        /// </summary>
        public ushort StartRing = 0;
        /// <summary>
        /// Holds exactly four flags, all true at construction. Because the array is a public field,
        /// callers can flip single entries (for example Ring_Enable[1] = false). Indexing at 4 or
        /// above throws IndexOutOfRangeException, and replacing the array changes how many entries
        /// exist.
        /// </summary>
        public bool[] Ring_Enable = new bool[] { true, true, true, true };

        /// <summary>
        /// Takes an explicit len instead of using file.Length, so a caller can send just a prefix
        /// of a larger buffer, for example len 100 out of a 4096-byte array. Whether len may exceed
        /// the array is decided by the implementation.
        /// </summary>
        public abstract short misc_send_file(byte type, byte[] file, int len);
        /// <summary>
        /// len is passed by ref, so an implementation can read a capacity from it and also write
        /// back a received size. file and cfilename are passed by value, so the caller supplies
        /// them already sized; the implementation can only fill them and cannot replace or grow
        /// them.
        /// </summary>
        public abstract short misc_recv_file(byte type, byte[] file, ref int len, char[] cfilename);
        /// <summary>
        /// File name and path arrive as char arrays, while misc_upload_file takes plain strings. A
        /// caller holding strings converts them with ToCharArray, and any terminator or padding
        /// convention is left to the implementation.
        /// </summary>
        public abstract short misc_transfer_file(byte[] file, char[] cfilename, char[] cpath, int len);
        /// <summary>
        /// Mixes two conventions: cfilename and cpath are char arrays, while tPath is a string. The
        /// string can be passed directly, but the arrays must be built by the caller.
        /// </summary>
        public abstract short misc_load_file(char[] cfilename, char[] cpath, string tPath);
        /// <summary>
        /// filecount comes back through a ref byte, so the count it can report is capped at 255.
        /// filesize is a List&lt;long&gt; reference, so an implementation can Add sizes into the
        /// caller's list. Whether entries already in the list are kept depends on the
        /// implementation.
        /// </summary>
        public abstract short misc_get_files_name(char[] cpath, ref byte filecount, char[] subname, List<long> filesize);
        /// <summary>
        /// fileno is a byte, so a file is picked by an index from 0 to 255. filename_len is ref so
        /// a length can be reported back. Paths mix types here: tPath and subname are strings,
        /// while sourcePath is a char array.
        /// </summary>
        public abstract short misc_download_file(byte fileno, string tPath, byte Mode, ref int filename_len, string subname, char[] sourcePath);
        /// <summary>
        /// This is the only file-transfer method whose two endpoints are both plain strings, so it
        /// needs no char-array conversion by the caller.
        /// </summary>
        public abstract short misc_upload_file(string filefrom, string fileto);
        /// <summary>
        /// The ref string lets an implementation assign a new string object to the caller's
        /// variable, replacing whatever value it held before the call.
        /// </summary>
        public abstract short get_MyConfig_password1(ref string Password1);
        /// <summary>
        /// linknum is a signed Int16 passed by ref, so any value the implementation writes,
        /// including a negative one, reaches the caller unchanged.
        /// </summary>
        public abstract short get_linknum(ref Int16 linknum);
        /// <summary>
        /// Takes no parameters, so the connection it acts on is whatever state the implementing
        /// object holds. The short return is the only result the caller gets.
        /// </summary>
        public abstract short DisConnect();
        /// <summary>
        /// Also parameterless: the target comes entirely from the implementation's own state, and
        /// the status code is the only feedback.
        /// </summary>
        public abstract short StopServer();
        /// <summary>
        /// Returns two values through ref: a byte type code and a version string. The caller passes
        /// variables for both, even if it needs only one.
        /// </summary>
        public abstract short get_server_type(ref byte ServerType, ref string ServerVersion);
        /// <summary>
        /// existcard is a signed Int16 here, while l122_open reports through a ushort. Code that
        /// handles both opens must convert explicitly between the two types.
        /// </summary>
        public abstract short l112_open(ref Int16 existcard);
        /// <summary>
        /// The ushort out-value cannot hold a negative number, so any count reported here is 0 or
        /// more.
        /// </summary>
        public abstract short l122_open(ref ushort existcard);
        /// <summary>
        /// Closes by CardSwitchNo. In the _l122_ methods here, card-level calls take this
        /// switch-card number rather than a ring number.
        /// </summary>
        public abstract short _l122_close(ushort CardSwitchNo);
        /// <summary>
        /// RingOfCard is separate from CardSwitchNo, so one card can hold more than one ring.
        /// BaudRate is a UInt16 here, while several other ring-config methods take a byte.
        /// </summary>
        public abstract short _l122_set_ring_config(ushort CardSwitchNo, ushort RingOfCard, ushort BaudRate);
        /*
         * @brief		: ezpac_func respectively refer to ez+ pac series
         *				  mnet_func respectively for MNET series
         * @param[in]	: n/a
         * @param[out]	: n/a
         * @return		: success - NMC_SUCCESS, fail - nmcs_error_code enumeration
         */
        public abstract short ezpac_initial(ref Int16 existcard);
        /// <summary>
        /// type is a ref byte, so the device type arrives as a single value from 0 to 255.
        /// </summary>
        public abstract short ezpac_get_device_type(ref byte type);
        /// <summary>
        /// Count is a ref UInt16. A caller can use it as an upper bound when looping RingNo values
        /// for the ring-level calls below.
        /// </summary>
        public abstract short ezpac_get_mnet_ring_count(ref UInt16 Count);
        /// <summary>
        /// BaudRate travels as a byte here, but mnet_set_ring_config takes a UInt16. A value read
        /// here widens to UInt16 implicitly, but the reverse direction needs a cast.
        /// </summary>
        public abstract short ezpac_get_mnet_baud_rate(UInt16 RingNo, ref byte BaudRate);
        /// <summary>
        /// Because BaudRate is a byte, a UInt16 value must be cast down. In an unchecked context
        /// (byte)256 yields 0 and (byte)300 yields 44, so out-of-range values wrap silently instead
        /// of failing.
        /// </summary>
        public abstract short ezpac_set_mnet_baud_rate(UInt16 RingNo, byte BaudRate);
        /// <summary>
        /// Offset is a UInt16 (0 to 65535) and the value is a single byte, so each read covers
        /// exactly one byte at one offset.
        /// </summary>
        public abstract short ezpac_read_cpld(UInt16 Offset, ref byte Val);
        /// <summary>
        /// This is the write counterpart of ezpac_read_cpld, with the same UInt16 offset and
        /// single-byte value.
        /// </summary>
        public abstract short ezpac_write_cpld(UInt16 Offset, byte Val);
        /// <summary>
        /// Reads the whole eight-bit value in one byte. Testing one bit is done by the caller, for
        /// example (Val &amp; 0x04) != 0 for bit 2.
        /// </summary>
        public abstract short ezpac_read_lio(ref byte Val);
        /// <summary>
        /// Writes all eight bits at once. To change one bit without disturbing the others, a caller
        /// reads first, masks, then writes, for example Val | 0x04 to set bit 2.
        /// </summary>
        public abstract short ezpac_write_lio(byte Val);
        /// <summary>
        /// Reads back one byte of local output state. A caller can use it to build the masked value
        /// it later writes.
        /// </summary>
        public abstract short ezpac_read_local_do(ref byte Val);
        /// <summary>
        /// Delivers the ID as a string through ref, while _spc5_get_secure_id and the _m114_ and
        /// _m134_ variants fill byte arrays. Code moving between the two forms needs an encoding
        /// step such as System.Text.Encoding.
        /// </summary>
        public abstract short ezpac_get_secure_id(ref string SecureID);
        /// <summary>
        /// Inputs and the output key are all strings here. The byte-array forms used by the _spc5_,
        /// _l122_dsf_, _m114_ and _m134_ groups are not interchangeable without conversion.
        /// </summary>
        public abstract short ezpac_gen_aes_key(string SI_Key, string SecureID, ref string AES_Key);
        /// <summary>
        /// Duration is a UInt32, so negative durations cannot be expressed. ONOFF is a byte flag
        /// rather than a bool.
        /// </summary>
        public abstract short ezpac_beep(UInt32 Duration, byte ONOFF);
        /// <summary>
        /// Both the LED selector and the state are bytes, so the caller passes numeric codes rather
        /// than a bool.
        /// </summary>
        public abstract short ezpac_set_led(byte LEDNo, byte ONOFF);
        public abstract short ezpac_clear_fram();
        /// <summary>
        /// The UInt16 read comes back through Unclear.
        /// </summary>
        public abstract short ezpac_read_fram(ref UInt16 Unclear);
        /// <summary>
        /// Reports the switch position as one byte through ref.
        /// </summary>
        public abstract short ezpac_get_rotary_switch(ref byte SwitchNo);
        /// <summary>
        /// StopBit and Parity are bytes, but Baudrate and Databit are Int32. A rate such as 115200
        /// fits in Int32 but would overflow a UInt16, whose maximum is 65535.
        /// </summary>
        public abstract short ezpac_serial_open(byte COMNo, byte StopBit, byte Parity, Int32 Baudrate, Int32 Databit);
        /// <summary>
        /// Takes no port number, so it acts on whichever port the implementation opened with
        /// ezpac_serial_open.
        /// </summary>
        public abstract short ezpac_serial_close();
        /// <summary>
        /// The message is a char array, while ezpac_serial_read returns a string. A caller echoing
        /// input back must convert with ToCharArray.
        /// </summary>
        public abstract short ezpac_serial_write(char[] MSG);
        /// <summary>
        /// The ref string lets the implementation hand back a new string of any length; the
        /// caller's earlier value is replaced.
        /// </summary>
        public abstract short ezpac_serial_read(ref string Receive);

        /// <summary>
        /// ErrCount is a UInt16, so the counter as reported here cannot go past 65535.
        /// </summary>
        public abstract short mnet_get_ring_error_counter(UInt16 RingNo, ref UInt16 ErrCount);
        /// <summary>
        /// Pairs with mnet_get_ring_error_counter. Reading the count and then resetting it here
        /// lets a caller measure errors over an interval.
        /// </summary>
        public abstract short mnet_reset_ring_error_counter(UInt16 RingNo);
        /// <summary>
        /// BaudRate is a UInt16 here, unlike the byte used by ezpac_set_mnet_baud_rate and
        /// m114gl_set_ring_config.
        /// </summary>
        public abstract short mnet_set_ring_config(UInt16 RingNo, UInt16 BaudRate);
        /// <summary>
        /// Takes only RingNo. The StartRing field is a UInt16, so it can be passed directly.
        /// </summary>
        public abstract short mnet_reset_ring(UInt16 RingNo);
        /// <summary>
        /// Each of the ring-control calls takes the same single RingNo, so a caller looping over
        /// rings uses one index for reset, start and stop.
        /// </summary>
        public abstract short mnet_start_ring(UInt16 RingNo);
        /// <summary>
        /// Counterpart of mnet_start_ring for the same RingNo.
        /// </summary>
        public abstract short mnet_stop_ring(UInt16 RingNo);
        /// <summary>
        /// DevTable is passed by value, so the caller must size it beforehand; the implementation
        /// can only fill existing elements. Each element is a 32-bit UInt32.
        /// </summary>
        public abstract short mnet_get_ring_active_table(UInt16 RingNo, UInt32[] DevTable);
        /// <summary>
        /// Status arrives as one UInt16 through ref. Any bit-level meaning must be decoded by the
        /// caller.
        /// </summary>
        public abstract short mnet_get_ring_status(UInt16 RingNo, ref UInt16 Status);

        /// <summary>
        /// Reports a byte type code for one slave, addressed by RingNo and SlaveIP.
        /// </summary>
        public abstract short mnet_get_slave_type(UInt16 RingNo, UInt16 SlaveIP, ref byte SlaveType);
        /// <summary>
        /// A second form of slave-type query that widens the result to UInt16, so it can carry
        /// codes above 255 that the byte form cannot.
        /// </summary>
        public abstract short mnet_get_msg_slave_type(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 mSlaveType);
        /// <summary>
        /// Has no output parameter, so whatever the implementation reports comes back only through
        /// the short return value.
        /// </summary>
        public abstract short mnet_io_input(UInt16 RingNo, UInt16 SlaveIP, byte PortNo);
        /// <summary>
        /// Writes one byte to one port of one slave. Unlike mnet_io_input, every input to the
        /// operation travels in its parameters.
        /// </summary>
        public abstract short mnet_io_output(UInt16 RingNo, UInt16 SlaveIP, byte PortNo, byte Val);
        /// <summary>
        /// Value is a byte array passed by value, so the caller allocates it and the implementation
        /// fills as many entries as it writes.
        /// </summary>
        public abstract short mnet_io_input_all_ex(UInt16 RingNo, UInt16 SlaveIP, byte[] Value);
        /// <summary>
        /// Supplies several port bytes in one call. The caller decides the array length, and the
        /// implementation reads from it.
        /// </summary>
        public abstract short mnet_io_output_all(UInt16 RingNo, UInt16 SlaveIP, byte[] Value);
        /// <summary>
        /// Takes no ring or slave argument, so it applies to whatever ring-level session the
        /// implementation holds.
        /// </summary>
        public abstract short mnet_close();
        /// <summary>
        /// Is the first call of the mnet_m1_ group, which addresses one axis per slave by RingNo
        /// and SlaveIP alone, with no AxisNo.
        /// </summary>
        public abstract short mnet_m1_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// This and the next two calls each set one configuration value as a UInt16 code for one
        /// slave.
        /// </summary>
        public abstract short mnet_m1_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_outmode);
        /// <summary>
        /// Takes both a mode and a direction value, so input mode and direction are set together in
        /// one call.
        /// </summary>
        public abstract short mnet_m1_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_iptmode, UInt16 pls_iptdir);
        /// <summary>
        /// FbkSrc is a single UInt16 code for one slave.
        /// </summary>
        public abstract short mnet_m1_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 FbkSrc);
        /// <summary>
        /// Cmd comes back as Int32, so commanded counts range from −2147483648 to 2147483647.
        /// </summary>
        public abstract short mnet_m1_get_command(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Cmd);
        /// <summary>
        /// SlaveIP is a List&lt;UInt16&gt; and Cmd an Int32 array passed by value. The caller
        /// allocates Cmd, and the implementation can only fill it, not replace or resize it.
        /// </summary>
        public abstract short mnet_m1_get_command_all(UInt16 RingNo, List<UInt16> SlaveIP, Int32[] Cmd);
        /// <summary>
        /// Has the same Int32 range as mnet_m1_get_command, but reports the position rather than
        /// the command value.
        /// </summary>
        public abstract short mnet_m1_get_position(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Pos);
        /// <summary>
        /// Batch form using the same List-plus-array pattern as mnet_m1_get_command_all.
        /// </summary>
        public abstract short mnet_m1_get_position_all(UInt16 RingNo, List<UInt16> SlaveIP, Int32[] Pos);
        /// <summary>
        /// Takes no value to set, unlike the set_command and set_position methods of other groups,
        /// which take a target number.
        /// </summary>
        public abstract short mnet_m1_reset_command(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Like mnet_m1_reset_command, it passes only the slave address, with no value.
        /// </summary>
        public abstract short mnet_m1_reset_position(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// speed is a double here, while the mnet_m1a_ counterpart reports a UInt32. Code shared
        /// between the two groups must convert between the types.
        /// </summary>
        public abstract short mnet_m1_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, ref double speed);
        /// <summary>
        /// The speed array is a double[] passed by value, sized by the caller.
        /// </summary>
        public abstract short mnet_m1_get_current_speed_all(UInt16 RingNo, List<UInt16> SlaveIP, double[] speed);
        /// <summary>
        /// IO_status is a UInt32, so up to 32 status bits fit in one read.
        /// </summary>
        public abstract short mnet_m1_get_io_status(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 IO_status);
        /// <summary>
        /// Batch form returning one UInt32 per entry into the caller's array.
        /// </summary>
        public abstract short mnet_m1_get_io_status_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt32[] IO_status);
        /// <summary>
        /// MoSt arrives through ref as a UInt16 code. How to interpret it is up to the caller.
        /// </summary>
        public abstract short mnet_m1_motion_done(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 MoSt);
        /// <summary>
        /// Fills the caller's UInt16 array for every slave named in the list.
        /// </summary>
        public abstract short mnet_m1_motion_done_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt16[] MoSt);
        
        /// <summary>
        /// alm_logic and alm_mode are separate UInt16 codes set in one call.
        /// </summary>
        public abstract short mnet_m1_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 alm_logic, UInt16 alm_mode);
        /// <summary>
        /// The enable flag and the logic value are set together, so changing one means resending
        /// the other.
        /// </summary>
        public abstract short mnet_m1_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 inp_enable, UInt16 inp_logic);

        /// <summary>
        /// Logic plus on- and off-times, all UInt16, in one call. An on or off time above 65535
        /// cannot be expressed.
        /// </summary>
        public abstract short mnet_m1_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);
        /// <summary>
        /// on_off is a signed Int16 here, while mnet_m1_set_svon and mnet_m1_set_ralm take UInt16.
        /// A caller passing a ushort variable needs an explicit cast.
        /// </summary>
        public abstract short mnet_m1_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, Int16 on_off);
        /// <summary>
        /// on_off is a UInt16 here.
        /// </summary>
        public abstract short mnet_m1_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);
        /// <summary>
        /// Also takes a UInt16 on_off, matching mnet_m1_set_svon rather than mnet_m1_set_erc_on.
        /// </summary>
        public abstract short mnet_m1_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);
        /// <summary>
        /// All four settings are signed Int16, unlike the UInt16 used by most neighbouring setters.
        /// </summary>
        public abstract short mnet_m1_set_sd(UInt16 RingNo, UInt16 SlaveIP, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);
        /// <summary>
        /// Sets one UInt16 logic value for the slave.
        /// </summary>
        public abstract short mnet_m1_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 ltc_logic);
        /// <summary>
        /// p_logic is one UInt16 value.
        /// </summary>
        public abstract short mnet_m1_set_pcs(UInt16 RingNo, UInt16 SlaveIP, UInt16 p_logic);
        /// <summary>
        /// clr_logic is one UInt16 value.
        /// </summary>
        public abstract short mnet_m1_set_clr(UInt16 RingNo, UInt16 SlaveIP, UInt16 clr_logic);
        /// <summary>
        /// This and mnet_m1_emg_stop take only the slave address. No deceleration time is passed,
        /// unlike m124_sd_stop or mnet_m204_sd_stop.
        /// </summary>
        public abstract short mnet_m1_sd_stop(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Has the same signature as mnet_m1_sd_stop, so the two differ only in which stop the
        /// implementation issues.
        /// </summary>
        public abstract short mnet_m1_emg_stop(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Takes four doubles: start velocity, max velocity, and the two times named Tacc and Tdec.
        /// </summary>
        public abstract short mnet_m1_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec to the four values of mnet_m1_set_tmove_speed, so a caller
        /// switching between the two supplies two extra doubles.
        /// </summary>
        public abstract short mnet_m1_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Distance is an Int32, so it can be negative. No speed is passed here, so the speed comes
        /// from whatever the set_*move_speed calls established.
        /// </summary>
        public abstract short mnet_m1_start_r_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Distance);
        /// <summary>
        /// Takes the target as Pos rather than a distance, but otherwise has the same shape as
        /// mnet_m1_start_r_move.
        /// </summary>
        public abstract short mnet_m1_start_a_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos);
        /// <summary>
        /// Dir is a byte code; no speed or distance is passed.
        /// </summary>
        public abstract short mnet_m1_v_move(UInt16 RingNo, UInt16 SlaveIP, byte Dir);
        /// <summary>
        /// Only a byte Dir is given; the homing setup comes from mnet_m1_set_home_config.
        /// </summary>
        public abstract short mnet_m1_start_home_move(UInt16 RingNo, UInt16 SlaveIP, byte Dir);
        /// <summary>
        /// Five UInt16 codes configure homing in one call.
        /// </summary>
        public abstract short mnet_m1_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);
        /// <summary>
        /// ErrorStatus is a signed Int32 returned through ref.
        /// </summary>
        public abstract short mnet_m1_check_error(UInt16 RingNo, UInt16 SlaveIP, ref Int32 ErrorStatus);
        /// <summary>
        /// Gathers six values in one call: command, position, speed (as a double), IO status, a
        /// UInt16 code and an Int32 error status. One call replaces six separate reads.
        /// </summary>
        public abstract short mnet_m1_get_all_status(UInt16 RingNo, UInt16 SlaveIP, ref Int32 cmd, ref Int32 pos, ref double speed, ref UInt32 iosts, ref UInt16 mcsts, ref Int32 ersts);

        /*
         * MNet Motion M1 resever function encapsulation, essential
         * m1_start_home_search
         * m1_start_home_escape
         */
        public abstract short mnet_m1_start_home_search(UInt16 RingNo, UInt16 SlaveIP, byte Dir, double ORGOffset);
        /// <summary>
        /// Unlike mnet_m1_start_home_search, it takes no ORGOffset, only the byte Dir.
        /// </summary>
        public abstract short mnet_m1_start_home_escape(UInt16 RingNo, UInt16 SlaveIP, byte Dir);

        /*
         * M-Net IO M141 AI8
         * M141 M142 M148
         */
        public abstract short mnet_ai8_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// SetValue is a single Byte, so the accepted range is 0 to 255.
        /// </summary>
        public abstract short mnet_ai8_set_cycle_time(UInt16 RingNo, UInt16 SlaveIP, Byte SetValue);
        /// <summary>
        /// EnableDevice is a Byte flag for the whole slave, while mnet_ai8_enable_channel works per
        /// ChannelNo.
        /// </summary>
        public abstract short mnet_ai8_enable_device(UInt16 RingNo, UInt16 SlaveIP, Byte EnableDevice);
        /// <summary>
        /// ChannelNo is a UInt16 here, while the ao4 channel calls use a Byte.
        /// </summary>
        public abstract short mnet_ai8_enable_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Enable);
        /// <summary>
        /// Gain is set per channel as a single Byte.
        /// </summary>
        public abstract short mnet_ai8_set_channel_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Gain);
        /// <summary>
        /// Although a single ChannelNo is given, the result arrives in an Int16 array passed by
        /// value. The caller allocates it before the call.
        /// </summary>
        public abstract short mnet_ai8_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16[] GetValue);
        /// <summary>
        /// The whole-slave read fills the caller's Int16 array; its length is chosen by the caller.
        /// </summary>
        public abstract short mnet_ai8_get_value_all(UInt16 RingNo, UInt16 SlaveIP, Int16[] GetValue);
        /// <summary>
        /// Returns one channel as a double voltage through ref, unlike mnet_ai8_get_value, which
        /// writes into an array.
        /// </summary>
        public abstract short mnet_ai8_get_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Voltage);
        /// <summary>
        /// Fills the caller's double array, one voltage per element written.
        /// </summary>
        public abstract short mnet_ai8_get_voltage_all(UInt16 RingNo, UInt16 SlaveIP, double[] Voltage);

        /*
         * M-Net IO M143 AO4
         */
        public abstract short mnet_ao4_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Takes only the slave address, like mnet_ao4_clear_output_all.
        /// </summary>
        public abstract short mnet_ao4_reset_DAC(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Takes no channel, so it applies to the whole slave.
        /// </summary>
        public abstract short mnet_ao4_clear_output_all(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// ChannelNo is a Byte, and SetValue is a signed Int16 ranging from −32768 to 32767.
        /// </summary>
        public abstract short mnet_ao4_set_output(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, Int16 SetValue);
        /// <summary>
        /// Takes the output as a double voltage instead of the Int16 raw value used by
        /// mnet_ao4_set_output.
        /// </summary>
        public abstract short mnet_ao4_set_voltage(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, double Voltage);
        /// <summary>
        /// Same as mnet_ao4_set_voltage, but also returns an Int16 value through ref.
        /// </summary>
        public abstract short mnet_ao4_set_voltage1(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, double Voltage, ref Int16 Value);
        /// <summary>
        /// Exactly four Int16 values as separate parameters, so the channel count of four is fixed
        /// by the signature itself.
        /// </summary>
        public abstract short mnet_ao4_set_output_all(UInt16 RingNo, UInt16 SlaveIP, Int16 SetValue1, Int16 SetValue2, Int16 SetValue3, Int16 SetValue4);
        /// <summary>
        /// Takes four doubles, one per parameter, matching mnet_ao4_set_output_all.
        /// </summary>
        public abstract short mnet_ao4_set_voltage_all(UInt16 RingNo, UInt16 SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4);
        /// <summary>
        /// Takes four voltages and returns four Int16 values through four refs, one result per
        /// input.
        /// </summary>
        public abstract short mnet_ao4_set_voltage_all1(UInt16 RingNo, UInt16 SlaveIP, double Voltage1, double Voltage2, double Voltage3, double Voltage4, ref Int16 Value1, ref Int16 Value2, ref Int16 Value3, ref Int16 Value4);
        /// <summary>
        /// Per-channel Int16 value, with ChannelNo as a Byte.
        /// </summary>
        public abstract short mnet_ao4_set_coarse_gain(UInt16 RingNo, UInt16 SlaveIP, Byte ChannelNo, Int16 SetValue);

        /*
         * separate MNET_A204 from MNET_Function, beacause naming is confused with common function.
         */
        public abstract short _mnet_a204_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Ver comes back as a UInt16 through ref.
        /// </summary>
        public abstract short _mnet_a204_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short _mnet_a204_reset_dac(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// ChannelNo is a UInt16 here, unlike the Byte used in the ao4 calls. Data is a double.
        /// </summary>
        public abstract short _mnet_a204_set_analog_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Data);
        /// <summary>
        /// Same as _mnet_a204_set_analog_output, plus an Int16 returned through ref.
        /// </summary>
        public abstract short _mnet_a204_set_analog_output_ex(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Data, ref short Val);
        /// <summary>
        /// Data is a double array passed by value, and its length is decided by the caller.
        /// </summary>
        public abstract short _mnet_a204_set_analog_output_all(UInt16 RingNo, UInt16 SlaveIP, double[] Data);
        /// <summary>
        /// Passes two arrays, Data and Val, both by value. Val is sized by the caller, and the
        /// implementation writes into it.
        /// </summary>
        public abstract short _mnet_a204_set_analog_output_all_ex(UInt16 RingNo, UInt16 SlaveIP, double[] Data, short[] Val);
        /// <summary>
        /// Sends a raw Int16 value per channel instead of a double.
        /// </summary>
        public abstract short _mnet_a204_set_analog_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16 Val);
        /// <summary>
        /// Raw Int16 form of the all-channel setter.
        /// </summary>
        public abstract short _mnet_a204_set_analog_output_value_all(UInt16 RingNo, UInt16 SlaveIP, Int16[] Val);

        /*
        * MNET_M4_FUNCTION
        */
        public abstract short mnet_m4_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// The mnet_m4_ group adds an AxisNo after RingNo and SlaveIP, so several axes are
        /// addressed within one slave.
        /// </summary>
        public abstract short mnet_m4_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode);
        /// <summary>
        /// Has the same enable-plus-logic shape as mnet_m1_set_inp, plus AxisNo.
        /// </summary>
        public abstract short mnet_m4_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic);
        /// <summary>
        /// The erc timing values are UInt16, as in mnet_m1_set_erc.
        /// </summary>
        public abstract short mnet_m4_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);
        /// <summary>
        /// on_off is a signed Int16, as in the m1 variant.
        /// </summary>
        public abstract short mnet_m4_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// on_off is a UInt16 per axis.
        /// </summary>
        public abstract short mnet_m4_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// on_off is a UInt16 per axis.
        /// </summary>
        public abstract short mnet_m4_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// Four signed Int16 values per axis.
        /// </summary>
        public abstract short mnet_m4_set_sd(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);
        /// <summary>
        /// ell_logic is a signed Int16; the m1 group here has no counterpart.
        /// </summary>
        public abstract short mnet_m4_set_ell(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 ell_logic);
        /// <summary>
        /// ltc_logic is a UInt16 per axis.
        /// </summary>
        public abstract short mnet_m4_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 ltc_logic);
        /// <summary>
        /// Mode and direction are set together per axis.
        /// </summary>
        public abstract short mnet_m4_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_iptdir);
        /// <summary>
        /// pls_outmode is a single UInt16 per axis.
        /// </summary>
        public abstract short mnet_m4_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_outmode);
        /// <summary>
        /// FbkSrc is a single UInt16 per axis.
        /// </summary>
        public abstract short mnet_m4_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 FbkSrc);
        /// <summary>
        /// Same five homing codes as mnet_m1_set_home_config, plus AxisNo.
        /// </summary>
        public abstract short mnet_m4_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);
        /// <summary>
        /// Cmd is an Int32 read per axis.
        /// </summary>
        public abstract short mnet_m4_get_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 Cmd);
        /// <summary>
        /// Unlike the m1 group, which only offers reset, this lets the caller write any Int32
        /// command value.
        /// </summary>
        public abstract short mnet_m4_set_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Cmd);
        /// <summary>
        /// Equivalent to writing a fixed value, but whatever that value is lies in the
        /// implementation, not the caller.
        /// </summary>
        public abstract short mnet_m4_reset_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// Pos is an Int32 per axis.
        /// </summary>
        public abstract short mnet_m4_get_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 Pos);
        /// <summary>
        /// Writes any Int32 position value for one axis.
        /// </summary>
        public abstract short mnet_m4_set_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos);
        /// <summary>
        /// Takes no value argument, unlike mnet_m4_set_position.
        /// </summary>
        public abstract short mnet_m4_reset_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// speed is a double per axis.
        /// </summary>
        public abstract short mnet_m4_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref double speed);
        /// <summary>
        /// IO_status is a UInt32 per axis.
        /// </summary>
        public abstract short mnet_m4_get_io_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt32 IO_status);
        /// <summary>
        /// MoSt is a UInt16 code per axis.
        /// </summary>
        public abstract short mnet_m4_motion_done(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 MoSt);
        /// <summary>
        /// Takes no deceleration time, like the m1 stop calls.
        /// </summary>
        public abstract short mnet_m4_sd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// Same addressing as mnet_m4_sd_stop.
        /// </summary>
        public abstract short mnet_m4_emg_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// Four doubles per axis, as in mnet_m1_set_tmove_speed.
        /// </summary>
        public abstract short mnet_m4_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m4_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Distance is an Int32 per axis.
        /// </summary>
        public abstract short mnet_m4_start_r_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Distance);
        /// <summary>
        /// Absolute Int32 target per axis.
        /// </summary>
        public abstract short mnet_m4_start_a_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos);

        /*
         * MNET_M1A_FUNCTION
         */
        public abstract short mnet_m1a_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// The mnet_m1a_ group mirrors mnet_m1_ in addressing but uses UInt32 speeds and float
        /// times in several places, so m1 code cannot be reused without type changes.
        /// </summary>
        public abstract short mnet_m1a_set_pls_outmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_outmode);
        /// <summary>
        /// Mode and direction in one call, as in the m1 group.
        /// </summary>
        public abstract short mnet_m1a_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 pls_iptmode, UInt16 pls_iptdir);
        /// <summary>
        /// One UInt16 code.
        /// </summary>
        public abstract short mnet_m1a_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 FbkSrc);
        /// <summary>
        /// Int32 command per slave.
        /// </summary>
        public abstract short mnet_m1a_get_command(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Cmd);
        /// <summary>
        /// Batch form with the same List-plus-array pattern as mnet_m1_get_command_all.
        /// </summary>
        public abstract short mnet_m1a_get_command_all(UInt16 RingNo, List<UInt16> SlaveIP, Int32[] Cmd);
        /// <summary>
        /// Int32 position per slave.
        /// </summary>
        public abstract short mnet_m1a_get_position(UInt16 RingNo, UInt16 SlaveIP, ref Int32 Pos);
        /// <summary>
        /// The caller allocates Pos, and the implementation fills it.
        /// </summary>
        public abstract short mnet_m1a_get_position_all(UInt16 RingNo, List<UInt16> SlaveIP, Int32[] Pos);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short mnet_m1a_reset_command(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short mnet_m1a_reset_position(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// speed is a UInt32 here but a double in mnet_m1_get_current_speed. A fractional speed
        /// cannot be represented in this form.
        /// </summary>
        public abstract short mnet_m1a_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 speed);
        /// <summary>
        /// Fills a UInt32 array sized by the caller.
        /// </summary>
        public abstract short mnet_m1a_get_current_speed_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt32[] speed);
        /// <summary>
        /// One UInt32 status per slave.
        /// </summary>
        public abstract short mnet_m1a_get_io_status(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 IO_status);
        /// <summary>
        /// Batch status into a UInt32 array.
        /// </summary>
        public abstract short mnet_m1a_get_io_status_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt32[] IO_status);
        /// <summary>
        /// One UInt16 code per slave.
        /// </summary>
        public abstract short mnet_m1a_motion_done(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 MoSt);
        /// <summary>
        /// Batch UInt16 codes into the caller's array.
        /// </summary>
        public abstract short mnet_m1a_motion_done_all(UInt16 RingNo, List<UInt16> SlaveIP, UInt16[] MoSt);
        /// <summary>
        /// Same two UInt16 codes as in the m1 group.
        /// </summary>
        public abstract short mnet_m1a_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 alm_logic, UInt16 alm_mode);
        /// <summary>
        /// Enable and logic together.
        /// </summary>
        public abstract short mnet_m1a_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 inp_enable, UInt16 inp_logic);
        /// <summary>
        /// Logic plus on and off times, all UInt16.
        /// </summary>
        public abstract short mnet_m1a_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);
        /// <summary>
        /// on_off is signed Int16.
        /// </summary>
        public abstract short mnet_m1a_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, Int16 on_off);
        /// <summary>
        /// on_off is UInt16.
        /// </summary>
        public abstract short mnet_m1a_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);
        /// <summary>
        /// on_off is UInt16.
        /// </summary>
        public abstract short mnet_m1a_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);
        /// <summary>
        /// move_ratio is a float, so a double such as 0.5 needs an explicit (float) cast. Values
        /// like 0.1 are stored only approximately, as about 0.100000001.
        /// </summary>
        public abstract short mnet_m1a_set_move_ratio(UInt16 RingNo, UInt16 SlaveIP, float move_ratio);
        /// <summary>
        /// Four signed Int16 values.
        /// </summary>
        public abstract short mnet_m1a_set_sd(UInt16 RingNo, UInt16 SlaveIP, Int16 sd_enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);
        /// <summary>
        /// One UInt16 logic value.
        /// </summary>
        public abstract short mnet_m1a_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 ltc_logic);
        /// <summary>
        /// One UInt16 logic value.
        /// </summary>
        public abstract short mnet_m1a_set_pcs(UInt16 RingNo, UInt16 SlaveIP, UInt16 p_logic);
        /// <summary>
        /// One UInt16 logic value.
        /// </summary>
        public abstract short mnet_m1a_set_clr(UInt16 RingNo, UInt16 SlaveIP, UInt16 clr_logic);
        /// <summary>
        /// Takes only the slave address, with no deceleration time.
        /// </summary>
        public abstract short mnet_m1a_sd_stop(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Same addressing as mnet_m1a_sd_stop.
        /// </summary>
        public abstract short mnet_m1a_emg_stop(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// StrVel and MaxVel are UInt32, so negative velocities cannot be passed. An unchecked
        /// (uint)(-1) becomes 4294967295. Tacc and Tdec are float, so double inputs need a cast.
        /// </summary>
        public abstract short mnet_m1a_set_tmove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Has the same parameter list as mnet_m1a_set_tmove_speed, with no SVacc or SVdec, unlike
        /// mnet_m1_set_smove_speed.
        /// </summary>
        public abstract short mnet_m1a_set_smove_speed(UInt16 RingNo, UInt16 SlaveIP, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Distance is an Int32; speed comes from earlier set_*move_speed calls.
        /// </summary>
        public abstract short mnet_m1a_start_r_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Distance);
        /// <summary>
        /// Absolute Int32 target.
        /// </summary>
        public abstract short mnet_m1a_start_a_move(UInt16 RingNo, UInt16 SlaveIP, Int32 Pos);
        /// <summary>
        /// Dir is a byte code.
        /// </summary>
        public abstract short mnet_m1a_v_move(UInt16 RingNo, UInt16 SlaveIP, byte Dir);
        /// <summary>
        /// Dir only; setup comes from mnet_m1a_set_home_config.
        /// </summary>
        public abstract short mnet_m1a_start_home_move(UInt16 RingNo, UInt16 SlaveIP, byte Dir);
        /*
         * m1a_home_search
         * m1a_home_escape
         */
        public abstract short mnet_m1a_home_search(UInt16 RingNo, UInt16 SlaveIP, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, Int32 ORGOffset);
        /// <summary>
        /// Carries its own speed values, the same set as mnet_m1a_home_search but without
        /// ORGOffset.
        /// </summary>
        public abstract short mnet_m1a_home_escape(UInt16 RingNo, UInt16 SlaveIP, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);
        /*
         * m1a_set_home_config
         */
        public abstract short mnet_m1a_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);
        /*
         * m1a group extension function
         */
        public abstract short mnet_m1a_set_group(UInt16 RingNo, UInt16 GroupNo, UInt16[] AxisArray, UInt16 AxisCount);
        /// <summary>
        /// Group calls use GroupNo instead of SlaveIP, so the axes were bound to the group
        /// beforehand through mnet_m1a_set_group.
        /// </summary>
        public abstract short mnet_m1a_group_reset_command(UInt16 RingNo, UInt16 GroupNo);
        /// <summary>
        /// Resets by group number, with no per-axis address.
        /// </summary>
        public abstract short mnet_m1a_group_reset_position(UInt16 RingNo, UInt16 GroupNo);
        /// <summary>
        /// Enable is a UInt16 flag per group.
        /// </summary>
        public abstract short mnet_m1a_group_continuous_move(UInt16 RingNo, UInt16 GroupNo, UInt16 Enable);
        /// <summary>
        /// DistArray is an int array with no separate count, so the number of values is its Length.
        /// Speeds are UInt32 and times float.
        /// </summary>
        public abstract short mnet_m1a_group_tr_lineN(UInt16 RingNo, UInt16 GroupNo, int[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same shape as mnet_m1a_group_tr_lineN, but with PosArray for absolute targets.
        /// </summary>
        public abstract short mnet_m1a_group_ta_lineN(UInt16 RingNo, UInt16 GroupNo, int[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as mnet_m1a_group_tr_lineN.
        /// </summary>
        public abstract short mnet_m1a_group_sr_lineN(UInt16 RingNo, UInt16 GroupNo, int[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as mnet_m1a_group_ta_lineN.
        /// </summary>
        public abstract short mnet_m1a_group_sa_lineN(UInt16 RingNo, UInt16 GroupNo, int[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameters as mnet_m1a_group_tr_lineN; the continuous form also ties to
        /// mnet_m1a_group_continuous_move.
        /// </summary>
        public abstract short mnet_m1a_group_tr_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, int[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Continuous counterpart of mnet_m1a_group_ta_lineN.
        /// </summary>
        public abstract short mnet_m1a_group_ta_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, int[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Continuous counterpart of mnet_m1a_group_sr_lineN.
        /// </summary>
        public abstract short mnet_m1a_group_sr_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, int[] DistArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Continuous counterpart of mnet_m1a_group_sa_lineN.
        /// </summary>
        public abstract short mnet_m1a_group_sa_lineN_continuous(UInt16 RingNo, UInt16 GroupNo, int[] PosArray, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Besides GroupNo, names two slave IPs, AxIP and AyIP, as the arc's axes. Centre and end
        /// are given as Offset values, and Dir is a signed Int16.
        /// </summary>
        public abstract short mnet_m1a_group_tr_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Takes Cx, Cy, Ex and Ey instead of offsets; everything else matches
        /// mnet_m1a_group_tr_arc.
        /// </summary>
        public abstract short mnet_m1a_group_ta_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same offset-based parameters as mnet_m1a_group_tr_arc.
        /// </summary>
        public abstract short mnet_m1a_group_sr_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same absolute-coordinate parameters as mnet_m1a_group_ta_arc.
        /// </summary>
        public abstract short mnet_m1a_group_sa_arc(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Continuous form of mnet_m1a_group_tr_arc.
        /// </summary>
        public abstract short mnet_m1a_group_tr_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Continuous form of mnet_m1a_group_ta_arc.
        /// </summary>
        public abstract short mnet_m1a_group_ta_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Continuous form of mnet_m1a_group_sr_arc.
        /// </summary>
        public abstract short mnet_m1a_group_sr_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Continuous form of mnet_m1a_group_sa_arc.
        /// </summary>
        public abstract short mnet_m1a_group_sa_arc_continuous(UInt16 RingNo, UInt16 GroupNo, UInt16 AxIP, UInt16 AyIP, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int16 Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Stops by GroupNo rather than per slave.
        /// </summary>
        public abstract short mnet_m1a_group_emg_stop(UInt16 RingNo, UInt16 GroupNo);
        /// <summary>
        /// Group counterpart of mnet_m1a_sd_stop.
        /// </summary>
        public abstract short mnet_m1a_group_sd_stop(UInt16 RingNo, UInt16 GroupNo);
        /*
         * Misc function
         */
        public abstract short mnet_m1a_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 VendorID, ref UInt16 DeviceID);
        /// <summary>
        /// Takes only the slave address and moves data in the direction opposite to
        /// mnet_m1a_backup_to_EEPROM.
        /// </summary>
        public abstract short mnet_m1a_recovery_from_EEPROM(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short mnet_m1a_backup_to_EEPROM(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// The ref lets the implementation assign a whole ST_EEPROM value to the caller's variable,
        /// whether ST_EEPROM is a struct or a class.
        /// </summary>
        public abstract short mnet_m1a_get_EEPROM_data(UInt16 RingNo, UInt16 SlaveIP, ref ST_EEPROM eeprom);
        /// <summary>
        /// Depth is a byte, so it reports 0 to 255.
        /// </summary>
        public abstract short mnet_m1a_get_preregister_depth(UInt16 RingNo, UInt16 SlaveIP, ref byte Depth);
        /// <summary>
        /// ErrorStatus is a signed Int32, as in mnet_m1_check_error.
        /// </summary>
        public abstract short mnet_m1a_check_error(UInt16 RingNo, UInt16 SlaveIP, ref Int32 ErrorStatus);
        /// <summary>
        /// DoNo and on_off are both UInt16.
        /// </summary>
        public abstract short mnet_m1a_dio_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 DoNo, UInt16 on_off);
        /// <summary>
        /// Has no output parameter; the short return is the only channel for the result.
        /// </summary>
        public abstract short mnet_m1a_dio_input(UInt16 RingNo, UInt16 SlaveIP, UInt16 DiNo);
        /// <summary>
        /// Reads a whole byte, unlike mnet_m1a_dio_input, which returns only through its status.
        /// </summary>
        public abstract short mnet_m1a_get_dio(UInt16 RingNo, UInt16 SlaveIP, ref byte Val);
        /// <summary>
        /// Same six outputs as mnet_m1_get_all_status, except speed is a UInt32 instead of a
        /// double.
        /// </summary>
        public abstract short mnet_m1a_get_all_status(UInt16 RingNo, UInt16 SlaveIP, ref Int32 cmd, ref Int32 pos, ref UInt32 speed, ref UInt32 iosts, ref UInt16 mcsts, ref Int32 ersts);
        /// <summary>
        /// Cmd is a raw UInt16.
        /// </summary>
        public abstract short mnet_m1a_write_asic_cmd(UInt16 RingNo, UInt16 SlaveIP, UInt16 Cmd);
        /// <summary>
        /// RegIdx selects a register; Data is a UInt32 read through ref.
        /// </summary>
        public abstract short mnet_m1a_read_asic_reg_ulong(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, ref UInt32 Data);
        /// <summary>
        /// Write counterpart of mnet_m1a_read_asic_reg_ulong.
        /// </summary>
        public abstract short mnet_m1a_write_asic_reg_ulong(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, UInt32 Data);
        /// <summary>
        /// Four UInt16 values, with on_off last.
        /// </summary>
        public abstract short mnet_m1a_set_auto_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 CmpSrc, UInt16 CmpMethod, UInt16 Interval, UInt16 on_off);

        /*
         * @brief		: AxisType - UniMnet, SpiMnet, SpciNet
         *				  SvMnet UniMnet - movement mode three (MV,MD,VP)
         * @param[in]	: n/a
         * @param[out]	: n/a
         * @return		: n/a
         */
        public abstract short Axis_Repeat_Move(byte AxisType, byte Dir, byte VelProf, byte MoveMode, UInt16 Ring, UInt16 IP, UInt16 AxisNo, Int32 Interval, Int32 Dist, Int32 Dist2, double SV, double MV, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Takes the same AxisType, Ring, IP and AxisNo selectors as Axis_Repeat_Move, but no
        /// motion values.
        /// </summary>
        public abstract short Axis_Repeat_Stop(byte AxisType, UInt16 Ring, UInt16 IP, UInt16 AxisNo);

        /// <summary>
        /// Returns only the short status; no read value comes back through a parameter.
        /// </summary>
        public abstract short mnet_read_mem(UInt16 RingNo, UInt16 Offset);
        /// <summary>
        /// Offset and Val are both UInt16, so each write covers one 16-bit value.
        /// </summary>
        public abstract short mnet_write_mem(UInt16 RingNo, UInt16 Offset, UInt16 Val);
        /// <summary>
        /// Val comes back through ref as a UInt16.
        /// </summary>
        public abstract short mnet_read_g91_renv0(UInt16 RingNo, ref UInt16 Val);
        /// <summary>
        /// Write counterpart of mnet_read_g91_renv0.
        /// </summary>
        public abstract short mnet_write_g91_renv0(UInt16 RingNo, UInt16 Val);
        
        //::
        //:: M-Net IO Pressure
        //::
        public abstract short mnet_p120_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// DeviceID and MCU_Version are two bytes returned through ref.
        /// </summary>
        public abstract short mnet_p120_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref byte DeviceID, ref byte MCU_Version);
        /// <summary>
        /// Channels is one UInt16 selector value.
        /// </summary>
        public abstract short mnet_p120_start_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);
        /// <summary>
        /// Uses the same Channels selector as mnet_p120_start_channel.
        /// </summary>
        public abstract short mnet_p120_stop_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);
        /// <summary>
        /// Uses the same Channels selector.
        /// </summary>
        public abstract short mnet_p120_reset_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);
        /// <summary>
        /// Value is a UInt32 array passed by value and allocated by the caller.
        /// </summary>
        public abstract short mnet_p120_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] Value);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short mnet_p120_write_eeprom(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Mode is set per Groups selector rather than per Channels.
        /// </summary>
        public abstract short mnet_p120_set_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, byte Mode);
        /// <summary>
        /// Time is a byte per Groups selector.
        /// </summary>
        public abstract short mnet_p120_set_time(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, byte Time);
        /// <summary>
        /// Edge is a byte per Channels selector.
        /// </summary>
        public abstract short mnet_p120_set_edge(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, byte Edge);
        /// <summary>
        /// Average is a byte per Channels selector.
        /// </summary>
        public abstract short mnet_p120_set_average(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, byte Average);
        /// <summary>
        /// The limit is a UInt32, so it has a wider range than the byte settings around it.
        /// </summary>
        public abstract short mnet_p120_set_upper_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32 UpperLimit);
        /// <summary>
        /// Same UInt32 range as mnet_p120_set_upper_limit.
        /// </summary>
        public abstract short mnet_p120_set_lower_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32 LowerLimit);
        /// <summary>
        /// AlarmOut is a byte per Channels selector.
        /// </summary>
        public abstract short mnet_p120_set_alarm_out(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, byte AlarmOut);
        /// <summary>
        /// The value is one byte with no channel selector.
        /// </summary>
        public abstract short mnet_p120_set_power_on_value(UInt16 RingNo, UInt16 SlaveIP, byte Value);
        /// <summary>
        /// One byte with no channel selector.
        /// </summary>
        public abstract short mnet_p120_set_safe_value(UInt16 RingNo, UInt16 SlaveIP, byte Value);
        /// <summary>
        /// Setters take one byte per call, but this getter fills a byte array passed by value,
        /// sized by the caller.
        /// </summary>
        public abstract short mnet_p120_get_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, byte[] Mode);
        /// <summary>
        /// Fills a byte array sized by the caller.
        /// </summary>
        public abstract short mnet_p120_get_time(UInt16 RingNo, UInt16 SlaveIP, UInt16 Groups, byte[] Time);
        /// <summary>
        /// Fills a byte array sized by the caller.
        /// </summary>
        public abstract short mnet_p120_get_edge(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, byte[] Edge);
        /// <summary>
        /// Fills a byte array sized by the caller.
        /// </summary>
        public abstract short mnet_p120_get_average(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, byte[] Average);
        /// <summary>
        /// Fills a UInt32 array sized by the caller.
        /// </summary>
        public abstract short mnet_p120_get_upper_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] UpperLimit);
        /// <summary>
        /// Fills a UInt32 array sized by the caller.
        /// </summary>
        public abstract short mnet_p120_get_lower_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt32[] LowerLimit);
        /// <summary>
        /// Fills a byte array sized by the caller.
        /// </summary>
        public abstract short mnet_p120_get_alarm_out(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, byte[] AlarmOut);
        /// <summary>
        /// Even with no selector, the result arrives in a byte array rather than a single ref byte.
        /// </summary>
        public abstract short mnet_p120_get_power_on_value(UInt16 RingNo, UInt16 SlaveIP, byte[] Value);
        /// <summary>
        /// Same array form as mnet_p120_get_power_on_value.
        /// </summary>
        public abstract short mnet_p120_get_safe_value(UInt16 RingNo, UInt16 SlaveIP, byte[] Value);

        //::
        //:: M-Net IO GL180
        //::
        public abstract short mnet_g180_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Same two-byte ref output as mnet_p120_get_hardware_info.
        /// </summary>
        public abstract short mnet_g180_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref byte DeviceID, ref byte MCU_Version);
        /// <summary>
        /// This and the next two mode calls take only the slave address.
        /// </summary>
        public abstract short mnet_g180_run_mode(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short mnet_g180_stop_mode(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short mnet_g180_init_mode(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// TargetFuncCode is a byte input; ErrCode is a byte output through ref.
        /// </summary>
        public abstract short mnet_g180_get_error_code(UInt16 RingNo, UInt16 SlaveIP, byte TargetFuncCode, ref byte ErrCode);
        /// <summary>
        /// Fills two caller-sized arrays: UInt32 values and byte diagnostics.
        /// </summary>
        public abstract short mnet_g180_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, UInt16 Channels, UInt32[] Value, byte[] AI_Diagnostic);
        /// <summary>
        /// Writes a single UInt32 for the given AA and Channels.
        /// </summary>
        public abstract short mnet_g180_set_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, UInt16 Channels, UInt32 Value);
        /// <summary>
        /// Parity and Checksum are both byte inputs.
        /// </summary>
        public abstract short mnet_g180_auto_search(UInt16 RingNo, UInt16 SlaveIP, byte Parity, byte Checksum);
        /// <summary>
        /// Fills a caller-sized byte array for the given AA.
        /// </summary>
        public abstract short mnet_g180_get_configuration(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, byte[] Value);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short mnet_g180_write_eeprom(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Switch is a byte for the given AA.
        /// </summary>
        public abstract short mnet_g180_set_switch(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, byte Switch);
        /// <summary>
        /// Four separate byte arguments NN, TT, CC and FF travel together for one AA.
        /// </summary>
        public abstract short mnet_g180_set_configuration(UInt16 RingNo, UInt16 SlaveIP, UInt16 AA, byte NN, byte TT, byte CC, byte FF);

        //::
        //:: M-Net IO B222
        //::
        public abstract short _mnet_a222_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Ver is a UInt16 through ref.
        /// </summary>
        public abstract short _mnet_a222_get_fpga_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);
        /// <summary>
        /// Same form as _mnet_a222_get_fpga_version.
        /// </summary>
        public abstract short _mnet_a222_get_adc_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);
        /// <summary>
        /// Error is a byte through ref.
        /// </summary>
        public abstract short _mnet_a222_get_adc_error(UInt16 RingNo, UInt16 SlaveIP, ref byte Error);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short _mnet_a222_reset_adc(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Takes only the slave address, like _mnet_a222_stop_analog_input.
        /// </summary>
        public abstract short _mnet_a222_start_analog_input(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short _mnet_a222_stop_analog_input(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Enabled is one byte for the whole slave, not per channel.
        /// </summary>
        public abstract short _mnet_a222_set_analog_input_enable(UInt16 RingNo, UInt16 SlaveIP, byte Enabled);
        /// <summary>
        /// Type is one byte for the whole slave.
        /// </summary>
        public abstract short _mnet_a222_set_analog_input_type(UInt16 RingNo, UInt16 SlaveIP, byte Type);
        /// <summary>
        /// Gain is one byte for the whole slave.
        /// </summary>
        public abstract short _mnet_a222_set_analog_input_gain(UInt16 RingNo, UInt16 SlaveIP, byte Gain);
        /// <summary>
        /// Data comes back as a double through ref for one channel.
        /// </summary>
        public abstract short _mnet_a222_get_analog_input(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Data);
        /// <summary>
        /// Adds a UInt16 Val output alongside the double Data.
        /// </summary>
        public abstract short _mnet_a222_get_analog_input_ex(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref double Data, ref UInt16 Val);
        /// <summary>
        /// Fills a caller-sized double array.
        /// </summary>
        public abstract short _mnet_a222_get_analog_input_all(UInt16 RingNo, UInt16 SlaveIP, double[] Data);
        /// <summary>
        /// Fills two caller-sized arrays, doubles and UInt16 values.
        /// </summary>
        public abstract short _mnet_a222_get_analog_input_all_ex(UInt16 RingNo, UInt16 SlaveIP, double[] Data, UInt16[] Val);
        /// <summary>
        /// Raw UInt16 form of the per-channel read.
        /// </summary>
        public abstract short _mnet_a222_get_analog_input_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Val);
        /// <summary>
        /// Raw UInt16 form of the all-channel read.
        /// </summary>
        public abstract short _mnet_a222_get_analog_input_value_all(UInt16 RingNo, UInt16 SlaveIP, UInt16[] Val);
        /// <summary>
        /// Volt is a double per channel.
        /// </summary>
        public abstract short _mnet_a222_set_analog_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, double Volt);
        /// <summary>
        /// Volt is a caller-sized double array.
        /// </summary>
        public abstract short _mnet_a222_set_analog_output_all(UInt16 RingNo, UInt16 SlaveIP, double[] Volt);
        /// <summary>
        /// The raw output value is an Int32 here, wider than the Int16 used by
        /// _mnet_a204_set_analog_output_value.
        /// </summary>
        public abstract short _mnet_a222_set_analog_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int32 Val);
        /// <summary>
        /// Int32 array form.
        /// </summary>
        public abstract short _mnet_a222_set_analog_output_value_all(UInt16 RingNo, UInt16 SlaveIP, Int32[] Val);

        //::
        //:: M-Net IO A122
        //::
        public abstract short mnet_a122_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Same two-byte ref output as the p120 and g180 groups.
        /// </summary>
        public abstract short mnet_a122_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref byte DeviceID, ref byte MCU_Version);
        /// <summary>
        /// Channels is one UInt16 selector.
        /// </summary>
        public abstract short mnet_a122_start_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);
        /// <summary>
        /// Same selector as mnet_a122_start_output_channel.
        /// </summary>
        public abstract short mnet_a122_stop_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);
        /// <summary>
        /// Same selector.
        /// </summary>
        public abstract short mnet_a122_reset_output_channel(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels);
        /// <summary>
        /// Fills a caller-sized Int16 array.
        /// </summary>
        public abstract short mnet_a122_get_input_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16[] Value);
        /// <summary>
        /// Fills a caller-sized double array.
        /// </summary>
        public abstract short mnet_a122_get_input_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double[] Volt);
        /// <summary>
        /// Value is an Int16 raw output.
        /// </summary>
        public abstract short mnet_a122_set_output_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16 Value);
        /// <summary>
        /// Volt is a double.
        /// </summary>
        public abstract short mnet_a122_set_output_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double Volt);
        /// <summary>
        /// Type is a byte, unlike the p120 and g180 EEPROM calls, which take none.
        /// </summary>
        public abstract short mnet_a122_write_eeprom(UInt16 RingNo, UInt16 SlaveIP, byte Type);
        /// <summary>
        /// Mode is one byte for the whole slave.
        /// </summary>
        public abstract short mnet_a122_set_input_mode(UInt16 RingNo, UInt16 SlaveIP, byte Mode);
        /// <summary>
        /// Gain is a byte per Channels selector.
        /// </summary>
        public abstract short mnet_a122_set_input_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, byte Gain);
        /// <summary>
        /// Raw Int16 form.
        /// </summary>
        public abstract short mnet_a122_set_output_power_on_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16 Value);
        /// <summary>
        /// Double voltage form of mnet_a122_set_output_power_on_value.
        /// </summary>
        public abstract short mnet_a122_set_output_power_on_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double Volt);
        /// <summary>
        /// Raw Int16 form.
        /// </summary>
        public abstract short mnet_a122_set_output_safe_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16 Value);
        /// <summary>
        /// Double voltage form.
        /// </summary>
        public abstract short mnet_a122_set_output_safe_voltage(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, double Volt);
        /// <summary>
        /// Mode comes back as one byte through ref.
        /// </summary>
        public abstract short mnet_a122_get_input_mode(UInt16 RingNo, UInt16 SlaveIP, ref byte Mode);
        /// <summary>
        /// Fills a caller-sized byte array.
        /// </summary>
        public abstract short mnet_a122_get_input_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, byte[] Gain);
        /// <summary>
        /// Fills a caller-sized Int16 array.
        /// </summary>
        public abstract short mnet_a122_get_output_power_on_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16[] Value);
        /// <summary>
        /// Fills a caller-sized Int16 array.
        /// </summary>
        public abstract short mnet_a122_get_output_safe_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, Int16[] Value);

        //::
        //:: M-Net IO T140
        //::
        public abstract short mnet_t140_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Same two-byte ref output as the other IO-slave groups.
        /// </summary>
        public abstract short mnet_t140_get_hardware_info(UInt16 RingNo, UInt16 SlaveIP, ref byte DeviceID, ref byte MCU_Version);
        /// <summary>
        /// Fills a caller-sized UInt16 array.
        /// </summary>
        public abstract short mnet_t140_get_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, UInt16[] Value);
        /// <summary>
        /// Takes only the slave address.
        /// </summary>
        public abstract short mnet_t140_write_eeprom(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// ChannelNo and AdjustPoint are both UInt16.
        /// </summary>
        public abstract short mnet_t140_start_adjust(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 AdjustPoint);
        /// <summary>
        /// Mode is one byte for the whole slave.
        /// </summary>
        public abstract short mnet_t140_set_mode(UInt16 RingNo, UInt16 SlaveIP, byte Mode);
        /// <summary>
        /// Gain is a byte per Channels selector.
        /// </summary>
        public abstract short mnet_t140_set_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, byte Gain);
        /// <summary>
        /// Value is a signed Int16 per ChannelNo, so it can hold negative adjustments.
        /// </summary>
        public abstract short mnet_t140_set_temperature_adjust_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16 Value);
        /// <summary>
        /// Mode comes back as one byte through ref.
        /// </summary>
        public abstract short mnet_t140_get_mode(UInt16 RingNo, UInt16 SlaveIP, ref byte Mode);
        /// <summary>
        /// Fills a caller-sized byte array.
        /// </summary>
        public abstract short mnet_t140_get_gain(UInt16 RingNo, UInt16 SlaveIP, UInt16 Channels, byte[] Gain);
        /// <summary>
        /// Takes one ChannelNo but still writes into an Int16 array passed by value.
        /// </summary>
        public abstract short mnet_t140_get_temperature_adjust_value(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int16[] Value);

        //::
        //:: M-Net IO C144
        //::
        public abstract short _mnet_c144_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Ver is a UInt16 through ref.
        /// </summary>
        public abstract short _mnet_c144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);
        /// <summary>
        /// Reads one byte.
        /// </summary>
        public abstract short _mnet_c144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref byte Val);
        /// <summary>
        /// Writes one byte for all outputs.
        /// </summary>
        public abstract short _mnet_c144_set_do(UInt16 RingNo, UInt16 SlaveIP, byte Val);
        /// <summary>
        /// Mode is a UInt16 per ChannelNo.
        /// </summary>
        public abstract short _mnet_c144_set_encoder_mode(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Mode);
        /// <summary>
        /// EncPos is an Int32 through ref.
        /// </summary>
        public abstract short _mnet_c144_get_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref Int32 EncPos);
        /// <summary>
        /// Writes an Int32 position per ChannelNo.
        /// </summary>
        public abstract short _mnet_c144_set_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int32 EncPos);
        /// <summary>
        /// SrcEncNo selects the source per ChannelNo.
        /// </summary>
        public abstract short _mnet_c144_set_auto_compare_source(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 SrcEncNo);
        /// <summary>
        /// Count is a UInt16 through ref, so it cannot exceed 65535.
        /// </summary>
        public abstract short _mnet_c144_get_auto_compare_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Count);
        /// <summary>
        /// OnOff is a UInt16 through ref.
        /// </summary>
        public abstract short _mnet_c144_get_auto_compare_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 OnOff);
        /// <summary>
        /// Level and Width are UInt16.
        /// </summary>
        public abstract short _mnet_c144_set_auto_compare_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Level, UInt16 Width);
        /// <summary>
        /// StrPos and Interval are Int32, and TrgCnt is UInt16. For example, StrPos 1000, Interval
        /// 500 and TrgCnt 3 describe three values from 1000 in steps of 500 if the implementation
        /// spaces them that way.
        /// </summary>
        public abstract short _mnet_c144_set_auto_compare_function(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt);
        /// <summary>
        /// Size travels separately from Table.Length, so the two are not tied together by this
        /// signature.
        /// </summary>
        public abstract short _mnet_c144_set_auto_compare_table(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, byte Dir, UInt16 Size, Int32[] Table);
        /// <summary>
        /// Size is a UInt16 through ref and can be checked before a table is sent.
        /// </summary>
        public abstract short _mnet_c144_get_auto_compare_table_capacity(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Size);
        /// <summary>
        /// OnOff is a UInt16 per ChannelNo.
        /// </summary>
        public abstract short _mnet_c144_start_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 OnOff);
        /// <summary>
        /// Takes ChannelNo only.
        /// </summary>
        public abstract short _mnet_c144_force_trigger_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo);
        /// <summary>
        /// TriCnt, Status and Encoder are ref arrays, so unlike the other array parameters here, an
        /// implementation can replace the caller's array objects, including with arrays of a
        /// different length.
        /// </summary>
        public abstract short _mnet_c144_get_data(UInt16 RingNo, UInt16 SlaveIP, ref byte DOValue, ref UInt16[] TriCnt, ref UInt16[] Status, ref Int32[] Encoder);

        //::
        //:: M-Net IO P144
        //::
        public abstract short _mnet_p144_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// Ver is a UInt16 through ref.
        /// </summary>
        public abstract short _mnet_p144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver);
        /// <summary>
        /// Count is an Int32 per ChannelNo.
        /// </summary>
        public abstract short _mnet_p144_set_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int32 Count);
        /// <summary>
        /// Fills a caller-sized Int32 array.
        /// </summary>
        public abstract short _mnet_p144_get_count_all(UInt16 RingNo, UInt16 SlaveIP, Int32[] Count);
        /// <summary>
        /// Fills a caller-sized double array.
        /// </summary>
        public abstract short _mnet_p144_get_frequency_all(UInt16 RingNo, UInt16 SlaveIP, double[] Freq);
        /// <summary>
        /// Level is a byte per ChannelNo.
        /// </summary>
        public abstract short _mnet_p144_set_pulse_level(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, byte Level);
        /// <summary>
        /// Fills a caller-sized double array.
        /// </summary>
        public abstract short _mnet_p144_get_pulse_width_all(UInt16 RingNo, UInt16 SlaveIP, double[] Width);
        /// <summary>
        /// Filter is a UInt16 per ChannelNo.
        /// </summary>
        public abstract short _mnet_p144_set_filter(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Filter);
        /// <summary>
        /// Reads one byte.
        /// </summary>
        public abstract short _mnet_p144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref byte Val);
        /// <summary>
        /// Mode is a byte and Val an Int32 per BitNo.
        /// </summary>
        public abstract short _mnet_p144_set_do_bit(UInt16 RingNo, UInt16 SlaveIP, UInt16 BitNo, byte Mode, Int32 Val);
        /// <summary>
        /// Returns one byte through ref and fills three caller-sized arrays in one call.
        /// </summary>
        public abstract short _mnet_p144_get_data(UInt16 RingNo, UInt16 SlaveIP, ref byte DO_value, Int32[] Cnt, double[] Freq, double[] Width);

        /// <summary>
        /// The m124_ group takes no ring, slave or card argument, so every call targets whatever
        /// device the implementation bound beforehand.
        /// </summary>
        public abstract short m124_initial();
        /// <summary>
        /// Parameterless counterpart of m124_initial.
        /// </summary>
        public abstract short m124_close();
        /// <summary>
        /// error is a UInt32 through ref.
        /// </summary>
        public abstract short m124_check_error(UInt16 AxisNo, ref UInt32 error);
        /// <summary>
        /// int_factor is a UInt32.
        /// </summary>
        public abstract short m124_set_int_factor(UInt16 AxisNo, UInt32 int_factor);
        /// <summary>
        /// pls_outmode is a signed Int16 here, unlike the UInt16 in the mnet groups.
        /// </summary>
        public abstract short m124_set_pls_outmode(UInt16 AxisNo, Int16 pls_outmode);
        /// <summary>
        /// Mode and logic are both Int16.
        /// </summary>
        public abstract short m124_set_pls_iptmode(UInt16 AxisNo, Int16 pls_iptmode, Int16 pls_logic);
        /// <summary>
        /// Src is an Int16.
        /// </summary>
        public abstract short m124_set_feedback_src(UInt16 AxisNo, Int16 Src);
        /// <summary>
        /// Ref is an Int16.
        /// </summary>
        public abstract short m124_set_abs_reference(UInt16 AxisNo, Int16 Ref);
        /// <summary>
        /// Five signed Int16 codes, where the mnet homing calls use UInt16.
        /// </summary>
        public abstract short m124_set_home_config(UInt16 AxisNo, Int16 home_mode, Int16 org_logic, Int16 ez_logic, Int16 ez_count, Int16 erc_out);
        /// <summary>
        /// UInt32 velocities and a float Tacc.
        /// </summary>
        public abstract short m124_home_move(UInt16 AxisNo, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);
        /// <summary>
        /// Same parameter list as m124_home_move.
        /// </summary>
        public abstract short m124_escape_home(UInt16 AxisNo, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);
        /// <summary>
        /// Adds an int ORGOffset to the home_move parameters.
        /// </summary>
        public abstract short m124_home_search(UInt16 AxisNo, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, int ORGOffset);
        /// <summary>
        /// switch_logic is a byte; UInt32 velocities and float times.
        /// </summary>
        public abstract short m124_jog_switch_continue(UInt16 AxisNo, byte switch_logic, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Step is an int, so it can be negative.
        /// </summary>
        public abstract short m124_jog_switch_step(UInt16 AxisNo, byte switch_logic, int Step, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Step is a byte here, unlike the int Step of m124_jog_switch_step.
        /// </summary>
        public abstract short m124_jog_pulser_step(UInt16 AxisNo, byte pulser_Dir, byte Step, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Takes AxisNo only.
        /// </summary>
        public abstract short m124_jog_stop(UInt16 AxisNo);
        /// <summary>
        /// jogio_sts is a UInt16 through ref.
        /// </summary>
        public abstract short m124_get_jogio_status(UInt16 AxisNo, ref UInt16 jogio_sts);
        /// <summary>
        /// Dist is an int with UInt32 velocities and float times.
        /// </summary>
        public abstract short m124_start_tr_move(UInt16 AxisNo, int Dist, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same shape as m124_start_tr_move, with Pos.
        /// </summary>
        public abstract short m124_start_ta_move(UInt16 AxisNo, int Pos, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_tr_move.
        /// </summary>
        public abstract short m124_start_sr_move(UInt16 AxisNo, int Dist, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_ta_move.
        /// </summary>
        public abstract short m124_start_sa_move(UInt16 AxisNo, int Pos, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// move_ratio is a float.
        /// </summary>
        public abstract short m124_set_move_ratio(UInt16 AxisNo, float move_ratio);
        /// <summary>
        /// NewPos is an int.
        /// </summary>
        public abstract short m124_p_change(UInt16 AxisNo, int NewPos);
        /// <summary>
        /// BCompPulse is an Int16.
        /// </summary>
        public abstract short m124_backlash_comp(UInt16 AxisNo, Int16 BCompPulse);
        /// <summary>
        /// Both times are UInt16.
        /// </summary>
        public abstract short m124_suppress_vibration(UInt16 AxisNo, UInt16 ReverseTime, UInt16 ForwardTime);
        /// <summary>
        /// idl_pulse is an Int16.
        /// </summary>
        public abstract short m124_set_idle_pulse(UInt16 AxisNo, Int16 idl_pulse);
        /// <summary>
        /// Dir, two UInt32 velocities and a float Tacc, with no Tdec.
        /// </summary>
        public abstract short m124_tv_move(UInt16 AxisNo, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);
        /// <summary>
        /// Same parameter list as m124_tv_move.
        /// </summary>
        public abstract short m124_sv_move(UInt16 AxisNo, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc);
        /// <summary>
        /// NewVel is a UInt32 and Time a float.
        /// </summary>
        public abstract short m124_v_change(UInt16 AxisNo, UInt32 NewVel, float Time);
        /// <summary>
        /// Tdec is a float, so unlike the mnet_m1 stops, a deceleration time is passed.
        /// </summary>
        public abstract short m124_sd_stop(UInt16 AxisNo, float Tdec);
        /// <summary>
        /// Takes AxisNo only.
        /// </summary>
        public abstract short m124_emg_stop(UInt16 AxisNo);
        /// <summary>
        /// MaxVel is a UInt32.
        /// </summary>
        public abstract short m124_fix_speed_range(UInt16 AxisNo, UInt32 MaxVel);
        /// <summary>
        /// Takes AxisNo only.
        /// </summary>
        public abstract short m124_unfix_speed_range(UInt16 AxisNo);
        /// <summary>
        /// speed is a UInt32 through ref.
        /// </summary>
        public abstract short m124_get_current_speed(UInt16 AxisNo, ref UInt32 speed);
        /// <summary>
        /// No AxisNo; fills a caller-sized UInt32 array.
        /// </summary>
        public abstract short m124_get_current_speed_all(UInt32[] speed);
        /// <summary>
        /// No AxisArray; the pair of axes is fixed by the method name.
        /// </summary>
        public abstract short m124_start_tr_move_xy(int DistX, int DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute form of m124_start_tr_move_xy.
        /// </summary>
        public abstract short m124_start_ta_move_xy(int PosX, int PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameters as m124_start_tr_move_xy.
        /// </summary>
        public abstract short m124_start_sr_move_xy(int DistX, int DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameters as m124_start_ta_move_xy.
        /// </summary>
        public abstract short m124_start_sa_move_xy(int PosX, int PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Its parameters are named DistX and DistY even though the method name ends in zu.
        /// </summary>
        public abstract short m124_start_tr_move_zu(int DistX, int DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Parameters are named PosX and PosY.
        /// </summary>
        public abstract short m124_start_ta_move_zu(int PosX, int PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_tr_move_zu.
        /// </summary>
        public abstract short m124_start_sr_move_zu(int DistX, int DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_ta_move_zu.
        /// </summary>
        public abstract short m124_start_sa_move_zu(int PosX, int PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// AxisArray chooses the axes, while DistX and DistY are passed separately, so the two
        /// values pair with entries of the caller's array.
        /// </summary>
        public abstract short m124_start_tr_line2(UInt16[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute form with PosX and PosY.
        /// </summary>
        public abstract short m124_start_ta_line2(UInt16[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_tr_line2.
        /// </summary>
        public abstract short m124_start_sr_line2(UInt16[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_ta_line2.
        /// </summary>
        public abstract short m124_start_sa_line2(UInt16[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Adds DistZ, so three distances pair with AxisArray.
        /// </summary>
        public abstract short m124_start_tr_line3(UInt16[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute three-axis form.
        /// </summary>
        public abstract short m124_start_ta_line3(UInt16[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_tr_line3.
        /// </summary>
        public abstract short m124_start_sr_line3(UInt16[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_ta_line3.
        /// </summary>
        public abstract short m124_start_sa_line3(UInt16[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Has no AxisArray; the four distances are named X, Y, Z and U.
        /// </summary>
        public abstract short m124_start_tr_line4(int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute four-axis form.
        /// </summary>
        public abstract short m124_start_ta_line4(int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_tr_line4.
        /// </summary>
        public abstract short m124_start_sr_line4(int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_ta_line4.
        /// </summary>
        public abstract short m124_start_sa_line4(int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Takes start, end, radius and a byte Dir, and returns Cx and Cy through ref. There is no
        /// AxisNo, so it addresses no axis.
        /// </summary>
        public abstract short m124_get_center(int Sx, int Sy, int Ex, int Ey, int Radius, byte Dir, ref int Cx, ref int Cy);
        /// <summary>
        /// Inputs are six floats, but Cx and Cy come back as ints and Dir as a byte, so any
        /// fractional part of the centre cannot be returned.
        /// </summary>
        public abstract short m124_get_arc_data_from_3points(float x0, float y0, float x1, float y1, float x2, float y2, ref int Cx, ref int Cy, ref byte Dir);
        /// <summary>
        /// AxisArray plus centre and end offsets, with a byte Dir.
        /// </summary>
        public abstract short m124_start_tr_arc2(UInt16[] AxisArray, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute centre and end form.
        /// </summary>
        public abstract short m124_start_ta_arc2(UInt16[] AxisArray, int Cx, int Cy, int Ex, int Ey, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_tr_arc2.
        /// </summary>
        public abstract short m124_start_sr_arc2(UInt16[] AxisArray, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_ta_arc2.
        /// </summary>
        public abstract short m124_start_sa_arc2(UInt16[] AxisArray, int Cx, int Cy, int Ex, int Ey, byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Has no AxisArray; the plane is named in the method.
        /// </summary>
        public abstract short m124_start_tr_arc_xy(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute xy form.
        /// </summary>
        public abstract short m124_start_ta_arc_xy(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// zu-plane form with parameters named Cx and Cy.
        /// </summary>
        public abstract short m124_start_tr_arc_zu(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute zu form.
        /// </summary>
        public abstract short m124_start_ta_arc_zu(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_tr_arc_xy.
        /// </summary>
        public abstract short m124_start_sr_arc_xy(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_ta_arc_xy.
        /// </summary>
        public abstract short m124_start_sa_arc_xy(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_tr_arc_zu.
        /// </summary>
        public abstract short m124_start_sr_arc_zu(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_ta_arc_zu.
        /// </summary>
        public abstract short m124_start_sa_arc_zu(int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Adds DistZ to the xy arc parameters.
        /// </summary>
        public abstract short m124_start_tr_arc_xyz(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, int DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Adds PosZ to the absolute xy arc parameters.
        /// </summary>
        public abstract short m124_start_ta_arc_xyz(int Cx, int Cy, int Ex, int Ey, int PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_tr_arc_xyz.
        /// </summary>
        public abstract short m124_start_sr_arc_xyz(int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, int DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as m124_start_ta_arc_xyz.
        /// </summary>
        public abstract short m124_start_sa_arc_xyz(int Cx, int Cy, int Ex, int Ey, int PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// InputMode and Inverse are both Int16.
        /// </summary>
        public abstract short m124_set_pulser_iptmode(UInt16 AxisNo, Int16 InputMode, Int16 Inverse);
        /// <summary>
        /// SpeedLimit is a UInt32.
        /// </summary>
        public abstract short m124_pulser_vmove(UInt16 AxisNo, UInt32 SpeedLimit);
        /// <summary>
        /// Dist is an int, with a UInt32 SpeedLimit.
        /// </summary>
        public abstract short m124_pulser_pmove(UInt16 AxisNo, int Dist, UInt32 SpeedLimit);
        /// <summary>
        /// HomeType is an Int16.
        /// </summary>
        public abstract short m124_pulser_home_move(UInt16 AxisNo, Int16 HomeType, UInt32 SpeedLimit);
        /// <summary>
        /// PDV and PMG are both Int16 and set together.
        /// </summary>
        public abstract short m124_set_pulser_ratio(UInt16 AxisNo, Int16 PDV, Int16 PMG);
        /// <summary>
        /// Has no ref output, so the short return is the only result the caller gets.
        /// </summary>
        public abstract short m124_motion_done(UInt16 AxisNo);
        /// <summary>
        /// Fills a caller-sized Int16 array, so each entry is signed, unlike the UInt16 MoSt values
        /// of the mnet groups.
        /// </summary>
        public abstract short m124_motion_done_all(Int16[] mcsts);
        /// <summary>
        /// Two Int16 codes.
        /// </summary>
        public abstract short m124_set_alm(UInt16 AxisNo, Int16 alm_logic, Int16 alm_mode);
        /// <summary>
        /// Two Int16 codes.
        /// </summary>
        public abstract short m124_set_ell(UInt16 AxisNo, Int16 ell_logic, Int16 ell_mode);
        /// <summary>
        /// Enable and logic as Int16.
        /// </summary>
        public abstract short m124_set_inp(UInt16 AxisNo, Int16 inp_enable, Int16 inp_logic);
        /// <summary>
        /// Takes logic and on time only, with no off time, unlike mnet_m1_set_erc.
        /// </summary>
        public abstract short m124_set_erc(UInt16 AxisNo, Int16 erc_logic, Int16 erc_on_time);
        /// <summary>
        /// on_off is an Int16.
        /// </summary>
        public abstract short m124_set_servo(UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// Four Int16 values.
        /// </summary>
        public abstract short m124_set_sd(UInt16 AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);
        /// <summary>
        /// on_off is an Int16.
        /// </summary>
        public abstract short m124_set_ralm(UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// auto_erc_logic is an Int16.
        /// </summary>
        public abstract short m124_set_auto_erc(UInt16 AxisNo, Int16 auto_erc_logic);
        /// <summary>
        /// on_off is an Int16.
        /// </summary>
        public abstract short m124_set_erc_on(UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// ON_OFF is a UInt16, unlike the Int16 flags around it.
        /// </summary>
        public abstract short m124_set_mechanical_input_filter(UInt16 AxisNo, UInt16 ON_OFF);
        /// <summary>
        /// io_sts is a UInt16 here, narrower than the UInt32 IO status of the mnet_m1 group.
        /// </summary>
        public abstract short m124_get_io_status(UInt16 AxisNo, ref UInt16 io_sts);
        /// <summary>
        /// Fills a caller-sized UInt16 array.
        /// </summary>
        public abstract short m124_get_io_status_all(UInt16[] io_sts);
        /// <summary>
        /// pos is an int through ref.
        /// </summary>
        public abstract short m124_get_position(UInt16 AxisNo, ref int pos);
        /// <summary>
        /// Fills a caller-sized int array.
        /// </summary>
        public abstract short m124_get_position_all(int[] pos);
        /// <summary>
        /// Writes any int position.
        /// </summary>
        public abstract short m124_set_position(UInt16 AxisNo, int pos);
        /// <summary>
        /// cmd is an int through ref.
        /// </summary>
        public abstract short m124_get_command(UInt16 AxisNo, ref int cmd);
        /// <summary>
        /// Fills a caller-sized int array.
        /// </summary>
        public abstract short m124_get_command_all(int[] cmd);
        /// <summary>
        /// Writes any int command.
        /// </summary>
        public abstract short m124_set_command(UInt16 AxisNo, int cmd);
        /// <summary>
        /// error is a short through ref.
        /// </summary>
        public abstract short m124_get_error_counter(UInt16 AxisNo, ref short error);
        /// <summary>
        /// Takes AxisNo only.
        /// </summary>
        public abstract short m124_reset_error_counter(UInt16 AxisNo);
        /// <summary>
        /// CntValue is an int through ref.
        /// </summary>
        public abstract short m124_get_general_counter(UInt16 AxisNo, ref int CntValue);
        /// <summary>
        /// CntSrc is an Int16 and CntValue an int.
        /// </summary>
        public abstract short m124_set_general_counter(UInt16 AxisNo, Int16 CntSrc, int CntValue);
        /// <summary>
        /// pos is an int through ref.
        /// </summary>
        public abstract short m124_get_target_pos(UInt16 AxisNo, ref int pos);
        /// <summary>
        /// Takes an int pos despite its name, so the new value is given by the caller.
        /// </summary>
        public abstract short m124_reset_target_pos(UInt16 AxisNo, int pos);
        /// <summary>
        /// rest_command is an int through ref.
        /// </summary>
        public abstract short m124_get_rest_command(UInt16 AxisNo, ref int rest_command);
        /// <summary>
        /// rdp_command is an int through ref.
        /// </summary>
        public abstract short m124_check_rdp(UInt16 AxisNo, ref int rdp_command);
        /// <summary>
        /// PLimit and NLimit are both ints, set together.
        /// </summary>
        public abstract short m124_set_soft_limit(UInt16 AxisNo, int PLimit, int NLimit);
        /// <summary>
        /// Action is an Int16; limits come from m124_set_soft_limit.
        /// </summary>
        public abstract short m124_enable_soft_limit(UInt16 AxisNo, Int16 Action);
        /// <summary>
        /// Takes AxisNo only.
        /// </summary>
        public abstract short m124_disable_soft_limit(UInt16 AxisNo);
        /// <summary>
        /// Tolerance and On_Off are both Int16.
        /// </summary>
        public abstract short m124_set_error_counter_check(UInt16 AxisNo, Int16 Tolerance, Int16 On_Off);
        /// <summary>
        /// ltc_logic is an Int16.
        /// </summary>
        public abstract short m124_set_ltc_logic(UInt16 AxisNo, Int16 ltc_logic);
        /// <summary>
        /// LatchNo selects the latch; Pos comes back as an int.
        /// </summary>
        public abstract short m124_get_latch_data(UInt16 AxisNo, Int16 LatchNo, ref int Pos);
        /// <summary>
        /// Source, method and action are Int16, and Data is an int.
        /// </summary>
        public abstract short m124_set_general_comparator(UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, int Data);
        /// <summary>
        /// Has no CmpAction, unlike m124_set_general_comparator.
        /// </summary>
        public abstract short m124_set_trigger_comparator(UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, int Data);
        /// <summary>
        /// TriggerType is an Int16.
        /// </summary>
        public abstract short m124_set_trigger_type(UInt16 AxisNo, Int16 TriggerType);
        /// <summary>
        /// CompType selects the comparator; Pos comes back as an int.
        /// </summary>
        public abstract short m124_check_compare_data(UInt16 AxisNo, Int16 CompType, ref int Pos);
        /// <summary>
        /// cmp_sts is a UInt16 through ref.
        /// </summary>
        public abstract short m124_check_compare_status(UInt16 AxisNo, ref UInt16 cmp_sts);
        /// <summary>
        /// ResDist is an int, the velocities are uint and Time is a float.
        /// </summary>
        public abstract short m124_cmp_v_change(UInt16 AxisNo, int ResDist, uint OldVel, uint NewVel, float Time);
        /// <summary>
        /// Six outputs in one call; mcsts is a signed Int16 and ersts a UInt32.
        /// </summary>
        public abstract short m124_get_all_status(UInt16 AxisNo, ref int cmd, ref int pos, ref uint spd, ref UInt16 iosts, ref Int16 mcsts, ref UInt32 ersts);
        /// <summary>
        /// Takes a UInt32 Data with no register index, unlike mnet_m1a_write_asic_reg_ulong.
        /// </summary>
        public abstract short m124_write_asic_reg(UInt16 AxisNo, UInt32 Data);
        /// <summary>
        /// conti_logic is an Int16.
        /// </summary>
        public abstract short m124_set_continuous_move(UInt16 AxisNo, Int16 conti_logic);
        /// <summary>
        /// Has no ref output; the short return carries the result.
        /// </summary>
        public abstract short m124_check_continuous_buffer(UInt16 AxisNo);
        /// <summary>
        /// Like m124_check_continuous_buffer, returns only the short status.
        /// </summary>
        public abstract short m124_get_continuous_buffer_status(UInt16 AxisNo);
        /// <summary>
        /// Takes AxisNo only.
        /// </summary>
        public abstract short m124_cancel_continuous_buffer(UInt16 AxisNo);

        /*
         * diff func in M114_func
         * spc2_read_local_dq
         * spc2_write_local_dq
         */
        public abstract short spc2_read_local_di(ref byte data);
        /// <summary>
        /// Reads one byte through ref.
        /// </summary>
        public abstract short spc2_read_local_dq(ref byte data);
        /// <summary>
        /// Writes one byte.
        /// </summary>
        public abstract short spc2_write_local_dq(byte data);

        /*
         * shall be aware of the extension of interface based on M114_func
         */
        public abstract short m114gl_initial(UInt16 SwitchCardNo);
        /// <summary>
        /// existcards is a UInt16 through ref.
        /// </summary>
        public abstract short m114gl_open(ref UInt16 existcards);
        /// <summary>
        /// Parameterless, so it acts on all cards the implementation opened.
        /// </summary>
        public abstract short m114gl_close();
        /// <summary>
        /// IsExist is a UInt16 here, while _m114_check_switch_card_num reports a byte.
        /// </summary>
        public abstract short m114gl_get_switch_cardno(UInt16 SwitchCardNo, ref UInt16 IsExist);
        /// <summary>
        /// BaudRate is a byte and there is no per-card ring selector, unlike _m114_set_ring_config.
        /// </summary>
        public abstract short m114gl_set_ring_config(UInt16 SwitchCardNo, byte BaudRate);
        /// <summary>
        /// Two UInt16 codes per card and axis.
        /// </summary>
        public abstract short m114gl_set_alm(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode);
        /// <summary>
        /// Enable and logic together.
        /// </summary>
        public abstract short m114gl_set_inp(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic);
        /// <summary>
        /// Logic and on time only.
        /// </summary>
        public abstract short m114gl_set_erc(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time);
        /// <summary>
        /// on_off is a UInt16.
        /// </summary>
        public abstract short m114gl_set_erc_on(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// el_mode is set separately from el_logic in m114gl_set_ell.
        /// </summary>
        public abstract short m114gl_set_el(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 el_mode);
        /// <summary>
        /// el_logic alone.
        /// </summary>
        public abstract short m114gl_set_ell(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 el_logic);
        /// <summary>
        /// Four UInt16 values.
        /// </summary>
        public abstract short m114gl_set_sd(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 enable, UInt16 sd_logic, UInt16 sd_latch, UInt16 sd_mode);
        /// <summary>
        /// One UInt16 logic value.
        /// </summary>
        public abstract short m114gl_set_ltc_logic(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ltc_logic);
        /// <summary>
        /// on_off is a UInt16.
        /// </summary>
        public abstract short m114gl_set_servo(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// on_off is a UInt16.
        /// </summary>
        public abstract short m114gl_set_ralm(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// One UInt16 mode.
        /// </summary>
        public abstract short m114gl_set_pls_outmode(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 pls_outmode);
        /// <summary>
        /// One UInt16 source code.
        /// </summary>
        public abstract short m114gl_set_feedback_src(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 Src);
        /// <summary>
        /// Mode and logic together.
        /// </summary>
        public abstract short m114gl_set_pls_iptmode(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_logic);
        /// <summary>
        /// Five UInt16 homing codes.
        /// </summary>
        public abstract short m114gl_set_home_config(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);
        /// <summary>
        /// cmd is an Int32, while position reads in this group are doubles.
        /// </summary>
        public abstract short m114gl_get_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 cmd);
        /// <summary>
        /// rest_command is an int through ref.
        /// </summary>
        public abstract short m114gl_get_rest_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref int rest_command);
        /// <summary>
        /// Writes an Int32 command.
        /// </summary>
        public abstract short m114gl_set_command(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 cmd);
        /// <summary>
        /// pos is a double, so positions in this group can carry fractions, unlike the int
        /// positions of the _m114_ group.
        /// </summary>
        public abstract short m114gl_get_position(UInt16 SwitchCardNo, UInt16 AxisNo, ref double pos);
        /// <summary>
        /// pos is a double through ref.
        /// </summary>
        public abstract short m114gl_get_target_pos(UInt16 SwitchCardNo, UInt16 AxisNo, ref double pos);
        /// <summary>
        /// Writes a double position.
        /// </summary>
        public abstract short m114gl_set_position(UInt16 SwitchCardNo, UInt16 AxisNo, double pos);
        /// <summary>
        /// speed is a double through ref.
        /// </summary>
        public abstract short m114gl_get_current_speed(UInt16 SwitchCardNo, UInt16 AxisNo, ref double speed);
        /// <summary>
        /// io_sts is a UInt16.
        /// </summary>
        public abstract short m114gl_get_io_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 io_sts);
        /// <summary>
        /// Has no ref output; the status return is the only result.
        /// </summary>
        public abstract short m114gl_motion_done(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Tdec is a double here.
        /// </summary>
        public abstract short m114gl_sd_stop(UInt16 SwitchCardNo, UInt16 AxisNo, double Tdec);
        /// <summary>
        /// Takes card and axis only.
        /// </summary>
        public abstract short m114gl_emg_stop(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Every distance, velocity and time is a double in this group, so no casts are needed from
        /// double-based callers.
        /// </summary>
        public abstract short m114gl_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute double target.
        /// </summary>
        public abstract short m114gl_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec, unlike _m114_start_sr_move.
        /// </summary>
        public abstract short m114gl_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short m114gl_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Three doubles with no direction argument, unlike the byte Dir of m124_tv_move.
        /// </summary>
        public abstract short m114gl_tv_move(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        /// <summary>
        /// No Dir argument.
        /// </summary>
        public abstract short m114gl_home_move(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        /// <summary>
        /// No Dir argument.
        /// </summary>
        public abstract short m114gl_escape_home(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        /// <summary>
        /// Adds a double ORGOffset.
        /// </summary>
        public abstract short m114gl_home_search(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double ORGOffset);
        /// <summary>
        /// error is a short through ref.
        /// </summary>
        public abstract short m114gl_get_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref short error);
        /// <summary>
        /// Takes SwitchCardNo only.
        /// </summary>
        public abstract short m114gl_open_mnet(UInt16 SwitchCardNo);
        /// <summary>
        /// The parameter is named CardSwitchNo here but SwitchCardNo elsewhere in the group.
        /// </summary>
        public abstract short m114gl_get_start_ring_num(UInt16 CardSwitchNo, ref UInt16 RingNo);
        /// <summary>
        /// CardNo is a signed Int16, unlike the UInt16 card numbers used by the rest of the group.
        /// Results come back in two UInt16 halves, Low and High.
        /// </summary>
        public abstract short m114gl_read_6045_reg(Int16 CardNo, UInt16 AxisNo, UInt16 CmdNo, ref UInt16 Low, ref UInt16 High);
        /// <summary>
        /// move_ratio is a double, unlike the float ratio of the _m114_ group.
        /// </summary>
        public abstract short m114gl_set_move_ratio(UInt16 CardNo, UInt16 AxisNo, double move_ratio);
        /// <summary>
        /// Data is a double, and the three codes are UInt16.
        /// </summary>
        public abstract short m114gl_set_general_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CmpSrc, UInt16 CmpMethod, UInt16 CmpAction, double Data);//m124 use
        /// <summary>
        /// Has no CmpAction.
        /// </summary>
        public abstract short m114gl_set_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CmpSrc, UInt16 CmpMethod, double Data);
        /// <summary>
        /// TriggerType is a UInt16.
        /// </summary>
        public abstract short m114gl_set_trigger_type(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 TriggerType);
        /// <summary>
        /// Pos is a double through ref.
        /// </summary>
        public abstract short m114gl_check_compare_data(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CompType, ref double Pos);
        /// <summary>
        /// cmp_sts is a UInt16.
        /// </summary>
        public abstract short m114gl_check_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 cmp_sts);
        /// <summary>
        /// Start is an int, Interval a UInt16 and TriggerNum a UInt32. For example, Start 0 with
        /// Interval 100 describes a spacing of 100 counts if the implementation uses it that way.
        /// </summary>
        public abstract short m114gl_set_auto_trigger_comparator(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 AxisCounterNo, UInt16 DIR, int Start, UInt16 Interval, UInt32 TriggerNum);
        /// <summary>
        /// On_Off is a UInt16 per CompareNo.
        /// </summary>
        public abstract short m114gl_start_auto_trigger(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 On_Off);
        /// <summary>
        /// SetValue is an int.
        /// </summary>
        public abstract short m114gl_set_auto_compare_counter(UInt16 SwitchCardNo, UInt16 CompareNo, int SetValue);
        /// <summary>
        /// PulseWidth is a UInt16.
        /// </summary>
        public abstract short m114gl_set_trigger_pulsewidth(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 PulseWidth);
        /// <summary>
        /// Mode and direction for one axis counter.
        /// </summary>
        public abstract short m114gl_set_axis_counter_param(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 CntMode, UInt16 CntDir);
        /// <summary>
        /// Same as m114gl_set_axis_counter_param, plus an int SetValue.
        /// </summary>
        public abstract short m114gl_set_axis_counter(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 CntMode, UInt16 CntDir, int SetValue);
        /// <summary>
        /// The value is named SetValue although it is read back through ref.
        /// </summary>
        public abstract short m114gl_get_axis_counter(UInt16 SwitchCardNo, UInt16 AxisCounterNo, ref int SetValue);
        /// <summary>
        /// The UInt16[] AxisArray selects the two axes, and the values are doubles.
        /// </summary>
        public abstract short m114gl_start_tr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute double form.
        /// </summary>
        public abstract short m114gl_start_ta_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short m114gl_start_sr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short m114gl_start_sa_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Three-axis double form.
        /// </summary>
        public abstract short m114gl_start_tr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute three-axis form.
        /// </summary>
        public abstract short m114gl_start_ta_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short m114gl_start_sr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short m114gl_start_sa_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Four doubles with no AxisArray.
        /// </summary>
        public abstract short m114gl_start_tr_line4(UInt16 SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute four-axis form.
        /// </summary>
        public abstract short m114gl_start_ta_line4(UInt16 SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short m114gl_start_sr_line4(UInt16 SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short m114gl_start_sa_line4(UInt16 SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Takes no card number, so it addresses no device. Unlike the m124 version, it returns
        /// centre coordinates as doubles, with Dir as a UInt16.
        /// </summary>
        public abstract short m114gl_get_arc_data_from_3points(double x0, double y0, double x1, double y1, double x2, double y2, ref double Cx, ref double Cy, ref UInt16 Dir);
        /// <summary>
        /// Double inputs and outputs with a UInt16 DIR and no card number.
        /// </summary>
        public abstract short m114gl_arc_get_center(double Sx, double Sy, double Ex, double Ey, double Radius, UInt16 DIR, ref double Cx, ref double Cy);
        /// <summary>
        /// DIR is a signed Int16 here, unlike the UInt16 returned by
        /// m114gl_get_arc_data_from_3points, so passing that result on needs a cast.
        /// </summary>
        public abstract short m114gl_start_tr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute arc form.
        /// </summary>
        public abstract short m114gl_start_ta_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short m114gl_start_sr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short m114gl_start_sa_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// on_off is a UInt16 per ChannelNo.
        /// </summary>
        public abstract short m114gl_axis_output(UInt16 SwitchCardNo, UInt16 ChannelNo, UInt16 on_off);
        /// <summary>
        /// existcards is a signed Int16 through ref, unlike the UInt16 used by _m114_open.
        /// </summary>
        public abstract short _l122_dsf_open(ref Int16 existcards);
        /// <summary>
        /// Closes one CardSwitchNo, unlike the parameterless _m114_close.
        /// </summary>
        public abstract short _l122_dsf_close(UInt16 CardSwitchNo);
        /// <summary>
        /// Same shape as _l122_set_ring_config.
        /// </summary>
        public abstract short _l122_dsf_set_ring_config(UInt16 CardSwitchNo, UInt16 RingOfCard, UInt16 BaudRate);
        /// <summary>
        /// RingNo comes back as a UInt16 through ref.
        /// </summary>
        public abstract short _l122_dsf_get_start_ring_num(UInt16 CardSwitchNo, ref UInt16 RingNo);
        /// <summary>
        /// Maps a CardNo to a CardSwitchNo through ref.
        /// </summary>
        public abstract short _l122_dsf_get_switch_card_num(UInt16 CardNo, ref UInt16 CardSwitchNo);
        /// <summary>
        /// CardType is a byte.
        /// </summary>
        public abstract short _l122_dsf_get_card_type(UInt16 CardNo, ref byte CardType);
        /// <summary>
        /// Val is a UInt16.
        /// </summary>
        public abstract short _l122_dsf_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 Val);
        /// <summary>
        /// data is a byte through ref.
        /// </summary>
        public abstract short _l122_dsf_read_local_input(UInt16 CardSwitchNo, ref byte data);
        /// <summary>
        /// Writes one byte.
        /// </summary>
        public abstract short _l122_dsf_write_local_output(UInt16 CardSwitchNo, byte data);
        /// <summary>
        /// Reads back the output byte.
        /// </summary>
        public abstract short _l122_dsf_read_local_output(UInt16 CardSwitchNo, ref byte data);
        /// <summary>
        /// CardVer is a UInt16.
        /// </summary>
        public abstract short _l122_dsf_get_firmware_version(UInt16 CardSwitchNo, ref UInt16 CardVer);
        /// <summary>
        /// sn_data is a single byte through ref.
        /// </summary>
        public abstract short _l122_dsf_get_security_data(UInt16 CardSwitchNo, ref byte sn_data);
        /// <summary>
        /// SecureId is a byte array passed by value, sized by the caller.
        /// </summary>
        public abstract short _l122_dsf_get_secure_id(UInt16 CardSwitchNo, byte[] SecureId);
        /// <summary>
        /// Validity comes back as a byte through ref.
        /// </summary>
        public abstract short _l122_dsf_check_aes_key(UInt16 CardSwitchNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity);
        /// <summary>
        /// AES_Key is a byte array passed by value, so the caller allocates it and the
        /// implementation fills it.
        /// </summary>
        public abstract short _l122_dsf_gen_aes_key(UInt16 CardSwitchNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key);
        /// <summary>
        /// Offset is a UInt32 here, while the _spc5_ FRAM calls use a UInt16 offset.
        /// </summary>
        public abstract short _l122_dsf_fram_read_word(UInt16 CardSwitchNo, UInt32 Offset, ref UInt16 Value);
        /// <summary>
        /// Writes one UInt16 at a UInt32 offset.
        /// </summary>
        public abstract short _l122_dsf_fram_write_word(UInt16 CardSwitchNo, UInt32 Offset, UInt16 Value);
        /// <summary>
        /// Mode is a UInt16 per EncNo.
        /// </summary>
        public abstract short _l122_dsf_set_encoder_mode(UInt16 SwitchCardNo, UInt16 EncNo, UInt16 Mode);
        /// <summary>
        /// EncPos is an Int32.
        /// </summary>
        public abstract short _l122_dsf_get_encoder(UInt16 SwitchCardNo, UInt16 EncNo, ref Int32 EncPos);
        /// <summary>
        /// Writes an Int32 position.
        /// </summary>
        public abstract short _l122_dsf_set_encoder(UInt16 SwitchCardNo, UInt16 EncNo, Int32 EncPos);
        /// <summary>
        /// SrcEncNo per CmpNo.
        /// </summary>
        public abstract short _l122_dsf_set_auto_compare_source(UInt16 SwitchCardNo, UInt16 CmpNo, UInt16 SrcEncNo);
        /// <summary>
        /// Count is a UInt32 here, wider than the UInt16 count of the c144 form.
        /// </summary>
        public abstract short _l122_dsf_get_auto_compare_count(UInt16 SwitchCardNo, UInt16 CmpNo, ref UInt32 Count);
        /// <summary>
        /// OnOff is a UInt16.
        /// </summary>
        public abstract short _l122_dsf_get_auto_compare_status(UInt16 SwitchCardNo, UInt16 CmpNo, ref UInt16 OnOff);
        /// <summary>
        /// Level and Width are UInt16.
        /// </summary>
        public abstract short _l122_dsf_set_auto_compare_trigger(UInt16 SwitchCardNo, UInt16 CmpNo, UInt16 Level, UInt16 Width);
        /// <summary>
        /// TrgCnt is a UInt32 here, unlike the UInt16 in the c144 version.
        /// </summary>
        public abstract short _l122_dsf_set_auto_compare_function(UInt16 SwitchCardNo, UInt16 CmpNo, byte Dir, Int32 StrPos, Int32 Interval, UInt32 TrgCnt);
        /// <summary>
        /// Size is separate from Table.Length.
        /// </summary>
        public abstract short _l122_dsf_set_auto_compare_table(UInt16 SwitchCardNo, UInt16 CmpNo, byte Dir, UInt16 Size, Int32[] Table);
        /// <summary>
        /// OnOff is a UInt16.
        /// </summary>
        public abstract short _l122_dsf_start_auto_compare(UInt16 SwitchCardNo, UInt16 CmpNo, UInt16 OnOff);
        /// <summary>
        /// CmpNo only.
        /// </summary>
        public abstract short _l122_dsf_force_trigger_output(UInt16 SwitchCardNo, UInt16 CmpNo);
        /// <summary>
        /// OnTime, OffTime and Count are all UInt16 per DoNo.
        /// </summary>
        public abstract short _l122_dsf_start_local_output(UInt16 SwitchCardNo, UInt16 DoNo, UInt16 OnTime, UInt16 OffTime, UInt16 Count);
        /// <summary>
        /// DoNo only.
        /// </summary>
        public abstract short _l122_dsf_stop_local_output(UInt16 SwitchCardNo, UInt16 DoNo);
        /// <summary>
        /// Count is a UInt16 through ref.
        /// </summary>
        public abstract short _l122_dsf_get_local_output_count(UInt16 SwitchCardNo, UInt16 DoNo, ref UInt16 Count);
        /// <summary>
        /// Mode and source encoder per LtcNo.
        /// </summary>
        public abstract short _l122_dsf_start_fifo_latch(UInt16 SwitchCardNo, UInt16 LtcNo, UInt16 SrcEncNo, UInt16 Mode);
        /// <summary>
        /// LtcNo only.
        /// </summary>
        public abstract short _l122_dsf_stop_fifo_latch(UInt16 SwitchCardNo, UInt16 LtcNo);
        /// <summary>
        /// Length is a UInt16 through ref and can be read before fetching data.
        /// </summary>
        public abstract short _l122_dsf_get_fifo_latch_data_length(UInt16 SwitchCardNo, UInt16 LtcNo, ref UInt16 Length);
        /// <summary>
        /// MaxSize is an input bound, Size comes back through ref, and LtcTable is a caller-sized
        /// Int32 array.
        /// </summary>
        public abstract short _l122_dsf_get_fifo_latch_data(UInt16 SwitchCardNo, UInt16 LtcNo, UInt16 MaxSize, ref UInt16 Size, Int32[] LtcTable);
        /// <summary>
        /// One Filter for the card, with no LtcNo.
        /// </summary>
        public abstract short _l122_dsf_set_fifo_latch_filter(UInt16 SwitchCardNo, UInt16 Filter);
        /// <summary>
        /// Volt is a double per ChannelNo.
        /// </summary>
        public abstract short _l122_dsf_set_analog_output(UInt16 SwitchCardNo, UInt16 ChannelNo, double Volt);
        /// <summary>
        /// Caller-sized double array.
        /// </summary>
        public abstract short _l122_dsf_set_analog_output_all(UInt16 SwitchCardNo, double[] Volt);
        /// <summary>
        /// Val is a short, the same type as Int16.
        /// </summary>
        public abstract short _l122_dsf_set_analog_output_value(UInt16 SwitchCardNo, UInt16 ChannelNo, short Val);
        /// <summary>
        /// Int16 array form.
        /// </summary>
        public abstract short _l122_dsf_set_analog_output_value_all(UInt16 SwitchCardNo, Int16[] Val);

        /*
         * m204 func encapsulation
         * utilize nmc_lib depended by file motion.nmc
         */
        public abstract short mnet_m204_initial(UInt16 RingNo, UInt16 SlaveIP);
        /// <summary>
        /// The mnet_m204_ group adds AxisNo after RingNo and SlaveIP, like mnet_m4_.
        /// </summary>
        public abstract short mnet_m204_set_pls_outmode(UInt16 RingNo,UInt16 SlaveIP,UInt16 AxisNo,UInt16 pls_outmode);
        /// <summary>
        /// Mode and direction together.
        /// </summary>
        public abstract short mnet_m204_set_pls_iptmode(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_iptdir);
        /// <summary>
        /// FbkSrc is a UInt16.
        /// </summary>
        public abstract short mnet_m204_set_feedback_src(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 FbkSrc);
        /// <summary>
        /// Ref is a signed Int16.
        /// </summary>
        public abstract short mnet_m204_set_abs_reference(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 Ref);
        //3-1
        public abstract short mnet_m204_set_alm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode);
        /// <summary>
        /// Enable and logic together.
        /// </summary>
        public abstract short mnet_m204_set_inp(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic);
        /// <summary>
        /// Logic plus on and off times.
        /// </summary>
        public abstract short mnet_m204_set_erc(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time, UInt16 erc_off_time);
        /// <summary>
        /// on_off is a signed Int16.
        /// </summary>
        public abstract short mnet_m204_set_erc_on(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// Four signed Int16 values.
        /// </summary>
        public abstract short mnet_m204_set_sd(UInt16 RingNo,UInt16 SlaveIP,UInt16 AxisNo,Int16 sd_enable,Int16 sd_logic,Int16 sd_latch,Int16 sd_mode);
        /// <summary>
        /// on_off is a UInt16.
        /// </summary>
        public abstract short mnet_m204_set_svon(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// on_off is a UInt16.
        /// </summary>
        public abstract short mnet_m204_set_ralm(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 on_off);
        /// <summary>
        /// One UInt16 logic value.
        /// </summary>
        public abstract short mnet_m204_set_ltc_logic(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 ltc_logic);
        /// <summary>
        /// el_mode and el_logic are both Int16, in one call.
        /// </summary>
        public abstract short mnet_m204_set_el(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 el_mode, Int16 el_logic);
        //3-2
        public abstract short mnet_m204_get_io_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 io_sts);
        /// <summary>
        /// SwitchLogic is a UInt16, and all speed values are doubles.
        /// </summary>
        public abstract short mnet_m204_jog_switch_continue(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 SwitchLogic, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Dist is a double here, unlike the int Step of m124_jog_switch_step.
        /// </summary>
        public abstract short mnet_m204_jog_switch_step(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 SwitchLogic, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Dir and Step are bytes.
        /// </summary>
        public abstract short mnet_m204_jog_pulser_step(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, byte Dir, byte Step, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Status is a UInt16.
        /// </summary>
        public abstract short mnet_m204_get_jogio_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 Status);
        /// <summary>
        /// No Dir argument, like m114gl_tv_move.
        /// </summary>
        public abstract short mnet_m204_tv_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        /// <summary>
        /// Adds SVacc.
        /// </summary>
        public abstract short mnet_m204_sv_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double SVacc);

        /// <summary>
        /// NewVel and Time are doubles.
        /// </summary>
        public abstract short mnet_m204_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double NewVel, double Time);
        /// <summary>
        /// Res_Dist, OldVel, NewVel and Time are all doubles.
        /// </summary>
        public abstract short mnet_m204_cmp_v_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Res_Dist, double OldVel, double NewVel, double Time);

        /// <summary>
        /// MaxVel is a double.
        /// </summary>
        public abstract short mnet_m204_fix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double MaxVel);
        /// <summary>
        /// Takes the axis address only.
        /// </summary>
        public abstract short mnet_m204_unfix_speed_range(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        //3-3
        public abstract short mnet_m204_start_tr_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute double target.
        /// </summary>
        public abstract short mnet_m204_start_ta_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sr_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sa_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// AxisArray is a signed Int16[] here, while other groups use UInt16[]. A UInt16[] cannot
        /// be passed without building a new array.
        /// </summary>
        public abstract short mnet_m204_start_tr_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute form, also with Int16[].
        /// </summary>
        public abstract short mnet_m204_start_ta_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sr_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sa_line2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Three distances pair with the Int16[] AxisArray.
        /// </summary>
        public abstract short mnet_m204_start_tr_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute three-axis form.
        /// </summary>
        public abstract short mnet_m204_start_ta_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sr_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sa_line3(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Four doubles with no AxisArray.
        /// </summary>
        public abstract short mnet_m204_start_tr_line4(UInt16 RingNo, UInt16 SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute four-axis form.
        /// </summary>
        public abstract short mnet_m204_start_ta_line4(UInt16 RingNo, UInt16 SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sr_line4(UInt16 RingNo, UInt16 SlaveIP, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sa_line4(UInt16 RingNo, UInt16 SlaveIP, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Int16[] AxisArray, double offsets and an Int16 DIR.
        /// </summary>
        public abstract short mnet_m204_start_tr_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute arc form.
        /// </summary>
        public abstract short mnet_m204_start_ta_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sr_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sa_arc2(UInt16 RingNo, UInt16 SlaveIP, Int16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// Adds DistZ to the offset arc parameters.
        /// </summary>
        public abstract short mnet_m204_start_tr_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds PosZ.
        /// </summary>
        public abstract short mnet_m204_start_ta_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sr_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, double DistZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_start_sa_arc_xyz(UInt16 RingNo, UInt16 SlaveIP, double Cx, double Cy, double Ex, double Ey, double PosZ, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);

        /// <summary>
        /// LeadingAxes is one UInt16 value alongside AxisNo.
        /// </summary>
        public abstract short mnet_m204_tr_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Absolute form.
        /// </summary>
        public abstract short mnet_m204_ta_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec);
        /// <summary>
        /// Adds SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_sr_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        /// <summary>
        /// Absolute form with SVacc and SVdec.
        /// </summary>
        public abstract short mnet_m204_sa_move_after_axis(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 LeadingAxes, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec);
        //3-4
        public abstract short mnet_m204_sd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Tdec);
        /// <summary>
        /// Takes the axis address only.
        /// </summary>
        public abstract short mnet_m204_emg_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// Has the same signature as mnet_m204_emg_stop.
        /// </summary>
        public abstract short mnet_m204_imd_stop(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// McSts is a UInt16.
        /// </summary>
        public abstract short mnet_m204_motion_done(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 McSts);
        /// <summary>
        /// Five UInt16 homing codes.
        /// </summary>
        public abstract short mnet_m204_set_home_config(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out);
        /// <summary>
        /// No Dir argument; doubles only.
        /// </summary>
        public abstract short mnet_m204_start_home_move(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        /// <summary>
        /// Same parameter list as mnet_m204_start_home_move.
        /// </summary>
        public abstract short mnet_m204_escape_home(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc);
        /// <summary>
        /// Adds a double ORGOffset.
        /// </summary>
        public abstract short mnet_m204_home_search(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double ORGOffset);
        /// <summary>
        /// cmd is an Int32.
        /// </summary>
        public abstract short mnet_m204_get_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 cmd);
        /// <summary>
        /// pos is an Int32.
        /// </summary>
        public abstract short mnet_m204_get_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 pos);
        /// <summary>
        /// error is an Int16.
        /// </summary>
        public abstract short mnet_m204_get_error_counter(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int16 error);
        /// <summary>
        /// Writes an Int32 command.
        /// </summary>
        public abstract short mnet_m204_set_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 cmd);
        /// <summary>
        /// Writes an Int32 position.
        /// </summary>
        public abstract short mnet_m204_set_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 pos);
        /// <summary>
        /// Takes the axis address only.
        /// </summary>
        public abstract short mnet_m204_reset_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// Takes the axis address only.
        /// </summary>
        public abstract short mnet_m204_reset_position(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// Takes the axis address only.
        /// </summary>
        public abstract short mnet_m204_reset_error_counter(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// Pos is an Int32 through ref.
        /// </summary>
        public abstract short mnet_m204_get_target_pos(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 Pos);
        /// <summary>
        /// Writes an Int32 target.
        /// </summary>
        public abstract short mnet_m204_set_target_pos(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int32 Pos);
        /// <summary>
        /// Ratio is a double.
        /// </summary>
        public abstract short mnet_m204_set_move_ratio(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double Ratio);
        /// <summary>
        /// Src is a UInt16 and Data a double.
        /// </summary>
        public abstract short mnet_m204_set_ring_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Src, double Data);
        /// <summary>
        /// Uses the same Src selector as mnet_m204_set_ring_count.
        /// </summary>
        public abstract short mnet_m204_enable_ring_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Src, UInt16 OnOff);
        /// <summary>
        /// rest_command is an Int32.
        /// </summary>
        public abstract short mnet_m204_get_rest_command(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 rest_command);
        /// <summary>
        /// speed is a double.
        /// </summary>
        public abstract short mnet_m204_get_current_speed(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref double speed);
        /// <summary>
        /// NewPos is a double, although positions read back as Int32.
        /// </summary>
        public abstract short mnet_m204_p_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double NewPos);
        /// <summary>
        /// NewDist is a double.
        /// </summary>
        public abstract short mnet_m204_d_change(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, double NewDist);
        /// <summary>
        /// Codes are signed Int16, and Data is a double.
        /// </summary>
        public abstract short mnet_m204_set_general_comparator(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, double Data);
        /// <summary>
        /// Has no CmpAction.
        /// </summary>
        public abstract short mnet_m204_set_trigger_comparator(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, double Data);
        /// <summary>
        /// TriggerType is an Int16.
        /// </summary>
        public abstract short mnet_m204_set_trigger_type(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 TriggerType);
        /// <summary>
        /// PLimit and NLimit are ints.
        /// </summary>
        public abstract short mnet_m204_set_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, int PLimit, int NLimit);
        /// <summary>
        /// Action is an Int16.
        /// </summary>
        public abstract short mnet_m204_enable_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 Action);
        /// <summary>
        /// Takes the axis address only.
        /// </summary>
        public abstract short mnet_m204_disable_soft_limit(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// Pos is a double through ref.
        /// </summary>
        public abstract short mnet_m204_check_compare_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 CmpType, ref double Pos);
        /// <summary>
        /// EncPos is an int.
        /// </summary>
        public abstract short mnet_m204_get_auto_compare_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref int EncPos);
        /// <summary>
        /// Writes an int.
        /// </summary>
        public abstract short mnet_m204_set_auto_compare_encoder(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, int EncPos);
        /// <summary>
        /// Count is a UInt16.
        /// </summary>
        public abstract short mnet_m204_get_auto_compare_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 Count);
        /// <summary>
        /// OnOff is a UInt16.
        /// </summary>
        public abstract short mnet_m204_get_auto_compare_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 OnOff);
        /// <summary>
        /// Level and Width are UInt16.
        /// </summary>
        public abstract short mnet_m204_set_auto_compare_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Level, UInt16 Width);
        /// <summary>
        /// StrPos and Interval are ints; TrgCnt is a UInt16.
        /// </summary>
        public abstract short mnet_m204_set_auto_compare_function(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, byte Dir, int StrPos, int Interval, UInt16 TrgCnt);
        /// <summary>
        /// Size is separate from Table.Length.
        /// </summary>
        public abstract short mnet_m204_set_auto_compare_table(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, byte Dir, UInt16 Size, Int32[] Table);
        /// <summary>
        /// OnOff is a UInt16.
        /// </summary>
        public abstract short mnet_m204_start_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 OnOff);
        /// <summary>
        /// Takes the axis address only.
        /// </summary>
        public abstract short mnet_m204_force_trigger_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo);
        /// <summary>
        /// LatchNo is an Int16; Pos is an int.
        /// </summary>
        public abstract short mnet_m204_get_latch_data(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, Int16 LatchNo, ref int Pos);
        /// <summary>
        /// Unlike the m124 and _m114_ continuous-buffer checks, reports IsFull through ref as well
        /// as the status.
        /// </summary>
        public abstract short mnet_m204_check_continuous_buffer(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref UInt16 IsFull);
        /// <summary>
        /// Reg is a UInt16; Data is a UInt32.
        /// </summary>
        public abstract short mnet_m204_read_asic_reg(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Reg, ref UInt32 Data);
        /// <summary>
        /// Six outputs; spd is a double and ersts a UInt32.
        /// </summary>
        public abstract short mnet_m204_get_all_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, ref Int32 cmd, ref Int32 pos, ref double spd, ref UInt16 iosts, ref UInt16 mcsts, ref UInt32 ersts);
        /// <summary>
        /// Has no AxisNo; fills a caller-sized Int32 array for the slave.
        /// </summary>
        public abstract short mnet_m204_get_command_all(UInt16 RingNo, UInt16 SlaveIP, Int32[] cmd);
        /// <summary>
        /// Caller-sized Int32 array.
        /// </summary>
        public abstract short mnet_m204_get_position_all(UInt16 RingNo, UInt16 SlaveIP, Int32[] pos);
        /// <summary>
        /// Caller-sized double array.
        /// </summary>
        public abstract short mnet_m204_get_current_speed_all(UInt16 RingNo, UInt16 SlaveIP, double[] speed);
        /*
         * @brief		: m204 group move extension function
         */
        public abstract short mnet_m204_motion_done_all(UInt16 RingNo, UInt16 SlaveIP, UInt16[] McSts);
        /// <summary>
        /// Caller-sized UInt16 array.
        /// </summary>
        public abstract short mnet_m204_get_io_status_all(UInt16 RingNo, UInt16 SlaveIP, UInt16[] io_sts);


       /*
        * spci+ new function compatible with MNET series
        */
        public abstract short _spc5_open(ref UInt16 ExistBoards);
        /// <summary>
        /// Parameterless, so it closes whatever the implementation opened.
        /// </summary>
        public abstract short _spc5_close();
        /// <summary>
        /// Ver is a byte.
        /// </summary>
        public abstract short _spc5_read_cpld_version(UInt16 BoardNo, ref byte Ver);
        /// <summary>
        /// Has no BoardNo, so RingCount is a total reported for the whole link call.
        /// </summary>
        public abstract short _spc5_link_mnet(ref UInt16 RingCount);
        /// <summary>
        /// Per-board ring count.
        /// </summary>
        public abstract short _spc5_get_mnet_ring_count(UInt16 BoardNo, ref UInt16 Count);
        /// <summary>
        /// BaudRate is a byte per BoardNo and RingNo.
        /// </summary>
        public abstract short _spc5_get_mnet_baud_rate(UInt16 BoardNo, UInt16 RingNo, ref byte BaudRate);

        /// <summary>
        /// Byte BaudRate; a UInt16 source needs a cast, and unchecked (byte)256 yields 0.
        /// </summary>
        public abstract short _spc5_set_mnet_baud_rate(UInt16 BoardNo, UInt16 RingNo, byte BaudRate);
        /// <summary>
        /// Has no BoardNo; MyM4Count comes back through ref.
        /// </summary>
        public abstract short _spc5_link_mym4(ref UInt16 MyM4Count);
        /// <summary>
        /// Per-board count.
        /// </summary>
        public abstract short _spc5_get_mym4_count(UInt16 BoardNo, ref UInt16 Count);
        /// <summary>
        /// Offset is a UInt16 and there is no BoardNo; the read is one byte.
        /// </summary>
        public abstract short _spc5_read_fram_byte(UInt16 Offset, ref byte Val);
        /// <summary>
        /// Reads a UInt16 at a UInt16 offset.
        /// </summary>
        public abstract short _spc5_read_fram_word(UInt16 Offset, ref UInt16 Val);
        /// <summary>
        /// Reads a UInt32.
        /// </summary>
        public abstract short _spc5_read_fram_dword(UInt16 Offset, ref UInt32 Val);

        /// <summary>
        /// Writes one byte.
        /// </summary>
        public abstract short _spc5_write_fram_byte(UInt16 Offset, byte Val);
        /// <summary>
        /// Writes one UInt16.
        /// </summary>
        public abstract short _spc5_write_fram_word(UInt16 Offset, UInt16 Val);
        /// <summary>
        /// Writes one UInt32.
        /// </summary>
        public abstract short _spc5_write_fram_dword(UInt16 Offset, UInt32 Val);
        /// <summary>
        /// SecureID is a caller-sized byte array.
        /// </summary>
        public abstract short _spc5_get_secure_id(byte[] SecureID);
        /// <summary>
        /// Three byte arrays; AES_Key is filled in place.
        /// </summary>
        public abstract short _spc5_gen_aes_key(byte[] SI_Key, byte[] SecureID, byte[] AES_Key);
        /// <summary>
        /// Validity is a byte through ref.
        /// </summary>
        public abstract short _spc5_check_aes_key(byte[] SI_Key, byte[] AES_Key, ref byte Validity);

        /// <summary>
        /// One byte through ref.
        /// </summary>
        public abstract short _spc5_read_local_di(ref byte Val);
        /// <summary>
        /// One byte through ref.
        /// </summary>
        public abstract short _spc5_read_local_do(ref byte Val);
        /// <summary>
        /// Writes one byte.
        /// </summary>
        public abstract short _spc5_write_local_do(byte Val);
        /// <summary>
        /// One byte through ref.
        /// </summary>
        public abstract short _spc5_read_rotary_switch(ref byte Val);
        /// <summary>
        /// One byte through ref.
        /// </summary>
        public abstract short _spc5_read_led(ref byte Val);
        /// <summary>
        /// Writes one byte.
        /// </summary>
        public abstract short _spc5_write_led(byte Val);
        /// <summary>
        /// Parameterless.
        /// </summary>
        public abstract short _spc5_init_wdt();
        /// <summary>
        /// TimeOutPeriod and TimeOutUnit are bytes, so each ranges 0 to 255.
        /// </summary>
        public abstract short _spc5_set_wdt(byte TimeOutPeriod, byte TimeOutUnit);
        /// <summary>
        /// Parameterless.
        /// </summary>
        public abstract short _spc5_start_wdt();
        /// <summary>
        /// Parameterless.
        /// </summary>
        public abstract short _spc5_stop_wdt();
        /// <summary>
        /// Parameterless.
        /// </summary>
        public abstract short _spc5_reset_wdt();

        /*
         * my-m4 extension interface
         */
        public abstract short _mym4_initial(UInt16 BoardNo);
        /// <summary>
        /// The _mym4_ group addresses by BoardNo and AxisNo.
        /// </summary>
        public abstract short _mym4_set_alm(UInt16 BoardNo, UInt16 AxisNo, Int16 alm_logic, Int16 alm_mode);
        /// <summary>
        /// Enable and logic as Int16.
        /// </summary>
        public abstract short _mym4_set_inp(UInt16 BoardNo, UInt16 AxisNo, Int16 inp_enable, Int16 inp_logic);
        /// <summary>
        /// Logic and on time only.
        /// </summary>
        public abstract short _mym4_set_erc(UInt16 BoardNo, UInt16 AxisNo, Int16 erc_logic, Int16 erc_on_time);
        /// <summary>
        /// enable is an Int16.
        /// </summary>
        public abstract short _mym4_set_auto_erc(UInt16 BoardNo, UInt16 AxisNo, Int16 enable);
        /// <summary>
        /// on_off is an Int16.
        /// </summary>
        public abstract short _mym4_set_erc_on(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// on_off is an Int16.
        /// </summary>
        public abstract short _mym4_set_servo(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// on_off is an Int16.
        /// </summary>
        public abstract short _mym4_set_ralm(UInt16 BoardNo, UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// Logic and mode together.
        /// </summary>
        public abstract short _mym4_set_ell(UInt16 BoardNo, UInt16 AxisNo, Int16 ell_logic, Int16 ell_mode);
        /// <summary>
        /// Four Int16 values.
        /// </summary>
        public abstract short _mym4_set_sd(UInt16 BoardNo, UInt16 AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);
        /// <summary>
        /// ON_OFF is a UInt16.
        /// </summary>
        public abstract short _mym4_set_mechanical_input_filter(UInt16 BoardNo, UInt16 AxisNo, UInt16 ON_OFF);
        /// <summary>
        /// One Int16 mode.
        /// </summary>
        public abstract short _mym4_set_pls_outmode(UInt16 BoardNo, UInt16 AxisNo, Int16 pls_outmode);
        /// <summary>
        /// Mode and logic together.
        /// </summary>
        public abstract short _mym4_set_pls_iptmode(UInt16 BoardNo, UInt16 AxisNo, Int16 pls_iptmode, Int16 pls_logic);
        /// <summary>
        /// Src is an Int16.
        /// </summary>
        public abstract short _mym4_set_feedback_src(UInt16 BoardNo, UInt16 AxisNo, Int16 Src);
        /// <summary>
        /// Ref is an Int16.
        /// </summary>
        public abstract short _mym4_set_abs_reference(UInt16 BoardNo, UInt16 AxisNo, Int16 Ref);
        /// <summary>
        /// move_ratio is a float.
        /// </summary>
        public abstract short _mym4_set_move_ratio(UInt16 BoardNo, UInt16 AxisNo, float move_ratio);
        /// <summary>
        /// Returns only the short status.
        /// </summary>
        public abstract short _mym4_motion_done(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// io_sts is a UInt16.
        /// </summary>
        public abstract short _mym4_get_io_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 io_sts);
        /// <summary>
        /// error is a UInt32.
        /// </summary>
        public abstract short _mym4_check_error(UInt16 BoardNo, UInt16 AxisNo, ref UInt32 error);
        /// <summary>
        /// Tdec is a float.
        /// </summary>
        public abstract short _mym4_sd_stop(UInt16 BoardNo, UInt16 AxisNo, float Tdec);
        /// <summary>
        /// Board and axis only.
        /// </summary>
        public abstract short _mym4_emg_stop(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// Five Int16 codes.
        /// </summary>
        public abstract short _mym4_set_home_config(UInt16 BoardNo, UInt16 AxisNo, Int16 home_mode, Int16 org_logic, Int16 ez_logic, Int16 ez_count, Int16 erc_out);
        /// <summary>
        /// Byte Dir, uint velocities and a float Tacc.
        /// </summary>
        public abstract short _mym4_home_move(UInt16 BoardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// Adds an int ORGOffset.
        /// </summary>
        public abstract short _mym4_home_search(UInt16 BoardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc, int ORGOffset);
        /// <summary>
        /// Same parameter list as _mym4_home_move.
        /// </summary>
        public abstract short _mym4_escape_home(UInt16 BoardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// switch_logic is a byte.
        /// </summary>
        public abstract short _mym4_jog_switch_continue(UInt16 BoardNo, UInt16 AxisNo, byte switch_logic, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Step is an Int32.
        /// </summary>
        public abstract short _mym4_jog_switch_step(UInt16 BoardNo, UInt16 AxisNo, byte switch_logic, Int32 Step, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Step is a byte.
        /// </summary>
        public abstract short _mym4_jog_pulser_step(UInt16 BoardNo, UInt16 AxisNo, byte pulser_Dir, byte Step, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Board and axis only.
        /// </summary>
        public abstract short _mym4_jog_stop(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// jogio_sts is a UInt16.
        /// </summary>
        public abstract short _mym4_get_jogio_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 jogio_sts);
        /// <summary>
        /// Byte Dir with uint velocities.
        /// </summary>
        public abstract short _mym4_tv_move(UInt16 BoardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// Same parameter list as _mym4_tv_move.
        /// </summary>
        public abstract short _mym4_sv_move(UInt16 BoardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// MaxVel is a uint.
        /// </summary>
        public abstract short _mym4_fix_speed_range(UInt16 BoardNo, UInt16 AxisNo, uint MaxVel);
        /// <summary>
        /// Board and axis only.
        /// </summary>
        public abstract short _mym4_unfix_speed_range(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// speed is a UInt32.
        /// </summary>
        public abstract short _mym4_get_current_speed(UInt16 BoardNo, UInt16 AxisNo, ref UInt32 speed);
        /// <summary>
        /// Dist is an Int32.
        /// </summary>
        public abstract short _mym4_start_tr_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute Int32 target.
        /// </summary>
        public abstract short _mym4_start_ta_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_tr_move.
        /// </summary>
        public abstract short _mym4_start_sr_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_ta_move.
        /// </summary>
        public abstract short _mym4_start_sa_move(UInt16 BoardNo, UInt16 AxisNo, Int32 Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// NewPos is an int.
        /// </summary>
        public abstract short _mym4_p_change(UInt16 BoardNo, UInt16 AxisNo, int NewPos);
        /// <summary>
        /// BoardNo plus two int distances.
        /// </summary>
        public abstract short _mym4_start_tr_move_xy(UInt16 BoardNo, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute xy form.
        /// </summary>
        public abstract short _mym4_start_ta_move_xy(UInt16 BoardNo, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_tr_move_xy.
        /// </summary>
        public abstract short _mym4_start_sr_move_xy(UInt16 BoardNo, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_ta_move_xy.
        /// </summary>
        public abstract short _mym4_start_sa_move_xy(UInt16 BoardNo, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Parameters are named DistX and DistY, as in m124_start_tr_move_zu.
        /// </summary>
        public abstract short _mym4_start_tr_move_zu(UInt16 BoardNo, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute zu form.
        /// </summary>
        public abstract short _mym4_start_ta_move_zu(UInt16 BoardNo, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_tr_move_zu.
        /// </summary>
        public abstract short _mym4_start_sr_move_zu(UInt16 BoardNo, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_ta_move_zu.
        /// </summary>
        public abstract short _mym4_start_sa_move_zu(UInt16 BoardNo, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// UInt16[] AxisArray with two int distances.
        /// </summary>
        public abstract short _mym4_start_tr_line2(UInt16 BoardNo, UInt16[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute form.
        /// </summary>
        public abstract short _mym4_start_ta_line2(UInt16 BoardNo, UInt16[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_tr_line2.
        /// </summary>
        public abstract short _mym4_start_sr_line2(UInt16 BoardNo, UInt16[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_ta_line2.
        /// </summary>
        public abstract short _mym4_start_sa_line2(UInt16 BoardNo, UInt16[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Three distances.
        /// </summary>
        public abstract short _mym4_start_tr_line3(UInt16 BoardNo, UInt16[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute three-axis form.
        /// </summary>
        public abstract short _mym4_start_ta_line3(UInt16 BoardNo, UInt16[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_tr_line3.
        /// </summary>
        public abstract short _mym4_start_sr_line3(UInt16 BoardNo, UInt16[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_ta_line3.
        /// </summary>
        public abstract short _mym4_start_sa_line3(UInt16 BoardNo, UInt16[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Four distances with no AxisArray.
        /// </summary>
        public abstract short _mym4_start_tr_line4(UInt16 BoardNo, int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute four-axis form.
        /// </summary>
        public abstract short _mym4_start_ta_line4(UInt16 BoardNo, int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_tr_line4.
        /// </summary>
        public abstract short _mym4_start_sr_line4(UInt16 BoardNo, int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_ta_line4.
        /// </summary>
        public abstract short _mym4_start_sa_line4(UInt16 BoardNo, int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Like m124_get_center, but also takes a BoardNo.
        /// </summary>
        public abstract short _mym4_get_center(UInt16 BoardNo, int Sx, int Sy, int Ex, int Ey, int Radius, byte Dir, ref int Cx, ref int Cy);
        /// <summary>
        /// Float inputs, with int centre and byte Dir outputs.
        /// </summary>
        public abstract short _mym4_get_arc_data_from_3points(UInt16 BoardNo, float x0, float y0, float x1, float y1, float x2, float y2, ref int Cx, ref int Cy, ref byte Dir);
        /// <summary>
        /// AxisArray with offsets and a byte Dir.
        /// </summary>
        public abstract short _mym4_start_tr_arc2(UInt16 BoardNo, UInt16[] AxisArray, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute arc form.
        /// </summary>
        public abstract short _mym4_start_ta_arc2(UInt16 BoardNo, UInt16[] AxisArray, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_tr_arc2.
        /// </summary>
        public abstract short _mym4_start_sr_arc2(UInt16 BoardNo, UInt16[] AxisArray, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_ta_arc2.
        /// </summary>
        public abstract short _mym4_start_sa_arc2(UInt16 BoardNo, UInt16[] AxisArray, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Plane named in the method, with no AxisArray.
        /// </summary>
        public abstract short _mym4_start_tr_arc_xy(UInt16 BoardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute xy form.
        /// </summary>
        public abstract short _mym4_start_ta_arc_xy(UInt16 BoardNo, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// zu plane.
        /// </summary>
        public abstract short _mym4_start_tr_arc_zu(UInt16 BoardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute zu form.
        /// </summary>
        public abstract short _mym4_start_ta_arc_zu(UInt16 BoardNo, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_tr_arc_xy.
        /// </summary>
        public abstract short _mym4_start_sr_arc_xy(UInt16 BoardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_ta_arc_xy.
        /// </summary>
        public abstract short _mym4_start_sa_arc_xy(UInt16 BoardNo, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_tr_arc_zu.
        /// </summary>
        public abstract short _mym4_start_sr_arc_zu(UInt16 BoardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _mym4_start_ta_arc_zu.
        /// </summary>
        public abstract short _mym4_start_sa_arc_zu(UInt16 BoardNo, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Adds DistZ.
        /// </summary>
        public abstract short _mym4_start_tr_arc_xyz(UInt16 BoardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, int DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Adds PosZ.
        /// </summary>
        public abstract short _mym4_start_ta_arc_xyz(UInt16 BoardNo, int Cx, int Cy, int Ex, int Ey, int PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// pos is an int.
        /// </summary>
        public abstract short _mym4_get_position(UInt16 BoardNo, UInt16 AxisNo, ref int pos);
        /// <summary>
        /// Writes an int.
        /// </summary>
        public abstract short _mym4_set_position(UInt16 BoardNo, UInt16 AxisNo, int pos);
        /// <summary>
        /// cmd is an int.
        /// </summary>
        public abstract short _mym4_get_command(UInt16 BoardNo, UInt16 AxisNo, ref int cmd);
        /// <summary>
        /// Writes an int.
        /// </summary>
        public abstract short _mym4_set_command(UInt16 BoardNo, UInt16 AxisNo, int cmd);
        /// <summary>
        /// error is an Int16.
        /// </summary>
        public abstract short _mym4_get_error_counter(UInt16 BoardNo, UInt16 AxisNo, ref Int16 error);
        /// <summary>
        /// Board and axis only.
        /// </summary>
        public abstract short _mym4_reset_error_counter(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// CntValue is an int.
        /// </summary>
        public abstract short _mym4_get_general_counter(UInt16 BoardNo, UInt16 AxisNo, ref int CntValue);
        /// <summary>
        /// CntSrc is an Int16; CntValue is an int.
        /// </summary>
        public abstract short _mym4_set_general_counter(UInt16 BoardNo, UInt16 AxisNo, Int16 CntSrc, int CntValue);
        /// <summary>
        /// pos is an int.
        /// </summary>
        public abstract short _mym4_get_target_pos(UInt16 BoardNo, UInt16 AxisNo, ref int pos);
        /// <summary>
        /// Takes an int pos.
        /// </summary>
        public abstract short _mym4_reset_target_pos(UInt16 BoardNo, UInt16 AxisNo, int pos);
        /// <summary>
        /// Unlike m124_write_asic_reg, which has no register selector, this takes an Int32 RegId
        /// with a uint Data.
        /// </summary>
        public abstract short _mym4_write_asic_reg(UInt16 BoardNo, UInt16 AxisNo, Int32 RegId, uint Data);
        /// <summary>
        /// RingCounter is a uint.
        /// </summary>
        public abstract short _mym4_enable_command_ring_counter(UInt16 BoardNo, UInt16 AxisNo, uint RingCounter);
        /// <summary>
        /// Board and axis only.
        /// </summary>
        public abstract short _mym4_disenable_command_ring_counter(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// RingCounter is a uint.
        /// </summary>
        public abstract short _mym4_enable_position_ring_counter(UInt16 BoardNo, UInt16 AxisNo, uint RingCounter);
        /// <summary>
        /// Board and axis only.
        /// </summary>
        public abstract short _mym4_disenable_position_ring_counter(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// PLimit and NLimit are ints.
        /// </summary>
        public abstract short _mym4_set_soft_limit(UInt16 BoardNo, UInt16 AxisNo, int PLimit, int NLimit);
        /// <summary>
        /// Action is an Int16.
        /// </summary>
        public abstract short _mym4_enable_soft_limit(UInt16 BoardNo, UInt16 AxisNo, Int16 Action);
        /// <summary>
        /// Board and axis only.
        /// </summary>
        public abstract short _mym4_disable_soft_limit(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// ltc_logic is an Int16.
        /// </summary>
        public abstract short _mym4_set_ltc_logic(UInt16 BoardNo, UInt16 AxisNo, Int16 ltc_logic);
        /// <summary>
        /// LatchNo is an Int16; Pos is an int.
        /// </summary>
        public abstract short _mym4_get_latch_data(UInt16 BoardNo, UInt16 AxisNo, Int16 LatchNo, ref int Pos);
        /// <summary>
        /// Codes are Int16 and Data an int.
        /// </summary>
        public abstract short _mym4_set_general_comparator(UInt16 BoardNo, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, int Data);
        /// <summary>
        /// Pos is an int through ref.
        /// </summary>
        public abstract short _mym4_check_compare_data(UInt16 BoardNo, UInt16 AxisNo, Int16 CompType, ref int Pos);
        /// <summary>
        /// cmp_sts is a UInt16.
        /// </summary>
        public abstract short _mym4_check_compare_status(UInt16 BoardNo, UInt16 AxisNo, ref UInt16 cmp_sts);
        /// <summary>
        /// TriggerType is an Int16.
        /// </summary>
        public abstract short _mym4_set_trigger_type(UInt16 BoardNo, UInt16 AxisNo, Int16 TriggerType);
        /// <summary>
        /// CmpSrc and CmpMethod are bytes here, not the Int16 codes of
        /// _mym4_set_general_comparator, and CmpData is an Int32.
        /// </summary>
        public abstract short _mym4_enable_trigger_comparator(UInt16 BoardNo, UInt16 AxisNo, byte CmpSrc, byte CmpMethod, Int32 CmpData);
        /// <summary>
        /// Board and axis only.
        /// </summary>
        public abstract short _mym4_disable_trigger_comparator(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// buffer is a byte through ref, so it reports 0 to 255.
        /// </summary>
        public abstract short _mym4_get_trigger_available_buffer(UInt16 BoardNo, UInt16 AxisNo, ref byte buffer);
        /// <summary>
        /// Adds one Int32 CmpData per call, so several values take several calls.
        /// </summary>
        public abstract short _mym4_add_trigger_comparator(UInt16 BoardNo, UInt16 AxisNo, Int32 CmpData);
        /// <summary>
        /// Board and axis only.
        /// </summary>
        public abstract short _mym4_cancel_trigger_buffer(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// conti_logic is an Int16.
        /// </summary>
        public abstract short _mym4_set_continuous_move(UInt16 BoardNo, UInt16 AxisNo, Int16 conti_logic);
        /// <summary>
        /// Returns only the short status.
        /// </summary>
        public abstract short _mym4_check_continuous_buffer(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// Returns only the short status.
        /// </summary>
        public abstract short _mym4_get_continuous_buffer_status(UInt16 BoardNo, UInt16 AxisNo);
        /// <summary>
        /// Board and axis only.
        /// </summary>
        public abstract short _mym4_cancel_continuous_buffer(UInt16 BoardNo, UInt16 AxisNo);


        /*
         * mpci+ extension function
         */
        public abstract short _m114_open(ref UInt16 existcards); 
        /// <summary>
        /// Parameterless close for the whole group.
        /// </summary>
        public abstract short _m114_close();
        /// <summary>
        /// Takes a SwitchCardNo, which _m114_get_switch_card_num can supply from a CardIndex.
        /// </summary>
        public abstract short _m114_initial(UInt16 SwitchCardNo);
        /// <summary>
        /// Maps a CardIndex to a SwitchCardNo, so callers can loop indices from 0 up to the count
        /// reported by _m114_open.
        /// </summary>
        public abstract short _m114_get_switch_card_num(UInt16 CardIndex, ref UInt16 SwitchCardNo);
        /// <summary>
        /// IsExist is a byte, unlike the UInt16 of m114gl_get_switch_cardno.
        /// </summary>
        public abstract short _m114_check_switch_card_num(UInt16 SwitchCardNo, ref byte IsExist);
        /// <summary>
        /// Version is a UInt16.
        /// </summary>
        public abstract short _m114_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 Version);
        /// <summary>
        /// CardType is a byte.
        /// </summary>
        public abstract short _m114_get_card_type(UInt16 SwitchCardNo, ref byte CardType);
        /// <summary>
        /// RingOfCard is a UInt16 and BaudRate a byte, unlike the UInt16 BaudRate of
        /// _l122_set_ring_config.
        /// </summary>
        public abstract short _m114_set_ring_config(UInt16 SwitchCardNo, UInt16 RingOfCard, byte BaudRate);
        /// <summary>
        /// SwitchCardNo only.
        /// </summary>
        public abstract short _m114_open_mnet(UInt16 SwitchCardNo);
        /// <summary>
        /// RingNo is a UInt16 through ref and can feed any RingNo parameter directly.
        /// </summary>
        public abstract short _m114_get_start_ring_num(UInt16 SwitchCardNo, ref UInt16 RingNo);
        /// <summary>
        /// OnOff is a UInt16 through ref.
        /// </summary>
        public abstract short _m114_get_axis_input(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff);
        /// <summary>
        /// Reads back the output state as a UInt16.
        /// </summary>
        public abstract short _m114_get_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff);
        /// <summary>
        /// OnOff is a UInt16.
        /// </summary>
        public abstract short _m114_set_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnOff);
        /// <summary>
        /// Takes no value, so the new state depends on the current one.
        /// </summary>
        public abstract short _m114_toggle_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// OnTime, OffTime and Count are UInt16.
        /// </summary>
        public abstract short _m114_start_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnTime, UInt16 OffTime, UInt16 Count);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_stop_axis_output(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Count is a UInt16.
        /// </summary>
        public abstract short _m114_get_axis_output_count(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 Count);
        /// <summary>
        /// SecureID is a caller-sized byte array.
        /// </summary>
        public abstract short _m114_get_secure_id(UInt16 SwitchCardNo, byte[] SecureID);
        /// <summary>
        /// AES_Key is filled in place.
        /// </summary>
        public abstract short _m114_gen_aes_key(UInt16 SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key);
        /// <summary>
        /// Validity is a byte.
        /// </summary>
        public abstract short _m114_check_aes_key(UInt16 SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity);
        /// <summary>
        /// Two Int16 codes.
        /// </summary>
        public abstract short _m114_set_alm(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 alm_logic, Int16 alm_mode);
        /// <summary>
        /// Enable and logic as Int16.
        /// </summary>
        public abstract short _m114_set_inp(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 inp_enable, Int16 inp_logic);
        /// <summary>
        /// Logic and on time only.
        /// </summary>
        public abstract short _m114_set_erc(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 erc_logic, Int16 erc_on_time);
        /// <summary>
        /// enable is an Int16.
        /// </summary>
        public abstract short _m114_set_auto_erc(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 enable);
        /// <summary>
        /// on_off is an Int16.
        /// </summary>
        public abstract short _m114_set_erc_on(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// on_off is an Int16.
        /// </summary>
        public abstract short _m114_set_servo(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// on_off is an Int16.
        /// </summary>
        public abstract short _m114_set_ralm(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 on_off);
        /// <summary>
        /// Logic and mode together.
        /// </summary>
        public abstract short _m114_set_ell(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 ell_logic, Int16 ell_mode);
        /// <summary>
        /// Four Int16 values.
        /// </summary>
        public abstract short _m114_set_sd(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode);
        /// <summary>
        /// ON_OFF is a UInt16.
        /// </summary>
        public abstract short _m114_set_mechanical_input_filter(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ON_OFF);
        /// <summary>
        /// One Int16 mode.
        /// </summary>
        public abstract short _m114_set_pls_outmode(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 pls_outmode);
        /// <summary>
        /// Mode and logic together.
        /// </summary>
        public abstract short _m114_set_pls_iptmode(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 pls_iptmode, Int16 pls_logic);
        /// <summary>
        /// Src is an Int16.
        /// </summary>
        public abstract short _m114_set_feedback_src(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Src);
        /// <summary>
        /// Ref is an Int16.
        /// </summary>
        public abstract short _m114_set_abs_reference(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Ref);
        /// <summary>
        /// move_ratio is a float.
        /// </summary>
        public abstract short _m114_set_move_ratio(UInt16 SwitchCardNo, UInt16 AxisNo, float move_ratio);
        /// <summary>
        /// Returns only the short status.
        /// </summary>
        public abstract short _m114_motion_done(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// io_sts is a UInt16.
        /// </summary>
        public abstract short _m114_get_io_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 io_sts);
        /// <summary>
        /// error is a UInt32.
        /// </summary>
        public abstract short _m114_check_error(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt32 error);
        /*
         * m114_stop_operation
         */
        public abstract short _m114_sd_stop(UInt16 SwitchCardNo, UInt16 AxisNo, float Tdec);
        /// <summary>
        /// Card and axis only, like _m114_emg_stop.
        /// </summary>
        public abstract short _m114_imd_stop(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_emg_stop(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Five Int16 codes.
        /// </summary>
        public abstract short _m114_set_home_config(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 home_mode, Int16 org_logic, Int16 ez_logic, Int16 ez_count, Int16 erc_out);
        /// <summary>
        /// Byte Dir, uint velocities and a float Tacc.
        /// </summary>
        public abstract short _m114_home_move(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// Adds an int ORGOffset.
        /// </summary>
        public abstract short _m114_home_search(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc, int ORGOffset);
        /// <summary>
        /// Same parameter list as _m114_home_move.
        /// </summary>
        public abstract short _m114_escape_home(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// EzCount is a byte.
        /// </summary>
        public abstract short _m114_search_ez(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, byte EzCount, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// switch_logic is a byte.
        /// </summary>
        public abstract short _m114_jog_switch_continue(UInt16 SwitchCardNo, UInt16 AxisNo, byte switch_logic, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Step is an Int32.
        /// </summary>
        public abstract short _m114_jog_switch_step(UInt16 SwitchCardNo, UInt16 AxisNo, byte switch_logic, Int32 Step, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Step is a byte.
        /// </summary>
        public abstract short _m114_jog_pulser_step(UInt16 SwitchCardNo, UInt16 AxisNo, byte pulser_Dir, byte Step, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_jog_stop(UInt16 SwitchCardNo, UInt16 AxisNo);
        /*
         * m114 for jog_io_status, only gc8113 support by application
         */
        public abstract short _m114_get_jogio_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 jogio_sts);
        /// <summary>
        /// Byte Dir with uint velocities and a float Tacc.
        /// </summary>
        public abstract short _m114_tv_move(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// Same parameter list as _m114_tv_move.
        /// </summary>
        public abstract short _m114_sv_move(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// MaxVel is a uint.
        /// </summary>
        public abstract short _m114_fix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo, uint MaxVel);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_unfix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// speed is a uint.
        /// </summary>
        public abstract short _m114_get_current_speed(UInt16 SwitchCardNo, UInt16 AxisNo, ref uint speed);
        /// <summary>
        /// Dist is an int, unlike the double Dist of m114gl_start_tr_move.
        /// </summary>
        public abstract short _m114_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute int target.
        /// </summary>
        public abstract short _m114_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Has no SVacc or SVdec, unlike m114gl_start_sr_move.
        /// </summary>
        public abstract short _m114_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_move.
        /// </summary>
        public abstract short _m114_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// LeadingAxes is a UInt16.
        /// </summary>
        public abstract short _m114_tr_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute form.
        /// </summary>
        public abstract short _m114_ta_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_tr_move_after_axis.
        /// </summary>
        public abstract short _m114_sr_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_ta_move_after_axis.
        /// </summary>
        public abstract short _m114_sa_move_after_axis(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 LeadingAxes, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// NewPos is an int.
        /// </summary>
        public abstract short _m114_p_change(UInt16 SwitchCardNo, UInt16 AxisNo, int NewPos);
        /// <summary>
        /// Two int distances.
        /// </summary>
        public abstract short _m114_start_tr_move_xy(UInt16 SwitchCardNo, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute xy form.
        /// </summary>
        public abstract short _m114_start_ta_move_xy(UInt16 SwitchCardNo, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_move_xy.
        /// </summary>
        public abstract short _m114_start_sr_move_xy(UInt16 SwitchCardNo, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_move_xy.
        /// </summary>
        public abstract short _m114_start_sa_move_xy(UInt16 SwitchCardNo, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Parameters here are named DistZ and DistU.
        /// </summary>
        public abstract short _m114_start_tr_move_zu(UInt16 SwitchCardNo, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute zu form.
        /// </summary>
        public abstract short _m114_start_ta_move_zu(UInt16 SwitchCardNo, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_move_zu.
        /// </summary>
        public abstract short _m114_start_sr_move_zu(UInt16 SwitchCardNo, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_move_zu.
        /// </summary>
        public abstract short _m114_start_sa_move_zu(UInt16 SwitchCardNo, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// UInt16[] AxisArray.
        /// </summary>
        public abstract short _m114_start_tr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute form.
        /// </summary>
        public abstract short _m114_start_ta_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_line2.
        /// </summary>
        public abstract short _m114_start_sr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_line2.
        /// </summary>
        public abstract short _m114_start_sa_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Axis pair named in the method, with parameters DistA and DistB.
        /// </summary>
        public abstract short _m114_start_tr_move_ab(UInt16 SwitchCardNo, int DistA, int DistB, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute ab form.
        /// </summary>
        public abstract short _m114_start_ta_move_ab(UInt16 SwitchCardNo, int PosA, int PosB, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_move_ab.
        /// </summary>
        public abstract short _m114_start_sr_move_ab(UInt16 SwitchCardNo, int DistA, int DistB, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_move_ab.
        /// </summary>
        public abstract short _m114_start_sa_move_ab(UInt16 SwitchCardNo, int PosA, int PosB, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Parameters are DistC and DistD.
        /// </summary>
        public abstract short _m114_start_tr_move_cd(UInt16 SwitchCardNo, int DistC, int DistD, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute cd form.
        /// </summary>
        public abstract short _m114_start_ta_move_cd(UInt16 SwitchCardNo, int PosC, int PosD, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_move_cd.
        /// </summary>
        public abstract short _m114_start_sr_move_cd(UInt16 SwitchCardNo, int DistC, int DistD, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_move_cd.
        /// </summary>
        public abstract short _m114_start_sa_move_cd(UInt16 SwitchCardNo, int PosC, int PosD, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Three int distances pair with AxisArray.
        /// </summary>
        public abstract short _m114_start_tr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute three-axis form.
        /// </summary>
        public abstract short _m114_start_ta_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_line3.
        /// </summary>
        public abstract short _m114_start_sr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_line3.
        /// </summary>
        public abstract short _m114_start_sa_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Four int distances named X, Y, Z and U.
        /// </summary>
        public abstract short _m114_start_tr_line4(UInt16 SwitchCardNo, int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute four-axis form.
        /// </summary>
        public abstract short _m114_start_ta_line4(UInt16 SwitchCardNo, int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_line4.
        /// </summary>
        public abstract short _m114_start_sr_line4(UInt16 SwitchCardNo, int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_line4.
        /// </summary>
        public abstract short _m114_start_sa_line4(UInt16 SwitchCardNo, int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Four distances named A, B, C and D.
        /// </summary>
        public abstract short _m114_start_tr_line4_abcd(UInt16 SwitchCardNo, int DistA, int DistB, int DistC, int DistD, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute abcd form.
        /// </summary>
        public abstract short _m114_start_ta_line4_abcd(UInt16 SwitchCardNo, int PosA, int PosB, int PosC, int PosD, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_line4_abcd.
        /// </summary>
        public abstract short _m114_start_sr_line4_abcd(UInt16 SwitchCardNo, int DistA, int DistB, int DistC, int DistD, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_line4_abcd.
        /// </summary>
        public abstract short _m114_start_sa_line4_abcd(UInt16 SwitchCardNo, int PosA, int PosB, int PosC, int PosD, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same as m124_get_center, plus SwitchCardNo.
        /// </summary>
        public abstract short _m114_get_center(UInt16 SwitchCardNo, int Sx, int Sy, int Ex, int Ey, int Radius, byte Dir, ref int Cx, ref int Cy);
        /// <summary>
        /// AxisArray with offsets and a byte Dir.
        /// </summary>
        public abstract short _m114_start_tr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute arc form.
        /// </summary>
        public abstract short _m114_start_ta_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_arc2.
        /// </summary>
        public abstract short _m114_start_sr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_arc2.
        /// </summary>
        public abstract short _m114_start_sa_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// xy plane with offset centre and end.
        /// </summary>
        public abstract short _m114_start_tr_arc_xy(UInt16 SwitchCardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute xy form.
        /// </summary>
        public abstract short _m114_start_ta_arc_xy(UInt16 SwitchCardNo, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Its parameters use z and u suffixes, unlike m124_start_tr_arc_zu, which names them Cx
        /// and Cy.
        /// </summary>
        public abstract short _m114_start_tr_arc_zu(UInt16 SwitchCardNo, int OffsetCz, int OffsetCu, int OffsetEz, int OffsetEu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute zu form.
        /// </summary>
        public abstract short _m114_start_ta_arc_zu(UInt16 SwitchCardNo, int Cz, int Cu, int Ez, int Eu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_arc_xy.
        /// </summary>
        public abstract short _m114_start_sr_arc_xy(UInt16 SwitchCardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_arc_xy.
        /// </summary>
        public abstract short _m114_start_sa_arc_xy(UInt16 SwitchCardNo, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_arc_zu.
        /// </summary>
        public abstract short _m114_start_sr_arc_zu(UInt16 SwitchCardNo, int OffsetCz, int OffsetCu, int OffsetEz, int OffsetEu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_arc_zu.
        /// </summary>
        public abstract short _m114_start_sa_arc_zu(UInt16 SwitchCardNo, int Cz, int Cu, int Ez, int Eu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// ab plane.
        /// </summary>
        public abstract short _m114_start_tr_arc_ab(UInt16 SwitchCardNo, int OffsetCa, int OffsetCb, int OffsetEa, int OffsetEb, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute ab form.
        /// </summary>
        public abstract short _m114_start_ta_arc_ab(UInt16 SwitchCardNo, int Ca, int Cb, int Ea, int Eb, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_arc_ab.
        /// </summary>
        public abstract short _m114_start_sr_arc_ab(UInt16 SwitchCardNo, int OffsetCa, int OffsetCb, int OffsetEa, int OffsetEb, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_arc_ab.
        /// </summary>
        public abstract short _m114_start_sa_arc_ab(UInt16 SwitchCardNo, int Ca, int Cb, int Ea, int Eb, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// cd plane.
        /// </summary>
        public abstract short _m114_start_tr_arc_cd(UInt16 SwitchCardNo, int OffsetCc, int OffsetCd, int OffsetEc, int OffsetEd, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute cd form.
        /// </summary>
        public abstract short _m114_start_ta_arc_cd(UInt16 SwitchCardNo, int Cc, int Cd, int Ec, int Ed, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_tr_arc_cd.
        /// </summary>
        public abstract short _m114_start_sr_arc_cd(UInt16 SwitchCardNo, int OffsetCc, int OffsetCd, int OffsetEc, int OffsetEd, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m114_start_ta_arc_cd.
        /// </summary>
        public abstract short _m114_start_sa_arc_cd(UInt16 SwitchCardNo, int Cc, int Cd, int Ec, int Ed, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Adds DistZ.
        /// </summary>
        public abstract short _m114_start_tr_arc_xyz(UInt16 SwitchCardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, int DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Adds PosZ.
        /// </summary>
        public abstract short _m114_start_ta_arc_xyz(UInt16 SwitchCardNo, int Cx, int Cy, int Ex, int Ey, int PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Adds DistC to the ab arc parameters.
        /// </summary>
        public abstract short _m114_start_tr_arc_abc(UInt16 SwitchCardNo, int OffsetCa, int OffsetCb, int OffsetEa, int OffsetEb, int DistC, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Adds PosC.
        /// </summary>
        public abstract short _m114_start_ta_arc_abc(UInt16 SwitchCardNo, int Ca, int Cb, int Ea, int Eb, int PosC, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// pos is an int.
        /// </summary>
        public abstract short _m114_get_position(UInt16 SwitchCardNo, UInt16 AxisNo, ref int pos);
        /// <summary>
        /// Writes an int.
        /// </summary>
        public abstract short _m114_set_position(UInt16 SwitchCardNo, UInt16 AxisNo, int pos);
        /// <summary>
        /// cmd is an int.
        /// </summary>
        public abstract short _m114_get_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref int cmd);
        /// <summary>
        /// Writes an int.
        /// </summary>
        public abstract short _m114_set_command(UInt16 SwitchCardNo, UInt16 AxisNo, int cmd);
        /// <summary>
        /// error is an Int16.
        /// </summary>
        public abstract short _m114_get_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int16 error);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_reset_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// CntValue is an int.
        /// </summary>
        public abstract short _m114_get_general_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref int CntValue);
        /// <summary>
        /// CntSrc is an Int16.
        /// </summary>
        public abstract short _m114_set_general_counter(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CntSrc, int CntValue);
        /// <summary>
        /// pos is an int.
        /// </summary>
        public abstract short _m114_get_target_pos(UInt16 SwitchCardNo, UInt16 AxisNo, ref int pos);
        /// <summary>
        /// RingCounter is a uint.
        /// </summary>
        public abstract short _m114_enable_command_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo, uint RingCounter);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_disable_command_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// RingCounter is a uint.
        /// </summary>
        public abstract short _m114_enable_position_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo, uint RingCounter);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_disable_position_ring_counter(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// PLimit and NLimit are ints.
        /// </summary>
        public abstract short _m114_set_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo, int PLimit, int NLimit);
        /// <summary>
        /// Action is an Int16.
        /// </summary>
        public abstract short _m114_enable_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Action);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_disable_soft_limit(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// ltc_logic is an Int16.
        /// </summary>
        public abstract short _m114_set_ltc_logic(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 ltc_logic);
        /// <summary>
        /// LatchNo is an Int16.
        /// </summary>
        public abstract short _m114_get_latch_data(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 LatchNo, ref int Pos);
        /// <summary>
        /// Codes are Int16 and Data an int.
        /// </summary>
        public abstract short _m114_set_general_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, int Data);
        /// <summary>
        /// Pos is an int through ref.
        /// </summary>
        public abstract short _m114_check_compare_data(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 CompType, ref int Pos);
        /// <summary>
        /// cmp_sts is a UInt16.
        /// </summary>
        public abstract short _m114_check_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 cmp_sts);
        /// <summary>
        /// TriggerType is an Int16.
        /// </summary>
        public abstract short _m114_set_trigger_type(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 TriggerType);
        /// <summary>
        /// CmpSrc and CmpMethod are bytes, and CmpData is an Int32.
        /// </summary>
        public abstract short _m114_enable_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, byte CmpSrc, byte CmpMethod, Int32 CmpData);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_disable_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// buffer is a byte through ref.
        /// </summary>
        public abstract short _m114_get_trigger_available_buffer(UInt16 SwitchCardNo, UInt16 AxisNo, ref byte buffer);
        /// <summary>
        /// Adds one Int32 value per call.
        /// </summary>
        public abstract short _m114_add_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 CmpData);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_cancel_trigger_buffer(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Returns only the short status, with no IsFull output, unlike
        /// mnet_m204_check_continuous_buffer.
        /// </summary>
        public abstract short _m114_check_continuous_buffer(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Returns only the short status.
        /// </summary>
        public abstract short _m114_get_continuous_buffer_status(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_cancel_continuous_buffer(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// EncPos is an int.
        /// </summary>
        public abstract short _m114_get_auto_compare_encoder(UInt16 SwitchCardNo, UInt16 AxisNo, ref int EncPos);
        /// <summary>
        /// Writes an int.
        /// </summary>
        public abstract short _m114_set_auto_compare_encoder(UInt16 SwitchCardNo, UInt16 AxisNo, int EncPos);
        /// <summary>
        /// SrcAxisNo names another axis as the source.
        /// </summary>
        public abstract short _m114_set_auto_compare_source(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 SrcAxisNo);
        /// <summary>
        /// Count is a UInt16.
        /// </summary>
        public abstract short _m114_get_auto_compare_count(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 Count);
        /// <summary>
        /// OnOff is a UInt16.
        /// </summary>
        public abstract short _m114_get_auto_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff);
        /// <summary>
        /// Level and Width are UInt16.
        /// </summary>
        public abstract short _m114_set_auto_compare_trigger(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 Level, UInt16 Width);
        /// <summary>
        /// StrPos and Interval are ints; TrgCnt is a UInt16.
        /// </summary>
        public abstract short _m114_set_auto_compare_function(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, int StrPos, int Interval, UInt16 TrgCnt);
        /// <summary>
        /// Size is separate from Table.Length.
        /// </summary>
        public abstract short _m114_set_auto_compare_table(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, UInt16 Size, Int32[] Table);
        /// <summary>
        /// OnOff is a UInt16.
        /// </summary>
        public abstract short _m114_start_auto_compare(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnOff);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m114_force_trigger_output(UInt16 SwitchCardNo, UInt16 AxisNo);


        /*
         * M_Pei+ L111 respectively refer to L111A/L111C
         */
        public abstract short _mpe_l111_open(ref UInt16 ExistCards); 
        /// <summary>
        /// Parameterless close for the whole group.
        /// </summary>
        public abstract short _mpe_l111_close();
        /// <summary>
        /// RingNo is a UInt16 through ref per CardNo.
        /// </summary>
        public abstract short _mpe_l111_get_start_ring_num(UInt16 CardNo, ref UInt16 RingNo);
        /// <summary>
        /// Takes a byte BaudRate with no ring-of-card selector, unlike _m114_set_ring_config.
        /// </summary>
        public abstract short _mpe_l111_set_ring_config(UInt16 CardNo, byte BaudRate);

        /*
         * D122 respectively refer to D122A/D122C
         */
        public abstract short _d122_open(ref UInt16 ExistCards); 
        /// <summary>
        /// Parameterless.
        /// </summary>
        public abstract short _d122_close();
        /// <summary>
        /// IsExist is a byte.
        /// </summary>
        public abstract short _d122_check_switch_card_num(UInt16 SwitchCardNo, ref byte IsExist);
        /// <summary>
        /// Maps a CardIndex to a SwitchCardNo.
        /// </summary>
        public abstract short _d122_get_switch_card_num(UInt16 CardIndex, ref UInt16 SwitchCardNo);
        /// <summary>
        /// CardType is a byte.
        /// </summary>
        public abstract short _d122_get_card_type(UInt16 SwitchCardNo, ref byte CardType);
        /// <summary>
        /// CpldVer is a UInt16.
        /// </summary>
        public abstract short _d122_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 CpldVer);
        /// <summary>
        /// InData is a caller-sized byte array.
        /// </summary>
        public abstract short _d122_read_input(UInt16 SwitchCardNo, byte[] InData);
        /// <summary>
        /// OutData is filled in place.
        /// </summary>
        public abstract short _d122_read_output(UInt16 SwitchCardNo, byte[] OutData);
        /// <summary>
        /// OutData is read by the implementation, and its length is the caller's choice.
        /// </summary>
        public abstract short _d122_write_output(UInt16 SwitchCardNo, byte[] OutData);
        /// <summary>
        /// BitNo is a byte; OnOff comes back as a byte.
        /// </summary>
        public abstract short _d122_read_input_bit(UInt16 SwitchCardNo, byte BitNo, ref byte OnOff);
        /// <summary>
        /// Reads back one output bit.
        /// </summary>
        public abstract short _d122_read_output_bit(UInt16 SwitchCardNo, byte BitNo, ref byte OnOff);
        /// <summary>
        /// Writes one bit.
        /// </summary>
        public abstract short _d122_write_output_bit(UInt16 SwitchCardNo, byte BitNo, byte OnOff);
        /// <summary>
        /// Takes no value, so the result depends on the current state.
        /// </summary>
        public abstract short _d122_toggle_output_bit(UInt16 SwitchCardNo, byte BitNo);
        /// <summary>
        /// Reads one byte per PortNo.
        /// </summary>
        public abstract short _d122_read_port(UInt16 SwitchCardNo, byte PortNo, ref byte Value);
        /// <summary>
        /// Writes one byte per PortNo.
        /// </summary>
        public abstract short _d122_write_port(UInt16 SwitchCardNo, byte PortNo, byte Value);

        /*
         * m134 function encapsulation
         */
        public abstract short _m134_open(ref UInt16 ExistCards);
        /// <summary>
        /// Parameterless.
        /// </summary>
        public abstract short _m134_close();
        /// <summary>
        /// Maps a CardIndex to a SwitchCardNo.
        /// </summary>
        public abstract short _m134_get_switch_card_num(UInt16 CardIndex, ref UInt16 SwitchCardNo);
        /// <summary>
        /// IsExist is a byte.
        /// </summary>
        public abstract short _m134_check_switch_card_num(UInt16 SwitchCardNo, ref byte IsExist);
        /// <summary>
        /// SwitchCardNo only.
        /// </summary>
        public abstract short _m134_initial(UInt16 SwitchCardNo);
        /// <summary>
        /// CpldVer is a UInt16.
        /// </summary>
        public abstract short _m134_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 CpldVer);
        /// <summary>
        /// FilePath is a char array, unlike the string paths of misc_upload_file.
        /// </summary>
        public abstract short _m134_config_from_file(UInt16 SwitchCardNo, char[] FilePath);
        /// <summary>
        /// CardType is a byte.
        /// </summary>
        public abstract short _m134_get_card_type(UInt16 SwitchCardNo, ref byte CardType);
        /// <summary>
        /// SecureID is a caller-sized byte array.
        /// </summary>
        public abstract short _m134_get_secure_id(UInt16 SwitchCardNo, byte[] SecureID);
        /// <summary>
        /// AES_Key is filled in place.
        /// </summary>
        public abstract short _m134_gen_aes_key(UInt16 SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key);
        /// <summary>
        /// Validity is a byte.
        /// </summary>
        public abstract short _m134_check_aes_key(UInt16 SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity);
        /// <summary>
        /// Val is a UInt16, so up to 16 inputs fit in one read.
        /// </summary>
        public abstract short _m134_get_digital_input(UInt16 SwitchCardNo, ref UInt16 Val);
        /// <summary>
        /// Reads back 16 output bits in one UInt16.
        /// </summary>
        public abstract short _m134_get_digital_output(UInt16 SwitchCardNo, ref UInt16 Val);
        /// <summary>
        /// Writes all 16 bits; a caller changing one bit reads first and masks.
        /// </summary>
        public abstract short _m134_set_digital_output(UInt16 SwitchCardNo, UInt16 Val);
        /// <summary>
        /// BitNo is a byte; Val is a byte.
        /// </summary>
        public abstract short _m134_get_digital_input_bit(UInt16 SwitchCardNo, byte BitNo, ref byte Val);
        /// <summary>
        /// Reads one output bit.
        /// </summary>
        public abstract short _m134_get_digital_output_bit(UInt16 SwitchCardNo, byte BitNo, ref byte Val);
        /// <summary>
        /// Writes one bit without passing the other 15.
        /// </summary>
        public abstract short _m134_set_digital_output_bit(UInt16 SwitchCardNo, byte BitNo, byte Val);
        /// <summary>
        /// Takes no value, so the result depends on the current bit.
        /// </summary>
        public abstract short _m134_toggle_digital_output_bit(UInt16 SwitchCardNo, byte BitNo);
        /// <summary>
        /// Uses short, the same type as Int16.
        /// </summary>
        public abstract short _m134_set_ell(UInt16 SwitchCardNo, UInt16 AxisNo, short EllLogic, short EllMode);
        /// <summary>
        /// Four short values.
        /// </summary>
        public abstract short _m134_set_sd(UInt16 SwitchCardNo, UInt16 AxisNo, short Enable, short SdLogic, short SdLatch, short SdMode);
        /// <summary>
        /// Two short codes.
        /// </summary>
        public abstract short _m134_set_alm(UInt16 SwitchCardNo, UInt16 AxisNo, short AlmLogic, short AlmMode);
        /// <summary>
        /// OnOff is an Int16.
        /// </summary>
        public abstract short _m134_set_erc_on(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 OnOff);
        /// <summary>
        /// OnOff is an Int16.
        /// </summary>
        public abstract short _m134_set_servo(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 OnOff);
        /// <summary>
        /// OnOff is an Int16.
        /// </summary>
        public abstract short _m134_set_ralm(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 OnOff);
        /// <summary>
        /// PlsOutMode is an Int16.
        /// </summary>
        public abstract short _m134_set_pls_outmode(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 PlsOutMode);
        /// <summary>
        /// PlsInMode and PlsInDir are Int16.
        /// </summary>
        public abstract short _m134_set_pls_iptmode(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 PlsInMode, Int16 PlsInDir);
        /// <summary>
        /// Src is an Int16.
        /// </summary>
        public abstract short _m134_set_feedback_src(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Src);
        /// <summary>
        /// Ref is an Int16.
        /// </summary>
        public abstract short _m134_set_abs_reference(UInt16 SwitchCardNo, UInt16 AxisNo, Int16 Ref);
        /// <summary>
        /// Ratio is a float.
        /// </summary>
        public abstract short _m134_set_move_ratio(UInt16 SwitchCardNo, UInt16 AxisNo, float Ratio);
        /// <summary>
        /// Returns only the short status.
        /// </summary>
        public abstract short _m134_motion_done(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// IoSts is a UInt16.
        /// </summary>
        public abstract short _m134_get_io_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 IoSts);
        /// <summary>
        /// Speed is a UInt32.
        /// </summary>
        public abstract short _m134_get_current_speed(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt32 Speed);
        /// <summary>
        /// Cmd is an Int32.
        /// </summary>
        public abstract short _m134_get_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 Cmd);
        /// <summary>
        /// Writes an Int32.
        /// </summary>
        public abstract short _m134_set_command(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Cmd);
        /// <summary>
        /// Pos is an Int32.
        /// </summary>
        public abstract short _m134_get_position(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 Pos);
        /// <summary>
        /// Writes an Int32.
        /// </summary>
        public abstract short _m134_set_position(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Pos);
        /// <summary>
        /// Tdec is a float.
        /// </summary>
        public abstract short _m134_sd_stop(UInt16 SwitchCardNo, UInt16 AxisNo, float Tdec);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m134_imd_stop(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m134_emg_stop(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// Byte Dir, uint velocities and a float Tacc.
        /// </summary>
        public abstract short _m134_home_move(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// Same parameter list as _m134_home_move.
        /// </summary>
        public abstract short _m134_tv_move(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// Same parameter list as _m134_tv_move.
        /// </summary>
        public abstract short _m134_sv_move(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc);
        /// <summary>
        /// MaxVel is a uint.
        /// </summary>
        public abstract short _m134_fix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo, uint MaxVel);
        /// <summary>
        /// Card and axis only.
        /// </summary>
        public abstract short _m134_unfix_speed_range(UInt16 SwitchCardNo, UInt16 AxisNo);
        /// <summary>
        /// NewVel is a uint; Time is a float.
        /// </summary>
        public abstract short _m134_v_change(UInt16 SwitchCardNo, UInt16 AxisNo, uint NewVel, float Time);
        /// <summary>
        /// Dist is an Int32.
        /// </summary>
        public abstract short _m134_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute Int32 target.
        /// </summary>
        public abstract short _m134_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m134_start_tr_move.
        /// </summary>
        public abstract short _m134_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Same parameter list as _m134_start_ta_move.
        /// </summary>
        public abstract short _m134_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Line calls here end in C and offer only the tr and ta forms.
        /// </summary>
        public abstract short _m134_start_tr_line2C(UInt16 SwitchCardNo, UInt16[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute two-axis form.
        /// </summary>
        public abstract short _m134_start_ta_line2C(UInt16 SwitchCardNo, UInt16[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Three distances pair with AxisArray.
        /// </summary>
        public abstract short _m134_start_tr_line3C(UInt16 SwitchCardNo, UInt16[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute three-axis form.
        /// </summary>
        public abstract short _m134_start_ta_line3C(UInt16 SwitchCardNo, UInt16[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Four distances with no AxisArray.
        /// </summary>
        public abstract short _m134_start_tr_line4C(UInt16 SwitchCardNo, int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// Absolute four-axis form.
        /// </summary>
        public abstract short _m134_start_ta_line4C(UInt16 SwitchCardNo, int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec);
        /// <summary>
        /// EncPos is an int.
        /// </summary>
        public abstract short _m134_get_auto_compare_encoder(UInt16 SwitchCardNo, UInt16 AxisNo, ref int EncPos);
        /// <summary>
        /// Writes an int.
        /// </summary>
        public abstract short _m134_set_auto_compare_encoder(UInt16 SwitchCardNo, UInt16 AxisNo, int EncPos);
        /// <summary>
        /// SrcAxisNo names the source axis.
        /// </summary>
        public abstract short _m134_set_auto_compare_source(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 SrcAxisNo);
        /// <summary>
        /// Count is a UInt16.
        /// </summary>
        public abstract short _m134_get_auto_compare_count(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 Count);
        /// <summary>
        /// OnOff is a UInt16.
        /// </summary>
        public abstract short _m134_get_auto_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 OnOff);
        /// <summary>
        /// Level and Width are UInt16.
        /// </summary>
        public abstract short _m134_set_auto_compare_trigger(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 Level, UInt16 Width);
        /// <summary>
        /// StrPos and Interval are ints; TrgCnt is a UInt16.
        /// </summary>
        public abstract short _m134_set_auto_compare_function(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, int StrPos, int Interval, UInt16 TrgCnt);
        /// <summary>
        /// Size is separate from Table.Length.
        /// </summary>
        public abstract short _m134_set_auto_compare_table(UInt16 SwitchCardNo, UInt16 AxisNo, byte Dir, UInt16 Size, Int32[] Table);
        /// <summary>
        /// OnOff is a UInt16.
        /// </summary>
        public abstract short _m134_start_auto_compare(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 OnOff);
        /// <summary>
        /// Takes card and axis only, the same addressing as _m114_force_trigger_output.
        /// </summary>
        public abstract short _m134_force_trigger_output(UInt16 SwitchCardNo, UInt16 AxisNo);
    }
}
