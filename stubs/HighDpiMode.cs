// Stand-in for the HighDpiMode API of .NET Core's Windows Forms, which net48 and Mono lack.
// It only records the first mode asked for; Mono does no DPI scaling of its own.
namespace System.Windows.Forms
{
    public enum HighDpiMode
    {
        DpiUnaware,
        SystemAware
    }

    public static class HighDpiModeExtensions
    {
        static HighDpiMode? Mode;

        extension(Application)
        {
            /// <summary>
            /// The first call takes the mode and returns true; a later call returns false and changes nothing.
            /// </summary>
            public static bool SetHighDpiMode(HighDpiMode _Mode)
            {
                if (Mode != null)
                {
                    return false;
                }
                Mode = _Mode;
                return true;
            }
        }
    }
}
