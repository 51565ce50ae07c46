/*
 * Edits an ultrasonic distance condition that opens an if block. The constructor puts the eight
 * port controls into ports in input order, locks inputs that other devices hold and sets the text
 * for the current language. In Modify mode it also reloads every control from the node's FrmData.
 * CreateNode reads the used ports into NodeMessage, the tree text, the In*_OnUse owners and
 * FrmData, then passes the node to MyClass.AddToTreeview. GetMessage turns a NodeMessage back into
 * the if line. The FrmData keys written in CreateNode must match the keys read in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Ultrasonic distance condition: each used input tests Near (closer than) or Far against a
    /// distance of 2-400 cm; the tests are joined by AND/OR into one if block, e.g.
    /// "if( Ultrasonic(IN1,Near,20) ){".
    /// </summary>
    public partial class frm_Ultrasonic : Form
    {
        /// <summary>
        /// The node the dialog was opened on. Its FrmData is read in Modify mode, it is deleted
        /// when nothing is used, and it is otherwise passed to MyClass.AddToTreeview.
        /// </summary>
        MyTreeNode selectTreeNode = new MyTreeNode();
        /// <summary>The port controls in input order, IN1..IN8.</summary>
        readonly Analog_Device_Control[] ports;

        public frm_Ultrasonic(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            // Index i stands for input i+1 in the locking loop, in CreateNode, in the owner
            // assignments and in the labels, so this order must not change.
            ports = new[] { analog_Device_Control1, analog_Device_Control2, analog_Device_Control3, analog_Device_Control4,
                analog_Device_Control5, analog_Device_Control6, analog_Device_Control7, analog_Device_Control8 };

            pictureBox1.BackgroundImage = Properties.Resources.Ultrasonic;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap img = new Bitmap(Properties.Resources.Ultrasonic);
            Icon = Icon.FromHandle(img.GetHicon());

            // Swapping the device is only offered for an existing node.
            btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            // Port locking as frm_Analog_Read: an input held by another device (not Ultrasonic,
            // not sourceDevice, not NONE) is locked; a use count of 0 frees inputs 1-5 again;
            // inputs 6-8 are always locked.
            MyClass.Device[] owners = { MyClass.In1_OnUse, MyClass.In2_OnUse, MyClass.In3_OnUse, MyClass.In4_OnUse,
                MyClass.In5_OnUse, MyClass.In6_OnUse, MyClass.In7_OnUse, MyClass.In8_OnUse };
            int[] counts = { MyClass.In1_OnUseCount, MyClass.In2_OnUseCount, MyClass.In3_OnUseCount, MyClass.In4_OnUseCount, MyClass.In5_OnUseCount };
            // The rules are applied in order, so later ones win. An IN2 held by another device but
            // with use count 0 ends up enabled, and an unowned IN6 still ends up disabled.
            for (int i = 0; i < ports.Length; i++)
            {
                if (owners[i] != MyClass.Device.Ultrasonic && owners[i] != sourceDevice && owners[i] != MyClass.Device.NONE) ports[i].Enabled = false;
                if (i < 5 && counts[i] == 0) ports[i].Enabled = true;
                if (i >= 5) ports[i].Enabled = false;
            }

            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);
            // Removing both handlers when the form closes stops a closed dialog from being updated
            // on later language changes.
            FormClosed += (s, e) => { MyClass.LanguageDelegata -= ControlTextSetToChinese; MyClass.LanguageDelegata -= ControlTextSetToEnglish; };

            // A selection is set first so that SelectedItem is never null when CreateNode reads
            // it, even in Add mode.
            cboLogicalRelationship.SelectedIndex = 0;

            // Modify mode restores every control from FrmData (keys: control Name + property name).
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                foreach (Analog_Device_Control c in ports)
                {
                    // The casts unbox values exactly as CreateNode stored them: bool for the
                    // flags, decimal for the value and int for SelectedIndex. A key or type that
                    // differs makes these lines throw.
                    c.IsUse = (bool)SelectTreeNode.FrmDataGetValue(c.Name + "IsUse");
                    c.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(c.Name + "FirstRadioButton_IsChecked");
                    c.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(c.Name + "SecondRadioButton_IsChecked");
                    c.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(c.Name + "numericUpDownValue");
                }
                cboLogicalRelationship.SelectedIndex = (int)SelectTreeNode.FrmDataGetValue(cboLogicalRelationship.Name + "SelectedIndex");
            }
        }

        /// <summary>
        /// Builds the node from the dialog: NodeMessage = [op, port, Near|Far, cm, ...],
        /// Port = the used inputs; takes the used ports and inserts or rewrites the node.
        /// </summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode node = new MyTreeNode();
            List<string> portAdd = new List<string>();
            List<string> message = new List<string>();
            bool chinese = MyClass.language == MyClass.Language.CHINESE;
            string text = string.Empty;

            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;

            // "AND &&" gives "&&", "OR ||" gives "||".
            string op = cboLogicalRelationship.SelectedItem.ToString();
            // Relies on each list item ending with its two-character operator. For example, "AND
            // &&" has length 6, so Substring(4, 2) returns "&&".
            op = op.Substring(op.Length - 2, 2);
            message.Add(op);
            for (int i = 0; i < ports.Length; i++)
            {
                if (!ports[i].IsUse) continue;
                bool near = ports[i].FirstRadioButton_IsChecked;
                // The cast truncates any fraction, so a value of 20.7 is written as "20".
                string value = ((int)ports[i].numericUpDownValue).ToString();
                portAdd.Add("IN" + (i + 1));
                message.Add("IN" + (i + 1));
                message.Add(near ? "Near" : "Far");
                message.Add(value);
                // Each used input adds its test followed by the operator. For IN1 Near 20 joined
                // with AND, the text grows by "[IN1]=[Near,20] && ".
                if (chinese) text += "[输入" + (i + 1) + "]=[" + (near ? "近" : "远") + "," + value + "] " + op + " ";
                else text += "[IN" + (i + 1) + "]=[" + (near ? "Near" : "Far") + "," + value + "] " + op + " ";
            }

            // Nothing used: Add mode adds nothing, Modify mode deletes the block.
            if (portAdd.Count == 0)
            {
                // Outside Add mode an empty selection removes the existing block. The early return
                // skips the port, FrmData and tree updates.
                if (MyClass.treeViewModifyMode != MyClass.TreeViewModifyMode.Add)
                    MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }
            // Cutting 3 characters drops the last operator and its trailing space.
            node.Text = (chinese ? "超声波传感器: " : node.Name + ": ") + text.Substring(0, text.Length - 3) + MyClass.AddSpace(16);

            // Only inputs that are used get this device as their owner. The owner of an unused
            // input is left as it was.
            if (ports[0].IsUse) MyClass.In1_OnUse = device;
            if (ports[1].IsUse) MyClass.In2_OnUse = device;
            if (ports[2].IsUse) MyClass.In3_OnUse = device;
            if (ports[3].IsUse) MyClass.In4_OnUse = device;
            if (ports[4].IsUse) MyClass.In5_OnUse = device;
            if (ports[5].IsUse) MyClass.In6_OnUse = device;
            if (ports[6].IsUse) MyClass.In7_OnUse = device;
            if (ports[7].IsUse) MyClass.In8_OnUse = device;

            // FrmData is rebuilt in full with every port, used or not, so that Modify mode can
            // restore all eight controls.
            node.FrmDataClearAllValue();
            foreach (Analog_Device_Control c in ports)
            {
                node.FrmDataAddValue(c.Name + "IsUse", c.IsUse);
                node.FrmDataAddValue(c.Name + "FirstRadioButton_IsChecked", c.FirstRadioButton_IsChecked);
                node.FrmDataAddValue(c.Name + "SecondRadioButton_IsChecked", c.SecondRadioButton_IsChecked);
                node.FrmDataAddValue(c.Name + "numericUpDownValue", c.numericUpDownValue);
            }
            node.FrmDataAddValue(cboLogicalRelationship.Name + "SelectedIndex", cboLogicalRelationship.SelectedIndex);

            node.Port = portAdd;
            node.NodeMessage = message;
            // Indent_If marks this node as opening an if block, which matches the "{" that
            // GetMessage ends with.
            node.IndentType = MyClass.IndentType.Indent_If;
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// The C of a node from its NodeMessage: ["&&","IN1","Near","20","IN2","Far","100"]
        /// gives "if( Ultrasonic(IN1,Near,20) && Ultrasonic(IN2,Far,100) ){".
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string returnValue = string.Empty;
            if (node.ID != string.Empty)//label node
            {
                returnValue += "\n" + MyClass.AddTab(node.IndentCount);
                returnValue += "Label_" + node.ID + ":  \n";
                returnValue += MyClass.AddTab(node.IndentCount);
            }
            List<string> tests = new List<string>();
            // Each test takes a triple that starts at index 1. For ["||","IN2","Far","100"] (Count
            // 4), i=1 passes since 3<4 and i=4 stops since 6<4 fails, giving "if(
            // Ultrasonic(IN2,Far,100) ){". A trailing incomplete triple is skipped.
            for (int i = 1; i + 2 < node.NodeMessage.Count; i += 3)
                tests.Add(node.Name + "(" + node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + "," + node.NodeMessage[i + 2] + ")");
            // node.Name supplies the call name, which CreateNode sets from device.ToString().
            // NodeMessage[0] is the operator placed between tests.
            return returnValue + "if( " + string.Join(" " + node.NodeMessage[0] + " ", tests) + " ){";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.Ultrasonic, selectTreeNode);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            // The change dialog is shown modally, and this dialog then closes without building an
            // Ultrasonic node.
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Ultrasonic).ShowDialog();
            this.Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language != MyClass.Language.CHINESE) return;
            this.Text = "超声波传感器";
            btnOK.Text = "确认";
            btnCancel.Text = "取消";
            btnChangeDevice.Text = "更换设备";
            label2.Text = "逻辑关系";
            for (int i = 0; i < ports.Length; i++)
            {
                // The Chinese group names begin with a space, while the English ones in
                // ControlTextSetToEnglish do not.
                ports[i].GroupName = " 输入" + (i + 1);
                ports[i].CheckBoxName = "使用";
                ports[i].FirstRadioButton_Text = "近";
                ports[i].SecondRadioButton_Text = "远";
            }
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language != MyClass.Language.ENGLISH) return;
            this.Text = "Ultrasonic Sensor";
            btnOK.Text = "OK";
            btnCancel.Text = "Cancel";
            btnChangeDevice.Text = "Change device";
            label2.Text = "Relationship";
            for (int i = 0; i < ports.Length; i++)
            {
                ports[i].GroupName = "IN" + (i + 1);
                ports[i].CheckBoxName = "Use";
                ports[i].FirstRadioButton_Text = "Near";
                ports[i].SecondRadioButton_Text = "Far";
            }
        }
    }
}
