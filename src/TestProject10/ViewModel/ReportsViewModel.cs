/*
 * Page view model with no members, shown for the ReportsBarGroupKey group.
 */
namespace TestProject10.ViewModel
{
    class ReportsViewModel : IViewModel
    {
        public ReportsViewModel()
        {
        }
    }
}
