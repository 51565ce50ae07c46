/*
 * Gives cut, copy, paste and delete for two editing modes. In Advance mode each action goes to the
 * text editor. In Graphic mode, on any tab but index 0, the actions work on the checked nodes of
 * the program tree: copy gathers them top-down into treeNodeCopy and puts the list on the
 * clipboard under the format name "List<MyTreeNode>", and paste reads it back and inserts the
 * nodes one after another from the first checked node. Delete walks the tree bottom-up and removes
 * checked nodes, taking along the branch nodes that follow indent blocks and resetting labels
 * matched by Goto nodes. Cut is copy followed by delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

namespace NORVIZO
{
    /// <summary>
    /// Holds treeNodeCopy between a copy and a paste; every other piece of state is read from
    /// MyClass and the main form.
    /// </summary>
    [System.Serializable()]
    public class CopyCutPasteDelete
    {
        #region 剪切-----------CutTreeNode---------------
        /// <summary>
        /// 执行剪切树型控件节点
        /// </summary>
        public void CutTreeNode()
        {
            if (MyClass.programMode == MyClass.ProgramMode.Advance_Mode)
            {
                MyClass.FrmMain.fastColoredTextBoxAdvanceMode.Cut();
            }
            else if (MyClass.programMode == MyClass.ProgramMode.Graphic_Mode)
            {
                // Tab 0 in Graphic mode holds the generated code text box, and cut does nothing
                // there.
                if (MyClass.FrmMain.tabProgramArea.SelectedIndex == 0) return;
                // Copy must run before delete, because delete removes the checked nodes. If the
                // user answers No to the delete prompt, the nodes stay but the clipboard still
                // holds the copy. With the output box focused, copy takes its text and the blocks
                // stay.
                CopyTreeNode();
                if (MyClass.FrmMain.rtxtOutput.Focused) return;
                DeleteNode();
                // If the delete prompt was answered No, the status strip still shows "Cut".
                MyClass.FrmMain.ShowMessageOnStatusStrip("Cut");
            }
        }
        #endregion

        #region 删--------------Delete------------------
        /// <summary>
        /// 执行删除树型控件节点
        /// </summary>
        public void DeleteNode()
        {
            if (MyClass.programMode == MyClass.ProgramMode.Advance_Mode)
            {
                MyClass.FrmMain.fastColoredTextBoxAdvanceMode.ClearSelected();
            }
            else if (MyClass.programMode == MyClass.ProgramMode.Graphic_Mode)
            {
                if (MyClass.FrmMain.tabProgramArea.SelectedIndex == 0) return;
                // One confirmation covers all checked nodes; any answer other than Yes leaves the
                // tree untouched.
                if (MessageBox.Show("要删除设备吗？\nDo you want to delete the device?", "Waring",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                // Only the first root node and its subtree are walked.
                foreach_DeleteNode(MyClass.FrmMain.trvProgram.Nodes[0] as MyTreeNode);
                MyClass.FrmMain.ShowMessageOnStatusStrip("Delete");
                // The refresh and the undo save run once after all removals, which is why the walk
                // passes false to DeleteOneNode.
                MyClass.refreshTreeNodeMessage();
                MyClass.FrmMain.undoRedo.Save();
            }

        }



        /// <summary>
        /// 遍历树型控件，检查Node是否勾选型
        /// </summary>
        /// <param name="treeNode"></param>
        private void foreach_DeleteNode(MyTreeNode treeNode)
        {
            if (treeNode == null)
                return;
            // Children go in reverse index order and before their parent, so a removal never
            // shifts an index still to visit: with children A, B, C and B checked, C is visited at
            // 2, B is removed at 1, and A stays at 0.
            for (int i = treeNode.Nodes.Count - 1; i >= 0; i--)
            {
                foreach_DeleteNode(treeNode.Nodes[i] as MyTreeNode);
            }
            if (treeNode.Checked)
            {
                DeleteOneNode(treeNode, false);
            }
        }
        /// <summary>
        /// 找到与摸一节点node相匹配的goto_label节点
        /// </summary>
        /// <param name="_fatherNode">当前节点根节点</param>
        /// <param name="_node">要找到goto_label节点的节点</param>
        /// <returns></returns>

        private MyTreeNode find_Goto_label_Node(MyTreeNode _fatherNode, MyTreeNode _node)
        {
            // The children of _fatherNode and, depth first, their own children are searched.
            foreach (MyTreeNode tempNode in _fatherNode.Nodes)
            {
                // The Goto node's NodeCode is split on "_", and the second piece, minus its last
                // character, is compared with each node's ID; "goto L_5;" gives "5". A code with
                // no "_" matches nothing, and an empty second piece makes Remove throw.
                string _str = _node.NodeCode;
                String[] _strTemp = _str.Split("_".ToCharArray());
                if (_strTemp.Length > 1)
                {
                    _strTemp[1] = _strTemp[1].Remove(_strTemp[1].Length - 1);
                    if (tempNode.ID == _strTemp[1])
                    {
                        // Matches are checked in depth-first order, and the first node whose ID
                        // matches is returned.
                        return tempNode;
                    }
                }
                MyTreeNode _childNode = find_Goto_label_Node(tempNode, _node);
                if (_childNode != null)
                    return _childNode;
            }
            return null;
        }
        /// <summary>
        /// 删除一个节点，并删除节点下对应的所有节点
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="allowUndoRedoSave">是否可以保存当前动作，允许撤销恢复</param>
        public void DeleteOneNode(MyTreeNode treeNode,bool allowUndoRedoSave)
        {
            // These guards make the call do nothing outside the graphic tree tab, for null, and
            // for the fixed Program_Start, Program_End and Function_End nodes, so those anchors
            // cannot be deleted.
            if (MyClass.programMode != MyClass.ProgramMode.Graphic_Mode) return;
            if (MyClass.FrmMain.tabProgramArea.SelectedIndex == 0)
                return;
            if (treeNode == null)
                return;
            if (treeNode.Name == "Program_Start")
                return;
            if (treeNode.Name == "Program_End")
                return;
            if (treeNode.Name == "Function_End")
                return;
            if (treeNode.IndentType == MyClass.IndentType.Indent_If || treeNode.IndentType == MyClass.IndentType.Indent_ElseIf
                    || treeNode.IndentType == MyClass.IndentType.Indent_Else || treeNode.IndentType == MyClass.IndentType.Indent_Loop)
            {
                // The siblings after an If, ElseIf, Else or Loop node are removed too, as long as
                // they are ElseIf, Else or Function_End; with If, Else, Function_End, X, deleting
                // If also removes Else and Function_End, and X stays.
                DeleteIndentTypeNode(treeNode.NextNode as MyTreeNode);
            }
            if (treeNode.Name == MyClass.Device.Goto.ToString())
            {
                MyTreeNode _foundNode = find_Goto_label_Node(MyClass.FrmMain.trvProgram.Nodes[0] as MyTreeNode, treeNode);
                if (_foundNode != null)
                {
                    string _str = _foundNode.NodeCode;
                    // The matching label loses its ID, and when its NodeCode has more than two
                    // "\n"-separated lines, it is replaced by the third one.
                    _foundNode.ID = "";
                    string[] _strTemp = _str.Split("\n".ToCharArray());
                    if (_strTemp.Length > 2)
                        _foundNode.NodeCode = _strTemp[2];
                }
            }
            // Remove takes the node's whole subtree with it.
            treeNode.Remove();
            if(MyClass.FrmMain.Text.Substring( 0,1)!="*")
            {
                // The "*" is added to the title only once, and it marks the program as changed.
                MyClass.FrmMain.Text = "*" + MyClass.FrmMain.Text;
            }
            // Clearing the flag records that the program differs from the last build.
            MyClass.FrmMain.build.built = false;
            MyClass.FrmMain.ShowMessageOnStatusStrip("Delete");
            if (allowUndoRedoSave)
            {
                MyClass.refreshTreeNodeMessage();
                MyClass.FrmMain.undoRedo.Save();
            }
        }
        /// <summary>
        /// 选择删除节点
        /// </summary>
        /// <param name="treeNode">选择了的节点</param>
        private void DeleteIndentTypeNode(MyTreeNode treeNode)
        {
            // The recursion reaches the end of the chain first, so the nodes are removed from last
            // to first, and each NextNode is read before its node is removed.
            if (treeNode != null)
            {
                if (treeNode.IndentType == MyClass.IndentType.Indent_ElseIf
                    || treeNode.IndentType == MyClass.IndentType.Indent_Else
                    || treeNode.Name == "Function_End")
                {
                    DeleteIndentTypeNode(treeNode.NextNode as MyTreeNode);
                    treeNode.Remove();
                }
            }

        }
        #endregion
        #region 复制-----------CopyTreeNode---------------

        /// <summary>
        /// Filled by the copy walk and replaced by the clipboard list on paste.
        /// </summary>
        List<MyTreeNode> treeNodeCopy = new List<MyTreeNode>();
        /// <summary>
        /// 遍历复制节点
        /// </summary>
        /// <param name="node"></param>
        private void foreach_CopyTreeNode(MyTreeNode node)
        {
            if (node == null) return;
            if (node.Checked)
            {
                // The fixed start and end nodes are never copied, even when checked.
                if (node.Name != "Function_End" && node.Name != "Program_Start" && node.Name != "Program_End")
                {
                    MyTreeNode xNode = node;
                    while (xNode.Parent != null)
                    {
                        if (xNode.Parent.Checked)
                        {
                            // A checked ancestor already carries this node in its subtree, so the
                            // node and its children are skipped to avoid pasting them twice.
                            return;
                        }
                        xNode = xNode.Parent as MyTreeNode;
                    }
                    treeNodeCopy.Add(node);
                }
            }
            // The walk is pre-order, so the list keeps the nodes in tree order.
            foreach (MyTreeNode xnode in node.Nodes)
            {
                foreach_CopyTreeNode(xnode);
            }
        }
        /// <summary>
        /// 执行复制树型控件节点
        /// </summary>
        public void CopyTreeNode()
        {
            if(MyClass.programMode == MyClass.ProgramMode.Advance_Mode)
            {
                if(MyClass.FrmMain.rtxtOutput.Focused)
                {
                    // Passing true keeps the text on the clipboard after the program exits.
                    Clipboard.SetDataObject(MyClass.FrmMain.rtxtOutput.SelectedText, true); //设置数据对象             
                }
                else
                {
                    MyClass.FrmMain.fastColoredTextBoxAdvanceMode.Copy();
                }
            }
            else if(MyClass.programMode == MyClass.ProgramMode.Graphic_Mode)
            {
                if(MyClass.FrmMain.tabProgramArea.SelectedIndex == 0)
                {
                    if (MyClass.FrmMain.rtxtOutput.Focused)
                    {
                        Clipboard.SetDataObject(MyClass.FrmMain.rtxtOutput.SelectedText, true); //设置数据对象
                    }
                    else
                    {
                        MyClass.FrmMain.fastColoredTextBoxGraphicMode.Copy();
                    }
                }
                else
                {
                    if (MyClass.FrmMain.rtxtOutput.Focused)
                    {
                        Clipboard.SetDataObject(MyClass.FrmMain.rtxtOutput.SelectedText, true); //设置数据对象
                    }
                    else
                    {
                        // The list is cleared first, so it holds only the current selection; with
                        // nothing checked, an empty list is still placed on the clipboard.
                        treeNodeCopy.Clear();
                        foreach_CopyTreeNode(MyClass.FrmMain.trvProgram.Nodes[0] as MyTreeNode);
                        try
                        {
                            Clipboard.SetData("List<MyTreeNode>", treeNodeCopy);
                            MyClass.FrmMain.ShowMessageOnStatusStrip("Copy");
                        }
                        catch (Exception er)
                        {
                            // Any clipboard exception is shown and traced, and the status strip
                            // then shows no "Copy".
                            MessageBox.Show(er.Message);
                            Trace.TraceError("Exception 4 :" + er.Message);
                        }
                    }
                }
            }
        }

        #endregion
        #region 粘贴----------PasteTreeNode------------------
        /// <summary>
        /// 遍历粘贴
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private MyTreeNode foreach_PasteTreeNode(MyTreeNode node)
        {
            // Returns the first checked node in pre-order; it becomes the anchor for pasting.
            if (node == null) return null;
            else if (node.Checked)
            {
                return node;
            }
            else
            {
                foreach (MyTreeNode xnode in node.Nodes)
                {
                    MyTreeNode free = foreach_PasteTreeNode(xnode);
                    if (free != null) return free;
                }
                return null;
            }
        }
        /// <summary>
        /// 执行树型控件节点粘贴
        /// </summary>
        public void PasteTreeNode()
        {
            if (MyClass.programMode == MyClass.ProgramMode.Advance_Mode)
            {
                MyClass.FrmMain.fastColoredTextBoxAdvanceMode.Paste();
            }
            else if (MyClass.programMode == MyClass.ProgramMode.Graphic_Mode)
            {
                if (MyClass.FrmMain.tabProgramArea.SelectedIndex == 0)
                    return;
                MyTreeNode copyNode = foreach_PasteTreeNode(MyClass.FrmMain.trvProgram.Nodes[0] as MyTreeNode);
                // Without a checked node, nothing is pasted.
                if (copyNode == null)
                    return;
                try
                {
                    // A missing clipboard entry gives an empty list, so nothing is added, but the
                    // refresh and the undo save still run.
                    treeNodeCopy = (List<MyTreeNode>)Clipboard.GetData("List<MyTreeNode>") ?? new List<MyTreeNode>();
                    // The mode is set to Add before the nodes are inserted.
                    MyClass.treeViewModifyMode = MyClass.TreeViewModifyMode.Add;
                    foreach (MyTreeNode node in treeNodeCopy)
                    {
                        if (node.Name != "Function End")
                        {
                            // Pasted nodes start unchecked, so later copy, delete and paste calls
                            // do not treat them as selected.
                            node.Checked = false;
                            Debug.WriteLine(node.Text);
                            Debug.WriteLine(node.IndentType);
                            MyClass.AddToTreeview(node, copyNode, false);
                            if (node.IndentType == MyClass.IndentType.Indent_If || node.IndentType == MyClass.IndentType.Indent_ElseIf ||
                                node.IndentType == MyClass.IndentType.Indent_Else || node.IndentType == MyClass.IndentType.Indent_Loop)
                            {
                                // After an indent block node, the next node is anchored on the
                                // node that follows it in the tree; after any other node, it is
                                // anchored on the node itself, so the pasted nodes keep their
                                // order.
                                copyNode = node.NextNode as MyTreeNode;
                            }
                            else
                            {
                                copyNode = node;
                            }
                        }
                    }
                    MyClass.refreshTreeNodeMessage();
                    MyClass.FrmMain.undoRedo.Save();
                    MyClass.FrmMain.ShowMessageOnStatusStrip("Paste");
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                    Trace.TraceError("Exception 5 :" + er.Message);
                }
            }
        }
        #endregion
    }
}
