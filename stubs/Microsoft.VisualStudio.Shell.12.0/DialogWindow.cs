// Stand-in for the Visual Studio shell's DialogWindow, which the shell host provides.
using System.Windows;

namespace Microsoft.VisualStudio.PlatformUI
{
    /// <summary>
    ///     A window that the shell shows as a modal dialog.
    /// </summary>
    public class DialogWindow : Window
    {
        /// <summary>
        ///     Shows the window modally and returns its dialog result.
        /// </summary>
        public bool? ShowModal()
        {
            // Unlike the shell's version, this sets no owner.
            return ShowDialog();
        }
    }
}
