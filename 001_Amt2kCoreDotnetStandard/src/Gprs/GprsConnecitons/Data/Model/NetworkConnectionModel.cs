/*
 * A concrete NetworkConnectionEntity with no added members. The data layer creates these.
 */
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Entity;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Data.Model
{
    class NetworkConnectionModel : NetworkConnectionEntity
    {
    }
}
