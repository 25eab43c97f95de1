// Stand-in for the workbench's Micro800ConfigOverview, a blank placeholder for the device graphic.
using System.Windows.Forms;

namespace FenlevioAutomation.ConnectedComponentsWorkbench.Micro800DeviceDetailsWinFormGUI
{
    /// <summary>
    ///     The graphic of the Micro800 device.
    /// </summary>
    public class Micro800ConfigOverview : UserControl
    {
    }
}
