/*
 * Declares an empty interface, internal by default, with no members.
 */
namespace TestProject10.ViewModel
{
    interface IViewModel
    {
    }
}
