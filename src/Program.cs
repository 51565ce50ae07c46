/*
 * Starts the Windows Forms application. When the first command-line argument ends in xprj, its
 * file name and folder are stored in MyClass before frm_Main is created; for example, a path to
 * car.xprj sets saveFileName to "car".
 */
using System;
using System.Windows.Forms;

namespace NORVIZO {
  static class Program {
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    //处理这里实现将文件二次打开的方法
    [STAThread]
    private static void Main(string[] fileNameArray) {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      if (fileNameArray.Length != 0 && fileNameArray[0] != string.Empty && fileNameArray[0] != null) {
        if (fileNameArray[0].EndsWith(MyClass.saveFileExtension)) {
          MyClass.saveFileName = System.IO.Path.GetFileNameWithoutExtension(fileNameArray[0]);
          MyClass.saveFolderPath = System.IO.Path.GetDirectoryName(fileNameArray[0]);
        }
      }
      Application.Run(new frm_Main());
    }
  }
}
