/*
 * Page view model with no members, shown for the LogsBarGroupKey group.
 */
namespace TestProject10.ViewModel
{
     class LogsViewModel: IViewModel
    {
         public LogsViewModel()
         {
         }
    }
}
