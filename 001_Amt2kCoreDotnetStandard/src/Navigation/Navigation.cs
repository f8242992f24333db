// Navigation itself is INavigationService/NavigationService in the root namespace; the tab files
// still import this namespace.
namespace Amt2k.Core.DotnetStandard.Navigation
{
}
