using System.Windows.Forms;
using MyControls;
using NORVIZO;
using Xunit;

public class MainWindowTests
{
    public MainWindowTests()
    {
        Ui.NewProgram();
    }

    [Fact]
    public void DelayAddedThroughItsDialogAppearsInTheTreeAndTheCode()
    {
        Ui.Add(MyClass.Device.Delay, Ui.Start, f =>
        {
            Ui.Find<Delay_Control>(f, "delay_Control2").Time = 250;
            Ui.Click(f, "btnOK");
        });
        Assert.Equal("Delay", Ui.Block(0).Name);
        Assert.Contains("\t\tDelay(Milliseconds,250); \n", Ui.Code());
    }
}
