/*
 * Tracks which page view model the main window shows and swaps it through two commands: bar group
 * changes and report tree selections. The three page view models are created once as fields and
 * reused, so switching back returns the same instance. The setter of CurrentPageViewModel raises a
 * change notification so bound views update.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace TestProject10.ViewModel
{
    class MainViewModel : ObservableObject
    {
        #region Private Members

        private IViewModel _currentPageViewModel;

        #endregion

        #region Public Properties

        public IViewModel CurrentPageViewModel
        {
            get
            {
                return _currentPageViewModel;
            }

            set
            {
                // Set raises PropertyChanged only when the new value differs from the stored one.
                Set(() => CurrentPageViewModel, ref _currentPageViewModel, value);
            }
        }

        public RelayCommand<object> OnBarGroupChangeCommand { get; private set; }
        public RelayCommand<object> OnReportSelectionCommand { get; private set; }
        #endregion

        #region UserControl instances


        private IViewModel _variousReportsViewModel = new VariousReportsViewModel();
        private IViewModel _logsViewModel = new LogsViewModel();
        private IViewModel _reportsViewModel = new ReportsViewModel();
        #endregion

        #region Constructor
        public MainViewModel()
        {
            // The logs page is shown until a command selects another.
            CurrentPageViewModel = _logsViewModel;

            OnBarGroupChangeCommand = new RelayCommand<object>(OnBarGroupClick);
            OnReportSelectionCommand = new RelayCommand<object>(OnReportSelection);
        }
        #endregion

        #region Private Methods

        private void OnReportSelection(object treeViewItemName)
        {
            // A null name is ignored, and any name other than VariousReportsItem leaves the page
            // unchanged.
            if(treeViewItemName!= null){
                if (treeViewItemName.ToString() == "VariousReportsItem")
                {
                    CurrentPageViewModel = _variousReportsViewModel;
                }
            }
        }

        private void OnBarGroupClick(object barGroupKey)
        {
            if (barGroupKey.ToString() == "LogsBarGroupKey")
            {
                CurrentPageViewModel = _logsViewModel;
            }
            else
            {
                // Any other key leaves the current page unchanged.
                if (barGroupKey.ToString() == "ReportsBarGroupKey")
                {
                    CurrentPageViewModel = _reportsViewModel;
                }
            }
        }
        #endregion
    }
}
