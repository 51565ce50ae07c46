/*
 * Edits a robot car drive statement: a direction picked from a combo box, and a speed from 0 to 20
 * shown on a linked track bar and number box. The direction texts come from two parallel arrays,
 * so one combo index selects both the shown text and the script token. CreateNode stores the index
 * and the speed as form data, which the constructor reads back in Modify mode. It also sets a
 * NodeMessage of token and speed, which GetMessage turns into one call line of the C code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Drive of the robot car: one direction and one speed (0-20). It has no port.
    /// </summary>
    public partial class frm_Robotmotor : Form
    {
        MyTreeNode selectTreeNode = new MyTreeNode();
        // Script tokens, in the combo's order; the Chinese texts are shown in the same order.
        static readonly string[] Directions = { "Forward", "Backward", "Left", "Right", "TurnLeft", "TurnRight", "Stop" };
        /// <summary>
        /// Both arrays must keep the same length and order, because the index saved in form data is
        /// used on either of them.
        /// </summary>
        static readonly string[] DirectionsChinese = { "前进", "后退", "左移", "右移", "左转", "右转", "停止" };

        public frm_Robotmotor(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            pictureBox1.BackgroundImage = Properties.Resources.Robotmotor;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bit = new Bitmap(Properties.Resources.Robotmotor);
            this.Icon = Icon.FromHandle(bit.GetHicon());
            btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            // This call fills the combo through SetDirections, so it must come before the Modify
            // restore; setting SelectedIndex on the still-empty list would throw.
            MyClass.LanguageDelegata(MyClass.language);

            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                // The casts match CreateNode, which stores both values as int.
                cboDirection.SelectedIndex = (int)SelectTreeNode.FrmDataGetValue(cboDirection.Name + "SelectedIndex");
                // Setting the track bar raises ValueChanged, which moves the number box to the
                // same speed.
                trkSpeed.Value = (int)SelectTreeNode.FrmDataGetValue(trkSpeed.Name + "Value");
            }
        }

        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode node = new MyTreeNode();
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            // A combo with no selection (-1) is treated as index 0, Forward.
            int direction = Math.Max(cboDirection.SelectedIndex, 0);
            string speed = trkSpeed.Value.ToString();
            // Example: index 4 and speed 12 give text "Robotmotor: [TurnLeft]=[12]" and
            // NodeMessage ["TurnLeft","12"]; the English text uses node.Name, the enum member's
            // name.
            if (MyClass.language == MyClass.Language.CHINESE)
                node.Text = "麦轮车电机: [" + DirectionsChinese[direction] + "]=[" + speed + "]";
            else
                node.Text = node.Name + ": [" + Directions[direction] + "]=[" + speed + "]";
            node.Text += MyClass.AddSpace(16);

            node.FrmDataClearAllValue();
            node.FrmDataAddValue(cboDirection.Name + "SelectedIndex", direction);
            node.FrmDataAddValue(trkSpeed.Name + "Value", trkSpeed.Value);
            node.IndentType = MyClass.IndentType.None;
            // The token always comes from the English array, so the generated code is the same
            // whichever language the text uses.
            node.NodeMessage = new List<string> { Directions[direction], speed };
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>["Forward","10"] gives Robotmotor(Forward,10); .</summary>
        public static string GetMessage(MyTreeNode node)
        {
            string msg = string.Empty;
            if (node.ID != string.Empty)
            {
                msg += "\n" + MyClass.AddTab(node.IndentCount);
                msg += "Label_" + node.ID + ":  \n";
                msg += MyClass.AddTab(node.IndentCount);
            }
            // Entries are read in pairs of token and speed, each pair becoming one call. Later
            // pairs start on a new line at the same indent, and an odd last entry is ignored. For
            // ["Forward","10"] the loop runs once.
            for (int i = 0; i + 1 < node.NodeMessage.Count; i += 2)
            {
                msg += node.Name + "(" + node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + "); ";
                if (i + 2 < node.NodeMessage.Count)
                    msg += "\n" + MyClass.AddTab(node.IndentCount);
            }
            return msg;
        }

        // The track bar and the number box follow each other.
        private void trkSpeed_ValueChanged(object sender, EventArgs e)
        {
            // Each handler copies its value to the other control. The echo back assigns an equal
            // value, which raises no further ValueChanged, so the pair stops. Both range from 0 to
            // 20, so the int cast fits.
            nudSpeed.Value = trkSpeed.Value;
        }

        private void nudSpeed_ValueChanged(object sender, EventArgs e)
        {
            trkSpeed.Value = (int)nudSpeed.Value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.Robotmotor, selectTreeNode);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Refills the direction list in the language, keeping the selection.</summary>
        private void SetDirections(string[] texts)
        {
            // With nothing selected yet the index becomes 0, so the first fill selects Forward; a
            // language switch keeps the current choice because both arrays have the same length.
            int index = Math.Max(cboDirection.SelectedIndex, 0);
            cboDirection.Items.Clear();
            cboDirection.Items.AddRange(texts);
            cboDirection.SelectedIndex = index;
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language != MyClass.Language.CHINESE) return;
            btnOK.Text = "确认";
            btnCancel.Text = "取消";
            btnChangeDevice.Text = "更换设备";
            this.Text = "麦轮车电机";
            lblDirection.Text = "方向";
            lblSpeed.Text = "速度";
            SetDirections(DirectionsChinese);
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language != MyClass.Language.ENGLISH) return;
            btnOK.Text = "OK";
            btnCancel.Text = "Cancel";
            btnChangeDevice.Text = "Change device";
            this.Text = "Robot motor";
            lblDirection.Text = "Direction";
            lblSpeed.Text = "Speed";
            SetDirections(Directions);
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            // This dialog closes once the device-change dialog returns, whatever was chosen there.
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Robotmotor).ShowDialog();
            Close();
        }
    }
}
