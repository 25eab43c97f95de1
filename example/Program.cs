using System;
using System.Windows;

namespace TELVEVIO.CCW.Micro800DeviceView.Example
{
    /// <summary>
    ///     Does the host's part: shows the device view in a window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF objects must be created on an STA thread; without this attribute the constructors
        /// below throw.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            DeviceView deviceView = new DeviceView
            {
                DisplayConfigurationHeaderText = "Configuration",
                IsSelected = true,
                IsRunMode = true
            };
            application.Run(new Window { Title = "Micro800 device view", Content = deviceView });
        }
    }
}
