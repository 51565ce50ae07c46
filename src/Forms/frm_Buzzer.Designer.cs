namespace NORVIZO.Forms
{
    partial class frm_Buzzer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnChangeDevice = new System.Windows.Forms.Button();
            this.onOff_Device_Control1 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control2 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control3 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control4 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control5 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control6 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control7 = new MyControls.OnOff_Device_Control();
            this.onOff_Device_Control8 = new MyControls.OnOff_Device_Control();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(115, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(380, 28);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(115, 78);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(530, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(115, 78);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeDevice
            // 
            this.btnChangeDevice.Location = new System.Drawing.Point(552, 126);
            this.btnChangeDevice.Name = "btnChangeDevice";
            this.btnChangeDevice.Size = new System.Drawing.Size(93, 35);
            this.btnChangeDevice.TabIndex = 2;
            this.btnChangeDevice.Text = "Change device";
            this.btnChangeDevice.UseVisualStyleBackColor = true;
            this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
            // 
            // onOff_Device_Control1
            // 
            this.onOff_Device_Control1.CheckBoxName = "Use";
            this.onOff_Device_Control1.ComboBoxVisible = false;
            this.onOff_Device_Control1.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control1.FirstRadioButton_Text = "ON";
            this.onOff_Device_Control1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control1.GroupName = "OUT1";
            this.onOff_Device_Control1.IsUse = false;
            this.onOff_Device_Control1.Location = new System.Drawing.Point(13, 203);
            this.onOff_Device_Control1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control1.Name = "onOff_Device_Control1";
            this.onOff_Device_Control1.NumericUpDownVisible = false;
            this.onOff_Device_Control1.SecondRadioButton_Text = "OFF";
            this.onOff_Device_Control1.Size = new System.Drawing.Size(148, 92);
            this.onOff_Device_Control1.TabIndex = 3;
            // 
            // onOff_Device_Control2
            // 
            this.onOff_Device_Control2.CheckBoxName = "Use";
            this.onOff_Device_Control2.ComboBoxVisible = false;
            this.onOff_Device_Control2.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control2.FirstRadioButton_Text = "ON";
            this.onOff_Device_Control2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control2.GroupName = "OUT2";
            this.onOff_Device_Control2.IsUse = false;
            this.onOff_Device_Control2.Location = new System.Drawing.Point(180, 203);
            this.onOff_Device_Control2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control2.Name = "onOff_Device_Control2";
            this.onOff_Device_Control2.NumericUpDownVisible = false;
            this.onOff_Device_Control2.SecondRadioButton_Text = "OFF";
            this.onOff_Device_Control2.Size = new System.Drawing.Size(148, 92);
            this.onOff_Device_Control2.TabIndex = 4;
            // 
            // onOff_Device_Control3
            // 
            this.onOff_Device_Control3.CheckBoxName = "Use";
            this.onOff_Device_Control3.ComboBoxVisible = false;
            this.onOff_Device_Control3.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control3.FirstRadioButton_Text = "ON";
            this.onOff_Device_Control3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control3.GroupName = "OUT3";
            this.onOff_Device_Control3.IsUse = false;
            this.onOff_Device_Control3.Location = new System.Drawing.Point(347, 203);
            this.onOff_Device_Control3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control3.Name = "onOff_Device_Control3";
            this.onOff_Device_Control3.NumericUpDownVisible = false;
            this.onOff_Device_Control3.SecondRadioButton_Text = "OFF";
            this.onOff_Device_Control3.Size = new System.Drawing.Size(148, 92);
            this.onOff_Device_Control3.TabIndex = 5;
            // 
            // onOff_Device_Control4
            // 
            this.onOff_Device_Control4.CheckBoxName = "Use";
            this.onOff_Device_Control4.ComboBoxVisible = false;
            this.onOff_Device_Control4.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control4.FirstRadioButton_Text = "ON";
            this.onOff_Device_Control4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control4.GroupName = "OUT4";
            this.onOff_Device_Control4.IsUse = false;
            this.onOff_Device_Control4.Location = new System.Drawing.Point(514, 203);
            this.onOff_Device_Control4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control4.Name = "onOff_Device_Control4";
            this.onOff_Device_Control4.NumericUpDownVisible = false;
            this.onOff_Device_Control4.SecondRadioButton_Text = "OFF";
            this.onOff_Device_Control4.Size = new System.Drawing.Size(148, 92);
            this.onOff_Device_Control4.TabIndex = 6;
            // 
            // onOff_Device_Control5
            // 
            this.onOff_Device_Control5.CheckBoxName = "Use";
            this.onOff_Device_Control5.ComboBoxVisible = false;
            this.onOff_Device_Control5.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control5.FirstRadioButton_Text = "ON";
            this.onOff_Device_Control5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control5.GroupName = "OUT5";
            this.onOff_Device_Control5.IsUse = false;
            this.onOff_Device_Control5.Location = new System.Drawing.Point(13, 323);
            this.onOff_Device_Control5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control5.Name = "onOff_Device_Control5";
            this.onOff_Device_Control5.NumericUpDownVisible = false;
            this.onOff_Device_Control5.SecondRadioButton_Text = "OFF";
            this.onOff_Device_Control5.Size = new System.Drawing.Size(148, 92);
            this.onOff_Device_Control5.TabIndex = 7;
            // 
            // onOff_Device_Control6
            // 
            this.onOff_Device_Control6.CheckBoxName = "Use";
            this.onOff_Device_Control6.ComboBoxVisible = false;
            this.onOff_Device_Control6.Enabled = false;
            this.onOff_Device_Control6.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control6.FirstRadioButton_Text = "ON";
            this.onOff_Device_Control6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control6.GroupName = "OUT6";
            this.onOff_Device_Control6.IsUse = false;
            this.onOff_Device_Control6.Location = new System.Drawing.Point(180, 323);
            this.onOff_Device_Control6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control6.Name = "onOff_Device_Control6";
            this.onOff_Device_Control6.NumericUpDownVisible = false;
            this.onOff_Device_Control6.SecondRadioButton_Text = "OFF";
            this.onOff_Device_Control6.Size = new System.Drawing.Size(148, 92);
            this.onOff_Device_Control6.TabIndex = 8;
            // 
            // onOff_Device_Control7
            // 
            this.onOff_Device_Control7.CheckBoxName = "Use";
            this.onOff_Device_Control7.ComboBoxVisible = false;
            this.onOff_Device_Control7.Enabled = false;
            this.onOff_Device_Control7.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control7.FirstRadioButton_Text = "ON";
            this.onOff_Device_Control7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control7.GroupName = "OUT7";
            this.onOff_Device_Control7.IsUse = false;
            this.onOff_Device_Control7.Location = new System.Drawing.Point(347, 323);
            this.onOff_Device_Control7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control7.Name = "onOff_Device_Control7";
            this.onOff_Device_Control7.NumericUpDownVisible = false;
            this.onOff_Device_Control7.SecondRadioButton_Text = "OFF";
            this.onOff_Device_Control7.Size = new System.Drawing.Size(148, 92);
            this.onOff_Device_Control7.TabIndex = 9;
            // 
            // onOff_Device_Control8
            // 
            this.onOff_Device_Control8.CheckBoxName = "Use";
            this.onOff_Device_Control8.ComboBoxVisible = false;
            this.onOff_Device_Control8.Enabled = false;
            this.onOff_Device_Control8.FirstRadioButton_IsChecked = true;
            this.onOff_Device_Control8.FirstRadioButton_Text = "ON";
            this.onOff_Device_Control8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOff_Device_Control8.GroupName = "OUT8";
            this.onOff_Device_Control8.IsUse = false;
            this.onOff_Device_Control8.Location = new System.Drawing.Point(514, 323);
            this.onOff_Device_Control8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.onOff_Device_Control8.Name = "onOff_Device_Control8";
            this.onOff_Device_Control8.NumericUpDownVisible = false;
            this.onOff_Device_Control8.SecondRadioButton_Text = "OFF";
            this.onOff_Device_Control8.Size = new System.Drawing.Size(148, 92);
            this.onOff_Device_Control8.TabIndex = 10;
            // 
            // frm_Buzzer
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(678, 438);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.onOff_Device_Control8);
            this.Controls.Add(this.onOff_Device_Control7);
            this.Controls.Add(this.onOff_Device_Control6);
            this.Controls.Add(this.onOff_Device_Control5);
            this.Controls.Add(this.onOff_Device_Control4);
            this.Controls.Add(this.onOff_Device_Control3);
            this.Controls.Add(this.onOff_Device_Control2);
            this.Controls.Add(this.onOff_Device_Control1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pictureBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(694, 477);
            this.Name = "frm_Buzzer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Buzzer";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnChangeDevice;
        private MyControls.OnOff_Device_Control onOff_Device_Control1;
        private MyControls.OnOff_Device_Control onOff_Device_Control2;
        private MyControls.OnOff_Device_Control onOff_Device_Control3;
        private MyControls.OnOff_Device_Control onOff_Device_Control4;
        private MyControls.OnOff_Device_Control onOff_Device_Control5;
        private MyControls.OnOff_Device_Control onOff_Device_Control6;
        private MyControls.OnOff_Device_Control onOff_Device_Control7;
        private MyControls.OnOff_Device_Control onOff_Device_Control8;
    }
}
