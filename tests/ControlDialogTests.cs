/*
 * Tests the flow blocks Repeat, Break, Goto, Variable and Start_key. Each test adds blocks through
 * their dialogs, with each lambda filling the dialog it is handed, then checks the generated code
 * or the values a reopened dialog shows.
 */
using System.Windows.Forms;
using MyControls;
using NORVIZO;
using Xunit;

public class ControlDialogTests
{
    public ControlDialogTests()
    {
        // Each test starts from a new program, so Block(0) is the first block it adds.
        Ui.NewProgram();
    }

    private static void AddRepeat(int times)
    {
        Ui.Add(MyClass.Device.Repeat, Ui.Start, f =>
        {
            // Count mode with a count n; the code shows it as for(int i=0;i<n;i++).
            Ui.Find<RadioButton>(f, "rdoTimes").Checked = true;
            Ui.Find<NumericUpDown>(f, "nudTimes").Value = times;
            Ui.Click(f, "btnOK");
        });
    }

    /// <summary>A Delay (block 0) and, after it, a Goto to it (block 1).</summary>
    private static void AddDelayAndGoto()
    {
        // A 250 in delay_Control2 is written as Delay(Milliseconds,250); list index 0 then picks
        // that Delay as the Goto's target.
        Ui.Add(MyClass.Device.Delay, Ui.Start, f => { Ui.Find<Delay_Control>(f, "delay_Control2").Time = 250; Ui.Click(f, "btnOK"); });
        Ui.Add(MyClass.Device.Goto, Ui.Block(0), f => { Ui.Find<ListBox>(f, "lstTarget").SelectedIndex = 0; Ui.Click(f, "btnOK"); });
    }

    private static void AddVariable()
    {
        Ui.Add(MyClass.Device.Variable, Ui.Start, f =>
        {
            // x is declared with 5 through btnAdd, then chosen to be set to 7, giving "static int
            // x = 5;" and "x = 7;".
            Ui.Find<TextBox>(f, "txtName").Text = "x";
            Ui.Find<NumericUpDown>(f, "nudValue").Value = 5;
            Ui.Find<Button>(f, "btnAdd").PerformClick();
            Ui.Find<ComboBox>(f, "cboSetVariable").SelectedItem = "x";
            Ui.Find<NumericUpDown>(f, "nudSetValue").Value = 7;
            Ui.Click(f, "btnOK");
        });
    }

    [Fact]
    public void RepeatHoldingBreakGivesTheLoopAndBreak()
    {
        AddRepeat(5);
        // Added at the Repeat, the Break nests one level deeper: three tabs against the loop's
        // two.
        Ui.Add(MyClass.Device.Break, Ui.Block(0));
        Assert.Contains("\t\tfor(int i=0;i<5;i++){\n\t\t\tbreak;\n\t\t}\n", Ui.Code());
    }

    [Fact]
    public void BreakThatAGotoTargetsKeepsItsLabelWhenDoubleClicked()
    {
        AddRepeat(5);
        Ui.Add(MyClass.Device.Break, Ui.Block(0));
        // Index 1 picks the Break as target, so it gets Label_1; reopening it with no driver must
        // keep that label.
        Ui.Add(MyClass.Device.Goto, Ui.Block(1), f => { Ui.Find<ListBox>(f, "lstTarget").SelectedIndex = 1; Ui.Click(f, "btnOK"); });
        Ui.Modify(Ui.Block(0, 0));
        Assert.Contains("Label_1:  \n\t\t\tbreak;", Ui.Code());
        Assert.Contains("goto Label_1;", Ui.Code());
    }

    [Fact]
    public void RepeatReopensWithItsValues()
    {
        AddRepeat(5);
        bool times = false; decimal count = 0;
        Ui.Modify(Ui.Block(0), f =>
        {
            times = Ui.Find<RadioButton>(f, "rdoTimes").Checked;
            count = Ui.Find<NumericUpDown>(f, "nudTimes").Value;
            Ui.Click(f, "btnCancel");
        });
        Assert.True(times);
        Assert.Equal(5, count);
    }

    [Fact]
    public void GotoJumpsToTheLabelOfItsTarget()
    {
        AddDelayAndGoto();
        string code = Ui.Code();
        Assert.Contains("Label_1:  \n\t\tDelay(Milliseconds,250); \n", code);
        Assert.Contains("\t\tgoto Label_1;\n", code);
    }

    [Fact]
    public void GotoReopensWithItsTarget()
    {
        AddDelayAndGoto();
        string target = null;
        Ui.Modify(Ui.Block(1), f => { target = (string)Ui.Find<ListBox>(f, "lstTarget").SelectedItem; Ui.Click(f, "btnCancel"); });
        // The list entry for the target starts with its number and the Delay's message.
        Assert.StartsWith("1 : Delay: [Milliseconds]=[250]", target);
    }

    [Fact]
    public void DeletingTheTargetOffersToDeleteTheGoto()
    {
        AddDelayAndGoto();
        // The check box marks the Delay for the Delete menu item.
        Ui.Run(() => Ui.Block(0).Checked = true);
        // "Delete the device?", then the refresh's "useless goto, delete it?"
        Ui.WithDialogs(() => MyClass.FrmMain.deleteToolStripMenuItem.PerformClick(), Ui.Answer("Yes"), Ui.Answer("Yes"));
        // With both answered Yes, the Delay and its Goto are gone, so Program_End is first.
        Assert.Equal("Program_End", Ui.Block(0).Name);
        Assert.DoesNotContain("goto", Ui.Code());
    }

    [Fact]
    public void VariableIsDeclaredAndSet()
    {
        AddVariable();
        string code = Ui.Code();
        Assert.Contains("static int x = 5;\n", code);
        Assert.Contains("\t\tx = 7;\n", code);
    }

    [Fact]
    public void VariableReopensWithItsValues()
    {
        AddVariable();
        string name = null; decimal value = 0;
        Ui.Modify(Ui.Block(0), f =>
        {
            name = Ui.Find<ComboBox>(f, "cboSetVariable").Text;
            value = Ui.Find<NumericUpDown>(f, "nudSetValue").Value;
            Ui.Click(f, "btnCancel");
        });
        Assert.Equal("x", name);
        Assert.Equal(7, value);
    }

    [Fact]
    public void StartKeyWaitsForTheKeyAndStaysSoWhenReopened()
    {
        Ui.Add(MyClass.Device.Start_key, Ui.Start, f => Ui.Click(f, "btnOK"));
        Assert.Contains("\t\tStart_key();\n", Ui.Code());
        Ui.Modify(Ui.Block(0), f => Ui.Click(f, "btnOK"));
        // Reopening and accepting must keep the block a Start_key with its single call.
        Assert.Equal("Start_key", Ui.Block(0).Name);
        Assert.Contains("\t\tStart_key();\n", Ui.Code());
    }
}
