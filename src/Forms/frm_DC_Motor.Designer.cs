namespace NORVIZO.Forms
{
    partial class frm_DC_Motor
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

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnChangeDevice = new System.Windows.Forms.Button();
            this.DC_Motor_Control4 = new MyControls.Motor_Control();
            this.DC_Motor_Control3 = new MyControls.Motor_Control();
            this.DC_Motor_Control2 = new MyControls.Motor_Control();
            this.DC_Motor_Control1 = new MyControls.Motor_Control();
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
            this.btnChangeDevice.Text = "Change Device";
            this.btnChangeDevice.UseVisualStyleBackColor = true;
            this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
            // 
            // DC_Motor_Control4
            // 
            this.DC_Motor_Control4.GroupName = "GroupName";
            this.DC_Motor_Control4.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.DC_Motor_Control4.IsUse = false;
            this.DC_Motor_Control4.LargeChange = 1;
            this.DC_Motor_Control4.Location = new System.Drawing.Point(26, 469);
            this.DC_Motor_Control4.Maximum = 20;
            this.DC_Motor_Control4.Minimum = -20;
            this.DC_Motor_Control4.Name = "DC_Motor_Control4";
            this.DC_Motor_Control4.Size = new System.Drawing.Size(682, 67);
            this.DC_Motor_Control4.SmallChange = 1;
            this.DC_Motor_Control4.Speed = 0;
            this.DC_Motor_Control4.TabIndex = 6;
            this.DC_Motor_Control4.Text1 = "Backward";
            this.DC_Motor_Control4.Text1_Visible = true;
            this.DC_Motor_Control4.Text2 = "Forward";
            this.DC_Motor_Control4.Text2_Visible = true;
            this.DC_Motor_Control4.Text3_Visible = true;
            this.DC_Motor_Control4.Text4 = "-10";
            this.DC_Motor_Control4.Text4_Visible = true;
            this.DC_Motor_Control4.Text5 = "0";
            this.DC_Motor_Control4.Text5_Visible = true;
            this.DC_Motor_Control4.Text6 = "10";
            this.DC_Motor_Control4.Text6_Visible = true;
            this.DC_Motor_Control4.Text7_Visible = true;
            this.DC_Motor_Control4.TickFrequency = 1;
            // 
            // DC_Motor_Control3
            // 
            this.DC_Motor_Control3.GroupName = "GroupName";
            this.DC_Motor_Control3.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.DC_Motor_Control3.IsUse = false;
            this.DC_Motor_Control3.LargeChange = 1;
            this.DC_Motor_Control3.Location = new System.Drawing.Point(26, 383);
            this.DC_Motor_Control3.Maximum = 20;
            this.DC_Motor_Control3.Minimum = -20;
            this.DC_Motor_Control3.Name = "DC_Motor_Control3";
            this.DC_Motor_Control3.Size = new System.Drawing.Size(682, 67);
            this.DC_Motor_Control3.SmallChange = 1;
            this.DC_Motor_Control3.Speed = 0;
            this.DC_Motor_Control3.TabIndex = 5;
            this.DC_Motor_Control3.Text1 = "Backward";
            this.DC_Motor_Control3.Text1_Visible = true;
            this.DC_Motor_Control3.Text2 = "Forward";
            this.DC_Motor_Control3.Text2_Visible = true;
            this.DC_Motor_Control3.Text3_Visible = true;
            this.DC_Motor_Control3.Text4 = "-10";
            this.DC_Motor_Control3.Text4_Visible = true;
            this.DC_Motor_Control3.Text5 = "0";
            this.DC_Motor_Control3.Text5_Visible = true;
            this.DC_Motor_Control3.Text6 = "10";
            this.DC_Motor_Control3.Text6_Visible = true;
            this.DC_Motor_Control3.Text7_Visible = true;
            this.DC_Motor_Control3.TickFrequency = 1;
            // 
            // DC_Motor_Control2
            // 
            this.DC_Motor_Control2.GroupName = "GroupName";
            this.DC_Motor_Control2.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.DC_Motor_Control2.IsUse = false;
            this.DC_Motor_Control2.LargeChange = 1;
            this.DC_Motor_Control2.Location = new System.Drawing.Point(26, 295);
            this.DC_Motor_Control2.Maximum = 20;
            this.DC_Motor_Control2.Minimum = -20;
            this.DC_Motor_Control2.Name = "DC_Motor_Control2";
            this.DC_Motor_Control2.Size = new System.Drawing.Size(682, 69);
            this.DC_Motor_Control2.SmallChange = 1;
            this.DC_Motor_Control2.Speed = 0;
            this.DC_Motor_Control2.TabIndex = 4;
            this.DC_Motor_Control2.Text1 = "Backward";
            this.DC_Motor_Control2.Text1_Visible = true;
            this.DC_Motor_Control2.Text2 = "Forward";
            this.DC_Motor_Control2.Text2_Visible = true;
            this.DC_Motor_Control2.Text3_Visible = true;
            this.DC_Motor_Control2.Text4 = "-10";
            this.DC_Motor_Control2.Text4_Visible = true;
            this.DC_Motor_Control2.Text5 = "0";
            this.DC_Motor_Control2.Text5_Visible = true;
            this.DC_Motor_Control2.Text6 = "10";
            this.DC_Motor_Control2.Text6_Visible = true;
            this.DC_Motor_Control2.Text7_Visible = true;
            this.DC_Motor_Control2.TickFrequency = 1;
            // 
            // DC_Motor_Control1
            // 
            this.DC_Motor_Control1.GroupName = "GroupName";
            this.DC_Motor_Control1.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.DC_Motor_Control1.IsUse = false;
            this.DC_Motor_Control1.LargeChange = 1;
            this.DC_Motor_Control1.Location = new System.Drawing.Point(26, 207);
            this.DC_Motor_Control1.Maximum = 20;
            this.DC_Motor_Control1.Minimum = -20;
            this.DC_Motor_Control1.Name = "DC_Motor_Control1";
            this.DC_Motor_Control1.Size = new System.Drawing.Size(682, 69);
            this.DC_Motor_Control1.SmallChange = 1;
            this.DC_Motor_Control1.Speed = 0;
            this.DC_Motor_Control1.TabIndex = 3;
            this.DC_Motor_Control1.Text1 = "Backward";
            this.DC_Motor_Control1.Text1_Visible = true;
            this.DC_Motor_Control1.Text2 = "Forward";
            this.DC_Motor_Control1.Text2_Visible = true;
            this.DC_Motor_Control1.Text3_Visible = true;
            this.DC_Motor_Control1.Text4 = "-10";
            this.DC_Motor_Control1.Text4_Visible = true;
            this.DC_Motor_Control1.Text5 = "0";
            this.DC_Motor_Control1.Text5_Visible = true;
            this.DC_Motor_Control1.Text6 = "10";
            this.DC_Motor_Control1.Text6_Visible = true;
            this.DC_Motor_Control1.Text7_Visible = true;
            this.DC_Motor_Control1.TickFrequency = 1;
            // 
            // frm_DC_Motor
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(712, 564);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.DC_Motor_Control4);
            this.Controls.Add(this.DC_Motor_Control3);
            this.Controls.Add(this.DC_Motor_Control2);
            this.Controls.Add(this.DC_Motor_Control1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(728, 603);
            this.Name = "frm_DC_Motor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DC Motor";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        public MyControls.Motor_Control DC_Motor_Control1;
        public MyControls.Motor_Control DC_Motor_Control2;
        public MyControls.Motor_Control DC_Motor_Control3;
        public MyControls.Motor_Control DC_Motor_Control4;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnChangeDevice;
    }
}
