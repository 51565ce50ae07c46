using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORVIZO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program's main window on one UI thread for every test, and drives the modal
/// dialogs and message boxes that its jobs open: each driver gets the next form that opens,
/// sets its controls and clicks its button.
/// </summary>
public static class Ui
{
    private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
    public static frm_Main Main;

    static Ui()
    {
        Thread thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
    }

    /// <summary>Runs the action on the UI thread and hands back what it threw.</summary>
    public static void Run(Action action)
    {
        Exception error = null;
        ManualResetEventSlim done = new ManualResetEventSlim();
        queue.Add(() =>
        {
            try { action(); Application.DoEvents(); }
            catch (Exception e) { error = e; }
            finally { done.Set(); }
        });
        if (!done.Wait(TimeSpan.FromSeconds(60))) throw new TimeoutException("the UI thread did not finish");
        if (error != null) throw new Exception(error.Message, error);
    }

    public static T Run<T>(Func<T> function)
    {
        T result = default(T);
        Run(() => { result = function(); });
        return result;
    }

    /// <summary>
    /// Runs open on the UI thread; each form that opens over the main window goes to the next
    /// driver. A form still open when the drivers are spent, or after ten seconds, is closed
    /// and the test fails.
    /// </summary>
    public static void WithDialogs(Action open, params Action<Form>[] drivers)
    {
        Queue<Action<Form>> pending = new Queue<Action<Form>>(drivers);
        HashSet<Form> seen = new HashSet<Form>();
        string unexpected = null;
        Run(() =>
        {
            DateTime start = DateTime.Now;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Main && f.Visible && !seen.Contains(f));
                if (form != null)
                {
                    seen.Add(form);
                    if (pending.Count == 0) { unexpected = "unexpected form: " + form.Text + " " + Texts(form); form.Close(); return; }
                    try { pending.Dequeue()(form); }
                    catch (Exception error) { unexpected = "driver failed: " + error; form.Close(); }
                }
                else if ((DateTime.Now - start).TotalSeconds > 10)
                {
                    unexpected = "timed out";
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToList()) { unexpected += ": " + f.Text + " " + Texts(f); f.Close(); }
                }
            };
            timer.Start();
            try { open(); } finally { timer.Stop(); timer.Dispose(); }
        });
        Assert.True(unexpected == null, unexpected);
        Assert.True(pending.Count == 0, pending.Count + " dialog(s) never opened");
    }

    /// <summary>The control of that name on the form, wherever it sits.</summary>
    public static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    /// <summary>Clicks the button of that name, or with that text (message boxes).</summary>
    public static void Click(Form form, string nameOrText)
    {
        Button button = All(form).OfType<Button>().First(b => b.Name == nameOrText || b.Text.Replace("&", "") == nameOrText);
        // Posted, so that a dialog the click opens runs after the timer's tick and is driven too.
        button.BeginInvoke(new Action(button.PerformClick));
    }

    /// <summary>A driver that answers a message box with that button and keeps its text.</summary>
    public static Action<Form> Answer(string button, List<string> texts = null)
    {
        return form => { if (texts != null) texts.Add(Texts(form)); Click(form, button); };
    }

    /// <summary>A driver that types the path into an Open or Save file dialog and accepts it.</summary>
    public static Action<Form> FileDialog(string path)
    {
        return form =>
        {
            All(form).OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            Click(form, All(form).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").Text);
        };
    }

    public static IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control d in All(c)) yield return d;
        }
    }

    private static string Texts(Form form)
    {
        return string.Join(" | ", All(form).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t)));
    }

    /// <summary>A new program in the main window, in Graphic mode and English, on the block tab.</summary>
    public static void NewProgram()
    {
        Run(() =>
        {
            if (Main == null) { Main = new frm_Main(); Main.Show(); }
            MyClass.programMode = MyClass.ProgramMode.Graphic_Mode;
            MyClass.language = MyClass.Language.ENGLISH;
            Main.newToolStripMenuItem.PerformClick();
            Main.tabProgramArea.SelectedIndex = 1;
        });
    }

    public static MyTreeNode Start { get { return (MyTreeNode)Main.trvProgram.Nodes[0]; } }

    /// <summary>The block at that path of indexes under Program_Start.</summary>
    public static MyTreeNode Block(params int[] path)
    {
        TreeNode node = Start;
        foreach (int i in path) node = node.Nodes[i];
        return (MyTreeNode)node;
    }

    /// <summary>Selects the block and clicks the device in the palette; the driver fills its dialog.</summary>
    public static void Add(MyClass.Device device, MyTreeNode selected, params Action<Form>[] drivers)
    {
        WithDialogs(() =>
        {
            Main.trvProgram.SelectedNode = selected;
            Main.tsPalette.Items.Cast<ToolStripItem>().Single(i => Equals(i.Tag, device)).PerformClick();
        }, drivers);
    }

    /// <summary>Opens the block's own dialog on it, as a double click does.</summary>
    public static void Modify(MyTreeNode block, params Action<Form>[] drivers)
    {
        WithDialogs(() => Main.ModifyBlock(block), drivers);
    }

    public static string Code()
    {
        return Run(() => MyClass.GetCode());
    }

    /// <summary>Ticks or unticks the dialog's first port, whatever kind of port control it has.</summary>
    public static void UseFirst(Form form, bool use)
    {
        Control port = All(form).Where(c => c.GetType().GetProperty("IsUse") != null).OrderBy(c => c.Name).First();
        port.GetType().GetProperty("IsUse").SetValue(port, use);
    }

    /// <summary>A new program with the device's block on its first port, added with the texts in Chinese.</summary>
    public static List<string> PortsAddedInChinese(MyClass.Device device)
    {
        NewProgram();
        WithDialogs(() => Main.chineseToolStripMenuItem.PerformClick());
        try { Add(device, Start, f => { UseFirst(f, true); Click(f, "btnOK"); }); }
        finally { WithDialogs(() => Main.englishToolStripMenuItem.PerformClick()); }
        return Block(0).Port;
    }

    /// <summary>
    /// A new program with the device's block on its first port, reopened with that port unticked
    /// and accepted: the block is gone, and one Undo brings it back.
    /// </summary>
    public static void AssertUntickingDeletesInOneUndoStep(MyClass.Device device)
    {
        NewProgram();
        Add(device, Start, f => { UseFirst(f, true); Click(f, "btnOK"); });
        Modify(Block(0), f => { UseFirst(f, false); Click(f, "btnOK"); });
        Assert.Equal("Program_End", Block(0).Name);
        WithDialogs(() => Main.undoToolStripMenuItem.PerformClick());
        Assert.Equal(device.ToString(), Block(0).Name);
    }
}
