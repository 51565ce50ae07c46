/*
 * Dialog that lets the user choose which digital inputs IN1 to IN8 a conditional step tests,
 * whether each must be high or low, and whether the tests are joined by AND or OR. The constructor
 * decides which input panels can be edited from the shared port-usage state in MyClass, sets the
 * captions through the shared language delegate, and in modify mode reloads saved settings from
 * the selected tree node. Pressing OK runs CreateNode. It builds a new MyTreeNode with a readable
 * caption, the list of ports, an English message list and a copy of every panel setting, marks the
 * used ports as taken, and hands the node to MyClass.AddToTreeview. GetMessage later turns such a
 * node's message list into the opening line of an if statement.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    /// <summary>
    /// 数字输入的显示符合界面
    /// </summary>
    public partial class frm_Digital_Read : Form
    {
        /// <summary>
        /// Tree node the dialog was opened for. CreateNode and btnChangeDevice_Click pass it on as
        /// the point where a step is added, replaced or deleted. The constructor replaces the
        /// initial empty node with the caller's argument.
        /// </summary>
        private MyTreeNode selectTreeNode = new MyTreeNode();

        /// <summary>
        /// sourceDevice is the device type of the step being edited. Ports already held by that
        /// type, by Digital_Read or by nobody stay editable. SelectTreeNode supplies the saved
        /// settings when MyClass.treeViewModifyMode is Modify.
        /// </summary>
        public frm_Digital_Read(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            // InitializeComponent must run first, because every following step reads or writes
            // controls it creates.
            InitializeComponent();
            selectTreeNode = SelectTreeNode;



            pictureBox1.BackgroundImage = NORVIZO.Properties.Resources.Digital_Read;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            // The window icon is built from the same resource image. The temporary Bitmap can be
            // disposed once GetHicon has produced a separate icon handle.
            Bitmap bitmap = new Bitmap(NORVIZO.Properties.Resources.Digital_Read);
            Icon icon = Icon.FromHandle(bitmap.GetHicon());
            bitmap.Dispose();
            Icon = icon;

            // Changing the device only applies to a step that already exists, so the button is
            // enabled only in Modify mode; in Add mode it stays disabled.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
                btnChangeDevice.Enabled = true;
            else
                btnChangeDevice.Enabled = false;

            #region 设备使用情况控件可用设置

            //使用的设备相同的情况下可用
            if (MyClass.In1_OnUse != MyClass.Device.Digital_Read && MyClass.In1_OnUse != sourceDevice && MyClass.In1_OnUse != MyClass.Device.NONE)
                analog_Device_Control1.Enabled = false;
            // Like the input 1 test above, each panel is disabled when its port is already claimed
            // by a different kind of device, meaning the port's owner is neither Digital_Read, nor
            // sourceDevice, nor NONE. Example: if In2_OnUse holds some other device type and
            // sourceDevice differs from it, panel 2 is disabled; if In2_OnUse is NONE, panel 2
            // keeps its designer setting.
            if (MyClass.In2_OnUse != MyClass.Device.Digital_Read && MyClass.In2_OnUse != sourceDevice && MyClass.In2_OnUse != MyClass.Device.NONE)
                analog_Device_Control2.Enabled = false;
            if (MyClass.In3_OnUse != MyClass.Device.Digital_Read && MyClass.In3_OnUse != sourceDevice && MyClass.In3_OnUse != MyClass.Device.NONE)
                analog_Device_Control3.Enabled = false;
            if (MyClass.In4_OnUse != MyClass.Device.Digital_Read && MyClass.In4_OnUse != sourceDevice && MyClass.In4_OnUse != MyClass.Device.NONE)
                analog_Device_Control4.Enabled = false;
            if (MyClass.In5_OnUse != MyClass.Device.Digital_Read && MyClass.In5_OnUse != sourceDevice && MyClass.In5_OnUse != MyClass.Device.NONE)
                analog_Device_Control5.Enabled = false;
            if (MyClass.In6_OnUse != MyClass.Device.Digital_Read && MyClass.In6_OnUse != sourceDevice && MyClass.In6_OnUse != MyClass.Device.NONE)
                analog_Device_Control6.Enabled = false;
            if (MyClass.In7_OnUse != MyClass.Device.Digital_Read && MyClass.In7_OnUse != sourceDevice && MyClass.In7_OnUse != MyClass.Device.NONE)
                analog_Device_Control7.Enabled = false;
            if (MyClass.In8_OnUse != MyClass.Device.Digital_Read && MyClass.In8_OnUse != sourceDevice && MyClass.In8_OnUse != MyClass.Device.NONE)
                analog_Device_Control8.Enabled = false;

            //没有模拟输入设备使用的时候所有设备都可以使用
            if (MyClass.In1_OnUseCount == 0)
                analog_Device_Control1.Enabled = true;
            // For inputs 1 to 5, a zero use count overrides the owner test above and re-enables
            // that panel. As a result, a port counted as unused stays selectable even if its owner
            // field still names another device.
            if (MyClass.In2_OnUseCount == 0)
                analog_Device_Control2.Enabled = true;
            if (MyClass.In3_OnUseCount == 0)
                analog_Device_Control3.Enabled = true;
            if (MyClass.In4_OnUseCount == 0)
                analog_Device_Control4.Enabled = true;
            if (MyClass.In5_OnUseCount == 0)
                analog_Device_Control5.Enabled = true;

            // Panels 6 to 8 end up disabled whatever the checks above decided, so only inputs 1 to
            // 5 can be changed by the user. Values restored for panels 6 to 8 in modify mode are
            // still saved again by CreateNode.
            analog_Device_Control6.Enabled = false;
            analog_Device_Control7.Enabled = false;
            analog_Device_Control8.Enabled = false;

            #endregion

            #region 委托的设定
            //注册事件
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            // Both handlers are added because each one ignores every language except its own.
            // Invoking the delegate once with MyClass.language lets only the matching handler set
            // the captions.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);

            //触发事件
            MyClass.LanguageDelegata(MyClass.language);
            // LanguageDelegata is static, so unsubscribing on close is needed. Without it, the
            // closed form would stay referenced and its handlers would keep running on later
            // language changes.
            FormClosed += (s, e) => { MyClass.LanguageDelegata -= ControlTextSetToChinese; MyClass.LanguageDelegata -= ControlTextSetToEnglish; };
            #endregion

            // Selecting AND by default means SelectedItem is set when CreateNode reads it. Modify
            // mode may overwrite this choice below.
            cboLogicalRelationship.SelectedIndex = 0;

            #region 如果是修改模式
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                // Settings are read back under the keys CreateNode writes, which are the panel's
                // Name plus the property name, for example "analog_Device_Control1IsUse". Each
                // cast must match the type stored under that key: bool, int or decimal.
                analog_Device_Control1.IsUse = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control1.Name + "IsUse");
                analog_Device_Control2.IsUse = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control2.Name + "IsUse");
                analog_Device_Control3.IsUse = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control3.Name + "IsUse");
                analog_Device_Control4.IsUse = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control4.Name + "IsUse");
                analog_Device_Control5.IsUse = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control5.Name + "IsUse");
                analog_Device_Control6.IsUse = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control6.Name + "IsUse");
                analog_Device_Control7.IsUse = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control7.Name + "IsUse");
                analog_Device_Control8.IsUse = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control8.Name + "IsUse");
                analog_Device_Control1.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(analog_Device_Control1.Name + "ComboBoxSelectIndex");
                analog_Device_Control2.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(analog_Device_Control2.Name + "ComboBoxSelectIndex");
                analog_Device_Control3.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(analog_Device_Control3.Name + "ComboBoxSelectIndex");
                analog_Device_Control4.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(analog_Device_Control4.Name + "ComboBoxSelectIndex");
                analog_Device_Control5.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(analog_Device_Control5.Name + "ComboBoxSelectIndex");
                analog_Device_Control6.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(analog_Device_Control6.Name + "ComboBoxSelectIndex");
                analog_Device_Control7.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(analog_Device_Control7.Name + "ComboBoxSelectIndex");
                analog_Device_Control8.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(analog_Device_Control8.Name + "ComboBoxSelectIndex");
                // The designer hides the combo box and numeric parts of every panel. Their values
                // are still round-tripped so the node keeps a complete set of panel values.
                analog_Device_Control1.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(analog_Device_Control1.Name + "numericUpDownValue");
                analog_Device_Control2.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(analog_Device_Control2.Name + "numericUpDownValue");
                analog_Device_Control3.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(analog_Device_Control3.Name + "numericUpDownValue");
                analog_Device_Control4.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(analog_Device_Control4.Name + "numericUpDownValue");
                analog_Device_Control5.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(analog_Device_Control5.Name + "numericUpDownValue");
                analog_Device_Control6.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(analog_Device_Control6.Name + "numericUpDownValue");
                analog_Device_Control7.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(analog_Device_Control7.Name + "numericUpDownValue");
                analog_Device_Control8.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(analog_Device_Control8.Name + "numericUpDownValue");
                analog_Device_Control1.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control1.Name + "FirstRadioButton_IsChecked");
                analog_Device_Control2.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control2.Name + "FirstRadioButton_IsChecked");
                analog_Device_Control3.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control3.Name + "FirstRadioButton_IsChecked");
                analog_Device_Control4.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control4.Name + "FirstRadioButton_IsChecked");
                analog_Device_Control5.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control5.Name + "FirstRadioButton_IsChecked");
                analog_Device_Control6.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control6.Name + "FirstRadioButton_IsChecked");
                analog_Device_Control7.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control7.Name + "FirstRadioButton_IsChecked");
                analog_Device_Control8.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control8.Name + "FirstRadioButton_IsChecked");
                analog_Device_Control1.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control1.Name + "SecondRadioButton_IsChecked");
                analog_Device_Control2.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control2.Name + "SecondRadioButton_IsChecked");
                analog_Device_Control3.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control3.Name + "SecondRadioButton_IsChecked");
                analog_Device_Control4.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control4.Name + "SecondRadioButton_IsChecked");
                analog_Device_Control5.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control5.Name + "SecondRadioButton_IsChecked");
                analog_Device_Control6.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control6.Name + "SecondRadioButton_IsChecked");
                analog_Device_Control7.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control7.Name + "SecondRadioButton_IsChecked");
                analog_Device_Control8.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(analog_Device_Control8.Name + "SecondRadioButton_IsChecked");
                // The AND/OR choice is restored last, replacing the default index 0 set above.
                cboLogicalRelationship.SelectedIndex = (int)SelectTreeNode.FrmDataGetValue(cboLogicalRelationship.Name + "SelectedIndex");

            }
            #endregion
        }
        /// <summary>
        /// 创建节点
        /// </summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            // A fresh node is built on every call rather than editing selectTreeNode. Where it
            // ends up is decided by MyClass.AddToTreeview or by the delete branch below.
            MyTreeNode node = new MyTreeNode();

            int count = 0;

            // The name is the enum text, for example "Digital_Read" for Device.Digital_Read. It
            // also serves as the image key and as the function name GetMessage writes for each
            // test.
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;

            // The caption prefix follows the current language. If MyClass.language is neither of
            // these two values, the caption starts empty.
            if (MyClass.language == MyClass.Language.CHINESE)
                node.Text = "数字输入: ";
            if (MyClass.language == MyClass.Language.ENGLISH)
                node.Text = node.Name + ": ";


            #region 获取状态
            // Collects the used port names in order from IN1 to IN8 and later becomes node.Port.
            List<string> ports = new List<string>();

            List<string> FlowControlMessages_English = new List<string>();
            List<string> FlowControlMessages_Chinese = new List<string>();
            string selecected = string.Empty;
            // Every combo item ends in its operator, so the last two characters give it: "AND &&"
            // yields "&&" and "OR ||" yields "||". That operator is index 0 of both message lists.
            // Each used input then adds a pair: the port name, then the level.
            selecected = cboLogicalRelationship.SelectedItem.ToString();
            FlowControlMessages_English.Add(selecected.Substring(selecected.Length - 2, 2));
            FlowControlMessages_Chinese.Add(selecected.Substring(selecected.Length - 2, 2));
            // The Chinese list is filled only when the interface is Chinese, because it is used
            // only for the caption. The English list below is always filled, since it becomes
            // node.NodeMessage and drives GetMessage.
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                if (analog_Device_Control1.IsUse)
                {
                    FlowControlMessages_Chinese.Add("输入1");
                    // A checked first radio button means high. Any other state is recorded as low.
                    if (analog_Device_Control1.FirstRadioButton_IsChecked)
                        FlowControlMessages_Chinese.Add("高");
                    else
                        FlowControlMessages_Chinese.Add("低");
                }
                if (analog_Device_Control2.IsUse)
                {
                    FlowControlMessages_Chinese.Add("输入2");
                    if (analog_Device_Control2.FirstRadioButton_IsChecked)
                        FlowControlMessages_Chinese.Add("高");
                    else
                        FlowControlMessages_Chinese.Add("低");
                }
                if (analog_Device_Control3.IsUse)
                {
                    FlowControlMessages_Chinese.Add("输入3");
                    if (analog_Device_Control3.FirstRadioButton_IsChecked)
                        FlowControlMessages_Chinese.Add("高");
                    else
                        FlowControlMessages_Chinese.Add("低");
                }
                if (analog_Device_Control4.IsUse)
                {
                    FlowControlMessages_Chinese.Add("输入4");
                    if (analog_Device_Control4.FirstRadioButton_IsChecked)
                        FlowControlMessages_Chinese.Add("高");
                    else
                        FlowControlMessages_Chinese.Add("低");
                }
                if (analog_Device_Control5.IsUse)
                {
                    FlowControlMessages_Chinese.Add("输入5");
                    if (analog_Device_Control5.FirstRadioButton_IsChecked)
                        FlowControlMessages_Chinese.Add("高");
                    else
                        FlowControlMessages_Chinese.Add("低");
                }
                if (analog_Device_Control6.IsUse)
                {
                    FlowControlMessages_Chinese.Add("输入6");
                    if (analog_Device_Control6.FirstRadioButton_IsChecked)
                        FlowControlMessages_Chinese.Add("高");
                    else
                        FlowControlMessages_Chinese.Add("低");
                }
                if (analog_Device_Control7.IsUse)
                {
                    FlowControlMessages_Chinese.Add("输入7");
                    if (analog_Device_Control7.FirstRadioButton_IsChecked)
                        FlowControlMessages_Chinese.Add("高");
                    else
                        FlowControlMessages_Chinese.Add("低");
                }
                if (analog_Device_Control8.IsUse)
                {
                    FlowControlMessages_Chinese.Add("输入8");
                    if (analog_Device_Control8.FirstRadioButton_IsChecked)
                        FlowControlMessages_Chinese.Add("高");
                    else
                        FlowControlMessages_Chinese.Add("低");
                }
            }

            // Builds the same pairs in English and also records the port name in ports. Example:
            // inputs 1 (high) and 3 (low) with OR give ["||", "IN1", "High", "IN3", "Low"] and
            // ports ["IN1", "IN3"].
            if (analog_Device_Control1.IsUse)
            {
                ports.Add("IN1");
                FlowControlMessages_English.Add("IN1");

                if (analog_Device_Control1.FirstRadioButton_IsChecked)
                    FlowControlMessages_English.Add("High");
                else
                    FlowControlMessages_English.Add("Low");
            }
            if (analog_Device_Control2.IsUse)
            {
                ports.Add("IN2");
                FlowControlMessages_English.Add("IN2");

                if (analog_Device_Control2.FirstRadioButton_IsChecked)
                    FlowControlMessages_English.Add("High");
                else
                    FlowControlMessages_English.Add("Low");
            }
            if (analog_Device_Control3.IsUse)
            {
                ports.Add("IN3");
                FlowControlMessages_English.Add("IN3");

                if (analog_Device_Control3.FirstRadioButton_IsChecked)
                    FlowControlMessages_English.Add("High");
                else
                    FlowControlMessages_English.Add("Low");
            }
            if (analog_Device_Control4.IsUse)
            {
                ports.Add("IN4");
                FlowControlMessages_English.Add("IN4");

                if (analog_Device_Control4.FirstRadioButton_IsChecked)
                    FlowControlMessages_English.Add("High");
                else
                    FlowControlMessages_English.Add("Low");
            }
            if (analog_Device_Control5.IsUse)
            {
                ports.Add("IN5");
                FlowControlMessages_English.Add("IN5");

                if (analog_Device_Control5.FirstRadioButton_IsChecked)
                    FlowControlMessages_English.Add("High");
                else
                    FlowControlMessages_English.Add("Low");
            }
            if (analog_Device_Control6.IsUse)
            {
                ports.Add("IN6");
                FlowControlMessages_English.Add("IN6");

                if (analog_Device_Control6.FirstRadioButton_IsChecked)
                    FlowControlMessages_English.Add("High");
                else
                    FlowControlMessages_English.Add("Low");
            }
            if (analog_Device_Control7.IsUse)
            {
                ports.Add("IN7");
                FlowControlMessages_English.Add("IN7");

                if (analog_Device_Control7.FirstRadioButton_IsChecked)
                    FlowControlMessages_English.Add("High");
                else
                    FlowControlMessages_English.Add("Low");
            }
            if (analog_Device_Control8.IsUse)
            {
                ports.Add("IN8");
                FlowControlMessages_English.Add("IN8");

                if (analog_Device_Control8.FirstRadioButton_IsChecked)
                    FlowControlMessages_English.Add("High");
                else
                    FlowControlMessages_English.Add("Low");
            }
            // With no input ticked there is nothing to test. In Add mode nothing is added. In
            // Modify mode the existing step is deleted through the main form, so clearing every
            // box removes the step. In both cases no port is marked as used.
            if (ports.Count == 0)
            {
                if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Add)
                    return;
                else
                    MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }

            #endregion
            #region 显示的文本内容
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                // Pairs are read from index 1 in steps of two, and each is followed by the
                // operator from index 0. Example in English with IN1 high and IN2 low under AND:
                // "Digital_Read: [IN1]=[High] && [IN2]=[Low] && ".
                for (count = 1; count < FlowControlMessages_Chinese.Count; count += 2)
                {
                    node.Text += "[" + FlowControlMessages_Chinese[count] + "]=[" + FlowControlMessages_Chinese[count + 1] + "] " + FlowControlMessages_Chinese[0] + " ";
                }
            }
            if (MyClass.language == MyClass.Language.ENGLISH)
            {
                for (count = 1; count < FlowControlMessages_English.Count; count += 2)
                {
                    node.Text += "[" + FlowControlMessages_English[count] + "]=[" + FlowControlMessages_English[count + 1] + "] " + FlowControlMessages_English[0] + " ";
                }
            }
            // Removing the last three characters drops the trailing operator and its following
            // space. The example becomes "Digital_Read: [IN1]=[High] && [IN2]=[Low] ", and sixteen
            // spaces are then added after it.
            node.Text = node.Text.Substring(0, node.Text.Length - 3);
            node.Text = node.Text + MyClass.AddSpace(16);
            #endregion

            #region 标记控件已经使用
            // Each ticked port is recorded as held by Digital_Read in the shared MyClass state,
            // which the constructor's enable checks read. Unticked ports are not written here, so
            // they keep their previous owner.
            if (analog_Device_Control1.IsUse)
                MyClass.In1_OnUse = MyClass.Device.Digital_Read;
            if (analog_Device_Control2.IsUse)
                MyClass.In2_OnUse = MyClass.Device.Digital_Read;
            if (analog_Device_Control3.IsUse)
                MyClass.In3_OnUse = MyClass.Device.Digital_Read;
            if (analog_Device_Control4.IsUse)
                MyClass.In4_OnUse = MyClass.Device.Digital_Read;
            if (analog_Device_Control5.IsUse)
                MyClass.In5_OnUse = MyClass.Device.Digital_Read;
            if (analog_Device_Control6.IsUse)
                MyClass.In6_OnUse = MyClass.Device.Digital_Read;
            if (analog_Device_Control7.IsUse)
                MyClass.In7_OnUse = MyClass.Device.Digital_Read;
            if (analog_Device_Control8.IsUse)
                MyClass.In8_OnUse = MyClass.Device.Digital_Read;
            #endregion

            #region 节点值
            //清除所有值
            node.FrmDataClearAllValue();

            // Every panel property is saved, used or not, under the panel Name plus the property
            // name. These keys and value types are exactly what the modify-mode branch of the
            // constructor reads back, so the two must change together.
            node.FrmDataAddValue(analog_Device_Control1.Name + "IsUse", analog_Device_Control1.IsUse);
            node.FrmDataAddValue(analog_Device_Control2.Name + "IsUse", analog_Device_Control2.IsUse);
            node.FrmDataAddValue(analog_Device_Control3.Name + "IsUse", analog_Device_Control3.IsUse);
            node.FrmDataAddValue(analog_Device_Control4.Name + "IsUse", analog_Device_Control4.IsUse);
            node.FrmDataAddValue(analog_Device_Control5.Name + "IsUse", analog_Device_Control5.IsUse);
            node.FrmDataAddValue(analog_Device_Control6.Name + "IsUse", analog_Device_Control6.IsUse);
            node.FrmDataAddValue(analog_Device_Control7.Name + "IsUse", analog_Device_Control7.IsUse);
            node.FrmDataAddValue(analog_Device_Control8.Name + "IsUse", analog_Device_Control8.IsUse);
            node.FrmDataAddValue(analog_Device_Control1.Name + "ComboBoxSelectIndex", analog_Device_Control1.ComboBoxSelectIndex);
            node.FrmDataAddValue(analog_Device_Control2.Name + "ComboBoxSelectIndex", analog_Device_Control2.ComboBoxSelectIndex);
            node.FrmDataAddValue(analog_Device_Control3.Name + "ComboBoxSelectIndex", analog_Device_Control3.ComboBoxSelectIndex);
            node.FrmDataAddValue(analog_Device_Control4.Name + "ComboBoxSelectIndex", analog_Device_Control4.ComboBoxSelectIndex);
            node.FrmDataAddValue(analog_Device_Control5.Name + "ComboBoxSelectIndex", analog_Device_Control5.ComboBoxSelectIndex);
            node.FrmDataAddValue(analog_Device_Control6.Name + "ComboBoxSelectIndex", analog_Device_Control6.ComboBoxSelectIndex);
            node.FrmDataAddValue(analog_Device_Control7.Name + "ComboBoxSelectIndex", analog_Device_Control7.ComboBoxSelectIndex);
            node.FrmDataAddValue(analog_Device_Control8.Name + "ComboBoxSelectIndex", analog_Device_Control8.ComboBoxSelectIndex);
            node.FrmDataAddValue(analog_Device_Control1.Name + "numericUpDownValue", analog_Device_Control1.numericUpDownValue);
            node.FrmDataAddValue(analog_Device_Control2.Name + "numericUpDownValue", analog_Device_Control2.numericUpDownValue);
            node.FrmDataAddValue(analog_Device_Control3.Name + "numericUpDownValue", analog_Device_Control3.numericUpDownValue);
            node.FrmDataAddValue(analog_Device_Control4.Name + "numericUpDownValue", analog_Device_Control4.numericUpDownValue);
            node.FrmDataAddValue(analog_Device_Control5.Name + "numericUpDownValue", analog_Device_Control5.numericUpDownValue);
            node.FrmDataAddValue(analog_Device_Control6.Name + "numericUpDownValue", analog_Device_Control6.numericUpDownValue);
            node.FrmDataAddValue(analog_Device_Control7.Name + "numericUpDownValue", analog_Device_Control7.numericUpDownValue);
            node.FrmDataAddValue(analog_Device_Control8.Name + "numericUpDownValue", analog_Device_Control8.numericUpDownValue);
            node.FrmDataAddValue(analog_Device_Control1.Name + "FirstRadioButton_IsChecked", analog_Device_Control1.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control2.Name + "FirstRadioButton_IsChecked", analog_Device_Control2.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control3.Name + "FirstRadioButton_IsChecked", analog_Device_Control3.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control4.Name + "FirstRadioButton_IsChecked", analog_Device_Control4.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control5.Name + "FirstRadioButton_IsChecked", analog_Device_Control5.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control6.Name + "FirstRadioButton_IsChecked", analog_Device_Control6.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control7.Name + "FirstRadioButton_IsChecked", analog_Device_Control7.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control8.Name + "FirstRadioButton_IsChecked", analog_Device_Control8.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control1.Name + "SecondRadioButton_IsChecked", analog_Device_Control1.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control2.Name + "SecondRadioButton_IsChecked", analog_Device_Control2.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control3.Name + "SecondRadioButton_IsChecked", analog_Device_Control3.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control4.Name + "SecondRadioButton_IsChecked", analog_Device_Control4.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control5.Name + "SecondRadioButton_IsChecked", analog_Device_Control5.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control6.Name + "SecondRadioButton_IsChecked", analog_Device_Control6.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control7.Name + "SecondRadioButton_IsChecked", analog_Device_Control7.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(analog_Device_Control8.Name + "SecondRadioButton_IsChecked", analog_Device_Control8.SecondRadioButton_IsChecked);
            // The operator is stored as its combo index, not its text, and is restored the same
            // way.
            node.FrmDataAddValue(cboLogicalRelationship.Name + "SelectedIndex", cboLogicalRelationship.SelectedIndex);
            #endregion

            // Port holds the used port names. Indent_If marks the node as opening an if block,
            // matching the "{" that GetMessage ends with. NodeMessage is always the English list,
            // so the generated text does not depend on the interface language.
            node.Port = ports;
            node.IndentType = MyClass.IndentType.Indent_If;
            node.NodeMessage = FlowControlMessages_English;

            // The finished node is passed to MyClass.AddToTreeview together with the dialog's
            // selected node.
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }
        /// <summary>
        /// 获取节点
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            // Builds the opening line of an if statement from a node made by CreateNode. The
            // method is static and reads only the node, so no dialog instance is needed.
            string message = string.Empty;

            int count = 0;

            // A node with a non-empty ID first gets a label line such as "Label_" plus the ID,
            // indented by IndentCount tabs. The tabs are written again before the if.
            if (node.ID != string.Empty)
            {

                message = message + "\n" + MyClass.AddTab(node.IndentCount);

                message += "Label_" + node.ID + ":  \n";
                message += MyClass.AddTab(node.IndentCount);
            }

            message += "if( ";
            // Each port and level pair becomes a call named after the node, joined by the operator
            // at index 0. Example: Name "Digital_Read" and NodeMessage ["&&", "IN1", "High",
            // "IN2", "Low"] give "if( Digital_Read(IN1,High) && Digital_Read(IN2,Low) && ".
            for (count = 1; count < node.NodeMessage.Count; count += 2)
            {

                message = message + node.Name + "(";
                message = message + node.NodeMessage[count] + "," + node.NodeMessage[count + 1] + ")";
                message = message + " " + node.NodeMessage[0] + " ";
            }

            // Cutting three characters drops the trailing operator and the space after it.
            // Appending "){" then gives "if( Digital_Read(IN1,High) && Digital_Read(IN2,Low) ){".
            // This relies on NodeMessage holding at least one pair, and CreateNode never adds a
            // node without ports.
            message = message.Substring(0, message.Length - 3);

            message += "){";

            return message;
        }
        /// <summary>
        /// 取消事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without building a node. The designer also gives this button
            // DialogResult.Cancel and makes it the form's CancelButton, so Esc has the same
            // effect.
            this.Close();
        }
        /// <summary>
        /// 点击OK按钮触发
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The node is built as Digital_Read whatever sourceDevice was passed to the
            // constructor. CreateNode may add a node, delete the selected one or do nothing, and
            // the form closes afterwards.
            CreateNode(MyClass.Device.Digital_Read, selectTreeNode);
            this.Close();
        }
        /// <summary>
        /// 语言设置为汉语
        /// </summary>
        /// <param name="language"></param>
        private void ControlTextSetToChinese(MyClass.Language language)
        {
            // Runs on every language change while the form is open, but acts only for Chinese. It
            // sets the form caption, the buttons, the label, and the group, checkbox and radio
            // texts of all eight panels.
            if (language == MyClass.Language.CHINESE)
            {
                this.btnOK.Text = "确认";
                this.btnCancel.Text = "取消";
                this.Text = "数字输入";
                this.btnChangeDevice.Text = "更换设备";
                this.label2.Text = "逻辑关系";

                this.analog_Device_Control1.GroupName = " 输入1";
                this.analog_Device_Control2.GroupName = " 输入2";
                this.analog_Device_Control3.GroupName = " 输入3";
                this.analog_Device_Control4.GroupName = " 输入4";
                this.analog_Device_Control5.GroupName = " 输入5";
                this.analog_Device_Control6.GroupName = " 输入6";
                this.analog_Device_Control7.GroupName = " 输入7";
                this.analog_Device_Control8.GroupName = " 输入8";

                analog_Device_Control1.CheckBoxName = "使用";
                analog_Device_Control2.CheckBoxName = "使用";
                analog_Device_Control3.CheckBoxName = "使用";
                analog_Device_Control4.CheckBoxName = "使用";
                analog_Device_Control5.CheckBoxName = "使用";
                analog_Device_Control6.CheckBoxName = "使用";
                analog_Device_Control7.CheckBoxName = "使用";
                analog_Device_Control8.CheckBoxName = "使用";

                analog_Device_Control1.FirstRadioButton_Text = "高电平";
                analog_Device_Control2.FirstRadioButton_Text = "高电平";
                analog_Device_Control3.FirstRadioButton_Text = "高电平";
                analog_Device_Control4.FirstRadioButton_Text = "高电平";
                analog_Device_Control5.FirstRadioButton_Text = "高电平";
                analog_Device_Control6.FirstRadioButton_Text = "高电平";
                analog_Device_Control7.FirstRadioButton_Text = "高电平";
                analog_Device_Control8.FirstRadioButton_Text = "高电平";

                analog_Device_Control1.SecondRadioButton_Text = "低电平";
                analog_Device_Control2.SecondRadioButton_Text = "低电平";
                analog_Device_Control3.SecondRadioButton_Text = "低电平";
                analog_Device_Control4.SecondRadioButton_Text = "低电平";
                analog_Device_Control5.SecondRadioButton_Text = "低电平";
                analog_Device_Control6.SecondRadioButton_Text = "低电平";
                analog_Device_Control7.SecondRadioButton_Text = "低电平";
                analog_Device_Control8.SecondRadioButton_Text = "低电平";
            }
        }
        /// <summary>
        /// 语言设置为英语
        /// </summary>
        /// <param name="language"></param>
        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            // English counterpart of ControlTextSetToChinese. Its group names match the port names
            // CreateNode writes, IN1 to IN8.
            if (language == MyClass.Language.ENGLISH)
            {
                this.btnOK.Text = "OK";
                this.btnCancel.Text = "Cancel";
                this.Text = "Digital Read";
                this.label2.Text = "Relationship";
                this.btnChangeDevice.Text = "Change device";

                this.analog_Device_Control1.GroupName = "IN1";
                this.analog_Device_Control2.GroupName = "IN2";
                this.analog_Device_Control3.GroupName = "IN3";
                this.analog_Device_Control4.GroupName = "IN4";
                this.analog_Device_Control5.GroupName = "IN5";
                this.analog_Device_Control6.GroupName = "IN6";
                this.analog_Device_Control7.GroupName = "IN7";
                this.analog_Device_Control8.GroupName = "IN8";

                analog_Device_Control1.CheckBoxName = "Use";
                analog_Device_Control2.CheckBoxName = "Use";
                analog_Device_Control3.CheckBoxName = "Use";
                analog_Device_Control4.CheckBoxName = "Use";
                analog_Device_Control5.CheckBoxName = "Use";
                analog_Device_Control6.CheckBoxName = "Use";
                analog_Device_Control7.CheckBoxName = "Use";
                analog_Device_Control8.CheckBoxName = "Use";

                analog_Device_Control1.FirstRadioButton_Text = "High";
                analog_Device_Control2.FirstRadioButton_Text = "High";
                analog_Device_Control3.FirstRadioButton_Text = "High";
                analog_Device_Control4.FirstRadioButton_Text = "High";
                analog_Device_Control5.FirstRadioButton_Text = "High";
                analog_Device_Control6.FirstRadioButton_Text = "High";
                analog_Device_Control7.FirstRadioButton_Text = "High";
                analog_Device_Control8.FirstRadioButton_Text = "High";

                analog_Device_Control1.SecondRadioButton_Text = "Low";
                analog_Device_Control2.SecondRadioButton_Text = "Low";
                analog_Device_Control3.SecondRadioButton_Text = "Low";
                analog_Device_Control4.SecondRadioButton_Text = "Low";
                analog_Device_Control5.SecondRadioButton_Text = "Low";
                analog_Device_Control6.SecondRadioButton_Text = "Low";
                analog_Device_Control7.SecondRadioButton_Text = "Low";
                analog_Device_Control8.SecondRadioButton_Text = "Low";
            }
        }
        /// <summary>
        /// 用于改变使用的设备
        /// </summary>
        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            //先打开选择界面
            using (frm_ChangeToOtherDevice frm = new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Digital_Read)) frm.ShowDialog();

            //关闭当前界面
            this.Close();
        }
    }
}
