/*
 * Sets the process DPI mode, applies the default WinForms settings, then runs the main form until
 * it closes.
 */
using ESC_BLE_Lib;
using ESCManager;

namespace ESCConsole
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.SetHighDpiMode(HighDpiMode.DpiUnaware);
            ApplicationConfiguration.Initialize();
            Application.Run(new Form1());
        }
    }
}
