/*
 * Shows the main window at startup, passing command-line arguments through only when at least two
 * are given; any arguments after the second are ignored.
 */
using System;
using System.Windows;

namespace DbMain
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            var defaultTitle = "Database Management Tool";
            MainWindow window;
            if(e.Args.Length >= 2)
            {
                // Trim removes the leading space that an empty first argument would leave.
                window = new MainWindow((e.Args[0] + " " + defaultTitle).Trim(), e.Args[1]);
            }
            else
            {
                window = new MainWindow();
            }
            
            window.Show();
        }
    }
}
