using ElviZa;
using System.Runtime;

namespace Motionnet
{
    public class PCED105:MASTER
    {
        #region 伺服相關
        /// <summary>
        /// 回傳值
        /// </summary>
        private short ret;

        /// <summary>
        /// 是否支援
        /// </summary>
        private byte isexist;

        private byte onoff;

        private byte[] m_Port = new byte[12];
        #endregion

        public PCED105(IMNet m)
            :base(m)
        {

        }

        #region override method
        public override int Init(ushort IP)
        {
            return 0;
        }

        /// <summary>
        /// PortNo must be below 12 or the shadow array throws before anything is written.
        /// </summary>
        public void ToggleBit(byte PortNo, byte BitNo)
        {
            // The port byte is a local shadow, so the toggle flips one bit of the last value
            // written or read, not a fresh hardware read; BitNo 3 on 0x01 gives 0x09.
            m_Port[PortNo] ^= (byte)(1 << BitNo);
            ret = m_MNet._d122_write_port(m_MNet.MasterCardNo, PortNo, (byte)m_Port[PortNo]);
        }

        public byte GetPort(byte PortNo)
        {
            byte Data = 0;
            ret = m_MNet._d122_read_port(m_MNet.MasterCardNo, PortNo, ref Data);
            // Data is copied into the shadow only when the read call succeeds; otherwise the
            // last shadow value is kept.
            if (ret == 0) m_Port[PortNo] = Data;
            return m_Port[PortNo];
        }
        #endregion
    }
}
