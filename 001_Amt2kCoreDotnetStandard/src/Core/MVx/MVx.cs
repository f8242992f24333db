// The GPRS data sources imports this namespace; the classes it names live elsewhere.
namespace Amt2k.Core.DotnetStandard.Core.MVx
{
}
