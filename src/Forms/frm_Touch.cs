/*
 * Dialog for a touch-sensor condition: the user ticks input ports 1 to 8, picks pressed or
 * released for each, and joins them with AND or OR. The constructor decides which ports can be
 * edited from the shared port-usage state in MyClass. In modify mode it reloads the saved values
 * from the selected tree node. On OK, CreateNode turns the choices into a display string, a token
 * list and a set of saved control values. It attaches these to a new tree node and marks the
 * chosen ports as taken by Touch. GetMessage later reads that token list back and emits an if( ...
 * ){ statement.
 */
using MyControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/*
 * 触碰传感器
 */

namespace NORVIZO.Forms
{
    public partial class frm_Touch : Form
    {
        #region  公共数据

        /// <summary>
        /// Node the dialog edits or inserts relative to; the constructor replaces this placeholder
        /// instance before any handler can run.
        /// </summary>
        MyTreeNode selectTreeNode = new MyTreeNode();

        #endregion

        #region 构造函数

        //构造函数
        public frm_Touch(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            // Must run first: every line below reads or writes designer-created controls, and the
            // language handlers set their texts.
            InitializeComponent();
            // Kept so that btnOK_Click and btnChangeDevice_Click can pass the same node on after
            // the constructor returns.
            selectTreeNode = SelectTreeNode;

            // 图片控件
            this.pictureBox1.BackgroundImage = global::NORVIZO.Properties.Resources.Touch;
            // The same resource image is shown stretched in the 160x160 box and is also turned
            // into the window icon below.
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;

            // 窗体图标
            Bitmap bitmap = new Bitmap(global::NORVIZO.Properties.Resources.Touch);
            // GetHicon creates a native icon handle from the bitmap; Icon.FromHandle wraps that
            // handle, so the bitmap can be disposed afterwards while the icon stays valid.
            System.IntPtr icon_handle = bitmap.GetHicon();
            System.Drawing.Icon icon = System.Drawing.Icon.FromHandle(icon_handle);
            bitmap.Dispose();
            // From here on the window shows the touch image as its icon.
            this.Icon = icon;

            // 检查端口的使用情况
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
                this.btnChangeDevice.Enabled = true;
            else
                this.btnChangeDevice.Enabled = false;

            // A port is locked when it is held by some device other than Touch, other than
            // sourceDevice and other than NONE. For example, if In1 is held by another sensor and
            // sourceDevice is Touch, control 1 is disabled; if In1 is NONE or already Touch, it
            // keeps its designer state.
            if (MyClass.In1_OnUse != MyClass.Device.Touch && MyClass.In1_OnUse != sourceDevice && MyClass.In1_OnUse != MyClass.Device.NONE)
                this.onOff_Device_Control1.Enabled = false;
            // Same three-way test for port 2.
            if (MyClass.In2_OnUse != MyClass.Device.Touch && MyClass.In2_OnUse != sourceDevice && MyClass.In2_OnUse != MyClass.Device.NONE)
                this.onOff_Device_Control2.Enabled = false;
            // Same three-way test for port 3.
            if (MyClass.In3_OnUse != MyClass.Device.Touch && MyClass.In3_OnUse != sourceDevice && MyClass.In3_OnUse != MyClass.Device.NONE)
                this.onOff_Device_Control3.Enabled = false;
            // Same three-way test for port 4.
            if (MyClass.In4_OnUse != MyClass.Device.Touch && MyClass.In4_OnUse != sourceDevice && MyClass.In4_OnUse != MyClass.Device.NONE)
                this.onOff_Device_Control4.Enabled = false;
            // Same test for port 5. The designer leaves controls 1 to 5 enabled, so these checks
            // only ever switch them off.
            if (MyClass.In5_OnUse != MyClass.Device.Touch && MyClass.In5_OnUse != sourceDevice && MyClass.In5_OnUse != MyClass.Device.NONE)
                this.onOff_Device_Control5.Enabled = false;
            // Ports 6 to 8 start disabled in the designer, and the lines after the count checks
            // force them off again, so these three checks end with no visible effect.
            if (MyClass.In6_OnUse != MyClass.Device.Touch && MyClass.In6_OnUse != sourceDevice && MyClass.In6_OnUse != MyClass.Device.NONE)
                this.onOff_Device_Control6.Enabled = false;
            if (MyClass.In7_OnUse != MyClass.Device.Touch && MyClass.In7_OnUse != sourceDevice && MyClass.In7_OnUse != MyClass.Device.NONE)
                this.onOff_Device_Control7.Enabled = false;
            if (MyClass.In8_OnUse != MyClass.Device.Touch && MyClass.In8_OnUse != sourceDevice && MyClass.In8_OnUse != MyClass.Device.NONE)
                this.onOff_Device_Control8.Enabled = false;

            //检查有多少没有被使用过的输入口
            if (MyClass.In1_OnUseCount == 0)
                this.onOff_Device_Control1.Enabled = true;
            // Runs after the lock checks, so a zero use count re-enables the port even if the
            // check above disabled it. Only ports 1 to 5 are examined this way.
            if (MyClass.In2_OnUseCount == 0)
                this.onOff_Device_Control2.Enabled = true;
            // Port 3 is re-enabled when its use count is zero.
            if (MyClass.In3_OnUseCount == 0)
                this.onOff_Device_Control3.Enabled = true;
            // Port 4 is re-enabled when its use count is zero.
            if (MyClass.In4_OnUseCount == 0)
                this.onOff_Device_Control4.Enabled = true;
            // Port 5 is re-enabled when its use count is zero.
            if (MyClass.In5_OnUseCount == 0)
                this.onOff_Device_Control5.Enabled = true;

            // Ports 6 to 8 end up disabled whatever the shared state says. Values loaded into them
            // in modify mode are still read by CreateNode.
            this.onOff_Device_Control6.Enabled = false;
            // Port 7 is forced off in the same way.
            this.onOff_Device_Control7.Enabled = false;
            // Port 8 is forced off in the same way.
            this.onOff_Device_Control8.Enabled = false;

            // 绑定语言种类切换方法
            MyClass.LanguageDelegata += new MyClass.SetLanguage(this.ControlTextSetToChinese);
            // Both handlers sit on the shared delegate. Each one checks the language itself and
            // returns without change unless it matches, so calling the delegate once applies
            // exactly one set of texts.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(this.ControlTextSetToEnglish);
            // Applies the current language at once, so the form opens already translated.
            MyClass.LanguageDelegata(MyClass.language);
            // The delegate is static and outlives the form. Unsubscribing on close stops later
            // language switches from calling into a disposed form.
            FormClosed += (s, e) => { MyClass.LanguageDelegata -= ControlTextSetToChinese; MyClass.LanguageDelegata -= ControlTextSetToEnglish; };

            // Defaults to "AND &&" for new nodes; modify mode overwrites it at the end of the
            // block below.
            this.cboLogicalRelationship.SelectedIndex = 0;

            // Only an existing node has saved form data; in add mode the designer defaults (ports
            // unused, first radio checked) stay.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                #region 读取数据

                // Keys are the control's Name plus the property name, e.g.
                // "onOff_Device_Control1IsUse", matching what CreateNode writes. The casts unbox,
                // so the stored value must be a bool here, an int for the index and a decimal for
                // the numeric value.
                this.onOff_Device_Control1.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control1.Name + "IsUse");
                this.onOff_Device_Control2.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control2.Name + "IsUse");
                this.onOff_Device_Control3.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control3.Name + "IsUse");
                this.onOff_Device_Control4.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control4.Name + "IsUse");
                this.onOff_Device_Control5.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control5.Name + "IsUse");
                this.onOff_Device_Control6.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control6.Name + "IsUse");
                this.onOff_Device_Control7.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control7.Name + "IsUse");
                this.onOff_Device_Control8.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control8.Name + "IsUse");

                // The combo index and the numeric value are hidden on every control in this form
                // but are still round-tripped, so the saved data keeps the same key set.
                this.onOff_Device_Control1.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control1.Name + "ComboBoxSelectIndex");
                this.onOff_Device_Control2.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control2.Name + "ComboBoxSelectIndex");
                this.onOff_Device_Control3.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control3.Name + "ComboBoxSelectIndex");
                this.onOff_Device_Control4.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control4.Name + "ComboBoxSelectIndex");
                this.onOff_Device_Control5.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control5.Name + "ComboBoxSelectIndex");
                this.onOff_Device_Control6.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control6.Name + "ComboBoxSelectIndex");
                this.onOff_Device_Control7.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control7.Name + "ComboBoxSelectIndex");
                this.onOff_Device_Control8.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control8.Name + "ComboBoxSelectIndex");

                // Stored as decimal by CreateNode; unboxing to any other numeric type would throw.
                this.onOff_Device_Control1.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control1.Name + "numericUpDownValue");
                this.onOff_Device_Control2.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control2.Name + "numericUpDownValue");
                this.onOff_Device_Control3.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control3.Name + "numericUpDownValue");
                this.onOff_Device_Control4.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control4.Name + "numericUpDownValue");
                this.onOff_Device_Control5.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control5.Name + "numericUpDownValue");
                this.onOff_Device_Control6.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control6.Name + "numericUpDownValue");
                this.onOff_Device_Control7.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control7.Name + "numericUpDownValue");
                this.onOff_Device_Control8.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control8.Name + "numericUpDownValue");

                // Both radio flags are restored separately rather than one being derived from the
                // other, mirroring the two keys CreateNode saves.
                this.onOff_Device_Control1.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control1.Name + "FirstRadioButton_IsChecked");
                this.onOff_Device_Control2.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control2.Name + "FirstRadioButton_IsChecked");
                this.onOff_Device_Control3.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control3.Name + "FirstRadioButton_IsChecked");
                this.onOff_Device_Control4.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control4.Name + "FirstRadioButton_IsChecked");
                this.onOff_Device_Control5.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control5.Name + "FirstRadioButton_IsChecked");
                this.onOff_Device_Control6.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control6.Name + "FirstRadioButton_IsChecked");
                this.onOff_Device_Control7.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control7.Name + "FirstRadioButton_IsChecked");
                this.onOff_Device_Control8.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control8.Name + "FirstRadioButton_IsChecked");

                // CreateNode's text and tokens only look at FirstRadioButton_IsChecked: false
                // there means released, whatever this flag says.
                this.onOff_Device_Control1.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control1.Name + "SecondRadioButton_IsChecked");
                this.onOff_Device_Control2.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control2.Name + "SecondRadioButton_IsChecked");
                this.onOff_Device_Control3.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control3.Name + "SecondRadioButton_IsChecked");
                this.onOff_Device_Control4.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control4.Name + "SecondRadioButton_IsChecked");
                this.onOff_Device_Control5.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control5.Name + "SecondRadioButton_IsChecked");
                this.onOff_Device_Control6.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control6.Name + "SecondRadioButton_IsChecked");
                this.onOff_Device_Control7.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control7.Name + "SecondRadioButton_IsChecked");
                this.onOff_Device_Control8.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.onOff_Device_Control8.Name + "SecondRadioButton_IsChecked");

                // Restored last so it overrides the default index 0 set above. It uses the combo's
                // own Name as the key.
                this.cboLogicalRelationship.SelectedIndex = (int)(SelectTreeNode.FrmDataGetValue(this.cboLogicalRelationship.Name));

                #endregion
            }
        }
        #endregion



        #region 公开方法

        /// <summary>
        /// Builds a fresh node from the current control values and hands it to
        /// MyClass.AddToTreeview, or removes the edited node when no port is ticked. The parameter
        /// hides the field of the same name; btnOK_Click passes the field.
        /// </summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            // Always a new node: an edited node is rebuilt rather than changed in place.
            MyTreeNode node = new MyTreeNode(); //节点实例化

            // 储存作用：记录被使用的端口
            List<string> my_port = new List<string>();

            // 储存作用：逻辑关系及各端口的英文描述，用于生成代码
            List<string> my_message = new List<string>();

            // 储存作用：逻辑关系及各端口的中文描述，用于中文视图
            List<string> my_messageCN_EN = new List<string>();

            // Shared loop index for the two text-building loops further down.
            int count = 0;

            // The device name serves as the node name, as the image key for both states, and as
            // the function name GetMessage emits.
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                // Chinese label prefix; the English branch uses the device name instead, e.g.
                // "Touch: ".
                node.Text = "按键: ";
            }
            if (MyClass.language == MyClass.Language.ENGLISH)
            {
                // English prefix built from the device name.
                node.Text = node.Name + ": ";
            }

            //逻辑关系
            string str = String.Empty;
            // Throws if nothing is selected; the constructor always sets an index, so an item is
            // present.
            str = this.cboLogicalRelationship.SelectedItem.ToString();
            // Takes the last two characters of the item, so "AND &&" gives "&&" and "OR ||" gives
            // "||". Index 0 of both lists is therefore the operator and every later pair is port
            // then state.
            my_message.Add(str.Substring(str.Length - 2, 2));
            // The localized list gets the same operator at index 0; in English mode it holds
            // nothing else.
            my_messageCN_EN.Add(str.Substring(str.Length - 2, 2));

            if (MyClass.language == MyClass.Language.CHINESE)
            {
                // Chinese display tokens are added per port in port order, as a name then a state.
                // They are only built here, so this list is used only by the Chinese text loop.
                if (this.onOff_Device_Control1.IsUse)
                {
                    // Port name token for port 1.
                    my_messageCN_EN.Add("输入1");
                    // Pressed when the first radio is checked; any other state counts as released.
                    if (this.onOff_Device_Control1.FirstRadioButton_IsChecked)
                        my_messageCN_EN.Add("按下");
                    else
                        my_messageCN_EN.Add("释放");
                }
                // Port 2 follows the same pattern.
                if (this.onOff_Device_Control2.IsUse)
                {
                    // Port name token for port 2.
                    my_messageCN_EN.Add("输入2");
                    // First radio decides pressed, otherwise released.
                    if (this.onOff_Device_Control2.FirstRadioButton_IsChecked)
                        my_messageCN_EN.Add("按下");
                    else
                        my_messageCN_EN.Add("释放");
                }
                // Port 3 follows the same pattern.
                if (this.onOff_Device_Control3.IsUse)
                {
                    // Port name token for port 3.
                    my_messageCN_EN.Add("输入3");
                    // First radio decides pressed, otherwise released.
                    if (this.onOff_Device_Control3.FirstRadioButton_IsChecked)
                        my_messageCN_EN.Add("按下");
                    else
                        my_messageCN_EN.Add("释放");
                }
                // Port 4 follows the same pattern.
                if (this.onOff_Device_Control4.IsUse)
                {
                    // Port name token for port 4.
                    my_messageCN_EN.Add("输入4");
                    // First radio decides pressed, otherwise released.
                    if (this.onOff_Device_Control4.FirstRadioButton_IsChecked)
                        my_messageCN_EN.Add("按下");
                    else
                        my_messageCN_EN.Add("释放");
                }
                // Port 5 follows the same pattern.
                if (this.onOff_Device_Control5.IsUse)
                {
                    // Port name token for port 5.
                    my_messageCN_EN.Add("输入5");
                    // First radio decides pressed, otherwise released.
                    if (this.onOff_Device_Control5.FirstRadioButton_IsChecked)
                        my_messageCN_EN.Add("按下");
                    else
                        my_messageCN_EN.Add("释放");
                }
                // Port 6 follows the same pattern.
                if (this.onOff_Device_Control6.IsUse)
                {
                    // Port name token for port 6.
                    my_messageCN_EN.Add("输入6");
                    // First radio decides pressed, otherwise released.
                    if (this.onOff_Device_Control6.FirstRadioButton_IsChecked)
                        my_messageCN_EN.Add("按下");
                    else
                        my_messageCN_EN.Add("释放");
                }
                // Port 7 follows the same pattern.
                if (this.onOff_Device_Control7.IsUse)
                {
                    // Port name token for port 7.
                    my_messageCN_EN.Add("输入7");
                    // First radio decides pressed, otherwise released.
                    if (this.onOff_Device_Control7.FirstRadioButton_IsChecked)
                        my_messageCN_EN.Add("按下");
                    else
                        my_messageCN_EN.Add("释放");
                }
                // Port 8 follows the same pattern.
                if (this.onOff_Device_Control8.IsUse)
                {
                    // Port name token for port 8.
                    my_messageCN_EN.Add("输入8");
                    // First radio decides pressed, otherwise released.
                    if (this.onOff_Device_Control8.FirstRadioButton_IsChecked)
                        my_messageCN_EN.Add("按下");
                    else
                        my_messageCN_EN.Add("释放");
                }
            }

            // Built whatever the language: my_port lists the used ports, and my_message gets
            // English tokens that become NodeMessage and feed code generation. With IN1 pressed
            // and IN3 released under AND, my_message ends as
            // ["&&","IN1","Pressed","IN3","Released"].
            if (this.onOff_Device_Control1.IsUse)
            {
                // Records port 1 as used.
                my_port.Add("IN1");
                // Port name token for the generated code.
                my_message.Add("IN1");
                // First radio gives "Pressed", otherwise "Released".
                if (this.onOff_Device_Control1.FirstRadioButton_IsChecked)
                    my_message.Add("Pressed");
                else
                    my_message.Add("Released");
            }
            // Port 2 is handled the same way.
            if (this.onOff_Device_Control2.IsUse)
            {
                // Records port 2 as used.
                my_port.Add("IN2");
                // Port name token for port 2.
                my_message.Add("IN2");
                // Pressed or released token for port 2.
                if (this.onOff_Device_Control2.FirstRadioButton_IsChecked)
                    my_message.Add("Pressed");
                else
                    my_message.Add("Released");
            }
            // Port 3 is handled the same way.
            if (this.onOff_Device_Control3.IsUse)
            {
                // Records port 3 as used.
                my_port.Add("IN3");
                // Port name token for port 3.
                my_message.Add("IN3");
                // Pressed or released token for port 3.
                if (this.onOff_Device_Control3.FirstRadioButton_IsChecked)
                    my_message.Add("Pressed");
                else
                    my_message.Add("Released");
            }
            // Port 4 is handled the same way.
            if (this.onOff_Device_Control4.IsUse)
            {
                // Records port 4 as used.
                my_port.Add("IN4");
                // Port name token for port 4.
                my_message.Add("IN4");
                // Pressed or released token for port 4.
                if (this.onOff_Device_Control4.FirstRadioButton_IsChecked)
                    my_message.Add("Pressed");
                else
                    my_message.Add("Released");
            }
            // Port 5 is handled the same way.
            if (this.onOff_Device_Control5.IsUse)
            {
                // Records port 5 as used.
                my_port.Add("IN5");
                // Port name token for port 5.
                my_message.Add("IN5");
                // Pressed or released token for port 5.
                if (this.onOff_Device_Control5.FirstRadioButton_IsChecked)
                    my_message.Add("Pressed");
                else
                    my_message.Add("Released");
            }
            // Port 6 is handled the same way.
            if (this.onOff_Device_Control6.IsUse)
            {
                // Records port 6 as used.
                my_port.Add("IN6");
                // Port name token for port 6.
                my_message.Add("IN6");
                // Pressed or released token for port 6.
                if (this.onOff_Device_Control6.FirstRadioButton_IsChecked)
                    my_message.Add("Pressed");
                else
                    my_message.Add("Released");
            }
            // Port 7 is handled the same way.
            if (this.onOff_Device_Control7.IsUse)
            {
                // Records port 7 as used.
                my_port.Add("IN7");
                // Port name token for port 7.
                my_message.Add("IN7");
                // Pressed or released token for port 7.
                if (this.onOff_Device_Control7.FirstRadioButton_IsChecked)
                    my_message.Add("Pressed");
                else
                    my_message.Add("Released");
            }
            // Port 8 is handled the same way.
            if (this.onOff_Device_Control8.IsUse)
            {
                // Records port 8 as used.
                my_port.Add("IN8");
                // Port name token for port 8.
                my_message.Add("IN8");
                // Pressed or released token for port 8.
                if (this.onOff_Device_Control8.FirstRadioButton_IsChecked)
                    my_message.Add("Pressed");
                else
                    my_message.Add("Released");
            }

            //删除本模块内容
            if (my_port.Count == 0)
            {
                // With no port ticked there is no condition to build. A new node is simply not
                // added.
                if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Add)
                    return;
                else
                {
                    // In modify mode the existing node is deleted through the main form instead of
                    // being replaced.
                    MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                }
                // Returning here also skips the port locking and data saving below. It also means
                // every node that is built carries at least one port pair, which GetMessage relies
                // on.
                return;
            }

            // 根据语言类型准备形成的节点内容
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                // Walks the pairs from index 1 in steps of 2, reading count and count+1. Each pair
                // becomes "[name]=[state] op ".
                for (count = 1; count < my_messageCN_EN.Count; count = count + 2)   //写入的时候奇数位是key，偶数位是对应的value
                    node.Text += "[" + my_messageCN_EN[count] + "]=" + "[" + my_messageCN_EN[count + 1] + "] " + my_messageCN_EN[0] + " ";
            }
            if (MyClass.language == MyClass.Language.ENGLISH)
            {
                // Same walk over the English tokens. IN1 pressed and IN3 released under AND give
                // "Touch: [IN1]=[Pressed] && [IN3]=[Released] && ".
                for (count = 1; count < my_message.Count; count = count + 2)   //写入的时候奇数位是key，偶数位是对应的value
                    node.Text += "[" + my_message[count] + "]=" + "[" + my_message[count + 1] + "] " + my_message[0] + " ";
            }

            //去掉最后的项目: or,共去掉3位
            node.Text = node.Text.Substring(0, node.Text.Length - 3);
            // Each entry ends in "op ", so cutting three characters removes the final "&& " or "||
            // " and leaves one trailing space, e.g. "... [IN3]=[Released] ". Padding is then added
            // after the trimmed text.
            node.Text += MyClass.AddSpace(16);

            //设置端口锁定状态
            if (this.onOff_Device_Control1.IsUse)
                MyClass.In1_OnUse = MyClass.Device.Touch;
            // Each ticked port is marked as held by Touch, so other device dialogs see it as
            // taken. Unticked ports are not reset here.
            if (this.onOff_Device_Control2.IsUse)
                MyClass.In2_OnUse = MyClass.Device.Touch;
            // Port 3 is marked as held by Touch when ticked.
            if (this.onOff_Device_Control3.IsUse)
                MyClass.In3_OnUse = MyClass.Device.Touch;
            // Port 4 is marked as held by Touch when ticked.
            if (this.onOff_Device_Control4.IsUse)
                MyClass.In4_OnUse = MyClass.Device.Touch;
            // Port 5 is marked as held by Touch when ticked.
            if (this.onOff_Device_Control5.IsUse)
                MyClass.In5_OnUse = MyClass.Device.Touch;
            // Port 6 is marked as held by Touch when ticked.
            if (this.onOff_Device_Control6.IsUse)
                MyClass.In6_OnUse = MyClass.Device.Touch;
            // Port 7 is marked as held by Touch when ticked.
            if (this.onOff_Device_Control7.IsUse)
                MyClass.In7_OnUse = MyClass.Device.Touch;
            // Port 8 is marked as held by Touch when ticked.
            if (this.onOff_Device_Control8.IsUse)
                MyClass.In8_OnUse = MyClass.Device.Touch;

            // 用于写入窗体的数据
            node.FrmDataClearAllValue();

            // Saves 41 values: five properties for each of the eight controls plus the combo
            // index. The keys and value types here must stay in step with the casts in the
            // constructor's modify block.
            node.FrmDataAddValue(this.onOff_Device_Control1.Name + "IsUse", this.onOff_Device_Control1.IsUse);
            node.FrmDataAddValue(this.onOff_Device_Control2.Name + "IsUse", this.onOff_Device_Control2.IsUse);
            node.FrmDataAddValue(this.onOff_Device_Control3.Name + "IsUse", this.onOff_Device_Control3.IsUse);
            node.FrmDataAddValue(this.onOff_Device_Control4.Name + "IsUse", this.onOff_Device_Control4.IsUse);
            node.FrmDataAddValue(this.onOff_Device_Control5.Name + "IsUse", this.onOff_Device_Control5.IsUse);
            node.FrmDataAddValue(this.onOff_Device_Control6.Name + "IsUse", this.onOff_Device_Control6.IsUse);
            node.FrmDataAddValue(this.onOff_Device_Control7.Name + "IsUse", this.onOff_Device_Control7.IsUse);
            node.FrmDataAddValue(this.onOff_Device_Control8.Name + "IsUse", this.onOff_Device_Control8.IsUse);

            // The index is stored as an int, which the constructor unboxes with (int).
            node.FrmDataAddValue(this.onOff_Device_Control1.Name + "ComboBoxSelectIndex", this.onOff_Device_Control1.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.onOff_Device_Control2.Name + "ComboBoxSelectIndex", this.onOff_Device_Control2.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.onOff_Device_Control3.Name + "ComboBoxSelectIndex", this.onOff_Device_Control3.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.onOff_Device_Control4.Name + "ComboBoxSelectIndex", this.onOff_Device_Control4.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.onOff_Device_Control5.Name + "ComboBoxSelectIndex", this.onOff_Device_Control5.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.onOff_Device_Control6.Name + "ComboBoxSelectIndex", this.onOff_Device_Control6.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.onOff_Device_Control7.Name + "ComboBoxSelectIndex", this.onOff_Device_Control7.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.onOff_Device_Control8.Name + "ComboBoxSelectIndex", this.onOff_Device_Control8.ComboBoxSelectIndex);

            // The value is stored as a decimal, which the constructor unboxes with (decimal).
            node.FrmDataAddValue(this.onOff_Device_Control1.Name + "numericUpDownValue", this.onOff_Device_Control1.numericUpDownValue);
            node.FrmDataAddValue(this.onOff_Device_Control2.Name + "numericUpDownValue", this.onOff_Device_Control2.numericUpDownValue);
            node.FrmDataAddValue(this.onOff_Device_Control3.Name + "numericUpDownValue", this.onOff_Device_Control3.numericUpDownValue);
            node.FrmDataAddValue(this.onOff_Device_Control4.Name + "numericUpDownValue", this.onOff_Device_Control4.numericUpDownValue);
            node.FrmDataAddValue(this.onOff_Device_Control5.Name + "numericUpDownValue", this.onOff_Device_Control5.numericUpDownValue);
            node.FrmDataAddValue(this.onOff_Device_Control6.Name + "numericUpDownValue", this.onOff_Device_Control6.numericUpDownValue);
            node.FrmDataAddValue(this.onOff_Device_Control7.Name + "numericUpDownValue", this.onOff_Device_Control7.numericUpDownValue);
            node.FrmDataAddValue(this.onOff_Device_Control8.Name + "numericUpDownValue", this.onOff_Device_Control8.numericUpDownValue);

            // The first radio flag is stored as a bool and read back in modify mode.
            node.FrmDataAddValue(this.onOff_Device_Control1.Name + "FirstRadioButton_IsChecked", this.onOff_Device_Control1.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control2.Name + "FirstRadioButton_IsChecked", this.onOff_Device_Control2.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control3.Name + "FirstRadioButton_IsChecked", this.onOff_Device_Control3.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control4.Name + "FirstRadioButton_IsChecked", this.onOff_Device_Control4.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control5.Name + "FirstRadioButton_IsChecked", this.onOff_Device_Control5.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control6.Name + "FirstRadioButton_IsChecked", this.onOff_Device_Control6.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control7.Name + "FirstRadioButton_IsChecked", this.onOff_Device_Control7.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control8.Name + "FirstRadioButton_IsChecked", this.onOff_Device_Control8.FirstRadioButton_IsChecked);

            // The second radio flag is stored as well, though text and tokens are built from the
            // first one only.
            node.FrmDataAddValue(this.onOff_Device_Control1.Name + "SecondRadioButton_IsChecked", this.onOff_Device_Control1.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control2.Name + "SecondRadioButton_IsChecked", this.onOff_Device_Control2.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control3.Name + "SecondRadioButton_IsChecked", this.onOff_Device_Control3.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control4.Name + "SecondRadioButton_IsChecked", this.onOff_Device_Control4.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control5.Name + "SecondRadioButton_IsChecked", this.onOff_Device_Control5.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control6.Name + "SecondRadioButton_IsChecked", this.onOff_Device_Control6.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control7.Name + "SecondRadioButton_IsChecked", this.onOff_Device_Control7.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.onOff_Device_Control8.Name + "SecondRadioButton_IsChecked", this.onOff_Device_Control8.SecondRadioButton_IsChecked);

            // The combo index is stored under the combo's own Name, with no property suffix.
            node.FrmDataAddValue(this.cboLogicalRelationship.Name, this.cboLogicalRelationship.SelectedIndex);

            // These are the ports recorded above, in order from IN1 to IN8.
            node.Port = my_port;
            // Marks the node as opening an if block, matching the "{" that GetMessage leaves open.
            node.IndentType = MyClass.IndentType.Indent_If;
            // These English tokens, operator first and then port/state pairs, are what GetMessage
            // reads.
            node.NodeMessage = my_message;

            // The tree helper decides where the node goes relative to selectTreeNode; the third
            // argument is passed as true.
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// Turns a node built by CreateNode into source text. For Name "Touch" and NodeMessage
        /// ["&amp;&amp;","IN1","Pressed","IN3","Released"] the result is "if( Touch(IN1,Pressed)
        /// &amp;&amp; Touch(IN3,Released) ){", with an optional label before it.
        /// </summary>
        public static string GetMessage(MyTreeNode node)    //设置节点要生成的代码
        {
            string str = string.Empty;
            int count = 0;

            //添加标签和换行字符
            if (node.ID != string.Empty)
            {
                // When the node has an ID, a label line "Label_<ID>:" is written first. Both the
                // label and the following if are indented by IndentCount tabs.
                str += "\n" + MyClass.AddTab(node.IndentCount);
                str += "Label_" + node.ID + ":  \n";
                str += MyClass.AddTab(node.IndentCount);
            }

            //添加内容
            str += "if( ";

            //循环获取各端口状态及逻辑关系
            for (count = 1; count < node.NodeMessage.Count; count = count + 2)
            {
                // Each pair becomes a call named after the node, and the operator follows it just
                // as in the display text.
                str += node.Name + "(";
                str += node.NodeMessage[count] + "," + node.NodeMessage[count + 1] + ")";
                str += " " + node.NodeMessage[0] + " ";
            }
            // Every call ends with " op ", so removing three characters drops the last "op " and
            // leaves a space before ")". This needs at least one pair; CreateNode guarantees that
            // by returning early when no port is ticked.
            str = str.Substring(0, str.Length - 3);    //去掉最后的逻辑关系

            // The brace is left open; a matching close must come from elsewhere, in line with the
            // node's Indent_If type.
            str += "){";


            return str;
        }

        #endregion

        #region 被调用方法

        /// <summary>
        /// Closes without building a node, so neither the tree nor the port state changes. The
        /// button also carries DialogResult.Cancel and is the form's CancelButton.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Always passes Touch as the device, whatever sourceDevice the form was opened with.
            CreateNode(MyClass.Device.Touch, selectTreeNode);

            //关闭窗体
            this.Close();
        }

        /// <summary>
        /// Subscribed to MyClass.LanguageDelegata; does nothing unless the language is Chinese, so
        /// it can share the delegate with the English handler.
        /// </summary>
        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language == MyClass.Language.CHINESE)
            {
                this.btnOK.Text = "确认";
                this.btnCancel.Text = "取消";
                this.Text = "触碰传感器";
                label2.Text = "逻辑关系";
                this.btnChangeDevice.Text = "更换设备";

                this.onOff_Device_Control1.GroupName = "输入1";
                this.onOff_Device_Control2.GroupName = "输入2";
                this.onOff_Device_Control3.GroupName = "输入3";
                this.onOff_Device_Control4.GroupName = "输入4";
                this.onOff_Device_Control5.GroupName = "输入5";
                this.onOff_Device_Control6.GroupName = "输入6";
                this.onOff_Device_Control7.GroupName = "输入7";
                this.onOff_Device_Control8.GroupName = "输入8";

                this.onOff_Device_Control1.CheckBoxName = "使用";
                this.onOff_Device_Control2.CheckBoxName = "使用";
                this.onOff_Device_Control3.CheckBoxName = "使用";
                this.onOff_Device_Control4.CheckBoxName = "使用";
                this.onOff_Device_Control5.CheckBoxName = "使用";
                this.onOff_Device_Control6.CheckBoxName = "使用";
                this.onOff_Device_Control7.CheckBoxName = "使用";
                this.onOff_Device_Control8.CheckBoxName = "使用";

                this.onOff_Device_Control1.FirstRadioButton_Text = "按下";
                this.onOff_Device_Control2.FirstRadioButton_Text = "按下";
                this.onOff_Device_Control3.FirstRadioButton_Text = "按下";
                this.onOff_Device_Control4.FirstRadioButton_Text = "按下";
                this.onOff_Device_Control5.FirstRadioButton_Text = "按下";
                this.onOff_Device_Control6.FirstRadioButton_Text = "按下";
                this.onOff_Device_Control7.FirstRadioButton_Text = "按下";
                this.onOff_Device_Control8.FirstRadioButton_Text = "按下";

                this.onOff_Device_Control1.SecondRadioButton_Text = "松开";
                this.onOff_Device_Control2.SecondRadioButton_Text = "松开";
                this.onOff_Device_Control3.SecondRadioButton_Text = "松开";
                this.onOff_Device_Control4.SecondRadioButton_Text = "松开";
                this.onOff_Device_Control5.SecondRadioButton_Text = "松开";
                this.onOff_Device_Control6.SecondRadioButton_Text = "松开";
                this.onOff_Device_Control7.SecondRadioButton_Text = "松开";
                this.onOff_Device_Control8.SecondRadioButton_Text = "松开";
            }
        }
        /// <summary>
        /// English counterpart; only acts when the language is English. Its port group names match
        /// the IN tokens that CreateNode puts into the generated code.
        /// </summary>
        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                this.btnOK.Text = "OK";
                this.btnCancel.Text = "Cancel";
                this.Text = "Touch";
                label2.Text = "Relationship";
                this.btnChangeDevice.Text = "Change device";

                this.onOff_Device_Control1.GroupName = "IN1";
                this.onOff_Device_Control2.GroupName = "IN2";
                this.onOff_Device_Control3.GroupName = "IN3";
                this.onOff_Device_Control4.GroupName = "IN4";
                this.onOff_Device_Control5.GroupName = "IN5";
                this.onOff_Device_Control6.GroupName = "IN6";
                this.onOff_Device_Control7.GroupName = "IN7";
                this.onOff_Device_Control8.GroupName = "IN8";

                this.onOff_Device_Control1.CheckBoxName = "Use";
                this.onOff_Device_Control2.CheckBoxName = "Use";
                this.onOff_Device_Control3.CheckBoxName = "Use";
                this.onOff_Device_Control4.CheckBoxName = "Use";
                this.onOff_Device_Control5.CheckBoxName = "Use";
                this.onOff_Device_Control6.CheckBoxName = "Use";
                this.onOff_Device_Control7.CheckBoxName = "Use";
                this.onOff_Device_Control8.CheckBoxName = "Use";

                this.onOff_Device_Control1.FirstRadioButton_Text = "Pressed";
                this.onOff_Device_Control2.FirstRadioButton_Text = "Pressed";
                this.onOff_Device_Control3.FirstRadioButton_Text = "Pressed";
                this.onOff_Device_Control4.FirstRadioButton_Text = "Pressed";
                this.onOff_Device_Control5.FirstRadioButton_Text = "Pressed";
                this.onOff_Device_Control6.FirstRadioButton_Text = "Pressed";
                this.onOff_Device_Control7.FirstRadioButton_Text = "Pressed";
                this.onOff_Device_Control8.FirstRadioButton_Text = "Pressed";

                this.onOff_Device_Control1.SecondRadioButton_Text = "Released";
                this.onOff_Device_Control2.SecondRadioButton_Text = "Released";
                this.onOff_Device_Control3.SecondRadioButton_Text = "Released";
                this.onOff_Device_Control4.SecondRadioButton_Text = "Released";
                this.onOff_Device_Control5.SecondRadioButton_Text = "Released";
                this.onOff_Device_Control6.SecondRadioButton_Text = "Released";
                this.onOff_Device_Control7.SecondRadioButton_Text = "Released";
                this.onOff_Device_Control8.SecondRadioButton_Text = "Released";
            }
        }


        /// <summary>
        /// Opens the device-change dialog modally for the current node, then closes this form. No
        /// node is built here; the other dialog receives the node and the Touch device.
        /// </summary>
        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            //修改端口的值
            frm_ChangeToOtherDevice frm = new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Touch);
            // ShowDialog blocks until the other dialog closes. Dispose is then needed, because a
            // form shown modally is not disposed when it closes.
            frm.ShowDialog();
            frm.Dispose();

            //关闭窗体
            this.Close();
        }
        #endregion
    }
}
