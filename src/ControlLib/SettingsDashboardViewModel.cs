/*
 * View model that keeps its settings in one dictionary keyed by property name; the typed
 * properties read and write entries in it and raise PropertyChanged with the matching name.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DbMain.ControlLib
{
    class SettingsDashboardViewModel : INotifyPropertyChanged
    {
        private Dictionary<string, object> _settings;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public Dictionary<string, object> Settings
        {
            get { return _settings; }
            // Replacing the dictionary notifies only "Settings", not the typed properties that
            // read from it.
            set{ _settings = value; OnPropertyChanged("Settings");}
        }
        public int RecentConnectionHistoryDisplayCount
        {
            // The getter throws if Settings is null or lacks the key, and the cast throws unless
            // the stored value is a boxed int.
            get { return (int)_settings["RecentConnectionHistoryDisplayCount"]; }
            set { _settings["RecentConnectionHistoryDisplayCount"] = value; OnPropertyChanged("RecentConnectionHistoryDisplayCount"); }
        }
        public int InitialDbSizeMb
        {
            get { return (int)_settings["InitialDbSizeMb"]; }
            set { _settings["InitialDbSizeMb"] = value; OnPropertyChanged("InitialDbSizeMb"); }
        } 
        public int GrowByPercent
        {
            get { return (int)_settings["GrowByPercent"]; }
            set { _settings["GrowByPercent"] = value; OnPropertyChanged("GrowByPercent"); }
        }

    }
}
