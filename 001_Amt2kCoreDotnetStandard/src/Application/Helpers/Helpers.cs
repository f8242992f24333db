// The SMS use cases imports this namespace; the classes it names live elsewhere.
namespace Amt2k.Core.DotnetStandard.Application.Helpers
{
}
