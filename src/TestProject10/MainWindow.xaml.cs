using System.Windows;
using TestProject10.ViewModel;

namespace TestProject10
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindow"/> class.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            // Both handlers below cast DataContext to MainViewModel, so any other type throws.
            DataContext = new MainViewModel();
        }

        private void XamOutlookBar_SelectedGroupChanged(object sender, System.EventArgs e)
        {
            ((MainViewModel)DataContext).OnBarGroupChangeCommand.Execute(xamOutlookBar.SelectedGroup.Key);
        }

        /// <summary>
        /// NewValue must be a FrameworkElement; its Name is the key OnReportSelection matches.
        /// </summary>
        private void ReportsTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            ((MainViewModel)DataContext).OnReportSelectionCommand.Execute(((FrameworkElement)e.NewValue).Name);
        }
    }
}
