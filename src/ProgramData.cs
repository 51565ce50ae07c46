/*
 * Serializable container for a saved project: advanced-mode code, variable list, tree nodes and
 * program version. softwareVersion is static, so it is not stored with an instance.
 */
using System;
using System.Collections.Generic;

namespace NORVIZO {
  [Serializable]
  public class ProgramData {
    public static int softwareVersion = 300;

    public ProgramData() {
    }
    //20190730 | 两个模式共有的变量定义
    public string advanceModeCodeProgramData = String.Empty;
    public List<string> variableManage = new List<string>();
    public List<MyTreeNode> nodeArry = new List<MyTreeNode>();
    public int programVersion = 300;
  }
}
