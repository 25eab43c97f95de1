/*
 * Code-behind for the device header control, which creates its own DeviceHeaderViewModel and sets
 * it as DataContext. When loaded, it asks the view model to update controller properties and makes
 * itself visible; when unloaded, it collapses itself. The controller path button opens a
 * ConnectionPathWindow with a new view model on each click. ShowDeviceGraphics and
 * RefreshShowDeviceGraphics pass straight through to the view model.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using FenlevioAutomation.ConnectedComponentsWorkbench.CCWUtilities;
using FenlevioAutomation.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface.DeviceView;
using FenlevioAutomation.ConnectedComponentsWorkbench.Utilities;

namespace TELVEVIO.CCW.Micro800DeviceView
{
    /// <summary>
    ///     Interaction logic for DeviceHeader.xaml
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Cannot dispose because it is reused")]
    public partial class DeviceHeader
    {
        /// <summary>
        /// Created once in the constructor and kept for the control's lifetime, so a later reload
        /// reuses the same view model.
        /// </summary>
        private readonly DeviceHeaderViewModel _deviceHeaderViewModel;

        public DeviceHeader()
        {
            InitializeComponent();
            _deviceHeaderViewModel = new DeviceHeaderViewModel();
            DataContext = _deviceHeaderViewModel;
        }

        private void DeviceHeader_Loaded(object sender, RoutedEventArgs e)
        {
            if (_deviceHeaderViewModel != null)
            {
                _deviceHeaderViewModel.UpdateControllerProperties();
            }

            Visibility = Visibility.Visible;
        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                ShowHelp();
            }
        }

        private static void ShowHelp()
        {
            Utility.DisplayF1HelpTopic("Micro800DeviceDetails");
        }
        private void ControllerPathButton_OnClick(object sender, RoutedEventArgs e)
        {
            ConnectionPathWindow connectionPathWindow = new ConnectionPathWindow(new ConnectionPathViewModel());
            // WindowInteropHelper sets the dialog's native owner from the main window's handle, so
            // the dialog is owned by the main window.
            new WindowInteropHelper(connectionPathWindow).Owner = MainWindowWrapper.GetMainWindow().Handle;
            connectionPathWindow.ShowModal();
        }

        public void RefreshShowDeviceGraphics()
        {
            if (_deviceHeaderViewModel != null)
            {
                _deviceHeaderViewModel.RefreshDeviceGraphic();
            }
        }

        public bool ShowDeviceGraphics
        {
            // Reads false when there is no view model.
            get { return _deviceHeaderViewModel != null && _deviceHeaderViewModel.ShowDeviceGraphics; }
            set
            {
                if (_deviceHeaderViewModel != null)
                {
                    _deviceHeaderViewModel.ShowDeviceGraphics = value;
                }
            }
        }

        private void DeviceHeader_OnUnloaded(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Collapsed;
        }
    }
}
