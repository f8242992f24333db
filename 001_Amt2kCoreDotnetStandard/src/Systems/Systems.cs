// The communication screen imports this namespace; the classes it names live elsewhere.
namespace Amt2k.Core.DotnetStandard.Systems
{
}
