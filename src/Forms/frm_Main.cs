/*
 * Hosts the editor's main window, which shows the block program as a tree and keeps project state
 * in static fields on MyClass that other code also reads. The constructor builds the tree images
 * and palette buttons from the Device enum, registers the language handlers, and then either opens
 * a project or creates a new one. Palette clicks and double-clicks set MyClass.treeViewModifyMode
 * to Add or Modify before calling MyClass.ShowForm, and the device dialogs read that mode. Both
 * new and opened projects end in ShowProgram, which resets undo and the build flag. Saving and
 * loading use BinaryFormatter on a ProgramData object.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace NORVIZO
{
    /// <summary>
    /// The main window: the block tree and its generated C, the palette of devices, the Advance
    /// editor, make's output, and the File, Edit, Build, Mode and Language menus.
    /// </summary>
    public partial class frm_Main : Form
    {
        /// <summary>
        /// ShowProgram resets build.built whenever a project is loaded, and the Build menu calls
        /// CodeBuild on this object.
        /// </summary>
        public Build build = new Build();
        public UndoRedo undoRedo = new UndoRedo();
        public CopyCutPasteDelete copyCutPasteDelete = new CopyCutPasteDelete();

        public frm_Main()
        {
            InitializeComponent();
            // Set before the palette, language handlers and project load below, so the static
            // reference to this form exists by the time they run.
            MyClass.FrmMain = this;

            // The tree's images are keyed by device name, the key every block's ImageKey holds.
            foreach (MyClass.Device device in Enum.GetValues(typeof(MyClass.Device)))
            {
                // NONE gets neither an image nor a palette button.
                if (device == MyClass.Device.NONE) continue;
                Image image = Properties.Resources.ResourceManager.GetObject(device.ToString()) as Image;
                // A device with no matching resource still gets a button, just without an image,
                // and no image is registered under its key.
                if (image != null) imageList.Images.Add(device.ToString(), image);
                ToolStripButton button = new ToolStripButton(device.ToString(), image, palette_Click);
                // palette_Click casts this Tag back to the device it adds.
                button.Tag = device;
                button.ImageAlign = ContentAlignment.MiddleLeft;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
                tsPalette.Items.Add(button);
            }

            // Invoking the shared delegate calls every handler registered so far, including those
            // of other windows, and each handler acts only for its own language.
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToChinese);
            MyClass.LanguageDelegata += new MyClass.SetLanguage(ControlTextSetToEnglish);
            MyClass.LanguageDelegata(MyClass.language);

            // Program.Main has set the name and folder when the program was started with a project.
            if (MyClass.saveFileName != string.Empty)
                OpenProject();
            else
                NewProject();
        }

        /// <summary>Shows a message in the status strip.</summary>
        public void ShowMessageOnStatusStrip(string message)
        {
            tsslStatus.Text = message;
        }

        private void ShowTitle()
        {
            // A saved project named blink gives "NORVIZO - blink", and an unsaved one gives just
            // "NORVIZO".
            Text = "NORVIZO" + (MyClass.saveFileName != string.Empty ? " - " + MyClass.saveFileName : string.Empty);
        }

        #region Blocks
        /// <summary>A palette button adds its device after the selected block.</summary>
        private void palette_Click(object sender, EventArgs e)
        {
            MyTreeNode selected = trvProgram.SelectedNode as MyTreeNode;
            // With nothing selected, a palette click does nothing, because the new block needs a
            // node to be placed after.
            if (selected == null) return;
            MyClass.Device device = (MyClass.Device)((ToolStripItem)sender).Tag;
            // The mode must be set before ShowForm, because the dialog it opens reads it to decide
            // between adding and editing.
            MyClass.treeViewModifyMode = MyClass.TreeViewModifyMode.Add;
            MyClass.ShowForm(device, selected, device);
        }

        /// <summary>Opens a block's own dialog on it, to modify it.</summary>
        public void ModifyBlock(MyTreeNode node)
        {
            MyClass.Device device;
            // A Break has no settings, and rebuilding it would drop the label a Goto gave it.
            if (node == null || !Enum.TryParse(node.Name, out device) || device == MyClass.Device.Break) return;
            MyClass.treeViewModifyMode = MyClass.TreeViewModifyMode.Modify;
            MyClass.ShowForm(device, node, device);
        }

        private void trvProgram_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The as-cast yields null for a node that is not a MyTreeNode, and ModifyBlock ignores
            // null.
            ModifyBlock(e.Node as MyTreeNode);
        }

        private void tabProgramArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text is regenerated from the tree only when tab index 0 becomes selected, not on
            // each edit.
            if (tabProgramArea.SelectedIndex == 0)
                fastColoredTextBoxGraphicMode.Text = MyClass.GetCode();
        }
        #endregion

        #region File
        private void NewProject()
        {
            trvProgram.Nodes.Clear();
            MyTreeNode start = new MyTreeNode();
            // Name, Text and both image keys all hold the same string for the start and end
            // blocks.
            start.Name = start.Text = start.ImageKey = start.SelectedImageKey = "Program_Start";
            start.IndentType = MyClass.IndentType.Indent_Loop;
            MyTreeNode end = new MyTreeNode();
            end.Name = end.Text = end.ImageKey = end.SelectedImageKey = "Program_End";
            // Program_End is a child of Program_Start, so every new tree starts as this two-node
            // skeleton.
            start.Nodes.Add(end);
            trvProgram.Nodes.Add(start);
            MyClass.VariableMangeArry = new System.Collections.Generic.List<string>();
            // Clearing this text lets the Advance mode switch regenerate it from the new tree.
            fastColoredTextBoxAdvanceMode.Text = string.Empty;
            ShowProgram();
        }

        /// <summary>Reads saveFolderPath/saveFileName.xprj into the tree.</summary>
        private void OpenProject()
        {
            ProgramData data;
            // If the file is missing or cannot be read, this throws before the tree is cleared, so
            // the current project stays on screen.
            using (FileStream stream = new FileStream(ProjectPath(), FileMode.Open, FileAccess.Read))
                data = (ProgramData)new BinaryFormatter().Deserialize(stream);
            trvProgram.Nodes.Clear();
            foreach (MyTreeNode node in data.nodeArry)
                trvProgram.Nodes.Add(node);
            MyClass.VariableMangeArry = data.variableManage;
            fastColoredTextBoxAdvanceMode.Text = data.advanceModeCodeProgramData;
            ShowProgram();
        }

        private void ShowProgram()
        {
            trvProgram.ExpandAll();
            // Selects the first root node, which in a new project is Program_Start, so palette
            // clicks work right away.
            trvProgram.SelectedNode = trvProgram.Nodes[0];
            MyClass.refreshTreeNodeMessage();
            // History is cleared first and the freshly shown tree is then saved, so states from
            // the previous project are not kept.
            undoRedo.Clear();
            undoRedo.Save();
            // The new or loaded program counts as not yet built.
            build.built = false;
            ShowTitle();
        }

        private void SaveProject()
        {
            ProgramData data = new ProgramData();
            data.advanceModeCodeProgramData = fastColoredTextBoxAdvanceMode.Text;
            data.variableManage = MyClass.VariableMangeArry;
            // Only the root nodes are added; their children travel with them when serialized.
            foreach (MyTreeNode node in trvProgram.Nodes)
                data.nodeArry.Add(node);
            data.programVersion = ProgramData.softwareVersion;
            // FileMode.Create overwrites any existing file at this path.
            using (FileStream stream = new FileStream(ProjectPath(), FileMode.Create, FileAccess.Write))
                new BinaryFormatter().Serialize(stream, data);
            ShowTitle();
            ShowMessageOnStatusStrip("Save");
        }

        private static string ProjectPath()
        {
            // Folder proj, name blink and extension xprj give proj\blink.xprj.
            return Path.Combine(MyClass.saveFolderPath, MyClass.saveFileName + "." + MyClass.saveFileExtension);
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing both fields makes the next Save go through Save As and makes Build use the
            // default folder.
            MyClass.saveFileName = MyClass.saveFolderPath = string.Empty;
            NewProject();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "*." + MyClass.saveFileExtension + "|*." + MyClass.saveFileExtension;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // The name is stored without its extension because ProjectPath adds it back.
            MyClass.saveFileName = Path.GetFileNameWithoutExtension(dialog.FileName);
            MyClass.saveFolderPath = Path.GetDirectoryName(dialog.FileName);
            OpenProject();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An unsaved project goes through Save As; cancelling that dialog saves nothing.
            if (MyClass.saveFileName == string.Empty)
                saveAsToolStripMenuItem_Click(sender, e);
            else
                SaveProject();
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "*." + MyClass.saveFileExtension + "|*." + MyClass.saveFileExtension;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            MyClass.saveFileName = Path.GetFileNameWithoutExtension(dialog.FileName);
            MyClass.saveFolderPath = Path.GetDirectoryName(dialog.FileName);
            SaveProject();
        }
        #endregion

        #region Edit
        private void copyToolStripMenuItem_Click(object sender, EventArgs e) { copyCutPasteDelete.CopyTreeNode(); }
        private void cutToolStripMenuItem_Click(object sender, EventArgs e) { copyCutPasteDelete.CutTreeNode(); }
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e) { copyCutPasteDelete.PasteTreeNode(); }
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e) { copyCutPasteDelete.DeleteNode(); }
        private void undoToolStripMenuItem_Click(object sender, EventArgs e) { undoRedo.Undo(); }
        private void redoToolStripMenuItem_Click(object sender, EventArgs e) { undoRedo.Redo(); }
        #endregion

        #region Build and mode
        private void buildToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds in the project's folder once the project is saved, otherwise in
            // MyClass.GetDefalutPath, always with the name main.
            MyClass.workingFolderPath = MyClass.saveFolderPath != string.Empty ? MyClass.saveFolderPath : MyClass.GetDefalutPath();
            MyClass.workingFileName = "main";
            // The Advance text is handed over through MyClass before CodeBuild runs.
            MyClass.advanceModeCode = fastColoredTextBoxAdvanceMode.Text;
            build.CodeBuild();
        }

        private void graphicModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switching back only changes the mode and visibility, so the Advance text is kept.
            MyClass.programMode = MyClass.ProgramMode.Graphic_Mode;
            fastColoredTextBoxAdvanceMode.Visible = false;
            tabProgramArea.Visible = tsPalette.Visible = true;
        }

        private void advanceModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyClass.programMode = MyClass.ProgramMode.Advance_Mode;
            // The Advance editor is seeded from the tree only while it is empty, so later edits
            // there are not overwritten by tree changes.
            if (fastColoredTextBoxAdvanceMode.Text == string.Empty)
                fastColoredTextBoxAdvanceMode.Text = MyClass.GetCode();
            tabProgramArea.Visible = tsPalette.Visible = false;
            fastColoredTextBoxAdvanceMode.Visible = true;
        }
        #endregion

        #region Language
        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyClass.language = MyClass.Language.CHINESE;
            // Applies the choice to every window that has registered a handler.
            MyClass.LanguageDelegata(MyClass.language);
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyClass.language = MyClass.Language.ENGLISH;
            MyClass.LanguageDelegata(MyClass.language);
        }

        private void ControlTextSetToChinese(MyClass.Language language)
        {
            // Only the Chinese texts are set here; ControlTextSetToEnglish covers English.
            if (language == MyClass.Language.CHINESE)
            {
                fileToolStripMenuItem.Text = "文件";
                newToolStripMenuItem.Text = "新建";
                openToolStripMenuItem.Text = "打开";
                saveToolStripMenuItem.Text = "保存";
                saveAsToolStripMenuItem.Text = "另存为";
                editToolStripMenuItem.Text = "编辑";
                copyToolStripMenuItem.Text = "复制";
                cutToolStripMenuItem.Text = "剪切";
                pasteToolStripMenuItem.Text = "粘贴";
                deleteToolStripMenuItem.Text = "删除";
                undoToolStripMenuItem.Text = "撤销";
                redoToolStripMenuItem.Text = "恢复";
                buildToolStripMenuItem.Text = "编译";
                modeToolStripMenuItem.Text = "模式";
                graphicModeToolStripMenuItem.Text = "图形模式";
                advanceModeToolStripMenuItem.Text = "高级模式";
                languageToolStripMenuItem.Text = "语言";
                tabCode.Text = "代码";
                tabBlocks.Text = "程序";
            }
        }

        private void ControlTextSetToEnglish(MyClass.Language language)
        {
            if (language == MyClass.Language.ENGLISH)
            {
                fileToolStripMenuItem.Text = "File";
                newToolStripMenuItem.Text = "New";
                openToolStripMenuItem.Text = "Open";
                saveToolStripMenuItem.Text = "Save";
                saveAsToolStripMenuItem.Text = "Save As";
                editToolStripMenuItem.Text = "Edit";
                copyToolStripMenuItem.Text = "Copy";
                cutToolStripMenuItem.Text = "Cut";
                pasteToolStripMenuItem.Text = "Paste";
                deleteToolStripMenuItem.Text = "Delete";
                undoToolStripMenuItem.Text = "Undo";
                redoToolStripMenuItem.Text = "Redo";
                buildToolStripMenuItem.Text = "Build";
                modeToolStripMenuItem.Text = "Mode";
                graphicModeToolStripMenuItem.Text = "Graphic";
                advanceModeToolStripMenuItem.Text = "Advance";
                languageToolStripMenuItem.Text = "Language";
                tabCode.Text = "Code";
                tabBlocks.Text = "Program";
            }
        }
        #endregion
    }
}
