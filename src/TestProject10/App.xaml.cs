/*
 * Builds the main window at startup, binds it to a new MainViewModel and shows it.
 */
using System.Windows;
using TestProject10.ViewModel;

namespace TestProject10
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
        private void App_Startup(object sender, StartupEventArgs e)
        {
            MainWindow window = new MainWindow();
            MainViewModel mainViewModel = new MainViewModel();

            // This replaces the view model that the window's constructor assigned.
            window.DataContext = mainViewModel;
            window.Show();
        }
    }
}
