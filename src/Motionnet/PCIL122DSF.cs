/*
 * Drives a card through the _l122_dsf_ calls of IMNet, addressed by SwitchCardNo, which each
 * constructor copies once from MasterCardNo. Each constructor also builds one to three RING
 * objects numbered from 0. The properties keep their values in inherited arrays. The encoder-mode,
 * latch and latch-filter setters send a new value to the card at once. The other setters only
 * store values that DO_OUT, Force_Trigger and Start_Auto_Trigger read when they are called. Init
 * labels the tree node, pushes the encoder modes and the latch filter, then runs the parameterless
 * Init.
 */
using System.Text;
using ElviZa;
using System.ComponentModel;
using System.Runtime;

namespace Motionnet
{
    public class PCIL122DSF : MASTER
    {

        #region 伺服相關
        /// <summary>
        /// 磁簧卡號
        /// </summary>
        ushort SwitchCardNo;

        /// <summary>
        /// 回傳值
        /// </summary>
        private short ret;

        /// <summary>
        /// 回傳值
        /// </summary>
        private short rc;
        #endregion

        /// <summary>
        /// Single-ring form, in which ring 0 uses b0. The card number is captured here only, so a
        /// later change to MasterCardNo does not reach this object's driver calls.
        /// </summary>
        public PCIL122DSF(IMNet m, ushort b0)
            : base(m)
        {
            SwitchCardNo = m_MNet.MasterCardNo;
            Ring = new RING[1] { new RING(m, 0, b0) };
        }

        /// <summary>
        /// Two-ring form, with ring 0 from b0 and ring 1 from b1.
        /// </summary>
        public PCIL122DSF(IMNet m, ushort b0, ushort b1)
            : base(m)
        {
            SwitchCardNo = m_MNet.MasterCardNo;
            Ring = new RING[2] { new RING(m, 0, b0), new RING(m, 1, b1) };

        }

        /// <summary>
        /// Three-ring form. Rings 0 to 2 come from b0, b1 and b2, and each RING index matches its
        /// array position.
        /// </summary>
        public PCIL122DSF(IMNet m, ushort b0, ushort b1, ushort b2)
            : base(m)
        {
            SwitchCardNo = m_MNet.MasterCardNo;
            Ring = new RING[3] { new RING(m, 0, b0), new RING(m, 1, b1), new RING(m, 2, b2) };

        }

        #region Encoder 0 Mode & Encoder 1 Mode

        /// <summary>
        /// Reading returns the cached mode only. Writing stores the value first and then sends it
        /// to encoder channel 0, so the cache holds the new mode even when the driver call fails.
        /// </summary>
        [Browsable(true)]
        public override EncoderMode Encoder0_Mode
        {
            get
            {
                return encoder_mode[0];
            }
            set
            {
                encoder_mode[0] = value;
                ret = m_MNet._l122_dsf_set_encoder_mode(SwitchCardNo, 0, (ushort)encoder_mode[0]);
            }
        }

        /// <summary>
        /// Channel 1 counterpart of Encoder0_Mode. The driver code goes into ret and is not
        /// reported to the caller.
        /// </summary>
        [Browsable(true)]
        public override EncoderMode Encoder1_Mode
        {
            get
            {
                return encoder_mode[1];
            }
            set
            {
                encoder_mode[1] = value;
                ret = m_MNet._l122_dsf_set_encoder_mode(SwitchCardNo, 1, (ushort)encoder_mode[1]);
            }
        }

        #endregion

        #region Latch Mode

        /// <summary>
        /// Setting the mode starts FIFO latch 0 at once, with the new mode and the source encoder
        /// cached in latch_src_enc_no[0]. Changing both mode and source therefore issues two start
        /// calls, and the last one carries both new values.
        /// </summary>
        [Browsable(true)]
        public override LatchMode Latch0_Mode
        {
            get
            {
                return latch_mode[0];
            }
            set
            {
                latch_mode[0] = value;
                ret = m_MNet._l122_dsf_start_fifo_latch(SwitchCardNo, 0, (ushort)latch_src_enc_no[0], (ushort)latch_mode[0]);
            }
        }

        /// <summary>
        /// Same behaviour for latch 1, using index 1 of latch_mode and latch_src_enc_no.
        /// </summary>
        [Browsable(true)]
        public override LatchMode Latch1_Mode
        {
            get
            {
                return latch_mode[1];
            }
            set
            {
                latch_mode[1] = value;
                ret = m_MNet._l122_dsf_start_fifo_latch(SwitchCardNo, 1, (ushort)latch_src_enc_no[1], (ushort)latch_mode[1]);
            }
        }

        /// <summary>
        /// Latch 2 counterpart, also restarting the latch on every write.
        /// </summary>
        [Browsable(true)]
        public override LatchMode Latch2_Mode
        {
            get
            {
                return latch_mode[2];
            }
            set
            {
                latch_mode[2] = value;
                ret = m_MNet._l122_dsf_start_fifo_latch(SwitchCardNo, 2, (ushort)latch_src_enc_no[2], (ushort)latch_mode[2]);
            }
        }

        /// <summary>
        /// Latch 3 counterpart, the highest latch index these properties expose.
        /// </summary>
        [Browsable(true)]
        public override LatchMode Latch3_Mode
        {
            get
            {
                return latch_mode[3];
            }
            set
            {
                latch_mode[3] = value;
                ret = m_MNet._l122_dsf_start_fifo_latch(SwitchCardNo, 3, (ushort)latch_src_enc_no[3], (ushort)latch_mode[3]);
            }
        }

        #endregion

        #region Latch filter
        /// <summary>
        /// One filter value for the whole card rather than one per latch. The setter writes it at
        /// once, and Card_Init writes it again during Init.
        /// </summary>
        [Browsable(true)]
        public override ushort Latch_Filter
        {
            get
            {
                return latch_filter;
            }
            set
            {
                latch_filter = value;
                ret = m_MNet._l122_dsf_set_fifo_latch_filter(SwitchCardNo, latch_filter);
            }
        }
        #endregion

        #region Latch No

        /// <summary>
        /// Choosing the source encoder also calls start_fifo_latch for latch 0, reusing the cached
        /// latch_mode[0], so it has the same immediate effect as setting Latch0_Mode.
        /// </summary>
        [Browsable(true)]
        public override SrcEncoderNo Latch0_SrcEncNo
        {
            get
            {
                return latch_src_enc_no[0];
            }
            set
            {
                latch_src_enc_no[0] = value;
                ret = m_MNet._l122_dsf_start_fifo_latch(SwitchCardNo, 0, (ushort)latch_src_enc_no[0], (ushort)latch_mode[0]);
            }
        }

        /// <summary>
        /// Latch 1 source; it restarts latch 1 with the cached latch_mode[1].
        /// </summary>
        [Browsable(true)]
        public override SrcEncoderNo Latch1_SrcEncNo
        {
            get
            {
                return latch_src_enc_no[1];
            }
            set
            {
                latch_src_enc_no[1] = value;
                ret = m_MNet._l122_dsf_start_fifo_latch(SwitchCardNo, 1, (ushort)latch_src_enc_no[1], (ushort)latch_mode[1]);
            }
        }

        /// <summary>
        /// Latch 2 source; it restarts latch 2 with the cached latch_mode[2].
        /// </summary>
        [Browsable(true)]
        public override SrcEncoderNo Latch2_SrcEncNo
        {
            get
            {
                return latch_src_enc_no[2];
            }
            set
            {
                latch_src_enc_no[2] = value;
                ret = m_MNet._l122_dsf_start_fifo_latch(SwitchCardNo, 2, (ushort)latch_src_enc_no[2], (ushort)latch_mode[2]);
            }
        }

        /// <summary>
        /// Latch 3 source; it restarts latch 3 with the cached latch_mode[3].
        /// </summary>
        [Browsable(true)]
        public override SrcEncoderNo Latch3_SrcEncNo
        {
            get
            {
                return latch_src_enc_no[3];
            }
            set
            {
                latch_src_enc_no[3] = value;
                ret = m_MNet._l122_dsf_start_fifo_latch(SwitchCardNo, 3, (ushort)latch_src_enc_no[3], (ushort)latch_mode[3]);
            }
        }
        #endregion

        #region Common parameter

        /// <summary>
        /// Stored only. Get_Latch_Data passes this value to the driver as the maximum number of
        /// entries to read into the caller's buffer.
        /// </summary>
        [Browsable(true)]
        public override ushort MaxSizeofLtcTable
        {
            get
            {
                return maxsize;
            }
            set
            {
                maxsize = value;
            }
        }

        /// <summary>
        /// On times, off times and counts are stored only. They take effect when DO_OUT(0) or
        /// DO_OUT(1) starts the matching output.
        /// </summary>
        [Browsable(true)]
        public override ushort OnTime_0
        {
            get
            {
                return on_time[0];
            }
            set
            {
                on_time[0] = value;
            }
        }

        [Browsable(true)]
        public override ushort OnTime_1
        {
            get
            {
                return on_time[1];
            }
            set
            {
                on_time[1] = value;
            }
        }

        [Browsable(true)]
        public override ushort OffTime_0
        {
            get
            {
                return off_time[0];
            }
            set
            {
                off_time[0] = value;
            }
        }

        [Browsable(true)]
        public override ushort OffTime_1
        {
            get
            {
                return off_time[1];
            }
            set
            {
                off_time[1] = value;
            }
        }

        /// <summary>
        /// Passed as the count argument of start_local_output when DO_OUT(0) runs.
        /// </summary>
        [Browsable(true)]
        public override ushort Count_0
        {
            get
            {
                return count[0];
            }
            set
            {
                count[0] = value;
            }
        }

        [Browsable(true)]
        public override ushort Count_1
        {
            get
            {
                return count[1];
            }
            set
            {
                count[1] = value;
            }
        }


        /// <summary>
        /// Start position, interval, direction and size are stored only. Start_Auto_Trigger sends
        /// them together for compare channel 0 or 1 through set_auto_compare_function.
        /// </summary>
        [Browsable(true)]
        public override int Start_Position_0
        {
            get
            {
                return start_position[0];
            }
            set
            {
                start_position[0] = value;
            }
        }

        [Browsable(true)]
        public override int Start_Position_1
        {
            get
            {
                return start_position[1];
            }
            set
            {
                start_position[1] = value;
            }
        }


        [Browsable(true)]
        public override int Interval_0
        {
            get
            {
                return interval[0];
            }
            set
            {
                interval[0] = value;
            }
        }

        [Browsable(true)]
        public override int Interval_1
        {
            get
            {
                return interval[1];
            }
            set
            {
                interval[1] = value;
            }
        }

        /// <summary>
        /// Dir is cast to byte when passed to the driver.
        /// </summary>
        [Browsable(true)]
        public override Dir Dir_0
        {
            get
            {
                return dir[0];
            }
            set
            {
                dir[0] = value;
            }
        }

        [Browsable(true)]
        public override Dir Dir_1
        {
            get
            {
                return dir[1];
            }
            set
            {
                dir[1] = value;
            }
        }

        /// <summary>
        /// Width and level are read by both Force_Trigger and Start_Auto_Trigger when they
        /// configure the trigger output of the matching compare channel.
        /// </summary>
        [Browsable(true)]
        public override ushort Width_0
        {
            get
            {
                return width[0];
            }
            set
            {
                width[0] = value;
            }
        }

        [Browsable(true)]
        public override ushort Width_1
        {
            get
            {
                return width[1];
            }
            set
            {
                width[1] = value;
            }
        }

        /// <summary>
        /// A uint, passed as the last argument of set_auto_compare_function.
        /// </summary>
        [Browsable(true)]
        public override uint Size_0
        {
            get
            {
                return size[0];
            }
            set
            {
                size[0] = value;
            }
        }

        [Browsable(true)]
        public override uint Size_1
        {
            get
            {
                return size[1];
            }
            set
            {
                size[1] = value;
            }
        }

        /// <summary>
        /// Cast to ushort for set_auto_compare_trigger.
        /// </summary>
        [Browsable(true)]
        public override LEVEL Level_0
        {
            get
            {
                return level[0];
            }
            set
            {
                level[0] = value;
            }
        }

        [Browsable(true)]
        public override LEVEL Level_1
        {
            get
            {
                return level[1];
            }
            set
            {
                level[1] = value;
            }
        }

        #endregion

        #region override method

        /// <summary>
        /// IP is used only for the label. For example, IP 2 gives the MType text followed by "(2)".
        /// Encoder modes and the latch filter are then sent before the parameterless Init runs, and
        /// the method returns 0 whatever those calls report.
        /// </summary>
        public override int Init(ushort IP)
        {
            TreeNode.Text = m_MNet.MType.ToString() + string.Format("({0})", IP);
            Card_Init();
            Init();
            return 0;
        }

        /// <summary>
        /// Pushes the cached encoder modes for channels 0 and 1 and the latch filter. Each call
        /// overwrites rc, and the method returns 0 regardless.
        /// </summary>
        private short Card_Init()
        {
            rc = m_MNet._l122_dsf_set_encoder_mode(SwitchCardNo, 0, (ushort)encoder_mode[0]);
            rc = m_MNet._l122_dsf_set_encoder_mode(SwitchCardNo, 1, (ushort)encoder_mode[1]);
            rc = m_MNet._l122_dsf_set_fifo_latch_filter(SwitchCardNo, latch_filter);
            return 0;
        }


        /// <summary>
        /// Reads the card's CPLD version into version and returns the driver code.
        /// </summary>
        public override short Get_Version(ref ushort version)
        {
            ret = m_MNet._l122_dsf_get_cpld_version(SwitchCardNo, ref version);
            return ret;
        }

        /// <summary>
        /// Clears the encoder by setting EncNo's count to 0.
        /// </summary>
        public override short Clear_Encoder(ushort EncNo)
        {
            ret = m_MNet._l122_dsf_set_encoder(SwitchCardNo, EncNo, 0);
            return ret;
        }

        /// <summary>
        /// Uses the cached source encoder and mode for LatchNo. LatchNo indexes both arrays
        /// directly, with no range check.
        /// </summary>
        public override short Start_FIFO_Latch(ushort LatchNo)
        {
            ret = m_MNet._l122_dsf_start_fifo_latch(SwitchCardNo, LatchNo, (ushort)latch_src_enc_no[LatchNo], (ushort)latch_mode[LatchNo]);
            return ret;
        }

        /// <summary>
        /// Stops the latch but leaves the cached mode and source as they are, so Start_FIFO_Latch
        /// can restart it with the same settings.
        /// </summary>
        public override short Stop_FIFO_Latch(ushort LatchNo)
        {
            ret = m_MNet._l122_dsf_stop_fifo_latch(SwitchCardNo, LatchNo);
            return ret;
        }

        /// <summary>
        /// The maximum count comes from MaxSizeofLtcTable. The driver reports the number of entries
        /// actually read through size and fills the caller's Data array.
        /// </summary>
        public override short Get_Latch_Data(ushort LatchNo, ref ushort size, int[] Data)
        {
            ret = m_MNet._l122_dsf_get_fifo_latch_data(SwitchCardNo, LatchNo, maxsize, ref size, Data);
            return ret;
        }

        /// <summary>
        /// Reports how many entries latch LatchNo currently holds, which a caller can check before
        /// calling Get_Latch_Data.
        /// </summary>
        public override short Get_Data_Length(ushort LatchNo, ref ushort length)
        {
            ret = m_MNet._l122_dsf_get_fifo_latch_data_length(SwitchCardNo, LatchNo, ref length);
            return ret;
        }

        /// <summary>
        /// Starts output DONo with its cached on time, off time and count, so those properties must
        /// be set before this call to take effect.
        /// </summary>
        public override short DO_OUT(ushort DONo)
        {
            ret = m_MNet._l122_dsf_start_local_output(SwitchCardNo, DONo, on_time[DONo], off_time[DONo], count[DONo]);
            return ret;
        }

        /// <summary>
        /// Writes the whole local output byte in one call.
        /// </summary>
        public override short Set_DO(byte Data)
        {
            ret = m_MNet._l122_dsf_write_local_output(SwitchCardNo, Data);
            return ret;
        }

        /// <summary>
        /// Type 0 reads the output state and type 1 the input state. Any other type leaves Data
        /// untouched and returns whatever code ret held from the previous call.
        /// </summary>
        public override short Read_DIO(byte type, ref byte Data)
        {
            if (type == 0)
            {
                ret = m_MNet._l122_dsf_read_local_output(SwitchCardNo, ref Data);
            }
            else if (type == 1)
            {
                ret = m_MNet._l122_dsf_read_local_input(SwitchCardNo, ref Data);
            }
            return ret;
        }

        /// <summary>
        /// Sets the trigger level and width for CmpNo before forcing the output, and returns the
        /// sum of both codes. For example, codes 0 and -2 give -2.
        /// </summary>
        public override short Force_Trigger(ushort CmpNo)
        {
            ret = m_MNet._l122_dsf_set_auto_compare_trigger(SwitchCardNo, CmpNo, (ushort)level[CmpNo], width[CmpNo]);
            ret += m_MNet._l122_dsf_force_trigger_output(SwitchCardNo, CmpNo);
            return ret;
        }

        /// <summary>
        /// Sets the compare source, trigger shape and compare function from the cached arrays, and
        /// enables the compare with 1 only after that. The sum of all four driver codes is
        /// returned.
        /// </summary>
        public override short Start_Auto_Trigger(ushort CmpNo, ushort SrcEncNo)
        {
            ret = m_MNet._l122_dsf_set_auto_compare_source(SwitchCardNo, CmpNo, SrcEncNo);
            ret += m_MNet._l122_dsf_set_auto_compare_trigger(SwitchCardNo, CmpNo, (ushort)level[CmpNo], width[CmpNo]);
            ret += m_MNet._l122_dsf_set_auto_compare_function(SwitchCardNo, CmpNo, (byte)dir[CmpNo], start_position[CmpNo], interval[CmpNo], size[CmpNo]);
            ret += m_MNet._l122_dsf_start_auto_compare(SwitchCardNo, CmpNo, 1);
            return ret;
        }

        /// <summary>
        /// Disables the compare by calling the same start function with 0. The cached settings stay
        /// for the next Start_Auto_Trigger.
        /// </summary>
        public override short Stop_Auto_Trigger(ushort CmpNo)
        {
            ret = m_MNet._l122_dsf_start_auto_compare(SwitchCardNo, CmpNo, 0);
            return ret;
        }

        /// <summary>
        /// Reads the count, the on/off status and the encoder value for CmpNo, using CmpNo as the
        /// encoder number too. The 2 ms sleeps between reads block the calling thread for at least
        /// about 4 ms, and the three codes are summed.
        /// </summary>
        public override short Get_ALL(ushort CmpNo, ref ushort ONOff, ref uint Count, ref int Encoder)
        {
            ret = m_MNet._l122_dsf_get_auto_compare_count(SwitchCardNo, CmpNo, ref Count);
            System.Threading.Thread.Sleep(2);
            ret += m_MNet._l122_dsf_get_auto_compare_status(SwitchCardNo, CmpNo, ref ONOff);
            System.Threading.Thread.Sleep(2);
            ret += m_MNet._l122_dsf_get_encoder(SwitchCardNo, CmpNo, ref Encoder);
            return ret;
        }

        /// <summary>
        /// Type 0 sends the Volt array and any other type sends the raw Value array; the array not
        /// chosen is ignored.
        /// </summary>
        public override short Set_AO(byte type, double[] Volt, short[] Value)
        {
            if (type == 0)
            {
                ret = m_MNet._l122_dsf_set_analog_output_all(SwitchCardNo, Volt);
            }
            else
            {
                ret = m_MNet._l122_dsf_set_analog_output_value_all(SwitchCardNo, Value);
            }
            return ret;
        }
        #endregion

    }
}
