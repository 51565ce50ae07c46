using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/*
 * 遥控器: condition on the keys of the hand-held remote (no port)
 */

namespace NORVIZO.Forms
{
    public partial class frm_Remocon : Form
    {
        MyTreeNode selectTreeNode = new MyTreeNode();

        // One check box per key, in the order of the tokens below. The tokens are the key names
        // of the board library (NORVIZO.h) and go unchanged into NodeMessage and the C code.
        readonly CheckBox[] keyBoxes;
        static readonly string[] KeyTokens = { "KEY_UP", "KEY_DOWN", "KEY_LEFT", "KEY_RIGHT", "KEY_A", "KEY_B" };
        static readonly string[] KeyTextsCN = { "上", "下", "左", "右", "A", "B" };
        static readonly string[] KeyTextsEN = { "Up", "Down", "Left", "Right", "A", "B" };

        public frm_Remocon(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            keyBoxes = new CheckBox[] { chkKEY_UP, chkKEY_DOWN, chkKEY_LEFT, chkKEY_RIGHT, chkKEY_A, chkKEY_B };

            // 图片控件 / 窗体图标
            this.pictureBox1.BackgroundImage = global::NORVIZO.Properties.Resources.Remocon;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bitmap = new Bitmap(global::NORVIZO.Properties.Resources.Remocon);
            this.Icon = Icon.FromHandle(bitmap.GetHicon());

            this.btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            // The remote uses no IN port, so there is nothing to lock.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(this.ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(this.ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);

            this.cboLogicalRelationship.SelectedIndex = 0;

            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                // Keys and types must match CreateNode: bool per check box, int for the combo.
                foreach (CheckBox box in keyBoxes)
                    box.Checked = (bool)SelectTreeNode.FrmDataGetValue(box.Name + "Checked");
                this.cboLogicalRelationship.SelectedIndex = (int)SelectTreeNode.FrmDataGetValue(this.cboLogicalRelationship.Name);
            }
        }

        /// <summary>
        /// Builds the node from the checked keys. With no key checked, Add mode adds nothing and
        /// the other modes delete the block being edited.
        /// </summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode node = new MyTreeNode();
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;

            // "AND &&" / "OR ||": the last two characters are the C operator.
            string op = this.cboLogicalRelationship.SelectedItem.ToString();
            op = op.Substring(op.Length - 2, 2);

            // NodeMessage: [op, key, key, ...]
            List<string> message = new List<string>();
            message.Add(op);
            string text = string.Empty;
            for (int i = 0; i < keyBoxes.Length; i++)
            {
                if (!keyBoxes[i].Checked) continue;
                message.Add(KeyTokens[i]);
                text += "[" + (MyClass.language == MyClass.Language.CHINESE ? KeyTextsCN[i] : KeyTokens[i]) + "] " + op + " ";
            }

            //删除本模块内容
            if (message.Count == 1)
            {
                if (MyClass.treeViewModifyMode != MyClass.TreeViewModifyMode.Add)
                    MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }

            // Cutting three characters drops the trailing operator and its space.
            node.Text = (MyClass.language == MyClass.Language.CHINESE ? "遥控器: " : node.Name + ": ")
                + text.Substring(0, text.Length - 3) + MyClass.AddSpace(16);

            node.FrmDataClearAllValue();
            foreach (CheckBox box in keyBoxes)
                node.FrmDataAddValue(box.Name + "Checked", box.Checked);
            node.FrmDataAddValue(this.cboLogicalRelationship.Name, this.cboLogicalRelationship.SelectedIndex);

            node.IndentType = MyClass.IndentType.Indent_If;
            node.NodeMessage = message;
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// ["&&","KEY_UP","KEY_A"] gives "if( Remocon(KEY_UP) && Remocon(KEY_A) ){".
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string str = string.Empty;
            if (node.ID != string.Empty)
            {
                str += "\n" + MyClass.AddTab(node.IndentCount);
                str += "Label_" + node.ID + ":  \n";
                str += MyClass.AddTab(node.IndentCount);
            }
            str += "if( ";
            for (int i = 1; i < node.NodeMessage.Count; i++)
                str += node.Name + "(" + node.NodeMessage[i] + ") " + node.NodeMessage[0] + " ";
            // Drop the last operator, keeping one space before the brace.
            str = str.Substring(0, str.Length - 3);
            str += "){";
            return str;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.Remocon, selectTreeNode);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Remocon).ShowDialog();
            this.Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language != MyClass.Language.CHINESE) return;
            this.Text = "遥控器";
            this.btnOK.Text = "确认";
            this.btnCancel.Text = "取消";
            this.btnChangeDevice.Text = "更换设备";
            this.label2.Text = "逻辑关系";
            this.grpKeys.Text = "按键";
            for (int i = 0; i < keyBoxes.Length; i++)
                keyBoxes[i].Text = KeyTextsCN[i];
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language != MyClass.Language.ENGLISH) return;
            this.Text = "Remocon";
            this.btnOK.Text = "OK";
            this.btnCancel.Text = "Cancel";
            this.btnChangeDevice.Text = "Change device";
            this.label2.Text = "Relationship";
            this.grpKeys.Text = "Keys";
            for (int i = 0; i < keyBoxes.Length; i++)
                keyBoxes[i].Text = KeyTextsEN[i];
        }
    }
}
