/*
 * Drives the main window as a user would and checks the program tree and the generated code.
 * Blocks go in through their dialogs, then the edit menu, undo and redo, save and open, build,
 * advanced mode and the language menu are exercised. Each test starts from a new program. Helpers
 * add a Delay or Touch block, set a block's check box, and click a menu item while handing the
 * dialogs it opens to the given drivers. Build tests write into a temporary or default folder and
 * poll the output box for a result.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyControls;
using NORVIZO;
using NORVIZO.Forms;
using Xunit;

/// <summary>The main window's jobs: blocks through dialogs, edit menu, undo, files, build, modes, language.</summary>
public class MainWindowTests
{
    public MainWindowTests()
    {
        Ui.NewProgram();
    }

    private static void AddDelay(MyTreeNode at, int milliseconds)
    {
        Ui.Add(MyClass.Device.Delay, at, f =>
        {
            Ui.Find<Delay_Control>(f, "delay_Control2").Time = milliseconds;
            Ui.Click(f, "btnOK");
        });
    }

    /// <summary>An If block: Touch on IN1, pressed.</summary>
    private static void AddTouch(MyTreeNode at)
    {
        Ui.Add(MyClass.Device.Touch, at, f =>
        {
            // Only IsUse is set; the dialog's other defaults give Touch(IN1,Pressed).
            Ui.Find<OnOff_Device_Control>(f, "onOff_Device_Control1").IsUse = true;
            Ui.Click(f, "btnOK");
        });
    }

    private static void Check(MyTreeNode block, bool check)
    {
        // Block check boxes choose what Copy, Cut, Paste and Delete act on.
        Ui.Run(() => block.Checked = check);
    }

    private static void Menu(ToolStripMenuItem item, params System.Action<Form>[] drivers)
    {
        // The drivers handle, in order, the dialogs the click opens.
        Ui.WithDialogs(() => item.PerformClick(), drivers);
    }

    /// <summary>An If holding a Delay, then a Delay: Touch, Function_End, Delay, Program_End.</summary>
    private static void AddNestedProgram()
    {
        // The first Delay goes inside the If; the If's Function_End is then Block(1), so the
        // second Delay follows it at the top level.
        AddTouch(Ui.Start);
        AddDelay(Ui.Block(0), 250);
        AddDelay(Ui.Block(1), 500);
    }

    [Fact]
    public void BlockAddedThroughItsDialogAppearsInTheTreeAndTheCode()
    {
        AddDelay(Ui.Start, 250);
        Assert.Equal("Delay", Ui.Block(0).Name);
        Assert.Equal("Program_End", Ui.Block(1).Name);
        Assert.Contains("\t\tDelay(Milliseconds,250); \n", Ui.Code());
        // A leading star in the title marks unsaved changes.
        Assert.StartsWith("*", Ui.Main.Text);
    }

    [Fact]
    public void ModifyReopensTheBlockWithItsValuesAndRewritesIt()
    {
        AddDelay(Ui.Start, 250);
        int shown = 0;
        Ui.Modify(Ui.Block(0), f =>
        {
            shown = Ui.Find<Delay_Control>(f, "delay_Control2").Time;
            // Setting delay_Control3 as well keeps the 250 ms and adds a 2 s delay, so one block
            // writes two Delay calls.
            Ui.Find<Delay_Control>(f, "delay_Control3").Time = 2;
            Ui.Click(f, "btnOK");
        });
        Assert.Equal(250, shown);
        Assert.Contains("Delay(Milliseconds,250); \n\t\tDelay(Seconds,2); ", Ui.Code());
        Assert.Equal("Program_End", Ui.Block(1).Name);
    }

    [Fact]
    public void ChangeDeviceTurnsTheBlockIntoAnotherDevice()
    {
        AddDelay(Ui.Start, 250);
        // Three dialogs in turn: the Delay dialog's Change Device button, the device list with LED
        // chosen, then the LED dialog.
        Ui.Modify(Ui.Block(0),
            f => Ui.Click(f, "btnChangeDevice"),
            f => { Ui.Find<ListBox>(f, "lstDevice").SelectedItem = MyClass.Device.LED; Ui.Click(f, "btnOK"); },
            f => { Ui.Find<OnOff_Device_Control>(f, "onOff_Device_Control1").IsUse = true; Ui.Click(f, "btnOK"); });
        Assert.Equal("LED", Ui.Block(0).Name);
        Assert.Equal("Program_End", Ui.Block(1).Name);
        string code = Ui.Code();
        // OUT1 and ON are the LED dialog's defaults once IsUse is set.
        Assert.Contains("\t\tLED(OUT1,ON); \n", code);
        Assert.DoesNotContain("Delay", code);
    }

    [Fact]
    public void UndoAndRedoANestedBlock()
    {
        AddTouch(Ui.Start);
        AddDelay(Ui.Block(0), 250);
        string nested = Ui.Code();
        // Undo drops only the last addition, the Delay inside the If.
        Menu(Ui.Main.undoToolStripMenuItem);
        Assert.Equal("Touch", Ui.Block(0).Name);
        Assert.Equal(0, Ui.Block(0).Nodes.Count);
        Assert.DoesNotContain("Delay", Ui.Code());
        Menu(Ui.Main.redoToolStripMenuItem);
        Assert.Equal("Delay", Ui.Block(0, 0).Name);
        Assert.Equal(nested, Ui.Code());
    }

    [Fact]
    public void CloneOfAnIfBlockKeepsNameFieldsAndChildren()
    {
        AddTouch(Ui.Start);
        AddDelay(Ui.Block(0), 250);
        // The clone must carry the If's indent type, message, port and dialog values, plus a copy
        // of its child Delay.
        MyTreeNode clone = Ui.Run(() => (MyTreeNode)Ui.Block(0).Clone());
        Assert.Equal("Touch", clone.Name);
        Assert.Equal(MyClass.IndentType.Indent_If, clone.IndentType);
        Assert.Equal(Ui.Block(0).NodeMessage, clone.NodeMessage);
        Assert.Equal(Ui.Block(0).Port, clone.Port);
        Assert.True((bool)clone.FrmDataGetValue("onOff_Device_Control1IsUse"));
        MyTreeNode child = (MyTreeNode)clone.Nodes[0];
        Assert.Equal("Delay", child.Name);
        Assert.Equal(250, (int)child.FrmDataGetValue("delay_Control2"));
    }

    [Fact]
    public void SaveThenOpenGivesTheSameTreeAndCode()
    {
        AddNestedProgram();
        string code = Ui.Code();
        string folder = Path.Combine(Path.GetTempPath(), "norvizo-save");
        Directory.CreateDirectory(folder);
        string file = Path.Combine(folder, "robot.xprj");
        // Deleting the old file lets File.Exists prove this save wrote it.
        File.Delete(file);
        Menu(Ui.Main.saveToolStripMenuItem, Ui.FileDialog(file));
        Assert.True(File.Exists(file));
        // Once saved, the title shows the file name and no unsaved star.
        Assert.Equal("NORVIZO - robot", Ui.Main.Text);
        Menu(Ui.Main.newToolStripMenuItem);
        // New must change the code, or the equality after Open would prove nothing.
        Assert.NotEqual(code, Ui.Code());
        Menu(Ui.Main.openToolStripMenuItem, Ui.FileDialog(file));
        Assert.Equal(code, Ui.Code());
        Assert.Equal("Delay", Ui.Block(0, 0).Name);
        // Function_End at Block(1) and the nested Delay show the tree came back, not only the
        // text.
        Assert.Equal("Function_End", Ui.Block(1).Name);
    }

    [Fact]
    public void CopyAndPasteOfACheckedBlock()
    {
        AddDelay(Ui.Start, 250);
        AddDelay(Ui.Block(0), 500);
        Check(Ui.Block(0), true);
        Menu(Ui.Main.copyToolStripMenuItem);
        Check(Ui.Block(0), false);
        // Only the second Delay is checked, so the copied 250 ms block is pasted after it; the
        // four nodes are three Delays and Program_End.
        Check(Ui.Block(1), true);
        Menu(Ui.Main.pasteToolStripMenuItem);
        Assert.Equal(4, Ui.Start.Nodes.Count);
        Assert.Contains("Delay(Milliseconds,250); \n\t\tDelay(Milliseconds,500); \n\t\tDelay(Milliseconds,250); ", Ui.Code());
    }

    [Fact]
    public void PasteWithOnlyTextOnTheClipboardLeavesCopyWorking()
    {
        AddDelay(Ui.Start, 250);
        // Selecting all text in tab 0 makes the next Copy put only text on the clipboard.
        Ui.Run(() => { Ui.Main.tabProgramArea.SelectedIndex = 0; Ui.Main.fastColoredTextBoxGraphicMode.SelectAll(); });
        Menu(Ui.Main.copyToolStripMenuItem);
        Ui.Run(() => Ui.Main.tabProgramArea.SelectedIndex = 1);
        Check(Ui.Block(0), true);
        // This paste meets text only and must add nothing; the copy and paste after it must still
        // duplicate the checked Delay, leaving three nodes.
        Menu(Ui.Main.pasteToolStripMenuItem);
        Menu(Ui.Main.copyToolStripMenuItem);
        Menu(Ui.Main.pasteToolStripMenuItem);
        Assert.Equal(3, Ui.Start.Nodes.Count);
        Assert.Contains("Delay(Milliseconds,250); \n\t\tDelay(Milliseconds,250); ", Ui.Code());
    }

    [Fact]
    public void CutAndPasteOfACheckedIfBlockMovesItWithItsChildren()
    {
        AddNestedProgram();
        Check(Ui.Block(0), true);
        // Cut asks to confirm; it takes the If with its child and its Function_End, leaving the
        // 500 ms Delay and Program_End.
        Menu(Ui.Main.cutToolStripMenuItem, Ui.Answer("Yes"));
        Assert.Equal("Delay", Ui.Block(0).Name);
        Assert.Equal(2, Ui.Start.Nodes.Count);
        Check(Ui.Block(0), true);
        // Pasting after the checked Delay brings back the If, its child and its Function_End.
        Menu(Ui.Main.pasteToolStripMenuItem);
        Assert.Equal("Touch", Ui.Block(1).Name);
        Assert.Equal("Delay", Ui.Block(1, 0).Name);
        Assert.Equal("Function_End", Ui.Block(2).Name);
        Assert.Contains("Delay(Milliseconds,500); \n\t\tif( Touch(IN1,Pressed) ){\n\t\t\tDelay(Milliseconds,250); \n\t\t}\n", Ui.Code());
    }

    [Fact]
    public void DeleteOfACheckedBlockInsideAnIf()
    {
        AddNestedProgram();
        Check(Ui.Block(0, 0), true);
        // Only the nested Delay is checked, so the If loses its child and the 500 ms Delay stays.
        Menu(Ui.Main.deleteToolStripMenuItem, Ui.Answer("Yes"));
        Assert.Equal(0, Ui.Block(0).Nodes.Count);
        Assert.DoesNotContain("Delay(Milliseconds,250)", Ui.Code());
        Assert.Contains("Delay(Milliseconds,500)", Ui.Code());
    }

    [Fact]
    public void DeleteAnsweredNoKeepsTheBlocks()
    {
        AddDelay(Ui.Start, 250);
        Check(Ui.Block(0), true);
        Menu(Ui.Main.deleteToolStripMenuItem, Ui.Answer("No"));
        Assert.Equal("Delay", Ui.Block(0).Name);
    }

    [Fact]
    public void BreakIsAcceptedOnlyInsideALoop()
    {
        AddDelay(Ui.Start, 250);
        // A Break outside any loop is refused with an OK message, both at the top and after a
        // Delay.
        Ui.Add(MyClass.Device.Break, Ui.Start, Ui.Answer("OK"));
        Ui.Add(MyClass.Device.Break, Ui.Block(0), Ui.Answer("OK"));
        Assert.DoesNotContain("break;", Ui.Code());
        Assert.Equal(2, Ui.Start.Nodes.Count);
    }

    [Fact]
    public void ElseIsAcceptedOnlyAfterAClosingNode()
    {
        AddTouch(Ui.Start);
        AddDelay(Ui.Block(1), 250);
        // The tree here is Touch 0, its Function_End 1, Delay 2 and Program_End 3. An Else after
        // the Delay and one at the If itself are both refused and never enter the tree.
        MyTreeNode elseAfterDelay = Else();
        Ui.WithDialogs(() => MyClass.AddToTreeview(elseAfterDelay, Ui.Block(2), true), Ui.Answer("OK"));
        Ui.WithDialogs(() => MyClass.AddToTreeview(Else(), Ui.Block(0), true), Ui.Answer("OK"));
        Assert.Null(elseAfterDelay.TreeView);
        MyTreeNode accepted = Else();
        // After the If's Function_End the Else is taken, becoming Block(2) with its own
        // Function_End at Block(3).
        Ui.Run(() => MyClass.AddToTreeview(accepted, Ui.Block(1), true));
        Assert.Same(accepted, Ui.Block(2));
        Assert.Equal("Function_End", Ui.Block(3).Name);
        // After the Else's own closing node it is refused, so six nodes remain: Touch, end, Else,
        // end, Delay, Program_End.
        Ui.WithDialogs(() => MyClass.AddToTreeview(Else(), Ui.Block(3), true), Ui.Answer("OK"));
        Assert.Equal(6, Ui.Start.Nodes.Count);
        // The Repeat after the Delay adds two nodes; an Else after Block(6), the node after the
        // Repeat, is refused, leaving eight.
        Ui.Add(MyClass.Device.Repeat, Ui.Block(4), f => Ui.Click(f, "btnOK"));
        Ui.WithDialogs(() => MyClass.AddToTreeview(Else(), Ui.Block(6), true), Ui.Answer("OK"));
        Assert.Equal(8, Ui.Start.Nodes.Count);
    }

    private static MyTreeNode Else()
    {
        // Built by hand, so AddToTreeview alone decides whether it is placed.
        MyTreeNode node = new MyTreeNode();
        node.Name = node.Text = "Else";
        node.IndentType = MyClass.IndentType.Indent_Else;
        node.NodeCode = "else{";
        return node;
    }

    /// <summary>
    /// Fills a device's dialog as a user would at its simplest: uses the first free port, key,
    /// line or target, names a variable, and accepts.
    /// </summary>
    private static void UseFirstAndAccept(Form f)
    {
        // Sorting by name makes the pick repeatable; OrderBy(!Enabled) puts enabled candidates
        // first, and the stable sort keeps name order among them.
        List<Control> controls = Ui.All(f).OrderBy(c => c.Name).ToList();
        Control use = controls.Where(c => c.GetType().GetProperty("IsUse") != null || c is CheckBox).OrderBy(c => !c.Enabled).FirstOrDefault();
        if (use is CheckBox) ((CheckBox)use).Checked = true;
        else if (use != null) use.GetType().GetProperty("IsUse").SetValue(use, true);
        foreach (ListBox list in controls.OfType<ListBox>().Where(l => l.Items.Count > 0)) list.SelectedIndex = 0;
        if (f is frm_Variable)
        {
            // The Variable dialog gets a variable x to set, so the code holds "x = ".
            Ui.Find<TextBox>(f, "txtName").Text = "x";
            Ui.Find<Button>(f, "btnAdd").PerformClick();
            Ui.Find<ComboBox>(f, "cboSetVariable").SelectedItem = "x";
        }
        Ui.Click(f, "btnOK");
    }

    [Fact]
    public void ProgramWithEveryDeviceBuildsIntoHex()
    {
        // The Delay is the Goto's target; each device is then added at the start, so the newest is
        // Block(0).
        AddDelay(Ui.Start, 250);
        foreach (MyClass.Device device in System.Enum.GetValues(typeof(MyClass.Device)))
        {
            // NONE is skipped, Break is added only inside the new Repeat, and the Delay is already
            // there.
            if (device == MyClass.Device.NONE || device == MyClass.Device.Break || device == MyClass.Device.Delay) continue;
            Ui.Add(device, Ui.Start, UseFirstAndAccept);
            if (device == MyClass.Device.Repeat) Ui.Add(MyClass.Device.Break, Ui.Block(0));
        }
        string code = Ui.Code();
        // One expected call per device; a failure message shows the whole code.
        foreach (string call in new[] { "Remocon(", "IR(", "Touch(", "Cds(", "Mic(", "Digital_Read(", "Analog_Read(", "Color_Sensor(", "Set_Local_Remocon(", "DC_Motor(", "Servo_Motor(", "LED(", "Buzzer(", "Digital_Write(", "LCD(", "break;", "Delay(", "goto Label_", "x = ", "Ultrasonic(", "Line_Sensor(", "Gyro(", "Start_key();", "RGB_LED(", "Robotmotor(", "OLED(" })
            Assert.True(code.Contains(call), call + " is missing from\n" + code);
        string folder = Path.Combine(Path.GetTempPath(), "norvizo-build");
        Directory.CreateDirectory(folder);
        // Deleting main.hex first lets its presence prove this build made it.
        File.Delete(Path.Combine(folder, "main.hex"));
        // The save folder and name send the build output to that folder.
        Ui.Run(() => { MyClass.saveFolderPath = folder; MyClass.saveFileName = "robot"; });
        string output = Build();
        Assert.EndsWith("Build succeeded!", output);
        Assert.True(File.Exists(Path.Combine(folder, "main.hex")), output);
        Assert.Equal(code, File.ReadAllText(Path.Combine(folder, "main.c")));
    }

    [Fact]
    public void AdvanceModeBuildsTheHandWrittenCode()
    {
        Menu(Ui.Main.advanceModeToolStripMenuItem);
        string code = Ui.Run(() => Ui.Main.fastColoredTextBoxAdvanceMode.Text);
        Assert.Equal(Ui.Code(), code);
        // An extra LED call after MCU_Initialization shows that the build takes the edited text.
        code = code.Replace("MCU_Initialization();", "MCU_Initialization();\n    LED(OUT2,ON);");
        // Empty folder and name send the build to GetDefalutPath, where main.c is read back.
        Ui.Run(() => { Ui.Main.fastColoredTextBoxAdvanceMode.Text = code; MyClass.saveFolderPath = MyClass.saveFileName = string.Empty; });
        try
        {
            string output = Build();
            Assert.Contains("Build succeeded!", output);
            Assert.Equal(code, File.ReadAllText(Path.Combine(MyClass.GetDefalutPath(), "main.c")));
        }
        finally
        {
            // Back to graphic mode even when an assertion fails, so later tests start there.
            Menu(Ui.Main.graphicModeToolStripMenuItem);
        }
    }

    [Fact]
    public void BuildReportsMakesErrors()
    {
        Menu(Ui.Main.advanceModeToolStripMenuItem);
        Ui.Run(() => { Ui.Main.fastColoredTextBoxAdvanceMode.Text = "int main(void) { return missing; }"; MyClass.saveFolderPath = MyClass.saveFileName = string.Empty; });
        try
        {
            string output = Build();
            Assert.Contains("error", output);
            Assert.DoesNotContain("Build succeeded!", output);
        }
        finally
        {
            Menu(Ui.Main.graphicModeToolStripMenuItem);
        }
    }

    /// <summary>Clicks Build and waits for make to end; returns what the output box shows.</summary>
    private static string Build()
    {
        // built is cleared first so the wait below is for this build, not an earlier one.
        Ui.Run(() => Ui.Main.build.built = false);
        Menu(Ui.Main.buildToolStripMenuItem);
        // Up to 600 polls of 100 ms, about a minute, until built is set and the output holds an
        // error ("rror" matches Error and error) or the success line; on timeout the current text
        // is returned.
        for (int i = 0; i < 600 && !Ui.Run(() => Ui.Main.build.built && (Ui.Main.rtxtOutput.Text.Contains("rror") || Ui.Main.rtxtOutput.Text.Contains("Build succeeded!"))); i++)
            System.Threading.Thread.Sleep(100);
        return Ui.Run(() => Ui.Main.rtxtOutput.Text);
    }

    [Fact]
    public void DefaultFolderExists()
    {
        Assert.True(Directory.Exists(MyClass.GetDefalutPath()));
    }

    [Fact]
    public void LanguageMenuSwitchesTheWindowAndDialogsButNotTheCode()
    {
        // The finally block returns to English so other tests see it.
        Menu(Ui.Main.chineseToolStripMenuItem);
        try
        {
            string title = null;
            Ui.Add(MyClass.Device.Delay, Ui.Start, f =>
            {
                title = f.Text;
                Ui.Find<Delay_Control>(f, "delay_Control3").Time = 1;
                Ui.Click(f, "btnOK");
            });
            // The dialog title, menu text and block label follow the chosen language, while the
            // generated call stays Delay(Seconds,1).
            Assert.Equal("延时", title);
            Assert.Equal("编辑", Ui.Main.editToolStripMenuItem.Text);
            Assert.StartsWith("延迟: [秒]=[1]", Ui.Block(0).Text);
            Assert.Contains("Delay(Seconds,1); ", Ui.Code());
        }
        finally
        {
            Menu(Ui.Main.englishToolStripMenuItem);
        }
        Assert.Equal("Edit", Ui.Main.editToolStripMenuItem.Text);
    }
}
