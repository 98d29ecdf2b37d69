/*
 * Main window that builds its view model from a title and a model name, hands it the window's
 * dispatcher, and closes itself when the view model raises ClosingRequest. Once loaded, it awaits
 * the view model's parallel connection refresh. A Help command opens a topic from a help file in
 * the executable's folder.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;

namespace DbMain
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow(string windowTitle, string currentModel)
        {
            SetContext(windowTitle, currentModel);
        }
        public MainWindow()
        {
            SetContext("Database Management Tool", "");
        }

        /// <summary>
        /// Both constructors route here, so each builds the XAML tree before the view model is
        /// attached.
        /// </summary>
        private void SetContext(string windowTitle, string currentModel)
        {
            InitializeComponent();
            //Create the window's view model
            var windowContext = new MainWindowViewModel(windowTitle, currentModel);
            this.DataContext = windowContext;
            windowContext.dispatcher = this.Dispatcher;
            windowContext.ClosingRequest += (sender, e) => this.Close();
        }

        #region Help
        protected void HelpCanExecute(Object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        protected void HelpExecuted(Object sender, ExecutedRoutedEventArgs e)
        {
            //show help file
            string helpFileName = @"\PIMSWIN.chm";
            // The file name starts with a backslash, so plain concatenation with the directory
            // forms the full path.
            string helpFilePath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + helpFileName;
            string helpTopic = "DBManagementHelp";
            System.Windows.Forms.Help.ShowHelp(null, helpFilePath, System.Windows.Forms.HelpNavigator.Topic, "html/" + helpTopic + ".htm");
        }
        #endregion Help

        /// <summary>
        /// This is async void because it is an event handler; an exception from the refresh is not
        /// caught here.
        /// </summary>
        private async void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var windowContext = (MainWindowViewModel)DataContext;
            await windowContext.RefreshAllConnectionInfoParallelKickoff();
        }
    }
}
