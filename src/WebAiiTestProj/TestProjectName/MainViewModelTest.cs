/*
 * Checks which page view model MainViewModel shows as its commands run, building a new view model
 * in each test so that no state carries over from one test to the next.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using TestProject10.ViewModel;

namespace TestProject10
{
    /// <summary>
    /// Switches pages through MainViewModel's commands, as MainWindow does.
    /// </summary>
    [TestClass]
    public class MainViewModelTest
    {
        [TestMethod]
        public void BarGroupChangeSwitchesPage()
        {
            var viewModel = new MainViewModel();
            var changed = new List<string>();
            // Collects the name from each PropertyChanged event so that the last assertion can
            // count the notifications.
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            Assert.IsInstanceOfType(viewModel.CurrentPageViewModel, typeof(LogsViewModel));

            viewModel.OnBarGroupChangeCommand.Execute("ReportsBarGroupKey");
            Assert.IsInstanceOfType(viewModel.CurrentPageViewModel, typeof(ReportsViewModel));
            // An unknown key must leave the reports page in place.
            viewModel.OnBarGroupChangeCommand.Execute("UnknownKey");
            Assert.IsInstanceOfType(viewModel.CurrentPageViewModel, typeof(ReportsViewModel));
            viewModel.OnBarGroupChangeCommand.Execute("LogsBarGroupKey");
            Assert.IsInstanceOfType(viewModel.CurrentPageViewModel, typeof(LogsViewModel));
            // The test expects exactly two notifications, one for the switch to reports and one
            // for the switch back to logs, so the unknown key must raise none.
            CollectionAssert.AreEqual(new[] { "CurrentPageViewModel", "CurrentPageViewModel" }, changed);
        }

        [TestMethod]
        public void ReportSelectionShowsVariousReports()
        {
            var viewModel = new MainViewModel();

            viewModel.OnReportSelectionCommand.Execute("StationReportingTree");
            // Neither the tree key nor a null parameter may move off the starting logs page, as
            // the next line checks.
            viewModel.OnReportSelectionCommand.Execute(null);
            Assert.IsInstanceOfType(viewModel.CurrentPageViewModel, typeof(LogsViewModel));
            viewModel.OnReportSelectionCommand.Execute("VariousReportsItem");
            Assert.IsInstanceOfType(viewModel.CurrentPageViewModel, typeof(VariousReportsViewModel));
        }
    }
}
