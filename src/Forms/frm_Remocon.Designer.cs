using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    partial class frm_Remocon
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
            this.grpKeys = new GroupBox();
            this.chkKEY_UP = new CheckBox();
            this.chkKEY_DOWN = new CheckBox();
            this.chkKEY_LEFT = new CheckBox();
            this.chkKEY_RIGHT = new CheckBox();
            this.chkKEY_A = new CheckBox();
            this.chkKEY_B = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpKeys.SuspendLayout();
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
            // grpKeys
            // 
            this.grpKeys.Controls.Add(this.chkKEY_UP);
            this.grpKeys.Controls.Add(this.chkKEY_DOWN);
            this.grpKeys.Controls.Add(this.chkKEY_LEFT);
            this.grpKeys.Controls.Add(this.chkKEY_RIGHT);
            this.grpKeys.Controls.Add(this.chkKEY_A);
            this.grpKeys.Controls.Add(this.chkKEY_B);
            this.grpKeys.Location = new Point(20, 180);
            this.grpKeys.Name = "grpKeys";
            this.grpKeys.Size = new Size(410, 90);
            this.grpKeys.TabIndex = 4;
            this.grpKeys.TabStop = false;
            this.grpKeys.Text = "Keys";
            // 
            // chkKEY_UP
            // 
            this.chkKEY_UP.AutoSize = true;
            this.chkKEY_UP.Location = new Point(20, 25);
            this.chkKEY_UP.Name = "chkKEY_UP";
            this.chkKEY_UP.TabIndex = 0;
            this.chkKEY_UP.Text = "Up";
            this.chkKEY_UP.UseVisualStyleBackColor = true;
            // 
            // chkKEY_DOWN
            // 
            this.chkKEY_DOWN.AutoSize = true;
            this.chkKEY_DOWN.Location = new Point(150, 25);
            this.chkKEY_DOWN.Name = "chkKEY_DOWN";
            this.chkKEY_DOWN.TabIndex = 1;
            this.chkKEY_DOWN.Text = "Down";
            this.chkKEY_DOWN.UseVisualStyleBackColor = true;
            // 
            // chkKEY_LEFT
            // 
            this.chkKEY_LEFT.AutoSize = true;
            this.chkKEY_LEFT.Location = new Point(280, 25);
            this.chkKEY_LEFT.Name = "chkKEY_LEFT";
            this.chkKEY_LEFT.TabIndex = 2;
            this.chkKEY_LEFT.Text = "Left";
            this.chkKEY_LEFT.UseVisualStyleBackColor = true;
            // 
            // chkKEY_RIGHT
            // 
            this.chkKEY_RIGHT.AutoSize = true;
            this.chkKEY_RIGHT.Location = new Point(20, 55);
            this.chkKEY_RIGHT.Name = "chkKEY_RIGHT";
            this.chkKEY_RIGHT.TabIndex = 3;
            this.chkKEY_RIGHT.Text = "Right";
            this.chkKEY_RIGHT.UseVisualStyleBackColor = true;
            // 
            // chkKEY_A
            // 
            this.chkKEY_A.AutoSize = true;
            this.chkKEY_A.Location = new Point(150, 55);
            this.chkKEY_A.Name = "chkKEY_A";
            this.chkKEY_A.TabIndex = 4;
            this.chkKEY_A.Text = "A";
            this.chkKEY_A.UseVisualStyleBackColor = true;
            // 
            // chkKEY_B
            // 
            this.chkKEY_B.AutoSize = true;
            this.chkKEY_B.Location = new Point(280, 55);
            this.chkKEY_B.Name = "chkKEY_B";
            this.chkKEY_B.TabIndex = 5;
            this.chkKEY_B.Text = "B";
            this.chkKEY_B.UseVisualStyleBackColor = true;
            // 
            // frm_Remocon
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(450, 290);
            this.Controls.Add(this.grpKeys);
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
            this.Name = "frm_Remocon";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Remocon";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpKeys.ResumeLayout(false);
            this.grpKeys.PerformLayout();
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
        private GroupBox grpKeys;
        private CheckBox chkKEY_UP;
        private CheckBox chkKEY_DOWN;
        private CheckBox chkKEY_LEFT;
        private CheckBox chkKEY_RIGHT;
        private CheckBox chkKEY_A;
        private CheckBox chkKEY_B;
    }
}
