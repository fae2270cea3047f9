/*
 * Implements the M124 motion calls and the SPC2 local I/O calls as request/reply exchanges, and
 * gives fixed-result bodies to the M114GL and L122 calls. Each M124 or SPC2 method turns a
 * FuncCode value and its arguments into byte arrays with BitConverter, then passes them to
 * twod2oned, which returns the request length. It sends with ClientWrite and then waits on
 * ClientRead. A reply length of 1 is a receive error and returns -9999. Otherwise the Int16 result
 * is read from the first two bytes of the shared oned buffer and any outputs from offset 2 on, so
 * the decoding must come after ClientRead in the same call. The M114GL methods and the first L122
 * group return 0, and the L122 encoder and auto-compare methods return -1, all without any I/O.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;

namespace ElviZa
{
    public partial class MNetClient : IMNet
    {
        /// <summary>
        /// Sends the new position of one axis and returns only the peer's status. The request parts
        /// are a one-byte zero element, the 2-byte function code, the 2-byte AxisNo and the 4-byte
        /// pos, 9 bytes in total. On a little-endian machine pos = -100 goes out as 9C FF FF FF.
        /// </summary>
        public override short m124_set_position(UInt16 AxisNo, Int32 pos)
        {
            // The FuncCode value is cast to UInt16 so that GetBytes gives exactly two bytes for
            // it. Every method below builds its code the same way.
            UInt16 m124_Set_Position = (UInt16)FuncCode.FN_m124_SET_POSITION;
            // The arrays are listed in wire order: a single zero byte, the function code, then the
            // arguments in parameter order. BitConverter writes each value in the platform's byte
            // order, so the peer must use the same order.
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Set_Position), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(pos) });
            // ClientWrite gets the count that twod2oned returned, not the number of arrays. The
            // request must be sent before ClientRead is called, because that call waits for this
            // request's reply.
            ClientWrite(length);
            length = ClientRead();
            // Only a length of exactly 1 is taken as a receive error. Any other length, 0
            // included, goes on to the decoding branch.
            if (length == 1) //接收错误
            {
                // -9999 is the receive-error result used by every networked method here. The
                // peer's own status is not read on this path.
                return -9999;
            }
            else
            {
                // The first two bytes of the reply in oned hold the Int16 status, and this value
                // is passed straight to the caller.
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Reads one axis's command counter. cmd is set only when the reply is decoded, so after a
        /// -9999 it keeps the caller's value.
        /// </summary>
        public override Int16 m124_get_command(UInt16 AxisNo, ref Int32 cmd)
        {
            UInt16 m124_Get_Command = (UInt16)FuncCode.FN_m124_GET_COMMAND;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Get_Command), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                // The Int32 counter comes from bytes 2 to 5 of oned, right after the 2-byte
                // status.
                cmd = BitConverter.ToInt32(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Sends only the function code, with no axis, and gets back four Int32 values packed one
        /// after another behind the status.
        /// </summary>
        public override Int16 m124_get_command_all(Int32[] cmd)
        {
            UInt16 m124_Get_CommandAll = (UInt16)FuncCode.FN_m124_GET_COMMAND_ALL;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Get_CommandAll) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                // The offsets run 2, 6, 10 and 14 for i = 0 to 3, so bytes 2 to 17 are read. cmd
                // must have at least four elements or the indexer throws IndexOutOfRangeException,
                // and a null array throws NullReferenceException. Elements past index 3 are left
                // as they were.
                for (int i = 0; i < 4; i++) cmd[i] = BitConverter.ToInt32(oned, 2 + 4 * i);
                return BitConverter.ToInt16(oned, 0);
            }
        }


        /// <summary>
        /// Writes a command counter value for one axis. Its layout matches m124_set_position: 1 + 2
        /// + 2 + 4 = 9 bytes.
        /// </summary>
        public override Int16 m124_set_command(UInt16 AxisNo, Int32 cmd)
        {
            UInt16 m124_Set_Command = (UInt16)FuncCode.FN_m124_SET_COMMAND;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Set_Command), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(cmd) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Unlike the other counter getters, the error counter is decoded as an Int16 from bytes 2
        /// to 3, not as an Int32. error is left unchanged when -9999 is returned.
        /// </summary>
        public override Int16 m124_get_error_counter(UInt16 AxisNo, ref Int16 error)
        {
            UInt16 m124_Get_Error_Counter = (UInt16)FuncCode.FN_m124_GET_ERROR_COUNTER;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Get_Error_Counter), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                error = BitConverter.ToInt16(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Carries only the axis number. The reply's status is the only result.
        /// </summary>
        public override Int16 m124_reset_error_counter(UInt16 AxisNo)
        {
            UInt16 m124_Reset_Error_Counter = (UInt16)FuncCode.FN_m124_RESET_ERROR_COUNTER;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Reset_Error_Counter), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Reads the general counter as an Int32 at offset 2. CntValue is assigned only on a
        /// decoded reply.
        /// </summary>
        public override Int16 m124_get_general_counter(UInt16 AxisNo, ref Int32 CntValue)
        {
            UInt16 m124_Get_General_Counter = (UInt16)FuncCode.FN_m124_GET_GENERAL_COUNTER;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Get_General_Counter), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                CntValue = BitConverter.ToInt32(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// CntSrc goes out as a 2-byte Int16 between AxisNo and CntValue: 1 + 2 + 2 + 2 + 4 = 11
        /// bytes. The peer reads the fields by position, so their order must not change.
        /// </summary>
        public override Int16 m124_set_general_counter(UInt16 AxisNo, Int16 CntSrc, Int32 CntValue)
        {
            UInt16 m124_Set_General_Counter = (UInt16)FuncCode.FN_m124_SET_GENERAL_COUNTER;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Set_General_Counter), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(CntSrc), BitConverter.GetBytes(CntValue) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Reads the target position as an Int32 from bytes 2 to 5 of the reply.
        /// </summary>
        public override Int16 m124_get_target_pos(UInt16 AxisNo, ref Int32 pos)
        {
            UInt16 m124_Get_Target_Pos = (UInt16)FuncCode.FN_m124_GET_TARGET_POS;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Get_Target_Pos), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                pos = BitConverter.ToInt32(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Sends pos with the axis. This makes a 9-byte request, like the other single-Int32
        /// setters.
        /// </summary>
        public override Int16 m124_reset_target_pos(UInt16 AxisNo, Int32 pos)
        {
            UInt16 m124_Reset_Target_Pos = (UInt16)FuncCode.FN_m124_RESET_TARGET_POS;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Reset_Target_Pos), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(pos) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Reads the remaining command as an Int32 at offset 2. It is left unset on the -9999 path.
        /// </summary>
        public override Int16 m124_get_rest_command(UInt16 AxisNo, ref Int32 rest_command)
        {
            UInt16 m124_Get_Rest_Command = (UInt16)FuncCode.FN_m124_GET_REST_COMMAND;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Get_Rest_Command), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                rest_command = BitConverter.ToInt32(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// rdp_command is decoded like the other single-Int32 getters, from bytes 2 to 5 after the
        /// status.
        /// </summary>
        public override Int16 m124_check_rdp(UInt16 AxisNo, ref Int32 rdp_command)
        {
            UInt16 m124_Check_RDP = (UInt16)FuncCode.FN_m124_CHECK_RDP;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Check_RDP), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                rdp_command = BitConverter.ToInt32(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// PLimit is packed before NLimit, so the peer tells them apart only by position: 1 + 2 + 2
        /// + 4 + 4 = 13 bytes. Passing them in the wrong order swaps the limits on the peer's side.
        /// </summary>
        public override Int16 m124_set_soft_limit(UInt16 AxisNo, Int32 PLimit, Int32 NLimit)
        {
            UInt16 m124_Set_Soft_Limit = (UInt16)FuncCode.FN_m124_SET_SOFT_LIMIT;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Set_Soft_Limit), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(PLimit), BitConverter.GetBytes(NLimit) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Action goes out as a 2-byte Int16 after the axis number.
        /// </summary>
        public override Int16 m124_enable_soft_limit(UInt16 AxisNo, Int16 Action)
        {
            UInt16 m124_Enable_Soft_Limit = (UInt16)FuncCode.FN_m124_ENABLE_SOFT_LIMIT;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Enable_Soft_Limit), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(Action) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Needs only the axis number. There is no Action argument, unlike the enable call.
        /// </summary>
        public override Int16 m124_disable_soft_limit(UInt16 AxisNo)
        {
            UInt16 m124_Disable_Soft_Limit = (UInt16)FuncCode.FN_m124_DISABLE_SOFT_LIMIT;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Disable_Soft_Limit), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Tolerance is packed first and On_Off second, each as a 2-byte Int16, which gives an
        /// 11-byte request.
        /// </summary>
        public override Int16 m124_set_error_counter_check(UInt16 AxisNo, Int16 Tolerance, Int16 On_Off)
        {
            UInt16 m124_Set_Error_Counter_Check = (UInt16)FuncCode.FN_m124_SET_ERROR_COUNTER_CHECK;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Set_Error_Counter_Check), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(Tolerance), BitConverter.GetBytes(On_Off) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// ltc_logic is sent as a 2-byte Int16 after AxisNo.
        /// </summary>
        public override Int16 m124_set_ltc_logic(UInt16 AxisNo, Int16 ltc_logic)
        {
            UInt16 m124_Set_LTC_Logic = (UInt16)FuncCode.FN_m124_SET_LTC_LOGIC;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Set_LTC_Logic), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(ltc_logic) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// LatchNo is part of the request, as a 2-byte Int16, and selects which latched value comes
        /// back as an Int32 at offset 2.
        /// </summary>
        public override Int16 m124_get_latch_data(UInt16 AxisNo, Int16 LatchNo, ref Int32 Pos)
        {
            UInt16 m124_Get_Latch_Data = (UInt16)FuncCode.FN_m124_GET_LATCH_DATA;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Get_Latch_Data), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(LatchNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                Pos = BitConverter.ToInt32(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Three Int16 fields and one Int32 follow the axis in parameter order: 1 + 2 + 2 + 2 + 2 +
        /// 2 + 4 = 15 bytes. Data is the only 4-byte argument.
        /// </summary>
        public override Int16 m124_set_general_comparator(UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int16 CmpAction, Int32 Data)
        {
            UInt16 m124_Set_General_Comparator = (UInt16)FuncCode.FN_m124_SET_GENERAL_COMPARATOR;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Set_General_Comparator), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(CmpSrc), BitConverter.GetBytes(CmpMethod), BitConverter.GetBytes(CmpAction), BitConverter.GetBytes(Data) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Has the same layout as the general comparator but without CmpAction, so the request is
        /// 13 bytes.
        /// </summary>
        public override Int16 m124_set_trigger_comparator(UInt16 AxisNo, Int16 CmpSrc, Int16 CmpMethod, Int32 Data)
        {
            UInt16 m124_Set_Trigger_Comparator = (UInt16)FuncCode.FN_m124_SET_TRIGGER_COMPARATOR;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Set_Trigger_Comparator), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(CmpSrc), BitConverter.GetBytes(CmpMethod), BitConverter.GetBytes(Data) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// TriggerType is sent as a 2-byte Int16.
        /// </summary>
        public override Int16 m124_set_trigger_type(UInt16 AxisNo, Int16 TriggerType)
        {
            UInt16 m124_Set_Trigger_Type = (UInt16)FuncCode.FN_m124_SET_TRIGGER_TYPE;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Set_Trigger_Type), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(TriggerType) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// CompType in the request picks which comparator's data comes back. Pos is decoded as an
        /// Int32 from bytes 2 to 5.
        /// </summary>
        public override Int16 m124_check_compare_data(UInt16 AxisNo, Int16 CompType, ref Int32 Pos)
        {
            UInt16 m124_Check_Compare_Data = (UInt16)FuncCode.FN_m124_CHECK_COMPARE_DATA;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Check_Compare_Data), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(CompType) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                Pos = BitConverter.ToInt32(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The compare status comes back as a UInt16 at bytes 2 to 3. It is read unsigned, unlike
        /// the signed status in bytes 0 to 1.
        /// </summary>
        public override Int16 m124_check_compare_status(UInt16 AxisNo, ref UInt16 cmp_sts)
        {
            UInt16 m124_Check_Compare_Status = (UInt16)FuncCode.FN_m124_CHECK_COMPARE_STATUS;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Check_Compare_Status), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                cmp_sts = BitConverter.ToUInt16(oned, 2);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// ResDist, OldVel and NewVel are 4 bytes each and Time is a 4-byte IEEE 754 single from
        /// GetBytes(float): 1 + 2 + 2 + 4 + 4 + 4 + 4 = 21 bytes.
        /// </summary>
        public override Int16 m124_cmp_v_change(UInt16 AxisNo, Int32 ResDist, UInt32 OldVel, UInt32 NewVel, float Time)
        {
            UInt16 m124_CMP_V_Change = (UInt16)FuncCode.FN_m124_CMP_V_CHANGE;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_CMP_V_Change), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(ResDist), BitConverter.GetBytes(OldVel), BitConverter.GetBytes(NewVel), BitConverter.GetBytes(Time) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// conti_logic goes out as a 2-byte Int16 after the axis number.
        /// </summary>
        public override Int16 m124_set_continuous_move(UInt16 AxisNo, Int16 conti_logic)
        {
            UInt16 m124_Set_Continuous_Move = (UInt16)FuncCode.FN_m124_SET_CONTINUOUS_MOVE;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Set_Continuous_Move), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(conti_logic) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Has no output parameter. Whatever the check reports reaches the caller only through the
        /// returned Int16.
        /// </summary>
        public override Int16 m124_check_continuous_buffer(UInt16 AxisNo)
        {
            UInt16 m124_Check_Continuous_Buffer = (UInt16)FuncCode.FN_m124_CHECK_CONTINUOUS_BUFFER;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Check_Continuous_Buffer), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The buffer status is the return value itself, read from bytes 0 to 1. -9999 is therefore
        /// also a value this method can return, on a receive error.
        /// </summary>
        public override Int16 m124_get_continuous_buffer_status(UInt16 AxisNo)
        {
            UInt16 m124_Get_Continuous_Buffer_Status = (UInt16)FuncCode.FN_m124_GET_CONTINUOUS_BUFFER_STATUS;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Get_Continuous_Buffer_Status), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Sends just the function code and the axis. The reply is reduced to its status.
        /// </summary>
        public override Int16 m124_cancel_continuous_buffer(UInt16 AxisNo)
        {
            UInt16 m124_Cancel_Continuous_Buffer = (UInt16)FuncCode.FN_m124_CANCEL_CONTINUOUS_BUFFER;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Cancel_Continuous_Buffer), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Reads six values in one exchange. The reply layout is status 0-1, cmd 2-5, pos 6-9, spd
        /// 10-13, iosts 14-15, mcsts 16-17 and ersts 18-21, so a decoded reply uses 22 bytes of
        /// oned. None of the ref outputs is touched on the -9999 path.
        /// </summary>
        public override Int16 m124_get_all_status(UInt16 AxisNo, ref Int32 cmd, ref Int32 pos, ref UInt32 spd, ref UInt16 iosts, ref Int16 mcsts, ref UInt32 ersts)
        {
            UInt16 m124_Get_All_Status = (UInt16)FuncCode.FN_m124_GET_ALL_STATUS;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Get_All_Status), BitConverter.GetBytes(AxisNo) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                cmd = BitConverter.ToInt32(oned, 2);
                pos = BitConverter.ToInt32(oned, 6);
                spd = BitConverter.ToUInt32(oned, 10);
                iosts = BitConverter.ToUInt16(oned, 14);
                mcsts = BitConverter.ToInt16(oned, 16);
                // A negative mcsts is only written to the console. Decoding goes on and the value
                // is still handed back through mcsts.
                if (mcsts < 0)
                {
                    Console.WriteLine("{0}", mcsts);
                }
                // ersts is decoded after the console check. A negative mcsts therefore does not
                // stop it from being filled.
                ersts = BitConverter.ToUInt32(oned, 18);
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Data goes out as a 4-byte UInt32 after the axis number, which makes a 9-byte request.
        /// </summary>
        public override Int16 m124_write_asic_reg(UInt16 AxisNo, UInt32 Data)
        {
            UInt16 m124_Write_ASIC_Reg = (UInt16)FuncCode.FN_m124_WRITE_ASIC_REG;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(m124_Write_ASIC_Reg), BitConverter.GetBytes(AxisNo), BitConverter.GetBytes(Data) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// The request has no axis or card argument, only the function code. The input state is a
        /// single byte at oned[2], right after the status.
        /// </summary>
        public override Int16 spc2_read_local_di(ref byte data)
        {
            UInt16 spc2_read_local_di = (UInt16)FuncCode.FN_SPC2_READ_LOCAL_DI;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(spc2_read_local_di) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                data = oned[2];
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Decodes exactly like the input read: one byte at oned[2] following the Int16 status.
        /// </summary>
        public override Int16 spc2_read_local_dq(ref byte data)
        {
            UInt16 spc2_read_local_dq = (UInt16)FuncCode.FN_SPC2_READ_LOCAL_DQ;
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(spc2_read_local_dq) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                data = oned[2];
                return BitConverter.ToInt16(oned, 0);
            }
        }

        /// <summary>
        /// Writes the local output byte for the whole device. There is no channel index, so all
        /// bits are set at once.
        /// </summary>
        public override Int16 spc2_write_local_dq(byte data)
        {
            UInt16 spc2_write_local_dq = (UInt16)FuncCode.FN_SPC2_WRITE_LOCAL_DQ;
            // The byte is widened to Int16 before GetBytes, so it goes out as two bytes whose high
            // byte is always zero. On a little-endian machine, 0xA5 becomes A5 00.
            int length = twod2oned(new byte[][] { new byte[1], BitConverter.GetBytes(spc2_write_local_dq), BitConverter.GetBytes((Int16)data) });
            ClientWrite(length);
            length = ClientRead();
            if (length == 1) //接收错误
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(oned, 0);
            }
        }

        #region L114
        /// <summary>
        /// This and every other method in this region return 0 at once, with no request, no
        /// ClientWrite and no ClientRead.
        /// </summary>
        public override Int16 m114gl_initial(UInt16 SwitchCardNo)
        {
            return ((0));
        }

        /// <summary>
        /// existcards is never assigned, so the caller keeps whatever value it passed in, alongside
        /// a result of 0.
        /// </summary>
        public override Int16 m114gl_open(ref UInt16 existcards)
        {
            return ((0));
        }

        public override Int16 m114gl_close()
        {
            return ((0));
        }

        /// <summary>
        /// BaudRate is ignored. Nothing is configured, yet the result is 0.
        /// </summary>
        public override Int16 m114gl_set_ring_config(UInt16 SwitchCardNo, Byte BaudRate)
        {
            return ((0));
        }

        /// <summary>
        /// IsExist is left unchanged. A caller that relies on it must set it first.
        /// </summary>
        public override Int16 m114gl_get_switch_cardno(UInt16 SwitchCardNo, ref UInt16 IsExist)
        {
            return ((0));
        }

        public override Int16 m114gl_set_alm(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 alm_logic, UInt16 alm_mode)
        {
            return ((0));
        }

        public override Int16 m114gl_set_inp(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 inp_enable, UInt16 inp_logic)
        {
            return ((0));
        }

        public override Int16 m114gl_set_erc(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 erc_logic, UInt16 erc_on_time)
        {
            return ((0));
        }

        public override Int16 m114gl_set_erc_on(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off)
        {
            return ((0));
        }

        /// <summary>
        /// All four sd arguments are ignored and the call reports 0.
        /// </summary>
        public override Int16 m114gl_set_sd(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 enable, UInt16 sd_logic, UInt16 sd_latch, UInt16 sd_mode)
        {
            return ((0));
        }

        public override Int16 m114gl_set_el(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 el_mode)
        {
            return ((0));
        }

        public override Int16 m114gl_set_ell(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 el_logic)
        {
            return ((0));
        }

        public override Int16 m114gl_set_ltc_logic(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 ltc_logic)
        {
            return ((0));
        }

        public override Int16 m114gl_set_servo(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off)
        {
            return ((0));
        }

        public override Int16 m114gl_set_ralm(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 on_off)
        {
            return ((0));
        }

        public override Int16 m114gl_set_pls_outmode(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 pls_outmode)
        {
            return ((0));
        }

        public override Int16 m114gl_set_feedback_src(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 Src)
        {
            return ((0));
        }

        public override Int16 m114gl_set_pls_iptmode(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 pls_iptmode, UInt16 pls_logic)
        {
            return ((0));
        }

        /// <summary>
        /// None of the home parameters is stored or sent. Only the constant 0 comes back.
        /// </summary>
        public override Int16 m114gl_set_home_config(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 home_mode, UInt16 org_logic, UInt16 ez_logic, UInt16 ez_count, UInt16 erc_out)
        {
            return ((0));
        }

        /// <summary>
        /// cmd is not written. The result 0 does not mean a value was read.
        /// </summary>
        public override Int16 m114gl_get_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 cmd)
        {
            return ((0));
        }

        public override Int16 m114gl_get_rest_command(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int32 rest_command)
        {
            return ((0));
        }

        public override Int16 m114gl_set_command(UInt16 SwitchCardNo, UInt16 AxisNo, Int32 cmd)
        {
            return ((0));
        }

        /// <summary>
        /// pos stays at the caller's value. The same holds for the other ref getters in this
        /// region.
        /// </summary>
        public override Int16 m114gl_get_position(UInt16 SwitchCardNo, UInt16 AxisNo, ref double pos)
        {
            return ((0));
        }

        public override Int16 m114gl_get_target_pos(UInt16 SwitchCardNo, UInt16 AxisNo, ref double pos)
        {
            return ((0));
        }

        public override Int16 m114gl_set_position(UInt16 SwitchCardNo, UInt16 AxisNo, double pos)
        {
            return ((0));
        }

        public override Int16 m114gl_get_current_speed(UInt16 SwitchCardNo, UInt16 AxisNo, ref double speed)
        {
            return ((0));
        }

        public override Int16 m114gl_get_io_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 io_sts)
        {
            return ((0));
        }

        /// <summary>
        /// Returns 0 for any card and axis. Callers that poll this get the same answer every time.
        /// </summary>
        public override Int16 m114gl_motion_done(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            return ((0));
        }

        public override Int16 m114gl_sd_stop(UInt16 SwitchCardNo, UInt16 AxisNo, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_emg_stop(UInt16 SwitchCardNo, UInt16 AxisNo)
        {
            return ((0));
        }

        /// <summary>
        /// The move profile arguments are accepted and dropped. No motion request leaves this
        /// method.
        /// </summary>
        public override Int16 m114gl_start_tr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_ta_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_sr_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Dist, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_sa_move(UInt16 SwitchCardNo, UInt16 AxisNo, double Pos, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return ((0));
        }

        /// <summary>
        /// StrVel, MaxVel and Tacc are ignored and 0 is returned.
        /// </summary>
        public override Int16 m114gl_tv_move(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc)
        {
            return ((0));
        }

        public override Int16 m114gl_home_move(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc)
        {
            return ((0));
        }

        public override Int16 m114gl_escape_home(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc)
        {
            return ((0));
        }

        /// <summary>
        /// ORGOffset and the speed arguments are unused. The result is always 0.
        /// </summary>
        public override Int16 m114gl_home_search(UInt16 SwitchCardNo, UInt16 AxisNo, double StrVel, double MaxVel, double Tacc, double ORGOffset)
        {
            return ((0));
        }

        public override Int16 m114gl_get_error_counter(UInt16 SwitchCardNo, UInt16 AxisNo, ref Int16 error)
        {
            return ((0));
        }

        /// <summary>
        /// Returns 0 without opening anything.
        /// </summary>
        public override Int16 m114gl_open_mnet(UInt16 SwitchCardNo)
        {
            return ((0));
        }

        public override Int16 m114gl_get_start_ring_num(UInt16 CardSwitchNo, ref UInt16 RingNo)
        {
            return ((0));
        }

        /// <summary>
        /// Low and High are both left as passed in.
        /// </summary>
        public override Int16 m114gl_read_6045_reg(Int16 CardNo, UInt16 AxisNo, UInt16 CmdNo, ref UInt16 Low, ref UInt16 High)
        {
            return ((0));
        }

        public override Int16 m114gl_set_move_ratio(UInt16 CardNo, UInt16 AxisNo, double move_ratio)
        {
            return ((0));
        }

        /// <summary>
        /// AxisArray is not read, so a null or short array causes no error here.
        /// </summary>
        public override Int16 m114gl_start_tr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_ta_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_sr_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_sa_line2(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_tr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_ta_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_sr_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double DistX, double DistY, double DistZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_sa_line3(UInt16 SwitchCardNo, UInt16[] AxisArray, double PosX, double PosY, double PosZ, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return ((0));
        }

        /// <summary>
        /// Unlike the 2- and 3-axis line calls, the 4-axis forms take no AxisArray. They still
        /// return 0 without acting.
        /// </summary>
        public override Int16 m114gl_start_tr_line4(UInt16 SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_ta_line4(UInt16 SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_sr_line4(UInt16 SwitchCardNo, double DistX, double DistY, double DistZ, double DistU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_sa_line4(UInt16 SwitchCardNo, double PosX, double PosY, double PosZ, double PosU, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return ((0));
        }

        /// <summary>
        /// Does no arithmetic. Cx, Cy and Dir stay at the caller's values while 0 is returned.
        /// </summary>
        public override Int16 m114gl_get_arc_data_from_3points(double x0, double y0, double x1, double y1, double x2, double y2, ref double Cx, ref double Cy, ref UInt16 Dir)
        {
            return ((0));
        }

        /// <summary>
        /// Radius and DIR are ignored. Cx and Cy are not computed.
        /// </summary>
        public override Int16 m114gl_arc_get_center(double Sx, double Sy, double Ex, double Ey, double Radius, UInt16 DIR, ref double Cx, ref double Cy)
        {
            return ((0));
        }

        /// <summary>
        /// The arc offsets, direction and profile are all ignored, and AxisArray is not read.
        /// </summary>
        public override Int16 m114gl_start_tr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_ta_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_sr_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double OffsetCx, double OffsetCy, double OffsetEx, double OffsetEy, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return ((0));
        }

        public override Int16 m114gl_start_sa_arc2(UInt16 SwitchCardNo, UInt16[] AxisArray, double Cx, double Cy, double Ex, double Ey, Int16 DIR, double StrVel, double MaxVel, double Tacc, double Tdec, double SVacc, double SVdec)
        {
            return ((0));
        }

        /// <summary>
        /// Data is a double here, where the M124 version sends an Int32. Neither form reaches the
        /// network from this region.
        /// </summary>
        public override Int16 m114gl_set_general_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CmpSrc, UInt16 CmpMethod, UInt16 CmpAction, double Data)
        {
            return ((0));
        }

        public override Int16 m114gl_set_trigger_comparator(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CmpSrc, UInt16 CmpMethod, double Data)
        {
            return ((0));
        }

        public override Int16 m114gl_set_trigger_type(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 TriggerType)
        {
            return ((0));
        }

        /// <summary>
        /// Pos is left unchanged and the result is 0.
        /// </summary>
        public override Int16 m114gl_check_compare_data(UInt16 SwitchCardNo, UInt16 AxisNo, UInt16 CompType, ref double Pos)
        {
            return ((0));
        }

        public override Int16 m114gl_check_compare_status(UInt16 SwitchCardNo, UInt16 AxisNo, ref UInt16 cmp_sts)
        {
            return ((0));
        }

        /// <summary>
        /// Start, Interval and TriggerNum are not checked or stored.
        /// </summary>
        public override Int16 m114gl_set_auto_trigger_comparator(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 AxisCounterNo, UInt16 DIR, Int32 Start, UInt16 Interval, UInt32 TriggerNum)
        {
            return ((0));
        }

        public override Int16 m114gl_start_auto_trigger(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 On_Off)
        {
            return ((0));
        }

        public override Int16 m114gl_set_auto_compare_counter(UInt16 SwitchCardNo, UInt16 CompareNo, Int32 SetValue)
        {
            return ((0));
        }

        public override Int16 m114gl_set_trigger_pulsewidth(UInt16 SwitchCardNo, UInt16 CompareNo, UInt16 PulseWidth)
        {
            return ((0));
        }

        public override Int16 m114gl_set_axis_counter_param(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 CntMode, UInt16 CntDir)
        {
            return ((0));
        }

        public override Int16 m114gl_set_axis_counter(UInt16 SwitchCardNo, UInt16 AxisCounterNo, UInt16 CntMode, UInt16 CntDir, Int32 SetValue)
        {
            return ((0));
        }

        /// <summary>
        /// SetValue is a ref output that is never written.
        /// </summary>
        public override Int16 m114gl_get_axis_counter(UInt16 SwitchCardNo, UInt16 AxisCounterNo, ref Int32 SetValue)
        {
            return ((0));
        }

        /// <summary>
        /// Returns 0 whatever ChannelNo and on_off are.
        /// </summary>
        public override Int16 m114gl_axis_output(UInt16 SwitchCardNo, UInt16 ChannelNo, UInt16 on_off)
        {
            return ((0));
        }
        #endregion

        #region l122
        /// <summary>
        /// This method and the next sixteen in this region return 0 with no I/O. existcards keeps
        /// the caller's value.
        /// </summary>
        public override Int16 _l122_dsf_open(ref Int16 existcards)
        {
            return ((0));
        }

        public override Int16 _l122_dsf_close(UInt16 CardSwitchNo)
        {
            return ((0));
        }

        /// <summary>
        /// RingOfCard and BaudRate are ignored.
        /// </summary>
        public override Int16 _l122_dsf_set_ring_config(UInt16 CardSwitchNo, UInt16 RingOfCard, UInt16 BaudRate)
        {
            return ((0));
        }

        public override Int16 _l122_dsf_get_start_ring_num(UInt16 CardSwitchNo, ref UInt16 RingNo)
        {
            return ((0));
        }

        public override Int16 _l122_dsf_get_switch_card_num(UInt16 CardNo, ref UInt16 CardSwitchNo)
        {
            return ((0));
        }

        /// <summary>
        /// CardType is not assigned.
        /// </summary>
        public override Int16 _l122_dsf_get_card_type(UInt16 CardNo, ref Byte CardType)
        {
            return ((0));
        }

        public override Int16 _l122_dsf_get_cpld_version(UInt16 SwitchCardNo, ref UInt16 Val)
        {
            return ((0));
        }

        /// <summary>
        /// data is left as passed in. The write and read-back of local outputs below likewise do
        /// nothing.
        /// </summary>
        public override Int16 _l122_dsf_read_local_input(UInt16 CardSwitchNo, ref Byte data)
        {
            return ((0));
        }

        public override Int16 _l122_dsf_write_local_output(UInt16 CardSwitchNo, Byte data)
        {
            return ((0));
        }

        public override Int16 _l122_dsf_read_local_output(UInt16 CardSwitchNo, ref Byte data)
        {
            return ((0));
        }

        /// <summary>
        /// CardVer stays at the caller's value.
        /// </summary>
        public override Int16 _l122_dsf_get_firmware_version(UInt16 CardSwitchNo, ref UInt16 CardVer)
        {
            return ((0));
        }

        public override Int16 _l122_dsf_get_security_data(UInt16 CardSwitchNo, ref byte sn_data)
        {
            return ((0));
        }

        /// <summary>
        /// The SecureId array is neither read nor filled. Its contents after the call are what the
        /// caller put there.
        /// </summary>
        public override Int16 _l122_dsf_get_secure_id(UInt16 CardSwitchNo, byte[] SecureId)
        {
            return ((0));
        }

        /// <summary>
        /// Validity is never set, so a caller cannot tell from it whether the key matched. Only the
        /// constant 0 comes back.
        /// </summary>
        public override Int16 _l122_dsf_check_aes_key(UInt16 SwitchCardNo, byte[] SI_Key, byte[] AES_Key, ref byte Validity)
        {
            return ((0));
        }

        /// <summary>
        /// AES_Key is not written. Nothing is derived from SI_Key or SecureID.
        /// </summary>
        public override Int16 _l122_dsf_gen_aes_key(UInt16 SwitchCardNo, byte[] SI_Key, byte[] SecureID, byte[] AES_Key)
        {
            return ((0));
        }

        /// <summary>
        /// Value stays unchanged for any Offset.
        /// </summary>
        public override Int16 _l122_dsf_fram_read_word(UInt16 CardSwitchNo, UInt32 Offset, ref UInt16 Value)
        {
            return ((0));
        }

        /// <summary>
        /// Offset and Value are ignored and nothing is stored.
        /// </summary>
        public override Int16 _l122_dsf_fram_write_word(UInt16 CardSwitchNo, UInt32 Offset, UInt16 Value)
        {
            return ((0));
        }

        /// <summary>
        /// From here to the end of the region every method returns -1 instead of 0. A caller that
        /// tests for 0 sees each of these calls as failed.
        /// </summary>
        public override Int16 _l122_dsf_set_encoder_mode(UInt16 SwitchCardNo, UInt16 EncNo, UInt16 Mode)
        {
            return ((-1));
        }

        /// <summary>
        /// EncPos is left unchanged alongside the -1 result.
        /// </summary>
        public override Int16 _l122_dsf_get_encoder(UInt16 SwitchCardNo, UInt16 EncNo, ref Int32 EncPos)
        {
            return ((-1));
        }

        public override Int16 _l122_dsf_set_encoder(UInt16 SwitchCardNo, UInt16 EncNo, Int32 EncPos)
        {
            return ((-1));
        }

        public override Int16 _l122_dsf_set_auto_compare_source(UInt16 SwitchCardNo, UInt16 CmpNo, UInt16 SrcEncNo)
        {
            return ((-1));
        }

        /// <summary>
        /// Count is not assigned.
        /// </summary>
        public override Int16 _l122_dsf_get_auto_compare_count(UInt16 SwitchCardNo, UInt16 CmpNo, ref UInt32 Count)
        {
            return ((-1));
        }

        /// <summary>
        /// OnOff stays at the caller's value.
        /// </summary>
        public override Int16 _l122_dsf_get_auto_compare_status(UInt16 SwitchCardNo, UInt16 CmpNo, ref UInt16 OnOff)
        {
            return ((-1));
        }

        public override Int16 _l122_dsf_set_auto_compare_trigger(UInt16 SwitchCardNo, UInt16 CmpNo, UInt16 Level, UInt16 Width)
        {
            return ((-1));
        }

        /// <summary>
        /// StrPos, Interval and TrgCnt are ignored.
        /// </summary>
        public override Int16 _l122_dsf_set_auto_compare_function(UInt16 SwitchCardNo, UInt16 CmpNo, Byte Dir, Int32 StrPos, Int32 Interval, UInt32 TrgCnt)
        {
            return ((-1));
        }
        
        /// <summary>
        /// Table is not read, so Size is never compared with its length.
        /// </summary>
        public override Int16 _l122_dsf_set_auto_compare_table(UInt16 SwitchCardNo, UInt16 CmpNo, Byte Dir, UInt16 Size, Int32[] Table)
        {
            return ((-1));
        }

        /// <summary>
        /// Returns -1 for both values of OnOff.
        /// </summary>
        public override Int16 _l122_dsf_start_auto_compare(UInt16 SwitchCardNo, UInt16 CmpNo, UInt16 OnOff)
        {
            return ((-1));
        }
        #endregion

    }
}
