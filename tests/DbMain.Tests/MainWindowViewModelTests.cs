/*
 * Runs MainWindowViewModel on the test thread and checks its outputs: one ConnectionInfo line per
 * configured server, the ClosingRequest event from CloseCommand, and the dashboard's copy of
 * Properties.Settings.Default. The refresh test writes CurrentServers into the shared settings
 * before it builds the view model, because the refresh reads that setting only when it starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Threading;
using Xunit;

namespace DbMain.Tests
{
    public class MainWindowViewModelTests
    {
        [Fact]
        public void RefreshAddsTheErrorOfEachServerThatCannotBeReached()
        {
            // Both data sources use the host,port form and point at ports 1 and 2 of the local
            // machine, where the test expects each connection to fail.
            var servers = new List<string> { "127.0.0.1,1", "127.0.0.1,2" };
            Properties.Settings.Default.CurrentServers = servers;
            var viewModel = new MainWindowViewModel("Title", "Model");
            viewModel.dispatcher = Dispatcher.CurrentDispatcher;

            // The frame pumps this thread's dispatcher until Continue is cleared. Each server line
            // is posted at Normal priority before its task ends, and the stop is posted only after
            // WhenAll completes, so every line is added first.
            var frame = new DispatcherFrame();
            viewModel.RefreshAllConnectionInfoParallelKickoff().ContinueWith(task =>
                viewModel.dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => frame.Continue = false)));
            Dispatcher.PushFrame(frame);

            Assert.Equal(2, viewModel.ConnectionInfo.Count);
            foreach (var server in servers)
            {
                // Each line needs text after the "server: " prefix.
                Assert.Contains(viewModel.ConnectionInfo, info => info.StartsWith(server + ": ") && info.Length > server.Length + 2);
            }
        }

        [Fact]
        public void CloseCommandRaisesClosingRequest()
        {
            var viewModel = new MainWindowViewModel("Title", "Model");
            var raised = false;
            viewModel.ClosingRequest += (sender, e) => raised = true;
            viewModel.CloseCommand.Execute(null);
            Assert.True(raised);
        }

        [Fact]
        public void SettingsDashboardReadsAndWritesTheSettings()
        {
            var dashboard = new MainWindowViewModel("Title", "Model").SettingsDashboard;
            Assert.Equal(Properties.Settings.Default.DefaultServer, dashboard.Settings["DefaultServer"]);
            Assert.Equal(Properties.Settings.Default.GrowByPercent, dashboard.GrowByPercent);
            string changed = null;
            dashboard.PropertyChanged += (sender, e) => changed = e.PropertyName;
            dashboard.GrowByPercent = 25;
            Assert.Equal(25, dashboard.Settings["GrowByPercent"]);
            Assert.Equal("GrowByPercent", changed);
        }
    }
}
