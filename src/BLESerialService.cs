using BleStandIn;
using System.Text;

namespace ESC_BLE_Lib
{
    public enum ConnectingStatus
    {
        Searching,
        NotFound,
        Connecting,
        Connected
    }

    /// <summary>
    /// A serial link to the first BLE device whose name fits, found and connected in the background.
    /// </summary>
    public class BLESerialService
    {
        // The Nordic UART serial service, taken when no UUIDs are given. RX is written to, TX notifies.
        const string UartService = "6E400001-B5A3-F393-E0A9-E50E24DCCA9E";
        const string UartRx = "6E400002-B5A3-F393-E0A9-E50E24DCCA9E";
        const string UartTx = "6E400003-B5A3-F393-E0A9-E50E24DCCA9E";
        // The BLE payload without a larger MTU.
        const int PacketSize = 20;

        public static readonly TimeSpan ScanWindow = TimeSpan.FromSeconds(2);

        public event Action<string> DataReceived;
        public event Action<ConnectingStatus> ConnectingEvent;
        public string DeviceName { get; private set; }

        readonly string Service;
        readonly string Rx;
        readonly string Tx;
        // One decoder keeps a character split across two packets whole.
        readonly Decoder Utf8 = Encoding.UTF8.GetDecoder();
        // Null until Connected, so nothing is sent before.
        volatile BleDevice Device;

        public BLESerialService(string _Name, bool _ExactName, string _Service, string _Rx, string _Tx)
        {
            Service = _Service ?? UartService;
            Rx = _Rx ?? UartRx;
            Tx = _Tx ?? UartTx;
            Task.Run(() => Connect(_Name, _ExactName));
        }

        void Connect(string _Name, bool _ExactName)
        {
            ConnectingEvent?.Invoke(ConnectingStatus.Searching);
            BleDevice Found = BleRadio.Scan(ScanWindow)
                .FirstOrDefault(_Device => _ExactName ? _Device.Name == _Name : _Device.Name.StartsWith(_Name));
            if (Found == null)
            {
                ConnectingEvent?.Invoke(ConnectingStatus.NotFound);
                return;
            }
            DeviceName = Found.Name;
            ConnectingEvent?.Invoke(ConnectingStatus.Connecting);
            Found.Subscribe(Service, Tx, Notified);
            Device = Found;
            ConnectingEvent?.Invoke(ConnectingStatus.Connected);
        }

        void Notified(byte[] _Bytes)
        {
            char[] Chars = new char[Encoding.UTF8.GetMaxCharCount(_Bytes.Length)];
            int Count = Utf8.GetChars(_Bytes, 0, _Bytes.Length, Chars, 0);
            DataReceived?.Invoke(new string(Chars, 0, Count));
        }

        /// <summary>
        /// Sends the text and a line end, a packet at a time.
        /// </summary>
        public void PrintLn(string _Text)
        {
            BleDevice Target = Device;
            if (Target == null)
            {
                return;
            }
            byte[] Bytes = Encoding.UTF8.GetBytes(_Text + "\r\n");
            for (int Start = 0; Start < Bytes.Length; Start += PacketSize)
            {
                Target.Write(Service, Rx, Bytes.Skip(Start).Take(PacketSize).ToArray());
            }
        }
    }
}
