/*
 * Shows a dialog where a delay is entered as five parts (microseconds, milliseconds, seconds,
 * minutes and hours) and turns the nonzero parts into a program tree node. The constructor sets
 * the icon and enables device changing only in Modify mode. It also hooks both language handlers
 * to the shared language delegate and, in Modify mode, reloads the five values from the selected
 * node. Pressing OK runs CreateNode, which stores the English unit/value pairs as the node's
 * message and every value as form data keyed by control name. The static GetMessage later turns
 * those pairs into script text.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FastColoredTextBoxNS;
using System.Management;

namespace NORVIZO.Forms
{
    public class frm_Delay : Form
    {
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public MyControls.Delay_Control delay_Control2;
        public MyControls.Delay_Control delay_Control3;
        public MyControls.Delay_Control delay_Control4;
        public MyControls.Delay_Control delay_Control5;
        public System.Windows.Forms.Button btnChangeDevice;
        public MyControls.Delay_Control delay_Control1;
        /// <summary>
        /// Replaced by the constructor argument. The node created on OK is added relative to this
        /// node, and in Modify mode its stored form data fills the controls.
        /// </summary>
        private MyTreeNode selectTreeNode = new MyTreeNode();
        private System.ComponentModel.IContainer components = null;

        public frm_Delay(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;


            this.pictureBox1.BackgroundImage = global::NORVIZO.Properties.Resources.Delay;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            // The bitmap is only needed to obtain an icon handle, so it is disposed as soon as the
            // icon exists.
            Bitmap bit = new Bitmap(global::NORVIZO.Properties.Resources.Delay);
            Icon iconReturn = System.Drawing.Icon.FromHandle(bit.GetHicon());
            bit.Dispose();
            this.Icon = iconReturn;

            #region btnChangeDevice. Only allow parameter change in Modify Mode
            // Changing the device replaces an existing node, so the button is only enabled when a
            // node is being modified.
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                btnChangeDevice.Enabled = true;
            }
            else
            {
                btnChangeDevice.Enabled = false;
            }
            #endregion

            #region "Language Selection"
            // Both handlers are subscribed; each one checks the language itself, so only the
            // matching one changes any text. Invoking the delegate once applies the current
            // language right away.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);
            // Removing the handlers on close stops the shared static delegate from calling into a
            // closed form.
            FormClosed += (s, e) => { MyClass.LanguageDelegata -= ControlTextSetToChinese; MyClass.LanguageDelegata -= ControlTextSetToEnglish; };
            #endregion


            #region "Load frmData"
            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                // The keys are the control Names, the same keys CreateNode writes with
                // FrmDataAddValue. Renaming a control breaks this round trip. The cast expects
                // each stored value to be an int.
                this.delay_Control1.Time = (int)SelectTreeNode.FrmDataGetValue(delay_Control1.Name);
                this.delay_Control2.Time = (int)SelectTreeNode.FrmDataGetValue(delay_Control2.Name);
                this.delay_Control3.Time = (int)SelectTreeNode.FrmDataGetValue(delay_Control3.Name);
                this.delay_Control4.Time = (int)SelectTreeNode.FrmDataGetValue(delay_Control4.Name);
                this.delay_Control5.Time = (int)SelectTreeNode.FrmDataGetValue(delay_Control5.Name);
            }
            #endregion
        }

        #region "Create Node"
        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            MyTreeNode node = new MyTreeNode();
            List<string> EnglishMessage = new List<string>();//English message, stored in the node and used for the script
            List<string> ChineseMessage = new List<string>();//Chinese message, used only for display
            int msgCount;

            #region "Tag MyTreeNode information"
            // The device enum's string becomes the image key, and GetMessage uses it as the script
            // call name.
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                node.Text = "延迟: ";
            }
            if (MyClass.language == MyClass.Language.ENGLISH)
            {
                node.Text = node.Name + ": ";
            }
            #endregion

            #region "Add new message"
            // The Chinese list is built only for Chinese display. Both lists hold unit then value
            // in alternating entries, only for units whose Time is above zero, ordered from
            // microseconds up to hours.
            if (MyClass.language == MyClass.Language.CHINESE)//Language Specific
            {

                node.Text = "延迟: ";//Language Specific
                if (delay_Control1.Time > 0)
                {
                    ChineseMessage.Add("微秒");
                    ChineseMessage.Add(delay_Control1.Time.ToString());
                }
                if (delay_Control2.Time > 0)
                {
                    ChineseMessage.Add("毫秒");
                    ChineseMessage.Add(delay_Control2.Time.ToString());
                }
                if (delay_Control3.Time > 0)
                {
                    ChineseMessage.Add("秒");
                    ChineseMessage.Add(delay_Control3.Time.ToString());
                }
                if (delay_Control4.Time > 0)
                {
                    ChineseMessage.Add("分");
                    ChineseMessage.Add(delay_Control4.Time.ToString());
                }
                if (delay_Control5.Time > 0)
                {
                    ChineseMessage.Add("时");
                    ChineseMessage.Add(delay_Control5.Time.ToString());
                }

            }

            // The English list is built in every language because it becomes NodeMessage, which
            // feeds the script.
            if (delay_Control1.Time > 0)
            {
                EnglishMessage.Add("microseconds");
                EnglishMessage.Add(delay_Control1.Time.ToString());
            }
            if (delay_Control2.Time > 0)
            {
                EnglishMessage.Add("Milliseconds");
                EnglishMessage.Add(delay_Control2.Time.ToString());
            }
            if (delay_Control3.Time > 0)
            {
                EnglishMessage.Add("Seconds");
                EnglishMessage.Add(delay_Control3.Time.ToString());
            }
            if (delay_Control4.Time > 0)
            {
                EnglishMessage.Add("Minutes");
                EnglishMessage.Add(delay_Control4.Time.ToString());
            }
            if (delay_Control5.Time > 0)
            {
                EnglishMessage.Add("Hours");
                EnglishMessage.Add(delay_Control5.Time.ToString());
            }
            // With all five values at zero no node is created, although btnOK still closes the
            // form.
            if (EnglishMessage.Count <= 0) return;
            #endregion

            #region "Display message in grid view"
            if (MyClass.language == MyClass.Language.CHINESE)
            {
                // Stepping by two reads the unit at even indexes and the value at the following
                // odd index.
                for (msgCount = 0; msgCount < ChineseMessage.Count; msgCount += 2)
                {
                    node.Text += "[" + ChineseMessage[msgCount] + "]=[" + ChineseMessage[msgCount + 1] + "],";

                }
                node.Text = node.Text.Substring(0, node.Text.Length - 1) + MyClass.AddSpace(16);//Adjust the space size so look good
            }
            else//English,French,etc
            {
                for (msgCount = 0; msgCount < EnglishMessage.Count; msgCount += 2)
                {
                    // With 250 ms and 3 s the text grows to "Delay:
                    // [Milliseconds]=[250],[Seconds]=[3]," before the comma is trimmed.
                    node.Text += "[" + EnglishMessage[msgCount] + "]=[" + EnglishMessage[msgCount + 1] + "],";

                }
                //Adjust the space size so look good
                node.Text = node.Text.Substring(0, node.Text.Length - 1) + MyClass.AddSpace(16);//Adjust the space size so look good
            }
            #endregion

            #region frmDataTag

            // All five values are stored, zeros included, so a later Modify can restore every
            // control.
            node.FrmDataClearAllValue();
            node.FrmDataAddValue(delay_Control1.Name, delay_Control1.Time);
            node.FrmDataAddValue(delay_Control2.Name, delay_Control2.Time);
            node.FrmDataAddValue(delay_Control3.Name, delay_Control3.Time);
            node.FrmDataAddValue(delay_Control4.Name, delay_Control4.Time);
            node.FrmDataAddValue(delay_Control5.Name, delay_Control5.Time);

            #endregion

            node.IndentType = MyClass.IndentType.None;
            // Keeping the English pairs here makes the generated script the same whatever the
            // display language.
            node.NodeMessage = EnglishMessage;

            #region "Add to treeviewProgram"
            // Hands the finished node and the selected node to the shared tree helper.
            MyClass.AddToTreeview(node, selectTreeNode, true);
            #endregion

        }
        #endregion//Create Node

        #region "Generate script"
        /// <summary>
        /// Builds script text from a node's NodeMessage pairs, indented by IndentCount tabs. A node
        /// with a non-empty ID first gets its own "Label_&lt;ID&gt;:" line.
        /// </summary>
        static public string GetMessage(MyTreeNode node)
        {
            string mystring = string.Empty;
            int tagCount = 0;
            if (node.ID != string.Empty)
            {
                mystring += "\n" + MyClass.AddTab(node.IndentCount);
                mystring += "Label_" + node.ID + ":  \n";
                mystring += MyClass.AddTab(node.IndentCount);
            }

            // Each pair becomes one call, Name(unit,value). With ID empty, indent 0 and pairs
            // Seconds/3 and Minutes/2, the result is "Delay(Seconds,3); \nDelay(Minutes,2); ".
            for (tagCount = 0; tagCount < node.NodeMessage.Count; tagCount += 2)
            {

                mystring += node.Name + "(";
                mystring += node.NodeMessage[tagCount] + "," + node.NodeMessage[tagCount + 1] + "); ";
                // The newline and indentation go only between calls, never after the last one.
                if (tagCount + 2 < node.NodeMessage.Count)
                {
                    mystring += "\n";
                    mystring += MyClass.AddTab(node.IndentCount);
                }
            }

            return mystring;
        }
        #endregion//Generate script

        /// <summary>
        /// Closes the form even when CreateNode returns early because every value is zero.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.Delay, selectTreeNode);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Does nothing for other languages, which lets it stay subscribed alongside the English
        /// handler.
        /// </summary>
        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language == MyClass.Language.CHINESE)
            {
                btnOK.Text = "确认";
                btnCancel.Text = "取消";
                this.Text = "延时";

                btnChangeDevice.Text = "更换设备";

                delay_Control1.Text2 = "微秒";
                delay_Control2.Text2 = "毫秒";
                delay_Control3.Text2 = "秒";
                delay_Control4.Text2 = "分";
                delay_Control5.Text2 = "时";

            }
        }

        /// <summary>
        /// Mirrors the Chinese handler and reacts only to English.
        /// </summary>
        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                btnOK.Text = "OK";
                btnCancel.Text = "Cancel";
                this.Text = "Delay";

                btnChangeDevice.Text = "Change device";

                delay_Control1.Text2 = "microseconds";
                delay_Control2.Text2 = "Milliseconds";
                delay_Control3.Text2 = "Seconds";
                delay_Control4.Text2 = "Minutes";
                delay_Control5.Text2 = "Hours";


            }
        }

        /// <summary>
        /// Opens the change dialog modally for the selected node and the Delay device. It then
        /// disposes the dialog and closes this form whatever the dialog's outcome.
        /// </summary>
        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            //Close current Form and Invoke new Form
            frm_ChangeToOtherDevice changeForm = new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Delay);
            changeForm.ShowDialog();
            changeForm.Dispose();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The microsecond and millisecond controls range from 0 to 1000, seconds
        /// and minutes from 0 to 100, and hours from 0 to 24. btnOK is the AcceptButton and
        /// btnCancel the CancelButton, so Enter and Escape trigger them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnChangeDevice = new System.Windows.Forms.Button();
            this.delay_Control5 = new MyControls.Delay_Control();
            this.delay_Control4 = new MyControls.Delay_Control();
            this.delay_Control3 = new MyControls.Delay_Control();
            this.delay_Control2 = new MyControls.Delay_Control();
            this.delay_Control1 = new MyControls.Delay_Control();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(93, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(344, 49);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 70);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(489, 49);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 69);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeDevice
            // 
            this.btnChangeDevice.Location = new System.Drawing.Point(510, 132);
            this.btnChangeDevice.Name = "btnChangeDevice";
            this.btnChangeDevice.Size = new System.Drawing.Size(93, 35);
            this.btnChangeDevice.TabIndex = 2;
            this.btnChangeDevice.Text = "Change Device";
            this.btnChangeDevice.UseVisualStyleBackColor = true;
            this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
            // 
            // delay_Control5
            // 
            this.delay_Control5.GroupName = "hours";
            this.delay_Control5.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.delay_Control5.LargeChange = 1;
            this.delay_Control5.Location = new System.Drawing.Point(-1, 525);
            this.delay_Control5.Maximum = 24;
            this.delay_Control5.Minimum = 0;
            this.delay_Control5.Name = "delay_Control5";
            this.delay_Control5.Size = new System.Drawing.Size(604, 74);
            this.delay_Control5.SmallChange = 1;
            this.delay_Control5.TabIndex = 7;
            this.delay_Control5.Text1_Visible = true;
            this.delay_Control5.Text2 = "hours";
            this.delay_Control5.Text2_Visible = true;
            this.delay_Control5.Text3_Visible = true;
            this.delay_Control5.TickFrequency = 1;
            this.delay_Control5.Time = 0;
            // 
            // delay_Control4
            // 
            this.delay_Control4.GroupName = "Minutes";
            this.delay_Control4.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.delay_Control4.LargeChange = 1;
            this.delay_Control4.Location = new System.Drawing.Point(-1, 437);
            this.delay_Control4.Maximum = 100;
            this.delay_Control4.Minimum = 0;
            this.delay_Control4.Name = "delay_Control4";
            this.delay_Control4.Size = new System.Drawing.Size(604, 74);
            this.delay_Control4.SmallChange = 1;
            this.delay_Control4.TabIndex = 6;
            this.delay_Control4.Text1_Visible = true;
            this.delay_Control4.Text2 = "Minutes";
            this.delay_Control4.Text2_Visible = true;
            this.delay_Control4.Text3_Visible = true;
            this.delay_Control4.TickFrequency = 1;
            this.delay_Control4.Time = 0;
            // 
            // delay_Control3
            // 
            this.delay_Control3.GroupName = "sec";
            this.delay_Control3.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.delay_Control3.LargeChange = 1;
            this.delay_Control3.Location = new System.Drawing.Point(-1, 349);
            this.delay_Control3.Maximum = 100;
            this.delay_Control3.Minimum = 0;
            this.delay_Control3.Name = "delay_Control3";
            this.delay_Control3.Size = new System.Drawing.Size(604, 74);
            this.delay_Control3.SmallChange = 1;
            this.delay_Control3.TabIndex = 5;
            this.delay_Control3.Text1_Visible = true;
            this.delay_Control3.Text2 = "sec";
            this.delay_Control3.Text2_Visible = true;
            this.delay_Control3.Text3_Visible = true;
            this.delay_Control3.TickFrequency = 1;
            this.delay_Control3.Time = 0;
            // 
            // delay_Control2
            // 
            this.delay_Control2.GroupName = "m sec";
            this.delay_Control2.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.delay_Control2.LargeChange = 100;
            this.delay_Control2.Location = new System.Drawing.Point(-1, 261);
            this.delay_Control2.Maximum = 1000;
            this.delay_Control2.Minimum = 0;
            this.delay_Control2.Name = "delay_Control2";
            this.delay_Control2.Size = new System.Drawing.Size(604, 74);
            this.delay_Control2.SmallChange = 10;
            this.delay_Control2.TabIndex = 4;
            this.delay_Control2.Text1_Visible = true;
            this.delay_Control2.Text2 = "m sec";
            this.delay_Control2.Text2_Visible = true;
            this.delay_Control2.Text3_Visible = true;
            this.delay_Control2.TickFrequency = 100;
            this.delay_Control2.Time = 0;
            // 
            // delay_Control1
            // 
            this.delay_Control1.GroupName = "μ sec";
            this.delay_Control1.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.delay_Control1.LargeChange = 100;
            this.delay_Control1.Location = new System.Drawing.Point(-1, 173);
            this.delay_Control1.Maximum = 1000;
            this.delay_Control1.Minimum = 0;
            this.delay_Control1.Name = "delay_Control1";
            this.delay_Control1.Size = new System.Drawing.Size(604, 74);
            this.delay_Control1.SmallChange = 10;
            this.delay_Control1.TabIndex = 3;
            this.delay_Control1.Text1_Visible = true;
            this.delay_Control1.Text2 = "μ sec";
            this.delay_Control1.Text2_Visible = true;
            this.delay_Control1.Text3_Visible = true;
            this.delay_Control1.TickFrequency = 100;
            this.delay_Control1.Time = 0;
            // 
            // frm_Delay
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(627, 611);
            this.Controls.Add(this.delay_Control1);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.delay_Control5);
            this.Controls.Add(this.delay_Control4);
            this.Controls.Add(this.delay_Control3);
            this.Controls.Add(this.delay_Control2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(643, 650);
            this.Name = "frm_Delay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delay";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
