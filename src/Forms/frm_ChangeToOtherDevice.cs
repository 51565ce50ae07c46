/*
 * Lets the user turn a block into another device. It lists every device value except NONE; OK or a
 * double-click sets the shared tree mode to ChangeDevice and opens the chosen device's dialog on
 * the same node, passing sourceDevice along.
 */
using System;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Turns a block into another device: the chosen device's dialog opens on the same node in
    /// ChangeDevice mode, and its OK rewrites the node in place. Ports held by sourceDevice stay
    /// free in that dialog.
    /// </summary>
    public partial class frm_ChangeToOtherDevice : Form
    {
        private MyTreeNode selectTreeNode;
        private MyClass.Device sourceDevice;

        public frm_ChangeToOtherDevice(MyTreeNode SelectTreeNode, MyClass.Device sourceDevice)
        {
            InitializeComponent();
            this.selectTreeNode = SelectTreeNode;
            this.sourceDevice = sourceDevice;
            // Devices appear in enum declaration order.
            foreach (MyClass.Device device in Enum.GetValues(typeof(MyClass.Device)))
                if (device != MyClass.Device.NONE)
                    lstDevice.Items.Add(device);
            // Preselects the first item so SelectedItem is not null when OK is pressed straight
            // away.
            lstDevice.SelectedIndex = 0;

            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The mode is set before ShowForm so the opened dialog treats the node as a device
            // change when it builds it.
            MyClass.treeViewModifyMode = MyClass.TreeViewModifyMode.ChangeDevice;
            // Hidden rather than closed so it stays out of view while the next dialog runs, and is
            // closed once ShowForm returns.
            this.Hide();
            MyClass.ShowForm((MyClass.Device)lstDevice.SelectedItem, selectTreeNode, sourceDevice);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language == MyClass.Language.CHINESE)
            {
                btnOK.Text = "确认";
                btnCancel.Text = "取消";
                this.Text = "更换设备";
            }
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                btnOK.Text = "OK";
                btnCancel.Text = "Cancel";
                this.Text = "Change device";
            }
        }
    }
}
