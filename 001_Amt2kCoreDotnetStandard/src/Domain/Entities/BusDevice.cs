/*
 * Stores a sensing flag and a status string for a bus device. Instances come only from Create, and
 * neither value is exposed.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class BusDevice
    {
        private bool _isSensible;
        private string _status;

        private BusDevice(bool isSensible, string status)
        {
            _isSensible = isSensible;
            _status = status;
        }

        public static BusDevice Create(bool isSensible, string status)
        {
            return new BusDevice(isSensible, status);
        }
    }
}
