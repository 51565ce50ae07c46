namespace NORVIZO.Forms
{
    partial class frm_servo1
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
            this.Servo_Motor_Control1 = new MyControls.Motor_Control();
            this.Servo_Motor_Control2 = new MyControls.Motor_Control();
            this.Servo_Motor_Control3 = new MyControls.Motor_Control();
            this.Servo_Motor_Control4 = new MyControls.Motor_Control();
            this.Servo_Motor_Control5 = new MyControls.Motor_Control();
            this.Servo_Motor_Control6 = new MyControls.Motor_Control();
            this.Servo_Motor_Control7 = new MyControls.Motor_Control();
            this.Servo_Motor_Control8 = new MyControls.Motor_Control();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(118, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(170, 170);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(429, 35);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(113, 67);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(571, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 67);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeDevice
            // 
            this.btnChangeDevice.Location = new System.Drawing.Point(591, 117);
            this.btnChangeDevice.Name = "btnChangeDevice";
            this.btnChangeDevice.Size = new System.Drawing.Size(93, 35);
            this.btnChangeDevice.TabIndex = 2;
            this.btnChangeDevice.Text = "Change device";
            this.btnChangeDevice.UseVisualStyleBackColor = true;
            this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
            // 
            // Servo_Motor_Control1
            // 
            this.Servo_Motor_Control1.GroupName = "OUT1";
            this.Servo_Motor_Control1.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.Servo_Motor_Control1.IsUse = false;
            this.Servo_Motor_Control1.LargeChange = 10;
            this.Servo_Motor_Control1.Location = new System.Drawing.Point(15, 192);
            this.Servo_Motor_Control1.Maximum = 180;
            this.Servo_Motor_Control1.Minimum = 0;
            this.Servo_Motor_Control1.Name = "Servo_Motor_Control1";
            this.Servo_Motor_Control1.Size = new System.Drawing.Size(682, 67);
            this.Servo_Motor_Control1.SmallChange = 1;
            this.Servo_Motor_Control1.Speed = 90;
            this.Servo_Motor_Control1.TabIndex = 3;
            this.Servo_Motor_Control1.Text1 = "Angle";
            this.Servo_Motor_Control1.Text2_Visible = false;
            this.Servo_Motor_Control1.Text4 = "45";
            this.Servo_Motor_Control1.Text5 = "90";
            this.Servo_Motor_Control1.Text6 = "135";
            this.Servo_Motor_Control1.TickFrequency = 15;
            // 
            // Servo_Motor_Control2
            // 
            this.Servo_Motor_Control2.GroupName = "OUT2";
            this.Servo_Motor_Control2.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.Servo_Motor_Control2.IsUse = false;
            this.Servo_Motor_Control2.LargeChange = 10;
            this.Servo_Motor_Control2.Location = new System.Drawing.Point(15, 264);
            this.Servo_Motor_Control2.Maximum = 180;
            this.Servo_Motor_Control2.Minimum = 0;
            this.Servo_Motor_Control2.Name = "Servo_Motor_Control2";
            this.Servo_Motor_Control2.Size = new System.Drawing.Size(682, 67);
            this.Servo_Motor_Control2.SmallChange = 1;
            this.Servo_Motor_Control2.Speed = 90;
            this.Servo_Motor_Control2.TabIndex = 4;
            this.Servo_Motor_Control2.Text1 = "Angle";
            this.Servo_Motor_Control2.Text2_Visible = false;
            this.Servo_Motor_Control2.Text4 = "45";
            this.Servo_Motor_Control2.Text5 = "90";
            this.Servo_Motor_Control2.Text6 = "135";
            this.Servo_Motor_Control2.TickFrequency = 15;
            // 
            // Servo_Motor_Control3
            // 
            this.Servo_Motor_Control3.GroupName = "OUT3";
            this.Servo_Motor_Control3.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.Servo_Motor_Control3.IsUse = false;
            this.Servo_Motor_Control3.LargeChange = 10;
            this.Servo_Motor_Control3.Location = new System.Drawing.Point(15, 336);
            this.Servo_Motor_Control3.Maximum = 180;
            this.Servo_Motor_Control3.Minimum = 0;
            this.Servo_Motor_Control3.Name = "Servo_Motor_Control3";
            this.Servo_Motor_Control3.Size = new System.Drawing.Size(682, 67);
            this.Servo_Motor_Control3.SmallChange = 1;
            this.Servo_Motor_Control3.Speed = 90;
            this.Servo_Motor_Control3.TabIndex = 5;
            this.Servo_Motor_Control3.Text1 = "Angle";
            this.Servo_Motor_Control3.Text2_Visible = false;
            this.Servo_Motor_Control3.Text4 = "45";
            this.Servo_Motor_Control3.Text5 = "90";
            this.Servo_Motor_Control3.Text6 = "135";
            this.Servo_Motor_Control3.TickFrequency = 15;
            // 
            // Servo_Motor_Control4
            // 
            this.Servo_Motor_Control4.GroupName = "OUT4";
            this.Servo_Motor_Control4.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.Servo_Motor_Control4.IsUse = false;
            this.Servo_Motor_Control4.LargeChange = 10;
            this.Servo_Motor_Control4.Location = new System.Drawing.Point(15, 408);
            this.Servo_Motor_Control4.Maximum = 180;
            this.Servo_Motor_Control4.Minimum = 0;
            this.Servo_Motor_Control4.Name = "Servo_Motor_Control4";
            this.Servo_Motor_Control4.Size = new System.Drawing.Size(682, 67);
            this.Servo_Motor_Control4.SmallChange = 1;
            this.Servo_Motor_Control4.Speed = 90;
            this.Servo_Motor_Control4.TabIndex = 6;
            this.Servo_Motor_Control4.Text1 = "Angle";
            this.Servo_Motor_Control4.Text2_Visible = false;
            this.Servo_Motor_Control4.Text4 = "45";
            this.Servo_Motor_Control4.Text5 = "90";
            this.Servo_Motor_Control4.Text6 = "135";
            this.Servo_Motor_Control4.TickFrequency = 15;
            // 
            // Servo_Motor_Control5
            // 
            this.Servo_Motor_Control5.GroupName = "OUT5";
            this.Servo_Motor_Control5.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.Servo_Motor_Control5.IsUse = false;
            this.Servo_Motor_Control5.LargeChange = 10;
            this.Servo_Motor_Control5.Location = new System.Drawing.Point(15, 480);
            this.Servo_Motor_Control5.Maximum = 180;
            this.Servo_Motor_Control5.Minimum = 0;
            this.Servo_Motor_Control5.Name = "Servo_Motor_Control5";
            this.Servo_Motor_Control5.Size = new System.Drawing.Size(682, 67);
            this.Servo_Motor_Control5.SmallChange = 1;
            this.Servo_Motor_Control5.Speed = 90;
            this.Servo_Motor_Control5.TabIndex = 7;
            this.Servo_Motor_Control5.Text1 = "Angle";
            this.Servo_Motor_Control5.Text2_Visible = false;
            this.Servo_Motor_Control5.Text4 = "45";
            this.Servo_Motor_Control5.Text5 = "90";
            this.Servo_Motor_Control5.Text6 = "135";
            this.Servo_Motor_Control5.TickFrequency = 15;
            // 
            // Servo_Motor_Control6
            // 
            this.Servo_Motor_Control6.Enabled = false;
            this.Servo_Motor_Control6.GroupName = "OUT6";
            this.Servo_Motor_Control6.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.Servo_Motor_Control6.IsUse = false;
            this.Servo_Motor_Control6.LargeChange = 10;
            this.Servo_Motor_Control6.Location = new System.Drawing.Point(15, 552);
            this.Servo_Motor_Control6.Maximum = 180;
            this.Servo_Motor_Control6.Minimum = 0;
            this.Servo_Motor_Control6.Name = "Servo_Motor_Control6";
            this.Servo_Motor_Control6.Size = new System.Drawing.Size(682, 67);
            this.Servo_Motor_Control6.SmallChange = 1;
            this.Servo_Motor_Control6.Speed = 90;
            this.Servo_Motor_Control6.TabIndex = 8;
            this.Servo_Motor_Control6.Text1 = "Angle";
            this.Servo_Motor_Control6.Text2_Visible = false;
            this.Servo_Motor_Control6.Text4 = "45";
            this.Servo_Motor_Control6.Text5 = "90";
            this.Servo_Motor_Control6.Text6 = "135";
            this.Servo_Motor_Control6.TickFrequency = 15;
            // 
            // Servo_Motor_Control7
            // 
            this.Servo_Motor_Control7.Enabled = false;
            this.Servo_Motor_Control7.GroupName = "OUT7";
            this.Servo_Motor_Control7.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.Servo_Motor_Control7.IsUse = false;
            this.Servo_Motor_Control7.LargeChange = 10;
            this.Servo_Motor_Control7.Location = new System.Drawing.Point(15, 624);
            this.Servo_Motor_Control7.Maximum = 180;
            this.Servo_Motor_Control7.Minimum = 0;
            this.Servo_Motor_Control7.Name = "Servo_Motor_Control7";
            this.Servo_Motor_Control7.Size = new System.Drawing.Size(682, 67);
            this.Servo_Motor_Control7.SmallChange = 1;
            this.Servo_Motor_Control7.Speed = 90;
            this.Servo_Motor_Control7.TabIndex = 9;
            this.Servo_Motor_Control7.Text1 = "Angle";
            this.Servo_Motor_Control7.Text2_Visible = false;
            this.Servo_Motor_Control7.Text4 = "45";
            this.Servo_Motor_Control7.Text5 = "90";
            this.Servo_Motor_Control7.Text6 = "135";
            this.Servo_Motor_Control7.TickFrequency = 15;
            // 
            // Servo_Motor_Control8
            // 
            this.Servo_Motor_Control8.Enabled = false;
            this.Servo_Motor_Control8.GroupName = "OUT8";
            this.Servo_Motor_Control8.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.Servo_Motor_Control8.IsUse = false;
            this.Servo_Motor_Control8.LargeChange = 10;
            this.Servo_Motor_Control8.Location = new System.Drawing.Point(15, 696);
            this.Servo_Motor_Control8.Maximum = 180;
            this.Servo_Motor_Control8.Minimum = 0;
            this.Servo_Motor_Control8.Name = "Servo_Motor_Control8";
            this.Servo_Motor_Control8.Size = new System.Drawing.Size(682, 67);
            this.Servo_Motor_Control8.SmallChange = 1;
            this.Servo_Motor_Control8.Speed = 90;
            this.Servo_Motor_Control8.TabIndex = 10;
            this.Servo_Motor_Control8.Text1 = "Angle";
            this.Servo_Motor_Control8.Text2_Visible = false;
            this.Servo_Motor_Control8.Text4 = "45";
            this.Servo_Motor_Control8.Text5 = "90";
            this.Servo_Motor_Control8.Text6 = "135";
            this.Servo_Motor_Control8.TickFrequency = 15;
            // 
            // frm_servo1
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(712, 774);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.Servo_Motor_Control8);
            this.Controls.Add(this.Servo_Motor_Control7);
            this.Controls.Add(this.Servo_Motor_Control6);
            this.Controls.Add(this.Servo_Motor_Control5);
            this.Controls.Add(this.Servo_Motor_Control4);
            this.Controls.Add(this.Servo_Motor_Control3);
            this.Controls.Add(this.Servo_Motor_Control2);
            this.Controls.Add(this.Servo_Motor_Control1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(728, 813);
            this.Name = "frm_servo1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Servo Motor";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public MyControls.Motor_Control Servo_Motor_Control1;
        public MyControls.Motor_Control Servo_Motor_Control2;
        public MyControls.Motor_Control Servo_Motor_Control3;
        public MyControls.Motor_Control Servo_Motor_Control4;
        public MyControls.Motor_Control Servo_Motor_Control5;
        public MyControls.Motor_Control Servo_Motor_Control6;
        public MyControls.Motor_Control Servo_Motor_Control7;
        public MyControls.Motor_Control Servo_Motor_Control8;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnChangeDevice;
    }
}
