using Amt2k.Core.DotnetStandard.ViewModels;

namespace Amt2k.Core.DotnetStandard.Presentation.Zones.ZonesList
{
    /// <summary>
    /// One cell of the zones list, keeping the zone it shows.
    /// </summary>
    public class ZoneCellViewModel : CellViewModel
    {
        public Zone Zone { get; }

        public ZoneCellViewModel(Zone z)
        {
            Zone = z;
        }
    }
}
