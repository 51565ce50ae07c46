using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Dialog for a jump: lists the program's numbered blocks as "NodeNo : Text". The chosen
    /// block gets an ID if it has none, and its own generator then writes "Label_ID:" before its
    /// code; the Goto keeps that ID in NodeMessage[0] and emits "goto Label_ID;".
    /// </summary>
    public partial class frm_Goto : Form
    {
        private MyTreeNode selectTreeNode = new MyTreeNode();
        /// <summary>The blocks behind lstTarget's items, in the same order.</summary>
        private List<MyTreeNode> targets = new List<MyTreeNode>();

        public frm_Goto(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            pictureBox1.BackgroundImage = Properties.Resources.Goto;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bit = new Bitmap(Properties.Resources.Goto);
            this.Icon = Icon.FromHandle(bit.GetHicon());
            btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);

            foreach (MyTreeNode node in MyClass.FrmMain.trvProgram.Nodes)
                FindTargets(node);
            foreach (MyTreeNode node in targets)
                lstTarget.Items.Add(node.NodeNo + " : " + node.Text.TrimEnd());

            // Preselect the current target, found by its ID, wherever it sits now.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                string id = SelectTreeNode.FrmDataGetValue(lstTarget.Name + "SelectedValue") as string;
                lstTarget.SelectedIndex = targets.FindIndex(n => id != null && n.ID == id);
            }
        }

        /// <summary>
        /// Collects the numbered blocks in tree order, leaving out the markers, else/else-if
        /// headers (no label may stand before them) and the Goto being edited.
        /// </summary>
        private void FindTargets(MyTreeNode node)
        {
            if (node.NodeNo > 0 && node.Name != "Function_End" && node.Name != "Program_Start" && node.Name != "Program_End"
                && node.IndentType != MyClass.IndentType.Indent_ElseIf && node.IndentType != MyClass.IndentType.Indent_Else
                && !(node == selectTreeNode && MyClass.treeViewModifyMode != MyClass.TreeViewModifyMode.Add))
                targets.Add(node);
            foreach (MyTreeNode child in node.Nodes)
                FindTargets(child);
        }

        /// <summary>The highest numeric ID in the subtree, 0 if none; an ID that is not a number counts as 0.</summary>
        private static int HighestID(MyTreeNode node)
        {
            int id;
            int max = int.TryParse(node.ID, out id) ? id : 0;
            foreach (MyTreeNode child in node.Nodes)
                max = Math.Max(max, HighestID(child));
            return max;
        }

        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            if (lstTarget.SelectedIndex < 0)
            {
                if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Add) return;
                MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }
            MyTreeNode target = targets[lstTarget.SelectedIndex];
            if (target.ID == string.Empty)
            {
                int max = 0;
                foreach (MyTreeNode root in MyClass.FrmMain.trvProgram.Nodes)
                    max = Math.Max(max, HighestID(root));
                target.ID = (max + 1).ToString();
                // These keep the code they carry instead of regenerating it, so the label is added here.
                if (target.Name == MyClass.Device.Start_key.ToString() || target.Name == MyClass.Device.Break.ToString())
                    target.NodeCode = "\n" + MyClass.AddTab(target.IndentCount) + "Label_" + target.ID + ":  \n" + MyClass.AddTab(target.IndentCount) + target.NodeCode;
            }

            MyTreeNode node = new MyTreeNode();
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            // refreshTreeNodeMessage rewrites this text the same way whenever the numbers change.
            node.Text = (MyClass.language == MyClass.Language.CHINESE ? "跳转 " : "Goto ") + target.NodeNo + " : " + target.Text;
            node.FrmDataClearAllValue();
            node.FrmDataAddValue(lstTarget.Name + "SelectedValue", target.ID);
            node.NodeMessage = new List<string> { target.ID };
            node.IndentType = MyClass.IndentType.None;
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// NodeMessage ["3"] gives "goto Label_3;". CopyCutPasteDelete reads the ID back from
        /// this exact shape when a Goto is deleted.
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string msg = string.Empty;
            if (node.ID != string.Empty)
            {
                msg += "\n" + MyClass.AddTab(node.IndentCount);
                msg += "Label_" + node.ID + ":  \n";
                msg += MyClass.AddTab(node.IndentCount);
            }
            if (node.NodeMessage.Count > 0)
                msg += "goto Label_" + node.NodeMessage[0] + ";";
            return msg;
        }

        private void lstTarget_DoubleClick(object sender, EventArgs e)
        {
            if (lstTarget.SelectedIndex >= 0) btnOK.PerformClick();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.Goto, selectTreeNode);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Goto).ShowDialog();
            this.Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language == MyClass.Language.CHINESE)
            {
                this.Text = "跳转";
                btnOK.Text = "确认";
                btnCancel.Text = "取消";
                btnChangeDevice.Text = "更换设备";
                lblTarget.Text = "目标";
            }
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                this.Text = "Goto";
                btnOK.Text = "OK";
                btnCancel.Text = "Cancel";
                btnChangeDevice.Text = "Change device";
                lblTarget.Text = "Target";
            }
        }
    }
}
