/*
 * Master card built around one ring, ring 0, created from b. Init(ushort) ignores IP, runs the
 * parameterless Init overload and returns 0.
 */
using ElviZa;
using System.Runtime;

namespace Motionnet
{
    public class MPEL111 : MASTER
    {
        #region Ring Parameter
        public short ring;
        #endregion

        public MPEL111(IMNet m, ushort b)
            : base(m)
        {
            Ring = new RING[1] { new RING(m, 0, b) };
        }

        #region Override & New Method

        public override int Init(ushort IP)
        {
            Init();
            return 0;
        }

        #endregion

    }
}
