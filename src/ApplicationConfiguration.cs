using ESC_BLE_Lib;

namespace ESCConsole
{
    /// <summary>
    /// Call this before any form is created.
    /// </summary>
    static class ApplicationConfiguration
    {
        /// <summary>
        ///  Initializes the application to its default configuration.
        /// </summary>
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            // false selects GDI text rendering. It throws once a window exists.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
        }
    }
}
