// Only imported (FourGCommunicatorGeneralEntity); no type of the code lives here yet.
namespace Amt2k.Core.DotnetStandard.Domain.Utils
{
}
