/*
 * Master card with a LOCAL object and no rings. Init labels TreeNode with the MType text and the
 * IP in parentheses, then returns LocalInit's code when it is non-zero, otherwise 0.
 */
using ElviZa;
using System.Runtime;

namespace Motionnet
{
    public class PCIM114:MASTER
    {
        #region 伺服相關
        /// <summary>
        /// 回傳值
        /// </summary>
        private short ret;


        #endregion

        public PCIM114(IMNet m)
            :base(m)
        {
            Local = new LOCAL(m);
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
