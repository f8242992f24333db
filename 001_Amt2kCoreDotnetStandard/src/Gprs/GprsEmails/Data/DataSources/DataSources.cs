// The GPRS DNS data source imports this namespace; the classes it names live elsewhere.
namespace Amt2k.Core.DotnetStandard.Gprs.GprsEmails.Data.DataSources
{
}
