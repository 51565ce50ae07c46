/*
 * Edits one OLED block, made of four text boxes, one for each display line. In Modify mode the
 * constructor fills the boxes from the node's form data, using each box's name plus "Text" as the
 * key. OK builds a new node that stores each box under the same key, keeps the line-number and
 * text pairs in NodeMessage, and passes the node to MyClass.AddToTreeview with the selected node.
 * GetMessage later turns those pairs into one C call per line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Text for the four lines of the I2C graphic display. Each line is written on every run,
    /// an empty box writing an empty line.
    /// </summary>
    public partial class frm_Oled : Form
    {
        /// <summary>
        /// The constructor replaces this with the node the dialog works on.
        /// </summary>
        MyTreeNode selectTreeNode = new MyTreeNode();

        public frm_Oled(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            pictureBox1.BackgroundImage = Properties.Resources.OLED;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bit = new Bitmap(Properties.Resources.OLED);
            this.Icon = Icon.FromHandle(bit.GetHicon());
            // Change Device is available only when editing an existing block.
            btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);

            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                foreach (TextBox line in Lines)
                    line.Text = (string)SelectTreeNode.FrmDataGetValue(line.Name + "Text") ?? string.Empty;
            }
        }

        /// <summary>The line boxes, line 1 first.</summary>
        private TextBox[] Lines { get { return new TextBox[] { txtLine1, txtLine2, txtLine3, txtLine4 }; } }

        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            // A fresh node is built even when editing; the old node's values reach it only through
            // the text boxes.
            MyTreeNode node = new MyTreeNode();
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            bool chinese = MyClass.language == MyClass.Language.CHINESE;
            node.Text = chinese ? "OLED显示屏: " : node.Name + ": ";

            // NodeMessage: line number, raw text, for every line; GetMessage escapes the text.
            List<string> message = new List<string>();
            node.FrmDataClearAllValue();
            for (int i = 0; i < Lines.Length; i++)
            {
                string number = (i + 1).ToString();
                message.Add(number);
                message.Add(Lines[i].Text);
                // Lines "Hi", "", "", "" in English give "OLED: [1]=[Hi],[2]=[],[3]=[],[4]=[],".
                node.Text += "[" + (chinese ? "第" + number + "行" : number) + "]=[" + Lines[i].Text + "],";
                node.FrmDataAddValue(Lines[i].Name + "Text", Lines[i].Text);
            }
            // Drops the trailing comma, which is always there because there are four lines, and
            // appends MyClass.AddSpace(16).
            node.Text = node.Text.Substring(0, node.Text.Length - 1) + MyClass.AddSpace(16);
            node.IndentType = MyClass.IndentType.None;
            node.NodeMessage = message;
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>
        /// ["1","Hi","2","x"] gives OLED(1,"Hi"); then a new line and OLED(2,"x"); .
        /// </summary>
        public static string GetMessage(MyTreeNode node)
        {
            string msg = string.Empty;
            // A node with an ID gets a label line first, indented by IndentCount tabs like the
            // calls after it.
            if (node.ID != string.Empty)
            {
                msg += "\n" + MyClass.AddTab(node.IndentCount);
                msg += "Label_" + node.ID + ":  \n";
                msg += MyClass.AddTab(node.IndentCount);
            }
            // Entries are read in pairs, and the i + 1 bound skips an unpaired last entry.
            for (int i = 0; i + 1 < node.NodeMessage.Count; i += 2)
            {
                msg += node.Name + "(" + node.NodeMessage[i] + "," + CString(node.NodeMessage[i + 1]) + "); ";
                // A newline and indent go only between calls, so the last call ends with "; ".
                if (i + 2 < node.NodeMessage.Count)
                    msg += "\n" + MyClass.AddTab(node.IndentCount);
            }
            return msg;
        }

        /// <summary>The text as a C string literal.</summary>
        private static string CString(string text)
        {
            // Backslashes are doubled first, so the backslashes added for quotes and control
            // characters are not doubled again; for example, a"b becomes "a\"b".
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t") + "\"";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateNode(MyClass.Device.OLED, selectTreeNode);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language != MyClass.Language.CHINESE) return;
            btnOK.Text = "确认";
            btnCancel.Text = "取消";
            btnChangeDevice.Text = "更换设备";
            this.Text = "OLED显示屏";
            lblLine1.Text = "第1行";
            lblLine2.Text = "第2行";
            lblLine3.Text = "第3行";
            lblLine4.Text = "第4行";
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language != MyClass.Language.ENGLISH) return;
            btnOK.Text = "OK";
            btnCancel.Text = "Cancel";
            btnChangeDevice.Text = "Change device";
            this.Text = "OLED";
            lblLine1.Text = "Line 1";
            lblLine2.Text = "Line 2";
            lblLine3.Text = "Line 3";
            lblLine4.Text = "Line 4";
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            // This dialog closes whatever the other dialog returns.
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.OLED).ShowDialog();
            Close();
        }
    }
}
