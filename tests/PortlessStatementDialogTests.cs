/*
 * Checks the display and drive statement dialogs that take no OUT ports: LCD and OLED text lines,
 * and the robot motor's direction and speed. AddDisplay fills the line boxes from txtLine1 onward
 * and accepts. ReadDisplay reopens Ui.Block(0), reads as many line boxes as asked for and cancels.
 * Each device has one code test and one reopen test, each starting from a fresh program.
 */
using System.Windows.Forms;
using NORVIZO;
using Xunit;

public class PortlessStatementDialogTests
{
    public PortlessStatementDialogTests()
    {
        Ui.NewProgram();
    }

    /// <summary>Adds a block of a text display, one text per line box txtLine1...</summary>
    private static void AddDisplay(MyClass.Device device, params string[] lines)
    {
        Ui.Add(device, Ui.Start, f =>
        {
            // Text i goes to box i + 1; boxes past the given texts keep what the dialog opened
            // with.
            for (int i = 0; i < lines.Length; i++) Ui.Find<TextBox>(f, "txtLine" + (i + 1)).Text = lines[i];
            Ui.Click(f, "btnOK");
        });
    }

    /// <summary>Reopens the first block and reads its line boxes back.</summary>
    private static string[] ReadDisplay(int count)
    {
        string[] lines = new string[count];
        Ui.Modify(Ui.Block(0), f =>
        {
            for (int i = 0; i < count; i++) lines[i] = Ui.Find<TextBox>(f, "txtLine" + (i + 1)).Text;
            Ui.Click(f, "btnCancel");
        });
        return lines;
    }

    [Fact]
    public void LcdWritesBothLinesAsEscapedCStrings()
    {
        AddDisplay(MyClass.Device.LCD, "Hello", "a\"b\\c");
        // The second text holds a quote and a backslash; the code must escape each with a
        // backslash, as in a C string literal.
        Assert.Contains("\t\tLCD(1,\"Hello\"); \n\t\tLCD(2,\"a\\\"b\\\\c\"); \n", Ui.Code());
    }

    [Fact]
    public void LcdReopenedShowsItsLines()
    {
        AddDisplay(MyClass.Device.LCD, "Hello", "World");
        Assert.Equal(new[] { "Hello", "World" }, ReadDisplay(2));
    }

    [Fact]
    public void OledWritesItsFourLines()
    {
        AddDisplay(MyClass.Device.OLED, "One", "", "Three", "Four");
        // The empty second line still gives an OLED call, with an empty string.
        Assert.Contains("\t\tOLED(1,\"One\"); \n\t\tOLED(2,\"\"); \n\t\tOLED(3,\"Three\"); \n\t\tOLED(4,\"Four\"); \n", Ui.Code());
    }

    [Fact]
    public void OledReopenedShowsItsLines()
    {
        AddDisplay(MyClass.Device.OLED, "One", "Two", "Three", "Four");
        Assert.Equal(new[] { "One", "Two", "Three", "Four" }, ReadDisplay(4));
    }

    private static void AddRobotmotor()
    {
        Ui.Add(MyClass.Device.Robotmotor, Ui.Start, f =>
        {
            // Index 5 is expected in the code as TurnRight.
            Ui.Find<ComboBox>(f, "cboDirection").SelectedIndex = 5;
            // The speed is set on nudSpeed but read back from trkSpeed, so on reopening the two
            // controls must show the same value.
            Ui.Find<NumericUpDown>(f, "nudSpeed").Value = 15;
            Ui.Click(f, "btnOK");
        });
    }

    [Fact]
    public void RobotmotorWritesDirectionAndSpeed()
    {
        AddRobotmotor();
        Assert.Contains("\t\tRobotmotor(TurnRight,15); \n", Ui.Code());
    }

    [Fact]
    public void RobotmotorReopenedShowsDirectionAndSpeed()
    {
        AddRobotmotor();
        int direction = -1, speed = -1;
        Ui.Modify(Ui.Block(0), f =>
        {
            direction = Ui.Find<ComboBox>(f, "cboDirection").SelectedIndex;
            speed = Ui.Find<TrackBar>(f, "trkSpeed").Value;
            Ui.Click(f, "btnCancel");
        });
        Assert.Equal(5, direction);
        Assert.Equal(15, speed);
    }
}
