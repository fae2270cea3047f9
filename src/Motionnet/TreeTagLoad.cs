using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace Motionnet
{
    //Choose speed generator when editing speed.
    internal class TreeTagLoad : SLAVE
    {
        /// <summary>
        /// Tree node tag pairing the selected slave with its position used elsewhere when editing
        /// speed.
        /// </summary>
        public SLAVE Target;//The slave object treeview will select.
        public int Src;//The point of slave object selected that using in ElviZa.cs.

        public TreeTagLoad(SLAVE t, int s)
        {
            Target = t;
            Src = s;
        }
    }
};
