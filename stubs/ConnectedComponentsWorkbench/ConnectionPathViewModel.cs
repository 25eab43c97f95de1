// Stand-in for the workbench's ConnectionPathViewModel; it keeps the recent paths for the life of the process.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace FenlevioAutomation.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface.DeviceView
{
    /// <summary>
    ///     View model of the connection path dialog.
    /// </summary>
    public class ConnectionPathViewModel : INotifyPropertyChanged
    {
        private static readonly ObservableCollection<string> _recentPaths = new ObservableCollection<string>();
        private string _connectionPath;

        public ConnectionPathViewModel()
        {
            _connectionPath = _recentPaths.Count > 0 ? _recentPaths[0] : string.Empty;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string ConnectionPath
        {
            get { return _connectionPath; }
            set
            {
                _connectionPath = value;
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs("ConnectionPath"));
                }
            }
        }

        public ObservableCollection<string> RecentPaths
        {
            get { return _recentPaths; }
        }

        /// <summary>
        ///     Moves the connection path to the front of the recent paths.
        /// </summary>
        public void CleanUp()
        {
            if (string.IsNullOrWhiteSpace(_connectionPath))
            {
                return;
            }

            _recentPaths.Remove(_connectionPath);
            _recentPaths.Insert(0, _connectionPath);
        }
    }
}
