using ESC_BLE_Lib;
using ESCConsole;

// BLE_DEVICES is process-wide: every test that sets it runs in this one class, one at a time.
public class Form1Tests
{
    static Form1 ShowForm1(string _Devices)
    {
        // This is set before the form is built so its background scans see these names, which they
        // read only once their window ends.
        Environment.SetEnvironmentVariable("BLE_DEVICES", _Devices);
        Form1 Form = new Form1();
        Form.Show();
        return Form;
    }

    static T Find<T>(Control _Parent, string _Name) where T : Control
    {
        // The search covers every descendant, and Single fails the test if the name is missing or
        // repeated.
        return (T)_Parent.Controls.Find(_Name, true).Single();
    }

    static void PumpUntil(Func<bool> _Done)
    {
        // The ten-second cap leaves room for the two-second scan window.
        DateTime End = DateTime.Now.AddSeconds(10);
        while (!_Done() && DateTime.Now < End)
        {
            // DoEvents runs the Invoke calls that background tasks queue onto this thread, which
            // owns the form.
            Application.DoEvents();
            Thread.Sleep(10);
        }
        // The check runs once more so that a timeout fails the test instead of returning quietly.
        Assert.True(_Done());
    }

    static Form1 ConnectedForm1()
    {
        // ImpESC-01 is listed first and is the device the status is expected to name, with
        // HeartRate present as a second device in range.
        Form1 Form = ShowForm1("ImpESC-01,HeartRate");
        PumpUntil(() => Find<Label>(Form, "LStatus").Text.StartsWith("Connected"));
        return Form;
    }

    [Fact]
    public void StartsWithTitleAndIconFromTheResource()
    {
        using Form1 Form = new Form1();
        Assert.Equal("IMP ESC Console", Form.Text);
        // The placeholder is blank, unlike Mono's default icon.
        Assert.Equal(0, Form.Icon.ToBitmap().GetPixel(8, 8).A);
    }

    [Fact]
    public void ConnectsToTheFirstImpESCAndShowsItInGreen()
    {
        using Form1 Form = ConnectedForm1();
        Label LStatus = Find<Label>(Form, "LStatus");
        Assert.Equal("Connected to ImpESC-01", LStatus.Text);
        Assert.Equal(Color.Green, LStatus.ForeColor);
    }

    [Fact]
    public void ShowsNotFoundInRedWithoutImpESC()
    {
        using Form1 Form = ShowForm1("HeartRate");
        Label LStatus = Find<Label>(Form, "LStatus");
        PumpUntil(() => LStatus.Text == "NotFound");
        Assert.Equal(Color.Red, LStatus.ForeColor);
    }

    [Fact]
    public void ListsEveryDeviceInRange()
    {
        using Form1 Form = ShowForm1("ImpESC-01,HeartRate");
        ListBox LBDevices = Find<ListBox>(Form, "LBDevices");
        PumpUntil(() => LBDevices.Items.Count == 2);
        Assert.StartsWith("ImpESC-01", LBDevices.Items[0].ToString());
        Assert.StartsWith("HeartRate", LBDevices.Items[1].ToString());
    }

    [Fact]
    public void ConsoleSendsWithSendAndEnterAndShowsTheEcho()
    {
        using Form1 Form = ConnectedForm1();
        TextBox TBIn = Find<TextBox>(Form, "TBIn");
        TextBox TBOutput = Find<TextBox>(Form, "TBOutput");
        TBIn.Text = "first";
        Find<Button>(Form, "BSend").PerformClick();
        TBIn.Text = "second";
        // OnKeyDown is protected, so reflection raises the Enter key as typing would.
        typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(TBIn, new object[] { new KeyEventArgs(Keys.Enter) });
        PumpUntil(() => TBOutput.Text == "first\r\nsecond\r\n");
    }

    [Fact]
    public void CommandButtonSendsItAndEditPutsItInTheInput()
    {
        using Form1 Form = ConnectedForm1();
        Control.ControlCollection Rows = Find<CommandsList>(Form, "commandsList1").Controls;
        Button BCommand = (Button)Rows[0];
        // Index 0 is row 0's command button, and indexes 2 and 3 are row 1's command and Edit
        // buttons.
        Button BEdit = (Button)Rows[3];
        BCommand.PerformClick();
        PumpUntil(() => Find<TextBox>(Form, "TBOutput").Text == BCommand.Text + "\r\n");
        BEdit.PerformClick();
        Assert.Equal(Rows[2].Text, Find<TextBox>(Form, "TBIn").Text);
    }

    [Fact]
    public void CharacterSplitAcrossPacketsComesBackWhole()
    {
        Environment.SetEnvironmentVariable("BLE_DEVICES", "ImpESC-01");
        BLESerialService Serial = new BLESerialService("ImpESC", false, null, null, null);
        List<string> Received = new List<string>();
        Serial.DataReceived += Received.Add;
        ManualResetEventSlim Connected = new ManualResetEventSlim();
        Serial.ConnectingEvent += _Status => { if (_Status == ConnectingStatus.Connected) Connected.Set(); };
        // With no form here nothing pumps messages, so the connect task's event releases this
        // wait.
        Assert.True(Connected.Wait(TimeSpan.FromSeconds(10)));
        // "é" takes bytes 20 and 21, across the first packet's end.
        string Line = new string('x', 19) + "é and more";
        Serial.PrintLn(Line);
        Assert.True(Received.Count > 1);
        // More than one piece shows that several packets arrived, and the joined text shows that
        // the decoder held the first byte of é until the second came.
        Assert.Equal(Line + "\r\n", string.Concat(Received));
    }

    [Fact]
    public void ExactNameDoesNotTakeALongerName()
    {
        Environment.SetEnvironmentVariable("BLE_DEVICES", "ImpESC-01");
        // Exact matching needs the name to equal "ImpESC", which ImpESC-01 does not, so NotFound
        // is expected.
        BLESerialService Serial = new BLESerialService("ImpESC", true, null, null, null);
        ManualResetEventSlim NotFound = new ManualResetEventSlim();
        Serial.ConnectingEvent += _Status => { if (_Status == ConnectingStatus.NotFound) NotFound.Set(); };
        Assert.True(NotFound.Wait(TimeSpan.FromSeconds(10)));
    }
}
