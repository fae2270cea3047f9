/*
 * Digital I/O slave that keeps a local shadow byte for each port, up to 12 ports. Each constructor
 * splits its 32-bit mask or masks into mMask, low byte first, and seeds the shadow with one input
 * read per port. SetPort, SetBit and ToggleBit change the shadow and then write that whole port
 * byte. Bit writes therefore build on the last value read or written, not on a fresh read. GetPort
 * refreshes the shadow only when the device read returns a non-negative value.
 */
using System;
using ElviZa;
namespace Motionnet
{
    public class DIO : SLAVE
    {
        /// <summary>
        /// Status of the last ToggleBit, GetAll or SetAll call.
        /// </summary>
        private Int16 ret;
        ushort m_Cnt;
      
        public eSlaveType stype;


        [System.ComponentModel.Browsable(false)]
        public UInt16 Count
        {
            get { return m_Cnt; }
        }
        [System.ComponentModel.Browsable(true)]
        public override bitorder BitOrder
        {
            get { m_bitorder = (bitorder) MainForm.flag_DIODirectory;
                  return m_bitorder; }
            set { MainForm.flag_DIODirectory = System.Convert.ToByte(value);
                  m_bitorder = value; }
        }

        /// <summary>
        /// Mask bytes, low byte first. For example, Mask 0x12345678 gives mMask[0]=0x78, [1]=0x56,
        /// [2]=0x34 and [3]=0x12. The three-mask constructor puts Mask1 in bytes 0 to 3, Mask2 in 4
        /// to 7 and Mask3 in 8 to 11.
        /// </summary>
        public byte[] mMask = new byte[12];
        /// <summary>
        /// Shadow of each port's byte. Any port number of 12 or above throws
        /// IndexOutOfRangeException.
        /// </summary>
        byte[] m_Port = new byte[12];

        public DIO(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type, ushort Count, uint Mask)
            : base(m, no, r, ip, type)
        {
            stype = type;
            m_Cnt = Count;
            mMask[0] = (byte)(Mask & 0xFF);
            mMask[1] = (byte)((Mask & 0xFF00) >> 8);
            mMask[2] = (byte)((Mask & 0xFF0000) >> 16);
            mMask[3] = (byte)((Mask & 0xFF000000) >> 24);
            //Initial the I/O Port
            for (int i=0; i < Count/8; i++)
            {
                Int16 v = m_MNet.mnet_io_input(r, ip, (byte)(i));
                if (v >= 0)
                    m_Port[i] = (byte)v;
            }
        }

        public DIO(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type, ushort Count,uint Mask3, uint Mask2, uint Mask1)
            : base(m, no, r, ip, type)
        {
            stype = type;
            m_Cnt = Count;
            mMask[0] = (byte)(Mask1 & 0xFF);
            mMask[1] = (byte)((Mask1 & 0xFF00) >> 8);
            mMask[2] = (byte)((Mask1 & 0xFF0000) >> 16);
            mMask[3] = (byte)((Mask1 & 0xFF000000) >> 24);
            mMask[4] = (byte)(Mask2 & 0xFF);
            mMask[5] = (byte)((Mask2 & 0xFF00) >> 8);
            mMask[6] = (byte)((Mask2 & 0xFF0000) >> 16);
            mMask[7] = (byte)((Mask2 & 0xFF000000) >> 24);
            mMask[8] = (byte)(Mask3 & 0xFF);
            mMask[9] = (byte)((Mask3 & 0xFF00) >> 8);
            mMask[10] = (byte)((Mask3 & 0xFF0000) >> 16);
            mMask[11] = (byte)((Mask3 & 0xFF000000) >> 24);
            //Initial the I/O Port
            for (int i = 0; i < Count / 8; i++)
            {
                Int16 v = m_MNet.mnet_io_input(r, ip, (byte)(i));
                if (v >= 0)
                    m_Port[i] = (byte)v;
            }
        }

        /// <summary>
        /// Returns the previous shadow byte when the device read fails.
        /// </summary>
        public byte GetPort(byte PortNo)
        {
            //Update port value from the device
            Int16 ret = m_MNet.mnet_io_input(m_Ring, m_IP, PortNo);
            if (ret >= 0)
            {
                m_Port[PortNo] = (byte)ret;
            }
            return m_Port[PortNo];
        }

        /// <summary>
        /// The shadow is updated even when the write fails, because the output call's result is
        /// ignored.
        /// </summary>
        public void SetPort(byte PortNo, byte Val)
        {
            //Update port value from the input value
            m_Port[PortNo] = Val;
            //Update the port value to device
            m_MNet.mnet_io_output(m_Ring, m_IP, PortNo, m_Port[PortNo]);
        }

        public void SetBit(byte PortNo, byte BitNo, byte OnOff)
        {
            // A value of 1 sets the bit and any other value clears it. BitNo must be 0 to 7; for
            // example, BitNo 3 uses the mask 0x08.
            if (OnOff == 1)
                m_Port[PortNo] |= (byte)(0x01 << BitNo);
            else
                m_Port[PortNo] &= (byte)(~(0x01 << BitNo));

            m_MNet.mnet_io_output(m_Ring, m_IP, PortNo, m_Port[PortNo]);
        }

        public void SetBit(byte BitNo, byte OnOff)
        {
            byte PortNo;

            // Flat bit numbering: BitNo 13 selects port 1 and the mask 0x01 << 5 = 0x20.
            PortNo = (byte)(BitNo / 8);
            if (OnOff == 1)
                m_Port[PortNo] |= (byte)(0x01 << BitNo%8);
            else
                m_Port[PortNo] &= (byte)(~(0x01 << BitNo%8));

            m_MNet.mnet_io_output(m_Ring, m_IP, PortNo, m_Port[PortNo]);
        }

        public void ToggleBit(byte PortNo, byte BitNo)
        {
            // XOR flips only the chosen bit of the shadow byte, and the whole byte is then
            // written.
            m_Port[PortNo] ^= (byte)(0x01 << BitNo);

            ret = (Int16)m_MNet.mnet_io_output(m_Ring, m_IP, PortNo, m_Port[PortNo]);
        }

        public void ToggleBit(byte BitNo)
        {
            byte PortNo;

            PortNo = (byte)(BitNo / 8);
            m_Port[PortNo] ^= (byte)(0x01 << BitNo%8);

            m_MNet.mnet_io_output(m_Ring, m_IP, PortNo, m_Port[PortNo]);
        }

        /// <summary>
        /// Fills the caller's array directly and leaves the shadow unchanged, so later bit writes
        /// still start from the old shadow bytes.
        /// </summary>
        public Int16 GetAll(ref byte[] Value)
        {
            ret = (Int16)m_MNet.mnet_io_input_all_ex(m_Ring, m_IP, Value);
            return ret;
        }

        /// <summary>
        /// Writes all ports without updating the shadow, so a later SetBit or ToggleBit writes back
        /// the older shadow byte of its port.
        /// </summary>
        public Int16 SetAll(byte[] Value)
        {
            ret = (Int16)m_MNet.mnet_io_output_all(m_Ring, m_IP, Value);
            return ret;
        }
    }
}
