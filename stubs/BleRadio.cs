// Stand-in for the computer's Bluetooth LE radio and the devices in range: this machine has no
// Bluetooth. The devices in range are the names in the BLE_DEVICES environment setting (comma
// separated; unset means none). A device hands what is written to it back to its subscribers,
// like a console that echoes; it makes up no replies.
using System.Threading;

namespace BleStandIn
{
    public static class BleRadio
    {
        /// <summary>
        /// Waits the scan window and returns the devices in range, each with a made-up address.
        /// </summary>
        public static List<BleDevice> Scan(TimeSpan _Window)
        {
            Thread.Sleep(_Window);
            string Names = Environment.GetEnvironmentVariable("BLE_DEVICES") ?? "";
            return Names.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select((_Name, _Index) => new BleDevice(_Name.Trim(), "02:00:00:00:00:" + (_Index + 1).ToString("X2")))
                .ToList();
        }
    }

    public class BleDevice
    {
        // The BLE payload without a larger MTU.
        const int MaxPayload = 20;

        public readonly string Name;
        public readonly string Address;
        readonly List<(string Service, Action<byte[]> Handler)> Subscribers = new List<(string, Action<byte[]>)>();

        public BleDevice(string _Name, string _Address)
        {
            Name = _Name;
            Address = _Address;
        }

        public void Subscribe(string _Service, string _Characteristic, Action<byte[]> _Handler)
        {
            lock (Subscribers)
            {
                Subscribers.Add((_Service, _Handler));
            }
        }

        /// <summary>
        /// Refuses more than one packet; else every subscriber of the service gets the bytes back.
        /// </summary>
        public void Write(string _Service, string _Characteristic, byte[] _Bytes)
        {
            if (_Bytes.Length > MaxPayload)
            {
                throw new ArgumentException("A write holds at most " + MaxPayload + " bytes.");
            }
            lock (Subscribers)
            {
                foreach (var Subscriber in Subscribers.Where(_Subscriber => _Subscriber.Service == _Service))
                {
                    Subscriber.Handler(_Bytes);
                }
            }
        }
    }
}
