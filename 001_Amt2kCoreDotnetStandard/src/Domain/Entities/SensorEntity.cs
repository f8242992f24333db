/*
 * Keeps one sensor's flags and display strings. Instances come only from Create, and state changes
 * only through the Update methods and the TamperStatus setter. The display strings are built from
 * Translations at update time, so they keep the language that was active when they were set.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    /*
     Every zone might contain a sensor, by default, zones does not contain sensors
    */
    public class SensorEntity
    {
        private bool _isIvp;
        private bool _isFsk;
        private bool _lowBatterySensor;
        private bool _smartSupervisionFail;
        private bool _openTamper;
        private string _batteryLevel = "";
        /// <summary>
        /// The constructor always overwrites this with its signalLevel argument, so through Create
        /// the starting text is empty unless a caller passes one.
        /// </summary>
        private string _signalLevel = "0%";
        /// <summary>
        /// Stays empty until UpdateOpenedTamper or the TamperStatus setter assigns it.
        /// </summary>
        private string _tamperStatus = "";

        private SensorEntity(
            bool isIvp,
            bool isFsk,
            string batteryLevel,
            bool lowLevelBattery,
            bool smartSupervisionFail,
            bool openTamper,
            string signalLevel)
        {
            _isIvp = isIvp;
            _isFsk = isFsk;
            _batteryLevel = batteryLevel;
            _lowBatterySensor = lowLevelBattery;
            _smartSupervisionFail = smartSupervisionFail;
            _openTamper = openTamper;
            _signalLevel = signalLevel;
        }

        public static SensorEntity Create(
            bool isIvp = false,
            bool isFsk = false,
            string batteryLevel = "",
            bool lowLevelBattery = false,
            bool smartSupervisionFail = false,
            bool openTamper = false,
            string signalLevel = "",
            string tamperStatus = "")
        {
            return new SensorEntity(
                isIvp,
                isFsk,
                batteryLevel,
                lowLevelBattery,
                smartSupervisionFail,
                openTamper,
                signalLevel);
        }

        public void UpdateLowBatterySensor(bool lowBatteryLevel)
        {
            _lowBatterySensor = lowBatteryLevel;
        }

        public bool LowBatteryLevel => _lowBatterySensor;

        /// <summary>
        /// Computed on every read from LowBatteryLevel, so it follows UpdateLowBatterySensor at
        /// once. Only the low case uses a translated word; the OK case is fixed text.
        /// </summary>
        public string BatteryStatus
            =>
            LowBatteryLevel
                ? Translations.TRANSLATIONS[Translations.BATTERY_STATUS] + ": " +
                  Translations.TRANSLATIONS[Translations.LOW]
                : Translations.TRANSLATIONS[Translations.BATTERY_STATUS] + ": OK";

        public void UpdateIsFsk(bool isFsk)
        {
            _isFsk = isFsk;
        }

        public bool IsFsk => _isFsk;

        public void UpdateSmartSupervisionFail(bool smartSupervisionFail)
        {
            _smartSupervisionFail = smartSupervisionFail;
        }

        public bool SmartSupervisionFail => _smartSupervisionFail;

        public void UpdateOpenedTamper(bool openedTamper)
        {
            _openTamper = openedTamper;
            // Sets the flag and its display text together, so OpenTamper and TamperStatus agree
            // until the public setter overrides the text.
            _tamperStatus = openedTamper
                ? "Tamper: " + Translations.TRANSLATIONS[Translations.OPENED]
                : "Tamper: " + Translations.TRANSLATIONS[Translations.CLOSED];
        }

        public bool OpenTamper => _openTamper;

        public string TamperStatus
        {
            get { return _tamperStatus; }
            set { _tamperStatus = value; }
        }

        public void UpdateIsIvp(bool isIvp)
        {
            _isIvp = isIvp;
        }

        public bool IsIvp => _isIvp;

        public void UpdateSignalLevel(int signalLevel)
        {
            // Builds the translated label followed by the number and a percent sign, so 75 gives
            // ": 75%" after the label. A value of 0 is replaced by "---", and negative values are
            // formatted as given.
            _signalLevel = Translations.TRANSLATIONS[Translations.SIGNAL_LEVEL] + ": " + signalLevel.ToString() + "%";
            if (signalLevel == 0)
            {
                _signalLevel = Translations.TRANSLATIONS[Translations.SIGNAL_LEVEL] + ": ---";
            }
        }

        public string SignalLevel => _signalLevel;
    }
}
