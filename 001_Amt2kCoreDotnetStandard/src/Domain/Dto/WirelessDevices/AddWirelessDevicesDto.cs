/*
 * Bundles a WirelessDevicesWrapper with a device id, index and type so they travel as one object.
 * The properties are plain field accessors with no checks; the wrapper starts null and the three
 * integers start at 0.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices
{
    public class AddWirelessDevicesDto
    {
        private WirelessDevicesWrapper _wirelessDevicesWrapper;
        private int _deviceId;
        private int _deviceIndex;
        private int _deviceType;

        public WirelessDevicesWrapper WirelessDevicesWrapper
        {
            get { return _wirelessDevicesWrapper; }
            set { _wirelessDevicesWrapper = value; }
        }

        public int DeviceId
        {
            get { return _deviceId; }
            set { _deviceId = value; }
        }

        public int DeviceIndex
        {
            get { return _deviceIndex; }
            set { _deviceIndex = value; }
        }

        public int DeviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }
    }
}
