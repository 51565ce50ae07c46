/*
 * Checks the output statement dialogs: buzzer, servo, RGB LED, remote channel, LED and digital
 * write. Each test adds one block under Program_Start through Ui.Add, then either compares the
 * statement lines in Ui.Code or reopens Ui.Block(0) with Ui.Modify and reads the controls back,
 * cancelling so the block stays unchanged. An Add helper is shared by the code test and the reopen
 * test of a device, so both see the same settings. The constructor starts a fresh program and
 * Dispose restores OUT1 and OUT2. Further tests check where the remote channel call lands, that an
 * output an LED holds is locked for Digital_Write, Chinese adding and unticking-to-delete.
 */
using System;
using System.Windows.Forms;
using MyControls;
using NORVIZO;
using Xunit;

/// <summary>Buzzer, servo motor, LED, motor, output and remote channel blocks, through their dialogs.</summary>
public class PortStatementDialogTests : IDisposable
{
    // The dialogs record themselves as owners of the ports they use; put the owners back.
    readonly MyClass.Device out1 = MyClass.Out1_OnUse, out2 = MyClass.Out2_OnUse;

    /// <summary>
    /// Runs once per test, after the out1 and out2 initializers, so those fields hold the owners
    /// from before this test.
    /// </summary>
    public PortStatementDialogTests()
    {
        Ui.NewProgram();
    }

    public void Dispose()
    {
        // Writes back the owners this test's dialogs replaced.
        MyClass.Out1_OnUse = out1;
        MyClass.Out2_OnUse = out2;
    }

    void AddBuzzer()
    {
        Ui.Add(MyClass.Device.Buzzer, Ui.Start, f =>
        {
            // Port 1 keeps the radio the dialog opens with, which the code shows as ON; port 2 is
            // switched to the second radio, shown as OFF; port 3 stays unticked.
            Ui.Find<OnOff_Device_Control>(f, "onOff_Device_Control1").IsUse = true;
            OnOff_Device_Control c = Ui.Find<OnOff_Device_Control>(f, "onOff_Device_Control2");
            c.IsUse = true;
            c.SecondRadioButton_IsChecked = true;
            Ui.Click(f, "btnOK");
        });
    }

    [Fact]
    public void BuzzerSwitchesEachUsedOutput()
    {
        AddBuzzer();
        // Each statement line ends with a space before its newline.
        Assert.Contains("\t\tBuzzer(OUT1,ON); \n\t\tBuzzer(OUT2,OFF); \n", Ui.Code());
    }

    [Fact]
    public void BuzzerReopensWithItsSettings()
    {
        AddBuzzer();
        // Each flag starts opposite to what the assertion needs, so a driver that never assigns
        // them makes the test fail.
        bool use1 = false, on1 = false, use2 = false, off2 = false, use3 = true;
        Ui.Modify(Ui.Block(0), f =>
        {
            OnOff_Device_Control c1 = Ui.Find<OnOff_Device_Control>(f, "onOff_Device_Control1");
            OnOff_Device_Control c2 = Ui.Find<OnOff_Device_Control>(f, "onOff_Device_Control2");
            use1 = c1.IsUse; on1 = c1.FirstRadioButton_IsChecked;
            use2 = c2.IsUse; off2 = c2.SecondRadioButton_IsChecked;
            use3 = Ui.Find<OnOff_Device_Control>(f, "onOff_Device_Control3").IsUse;
            Ui.Click(f, "btnCancel");
        });
        Assert.True(use1 && on1 && use2 && off2 && !use3);
    }

    void AddServo()
    {
        Ui.Add(MyClass.Device.Servo_Motor, Ui.Start, f =>
        {
            // The servo port is a Motor_Control, and its Speed property carries the angle written
            // into the code.
            Motor_Control c = Ui.Find<Motor_Control>(f, "Servo_Motor_Control1");
            c.IsUse = true;
            c.Speed = 135;
            Ui.Click(f, "btnOK");
        });
    }

    [Fact]
    public void ServoTurnsEachUsedOutputToItsAngle()
    {
        AddServo();
        string code = Ui.Code();
        Assert.Contains("\t\tServo_Motor(OUT1,135); \n", code);
        // The unticked second port must leave no OUT2 anywhere in the program's code.
        Assert.DoesNotContain("OUT2", code);
    }

    [Fact]
    public void ServoReopensWithItsSettings()
    {
        AddServo();
        // use2 starts true and angle at 0, so the asserts fail unless the driver assigned them.
        bool use1 = false, use2 = true;
        int angle = 0;
        Ui.Modify(Ui.Block(0), f =>
        {
            Motor_Control c = Ui.Find<Motor_Control>(f, "Servo_Motor_Control1");
            use1 = c.IsUse; angle = c.Speed;
            use2 = Ui.Find<Motor_Control>(f, "Servo_Motor_Control2").IsUse;
            Ui.Click(f, "btnCancel");
        });
        Assert.True(use1 && !use2);
        Assert.Equal(135, angle);
    }

    void AddRgbLed()
    {
        Ui.Add(MyClass.Device.RGB_LED, Ui.Start, f =>
        {
            // The RGB LED dialog uses a check box and a combo box per output rather than port
            // controls; the code test expects index 2 as Blue and index 4 as OFF.
            Ui.Find<CheckBox>(f, "chkOut1").Checked = true;
            Ui.Find<ComboBox>(f, "cboOut1").SelectedIndex = 2;
            Ui.Find<CheckBox>(f, "chkOut2").Checked = true;
            Ui.Find<ComboBox>(f, "cboOut2").SelectedIndex = 4;
            Ui.Click(f, "btnOK");
        });
    }

    [Fact]
    public void RgbLedSetsTheColourOfEachUsedOutput()
    {
        AddRgbLed();
        Assert.Contains("\t\tRGB_LED(OUT1,Blue); \n\t\tRGB_LED(OUT2,OFF); \n", Ui.Code());
    }

    [Fact]
    public void RgbLedReopensWithItsSettings()
    {
        AddRgbLed();
        // Started opposite to the expected values, so an unassigned flag or colour fails the
        // asserts.
        bool use1 = false, use2 = false, use3 = true;
        int colour1 = -1, colour2 = -1;
        Ui.Modify(Ui.Block(0), f =>
        {
            use1 = Ui.Find<CheckBox>(f, "chkOut1").Checked;
            use2 = Ui.Find<CheckBox>(f, "chkOut2").Checked;
            use3 = Ui.Find<CheckBox>(f, "chkOut3").Checked;
            colour1 = Ui.Find<ComboBox>(f, "cboOut1").SelectedIndex;
            colour2 = Ui.Find<ComboBox>(f, "cboOut2").SelectedIndex;
            Ui.Click(f, "btnCancel");
        });
        Assert.True(use1 && use2 && !use3);
        Assert.Equal(new[] { 2, 4 }, new[] { colour1, colour2 });
    }

    void AddRemoteChannel(int index)
    {
        // The remote channel dialog is filled only through cboChannel; index 0 is expected as CH1.
        Ui.Add(MyClass.Device.remoconcontrol, Ui.Start, f =>
        {
            Ui.Find<ComboBox>(f, "cboChannel").SelectedIndex = index;
            Ui.Click(f, "btnOK");
        });
    }

    [Fact]
    public void RemoteChannelIsSetOnceBeforeTheLoop()
    {
        AddRemoteChannel(0);
        string code = Ui.Code();
        // The call must come before while(1), so it is emitted once at setup, and its first index
        // must equal the last index of Set_Local_Remocon, so it appears once.
        int call = code.IndexOf("Set_Local_Remocon(CH1);");
        // The whole code is passed as the message, so a failure shows it.
        Assert.True(call >= 0 && call < code.IndexOf("while(1)"), code);
        Assert.Equal(call, code.LastIndexOf("Set_Local_Remocon"));
    }

    [Fact]
    public void RemoteChannelReopensWithItsChannel()
    {
        // Index 2 is not the index the dialog starts at in the other test, so a reopen that reset
        // the channel would fail.
        AddRemoteChannel(2);
        int index = -1;
        Ui.Modify(Ui.Block(0), f =>
        {
            index = Ui.Find<ComboBox>(f, "cboChannel").SelectedIndex;
            Ui.Click(f, "btnCancel");
        });
        Assert.Equal(2, index);
    }

    [Fact]
    public void DigitalWriteLocksTheOutputThatAnLedHolds()
    {
        // The LED takes OUT1. The Digital_Write dialog opened next must show port 1 disabled and
        // port 2 enabled.
        Ui.Add(MyClass.Device.LED, Ui.Start, f =>
        {
            Ui.Find<OnOff_Device_Control>(f, "onOff_Device_Control1").IsUse = true;
            Ui.Click(f, "btnOK");
        });
        // Both flags start opposite to the expected result, so a value the driver never assigned
        // fails.
        bool out1 = true, out2 = false;
        // Ui.Block(0) is the LED block, so it is selected when the palette item is clicked.
        Ui.Add(MyClass.Device.Digital_Write, Ui.Block(0), f =>
        {
            out1 = Ui.Find<OnOff_Device_Control>(f, "onOff_Device_Control1").Enabled;
            out2 = Ui.Find<OnOff_Device_Control>(f, "onOff_Device_Control2").Enabled;
            Ui.Click(f, "btnCancel");
        });
        Assert.False(out1);
        Assert.True(out2);
    }

    [Fact]
    public void LedAddedInChineseRecordsEachUsedOutputOnce()
    {
        // One entry means the LED's first output is recorded once when added with Chinese texts.
        Assert.Equal(new[] { "OUT1" }, Ui.PortsAddedInChinese(MyClass.Device.LED));
    }

    [Fact]
    public void StatementReopenedWithNoOutputIsDeletedInOneUndoStep()
    {
        // Each device runs in its own fresh program inside the helper: added on its first port,
        // unticked and accepted, then restored by one Undo.
        foreach (MyClass.Device device in new[] { MyClass.Device.DC_Motor, MyClass.Device.Digital_Write, MyClass.Device.LED })
            Ui.AssertUntickingDeletesInOneUndoStep(device);
    }
}
