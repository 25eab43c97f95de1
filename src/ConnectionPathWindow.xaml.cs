/*
 * Code-behind for a window that edits a connection path through a ConnectionPathViewModel passed
 * in by the caller and used as its DataContext. Double-clicking a string entry in the recent-path
 * list copies it into the view model's ConnectionPath. F1 opens the SetupConnectionPath help
 * topic, and closing the window calls CleanUp on the view model.
 */
using System;
using System.Windows.Input;
using FenlevioAutomation.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface.DeviceView;
using FenlevioAutomation.ConnectedComponentsWorkbench.Utilities;

namespace TELVEVIO.CCW.Micro800DeviceView
{
    /// <summary>
    ///     Interaction logic for ConnectionPathWindow.xaml
    /// </summary>
    public partial class ConnectionPathWindow
    {
        public ConnectionPathWindow(ConnectionPathViewModel connectionPathViewModel)
        {
            InitializeComponent();
            DataContext = connectionPathViewModel;
            // Subscribed after DataContext is set so the Closing handler can reach the view model.
            Closing += ConnectionPathWindow_Closing;
        }

        private void ConnectionPathWindow_Closing(object sender, EventArgs e)
        {
            if (DataContext != null)
            {
                ((ConnectionPathViewModel) DataContext).CleanUp();
            }
        }

        private void RecentPathListView_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (RecentPathListView.SelectedItem == null)
            {
                return;
            }

            // Selected entries that are not strings become null here and are ignored.
            string selectedConnectionPath = RecentPathListView.SelectedItem as string;
            if (DataContext != null && selectedConnectionPath != null)
            {
                ((ConnectionPathViewModel) DataContext).ConnectionPath = selectedConnectionPath;
            }
        }

        private void ConnectionPathWindow_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                Utility.DisplayF1HelpTopic("SetupConnectionPath");
            }
        }
    }
}
