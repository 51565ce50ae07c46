// Stand-in for FastColoredTextBoxNS.FastColoredTextBox, the code editor control, which no
// package registry serves: a multi-line Windows Forms text box with the members the program
// calls (Text, Copy, Cut, Paste, ClearSelected), without syntax colouring.
using System.Drawing;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public class FastColoredTextBox : TextBox
    {
        public FastColoredTextBox()
        {
            Multiline = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 10F);
        }

        /// <summary>Deletes the selected text.</summary>
        public void ClearSelected()
        {
            SelectedText = string.Empty;
        }
    }
}
