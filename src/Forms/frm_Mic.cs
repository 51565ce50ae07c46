/*
 * Dialog for a Mic condition: it chooses which of the eight inputs IN1 to IN8 are tested, whether
 * each must read Sensed or None, and whether the tests are joined by && or ||. The constructor
 * decides which input panels are enabled from shared MyClass ownership state. In Modify mode it
 * also reloads every panel from the edited node's stored form data. OK runs CreateNode, which
 * builds a new MyTreeNode with display text, a port list and a NodeMessage list, marks the used
 * inputs as owned by Mic in MyClass, and stores the panel state back under the same keys.
 * GetMessage later turns that NodeMessage list into the text of an if statement.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORVIZO.Properties;

namespace NORVIZO.Forms
{
    public partial class frm_Mic : Form
    {
        /// <summary>
        /// Node the dialog was opened for; the constructor replaces this initial instance.
        /// CreateNode passes it to MyClass.AddToTreeview, or to the delete call when an edit leaves
        /// no input in use, and btnChangeDevice_Click hands it to the change-device dialog.
        /// </summary>
        MyTreeNode selectTreeNode = new MyTreeNode();
        /// <summary>
        /// sourceDevice is the one other device, besides Mic and NONE, that may own an input
        /// without disabling its panel. SelectTreeNode supplies the stored values read back in
        /// Modify mode. InitializeComponent must run first because every later line touches
        /// designer-created controls.
        /// </summary>
        public frm_Mic(MyClass.Device sourceDevice,MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            pictureBox1.BackgroundImage = Resources.Mic;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;

            // The window icon comes from a separate copy of the Mic image. GetHicon creates its
            // own icon handle, so disposing the copy afterwards still leaves the Icon built from
            // that handle usable.
            Bitmap bitmap = new Bitmap(Resources.Mic);
            IntPtr ptr = bitmap.GetHicon();
            Icon icon = Icon.FromHandle(ptr);
            bitmap.Dispose();
            this.Icon = icon;

            // Switching the node to another device needs an existing node, so the button is
            // enabled only in Modify mode and stays disabled while adding.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
                btnChangeDevice.Enabled = true;
            else
                btnChangeDevice.Enabled = false;

            // A panel is disabled when its input is owned by a device other than Mic, the passed
            // sourceDevice or NONE. Example: if In1_OnUse holds some third device, panel 1 is
            // disabled here. If it holds Mic or NONE, panel 1 keeps its designer state, which is
            // enabled for panels 1 to 5 and disabled for 6 to 8.
            if (MyClass.In1_OnUse != MyClass.Device.Mic && MyClass.In1_OnUse != sourceDevice && MyClass.In1_OnUse != MyClass.Device.NONE) onOff_Device_Control1.Enabled = false;
            if (MyClass.In2_OnUse != MyClass.Device.Mic && MyClass.In2_OnUse != sourceDevice && MyClass.In2_OnUse != MyClass.Device.NONE) onOff_Device_Control2.Enabled = false;
            if (MyClass.In3_OnUse != MyClass.Device.Mic && MyClass.In3_OnUse != sourceDevice && MyClass.In3_OnUse != MyClass.Device.NONE) onOff_Device_Control3.Enabled = false;
            if (MyClass.In4_OnUse != MyClass.Device.Mic && MyClass.In4_OnUse != sourceDevice && MyClass.In4_OnUse != MyClass.Device.NONE) onOff_Device_Control4.Enabled = false;
            if (MyClass.In5_OnUse != MyClass.Device.Mic && MyClass.In5_OnUse != sourceDevice && MyClass.In5_OnUse != MyClass.Device.NONE) onOff_Device_Control5.Enabled = false;
            if (MyClass.In6_OnUse != MyClass.Device.Mic && MyClass.In6_OnUse != sourceDevice && MyClass.In6_OnUse != MyClass.Device.NONE) onOff_Device_Control6.Enabled = false;
            if (MyClass.In7_OnUse != MyClass.Device.Mic && MyClass.In7_OnUse != sourceDevice && MyClass.In7_OnUse != MyClass.Device.NONE) onOff_Device_Control7.Enabled = false;
            if (MyClass.In8_OnUse != MyClass.Device.Mic && MyClass.In8_OnUse != sourceDevice && MyClass.In8_OnUse != MyClass.Device.NONE) onOff_Device_Control8.Enabled = false;

            // These checks must run after the ownership checks: a zero use count re-enables panels
            // 1 to 5 even if the lines above disabled them. Example: In1_OnUse names another
            // device but In1_OnUseCount is 0, so panel 1 ends up enabled.
            if (MyClass.In1_OnUseCount == 0) onOff_Device_Control1.Enabled = true;
            if (MyClass.In2_OnUseCount == 0) onOff_Device_Control2.Enabled = true;
            if (MyClass.In3_OnUseCount == 0) onOff_Device_Control3.Enabled = true;
            if (MyClass.In4_OnUseCount == 0) onOff_Device_Control4.Enabled = true;
            if (MyClass.In5_OnUseCount == 0) onOff_Device_Control5.Enabled = true;
            // Panels 6 to 8 are forced off last, so no earlier check can leave them enabled. Their
            // IsUse values can still be restored below in Modify mode.
            onOff_Device_Control6.Enabled = false;
            onOff_Device_Control7.Enabled = false;
            onOff_Device_Control8.Enabled = false;

            // Both handlers join the shared language delegate, which is then invoked once with the
            // current language. Each handler checks the language itself, so only the matching one
            // changes any text. Later invocations of the delegate relabel this form while it is
            // open.
            MyClass.LanguageDelegata += ControlTextSetToChinese;
            MyClass.LanguageDelegata += ControlTextSetToEnglish;
            MyClass.LanguageDelegata(MyClass.language);
            // Removing the handlers on close stops later language changes from calling into a
            // closed form's controls. It also keeps the static delegate from holding a reference
            // to the form.
            FormClosed += (s, e) => { MyClass.LanguageDelegata -= ControlTextSetToChinese; MyClass.LanguageDelegata -= ControlTextSetToEnglish; };

            // Index 0 is "AND &&". In Modify mode the stored index read at the end of the block
            // below replaces it.
            cboLogicalRelationship.SelectedIndex = 0;

            // Restores each panel from the node's form data. Each key is the panel's designer Name
            // plus a property name, for example "onOff_Device_Control1IsUse", and must match the
            // keys CreateNode writes. Renaming a panel in the designer, or changing a key suffix
            // on only one side, would stop existing nodes from loading.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                // These casts unbox, so each stored value must be exactly a bool, int or decimal
                // as read here; a value of another type throws InvalidCastException.
                onOff_Device_Control1.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "IsUse");
                onOff_Device_Control2.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "IsUse");
                onOff_Device_Control3.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "IsUse");
                onOff_Device_Control4.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "IsUse");
                onOff_Device_Control5.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "IsUse");
                onOff_Device_Control6.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "IsUse");
                onOff_Device_Control7.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "IsUse");
                // Restoring IsUse does not recompute Enabled, so a panel disabled above can still
                // show a restored checked state.
                onOff_Device_Control8.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "IsUse");

                onOff_Device_Control1.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "ComboBoxSelectIndex");
                onOff_Device_Control2.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "ComboBoxSelectIndex");
                onOff_Device_Control3.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "ComboBoxSelectIndex");
                onOff_Device_Control4.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "ComboBoxSelectIndex");
                onOff_Device_Control5.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "ComboBoxSelectIndex");
                onOff_Device_Control6.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "ComboBoxSelectIndex");
                onOff_Device_Control7.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "ComboBoxSelectIndex");
                onOff_Device_Control8.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "ComboBoxSelectIndex");

                onOff_Device_Control1.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "numericUpDownValue");
                onOff_Device_Control2.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "numericUpDownValue");
                onOff_Device_Control3.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "numericUpDownValue");
                onOff_Device_Control4.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "numericUpDownValue");
                onOff_Device_Control5.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "numericUpDownValue");
                onOff_Device_Control6.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "numericUpDownValue");
                onOff_Device_Control7.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "numericUpDownValue");
                onOff_Device_Control8.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "numericUpDownValue");

                onOff_Device_Control1.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control2.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control3.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control4.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control5.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control6.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control7.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control8.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "FirstRadioButton_IsChecked");

                onOff_Device_Control1.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control2.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control3.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control4.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control5.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control6.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control7.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control8.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "SecondRadioButton_IsChecked");
                // The relationship index is stored under the combo box's own Name with no suffix.
                cboLogicalRelationship.SelectedIndex = (int)SelectTreeNode.FrmDataGetValue(cboLogicalRelationship.Name);
            }
        }

        /// <summary>
        /// Reads the eight panels and the relationship box. If any input is used, it inserts a new
        /// node describing the condition. If none is used, it adds nothing, and in Modify mode it
        /// deletes the edited node instead. device names the node; selectTreeNode is passed on to
        /// the tree insert or delete.
        /// </summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode node = new MyTreeNode();
            // port collects the names of the used inputs. NodeMsg and NodeMsgChinese share one
            // layout: the operator at index 0, then a label and a state for each used input, in
            // order from IN1 to IN8. Example: AND with IN1 Sensed and IN3 None gives
            // ["&&","IN1","Sensed","IN3","None"].
            List<string> port = new List<string>();
            List<string> NodeMsg = new List<string>();
            List<string> NodeMsgChinese = new List<string>();

            // The node Name is the device's ToString text. It is reused for both image keys, and
            // GetMessage uses it as the function name in the generated if statement.
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;

            // The text prefix depends on the UI language: a fixed Chinese label in Chinese mode,
            // the node Name in English mode.
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                node.Text = "麦克风" + ": ";
            }
            if (MyClass.language == MyClass.Language.ENGLISH)
            {
                node.Text = node.Name + ": ";
            }

            string comboBox_selectedItem = string.Empty;
            // The combo box is a drop-down list whose SelectedIndex the constructor already set,
            // so SelectedItem has a value here. The last two characters are the operator: "AND &&"
            // yields "&&" and "OR ||" yields "||".
            comboBox_selectedItem = cboLogicalRelationship.SelectedItem.ToString();
            NodeMsg.Add(comboBox_selectedItem.Substring(comboBox_selectedItem.Length - 2, 2));
            NodeMsgChinese.Add(comboBox_selectedItem.Substring(comboBox_selectedItem.Length - 2, 2));

            // The Chinese list is filled only in Chinese mode and feeds only the display text
            // below. It mirrors the English pairs, using Chinese input labels and state words.
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                if (onOff_Device_Control1.IsUse)
                {
                    NodeMsgChinese.Add("输入1");

                    // Same first-radio rule as the English list below.
                    if (onOff_Device_Control1.FirstRadioButton_IsChecked == true)
                        NodeMsgChinese.Add("有感应");
                    else
                        NodeMsgChinese.Add("无感应");
                }

                if (onOff_Device_Control2.IsUse)
                {
                    NodeMsgChinese.Add("输入2");

                    if (onOff_Device_Control2.FirstRadioButton_IsChecked == true)
                        NodeMsgChinese.Add("有感应");
                    else
                        NodeMsgChinese.Add("无感应");
                }
                if (onOff_Device_Control3.IsUse)
                {
                    NodeMsgChinese.Add("输入3");

                    if (onOff_Device_Control3.FirstRadioButton_IsChecked == true)
                        NodeMsgChinese.Add("有感应");
                    else
                        NodeMsgChinese.Add("无感应");
                }
                if (onOff_Device_Control4.IsUse)
                {
                    NodeMsgChinese.Add("输入4");

                    if (onOff_Device_Control4.FirstRadioButton_IsChecked == true)
                        NodeMsgChinese.Add("有感应");
                    else
                        NodeMsgChinese.Add("无感应");
                }
                if (onOff_Device_Control5.IsUse)
                {
                    NodeMsgChinese.Add("输入5");

                    if (onOff_Device_Control5.FirstRadioButton_IsChecked == true)
                        NodeMsgChinese.Add("有感应");
                    else
                        NodeMsgChinese.Add("无感应");
                }
                if (onOff_Device_Control6.IsUse)
                {
                    NodeMsgChinese.Add("输入6");

                    if (onOff_Device_Control6.FirstRadioButton_IsChecked == true)
                        NodeMsgChinese.Add("有感应");
                    else
                        NodeMsgChinese.Add("无感应");
                }
                if (onOff_Device_Control7.IsUse)
                {
                    NodeMsgChinese.Add("输入7");

                    if (onOff_Device_Control7.FirstRadioButton_IsChecked == true)
                        NodeMsgChinese.Add("有感应");
                    else
                        NodeMsgChinese.Add("无感应");
                }
                if (onOff_Device_Control8.IsUse)
                {
                    NodeMsgChinese.Add("输入8");

                    if (onOff_Device_Control8.FirstRadioButton_IsChecked == true)
                        NodeMsgChinese.Add("有感应");
                    else
                        NodeMsgChinese.Add("无感应");
                }

            }

            // The English pairs and the port list are built in every language, because Port and
            // NodeMessage are always taken from these lists.
            if (onOff_Device_Control1.IsUse)
            {
                port.Add("IN1");
                NodeMsg.Add("IN1");

                // The state comes only from FirstRadioButton_IsChecked: true gives "Sensed", false
                // gives "None". SecondRadioButton_IsChecked is saved with the node below but is
                // not read here.
                if (onOff_Device_Control1.FirstRadioButton_IsChecked == true)
                    NodeMsg.Add("Sensed");
                else
                    NodeMsg.Add("None");
            }

            if (onOff_Device_Control2.IsUse)
            {
                port.Add("IN2");
                NodeMsg.Add("IN2");

                if (onOff_Device_Control2.FirstRadioButton_IsChecked == true)
                    NodeMsg.Add("Sensed");
                else
                    NodeMsg.Add("None");


            }

            if (onOff_Device_Control3.IsUse)
            {
                port.Add("IN3");
                NodeMsg.Add("IN3");

                if (onOff_Device_Control3.FirstRadioButton_IsChecked == true)
                    NodeMsg.Add("Sensed");
                else
                    NodeMsg.Add("None");


            }
            if (onOff_Device_Control4.IsUse)
            {
                port.Add("IN4");
                NodeMsg.Add("IN4");

                if (onOff_Device_Control4.FirstRadioButton_IsChecked == true)
                    NodeMsg.Add("Sensed");
                else
                    NodeMsg.Add("None");
            }
            if (onOff_Device_Control5.IsUse)
            {
                port.Add("IN5");
                NodeMsg.Add("IN5");

                if (onOff_Device_Control5.FirstRadioButton_IsChecked == true)
                    NodeMsg.Add("Sensed");
                else
                    NodeMsg.Add("None");
            }
            if (onOff_Device_Control6.IsUse)
            {
                port.Add("IN6");
                NodeMsg.Add("IN6");

                if (onOff_Device_Control6.FirstRadioButton_IsChecked == true)
                    NodeMsg.Add("Sensed");
                else
                    NodeMsg.Add("None");
            }
            if (onOff_Device_Control7.IsUse)
            {
                port.Add("IN7");
                NodeMsg.Add("IN7");

                if (onOff_Device_Control7.FirstRadioButton_IsChecked == true)
                    NodeMsg.Add("Sensed");
                else
                    NodeMsg.Add("None");
            }
            if (onOff_Device_Control8.IsUse)
            {
                port.Add("IN8");
                NodeMsg.Add("IN8");

                if (onOff_Device_Control8.FirstRadioButton_IsChecked == true)
                    NodeMsg.Add("Sensed");
                else
                    NodeMsg.Add("None");
            }

            // With no input selected there is no condition to save. In Add mode nothing is
            // inserted; in Modify mode the edited node is deleted through the main form's delete
            // helper. Either way the method returns before the ownership values or the form data
            // are touched.
            if (port.Count == 0)
            {
                if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Add)
                {
                    return;
                }
                else
                {
                    MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                }
                return;
            }

            // Each used input appends "[label]=[state] op " to the text. After index 0 the entries
            // always come in pairs, so the list length is odd and i + 1 is always in range.
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                for (int i = 1; i < NodeMsgChinese.Count; i += 2)
                {
                    node.Text += "[" + NodeMsgChinese[i] + "]=[" + NodeMsgChinese[i + 1] + "] " + NodeMsgChinese[0] + " ";
                }
            }
            if (MyClass.language == MyClass.Language.ENGLISH)
            {
                for (int i = 1; i < NodeMsg.Count; i += 2)
                {
                    node.Text += "[" + NodeMsg[i] + "]=[" + NodeMsg[i + 1] + "] " + NodeMsg[0] + " ";
                }
            }

            // Each pair ended with " op ", so cutting the last three characters removes the
            // trailing operator and its space. Example with Name "Mic": "Mic: [IN1]=[Sensed] &&
            // [IN3]=[None] && " becomes "Mic: [IN1]=[Sensed] && [IN3]=[None] ", and
            // MyClass.AddSpace(16) is then appended.
            node.Text = node.Text.Substring(0, node.Text.Length - 3) + MyClass.AddSpace(16);

            // Each used input is recorded in the shared ownership state as held by Mic, which the
            // constructor's checks read when later dialogs open. Inputs left unused are not reset
            // here, and this method does not change any InN_OnUseCount value.
            if (onOff_Device_Control1.IsUse == true)
                MyClass.In1_OnUse = MyClass.Device.Mic;
            if (onOff_Device_Control2.IsUse == true)
                MyClass.In2_OnUse = MyClass.Device.Mic;
            if (onOff_Device_Control3.IsUse == true)
                MyClass.In3_OnUse = MyClass.Device.Mic;
            if (onOff_Device_Control4.IsUse == true)
                MyClass.In4_OnUse = MyClass.Device.Mic;
            if (onOff_Device_Control5.IsUse == true)
                MyClass.In5_OnUse = MyClass.Device.Mic;
            if (onOff_Device_Control6.IsUse == true)
                MyClass.In6_OnUse = MyClass.Device.Mic;
            if (onOff_Device_Control7.IsUse == true)
                MyClass.In7_OnUse = MyClass.Device.Mic;
            if (onOff_Device_Control8.IsUse == true)
                MyClass.In8_OnUse = MyClass.Device.Mic;


            // Form data is cleared, then all eight panels are stored whether used or not. This way
            // every key the constructor reads in Modify mode exists on nodes built here. The key
            // formats must stay identical to those reads.
            node.FrmDataClearAllValue();
            node.FrmDataAddValue(onOff_Device_Control1.Name + "IsUse", onOff_Device_Control1.IsUse);
            node.FrmDataAddValue(onOff_Device_Control2.Name + "IsUse", onOff_Device_Control2.IsUse);
            node.FrmDataAddValue(onOff_Device_Control3.Name + "IsUse", onOff_Device_Control3.IsUse);
            node.FrmDataAddValue(onOff_Device_Control4.Name + "IsUse", onOff_Device_Control4.IsUse);
            node.FrmDataAddValue(onOff_Device_Control5.Name + "IsUse", onOff_Device_Control5.IsUse);
            node.FrmDataAddValue(onOff_Device_Control6.Name + "IsUse", onOff_Device_Control6.IsUse);
            node.FrmDataAddValue(onOff_Device_Control7.Name + "IsUse", onOff_Device_Control7.IsUse);
            node.FrmDataAddValue(onOff_Device_Control8.Name + "IsUse", onOff_Device_Control8.IsUse);

            node.FrmDataAddValue(onOff_Device_Control1.Name + "ComboBoxSelectIndex", onOff_Device_Control1.ComboBoxSelectIndex);
            node.FrmDataAddValue(onOff_Device_Control2.Name + "ComboBoxSelectIndex", onOff_Device_Control2.ComboBoxSelectIndex);
            node.FrmDataAddValue(onOff_Device_Control3.Name + "ComboBoxSelectIndex", onOff_Device_Control3.ComboBoxSelectIndex);
            node.FrmDataAddValue(onOff_Device_Control4.Name + "ComboBoxSelectIndex", onOff_Device_Control4.ComboBoxSelectIndex);
            node.FrmDataAddValue(onOff_Device_Control5.Name + "ComboBoxSelectIndex", onOff_Device_Control5.ComboBoxSelectIndex);
            node.FrmDataAddValue(onOff_Device_Control6.Name + "ComboBoxSelectIndex", onOff_Device_Control6.ComboBoxSelectIndex);
            node.FrmDataAddValue(onOff_Device_Control7.Name + "ComboBoxSelectIndex", onOff_Device_Control7.ComboBoxSelectIndex);
            node.FrmDataAddValue(onOff_Device_Control8.Name + "ComboBoxSelectIndex", onOff_Device_Control8.ComboBoxSelectIndex);

            node.FrmDataAddValue(onOff_Device_Control1.Name + "numericUpDownValue", onOff_Device_Control1.numericUpDownValue);
            node.FrmDataAddValue(onOff_Device_Control2.Name + "numericUpDownValue", onOff_Device_Control2.numericUpDownValue);
            node.FrmDataAddValue(onOff_Device_Control3.Name + "numericUpDownValue", onOff_Device_Control3.numericUpDownValue);
            node.FrmDataAddValue(onOff_Device_Control4.Name + "numericUpDownValue", onOff_Device_Control4.numericUpDownValue);
            node.FrmDataAddValue(onOff_Device_Control5.Name + "numericUpDownValue", onOff_Device_Control5.numericUpDownValue);
            node.FrmDataAddValue(onOff_Device_Control6.Name + "numericUpDownValue", onOff_Device_Control6.numericUpDownValue);
            node.FrmDataAddValue(onOff_Device_Control7.Name + "numericUpDownValue", onOff_Device_Control7.numericUpDownValue);
            node.FrmDataAddValue(onOff_Device_Control8.Name + "numericUpDownValue", onOff_Device_Control8.numericUpDownValue);

            node.FrmDataAddValue(onOff_Device_Control1.Name + "FirstRadioButton_IsChecked", onOff_Device_Control1.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control2.Name + "FirstRadioButton_IsChecked", onOff_Device_Control2.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control3.Name + "FirstRadioButton_IsChecked", onOff_Device_Control3.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control4.Name + "FirstRadioButton_IsChecked", onOff_Device_Control4.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control5.Name + "FirstRadioButton_IsChecked", onOff_Device_Control5.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control6.Name + "FirstRadioButton_IsChecked", onOff_Device_Control6.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control7.Name + "FirstRadioButton_IsChecked", onOff_Device_Control7.FirstRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control8.Name + "FirstRadioButton_IsChecked", onOff_Device_Control8.FirstRadioButton_IsChecked);

            node.FrmDataAddValue(onOff_Device_Control1.Name + "SecondRadioButton_IsChecked", onOff_Device_Control1.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control2.Name + "SecondRadioButton_IsChecked", onOff_Device_Control2.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control3.Name + "SecondRadioButton_IsChecked", onOff_Device_Control3.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control4.Name + "SecondRadioButton_IsChecked", onOff_Device_Control4.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control5.Name + "SecondRadioButton_IsChecked", onOff_Device_Control5.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control6.Name + "SecondRadioButton_IsChecked", onOff_Device_Control6.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control7.Name + "SecondRadioButton_IsChecked", onOff_Device_Control7.SecondRadioButton_IsChecked);
            node.FrmDataAddValue(onOff_Device_Control8.Name + "SecondRadioButton_IsChecked", onOff_Device_Control8.SecondRadioButton_IsChecked);

            // Saved under the combo box Name alone, matching the last read in the constructor.
            node.FrmDataAddValue(cboLogicalRelationship.Name, cboLogicalRelationship.SelectedIndex);

            // NodeMessage gets the English list even in Chinese mode. GetMessage therefore always
            // emits IN1 to IN8 with Sensed or None, whatever the UI language.
            node.Port = port;
            node.IndentType = MyClass.IndentType.Indent_If;
            node.NodeMessage = NodeMsg;

            // Insertion is the last step, after the text, ports, message list and form data are
            // all set on the node.
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }//createnode

        /// <summary>
        /// Builds the if-statement text for a node made by CreateNode. It relies on NodeMessage
        /// holding the operator at index 0 followed by at least one label/state pair. CreateNode
        /// guarantees this by returning early when no input is used.
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string messageToReturn = string.Empty;
            int i = 0;

            // A node with a non-empty ID first gets a label line "Label_<ID>:", indented by
            // MyClass.AddTab with the node's IndentCount. The if line then starts on the next line
            // at the same indentation.
            if (node.ID != string.Empty)
            {
                messageToReturn = messageToReturn + "\n" + MyClass.AddTab(node.IndentCount);
                messageToReturn = messageToReturn + "Label_" + node.ID + ":  \n";
                messageToReturn = messageToReturn + MyClass.AddTab(node.IndentCount);
            }
            messageToReturn = messageToReturn + "if( ";
            //第一项是逻辑关系，忽略
            for (i = 1; i < node.NodeMessage.Count; i += 2)
            {
                // Each pair becomes "Name(label,state) op ". Example: Name Mic with
                // ["&&","IN1","Sensed","IN3","None"] builds "if( Mic(IN1,Sensed) && Mic(IN3,None)
                // && ".
                messageToReturn = messageToReturn + node.Name + "(";
                messageToReturn = messageToReturn + node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + ")";
                messageToReturn = messageToReturn + " " + node.NodeMessage[0] + " ";
            }
            // Dropping the last three characters removes the trailing operator and its space, so
            // the example ends as "if( Mic(IN1,Sensed) && Mic(IN3,None) ){".
            messageToReturn = messageToReturn.Substring(0, messageToReturn.Length - 3);
            messageToReturn = messageToReturn + "){";

            return messageToReturn;
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so Escape reaches this handler too. Closing
        /// without CreateNode leaves the tree and the shared input ownership unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// btnOK is the AcceptButton, so Enter also lands here. The node is always built for Mic,
        /// and the form closes whether CreateNode inserted, skipped or deleted a node.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.Mic, selectTreeNode);
            this.Close();
        }

        /// <summary>
        /// Called through MyClass.LanguageDelegata and acts only for CHINESE; for any other
        /// language this handler changes nothing.
        /// </summary>
        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language == MyClass.Language.CHINESE)
            {
                btnOK.Text = "确认";
                btnCancel.Text = "取消";
                this.Text = "声音传感器";
                label2.Text = "逻辑关系";
                btnChangeDevice.Text = "更换设备";

                onOff_Device_Control1.GroupName = "输入1";
                onOff_Device_Control2.GroupName = "输入2";
                onOff_Device_Control3.GroupName = "输入3";
                onOff_Device_Control4.GroupName = "输入4";
                onOff_Device_Control5.GroupName = "输入5";
                onOff_Device_Control6.GroupName = "输入6";
                onOff_Device_Control7.GroupName = "输入7";
                onOff_Device_Control8.GroupName = "输入8";

                onOff_Device_Control1.CheckBoxName = "使用";
                onOff_Device_Control2.CheckBoxName = "使用";
                onOff_Device_Control3.CheckBoxName = "使用";
                onOff_Device_Control4.CheckBoxName = "使用";
                onOff_Device_Control5.CheckBoxName = "使用";
                onOff_Device_Control6.CheckBoxName = "使用";
                onOff_Device_Control7.CheckBoxName = "使用";
                onOff_Device_Control8.CheckBoxName = "使用";

                onOff_Device_Control1.FirstRadioButton_Text = "感应";
                onOff_Device_Control2.FirstRadioButton_Text = "感应";
                onOff_Device_Control3.FirstRadioButton_Text = "感应";
                onOff_Device_Control4.FirstRadioButton_Text = "感应";
                onOff_Device_Control5.FirstRadioButton_Text = "感应";
                onOff_Device_Control6.FirstRadioButton_Text = "感应";
                onOff_Device_Control7.FirstRadioButton_Text = "感应";
                onOff_Device_Control8.FirstRadioButton_Text = "感应";

                onOff_Device_Control1.SecondRadioButton_Text = "无感应";
                onOff_Device_Control2.SecondRadioButton_Text = "无感应";
                onOff_Device_Control3.SecondRadioButton_Text = "无感应";
                onOff_Device_Control4.SecondRadioButton_Text = "无感应";
                onOff_Device_Control5.SecondRadioButton_Text = "无感应";
                onOff_Device_Control6.SecondRadioButton_Text = "无感应";
                onOff_Device_Control7.SecondRadioButton_Text = "无感应";
                onOff_Device_Control8.SecondRadioButton_Text = "无感应";
            }
        }

        /// <summary>
        /// The English counterpart, acting only for ENGLISH. Its radio labels, Sensed and None,
        /// match the state words CreateNode writes into NodeMessage.
        /// </summary>
        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                btnOK.Text = "OK";
                btnCancel.Text = "Cancel";
                this.Text = "Mic";
                label2.Text = "Relationship";
                btnChangeDevice.Text = "Change device";

                onOff_Device_Control1.GroupName = "IN1";
                onOff_Device_Control2.GroupName = "IN2";
                onOff_Device_Control3.GroupName = "IN3";
                onOff_Device_Control4.GroupName = "IN4";
                onOff_Device_Control5.GroupName = "IN5";
                onOff_Device_Control6.GroupName = "IN6";
                onOff_Device_Control7.GroupName = "IN7";
                onOff_Device_Control8.GroupName = "IN8";

                onOff_Device_Control1.CheckBoxName = "Use";
                onOff_Device_Control2.CheckBoxName = "Use";
                onOff_Device_Control3.CheckBoxName = "Use";
                onOff_Device_Control4.CheckBoxName = "Use";
                onOff_Device_Control5.CheckBoxName = "Use";
                onOff_Device_Control6.CheckBoxName = "Use";
                onOff_Device_Control7.CheckBoxName = "Use";
                onOff_Device_Control8.CheckBoxName = "Use";

                onOff_Device_Control1.FirstRadioButton_Text = "Sensed";
                onOff_Device_Control2.FirstRadioButton_Text = "Sensed";
                onOff_Device_Control3.FirstRadioButton_Text = "Sensed";
                onOff_Device_Control4.FirstRadioButton_Text = "Sensed";
                onOff_Device_Control5.FirstRadioButton_Text = "Sensed";
                onOff_Device_Control6.FirstRadioButton_Text = "Sensed";
                onOff_Device_Control7.FirstRadioButton_Text = "Sensed";
                onOff_Device_Control8.FirstRadioButton_Text = "Sensed";

                onOff_Device_Control1.SecondRadioButton_Text = "None";
                onOff_Device_Control2.SecondRadioButton_Text = "None";
                onOff_Device_Control3.SecondRadioButton_Text = "None";
                onOff_Device_Control4.SecondRadioButton_Text = "None";
                onOff_Device_Control5.SecondRadioButton_Text = "None";
                onOff_Device_Control6.SecondRadioButton_Text = "None";
                onOff_Device_Control7.SecondRadioButton_Text = "None";
                onOff_Device_Control8.SecondRadioButton_Text = "None";
            }
        }

        private void frm_Mic_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reachable only in Modify mode, since the constructor enables the button only there. The
        /// change-device dialog opens modally with the edited node and Mic as the current device,
        /// and the using block disposes it. This form then closes whatever that dialog did.
        /// </summary>
        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            using (frm_ChangeToOtherDevice frm = new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Mic)) frm.ShowDialog();
            this.Close();
        }


    }
}//namespace
