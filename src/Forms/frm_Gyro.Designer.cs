using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    partial class frm_Gyro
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
            this.analog_Device_Control1 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control2 = new MyControls.Analog_Device_Control();
            this.analog_Device_Control3 = new MyControls.Analog_Device_Control();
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
            this.btnOK.Location = new Point(317, 20);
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
            this.btnCancel.Location = new Point(437, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(110, 60);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeDevice
            // 
            this.btnChangeDevice.Location = new Point(437, 90);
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
            this.label2.Location = new Point(317, 143);
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "Relationship";
            // 
            // cboLogicalRelationship
            // 
            this.cboLogicalRelationship.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLogicalRelationship.FormattingEnabled = true;
            this.cboLogicalRelationship.Items.AddRange(new object[] { "AND &&", "OR ||" });
            this.cboLogicalRelationship.Location = new Point(437, 140);
            this.cboLogicalRelationship.Name = "cboLogicalRelationship";
            this.cboLogicalRelationship.Size = new Size(110, 20);
            this.cboLogicalRelationship.TabIndex = 3;
            // 
            // analog_Device_Control1
            // 
            this.analog_Device_Control1.CheckBoxName = "Use";
            this.analog_Device_Control1.ComboBoxVisible = false;
            this.analog_Device_Control1.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control1.FirstRadioButton_Text = "Greater";
            this.analog_Device_Control1.GroupName = "X_Axis";
            this.analog_Device_Control1.IsUse = false;
            this.analog_Device_Control1.Location = new Point(20, 180);
            this.analog_Device_Control1.Name = "analog_Device_Control1";
            this.analog_Device_Control1.NumericUpDownFirstDefaultValue = 30M;
            this.analog_Device_Control1.NumericUpDownMaximum = 90M;
            this.analog_Device_Control1.NumericUpDownMinimum = -90M;
            this.analog_Device_Control1.NumericUpDownSecondDefaultValue = -30M;
            this.analog_Device_Control1.numericUpDownValue = 30M;
            this.analog_Device_Control1.NumericUpDownVisible = true;
            this.analog_Device_Control1.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control1.SecondRadioButton_Text = "Less";
            this.analog_Device_Control1.Size = new Size(167, 92);
            this.analog_Device_Control1.TabIndex = 4;
            // 
            // analog_Device_Control2
            // 
            this.analog_Device_Control2.CheckBoxName = "Use";
            this.analog_Device_Control2.ComboBoxVisible = false;
            this.analog_Device_Control2.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control2.FirstRadioButton_Text = "Greater";
            this.analog_Device_Control2.GroupName = "Y_Axis";
            this.analog_Device_Control2.IsUse = false;
            this.analog_Device_Control2.Location = new Point(200, 180);
            this.analog_Device_Control2.Name = "analog_Device_Control2";
            this.analog_Device_Control2.NumericUpDownFirstDefaultValue = 30M;
            this.analog_Device_Control2.NumericUpDownMaximum = 90M;
            this.analog_Device_Control2.NumericUpDownMinimum = -90M;
            this.analog_Device_Control2.NumericUpDownSecondDefaultValue = -30M;
            this.analog_Device_Control2.numericUpDownValue = 30M;
            this.analog_Device_Control2.NumericUpDownVisible = true;
            this.analog_Device_Control2.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control2.SecondRadioButton_Text = "Less";
            this.analog_Device_Control2.Size = new Size(167, 92);
            this.analog_Device_Control2.TabIndex = 5;
            // 
            // analog_Device_Control3
            // 
            this.analog_Device_Control3.CheckBoxName = "Use";
            this.analog_Device_Control3.ComboBoxVisible = false;
            this.analog_Device_Control3.FirstRadioButton_IsChecked = true;
            this.analog_Device_Control3.FirstRadioButton_Text = "Greater";
            this.analog_Device_Control3.GroupName = "Z_Axis";
            this.analog_Device_Control3.IsUse = false;
            this.analog_Device_Control3.Location = new Point(380, 180);
            this.analog_Device_Control3.Name = "analog_Device_Control3";
            this.analog_Device_Control3.NumericUpDownFirstDefaultValue = 30M;
            this.analog_Device_Control3.NumericUpDownMaximum = 90M;
            this.analog_Device_Control3.NumericUpDownMinimum = -90M;
            this.analog_Device_Control3.NumericUpDownSecondDefaultValue = -30M;
            this.analog_Device_Control3.numericUpDownValue = 30M;
            this.analog_Device_Control3.NumericUpDownVisible = true;
            this.analog_Device_Control3.SecondRadioButton_IsChecked = false;
            this.analog_Device_Control3.SecondRadioButton_Text = "Less";
            this.analog_Device_Control3.Size = new Size(167, 92);
            this.analog_Device_Control3.TabIndex = 6;
            // 
            // frm_Gyro
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(567, 290);
            this.Controls.Add(this.analog_Device_Control1);
            this.Controls.Add(this.analog_Device_Control2);
            this.Controls.Add(this.analog_Device_Control3);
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
            this.Name = "frm_Gyro";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Gyro";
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
        private MyControls.Analog_Device_Control analog_Device_Control1;
        private MyControls.Analog_Device_Control analog_Device_Control2;
        private MyControls.Analog_Device_Control analog_Device_Control3;
    }
}
