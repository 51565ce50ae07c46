using System.Collections.Generic;
using System.Windows.Forms;

namespace NORVIZO
{
    /// <summary>
    /// Undo and redo for the block tree. Save() keeps a deep copy of the whole tree after each
    /// change; Undo and Redo put the previous or next copy back in the tree.
    /// </summary>
    public class UndoRedo
    {
        private readonly List<List<MyTreeNode>> snapshots = new List<List<MyTreeNode>>();
        private int current = -1;

        /// <summary>Keeps the tree as it is now; the copies after the current one are dropped.</summary>
        public void Save()
        {
            snapshots.RemoveRange(current + 1, snapshots.Count - current - 1);
            snapshots.Add(Copy(MyClass.FrmMain.trvProgram.Nodes));
            current = snapshots.Count - 1;
        }

        public void Clear()
        {
            snapshots.Clear();
            current = -1;
        }

        public void Undo()
        {
            if (current > 0) Restore(--current);
        }

        public void Redo()
        {
            if (current < snapshots.Count - 1) Restore(++current);
        }

        private void Restore(int index)
        {
            TreeView tree = MyClass.FrmMain.trvProgram;
            tree.Nodes.Clear();
            foreach (MyTreeNode node in Copy(snapshots[index]))
                tree.Nodes.Add(node);
            tree.ExpandAll();
            tree.SelectedNode = tree.Nodes[0];
            MyClass.refreshTreeNodeMessage();
            MyClass.FrmMain.build.built = false;
        }

        private static List<MyTreeNode> Copy(System.Collections.IEnumerable nodes)
        {
            List<MyTreeNode> copy = new List<MyTreeNode>();
            foreach (MyTreeNode node in nodes)
                copy.Add((MyTreeNode)node.Clone());
            return copy;
        }
    }
}
