// The GPRS DNS repository imports this namespace; the classes it names live elsewhere.
namespace Amt2k.Core.DotnetStandard.Gprs.GprsEmails.Data.DataSources.Tcp
{
}
