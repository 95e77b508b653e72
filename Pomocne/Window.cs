/*
 * Wraps user32.dll calls that find another program's window by class or title and then restore and
 * raise it. Each wrapper catches a missing library or entry point, so calling code runs unchanged
 * where user32.dll is absent.
 */
using System;
using System.Runtime.InteropServices;

namespace Pomocne
{
    [ComVisible(false)]
    /// <summary>
    /// Okna innych programów (user32.dll); bez tej biblioteki (poza Windows) okna nie są znajdowane.
    /// </summary>
    public static class Window
    {
        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindowNative(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Either argument may be null to match any class or any title. IntPtr.Zero means no window
        /// was found or the library is missing.
        /// </summary>
        public static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            try
            {
                return FindWindowNative(lpClassName, lpWindowName);
            }
            catch (DllNotFoundException)
            {
                return IntPtr.Zero;
            }
            catch (EntryPointNotFoundException)
            {
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// Przywraca okno (SW_RESTORE) i przenosi je na wierzch.
        /// </summary>
        public static void ForceWindowToForeground(IntPtr hWnd)
        {
            try
            {
                // Restoring first brings a minimised window back before it is raised. The results
                // of both calls are ignored.
                ShowWindow(hWnd, 9);
                SetForegroundWindow(hWnd);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
        }
    }
}
