/*
 * Holds a serializable set of settings: nine on/off flags plus nine numbered pairs of decimal
 * values, one named L and one named R for each number. Every field starts at false or zero. The
 * fields are public, so other code reads and writes them directly.
 */
using System;

namespace NORVIZO
{
    /// <summary>
    /// The attribute lets binary serialization write every field as it stands. A saved object
    /// therefore restores all twenty-seven values.
    /// </summary>
    [Serializable]
    public class Line_SensorDeviceData
    {
        /// <summary>
        /// The flags are numbered 1 to 9, like the L and R values below. Nothing here links a flag
        /// to its values except the shared number in the names.
        /// </summary>
        public Boolean Single_line_trace_chk1_checked = false;
        public Boolean Single_line_trace_chk2_checked = false;
        public Boolean Single_line_trace_chk3_checked = false;

        public Boolean Single_line_trace_chk4_checked = false;
        public Boolean Single_line_trace_chk5_checked = false;
        public Boolean Single_line_trace_chk6_checked = false;

        public Boolean Single_line_trace_chk7_checked = false;
        public Boolean Single_line_trace_chk8_checked = false;
        public Boolean Single_line_trace_chk9_checked = false;

        /// <summary>
        /// Decimal keeps the values exact in base ten and starts them at zero.
        /// </summary>
        public decimal Single_line_trace_nup_1_L_value = 0;
        public decimal Single_line_trace_nup_2_L_value = 0;
        public decimal Single_line_trace_nup_3_L_value = 0;
        public decimal Single_line_trace_nup_4_L_value = 0;
        public decimal Single_line_trace_nup_5_L_value = 0;
        public decimal Single_line_trace_nup_6_L_value = 0;
        public decimal Single_line_trace_nup_7_L_value = 0;
        public decimal Single_line_trace_nup_8_L_value = 0;
        public decimal Single_line_trace_nup_9_L_value = 0;


        public decimal Single_line_trace_nup_1_R_value = 0;
        public decimal Single_line_trace_nup_2_R_value = 0;
        public decimal Single_line_trace_nup_3_R_value = 0;
        public decimal Single_line_trace_nup_4_R_value = 0;
        public decimal Single_line_trace_nup_5_R_value = 0;
        public decimal Single_line_trace_nup_6_R_value = 0;
        public decimal Single_line_trace_nup_7_R_value = 0;
        public decimal Single_line_trace_nup_8_R_value = 0;
        public decimal Single_line_trace_nup_9_R_value = 0;


       
    }
}
