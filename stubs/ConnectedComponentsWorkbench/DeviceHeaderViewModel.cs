// Stand-in for the workbench's DeviceHeaderViewModel; no controller is rebuilt.
using System.ComponentModel;

namespace FenlevioAutomation.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface.DeviceView
{
    /// <summary>
    ///     View model of the device header.
    /// </summary>
    public class DeviceHeaderViewModel : INotifyPropertyChanged
    {
        private bool _showDeviceGraphics;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool ShowDeviceGraphics
        {
            get { return _showDeviceGraphics; }
            set
            {
                _showDeviceGraphics = value;
                OnPropertyChanged("ShowDeviceGraphics");
            }
        }

        /// <summary>
        ///     Tells the view to read ShowDeviceGraphics again.
        /// </summary>
        public void RefreshDeviceGraphic()
        {
            OnPropertyChanged("ShowDeviceGraphics");
        }

        /// <summary>
        ///     Tells the view to read all the properties again.
        /// </summary>
        public void UpdateControllerProperties()
        {
            OnPropertyChanged(string.Empty);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
