/*
 * Checks that the analog, colour and input condition dialogs turn ticked ports into an if line of
 * generated code, and that reopening a block gives back what was set. Each test starts from a
 * fresh program. It adds one block under Program_Start through Ui.Add, whose driver lambda fills
 * the dialog and clicks OK, then either reads Ui.Code or reopens Ui.Block(0) through Ui.Modify.
 * Other tests check that adding a block in Chinese records its port once, and that unticking every
 * port on reopening deletes the block in one undo step. Dialogs write port owners into static
 * MyClass fields, so Dispose restores the values read before each test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MyControls;
using NORVIZO;
using NORVIZO.Forms;
using Xunit;

/// <summary>The condition dialogs with thresholds, colours or pressed inputs, driven on the main window.</summary>
public class PortConditionDialogTests : IDisposable
{
    // The dialogs take ports IN1-IN3; their owners are given back after each test.
    readonly MyClass.Device[] owners = { MyClass.In1_OnUse, MyClass.In2_OnUse, MyClass.In3_OnUse };

    /// <summary>
    /// xUnit builds a new instance for every test, and field initializers run before this body, so
    /// the owners array holds what was there before this test's dialogs ran.
    /// </summary>
    public PortConditionDialogTests()
    {
        Ui.NewProgram();
    }

    public void Dispose()
    {
        // Writes back the captured owners, undoing any claim this test's dialogs made on IN1-IN3.
        MyClass.In1_OnUse = owners[0];
        MyClass.In2_OnUse = owners[1];
        MyClass.In3_OnUse = owners[2];
    }

    /// <summary>Ticks the port and sets its state (first or second radio button) and value.</summary>
    static void Set(Form f, int port, bool first, int value)
    {
        // Port controls are named analog_Device_Control1 to 3, so port is the 1-based input
        // number; Find throws unless exactly one control has that name.
        Analog_Device_Control c = Ui.Find<Analog_Device_Control>(f, "analog_Device_Control" + port);
        c.IsUse = true;
        // Both radio buttons are set, so the state does not depend on which one the dialog had on
        // when it opened.
        c.FirstRadioButton_IsChecked = first;
        c.SecondRadioButton_IsChecked = !first;
        c.numericUpDownValue = value;
    }

    /// <summary>Adds the block, reopens it and reads back [IsUse, first radio, value] of the port and the AND/OR index.</summary>
    static object[] Reopen(MyClass.Device device, int port, bool first, int value)
    {
        // SelectedIndex 1 is the relationship the Ultrasonic test shows as ||; the default, seen
        // in the Cds test, gives &&.
        Ui.Add(device, Ui.Start, f => { Set(f, port, first, value); Ui.Find<ComboBox>(f, "cboLogicalRelationship").SelectedIndex = 1; Ui.Click(f, "btnOK"); });
        // Filled by the driver on the UI thread; WithDialogs waits for it through Ui.Run and fails
        // if the dialog never opened, so the array is set when returned.
        object[] back = null;
        Ui.Modify(Ui.Block(0), f =>
        {
            Analog_Device_Control c = Ui.Find<Analog_Device_Control>(f, "analog_Device_Control" + port);
            // The value is cast to int so that Assert.Equal on the object array, which compares
            // boxed values, matches the int literal in the expectation.
            back = new object[] { c.IsUse, c.FirstRadioButton_IsChecked, (int)c.numericUpDownValue, Ui.Find<ComboBox>(f, "cboLogicalRelationship").SelectedIndex };
            // Cancel leaves the block as it was; the click is posted, so the dialog closes after
            // this driver returns.
            Ui.Click(f, "btnCancel");
        });
        return back;
    }

    [Fact]
    public void CdsAddedThroughItsDialogTestsEachUsedInput()
    {
        // Port 1 takes the first state and port 3 the second, while port 2 stays unticked and must
        // not appear; the expected line names them Bright and Dark, joined by && since no
        // relationship is chosen.
        Ui.Add(MyClass.Device.Cds, Ui.Start, f => { Set(f, 1, true, 300); Set(f, 3, false, 512); Ui.Click(f, "btnOK"); });
        Assert.Contains("\t\tif( Cds(IN1,Bright,300) && Cds(IN3,Dark,512) ){\n\t\t}\n", Ui.Code());
    }

    [Fact]
    public void CdsReopenedGivesBackItsValues()
    {
        // Expected: port 2 ticked, second radio on so the first reads false, value 700 and
        // relationship index 1.
        Assert.Equal(new object[] { true, false, 700, 1 }, Reopen(MyClass.Device.Cds, 2, false, 700));
        // The block's tree text shows the port and its state and value, followed by
        // MyClass.AddSpace(16).
        Assert.Equal("Cds: [IN2]=[Dark,700] " + MyClass.AddSpace(16), Ui.Block(0).Text);
    }

    [Fact]
    public void IrShowsItsThresholdBesideItsModeAndTestsIt()
    {
        bool sideBySide = false;
        Ui.Add(MyClass.Device.IR, Ui.Start, f =>
        {
            Analog_Device_Control c = Ui.Find<Analog_Device_Control>(f, "analog_Device_Control1");
            c.IsUse = true;
            // The IR port control must hold exactly one ComboBox for its mode and one
            // NumericUpDown for its threshold; Single throws otherwise, which fails the driver.
            ComboBox mode = Ui.All(c).OfType<ComboBox>().Single();
            NumericUpDown threshold = Ui.All(c).OfType<NumericUpDown>().Single();
            // Side by side means both are visible and the mode's right edge is at or left of the
            // threshold's left edge, both in the port control's coordinates.
            sideBySide = mode.Visible && threshold.Visible && mode.Right <= threshold.Left;
            threshold.Value = 300;
            Ui.Click(f, "btnOK");
        });
        Assert.True(sideBySide);
        // The mode text is not asserted; only the port and the threshold of 300 are.
        Assert.Contains("IR(IN1,", Ui.Code());
        Assert.Contains(",300)", Ui.Code());
    }

    [Fact]
    public void UltrasonicAddedThroughItsDialogTestsEachUsedInput()
    {
        Ui.Add(MyClass.Device.Ultrasonic, Ui.Start, f =>
        {
            Set(f, 1, true, 20);
            Set(f, 2, false, 150);
            // Index 1 joins the two tests with ||.
            Ui.Find<ComboBox>(f, "cboLogicalRelationship").SelectedIndex = 1;
            Ui.Click(f, "btnOK");
        });
        Assert.Contains("\t\tif( Ultrasonic(IN1,Near,20) || Ultrasonic(IN2,Far,150) ){\n\t\t}\n", Ui.Code());
    }

    [Fact]
    public void UltrasonicReopenedGivesBackItsValues()
    {
        // Port 3 with the first radio on, value 35 and relationship index 1.
        Assert.Equal(new object[] { true, true, 35, 1 }, Reopen(MyClass.Device.Ultrasonic, 3, true, 35));
    }

    [Fact]
    public void ColorSensorAddedThroughItsDialogTestsEachUsedInput()
    {
        Ui.Add(MyClass.Device.Color_Sensor, Ui.Start, f =>
        {
            Color_Device_Control c1 = Ui.Find<Color_Device_Control>(f, "color_Device_Control1");
            Color_Device_Control c2 = Ui.Find<Color_Device_Control>(f, "color_Device_Control2");
            // c1 keeps the colour the dialog opens with, which the expected code shows as Red;
            // c2's index 4 comes out as Black.
            c1.IsUse = c2.IsUse = true;
            c2.ComboBoxSelectIndex = 4;
            Ui.Click(f, "btnOK");
        });
        Assert.Contains("\t\tif( Color_Sensor(IN1,Red) && Color_Sensor(IN2,Black) ){\n\t\t}\n", Ui.Code());
    }

    [Fact]
    public void ColorSensorReopenedGivesBackItsValues()
    {
        Ui.Add(MyClass.Device.Color_Sensor, Ui.Start, f =>
        {
            Color_Device_Control c = Ui.Find<Color_Device_Control>(f, "color_Device_Control3");
            c.IsUse = true;
            c.ComboBoxSelectIndex = 2;
            Ui.Find<ComboBox>(f, "cboLogicalRelationship").SelectedIndex = 1;
            Ui.Click(f, "btnOK");
        });
        object[] back = null;
        Ui.Modify(Ui.Block(0), f =>
        {
            Color_Device_Control c = Ui.Find<Color_Device_Control>(f, "color_Device_Control3");
            // The colour is read back as its combo index, so the expectation is the index 2 that
            // was set, not a colour name.
            back = new object[] { c.IsUse, c.ComboBoxSelectIndex, Ui.Find<ComboBox>(f, "cboLogicalRelationship").SelectedIndex };
            Ui.Click(f, "btnCancel");
        });
        Assert.Equal(new object[] { true, 2, 1 }, back);
    }

    [Fact]
    public void ConditionsAddedInChineseRecordEachUsedInputOnce()
    {
        // PortsAddedInChinese switches the window to Chinese, adds the block on its first port and
        // returns its Port list; a single entry means the port is recorded once.
        Assert.Equal(new[] { "IN1" }, Ui.PortsAddedInChinese(MyClass.Device.Touch));
        Assert.Equal(new[] { "IN1" }, Ui.PortsAddedInChinese(MyClass.Device.IR));
    }

    [Fact]
    public void ConditionReopenedWithNoInputIsDeletedInOneUndoStep()
    {
        // Each device gets its own fresh program in the helper, which adds the block, unticks its
        // first port on reopening, expects Program_End in its place and then one Undo to bring it
        // back.
        foreach (MyClass.Device device in new[] { MyClass.Device.Analog_Read, MyClass.Device.Digital_Read, MyClass.Device.IR, MyClass.Device.Mic })
            Ui.AssertUntickingDeletesInOneUndoStep(device);
    }
}
