using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// One port of a device dialog: a group box titled GroupName with a "use" check box, two
    /// radio buttons for the port's state, and an optional combo box and number box. The radio
    /// buttons, combo box and number box are enabled only while the port is in use. Clicking a
    /// radio button loads its default value into the number box.
    /// </summary>
    public class OnOff_Device_Control : UserControl
    {
        protected readonly GroupBox groupBox = new GroupBox();
        protected readonly CheckBox checkBox = new CheckBox();
        protected readonly RadioButton firstRadioButton = new RadioButton();
        protected readonly RadioButton secondRadioButton = new RadioButton();
        protected readonly ComboBox comboBox = new ComboBox();
        protected readonly NumericUpDown numericUpDown = new NumericUpDown();
        // What ComboBoxVisible/NumericUpDownVisible were set to: Visible reads false until the form shows.
        private bool comboBoxVisible = true, numericUpDownVisible = true;

        public OnOff_Device_Control()
        {
            groupBox.Dock = DockStyle.Fill;
            checkBox.Location = new Point(6, 16);
            checkBox.AutoSize = true;
            firstRadioButton.Checked = true;
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Items.AddRange(new object[] { "Item1", "Item2" });
            numericUpDown.Maximum = 1023;
            checkBox.CheckedChanged += (s, e) => EnableParts();
            firstRadioButton.Click += (s, e) => numericUpDown.Value = NumericUpDownFirstDefaultValue;
            secondRadioButton.Click += (s, e) => numericUpDown.Value = NumericUpDownSecondDefaultValue;
            groupBox.Controls.AddRange(new Control[] { checkBox, firstRadioButton, secondRadioButton, comboBox, numericUpDown });
            Controls.Add(groupBox);
            EnableParts();
            ArrangeParts();
        }

        private void EnableParts()
        {
            firstRadioButton.Enabled = secondRadioButton.Enabled = comboBox.Enabled = numericUpDown.Enabled = checkBox.Checked;
        }

        /// <summary>The radio buttons share one row; the combo box and number box share the next.</summary>
        private void ArrangeParts()
        {
            int width = Math.Max(ClientSize.Width - 12, 20);
            firstRadioButton.SetBounds(6, 38, width / 2, 20);
            secondRadioButton.SetBounds(6 + width / 2, 38, width / 2, 20);
            bool both = comboBoxVisible && numericUpDownVisible;
            comboBox.SetBounds(6, 62, both ? width / 2 - 2 : width, 20);
            numericUpDown.SetBounds(both ? 6 + width / 2 : 6, 62, both ? width / 2 : width, 20);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ArrangeParts();
        }

        public string GroupName { get { return groupBox.Text; } set { groupBox.Text = value; } }
        public string CheckBoxName { get { return checkBox.Text; } set { checkBox.Text = value; } }
        public bool IsUse { get { return checkBox.Checked; } set { checkBox.Checked = value; } }

        public string FirstRadioButton_Text { get { return firstRadioButton.Text; } set { firstRadioButton.Text = value; } }
        public bool FirstRadioButton_IsChecked { get { return firstRadioButton.Checked; } set { firstRadioButton.Checked = value; } }
        public string SecondRadioButton_Text { get { return secondRadioButton.Text; } set { secondRadioButton.Text = value; } }
        public bool SecondRadioButton_IsChecked { get { return secondRadioButton.Checked; } set { secondRadioButton.Checked = value; } }

        public bool ComboBoxVisible { get { return comboBoxVisible; } set { comboBox.Visible = comboBoxVisible = value; ArrangeParts(); } }
        public string ComboBoxFirstItemText { get { return (string)comboBox.Items[0]; } set { comboBox.Items[0] = value; } }
        public string ComboBoxSencodItemText { get { return (string)comboBox.Items[1]; } set { comboBox.Items[1] = value; } }
        public int ComboBoxSelectIndex { get { return comboBox.SelectedIndex; } set { comboBox.SelectedIndex = value; } }

        public bool NumericUpDownVisible { get { return numericUpDownVisible; } set { numericUpDown.Visible = numericUpDownVisible = value; ArrangeParts(); } }
        public decimal NumericUpDownFirstDefaultValue { get; set; }
        public decimal NumericUpDownSecondDefaultValue { get; set; }
        public decimal numericUpDownValue { get { return numericUpDown.Value; } set { numericUpDown.Value = value; } }
    }
}
