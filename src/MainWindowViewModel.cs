using DbMain.Commands;
using DbMain.ControlLib;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Threading;

namespace DbMain
{
    /// <summary>
    /// View model of MainWindow: its title, the current model, the connection list and the
    /// settings dashboard.
    /// </summary>
    internal class MainWindowViewModel : NotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Set by MainWindow. Connection results reach ConnectionInfo through it.
        /// </summary>
        public Dispatcher dispatcher;

        #endregion // Fields

        /// <summary>
        /// Raised by CloseCommand. MainWindow closes itself on it.
        /// </summary>
        public event EventHandler ClosingRequest;

        public MainWindowViewModel(string windowTitle, string currentModel)
        {
            WindowTitle = windowTitle;
            CurrentModel = currentModel;
            ConnectionInfo = new ObservableCollection<string>();
            var settings = new Dictionary<string, object>();
            foreach (SettingsProperty property in Properties.Settings.Default.Properties)
            {
                settings[property.Name] = Properties.Settings.Default[property.Name];
            }
            SettingsDashboard = new SettingsDashboardViewModel { Settings = settings };
        }

        #region Properties

        public string WindowTitle { get; private set; }
        public string CurrentModel { get; private set; }

        /// <summary>
        /// One line for each server of CurrentServers: its version, or its connection error.
        /// </summary>
        public ObservableCollection<string> ConnectionInfo { get; private set; }

        /// <summary>
        /// Holds every setting of Properties.Settings.Default by its name.
        /// </summary>
        public SettingsDashboardViewModel SettingsDashboard { get; private set; }

        /// <summary>
        /// Each read of this property returns a new command instance.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                return new RelayCommandWith((arg) => OnClosingRequest());
            }
        }

        #endregion // Properties

        private void OnClosingRequest()
        {
            if (ClosingRequest != null) ClosingRequest(this, EventArgs.Empty);
        }

        #region Connection info

        /// <summary>
        /// Asks every server of the setting CurrentServers at once, and adds each answer to
        /// ConnectionInfo as it comes.
        /// </summary>
        public async Task RefreshAllConnectionInfoParallelKickoff()
        {
            await Task.WhenAll(Properties.Settings.Default.CurrentServers
                .Select(server => Task.Run(() => RefreshConnectionInfo(server))));
        }

        private void RefreshConnectionInfo(string server)
        {
            string info;
            var builder = new SqlConnectionStringBuilder { DataSource = server, IntegratedSecurity = true };
            try
            {
                using (var connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    info = server + ": " + connection.ServerVersion;
                }
            }
            catch (SqlException ex)
            {
                info = server + ": " + ex.Message;
            }
            dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => ConnectionInfo.Add(info)));
        }

        #endregion // Connection info
    }
}
