// Stand-in for the workbench's MainWindowWrapper, the handle of the host's main window.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace FenlevioAutomation.ConnectedComponentsWorkbench.CCWUtilities
{
    /// <summary>
    ///     Wraps the handle of the main window of this process.
    /// </summary>
    public class MainWindowWrapper : IWin32Window
    {
        private MainWindowWrapper(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }

        /// <summary>
        ///     Returns a wrapper of this process's main window.
        /// </summary>
        public static MainWindowWrapper GetMainWindow()
        {
            return new MainWindowWrapper(Process.GetCurrentProcess().MainWindowHandle);
        }
    }
}
