// PLACEHOLDER: replaced by the real dialog.
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    public partial class frm_Line_Sensor : Form
    {
        public frm_Line_Sensor(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
        }

        public static string GetMessage(MyTreeNode node)
        {
            return string.Empty;
        }
    }
}
