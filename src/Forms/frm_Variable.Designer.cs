namespace NORVIZO.Forms
{
    partial class frm_Variable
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
            this.grpVariables = new System.Windows.Forms.GroupBox();
            this.lstVariable = new System.Windows.Forms.ListBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.nudValue = new System.Windows.Forms.NumericUpDown();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.grpSet = new System.Windows.Forms.GroupBox();
            this.lblSetVariable = new System.Windows.Forms.Label();
            this.cboSetVariable = new System.Windows.Forms.ComboBox();
            this.lblSetValue = new System.Windows.Forms.Label();
            this.nudSetValue = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetValue)).BeginInit();
            this.grpVariables.SuspendLayout();
            this.grpSet.SuspendLayout();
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
            // grpVariables
            // 
            this.grpVariables.Controls.Add(this.lstVariable);
            this.grpVariables.Controls.Add(this.lblName);
            this.grpVariables.Controls.Add(this.txtName);
            this.grpVariables.Controls.Add(this.lblValue);
            this.grpVariables.Controls.Add(this.nudValue);
            this.grpVariables.Controls.Add(this.btnAdd);
            this.grpVariables.Controls.Add(this.btnRemove);
            this.grpVariables.Location = new System.Drawing.Point(20, 185);
            this.grpVariables.Name = "grpVariables";
            this.grpVariables.Size = new System.Drawing.Size(474, 170);
            this.grpVariables.TabIndex = 3;
            this.grpVariables.TabStop = false;
            this.grpVariables.Text = "Variables";
            // 
            // lstVariable
            // 
            this.lstVariable.Location = new System.Drawing.Point(15, 22);
            this.lstVariable.Name = "lstVariable";
            this.lstVariable.Size = new System.Drawing.Size(200, 134);
            this.lstVariable.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(230, 28);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(300, 25);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(155, 20);
            this.txtName.TabIndex = 2;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(230, 63);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(34, 13);
            this.lblValue.TabIndex = 3;
            this.lblValue.Text = "Value";
            // 
            // nudValue
            // 
            this.nudValue.Location = new System.Drawing.Point(300, 60);
            this.nudValue.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.nudValue.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.nudValue.Name = "nudValue";
            this.nudValue.Size = new System.Drawing.Size(155, 20);
            this.nudValue.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(300, 100);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 30);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(380, 100);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 30);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // grpSet
            // 
            this.grpSet.Controls.Add(this.lblSetVariable);
            this.grpSet.Controls.Add(this.cboSetVariable);
            this.grpSet.Controls.Add(this.lblSetValue);
            this.grpSet.Controls.Add(this.nudSetValue);
            this.grpSet.Location = new System.Drawing.Point(20, 365);
            this.grpSet.Name = "grpSet";
            this.grpSet.Size = new System.Drawing.Size(474, 60);
            this.grpSet.TabIndex = 4;
            this.grpSet.TabStop = false;
            this.grpSet.Text = "Set variable";
            // 
            // lblSetVariable
            // 
            this.lblSetVariable.AutoSize = true;
            this.lblSetVariable.Location = new System.Drawing.Point(15, 27);
            this.lblSetVariable.Name = "lblSetVariable";
            this.lblSetVariable.Size = new System.Drawing.Size(45, 13);
            this.lblSetVariable.TabIndex = 0;
            this.lblSetVariable.Text = "Variable";
            // 
            // cboSetVariable
            // 
            this.cboSetVariable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSetVariable.Location = new System.Drawing.Point(80, 24);
            this.cboSetVariable.Name = "cboSetVariable";
            this.cboSetVariable.Size = new System.Drawing.Size(135, 21);
            this.cboSetVariable.TabIndex = 1;
            // 
            // lblSetValue
            // 
            this.lblSetValue.AutoSize = true;
            this.lblSetValue.Location = new System.Drawing.Point(230, 27);
            this.lblSetValue.Name = "lblSetValue";
            this.lblSetValue.Size = new System.Drawing.Size(34, 13);
            this.lblSetValue.TabIndex = 2;
            this.lblSetValue.Text = "Value";
            // 
            // nudSetValue
            // 
            this.nudSetValue.Location = new System.Drawing.Point(300, 24);
            this.nudSetValue.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.nudSetValue.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.nudSetValue.Name = "nudSetValue";
            this.nudSetValue.Size = new System.Drawing.Size(155, 20);
            this.nudSetValue.TabIndex = 3;
            // 
            // frm_Variable
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(514, 445);
            this.Controls.Add(this.grpSet);
            this.Controls.Add(this.grpVariables);
            this.Controls.Add(this.btnChangeDevice);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Variable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Variable";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetValue)).EndInit();
            this.grpVariables.ResumeLayout(false);
            this.grpVariables.PerformLayout();
            this.grpSet.ResumeLayout(false);
            this.grpSet.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnChangeDevice;
        public System.Windows.Forms.GroupBox grpVariables;
        public System.Windows.Forms.ListBox lstVariable;
        public System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox txtName;
        public System.Windows.Forms.Label lblValue;
        public System.Windows.Forms.NumericUpDown nudValue;
        public System.Windows.Forms.Button btnAdd;
        public System.Windows.Forms.Button btnRemove;
        public System.Windows.Forms.GroupBox grpSet;
        public System.Windows.Forms.Label lblSetVariable;
        public System.Windows.Forms.ComboBox cboSetVariable;
        public System.Windows.Forms.Label lblSetValue;
        public System.Windows.Forms.NumericUpDown nudSetValue;
    }
}
