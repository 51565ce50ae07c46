namespace NORVIZO.Forms
{
    partial class frm_Repeat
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
            this.grpRepeat = new System.Windows.Forms.GroupBox();
            this.rdoForever = new System.Windows.Forms.RadioButton();
            this.rdoTimes = new System.Windows.Forms.RadioButton();
            this.nudTimes = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimes)).BeginInit();
            this.grpRepeat.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(40, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(250, 30);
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
            this.btnCancel.Location = new System.Drawing.Point(380, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 70);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeDevice
            // 
            this.btnChangeDevice.Location = new System.Drawing.Point(401, 115);
            this.btnChangeDevice.Name = "btnChangeDevice";
            this.btnChangeDevice.Size = new System.Drawing.Size(93, 35);
            this.btnChangeDevice.TabIndex = 2;
            this.btnChangeDevice.Text = "Change device";
            this.btnChangeDevice.UseVisualStyleBackColor = true;
            this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
            // 
            // grpRepeat
            // 
            this.grpRepeat.Controls.Add(this.rdoForever);
            this.grpRepeat.Controls.Add(this.rdoTimes);
            this.grpRepeat.Controls.Add(this.nudTimes);
            this.grpRepeat.Location = new System.Drawing.Point(20, 190);
            this.grpRepeat.Name = "grpRepeat";
            this.grpRepeat.Size = new System.Drawing.Size(474, 100);
            this.grpRepeat.TabIndex = 3;
            this.grpRepeat.TabStop = false;
            this.grpRepeat.Text = "Repeat";
            // 
            // rdoForever
            // 
            this.rdoForever.AutoSize = true;
            this.rdoForever.Checked = true;
            this.rdoForever.Location = new System.Drawing.Point(20, 28);
            this.rdoForever.Name = "rdoForever";
            this.rdoForever.Size = new System.Drawing.Size(120, 17);
            this.rdoForever.TabIndex = 0;
            this.rdoForever.TabStop = true;
            this.rdoForever.Text = "Forever";
            this.rdoForever.UseVisualStyleBackColor = true;
            // 
            // rdoTimes
            // 
            this.rdoTimes.AutoSize = true;
            this.rdoTimes.Location = new System.Drawing.Point(20, 62);
            this.rdoTimes.Name = "rdoTimes";
            this.rdoTimes.Size = new System.Drawing.Size(120, 17);
            this.rdoTimes.TabIndex = 1;
            this.rdoTimes.Text = "Times";
            this.rdoTimes.UseVisualStyleBackColor = true;
            this.rdoTimes.CheckedChanged += new System.EventHandler(this.rdoTimes_CheckedChanged);
            // 
            // nudTimes
            // 
            this.nudTimes.Location = new System.Drawing.Point(160, 60);
            this.nudTimes.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudTimes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTimes.Name = "nudTimes";
            this.nudTimes.Size = new System.Drawing.Size(120, 20);
            this.nudTimes.TabIndex = 2;
            this.nudTimes.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // frm_Repeat
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(514, 310);
            this.Controls.Add(this.grpRepeat);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Repeat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Repeat";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimes)).EndInit();
            this.grpRepeat.ResumeLayout(false);
            this.grpRepeat.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnChangeDevice;
        public System.Windows.Forms.GroupBox grpRepeat;
        public System.Windows.Forms.RadioButton rdoForever;
        public System.Windows.Forms.RadioButton rdoTimes;
        public System.Windows.Forms.NumericUpDown nudTimes;
    }
}
