namespace MyControls
{
    /// <summary>
    /// A port that reads a value: the on/off port panel whose number box takes a threshold
    /// between NumericUpDownMinimum and NumericUpDownMaximum.
    /// </summary>
    public class Analog_Device_Control : OnOff_Device_Control
    {
        public decimal NumericUpDownMaximum { get { return numericUpDown.Maximum; } set { numericUpDown.Maximum = value; } }
        public decimal NumericUpDownMinimum { get { return numericUpDown.Minimum; } set { numericUpDown.Minimum = value; } }
    }
}
