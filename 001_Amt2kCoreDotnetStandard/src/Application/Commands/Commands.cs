// The Wi-Fi configuration screen imports this namespace; the classes it names live elsewhere.
namespace Amt2k.Core.DotnetStandard.Application.Commands
{
}
