// The GPRS screens imports this namespace; the classes it names live elsewhere.
namespace Amt2k.Protocol.DotnetStandard.Model
{
}
