using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Colour LED statement dialog: each output has a group with a "use" check box and a colour
    /// combo (Red, Green, Blue, White, OFF). OK makes one block that emits one RGB_LED(OUTn,colour);
    /// call per used output.
    /// </summary>
    public partial class frm_RGB_LED : Form
    {
        // The colour tokens of the board library, in combo order, and their Chinese texts.
        static readonly string[] Colours = { "Red", "Green", "Blue", "White", "OFF" };
        static readonly string[] ColoursChinese = { "红", "绿", "蓝", "白", "关" };

        MyTreeNode selectTreeNode = new MyTreeNode();
        // The port groups OUT1..OUT8 and their check boxes and combos, in port order.
        GroupBox[] ports;
        CheckBox[] uses;
        ComboBox[] colourBoxes;

        public frm_RGB_LED(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            ports = new GroupBox[] { grpOut1, grpOut2, grpOut3, grpOut4, grpOut5, grpOut6, grpOut7, grpOut8 };
            uses = new CheckBox[] { chkOut1, chkOut2, chkOut3, chkOut4, chkOut5, chkOut6, chkOut7, chkOut8 };
            colourBoxes = new ComboBox[] { cboOut1, cboOut2, cboOut3, cboOut4, cboOut5, cboOut6, cboOut7, cboOut8 };
            foreach (ComboBox c in colourBoxes) c.SelectedIndex = 0;
            pictureBox1.BackgroundImage = Properties.Resources.RGB_LED;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bitmap = new Bitmap(Properties.Resources.RGB_LED);
            this.Icon = Icon.FromHandle(bitmap.GetHicon());

            // Only an existing block (Modify mode) can be changed into another device.
            btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            // A port held by a device other than RGB_LED, sourceDevice or NONE is locked; a use count
            // of 0 frees ports 1-5 again; ports 6-8 are always disabled.
            MyClass.Device[] owner = { MyClass.Out1_OnUse, MyClass.Out2_OnUse, MyClass.Out3_OnUse, MyClass.Out4_OnUse,
                MyClass.Out5_OnUse, MyClass.Out6_OnUse, MyClass.Out7_OnUse, MyClass.Out8_OnUse };
            int[] count = { MyClass.Out1_OnUseCount, MyClass.Out2_OnUseCount, MyClass.Out3_OnUseCount, MyClass.Out4_OnUseCount,
                MyClass.Out5_OnUseCount, MyClass.Out6_OnUseCount, MyClass.Out7_OnUseCount, MyClass.Out8_OnUseCount };
            for (int i = 0; i < ports.Length; i++)
            {
                if (owner[i] != MyClass.Device.RGB_LED && owner[i] != sourceDevice && owner[i] != MyClass.Device.NONE) ports[i].Enabled = false;
                if (i < 5 && count[i] == 0) ports[i].Enabled = true;
                if (i >= 5) ports[i].Enabled = false;
            }

            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);
            // A closed dialog no longer follows language changes.
            FormClosed += (s, e) =>
            {
                MyClass.LanguageDelegata -= ControlTextSetToChinese;
                MyClass.LanguageDelegata -= ControlTextSetToEnglish;
            };

            // Keys are control Name + property name, as CreateNode writes them.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                for (int i = 0; i < ports.Length; i++)
                {
                    uses[i].Checked = (bool)SelectTreeNode.FrmDataGetValue(uses[i].Name + "Checked");
                    colourBoxes[i].SelectedIndex = (int)SelectTreeNode.FrmDataGetValue(colourBoxes[i].Name + "SelectedIndex");
                }
            }
        }

        /// <summary>
        /// NodeMessage: "&amp;&amp;" at index 0, then a (port, colour) pair per used output, e.g.
        /// ["&amp;&amp;", "OUT1", "Red", "OUT3", "OFF"].
        /// </summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode node = new MyTreeNode();
            List<string> nodePort = new List<string>();
            List<string> nodeMessage = new List<string> { "&&" };
            bool chinese = MyClass.language == MyClass.Language.CHINESE;

            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            node.Text = chinese ? "彩色灯: " : node.Name + ": ";
            for (int i = 0; i < ports.Length; i++)
            {
                if (!uses[i].Checked) continue;
                int colour = colourBoxes[i].SelectedIndex;
                nodePort.Add("OUT" + (i + 1));
                nodeMessage.Add("OUT" + (i + 1));
                nodeMessage.Add(Colours[colour]);
                if (chinese) node.Text += "[输出" + (i + 1) + "]=[" + ColoursChinese[colour] + "] && ";
                else node.Text += "[OUT" + (i + 1) + "]=[" + Colours[colour] + "] && ";
            }

            // Nothing used: Add mode adds nothing, Modify mode deletes the block.
            if (nodePort.Count == 0)
            {
                if (MyClass.treeViewModifyMode != MyClass.TreeViewModifyMode.Add)
                    MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }
            // Drops the "&& " after the last pair.
            node.Text = node.Text.Substring(0, node.Text.Length - 3) + MyClass.AddSpace(16);

            if (uses[0].Checked) MyClass.Out1_OnUse = device;
            if (uses[1].Checked) MyClass.Out2_OnUse = device;
            if (uses[2].Checked) MyClass.Out3_OnUse = device;
            if (uses[3].Checked) MyClass.Out4_OnUse = device;
            if (uses[4].Checked) MyClass.Out5_OnUse = device;
            if (uses[5].Checked) MyClass.Out6_OnUse = device;
            if (uses[6].Checked) MyClass.Out7_OnUse = device;
            if (uses[7].Checked) MyClass.Out8_OnUse = device;

            node.FrmDataClearAllValue();
            for (int i = 0; i < ports.Length; i++)
            {
                node.FrmDataAddValue(uses[i].Name + "Checked", uses[i].Checked);
                node.FrmDataAddValue(colourBoxes[i].Name + "SelectedIndex", colourBoxes[i].SelectedIndex);
            }
            node.Port = nodePort;
            node.IndentType = MyClass.IndentType.None;
            node.NodeMessage = nodeMessage;
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// One "RGB_LED(port,colour); " per pair from index 1, joined by a newline and the indent,
        /// e.g. "RGB_LED(OUT1,Red); \n\t\tRGB_LED(OUT3,OFF); ".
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
            for (int i = 1; i + 1 < node.NodeMessage.Count; i += 2)
            {
                message += node.Name + "(" + node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + "); ";
                if (i + 2 < node.NodeMessage.Count)
                    message += "\n" + MyClass.AddTab(node.IndentCount);
            }
            return message;
        }

        /// <summary>A port's colour can be chosen only while the port is used.</summary>
        private void chkOut_CheckedChanged(object sender, EventArgs e)
        {
            int i = Array.IndexOf(uses, sender);
            if (i >= 0) colourBoxes[i].Enabled = uses[i].Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.RGB_LED, selectTreeNode);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.RGB_LED).ShowDialog();
            Close();
        }

        /// <summary>Port titles, check boxes and colour names; the selections stay as they are.</summary>
        private void SetPortTexts(string output, string use, string[] colourTexts)
        {
            for (int i = 0; i < ports.Length; i++)
            {
                ports[i].Text = output + (i + 1);
                uses[i].Text = use;
                int selected = colourBoxes[i].SelectedIndex;
                for (int j = 0; j < colourTexts.Length; j++) colourBoxes[i].Items[j] = colourTexts[j];
                colourBoxes[i].SelectedIndex = selected;
            }
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language != MyClass.Language.CHINESE) return;
            btnOK.Text = "确认";
            btnCancel.Text = "取消";
            btnChangeDevice.Text = "更换设备";
            this.Text = "彩色灯";
            SetPortTexts("输出", "使用", ColoursChinese);
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language != MyClass.Language.ENGLISH) return;
            btnOK.Text = "OK";
            btnCancel.Text = "Cancel";
            btnChangeDevice.Text = "Change device";
            this.Text = "RGB LED";
            SetPortTexts("OUT", "Use", Colours);
        }
    }
}
