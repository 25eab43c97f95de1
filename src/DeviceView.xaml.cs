using System;
using System.Windows;
using System.Windows.Media;
using FenlevioAutomation.ConnectedComponentsWorkbench.Micro800DeviceDetailsWinFormGUI;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;
using System.Linq;

namespace TELVEVIO.CCW.Micro800DeviceView
{
    /// <summary>
    /// Interaction logic for DeviceView.xaml
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable",
        Justification = "Cannot dispose as it is always reused")]
    public partial class DeviceView
    {
        private readonly Micro800ConfigPropertiesCtrl micro800PropertiesCtrl;

        #region Ctor
        ///<summary>
       /// Class used for display the device view page
       ///</summary>
        public DeviceView()
        {
            InitializeComponent();
            // XAML bindings on this control resolve to its own dependency properties. DeviceHeader
            // sets its own DataContext, so it does not inherit this one.
            DataContext = this;
            var deviceDiagram = new Micro800ConfigOverview();
            this.DeviceGraphicFormsHost.Child = deviceDiagram;
            deviceDiagram.Visible = true;

            micro800PropertiesCtrl = new Micro800ConfigPropertiesCtrl { AutoScroll = false };
            this.DeviceConfigurationFormsHost.Child = micro800PropertiesCtrl;
            
            // This overrides the default for every Control type in the process, not only this
            // view, so tooltips then show on disabled controls everywhere.
            ToolTipService.ShowOnDisabledProperty.OverrideMetadata(typeof(Control), new FrameworkPropertyMetadata(true)); 
        }
        #endregion

        #region Properties

        /// <summary>
        /// Registered without metadata or change callbacks: the bools start false, the string and
        /// image null, and a change reaches the UI only through bindings.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(DeviceView));

        ///<summary>
        /// Whether the controller is selected.
        ///</summary>
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public static readonly DependencyProperty IsRunModeProperty =
            DependencyProperty.Register("IsRunMode", typeof(bool), typeof(DeviceView));

        ///<summary>
        /// Whether the controller is in Run mode.
        ///</summary>
        public bool IsRunMode
        {
            get { return (bool)GetValue(IsRunModeProperty); }
            set { SetValue(IsRunModeProperty, value); }
        }

        public static readonly DependencyProperty IsOnlineProperty =
            DependencyProperty.Register("IsOnline", typeof(bool), typeof(DeviceView));

        ///<summary>
        /// Whether the workbench is online with the controller.
        ///</summary>
        public bool IsOnline
        {
            get { return (bool)GetValue(IsOnlineProperty); }
            set { SetValue(IsOnlineProperty, value); }
        }

        public static readonly DependencyProperty ConnectInProgressProperty =
            DependencyProperty.Register("ConnectInProgress", typeof(bool), typeof(DeviceView));

        ///<summary>
        /// Whether a connection to the controller is in progress.
        ///</summary>
        public bool ConnectInProgress
        {
            get { return (bool)GetValue(ConnectInProgressProperty); }
            set { SetValue(ConnectInProgressProperty, value); }
        }

        public static readonly DependencyProperty DisconnectInProgressProperty =
            DependencyProperty.Register("DisconnectInProgress", typeof(bool), typeof(DeviceView));

        ///<summary>
        /// Whether a disconnection from the controller is in progress.
        ///</summary>
        public bool DisconnectInProgress
        {
            get { return (bool)GetValue(DisconnectInProgressProperty); }
            set { SetValue(DisconnectInProgressProperty, value); }
        }

        public static readonly DependencyProperty DisplayConfigurationHeaderTextProperty =
            DependencyProperty.Register("DisplayConfigurationHeaderText", typeof(string), typeof(DeviceView));

        ///<summary>
        /// The text of the expander header.
        ///</summary>
        public string DisplayConfigurationHeaderText
        {
            get { return (string)GetValue(DisplayConfigurationHeaderTextProperty); }
            set { SetValue(DisplayConfigurationHeaderTextProperty, value); }
        }

        public static readonly DependencyProperty FullScreenImageSourceProperty =
            DependencyProperty.Register("FullScreenImageSource", typeof(ImageSource), typeof(DeviceView));

        ///<summary>
        /// The image shown over the header and the graphic.
        ///</summary>
        public ImageSource FullScreenImageSource
        {
            get { return (ImageSource)GetValue(FullScreenImageSourceProperty); }
            set { SetValue(FullScreenImageSourceProperty, value); }
        }

        #endregion

        public void ChangeConnectBtnFocus()
        {
            if (micro800PropertiesCtrl != null)
                micro800PropertiesCtrl.ChangeConnectBtnFocus();
        }

        ///<summary>
        /// Used to update the property for graphic view.
        ///</summary>
        public void UpdateShowDeviceGraphics()
        {
            DeviceHeaderUserControl.RefreshShowDeviceGraphics();
        }

        public System.Windows.Forms.Control GetCurrentFeaturePageControl()
        {
            return micro800PropertiesCtrl.FeaturePageCtrl;
        }

        #region Event Handling

        ///<summary>
        /// Adjust the layout content after the user control is expanded. 
        ///</summary>
        private void DeviceViewExpander_OnExpanded(object sender, RoutedEventArgs e)
        {
            // Star lets the graphic row take the space left over, while Auto on collapse shrinks
            // it to the expander header. The header's flag is kept in step so the state survives
            // an unload and reload.
            GraphicRow.Height = new GridLength(1, GridUnitType.Star);
            DeviceHeaderUserControl.ShowDeviceGraphics = true;
        }

        ///<summary>
        /// Adjust the layout content after the user control is collapsed. 
        ///</summary>
        private void DeviceViewExpander_OnCollapsed(object sender, RoutedEventArgs e)
        {
            GraphicRow.Height = new GridLength(1, GridUnitType.Auto);
            DeviceHeaderUserControl.ShowDeviceGraphics = false;
        }

        ///<summary>
        /// Expand/collapse and layout content while the user control has been loaded.
        ///</summary>
        private void DeviceViewExpander_OnLoaded(object sender, RoutedEventArgs e)
        {
            // The expander follows the header's flag, so it reopens as it was left. If IsExpanded
            // does not change, Expanded and Collapsed do not fire, so the row height is set below
            // as well.
            DeviceViewExpander.IsExpanded = DeviceHeaderUserControl.ShowDeviceGraphics;
            // Start sizing to fill and configuration pane with graphics pane collapsed
            GraphicRow.Height = new GridLength(1, DeviceViewExpander.IsExpanded ? GridUnitType.Star : GridUnitType.Auto);
        }

        ///<summary>
        /// Hide the view while it is unloaded.
        ///</summary>
        private void DeviceView_OnUnloaded(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;
        }

        ///<summary>
        /// Show the view once it is loaded.
        ///</summary>
        private void DeviceView_OnLoaded(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Visible;
        }

        #endregion

    }

    /// <summary>
    /// Picks the background from five bound values, in order: IsSelected, IsRunMode, IsOnline,
    /// ConnectInProgress, DisconnectInProgress. Only selected, in run mode, offline and with no
    /// connect or disconnect in progress gives the selected colour; every other case gives the
    /// default.
    /// </summary>
    public class ModeToBackgroundConverter : IMultiValueConverter
    {
        private Color DEFAULT_COLOR = (Color)ColorConverter.ConvertFromString("#D3D3D3");
        private Color SELECTED_COLOR = (Color)ColorConverter.ConvertFromString("#52D468");

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values != null && values.Count() > 1)
            {
                // A value that is not a bool, such as DependencyProperty.UnsetValue before a
                // binding resolves, counts as false.
                bool isSelected = values[0] is bool ? (bool)values[0] : false;
                bool isRunMode = values[1] is bool ? (bool)values[1] : false;
                bool isOnline = values[2] is bool ? (bool)values[2] : false;
                bool connectionInProgress = values[3] is bool ? (bool)values[3] : false;
                bool disconnectionInProgress = values[4] is bool ? (bool)values[4] : false;
                if (isSelected && isRunMode && !isOnline && !connectionInProgress && !disconnectionInProgress)
                {
                    return ColorOrBrush(SELECTED_COLOR, targetType);
                }
            }
            return ColorOrBrush(DEFAULT_COLOR, targetType);
        }

        /// <summary>
        /// The target type must match exactly: Brush, the type of Background, gets a new
        /// SolidColorBrush on each call; Color gets the colour itself; any other type, even
        /// SolidColorBrush or object, gets null.
        /// </summary>
        private object ColorOrBrush(Color c, Type targetType)
        {
            if (targetType == typeof(Color))
            {
                return c;
            }
            else if (targetType == typeof(Brush))
            {
                return new SolidColorBrush(c);
            }

            // Not the right type of color; return null.
            return null;
        }

        /// <summary>
        /// Only one-way bindings are supported; a two-way binding throws here when it writes back.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
