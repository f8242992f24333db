// The cell information data source imports this namespace; the classes it names live elsewhere.
namespace Amt2k.Core.DotnetStandard.Utils.Extensions
{
}
