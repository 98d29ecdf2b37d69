/*
 * User control that exposes five settings as dependency properties so XAML can bind them: the
 * server list, the default server, the growth percent, the initial size in MB and the
 * recent-history display count. Each CLR property only reads or writes its dependency property
 * through GetValue and SetValue, so bindings that bypass the wrapper still see the same value.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace DbMain.ControlLib
{
    /// <summary>
    /// Interaction logic for SettingsDashboardView.xaml
    /// </summary>
    public partial class SettingsDashboardView : UserControl
    {

        public SettingsDashboardView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered without metadata, so the default is null; the list is held by reference, and
        /// editing it in place raises no property change.
        /// </summary>
        public static readonly DependencyProperty CurrentServersProperty = DependencyProperty.Register(
        "CurrentServers", typeof(List<string>), typeof(SettingsDashboardView));

        public static readonly DependencyProperty DefaultServerProperty = DependencyProperty.Register(
        "DefaultServer", typeof(string), typeof(SettingsDashboardView));

        /// <summary>
        /// The int properties registered without metadata default to 0.
        /// </summary>
        public static readonly DependencyProperty GrowByPercentProperty = DependencyProperty.Register(
        "GrowByPercent", typeof(int), typeof(SettingsDashboardView));

        public static readonly DependencyProperty InitialDbSizeMbProperty = DependencyProperty.Register(
        "InitialDbSizeMb", typeof(int), typeof(SettingsDashboardView));

        public static readonly DependencyProperty RecentConnectionHistoryDisplayCountProperty = DependencyProperty.Register(
        "RecentConnectionHistoryDisplayCount", typeof(int), typeof(SettingsDashboardView));

        public List<string> CurrentServers
        {
            get { return (List<string>)GetValue(CurrentServersProperty); }
            set { SetValue(CurrentServersProperty, value); }
        }

        public string DefaultServer
        {
            get { return (string)GetValue(DefaultServerProperty); }
            set { SetValue(DefaultServerProperty, value); }
        }
        public int GrowByPercent
        {
            get { return (int)GetValue(GrowByPercentProperty); }
            set { SetValue(GrowByPercentProperty, value); }
        }
        public int InitialDbSizeMb
        {
            get { return (int)GetValue(InitialDbSizeMbProperty); }
            set { SetValue(InitialDbSizeMbProperty, value); }
        }
        public int RecentConnectionHistoryDisplayCount
        {
            get { return (int)GetValue(RecentConnectionHistoryDisplayCountProperty); }
            set { SetValue(RecentConnectionHistoryDisplayCountProperty, value); }
        }
    }
}
