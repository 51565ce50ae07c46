/*
 * Picks a time in one unit: inside a group box, a track bar and a number box copy each other's
 * value, a unit label sits beside them and two labels under the track bar show its ends, which
 * ShowRange rewrites. Minimum and Maximum set both inner controls and then refresh those labels.
 * Time reads and writes the track bar, and the number box follows through the handlers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// A time for one unit: a track bar and a number box that follow each other, with the unit
    /// (Text2) beside them and the range's ends (Text1, Text3) under the track bar.
    /// </summary>
    public class Delay_Control : UserControl
    {
        private readonly GroupBox groupBox = new GroupBox();
        private readonly TrackBar trackBar = new TrackBar();
        private readonly NumericUpDown numericUpDown = new NumericUpDown();
        private readonly Label label1 = new Label(), label2 = new Label(), label3 = new Label();

        public Delay_Control()
        {
            groupBox.Dock = DockStyle.Fill;
            trackBar.SetBounds(8, 16, 420, 30);
            numericUpDown.SetBounds(440, 22, 70, 20);
            label2.SetBounds(516, 24, 80, 20);
            label1.SetBounds(8, 50, 60, 16);
            label3.SetBounds(368, 50, 60, 16);
            label3.TextAlign = ContentAlignment.TopRight;
            // Each handler writes into the other control; the echo stops because setting a Value
            // equal to the current one raises no ValueChanged. The int cast below drops any
            // fraction the number box holds.
            trackBar.ValueChanged += (s, e) => numericUpDown.Value = trackBar.Value;
            numericUpDown.ValueChanged += (s, e) => trackBar.Value = (int)numericUpDown.Value;
            groupBox.Controls.AddRange(new Control[] { trackBar, numericUpDown, label1, label2, label3 });
            Controls.Add(groupBox);
            ShowRange();
        }

        private void ShowRange()
        {
            label1.Text = trackBar.Minimum.ToString();
            label3.Text = trackBar.Maximum.ToString();
        }

        public string GroupName { get { return groupBox.Text; } set { groupBox.Text = value; } }
        /// <summary>
        /// Both ranges move together so the mirrored controls keep one span; e.g. Maximum = 1000 on
        /// a new control lifts the number box's ceiling, then the track bar's, and label3 shows
        /// "1000".
        /// </summary>
        public int Minimum { get { return trackBar.Minimum; } set { trackBar.Minimum = value; numericUpDown.Minimum = value; ShowRange(); } }
        public int Maximum { get { return trackBar.Maximum; } set { numericUpDown.Maximum = value; trackBar.Maximum = value; ShowRange(); } }
        public decimal Increment { get { return numericUpDown.Increment; } set { numericUpDown.Increment = value; } }
        public int SmallChange { get { return trackBar.SmallChange; } set { trackBar.SmallChange = value; } }
        public int LargeChange { get { return trackBar.LargeChange; } set { trackBar.LargeChange = value; } }
        public int TickFrequency { get { return trackBar.TickFrequency; } set { trackBar.TickFrequency = value; } }
        /// <summary>
        /// The track bar throws ArgumentOutOfRangeException for a value outside Minimum to Maximum.
        /// </summary>
        public int Time { get { return trackBar.Value; } set { trackBar.Value = value; } }
        public string Text2 { get { return label2.Text; } set { label2.Text = value; } }
        public bool Text1_Visible { get { return label1.Visible; } set { label1.Visible = value; } }
        public bool Text2_Visible { get { return label2.Visible; } set { label2.Visible = value; } }
        public bool Text3_Visible { get { return label3.Visible; } set { label3.Visible = value; } }
    }
}
