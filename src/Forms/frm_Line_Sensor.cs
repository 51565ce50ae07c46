using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/*
 * 巡线传感器: condition on the line sensor's channels 1-9 (no IN port)
 */

namespace NORVIZO.Forms
{
    public partial class frm_Line_Sensor : Form
    {
        MyTreeNode selectTreeNode = new MyTreeNode();

        // Channel i+1 is chk[i] with its thresholds nupL[i] and nupR[i]. Each control's Name plus
        // "_checked" / "_value" is the matching field of Line_SensorDeviceData.
        readonly CheckBox[] chk;
        readonly NumericUpDown[] nupL, nupR;

        // FrmData key of the stored Line_SensorDeviceData object.
        const string DataKey = "Line_SensorDeviceData";

        public frm_Line_Sensor(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            chk = new CheckBox[] { Single_line_trace_chk1, Single_line_trace_chk2, Single_line_trace_chk3,
                Single_line_trace_chk4, Single_line_trace_chk5, Single_line_trace_chk6,
                Single_line_trace_chk7, Single_line_trace_chk8, Single_line_trace_chk9 };
            nupL = new NumericUpDown[] { Single_line_trace_nup_1_L, Single_line_trace_nup_2_L, Single_line_trace_nup_3_L,
                Single_line_trace_nup_4_L, Single_line_trace_nup_5_L, Single_line_trace_nup_6_L,
                Single_line_trace_nup_7_L, Single_line_trace_nup_8_L, Single_line_trace_nup_9_L };
            nupR = new NumericUpDown[] { Single_line_trace_nup_1_R, Single_line_trace_nup_2_R, Single_line_trace_nup_3_R,
                Single_line_trace_nup_4_R, Single_line_trace_nup_5_R, Single_line_trace_nup_6_R,
                Single_line_trace_nup_7_R, Single_line_trace_nup_8_R, Single_line_trace_nup_9_R };

            // 图片控件 / 窗体图标
            this.pictureBox1.BackgroundImage = global::NORVIZO.Properties.Resources.Line_Sensor;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bitmap = new Bitmap(global::NORVIZO.Properties.Resources.Line_Sensor);
            this.Icon = Icon.FromHandle(bitmap.GetHicon());

            this.btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            // The line sensor uses no IN port, so there is nothing to lock.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(this.ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(this.ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);

            this.cboLogicalRelationship.SelectedIndex = 0;

            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                Line_SensorDeviceData data = (Line_SensorDeviceData)SelectTreeNode.FrmDataGetValue(DataKey);
                for (int i = 0; i < chk.Length; i++)
                {
                    chk[i].Checked = (bool)Field(chk[i], "_checked").GetValue(data);
                    nupL[i].Value = (decimal)Field(nupL[i], "_value").GetValue(data);
                    nupR[i].Value = (decimal)Field(nupR[i], "_value").GetValue(data);
                }
                this.cboLogicalRelationship.SelectedIndex = (int)SelectTreeNode.FrmDataGetValue(this.cboLogicalRelationship.Name);
            }
            Single_line_trace_chk_CheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>The Line_SensorDeviceData field holding that control's value.</summary>
        static System.Reflection.FieldInfo Field(Control control, string suffix)
        {
            return typeof(Line_SensorDeviceData).GetField(control.Name + suffix);
        }

        /// <summary>
        /// Builds the node from the enabled channels. With none enabled, Add mode adds nothing and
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

            // NodeMessage: [op, "CH1", L, R, "CH3", L, R, ...]
            List<string> message = new List<string>();
            message.Add(op);
            string text = string.Empty;
            Line_SensorDeviceData data = new Line_SensorDeviceData();
            for (int i = 0; i < chk.Length; i++)
            {
                Field(chk[i], "_checked").SetValue(data, chk[i].Checked);
                Field(nupL[i], "_value").SetValue(data, nupL[i].Value);
                Field(nupR[i], "_value").SetValue(data, nupR[i].Value);
                if (!chk[i].Checked) continue;
                string l = ((int)nupL[i].Value).ToString(), r = ((int)nupR[i].Value).ToString();
                message.AddRange(new string[] { "CH" + (i + 1), l, r });
                text += "[" + (MyClass.language == MyClass.Language.CHINESE ? "通道" : "CH") + (i + 1) + "]=[" + l + "," + r + "] " + op + " ";
            }

            //删除本模块内容
            if (message.Count == 1)
            {
                if (MyClass.treeViewModifyMode != MyClass.TreeViewModifyMode.Add)
                    MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }

            // Cutting three characters drops the trailing operator and its space.
            node.Text = (MyClass.language == MyClass.Language.CHINESE ? "巡线传感器: " : node.Name + ": ")
                + text.Substring(0, text.Length - 3) + MyClass.AddSpace(16);

            node.FrmDataClearAllValue();
            node.FrmDataAddValue(DataKey, data);
            node.FrmDataAddValue(this.cboLogicalRelationship.Name, this.cboLogicalRelationship.SelectedIndex);

            node.IndentType = MyClass.IndentType.Indent_If;
            node.NodeMessage = message;
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// ["&&","CH1","100","500"] gives "if( Line_Sensor(CH1,100,500) ){": true while the
        /// channel reads between its L and R thresholds.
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
            for (int i = 1; i < node.NodeMessage.Count; i += 3)
                str += node.Name + "(" + node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + "," + node.NodeMessage[i + 2] + ") " + node.NodeMessage[0] + " ";
            // Drop the last operator, keeping one space before the brace.
            str = str.Substring(0, str.Length - 3);
            str += "){";
            return str;
        }

        // A channel's thresholds can be edited only while the channel is enabled.
        private void Single_line_trace_chk_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chk.Length; i++)
                nupL[i].Enabled = nupR[i].Enabled = chk[i].Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.Line_Sensor, selectTreeNode);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Line_Sensor).ShowDialog();
            this.Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language != MyClass.Language.CHINESE) return;
            this.Text = "巡线传感器";
            this.btnOK.Text = "确认";
            this.btnCancel.Text = "取消";
            this.btnChangeDevice.Text = "更换设备";
            this.label2.Text = "逻辑关系";
            this.lblLeft.Text = "左";
            this.lblRight.Text = "右";
            for (int i = 0; i < chk.Length; i++)
                chk[i].Text = "通道" + (i + 1);
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language != MyClass.Language.ENGLISH) return;
            this.Text = "Line_Sensor";
            this.btnOK.Text = "OK";
            this.btnCancel.Text = "Cancel";
            this.btnChangeDevice.Text = "Change device";
            this.label2.Text = "Relationship";
            this.lblLeft.Text = "Left";
            this.lblRight.Text = "Right";
            for (int i = 0; i < chk.Length; i++)
                chk[i].Text = "CH" + (i + 1);
        }
    }
}
