/*
 * Routes every hardware call on this partial class to the static method of the same name in one of
 * four Motionnet wrappers. PCI_M114 handles the arc, counter, comparator, trigger and auto-compare
 * calls. MPE_L111 handles the controller card, D122 the digital IO card and PCE_M134 the drive
 * card. Each method forwards its arguments in the same order and returns the callee's short status
 * unchanged, with no validation, caching, exception handling or shared state in between. Results
 * come back through ref parameters and caller-allocated arrays. Nothing here checks that a card
 * was opened before other calls; any required order is left to the callees and their callers.
 */
using System;

namespace ElviZa
{
    public partial class MNetLocal_QUARITO : IMNet
    {
        //*************************************************
        // Arc movement functions.
        //*************************************************
        public override short _m114_start_tr_arc_zu(ushort SwitchCardNo, int OffsetCz, int OffsetCu, int OffsetEz, int OffsetEu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            // The arguments go through in declaration order with no conversion. The
            // Offset-prefixed C and E values reach the callee exactly as the caller wrote them.
            return Motionnet.PCI_M114._m114_start_tr_arc_zu(SwitchCardNo, OffsetCz, OffsetCu, OffsetEz, OffsetEu, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// Same shape as the Offset-taking zu call above, but with plain Cz, Cu, Ez and Eu values.
        /// Callers choose between the two by which variant they call, not by a flag.
        /// </summary>
        public override short _m114_start_ta_arc_zu(ushort SwitchCardNo, int Cz, int Cu, int Ez, int Eu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_arc_zu(SwitchCardNo, Cz, Cu, Ez, Eu, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// The xy pair mirrors the zu pair: the sr variant takes Offset-prefixed values and the sa
        /// variant below takes plain Cx, Cy, Ex and Ey. Both are forwarded to PCI_M114 unchanged.
        /// </summary>
        public override short _m114_start_sr_arc_xy(ushort SwitchCardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_arc_xy(SwitchCardNo, OffsetCx, OffsetCy, OffsetEx, OffsetEy, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_arc_xy(ushort SwitchCardNo, int Cx, int Cy, int Ex, int Ey, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_arc_xy(SwitchCardNo, Cx, Cy, Ex, Ey, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// Dir is a byte, so any value from 0 to 255 reaches the callee. StrVel and MaxVel are
        /// uint, so negative speeds cannot be expressed, and any relation between them is left to
        /// the callee.
        /// </summary>
        public override short _m114_start_sr_arc_zu(ushort SwitchCardNo, int OffsetCz, int OffsetCu, int OffsetEz, int OffsetEu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sr_arc_zu(SwitchCardNo, OffsetCz, OffsetCu, OffsetEz, OffsetEu, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_sa_arc_zu(ushort SwitchCardNo, int Cz, int Cu, int Ez, int Eu, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_sa_arc_zu(SwitchCardNo, Cz, Cu, Ez, Eu, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// The three-axis arc adds a fifth int, DistZ, after the four plane values. The ta variant
        /// below names it PosZ instead, matching its plain coordinates.
        /// </summary>
        public override short _m114_start_tr_arc_xyz(ushort SwitchCardNo, int OffsetCx, int OffsetCy, int OffsetEx, int OffsetEy, int DistZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_tr_arc_xyz(SwitchCardNo, OffsetCx, OffsetCy, OffsetEx, OffsetEy, DistZ, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_arc_xyz(ushort SwitchCardNo, int Cx, int Cy, int Ex, int Ey, int PosZ, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_arc_xyz(SwitchCardNo, Cx, Cy, Ex, Ey, PosZ, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// The abc arcs take the same argument layout as the xyz arcs. The extra axis value is
        /// DistC for tr and PosC for ta.
        /// </summary>
        public override short _m114_start_tr_arc_abc(ushort SwitchCardNo, int OffsetCa, int OffsetCb, int OffsetEa, int OffsetEb, int DistC, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_tr_arc_abc(SwitchCardNo, OffsetCa, OffsetCb, OffsetEa, OffsetEb, DistC, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m114_start_ta_arc_abc(ushort SwitchCardNo, int Ca, int Cb, int Ea, int Eb, int PosC, byte Dir, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCI_M114._m114_start_ta_arc_abc(SwitchCardNo, Ca, Cb, Ea, Eb, PosC, Dir, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// pos is a ref int, so C# requires the caller's variable to be definitely assigned first
        /// (for example int pos = 0). Whatever the callee stores in it is seen by the caller after
        /// return.
        /// </summary>
        public override short _m114_get_position(ushort SwitchCardNo, ushort AxisNo, ref int pos)
        {
            return Motionnet.PCI_M114._m114_get_position(SwitchCardNo, AxisNo, ref pos);
        }

        /// <summary>
        /// The position and command setters below form a pair with their getters. Each is a
        /// separate forward, so setting one does not touch the other in this class.
        /// </summary>
        public override short _m114_set_position(ushort SwitchCardNo, ushort AxisNo, int pos)
        {
            return Motionnet.PCI_M114._m114_set_position(SwitchCardNo, AxisNo, pos);
        }

        public override short _m114_get_command(ushort SwitchCardNo, ushort AxisNo, ref int cmd)
        {
            return Motionnet.PCI_M114._m114_get_command(SwitchCardNo, AxisNo, ref cmd);
        }

        public override short _m114_set_command(ushort SwitchCardNo, ushort AxisNo, int cmd)
        {
            return Motionnet.PCI_M114._m114_set_command(SwitchCardNo, AxisNo, cmd);
        }

        /// <summary>
        /// The error counter comes back as a short, unlike the int position and command values. Its
        /// range is therefore -32768 to 32767.
        /// </summary>
        public override short _m114_get_error_counter(ushort SwitchCardNo, ushort AxisNo, ref short error)
        {
            return Motionnet.PCI_M114._m114_get_error_counter(SwitchCardNo, AxisNo, ref error);
        }

        public override short _m114_reset_error_counter(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_reset_error_counter(SwitchCardNo, AxisNo);
        }

        /// <summary>
        /// The getter returns only the count, while the setter below also takes a short CntSrc
        /// ahead of the value.
        /// </summary>
        public override short _m114_get_general_counter(ushort SwitchCardNo, ushort AxisNo, ref int CntValue)
        {
            return Motionnet.PCI_M114._m114_get_general_counter(SwitchCardNo, AxisNo, ref CntValue);
        }

        public override short _m114_set_general_counter(ushort SwitchCardNo, ushort AxisNo, short CntSrc, int CntValue)
        {
            return Motionnet.PCI_M114._m114_set_general_counter(SwitchCardNo, AxisNo, CntSrc, CntValue);
        }

        public override short _m114_get_target_pos(ushort SwitchCardNo, ushort AxisNo, ref int pos)
        {
            return Motionnet.PCI_M114._m114_get_target_pos(SwitchCardNo, AxisNo, ref pos);
        }

        /// <summary>
        /// RingCounter is a uint, so zero and values above int.MaxValue pass through as given.
        /// Enabling and disabling are separate calls for the command and position counters.
        /// </summary>
        public override short _m114_enable_command_ring_counter(ushort SwitchCardNo, ushort AxisNo, uint RingCounter)
        {
            return Motionnet.PCI_M114._m114_enable_command_ring_counter(SwitchCardNo, AxisNo, RingCounter);
        }

        public override short _m114_disable_command_ring_counter(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_disable_command_ring_counter(SwitchCardNo, AxisNo);
        }

        public override short _m114_enable_position_ring_counter(ushort SwitchCardNo, ushort AxisNo, uint RingCounter)
        {
            return Motionnet.PCI_M114._m114_enable_position_ring_counter(SwitchCardNo, AxisNo, RingCounter);
        }

        public override short _m114_disable_position_ring_counter(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_disable_position_ring_counter(SwitchCardNo, AxisNo);
        }

        /// <summary>
        /// PLimit is forwarded before NLimit. Both are int, so the compiler cannot catch swapped
        /// arguments.
        /// </summary>
        public override short _m114_set_soft_limit(ushort SwitchCardNo, ushort AxisNo, int PLimit, int NLimit)
        {
            return Motionnet.PCI_M114._m114_set_soft_limit(SwitchCardNo, AxisNo, PLimit, NLimit);
        }

        /// <summary>
        /// Setting the limits and enabling them are independent forwards. Action travels only with
        /// the enable call.
        /// </summary>
        public override short _m114_enable_soft_limit(ushort SwitchCardNo, ushort AxisNo, short Action)
        {
            return Motionnet.PCI_M114._m114_enable_soft_limit(SwitchCardNo, AxisNo, Action);
        }

        public override short _m114_disable_soft_limit(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_disable_soft_limit(SwitchCardNo, AxisNo);
        }

        public override short _m114_set_ltc_logic(ushort SwitchCardNo, ushort AxisNo, short ltc_logic)
        {
            return Motionnet.PCI_M114._m114_set_ltc_logic(SwitchCardNo, AxisNo, ltc_logic);
        }

        /// <summary>
        /// LatchNo picks which latch to read, and Pos is a ref int filled by the callee.
        /// </summary>
        public override short _m114_get_latch_data(ushort SwitchCardNo, ushort AxisNo, short LatchNo, ref int Pos)
        {
            return Motionnet.PCI_M114._m114_get_latch_data(SwitchCardNo, AxisNo, LatchNo, ref Pos);
        }

        /// <summary>
        /// CmpSrc, CmpMethod and CmpAction are all short and follow each other. A swapped pair
        /// compiles and reaches the callee unnoticed.
        /// </summary>
        public override short _m114_set_general_comparator(ushort SwitchCardNo, ushort AxisNo, short CmpSrc, short CmpMethod, short CmpAction, int Data)
        {
            return Motionnet.PCI_M114._m114_set_general_comparator(SwitchCardNo, AxisNo, CmpSrc, CmpMethod, CmpAction, Data);
        }

        /// <summary>
        /// CompType selects what is checked, and the result comes back through the ref Pos.
        /// </summary>
        public override short _m114_check_compare_data(ushort SwitchCardNo, ushort AxisNo, short CompType, ref int Pos)
        {
            return Motionnet.PCI_M114._m114_check_compare_data(SwitchCardNo, AxisNo, CompType, ref Pos);
        }

        public override short _m114_check_compare_status(ushort SwitchCardNo, ushort AxisNo, ref ushort cmp_sts)
        {
            return Motionnet.PCI_M114._m114_check_compare_status(SwitchCardNo, AxisNo, ref cmp_sts);
        }

        public override short _m114_set_trigger_type(ushort SwitchCardNo, ushort AxisNo, short TriggerType)
        {
            return Motionnet.PCI_M114._m114_set_trigger_type(SwitchCardNo, AxisNo, TriggerType);
        }

        /// <summary>
        /// Unlike the general comparator, CmpSrc and CmpMethod are bytes here. Callers holding
        /// short values must cast, and anything above 255 cannot be passed.
        /// </summary>
        public override short _m114_enable_trigger_comparator(ushort SwitchCardNo, ushort AxisNo, byte CmpSrc, byte CmpMethod, int CmpData)
        {
            return Motionnet.PCI_M114._m114_enable_trigger_comparator(SwitchCardNo, AxisNo, CmpSrc, CmpMethod, CmpData);
        }

        public override short _m114_disable_trigger_comparator(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_disable_trigger_comparator(SwitchCardNo, AxisNo);
        }

        /// <summary>
        /// The available count arrives in a byte, so it cannot exceed 255.
        /// </summary>
        public override short _m114_get_trigger_available_buffer(ushort SwitchCardNo, ushort AxisNo, ref byte buffer)
        {
            return Motionnet.PCI_M114._m114_get_trigger_available_buffer(SwitchCardNo, AxisNo, ref buffer);
        }

        /// <summary>
        /// Each call forwards a single CmpData value. Any batching or buffering is up to the
        /// callee.
        /// </summary>
        public override short _m114_add_trigger_comparator(ushort SwitchCardNo, ushort AxisNo, int CmpData)
        {
            return Motionnet.PCI_M114._m114_add_trigger_comparator(SwitchCardNo, AxisNo, CmpData);
        }

        public override short _m114_cancel_trigger_buffer(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_cancel_trigger_buffer(SwitchCardNo, AxisNo);
        }

        /// <summary>
        /// These two calls have no ref parameter. Whatever they report comes back through the
        /// returned short alone.
        /// </summary>
        public override short _m114_check_continuous_buffer(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_check_continuous_buffer(SwitchCardNo, AxisNo);
        }

        public override short _m114_get_continuous_buffer_status(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_get_continuous_buffer_status(SwitchCardNo, AxisNo);
        }

        public override short _m114_cancel_continuous_buffer(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_cancel_continuous_buffer(SwitchCardNo, AxisNo);
        }

        /// <summary>
        /// The encoder getter and setter below act on the auto-compare encoder through PCI_M114,
        /// separate from the position calls above.
        /// </summary>
        public override short _m114_get_auto_compare_encoder(ushort SwitchCardNo, ushort AxisNo, ref int EncPos)
        {
            return Motionnet.PCI_M114._m114_get_auto_compare_encoder(SwitchCardNo, AxisNo, ref EncPos);
        }

        public override short _m114_set_auto_compare_encoder(ushort SwitchCardNo, ushort AxisNo, int EncPos)
        {
            return Motionnet.PCI_M114._m114_set_auto_compare_encoder(SwitchCardNo, AxisNo, EncPos);
        }

        /// <summary>
        /// SrcAxisNo is a second axis number forwarded alongside AxisNo. The class does not relate
        /// the two.
        /// </summary>
        public override short _m114_set_auto_compare_source(ushort SwitchCardNo, ushort AxisNo, ushort SrcAxisNo)
        {
            return Motionnet.PCI_M114._m114_set_auto_compare_source(SwitchCardNo, AxisNo, SrcAxisNo);
        }

        /// <summary>
        /// Count and OnOff both come back as ushort through ref parameters.
        /// </summary>
        public override short _m114_get_auto_compare_count(ushort SwitchCardNo, ushort AxisNo, ref ushort Count)
        {
            return Motionnet.PCI_M114._m114_get_auto_compare_count(SwitchCardNo, AxisNo, ref Count);
        }

        public override short _m114_get_auto_compare_status(ushort SwitchCardNo, ushort AxisNo, ref ushort OnOff)
        {
            return Motionnet.PCI_M114._m114_get_auto_compare_status(SwitchCardNo, AxisNo, ref OnOff);
        }

        /// <summary>
        /// Level and Width are ushort values passed straight through, so each is limited to 0 to
        /// 65535.
        /// </summary>
        public override short _m114_set_auto_compare_trigger(ushort SwitchCardNo, ushort AxisNo, ushort Level, ushort Width)
        {
            return Motionnet.PCI_M114._m114_set_auto_compare_trigger(SwitchCardNo, AxisNo, Level, Width);
        }

        /// <summary>
        /// StrPos and Interval are int while TrgCnt is ushort, so no more than 65535 can be
        /// requested in one call.
        /// </summary>
        public override short _m114_set_auto_compare_function(ushort SwitchCardNo, ushort AxisNo, byte Dir, int StrPos, int Interval, ushort TrgCnt)
        {
            return Motionnet.PCI_M114._m114_set_auto_compare_function(SwitchCardNo, AxisNo, Dir, StrPos, Interval, TrgCnt);
        }

        /// <summary>
        /// Size and Table are forwarded separately and are not tied together here. A Size of 10
        /// with a 4-element Table reaches the callee as given. The array is passed as the same
        /// object, not copied by this wrapper.
        /// </summary>
        public override short _m114_set_auto_compare_table(ushort SwitchCardNo, ushort AxisNo, byte Dir, ushort Size, int[] Table)
        {
            return Motionnet.PCI_M114._m114_set_auto_compare_table(SwitchCardNo, AxisNo, Dir, Size, Table);
        }

        /// <summary>
        /// OnOff is a ushort here, while the M134 on/off setters further down take a short.
        /// </summary>
        public override short _m114_start_auto_compare(ushort SwitchCardNo, ushort AxisNo, ushort OnOff)
        {
            return Motionnet.PCI_M114._m114_start_auto_compare(SwitchCardNo, AxisNo, OnOff);
        }

        /// <summary>
        /// Only the card and axis are passed, with no level or width.
        /// </summary>
        public override short _m114_force_trigger_output(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCI_M114._m114_force_trigger_output(SwitchCardNo, AxisNo);
        }

        //*************************************************
        // Controller card (L111) functions
        //*************************************************
        public override short _mpe_l111_open(ref ushort ExistCards)
        {
            // ExistCards is a ref ushort that the callee may write.
            return Motionnet.MPE_L111._mpe_l111_open(ref ExistCards);
        }

        /// <summary>
        /// The close call takes no card number, so it names no particular card.
        /// </summary>
        public override short _mpe_l111_close()
        {
            return Motionnet.MPE_L111._mpe_l111_close();
        }

        /// <summary>
        /// L111 calls are addressed by CardNo, not by the SwitchCardNo used by the M114, D122 and
        /// M134 calls.
        /// </summary>
        public override short _mpe_l111_get_start_ring_num(ushort CardNo, ref ushort RingNo)
        {
            return Motionnet.MPE_L111._mpe_l111_get_start_ring_num(CardNo, ref RingNo);
        }

        /// <summary>
        /// BaudRate is a byte forwarded unchanged, so only 0 to 255 can be expressed.
        /// </summary>
        public override short _mpe_l111_set_ring_config(ushort CardNo, byte BaudRate)
        {
            return Motionnet.MPE_L111._mpe_l111_set_ring_config(CardNo, BaudRate);
        }

        //*************************************************
        // Digital IO card (D122) functions
        //*************************************************
        public override short _d122_open(ref ushort ExistCards)
        {
            // The D122 open and close mirror the L111 pair but route to Motionnet.D122.
            return Motionnet.D122._d122_open(ref ExistCards);
        }

        public override short _d122_close()
        {
            return Motionnet.D122._d122_close();
        }

        /// <summary>
        /// IsExist comes back as a byte through ref. The next call instead maps a CardIndex to a
        /// SwitchCardNo.
        /// </summary>
        public override short _d122_check_switch_card_num(ushort SwitchCardNo, ref byte IsExist)
        {
            return Motionnet.D122._d122_check_switch_card_num(SwitchCardNo, ref IsExist);
        }

        public override short _d122_get_switch_card_num(ushort CardIndex, ref ushort SwitchCardNo)
        {
            return Motionnet.D122._d122_get_switch_card_num(CardIndex, ref SwitchCardNo);
        }

        /// <summary>
        /// Card type and CPLD version come back through ref parameters, a byte and a ushort
        /// respectively.
        /// </summary>
        public override short _d122_get_card_type(ushort SwitchCardNo, ref byte CardType)
        {
            return Motionnet.D122._d122_get_card_type(SwitchCardNo, ref CardType);
        }

        public override short _d122_get_cpld_version(ushort SwitchCardNo, ref ushort CpldVer)
        {
            return Motionnet.D122._d122_get_cpld_version(SwitchCardNo, ref CpldVer);
        }

        /// <summary>
        /// The caller allocates InData and the same array object is handed to the callee. Anything
        /// written into it is visible after return, and its length is not checked here.
        /// </summary>
        public override short _d122_read_input(ushort SwitchCardNo, byte[] InData)
        {
            return Motionnet.D122._d122_read_input(SwitchCardNo, InData);
        }

        public override short _d122_read_output(ushort SwitchCardNo, byte[] OutData)
        {
            return Motionnet.D122._d122_read_output(SwitchCardNo, OutData);
        }

        /// <summary>
        /// OutData is passed in the same way. The read_output call above takes an array of the same
        /// type for reading back.
        /// </summary>
        public override short _d122_write_output(ushort SwitchCardNo, byte[] OutData)
        {
            return Motionnet.D122._d122_write_output(SwitchCardNo, OutData);
        }

        /// <summary>
        /// BitNo and OnOff are bytes. Reads return OnOff through ref, and the write further below
        /// passes it by value.
        /// </summary>
        public override short _d122_read_input_bit(ushort SwitchCardNo, byte BitNo, ref byte OnOff)
        {
            return Motionnet.D122._d122_read_input_bit(SwitchCardNo, BitNo, ref OnOff);
        }

        public override short _d122_read_output_bit(ushort SwitchCardNo, byte BitNo, ref byte OnOff)
        {
            return Motionnet.D122._d122_read_output_bit(SwitchCardNo, BitNo, ref OnOff);
        }

        public override short _d122_write_output_bit(ushort SwitchCardNo, byte BitNo, byte OnOff)
        {
            return Motionnet.D122._d122_write_output_bit(SwitchCardNo, BitNo, OnOff);
        }

        /// <summary>
        /// Toggling takes no target state, only the bit number.
        /// </summary>
        public override short _d122_toggle_output_bit(ushort SwitchCardNo, byte BitNo)
        {
            return Motionnet.D122._d122_toggle_output_bit(SwitchCardNo, BitNo);
        }

        /// <summary>
        /// Port access works on whole bytes selected by PortNo. The bit calls above work on single
        /// bits.
        /// </summary>
        public override short _d122_read_port(ushort SwitchCardNo, byte PortNo, ref byte Value)
        {
            return Motionnet.D122._d122_read_port(SwitchCardNo, PortNo, ref Value);
        }

        public override short _d122_write_port(ushort SwitchCardNo, byte PortNo, byte Value)
        {
            return Motionnet.D122._d122_write_port(SwitchCardNo, PortNo, Value);
        }

        //*************************************************
        // MCDrive card (M134) functions
        //*************************************************
        public override short _m134_open(ref ushort ExistCards) 
        {
            // The M134 family opens, closes and looks up cards the same way as D122, but routes to
            // Motionnet.PCE_M134.
            return Motionnet.PCE_M134._m134_open(ref ExistCards);
        }

        public override short _m134_close()
        {
            return Motionnet.PCE_M134._m134_close();
        }

        public override short _m134_get_switch_card_num(ushort CardIndex, ref ushort SwitchCardNo)
        {
            return Motionnet.PCE_M134._m134_get_switch_card_num(CardIndex, ref SwitchCardNo);
        }

        public override short _m134_check_switch_card_num(ushort SwitchCardNo, ref byte IsExist)
        {
            return Motionnet.PCE_M134._m134_check_switch_card_num(SwitchCardNo, ref IsExist);
        }

        /// <summary>
        /// Takes only the SwitchCardNo and forwards the callee's status.
        /// </summary>
        public override short _m134_initial(ushort SwitchCardNo)
        {
            return Motionnet.PCE_M134._m134_initial(SwitchCardNo);
        }

        public override short _m134_get_cpld_version(ushort SwitchCardNo, ref ushort CpldVer)
        {
            return Motionnet.PCE_M134._m134_get_cpld_version(SwitchCardNo, ref CpldVer);
        }

        /// <summary>
        /// FilePath is a char array, not a string. Callers convert the path themselves, for example
        /// with ToCharArray, and the array is forwarded as given.
        /// </summary>
        public override short _m134_config_from_file(ushort SwitchCardNo, char[] FilePath)
        {
            return Motionnet.PCE_M134._m134_config_from_file(SwitchCardNo, FilePath);
        }

        public override short _m134_get_card_type(ushort SwitchCardNo, ref byte CardType)
        {
            return Motionnet.PCE_M134._m134_get_card_type(SwitchCardNo, ref CardType);
        }

        /// <summary>
        /// SecureID is a caller-allocated byte array handed over as the same object. Its size is
        /// not checked here.
        /// </summary>
        public override short _m134_get_secure_id(ushort SwitchCardNo, byte[] SecureID)
        {
            return Motionnet.PCE_M134._m134_get_secure_id(SwitchCardNo, SecureID);
        }

        /// <summary>
        /// All three byte arrays go to the callee as the same objects, so anything written into any
        /// of them is seen by the caller.
        /// </summary>
        public override short _m134_gen_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key)
        {
            return Motionnet.PCE_M134._m134_gen_aes_key(SwitchCardNo, SI_Key, SecureID, AES_Key);
        }

        /// <summary>
        /// Validity is returned through a ref byte, alongside the status in the return value.
        /// </summary>
        public override short _m134_check_aes_key(ushort SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity)
        {
            return Motionnet.PCE_M134._m134_check_aes_key(SwitchCardNo, SI_Key, AES_Key, ref Validity);
        }

        /// <summary>
        /// M134 digital IO works on a single ushort word, unlike the D122 byte arrays and ports.
        /// </summary>
        public override short _m134_get_digital_input(ushort SwitchCardNo, ref ushort Val)
        {
            return Motionnet.PCE_M134._m134_get_digital_input(SwitchCardNo, ref Val);
        }

        public override short _m134_get_digital_output(ushort SwitchCardNo, ref ushort Val)
        {
            return Motionnet.PCE_M134._m134_get_digital_output(SwitchCardNo, ref Val);
        }

        public override short _m134_set_digital_output(ushort SwitchCardNo, ushort Val)
        {
            return Motionnet.PCE_M134._m134_set_digital_output(SwitchCardNo, Val);
        }

        /// <summary>
        /// The M134 bit calls take a byte BitNo and a byte Val, in the same form as the D122 bit
        /// calls.
        /// </summary>
        public override short _m134_get_digital_input_bit(ushort SwitchCardNo, byte BitNo, ref byte Val)
        {
            return Motionnet.PCE_M134._m134_get_digital_input_bit(SwitchCardNo, BitNo, ref Val);
        }

        public override short _m134_get_digital_output_bit(ushort SwitchCardNo, byte BitNo, ref byte Val)
        {
            return Motionnet.PCE_M134._m134_get_digital_output_bit(SwitchCardNo, BitNo, ref Val);
        }

        public override short _m134_set_digital_output_bit(ushort SwitchCardNo, byte BitNo, byte Val)
        {
            return Motionnet.PCE_M134._m134_set_digital_output_bit(SwitchCardNo, BitNo, Val);
        }

        public override short _m134_toggle_digital_output_bit(ushort SwitchCardNo, byte BitNo)
        {
            return Motionnet.PCE_M134._m134_toggle_digital_output_bit(SwitchCardNo, BitNo);
        }

        /// <summary>
        /// EllLogic and EllMode are both short and go through in that order.
        /// </summary>
        public override short _m134_set_ell(ushort SwitchCardNo, ushort AxisNo, short EllLogic, short EllMode)
        {
            return Motionnet.PCE_M134._m134_set_ell(SwitchCardNo, AxisNo, EllLogic, EllMode);
        }

        /// <summary>
        /// Enable, SdLogic, SdLatch and SdMode are four shorts in a row. Their order is fixed only
        /// by position, so a swap is not caught.
        /// </summary>
        public override short _m134_set_sd(ushort SwitchCardNo, ushort AxisNo, short Enable, short SdLogic, short SdLatch, short SdMode)
        {
            return Motionnet.PCE_M134._m134_set_sd(SwitchCardNo, AxisNo, Enable, SdLogic, SdLatch, SdMode);
        }

        public override short _m134_set_alm(ushort SwitchCardNo, ushort AxisNo, short AlmLogic, short AlmMode)
        {
            return Motionnet.PCE_M134._m134_set_alm(SwitchCardNo, AxisNo, AlmLogic, AlmMode);
        }

        /// <summary>
        /// The erc_on, servo and ralm setters each pass one short OnOff per axis.
        /// </summary>
        public override short _m134_set_erc_on(ushort SwitchCardNo, ushort AxisNo, short OnOff)
        {
            return Motionnet.PCE_M134._m134_set_erc_on(SwitchCardNo, AxisNo, OnOff);
        }

        public override short _m134_set_servo(ushort SwitchCardNo, ushort AxisNo, short OnOff)
        {
            return Motionnet.PCE_M134._m134_set_servo(SwitchCardNo, AxisNo, OnOff);
        }

        public override short _m134_set_ralm(ushort SwitchCardNo, ushort AxisNo, short OnOff)
        {
            return Motionnet.PCE_M134._m134_set_ralm(SwitchCardNo, AxisNo, OnOff);
        }

        public override short _m134_set_pls_outmode(ushort SwitchCardNo, ushort AxisNo, short PlsOutMode)
        {
            return Motionnet.PCE_M134._m134_set_pls_outmode(SwitchCardNo, AxisNo, PlsOutMode);
        }

        /// <summary>
        /// PlsInMode and PlsInDir are both short and forwarded in that order.
        /// </summary>
        public override short _m134_set_pls_iptmode(ushort SwitchCardNo, ushort AxisNo, short PlsInMode, short PlsInDir)
        {
            return Motionnet.PCE_M134._m134_set_pls_iptmode(SwitchCardNo, AxisNo, PlsInMode, PlsInDir);
        }

        public override short _m134_set_feedback_src(ushort SwitchCardNo, ushort AxisNo, short Src)
        {
            return Motionnet.PCE_M134._m134_set_feedback_src(SwitchCardNo, AxisNo, Src);
        }

        public override short _m134_set_abs_reference(ushort SwitchCardNo, ushort AxisNo, short Ref)
        {
            return Motionnet.PCE_M134._m134_set_abs_reference(SwitchCardNo, AxisNo, Ref);
        }

        /// <summary>
        /// Ratio is a float forwarded as given, so fractional values reach the callee.
        /// </summary>
        public override short _m134_set_move_ratio(ushort SwitchCardNo, ushort AxisNo, float Ratio)
        {
            return Motionnet.PCE_M134._m134_set_move_ratio(SwitchCardNo, AxisNo, Ratio);
        }

        /// <summary>
        /// Only the short return value carries the result; there is no ref parameter.
        /// </summary>
        public override short _m134_motion_done(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCE_M134._m134_motion_done(SwitchCardNo, AxisNo);
        }

        public override short _m134_get_io_status(ushort SwitchCardNo, ushort AxisNo, ref ushort IoSts)
        {
            return Motionnet.PCE_M134._m134_get_io_status(SwitchCardNo, AxisNo, ref IoSts);
        }

        /// <summary>
        /// Speed comes back as a uint through ref.
        /// </summary>
        public override short _m134_get_current_speed(ushort SwitchCardNo, ushort AxisNo, ref uint Speed)
        {
            return Motionnet.PCE_M134._m134_get_current_speed(SwitchCardNo, AxisNo, ref Speed);
        }

        /// <summary>
        /// The command and position getters and setters here go to PCE_M134. Their M114
        /// counterparts above go to a different card family even though their shapes match.
        /// </summary>
        public override short _m134_get_command(ushort SwitchCardNo, ushort AxisNo, ref int Cmd)
        {
            return Motionnet.PCE_M134._m134_get_command(SwitchCardNo, AxisNo, ref Cmd);
        }

        public override short _m134_set_command(ushort SwitchCardNo, ushort AxisNo, int Cmd)
        {
            return Motionnet.PCE_M134._m134_set_command(SwitchCardNo, AxisNo, Cmd);
        }

        public override short _m134_get_position(ushort SwitchCardNo, ushort AxisNo, ref int Pos)
        {
            return Motionnet.PCE_M134._m134_get_position(SwitchCardNo, AxisNo, ref Pos);
        }

        public override short _m134_set_position(ushort SwitchCardNo, ushort AxisNo, int Pos)
        {
            return Motionnet.PCE_M134._m134_set_position(SwitchCardNo, AxisNo, Pos);
        }

        /// <summary>
        /// Of the three stops, only sd_stop takes a time argument, Tdec. imd_stop and emg_stop take
        /// just the card and axis.
        /// </summary>
        public override short _m134_sd_stop(ushort SwitchCardNo, ushort AxisNo, float Tdec)
        {
            return Motionnet.PCE_M134._m134_sd_stop(SwitchCardNo, AxisNo, Tdec);
        }

        public override short _m134_imd_stop(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCE_M134._m134_imd_stop(SwitchCardNo, AxisNo);
        }

        public override short _m134_emg_stop(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCE_M134._m134_emg_stop(SwitchCardNo, AxisNo);
        }

        /// <summary>
        /// The home, tv and sv moves share one signature with Dir, StrVel, MaxVel and Tacc, and
        /// none of them takes a Tdec.
        /// </summary>
        public override short _m134_home_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return Motionnet.PCE_M134._m134_home_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        public override short _m134_tv_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return Motionnet.PCE_M134._m134_tv_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        public override short _m134_sv_move(ushort SwitchCardNo, ushort AxisNo, byte Dir, uint StrVel, uint MaxVel, float Tacc)
        {
            return Motionnet.PCE_M134._m134_sv_move(SwitchCardNo, AxisNo, Dir, StrVel, MaxVel, Tacc);
        }

        /// <summary>
        /// fix_speed_range takes a MaxVel, while the unfix call below takes only the axis.
        /// </summary>
        public override short _m134_fix_speed_range(ushort SwitchCardNo, ushort AxisNo, uint MaxVel)
        {
            return Motionnet.PCE_M134._m134_fix_speed_range(SwitchCardNo, AxisNo, MaxVel);
        }

        public override short _m134_unfix_speed_range(ushort SwitchCardNo, ushort AxisNo)
        {
            return Motionnet.PCE_M134._m134_unfix_speed_range(SwitchCardNo, AxisNo);
        }

        /// <summary>
        /// NewVel is a uint and Time a float. Both are forwarded without checking them against the
        /// current speed.
        /// </summary>
        public override short _m134_v_change(ushort SwitchCardNo, ushort AxisNo, uint NewVel, float Time)
        {
            return Motionnet.PCE_M134._m134_v_change(SwitchCardNo, AxisNo, NewVel, Time);
        }

        /// <summary>
        /// The tr and sr single-axis moves take an int Dist, and the ta and sa moves take an int
        /// Pos. All four take both Tacc and Tdec.
        /// </summary>
        public override short _m134_start_tr_move(ushort SwitchCardNo, ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCE_M134._m134_start_tr_move(SwitchCardNo, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m134_start_ta_move(ushort SwitchCardNo, ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCE_M134._m134_start_ta_move(SwitchCardNo, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m134_start_sr_move(ushort SwitchCardNo, ushort AxisNo, int Dist, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCE_M134._m134_start_sr_move(SwitchCardNo, AxisNo, Dist, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m134_start_sa_move(ushort SwitchCardNo, ushort AxisNo, int Pos, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCE_M134._m134_start_sa_move(SwitchCardNo, AxisNo, Pos, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// AxisArray is handed to the callee as the same ushort array. Its length is not compared
        /// here with the two distances.
        /// </summary>
        public override short _m134_start_tr_line2C(ushort SwitchCardNo, ushort[] AxisArray, int DistX, int DistY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCE_M134._m134_start_tr_line2C(SwitchCardNo, AxisArray, DistX, DistY, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m134_start_ta_line2C(ushort SwitchCardNo, ushort[] AxisArray, int PosX, int PosY, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCE_M134._m134_start_ta_line2C(SwitchCardNo, AxisArray, PosX, PosY, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// The three-axis lines take the same AxisArray, with a third int for Z.
        /// </summary>
        public override short _m134_start_tr_line3C(ushort SwitchCardNo, ushort[] AxisArray, int DistX, int DistY, int DistZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCE_M134._m134_start_tr_line3C(SwitchCardNo, AxisArray, DistX, DistY, DistZ, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m134_start_ta_line3C(ushort SwitchCardNo, ushort[] AxisArray, int PosX, int PosY, int PosZ, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCE_M134._m134_start_ta_line3C(SwitchCardNo, AxisArray, PosX, PosY, PosZ, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// The four-axis lines take no AxisArray, only four int values ahead of the speeds and
        /// times.
        /// </summary>
        public override short _m134_start_tr_line4C(ushort SwitchCardNo, int DistX, int DistY, int DistZ, int DistU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCE_M134._m134_start_tr_line4C(SwitchCardNo, DistX, DistY, DistZ, DistU, StrVel, MaxVel, Tacc, Tdec);
        }

        public override short _m134_start_ta_line4C(ushort SwitchCardNo, int PosX, int PosY, int PosZ, int PosU, uint StrVel, uint MaxVel, float Tacc, float Tdec)
        {
            return Motionnet.PCE_M134._m134_start_ta_line4C(SwitchCardNo, PosX, PosY, PosZ, PosU, StrVel, MaxVel, Tacc, Tdec);
        }

        /// <summary>
        /// These three auto-compare calls have the same signatures as their M114 counterparts but
        /// route to PCE_M134. Calling the wrong family addresses the other card type.
        /// </summary>
        public override short _m134_get_auto_compare_encoder(ushort SwitchCardNo, ushort AxisNo, ref int EncPos)
        {
            return Motionnet.PCE_M134._m134_get_auto_compare_encoder(SwitchCardNo, AxisNo, ref EncPos);
        }

        public override short _m134_set_auto_compare_encoder(ushort SwitchCardNo, ushort AxisNo, int EncPos)
        {
            return Motionnet.PCE_M134._m134_set_auto_compare_encoder(SwitchCardNo, AxisNo, EncPos);
        }

        public override short _m134_set_auto_compare_source(ushort SwitchCardNo, ushort AxisNo, ushort SrcAxisNo)
        {
            return Motionnet.PCE_M134._m134_set_auto_compare_source(SwitchCardNo, AxisNo, SrcAxisNo);
        }
    }
}
