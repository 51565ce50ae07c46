/*
 * Checks the condition dialogs that take no IN ports: line sensor channels with two bounds each,
 * remote keys and gyro axes. Each Add helper fills one dialog under Program_Start and accepts it.
 * A code test then looks for the if line in Ui.Code. A reopen test opens Ui.Block(0) through
 * Ui.Modify, joins every control's state into one string, cancels and compares that string in a
 * single assertion. The constructor gives each test a fresh program in Graphic mode and English.
 */
using System.Windows.Forms;
using MyControls;
using NORVIZO;
using Xunit;

/// <summary>The Line_Sensor, Remocon and Gyro condition dialogs, driven on the main window.</summary>
public class PortlessConditionDialogTests
{
    public PortlessConditionDialogTests()
    {
        Ui.NewProgram();
    }

    // Line sensor: channels 1 and 3 enabled, joined by OR.
    static void AddLineSensor()
    {
        Ui.Add(MyClass.Device.Line_Sensor, Ui.Start, f =>
        {
            Ui.Find<CheckBox>(f, "Single_line_trace_chk1").Checked = true;
            Ui.Find<NumericUpDown>(f, "Single_line_trace_nup_1_L").Value = 100;
            Ui.Find<NumericUpDown>(f, "Single_line_trace_nup_1_R").Value = 500;
            Ui.Find<CheckBox>(f, "Single_line_trace_chk3").Checked = true;
            Ui.Find<NumericUpDown>(f, "Single_line_trace_nup_3_L").Value = 200;
            Ui.Find<NumericUpDown>(f, "Single_line_trace_nup_3_R").Value = 800;
            // Index 1 joins the two channel tests with ||.
            Ui.Find<ComboBox>(f, "cboLogicalRelationship").SelectedIndex = 1;
            Ui.Click(f, "btnOK");
        });
    }

    [Fact]
    public void LineSensorAddedThroughItsDialogGivesItsCondition()
    {
        AddLineSensor();
        // Channel n comes out as CHn followed by its L and R values, in that order.
        Assert.Contains("\t\tif( Line_Sensor(CH1,100,500) || Line_Sensor(CH3,200,800) ){\n", Ui.Code());
    }

    [Fact]
    public void LineSensorReopenedInModifyModeShowsItsValues()
    {
        AddLineSensor();
        string got = null;
        Ui.Modify(Ui.Block(0), f =>
        {
            got = "";
            // All nine channels are read, so unticked ones show their defaults too; the
            // relationship index is appended last.
            for (int n = 1; n <= 9; n++)
                got += Ui.Find<CheckBox>(f, "Single_line_trace_chk" + n).Checked + ","
                    + Ui.Find<NumericUpDown>(f, "Single_line_trace_nup_" + n + "_L").Value + ","
                    + Ui.Find<NumericUpDown>(f, "Single_line_trace_nup_" + n + "_R").Value + ";";
            got += Ui.Find<ComboBox>(f, "cboLogicalRelationship").SelectedIndex;
            Ui.Click(f, "btnCancel");
        });
        string rest = "";
        // Channels 4 to 9 are expected unticked at 0 and 1023, the same as channel 2.
        for (int n = 4; n <= 9; n++) rest += "False,0,1023;";
        Assert.Equal("True,100,500;False,0,1023;True,200,800;" + rest + "1", got);
    }

    // Remote: keys UP and A, joined by AND.
    static void AddRemocon()
    {
        Ui.Add(MyClass.Device.Remocon, Ui.Start, f =>
        {
            // No relationship is chosen, so the keys are joined with && and the index reads back
            // as 0.
            Ui.Find<CheckBox>(f, "chkKEY_UP").Checked = true;
            Ui.Find<CheckBox>(f, "chkKEY_A").Checked = true;
            Ui.Click(f, "btnOK");
        });
    }

    [Fact]
    public void RemoconAddedThroughItsDialogGivesItsCondition()
    {
        AddRemocon();
        Assert.Contains("\t\tif( Remocon(KEY_UP) && Remocon(KEY_A) ){\n", Ui.Code());
    }

    [Fact]
    public void RemoconReopenedInModifyModeShowsItsKeys()
    {
        AddRemocon();
        string got = null;
        Ui.Modify(Ui.Block(0), f =>
        {
            got = "";
            // The keys are read in this fixed order, which the expected string follows: only UP
            // and A are True.
            foreach (string key in new[] { "UP", "DOWN", "LEFT", "RIGHT", "A", "B" })
                got += Ui.Find<CheckBox>(f, "chkKEY_" + key).Checked + ",";
            got += Ui.Find<ComboBox>(f, "cboLogicalRelationship").SelectedIndex;
            Ui.Click(f, "btnCancel");
        });
        Assert.Equal("True,False,False,False,True,False,0", got);
    }

    // Gyro: X greater than 30, Z less than -45.
    static void AddGyro()
    {
        Ui.Add(MyClass.Device.Gyro, Ui.Start, f =>
        {
            // Control 1 stands for the X axis and control 3 for Z; X keeps the radio the dialog
            // opens with, which comes out as Greater, while Z's second radio comes out as Less.
            var x = Ui.Find<Analog_Device_Control>(f, "analog_Device_Control1");
            x.IsUse = true;
            x.numericUpDownValue = 30;
            var z = Ui.Find<Analog_Device_Control>(f, "analog_Device_Control3");
            z.IsUse = true;
            z.SecondRadioButton_IsChecked = true;
            // The negative threshold is kept with its sign in the generated condition.
            z.numericUpDownValue = -45;
            Ui.Click(f, "btnOK");
        });
    }

    [Fact]
    public void GyroAddedThroughItsDialogGivesItsCondition()
    {
        AddGyro();
        Assert.Contains("\t\tif( Gyro(X_Axis,Greater,30) && Gyro(Z_Axis,Less,-45) ){\n", Ui.Code());
    }

    [Fact]
    public void GyroReopenedInModifyModeShowsItsAxes()
    {
        AddGyro();
        string got = null;
        Ui.Modify(Ui.Block(0), f =>
        {
            got = "";
            for (int n = 1; n <= 3; n++)
            {
                var c = Ui.Find<Analog_Device_Control>(f, "analog_Device_Control" + n);
                got += c.IsUse + "," + c.FirstRadioButton_IsChecked + "," + c.numericUpDownValue + ";";
            }
            Ui.Click(f, "btnCancel");
        });
        // X and Z come back as set, and the unticked Y control is expected with its first radio on
        // and 30.
        Assert.Equal("True,True,30;False,True,30;True,False,-45;", got);
    }
}
