/*
 * Edits a loop block in the program tree. The constructor shows the picture and sets texts in the
 * current language. In Modify mode it also restores the radio buttons and the count from the
 * node's saved form data. OK passes the choice to CreateNode, which builds a fresh node with
 * display text, that form data and a NodeMessage, and hands it to MyClass.AddToTreeview.
 * GetMessage later turns the NodeMessage back into the opening line of a C loop, so the keys and
 * value types written in CreateNode must match the ones the constructor reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Dialog for a loop block: forever (while) or a number of times (for). The block is an
    /// Indent_Loop, so it holds its body as children and gets a closing Function_End.
    /// </summary>
    public partial class frm_Repeat : Form
    {
        private MyTreeNode selectTreeNode = new MyTreeNode();

        public frm_Repeat(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            // Kept so that OK and Change device act on the node the dialog was opened for.
            selectTreeNode = SelectTreeNode;
            pictureBox1.BackgroundImage = Properties.Resources.Repeat;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bit = new Bitmap(Properties.Resources.Repeat);
            this.Icon = Icon.FromHandle(bit.GetHicon());
            // Change device applies only to a block that already exists, so it is enabled just in
            // Modify mode.
            btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            // Both handlers join the shared language delegate; invoking it with the current
            // language lets the matching handler set this form's texts while the other returns
            // unchanged.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);

            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                // The casts must match what CreateNode stored: bool for each radio button, and
                // decimal for the count, the NumericUpDown's own value type.
                rdoForever.Checked = (bool)SelectTreeNode.FrmDataGetValue(rdoForever.Name + "Checked");
                rdoTimes.Checked = (bool)SelectTreeNode.FrmDataGetValue(rdoTimes.Name + "Checked");
                nudTimes.Value = (decimal)SelectTreeNode.FrmDataGetValue(nudTimes.Name + "Value");
            }
            // Set after the restore because CheckedChanged fires only when the check really
            // changes; in Add mode rdoForever starts checked, so the count box starts disabled.
            nudTimes.Enabled = rdoTimes.Checked;
        }

        /// <summary>
        /// Adds (or rewrites) the loop node. NodeMessage is ["Forever"] or ["Times", "N"].
        /// </summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode node = new MyTreeNode();
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            bool chinese = MyClass.language == MyClass.Language.CHINESE;
            List<string> message = new List<string>();
            // Example: Times with 5 in the box gives NodeMessage ["Times","5"] and text "Repeat:
            // [Times]=[5]"; the (int) cast drops any fraction, so the count is written as a whole
            // number.
            if (rdoTimes.Checked)
            {
                message.Add("Times");
                message.Add(((int)nudTimes.Value).ToString());
                node.Text = (chinese ? "循环: [次数]=[" : "Repeat: [Times]=[") + message[1] + "]";
            }
            else
            {
                message.Add("Forever");
                node.Text = chinese ? "循环: [永远]" : "Repeat: [Forever]";
            }
            node.Text += MyClass.AddSpace(16);

            // The data is cleared before adding exactly the three values the constructor reads
            // back in Modify mode.
            node.FrmDataClearAllValue();
            node.FrmDataAddValue(rdoForever.Name + "Checked", rdoForever.Checked);
            node.FrmDataAddValue(rdoTimes.Name + "Checked", rdoTimes.Checked);
            node.FrmDataAddValue(nudTimes.Name + "Value", nudTimes.Value);

            node.IndentType = MyClass.IndentType.Indent_Loop;
            node.NodeMessage = message;
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// ["Forever"] gives "while(1){", ["Times","5"] gives "for(int i=0;i<5;i++){"; the closing
        /// brace is the Function_End node's.
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string msg = string.Empty;
            // A node with an ID first gets its own label line at its indent, and the loop line is
            // indented again below it; with no ID only the loop line is written.
            if (node.ID != string.Empty)
            {
                msg += "\n" + MyClass.AddTab(node.IndentCount);
                msg += "Label_" + node.ID + ":  \n";
                msg += MyClass.AddTab(node.IndentCount);
            }
            // Any message that is not "Times" followed by a count, including "Times" alone, falls
            // back to the endless while(1) loop.
            if (node.NodeMessage.Count > 1 && node.NodeMessage[0] == "Times")
                msg += "for(int i=0;i<" + node.NodeMessage[1] + ";i++){";
            else
                msg += "while(1){";
            return msg;
        }

        private void rdoTimes_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the count box usable only while Times is chosen; unchecking Times raises this
            // event too, which disables it again.
            nudTimes.Enabled = rdoTimes.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.Repeat, selectTreeNode);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            // This dialog closes once the device-change dialog returns, whatever was chosen there.
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Repeat).ShowDialog();
            this.Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language == MyClass.Language.CHINESE)
            {
                this.Text = "循环";
                btnOK.Text = "确认";
                btnCancel.Text = "取消";
                btnChangeDevice.Text = "更换设备";
                grpRepeat.Text = "循环";
                rdoForever.Text = "永远";
                rdoTimes.Text = "次数";
            }
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                this.Text = "Repeat";
                btnOK.Text = "OK";
                btnCancel.Text = "Cancel";
                btnChangeDevice.Text = "Change device";
                grpRepeat.Text = "Repeat";
                rdoForever.Text = "Forever";
                rdoTimes.Text = "Times";
            }
        }
    }
}
