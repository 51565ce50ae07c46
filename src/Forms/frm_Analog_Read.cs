/*
 * Edits one Analog_Read condition node: the user picks which of eight analog inputs take part,
 * whether each is compared High or Low, a threshold value, and whether the inputs are joined by &&
 * or ||. The constructor reads the shared port-usage state in MyClass to enable or disable each
 * input panel, subscribes the two language handlers, and in Modify mode restores every panel from
 * the selected tree node's saved form data. OK calls CreateNode, which builds a new MyTreeNode
 * with display text, a port list, a message list laid out as [operator, port, level, value, port,
 * level, value, ...], and a saved copy of every panel's state, marks the used inputs as taken by
 * Analog_Read, and adds the node to the tree. GetMessage later turns that message list into an
 * "if( ... ){" line. The form-data keys written by CreateNode must stay identical to the ones the
 * constructor reads, or reopening a node for editing fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace NORVIZO.Forms
{
    public partial class frm_Analog_Read : Form
    {
        /// <summary>
        /// The tree node this dialog was opened on; the constructor replaces the initial empty node
        /// with its argument, and OK and Change Device pass it on as the node to add after, replace
        /// or change.
        /// </summary>
        MyTreeNode selectTreeNode = new MyTreeNode();
        /// <summary>
        /// sourceDevice names a device whose inputs still count as free here, so its own claimed
        /// ports do not lock panels. SelectTreeNode is the node being edited in Modify mode, or the
        /// insertion point in Add mode.
        /// </summary>
        public frm_Analog_Read(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            // The same resource is used both as the image and as the stretched background of the
            // picture box.
            pictureBox1.Image = NORVIZO.Properties.Resources.Analog_Read;
            this.selectTreeNode = SelectTreeNode;

            pictureBox1.BackgroundImage = Properties.Resources.Analog_Read;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;

          
            // The window icon is built from a bitmap copy of the same resource through GetHicon;
            // the bitmap copy is disposed once the icon handle exists.
            Bitmap img = new Bitmap(Properties.Resources.Analog_Read);
            System.Drawing.Icon ico = System.Drawing.Icon.FromHandle(img.GetHicon());
            img.Dispose();
            Icon = ico;

            // Change Device is only usable when an existing node is being edited, since it acts on
            // selectTreeNode as an already placed node.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
                this.btnChangeDevice.Enabled = true;
            else
                this.btnChangeDevice.Enabled = false;


            // A panel is disabled when its input is held by some device that is neither
            // Analog_Read, nor sourceDevice, nor NONE. For example, if In1_OnUse names another
            // device type, panel 1 is disabled; if it is Analog_Read, panel 1 stays enabled so an
            // existing analog condition can be edited or another one can share the input.
            if (MyClass.In1_OnUse != MyClass.Device.Analog_Read && MyClass.In1_OnUse != sourceDevice && MyClass.In1_OnUse != MyClass.Device.NONE) this.analog_Device_Control1.Enabled = false;
            if (MyClass.In2_OnUse != MyClass.Device.Analog_Read && MyClass.In2_OnUse != sourceDevice && MyClass.In2_OnUse != MyClass.Device.NONE) this.analog_Device_Control2.Enabled = false;
            if (MyClass.In3_OnUse != MyClass.Device.Analog_Read && MyClass.In3_OnUse != sourceDevice && MyClass.In3_OnUse != MyClass.Device.NONE) this.analog_Device_Control3.Enabled = false;
            if (MyClass.In4_OnUse != MyClass.Device.Analog_Read && MyClass.In4_OnUse != sourceDevice && MyClass.In4_OnUse != MyClass.Device.NONE) this.analog_Device_Control4.Enabled = false;
            if (MyClass.In5_OnUse != MyClass.Device.Analog_Read && MyClass.In5_OnUse != sourceDevice && MyClass.In5_OnUse != MyClass.Device.NONE) this.analog_Device_Control5.Enabled = false;
            if (MyClass.In6_OnUse != MyClass.Device.Analog_Read && MyClass.In6_OnUse != sourceDevice && MyClass.In6_OnUse != MyClass.Device.NONE) this.analog_Device_Control6.Enabled = false;
            if (MyClass.In7_OnUse != MyClass.Device.Analog_Read && MyClass.In7_OnUse != sourceDevice && MyClass.In7_OnUse != MyClass.Device.NONE) this.analog_Device_Control7.Enabled = false;
            if (MyClass.In8_OnUse != MyClass.Device.Analog_Read && MyClass.In8_OnUse != sourceDevice && MyClass.In8_OnUse != MyClass.Device.NONE) this.analog_Device_Control8.Enabled = false;
            // The use count overrides the check above: an input whose count is zero is re-enabled
            // even if its OnUse field still names another device. Only inputs 1 to 5 get this
            // override.
            if (MyClass.In1_OnUseCount == 0) this.analog_Device_Control1.Enabled = true;
            if (MyClass.In2_OnUseCount == 0) this.analog_Device_Control2.Enabled = true;
            if (MyClass.In3_OnUseCount == 0) this.analog_Device_Control3.Enabled = true;
            if (MyClass.In4_OnUseCount == 0) this.analog_Device_Control4.Enabled = true;
            if (MyClass.In5_OnUseCount == 0) this.analog_Device_Control5.Enabled = true;

            // Panels 6 to 8 end up disabled regardless of the checks above, so the user cannot
            // change those inputs here; their saved IsUse and values are still restored and
            // written back in Modify mode.
            analog_Device_Control6.Enabled = false;
            analog_Device_Control7.Enabled = false;
            analog_Device_Control8.Enabled = false;
            // Both handlers are added to the shared multicast delegate, and each one only acts for
            // its own language, so invoking it with the current language applies exactly one text
            // set. Subscription must precede the invocation, and the FormClosed handler removes
            // both so a closed form is not called on later language changes.
            MyClass.LanguageDelegata +=new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);
            FormClosed += (s, e) => { MyClass.LanguageDelegata -= ControlTextSetToChinese; MyClass.LanguageDelegata -= ControlTextSetToEnglish; };

            //combobax select
            cboLogicalRelationship.SelectedIndex = 0;


            //reset status
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify) 
            {
                // Modify mode restores panel state from the node's form data. Keys are the control
                // Name plus the property name, the same keys CreateNode writes; each stored object
                // must be exactly the cast type (bool here, int and decimal below), or the
                // unboxing cast throws.
                this.analog_Device_Control1.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control1.Name + "IsUse");
                this.analog_Device_Control2.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control2.Name + "IsUse");
                this.analog_Device_Control3.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control3.Name + "IsUse");
                this.analog_Device_Control4.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control4.Name + "IsUse");
                this.analog_Device_Control5.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control5.Name + "IsUse");
                this.analog_Device_Control6.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control6.Name + "IsUse");
                this.analog_Device_Control7.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control7.Name + "IsUse");
                this.analog_Device_Control8.IsUse = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control8.Name + "IsUse");

                // The hidden combo box index of each panel is restored as an int, matching what
                // CreateNode saved.
                this.analog_Device_Control1.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control1.Name + "ComboBoxSelectIndex");
                this.analog_Device_Control2.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control2.Name + "ComboBoxSelectIndex");
                this.analog_Device_Control3.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control3.Name + "ComboBoxSelectIndex");
                this.analog_Device_Control4.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control4.Name + "ComboBoxSelectIndex");
                this.analog_Device_Control5.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control5.Name + "ComboBoxSelectIndex");
                this.analog_Device_Control6.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control6.Name + "ComboBoxSelectIndex");
                this.analog_Device_Control7.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control7.Name + "ComboBoxSelectIndex");
                this.analog_Device_Control8.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control8.Name + "ComboBoxSelectIndex");

                // Threshold values come back as decimal, the type the panel exposes and CreateNode
                // stores.
                this.analog_Device_Control1.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control1.Name + "numericUpDownValue");
                this.analog_Device_Control2.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control2.Name + "numericUpDownValue");
                this.analog_Device_Control3.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control3.Name + "numericUpDownValue");
                this.analog_Device_Control4.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control4.Name + "numericUpDownValue");
                this.analog_Device_Control5.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control5.Name + "numericUpDownValue");
                this.analog_Device_Control6.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control6.Name + "numericUpDownValue");
                this.analog_Device_Control7.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control7.Name + "numericUpDownValue");
                this.analog_Device_Control8.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control8.Name + "numericUpDownValue");

                // Both radio states are restored separately; CreateNode only reads the first one
                // when building the High/Low text.
                this.analog_Device_Control1.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control1.Name + "FirstRadioButton_IsChecked");
                this.analog_Device_Control2.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control2.Name + "FirstRadioButton_IsChecked");
                this.analog_Device_Control3.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control3.Name + "FirstRadioButton_IsChecked");
                this.analog_Device_Control4.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control4.Name + "FirstRadioButton_IsChecked");
                this.analog_Device_Control5.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control5.Name + "FirstRadioButton_IsChecked");
                this.analog_Device_Control6.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control6.Name + "FirstRadioButton_IsChecked");
                this.analog_Device_Control7.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control7.Name + "FirstRadioButton_IsChecked");
                this.analog_Device_Control8.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control8.Name + "FirstRadioButton_IsChecked");

                // The second radio state is restored after the first, so the last assignment
                // decides the pair if the panel keeps them exclusive.
                this.analog_Device_Control1.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control1.Name + "SecondRadioButton_IsChecked");
                this.analog_Device_Control2.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control2.Name + "SecondRadioButton_IsChecked");
                this.analog_Device_Control3.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control3.Name + "SecondRadioButton_IsChecked");
                this.analog_Device_Control4.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control4.Name + "SecondRadioButton_IsChecked");
                this.analog_Device_Control5.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control5.Name + "SecondRadioButton_IsChecked");
                this.analog_Device_Control6.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control6.Name + "SecondRadioButton_IsChecked");
                this.analog_Device_Control7.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control7.Name + "SecondRadioButton_IsChecked");
                this.analog_Device_Control8.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control8.Name + "SecondRadioButton_IsChecked");

                // The saved AND/OR choice replaces the default index 0 selected earlier.
                cboLogicalRelationship.SelectedIndex = (int)SelectTreeNode.FrmDataGetValue(this.cboLogicalRelationship.Name + "SelectedIndex");

            }
        }

        /// <summary>
        /// Builds a fresh node from the current panel state and either adds it to the tree after
        /// selectTreeNode, or, when no input is used, deletes selectTreeNode in Modify mode and
        /// does nothing in Add mode. The parameter shadows the field of the same name; btnOK_Click
        /// passes the field.
        /// </summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            // portAdd collects the used ports; messageTemp holds the English message and
            // messageChinese the Chinese one, both with the operator at index 0 followed by one
            // port, level, value triple per used input.
            MyTreeNode node = new MyTreeNode();
            List<string> portAdd = new List<string>();
            List<string> messageTemp = new List<string>();
            List<string> messageChinese = new List<string>();
            int i = 0;


            //node base
            node.Name = device.ToString();
            // Image keys reuse the device name, so the tree's image list must hold an image under
            // the enum's text.
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;

            // The text prefix depends on the UI language; in English it is the device name, giving
            // "Analog_Read: ".
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                node.Text = "模拟输入: ";
            }
            if (MyClass.language == MyClass.Language.ENGLISH)
            {
                node.Text = node.Name + ": ";
            }


            string selectString = string.Empty;
            // The operator is the last two characters of the chosen item: "AND &&" gives "&&" and
            // "OR ||" gives "||". SelectedItem is never null here because the constructor always
            // sets an index.
            selectString = this.cboLogicalRelationship.SelectedItem.ToString();
            messageTemp.Add(selectString.Substring(selectString.Length - 2, 2));
            messageChinese.Add(selectString.Substring(selectString.Length - 2, 2));
            // The Chinese triples are only built when the UI is Chinese and are only used for the
            // node's display text.
            if (MyClass.language == MyClass.Language.CHINESE)
            {

                // Each used input adds its Chinese label, the High or Low word chosen by the first
                // radio button, and the threshold.
                if (this.analog_Device_Control1.IsUse)
                {
                    messageChinese.Add("输入1");
                    if (this.analog_Device_Control1.FirstRadioButton_IsChecked)
                        messageChinese.Add("高");
                    else
                        messageChinese.Add("低");
                    messageChinese.Add(this.analog_Device_Control1.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control2.IsUse)
                {
                    messageChinese.Add("输入2");
                    if (this.analog_Device_Control2.FirstRadioButton_IsChecked)
                        messageChinese.Add("高");
                    else
                        messageChinese.Add("低");
                    messageChinese.Add(this.analog_Device_Control2.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control3.IsUse)
                {
                    messageChinese.Add("输入3");
                    if (this.analog_Device_Control3.FirstRadioButton_IsChecked)
                        messageChinese.Add("高");
                    else
                        messageChinese.Add("低");
                    messageChinese.Add(this.analog_Device_Control3.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control4.IsUse)
                {
                    messageChinese.Add("输入4");
                    if (this.analog_Device_Control4.FirstRadioButton_IsChecked)
                        messageChinese.Add("高");
                    else
                        messageChinese.Add("低");
                    messageChinese.Add(this.analog_Device_Control4.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control5.IsUse)
                {
                    messageChinese.Add("输入5");
                    if (this.analog_Device_Control5.FirstRadioButton_IsChecked)
                        messageChinese.Add("高");
                    else
                        messageChinese.Add("低");
                    messageChinese.Add(this.analog_Device_Control5.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control6.IsUse)
                {
                    messageChinese.Add("输入6");
                    if (this.analog_Device_Control6.FirstRadioButton_IsChecked)
                        messageChinese.Add("高");
                    else
                        messageChinese.Add("低");
                    messageChinese.Add(this.analog_Device_Control6.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control7.IsUse)
                {
                    messageChinese.Add("输入7");
                    if (this.analog_Device_Control7.FirstRadioButton_IsChecked)
                        messageChinese.Add("高");
                    else
                        messageChinese.Add("低");
                    messageChinese.Add(this.analog_Device_Control7.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control8.IsUse)
                {
                    messageChinese.Add("输入8");
                    if (this.analog_Device_Control8.FirstRadioButton_IsChecked)
                        messageChinese.Add("高");
                    else
                        messageChinese.Add("低");
                    messageChinese.Add(this.analog_Device_Control8.numericUpDownValue.ToString());
                }


            }



            // The English triples and the port list are built in every language, because
            // messageTemp becomes NodeMessage, which GetMessage turns into code, and portAdd
            // becomes the node's port list. Inputs are always visited in order IN1 to IN8.
            if (this.analog_Device_Control1.IsUse)
            {
                portAdd.Add("IN1");
                messageTemp.Add("IN1");
                // Only the first radio button is checked: checked means "High", anything else
                // means "Low".
                if (this.analog_Device_Control1.FirstRadioButton_IsChecked)
                    messageTemp.Add("High");
                else
                    messageTemp.Add("Low");
                // The threshold is stored as the decimal's string form, which appears unchanged in
                // the generated code.
                messageTemp.Add(this.analog_Device_Control1.numericUpDownValue.ToString());

            }
            if (this.analog_Device_Control2.IsUse)
            {
                portAdd.Add("IN2");
                messageTemp.Add("IN2");
                if (this.analog_Device_Control2.FirstRadioButton_IsChecked)
                    messageTemp.Add("High");
                else
                    messageTemp.Add("Low");
                messageTemp.Add(this.analog_Device_Control2.numericUpDownValue.ToString());

            }
            if (this.analog_Device_Control3.IsUse)
            {
                portAdd.Add("IN3");
                messageTemp.Add("IN3");
                if (this.analog_Device_Control3.FirstRadioButton_IsChecked)
                    messageTemp.Add("High");
                else
                    messageTemp.Add("Low");
                messageTemp.Add(this.analog_Device_Control3.numericUpDownValue.ToString());

            }
            if (this.analog_Device_Control4.IsUse)
            {
                portAdd.Add("IN4");
                messageTemp.Add("IN4");
                if (this.analog_Device_Control4.FirstRadioButton_IsChecked)
                    messageTemp.Add("High");
                else
                    messageTemp.Add("Low");
                messageTemp.Add(this.analog_Device_Control4.numericUpDownValue.ToString());

            }
            if (this.analog_Device_Control5.IsUse)
            {
                portAdd.Add("IN5");
                messageTemp.Add("IN5");
                if (this.analog_Device_Control5.FirstRadioButton_IsChecked)
                    messageTemp.Add("High");
                else
                    messageTemp.Add("Low");
                messageTemp.Add(this.analog_Device_Control5.numericUpDownValue.ToString());

            }
            if (this.analog_Device_Control6.IsUse)
            {
                portAdd.Add("IN6");
                messageTemp.Add("IN6");
                if (this.analog_Device_Control6.FirstRadioButton_IsChecked)
                    messageTemp.Add("High");
                else
                    messageTemp.Add("Low");
                messageTemp.Add(this.analog_Device_Control6.numericUpDownValue.ToString());

            }
            if (this.analog_Device_Control7.IsUse)
            {
                portAdd.Add("IN7");
                messageTemp.Add("IN7");
                if (this.analog_Device_Control7.FirstRadioButton_IsChecked)
                    messageTemp.Add("High");
                else
                    messageTemp.Add("Low");
                messageTemp.Add(this.analog_Device_Control7.numericUpDownValue.ToString());

            }
            if (this.analog_Device_Control8.IsUse)
            {
                portAdd.Add("IN8");
                messageTemp.Add("IN8");
                if (this.analog_Device_Control8.FirstRadioButton_IsChecked)
                    messageTemp.Add("High");
                else
                    messageTemp.Add("Low");
                messageTemp.Add(this.analog_Device_Control8.numericUpDownValue.ToString());

            }



            // With no input used there is nothing to test. In Add mode the dialog simply creates
            // nothing; in Modify mode the edited node is deleted, so clearing every Use box
            // removes the condition. Port state is not touched in either case.
            if (portAdd.Count == 0)
            {
                if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Add) return;
                MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }


            //ui message add
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                // Walks the triples from index 1 in steps of 3, reading i+1 and i+2, which relies
                // on the list holding 1 + 3n entries. Example in English with IN1 High 400 and IN3
                // Low 300 joined by &&: "Analog_Read: [IN1]=[High][400] && [IN3]=[Low][300] && ".
                i = 1;
                while (i < messageChinese.Count)
                {
                    node.Text = node.Text + "["+ messageChinese[i] + "]" + "=[" + messageChinese[i + 1] + "]" + "[" + messageChinese[i + 2] + "]" + " " + messageChinese[0]+ " ";
                    i += 3;
                }
            }
            else if (MyClass.language == MyClass.Language.ENGLISH)
            {
                // Same walk over the English list; the operator from index 0 is appended after
                // every triple, including the last.
                i = 1;
                while (i < messageTemp.Count)
                {
                    node.Text = node.Text + "[" + messageTemp[i] + "]" + "=[" + messageTemp[i + 1] + "]" + "[" + messageTemp[i + 2] + "]" + " " + messageTemp[0]+ " ";
                    i += 3;
                }
            }
            // The trailing " && " is four characters; dropping the last three leaves "...[300] "
            // with one space, then MyClass.AddSpace(16) is appended to the display text.
            node.Text = node.Text.Substring(0, node.Text.Length - 3)+MyClass.AddSpace(16);

            //修改端口占用状态
            if (this.analog_Device_Control1.IsUse) MyClass.In1_OnUse = MyClass.Device.Analog_Read;
            // Claiming follows the same rule for inputs 2 to 8: only used inputs are set to
            // Analog_Read, unused ones keep whatever device held them, and the ..._OnUseCount
            // fields read by the constructor are not changed here.
            if (this.analog_Device_Control2.IsUse) MyClass.In2_OnUse = MyClass.Device.Analog_Read;
            if (this.analog_Device_Control3.IsUse) MyClass.In3_OnUse = MyClass.Device.Analog_Read;
            if (this.analog_Device_Control4.IsUse) MyClass.In4_OnUse = MyClass.Device.Analog_Read;
            if (this.analog_Device_Control5.IsUse) MyClass.In5_OnUse = MyClass.Device.Analog_Read;
            if (this.analog_Device_Control6.IsUse) MyClass.In6_OnUse = MyClass.Device.Analog_Read;
            if (this.analog_Device_Control7.IsUse) MyClass.In7_OnUse = MyClass.Device.Analog_Read;
            if (this.analog_Device_Control8.IsUse) MyClass.In8_OnUse = MyClass.Device.Analog_Read;

            // The node's form data is cleared and then filled with the state of all eight panels,
            // used or not, plus the operator index: 41 keys, exactly the set the constructor reads
            // back in Modify mode.
            node.FrmDataClearAllValue();

            node.FrmDataAddValue(this.analog_Device_Control1.Name + "IsUse", this.analog_Device_Control1.IsUse);
            node.FrmDataAddValue(this.analog_Device_Control2.Name + "IsUse", this.analog_Device_Control2.IsUse);
            node.FrmDataAddValue(this.analog_Device_Control3.Name + "IsUse", this.analog_Device_Control3.IsUse);
            node.FrmDataAddValue(this.analog_Device_Control4.Name + "IsUse", this.analog_Device_Control4.IsUse);
            node.FrmDataAddValue(this.analog_Device_Control5.Name + "IsUse", this.analog_Device_Control5.IsUse);
            node.FrmDataAddValue(this.analog_Device_Control6.Name + "IsUse", this.analog_Device_Control6.IsUse);
            node.FrmDataAddValue(this.analog_Device_Control7.Name + "IsUse", this.analog_Device_Control7.IsUse);
            node.FrmDataAddValue(this.analog_Device_Control8.Name + "IsUse", this.analog_Device_Control8.IsUse);

            // The combo box index is saved for every panel even though the designer hides those
            // combo boxes, because the Modify path casts each key.
            node.FrmDataAddValue(this.analog_Device_Control1.Name + "ComboBoxSelectIndex", this.analog_Device_Control1.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.analog_Device_Control2.Name + "ComboBoxSelectIndex", this.analog_Device_Control2.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.analog_Device_Control3.Name + "ComboBoxSelectIndex", this.analog_Device_Control3.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.analog_Device_Control4.Name + "ComboBoxSelectIndex", this.analog_Device_Control4.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.analog_Device_Control5.Name + "ComboBoxSelectIndex", this.analog_Device_Control5.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.analog_Device_Control6.Name + "ComboBoxSelectIndex", this.analog_Device_Control6.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.analog_Device_Control7.Name + "ComboBoxSelectIndex", this.analog_Device_Control7.ComboBoxSelectIndex);
            node.FrmDataAddValue(this.analog_Device_Control8.Name + "ComboBoxSelectIndex", this.analog_Device_Control8.ComboBoxSelectIndex);

            // Thresholds are saved as decimal objects so the constructor's (decimal) cast
            // succeeds.
            node.FrmDataAddValue(this.analog_Device_Control1.Name + "numericUpDownValue", this.analog_Device_Control1.numericUpDownValue);
            node.FrmDataAddValue(this.analog_Device_Control2.Name + "numericUpDownValue", this.analog_Device_Control2.numericUpDownValue);
            node.FrmDataAddValue(this.analog_Device_Control3.Name + "numericUpDownValue", this.analog_Device_Control3.numericUpDownValue);
            node.FrmDataAddValue(this.analog_Device_Control4.Name + "numericUpDownValue", this.analog_Device_Control4.numericUpDownValue);
            node.FrmDataAddValue(this.analog_Device_Control5.Name + "numericUpDownValue", this.analog_Device_Control5.numericUpDownValue);
            node.FrmDataAddValue(this.analog_Device_Control6.Name + "numericUpDownValue", this.analog_Device_Control6.numericUpDownValue);
            node.FrmDataAddValue(this.analog_Device_Control7.Name + "numericUpDownValue", this.analog_Device_Control7.numericUpDownValue);
            node.FrmDataAddValue(this.analog_Device_Control8.Name + "numericUpDownValue", this.analog_Device_Control8.numericUpDownValue);

            // Both radio states are saved so they can be restored independently.
            node.FrmDataAddValue(this.analog_Device_Control1.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control1.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control2.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control2.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control3.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control3.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control4.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control4.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control5.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control5.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control6.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control6.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control7.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control7.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control8.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control8.FirstRadioButton_IsChecked);


            node.FrmDataAddValue(this.analog_Device_Control1.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control1.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control2.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control2.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control3.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control3.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control4.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control4.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control5.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control5.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control6.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control6.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control7.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control7.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(this.analog_Device_Control8.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control8.SecondRadioButton_IsChecked);

            // The AND/OR index is saved under the combo box's own Name plus "SelectedIndex".
            node.FrmDataAddValue(this.cboLogicalRelationship.Name + "SelectedIndex", this.cboLogicalRelationship.SelectedIndex);

            // Port, NodeMessage and Indent_If describe the node to the rest of the tree: the used
            // ports, the English message GetMessage expands, and an indent that opens a block,
            // matching the "){" that GetMessage ends with. The node is then added relative to
            // selectTreeNode.
            node.Port = portAdd;
            node.NodeMessage = messageTemp;
            node.IndentType = MyClass.IndentType.Indent_If;

            //add
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }


        /// <summary>
        /// Get message by node
        /// </summary>
        /// <param name="node">Node</param>
        public static String GetMessage(MyTreeNode node)
        {
            // Turns a node built by CreateNode into one line of code. A non-empty ID first adds a
            // newline, tabs for the indent, a "Label_<ID>:" line and the indent again. Example:
            // Name "Analog_Read" and NodeMessage ["&&", "IN1", "High", "400", "IN3", "Low", "300"]
            // give "if( Analog_Read(IN1,High,400) && Analog_Read(IN3,Low,300) ){".
            String returnValue = String.Empty;
            int i = 0;

            if (node.ID != String.Empty)//label node
            {
                returnValue += "\n" + MyClass.AddTab(node.IndentCount);
                returnValue += "Label_" + node.ID + ":  \n";
                returnValue += MyClass.AddTab(node.IndentCount);
            }

            returnValue += "if( ";
            i = 1;
            // Each triple becomes Name(port,level,value) followed by " op "; the loop reads i+1
            // and i+2, so NodeMessage must hold 1 + 3n entries, which CreateNode guarantees
            // because it never adds a node with no used inputs.
            while (i < node.NodeMessage.Count)
            {
                returnValue += node.Name + "(";
                returnValue += node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + "," + node.NodeMessage[i + 2]+")";
                returnValue += " " + node.NodeMessage[0] + " ";
                i += 3;
            }
            // Dropping three characters removes the last operator and its trailing space but keeps
            // the space before it, so the text closes with " ){".
            returnValue = returnValue.Substring(0, returnValue.Length - 3);
            returnValue += "){";

            return returnValue;
        }

        /// <summary>
        /// Closing without CreateNode leaves the tree and the shared port state untouched; the
        /// designer also marks this button as the Cancel result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The device is always Analog_Read here, whatever sourceDevice the form was opened with;
        /// closing afterwards also runs the FormClosed handler that unsubscribes the language
        /// handlers.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            CreateNode(MyClass.Device.Analog_Read, selectTreeNode);

            this.Close();
        }


        /// <summary>
        /// Chinese counterpart of ControlTextSetToEnglish, applied only when the argument is
        /// CHINESE; it sets the same controls and properties, with the group names starting with a
        /// space.
        /// </summary>
        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language == MyClass.Language.CHINESE)
            {
                this.btnOK.Text = "确认";
                this.btnCancel.Text = "取消";
                this.Text = "模拟输入";
                this.btnChangeDevice.Text = "更换设备";
                this.label2.Text = "逻辑关系";

                analog_Device_Control1.GroupName = " 输入1";
                analog_Device_Control2.GroupName = " 输入2";
                analog_Device_Control3.GroupName = " 输入3";
                analog_Device_Control4.GroupName = " 输入4";
                analog_Device_Control5.GroupName = " 输入5";
                analog_Device_Control6.GroupName = " 输入6";
                analog_Device_Control7.GroupName = " 输入7";
                analog_Device_Control8.GroupName = " 输入8";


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
        /// Applied only when the argument is ENGLISH, so it can sit on the same delegate as the
        /// Chinese handler without overwriting it.
        /// </summary>
        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                this.btnOK.Text = "OK";
                this.btnCancel.Text = "Cancel";
                this.Text = "Analog Read";
                this.label2.Text = "Relationship";
                this.btnChangeDevice.Text = "Change device";

                analog_Device_Control1.GroupName = "IN1";
                analog_Device_Control2.GroupName = "IN2";
                analog_Device_Control3.GroupName = "IN3";
                analog_Device_Control4.GroupName = "IN4";
                analog_Device_Control5.GroupName = "IN5";
                analog_Device_Control6.GroupName = "IN6";
                analog_Device_Control7.GroupName = "IN7";
                analog_Device_Control8.GroupName = "IN8";


                analog_Device_Control1.CheckBoxName = "Use";
                analog_Device_Control2.CheckBoxName = "Use";
                analog_Device_Control3.CheckBoxName = "Use";
                analog_Device_Control4.CheckBoxName = "Use";
                analog_Device_Control5.CheckBoxName = "Use";
                analog_Device_Control6.CheckBoxName = "Use";
                analog_Device_Control7.CheckBoxName = "Use";
                analog_Device_Control8.CheckBoxName = "Use";

                analog_Device_Control1.FirstRadioButton_Text = "Higt";
                analog_Device_Control2.FirstRadioButton_Text = "Higt";
                analog_Device_Control3.FirstRadioButton_Text = "Higt";
                analog_Device_Control4.FirstRadioButton_Text = "Higt";
                analog_Device_Control5.FirstRadioButton_Text = "Higt";
                analog_Device_Control6.FirstRadioButton_Text = "Higt";
                analog_Device_Control7.FirstRadioButton_Text = "Higt";
                analog_Device_Control8.FirstRadioButton_Text = "Higt";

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
        /// Hands the edited node to the device-change dialog as an Analog_Read node, waits for it
        /// modally, disposes it, and then closes this form without calling CreateNode, so edits
        /// made here are not saved. The button is only enabled in Modify mode.
        /// </summary>
        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            frm_ChangeToOtherDevice frm_changeToOtherDevice = new frm_ChangeToOtherDevice(this.selectTreeNode, MyClass.Device.Analog_Read);
            frm_changeToOtherDevice.ShowDialog();
            frm_changeToOtherDevice.Dispose();
            this.Close();
        }




    }
}
