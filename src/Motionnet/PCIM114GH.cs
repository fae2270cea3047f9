/*
 * Master card with a LOCAL object and two rings built from b0 and b1 at indices 0 and 1. Init sets
 * the tree label to the MType text plus "(IP)", then returns any non-zero LocalInit code, or 0.
 */
using ElviZa;
using System.Runtime;

namespace Motionnet
{
    public class PCIM114GH : MASTER
    {
        #region 伺服相關
        /// <summary>
        /// 回傳值
        /// </summary>
        private short ret;
        #endregion

        public PCIM114GH(IMNet m, ushort b0, ushort b1)
            : base(m)
        {
            Local = new LOCAL(m);
            Ring = new RING[2] { new RING(m, 0, b0), new RING(m, 1, b1) };
        }

        #region override method

        public override int Init(ushort IP)
        {
            int rc;
            TreeNode.Text = m_MNet.MType.ToString() + string.Format("({0})", IP);
            if ((rc = this.LocalInit()) != 0)
            {
                return rc;
            }
            return 0;
        }
        #endregion

    }
}
