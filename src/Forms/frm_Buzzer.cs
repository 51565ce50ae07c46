/*
 * Edits one Buzzer block in the program tree. The constructor gathers the eight port panels,
 * enables each one from the shared MyClass port owners and use counts, hooks both language
 * handlers, and in Modify mode reloads the panels from the selected node's stored values. OK calls
 * CreateNode, which turns the used panels into node text, a port list and NodeMessage, claims
 * those ports in MyClass, stores every panel's state under the keys the constructor reads back,
 * and adds the node to the tree. GetMessage later turns that NodeMessage into statements.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Buzzer statement dialog: each used output is switched on or off. OK makes one block that
    /// emits one Buzzer(OUTn,ON|OFF); call per used output.
    /// </summary>
    public partial class frm_Buzzer : Form
    {
        /// <summary>
        /// The tree node the dialog was opened on; the constructor replaces this initial instance,
        /// and OK and Change device pass it on.
        /// </summary>
        MyTreeNode selectTreeNode = new MyTreeNode();
        // The port panels OUT1..OUT8, in port order.
        OnOff_Device_Control[] ports;

        /// <summary>
        /// sourceDevice is the device whose ports stay usable here, besides Buzzer and NONE.
        /// </summary>
        public frm_Buzzer(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            // Array order is the port order: index i is OUTi+1 in the owner and count arrays,
            // CreateNode and both language handlers.
            ports = new OnOff_Device_Control[] { onOff_Device_Control1, onOff_Device_Control2, onOff_Device_Control3, onOff_Device_Control4,
                onOff_Device_Control5, onOff_Device_Control6, onOff_Device_Control7, onOff_Device_Control8 };
            pictureBox1.BackgroundImage = Properties.Resources.Buzzer;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            // The form icon comes from an icon handle made from a bitmap copy of the same Buzzer
            // resource.
            Bitmap bitmap = new Bitmap(Properties.Resources.Buzzer);
            this.Icon = Icon.FromHandle(bitmap.GetHicon());

            // Only an existing block (Modify mode) can be changed into another device.
            btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            // A port held by a device other than Buzzer, sourceDevice or NONE is locked; a use count
            // of 0 frees ports 1-5 again; ports 6-8 are always disabled.
            MyClass.Device[] owner = { MyClass.Out1_OnUse, MyClass.Out2_OnUse, MyClass.Out3_OnUse, MyClass.Out4_OnUse,
                MyClass.Out5_OnUse, MyClass.Out6_OnUse, MyClass.Out7_OnUse, MyClass.Out8_OnUse };
            int[] count = { MyClass.Out1_OnUseCount, MyClass.Out2_OnUseCount, MyClass.Out3_OnUseCount, MyClass.Out4_OnUseCount,
                MyClass.Out5_OnUseCount, MyClass.Out6_OnUseCount, MyClass.Out7_OnUseCount, MyClass.Out8_OnUseCount };
            for (int i = 0; i < ports.Length; i++)
            {
                // The checks run in order, so a later one overrides an earlier one: port 2 owned
                // by another device with a use count of 0 ends enabled, and port 7 ends disabled
                // whatever its owner. A port that is not locked keeps its Designer setting.
                if (owner[i] != MyClass.Device.Buzzer && owner[i] != sourceDevice && owner[i] != MyClass.Device.NONE) ports[i].Enabled = false;
                if (i < 5 && count[i] == 0) ports[i].Enabled = true;
                if (i >= 5) ports[i].Enabled = false;
            }

            // Each handler returns unless the language matches, so invoking the delegate with the
            // current language applies exactly one set of texts.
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
                foreach (OnOff_Device_Control c in ports)
                {
                    // Reads back the three values CreateNode stored for this panel; the casts
                    // expect bool values under these keys.
                    c.IsUse = (bool)SelectTreeNode.FrmDataGetValue(c.Name + "IsUse");
                    c.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(c.Name + "FirstRadioButton_IsChecked");
                    c.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(c.Name + "SecondRadioButton_IsChecked");
                }
            }
        }

        /// <summary>
        /// NodeMessage: "&amp;&amp;" at index 0, then a (port, state) pair per used output, e.g.
        /// ["&amp;&amp;", "OUT1", "ON", "OUT3", "OFF"].
        /// </summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode node = new MyTreeNode();
            List<string> nodePort = new List<string>();
            List<string> nodeMessage = new List<string> { "&&" };
            // The node text uses the language that is current when OK is pressed.
            bool chinese = MyClass.language == MyClass.Language.CHINESE;

            // GetMessage writes node.Name as the statement name, so Buzzer yields "Buzzer(...)".
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            node.Text = chinese ? "蜂鸣器: " : node.Name + ": ";
            for (int i = 0; i < ports.Length; i++)
            {
                // Skipped panels leave no gap in the output. With panels 1 and 3 used, set to ON
                // and OFF, nodePort is [OUT1, OUT3] and the text ends "[OUT1]=[ON] && [OUT3]=[OFF]
                // && ".
                if (!ports[i].IsUse) continue;
                // The state is read from the first radio button alone: checked means ON, anything
                // else OFF.
                bool on = ports[i].FirstRadioButton_IsChecked;
                nodePort.Add("OUT" + (i + 1));
                nodeMessage.Add("OUT" + (i + 1));
                nodeMessage.Add(on ? "ON" : "OFF");
                if (chinese) node.Text += "[输出" + (i + 1) + "]=[" + (on ? "开" : "关") + "] && ";
                else node.Text += "[OUT" + (i + 1) + "]=[" + (on ? "ON" : "OFF") + "] && ";
            }

            // Nothing used: Add mode adds nothing, Modify mode deletes the block.
            if (nodePort.Count == 0)
            {
                // The early return comes before any port is claimed or any node is added.
                if (MyClass.treeViewModifyMode != MyClass.TreeViewModifyMode.Add)
                    MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }
            // Drops the "&& " after the last pair.
            node.Text = node.Text.Substring(0, node.Text.Length - 3) + MyClass.AddSpace(16);

            // Only used ports are claimed for device; unused ports keep whatever owner they had.
            if (ports[0].IsUse) MyClass.Out1_OnUse = device;
            if (ports[1].IsUse) MyClass.Out2_OnUse = device;
            if (ports[2].IsUse) MyClass.Out3_OnUse = device;
            if (ports[3].IsUse) MyClass.Out4_OnUse = device;
            if (ports[4].IsUse) MyClass.Out5_OnUse = device;
            if (ports[5].IsUse) MyClass.Out6_OnUse = device;
            if (ports[6].IsUse) MyClass.Out7_OnUse = device;
            if (ports[7].IsUse) MyClass.Out8_OnUse = device;

            // All eight panels are stored, unused ones included, so a later Modify reload finds
            // every key it casts.
            node.FrmDataClearAllValue();
            foreach (OnOff_Device_Control c in ports)
            {
                node.FrmDataAddValue(c.Name + "IsUse", c.IsUse);
                node.FrmDataAddValue(c.Name + "FirstRadioButton_IsChecked", c.FirstRadioButton_IsChecked);
                node.FrmDataAddValue(c.Name + "SecondRadioButton_IsChecked", c.SecondRadioButton_IsChecked);
            }
            node.Port = nodePort;
            node.IndentType = MyClass.IndentType.None;
            node.NodeMessage = nodeMessage;
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// One "Buzzer(port,state); " per pair from index 1, joined by a newline and the indent,
        /// e.g. "Buzzer(OUT1,ON); \n\t\tBuzzer(OUT3,OFF); ".
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string message = string.Empty;
            // A block with an ID is preceded by its label line, and the first statement is
            // indented to match.
            if (node.ID != string.Empty)
            {
                message += "\n" + MyClass.AddTab(node.IndentCount);
                message += "Label_" + node.ID + ":  \n";
                message += MyClass.AddTab(node.IndentCount);
            }
            // Pairs start at index 1, after the "&&". For ["&&", "OUT1", "ON", "OUT3", "OFF"]
            // (count 5), i=1 emits the first call and adds a newline because 3 < 5. i=3 emits the
            // second call without one because 5 < 5 is false, and i=5 ends the loop. A list
            // holding only "&&" returns just the label part, or an empty string.
            for (int i = 1; i + 1 < node.NodeMessage.Count; i += 2)
            {
                message += node.Name + "(" + node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + "); ";
                if (i + 2 < node.NodeMessage.Count)
                    message += "\n" + MyClass.AddTab(node.IndentCount);
            }
            return message;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The block is always created as Buzzer, whatever device opened the dialog.
            CreateNode(MyClass.Device.Buzzer, selectTreeNode);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            // The change dialog runs modally, and this form closes after it however it ended.
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Buzzer).ShowDialog();
            Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language != MyClass.Language.CHINESE) return;
            btnOK.Text = "确认";
            btnCancel.Text = "取消";
            btnChangeDevice.Text = "更换设备";
            this.Text = "蜂鸣器";
            for (int i = 0; i < ports.Length; i++)
            {
                // Panel captions follow port order, so panel i becomes output i+1.
                ports[i].GroupName = "输出" + (i + 1);
                ports[i].CheckBoxName = "使用";
                ports[i].FirstRadioButton_Text = "开";
                ports[i].SecondRadioButton_Text = "关";
            }
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language != MyClass.Language.ENGLISH) return;
            btnOK.Text = "OK";
            btnCancel.Text = "Cancel";
            btnChangeDevice.Text = "Change device";
            this.Text = "Buzzer";
            for (int i = 0; i < ports.Length; i++)
            {
                // These texts match the Designer's English defaults, so switching back restores
                // the original captions.
                ports[i].GroupName = "OUT" + (i + 1);
                ports[i].CheckBoxName = "Use";
                ports[i].FirstRadioButton_Text = "ON";
                ports[i].SecondRadioButton_Text = "OFF";
            }
        }
    }
}
