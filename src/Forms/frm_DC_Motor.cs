/*
 * Edits the settings of four DC motors and turns them into one tree node. The constructor shows
 * the image and icon, hooks the form into the shared language switch, and in Modify mode reloads
 * each control's IsUse and Speed from the selected node. The OK button calls CreateNode. It
 * records every used motor as a triple of label, speed and direction after a "&&" entry at index
 * 0. From those entries it builds the node text and stores all eight control values, then passes
 * the node to MyClass.AddToTreeview. GetMessage later reads the same triples back from NodeMessage
 * to write one call line per motor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MyControls;


namespace NORVIZO.Forms
{
    public partial class frm_DC_Motor : Form
    {
        /// <summary>
        /// Replaced by the constructor argument. It is the reference node that CreateNode and the
        /// change-device dialog work against.
        /// </summary>
        MyTreeNode selectTreeNode = new MyTreeNode();
        public frm_DC_Motor(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            pictureBox1.BackgroundImage = Properties.Resources.DC_Motor;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            // The form icon is made from the same resource bitmap through GetHicon. The bitmap is
            // disposed once the icon handle exists.
            Bitmap bit = new Bitmap(Properties.Resources.DC_Motor);
            IntPtr ptr = bit.GetHicon();
            Icon MyIcon = Icon.FromHandle(ptr);
            bit.Dispose();
            this.Icon = MyIcon;
            // Change Device is only enabled in Modify mode, where selectTreeNode is an existing
            // node.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify) btnChangeDevice.Enabled = true;
            else btnChangeDevice.Enabled = false;
            //通报自己是语言切换对象
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            // Both handlers stay subscribed until the form closes. Each one checks the language
            // itself, so only the matching one changes any text.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            //语言切换同步到自己的窗体上
            MyClass.LanguageDelegata(MyClass.language);
            // Removing both handlers on close stops the shared static delegate from calling into a
            // closed form on later language changes.
            FormClosed += (s, e) => { MyClass.LanguageDelegata -= ControlTextSetToChinese; MyClass.LanguageDelegata -= ControlTextSetToEnglish; };
            //如果是修改状态，则将当前节点重要变量重新载入到窗体中
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                // The keys are the control Name plus "IsUse" or "Speed", for example
                // "DC_Motor_Control1IsUse". These are the same keys CreateNode writes. The
                // unboxing casts need the values to be stored as bool and int, which is how
                // CreateNode adds them.
                this.DC_Motor_Control1.IsUse = (bool)SelectTreeNode.FrmDataGetValue(DC_Motor_Control1.Name + "IsUse");
                this.DC_Motor_Control2.IsUse = (bool)SelectTreeNode.FrmDataGetValue(DC_Motor_Control2.Name + "IsUse");
                this.DC_Motor_Control3.IsUse = (bool)SelectTreeNode.FrmDataGetValue(DC_Motor_Control3.Name + "IsUse");
                this.DC_Motor_Control4.IsUse = (bool)SelectTreeNode.FrmDataGetValue(DC_Motor_Control4.Name + "IsUse");
                // Restored speeds fall inside the slider range of -20 to 20 set in the designer.
                this.DC_Motor_Control1.Speed = (int)SelectTreeNode.FrmDataGetValue(DC_Motor_Control1.Name + "Speed");
                this.DC_Motor_Control2.Speed = (int)SelectTreeNode.FrmDataGetValue(DC_Motor_Control2.Name + "Speed");
                this.DC_Motor_Control3.Speed = (int)SelectTreeNode.FrmDataGetValue(DC_Motor_Control3.Name + "Speed");
                this.DC_Motor_Control4.Speed = (int)SelectTreeNode.FrmDataGetValue(DC_Motor_Control4.Name + "Speed");
            }
        }

        //供原窗体以及界面脚本编辑使用
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            // A new node is built on every call. selectTreeNode is passed on only as the position
            // or target for AddToTreeview and DeleteOneNode.
            MyTreeNode myTreeNode = new MyTreeNode();
            //是否要设置该设备
            int isUseNode = 0;
            //中文时启用
            List<string> MyChineseNodeMessage = new List<string>();
            //英文时启用
            List<string> MyEnglishNodeMessage = new List<string>();
            //中文message生成时，位置检索用
            int j = 0;

            // The device name, for example "DC_Motor", is used as the node name and both image
            // keys. GetMessage also uses it as the function name in each call line.
            myTreeNode.Name = device.ToString();
            //先设置标签
            myTreeNode.ImageKey = myTreeNode.Name;
            myTreeNode.SelectedImageKey = myTreeNode.Name;

            //中英文文件生成，文件头统一(第一个引导block)
            if (MyClass.language == MyClass.Language.CHINESE) { myTreeNode.Text = "直流马达: "; }
            // In English the text prefix is the device name, for example "DC_Motor: ".
            if (MyClass.language == MyClass.Language.ENGLISH) { myTreeNode.Text = device + ": "; }
            string strData = string.Empty;
            //构建数据框架
            strData = "&&";
            // Index 0 of both lists is "&&". The text loops add it after every motor segment, and
            // the triples begin at index 1.
            MyChineseNodeMessage.Add(strData);
            MyEnglishNodeMessage.Add(strData);
            // Each used motor adds three entries: its label, its speed and a direction word. A
            // speed of 0 gives "Stop", above 0 gives "Forward", and below 0 gives "Backward". For
            // example, -5 adds "L1_Motor", "-5", "Backward".
            if (DC_Motor_Control1.IsUse)
            {
                isUseNode++;
                MyEnglishNodeMessage.Add("L1_Motor");
                MyEnglishNodeMessage.Add(DC_Motor_Control1.Speed.ToString());
                if (DC_Motor_Control1.Speed == 0) MyEnglishNodeMessage.Add("Stop");
                else if (DC_Motor_Control1.Speed > 0) MyEnglishNodeMessage.Add("Forward");
                else MyEnglishNodeMessage.Add("Backward");

                // The Chinese list is only filled in Chinese mode and only feeds the displayed
                // text. The English list is always filled because it becomes NodeMessage.
                if (MyClass.language == MyClass.Language.CHINESE)
                {
                    MyChineseNodeMessage.Add("左1马达");
                    MyChineseNodeMessage.Add(DC_Motor_Control1.Speed.ToString());
                    if (DC_Motor_Control1.Speed == 0) MyChineseNodeMessage.Add("停止");
                    else if (DC_Motor_Control1.Speed > 0) MyChineseNodeMessage.Add("向前");
                    else MyChineseNodeMessage.Add("向后");
                }
            }
            // This block matches the first motor's pattern with the label R1_Motor. The order of
            // these blocks sets the order of the triples.
            if (DC_Motor_Control2.IsUse)
            {
                isUseNode++;
                MyEnglishNodeMessage.Add("R1_Motor");
                MyEnglishNodeMessage.Add(DC_Motor_Control2.Speed.ToString());
                if (DC_Motor_Control2.Speed == 0) MyEnglishNodeMessage.Add("Stop");
                else if (DC_Motor_Control2.Speed > 0) MyEnglishNodeMessage.Add("Forward");
                else MyEnglishNodeMessage.Add("Backward");

                if (MyClass.language == MyClass.Language.CHINESE)
                {
                    MyChineseNodeMessage.Add("右1马达");
                    MyChineseNodeMessage.Add(DC_Motor_Control2.Speed.ToString());
                    if (DC_Motor_Control2.Speed == 0) MyChineseNodeMessage.Add("停止");
                    else if (DC_Motor_Control2.Speed > 0) MyChineseNodeMessage.Add("向前");
                    else MyChineseNodeMessage.Add("向后");
                }
            }
            if (DC_Motor_Control3.IsUse)
            {
                isUseNode++;
                MyEnglishNodeMessage.Add("L2_Motor");
                MyEnglishNodeMessage.Add(DC_Motor_Control3.Speed.ToString());
                if (DC_Motor_Control3.Speed == 0) MyEnglishNodeMessage.Add("Stop");
                else if (DC_Motor_Control3.Speed > 0) MyEnglishNodeMessage.Add("Forward");
                else MyEnglishNodeMessage.Add("Backward");
                if (MyClass.language == MyClass.Language.CHINESE)
                {
                    MyChineseNodeMessage.Add("左2马达");
                    MyChineseNodeMessage.Add(DC_Motor_Control3.Speed.ToString());
                    if (DC_Motor_Control3.Speed == 0) MyChineseNodeMessage.Add("停止");
                    else if (DC_Motor_Control3.Speed > 0) MyChineseNodeMessage.Add("向前");
                    else MyChineseNodeMessage.Add("向后");
                }
            }
            // The fourth motor's block. The isUseNode count across all four decides below whether
            // any node is made.
            if (DC_Motor_Control4.IsUse)
            {
                isUseNode++;
                MyEnglishNodeMessage.Add("R2_Motor");
                MyEnglishNodeMessage.Add(DC_Motor_Control4.Speed.ToString());
                if (DC_Motor_Control4.Speed == 0) MyEnglishNodeMessage.Add("Stop");
                else if (DC_Motor_Control4.Speed > 0) MyEnglishNodeMessage.Add("Forward");
                else MyEnglishNodeMessage.Add("Backward");
                if (MyClass.language == MyClass.Language.CHINESE)
                {
                    MyChineseNodeMessage.Add("右2马达");
                    MyChineseNodeMessage.Add(DC_Motor_Control4.Speed.ToString());
                    if (DC_Motor_Control4.Speed == 0) MyChineseNodeMessage.Add("停止");
                    else if (DC_Motor_Control4.Speed > 0) MyChineseNodeMessage.Add("向前");
                    else MyChineseNodeMessage.Add("向后");
                }
            }

            //清除是否移除旧节点，删除是则将view上的节点移除
            if (isUseNode == 0)
            {
                // With no motor used, Add mode creates nothing. Modify mode deletes the node being
                // edited.
                if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Add) return;
                // In Modify mode, leaving every motor unused deletes the node being edited instead
                // of replacing it.
                MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                // Steps through the triples. Each one adds "[label]=[speed,direction] && ", so
                // with two motors used the text ends in "... ] && [R1_Motor]=[-3,Backward] && ".
                for (j = 1; j < MyChineseNodeMessage.Count; j += 3)
                {
                    myTreeNode.Text += "[" + MyChineseNodeMessage[j] + "]=[" + MyChineseNodeMessage[j + 1] + "," + MyChineseNodeMessage[j + 2] + "] " + MyChineseNodeMessage[0] + " ";
                }
            }
            if (MyClass.language == MyClass.Language.ENGLISH)
            {
                for (j = 1; j < MyEnglishNodeMessage.Count; j += 3)
                {
                    myTreeNode.Text += "[" + MyEnglishNodeMessage[j] + "]=[" + MyEnglishNodeMessage[j + 1] + "," + MyEnglishNodeMessage[j + 2] + "] " + MyEnglishNodeMessage[0] + " ";
                }
            }
            // Cuts the last three characters, the final "&& ", so the text ends with "] ". At
            // least one motor is used when this line is reached, so the text is long enough to
            // cut.
            myTreeNode.Text = myTreeNode.Text.Substring(0, myTreeNode.Text.Length - 3);
            //增加靠右对齐空格
            myTreeNode.Text += MyClass.AddSpace(16);
            //清除数据框，重新添加
            myTreeNode.FrmDataClearAllValue();
            // All four motors are stored, used or not, so Modify mode can restore every control in
            // the constructor.
            myTreeNode.FrmDataAddValue(DC_Motor_Control1.Name + "IsUse", DC_Motor_Control1.IsUse);
            myTreeNode.FrmDataAddValue(DC_Motor_Control2.Name + "IsUse", DC_Motor_Control2.IsUse);
            myTreeNode.FrmDataAddValue(DC_Motor_Control3.Name + "IsUse", DC_Motor_Control3.IsUse);
            myTreeNode.FrmDataAddValue(DC_Motor_Control4.Name + "IsUse", DC_Motor_Control4.IsUse);
            myTreeNode.FrmDataAddValue(DC_Motor_Control1.Name + "Speed", DC_Motor_Control1.Speed);
            myTreeNode.FrmDataAddValue(DC_Motor_Control2.Name + "Speed", DC_Motor_Control2.Speed);
            myTreeNode.FrmDataAddValue(DC_Motor_Control3.Name + "Speed", DC_Motor_Control3.Speed);
            myTreeNode.FrmDataAddValue(DC_Motor_Control4.Name + "Speed", DC_Motor_Control4.Speed);
            //页面添加
            myTreeNode.IndentType = MyClass.IndentType.None;
            // NodeMessage always holds the English list, whatever the display language. GetMessage
            // relies on its "&&"-then-triples layout.
            myTreeNode.NodeMessage = MyEnglishNodeMessage;
            MyClass.AddToTreeview(myTreeNode, selectTreeNode, true);
        }

        //textBank0界面额外需要的msg
        public static string GetMessage(MyTreeNode node)
        {
            // With Name "DC_Motor" and NodeMessage
            // ["&&","L1_Motor","5","Forward","R1_Motor","-3","Backward"], this returns
            // "DC_Motor(L1_Motor,5);" and "DC_Motor(R1_Motor,-3);" on separate lines. The
            // direction word is never written.
            string msg = string.Empty;
            int i = 0;
            //是否显示Label
            if (node.ID != string.Empty)
            {
                // A non-empty ID adds a "Label_<ID>:" line first, indented by IndentCount tabs.
                // The first call then starts on the next line at the same indent.
                msg += "\n" + MyClass.AddTab(node.IndentCount);
                msg += "Label_" + node.ID + ":" + "  \n";
                msg += MyClass.AddTab(node.IndentCount);
            }
            for (i = 1; i < node.NodeMessage.Count; i += 3)
            {
                msg += node.Name + "(";
                msg += node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + ");";
                // The newline and indent are only added when another triple follows, so the result
                // has no trailing line break.
                if (i + 3 < node.NodeMessage.Count)
                {
                    msg += "\n";
                    msg += MyClass.AddTab(node.IndentCount);
                }
            }
            return msg;
        }

        //确认
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The node is created or replaced before the form closes. If no motor is used,
            // CreateNode may instead return early or delete the node.
            CreateNode(MyClass.Device.DC_Motor, selectTreeNode);
            Close();
        }
        //取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //forAllForm：语言为中文/英文时，控件的标签会自动切换到对应的语言  
        private void ControlTextSetToChinese(MyClass.Language language)
        {
            // Both language handlers get every broadcast. Each one only acts on its own language,
            // so the other call leaves the text alone.
            if (language == MyClass.Language.CHINESE)
            {
                this.btnOK.Text = "确认";
                this.btnCancel.Text = "取消";
                this.Text = "直流马达";
                //加入按键改变为对话框
                this.btnChangeDevice.Text = "更换设备";
                //控件语言切换
                this.DC_Motor_Control1.Text1 = "后退";
                this.DC_Motor_Control2.Text1 = "后退";
                this.DC_Motor_Control3.Text1 = "后退";
                this.DC_Motor_Control4.Text1 = "后退";
                this.DC_Motor_Control1.Text2 = "前进";
                this.DC_Motor_Control2.Text2 = "前进";
                this.DC_Motor_Control3.Text2 = "前进";
                this.DC_Motor_Control4.Text2 = "前进";
                // The Chinese group names follow the same left/right 1/2 layout as the English
                // labels used in the node messages.
                this.DC_Motor_Control1.GroupName = "左马达 1";
                this.DC_Motor_Control2.GroupName = "右马达 1";
                this.DC_Motor_Control3.GroupName = "左马达 2";
                this.DC_Motor_Control4.GroupName = "右马达 2";
            }

        }
        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            // Puts back the English captions, which are the same as the designer values apart from
            // the Change device caption.
            if (language == MyClass.Language.ENGLISH)
            {
                this.btnOK.Text = "OK";
                this.btnCancel.Text = "Cancel";
                this.Text = "DC Motor";
                //加入按键改变为对话框
                this.btnChangeDevice.Text = "Change device";
                //控件语言切换
                this.DC_Motor_Control1.Text1 = "Backward";
                this.DC_Motor_Control2.Text1 = "Backward";
                this.DC_Motor_Control3.Text1 = "Backward";
                this.DC_Motor_Control4.Text1 = "Backward";
                this.DC_Motor_Control1.Text2 = "Forward";
                this.DC_Motor_Control2.Text2 = "Forward";
                this.DC_Motor_Control3.Text2 = "Forward";
                this.DC_Motor_Control4.Text2 = "Forward";
                this.DC_Motor_Control1.GroupName = "L1_Motor";
                this.DC_Motor_Control2.GroupName = "R1_Motor";
                this.DC_Motor_Control3.GroupName = "L2_Motor";
                this.DC_Motor_Control4.GroupName = "R2_Motor";
            }
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            // The replacement dialog is shown modally with this node and the DC_Motor device type.
            // This form then closes whatever the dialog returned.
            using (frm_ChangeToOtherDevice frm = new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.DC_Motor)) frm.ShowDialog();
            Close();
        }
    }
}
