/*
 * Forwards motion-card calls to a native driver or answers them with a fixed failure code. The
 * c144 and p144 members pass each argument unchanged to the matching static method on MNet and
 * return its short status, so range checks, units and array sizes are left to that driver. Two
 * aggregate readers, _mnet_c144_get_data and _mnet_p144_get_data, chain several of those driver
 * reads for one slave and fold their codes into a single short. Every member from mnet_read_mem to
 * the end returns -1 at once and leaves its arguments alone. None of these members reads or writes
 * a field, so only the driver gives any meaning to the order of calls.
 */
using System;
using System.Text;
using Motionnet_x64;

namespace ElviZa
{
    partial class MNetLocal_QUARITO_x64 : IMNet
    {
        #region IDO mode control function.

        /// <summary>
        /// Picks which encoder channel the auto-compare on ChannelNo of the slave at RingNo/SlaveIP
        /// tracks. This and the other c144 methods in this region pass their arguments to the
        /// driver unchanged and return its status code, with no range checks here.
        /// </summary>
        public override short _mnet_c144_set_auto_compare_source(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 SrcEncNo)
        {
            // RingNo and SlaveIP together address one slave, and the same pair opens every c144
            // and p144 call. A wrong pair still reaches the driver, and only the returned code
            // shows the result.
            return MNet._mnet_c144_set_auto_compare_source(RingNo, SlaveIP, ChannelNo, SrcEncNo);
        }

        /// <summary>
        /// Count receives the driver's compare count for the channel; it is only meaningful when
        /// the returned code reports success.
        /// </summary>
        public override short _mnet_c144_get_auto_compare_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Count)
        {
            // Count is passed by ref, so whatever the driver writes lands straight in the caller's
            // variable. This wrapper neither clears it beforehand nor restores it afterward, so
            // after a failing code it holds whatever the driver left there.
            return MNet._mnet_c144_get_auto_compare_count(RingNo, SlaveIP, ChannelNo, ref Count);
        }

        /// <summary>
        /// OnOff receives the compare on/off state as the driver reports it.
        /// </summary>
        public override short _mnet_c144_get_auto_compare_status(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 OnOff)
        {
            // Together with get_auto_compare_count, this lets a caller see whether compare is on
            // and how many triggers have fired. _mnet_c144_get_data makes both driver calls for
            // channels 0 to 3 in one pass.
            return MNet._mnet_c144_get_auto_compare_status(RingNo, SlaveIP, ChannelNo, ref OnOff);
        }

        /// <summary>
        /// Level and Width go to the driver unchanged, with no conversion of units here.
        /// </summary>
        public override short _mnet_c144_set_auto_compare_trigger(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Level, UInt16 Width)
        {
            // The trigger shape is set apart from the compare points, and this wrapper imposes no
            // order between this call and set_auto_compare_function or set_auto_compare_table.
            return MNet._mnet_c144_set_auto_compare_trigger(RingNo, SlaveIP, ChannelNo, Level, Width);
        }

        /// <summary>
        /// Sets an evenly spaced compare: StrPos is the first position, Interval is the step and
        /// TrgCnt the number of triggers, with Dir passed through as given. For example StrPos
        /// 1000, Interval 500, TrgCnt 3 gives compare points 1000, 1500 and 2000.
        /// </summary>
        public override short _mnet_c144_set_auto_compare_function(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt16 TrgCnt)
        {
            // With TrgCnt 0 the request still goes to the driver unchanged, because this wrapper
            // treats no count as a special case.
            return MNet._mnet_c144_set_auto_compare_function(RingNo, SlaveIP, ChannelNo, Dir, StrPos, Interval, TrgCnt);
        }

        /// <summary>
        /// Size tells the driver how many entries of Table to use. It must not exceed Table.Length,
        /// since nothing here compares the two before the array goes to native code.
        /// </summary>
        public override short _mnet_c144_set_auto_compare_table(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Dir, UInt16 Size, Int32[] Table)
        {
            // A null Table is passed on as it is, since nothing here tests it. Dir is passed
            // through just as in set_auto_compare_function.
            return MNet._mnet_c144_set_auto_compare_table(RingNo, SlaveIP, ChannelNo, Dir, Size, Table);
        }

        /// <summary>
        /// Size receives how many table entries the driver reports the channel can hold. Read it
        /// before set_auto_compare_table to bound the Size passed there.
        /// </summary>
        public override short _mnet_c144_get_auto_compare_table_capacity(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, ref UInt16 Size)
        {
            // Only Size is written by this call. For example, if the driver reports 100, a caller
            // may still hold a 150-element array, but the Size it passes to set_auto_compare_table
            // stays at most 100.
            return MNet._mnet_c144_get_auto_compare_table_capacity(RingNo, SlaveIP, ChannelNo, ref Size);
        }

        /// <summary>
        /// OnOff is passed through to start or stop the compare run.
        /// </summary>
        public override short _mnet_c144_start_auto_compare(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 OnOff)
        {
            // Nothing here checks that a source, a trigger or compare points were set first. A
            // start with none of them configured goes to the driver like any other request.
            return MNet._mnet_c144_start_auto_compare(RingNo, SlaveIP, ChannelNo, OnOff);
        }

        /// <summary>
        /// Fires the channel's trigger output once through the driver, independent of any compare
        /// position.
        /// </summary>
        public override short _mnet_c144_force_trigger_output(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo)
        {
            // Unlike start_auto_compare, this takes no OnOff or position value, so the three
            // address values are all the driver receives.
            return MNet._mnet_c144_force_trigger_output(RingNo, SlaveIP, ChannelNo);
        }

        /// <summary>
        /// Reads the digital output byte, then the compare count, compare status and encoder value
        /// for channels 0 to 3 of one slave, all in one call. TriCnt, Status and Encoder must each
        /// hold at least four elements, or indexing throws IndexOutOfRangeException partway through
        /// the loop, after some values are already written. A null array throws
        /// NullReferenceException at the first index.
        /// </summary>
        public override short _mnet_c144_get_data(UInt16 RingNo, UInt16 SlaveIP, ref byte DOValue, ref UInt16[] TriCnt, ref UInt16[] Status, ref Int32[] Encoder)
        {
            // Each driver call adds its code to rtn, so the value returned is the sum of all codes.
            short rtn = 0;
            // get_do runs once, outside the loop, because it takes only the slave address and no
            // channel, so DOValue is filled before any channel is read.
            rtn += MNet._mnet_c144_get_do(RingNo, SlaveIP, ref DOValue);
            // The channel count of four is fixed here and does not come from the driver. Channel
            // numbers are 0-based: channel 0 is the first one passed to the driver.
            for (ushort i = 0; i < 4; i++)
            {
                // Each element is passed by ref, so the driver writes straight into the caller's
                // array slot and no temporary copy is needed.
                rtn += MNet._mnet_c144_get_auto_compare_count(RingNo, SlaveIP, i, ref TriCnt[i]);
                // Status[i] is read right after TriCnt[i] for the same channel. It is the same
                // driver call that _mnet_c144_get_auto_compare_status forwards to.
                rtn += MNet._mnet_c144_get_auto_compare_status(RingNo, SlaveIP, i, ref Status[i]);
                // The encoder read goes straight to MNet._mnet_c144_get_encoder, and it is the
                // only Int32 of the three per-channel reads. On channel 3 it is the last driver
                // call, the thirteenth counting get_do.
                rtn += MNet._mnet_c144_get_encoder(RingNo, SlaveIP, i, ref Encoder[i]);
            }
            // Every one of the thirteen calls runs whatever the earlier codes were, and the sum is
            // returned as it stands. For example, if all codes are 0 except channel 2's encoder
            // read, which gives c, the result is c, and the single total does not say which call
            // produced it. Each += narrows the total back to short and wraps when it leaves the
            // Int16 range in an unchecked context.
            return rtn;
        }

        #endregion

        #region Protect Module

        /// <summary>
        /// Like the c144 group, the p144 methods pass their arguments through unchanged and return
        /// the driver's status code.
        /// </summary>
        public override short _mnet_p144_initial(UInt16 RingNo, UInt16 SlaveIP)
        {
            // Only the slave address is sent here, with no channel number, unlike the per-channel
            // set calls below.
            return MNet._mnet_p144_initial(RingNo, SlaveIP);
        }


        /// <summary>
        /// Ver is filled by the driver through ref, and this wrapper neither interprets nor formats
        /// it.
        /// </summary>
        public override short _mnet_p144_get_firmware_version(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 Ver)
        {
            return MNet._mnet_p144_get_firmware_version(RingNo, SlaveIP, ref Ver);
        }

        /// <summary>
        /// Count goes to one channel as a signed 32-bit value, the same element type that
        /// get_count_all reads back into its array.
        /// </summary>
        public override short _mnet_p144_set_count(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Int32 Count)
        {
            return MNet._mnet_p144_set_count(RingNo, SlaveIP, ChannelNo, Count);
        }

        /// <summary>
        /// Count is filled in place by the driver, so the array must exist and be allocated by the
        /// caller before the call.
        /// </summary>
        public override short _mnet_p144_get_count_all(UInt16 RingNo, UInt16 SlaveIP, Int32[] Count)
        {
            // No length travels with Count, so the driver alone decides how many elements it
            // writes. An array shorter than that is not detected here.
            return MNet._mnet_p144_get_count_all(RingNo, SlaveIP, Count);
        }

        /// <summary>
        /// Freq is filled in place, one value per channel, in the order the driver defines.
        /// </summary>
        public override short _mnet_p144_get_frequency_all(UInt16 RingNo, UInt16 SlaveIP, Double[] Freq)
        {
            // Freq is a Double array, and as with Count no length goes with it, so the caller
            // sizes it to the number of channels the driver fills.
            return MNet._mnet_p144_get_frequency_all(RingNo, SlaveIP, Freq);
        }

        /// <summary>
        /// Level is a single Byte per channel and is sent without validation, so any value from 0
        /// to 255 reaches the driver.
        /// </summary>
        public override short _mnet_p144_set_pulse_level(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, Byte Level)
        {
            return MNet._mnet_p144_set_pulse_level(RingNo, SlaveIP, ChannelNo, Level);
        }
        /// <summary>
        /// Width is filled in place, so it needs the same sizing as the other all-channel reads.
        /// </summary>
        public override short _mnet_p144_get_pulse_width_all(UInt16 RingNo, UInt16 SlaveIP, Double[] Width)
        {
            // Width holds Double values, the same element type as Freq, and _mnet_p144_get_data
            // makes this same driver call as its last read.
            return MNet._mnet_p144_get_pulse_width_all(RingNo, SlaveIP, Width);
        }

        /// <summary>
        /// Filter is a UInt16 for one channel, and this wrapper keeps no record of it, so the
        /// setting can only be read back from the driver.
        /// </summary>
        public override short _mnet_p144_set_filter(UInt16 RingNo, UInt16 SlaveIP, UInt16 ChannelNo, UInt16 Filter)
        {
            return MNet._mnet_p144_set_filter(RingNo, SlaveIP, ChannelNo, Filter);
        }

        /// <summary>
        /// Val is written by the driver through ref. _mnet_p144_get_data makes this same call
        /// first, before its count, frequency and width reads.
        /// </summary>
        public override short _mnet_p144_get_do(UInt16 RingNo, UInt16 SlaveIP, ref Byte Val)
        {
            return MNet._mnet_p144_get_do(RingNo, SlaveIP, ref Val);
        }

        /// <summary>
        /// Mode and Val are passed to the driver without checking here. BitNo selects a single
        /// output bit.
        /// </summary>
        public override short _mnet_p144_set_do_bit(UInt16 RingNo, UInt16 SlaveIP, UInt16 BitNo, Byte Mode, Int32 Val)
        {
            // Val is an Int32 even though one bit is addressed, and the full value goes to the
            // driver without being reduced to 0 or 1 here.
            return MNet._mnet_p144_set_do_bit(RingNo, SlaveIP, BitNo, Mode, Val);
        }

        /// <summary>
        /// Gathers the output byte, all counts, all frequencies and all pulse widths of one slave
        /// in that order. The four codes are summed and the total is returned. Cnt, Freq and Width
        /// are passed straight to the driver, so the caller must size them to whatever the driver
        /// fills for all channels.
        /// </summary>
        public override short _mnet_p144_get_data(UInt16 RingNo, UInt16 SlaveIP, ref Byte DO_value, Int32[] Cnt, Double[] Freq, Double[] Width)
        {
            // C# evaluates the operands of + from left to right, so the calls run in the written
            // order: get_do, get_count_all, get_frequency_all, then get_pulse_width_all. The four
            // shorts are added as int and the total is cast to Int16. For example, codes 0, 0, 0
            // and c give c. All four calls run even after a nonzero code, and in an unchecked
            // context the cast keeps only the low 16 bits if the sum leaves the Int16 range.
            return (Int16)(MNet._mnet_p144_get_do(RingNo, SlaveIP, ref DO_value) +
            MNet._mnet_p144_get_count_all(RingNo, SlaveIP, Cnt) +
            MNet._mnet_p144_get_frequency_all(RingNo, SlaveIP, Freq) +
            MNet._mnet_p144_get_pulse_width_all(RingNo, SlaveIP, Width));
        }
        #endregion

        #region MP-A100 ËþÌØÓÐÄ£¿é

        /// <summary>
        /// This method and every other one from here to the end of the class do no work and return
        /// -1 straight away. No argument is read and no ref or array argument is written, so
        /// callers must check for -1 before using any output value.
        /// </summary>
        public override short mnet_read_mem(UInt16 RingNo, UInt16 Offset)
        {
            // The result does not depend on RingNo or Offset. Every call gives -1, so reads
            // through this method fail the same way for any address.
            return -1;
        }

        public override short mnet_write_mem(UInt16 RingNo, UInt16 Offset, UInt16 Val)
        {
            // Val is not sent anywhere, so a later mnet_read_mem at the same Offset still returns
            // -1 and no written value can be read back.
            return -1;
        }

        /// <summary>
        /// Val is left as the caller passed it.
        /// </summary>
        public override short mnet_read_g91_renv0(UInt16 RingNo, ref UInt16 Val)
        {
            return -1;
        }

        public override short mnet_write_g91_renv0(UInt16 RingNo, UInt16 Val)
        {
            // As with mnet_write_mem, the value is dropped, so mnet_read_g91_renv0 cannot return
            // it afterwards.
            return -1;
        }
        #endregion

        #region MP-A100 ¹Ì´¢ÓÚCPUµÝÍÆº¯Êý², ÒÔbÎª¿ªÍ·

        /// <summary>
        /// Returning -1 keeps the same failure code across the whole m124 group, so callers can
        /// test every one of these methods the same way.
        /// </summary>
        public override short m124_initial()
        {
            // A caller that stops when m124_initial fails never reaches the other m124 calls. A
            // caller that carries on gets -1 from each of them as well.
            return -1;
        }

        public override short m124_close()
        {
            // Calling close without a prior initial, or calling it twice, gives the same -1,
            // because there is no open state to check.
            return -1;
        }

        /// <summary>
        /// error is never written here.
        /// </summary>
        public override short m124_check_error(UInt16 AxisNo, ref UInt32 error)
        {
            return -1;
        }

        public override short m124_set_int_factor(UInt16 AxisNo, UInt32 int_factor)
        {
            // int_factor is a UInt32 and is ignored for every AxisNo, so no value of it takes
            // effect through this class.
            return -1;
        }

        public override short m124_set_pls_outmode(UInt16 AxisNo, Int16 pls_outmode)
        {
            return -1;
        }

        public override short m124_set_pls_iptmode(UInt16 AxisNo, Int16 pls_iptmode, Int16 pls_logic)
        {
            return -1;
        }

        public override short m124_set_feedback_src(UInt16 AxisNo, Int16 Src)
        {
            return -1;
        }

        public override short m124_set_abs_reference(UInt16 AxisNo, Int16 Ref)
        {
            return -1;
        }

        /// <summary>
        /// Six configuration values arrive and none is stored, so a following m124_home_move or
        /// m124_home_search finds nothing set by this call, and those return -1 too.
        /// </summary>
        public override short m124_set_home_config(UInt16 AxisNo, Int16 home_mode, Int16 org_logic, Int16 ez_logic, Int16 ez_count, Int16 erc_out)
        {
            return -1;
        }

        /// <summary>
        /// Dir, StrVel, MaxVel and Tacc are all ignored. m124_escape_home and m124_home_search take
        /// the same speed arguments and give the same result.
        /// </summary>
        public override short m124_home_move(UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc)
        {
            return -1;
        }

        public override short m124_escape_home(UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc)
        {
            return -1;
        }

        public override short m124_home_search(UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, Int32 ORGOffset)
        {
            return -1;
        }

        /// <summary>
        /// The continuous and step jog calls return -1 before any axis is touched, so m124_jog_stop
        /// has nothing started through this class to stop.
        /// </summary>
        public override short m124_jog_switch_continue(UInt16 AxisNo, Byte switch_logic, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_jog_switch_step(UInt16 AxisNo, Byte switch_logic, Int32 Step, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_jog_pulser_step(UInt16 AxisNo, Byte pulser_Dir, Byte Step, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_jog_stop(UInt16 AxisNo)
        {
            return -1;
        }
        
        /// <summary>
        /// jogio_sts keeps the caller's value, so initialise it before the call if it is read
        /// regardless of the -1.
        /// </summary>
        public override short m124_get_jogio_status(UInt16 AxisNo, ref UInt16 jogio_sts)
        {
            return -1;
        }
        
        /// <summary>
        /// The tr, ta, sr and sa move starts share one argument list apart from Dist versus Pos.
        /// All four return -1 even when StrVel exceeds MaxVel or Tacc is zero.
        /// </summary>
        public override short m124_start_tr_move(UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_ta_move(UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_sr_move(UInt16 AxisNo, Int32 Dist, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_sa_move(UInt16 AxisNo, Int32 Pos, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        /// <summary>
        /// move_ratio is a float that may be zero or negative with no effect, since it is not read.
        /// </summary>
        public override short m124_set_move_ratio(UInt16 AxisNo, float move_ratio)
        {
            return -1;
        }
        
        /// <summary>
        /// NewPos is ignored, and the result is -1 whether or not a move start was requested
        /// before.
        /// </summary>
        public override short m124_p_change(UInt16 AxisNo, Int32 NewPos)
        {
            return -1;
        }
        
        /// <summary>
        /// A negative BCompPulse is accepted and ignored just like a positive one.
        /// </summary>
        public override short m124_backlash_comp(UInt16 AxisNo, Int16 BCompPulse)
        {
            return -1;
        }
        
        public override short m124_suppress_vibration(UInt16 AxisNo, UInt16 ReverseTime, UInt16 ForwardTime)
        {
            return -1;
        }

        public override short m124_set_idle_pulse(UInt16 AxisNo, Int16 idl_pulse)
        {
            return -1;
        }

        /// <summary>
        /// tv_move and sv_move differ only in name here. Both take Dir, StrVel, MaxVel and Tacc,
        /// read none of them and return -1.
        /// </summary>
        public override short m124_tv_move(UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc)
        {
            return -1;
        }
        
        public override short m124_sv_move(UInt16 AxisNo, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc)
        {
            return -1;
        }
        
        /// <summary>
        /// NewVel and Time are not read, so this call changes no velocity set earlier through this
        /// class, and none was ever set there.
        /// </summary>
        public override short m124_v_change(UInt16 AxisNo, UInt32 NewVel, float Time)
        {
            return -1;
        }   

        /// <summary>
        /// Neither stop, the one timed by Tdec nor the immediate one, sends anything, so both
        /// return -1 even when called first.
        /// </summary>
        public override short m124_sd_stop(UInt16 AxisNo, float Tdec)
        {
            return -1;
        }
        
        public override short m124_emg_stop(UInt16 AxisNo)
        {
            return -1;
        }
        
        /// <summary>
        /// m124_fix_speed_range and m124_unfix_speed_range share no flag to toggle, and each
        /// returns -1 on its own.
        /// </summary>
        public override short m124_fix_speed_range(UInt16 AxisNo, UInt32 MaxVel)
        {
            return -1;
        }
        
        public override short m124_unfix_speed_range(UInt16 AxisNo)
        {
            return -1;
        }

        /// <summary>
        /// speed keeps the caller's value.
        /// </summary>
        public override short m124_get_current_speed(UInt16 AxisNo, ref UInt32 speed)
        {
            return -1;
        }
        
        /// <summary>
        /// The speed array is not touched.
        /// </summary>
        public override short m124_get_current_speed_all(UInt32[] speed)
        {
            // Unlike the per-axis reader, this takes an array with no axis count. A null speed
            // array does not throw, since the method never indexes it.
            return -1;
        }

        /// <summary>
        /// The zu variants keep the parameter names DistX, DistY, PosX and PosY, as the xy ones do.
        /// Both sets are ignored, so the names have no effect on the -1 result.
        /// </summary>
        public override short m124_start_tr_move_xy(Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_ta_move_xy(Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_sr_move_xy(Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_sa_move_xy(Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_tr_move_zu(Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_ta_move_zu(Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_sr_move_zu(Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_sa_move_zu(Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        /// <summary>
        /// AxisArray may be null or of any length, shorter than the two distances imply or longer,
        /// and no exception follows, because it is never indexed.
        /// </summary>
        public override short m124_start_tr_line2(UInt16[] AxisArray, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_ta_line2(UInt16[] AxisArray, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_sr_line2(UInt16[] AxisArray, Int32 DistX, Int32 DistY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_sa_line2(UInt16[] AxisArray, Int32 PosX, Int32 PosY, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        /// <summary>
        /// The three-axis forms add a Z value to AxisArray and the X and Y values. Like the
        /// two-axis forms, they return -1 for any array.
        /// </summary>
        public override short m124_start_tr_line3(UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_ta_line3(UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_sr_line3(UInt16[] AxisArray, Int32 DistX, Int32 DistY, Int32 DistZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_sa_line3(UInt16[] AxisArray, Int32 PosX, Int32 PosY, Int32 PosZ, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        /// <summary>
        /// The four-axis forms take no AxisArray at all, and their X, Y, Z and U values are
        /// ignored.
        /// </summary>
        public override short m124_start_tr_line4(Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_ta_line4(Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_sr_line4(Int32 DistX, Int32 DistY, Int32 DistZ, Int32 DistU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        public override short m124_start_sa_line4(Int32 PosX, Int32 PosY, Int32 PosZ, Int32 PosU, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        /// <summary>
        /// Cx and Cy are not computed; they keep their incoming values.
        /// </summary>
        public override short m124_get_center(Int32 Sx, Int32 Sy, Int32 Ex, Int32 Ey, Int32 Radius, Byte Dir, ref Int32 Cx, ref Int32 Cy)
        {
            // With Radius 0, or with the start point equal to the end point, the result is the
            // same -1, because no geometry is computed.
            return -1;
        }

        /// <summary>
        /// Cx, Cy and Dir are left unchanged.
        /// </summary>
        public override short m124_get_arc_data_from_3points(float x0, float y0, float x1, float y1, float x2, float y2, ref Int32 Cx, ref Int32 Cy, ref Byte Dir)
        {
            // Even three collinear points give -1 like any other input, because no arc is fitted.
            return -1;
        }

        /// <summary>
        /// The tr and sr arc forms take offsets, while the ta and sa forms take absolute Cx, Cy, Ex
        /// and Ey. All of them return -1.
        /// </summary>
        public override short m124_start_tr_arc2(UInt16[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_ta_arc2(UInt16[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_sr_arc2(UInt16[] AxisArray, Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_sa_arc2(UInt16[] AxisArray, Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        /// <summary>
        /// The xy and zu arc starts have no AxisArray, and otherwise their argument lists match the
        /// arc2 forms. Dir is a Byte and is ignored like the rest.
        /// </summary>
        public override short m124_start_tr_arc_xy(Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_ta_arc_xy(Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_tr_arc_zu(Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_ta_arc_zu(Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_sr_arc_xy(Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_sa_arc_xy(Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_sr_arc_zu(Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_sa_arc_zu(Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        /// <summary>
        /// The xyz arc forms add DistZ or PosZ to the arc arguments, and that extra value is
        /// ignored too.
        /// </summary>
        public override short m124_start_tr_arc_xyz(Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int32 DistZ, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }


        public override short m124_start_ta_arc_xyz(Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int32 PosZ, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_sr_arc_xyz(Int32 OffsetCx, Int32 OffsetCy, Int32 OffsetEx, Int32 OffsetEy, Int32 DistZ, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }

        public override short m124_start_sa_arc_xyz(Int32 Cx, Int32 Cy, Int32 Ex, Int32 Ey, Int32 PosZ, Byte Dir, UInt32 StrVel, UInt32 MaxVel, float Tacc, float Tdec)
        {
            return -1;
        }
        
        /// <summary>
        /// InputMode and Inverse are both Int16 and unread, so the pulser moves below find no mode
        /// set by this call.
        /// </summary>
        public override short m124_set_pulser_iptmode(UInt16 AxisNo, Int16 InputMode, Int16 Inverse)
        {
            return -1;
        }

        /// <summary>
        /// SpeedLimit is ignored alike by vmove, pmove and home_move.
        /// </summary>
        public override short m124_pulser_vmove(UInt16 AxisNo, UInt32 SpeedLimit)
        {
            return -1;
        }

        public override short m124_pulser_pmove(UInt16 AxisNo, Int32 Dist, UInt32 SpeedLimit)
        {
            return -1;
        }

        public override short m124_pulser_home_move(UInt16 AxisNo, Int16 HomeType, UInt32 SpeedLimit)
        {
            return -1;
        }

        /// <summary>
        /// PDV and PMG are not combined into any ratio here.
        /// </summary>
        public override short m124_set_pulser_ratio(UInt16 AxisNo, Int16 PDV, Int16 PMG)
        {
            return -1;
        }

        public override short m124_motion_done(UInt16 AxisNo)
        {
            // A loop that polls m124_motion_done for a done value sees -1 on every pass, because
            // the result never changes.
            return -1;
        }

        /// <summary>
        /// mcsts is not filled.
        /// </summary>
        public override short m124_motion_done_all(Int16[] mcsts)
        {
            return -1;
        }

        public override short m124_set_alm(UInt16 AxisNo, Int16 alm_logic, Int16 alm_mode)
        {
            // set_alm, set_ell, set_inp, set_erc, set_servo, set_sd and set_ralm behave alike: the
            // logic and mode arguments are discarded and -1 is returned.
            return -1;
        }

        public override short m124_set_ell(UInt16 AxisNo, Int16 ell_logic, Int16 ell_mode)
        {
            return -1;
        }

        public override short m124_set_inp(UInt16 AxisNo, Int16 inp_enable, Int16 inp_logic)
        {
            return -1;
        }

        public override short m124_set_erc(UInt16 AxisNo, Int16 erc_logic, Int16 erc_on_time)
        {
            return -1;
        }

        public override short m124_set_servo(UInt16 AxisNo, Int16 on_off)
        {
            // on_off is not applied, so servo state is never changed through this class.
            return -1;
        }

        public override short m124_set_sd(UInt16 AxisNo, Int16 enable, Int16 sd_logic, Int16 sd_latch, Int16 sd_mode)
        {
            return -1;
        }

        public override short m124_set_ralm(UInt16 AxisNo, Int16 on_off)
        {
            return -1;
        }

        public override short m124_set_auto_erc(UInt16 AxisNo, Int16 auto_erc_logic)
        {
            return -1;
        }
        
        public override short m124_set_erc_on(UInt16 AxisNo, Int16 on_off)
        {
            return -1;
        }
        
        public override short m124_set_mechanical_input_filter(UInt16 AxisNo, UInt16 ON_OFF)
        {
            return -1;
        }
        
        public override short m124_get_io_status(UInt16 AxisNo, ref UInt16 io_sts)
        {
            // io_sts keeps its previous value, because nothing writes to the ref parameter.
            return -1;
        }
        
        public override short m124_get_io_status_all(UInt16[] io_sts)
        {
            // A null io_sts array raises no exception, since no element is ever read or written.
            return -1;
        }

        /// <summary>
        /// pos keeps its incoming value.
        /// </summary>
        public override short m124_get_position(UInt16 AxisNo, ref Int32 pos)
        {
            return -1;
        }
        
        public override short m124_get_position_all(Int32[] pos)
        {
            // pos is not filled, so the array still holds whatever the caller put in it.
            return -1;
        }
        
        public override short m124_set_position(UInt16 AxisNo, Int32 pos)
        {
            // Nothing is stored, so m124_get_position afterwards returns -1 and leaves its ref
            // argument as passed, and a position set here is never read back.
            return -1;
        }

        public override short m124_get_command(UInt16 AxisNo, ref Int32 cmd)
        {
            return -1;
        }
        public override short m124_get_command_all(Int32[] cmd)
        {
            return -1;
        }

        public override short m124_set_command(UInt16 AxisNo, Int32 cmd)
        {
            // As with positions, a command set here cannot be read back through m124_get_command,
            // which also returns -1.
            return -1;
        }

        public override short m124_get_error_counter(UInt16 AxisNo, ref Int16 error)
        {
            // error is an Int16 passed by ref and is left unchanged, and m124_reset_error_counter
            // has no counter to clear.
            return -1;
        }

        public override short m124_reset_error_counter(UInt16 AxisNo)
        {
            return -1;
        }

        public override short m124_get_general_counter(UInt16 AxisNo, ref Int32 CntValue)
        {
            return -1;
        }

        public override short m124_set_general_counter(UInt16 AxisNo, Int16 CntSrc, Int32 CntValue)
        {
            // CntSrc and CntValue are dropped, and m124_get_general_counter does not report them.
            return -1;
        }

        public override short m124_get_target_pos(UInt16 AxisNo, ref Int32 pos)
        {
            return -1;
        }
        
        public override short m124_reset_target_pos(UInt16 AxisNo, Int32 pos)
        {
            return -1;
        }

        public override short m124_get_rest_command(UInt16 AxisNo, ref Int32 rest_command)
        {
            return -1;
        }
        
        public override short m124_check_rdp(UInt16 AxisNo, ref Int32 rdp_command)
        {
            return -1;
        }

        public override short m124_set_soft_limit(UInt16 AxisNo, Int32 PLimit, Int32 NLimit)
        {
            // PLimit and NLimit are not compared with each other, so a PLimit below NLimit still
            // gives -1 like any other pair.
            return -1;
        }

        public override short m124_enable_soft_limit(UInt16 AxisNo, Int16 Action)
        {
            // Enabling or disabling soft limits changes nothing, so the limits given to
            // m124_set_soft_limit are never enforced through this class.
            return -1;
        }
        
        public override short m124_disable_soft_limit(UInt16 AxisNo)
        {
            return -1;
        }
        
        public override short m124_set_error_counter_check(UInt16 AxisNo, Int16 Tolerance, Int16 On_Off)
        {
            return -1;
        }
        
        public override short m124_set_ltc_logic(UInt16 AxisNo, Int16 ltc_logic)
        {
            return -1;
        }

        public override short m124_get_latch_data(UInt16 AxisNo, Int16 LatchNo, ref Int32 Pos)
        {
            // LatchNo is not checked against any latch count, and Pos keeps its incoming value.
            return -1;
        }

        public override short m124_set_general_comparator(UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, Int32 Data)
        {
            // The comparator source, method, action and Data are ignored, and
            // m124_check_compare_data and m124_check_compare_status cannot report them back.
            return -1;
        }

        public override short m124_set_trigger_comparator(UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int32 Data)
        {
            return -1;
        }

        public override short m124_set_trigger_type(UInt16 AxisNo, Int16 TriggerType)
        {
            return -1;
        }

        public override short m124_check_compare_data(UInt16 AxisNo, Int16 CompType, ref Int32 Pos)
        {
            return -1;
        }
        
        public override short m124_check_compare_status(UInt16 AxisNo, ref UInt16 cmp_sts)
        {
            return -1;
        }
        
        public override short m124_cmp_v_change(UInt16 AxisNo, Int32 ResDist, UInt32 OldVel, UInt32 NewVel, float Time)
        {
            // ResDist, OldVel, NewVel and Time are all ignored, so OldVel need not match any
            // earlier velocity.
            return -1;
        }
        
        public override short m124_set_continuous_move(UInt16 AxisNo, Int16 conti_logic)
        {
            return -1;
        }
        
        /// <summary>
        /// The continuous-buffer checks take only AxisNo and give -1 for every axis, whether or not
        /// m124_set_continuous_move was called.
        /// </summary>
        public override short m124_check_continuous_buffer(UInt16 AxisNo)
        {
            return -1;
        }
        
        public override short m124_get_continuous_buffer_status(UInt16 AxisNo)
        {
            return -1;
        }
        
        public override short m124_cancel_continuous_buffer(UInt16 AxisNo)
        {
            return -1;
        }
        
        /// <summary>
        /// None of the six ref outputs is written.
        /// </summary>
        public override short m124_get_all_status(UInt16 AxisNo, ref Int32 cmd, ref Int32 pos, ref UInt32 spd, ref UInt16 iosts, ref Int16 mcsts, ref UInt32 ersts)
        {
            return -1;
        }
        
        public override short m124_write_asic_reg(UInt16 AxisNo, UInt32 Data)
        {
            // Data is a UInt32 that is never written to any register.
            return -1;
        }

        #endregion

        #region MP-A100 ¹Ì´¢ÓÚCPUµÝÍÆº¯Êý², ÒÔspc2_¿ªÍ· 

        /// <summary>
        /// data is not read from any hardware here.
        /// </summary>
        public override short spc2_read_local_di(ref Byte data)
        {
            return -1;
        }
        
        public override short spc2_read_local_dq(ref Byte data)
        {
            // data keeps the caller's value, just as in spc2_read_local_di.
            return -1;
        }
        
        public override short spc2_write_local_dq(Byte data)
        {
            // The byte given here is discarded, so spc2_read_local_dq cannot return it.
            return -1;
        }
        #endregion
        
        #region MP-A100 ¹Ì´¢ÓÚCPUµÝÍÆº¯Êý², ÒÔget_¿ªÍ·

        /// <summary>
        /// ServerType and ServerVersion stay as passed, so ServerVersion may still be null after
        /// the call.
        /// </summary>
        public override short get_server_type(ref Byte ServerType, ref String ServerVersion)
        {
            return -1;
        }
        
        #endregion

        #region MP-A100 ¹ÜÀíº¯Êý¡ª¡ªGL¡ªIO¿¨, ÒÔGL_¿ªÍ·

        #region ¹ÜÀíº¯Êý
        
        /// <summary>
        /// The m114gl management calls fail too, so nothing is opened or initialised through this
        /// class.
        /// </summary>
        public override short m114gl_initial(UInt16 SwitchCardNo)
        { 
            return -1;
        }

        /// <summary>
        /// existcards is not set, so it cannot be used to count cards.
        /// </summary>
        public override short m114gl_open(ref UInt16 existcards)
        { 
            return -1;
        }

        public override short m114gl_close()
        { 
            // Since m114gl_open returns -1, close has no opened card state to release, and it
            // returns -1 too.
            return -1;
        }

        public override short m114gl_set_ring_config(UInt16 SwitchCardNo, byte BaudRate)
        { 
            // BaudRate is a byte, and every value from 0 to 255 gives the same -1.
            return -1;
        }

        public override short m114gl_get_switch_cardno(UInt16 SwitchCardNo, ref UInt16 IsExist)
        { 
            // IsExist is not written, so it cannot confirm that SwitchCardNo is present.
            return -1;
        }
        
        #endregion
        
        #region CPU GL¿¨µÄº¯Êý——¶¯Ì¬º¯Êý
        
        public override short m114gl_set_alm(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode)
        { 
            // The m114gl axis settings take SwitchCardNo before AxisNo, unlike the m124 forms.
            // Both are ignored and -1 is returned.
            return -1;
        }

        public override short m114gl_set_inp(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic)
        { 
            return -1;
        }

        public override short m114gl_set_erc(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time)
        { 
            return -1;
        }

        public override short m114gl_set_erc_on(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off)
        { 
            return -1;
        }

        public override short m114gl_set_el(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 el_mode)
        { 
            return -1;
        }

        public override short m114gl_set_ell(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 el_logic)
        { 
            return -1;
        }

        public override short m114gl_set_sd(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 enable, UInt16 sd_logic, UInt16 sd_latch, UInt16 sd_mode)
        { 
            return -1;
        }

        public override short m114gl_set_ltc_logic(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ltc_logic)
        { 
            return -1;
        }

        public override short m114gl_set_servo(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off)
        { 
            return -1;
        }

        public override short m114gl_set_ralm(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off)
        { 
            return -1;
        }

        public override short m114gl_set_pls_outmode(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 pls_outmode)
        { 
            return -1;
        }

        public override short m114gl_set_feedback_src(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 Src)
        { 
            return -1;
        }

        public override short m114gl_set_pls_iptmode(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_logic)
        { 
            return -1;
        }

        public override short m114gl_set_home_config(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out)
        {
            // The five home settings are dropped, so the m114gl home moves below find nothing
            // configured by this call, and they return -1 as well.
            return -1;
        }

        /// <summary>
        /// cmd is left unchanged.
        /// </summary>
        public override short m114gl_get_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref int cmd)
        { 
            return -1;
        }

        public override short m114gl_get_rest_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref int rest_command)
        { 
            // rest_command is not written and keeps the caller's value.
            return -1;
        }

        public override short m114gl_set_command(UInt16 SwitchCardNo, UInt16 AxisNo, int cmd)
        { 
            // cmd is an int here, as in m114gl_get_command, and a value given through this method
            // is not read back by that one.
            return -1;
        }

        /// <summary>
        /// pos stays as the caller passed it.
        /// </summary>
        public override short m114gl_get_position(UInt16 SwitchCardNo, UInt16 AxisNo, ref Double pos)
        { 
            return -1;
        }

        public override short m114gl_get_target_pos(UInt16 SwitchCardNo, UInt16 AxisNo, ref Double pos)
        { 
            return -1;
        }

        public override short m114gl_set_position(UInt16 SwitchCardNo, UInt16 AxisNo, Double pos)
        { 
            // pos is a Double in this group, not an Int32 as in m124_set_position, and no
            // conversion happens because it is unused.
            return -1;
        }

        public override short m114gl_get_current_speed(UInt16 SwitchCardNo, UInt16 AxisNo, ref Double speed)
        { 
            // speed is a Double passed by ref and stays as passed.
            return -1;
        }

        public override short m114gl_get_io_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 io_sts)
        { 
            return -1;
        }

        public override short m114gl_motion_done(UInt16 SwitchCardNo, UInt16 AxisNo)
        { 
            // It gives -1 for any card and axis, so it cannot signal that a motion has finished.
            return -1;
        }

        public override short m114gl_sd_stop(UInt16 SwitchCardNo, UInt16 AxisNo,Double Tdec)
        { 
            // Tdec is a Double here, and as in the m124 stop it is not read.
            return -1;
        }

        public override short m114gl_emg_stop(UInt16 SwitchCardNo, UInt16 AxisNo)
        { 
            return -1;
        }

        public override short m114gl_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        { 
            // Dist and the speeds are Double in this group. A zero or negative MaxVel is not
            // rejected, only ignored.
            return -1;
        }

        public override short m114gl_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, Double Pos, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        { 
            return -1;
        }

        public override short m114gl_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, Double Dist, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        { 
            // The sr and sa forms add SVacc and SVdec after Tdec, and these extra values are
            // ignored like the others.
            return -1;
        }

        public override short m114gl_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, Double Pos, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        { 
            return -1;
        }

        public override short m114gl_tv_move(UInt16 SwitchCardNo, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc)
        { 
            return -1;
        }

        public override short m114gl_home_move(UInt16 SwitchCardNo, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc)
        { 
            return -1;
        }

        public override short m114gl_escape_home(UInt16 SwitchCardNo, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc)
        { 
            return -1;
        }

        public override short m114gl_home_search(UInt16 SwitchCardNo, UInt16 AxisNo, Double StrVel, Double MaxVel, Double Tacc, Double ORGOffset)
        { 
            return -1;
        }

        public override short m114gl_get_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int16 error)
        { 
            // error stays as the caller passed it.
            return -1;
        }
        
        #endregion

        public override short m114gl_open_mnet(UInt16 SwitchCardNo)
        {
            // Nothing is opened for the ring, so m114gl_get_start_ring_num cannot report a ring
            // number afterwards.
            return -1;
        }

        /// <summary>
        /// RingNo is not written.
        /// </summary>
        public override short m114gl_get_start_ring_num(UInt16 CardSwitchNo, ref UInt16 RingNo)
        {
            // CardSwitchNo is named differently from SwitchCardNo in the other members but is
            // ignored in the same way.
            return -1;
        }

        /// <summary>
        /// Low and High are left as passed.
        /// </summary>
        public override short m114gl_read_6045_reg(Int16 CardNo, UInt16 AxisNo, UInt16 CmdNo, ref UInt16 Low, ref UInt16 High)
        {
            // CmdNo is ignored, so no register is selected or read.
            return -1;
        }

        public override short m114gl_set_move_ratio(UInt16 CardNo, UInt16 AxisNo, Double move_ratio)
        {
            // CardNo is a UInt16 here, while m114gl_read_6045_reg takes an Int16 CardNo. Neither
            // is read.
            return -1;
        }

        public override short m114gl_start_tr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, Double DistX, Double DistY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            // AxisArray may be null or of any length without an exception, since it is never
            // indexed.
            return -1;
        }

        public override short m114gl_start_ta_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, Double PosX, Double PosY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return -1;
        }

        public override short m114gl_start_sr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, Double DistX, Double DistY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            // The sr and sa line forms add SVacc and SVdec, and all ten arguments are discarded.
            return -1;
        }

        public override short m114gl_start_sa_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, Double PosX, Double PosY, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return -1;
        }

        public override short m114gl_start_tr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, Double DistX, Double DistY, Double DistZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            // The three-axis line forms add DistZ or PosZ and otherwise match the two-axis ones,
            // giving -1 for every input.
            return -1;
        }

        public override short m114gl_start_ta_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, Double PosX, Double PosY, Double PosZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec)
        {
            return -1;
        }

        public override short m114gl_start_sr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, Double DistX, Double DistY, Double DistZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            return -1;
        }

        public override short m114gl_start_sa_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, Double PosX, Double PosY, Double PosZ, Double StrVel, Double MaxVel, Double Tacc, Double Tdec, Double SVacc, Double SVdec)
        {
            // With SVacc and SVdec this form takes eleven arguments, and none of them is read.
            return -1;
        }

        #endregion
    }
}
