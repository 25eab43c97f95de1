// Stand-in for the workbench's Micro800ConfigPropertiesCtrl, a Connect button over a feature page panel.
using System.Windows.Forms;

namespace FenlevioAutomation.ConnectedComponentsWorkbench.Micro800DeviceDetailsWinFormGUI
{
    /// <summary>
    ///     The configuration properties of the Micro800 device.
    /// </summary>
    public class Micro800ConfigPropertiesCtrl : UserControl
    {
        private readonly Button _connectButton;
        private readonly Panel _featurePagePanel;

        public Micro800ConfigPropertiesCtrl()
        {
            _featurePagePanel = new Panel { Dock = DockStyle.Fill };
            _connectButton = new Button { Text = "Connect", Dock = DockStyle.Top };
            Controls.Add(_featurePagePanel);
            Controls.Add(_connectButton);
        }

        public Control FeaturePageCtrl
        {
            get { return _featurePagePanel; }
        }

        /// <summary>
        ///     Gives the Connect button the focus.
        /// </summary>
        public void ChangeConnectBtnFocus()
        {
            _connectButton.Focus();
        }
    }
}
