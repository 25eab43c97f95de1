// Stand-in for the workbench's Utility class; the workbench's help viewer is not rebuilt.
using System.Windows.Forms;

namespace FenlevioAutomation.ConnectedComponentsWorkbench.Utilities
{
    /// <summary>
    ///     Helpers of the workbench.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        ///     Shows the name of the F1 help topic in a message box.
        /// </summary>
        public static void DisplayF1HelpTopic(string topic)
        {
            MessageBox.Show(topic, "Help");
        }
    }
}
