/*
 * Runs the dialog that sets eight digital outputs, each panel holding a use flag and a choice
 * between a first (High/开) and a second (Low/关) option. The constructor decides which panels can
 * be edited by comparing shared per-output state (Out1_OnUse to Out8_OnUse and their use counts)
 * with the source device, applies the current language, and in Modify mode reloads each panel from
 * the selected tree node's saved frm data. OK calls CreateNode, which builds a tree node whose
 * NodeMessage is "&&" followed by OUTn/ON-or-OFF pairs, saves every panel's values under keys the
 * constructor reads back, and marks the used outputs in the shared state. GetMessage later turns
 * such a node's pairs into one call line per output.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static NORVIZO.MyClass;
using NORVIZO.Properties;
using System.IO.Ports;
using System.Net.Sockets;
// ReSharper disable RedundantAssignment
// ReSharper disable StringLiteralTypo
namespace NORVIZO.Forms
{
    public partial class frm_Digital_Write : Form
    {
        /// <summary>
        /// Holds the node the dialog was opened for; the constructor replaces this initial instance
        /// with its argument, and btnOK and btnChangeDevice pass it on.
        /// </summary>
        private MyTreeNode selectTreeNode = new MyTreeNode();

        /// <summary>
        /// sourceDevice is the device that currently holds the outputs this dialog may take over;
        /// SelectTreeNode is the node being added after or edited.
        /// </summary>
        public frm_Digital_Write(Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            // Must run before anything below, because every following step reads or writes
            // controls that InitializeComponent creates.
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            pictureBox1.BackgroundImage = Resources.Digital_Write;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;

            // The title-bar icon is built from the same resource image as the picture box; the
            // bitmap is disposed once GetHicon has produced the icon handle.
            Bitmap bitmap = new Bitmap(Resources.Digital_Write);
            Icon icon = Icon.FromHandle(bitmap.GetHicon());
            bitmap.Dispose();
            Icon = icon;

            // Only when an existing node is being edited is it possible to switch it to another
            // device, so the button stays disabled while adding.
            if (treeViewModifyMode == TreeViewModifyMode.Modify) btnChangeDevice.Enabled = true;
            else btnChangeDevice.Enabled = false;

            // An output is locked when its Out slot is claimed by a device other than Digital_Write
            // or the source device. NONE counts as free, and an output claimed by the source
            // device stays usable, so settings carry over when the device is changed.
            if (Out1_OnUse != Device.Digital_Write
                && Out1_OnUse != sourceDevice
                && !(Out1_OnUse == Device.NONE)) onOff_Device_Control1.Enabled = false;
            // Same rule as output 1: disabled when Out2_OnUse names a device other than
            // Digital_Write, the source device or NONE. For example, if sourceDevice is
            // Digital_Write and output 2 is held by some other device, panel 2 is disabled here.
            if (Out2_OnUse != Device.Digital_Write
                && Out2_OnUse != sourceDevice
                && !(Out2_OnUse == Device.NONE)) onOff_Device_Control2.Enabled = false;
            if (Out3_OnUse != Device.Digital_Write
                && Out3_OnUse != sourceDevice
                && !(Out3_OnUse == Device.NONE)) onOff_Device_Control3.Enabled = false;
            if (Out4_OnUse != Device.Digital_Write
                && Out4_OnUse != sourceDevice
                && !(Out4_OnUse == Device.NONE)) onOff_Device_Control4.Enabled = false;
            if (Out5_OnUse != Device.Digital_Write
                && Out5_OnUse != sourceDevice
                && !(Out5_OnUse == Device.NONE)) onOff_Device_Control5.Enabled = false;
            if (Out6_OnUse != Device.Digital_Write
                && Out6_OnUse != sourceDevice
                && !(Out6_OnUse == Device.NONE)) onOff_Device_Control6.Enabled = false;
            if (Out7_OnUse != Device.Digital_Write
                && Out7_OnUse != sourceDevice
                && !(Out7_OnUse == Device.NONE)) onOff_Device_Control7.Enabled = false;
            // The last of the eight ownership checks; panels 7 and 8 are disabled again
            // unconditionally further down, so for them this check has no lasting effect.
            if (Out8_OnUse != Device.Digital_Write
                && Out8_OnUse != sourceDevice
                && !(Out8_OnUse == Device.NONE)) onOff_Device_Control8.Enabled = false;

            // This pass runs after the checks above, so outputs 1 to 6 with a zero use count are
            // enabled again whatever those checks decided.
            if (Out1_OnUseCount == 0) onOff_Device_Control1.Enabled = true;
            // Output 2 with a use count of 0 is editable again even if the ownership check above
            // disabled it.
            if (Out2_OnUseCount == 0) onOff_Device_Control2.Enabled = true;
            if (Out3_OnUseCount == 0) onOff_Device_Control3.Enabled = true;
            if (Out4_OnUseCount == 0) onOff_Device_Control4.Enabled = true;
            if (Out5_OnUseCount == 0) onOff_Device_Control5.Enabled = true;
            // Only outputs 1 to 6 get this re-enable pass; outputs 7 and 8 keep whatever the
            // ownership checks gave them until the lines below.
            if (Out6_OnUseCount == 0) onOff_Device_Control6.Enabled = true;

            // Runs after both passes, so panels 6, 7 and 8 always end up disabled when the dialog
            // opens, whatever the ownership checks or use counts were.
            onOff_Device_Control6.Enabled = false;
            onOff_Device_Control7.Enabled = false;
            onOff_Device_Control8.Enabled = false;

            // Both handlers are added, and each one returns without changes unless the language
            // passed in matches its own, so only one of them sets the texts on any call.
            LanguageDelegata += new SetLanguage(ControlTextSetToChinese);
            LanguageDelegata += new SetLanguage(ControlTextSetToEnglish);
            // Invoking the delegate now applies the current language before the dialog is shown;
            // later calls from elsewhere re-apply it while the form is open.
            LanguageDelegata(language);
            // Both handlers are removed when the form closes, so later language changes do not
            // reach a closed form's controls.
            FormClosed += (s, e) => { LanguageDelegata -= ControlTextSetToChinese; LanguageDelegata -= ControlTextSetToEnglish; };

            // Restores the saved panel state only when an existing node is edited; in Add mode the
            // designer defaults stay (not used, first option checked, value 50).
            if (treeViewModifyMode == TreeViewModifyMode.Modify)
            {
                // Keys are the control's Name plus the property name, for example
                // "onOff_Device_Control1IsUse", exactly as CreateNode writes them. The unboxing
                // cast needs a stored bool, so a missing key or another stored type fails here.
                onOff_Device_Control1.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "IsUse");
                onOff_Device_Control2.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "IsUse");
                onOff_Device_Control3.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "IsUse");
                onOff_Device_Control4.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "IsUse");
                onOff_Device_Control5.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "IsUse");
                onOff_Device_Control6.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "IsUse");
                onOff_Device_Control7.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "IsUse");
                onOff_Device_Control8.IsUse = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "IsUse");

                // The combo index must have been stored as an int, which CreateNode does from
                // ComboBoxSelectIndex.
                onOff_Device_Control1.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "ComboBoxSelectIndex");
                onOff_Device_Control2.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "ComboBoxSelectIndex");
                onOff_Device_Control3.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "ComboBoxSelectIndex");
                onOff_Device_Control4.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "ComboBoxSelectIndex");
                onOff_Device_Control5.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "ComboBoxSelectIndex");
                onOff_Device_Control6.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "ComboBoxSelectIndex");
                onOff_Device_Control7.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "ComboBoxSelectIndex");
                onOff_Device_Control8.ComboBoxSelectIndex = (int)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "ComboBoxSelectIndex");

                // Stored as decimal by CreateNode; unboxing to decimal needs a boxed decimal, not
                // an int or a double.
                onOff_Device_Control1.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "numericUpDownValue");
                onOff_Device_Control2.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "numericUpDownValue");
                onOff_Device_Control3.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "numericUpDownValue");
                onOff_Device_Control4.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "numericUpDownValue");
                onOff_Device_Control5.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "numericUpDownValue");
                onOff_Device_Control6.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "numericUpDownValue");
                onOff_Device_Control7.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "numericUpDownValue");
                onOff_Device_Control8.numericUpDownValue = (decimal)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "numericUpDownValue");

                // The first radio button is the one CreateNode reads to choose ON rather than OFF,
                // so restoring it decides what the node will say if OK is pressed again.
                onOff_Device_Control1.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control2.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control3.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control4.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control5.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control6.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control7.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "FirstRadioButton_IsChecked");
                onOff_Device_Control8.FirstRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "FirstRadioButton_IsChecked");

                // The second radio button's state is restored and saved but is not read when the
                // node text or NodeMessage is built.
                onOff_Device_Control1.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control1.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control2.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control2.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control3.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control3.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control4.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control4.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control5.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control5.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control6.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control6.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control7.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control7.Name + "SecondRadioButton_IsChecked");
                onOff_Device_Control8.SecondRadioButton_IsChecked = (bool)SelectTreeNode.FrmDataGetValue(onOff_Device_Control8.Name + "SecondRadioButton_IsChecked");
            }
        }

        #region Create node, get message
        /// <summary>
        /// Builds the node from the current panels and replaces or inserts it via AddToTreeview; if
        /// no panel is in use, nothing is added in Add mode and the edited node is deleted
        /// otherwise.
        /// </summary>
        public void CreateNode(Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode myTreeNode = new MyTreeNode();
            // port collects the OUTn names of the used outputs, and its count alone decides
            // whether any node is created.
            List<string> port = new List<string>();
            // nodeMessage has the separator "&&" at index 0 and then pairs from index 1: output
            // name at odd indexes, ON or OFF right after. GetMessage and the English text loop
            // both rely on this layout.
            List<string> nodeMessage = new List<string>();
            // Same layout as nodeMessage but with Chinese labels; it is only filled when the
            // language is Chinese and is used only for the Chinese node text.
            List<string> treeViewText = new List<string>();
            int i = 0;
            // Node name, image key and selected image key all come from the enum name of the
            // device passed in; GetMessage uses this name as the call name in the generated text.
            myTreeNode.Name = device.ToString();
            myTreeNode.ImageKey = myTreeNode.Name;
            myTreeNode.SelectedImageKey = myTreeNode.Name;

            if (language == Language.CHINESE)
            {
                myTreeNode.Text = "数字输出: ";
            }
            if (language == Language.ENGLISH)
            {
                myTreeNode.Text = myTreeNode.Name + ": ";
            }

            string showMessage = string.Empty;
            // The separator stored first in both lists is placed between pairs in the displayed
            // text.
            showMessage = "&&";
            nodeMessage.Add(showMessage);
            treeViewText.Add(showMessage);

            if (language == Language.CHINESE)
            {
                // Each used output adds its label and then its state, keeping the pairs that the
                // text loop reads two at a time from index 1.
                if (onOff_Device_Control1.IsUse == true)
                {
                    treeViewText.Add("输出1");
                    if (onOff_Device_Control1.FirstRadioButton_IsChecked == true) treeViewText.Add("开");
                    else treeViewText.Add("关");
                }
                if (onOff_Device_Control2.IsUse == true)
                {
                    treeViewText.Add("输出2");
                    if (onOff_Device_Control2.FirstRadioButton_IsChecked == true) treeViewText.Add("开");
                    else treeViewText.Add("关");
                }
                if (onOff_Device_Control3.IsUse == true)
                {
                    treeViewText.Add("输出3");
                    if (onOff_Device_Control3.FirstRadioButton_IsChecked == true) treeViewText.Add("开");
                    else treeViewText.Add("关");
                }
                if (onOff_Device_Control4.IsUse == true)
                {
                    treeViewText.Add("输出4");
                    if (onOff_Device_Control4.FirstRadioButton_IsChecked == true) treeViewText.Add("开");
                    else treeViewText.Add("关");
                }
                if (onOff_Device_Control5.IsUse == true)
                {
                    treeViewText.Add("输出5");
                    if (onOff_Device_Control5.FirstRadioButton_IsChecked == true) treeViewText.Add("开");
                    else treeViewText.Add("关");
                }
                if (onOff_Device_Control6.IsUse == true)
                {
                    treeViewText.Add("输出6");
                    if (onOff_Device_Control6.FirstRadioButton_IsChecked == true) treeViewText.Add("开");
                    else treeViewText.Add("关");
                }
                if (onOff_Device_Control7.IsUse == true)
                {
                    treeViewText.Add("输出7");
                    if (onOff_Device_Control7.FirstRadioButton_IsChecked == true) treeViewText.Add("开");
                    else treeViewText.Add("关");
                }
                if (onOff_Device_Control8.IsUse == true)
                {
                    treeViewText.Add("输出8");
                    if (onOff_Device_Control8.FirstRadioButton_IsChecked == true) treeViewText.Add("开");
                    else treeViewText.Add("关");
                }
            }
            // Runs for every language, so port and nodeMessage always hold the English OUTn names
            // and ON or OFF, in output order 1 to 8.
            if (onOff_Device_Control1.IsUse == true)
            {
                port.Add("OUT1");
                nodeMessage.Add("OUT1");
                // ON when the first radio button is checked, OFF in every other case.
                if (onOff_Device_Control1.FirstRadioButton_IsChecked == true) nodeMessage.Add("ON");
                else nodeMessage.Add("OFF");
            }
            if (onOff_Device_Control2.IsUse == true)
            {
                port.Add("OUT2");
                nodeMessage.Add("OUT2");
                if (onOff_Device_Control2.FirstRadioButton_IsChecked == true) nodeMessage.Add("ON");
                else nodeMessage.Add("OFF");
            }
            if (onOff_Device_Control3.IsUse == true)
            {
                port.Add("OUT3");
                nodeMessage.Add("OUT3");
                if (onOff_Device_Control3.FirstRadioButton_IsChecked == true) nodeMessage.Add("ON");
                else nodeMessage.Add("OFF");
            }
            if (onOff_Device_Control4.IsUse == true)
            {
                port.Add("OUT4");
                nodeMessage.Add("OUT4");
                if (onOff_Device_Control4.FirstRadioButton_IsChecked == true) nodeMessage.Add("ON");
                else nodeMessage.Add("OFF");
            }
            if (onOff_Device_Control5.IsUse == true)
            {
                port.Add("OUT5");
                nodeMessage.Add("OUT5");
                if (onOff_Device_Control5.FirstRadioButton_IsChecked == true) nodeMessage.Add("ON");
                else nodeMessage.Add("OFF");
            }
            if (onOff_Device_Control6.IsUse == true)
            {
                port.Add("OUT6");
                nodeMessage.Add("OUT6");
                if (onOff_Device_Control6.FirstRadioButton_IsChecked == true) nodeMessage.Add("ON");
                else nodeMessage.Add("OFF");
            }
            if (onOff_Device_Control7.IsUse == true)
            {
                port.Add("OUT7");
                nodeMessage.Add("OUT7");
                if (onOff_Device_Control7.FirstRadioButton_IsChecked == true) nodeMessage.Add("ON");
                else nodeMessage.Add("OFF");
            }
            if (onOff_Device_Control8.IsUse == true)
            {
                port.Add("OUT8");
                nodeMessage.Add("OUT8");
                if (onOff_Device_Control8.FirstRadioButton_IsChecked == true) nodeMessage.Add("ON");
                else nodeMessage.Add("OFF");
            }

            // No output in use means there is nothing to write.
            if (port.Count == 0) //All not use
            {
                // When adding, the dialog simply closes without creating a node; when editing, the
                // existing node is deleted because its last output was cleared.
                if (treeViewModifyMode == TreeViewModifyMode.Add) return;
                else FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }

            if (language == Language.CHINESE)
            {
                // Reads pairs from index 1 in steps of two, with index 0 as the separator; for
                // output 1 on it appends "[输出1]=[开] && ".
                for (i = 1;i < treeViewText.Count;i += 2)
                {
                    myTreeNode.Text += ("[" + treeViewText[i] + "]=[" + treeViewText[i + 1] + "] " + treeViewText[0] + " ");
                }
            }
            if (language == Language.ENGLISH)
            {
                // Example: outputs 1 on and 3 off give pairs OUT1/ON and OUT3/OFF, so the text
                // grows to "Digital_Write: [OUT1]=[ON] && [OUT3]=[OFF] && ", assuming the device
                // passed in is Digital_Write.
                for (i = 1;i < nodeMessage.Count;i += 2)
                {
                    myTreeNode.Text += ("[" + nodeMessage[i] + "]=[" + nodeMessage[i + 1] + "] " + nodeMessage[0] + " ");
                }
            }
            // Cutting the last three characters removes the trailing "&& " and keeps the space
            // after the final pair, then AddSpace(16) is appended. Safe here because port.Count >
            // 0 guarantees at least one pair was written.
            myTreeNode.Text = myTreeNode.Text.Substring(0, myTreeNode.Text.Length - 3) + AddSpace(16);

            // Marks each used output as owned by Digital_Write so other dialogs treat it as taken;
            // outputs not in use are left as they were.
            if (onOff_Device_Control1.IsUse == true) Out1_OnUse = Device.Digital_Write;
            if (onOff_Device_Control2.IsUse == true) Out2_OnUse = Device.Digital_Write;
            if (onOff_Device_Control3.IsUse == true) Out3_OnUse = Device.Digital_Write;
            if (onOff_Device_Control4.IsUse == true) Out4_OnUse = Device.Digital_Write;
            if (onOff_Device_Control5.IsUse == true) Out5_OnUse = Device.Digital_Write;
            if (onOff_Device_Control6.IsUse == true) Out6_OnUse = Device.Digital_Write;
            if (onOff_Device_Control7.IsUse == true) Out7_OnUse = Device.Digital_Write;
            if (onOff_Device_Control8.IsUse == true) Out8_OnUse = Device.Digital_Write;

            #region Add frmData
            // The node is new, but clearing first leaves exactly the forty entries below: eight
            // panels times five properties.
            myTreeNode.FrmDataClearAllValue();

            // All eight panels are saved, used or not, so the constructor's Modify-mode reads find
            // every key for nodes built here.
            myTreeNode.FrmDataAddValue(onOff_Device_Control1.Name + "IsUse", onOff_Device_Control1.IsUse);
            myTreeNode.FrmDataAddValue(onOff_Device_Control2.Name + "IsUse", onOff_Device_Control2.IsUse);
            myTreeNode.FrmDataAddValue(onOff_Device_Control3.Name + "IsUse", onOff_Device_Control3.IsUse);
            myTreeNode.FrmDataAddValue(onOff_Device_Control4.Name + "IsUse", onOff_Device_Control4.IsUse);
            myTreeNode.FrmDataAddValue(onOff_Device_Control5.Name + "IsUse", onOff_Device_Control5.IsUse);
            myTreeNode.FrmDataAddValue(onOff_Device_Control6.Name + "IsUse", onOff_Device_Control6.IsUse);
            myTreeNode.FrmDataAddValue(onOff_Device_Control7.Name + "IsUse", onOff_Device_Control7.IsUse);
            myTreeNode.FrmDataAddValue(onOff_Device_Control8.Name + "IsUse", onOff_Device_Control8.IsUse);

            // Saved as an int so the constructor's (int) unboxing matches.
            myTreeNode.FrmDataAddValue(onOff_Device_Control1.Name + "ComboBoxSelectIndex", onOff_Device_Control1.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(onOff_Device_Control2.Name + "ComboBoxSelectIndex", onOff_Device_Control2.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(onOff_Device_Control3.Name + "ComboBoxSelectIndex", onOff_Device_Control3.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(onOff_Device_Control4.Name + "ComboBoxSelectIndex", onOff_Device_Control4.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(onOff_Device_Control5.Name + "ComboBoxSelectIndex", onOff_Device_Control5.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(onOff_Device_Control6.Name + "ComboBoxSelectIndex", onOff_Device_Control6.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(onOff_Device_Control7.Name + "ComboBoxSelectIndex", onOff_Device_Control7.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(onOff_Device_Control8.Name + "ComboBoxSelectIndex", onOff_Device_Control8.ComboBoxSelectIndex);

            // Saved as a decimal, matching the constructor's (decimal) cast.
            myTreeNode.FrmDataAddValue(onOff_Device_Control1.Name + "numericUpDownValue", onOff_Device_Control1.numericUpDownValue);
            myTreeNode.FrmDataAddValue(onOff_Device_Control2.Name + "numericUpDownValue", onOff_Device_Control2.numericUpDownValue);
            myTreeNode.FrmDataAddValue(onOff_Device_Control3.Name + "numericUpDownValue", onOff_Device_Control3.numericUpDownValue);
            myTreeNode.FrmDataAddValue(onOff_Device_Control4.Name + "numericUpDownValue", onOff_Device_Control4.numericUpDownValue);
            myTreeNode.FrmDataAddValue(onOff_Device_Control5.Name + "numericUpDownValue", onOff_Device_Control5.numericUpDownValue);
            myTreeNode.FrmDataAddValue(onOff_Device_Control6.Name + "numericUpDownValue", onOff_Device_Control6.numericUpDownValue);
            myTreeNode.FrmDataAddValue(onOff_Device_Control7.Name + "numericUpDownValue", onOff_Device_Control7.numericUpDownValue);
            myTreeNode.FrmDataAddValue(onOff_Device_Control8.Name + "numericUpDownValue", onOff_Device_Control8.numericUpDownValue);

            myTreeNode.FrmDataAddValue(onOff_Device_Control1.Name + "FirstRadioButton_IsChecked", onOff_Device_Control1.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control2.Name + "FirstRadioButton_IsChecked", onOff_Device_Control2.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control3.Name + "FirstRadioButton_IsChecked", onOff_Device_Control3.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control4.Name + "FirstRadioButton_IsChecked", onOff_Device_Control4.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control5.Name + "FirstRadioButton_IsChecked", onOff_Device_Control5.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control6.Name + "FirstRadioButton_IsChecked", onOff_Device_Control6.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control7.Name + "FirstRadioButton_IsChecked", onOff_Device_Control7.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control8.Name + "FirstRadioButton_IsChecked", onOff_Device_Control8.FirstRadioButton_IsChecked);

            myTreeNode.FrmDataAddValue(onOff_Device_Control1.Name + "SecondRadioButton_IsChecked", onOff_Device_Control1.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control2.Name + "SecondRadioButton_IsChecked", onOff_Device_Control2.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control3.Name + "SecondRadioButton_IsChecked", onOff_Device_Control3.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control4.Name + "SecondRadioButton_IsChecked", onOff_Device_Control4.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control5.Name + "SecondRadioButton_IsChecked", onOff_Device_Control5.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control6.Name + "SecondRadioButton_IsChecked", onOff_Device_Control6.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control7.Name + "SecondRadioButton_IsChecked", onOff_Device_Control7.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(onOff_Device_Control8.Name + "SecondRadioButton_IsChecked", onOff_Device_Control8.SecondRadioButton_IsChecked);
            #endregion

            // The node keeps only the used outputs in Port, so an unused output is absent from
            // Port even though its panel values were saved above.
            myTreeNode.Port = port;
            myTreeNode.IndentType = IndentType.None;
            myTreeNode.NodeMessage = nodeMessage;
            // The node is passed together with the selected node to AddToTreeview, which places it
            // in the tree.
            AddToTreeview(myTreeNode, selectTreeNode, true);
        }

        /// <summary>
        /// Turns a node's NodeMessage pairs into text; it reads nothing from the form, so it can
        /// run for any node built in the layout CreateNode uses.
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string tmp = string.Empty;
            int i = 0;
            // A node with a non-empty ID first gets a label line "Label_<ID>:", preceded by a
            // newline and indented by AddTab(IndentCount), then the indent again for the first
            // call.
            if (node.ID != string.Empty)
            {
                tmp += ("\n" + AddTab(node.IndentCount));
                tmp += ("Label_" + node.ID + ":  \n");
                tmp += AddTab(node.IndentCount);
            }
            // One call per pair, starting at index 1 and skipping the "&&" separator. For
            // NodeMessage ["&&","OUT1","ON","OUT3","OFF"] and name Digital_Write this yields
            // "Digital_Write(OUT1,ON); ", a newline plus indent, then "Digital_Write(OUT3,OFF); ".
            for (i = 1;i < node.NodeMessage.Count;i += 2)
            {
                tmp += (node.Name + "(");
                tmp += (node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + "); ");
                // A newline and indent go only between calls: with five entries, i=1 passes since
                // 3 < 5, and i=3 stops since 5 is not below 5, so nothing follows the last call.
                if (i + 2 < node.NodeMessage.Count)
                {
                    tmp += "\n";
                    tmp += AddTab(node.IndentCount);
                }
            }
            return tmp;
        }
        #endregion

        /// <summary>
        /// Closes without building a node, so the tree and the per-output ownership stay unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Builds the node from the panels and changes the tree before the form closes, so it
            // must run while the controls still hold the user's choices.
            CreateNode(Device.Digital_Write, selectTreeNode);
            this.Close();
        }

        /// <summary>
        /// Registered on LanguageDelegata; it changes texts only when the language argument is
        /// Chinese and leaves them alone otherwise.
        /// </summary>
        private void ControlTextSetToChinese(Language language)
        {
            if (language == Language.CHINESE)
            {
                btnOK.Text = "确认";
                btnCancel.Text = "取消";
                this.Text = "数字输出";
                this.btnChangeDevice.Text = "更换设备";
                this.onOff_Device_Control1.GroupName = "输出1";
                this.onOff_Device_Control2.GroupName = "输出2";
                this.onOff_Device_Control3.GroupName = "输出3";
                this.onOff_Device_Control4.GroupName = "输出4";
                this.onOff_Device_Control5.GroupName = "输出5";
                this.onOff_Device_Control6.GroupName = "输出6";
                this.onOff_Device_Control7.GroupName = "输出7";
                this.onOff_Device_Control8.GroupName = "输出8";
                this.onOff_Device_Control1.CheckBoxName = "使用";
                this.onOff_Device_Control2.CheckBoxName = "使用";
                this.onOff_Device_Control3.CheckBoxName = "使用";
                this.onOff_Device_Control4.CheckBoxName = "使用";
                this.onOff_Device_Control5.CheckBoxName = "使用";
                this.onOff_Device_Control6.CheckBoxName = "使用";
                this.onOff_Device_Control7.CheckBoxName = "使用";
                this.onOff_Device_Control8.CheckBoxName = "使用";
                this.onOff_Device_Control1.FirstRadioButton_Text = "打开";
                this.onOff_Device_Control2.FirstRadioButton_Text = "打开";
                this.onOff_Device_Control3.FirstRadioButton_Text = "打开";
                this.onOff_Device_Control4.FirstRadioButton_Text = "打开";
                this.onOff_Device_Control5.FirstRadioButton_Text = "打开";
                this.onOff_Device_Control6.FirstRadioButton_Text = "打开";
                this.onOff_Device_Control7.FirstRadioButton_Text = "打开";
                this.onOff_Device_Control8.FirstRadioButton_Text = "打开";
                this.onOff_Device_Control1.SecondRadioButton_Text = "关闭";
                this.onOff_Device_Control2.SecondRadioButton_Text = "关闭";
                this.onOff_Device_Control3.SecondRadioButton_Text = "关闭";
                this.onOff_Device_Control4.SecondRadioButton_Text = "关闭";
                this.onOff_Device_Control5.SecondRadioButton_Text = "关闭";
                this.onOff_Device_Control6.SecondRadioButton_Text = "关闭";
                this.onOff_Device_Control7.SecondRadioButton_Text = "关闭";
                this.onOff_Device_Control8.SecondRadioButton_Text = "关闭";
            }
        }
        /// <summary>
        /// The English counterpart; panel group names become OUT1 to OUT8 and the two options read
        /// High and Low.
        /// </summary>
        private void ControlTextSetToEnglish(Language language)
        {
            if (language == Language.ENGLISH)
            {
                btnOK.Text = "OK";
                btnCancel.Text = "Cancel";
                this.Text = "Digital write";
                btnChangeDevice.Text = "Change device";
                this.onOff_Device_Control1.GroupName = "OUT1";
                this.onOff_Device_Control2.GroupName = "OUT2";
                this.onOff_Device_Control3.GroupName = "OUT3";
                this.onOff_Device_Control4.GroupName = "OUT4";
                this.onOff_Device_Control5.GroupName = "OUT5";
                this.onOff_Device_Control6.GroupName = "OUT6";
                this.onOff_Device_Control7.GroupName = "OUT7";
                this.onOff_Device_Control8.GroupName = "OUT8";
                this.onOff_Device_Control1.CheckBoxName = "Use";
                this.onOff_Device_Control2.CheckBoxName = "Use";
                this.onOff_Device_Control3.CheckBoxName = "Use";
                this.onOff_Device_Control4.CheckBoxName = "Use";
                this.onOff_Device_Control5.CheckBoxName = "Use";
                this.onOff_Device_Control6.CheckBoxName = "Use";
                this.onOff_Device_Control7.CheckBoxName = "Use";
                this.onOff_Device_Control8.CheckBoxName = "Use";
                this.onOff_Device_Control1.FirstRadioButton_Text = "High";
                this.onOff_Device_Control2.FirstRadioButton_Text = "High";
                this.onOff_Device_Control3.FirstRadioButton_Text = "High";
                this.onOff_Device_Control4.FirstRadioButton_Text = "High";
                this.onOff_Device_Control5.FirstRadioButton_Text = "High";
                this.onOff_Device_Control6.FirstRadioButton_Text = "High";
                this.onOff_Device_Control7.FirstRadioButton_Text = "High";
                this.onOff_Device_Control8.FirstRadioButton_Text = "High";
                this.onOff_Device_Control1.SecondRadioButton_Text = "Low";
                this.onOff_Device_Control2.SecondRadioButton_Text = "Low";
                this.onOff_Device_Control3.SecondRadioButton_Text = "Low";
                this.onOff_Device_Control4.SecondRadioButton_Text = "Low";
                this.onOff_Device_Control5.SecondRadioButton_Text = "Low";
                this.onOff_Device_Control6.SecondRadioButton_Text = "Low";
                this.onOff_Device_Control7.SecondRadioButton_Text = "Low";
                this.onOff_Device_Control8.SecondRadioButton_Text = "Low";
            }
        }

        /// <summary>
        /// Opens the device-change dialog modally for the same node, then closes this dialog
        /// whatever the outcome, without calling CreateNode.
        /// </summary>
        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            using (frm_ChangeToOtherDevice frm = new frm_ChangeToOtherDevice(selectTreeNode, Device.Digital_Write)) frm.ShowDialog();
            this.Close();
        }
    }
}
