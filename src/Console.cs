/*
 * Hosts a BLE serial link in a user control: Connect creates the service and echoes every received
 * string into the output box, while the Send button, the Enter key and SendText each send a line
 * through PrintLn. Serial stays null until Connect runs, so Connect must be called before sending.
 */
using ESCManager;
using ESC_BLE_Lib;
using System.Windows.Forms;

namespace ESCConsole
{
    public partial class Console : UserControl
    {
        public BLESerialService Serial;
        public Console()
        {
            InitializeComponent();
        }

        public void Connect()
        {
            Serial = new BLESerialService("ImpESC", false, null, null, null);
            // The handler runs the append through Invoke so the text box is updated on the
            // control's UI thread.
            Serial.DataReceived += _Str => Invoke(new Action(() =>
            {
                TBOutput.AppendText(_Str);
            }));

        }

        private void TBIn_TextChanged(object sender, EventArgs e)
        {

        }

        private void BSend_Click(object sender, EventArgs e)
        {
            if (Serial != null)
            {
                Serial.PrintLn(TBIn.Text);
            }
        }

        private void TBIn_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                Serial.PrintLn(TBIn.Text);
            }
        }

        public void SendText(string _Text)
        {
            if (Serial != null)
            {
                Serial.PrintLn(_Text);
            }
        }

        public void SetText(string _Text)
        {
            TBIn.Text = _Text;
        }

    }
}
