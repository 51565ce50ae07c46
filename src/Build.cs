/*
 * Builds the current program by writing it as C source into the working folder, unpacking a
 * Makefile, a static library and two headers from resources, and running make there with no window
 * and redirected streams. Both output streams go to one handler, which adds each line to the
 * output box on the UI thread. The exit handler waits for both streams to end and then deletes the
 * unpacked support files and the intermediate outputs. It sets built, and reports success only
 * when the output holds neither "Error" nor "error". CodeBuild must create streamsEnded before
 * make starts, because both handlers use it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using NORVIZO.Properties;

namespace NORVIZO
{
    /// <summary>
    /// One instance carries the state of the latest build run: the built flag and the stream
    /// countdown shared between CodeBuild and the two process event handlers.
    /// </summary>
    public class Build
    {
        /// <summary>
        /// Set true by make_Exited after each finished make run, whatever the output said;
        /// DeleteOneNode sets it back to false when the graphic program changes.
        /// </summary>
        public bool built = false;
        /// <summary>
        /// Counts make's two output streams down as each one ends; make_Exited waits for both.
        /// </summary>
        private CountdownEvent streamsEnded;
        /// <summary>
        /// 编译C代码的方程
        /// </summary>
        public void CodeBuild()
        {
            // Clearing first means the success check in make_Exited looks only at text from this
            // run.
            MyClass.FrmMain.rtxtOutput.Text = "";
            CleanAllFiles();
            try
            {
                // FileMode.Truncate in both branches below needs an existing file and throws on a
                // missing one, so an empty source file is created first.
                FileInfo file = new FileInfo(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".c");
                if(!file.Exists)
                {
                    FileStream fs = file.Create();
                    fs.Close();
                }
                if (MyClass.programMode == MyClass.ProgramMode.Graphic_Mode)
                {
                    string code = MyClass.GetCode();
                    // Truncate empties the old file, so shorter new code leaves no tail of the
                    // previous content.
                    using (FileStream f = new FileStream(MyClass.workingFolderPath + "\\"+ MyClass.workingFileName + ".c", FileMode.Truncate, FileAccess.Write, FileShare.None))
                    {
                        // Closing the writer flushes the text and closes f as well; the using
                        // block then disposes f again without effect.
                        StreamWriter c = new StreamWriter(f);
                        c.Write(code);
                        c.Close();
                    }
                }
                else if (MyClass.programMode == MyClass.ProgramMode.Advance_Mode)
                {
                    using (FileStream f = new FileStream(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".c", FileMode.Truncate, FileAccess.Write, FileShare.None))
                    {
                        StreamWriter c = new StreamWriter(f);
                        c.Write(MyClass.advanceModeCode);
                        c.Close();
                    }
                }
                
                file = new FileInfo(MyClass.workingFolderPath + "\\Makefile");
                // WriteAllBytes and WriteAllText create each file or overwrite it, so the resource
                // copies replace whatever CleanAllFiles could not delete.
                File.WriteAllBytes(MyClass.workingFolderPath + "\\Makefile", Resources.makefile);

                file = new FileInfo(MyClass.workingFolderPath + @"\libNORVIZO_V3.0.a");
                File.WriteAllBytes(MyClass.workingFolderPath + @"\libNORVIZO_V3.0.a", Resources.libNORVIZO_V3_0);

                file = new FileInfo(MyClass.workingFolderPath + @"\NORVIZO.h");
                File.WriteAllText(MyClass.workingFolderPath + @"\NORVIZO.h", Resources.NORVIZO);

                file = new FileInfo(MyClass.workingFolderPath + @"\Basis.h");
                File.WriteAllText(MyClass.workingFolderPath + @"\Basis.h", Resources.Basis);

                DateTime dt = DateTime.Now;
                // The timestamp heads the output, and every line from make is appended beneath it.
                MyClass.FrmMain.rtxtOutput.AppendText(dt.ToString());

                Process proc = new Process();
                proc.StartInfo = new ProcessStartInfo("make");       // 定义要执行的进程对象名称                        
                proc.StartInfo.RedirectStandardInput = true;       // 重定向输入输出流                       
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.RedirectStandardError = true;                          
                proc.StartInfo.UseShellExecute = false;            // 不使用系统外壳程序启动进程                          
                proc.StartInfo.WorkingDirectory = MyClass.workingFolderPath;
                proc.StartInfo.CreateNoWindow = true;              // 不创建新窗口                          
                proc.EnableRaisingEvents = true;                   // 启用Exited事件   
                proc.ErrorDataReceived += new DataReceivedEventHandler(proc_ErrorDataReceived);       // 定义输出接收事件                          
                // One handler serves both streams, so stdout and stderr lines interleave in
                // arrival order, and each stream's closing null signals the countdown once, two
                // signals in all.
                proc.OutputDataReceived += proc_ErrorDataReceived;
                proc.Exited += make_Exited;           // 定义进程退出事件  
                // When a process named make is already running, nothing starts: no output appears,
                // built keeps its value and streamsEnded is left as it was.
                if (Process.GetProcessesByName("make").Length == 0)
                {
                    // A fresh count of 2 is created before Start, so neither handler can reach
                    // this run's event before it exists.
                    streamsEnded = new CountdownEvent(2);
                    proc.Start();                                   // 开始进程                          
                    // Asynchronous reading can only begin after Start has succeeded.
                    proc.BeginErrorReadLine();
                    proc.BeginOutputReadLine();
                }
                else
                {
                    Debug.WriteLine("进程已经在运行了！");
                }
            }
            catch(Exception er)
            {
                // Failures in writing the files or in starting make, such as make missing from the
                // path, are shown and traced, and no build runs.
                MessageBox.Show("Build error\r\n" + er.Message);
                Trace.TraceError("Exception 2 :" + er.Message);
            }
        }
        /// <summary>
        /// 编译前清除.o文件和构建文件
        /// </summary>
        private void CleanAllFiles()
        {
            // File.Delete does not throw for a missing file, so this catch runs only on other
            // errors, such as a missing folder or a locked file, and the first failure skips every
            // deletion after it.
            try
            {
                File.Delete(MyClass.workingFolderPath + "\\Makefile");
                File.Delete(MyClass.workingFolderPath + "\\Basis.h");
                File.Delete(MyClass.workingFolderPath + "\\NORVIZO.h");
                File.Delete(MyClass.workingFolderPath + "\\main.hex");
                File.Delete(MyClass.workingFolderPath + "\\main.c");
                File.Delete(MyClass.workingFolderPath + @"\libNORVIZO_V3.0.a");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".eep");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".elf");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".lss");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".lst");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".map");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".sym");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".o");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".srec");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".bin");
            }
            catch
            {
                Debug.WriteLine("Try to delete some files no found!");
            }
        }

        /// <summary>
        /// 委托
        /// </summary>
        /// <param name="str"></param>
        private delegate void OutputDelegate(string str);

        /// <summary>
        /// 接收make信息输出并填写至rtxtbOutput控件上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void proc_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Output events arrive on a background thread, so text is marshalled to the UI thread.
            // A null Data marks the end of a stream: it is counted, and no text is added.
            if (e.Data == null) streamsEnded.Signal();
            if (MyClass.FrmMain.rtxtOutput.InvokeRequired)
            {
                if (e.Data != null)
                {
                    // Each line is prefixed with "\r\n", so the first line from make starts below
                    // the timestamp; Invoke blocks the reader thread until the UI thread has
                    // appended it.
                    OutputDelegate db = str => { MyClass.FrmMain.rtxtOutput.AppendText("\r\n" + str); };
                    MyClass.FrmMain.rtxtOutput.Invoke(db, e.Data);
                }
            }
            else
            {
                // On the UI thread the text is added with no line break, and a null Data adds
                // nothing.
                MyClass.FrmMain.rtxtOutput.Text += e.Data;
            }
        }

        /// <summary>
        /// make线程接收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void make_Exited(object sender, EventArgs e)
        { 
            try
            {
                // Exited can come before the last output lines, even before reading begins: wait
                // until both streams have ended.
                ((Process)sender).WaitForExit();
                streamsEnded.Wait();
                // The deletions run only after make and both streams are done, so make no longer
                // holds these files; the .c source, Basis.h and any .hex file are left in place.
                File.Delete(MyClass.workingFolderPath + "\\Makefile");
                File.Delete(MyClass.workingFolderPath + "\\NORVIZO.h");
                File.Delete(MyClass.workingFolderPath + @"\libNORVIZO_V3.0.a");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".eep");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".elf");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".lss");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".lst");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".map");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".sym");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".o");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".srec");
                File.Delete(MyClass.workingFolderPath + "\\" + MyClass.workingFileName + ".bin");
                // The flag is set before the output is checked, so it becomes true even when the
                // output reports errors.
                built = true;

                Action<string, string> db = (str1, str2) =>
                {
                    // Any line containing either word suppresses the message; for example
                    // "main.c:5: error: ..." contains "error", so no success text is added.
                    if(!MyClass.FrmMain.rtxtOutput.Text.Contains(str1) && !MyClass.FrmMain.rtxtOutput.Text.Contains(str2))
                        MyClass.FrmMain.rtxtOutput.AppendText("\n\nBuild succeeded!");
                };
                // Exited is raised on a thread-pool thread, so the check and the append are run on
                // the UI thread.
                MyClass.FrmMain.rtxtOutput.Invoke(db, "Error","error");
                ((Process)sender).Dispose();
            }
            catch(Exception er)
            {
                // Exceptions here only reach the debug output, and the process is not disposed in
                // that case.
                System.Diagnostics.Debug.WriteLine("Exception 3 :" + er.Message);
            }
        }
    }
}
