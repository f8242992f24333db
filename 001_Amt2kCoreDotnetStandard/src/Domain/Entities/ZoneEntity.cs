/*
 * Keeps one zone's id, partition and status flags, plus an optional sensor. Instances come only
 * from Create, whose defaults leave every flag false, the partition at 0 and no sensor. After
 * that, each value changes only through its Update method.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class ZoneEntity
    {
        /// <summary>
        /// The constructor always assigns the id, so this initial 1 never reaches a created zone.
        /// </summary>
        private int _id = 1;
        private string _zoneName = "";
        private bool _isEnabled;
        private bool _isOpened;
        private bool _isTriggered;
        private bool _isCanceled;
        /// <summary>
        /// HasSensor and SensorEntity are set separately, so HasSensor being true does not
        /// guarantee a non-null SensorEntity; check the object before use.
        /// </summary>
        private bool _hasSensor;
        private SensorEntity _sensorEntity;
        private int _zonePartition;
        private bool _isStay;

        private ZoneEntity(int id,
            string zoneName = "",
            bool isEnabled = false,
            bool isOpened = false,
            bool isTriggered = false,
            bool isCanceled = false,
            bool hasSensor = false,
            SensorEntity sensor = null,
            int zonePartition = 0,
            bool isStay = false)
        {
            _id = id;
            _zoneName = zoneName;
            _isEnabled = isEnabled;
            _isOpened = isOpened;
            _isTriggered = isTriggered;
            _isCanceled = isCanceled;
            _hasSensor = hasSensor;
            _sensorEntity = sensor;
            _zonePartition = zonePartition;
            _isStay = isStay;
        }

        public static ZoneEntity Create(
            int id,
            string zoneName = "",
            bool isEnabled = false,
            bool isOpened = false,
            bool isTriggered = false,
            bool isCanceled = false,
            bool hasSensor = false,
            SensorEntity sensor = null,
            int zonePartition = 0,
            bool isStay = false)
        {
            return new ZoneEntity(
                id,
                zoneName,
                isEnabled,
                isOpened,
                isTriggered,
                isCanceled,
                hasSensor,
                sensor,
                zonePartition,
                isStay);
        }

        public int Id => _id;

        public void UpdateOpened(bool isOpened) => _isOpened = isOpened;

        public void UpdateCancelled(bool isCancelled) => _isCanceled = isCancelled;

        public void UpdateEnabled(bool isEnabled) => _isEnabled = isEnabled;

        /// <summary>
        /// Any integer is accepted; nothing checks it against the panel's partition count.
        /// </summary>
        public void UpdatePartition(int partition) => _zonePartition = partition;

        public bool IsStay => _isStay;

        public void UpdateIsStay(bool isStay) => _isStay = isStay;

        /// <summary>
        /// Independent of the opened flag, so the code allows a zone to be both triggered and
        /// closed.
        /// </summary>
        public void UpdateIsTriggered(bool isTriggered) => _isTriggered = isTriggered;

        public bool IsTriggered => _isTriggered;

        public void UpdateHasSensor(bool hasSensor) => _hasSensor = hasSensor;

        public bool HasSensor => _hasSensor;

        public void UpdateSensorEntity(SensorEntity sensorEntity) => _sensorEntity = sensorEntity;

        public SensorEntity SensorEntity => _sensorEntity;

        public int Partition => _zonePartition;

        /// <summary>
        /// Derived from the opened flag on each read, so it is always the opposite of IsOpened.
        /// </summary>
        public bool ZoneClosed => !_isOpened;

        public bool IsOpened => _isOpened;

        public bool IsCancelled => _isCanceled;
    }
}
