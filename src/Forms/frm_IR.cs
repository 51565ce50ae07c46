using System;
using System.Collections.Generic;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Condition block for the IR sensor: each of up to eight IN ports can add a test, and
    /// CreateNode records the ports it uses in the shared MyClass.InN_OnUse owners.
    /// </summary>
    public class frm_IR : System.Windows.Forms.Form
    {
        public frm_IR(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            this.InitializeComponent();
            this.selectTreeNode = SelectTreeNode;
            this.pictureBox1.BackgroundImage = global::NORVIZO.Properties.Resources.IR;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // GetHicon makes a separate icon handle, so the bitmap can be disposed once the icon
            // has been created from it.
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(global::NORVIZO.Properties.Resources.IR);
            System.Drawing.Icon icon = System.Drawing.Icon.FromHandle(bitmap.GetHicon());
            bitmap.Dispose();
            this.Icon = icon;
            // Changing the device applies only to an existing block, so the button is enabled only
            // in Modify mode.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                this.btnChangeDevice.Enabled = true;
            }
            else
            {
                this.btnChangeDevice.Enabled = false;
            }
            // A port stays editable when it is free, already held by IR, or held by the device
            // being changed from. Any other owner locks it.
            if (MyClass.In1_OnUse != MyClass.Device.IR && MyClass.In1_OnUse != sourceDevice && MyClass.In1_OnUse != MyClass.Device.NONE)
            {
                this.analog_Device_Control1.Enabled = false;
            }
            if (MyClass.In2_OnUse != MyClass.Device.IR && MyClass.In2_OnUse != sourceDevice && MyClass.In2_OnUse != MyClass.Device.NONE)
            {
                this.analog_Device_Control2.Enabled = false;
            }
            if (MyClass.In3_OnUse != MyClass.Device.IR && MyClass.In3_OnUse != sourceDevice && MyClass.In3_OnUse != MyClass.Device.NONE)
            {
                this.analog_Device_Control3.Enabled = false;
            }
            if (MyClass.In4_OnUse != MyClass.Device.IR && MyClass.In4_OnUse != sourceDevice && MyClass.In4_OnUse != MyClass.Device.NONE)
            {
                this.analog_Device_Control4.Enabled = false;
            }
            if (MyClass.In5_OnUse != MyClass.Device.IR && MyClass.In5_OnUse != sourceDevice && MyClass.In5_OnUse != MyClass.Device.NONE)
            {
                this.analog_Device_Control5.Enabled = false;
            }
            if (MyClass.In6_OnUse != MyClass.Device.IR && MyClass.In6_OnUse != sourceDevice && MyClass.In6_OnUse != MyClass.Device.NONE)
            {
                this.analog_Device_Control6.Enabled = false;
            }
            if (MyClass.In7_OnUse != MyClass.Device.IR && MyClass.In7_OnUse != sourceDevice && MyClass.In7_OnUse != MyClass.Device.NONE)
            {
                this.analog_Device_Control7.Enabled = false;
            }
            if (MyClass.In8_OnUse != MyClass.Device.IR && MyClass.In8_OnUse != sourceDevice && MyClass.In8_OnUse != MyClass.Device.NONE)
            {
                this.analog_Device_Control8.Enabled = false;
            }
            // The usage counts are checked after the owner tests, so a port with a zero count is
            // re-enabled even when another device is still named as its owner. Only ports 1 to 5
            // get this check.
            if (MyClass.In1_OnUseCount == 0)
            {
                this.analog_Device_Control1.Enabled = true;
            }
            if (MyClass.In2_OnUseCount == 0)
            {
                this.analog_Device_Control2.Enabled = true;
            }
            if (MyClass.In3_OnUseCount == 0)
            {
                this.analog_Device_Control3.Enabled = true;
            }
            if (MyClass.In4_OnUseCount == 0)
            {
                this.analog_Device_Control4.Enabled = true;
            }
            if (MyClass.In5_OnUseCount == 0)
            {
                this.analog_Device_Control5.Enabled = true;
            }
            // Ports 6 to 8 end up disabled whatever the checks above found. The designer also
            // starts them disabled. In Modify mode their saved values are still loaded below.
            this.analog_Device_Control6.Enabled = false;
            this.analog_Device_Control7.Enabled = false;
            this.analog_Device_Control8.Enabled = false;
            MyClass.LanguageDelegata += new MyClass.SetLanguage(this.ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(this.ControlTextSetToEnglish);
            // Apply the current language at once. Each handler ignores languages other than its
            // own.
            MyClass.LanguageDelegata(MyClass.language);
            // Removes both handlers when the form closes, so the static delegate no longer reaches
            // this form afterwards.
            this.FormClosed += (s, e) => { MyClass.LanguageDelegata -= this.ControlTextSetToChinese; MyClass.LanguageDelegata -= this.ControlTextSetToEnglish; };
            // Default to the first operator so SelectedItem is set before CreateNode reads it in
            // Add mode.
            this.cboLogicalRelationship.SelectedIndex = 0;
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                // These keys and unboxing types must match what CreateNode writes: bool for IsUse
                // and the radio buttons, int for the combo index, decimal for the value. A boxed
                // value read as the wrong type throws.
                this.analog_Device_Control1.IsUse = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control1.Name + "IsUse"));
                this.analog_Device_Control2.IsUse = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control2.Name + "IsUse"));
                this.analog_Device_Control3.IsUse = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control3.Name + "IsUse"));
                this.analog_Device_Control4.IsUse = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control4.Name + "IsUse"));
                this.analog_Device_Control5.IsUse = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control5.Name + "IsUse"));
                this.analog_Device_Control6.IsUse = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control6.Name + "IsUse"));
                this.analog_Device_Control7.IsUse = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control7.Name + "IsUse"));
                this.analog_Device_Control8.IsUse = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control8.Name + "IsUse"));
                // The combo index is stored only for restoring the form. It is not part of
                // NodeMessage or the generated code.
                this.analog_Device_Control1.ComboBoxSelectIndex = ((int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control1.Name + "ComboBoxSelectIndex"));
                this.analog_Device_Control2.ComboBoxSelectIndex = ((int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control2.Name + "ComboBoxSelectIndex"));
                this.analog_Device_Control3.ComboBoxSelectIndex = ((int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control3.Name + "ComboBoxSelectIndex"));
                this.analog_Device_Control4.ComboBoxSelectIndex = ((int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control4.Name + "ComboBoxSelectIndex"));
                this.analog_Device_Control5.ComboBoxSelectIndex = ((int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control5.Name + "ComboBoxSelectIndex"));
                this.analog_Device_Control6.ComboBoxSelectIndex = ((int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control6.Name + "ComboBoxSelectIndex"));
                this.analog_Device_Control7.ComboBoxSelectIndex = ((int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control7.Name + "ComboBoxSelectIndex"));
                this.analog_Device_Control8.ComboBoxSelectIndex = ((int)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control8.Name + "ComboBoxSelectIndex"));
                this.analog_Device_Control1.numericUpDownValue = ((decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control1.Name + "numericUpDownValue"));
                this.analog_Device_Control2.numericUpDownValue = ((decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control2.Name + "numericUpDownValue"));
                this.analog_Device_Control3.numericUpDownValue = ((decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control3.Name + "numericUpDownValue"));
                this.analog_Device_Control4.numericUpDownValue = ((decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control4.Name + "numericUpDownValue"));
                this.analog_Device_Control5.numericUpDownValue = ((decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control5.Name + "numericUpDownValue"));
                this.analog_Device_Control6.numericUpDownValue = ((decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control6.Name + "numericUpDownValue"));
                this.analog_Device_Control7.numericUpDownValue = ((decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control7.Name + "numericUpDownValue"));
                this.analog_Device_Control8.numericUpDownValue = ((decimal)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control8.Name + "numericUpDownValue"));
                this.analog_Device_Control1.FirstRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control1.Name + "FirstRadioButton_IsChecked"));
                this.analog_Device_Control2.FirstRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control2.Name + "FirstRadioButton_IsChecked"));
                this.analog_Device_Control3.FirstRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control3.Name + "FirstRadioButton_IsChecked"));
                this.analog_Device_Control4.FirstRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control4.Name + "FirstRadioButton_IsChecked"));
                this.analog_Device_Control5.FirstRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control5.Name + "FirstRadioButton_IsChecked"));
                this.analog_Device_Control6.FirstRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control6.Name + "FirstRadioButton_IsChecked"));
                this.analog_Device_Control7.FirstRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control7.Name + "FirstRadioButton_IsChecked"));
                this.analog_Device_Control8.FirstRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control8.Name + "FirstRadioButton_IsChecked"));
                this.analog_Device_Control1.SecondRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control1.Name + "SecondRadioButton_IsChecked"));
                this.analog_Device_Control2.SecondRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control2.Name + "SecondRadioButton_IsChecked"));
                this.analog_Device_Control3.SecondRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control3.Name + "SecondRadioButton_IsChecked"));
                this.analog_Device_Control4.SecondRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control4.Name + "SecondRadioButton_IsChecked"));
                this.analog_Device_Control5.SecondRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control5.Name + "SecondRadioButton_IsChecked"));
                this.analog_Device_Control6.SecondRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control6.Name + "SecondRadioButton_IsChecked"));
                this.analog_Device_Control7.SecondRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control7.Name + "SecondRadioButton_IsChecked"));
                this.analog_Device_Control8.SecondRadioButton_IsChecked = ((bool)SelectTreeNode.FrmDataGetValue(this.analog_Device_Control8.Name + "SecondRadioButton_IsChecked"));
                // This key is the combo name plus "SelectedIndex", the same key CreateNode writes
                // for this form.
                this.cboLogicalRelationship.SelectedIndex = ((int)SelectTreeNode.FrmDataGetValue(this.cboLogicalRelationship.Name + "SelectedIndex"));
            }
        }

        /// <summary>
        /// Builds the IR node from the ticked ports. When no port is ticked, Add mode adds nothing
        /// and the other modes delete the block being edited.
        /// </summary>
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode myTreeNode = new MyTreeNode();
            List<string> portAdd = new List<string>();
            List<string> messageTemp = new List<string>();
            // Filled only when the language is Chinese and used only for the tree text.
            // NodeMessage always takes messageTemp, so the generated code is the same in either
            // language.
            List<string> messageChinese = new List<string>();
            int i = 0;
            myTreeNode.Name = device.ToString();
            myTreeNode.ImageKey = myTreeNode.Name;
            myTreeNode.SelectedImageKey = myTreeNode.Name;
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                myTreeNode.Text = "红外传感器: ";
            }
            if (MyClass.language == MyClass.Language.ENGLISH)
            {
                myTreeNode.Text = myTreeNode.Name + ": ";
            }
            string text = this.cboLogicalRelationship.SelectedItem.ToString();
            // "AND &&" / "OR ||": the last two characters are the C operator. Both lists start
            // with it at index 0.
            messageTemp.Add(text.Substring(text.Length - 2, 2));
            messageChinese.Add(text.Substring(text.Length - 2, 2));
            // The Chinese list keeps the same layout as messageTemp, the operator followed by one
            // triple of port, state and value per ticked port, so the text loop below reads both
            // alike.
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                if (this.analog_Device_Control1.IsUse)
                {
                    messageChinese.Add("输入1");
                    if (this.analog_Device_Control1.FirstRadioButton_IsChecked)
                    {
                        messageChinese.Add("有感应");
                    }
                    else
                    {
                        messageChinese.Add("无感应");
                    }
                    // The decimal is written as it stands, not cast to int as the gyro angle is.
                    messageChinese.Add(this.analog_Device_Control1.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control2.IsUse)
                {
                    messageChinese.Add("输入2");
                    if (this.analog_Device_Control2.FirstRadioButton_IsChecked)
                    {
                        messageChinese.Add("有感应");
                    }
                    else
                    {
                        messageChinese.Add("无感应");
                    }
                    messageChinese.Add(this.analog_Device_Control2.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control3.IsUse)
                {
                    messageChinese.Add("输入3");
                    if (this.analog_Device_Control3.FirstRadioButton_IsChecked)
                    {
                        messageChinese.Add("有感应");
                    }
                    else
                    {
                        messageChinese.Add("无感应");
                    }
                    messageChinese.Add(this.analog_Device_Control3.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control4.IsUse)
                {
                    messageChinese.Add("输入4");
                    if (this.analog_Device_Control4.FirstRadioButton_IsChecked)
                    {
                        messageChinese.Add("有感应");
                    }
                    else
                    {
                        messageChinese.Add("无感应");
                    }
                    messageChinese.Add(this.analog_Device_Control4.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control5.IsUse)
                {
                    messageChinese.Add("输入5");
                    if (this.analog_Device_Control5.FirstRadioButton_IsChecked)
                    {
                        messageChinese.Add("有感应");
                    }
                    else
                    {
                        messageChinese.Add("无感应");
                    }
                    messageChinese.Add(this.analog_Device_Control5.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control6.IsUse)
                {
                    messageChinese.Add("输入6");
                    if (this.analog_Device_Control6.FirstRadioButton_IsChecked)
                    {
                        messageChinese.Add("有感应");
                    }
                    else
                    {
                        messageChinese.Add("无感应");
                    }
                    messageChinese.Add(this.analog_Device_Control6.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control7.IsUse)
                {
                    messageChinese.Add("输入7");
                    if (this.analog_Device_Control7.FirstRadioButton_IsChecked)
                    {
                        messageChinese.Add("有感应");
                    }
                    else
                    {
                        messageChinese.Add("无感应");
                    }
                    messageChinese.Add(this.analog_Device_Control7.numericUpDownValue.ToString());
                }
                if (this.analog_Device_Control8.IsUse)
                {
                    messageChinese.Add("输入8");
                    if (this.analog_Device_Control8.FirstRadioButton_IsChecked)
                    {
                        messageChinese.Add("有感应");
                    }
                    else
                    {
                        messageChinese.Add("无感应");
                    }
                    messageChinese.Add(this.analog_Device_Control8.numericUpDownValue.ToString());
                }
            }
            // Ports are visited in order IN1 to IN8, so portAdd and the triples in messageTemp
            // follow port order, not the order in which they were ticked.
            if (this.analog_Device_Control1.IsUse)
            {
                portAdd.Add("IN1");
                messageTemp.Add("IN1");
                if (this.analog_Device_Control1.FirstRadioButton_IsChecked)
                {
                    // "Sensed" and "None" are the English tokens that go into the generated call.
                    // Any state other than the first radio button becomes "None".
                    messageTemp.Add("Sensed");
                }
                else
                {
                    messageTemp.Add("None");
                }
                messageTemp.Add(this.analog_Device_Control1.numericUpDownValue.ToString());
            }
            if (this.analog_Device_Control2.IsUse)
            {
                portAdd.Add("IN2");
                messageTemp.Add("IN2");
                if (this.analog_Device_Control2.FirstRadioButton_IsChecked)
                {
                    messageTemp.Add("Sensed");
                }
                else
                {
                    messageTemp.Add("None");
                }
                messageTemp.Add(this.analog_Device_Control2.numericUpDownValue.ToString());
            }
            if (this.analog_Device_Control3.IsUse)
            {
                portAdd.Add("IN3");
                messageTemp.Add("IN3");
                if (this.analog_Device_Control3.FirstRadioButton_IsChecked)
                {
                    messageTemp.Add("Sensed");
                }
                else
                {
                    messageTemp.Add("None");
                }
                messageTemp.Add(this.analog_Device_Control3.numericUpDownValue.ToString());
            }
            if (this.analog_Device_Control4.IsUse)
            {
                portAdd.Add("IN4");
                messageTemp.Add("IN4");
                if (this.analog_Device_Control4.FirstRadioButton_IsChecked)
                {
                    messageTemp.Add("Sensed");
                }
                else
                {
                    messageTemp.Add("None");
                }
                messageTemp.Add(this.analog_Device_Control4.numericUpDownValue.ToString());
            }
            if (this.analog_Device_Control5.IsUse)
            {
                portAdd.Add("IN5");
                messageTemp.Add("IN5");
                if (this.analog_Device_Control5.FirstRadioButton_IsChecked)
                {
                    messageTemp.Add("Sensed");
                }
                else
                {
                    messageTemp.Add("None");
                }
                messageTemp.Add(this.analog_Device_Control5.numericUpDownValue.ToString());
            }
            if (this.analog_Device_Control6.IsUse)
            {
                portAdd.Add("IN6");
                messageTemp.Add("IN6");
                if (this.analog_Device_Control6.FirstRadioButton_IsChecked)
                {
                    messageTemp.Add("Sensed");
                }
                else
                {
                    messageTemp.Add("None");
                }
                messageTemp.Add(this.analog_Device_Control6.numericUpDownValue.ToString());
            }
            if (this.analog_Device_Control7.IsUse)
            {
                portAdd.Add("IN7");
                messageTemp.Add("IN7");
                if (this.analog_Device_Control7.FirstRadioButton_IsChecked)
                {
                    messageTemp.Add("Sensed");
                }
                else
                {
                    messageTemp.Add("None");
                }
                messageTemp.Add(this.analog_Device_Control7.numericUpDownValue.ToString());
            }
            if (this.analog_Device_Control8.IsUse)
            {
                portAdd.Add("IN8");
                messageTemp.Add("IN8");
                if (this.analog_Device_Control8.FirstRadioButton_IsChecked)
                {
                    messageTemp.Add("Sensed");
                }
                else
                {
                    messageTemp.Add("None");
                }
                messageTemp.Add(this.analog_Device_Control8.numericUpDownValue.ToString());
            }
            // No ticked port means no condition. In Add mode no node exists yet, so this just
            // returns.
            if (portAdd.Count == 0)
            {
                if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Add)
                {
                    return;
                }
                // In the other modes, the block being edited is removed instead of being replaced.
                MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }
            // Port 1 sensed and port 3 not sensed, with AND, give "[IN1]=[Sensed][185] &&
            // [IN3]=[None][350] " before the cut below.
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                i = 1;
                // Steps by 3 from index 1, so the list must hold the operator followed by whole
                // triples.
                while (i < messageChinese.Count)
                {
                    myTreeNode.Text += "[" + messageChinese[i] + "]=[" + messageChinese[i + 1] + "][" + messageChinese[i + 2] + "] " + messageChinese[0] + " ";
                    i += 3;
                }
            }
            if (MyClass.language == MyClass.Language.ENGLISH)
            {
                i = 1;
                while (i < messageTemp.Count)
                {
                    myTreeNode.Text += "[" + messageTemp[i] + "]=[" + messageTemp[i + 1] + "][" + messageTemp[i + 2] + "] " + messageTemp[0] + " ";
                    i += 3;
                }
            }
            // Cutting three characters drops the trailing operator and its space. One space stays
            // before the padding.
            myTreeNode.Text = myTreeNode.Text.Substring(0, myTreeNode.Text.Length - 3) + MyClass.AddSpace(16);
            // Claiming happens only after the empty check, so a deleted or abandoned block claims
            // nothing. Only ticked ports are claimed here, and unticked ports keep whatever owner
            // they had.
            if (this.analog_Device_Control1.IsUse)
            {
                MyClass.In1_OnUse = MyClass.Device.IR;
            }
            if (this.analog_Device_Control2.IsUse)
            {
                MyClass.In2_OnUse = MyClass.Device.IR;
            }
            if (this.analog_Device_Control3.IsUse)
            {
                MyClass.In3_OnUse = MyClass.Device.IR;
            }
            if (this.analog_Device_Control4.IsUse)
            {
                MyClass.In4_OnUse = MyClass.Device.IR;
            }
            if (this.analog_Device_Control5.IsUse)
            {
                MyClass.In5_OnUse = MyClass.Device.IR;
            }
            if (this.analog_Device_Control6.IsUse)
            {
                MyClass.In6_OnUse = MyClass.Device.IR;
            }
            if (this.analog_Device_Control7.IsUse)
            {
                MyClass.In7_OnUse = MyClass.Device.IR;
            }
            if (this.analog_Device_Control8.IsUse)
            {
                MyClass.In8_OnUse = MyClass.Device.IR;
            }
            // All eight controls are saved, ticked or not, so Modify mode can restore every
            // control.
            myTreeNode.FrmDataClearAllValue();
            myTreeNode.FrmDataAddValue(this.analog_Device_Control1.Name + "IsUse", this.analog_Device_Control1.IsUse);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control2.Name + "IsUse", this.analog_Device_Control2.IsUse);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control3.Name + "IsUse", this.analog_Device_Control3.IsUse);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control4.Name + "IsUse", this.analog_Device_Control4.IsUse);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control5.Name + "IsUse", this.analog_Device_Control5.IsUse);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control6.Name + "IsUse", this.analog_Device_Control6.IsUse);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control7.Name + "IsUse", this.analog_Device_Control7.IsUse);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control8.Name + "IsUse", this.analog_Device_Control8.IsUse);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control1.Name + "ComboBoxSelectIndex", this.analog_Device_Control1.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control2.Name + "ComboBoxSelectIndex", this.analog_Device_Control2.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control3.Name + "ComboBoxSelectIndex", this.analog_Device_Control3.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control4.Name + "ComboBoxSelectIndex", this.analog_Device_Control4.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control5.Name + "ComboBoxSelectIndex", this.analog_Device_Control5.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control6.Name + "ComboBoxSelectIndex", this.analog_Device_Control6.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control7.Name + "ComboBoxSelectIndex", this.analog_Device_Control7.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control8.Name + "ComboBoxSelectIndex", this.analog_Device_Control8.ComboBoxSelectIndex);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control1.Name + "numericUpDownValue", this.analog_Device_Control1.numericUpDownValue);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control2.Name + "numericUpDownValue", this.analog_Device_Control2.numericUpDownValue);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control3.Name + "numericUpDownValue", this.analog_Device_Control3.numericUpDownValue);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control4.Name + "numericUpDownValue", this.analog_Device_Control4.numericUpDownValue);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control5.Name + "numericUpDownValue", this.analog_Device_Control5.numericUpDownValue);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control6.Name + "numericUpDownValue", this.analog_Device_Control6.numericUpDownValue);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control7.Name + "numericUpDownValue", this.analog_Device_Control7.numericUpDownValue);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control8.Name + "numericUpDownValue", this.analog_Device_Control8.numericUpDownValue);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control1.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control1.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control2.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control2.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control3.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control3.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control4.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control4.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control5.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control5.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control6.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control6.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control7.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control7.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control8.Name + "FirstRadioButton_IsChecked", this.analog_Device_Control8.FirstRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control1.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control1.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control2.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control2.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control3.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control3.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control4.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control4.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control5.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control5.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control6.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control6.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control7.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control7.SecondRadioButton_IsChecked);
            myTreeNode.FrmDataAddValue(this.analog_Device_Control8.Name + "SecondRadioButton_IsChecked", this.analog_Device_Control8.SecondRadioButton_IsChecked);
            // Saved under the combo name plus "SelectedIndex", the same key the constructor reads.
            myTreeNode.FrmDataAddValue(this.cboLogicalRelationship.Name + "SelectedIndex", this.cboLogicalRelationship.SelectedIndex);
            // Holds only the ticked ports, for example ["IN1","IN3"].
            myTreeNode.Port = portAdd;
            // Marks the node as an if block, matching the "{" that GetMessage leaves open.
            myTreeNode.IndentType = MyClass.IndentType.Indent_If;
            // NodeMessage is always the English list, for example ["&&","IN1","Sensed","185"].
            myTreeNode.NodeMessage = messageTemp;
            MyClass.AddToTreeview(myTreeNode, selectTreeNode, true);
        }

        /// <summary>
        /// ["||","IN1","Sensed","185","IN3","None","350"] gives "if( IR(IN1,Sensed,185) ||
        /// IR(IN3,None,350) ){", preceded by a label line when the node has an ID.
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string text = string.Empty;
            int i = 0;
            // A node with an ID gets a C label on its own line, indented to the node's level,
            // ahead of the if.
            if (node.ID != string.Empty)
            {
                text = text + "\n" + MyClass.AddTab(node.IndentCount);
                text = text + "Label_" + node.ID + ":  \n";
                text += MyClass.AddTab(node.IndentCount);
            }
            text += "if( ";
            i = 1;
            // Expects the operator at index 0 followed by whole triples. A partial triple would
            // index past the end.
            while (i < node.NodeMessage.Count)
            {
                text = text + node.Name + "(";
                text = text + node.NodeMessage[i] + "," + node.NodeMessage[i + 1] + "," + node.NodeMessage[i + 2] + ")";
                text = text + " " + node.NodeMessage[0] + " ";
                i += 3;
            }
            // Drop the last operator, keeping one space before the brace.
            text = text.Substring(0, text.Length - 3);
            text += "){";
            return text;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Uses the node passed to the constructor.
            this.CreateNode(MyClass.Device.IR, this.selectTreeNode);
            this.Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language == MyClass.Language.CHINESE)
            {
                this.btnOK.Text = "确认";
                this.btnCancel.Text = "取消";
                this.Text = "红外传感器";
                this.btnChangeDevice.Text = "更换设备";
                this.label2.Text = "逻辑关系";
                // The leading space in the Chinese group names is not present in the English ones.
                this.analog_Device_Control1.GroupName = " 输入1";
                this.analog_Device_Control2.GroupName = " 输入2";
                this.analog_Device_Control3.GroupName = " 输入3";
                this.analog_Device_Control4.GroupName = " 输入4";
                this.analog_Device_Control5.GroupName = " 输入5";
                this.analog_Device_Control6.GroupName = " 输入6";
                this.analog_Device_Control7.GroupName = " 输入7";
                this.analog_Device_Control8.GroupName = " 输入8";
                this.analog_Device_Control1.CheckBoxName = "使用";
                this.analog_Device_Control2.CheckBoxName = "使用";
                this.analog_Device_Control3.CheckBoxName = "使用";
                this.analog_Device_Control4.CheckBoxName = "使用";
                this.analog_Device_Control5.CheckBoxName = "使用";
                this.analog_Device_Control6.CheckBoxName = "使用";
                this.analog_Device_Control7.CheckBoxName = "使用";
                this.analog_Device_Control8.CheckBoxName = "使用";
                // Only the combo index is saved, so these labels can change without affecting
                // stored nodes.
                this.analog_Device_Control1.ComboBoxFirstItemText = "避障";
                this.analog_Device_Control2.ComboBoxFirstItemText = "避障";
                this.analog_Device_Control3.ComboBoxFirstItemText = "避障";
                this.analog_Device_Control4.ComboBoxFirstItemText = "避障";
                this.analog_Device_Control5.ComboBoxFirstItemText = "避障";
                this.analog_Device_Control6.ComboBoxFirstItemText = "避障";
                this.analog_Device_Control7.ComboBoxFirstItemText = "避障";
                this.analog_Device_Control8.ComboBoxFirstItemText = "避障";
                this.analog_Device_Control1.ComboBoxSencodItemText = "寻线";
                this.analog_Device_Control2.ComboBoxSencodItemText = "寻线";
                this.analog_Device_Control3.ComboBoxSencodItemText = "寻线";
                this.analog_Device_Control4.ComboBoxSencodItemText = "寻线";
                this.analog_Device_Control5.ComboBoxSencodItemText = "寻线";
                this.analog_Device_Control6.ComboBoxSencodItemText = "寻线";
                this.analog_Device_Control7.ComboBoxSencodItemText = "寻线";
                this.analog_Device_Control8.ComboBoxSencodItemText = "寻线";
                this.analog_Device_Control1.FirstRadioButton_Text = "感应";
                this.analog_Device_Control2.FirstRadioButton_Text = "感应";
                this.analog_Device_Control3.FirstRadioButton_Text = "感应";
                this.analog_Device_Control4.FirstRadioButton_Text = "感应";
                this.analog_Device_Control5.FirstRadioButton_Text = "感应";
                this.analog_Device_Control6.FirstRadioButton_Text = "感应";
                this.analog_Device_Control7.FirstRadioButton_Text = "感应";
                this.analog_Device_Control8.FirstRadioButton_Text = "感应";
                this.analog_Device_Control1.SecondRadioButton_Text = "无感应";
                this.analog_Device_Control2.SecondRadioButton_Text = "无感应";
                this.analog_Device_Control3.SecondRadioButton_Text = "无感应";
                this.analog_Device_Control4.SecondRadioButton_Text = "无感应";
                this.analog_Device_Control5.SecondRadioButton_Text = "无感应";
                this.analog_Device_Control6.SecondRadioButton_Text = "无感应";
                this.analog_Device_Control7.SecondRadioButton_Text = "无感应";
                this.analog_Device_Control8.SecondRadioButton_Text = "无感应";
            }
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                this.btnOK.Text = "OK";
                this.btnCancel.Text = "Cancel";
                this.Text = "IR";
                this.btnChangeDevice.Text = "Change device";
                this.label2.Text = "Relationship";
                this.analog_Device_Control1.GroupName = "IN1";
                this.analog_Device_Control2.GroupName = "IN2";
                this.analog_Device_Control3.GroupName = "IN3";
                this.analog_Device_Control4.GroupName = "IN4";
                this.analog_Device_Control5.GroupName = "IN5";
                this.analog_Device_Control6.GroupName = "IN6";
                this.analog_Device_Control7.GroupName = "IN7";
                this.analog_Device_Control8.GroupName = "IN8";
                this.analog_Device_Control1.CheckBoxName = "Use";
                this.analog_Device_Control2.CheckBoxName = "Use";
                this.analog_Device_Control3.CheckBoxName = "Use";
                this.analog_Device_Control4.CheckBoxName = "Use";
                this.analog_Device_Control5.CheckBoxName = "Use";
                this.analog_Device_Control6.CheckBoxName = "Use";
                this.analog_Device_Control7.CheckBoxName = "Use";
                this.analog_Device_Control8.CheckBoxName = "Use";
                this.analog_Device_Control1.ComboBoxFirstItemText = "Avoid";
                this.analog_Device_Control2.ComboBoxFirstItemText = "Avoid";
                this.analog_Device_Control3.ComboBoxFirstItemText = "Avoid";
                this.analog_Device_Control4.ComboBoxFirstItemText = "Avoid";
                this.analog_Device_Control5.ComboBoxFirstItemText = "Avoid";
                this.analog_Device_Control6.ComboBoxFirstItemText = "Avoid";
                this.analog_Device_Control7.ComboBoxFirstItemText = "Avoid";
                this.analog_Device_Control8.ComboBoxFirstItemText = "Avoid";
                this.analog_Device_Control1.ComboBoxSencodItemText = "Line";
                this.analog_Device_Control2.ComboBoxSencodItemText = "Line";
                this.analog_Device_Control3.ComboBoxSencodItemText = "Line";
                this.analog_Device_Control4.ComboBoxSencodItemText = "Line";
                this.analog_Device_Control5.ComboBoxSencodItemText = "Line";
                this.analog_Device_Control6.ComboBoxSencodItemText = "Line";
                this.analog_Device_Control7.ComboBoxSencodItemText = "Line";
                this.analog_Device_Control8.ComboBoxSencodItemText = "Line";
                this.analog_Device_Control1.FirstRadioButton_Text = "Sensed";
                this.analog_Device_Control2.FirstRadioButton_Text = "Sensed";
                this.analog_Device_Control3.FirstRadioButton_Text = "Sensed";
                this.analog_Device_Control4.FirstRadioButton_Text = "Sensed";
                this.analog_Device_Control5.FirstRadioButton_Text = "Sensed";
                this.analog_Device_Control6.FirstRadioButton_Text = "Sensed";
                this.analog_Device_Control7.FirstRadioButton_Text = "Sensed";
                this.analog_Device_Control8.FirstRadioButton_Text = "Sensed";
                this.analog_Device_Control1.SecondRadioButton_Text = "None";
                this.analog_Device_Control2.SecondRadioButton_Text = "None";
                this.analog_Device_Control3.SecondRadioButton_Text = "None";
                this.analog_Device_Control4.SecondRadioButton_Text = "None";
                this.analog_Device_Control5.SecondRadioButton_Text = "None";
                this.analog_Device_Control6.SecondRadioButton_Text = "None";
                this.analog_Device_Control7.SecondRadioButton_Text = "None";
                this.analog_Device_Control8.SecondRadioButton_Text = "None";
            }
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when it closes, and this form closes after it whatever the
            // dialog returned.
            using (frm_ChangeToOtherDevice frm = new frm_ChangeToOtherDevice(this.selectTreeNode, MyClass.Device.IR)) frm.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// components stays null unless something is added to it, hence the check.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The logical relationship items must keep the C operator as their last two characters,
        /// because CreateNode cuts the operator from there. The value range is 0 to 1023 with
        /// defaults of 185 and 350, and ports 6 to 8 start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboLogicalRelationship = new System.Windows.Forms.ComboBox();
            this.btnChangeDevice = new System.Windows.Forms.Button();
            this.analog_Device_Control8 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control7 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control6 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control5 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control4 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control3 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control2 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control1 = new MyControls.Analog_Device_Control();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.pictureBox1.Location = new System.Drawing.Point(135, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 160);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.btnOK.Location = new System.Drawing.Point(485, 29);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(118, 60);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(618, 29);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(118, 60);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Courier New", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(537, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "Relationship";
            this.cboLogicalRelationship.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogicalRelationship.FormattingEnabled = true;
            this.cboLogicalRelationship.Items.AddRange(new object[]
            {
                "AND &&",
                "OR ||"
            });
            this.cboLogicalRelationship.Location = new System.Drawing.Point(634, 156);
            this.cboLogicalRelationship.Name = "cboLogicalRelationship";
            this.cboLogicalRelationship.Size = new System.Drawing.Size(102, 20);
            this.cboLogicalRelationship.TabIndex = 3;
            this.btnChangeDevice.Location = new System.Drawing.Point(643, 102);
            this.btnChangeDevice.Name = "btnChangeDevice";
            this.btnChangeDevice.Size = new System.Drawing.Size(93, 35);
            this.btnChangeDevice.TabIndex = 2;
            this.btnChangeDevice.Text = "Change Device";
            this.btnChangeDevice.UseVisualStyleBackColor = true;
            this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
            this.analog_Device_Control8.CheckBoxName = "CheckBoxName";
            this.analog_Device_Control8.ComboBoxFirstItemText = "Item1";
            this.analog_Device_Control8.ComboBoxSelectIndex = 0;
            this.analog_Device_Control8.ComboBoxSencodItemText = "Item2";
            this.analog_Device_Control8.ComboBoxVisible = true;
            this.analog_Device_Control8.Enabled = false;
            this.analog_Device_Control8.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control8.FirstRadioButton_Text = "Text";
            this.analog_Device_Control8.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.analog_Device_Control8.GroupName = "GroupName";
            this.analog_Device_Control8.IsUse = false;
            this.analog_Device_Control8.Location = new System.Drawing.Point(565, 301);
            this.analog_Device_Control8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.analog_Device_Control8.Name = "analog_Device_Control8";
            this.analog_Device_Control8.NumericUpDownFirstDefaultValue = 185m;
            this.analog_Device_Control8.NumericUpDownMaximum = 1023m;
            this.analog_Device_Control8.NumericUpDownMinimum = 0m;
            this.analog_Device_Control8.NumericUpDownSecondDefaultValue = 350m;
            this.analog_Device_Control8.numericUpDownValue = 185m;
            this.analog_Device_Control8.NumericUpDownVisible = true;
            this.analog_Device_Control8.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control8.SecondRadioButton_Text = "Text";
            this.analog_Device_Control8.Size = new System.Drawing.Size(171, 92);
            this.analog_Device_Control8.TabIndex = 11;
            this.analog_Device_Control7.CheckBoxName = "CheckBoxName";
            this.analog_Device_Control7.ComboBoxFirstItemText = "Item1";
            this.analog_Device_Control7.ComboBoxSelectIndex = 0;
            this.analog_Device_Control7.ComboBoxSencodItemText = "Item2";
            this.analog_Device_Control7.ComboBoxVisible = true;
            this.analog_Device_Control7.Enabled = false;
            this.analog_Device_Control7.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control7.FirstRadioButton_Text = "Text";
            this.analog_Device_Control7.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.analog_Device_Control7.GroupName = "GroupName";
            this.analog_Device_Control7.IsUse = false;
            this.analog_Device_Control7.Location = new System.Drawing.Point(376, 301);
            this.analog_Device_Control7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.analog_Device_Control7.Name = "analog_Device_Control7";
            this.analog_Device_Control7.NumericUpDownFirstDefaultValue = 185m;
            this.analog_Device_Control7.NumericUpDownMaximum = 1023m;
            this.analog_Device_Control7.NumericUpDownMinimum = 0m;
            this.analog_Device_Control7.NumericUpDownSecondDefaultValue = 350m;
            this.analog_Device_Control7.numericUpDownValue = 185m;
            this.analog_Device_Control7.NumericUpDownVisible = true;
            this.analog_Device_Control7.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control7.SecondRadioButton_Text = "Text";
            this.analog_Device_Control7.Size = new System.Drawing.Size(171, 92);
            this.analog_Device_Control7.TabIndex = 10;
            this.analog_Device_Control6.CheckBoxName = "CheckBoxName";
            this.analog_Device_Control6.ComboBoxFirstItemText = "Item1";
            this.analog_Device_Control6.ComboBoxSelectIndex = 0;
            this.analog_Device_Control6.ComboBoxSencodItemText = "Item2";
            this.analog_Device_Control6.ComboBoxVisible = true;
            this.analog_Device_Control6.Enabled = false;
            this.analog_Device_Control6.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control6.FirstRadioButton_Text = "Text";
            this.analog_Device_Control6.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.analog_Device_Control6.GroupName = "GroupName";
            this.analog_Device_Control6.IsUse = false;
            this.analog_Device_Control6.Location = new System.Drawing.Point(197, 301);
            this.analog_Device_Control6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.analog_Device_Control6.Name = "analog_Device_Control6";
            this.analog_Device_Control6.NumericUpDownFirstDefaultValue = 185m;
            this.analog_Device_Control6.NumericUpDownMaximum = 1023m;
            this.analog_Device_Control6.NumericUpDownMinimum = 0m;
            this.analog_Device_Control6.NumericUpDownSecondDefaultValue = 350m;
            this.analog_Device_Control6.numericUpDownValue = 185m;
            this.analog_Device_Control6.NumericUpDownVisible = true;
            this.analog_Device_Control6.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control6.SecondRadioButton_Text = "Text";
            this.analog_Device_Control6.Size = new System.Drawing.Size(171, 92);
            this.analog_Device_Control6.TabIndex = 9;
            this.analog_Device_Control5.CheckBoxName = "CheckBoxName";
            this.analog_Device_Control5.ComboBoxFirstItemText = "Item1";
            this.analog_Device_Control5.ComboBoxSelectIndex = 0;
            this.analog_Device_Control5.ComboBoxSencodItemText = "Item2";
            this.analog_Device_Control5.ComboBoxVisible = true;
            this.analog_Device_Control5.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control5.FirstRadioButton_Text = "Text";
            this.analog_Device_Control5.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.analog_Device_Control5.GroupName = "GroupName";
            this.analog_Device_Control5.IsUse = false;
            this.analog_Device_Control5.Location = new System.Drawing.Point(13, 301);
            this.analog_Device_Control5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.analog_Device_Control5.Name = "analog_Device_Control5";
            this.analog_Device_Control5.NumericUpDownFirstDefaultValue = 185m;
            this.analog_Device_Control5.NumericUpDownMaximum = 1023m;
            this.analog_Device_Control5.NumericUpDownMinimum = 0m;
            this.analog_Device_Control5.NumericUpDownSecondDefaultValue = 350m;
            this.analog_Device_Control5.numericUpDownValue = 185m;
            this.analog_Device_Control5.NumericUpDownVisible = true;
            this.analog_Device_Control5.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control5.SecondRadioButton_Text = "Text";
            this.analog_Device_Control5.Size = new System.Drawing.Size(171, 92);
            this.analog_Device_Control5.TabIndex = 8;
            this.analog_Device_Control4.CheckBoxName = "CheckBoxName";
            this.analog_Device_Control4.ComboBoxFirstItemText = "Item1";
            this.analog_Device_Control4.ComboBoxSelectIndex = 0;
            this.analog_Device_Control4.ComboBoxSencodItemText = "Item2";
            this.analog_Device_Control4.ComboBoxVisible = true;
            this.analog_Device_Control4.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control4.FirstRadioButton_Text = "Text";
            this.analog_Device_Control4.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.analog_Device_Control4.GroupName = "GroupName";
            this.analog_Device_Control4.IsUse = false;
            this.analog_Device_Control4.Location = new System.Drawing.Point(565, 187);
            this.analog_Device_Control4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.analog_Device_Control4.Name = "analog_Device_Control4";
            this.analog_Device_Control4.NumericUpDownFirstDefaultValue = 185m;
            this.analog_Device_Control4.NumericUpDownMaximum = 1023m;
            this.analog_Device_Control4.NumericUpDownMinimum = 0m;
            this.analog_Device_Control4.NumericUpDownSecondDefaultValue = 350m;
            this.analog_Device_Control4.numericUpDownValue = 185m;
            this.analog_Device_Control4.NumericUpDownVisible = true;
            this.analog_Device_Control4.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control4.SecondRadioButton_Text = "Text";
            this.analog_Device_Control4.Size = new System.Drawing.Size(171, 92);
            this.analog_Device_Control4.TabIndex = 7;
            this.analog_Device_Control3.CheckBoxName = "CheckBoxName";
            this.analog_Device_Control3.ComboBoxFirstItemText = "Item1";
            this.analog_Device_Control3.ComboBoxSelectIndex = 0;
            this.analog_Device_Control3.ComboBoxSencodItemText = "Item2";
            this.analog_Device_Control3.ComboBoxVisible = true;
            this.analog_Device_Control3.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control3.FirstRadioButton_Text = "Text";
            this.analog_Device_Control3.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.analog_Device_Control3.GroupName = "GroupName";
            this.analog_Device_Control3.IsUse = false;
            this.analog_Device_Control3.Location = new System.Drawing.Point(376, 187);
            this.analog_Device_Control3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.analog_Device_Control3.Name = "analog_Device_Control3";
            this.analog_Device_Control3.NumericUpDownFirstDefaultValue = 185m;
            this.analog_Device_Control3.NumericUpDownMaximum = 1023m;
            this.analog_Device_Control3.NumericUpDownMinimum = 0m;
            this.analog_Device_Control3.NumericUpDownSecondDefaultValue = 350m;
            this.analog_Device_Control3.numericUpDownValue = 185m;
            this.analog_Device_Control3.NumericUpDownVisible = true;
            this.analog_Device_Control3.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control3.SecondRadioButton_Text = "Text";
            this.analog_Device_Control3.Size = new System.Drawing.Size(171, 92);
            this.analog_Device_Control3.TabIndex = 6;
            this.analog_Device_Control2.CheckBoxName = "CheckBoxName";
            this.analog_Device_Control2.ComboBoxFirstItemText = "Item1";
            this.analog_Device_Control2.ComboBoxSelectIndex = 0;
            this.analog_Device_Control2.ComboBoxSencodItemText = "Item2";
            this.analog_Device_Control2.ComboBoxVisible = true;
            this.analog_Device_Control2.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control2.FirstRadioButton_Text = "Text";
            this.analog_Device_Control2.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.analog_Device_Control2.GroupName = "GroupName";
            this.analog_Device_Control2.IsUse = false;
            this.analog_Device_Control2.Location = new System.Drawing.Point(197, 187);
            this.analog_Device_Control2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.analog_Device_Control2.Name = "analog_Device_Control2";
            this.analog_Device_Control2.NumericUpDownFirstDefaultValue = 185m;
            this.analog_Device_Control2.NumericUpDownMaximum = 1023m;
            this.analog_Device_Control2.NumericUpDownMinimum = 0m;
            this.analog_Device_Control2.NumericUpDownSecondDefaultValue = 350m;
            this.analog_Device_Control2.numericUpDownValue = 185m;
            this.analog_Device_Control2.NumericUpDownVisible = true;
            this.analog_Device_Control2.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control2.SecondRadioButton_Text = "Text";
            this.analog_Device_Control2.Size = new System.Drawing.Size(171, 92);
            this.analog_Device_Control2.TabIndex = 5;
            this.analog_Device_Control1.CheckBoxName = "CheckBoxName";
            this.analog_Device_Control1.ComboBoxFirstItemText = "Item1";
            this.analog_Device_Control1.ComboBoxSelectIndex = 0;
            this.analog_Device_Control1.ComboBoxSencodItemText = "Item2";
            this.analog_Device_Control1.ComboBoxVisible = true;
            this.analog_Device_Control1.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control1.FirstRadioButton_Text = "Text";
            this.analog_Device_Control1.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.analog_Device_Control1.GroupName = "GroupName";
            this.analog_Device_Control1.IsUse = false;
            this.analog_Device_Control1.Location = new System.Drawing.Point(13, 187);
            this.analog_Device_Control1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.analog_Device_Control1.Name = "analog_Device_Control1";
            this.analog_Device_Control1.NumericUpDownFirstDefaultValue = 185m;
            this.analog_Device_Control1.NumericUpDownMaximum = 1023m;
            this.analog_Device_Control1.NumericUpDownMinimum = 0m;
            this.analog_Device_Control1.NumericUpDownSecondDefaultValue = 350m;
            this.analog_Device_Control1.numericUpDownValue = 185m;
            this.analog_Device_Control1.NumericUpDownVisible = true;
            this.analog_Device_Control1.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control1.SecondRadioButton_Text = "Text";
            this.analog_Device_Control1.Size = new System.Drawing.Size(171, 92);
            this.analog_Device_Control1.TabIndex = 4;
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(754, 414);
            this.Controls.Add(this.analog_Device_Control8);
            this.Controls.Add(this.analog_Device_Control7);
            this.Controls.Add(this.analog_Device_Control6);
            this.Controls.Add(this.analog_Device_Control5);
            this.Controls.Add(this.analog_Device_Control4);
            this.Controls.Add(this.analog_Device_Control3);
            this.Controls.Add(this.analog_Device_Control2);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.analog_Device_Control1);
            this.Controls.Add(this.cboLogicalRelationship);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pictureBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(770, 453);
            this.Name = "frm_IR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IR";
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.PictureBox pictureBox1;

        public System.Windows.Forms.Button btnOK;

        public System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.Label label2;

        public System.Windows.Forms.ComboBox cboLogicalRelationship;

        private MyControls.Analog_Device_Control analog_Device_Control1;

        public System.Windows.Forms.Button btnChangeDevice;

        private MyControls.Analog_Device_Control analog_Device_Control2;

        private MyControls.Analog_Device_Control analog_Device_Control3;

        private MyControls.Analog_Device_Control analog_Device_Control4;

        private MyControls.Analog_Device_Control analog_Device_Control5;

        private MyControls.Analog_Device_Control analog_Device_Control6;

        private MyControls.Analog_Device_Control analog_Device_Control7;

        private MyControls.Analog_Device_Control analog_Device_Control8;

        /// <summary>
        /// Replaced in the constructor by the node passed in. The fresh node here is only the
        /// field's initial value.
        /// </summary>
        private MyTreeNode selectTreeNode = new MyTreeNode();

        private System.ComponentModel.IContainer components = null;
    }
}
