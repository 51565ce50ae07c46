namespace NORVIZO.Forms
{
    partial class frm_Ultrasonic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.label2 = new System.Windows.Forms.Label();
            this.cboLogicalRelationship = new System.Windows.Forms.ComboBox();
            this.analog_Device_Control1 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control2 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control3 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control4 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control5 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control6 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control7 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control8 = new MyControls.Analog_Device_Control();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(71, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(162, 147);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(357, 37);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 72);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(517, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 72);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeDevice
            // 
            this.btnChangeDevice.Location = new System.Drawing.Point(549, 131);
            this.btnChangeDevice.Name = "btnChangeDevice";
            this.btnChangeDevice.Size = new System.Drawing.Size(93, 35);
            this.btnChangeDevice.TabIndex = 2;
            this.btnChangeDevice.Text = "Change Device";
            this.btnChangeDevice.UseVisualStyleBackColor = true;
            this.btnChangeDevice.Click += new System.EventHandler(this.btnChangeDevice_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(450, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "Relationship";
            // 
            // cboLogicalRelationship
            // 
            this.cboLogicalRelationship.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogicalRelationship.FormattingEnabled = true;
            this.cboLogicalRelationship.Items.AddRange(new object[] {
            "AND &&",
            "OR ||"});
            this.cboLogicalRelationship.Location = new System.Drawing.Point(533, 182);
            this.cboLogicalRelationship.Name = "cboLogicalRelationship";
            this.cboLogicalRelationship.Size = new System.Drawing.Size(109, 20);
            this.cboLogicalRelationship.TabIndex = 3;
            // 
            // analog_Device_Control1
            // 
            this.analog_Device_Control1.CheckBoxName = "Use";
            this.analog_Device_Control1.ComboBoxVisible = false;
            this.analog_Device_Control1.FirstRadioButton_Text = "Near";
            this.analog_Device_Control1.GroupName = "IN1";
            this.analog_Device_Control1.Location = new System.Drawing.Point(13, 225);
            this.analog_Device_Control1.Name = "analog_Device_Control1";
            this.analog_Device_Control1.NumericUpDownFirstDefaultValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control1.NumericUpDownMaximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.analog_Device_Control1.NumericUpDownMinimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.analog_Device_Control1.NumericUpDownSecondDefaultValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.analog_Device_Control1.numericUpDownValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control1.SecondRadioButton_Text = "Far";
            this.analog_Device_Control1.Size = new System.Drawing.Size(167, 92);
            this.analog_Device_Control1.TabIndex = 4;
            // 
            // analog_Device_Control2
            // 
            this.analog_Device_Control2.CheckBoxName = "Use";
            this.analog_Device_Control2.ComboBoxVisible = false;
            this.analog_Device_Control2.FirstRadioButton_Text = "Near";
            this.analog_Device_Control2.GroupName = "IN2";
            this.analog_Device_Control2.Location = new System.Drawing.Point(188, 225);
            this.analog_Device_Control2.Name = "analog_Device_Control2";
            this.analog_Device_Control2.NumericUpDownFirstDefaultValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control2.NumericUpDownMaximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.analog_Device_Control2.NumericUpDownMinimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.analog_Device_Control2.NumericUpDownSecondDefaultValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.analog_Device_Control2.numericUpDownValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control2.SecondRadioButton_Text = "Far";
            this.analog_Device_Control2.Size = new System.Drawing.Size(167, 92);
            this.analog_Device_Control2.TabIndex = 5;
            // 
            // analog_Device_Control3
            // 
            this.analog_Device_Control3.CheckBoxName = "Use";
            this.analog_Device_Control3.ComboBoxVisible = false;
            this.analog_Device_Control3.FirstRadioButton_Text = "Near";
            this.analog_Device_Control3.GroupName = "IN3";
            this.analog_Device_Control3.Location = new System.Drawing.Point(363, 225);
            this.analog_Device_Control3.Name = "analog_Device_Control3";
            this.analog_Device_Control3.NumericUpDownFirstDefaultValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control3.NumericUpDownMaximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.analog_Device_Control3.NumericUpDownMinimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.analog_Device_Control3.NumericUpDownSecondDefaultValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.analog_Device_Control3.numericUpDownValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control3.SecondRadioButton_Text = "Far";
            this.analog_Device_Control3.Size = new System.Drawing.Size(167, 92);
            this.analog_Device_Control3.TabIndex = 6;
            // 
            // analog_Device_Control4
            // 
            this.analog_Device_Control4.CheckBoxName = "Use";
            this.analog_Device_Control4.ComboBoxVisible = false;
            this.analog_Device_Control4.FirstRadioButton_Text = "Near";
            this.analog_Device_Control4.GroupName = "IN4";
            this.analog_Device_Control4.Location = new System.Drawing.Point(538, 225);
            this.analog_Device_Control4.Name = "analog_Device_Control4";
            this.analog_Device_Control4.NumericUpDownFirstDefaultValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control4.NumericUpDownMaximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.analog_Device_Control4.NumericUpDownMinimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.analog_Device_Control4.NumericUpDownSecondDefaultValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.analog_Device_Control4.numericUpDownValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control4.SecondRadioButton_Text = "Far";
            this.analog_Device_Control4.Size = new System.Drawing.Size(167, 92);
            this.analog_Device_Control4.TabIndex = 7;
            // 
            // analog_Device_Control5
            // 
            this.analog_Device_Control5.CheckBoxName = "Use";
            this.analog_Device_Control5.ComboBoxVisible = false;
            this.analog_Device_Control5.FirstRadioButton_Text = "Near";
            this.analog_Device_Control5.GroupName = "IN5";
            this.analog_Device_Control5.Location = new System.Drawing.Point(13, 338);
            this.analog_Device_Control5.Name = "analog_Device_Control5";
            this.analog_Device_Control5.NumericUpDownFirstDefaultValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control5.NumericUpDownMaximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.analog_Device_Control5.NumericUpDownMinimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.analog_Device_Control5.NumericUpDownSecondDefaultValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.analog_Device_Control5.numericUpDownValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control5.SecondRadioButton_Text = "Far";
            this.analog_Device_Control5.Size = new System.Drawing.Size(167, 92);
            this.analog_Device_Control5.TabIndex = 8;
            // 
            // analog_Device_Control6
            // 
            this.analog_Device_Control6.CheckBoxName = "Use";
            this.analog_Device_Control6.ComboBoxVisible = false;
            this.analog_Device_Control6.Enabled = false;
            this.analog_Device_Control6.FirstRadioButton_Text = "Near";
            this.analog_Device_Control6.GroupName = "IN6";
            this.analog_Device_Control6.Location = new System.Drawing.Point(188, 338);
            this.analog_Device_Control6.Name = "analog_Device_Control6";
            this.analog_Device_Control6.NumericUpDownFirstDefaultValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control6.NumericUpDownMaximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.analog_Device_Control6.NumericUpDownMinimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.analog_Device_Control6.NumericUpDownSecondDefaultValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.analog_Device_Control6.numericUpDownValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control6.SecondRadioButton_Text = "Far";
            this.analog_Device_Control6.Size = new System.Drawing.Size(167, 92);
            this.analog_Device_Control6.TabIndex = 9;
            // 
            // analog_Device_Control7
            // 
            this.analog_Device_Control7.CheckBoxName = "Use";
            this.analog_Device_Control7.ComboBoxVisible = false;
            this.analog_Device_Control7.Enabled = false;
            this.analog_Device_Control7.FirstRadioButton_Text = "Near";
            this.analog_Device_Control7.GroupName = "IN7";
            this.analog_Device_Control7.Location = new System.Drawing.Point(363, 338);
            this.analog_Device_Control7.Name = "analog_Device_Control7";
            this.analog_Device_Control7.NumericUpDownFirstDefaultValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control7.NumericUpDownMaximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.analog_Device_Control7.NumericUpDownMinimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.analog_Device_Control7.NumericUpDownSecondDefaultValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.analog_Device_Control7.numericUpDownValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control7.SecondRadioButton_Text = "Far";
            this.analog_Device_Control7.Size = new System.Drawing.Size(167, 92);
            this.analog_Device_Control7.TabIndex = 10;
            // 
            // analog_Device_Control8
            // 
            this.analog_Device_Control8.CheckBoxName = "Use";
            this.analog_Device_Control8.ComboBoxVisible = false;
            this.analog_Device_Control8.Enabled = false;
            this.analog_Device_Control8.FirstRadioButton_Text = "Near";
            this.analog_Device_Control8.GroupName = "IN8";
            this.analog_Device_Control8.Location = new System.Drawing.Point(538, 338);
            this.analog_Device_Control8.Name = "analog_Device_Control8";
            this.analog_Device_Control8.NumericUpDownFirstDefaultValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control8.NumericUpDownMaximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.analog_Device_Control8.NumericUpDownMinimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.analog_Device_Control8.NumericUpDownSecondDefaultValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.analog_Device_Control8.numericUpDownValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.analog_Device_Control8.SecondRadioButton_Text = "Far";
            this.analog_Device_Control8.Size = new System.Drawing.Size(167, 92);
            this.analog_Device_Control8.TabIndex = 11;
            // 
            // frm_Ultrasonic
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(716, 449);
            this.Controls.Add(this.analog_Device_Control8);
            this.Controls.Add(this.analog_Device_Control7);
            this.Controls.Add(this.analog_Device_Control6);
            this.Controls.Add(this.analog_Device_Control5);
            this.Controls.Add(this.analog_Device_Control4);
            this.Controls.Add(this.analog_Device_Control3);
            this.Controls.Add(this.analog_Device_Control2);
            this.Controls.Add(this.analog_Device_Control1);
            this.Controls.Add(this.cboLogicalRelationship);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Ultrasonic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ultrasonic Sensor";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnChangeDevice;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cboLogicalRelationship;
        private MyControls.Analog_Device_Control analog_Device_Control1;
        private MyControls.Analog_Device_Control analog_Device_Control2;
        private MyControls.Analog_Device_Control analog_Device_Control3;
        private MyControls.Analog_Device_Control analog_Device_Control4;
        private MyControls.Analog_Device_Control analog_Device_Control5;
        private MyControls.Analog_Device_Control analog_Device_Control6;
        private MyControls.Analog_Device_Control analog_Device_Control7;
        private MyControls.Analog_Device_Control analog_Device_Control8;
    }
}
