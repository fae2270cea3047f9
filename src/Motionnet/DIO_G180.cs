/*
 * Digital module behind a G180 gateway. GetValue reads with a fixed mask and copies two reply
 * words into m_Port. SetValue writes with its own fixed mask. Both do so only while the gateway is
 * in RUNNING mode.
 */
using System;
using ElviZa;

namespace Motionnet
{
    public class DIO_G180 : Slave_Gate
    {
        private ushort m_Cnt;
        private Int16 ret;
        private UInt16 G_Ring;
        private UInt16 G_IP;
        private ushort old_id;
        private G180 m_g180 = null;

        [System.ComponentModel.Browsable(false)]
        public UInt16 Count
        {
            get { return m_Cnt; }
        }
        /// <summary>
        /// Port words from the last running-mode read, refreshed by each GetValue.
        /// </summary>
        public uint[] m_Port = new uint[2];
        byte[] AID = new byte[8];
        uint[] Value = new uint[16];
       
        
        public DIO_G180(ElviZa.IMNet m, G180 g180,UInt16 id, UInt32 Mask, String NodeName)
            : base(m, g180, id, Mask, NodeName)
        {
            // Uses the gateway ring as it is, without the StartRing offset that AIO_G180 adds.
            G_Ring = g180.Ring;
            G_IP = g180.IP;
            GetValue(id);

            m_g180 =g180;
            old_id = id;
            m_mode = g180.Mode;
        }

        public override void GetValue(ushort id)
        {
            if (m_g180 != null)
            {
                m_mode = m_g180.Mode;
                if (m_mode == (int)MotionControllers.RUNNING)
                {
                    ret = m_MNet.mnet_g180_get_value(G_Ring, G_IP, id, 0xC0, Value, AID);
                    // Reply words 6 and 7 carry the port values. Both words are kept whole.
                    m_Port[0] = Value[6];
                    m_Port[1] = Value[7];
                }
            }
        }

        public override void SetValue(ushort id, ushort channels, uint Value)
        {
            if (m_g180 != null)
            {
                m_mode = m_g180.Mode;
                if (m_mode == (int)MotionControllers.RUNNING)
                {
                    // The channels argument is not used. The fixed mask 0x80 is always sent.
                    ret = m_MNet.mnet_g180_set_value(G_Ring, G_IP, id, 0x80, Value);
                }
            }
        }
    }
}
