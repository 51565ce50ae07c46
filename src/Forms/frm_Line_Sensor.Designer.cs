using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    partial class frm_Line_Sensor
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
            this.pictureBox1 = new PictureBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.btnChangeDevice = new Button();
            this.label2 = new Label();
            this.cboLogicalRelationship = new ComboBox();
            this.lblLeft = new Label();
            this.lblRight = new Label();
            this.Single_line_trace_chk1 = new CheckBox();
            this.Single_line_trace_nup_1_L = new NumericUpDown();
            this.Single_line_trace_nup_1_R = new NumericUpDown();
            this.Single_line_trace_chk2 = new CheckBox();
            this.Single_line_trace_nup_2_L = new NumericUpDown();
            this.Single_line_trace_nup_2_R = new NumericUpDown();
            this.Single_line_trace_chk3 = new CheckBox();
            this.Single_line_trace_nup_3_L = new NumericUpDown();
            this.Single_line_trace_nup_3_R = new NumericUpDown();
            this.Single_line_trace_chk4 = new CheckBox();
            this.Single_line_trace_nup_4_L = new NumericUpDown();
            this.Single_line_trace_nup_4_R = new NumericUpDown();
            this.Single_line_trace_chk5 = new CheckBox();
            this.Single_line_trace_nup_5_L = new NumericUpDown();
            this.Single_line_trace_nup_5_R = new NumericUpDown();
            this.Single_line_trace_chk6 = new CheckBox();
            this.Single_line_trace_nup_6_L = new NumericUpDown();
            this.Single_line_trace_nup_6_R = new NumericUpDown();
            this.Single_line_trace_chk7 = new CheckBox();
            this.Single_line_trace_nup_7_L = new NumericUpDown();
            this.Single_line_trace_nup_7_R = new NumericUpDown();
            this.Single_line_trace_chk8 = new CheckBox();
            this.Single_line_trace_nup_8_L = new NumericUpDown();
            this.Single_line_trace_nup_8_R = new NumericUpDown();
            this.Single_line_trace_chk9 = new CheckBox();
            this.Single_line_trace_nup_9_L = new NumericUpDown();
            this.Single_line_trace_nup_9_R = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(20, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(150, 150);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(200, 20);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(110, 60);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(320, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(110, 60);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeDevice
            // 
            this.btnChangeDevice.Location = new Point(320, 90);
            this.btnChangeDevice.Name = "btnChangeDevice";
            this.btnChangeDevice.Size = new Size(110, 35);
            this.btnChangeDevice.TabIndex = 2;
            this.btnChangeDevice.Text = "Change device";
            this.btnChangeDevice.UseVisualStyleBackColor = true;
            this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(200, 143);
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "Relationship";
            // 
            // cboLogicalRelationship
            // 
            this.cboLogicalRelationship.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLogicalRelationship.FormattingEnabled = true;
            this.cboLogicalRelationship.Items.AddRange(new object[] { "AND &&", "OR ||" });
            this.cboLogicalRelationship.Location = new Point(320, 140);
            this.cboLogicalRelationship.Name = "cboLogicalRelationship";
            this.cboLogicalRelationship.Size = new Size(110, 20);
            this.cboLogicalRelationship.TabIndex = 3;
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new Point(150, 182);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Text = "Left";
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new Point(270, 182);
            this.lblRight.Name = "lblRight";
            this.lblRight.Text = "Right";
            // 
            // channel 1
            // 
            this.Single_line_trace_chk1.AutoSize = true;
            this.Single_line_trace_chk1.Location = new Point(30, 205);
            this.Single_line_trace_chk1.Name = "Single_line_trace_chk1";
            this.Single_line_trace_chk1.TabIndex = 7;
            this.Single_line_trace_chk1.Text = "CH1";
            this.Single_line_trace_chk1.CheckedChanged += new System.EventHandler(this.Single_line_trace_chk_CheckedChanged);
            this.Single_line_trace_nup_1_L.Location = new Point(150, 203);
            this.Single_line_trace_nup_1_L.Maximum = 1023M;
            this.Single_line_trace_nup_1_L.Name = "Single_line_trace_nup_1_L";
            this.Single_line_trace_nup_1_L.Size = new Size(90, 21);
            this.Single_line_trace_nup_1_L.TabIndex = 8;
            this.Single_line_trace_nup_1_R.Location = new Point(270, 203);
            this.Single_line_trace_nup_1_R.Maximum = 1023M;
            this.Single_line_trace_nup_1_R.Name = "Single_line_trace_nup_1_R";
            this.Single_line_trace_nup_1_R.Size = new Size(90, 21);
            this.Single_line_trace_nup_1_R.TabIndex = 9;
            this.Single_line_trace_nup_1_R.Value = 1023M;
            // 
            // channel 2
            // 
            this.Single_line_trace_chk2.AutoSize = true;
            this.Single_line_trace_chk2.Location = new Point(30, 233);
            this.Single_line_trace_chk2.Name = "Single_line_trace_chk2";
            this.Single_line_trace_chk2.TabIndex = 10;
            this.Single_line_trace_chk2.Text = "CH2";
            this.Single_line_trace_chk2.CheckedChanged += new System.EventHandler(this.Single_line_trace_chk_CheckedChanged);
            this.Single_line_trace_nup_2_L.Location = new Point(150, 231);
            this.Single_line_trace_nup_2_L.Maximum = 1023M;
            this.Single_line_trace_nup_2_L.Name = "Single_line_trace_nup_2_L";
            this.Single_line_trace_nup_2_L.Size = new Size(90, 21);
            this.Single_line_trace_nup_2_L.TabIndex = 11;
            this.Single_line_trace_nup_2_R.Location = new Point(270, 231);
            this.Single_line_trace_nup_2_R.Maximum = 1023M;
            this.Single_line_trace_nup_2_R.Name = "Single_line_trace_nup_2_R";
            this.Single_line_trace_nup_2_R.Size = new Size(90, 21);
            this.Single_line_trace_nup_2_R.TabIndex = 12;
            this.Single_line_trace_nup_2_R.Value = 1023M;
            // 
            // channel 3
            // 
            this.Single_line_trace_chk3.AutoSize = true;
            this.Single_line_trace_chk3.Location = new Point(30, 261);
            this.Single_line_trace_chk3.Name = "Single_line_trace_chk3";
            this.Single_line_trace_chk3.TabIndex = 13;
            this.Single_line_trace_chk3.Text = "CH3";
            this.Single_line_trace_chk3.CheckedChanged += new System.EventHandler(this.Single_line_trace_chk_CheckedChanged);
            this.Single_line_trace_nup_3_L.Location = new Point(150, 259);
            this.Single_line_trace_nup_3_L.Maximum = 1023M;
            this.Single_line_trace_nup_3_L.Name = "Single_line_trace_nup_3_L";
            this.Single_line_trace_nup_3_L.Size = new Size(90, 21);
            this.Single_line_trace_nup_3_L.TabIndex = 14;
            this.Single_line_trace_nup_3_R.Location = new Point(270, 259);
            this.Single_line_trace_nup_3_R.Maximum = 1023M;
            this.Single_line_trace_nup_3_R.Name = "Single_line_trace_nup_3_R";
            this.Single_line_trace_nup_3_R.Size = new Size(90, 21);
            this.Single_line_trace_nup_3_R.TabIndex = 15;
            this.Single_line_trace_nup_3_R.Value = 1023M;
            // 
            // channel 4
            // 
            this.Single_line_trace_chk4.AutoSize = true;
            this.Single_line_trace_chk4.Location = new Point(30, 289);
            this.Single_line_trace_chk4.Name = "Single_line_trace_chk4";
            this.Single_line_trace_chk4.TabIndex = 16;
            this.Single_line_trace_chk4.Text = "CH4";
            this.Single_line_trace_chk4.CheckedChanged += new System.EventHandler(this.Single_line_trace_chk_CheckedChanged);
            this.Single_line_trace_nup_4_L.Location = new Point(150, 287);
            this.Single_line_trace_nup_4_L.Maximum = 1023M;
            this.Single_line_trace_nup_4_L.Name = "Single_line_trace_nup_4_L";
            this.Single_line_trace_nup_4_L.Size = new Size(90, 21);
            this.Single_line_trace_nup_4_L.TabIndex = 17;
            this.Single_line_trace_nup_4_R.Location = new Point(270, 287);
            this.Single_line_trace_nup_4_R.Maximum = 1023M;
            this.Single_line_trace_nup_4_R.Name = "Single_line_trace_nup_4_R";
            this.Single_line_trace_nup_4_R.Size = new Size(90, 21);
            this.Single_line_trace_nup_4_R.TabIndex = 18;
            this.Single_line_trace_nup_4_R.Value = 1023M;
            // 
            // channel 5
            // 
            this.Single_line_trace_chk5.AutoSize = true;
            this.Single_line_trace_chk5.Location = new Point(30, 317);
            this.Single_line_trace_chk5.Name = "Single_line_trace_chk5";
            this.Single_line_trace_chk5.TabIndex = 19;
            this.Single_line_trace_chk5.Text = "CH5";
            this.Single_line_trace_chk5.CheckedChanged += new System.EventHandler(this.Single_line_trace_chk_CheckedChanged);
            this.Single_line_trace_nup_5_L.Location = new Point(150, 315);
            this.Single_line_trace_nup_5_L.Maximum = 1023M;
            this.Single_line_trace_nup_5_L.Name = "Single_line_trace_nup_5_L";
            this.Single_line_trace_nup_5_L.Size = new Size(90, 21);
            this.Single_line_trace_nup_5_L.TabIndex = 20;
            this.Single_line_trace_nup_5_R.Location = new Point(270, 315);
            this.Single_line_trace_nup_5_R.Maximum = 1023M;
            this.Single_line_trace_nup_5_R.Name = "Single_line_trace_nup_5_R";
            this.Single_line_trace_nup_5_R.Size = new Size(90, 21);
            this.Single_line_trace_nup_5_R.TabIndex = 21;
            this.Single_line_trace_nup_5_R.Value = 1023M;
            // 
            // channel 6
            // 
            this.Single_line_trace_chk6.AutoSize = true;
            this.Single_line_trace_chk6.Location = new Point(30, 345);
            this.Single_line_trace_chk6.Name = "Single_line_trace_chk6";
            this.Single_line_trace_chk6.TabIndex = 22;
            this.Single_line_trace_chk6.Text = "CH6";
            this.Single_line_trace_chk6.CheckedChanged += new System.EventHandler(this.Single_line_trace_chk_CheckedChanged);
            this.Single_line_trace_nup_6_L.Location = new Point(150, 343);
            this.Single_line_trace_nup_6_L.Maximum = 1023M;
            this.Single_line_trace_nup_6_L.Name = "Single_line_trace_nup_6_L";
            this.Single_line_trace_nup_6_L.Size = new Size(90, 21);
            this.Single_line_trace_nup_6_L.TabIndex = 23;
            this.Single_line_trace_nup_6_R.Location = new Point(270, 343);
            this.Single_line_trace_nup_6_R.Maximum = 1023M;
            this.Single_line_trace_nup_6_R.Name = "Single_line_trace_nup_6_R";
            this.Single_line_trace_nup_6_R.Size = new Size(90, 21);
            this.Single_line_trace_nup_6_R.TabIndex = 24;
            this.Single_line_trace_nup_6_R.Value = 1023M;
            // 
            // channel 7
            // 
            this.Single_line_trace_chk7.AutoSize = true;
            this.Single_line_trace_chk7.Location = new Point(30, 373);
            this.Single_line_trace_chk7.Name = "Single_line_trace_chk7";
            this.Single_line_trace_chk7.TabIndex = 25;
            this.Single_line_trace_chk7.Text = "CH7";
            this.Single_line_trace_chk7.CheckedChanged += new System.EventHandler(this.Single_line_trace_chk_CheckedChanged);
            this.Single_line_trace_nup_7_L.Location = new Point(150, 371);
            this.Single_line_trace_nup_7_L.Maximum = 1023M;
            this.Single_line_trace_nup_7_L.Name = "Single_line_trace_nup_7_L";
            this.Single_line_trace_nup_7_L.Size = new Size(90, 21);
            this.Single_line_trace_nup_7_L.TabIndex = 26;
            this.Single_line_trace_nup_7_R.Location = new Point(270, 371);
            this.Single_line_trace_nup_7_R.Maximum = 1023M;
            this.Single_line_trace_nup_7_R.Name = "Single_line_trace_nup_7_R";
            this.Single_line_trace_nup_7_R.Size = new Size(90, 21);
            this.Single_line_trace_nup_7_R.TabIndex = 27;
            this.Single_line_trace_nup_7_R.Value = 1023M;
            // 
            // channel 8
            // 
            this.Single_line_trace_chk8.AutoSize = true;
            this.Single_line_trace_chk8.Location = new Point(30, 401);
            this.Single_line_trace_chk8.Name = "Single_line_trace_chk8";
            this.Single_line_trace_chk8.TabIndex = 28;
            this.Single_line_trace_chk8.Text = "CH8";
            this.Single_line_trace_chk8.CheckedChanged += new System.EventHandler(this.Single_line_trace_chk_CheckedChanged);
            this.Single_line_trace_nup_8_L.Location = new Point(150, 399);
            this.Single_line_trace_nup_8_L.Maximum = 1023M;
            this.Single_line_trace_nup_8_L.Name = "Single_line_trace_nup_8_L";
            this.Single_line_trace_nup_8_L.Size = new Size(90, 21);
            this.Single_line_trace_nup_8_L.TabIndex = 29;
            this.Single_line_trace_nup_8_R.Location = new Point(270, 399);
            this.Single_line_trace_nup_8_R.Maximum = 1023M;
            this.Single_line_trace_nup_8_R.Name = "Single_line_trace_nup_8_R";
            this.Single_line_trace_nup_8_R.Size = new Size(90, 21);
            this.Single_line_trace_nup_8_R.TabIndex = 30;
            this.Single_line_trace_nup_8_R.Value = 1023M;
            // 
            // channel 9
            // 
            this.Single_line_trace_chk9.AutoSize = true;
            this.Single_line_trace_chk9.Location = new Point(30, 429);
            this.Single_line_trace_chk9.Name = "Single_line_trace_chk9";
            this.Single_line_trace_chk9.TabIndex = 31;
            this.Single_line_trace_chk9.Text = "CH9";
            this.Single_line_trace_chk9.CheckedChanged += new System.EventHandler(this.Single_line_trace_chk_CheckedChanged);
            this.Single_line_trace_nup_9_L.Location = new Point(150, 427);
            this.Single_line_trace_nup_9_L.Maximum = 1023M;
            this.Single_line_trace_nup_9_L.Name = "Single_line_trace_nup_9_L";
            this.Single_line_trace_nup_9_L.Size = new Size(90, 21);
            this.Single_line_trace_nup_9_L.TabIndex = 32;
            this.Single_line_trace_nup_9_R.Location = new Point(270, 427);
            this.Single_line_trace_nup_9_R.Maximum = 1023M;
            this.Single_line_trace_nup_9_R.Name = "Single_line_trace_nup_9_R";
            this.Single_line_trace_nup_9_R.Size = new Size(90, 21);
            this.Single_line_trace_nup_9_R.TabIndex = 33;
            this.Single_line_trace_nup_9_R.Value = 1023M;
            // 
            // frm_Line_Sensor
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(450, 465);
            this.Controls.Add(this.Single_line_trace_chk1);
            this.Controls.Add(this.Single_line_trace_nup_1_L);
            this.Controls.Add(this.Single_line_trace_nup_1_R);
            this.Controls.Add(this.Single_line_trace_chk2);
            this.Controls.Add(this.Single_line_trace_nup_2_L);
            this.Controls.Add(this.Single_line_trace_nup_2_R);
            this.Controls.Add(this.Single_line_trace_chk3);
            this.Controls.Add(this.Single_line_trace_nup_3_L);
            this.Controls.Add(this.Single_line_trace_nup_3_R);
            this.Controls.Add(this.Single_line_trace_chk4);
            this.Controls.Add(this.Single_line_trace_nup_4_L);
            this.Controls.Add(this.Single_line_trace_nup_4_R);
            this.Controls.Add(this.Single_line_trace_chk5);
            this.Controls.Add(this.Single_line_trace_nup_5_L);
            this.Controls.Add(this.Single_line_trace_nup_5_R);
            this.Controls.Add(this.Single_line_trace_chk6);
            this.Controls.Add(this.Single_line_trace_nup_6_L);
            this.Controls.Add(this.Single_line_trace_nup_6_R);
            this.Controls.Add(this.Single_line_trace_chk7);
            this.Controls.Add(this.Single_line_trace_nup_7_L);
            this.Controls.Add(this.Single_line_trace_nup_7_R);
            this.Controls.Add(this.Single_line_trace_chk8);
            this.Controls.Add(this.Single_line_trace_nup_8_L);
            this.Controls.Add(this.Single_line_trace_nup_8_R);
            this.Controls.Add(this.Single_line_trace_chk9);
            this.Controls.Add(this.Single_line_trace_nup_9_L);
            this.Controls.Add(this.Single_line_trace_nup_9_R);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.cboLogicalRelationship);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Line_Sensor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Line_Sensor";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public PictureBox pictureBox1;
        public Button btnOK;
        public Button btnCancel;
        public Button btnChangeDevice;
        private Label label2;
        public ComboBox cboLogicalRelationship;
        private CheckBox Single_line_trace_chk1;
        private NumericUpDown Single_line_trace_nup_1_L;
        private NumericUpDown Single_line_trace_nup_1_R;
        private CheckBox Single_line_trace_chk2;
        private NumericUpDown Single_line_trace_nup_2_L;
        private NumericUpDown Single_line_trace_nup_2_R;
        private CheckBox Single_line_trace_chk3;
        private NumericUpDown Single_line_trace_nup_3_L;
        private NumericUpDown Single_line_trace_nup_3_R;
        private CheckBox Single_line_trace_chk4;
        private NumericUpDown Single_line_trace_nup_4_L;
        private NumericUpDown Single_line_trace_nup_4_R;
        private CheckBox Single_line_trace_chk5;
        private NumericUpDown Single_line_trace_nup_5_L;
        private NumericUpDown Single_line_trace_nup_5_R;
        private CheckBox Single_line_trace_chk6;
        private NumericUpDown Single_line_trace_nup_6_L;
        private NumericUpDown Single_line_trace_nup_6_R;
        private CheckBox Single_line_trace_chk7;
        private NumericUpDown Single_line_trace_nup_7_L;
        private NumericUpDown Single_line_trace_nup_7_R;
        private CheckBox Single_line_trace_chk8;
        private NumericUpDown Single_line_trace_nup_8_L;
        private NumericUpDown Single_line_trace_nup_8_R;
        private CheckBox Single_line_trace_chk9;
        private NumericUpDown Single_line_trace_nup_9_L;
        private NumericUpDown Single_line_trace_nup_9_R;
        private Label lblLeft;
        private Label lblRight;
    }
}
