/*
 * Sets up the main form when it loads: the console connects, its connection-status events drive
 * the status label, and the commands list is linked to the console.
 */
using ESC_BLE_Lib;
using ESCManager;
using System;
using System.Windows.Forms;

namespace ESCConsole
{
    
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Connect must run first because it creates Serial, which the subscription below uses.
            console1.Connect();
            console1.Serial.ConnectingEvent += _Status => Invoke(new Action(() =>
            {
                // Connected shows the device name in green; any other status shows its enum name
                // in red.
                if (_Status == ConnectingStatus.Connected)
                {
                    LStatus.Text = "Connected to " + console1.Serial.DeviceName;
                    LStatus.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    LStatus.Text = _Status.ToString();
                    LStatus.ForeColor = System.Drawing.Color.Red;
                }
            }));


            commandsList1.ConnectToConsole(console1);
        }
    }
    
}
