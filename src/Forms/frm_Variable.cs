/*
 * Edits the program's variable list and builds one tree block that assigns a chosen variable a
 * value. The constructor copies the shared name/value list into a local list. Add and Remove edit
 * only that copy, and ShowVariables redraws the list box and the combo box from it. On OK,
 * btnOK_Click writes the copy back if it changed and then CreateNode adds, replaces or deletes the
 * block. GetMessage later turns the block's NodeMessage into a C assignment statement.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NORVIZO.Forms
{
    /// <summary>
    /// Manages the program's variables (MyClass.VariableMangeArry: name, value, name, value...,
    /// declared by GetCode as "static int name = value;") and makes a block that sets one of
    /// them: NodeMessage [name, value] gives "name = value;". The list is edited on a copy that
    /// OK keeps and Cancel drops.
    /// </summary>
    public partial class frm_Variable : Form
    {
        /// <summary>
        /// In Modify mode this is the block being edited. In Add mode it is the node the new block
        /// is placed at. UsedBy and CreateNode both read it.
        /// </summary>
        private MyTreeNode selectTreeNode = new MyTreeNode();
        /// <summary>
        /// Flat pairs: even indexes hold names, odd indexes hold the value text.
        /// </summary>
        private List<string> variables;

        /// <summary>
        /// Matched exactly and case-sensitively by btnAdd_Click. Device names are refused
        /// separately through Enum.IsDefined.
        /// </summary>
        private static readonly string[] keywords = { "auto", "break", "case", "char", "const", "continue", "default", "do",
            "double", "else", "enum", "extern", "float", "for", "goto", "if", "inline", "int", "long", "register", "restrict",
            "return", "short", "signed", "sizeof", "static", "struct", "switch", "typedef", "union", "unsigned", "void",
            "volatile", "while", "main", "i" };  // and the device (library function) names; i is Repeat's counter

        public frm_Variable(MyClass.Device sourceDevice, MyTreeNode SelectTreeNode)
        {
            InitializeComponent();
            selectTreeNode = SelectTreeNode;
            pictureBox1.BackgroundImage = Properties.Resources.Variable;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bit = new Bitmap(Properties.Resources.Variable);
            this.Icon = Icon.FromHandle(bit.GetHicon());
            btnChangeDevice.Enabled = MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify;

            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            // Invoking the delegate runs both handlers, and each one acts only for its own
            // language.
            MyClass.LanguageDelegata(MyClass.language);

            // A copy, so edits made before Cancel never reach the shared list.
            variables = new List<string>(MyClass.VariableMangeArry);
            // Must run before the selection is restored below, so the stored name can be matched
            // against the combo box's items.
            ShowVariables();

            if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Modify)
            {
                cboSetVariable.SelectedItem = SelectTreeNode.FrmDataGetValue(cboSetVariable.Name + "Text") as string;
                // The value was stored as a decimal by CreateNode, so this unboxing cast matches.
                nudSetValue.Value = (decimal)SelectTreeNode.FrmDataGetValue(nudSetValue.Name + "Value");
            }
        }

        /// <summary>Refills the list ("name = value") and the names to set, keeping the choice.</summary>
        private void ShowVariables()
        {
            // Saved first because clearing the items also clears the selection.
            object selected = cboSetVariable.SelectedItem;
            lstVariable.Items.Clear();
            cboSetVariable.Items.Clear();
            // The i + 1 < Count guard skips a trailing name that has no value. For example,
            // ["a","1","b","2"] runs with i = 0 and i = 2, giving two rows.
            for (int i = 0; i + 1 < variables.Count; i += 2)
            {
                lstVariable.Items.Add(variables[i] + " = " + variables[i + 1]);
                cboSetVariable.Items.Add(variables[i]);
            }
            if (selected != null) cboSetVariable.SelectedItem = selected;
        }

        private void Warn(string english, string chinese)
        {
            MessageBox.Show(MyClass.language == MyClass.Language.CHINESE ? chinese : english, this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // The regex accepts a C identifier, such as "_x1", and rejects "2x" or an empty name.
            if (!Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$") || Array.IndexOf(keywords, name) >= 0
                || Enum.IsDefined(typeof(MyClass.Device), name))
            {
                Warn("\"" + name + "\" is not a valid C name.", "名称无效: \"" + name + "\"");
                return;
            }
            // Steps by two so that only names are compared, never values. The comparison is
            // case-sensitive, so "X" and "x" can coexist.
            for (int i = 0; i < variables.Count; i += 2)
                if (variables[i] == name)
                {
                    Warn("\"" + name + "\" already exists.", "变量已存在: \"" + name + "\"");
                    return;
                }
            variables.Add(name);
            // The designer limits the value to -32768..32767, and the cast to int stores it as
            // whole-number text.
            variables.Add(((int)nudValue.Value).ToString());
            ShowVariables();
            txtName.Clear();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Each list row is one pair added in order, so row n maps to names at index n * 2.
            int index = lstVariable.SelectedIndex;
            if (index < 0) return;
            string name = variables[index * 2];
            // Every root of the program tree is searched, so a variable that any block assigns
            // cannot be removed.
            foreach (MyTreeNode root in MyClass.FrmMain.trvProgram.Nodes)
                if (UsedBy(root, name))
                {
                    Warn("\"" + name + "\" is used by a block.", "变量正在使用: \"" + name + "\"");
                    return;
                }
            variables.RemoveRange(index * 2, 2);
            ShowVariables();
        }

        /// <summary>True when a Variable block other than the one edited here sets that name.</summary>
        private bool UsedBy(MyTreeNode node, string name)
        {
            // In Modify mode the block being edited is skipped, since OK rewrites it anyway. In
            // Add mode, selectTreeNode is only the insertion point and is checked like any other
            // block.
            if (node.Name == MyClass.Device.Variable.ToString() && node.NodeMessage.Count > 0 && node.NodeMessage[0] == name
                && !(node == selectTreeNode && MyClass.treeViewModifyMode != MyClass.TreeViewModifyMode.Add))
                return true;
            foreach (MyTreeNode child in node.Nodes)
                if (UsedBy(child, name)) return true;
            return false;
        }

        public void CreateNode(MyClass.Device device, MyTreeNode selectTreeNode)
        {
            // With no variable chosen, Add mode creates nothing and Modify mode deletes the
            // existing block.
            if (cboSetVariable.SelectedIndex < 0)
            {
                if (MyClass.treeViewModifyMode == MyClass.TreeViewModifyMode.Add) return;
                MyClass.FrmMain.copyCutPasteDelete.DeleteOneNode(selectTreeNode, true);
                return;
            }
            MyTreeNode node = new MyTreeNode();
            node.Name = device.ToString();
            node.ImageKey = node.Name;
            node.SelectedImageKey = node.Name;
            // GetMessage reads this as [name, value text].
            List<string> message = new List<string> { cboSetVariable.Text, ((int)nudSetValue.Value).ToString() };
            node.Text = (MyClass.language == MyClass.Language.CHINESE ? "变量: [" : "Variable: [") + message[0] + "]=[" + message[1] + "]" + MyClass.AddSpace(16);
            node.FrmDataClearAllValue();
            // The keys are the control name plus the property, the same keys the constructor reads
            // back in Modify mode.
            node.FrmDataAddValue(cboSetVariable.Name + "Text", cboSetVariable.Text);
            node.FrmDataAddValue(nudSetValue.Name + "Value", nudSetValue.Value);
            node.IndentType = MyClass.IndentType.None;
            node.NodeMessage = message;
            MyClass.AddToTreeview(node, selectTreeNode, true);
        }

        /// <summary>NodeMessage ["x","5"] gives "x = 5;".</summary>
        public static string GetMessage(MyTreeNode node)
        {
            string msg = string.Empty;
            // A block with an ID is preceded by a label line. For ID "3", the output is a newline,
            // the indent, "Label_3:  ", a newline, the indent again, and then the assignment.
            if (node.ID != string.Empty)
            {
                msg += "\n" + MyClass.AddTab(node.IndentCount);
                msg += "Label_" + node.ID + ":  \n";
                msg += MyClass.AddTab(node.IndentCount);
            }
            // With fewer than two entries, only the label part is returned, or an empty string.
            if (node.NodeMessage.Count > 1)
                msg += node.NodeMessage[0] + " = " + node.NodeMessage[1] + ";";
            return msg;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The variables are kept even when no block is made.
            if (string.Join(",", variables) != string.Join(",", MyClass.VariableMangeArry))
            {
                MyClass.VariableMangeArry.Clear();
                MyClass.VariableMangeArry.AddRange(variables);
                MyClass.FrmMain.build.built = false;
                // The "*" prefix is added only once, however many times the list changes.
                if (!MyClass.FrmMain.Text.StartsWith("*")) MyClass.FrmMain.Text = "*" + MyClass.FrmMain.Text;
            }
            // Runs after the list is saved, so the variable list is kept even if no block is made.
            CreateNode(MyClass.Device.Variable, selectTreeNode);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            // Replacement is handled by the other dialog, and this one closes without making a
            // block.
            new frm_ChangeToOtherDevice(selectTreeNode, MyClass.Device.Variable).ShowDialog();
            this.Close();
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            if (language == MyClass.Language.CHINESE)
            {
                this.Text = "变量";
                btnOK.Text = "确认";
                btnCancel.Text = "取消";
                btnChangeDevice.Text = "更换设备";
                grpVariables.Text = "变量";
                lblName.Text = "名称";
                lblValue.Text = "值";
                btnAdd.Text = "添加";
                btnRemove.Text = "删除";
                grpSet.Text = "设置变量";
                lblSetVariable.Text = "变量";
                lblSetValue.Text = "值";
            }
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                this.Text = "Variable";
                btnOK.Text = "OK";
                btnCancel.Text = "Cancel";
                btnChangeDevice.Text = "Change device";
                grpVariables.Text = "Variables";
                lblName.Text = "Name";
                lblValue.Text = "Value";
                btnAdd.Text = "Add";
                btnRemove.Text = "Remove";
                grpSet.Text = "Set variable";
                lblSetVariable.Text = "Variable";
                lblSetValue.Text = "Value";
            }
        }
    }
}
