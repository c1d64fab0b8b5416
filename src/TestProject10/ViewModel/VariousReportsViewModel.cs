/*
 * Page view model with no members, shown for the VariousReportsItem selection.
 */
namespace TestProject10.ViewModel
{
     class VariousReportsViewModel: IViewModel
    {
         public VariousReportsViewModel()
         {
         }
     }
}
