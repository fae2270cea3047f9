// Stand-in for the TriStateTreeView user control (not available here): only what ElviZa calls.
// A check-box TreeView where checking a node checks or unchecks all of its children.
using System.Windows.Forms;

namespace My.Examples.UserControls
{
    public class TriStateTreeView : TreeView
    {
        private bool checkBoxesTriState = true;

        public bool CheckBoxesTriState
        {
            get { return checkBoxesTriState; }
            set { checkBoxesTriState = value; }
        }

        public TriStateTreeView()
        {
            CheckBoxes = true;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (!CheckBoxesTriState || e.Action == TreeViewAction.Unknown) return;
            SetChildren(e.Node);
        }

        private static void SetChildren(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = node.Checked;
                SetChildren(child);
            }
        }
    }
}
