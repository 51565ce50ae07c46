namespace NORVIZO.Forms
{
    partial class frm_RGB_LED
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
            this.grpOut1 = new System.Windows.Forms.GroupBox();
            this.chkOut1 = new System.Windows.Forms.CheckBox();
            this.cboOut1 = new System.Windows.Forms.ComboBox();
            this.grpOut2 = new System.Windows.Forms.GroupBox();
            this.chkOut2 = new System.Windows.Forms.CheckBox();
            this.cboOut2 = new System.Windows.Forms.ComboBox();
            this.grpOut3 = new System.Windows.Forms.GroupBox();
            this.chkOut3 = new System.Windows.Forms.CheckBox();
            this.cboOut3 = new System.Windows.Forms.ComboBox();
            this.grpOut4 = new System.Windows.Forms.GroupBox();
            this.chkOut4 = new System.Windows.Forms.CheckBox();
            this.cboOut4 = new System.Windows.Forms.ComboBox();
            this.grpOut5 = new System.Windows.Forms.GroupBox();
            this.chkOut5 = new System.Windows.Forms.CheckBox();
            this.cboOut5 = new System.Windows.Forms.ComboBox();
            this.grpOut6 = new System.Windows.Forms.GroupBox();
            this.chkOut6 = new System.Windows.Forms.CheckBox();
            this.cboOut6 = new System.Windows.Forms.ComboBox();
            this.grpOut7 = new System.Windows.Forms.GroupBox();
            this.chkOut7 = new System.Windows.Forms.CheckBox();
            this.cboOut7 = new System.Windows.Forms.ComboBox();
            this.grpOut8 = new System.Windows.Forms.GroupBox();
            this.chkOut8 = new System.Windows.Forms.CheckBox();
            this.cboOut8 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpOut1.SuspendLayout();
            this.grpOut2.SuspendLayout();
            this.grpOut3.SuspendLayout();
            this.grpOut4.SuspendLayout();
            this.grpOut5.SuspendLayout();
            this.grpOut6.SuspendLayout();
            this.grpOut7.SuspendLayout();
            this.grpOut8.SuspendLayout();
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
            // grpOut1
            // 
            this.grpOut1.Controls.Add(this.chkOut1);
            this.grpOut1.Controls.Add(this.cboOut1);
            this.grpOut1.Location = new System.Drawing.Point(13, 203);
            this.grpOut1.Name = "grpOut1";
            this.grpOut1.Size = new System.Drawing.Size(148, 92);
            this.grpOut1.TabIndex = 3;
            this.grpOut1.Text = "OUT1";
            // 
            // chkOut1
            // 
            this.chkOut1.AutoSize = true;
            this.chkOut1.Location = new System.Drawing.Point(8, 22);
            this.chkOut1.Name = "chkOut1";
            this.chkOut1.TabIndex = 0;
            this.chkOut1.Text = "Use";
            this.chkOut1.CheckedChanged += new System.EventHandler(this.chkOut_CheckedChanged);
            // 
            // cboOut1
            // 
            this.cboOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOut1.Enabled = false;
            this.cboOut1.Items.AddRange(new object[] { "Red", "Green", "Blue", "White", "OFF" });
            this.cboOut1.Location = new System.Drawing.Point(8, 54);
            this.cboOut1.Name = "cboOut1";
            this.cboOut1.Size = new System.Drawing.Size(132, 20);
            this.cboOut1.TabIndex = 1;
            // 
            // grpOut2
            // 
            this.grpOut2.Controls.Add(this.chkOut2);
            this.grpOut2.Controls.Add(this.cboOut2);
            this.grpOut2.Location = new System.Drawing.Point(180, 203);
            this.grpOut2.Name = "grpOut2";
            this.grpOut2.Size = new System.Drawing.Size(148, 92);
            this.grpOut2.TabIndex = 4;
            this.grpOut2.Text = "OUT2";
            // 
            // chkOut2
            // 
            this.chkOut2.AutoSize = true;
            this.chkOut2.Location = new System.Drawing.Point(8, 22);
            this.chkOut2.Name = "chkOut2";
            this.chkOut2.TabIndex = 0;
            this.chkOut2.Text = "Use";
            this.chkOut2.CheckedChanged += new System.EventHandler(this.chkOut_CheckedChanged);
            // 
            // cboOut2
            // 
            this.cboOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOut2.Enabled = false;
            this.cboOut2.Items.AddRange(new object[] { "Red", "Green", "Blue", "White", "OFF" });
            this.cboOut2.Location = new System.Drawing.Point(8, 54);
            this.cboOut2.Name = "cboOut2";
            this.cboOut2.Size = new System.Drawing.Size(132, 20);
            this.cboOut2.TabIndex = 1;
            // 
            // grpOut3
            // 
            this.grpOut3.Controls.Add(this.chkOut3);
            this.grpOut3.Controls.Add(this.cboOut3);
            this.grpOut3.Location = new System.Drawing.Point(347, 203);
            this.grpOut3.Name = "grpOut3";
            this.grpOut3.Size = new System.Drawing.Size(148, 92);
            this.grpOut3.TabIndex = 5;
            this.grpOut3.Text = "OUT3";
            // 
            // chkOut3
            // 
            this.chkOut3.AutoSize = true;
            this.chkOut3.Location = new System.Drawing.Point(8, 22);
            this.chkOut3.Name = "chkOut3";
            this.chkOut3.TabIndex = 0;
            this.chkOut3.Text = "Use";
            this.chkOut3.CheckedChanged += new System.EventHandler(this.chkOut_CheckedChanged);
            // 
            // cboOut3
            // 
            this.cboOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOut3.Enabled = false;
            this.cboOut3.Items.AddRange(new object[] { "Red", "Green", "Blue", "White", "OFF" });
            this.cboOut3.Location = new System.Drawing.Point(8, 54);
            this.cboOut3.Name = "cboOut3";
            this.cboOut3.Size = new System.Drawing.Size(132, 20);
            this.cboOut3.TabIndex = 1;
            // 
            // grpOut4
            // 
            this.grpOut4.Controls.Add(this.chkOut4);
            this.grpOut4.Controls.Add(this.cboOut4);
            this.grpOut4.Location = new System.Drawing.Point(514, 203);
            this.grpOut4.Name = "grpOut4";
            this.grpOut4.Size = new System.Drawing.Size(148, 92);
            this.grpOut4.TabIndex = 6;
            this.grpOut4.Text = "OUT4";
            // 
            // chkOut4
            // 
            this.chkOut4.AutoSize = true;
            this.chkOut4.Location = new System.Drawing.Point(8, 22);
            this.chkOut4.Name = "chkOut4";
            this.chkOut4.TabIndex = 0;
            this.chkOut4.Text = "Use";
            this.chkOut4.CheckedChanged += new System.EventHandler(this.chkOut_CheckedChanged);
            // 
            // cboOut4
            // 
            this.cboOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOut4.Enabled = false;
            this.cboOut4.Items.AddRange(new object[] { "Red", "Green", "Blue", "White", "OFF" });
            this.cboOut4.Location = new System.Drawing.Point(8, 54);
            this.cboOut4.Name = "cboOut4";
            this.cboOut4.Size = new System.Drawing.Size(132, 20);
            this.cboOut4.TabIndex = 1;
            // 
            // grpOut5
            // 
            this.grpOut5.Controls.Add(this.chkOut5);
            this.grpOut5.Controls.Add(this.cboOut5);
            this.grpOut5.Location = new System.Drawing.Point(13, 323);
            this.grpOut5.Name = "grpOut5";
            this.grpOut5.Size = new System.Drawing.Size(148, 92);
            this.grpOut5.TabIndex = 7;
            this.grpOut5.Text = "OUT5";
            // 
            // chkOut5
            // 
            this.chkOut5.AutoSize = true;
            this.chkOut5.Location = new System.Drawing.Point(8, 22);
            this.chkOut5.Name = "chkOut5";
            this.chkOut5.TabIndex = 0;
            this.chkOut5.Text = "Use";
            this.chkOut5.CheckedChanged += new System.EventHandler(this.chkOut_CheckedChanged);
            // 
            // cboOut5
            // 
            this.cboOut5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOut5.Enabled = false;
            this.cboOut5.Items.AddRange(new object[] { "Red", "Green", "Blue", "White", "OFF" });
            this.cboOut5.Location = new System.Drawing.Point(8, 54);
            this.cboOut5.Name = "cboOut5";
            this.cboOut5.Size = new System.Drawing.Size(132, 20);
            this.cboOut5.TabIndex = 1;
            // 
            // grpOut6
            // 
            this.grpOut6.Controls.Add(this.chkOut6);
            this.grpOut6.Controls.Add(this.cboOut6);
            this.grpOut6.Enabled = false;
            this.grpOut6.Location = new System.Drawing.Point(180, 323);
            this.grpOut6.Name = "grpOut6";
            this.grpOut6.Size = new System.Drawing.Size(148, 92);
            this.grpOut6.TabIndex = 8;
            this.grpOut6.Text = "OUT6";
            // 
            // chkOut6
            // 
            this.chkOut6.AutoSize = true;
            this.chkOut6.Location = new System.Drawing.Point(8, 22);
            this.chkOut6.Name = "chkOut6";
            this.chkOut6.TabIndex = 0;
            this.chkOut6.Text = "Use";
            this.chkOut6.CheckedChanged += new System.EventHandler(this.chkOut_CheckedChanged);
            // 
            // cboOut6
            // 
            this.cboOut6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOut6.Enabled = false;
            this.cboOut6.Items.AddRange(new object[] { "Red", "Green", "Blue", "White", "OFF" });
            this.cboOut6.Location = new System.Drawing.Point(8, 54);
            this.cboOut6.Name = "cboOut6";
            this.cboOut6.Size = new System.Drawing.Size(132, 20);
            this.cboOut6.TabIndex = 1;
            // 
            // grpOut7
            // 
            this.grpOut7.Controls.Add(this.chkOut7);
            this.grpOut7.Controls.Add(this.cboOut7);
            this.grpOut7.Enabled = false;
            this.grpOut7.Location = new System.Drawing.Point(347, 323);
            this.grpOut7.Name = "grpOut7";
            this.grpOut7.Size = new System.Drawing.Size(148, 92);
            this.grpOut7.TabIndex = 9;
            this.grpOut7.Text = "OUT7";
            // 
            // chkOut7
            // 
            this.chkOut7.AutoSize = true;
            this.chkOut7.Location = new System.Drawing.Point(8, 22);
            this.chkOut7.Name = "chkOut7";
            this.chkOut7.TabIndex = 0;
            this.chkOut7.Text = "Use";
            this.chkOut7.CheckedChanged += new System.EventHandler(this.chkOut_CheckedChanged);
            // 
            // cboOut7
            // 
            this.cboOut7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOut7.Enabled = false;
            this.cboOut7.Items.AddRange(new object[] { "Red", "Green", "Blue", "White", "OFF" });
            this.cboOut7.Location = new System.Drawing.Point(8, 54);
            this.cboOut7.Name = "cboOut7";
            this.cboOut7.Size = new System.Drawing.Size(132, 20);
            this.cboOut7.TabIndex = 1;
            // 
            // grpOut8
            // 
            this.grpOut8.Controls.Add(this.chkOut8);
            this.grpOut8.Controls.Add(this.cboOut8);
            this.grpOut8.Enabled = false;
            this.grpOut8.Location = new System.Drawing.Point(514, 323);
            this.grpOut8.Name = "grpOut8";
            this.grpOut8.Size = new System.Drawing.Size(148, 92);
            this.grpOut8.TabIndex = 10;
            this.grpOut8.Text = "OUT8";
            // 
            // chkOut8
            // 
            this.chkOut8.AutoSize = true;
            this.chkOut8.Location = new System.Drawing.Point(8, 22);
            this.chkOut8.Name = "chkOut8";
            this.chkOut8.TabIndex = 0;
            this.chkOut8.Text = "Use";
            this.chkOut8.CheckedChanged += new System.EventHandler(this.chkOut_CheckedChanged);
            // 
            // cboOut8
            // 
            this.cboOut8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOut8.Enabled = false;
            this.cboOut8.Items.AddRange(new object[] { "Red", "Green", "Blue", "White", "OFF" });
            this.cboOut8.Location = new System.Drawing.Point(8, 54);
            this.cboOut8.Name = "cboOut8";
            this.cboOut8.Size = new System.Drawing.Size(132, 20);
            this.cboOut8.TabIndex = 1;
            // 
            // frm_RGB_LED
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(678, 438);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.grpOut8);
            this.Controls.Add(this.grpOut7);
            this.Controls.Add(this.grpOut6);
            this.Controls.Add(this.grpOut5);
            this.Controls.Add(this.grpOut4);
            this.Controls.Add(this.grpOut3);
            this.Controls.Add(this.grpOut2);
            this.Controls.Add(this.grpOut1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pictureBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(694, 477);
            this.Name = "frm_RGB_LED";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RGB LED";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpOut1.ResumeLayout(false);
            this.grpOut2.ResumeLayout(false);
            this.grpOut3.ResumeLayout(false);
            this.grpOut4.ResumeLayout(false);
            this.grpOut5.ResumeLayout(false);
            this.grpOut6.ResumeLayout(false);
            this.grpOut7.ResumeLayout(false);
            this.grpOut8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnChangeDevice;
        private System.Windows.Forms.GroupBox grpOut1;
        private System.Windows.Forms.CheckBox chkOut1;
        private System.Windows.Forms.ComboBox cboOut1;
        private System.Windows.Forms.GroupBox grpOut2;
        private System.Windows.Forms.CheckBox chkOut2;
        private System.Windows.Forms.ComboBox cboOut2;
        private System.Windows.Forms.GroupBox grpOut3;
        private System.Windows.Forms.CheckBox chkOut3;
        private System.Windows.Forms.ComboBox cboOut3;
        private System.Windows.Forms.GroupBox grpOut4;
        private System.Windows.Forms.CheckBox chkOut4;
        private System.Windows.Forms.ComboBox cboOut4;
        private System.Windows.Forms.GroupBox grpOut5;
        private System.Windows.Forms.CheckBox chkOut5;
        private System.Windows.Forms.ComboBox cboOut5;
        private System.Windows.Forms.GroupBox grpOut6;
        private System.Windows.Forms.CheckBox chkOut6;
        private System.Windows.Forms.ComboBox cboOut6;
        private System.Windows.Forms.GroupBox grpOut7;
        private System.Windows.Forms.CheckBox chkOut7;
        private System.Windows.Forms.ComboBox cboOut7;
        private System.Windows.Forms.GroupBox grpOut8;
        private System.Windows.Forms.CheckBox chkOut8;
        private System.Windows.Forms.ComboBox cboOut8;
    }
}
