using BleStandIn;
using ESC_BLE_Lib;

namespace ESCDeviceFound
{
    /// <summary>
    /// Lists the BLE devices found around the computer, name and address, one a line.
    /// </summary>
    public partial class DeviceList : UserControl
    {
        public DeviceList()
        {
            InitializeComponent();
        }

        private void DeviceList_Load(object sender, EventArgs e)
        {
            // The scan waits its whole window, so it runs off the UI thread.
            Task.Run(() =>
            {
                List<BleDevice> Devices = BleRadio.Scan(BLESerialService.ScanWindow);
                Invoke(new Action(() =>
                {
                    foreach (BleDevice Device in Devices)
                    {
                        LBDevices.Items.Add(Device.Name + "  " + Device.Address);
                    }
                }));
            });
        }
    }
}
