/*
 * Holds the editor's shared static state and the operations on the graphic program tree.
 * AddToTreeview inserts or overwrites nodes in frm_Main's trvProgram under the rules for if,
 * else-if, else and loop headers, each of which is followed by a Function_End sibling. It then
 * calls refreshTreeNodeMessage, which numbers the nodes depth first, refreshes Goto texts,
 * rebuilds each node's NodeCode through GetNodeMessage and recounts IN/OUT port use. GetCode
 * flattens the tree with TranslateIntoCode into tab-indented lines and wraps them in a C main
 * function. The tree methods read FrmMain's controls, so FrmMain must be set before they run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using NORVIZO.Forms;
using System.IO;

namespace NORVIZO {
  [Serializable]
  public class MyClass {
    /// <summary>
    /// 插入方式：0:为Add 1:为Modify 2：为传送命令
    /// </summary>
    public enum TreeViewModifyMode { Add, Modify, ChangeDevice};
    /// <summary>
    /// 工作方式：0：为图形化工作方式 1：程序工作方式；
    /// 在程序模式下：复制粘贴的对象发生变化
    /// </summary>
    public enum ProgramMode { Graphic_Mode, Advance_Mode };
    /// <summary>
    /// 控制
    /// </summary>
    public enum Device {
      /// <summary>
      /// Member names are compared with node Name strings through ToString in AddToTreeview,
      /// modifyTreeNodeNo and GetNodeMessage, so renaming a member changes which nodes match; for
      /// example, Device.Break matches only a node named "Break".
      /// </summary>
      Remocon, IR, Touch, Cds, Mic, Digital_Read, Analog_Read, Color_Sensor, remoconcontrol, DC_Motor, Servo_Motor
      , LED, Buzzer, Digital_Write, LCD, Repeat, Delay, Goto, Variable, Ultrasonic, Line_Sensor, Break
      , Gyro, Start_key, RGB_LED, Robotmotor, OLED, NONE
    };
    /// <summary>
    /// 缩进类型
    /// </summary>
    public enum IndentType { 
      None, 
      /// <summary>
      /// Block headers. In AddToTreeview, an If or Loop added anywhere, and an ElseIf or Else added
      /// after a Function_End, gets a new Function_End sibling right after it, and the header's
      /// child nodes form its body. modifyTreeNodeNo gives ElseIf and Else no number of their own.
      /// </summary>
      Indent_If, Indent_ElseIf, Indent_Else,
      Indent_Loop};

    #region 语言参数设置
    /// <summary>
    /// The static language field below chooses between the "跳转" and "Goto" prefixes that
    /// modifyTreeNodeNo writes into Goto node texts.
    /// </summary>
    public enum Language { CHINESE,ENGLISH }
    public delegate void SetLanguage(Language language);
    public static SetLanguage LanguageDelegata;
    #endregion

    public static frm_Main FrmMain = null;
    /// <summary>
    /// Read by AddToTreeview: Modify and ChangeDevice both overwrite the selected node in place,
    /// while Add, the default, inserts a new node.
    /// </summary>
    public static TreeViewModifyMode treeViewModifyMode = TreeViewModifyMode.Add;

    public static ProgramMode programMode = ProgramMode.Graphic_Mode;

    /// <summary>
    /// 20190730 | 只属于Graphic模式的参数定义
    /// </summary>
    public static Device In1_OnUse=Device.NONE, In2_OnUse = Device.NONE, In3_OnUse = Device.NONE, In4_OnUse = Device.NONE, In5_OnUse = Device.NONE, In6_OnUse = Device.NONE, In7_OnUse = Device.NONE, In8_OnUse = Device.NONE;
    public static Device Out1_OnUse = Device.NONE, Out2_OnUse = Device.NONE, Out3_OnUse = Device.NONE, Out4_OnUse = Device.NONE, Out5_OnUse = Device.NONE, Out6_OnUse = Device.NONE, Out7_OnUse = Device.NONE, Out8_OnUse = Device.NONE;
    /// <summary>
    /// Per-port usage counters. refreshTreeNodeMessage resets them to zero and rebuilds them from
    /// each node's Port list, so a node that lists "IN1" twice adds 2 to In1_OnUseCount.
    /// </summary>
    public static int In1_OnUseCount = 0, In2_OnUseCount = 0, In3_OnUseCount = 0, In4_OnUseCount = 0, In5_OnUseCount = 0, In6_OnUseCount = 0, In7_OnUseCount = 0, In8_OnUseCount = 0;
    public static int Out1_OnUseCount = 0, Out2_OnUseCount = 0, Out3_OnUseCount = 0, Out4_OnUseCount = 0, Out5_OnUseCount = 0, Out6_OnUseCount = 0, Out7_OnUseCount = 0, Out8_OnUseCount = 0;

    /// <summary>
    /// 20190730 | 只属于Advance模式的参数定义 
    /// </summary>
    public static string workingFolderPath = string.Empty, workingFileName = string.Empty;
    public static string serialPortName = string.Empty;

    /// <summary>
    /// 20190730 | 两种模式公用的参数定义
    /// </summary>
    public static string saveFolderPath = String.Empty;
    /// <summary>
    /// Program.Main tests this with EndsWith and no leading dot, so any argument ending in "xprj"
    /// is treated as a project path.
    /// </summary>
    public static string saveFileExtension = "xprj";
    public static string saveFileName = String.Empty;
    /// <summary>
    /// GetCode overwrites this with a fixed declaration on every call before writing it into the
    /// code header.
    /// </summary>
    public static string LcdAddress = String.Empty;
    public static string OLEDAddress = String.Empty;
    public static string advanceModeCode = string.Empty;

    /// <summary>
    /// 下载路径
    /// </summary>
    public static string DownloadPath = string.Empty;

    /// <summary>
    /// 变量管理
    /// </summary>
    public static List<string> VariableMangeArry = new List<string>();

    /// <summary>
    /// 刷新过程中删除了节点时，需要重新刷新
    /// </summary>
    private static bool requestToRefreshAgain = false;

    /// <summary>
    /// 语言
    /// </summary>
    public static Language language = Language.ENGLISH;
    /// <summary>
    /// 插入指令
    /// </summary>
    /// <param name="newNode"></param>
    /// <param name="SelectTreeNode"></param>
    /// <param name="allowUndoRedoSave"></param>
    public static void AddToTreeview(MyTreeNode newNode, MyTreeNode SelectTreeNode, bool allowUndoRedoSave) {
      // Nothing happens if there is no selected node, if the selected node is Program_End, or if
      // the new node is null or a Program_Start, Program_End or Function_End marker. A selected
      // Function_End is still a valid target.
      if (SelectTreeNode == null) return;   //没有指定的节点时，返回
      if (SelectTreeNode.Name == "Program_End") return;   //选中的节点是末尾节点时，返回
      if (newNode == null) return;          //没有找到新节点，返回
      if (newNode.Name == "Program_End") return;    //新节点是末尾节点时，返回
      if (newNode.Name == "Program_Start") return;  //程序起始节点时，返回
      if (newNode.Name == "Function_End") return; //选中的节点是Function End 时，返回；

      //Step2：开始添加节点，如果是typeMode，而是modify或ChangeDevice
      if (treeViewModifyMode == TreeViewModifyMode.Modify || treeViewModifyMode == TreeViewModifyMode.ChangeDevice) { 
        Trace.TraceWarning("添加属性后，务必注意这里是否需要修改");
        // Copies the new node's fields onto the selected node, so its position, children and ID
        // stay unchanged and ClearID is not run. A MyTreeNode field that is not copied here is
        // lost on Modify, which the trace warning above flags.
        SelectTreeNode.Name = newNode.Name;
        SelectTreeNode.Text = newNode.Text;
        SelectTreeNode.ImageKey = newNode.ImageKey;
        SelectTreeNode.SelectedImageKey = newNode.SelectedImageKey;
        SelectTreeNode.FrmData = newNode.FrmData;
        SelectTreeNode.NodeMessage = newNode.NodeMessage;
        SelectTreeNode.NodeCode = newNode.NodeCode;
        SelectTreeNode.Port = newNode.Port;
        SelectTreeNode.IndentType = newNode.IndentType;
        SelectTreeNode.mark = newNode.mark;
        SelectTreeNode.Tag = newNode.Tag;
        Debug.WriteLine("Modify Mode|| ChangeDevice Mode");
      } else {
        //如果是Add模式
        MyTreeNode functionEndNode = new MyTreeNode();
        // Closing marker created for block headers. Its NodeCode "}" ends the C block, and
        // GetNodeMessage keeps that code when the tree is refreshed.
        functionEndNode.Name = "Function_End";
        functionEndNode.Text = "Function End";
        functionEndNode.ImageKey = "Function_End";
        functionEndNode.SelectedImageKey = "Function_End";
        functionEndNode.IndentType = IndentType.None;
        functionEndNode.NodeCode = "}";

        // A selected Function_End closes the block whose header is its previous sibling. After an
        // else or a loop nothing may continue the chain. Before an existing else a second else is
        // refused, but an else-if is still allowed.
        if (SelectTreeNode.Name == "Function_End") {    //如果选中“Function_End”
          if (SelectTreeNode.PrevNode != null) {  //找上一个节点
            if ((((MyTreeNode)(SelectTreeNode.PrevNode)).IndentType == IndentType.Indent_Else) || (((MyTreeNode)(SelectTreeNode.PrevNode)).IndentType == IndentType.Indent_Loop)) {   //如果是else类型或loop类型
              if ((newNode.IndentType == IndentType.Indent_ElseIf) || (newNode.IndentType == IndentType.Indent_Else)) {      //如果新节点是else if或else类型
                MessageBox.Show("Different types are not allowed!");
                return;
              }
            }
          }
          if (SelectTreeNode.NextNode != null) {    //找下一个节点
            if ((((MyTreeNode)(SelectTreeNode.NextNode)).IndentType == IndentType.Indent_Else)) {   //如果是Else类型
              if (newNode.IndentType == IndentType.Indent_Else) { //但是当前插入的节点也是else类型
                MessageBox.Show("Different types are not allowed!");
                return;
              }
            }
          }
        }

        //20190730 | 判断break条件：是否处在loop下面
        if (newNode.Name == Device.Break.ToString()) {
          // Walks upward, starting with the selected node itself, and stops at the first
          // Indent_Loop node. If the walk instead reaches a node with no parent, no loop was found
          // and the Break is refused.
          MyTreeNode parent = SelectTreeNode;
          while (parent.Parent != null) {
            if (parent.IndentType == IndentType.Indent_Loop) {
              break;
            }
            parent = parent.Parent as MyTreeNode;
          }
          if (parent.Parent == null) {
            MessageBox.Show("Break can only be added in the loop!");
            return;
          } 
        }

        //20190730 | 进入节点的添加
        if (!(SelectTreeNode.IndentType != IndentType.Indent_If && SelectTreeNode.IndentType != IndentType.Indent_ElseIf && SelectTreeNode.IndentType != IndentType.Indent_Else) ||
          SelectTreeNode.IndentType == IndentType.Indent_Loop) {  //如果是if、else if、else 或者是 loop
          // The selected node is an if, else-if, else or loop header here, so the new node goes
          // into its body. Else-if and else, which may only follow a Function_End, are refused.
          if (newNode.IndentType == IndentType.Indent_ElseIf || newNode.IndentType == IndentType .Indent_Else) { //父节点不能插到子节点中
            MessageBox.Show("This operation is not allowed!"); return; 
          }
          // Index 0 puts the node at the top of the body. An If or Loop then gets its Function_End
          // at index 1, directly after it.
          SelectTreeNode.Nodes.Insert(0, newNode);  //选中一个节点
          if (newNode.IndentType == IndentType.Indent_If || newNode.IndentType == IndentType .Indent_Loop) {
            SelectTreeNode.Nodes.Insert(1, functionEndNode);
          }
        } 
        //20190730 | 选中节点位于"Function_End"内部
        else if (SelectTreeNode.Name == "Function_End") {  //else if 或 else if  或 else 的末尾
          // The new node goes directly after the Function_End in the same parent, which is how an
          // else-if or else joins a chain. For example, with If at 3 and Function_End at 4, the
          // new node takes 5 and its own Function_End takes 6.
          SelectTreeNode.Parent.Nodes.Insert(SelectTreeNode.Index + 1, newNode);
          if (newNode.IndentType == IndentType.Indent_If || newNode.IndentType == IndentType.Indent_ElseIf || newNode.IndentType == IndentType.Indent_Else ||
            newNode.IndentType == IndentType.Indent_Loop) {
            SelectTreeNode.Parent.Nodes.Insert(SelectTreeNode.Index + 2, functionEndNode);
          }
        }
        //Add节点，其他的情况
        else {
          // When the selected node is not a Function_End or a header, else-if and else are
          // refused, since they may only follow a Function_End.
          if (newNode.IndentType == IndentType.Indent_ElseIf || newNode.IndentType == IndentType.Indent_Else) { //父节点不能插入到子节点中
            MessageBox.Show("This operation is not allowed");return; 
          }
          // Inserting after the selected node leaves its Index unchanged, so Index + 2 below lands
          // directly after the new node.
          SelectTreeNode.Parent.Nodes.Insert(SelectTreeNode.Index + 1, newNode);    //选中节点的下一位置，插入节点
          if (newNode.IndentType == IndentType.Indent_If || newNode.IndentType == IndentType.Indent_ElseIf || newNode.IndentType == IndentType.Indent_Else ||
            newNode.IndentType == IndentType.Indent_Loop) {
            SelectTreeNode.Parent.Nodes.Insert(SelectTreeNode.Index + 2, functionEndNode);
          }
        }
        // Expanding the selected node shows the new child when it went into a header's body.
        SelectTreeNode.Expand();
        Debug.WriteLine("Add Mode");
        // Clears the IDs of the inserted node and its whole subtree, so FindNodeByID no longer
        // matches them.
        ClearID(newNode);   //清除ID
      }
      // Any change marks the program as needing a rebuild. Only when undo is allowed is the tree
      // refreshed, and that refresh runs before FrmMain.undoRedo.Save is called.
      FrmMain.build.built = false;
      if (allowUndoRedoSave) {
        refreshTreeNodeMessage();
        FrmMain.undoRedo.Save();
      }

      //20190730 | 1.如果操作，自动打上"*"
      if (FrmMain.Text.Substring(0, 1) != "*") {
        FrmMain.Text = "*" + FrmMain.Text;
      }
    }

    /// <summary>
    /// 20190730 | 递归将每一个节点的ID清零
    /// </summary>
    private static void ClearID(MyTreeNode node) {
      node.ID = string.Empty;
      foreach (MyTreeNode childNode in node.Nodes) {
        ClearID(childNode);
      }
    }

    /// <summary>
    /// 打开文件或编辑程序以后，刷新一下节点信息
    /// </summary>
    public static void refreshTreeNodeMessage() {
      Debug.WriteLine("refreshTreeNodeMessage");
      int nodeCount = 0;
      // The counters restart at zero because modifyTreeNodeNo only increments them; otherwise each
      // refresh would add to the previous totals.
      In1_OnUseCount = 0;
      In2_OnUseCount = 0;
      In3_OnUseCount = 0;
      In4_OnUseCount = 0;
      In5_OnUseCount = 0;
      In6_OnUseCount = 0;
      In7_OnUseCount = 0;
      In8_OnUseCount = 0;

      Out1_OnUseCount = 0;
      Out2_OnUseCount = 0;
      Out3_OnUseCount = 0;
      Out4_OnUseCount = 0;
      Out5_OnUseCount = 0;
      Out6_OnUseCount = 0;
      Out7_OnUseCount = 0;
      Out8_OnUseCount = 0;

      // Cleared before the walk. modifyTreeNodeNo sets it when it deletes a Goto, and the whole
      // refresh then runs again so that numbers and counters match the smaller tree.
      requestToRefreshAgain = false;
      //delete invalid node,fill nodeNo,fill indentType,fill some message like: Touch's IndentType
      foreach (MyTreeNode node in FrmMain.trvProgram.Nodes) {
        // nodeCount carries the running number across all root nodes, so numbering continues
        // through them in depth-first order.
        nodeCount = modifyTreeNodeNo(node, nodeCount);
      }
      if (requestToRefreshAgain) {
        refreshTreeNodeMessage();
      }
      // Repaints the tree so the changed texts and numbers are shown.
      FrmMain.trvProgram.Invalidate();
    }

    /// <summary>
    /// Depth-first search starting at fartherNode, itself included. Returns the first node whose ID
    /// equals the given one, or null when none matches or the start node is null.
    /// </summary>
    private static MyTreeNode FindNodeByID(MyTreeNode fartherNode, string ID) {
      if (fartherNode == null) return null;
      if (fartherNode.ID == ID) {
        return fartherNode;
      }
      foreach (MyTreeNode node in fartherNode.Nodes) {
        MyTreeNode returnNode = FindNodeByID(node, ID);
        if (returnNode !=null) return returnNode;
      }
      return null;
    }

    /// <summary>
    /// 刷新节点的信息
    /// </summary>
    /// <param name="fartherNode"></param>
    /// <param name="nNode"></param>
    /// <returns></returns>
    private static int modifyTreeNodeNo(MyTreeNode fartherNode, int nNode) {
      if (fartherNode == null) return nNode;
      // Function_End, Program_Start, Program_End, else-if and else get no new number and keep
      // their old NodeNo; all other nodes count up in depth-first order. For example, If is 2 and
      // its child LED is 3; after a Function_End and an Else, the Else's child Buzzer gets 4.
      if (fartherNode.Name != "Function_End" && fartherNode.Name != "Program_Start" && fartherNode.Name != "Program_End" && fartherNode.IndentType != IndentType.Indent_ElseIf && fartherNode.IndentType !=IndentType.Indent_Else) {
        fartherNode.NodeNo = ++nNode;
      }
      //针对Goto类型进行特毕处理
      //刷新goto的文本
      if (fartherNode.Name == Device.Goto.ToString()) {
        // NodeMessage[0] of a Goto holds its target's ID, and the lookup covers only the first
        // root node's subtree.
        MyTreeNode gotoNode = FindNodeByID(FrmMain.trvProgram.Nodes[0] as MyTreeNode, fartherNode.NodeMessage[0]);
        if (gotoNode == null) {
          // The dialog defaults to No. Choosing Yes deletes the Goto and requests a second
          // refresh.
          DialogResult ret = MessageBox.Show("Find a useless \"goto\" node: " + fartherNode.Text + ".\nIt will cause compilation errors,do you want to delete it?"
          , "Waring", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
          if (ret == DialogResult.Yes) {
            FrmMain.copyCutPasteDelete.DeleteOneNode(fartherNode, false);
            requestToRefreshAgain = true;
          }
        } else {
          // For example, a target numbered 5 with the text "LED" gives "Goto 5 : LED" in English
          // mode.
          if (language == Language.CHINESE) {
            fartherNode.Text = "跳转 " + gotoNode.NodeNo.ToString() + " : " + gotoNode.Text;
          }
          if (language == Language.ENGLISH) {
            fartherNode.Text = "Goto " + gotoNode.NodeNo.ToString() + " : " + gotoNode.Text;
          }
        }
      }
      // IndentCount mirrors the tree level and is turned into tabs by AddTab in TranslateIntoCode.
      // The next step regenerates NodeCode from the node's data, replacing any code text for every
      // kind GetNodeMessage handles.
      fartherNode.IndentCount = fartherNode.Level;

      //将NodeCode的所有信息刷做重新刷新一下。把它变成最新的
      fartherNode.NodeCode = GetNodeMessage(fartherNode);

      // Only the exact strings IN1 to IN8 and OUT1 to OUT8 are counted; any other port name is
      // ignored.
      foreach (string port in fartherNode.Port) {   //20190804 | 判断哪个端口被占用了
        switch (port) {
          case "IN1":
            In1_OnUseCount++;
            break;
          case "IN2":
            In2_OnUseCount++;
            break;
          case "IN3":
            In3_OnUseCount++;
            break;
          case "IN4":
            In4_OnUseCount++;
            break;
          case "IN5":
            In5_OnUseCount++;
            break;
          case "IN6":
            In6_OnUseCount++;
            break;
          case "IN7":
            In7_OnUseCount++;
            break;
          case "IN8":
            In8_OnUseCount++;
            break;


          case "OUT1":
            Out1_OnUseCount++;
            break;
          case "OUT2":
            Out2_OnUseCount++;
            break;
          case "OUT3":
            Out3_OnUseCount++;
            break;
          case "OUT4":
            Out4_OnUseCount++;
            break;
          case "OUT5":
            Out5_OnUseCount++;
            break;
          case "OUT6":
            Out6_OnUseCount++;
            break;
          case "OUT7":
            Out7_OnUseCount++;
            break;
          case "OUT8":
            Out8_OnUseCount++;
            break;

        }
      }
      // Children are numbered after their parent, and the returned count carries on to the next
      // sibling.
      foreach (MyTreeNode tn in fartherNode.Nodes) {
        nNode =   modifyTreeNodeNo(tn, nNode);
      }
      return nNode;   
    }
  
    /// <summary>
    /// 获取默认路径，不存在时创建
    /// </summary>
    /// <returns></returns>
    public static string GetDefalutPath() {
      // Folder DRABELIO at the root of the system drive, e.g. C:\DRABELIO. It is created if
      // missing and returned as a full path. Mono has no system directory: its root is "/".
      DriveInfo driveInfo = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory == string.Empty ? "/" : Environment.SystemDirectory));
      DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(driveInfo.Name, "DRABELIO"));
      if (!directoryInfo.Exists) {
        directoryInfo.Create();
      }
      return directoryInfo.FullName; 
    }

    /// <summary>
    /// 20190730 | 将图形化界面的代码转化成编译的代码
    /// </summary>
    public static string GetCode() {
      string head = string.Empty, code = string.Empty;
      List<string> tmpQueue = new List<string>();

      // Reset to a fixed declaration on every call, then written into the header below.
      LcdAddress = "unsigned char _LCD_Addr=0x27;\n";

      // Only the descendants of the first root node are translated; the root itself adds no line.
      tmpQueue = TranslateIntoCode(FrmMain.trvProgram.Nodes[0] as MyTreeNode, tmpQueue);
      string localBoardConfig = string.Empty;
      foreach (string str in tmpQueue) {
        // A line whose text before its first '(' is exactly two tabs plus Set_Local_Remocon, the
        // indent AddTab gives a level-one node, is moved out of the loop body. It is placed after
        // MCU_Initialization with one tab removed, and if there are several such lines the last
        // one is used.
        string[] strArry = str.Split('(');
        if (strArry[0] == "\t\tSet_Local_Remocon") {
          localBoardConfig = str.Substring(1);  //20190730 | 取出了局部板卡
        } else
          code += str;
      }

      //20190730 | 编写主函数头
      head += "#include \"NORVIZO.h\"" + "\n\n";     
      head += LcdAddress;

      //20190730 | 提取
      for (int i = 0; i < VariableMangeArry.Count; i += 2) {
        // VariableMangeArry holds names and initial values in pairs, so each step reads two
        // entries. For example, ["speed", "10"] gives "static int speed = 10;".
        head += "static int ";
        head += VariableMangeArry[i];
        head += " = ";
        head += VariableMangeArry[i + 1];
        head += ";\n";
      }
      head += "\n\n";
      head += "int main(void)" + "\n";
      head += "{" + "\n";
      head += "    MCU_Initialization();" + "\n";
      // The local board line goes before the endless loop, so it runs only once.
      if (localBoardConfig != string.Empty) {
        head += (localBoardConfig + "\n");
      }
      // All translated statements go inside while(1), so the program body repeats forever.
      head += "    while(1)" + "\n";
      head += "    {" + "\n";

      //20190730 | 编写主函数的身体
      head += code;
      head += "    }" + "\n";
      head += "\n\n";
      head += "    return 0;" + "\n";
      head += "}" + "\n";
      return head;
    }

    /// <summary>
    /// Returns x + 1 tabs, so code sits one tab deeper than the tree level. For example, AddTab(1)
    /// gives two tabs, the indent GetCode checks for Set_Local_Remocon, and x of -1 or less gives
    /// an empty string.
    /// </summary>
    public static string AddTab(int x) {
      string str = string.Empty;
      x++;
      for (; x > 0; x--) {
        str += "\t";
      }
      return str;
    }

    /// <summary>
    /// Returns x spaces; zero or a negative count gives an empty string.
    /// </summary>
    public static string AddSpace(int x) {
      string str = string.Empty;
      for (; x > 0; x--) {
        str += " ";
      }
      return str;
    }

    /// <summary>
    /// Builds a depth-first list of lines by visiting children from last to first and inserting
    /// each at index Level - 1, right after its ancestors' lines, before recursing into it. Trace
    /// with root children A and B, where B has a child b: B goes to 0, b to 1, then A to 0, giving
    /// A, B, b. This depends on the root being at level 0, and a null root returns null.
    /// </summary>
    private static List<string> TranslateIntoCode(MyTreeNode tnParent, List<string> array) {
      if (tnParent == null) return null;
      for (int i = tnParent.GetNodeCount(false) - 1; i >= 0; i--) {
        int insertNo = tnParent.Nodes[i].Level - 1;

        //20190730 | 插入节点 
        MyTreeNode node = tnParent.Nodes[i] as MyTreeNode;
        string code = node.NodeCode;
        // Each line is the node's NodeCode, indented by AddTab from IndentCount and ending with a
        // newline.
        array.Insert(insertNo, AddTab(node.IndentCount) + code + "\n");
        TranslateIntoCode(node, array);
      }
      return array;
    }

    /// <summary>
    /// Picks the code generator by node Name, and the first matching test wins. Most kinds call
    /// their form's static GetMessage, while Break, Function_End and Start_key keep their current
    /// NodeCode. Any other name, such as Program_Start, gets an empty string that then replaces its
    /// NodeCode.
    /// </summary>
    private static string GetNodeMessage(MyTreeNode node) {
      string message = string.Empty;
      if (node.Name == Device.Touch.ToString())
        return frm_Touch.GetMessage(node);
      if (node.Name == Device.Robotmotor.ToString())
        return frm_Robotmotor.GetMessage(node);
      if (node.Name == Device.remoconcontrol.ToString())
        return frm_remoconcontrol.GetMessage(node);
      if (node.Name == Device.IR.ToString())
        return frm_IR.GetMessage(node);
      if (node.Name == Device.Mic.ToString())
        return frm_Mic.GetMessage(node);
      if (node.Name == Device.Cds.ToString())
        return frm_Cds.GetMessage(node);
      if (node.Name == Device.Repeat.ToString())
        return frm_Repeat.GetMessage(node);
      if (node.Name == Device.Remocon.ToString())
        return frm_Remocon.GetMessage(node);
      if (node.Name == Device.Ultrasonic.ToString())
        return frm_Ultrasonic.GetMessage(node);
      if (node.Name == Device.Buzzer.ToString())
        return frm_Buzzer.GetMessage(node);
      if (node.Name == Device.Color_Sensor.ToString())
        return frm_ColorSensor.GetMessage(node);
      if (node.Name == Device.LCD.ToString())
        return frm_LCD.GetMessage(node);
      if (node.Name == Device.Goto.ToString())
        return frm_Goto.GetMessage(node);
      if (node.Name == Device.Analog_Read.ToString())
        return frm_Analog_Read.GetMessage(node);
      if (node.Name == Device.Digital_Read.ToString())
        return frm_Digital_Read.GetMessage(node);
      if (node.Name == Device.LED.ToString())
        return frm_LED.GetMessage(node);
      if (node.Name == Device.Digital_Write.ToString())
        return frm_Digital_Write.GetMessage(node);
      if (node.Name == Device.DC_Motor.ToString())
        return frm_DC_Motor.GetMessage(node);
      if (node.Name == Device.Servo_Motor.ToString())
        return frm_servo1.GetMessage(node);
      if (node.Name == Device.Delay.ToString())
        return frm_Delay.GetMessage(node);
      if (node.Name == Device.Line_Sensor.ToString())
        return frm_Line_Sensor.GetMessage(node);
      if (node.Name == Device.Variable.ToString())
        return frm_Variable.GetMessage(node);
      //add break
      if (node.Name == Device.Break.ToString())
        return node.NodeCode;
      if (node.Name == Device.Gyro.ToString())
        return frm_Gyro.GetMessage(node);
      if (node.Name == "Function_End")
        return node.NodeCode;
      if (node.Name == Device.Start_key.ToString())
        return node.NodeCode;
      if (node.Name == Device.RGB_LED.ToString())
        return frm_RGB_LED.GetMessage(node);
      //20191219 | 添加麦轮车电机控制
      if (node.Name == Device.Robotmotor.ToString())
        return frm_Robotmotor.GetMessage(node);
      if (node.Name == Device.OLED.ToString())
        return frm_Oled.GetMessage(node);

      return message;
    }

    /// <summary>
    /// Opens the modal editor for the given device and passes it sourceDevice and the selected
    /// node. Break has no form and is added directly with undo saving, and Device.NONE matches no
    /// case and does nothing.
    /// </summary>
    public static void ShowForm(Device device, MyTreeNode SelectTreeNode, MyClass.Device sourceDevice) {
      switch (device) {
        //控制
        case Device.IR:
          new frm_IR(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.remoconcontrol:
          new frm_remoconcontrol(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.LCD:
          new frm_LCD(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Cds:
          new frm_Cds(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Mic:
          new frm_Mic(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.LED:
          new frm_LED(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Goto:
          new frm_Goto(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Gyro:
          new frm_Gyro(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Touch:
          new frm_Touch(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Delay:
          new frm_Delay(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Repeat:
          new frm_Repeat(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Buzzer:
          new frm_Buzzer(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.RGB_LED:
          new frm_RGB_LED(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Start_key:
          new frm_Start(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Remocon:
          new frm_Remocon(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Variable:
          new frm_Variable(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.DC_Motor:
          new frm_DC_Motor(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Ultrasonic:
          new frm_Ultrasonic(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Servo_Motor:
          new frm_servo1(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Line_Sensor:
          new frm_Line_Sensor(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Analog_Read:
          new frm_Analog_Read(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Color_Sensor:
          new frm_ColorSensor(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Digital_Read:
          new frm_Digital_Read(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Digital_Write:
          new frm_Digital_Write(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Robotmotor:
          new frm_Robotmotor(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.OLED:
          new frm_Oled(sourceDevice, SelectTreeNode).ShowDialog();
          break;
        case Device.Break: {

            //20180618 | 可以直接指令的，直接加
            MyTreeNode tempNode = new MyTreeNode();
            tempNode.Name = Device.Break.ToString();
            tempNode.Text = tempNode.Name;
            tempNode.ImageKey = tempNode.Name;
            tempNode.SelectedImageKey = tempNode.Name;
            tempNode.IndentType = IndentType.None;
            tempNode.NodeCode = "break;";
            AddToTreeview(tempNode, SelectTreeNode, true);
          }
          break;
      }
    }
  }
}
