// PLACEHOLDER: replaced by the real dialog.
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    public partial class frm_Repeat : Form
    {
        public frm_Repeat(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
        }

        public static string GetMessage(MyTreeNode node)
        {
            return string.Empty;
        }
    }
}
