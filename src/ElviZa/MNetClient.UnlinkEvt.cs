/*
 * Adds the UnlinkEvtHandler delegate type to MNetClient.
 */
using System.Windows.Forms;

namespace ElviZa
{
    public partial class MNetClient : ElviZa.IMNet
    {
        /// <summary>
        /// Handlers get only the sender, with no event arguments.
        /// </summary>
        public delegate void UnlinkEvtHandler(object sender);

    }
}
