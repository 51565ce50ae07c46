/*
 * Dialog for the Start_key block, which has no settings to edit. The constructor loads the picture
 * and icon, enables "Change device" only in Modify mode and sets the text for the current
 * language. OK runs CreateNode, which builds a new MyTreeNode, fills its NodeCode through
 * GetMessage and passes it to MyClass.AddToTreeview. Change device hands the node to
 * frm_ChangeToOtherDevice, and Cancel only closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Dialog for the Start_key block: the board waits there until its start key is pressed. It
    /// has no settings; its code is made here once, since MyClass.GetNodeMessage keeps a
    /// Start_key node's NodeCode as it is.
    /// </summary>
    public partial class frm_Start : Form
    {
        /// <summary>
        /// The node the dialog was opened on. Outside Add mode, CreateNode copies its ID and
        /// IndentCount, and the node is also passed to MyClass.AddToTreeview.
        /// </summary>
        private MyTreeNode selectTreeNode = new MyTreeNode();

        public frm_Start(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            pictureBox1.BackgroundImage = Properties.Resources.Start_key;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bit = new Bitmap(Properties.Resources.Start_key);
            this.Icon = Icon.FromHandle(bit.GetHicon());
            btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            // Both handlers are added and then run once with the current language. Each handler
            // returns early unless the language is its own, so only the matching text set is
            // applied.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);
        }

        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode node = new MyTreeNode();
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            // The tree text uses the language at the moment the node is built; switching language
            // later does not change this string.
            node.Text = (MyClass.language == MyClass.Language.CHINESE ? "启动键: 等待按下启动键" : "Start key: wait for the start key") + MyClass.AddSpace(16);
            // The block has no settings, so FrmData is cleared and NodeMessage stays empty.
            // IndentType None means the block opens no indented body.
            node.FrmDataClearAllValue();
            node.NodeMessage = new List<string>();
            node.IndentType = MyClass.IndentType.None;
            // A rewritten node keeps its ID (a Goto's target), so its code keeps the label.
            if (MyClass.treeViewModifyMode != MyClass.TreeViewModifyMode.Add)
            {
                // Keeping the old ID means GetMessage still writes the Label_ line that other
                // blocks may refer to.
                node.ID = selectTreeNode.ID;
                node.IndentCount = selectTreeNode.IndentCount;
            }
            // This must run after the ID and IndentCount are set, because GetMessage reads both of
            // them.
            node.NodeCode = GetMessage(node);
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>"Start_key();", after a "Label_ID:" line when the node has an ID.</summary>
        public static string GetMessage(MyTreeNode node)
        {
            string msg = string.Empty;
            if (node.ID != string.Empty)
            {
                // Example: ID "3" and IndentCount 1 give "\n" + AddTab(1) + "Label_3:  \n" +
                // AddTab(1) + "Start_key();". An empty ID gives only "Start_key();".
                msg += "\n" + MyClass.AddTab(node.IndentCount);
                msg += "Label_" + node.ID + ":  \n";
                msg += MyClass.AddTab(node.IndentCount);
            }
            return msg + "Start_key();";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.Start_key, selectTreeNode);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the change dialog closes. This dialog then closes whatever
            // the outcome, and builds no Start_key node itself.
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Start_key).ShowDialog();
            this.Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language == MyClass.Language.CHINESE)
            {
                this.Text = "启动键";
                btnOK.Text = "确认";
                btnCancel.Text = "取消";
                btnChangeDevice.Text = "更换设备";
                lblInfo.Text = "等待按下启动键";
            }
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                this.Text = "Start key";
                btnOK.Text = "OK";
                btnCancel.Text = "Cancel";
                btnChangeDevice.Text = "Change device";
                lblInfo.Text = "Wait until the start key is pressed";
            }
        }
    }
}
