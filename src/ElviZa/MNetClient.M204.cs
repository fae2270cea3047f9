/*
 * Forwards M204 axis commands over a network stream as request and reply exchanges, with one
 * method per remote function. Each method packs a one-byte leading element, its own function
 * number and its arguments into a jagged byte array with BitConverter. It passes that array to
 * twod2oned and hands the integer it returns to ClientWrite. It then calls ClientRead, and a
 * result of 1 makes the method return -9999 without touching any ref or array output. Otherwise
 * the reply is read from the static oned buffer, which every instance shares: a 16-bit status at
 * offset 0 is returned, and any output values are read from offset 2 onward.
 */
using System;
using System.Text;

namespace ElviZa
{
    public partial class MNetClient : IMNet
    {
        /// <summary>
        /// Only stores the caller's stream in the stream field. Nothing is opened, read or written
        /// here, so the stream reaches this object in whatever state the caller left it.
        /// </summary>
        public MNetClient(ref System.Net.Sockets.NetworkStream s)
        {
            stream = s;
        }

        /// <summary>
        /// Sends function 493 with the ring, slave and axis numbers and returns the remote status.
        /// The five segments hold 1 + 2 + 2 + 2 + 2 = 9 bytes, since each ushort gives two bytes.
        /// </summary>
        public override short mnet_m204_emg_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            // Only this number differs from the requests built by mnet_m204_imd_stop and
            // mnet_m204_reset_command. Every other segment has the same type and order in all
            // three.
            ushort funID = 493;
            int n;
            // BitConverter.GetBytes writes each value in the host's byte order, and the segments
            // follow the parameter order. Reordering these entries changes the request layout even
            // when the same values are passed.
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            // ClientWrite receives only the integer returned by twod2oned. The request array
            // itself is not passed any further by this method.
            n = twod2oned(data);
            ClientWrite(n);

            // n is reused here for ClientRead's result. The value from twod2oned is no longer
            // needed once ClientWrite has been called.
            n = ClientRead();
            // 1 is the only result treated as failure. Any other value, including 0, falls through
            // to decoding the reply from oned.
            if (n == 1)
            {
                // -9999 is a fixed local value that does not come from the reply. Callers can use
                // it to tell a failed exchange apart from a status the remote side sent back.
                return -9999;
            }
            else
            {
                // The status is the first two bytes of oned, read as a signed 16-bit value in host
                // byte order.
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Uses the same request layout and reply handling as mnet_m204_emg_stop and differs only
        /// in function number 584.
        /// </summary>
        public override short mnet_m204_imd_stop(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            ushort funID = 584;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Sends function 494 for one axis. On success the reply carries the status in bytes 0–1
        /// and McSts in bytes 2–3.
        /// </summary>
        public override short mnet_m204_motion_done(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort McSts)
        {
            ushort funID = 494;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                // McSts is assigned only on this branch, so after a -9999 return the caller's
                // variable keeps whatever it held before the call.
                McSts = BitConverter.ToUInt16(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Sends five homing settings after the addressing fields. With nine ushort fields the
        /// segments total 1 + 9 × 2 = 19 bytes.
        /// </summary>
        public override short mnet_m204_set_home_config(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort home_mode, ushort org_logic, ushort ez_logic, ushort ez_count, ushort erc_out)
        {
            ushort funID = 495;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(home_mode),
                BitConverter.GetBytes(org_logic),
                BitConverter.GetBytes(ez_logic),
                BitConverter.GetBytes(ez_count),
                BitConverter.GetBytes(erc_out)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Three doubles follow the ushort fields, and BitConverter gives each one 8 bytes. The
        /// segments therefore total 1 + 4 × 2 + 3 × 8 = 33 bytes.
        /// </summary>
        public override short mnet_m204_start_home_move(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc)
        {
            ushort funID = 496;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Has the same argument types, order and sizes as mnet_m204_start_home_move. Only the
        /// function number, 563, differs.
        /// </summary>
        public override short mnet_m204_escape_home(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc)
        {
            ushort funID = 563;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Adds ORGOffset as a fourth double after Tacc, which makes 1 + 4 × 2 + 4 × 8 = 41 bytes
        /// of segments.
        /// </summary>
        public override short mnet_m204_home_search(ushort RingNo, ushort SlaveIP, ushort AxisNo, double StrVel, double MaxVel, double Tacc, double ORGOffset)
        {
            ushort funID = 564;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(StrVel),
                BitConverter.GetBytes(MaxVel),
                BitConverter.GetBytes(Tacc),
                BitConverter.GetBytes(ORGOffset)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Reads a 32-bit signed value into cmd from bytes 2–5 of the reply, after the status in
        /// bytes 0–1.
        /// </summary>
        public override short mnet_m204_get_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int cmd)
        {
            ushort funID = 497;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                // ToInt32 at offset 2 needs at least six bytes in oned. The value keeps its sign,
                // so negative counts come back as negative ints.
                cmd = BitConverter.ToInt32(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Has the same exchange shape as mnet_m204_get_command but uses function 498, and fills
        /// pos from bytes 2–5.
        /// </summary>
        public override short mnet_m204_get_position(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int pos)
        {
            ushort funID = 498;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                pos = BitConverter.ToInt32(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// speed is decoded as an 8-byte double starting at offset 2, so the reply must hold at
        /// least 10 bytes.
        /// </summary>
        public override short mnet_m204_get_current_speed(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref double speed)
        {
            ushort funID = 499;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                speed = BitConverter.ToDouble(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// cmd is sent as a 4-byte int, giving 1 + 4 × 2 + 4 = 13 bytes of segments. The method
        /// returns only the status and has no output.
        /// </summary>
        public override short mnet_m204_set_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, int cmd)
        {
            ushort funID = 509;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(cmd)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Mirrors mnet_m204_set_command with function 510, placing pos as a 4-byte int after
        /// AxisNo.
        /// </summary>
        public override short mnet_m204_set_position(ushort RingNo, ushort SlaveIP, ushort AxisNo, int pos)
        {
            ushort funID = 510;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(pos)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Carries no value besides the addressing fields. Function number 500 alone separates this
        /// request from mnet_m204_reset_position, which uses 501.
        /// </summary>
        public override short mnet_m204_reset_command(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            ushort funID = 500;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        public override short mnet_m204_reset_position(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            ushort funID = 501;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// error is read as a signed 16-bit value at offset 2, so it is two bytes wide, the same as
        /// the status before it.
        /// </summary>
        public override short mnet_m204_get_error_counter(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref short error)
        {
            ushort funID = 536;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                error = BitConverter.ToInt16(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Takes no output, and its request matches mnet_m204_get_error_counter except for function
        /// 537.
        /// </summary>
        public override short mnet_m204_reset_error_counter(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            ushort funID = 537;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Ratio is sent as an 8-byte double, so fractional ratios leave this method without
        /// rounding to an integer type.
        /// </summary>
        public override short mnet_m204_set_move_ratio(ushort RingNo, ushort SlaveIP, ushort AxisNo, double Ratio)
        {
            ushort funID = 538;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(Ratio)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Src is a 2-byte ushort placed before the 8-byte Data. Five ushorts plus the leading byte
        /// and the double give 1 + 5 × 2 + 8 = 19 bytes.
        /// </summary>
        public override short mnet_m204_set_ring_count(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort Src, double Data)
        {
            ushort funID = 539;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(Src),
                BitConverter.GetBytes(Data)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Src and OnOff are both ushorts, so this request is 1 + 6 × 2 = 13 bytes. Src sits at the
        /// same position as in mnet_m204_set_ring_count.
        /// </summary>
        public override short mnet_m204_enable_ring_count(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort Src, ushort OnOff)
        {
            ushort funID = 540;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(Src),
                BitConverter.GetBytes(OnOff)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// rest_command is read from bytes 2–5 like the other int getters, and a failed exchange
        /// leaves it unchanged.
        /// </summary>
        public override short mnet_m204_get_rest_command(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int rest_command)
        {
            ushort funID = 541;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                rest_command = BitConverter.ToInt32(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// NewPos is a double here, while mnet_m204_get_position returns an int. No integer
        /// rounding happens on this side before the value is sent.
        /// </summary>
        public override short mnet_m204_p_change(ushort RingNo, ushort SlaveIP, ushort AxisNo, double NewPos)
        {
            ushort funID = 542;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(NewPos)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Uses the same layout as mnet_m204_p_change with function 543, carrying NewDist as its
        /// 8-byte double.
        /// </summary>
        public override short mnet_m204_d_change(ushort RingNo, ushort SlaveIP, ushort AxisNo, double NewDist)
        {
            ushort funID = 543;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(NewDist)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// The three comparator selectors are signed shorts of two bytes each, followed by an
        /// 8-byte Data. That gives 1 + 4 × 2 + 3 × 2 + 8 = 23 bytes.
        /// </summary>
        public override short mnet_m204_set_general_comparator(ushort RingNo, ushort SlaveIP, ushort AxisNo, short CmpSrc, short CmpMethod, short CmpAction, double Data)
        {
            ushort funID = 544;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(CmpSrc),
                BitConverter.GetBytes(CmpMethod),
                BitConverter.GetBytes(CmpAction),
                BitConverter.GetBytes(Data)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Works like mnet_m204_set_general_comparator without CmpAction. Data therefore starts two
        /// bytes earlier, and the segments total 21 bytes.
        /// </summary>
        public override short mnet_m204_set_trigger_comparator(ushort RingNo, ushort SlaveIP, ushort AxisNo, short CmpSrc, short CmpMethod, double Data)
        {
            ushort funID = 545;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(CmpSrc),
                BitConverter.GetBytes(CmpMethod),
                BitConverter.GetBytes(Data)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// TriggerType is sent as a two-byte short, so it is limited to −32768 through 32767. It is
        /// the only field after AxisNo.
        /// </summary>
        public override short mnet_m204_set_trigger_type(ushort RingNo, ushort SlaveIP, ushort AxisNo, short TriggerType)
        {
            ushort funID = 546;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(TriggerType)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// PLimit goes before NLimit, each as a 4-byte int. Nothing here compares the two, so they
        /// are sent exactly in the order the caller passes them.
        /// </summary>
        public override short mnet_m204_set_soft_limit(ushort RingNo, ushort SlaveIP, ushort AxisNo, int PLimit, int NLimit)
        {
            ushort funID = 547;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(PLimit),
                BitConverter.GetBytes(NLimit)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Action is a short sent after AxisNo. Apart from it and the function number, the request
        /// is identical to mnet_m204_disable_soft_limit.
        /// </summary>
        public override short mnet_m204_enable_soft_limit(ushort RingNo, ushort SlaveIP, ushort AxisNo, short Action)
        {
            ushort funID = 548;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(Action)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        public override short mnet_m204_disable_soft_limit(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            ushort funID = 549;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// CmpType is sent as a short. The reply's Pos is an 8-byte double at offset 2, so it needs
        /// at least 10 bytes of reply.
        /// </summary>
        public override short mnet_m204_check_compare_data(ushort RingNo, ushort SlaveIP, ushort AxisNo, short CmpType, ref double Pos)
        {
            ushort funID = 550;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(CmpType)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                Pos = BitConverter.ToDouble(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// EncPos comes back as an int from bytes 2–5, the same width that
        /// mnet_m204_set_auto_compare_encoder sends.
        /// </summary>
        public override short mnet_m204_get_auto_compare_encoder(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int EncPos)
        {
            ushort funID = 551;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                EncPos = BitConverter.ToInt32(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        public override short mnet_m204_set_auto_compare_encoder(ushort RingNo, ushort SlaveIP, ushort AxisNo, int EncPos)
        {
            ushort funID = 552;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(EncPos)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Count is an unsigned 16-bit value read from bytes 2–3, so it ranges from 0 to 65535.
        /// </summary>
        public override short mnet_m204_get_auto_compare_count(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort Count)
        {
            ushort funID = 553;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                Count = BitConverter.ToUInt16(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// OnOff is read as a ushort from bytes 2–3. The method does not reduce it to a bool, so
        /// any nonzero value is passed on unchanged.
        /// </summary>
        public override short mnet_m204_get_auto_compare_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort OnOff)
        {
            ushort funID = 554;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                OnOff = BitConverter.ToUInt16(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Level and Width are both two-byte ushorts, giving 1 + 6 × 2 = 13 bytes of segments.
        /// </summary>
        public override short mnet_m204_set_auto_compare_trigger(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort Level, ushort Width)
        {
            ushort funID = 555;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(Level),
                BitConverter.GetBytes(Width)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Dir is placed as a single raw byte rather than through BitConverter, so StrPos starts
        /// one byte after AxisNo. The segments total 1 + 4 × 2 + 1 + 4 + 4 + 2 = 20 bytes.
        /// </summary>
        public override short mnet_m204_set_auto_compare_function(ushort RingNo, ushort SlaveIP, ushort AxisNo, byte Dir, int StrPos, int Interval, ushort TrgCnt)
        {
            ushort funID = 556;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                new byte[]{Dir},
                BitConverter.GetBytes(StrPos),
                BitConverter.GetBytes(Interval),
                BitConverter.GetBytes(TrgCnt)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Sends Dir and Size but not the contents of Table. On success it copies Size ints from
        /// the reply into Table.
        /// </summary>
        public override short mnet_m204_set_auto_compare_table(ushort RingNo, ushort SlaveIP, ushort AxisNo, byte Dir, ushort Size, int[] Table)
        {
            ushort funID = 557;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                new byte[]{Dir},
                BitConverter.GetBytes(Size)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                // Entry i is read at offset 2 + 4 × i; for example, Size 3 reads offsets 2, 6 and
                // 10. Table must hold at least Size elements and oned at least 2 + 4 × Size bytes,
                // or an exception is thrown before the status is returned.
                for (int i = 0; i < Size; i++)
                {
                    Table[i] = BitConverter.ToInt32(MNetClient.oned, 2 + 4 * i);
                }
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// OnOff is sent as a ushort, and like the other setters the method returns only the
        /// status.
        /// </summary>
        public override short mnet_m204_start_auto_compare(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort OnOff)
        {
            ushort funID = 558;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(OnOff)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Only the addressing fields go out with function 559, and there is nothing to decode
        /// beyond the status.
        /// </summary>
        public override short mnet_m204_force_trigger_output(ushort RingNo, ushort SlaveIP, ushort AxisNo)
        {
            ushort funID = 559;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// LatchNo is a short sent after AxisNo, and the latched value comes back as an int at
        /// offset 2.
        /// </summary>
        public override short mnet_m204_get_latch_data(ushort RingNo, ushort SlaveIP, ushort AxisNo, short LatchNo, ref int Pos)
        {
            ushort funID = 560;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(LatchNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                Pos = BitConverter.ToInt32(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// IsFull is a ushort read from bytes 2–3 and is passed on without conversion to bool.
        /// </summary>
        public override short mnet_m204_check_continuous_buffer(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref ushort IsFull)
        {
            ushort funID = 561;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                IsFull = BitConverter.ToUInt16(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Reg is sent as a ushort, and Data comes back as an unsigned 32-bit value from bytes 2–5.
        /// </summary>
        public override short mnet_m204_read_asic_reg(ushort RingNo, ushort SlaveIP, ushort AxisNo, ushort Reg, ref uint Data)
        {
            ushort funID = 502;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(Reg)                
            };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                Data = BitConverter.ToUInt32(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Reads six values from one reply, packed back to back after the status, so the reply must
        /// hold at least 26 bytes.
        /// </summary>
        public override short mnet_m204_get_all_status(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int cmd, ref int pos, ref double spd, ref ushort iosts, ref ushort mcsts, ref uint ersts)
        {
            ushort funID = 503;
            int n;
            byte[][] data = new byte[][]{new byte[1],
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                // A failed exchange returns here before any of the six outputs is assigned.
                return -9999;
            }
            else
            {
                // The offsets follow from the field widths: cmd 2–5, pos 6–9, spd 10–17, iosts
                // 18–19, mcsts 20–21 and ersts 22–25. Changing any field's type shifts every later
                // offset.
                cmd = BitConverter.ToInt32(MNetClient.oned, 2);
                pos = BitConverter.ToInt32(MNetClient.oned, 6);
                spd = BitConverter.ToDouble(MNetClient.oned, 10);
                iosts = BitConverter.ToUInt16(MNetClient.oned, 18);
                mcsts = BitConverter.ToUInt16(MNetClient.oned, 20);
                ersts = BitConverter.ToUInt32(MNetClient.oned, 22);
                // The outputs are assigned before the status is read. If a short reply makes a
                // later read throw, some ref values may already be updated while others are not.
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Omits AxisNo and gets values for four axes in one exchange, so the request is 1 + 3 × 2
        /// = 7 bytes and cmd must have at least four elements.
        /// </summary>
        public override short mnet_m204_get_command_all(ushort RingNo, ushort SlaveIP, int[] cmd)
        {
            ushort funID = 504;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP)
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                // The count 4 is fixed rather than taken from cmd.Length. Entry i sits at 2 + 4 ×
                // i, so offsets 2, 6, 10 and 14 are read, which needs 18 bytes in oned.
                for (int i = 0; i < 4; i++)
                {
                    cmd[i] = BitConverter.ToInt32(MNetClient.oned, 2 + 4 * i);
                }
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Uses the same four-entry layout as mnet_m204_get_command_all with function 505, and pos
        /// needs at least four elements.
        /// </summary>
        public override short mnet_m204_get_position_all(ushort RingNo, ushort SlaveIP, int[] pos)
        {
            ushort funID = 505;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP)
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                for (int i = 0; i < 4; i++)
                {
                    pos[i] = BitConverter.ToInt32(MNetClient.oned, 2 + 4 * i);
                }
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Doubles are 8 bytes wide, so entries here are spaced 8 bytes apart rather than the 4
        /// used by the int arrays.
        /// </summary>
        public override short mnet_m204_get_current_speed_all(ushort RingNo, ushort SlaveIP, double[] speed)
        {
            ushort funID = 506;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP)
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                // The entries sit at offsets 2, 10, 18 and 26, so oned must hold at least 34 bytes
                // and speed at least four elements.
                for (int i = 0; i < 4; i++)
                {
                    speed[i] = BitConverter.ToDouble(MNetClient.oned, 2 + 8 * i);
                }
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Uses function 508, while mnet_m204_get_io_status_all uses 507. Both read four ushorts
        /// spaced two bytes apart.
        /// </summary>
        public override short mnet_m204_motion_done_all(ushort RingNo, ushort SlaveIP, ushort[] McSts)
        {
            ushort funID = 508;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP)
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                // Offsets 2, 4, 6 and 8 hold the four 16-bit entries, which needs 10 bytes of
                // reply and a McSts of at least four elements.
                for (int i = 0; i < 4; i++)
                {
                    McSts[i] = BitConverter.ToUInt16(MNetClient.oned, 2 + 2 * i);
                }
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Decodes the reply the same way as mnet_m204_motion_done_all, filling io_sts from offsets
        /// 2, 4, 6 and 8; only the function number differs.
        /// </summary>
        public override short mnet_m204_get_io_status_all(ushort RingNo, ushort SlaveIP, ushort[] io_sts)
        {
            ushort funID = 507;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP)
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                for (int i = 0; i < 4; i++)
                {
                    io_sts[i] = BitConverter.ToUInt16(MNetClient.oned, 2 + 2 * i);
                }
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Pos is read as an int at offset 2, matching the 4-byte int that mnet_m204_set_target_pos
        /// sends.
        /// </summary>
        public override short mnet_m204_get_target_pos(ushort RingNo, ushort SlaveIP, ushort AxisNo, ref int Pos)
        {
            ushort funID = 522;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                Pos = BitConverter.ToInt32(MNetClient.oned, 2);
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }
        }

        /// <summary>
        /// Sends Pos as a 4-byte int after AxisNo, making 13 bytes of segments in all, and returns
        /// only the status.
        /// </summary>
        public override short mnet_m204_set_target_pos(ushort RingNo, ushort SlaveIP, ushort AxisNo, int Pos)
        {
            ushort funID = 523;
            int n;
            byte[][] data = new byte[][]{new byte[1], 
                BitConverter.GetBytes(funID), 
                BitConverter.GetBytes(RingNo),                
                BitConverter.GetBytes(SlaveIP),
                BitConverter.GetBytes(AxisNo),
                BitConverter.GetBytes(Pos)                
                };

            n = twod2oned(data);
            ClientWrite(n);

            n = ClientRead();
            if (n == 1)
            {
                return -9999;
            }
            else
            {
                return BitConverter.ToInt16(MNetClient.oned, 0);
            }           
        }

        public event UnlinkEvtHandler evtUnlink;
    }
}
