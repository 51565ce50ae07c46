/*
 * Picks one motor's speed. A group box holds a use check box, a track bar and a number box that
 * copy each other's value, and seven labels made in a loop: two beside the track bar and five
 * under it as a scale. ShowRange writes the track bar's ends into the first and last scale labels.
 * Minimum and Maximum set both inner controls and then call it, and Speed reads and writes the
 * track bar.
 */
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// One motor: a "use" check box, a track bar and a number box for its speed that follow each
    /// other, the two directions (Text1 at the low end, Text2 at the high end) and a scale under
    /// the track bar (Text3 the minimum, Text4 to Text6 the marks between, Text7 the maximum).
    /// </summary>
    public class Motor_Control : UserControl
    {
        private readonly GroupBox groupBox = new GroupBox();
        private readonly CheckBox checkBox = new CheckBox();
        private readonly TrackBar trackBar = new TrackBar();
        private readonly NumericUpDown numericUpDown = new NumericUpDown();
        /// <summary>
        /// Label index i is exposed as Text(i+1): 0 and 1 are the side labels, 2 and 6 the scale
        /// ends, and 3 to 5 the marks between.
        /// </summary>
        private readonly Label[] labels = new Label[7];

        public Motor_Control()
        {
            groupBox.Dock = DockStyle.Fill;
            checkBox.SetBounds(8, 24, 20, 20);
            trackBar.SetBounds(110, 14, 400, 30);
            numericUpDown.SetBounds(600, 22, 60, 20);
            groupBox.Controls.AddRange(new Control[] { checkBox, trackBar, numericUpDown });
            // X position per label index: 30 and 520 flank the track bar, which spans 110 to 510;
            // the scale starts at its left edge.
            int[] x = { 30, 520, 110, 200, 300, 400, 480 };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i] = new Label();
                // Side labels go level with the track bar (y 26, width 76) and scale labels go
                // under it (y 46, width 40); e.g. i = 6 gives (480, 46, 40, 16).
                labels[i].SetBounds(x[i], i < 2 ? 26 : 46, i < 2 ? 76 : 40, 16);
                groupBox.Controls.Add(labels[i]);
            }
            // The echo between the two handlers ends because an unchanged Value raises no
            // ValueChanged; the cast drops any fraction.
            trackBar.ValueChanged += (s, e) => numericUpDown.Value = trackBar.Value;
            numericUpDown.ValueChanged += (s, e) => trackBar.Value = (int)numericUpDown.Value;
            Controls.Add(groupBox);
            ShowRange();
        }

        private void ShowRange()
        {
            labels[2].Text = trackBar.Minimum.ToString();
            labels[6].Text = trackBar.Maximum.ToString();
        }

        public string GroupName { get { return groupBox.Text; } set { groupBox.Text = value; } }
        public bool IsUse { get { return checkBox.Checked; } set { checkBox.Checked = value; } }
        public int Minimum { get { return trackBar.Minimum; } set { trackBar.Minimum = value; numericUpDown.Minimum = value; ShowRange(); } }
        public int Maximum { get { return trackBar.Maximum; } set { numericUpDown.Maximum = value; trackBar.Maximum = value; ShowRange(); } }
        public decimal Increment { get { return numericUpDown.Increment; } set { numericUpDown.Increment = value; } }
        public int SmallChange { get { return trackBar.SmallChange; } set { trackBar.SmallChange = value; } }
        public int LargeChange { get { return trackBar.LargeChange; } set { trackBar.LargeChange = value; } }
        public int TickFrequency { get { return trackBar.TickFrequency; } set { trackBar.TickFrequency = value; } }
        public int Speed { get { return trackBar.Value; } set { trackBar.Value = value; } }
        /// <summary>
        /// Text3 and Text7 have no text properties because ShowRange sets them; only their
        /// visibility is exposed.
        /// </summary>
        public string Text1 { get { return labels[0].Text; } set { labels[0].Text = value; } }
        public string Text2 { get { return labels[1].Text; } set { labels[1].Text = value; } }
        public string Text4 { get { return labels[3].Text; } set { labels[3].Text = value; } }
        public string Text5 { get { return labels[4].Text; } set { labels[4].Text = value; } }
        public string Text6 { get { return labels[5].Text; } set { labels[5].Text = value; } }
        public bool Text1_Visible { get { return labels[0].Visible; } set { labels[0].Visible = value; } }
        public bool Text2_Visible { get { return labels[1].Visible; } set { labels[1].Visible = value; } }
        public bool Text3_Visible { get { return labels[2].Visible; } set { labels[2].Visible = value; } }
        public bool Text4_Visible { get { return labels[3].Visible; } set { labels[3].Visible = value; } }
        public bool Text5_Visible { get { return labels[4].Visible; } set { labels[4].Visible = value; } }
        public bool Text6_Visible { get { return labels[5].Visible; } set { labels[5].Visible = value; } }
        public bool Text7_Visible { get { return labels[6].Visible; } set { labels[6].Visible = value; } }
    }
}
