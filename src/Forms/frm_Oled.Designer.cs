namespace NORVIZO.Forms
{
    partial class frm_Oled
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
            this.lblLine1 = new System.Windows.Forms.Label();
            this.txtLine1 = new System.Windows.Forms.TextBox();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.txtLine2 = new System.Windows.Forms.TextBox();
            this.lblLine3 = new System.Windows.Forms.Label();
            this.txtLine3 = new System.Windows.Forms.TextBox();
            this.lblLine4 = new System.Windows.Forms.Label();
            this.txtLine4 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(60, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(250, 24);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(109, 66);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(375, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(109, 66);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeDevice
            // 
            this.btnChangeDevice.Location = new System.Drawing.Point(391, 100);
            this.btnChangeDevice.Name = "btnChangeDevice";
            this.btnChangeDevice.Size = new System.Drawing.Size(93, 35);
            this.btnChangeDevice.TabIndex = 6;
            this.btnChangeDevice.Text = "Change Device";
            this.btnChangeDevice.UseVisualStyleBackColor = true;
            this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
            // 
            // lblLine1
            // 
            this.lblLine1.AutoSize = true;
            this.lblLine1.Location = new System.Drawing.Point(24, 190);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(41, 12);
            this.lblLine1.TabIndex = 7;
            this.lblLine1.Text = "Line 1";
            // 
            // txtLine1
            // 
            this.txtLine1.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtLine1.Location = new System.Drawing.Point(110, 184);
            this.txtLine1.MaxLength = 21;
            this.txtLine1.Name = "txtLine1";
            this.txtLine1.Size = new System.Drawing.Size(270, 26);
            this.txtLine1.TabIndex = 0;
            // 
            // lblLine2
            // 
            this.lblLine2.AutoSize = true;
            this.lblLine2.Location = new System.Drawing.Point(24, 230);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(41, 12);
            this.lblLine2.TabIndex = 8;
            this.lblLine2.Text = "Line 2";
            // 
            // txtLine2
            // 
            this.txtLine2.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtLine2.Location = new System.Drawing.Point(110, 224);
            this.txtLine2.MaxLength = 21;
            this.txtLine2.Name = "txtLine2";
            this.txtLine2.Size = new System.Drawing.Size(270, 26);
            this.txtLine2.TabIndex = 1;
            // 
            // lblLine3
            // 
            this.lblLine3.AutoSize = true;
            this.lblLine3.Location = new System.Drawing.Point(24, 270);
            this.lblLine3.Name = "lblLine3";
            this.lblLine3.Size = new System.Drawing.Size(41, 12);
            this.lblLine3.TabIndex = 9;
            this.lblLine3.Text = "Line 3";
            // 
            // txtLine3
            // 
            this.txtLine3.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtLine3.Location = new System.Drawing.Point(110, 264);
            this.txtLine3.MaxLength = 21;
            this.txtLine3.Name = "txtLine3";
            this.txtLine3.Size = new System.Drawing.Size(270, 26);
            this.txtLine3.TabIndex = 2;
            // 
            // lblLine4
            // 
            this.lblLine4.AutoSize = true;
            this.lblLine4.Location = new System.Drawing.Point(24, 310);
            this.lblLine4.Name = "lblLine4";
            this.lblLine4.Size = new System.Drawing.Size(41, 12);
            this.lblLine4.TabIndex = 10;
            this.lblLine4.Text = "Line 4";
            // 
            // txtLine4
            // 
            this.txtLine4.Font = new System.Drawing.Font("Courier New", 12F);
            this.txtLine4.Location = new System.Drawing.Point(110, 304);
            this.txtLine4.MaxLength = 21;
            this.txtLine4.Name = "txtLine4";
            this.txtLine4.Size = new System.Drawing.Size(270, 26);
            this.txtLine4.TabIndex = 3;
            // 
            // frm_Oled
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(508, 356);
            this.Controls.Add(this.txtLine4);
            this.Controls.Add(this.lblLine4);
            this.Controls.Add(this.txtLine3);
            this.Controls.Add(this.lblLine3);
            this.Controls.Add(this.txtLine2);
            this.Controls.Add(this.lblLine2);
            this.Controls.Add(this.txtLine1);
            this.Controls.Add(this.lblLine1);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frm_Oled";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OLED";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnChangeDevice;
        private System.Windows.Forms.Label lblLine1;
        public System.Windows.Forms.TextBox txtLine1;
        private System.Windows.Forms.Label lblLine2;
        public System.Windows.Forms.TextBox txtLine2;
        private System.Windows.Forms.Label lblLine3;
        public System.Windows.Forms.TextBox txtLine3;
        private System.Windows.Forms.Label lblLine4;
        public System.Windows.Forms.TextBox txtLine4;
    }
}
