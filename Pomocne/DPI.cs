/*
 * Sets the process DPI awareness through shcore.dll, and turns a missing library or entry point
 * into a return value of 0.
 */
using System;
using System.Runtime.InteropServices;

namespace Pomocne
{
    [ComVisible(false)]
    /// <summary>
    /// Ustawienia DPI procesu (shcore.dll); bez tej biblioteki (poza Windows) nic nie robi.
    /// </summary>
    public static class DPI
    {
        /// <summary>
        /// Passed unchanged to the native call, where they match the Windows PROCESS_DPI_AWARENESS
        /// values 0 to 2.
        /// </summary>
        public enum _Process_DPI_Awareness
        {
            Process_DPI_Unaware = 0,
            Process_System_DPI_Aware = 1,
            Process_Per_Monitor_DPI_Aware = 2
        }

        [DllImport("shcore.dll", EntryPoint = "SetProcessDpiAwareness")]
        private static extern int SetProcessDpiAwarenessNative(_Process_DPI_Awareness value);

        public static int SetProcessDpiAwareness(_Process_DPI_Awareness value)
        {
            try
            {
                return SetProcessDpiAwarenessNative(value);
            }
            catch (DllNotFoundException)
            {
                // 0 is also the success code of the native call, so a caller cannot tell a missing
                // library from success.
                return 0;
            }
            catch (EntryPointNotFoundException)
            {
                return 0;
            }
        }
    }
}
