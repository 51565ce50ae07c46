namespace NORVIZO.Forms
{
    partial class frm_Touch
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboLogicalRelationship = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnChangeDevice = new System.Windows.Forms.Button();
            this.onOff_Device_Control8 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control7 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control6 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control5 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control4 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control3 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control2 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control1 = new MyControls.OnOff_Device_Control();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(95, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 160);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(376, 27);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 67);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(503, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 67);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(403, 182);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "Relationship";
            // 
            // cboLogicalRelationship
            // 
            this.cboLogicalRelationship.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogicalRelationship.FormattingEnabled = true;
            this.cboLogicalRelationship.Items.AddRange(new object[] {
            "AND &&",
            "OR ||"});
            this.cboLogicalRelationship.Location = new System.Drawing.Point(486, 177);
            this.cboLogicalRelationship.Name = "cboLogicalRelationship";
            this.cboLogicalRelationship.Size = new System.Drawing.Size(121, 20);
            this.cboLogicalRelationship.TabIndex = 3;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnChangeDevice
            // 
            this.btnChangeDevice.Location = new System.Drawing.Point(514, 112);
            this.btnChangeDevice.Name = "btnChangeDevice";
            this.btnChangeDevice.Size = new System.Drawing.Size(93, 35);
            this.btnChangeDevice.TabIndex = 2;
            this.btnChangeDevice.Text = "Change Device";
            this.btnChangeDevice.UseVisualStyleBackColor = true;
            this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
            // 
            // onOff_Device_Control8
            // 
            this.onOff_Device_Control8.CheckBoxName = "CheckBoxName";
            this.onOff_Device_Control8.ComboBoxFirstItemText = "Item1";
            this.onOff_Device_Control8.ComboBoxSelectIndex = 0;
            this.onOff_Device_Control8.ComboBoxSencodItemText = "Item2";
            this.onOff_Device_Control8.ComboBoxVisible = false;
            this.onOff_Device_Control8.Enabled = false;
            this.onOff_Device_Control8.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control8.FirstRadioButton_Text = "Text";
            this.onOff_Device_Control8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control8.GroupName = "GroupName";
            this.onOff_Device_Control8.IsUse = false;
            this.onOff_Device_Control8.Location = new System.Drawing.Point(478, 329);
            this.onOff_Device_Control8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control8.Name = "onOff_Device_Control8";
            this.onOff_Device_Control8.NumericUpDownFirstDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control8.NumericUpDownSecondDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control8.numericUpDownValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control8.NumericUpDownVisible = false;
            this.onOff_Device_Control8.SecondRadioButton_IsChecked = false;
            this.onOff_Device_Control8.SecondRadioButton_Text = "Text";
            this.onOff_Device_Control8.Size = new System.Drawing.Size(139, 92);
            this.onOff_Device_Control8.TabIndex = 11;
            // 
            // onOff_Device_Control7
            // 
            this.onOff_Device_Control7.CheckBoxName = "CheckBoxName";
            this.onOff_Device_Control7.ComboBoxFirstItemText = "Item1";
            this.onOff_Device_Control7.ComboBoxSelectIndex = 0;
            this.onOff_Device_Control7.ComboBoxSencodItemText = "Item2";
            this.onOff_Device_Control7.ComboBoxVisible = false;
            this.onOff_Device_Control7.Enabled = false;
            this.onOff_Device_Control7.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control7.FirstRadioButton_Text = "Text";
            this.onOff_Device_Control7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control7.GroupName = "GroupName";
            this.onOff_Device_Control7.IsUse = false;
            this.onOff_Device_Control7.Location = new System.Drawing.Point(323, 329);
            this.onOff_Device_Control7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control7.Name = "onOff_Device_Control7";
            this.onOff_Device_Control7.NumericUpDownFirstDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control7.NumericUpDownSecondDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control7.numericUpDownValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control7.NumericUpDownVisible = false;
            this.onOff_Device_Control7.SecondRadioButton_IsChecked = false;
            this.onOff_Device_Control7.SecondRadioButton_Text = "Text";
            this.onOff_Device_Control7.Size = new System.Drawing.Size(139, 92);
            this.onOff_Device_Control7.TabIndex = 10;
            // 
            // onOff_Device_Control6
            // 
            this.onOff_Device_Control6.CheckBoxName = "CheckBoxName";
            this.onOff_Device_Control6.ComboBoxFirstItemText = "Item1";
            this.onOff_Device_Control6.ComboBoxSelectIndex = 0;
            this.onOff_Device_Control6.ComboBoxSencodItemText = "Item2";
            this.onOff_Device_Control6.ComboBoxVisible = false;
            this.onOff_Device_Control6.Enabled = false;
            this.onOff_Device_Control6.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control6.FirstRadioButton_Text = "Text";
            this.onOff_Device_Control6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control6.GroupName = "GroupName";
            this.onOff_Device_Control6.IsUse = false;
            this.onOff_Device_Control6.Location = new System.Drawing.Point(168, 329);
            this.onOff_Device_Control6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control6.Name = "onOff_Device_Control6";
            this.onOff_Device_Control6.NumericUpDownFirstDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control6.NumericUpDownSecondDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control6.numericUpDownValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control6.NumericUpDownVisible = false;
            this.onOff_Device_Control6.SecondRadioButton_IsChecked = false;
            this.onOff_Device_Control6.SecondRadioButton_Text = "Text";
            this.onOff_Device_Control6.Size = new System.Drawing.Size(139, 92);
            this.onOff_Device_Control6.TabIndex = 9;
            // 
            // onOff_Device_Control5
            // 
            this.onOff_Device_Control5.CheckBoxName = "CheckBoxName";
            this.onOff_Device_Control5.ComboBoxFirstItemText = "Item1";
            this.onOff_Device_Control5.ComboBoxSelectIndex = 0;
            this.onOff_Device_Control5.ComboBoxSencodItemText = "Item2";
            this.onOff_Device_Control5.ComboBoxVisible = false;
            this.onOff_Device_Control5.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control5.FirstRadioButton_Text = "Text";
            this.onOff_Device_Control5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control5.GroupName = "GroupName";
            this.onOff_Device_Control5.IsUse = false;
            this.onOff_Device_Control5.Location = new System.Drawing.Point(13, 329);
            this.onOff_Device_Control5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control5.Name = "onOff_Device_Control5";
            this.onOff_Device_Control5.NumericUpDownFirstDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control5.NumericUpDownSecondDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control5.numericUpDownValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control5.NumericUpDownVisible = false;
            this.onOff_Device_Control5.SecondRadioButton_IsChecked = false;
            this.onOff_Device_Control5.SecondRadioButton_Text = "Text";
            this.onOff_Device_Control5.Size = new System.Drawing.Size(139, 92);
            this.onOff_Device_Control5.TabIndex = 8;
            // 
            // onOff_Device_Control4
            // 
            this.onOff_Device_Control4.CheckBoxName = "CheckBoxName";
            this.onOff_Device_Control4.ComboBoxFirstItemText = "Item1";
            this.onOff_Device_Control4.ComboBoxSelectIndex = 0;
            this.onOff_Device_Control4.ComboBoxSencodItemText = "Item2";
            this.onOff_Device_Control4.ComboBoxVisible = false;
            this.onOff_Device_Control4.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control4.FirstRadioButton_Text = "Text";
            this.onOff_Device_Control4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control4.GroupName = "GroupName";
            this.onOff_Device_Control4.IsUse = false;
            this.onOff_Device_Control4.Location = new System.Drawing.Point(478, 217);
            this.onOff_Device_Control4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control4.Name = "onOff_Device_Control4";
            this.onOff_Device_Control4.NumericUpDownFirstDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control4.NumericUpDownSecondDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control4.numericUpDownValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control4.NumericUpDownVisible = false;
            this.onOff_Device_Control4.SecondRadioButton_IsChecked = false;
            this.onOff_Device_Control4.SecondRadioButton_Text = "Text";
            this.onOff_Device_Control4.Size = new System.Drawing.Size(139, 92);
            this.onOff_Device_Control4.TabIndex = 7;
            // 
            // onOff_Device_Control3
            // 
            this.onOff_Device_Control3.CheckBoxName = "CheckBoxName";
            this.onOff_Device_Control3.ComboBoxFirstItemText = "Item1";
            this.onOff_Device_Control3.ComboBoxSelectIndex = 0;
            this.onOff_Device_Control3.ComboBoxSencodItemText = "Item2";
            this.onOff_Device_Control3.ComboBoxVisible = false;
            this.onOff_Device_Control3.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control3.FirstRadioButton_Text = "Text";
            this.onOff_Device_Control3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control3.GroupName = "GroupName";
            this.onOff_Device_Control3.IsUse = false;
            this.onOff_Device_Control3.Location = new System.Drawing.Point(323, 217);
            this.onOff_Device_Control3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control3.Name = "onOff_Device_Control3";
            this.onOff_Device_Control3.NumericUpDownFirstDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control3.NumericUpDownSecondDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control3.numericUpDownValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control3.NumericUpDownVisible = false;
            this.onOff_Device_Control3.SecondRadioButton_IsChecked = false;
            this.onOff_Device_Control3.SecondRadioButton_Text = "Text";
            this.onOff_Device_Control3.Size = new System.Drawing.Size(139, 92);
            this.onOff_Device_Control3.TabIndex = 6;
            // 
            // onOff_Device_Control2
            // 
            this.onOff_Device_Control2.CheckBoxName = "CheckBoxName";
            this.onOff_Device_Control2.ComboBoxFirstItemText = "Item1";
            this.onOff_Device_Control2.ComboBoxSelectIndex = 0;
            this.onOff_Device_Control2.ComboBoxSencodItemText = "Item2";
            this.onOff_Device_Control2.ComboBoxVisible = false;
            this.onOff_Device_Control2.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control2.FirstRadioButton_Text = "Text";
            this.onOff_Device_Control2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control2.GroupName = "GroupName";
            this.onOff_Device_Control2.IsUse = false;
            this.onOff_Device_Control2.Location = new System.Drawing.Point(168, 217);
            this.onOff_Device_Control2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control2.Name = "onOff_Device_Control2";
            this.onOff_Device_Control2.NumericUpDownFirstDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control2.NumericUpDownSecondDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control2.numericUpDownValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control2.NumericUpDownVisible = false;
            this.onOff_Device_Control2.SecondRadioButton_IsChecked = false;
            this.onOff_Device_Control2.SecondRadioButton_Text = "Text";
            this.onOff_Device_Control2.Size = new System.Drawing.Size(139, 92);
            this.onOff_Device_Control2.TabIndex = 5;
            // 
            // onOff_Device_Control1
            // 
            this.onOff_Device_Control1.CheckBoxName = "CheckBoxName";
            this.onOff_Device_Control1.ComboBoxFirstItemText = "Item1";
            this.onOff_Device_Control1.ComboBoxSelectIndex = 0;
            this.onOff_Device_Control1.ComboBoxSencodItemText = "Item2";
            this.onOff_Device_Control1.ComboBoxVisible = false;
            this.onOff_Device_Control1.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control1.FirstRadioButton_Text = "Text";
            this.onOff_Device_Control1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control1.GroupName = "GroupName";
            this.onOff_Device_Control1.IsUse = false;
            this.onOff_Device_Control1.Location = new System.Drawing.Point(13, 217);
            this.onOff_Device_Control1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control1.MaximumSize = new System.Drawing.Size(139, 92);
            this.onOff_Device_Control1.Name = "onOff_Device_Control1";
            this.onOff_Device_Control1.NumericUpDownFirstDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control1.NumericUpDownSecondDefaultValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control1.numericUpDownValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.onOff_Device_Control1.NumericUpDownVisible = false;
            this.onOff_Device_Control1.SecondRadioButton_IsChecked = false;
            this.onOff_Device_Control1.SecondRadioButton_Text = "Text";
            this.onOff_Device_Control1.Size = new System.Drawing.Size(139, 92);
            this.onOff_Device_Control1.TabIndex = 4;
            // 
            // frm_Touch
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(628, 435);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.onOff_Device_Control8);
            this.Controls.Add(this.onOff_Device_Control7);
            this.Controls.Add(this.onOff_Device_Control6);
            this.Controls.Add(this.onOff_Device_Control5);
            this.Controls.Add(this.onOff_Device_Control4);
            this.Controls.Add(this.onOff_Device_Control3);
            this.Controls.Add(this.onOff_Device_Control2);
            this.Controls.Add(this.onOff_Device_Control1);
            this.Controls.Add(this.cboLogicalRelationship);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(838, 621);
            this.Name = "frm_Touch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Touch";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cboLogicalRelationship;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private MyControls.OnOff_Device_Control onOff_Device_Control4;
        private MyControls.OnOff_Device_Control onOff_Device_Control3;
        private MyControls.OnOff_Device_Control onOff_Device_Control2;
        private MyControls.OnOff_Device_Control onOff_Device_Control1;
        private MyControls.OnOff_Device_Control onOff_Device_Control8;
        private MyControls.OnOff_Device_Control onOff_Device_Control7;
        private MyControls.OnOff_Device_Control onOff_Device_Control6;
        private MyControls.OnOff_Device_Control onOff_Device_Control5;
        public System.Windows.Forms.Button btnChangeDevice;
    }
}
