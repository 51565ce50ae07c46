/*
 * Edits one gyro condition block in the program tree: up to three axes, each compared with an
 * angle, joined by one logical operator. In Modify mode the constructor fills the dialog from the
 * selected node's saved form data. OK calls CreateNode, which builds a NodeMessage of the operator
 * followed by one axis, comparison and angle triple per used axis, plus a display text and a copy
 * of every control's state, then adds the node to the tree. GetMessage later turns that
 * NodeMessage into a C if header. The axes array, AxisTokens and AxisTextsCN are matched by index,
 * so their orders must agree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MyControls;

/*
 * 陀螺仪: condition on the tilt angle of each axis (no port)
 */

namespace NORVIZO.Forms
{
    public partial class frm_Gyro : Form
    {
        /// <summary>
        /// The constructor replaces this with its argument; it is the node that CreateNode and the
        /// change-device dialog act on.
        /// </summary>
        MyTreeNode selectTreeNode = new MyTreeNode();

        // One control per axis, in the order of AxisTokens (the C names in NORVIZO.h).
        readonly Analog_Device_Control[] axes;
        /// <summary>
        /// These tokens are written into NodeMessage and also serve as the English axis labels, so
        /// renaming one changes the generated code.
        /// </summary>
        static readonly string[] AxisTokens = { "X_Axis", "Y_Axis", "Z_Axis" };
        static readonly string[] AxisTextsCN = { "X轴", "Y轴", "Z轴" };

        public frm_Gyro(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            // Index i of this array is paired with AxisTokens[i] and AxisTextsCN[i], so reordering
            // it swaps axes in the generated code.
            axes = new Analog_Device_Control[] { analog_Device_Control1, analog_Device_Control2, analog_Device_Control3 };

            // 图片控件 / 窗体图标
            this.pictureBox1.BackgroundImage = global::NORVIZO.Properties.Resources.Gyro;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bitmap = new Bitmap(global::NORVIZO.Properties.Resources.Gyro);
            this.Icon = Icon.FromHandle(bitmap.GetHicon());

            // The button is enabled only in Modify mode, when there is an existing block to
            // replace.
            this.btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            // The gyro uses no IN port, so there is nothing to lock.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(this.ControlTextSetToChinese);
            // Both handlers join the shared static delegate, and each returns unless the language
            // is its own, so the call below applies exactly one text set.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(this.ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);

            // A new block defaults to the first item (AND); Modify mode overwrites this below.
            this.cboLogicalRelationship.SelectedIndex = 0;

            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                // Keys and types must match CreateNode: bool, bool, bool, decimal, then int.
                foreach (Analog_Device_Control c in axes)
                {
                    // Unboxing needs the exact type that CreateNode stored, or the cast throws.
                    c.IsUse = (bool)SelectTreeNode.FrmDataGetValue(c.Name + "IsUse");
                    c.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(c.Name + "FirstRadioButton_IsChecked");
                    c.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(c.Name + "SecondRadioButton_IsChecked");
                    c.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(c.Name + "numericUpDownValue");
                }
                this.cboLogicalRelationship.SelectedIndex = (int)SelectTreeNode.FrmDataGetValue(this.cboLogicalRelationship.Name);
            }
        }

        /// <summary>
        /// Builds the node from the used axes. With none used, Add mode adds nothing and the other
        /// modes delete the block being edited.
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

            // NodeMessage: [op, axis, Greater|Less, angle, ...]
            List<string> message = new List<string>();
            message.Add(op);
            string text = string.Empty;
            bool chinese = MyClass.language == MyClass.Language.CHINESE;
            for (int i = 0; i < axes.Length; i++)
            {
                Analog_Device_Control c = axes[i];
                // An unused axis adds neither a triple nor display text, so the message holds 1 +
                // 3 × (used axes) entries.
                if (!c.IsUse) continue;
                // Only the first radio button decides the comparison: if it is unchecked, the
                // comparison is Less.
                string cmp = c.FirstRadioButton_IsChecked ? "Greater" : "Less";
                // Casting the decimal truncates toward zero, so 30.7 gives "30" and -5.9 gives
                // "-5".
                string angle = ((int)c.numericUpDownValue).ToString();
                message.AddRange(new string[] { AxisTokens[i], cmp, angle });
                // With X Greater 30 and Y Less 10 joined by &&, in English this builds
                // "[X_Axis]=[Greater,30] && [Y_Axis]=[Less,10] && " before the trim below.
                text += "[" + (chinese ? AxisTextsCN[i] : AxisTokens[i]) + "]=["
                    + (chinese ? (c.FirstRadioButton_IsChecked ? "大于" : "小于") : cmp) + "," + angle + "] " + op + " ";
            }

            //删除本模块内容
            if (message.Count == 1)
            {
                // A count of 1 means only the operator was stored. Returning here skips
                // AddToTreeview, so no node is added.
                if (MyClass.treeViewModifyMode != MyClass.TreeViewModifyMode.Add)
                    MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }

            // Cutting three characters drops the trailing operator and its space.
            node.Text = (chinese ? "陀螺仪: " : node.Name + ": ") + text.Substring(0, text.Length - 3) + MyClass.AddSpace(16);

            // Form data is saved for all three axes, used or not, so reopening the block restores
            // unchecked axes as they were.
            node.FrmDataClearAllValue();
            foreach (Analog_Device_Control c in axes)
            {
                node.FrmDataAddValue(c.Name + "IsUse", c.IsUse);
                node.FrmDataAddValue(c.Name + "FirstRadioButton_IsChecked", c.FirstRadioButton_IsChecked);
                node.FrmDataAddValue(c.Name + "SecondRadioButton_IsChecked", c.SecondRadioButton_IsChecked);
                node.FrmDataAddValue(c.Name + "numericUpDownValue", c.numericUpDownValue);
            }
            node.FrmDataAddValue(this.cboLogicalRelationship.Name, this.cboLogicalRelationship.SelectedIndex);

            // This marks the node as an if block, matching the opening brace that GetMessage
            // emits.
            node.IndentType = MyClass.IndentType.Indent_If;
            node.NodeMessage = message;
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// ["&&","X_Axis","Greater","30"] gives "if( Gyro(X_Axis,Greater,30) ){".
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string str = string.Empty;
            // A node with an ID gets a C label line, Label_<ID>:, at its own indent before the if.
            if (node.ID != string.Empty)
            {
                str += "\n" + MyClass.AddTab(node.IndentCount);
                str += "Label_" + node.ID + ":  \n";
                str += MyClass.AddTab(node.IndentCount);
            }
            str += "if( ";
            // The loop walks the triples after the operator at index 0.
            // ["||","X_Axis","Greater","30","Z_Axis","Less","5"] builds "if(
            // Gyro(X_Axis,Greater,30) || Gyro(Z_Axis,Less,5) || " before trimming.
            for (int i = 1; i < node.NodeMessage.Count; i += 3)
                str += node.Name + "(" + node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + "," + node.NodeMessage[i + 2] + ") " + node.NodeMessage[0] + " ";
            // Drop the last operator, keeping one space before the brace.
            str = str.Substring(0, str.Length - 3);
            str += "){";
            return str;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK saves the block through CreateNode before closing; Cancel closes and leaves the
            // tree unchanged.
            CreateNode(MyClass.Device.Gyro, selectTreeNode);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            // The replacement dialog is modal, and this form closes once it returns, whatever was
            // chosen there.
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Gyro).ShowDialog();
            this.Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            // Both handlers stay on the static delegate, so any later invocation of it reaches
            // this form too.
            if (language != MyClass.Language.CHINESE) return;
            this.Text = "陀螺仪";
            this.btnOK.Text = "确认";
            this.btnCancel.Text = "取消";
            this.btnChangeDevice.Text = "更换设备";
            this.label2.Text = "逻辑关系";
            for (int i = 0; i < axes.Length; i++)
            {
                axes[i].GroupName = AxisTextsCN[i];
                axes[i].CheckBoxName = "使用";
                axes[i].FirstRadioButton_Text = "大于";
                axes[i].SecondRadioButton_Text = "小于";
            }
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language != MyClass.Language.ENGLISH) return;
            this.Text = "Gyro";
            this.btnOK.Text = "OK";
            this.btnCancel.Text = "Cancel";
            this.btnChangeDevice.Text = "Change device";
            this.label2.Text = "Relationship";
            for (int i = 0; i < axes.Length; i++)
            {
                axes[i].GroupName = AxisTokens[i];
                axes[i].CheckBoxName = "Use";
                axes[i].FirstRadioButton_Text = "Greater";
                axes[i].SecondRadioButton_Text = "Less";
            }
        }
    }
}
