/*
 * Master card holding LOCAL, LOCAL2 and ring 0 from b0. Init labels the tree node with the MType
 * text and the IP, then returns LocalInit's non-zero code or 0. Nothing here initialises LOCAL2.
 */
using ElviZa;
using System.Runtime;

namespace Motionnet
{
    public class PCEM118GL:MASTER
    {
        public PCEM118GL(IMNet m, ushort b0)
            :base(m)
        {
            Local = new LOCAL(m);
            Local2 = new LOCAL2(m);
            Ring = new RING[1] { new RING(m, 0, b0) };               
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
