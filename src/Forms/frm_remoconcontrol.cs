using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Remote channel dialog: sets the channel CH1..CH8 the board's remote control listens on.
    /// It uses no port. The block emits Set_Local_Remocon(CHn); which MyClass.GetCode lifts out
    /// before while(1) when the block is at the top level.
    /// </summary>
    public partial class frm_remoconcontrol : Form
    {
        MyTreeNode selectTreeNode = new MyTreeNode();

        public frm_remoconcontrol(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            cboChannel.SelectedIndex = 0;
            pictureBox1.BackgroundImage = Properties.Resources.remoconcontrol;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bitmap = new Bitmap(Properties.Resources.remoconcontrol);
            this.Icon = Icon.FromHandle(bitmap.GetHicon());

            // Only an existing block (Modify mode) can be changed into another device.
            btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);
            // A closed dialog no longer follows language changes.
            FormClosed += (s, e) =>
            {
                MyClass.LanguageDelegata -= ControlTextSetToChinese;
                MyClass.LanguageDelegata -= ControlTextSetToEnglish;
            };

            // The key is control Name + property name, as CreateNode writes it.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
                cboChannel.SelectedIndex = (int)SelectTreeNode.FrmDataGetValue(cboChannel.Name + "SelectedIndex");
        }

        /// <summary>NodeMessage holds the channel token alone, e.g. ["CH1"]; the block has no port.</summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode node = new MyTreeNode();
            string channel = "CH" + (cboChannel.SelectedIndex + 1);

            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            if (MyClass.language == MyClass.Language.CHINESE)
                node.Text = "遥控通道: [通道]=[" + channel + "] " + MyClass.AddSpace(16);
            else
                node.Text = node.Name + ": [Channel]=[" + channel + "] " + MyClass.AddSpace(16);

            node.FrmDataClearAllValue();
            node.FrmDataAddValue(cboChannel.Name + "SelectedIndex", cboChannel.SelectedIndex);
            node.Port = new List<string>();
            node.IndentType = MyClass.IndentType.None;
            node.NodeMessage = new List<string> { channel };
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// "Set_Local_Remocon(CH1);" exactly: GetCode recognises the line by its start, so nothing
        /// may come before the call when the block has no label.
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string message = string.Empty;
            if (node.ID != string.Empty)
            {
                message += "\n" + MyClass.AddTab(node.IndentCount);
                message += "Label_" + node.ID + ":  \n";
                message += MyClass.AddTab(node.IndentCount);
            }
            if (node.NodeMessage.Count > 0)
                message += "Set_Local_Remocon(" + node.NodeMessage[0] + ");";
            return message;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.remoconcontrol, selectTreeNode);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.remoconcontrol).ShowDialog();
            Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language != MyClass.Language.CHINESE) return;
            btnOK.Text = "确认";
            btnCancel.Text = "取消";
            btnChangeDevice.Text = "更换设备";
            this.Text = "遥控通道";
            lblChannel.Text = "通道";
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language != MyClass.Language.ENGLISH) return;
            btnOK.Text = "OK";
            btnCancel.Text = "Cancel";
            btnChangeDevice.Text = "Change device";
            this.Text = "Remote channel";
            lblChannel.Text = "Channel";
        }
    }
}
