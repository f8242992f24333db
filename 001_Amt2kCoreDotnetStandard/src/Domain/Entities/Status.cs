/*
 * Holds a snapshot of one panel's state: power, model, version, network and SIM details, plus its
 * zone, partition and PGM lists. Create turns a model code into a display name and two fixed
 * limits, applies a version rule for two of the codes, and passes everything to the private
 * constructor, which is the only public way to build an instance. After that, panel readings and
 * lists change through Update methods and network fields through plain setters. NumberOfPartitions
 * and NumberOfPgms have no updater and keep the values Create gave them.
 */
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class Status
    {
        private bool _activePartition;
        private bool _isTriggered;
        /// <summary>
        /// Not a Create parameter, so it stays false until UpdatePartitioned runs.
        /// </summary>
        private bool _isPartitioned;
        private int _numberOfPartitions;
        private int _numberOfPgms;
        private string _mac;

        private bool _hasGprsModule;
        private int _signalLevel;

        /// <summary>
        /// The three lists start empty, so their getters never return null unless an Update method
        /// is passed null. The Update methods store the caller's list itself, not a copy, and the
        /// getters hand out that same list.
        /// </summary>
        private List<ZoneEntity> _zones = new List<ZoneEntity>();
        private List<PartitionEntity> _partitions = new List<PartitionEntity>();
        private List<PgmEntity> _pgmEntities = new List<PgmEntity>();

        /// <summary>
        /// The constructor assigns this field, as it does battery voltage and version, so these
        /// initial values never survive into a created instance.
        /// </summary>
        private string _panelModel = ItemKeysExtensions.GiveMeTheName(ItemKeys.NAO_SUPORTADO);
        private string _acVoltage = "";
        private string _batteryVoltage = "0.0";
        private string _batteryStatus = "";
        private string _dateTime = "";
        private string _version = "0.0";

        private string _cellPhoneNetwork = "";

        private string _simCardInUse = "";

        private string _simCardSignalLevel = "";

        private string _ipAddress = "";

        private string _subnetMask = "";

        private string _localEthernetGateway = "";

        private string _ethernetDnsServer1 = "";

        private string _ethernetDnsServer2 = "";

        private string _simCardOperator = "";

        private string _simId = "";

        private string _simImei = "";

        private bool _isConnectedUsingGprs;

        /// <summary>
        /// Private, so every instance comes from Create. It copies each argument to its field with
        /// no checks, so null strings stay null.
        /// </summary>
        private Status(
            string battery,
            string batteryStatus,
            bool isTriggered,
            string dateTime,
            string acVoltage,
            string panelModel,
            string version,
            string mac,
            int numberOfPartitions,
            int numberOfPgms,
            int signalLevel,
            string cellPhone,
            string simCard,
            string simCardSignalLevel,
            bool hasGprsModule,
            string ipAddress,
            string subnetMask,
            string localEthernetGateway,
            string ethernetDnsServer1,
            string ethernetDnsServer2,
            string simCardOperator,
            string simId,
            string simImei,
            bool isConnectedUsingGprs)
        {
            _batteryVoltage = battery;
            _isTriggered = isTriggered;
            _batteryStatus = batteryStatus;
            _dateTime = dateTime;
            _acVoltage = acVoltage;
            _panelModel = panelModel;
            _version = version;
            _mac = mac;
            _numberOfPartitions = numberOfPartitions;
            _numberOfPgms = numberOfPgms;
            _signalLevel = signalLevel;
            _cellPhoneNetwork = cellPhone;
            _simCardInUse = simCard;
            _simCardSignalLevel = simCardSignalLevel;
            _hasGprsModule = hasGprsModule;
            _ipAddress = ipAddress;
            _subnetMask = subnetMask;
            _localEthernetGateway = localEthernetGateway;
            _ethernetDnsServer1 = ethernetDnsServer1;
            _ethernetDnsServer2 = ethernetDnsServer2;
            _simCardOperator = simCardOperator;
            _simId = simId;
            _simImei = simImei;
            _isConnectedUsingGprs = isConnectedUsingGprs;
        }

        /// <summary>
        /// Fills any argument left out with a default. For example, battery voltage becomes "0.0V"
        /// and the model code becomes 0, which falls into the unknown branch.
        /// </summary>
        public static Status Create(
            string batteryVoltage = "0.0V",
            string batteryStatus = "",
            bool isTrigered = false,
            string dateTime = "",
            string acVoltage = "",
            byte panelModel = 0,
            string verison = "",
            string mac = "",
            int signalLevel = 0,
            string cellPhoneNetwork = "",
            string simCard = "",
            string simCardLevel = "",
            bool hasGprsModule = false,
            string ipAddress = "",
            string subnetMask = "",
            string localEthernetGateway = "",
            string ethernetDnsServer1 = "",
            string ethernetDnsServer2 = "",
            string simCardOperator = "",
            string simId = "",
            string simImei = "",
            bool isConnectedUsingGprs = false)
        {
            string formattedPanelModel;
            int maxZones;
            int maxPgms;

            // Each known model code picks a display string and two limits. For example, code 65
            // yields 4 and 19, and code 1 yields 16 and 16.
            if (panelModel == 1)
            {
                // AMT 8000
                formattedPanelModel = "AMT 8000";
                maxZones = 16;
                maxPgms = 16;
            }
            else if (panelModel == 2)
            {
                // ANM 24 NET, first generation
                formattedPanelModel = "ANM 24 NET\n" +
                                      ItemKeysExtensions.GiveMeTheName(ItemKeys.FIRST) + " " +
                                      ItemKeysExtensions.GiveMeTheName(ItemKeys.GENERATION);
                // Codes 2 and 37 get 0 and 1 as limits. Their names are built with a line break
                // and translated words, so the text depends on the active language.
                maxZones = 0;
                maxPgms = 1;
            }
            else if (panelModel == 30)
            {
                // AMT 2018 E EG
                formattedPanelModel = "AMT 2018 E/EG";
                maxZones = 2;
                maxPgms = 2;
            }
            else if (panelModel == 37)
            {
                // ANM 24 NET, second generation
                formattedPanelModel = "ANM 24 NET - G2\n" +
                                      ItemKeysExtensions.GiveMeTheName(ItemKeys.SECOND) + " " +
                                      ItemKeysExtensions.GiveMeTheName(ItemKeys.GENERATION);
                maxZones = 0;
                maxPgms = 1;
            }
            else if (panelModel == 46)
            {
                // AMT 2118 EG
                formattedPanelModel = "AMT 2118 EG";
                maxZones = 2;
                maxPgms = 2;
            }
            else if (panelModel == 50)
            {
                // AMT 2018 E3G
                formattedPanelModel = "AMT 2018 E3G";
                maxZones = 2;
                maxPgms = 2;
            }
            else if (panelModel == 52)
            {
                // AMT 2018 E SMART
                formattedPanelModel = "AMT 2018 E/Smart";
                maxZones = 2;
                maxPgms = 2;
            }
            else if (panelModel == 53)
            {
                // SELRENO 6012 NET
                formattedPanelModel = "SELRENO 6012 NET";
                maxZones = 2;
                maxPgms = 2;
            }
            else if (panelModel == 54)
            {
                // AMT 1000 SMART
                formattedPanelModel = "AMT 1000 Smart";
                maxZones = 0;
                maxPgms = 2;
            }
            else if (panelModel == 56)
            {
                // 4G-COMMUNICATOR-WIFI
                formattedPanelModel = Translations.TRANSLATIONS[Translations.FOUR_G_COMMUNICATOR_WIFI];
                // This model's name is the only one taken wholly from Translations.
                maxZones = 2;
                maxPgms = 2;
            }
            else if (panelModel == 57)
            {
                // SELRENO 6012 IND
                formattedPanelModel = "SELRENO 6012 IND";
                maxZones = 2;
                maxPgms = 2;
            }
            else if (panelModel == 65)
            {
                // AMT 4010 SMART
                formattedPanelModel = "AMT 4010 Smart";
                maxZones = 4;
                maxPgms = 19;
            }
            else if (panelModel == 97)
            {
                // AMT 1016 NET
                formattedPanelModel = "AMT 1016 NET";
                maxZones = 2;
                maxPgms = 2;
            }
            else if (panelModel == 138)
            {
                // AMT 8000 PRO
                formattedPanelModel = "AMT 8000 PRO";
                maxZones = 16;
                maxPgms = 16;

                // From version 3.2.4 on, as judged by VersionComparer, the GPRS flag is forced
                // true. For older or other versions the caller's hasGprsModule is kept; this rule
                // never turns it to false.
                if (VersionComparer.IsGreaterThanOrEqualTo(verison, "3.2.4") == true)
                {
                    hasGprsModule = true;
                }
            }
            else if (panelModel == 139)
            {
                // AMT 8000 LITE
                formattedPanelModel = "AMT 8000 LITE";
                maxZones = 16;
                maxPgms = 16;

                if (VersionComparer.IsGreaterThanOrEqualTo(verison, "3.2.4") == true)
                {
                    hasGprsModule = true;
                }
            }
            else
            {
                // Any code without a branch, including the default 0, shows "..." with both limits
                // set to 0.
                formattedPanelModel = "...";
                maxZones = 0;
                maxPgms = 0;
            }

            // The value computed as maxZones is passed to the numberOfPartitions parameter, so it
            // comes out as NumberOfPartitions; maxPgms becomes NumberOfPgms.
            return new Status(
                batteryVoltage,
                batteryStatus,
                isTrigered,
                dateTime,
                acVoltage,
                formattedPanelModel,
                verison,
                mac,
                maxZones,
                maxPgms,
                signalLevel,
                cellPhoneNetwork,
                simCard,
                simCardLevel,
                hasGprsModule,
                ipAddress,
                subnetMask,
                localEthernetGateway,
                ethernetDnsServer1,
                ethernetDnsServer2,
                simCardOperator,
                simId,
                simImei,
                isConnectedUsingGprs);
        }

        /// <summary>
        /// This is the display text chosen in Create, not the raw code. There is no update method,
        /// so it keeps the value from creation.
        /// </summary>
        public string PanelModel => _panelModel;

        public string AcVoltage => _acVoltage;

        public string BatteryVoltage => _batteryVoltage;

        /// <summary>
        /// Stores the string as given with no format check, so it need not match the "0.0V" style
        /// Create uses by default.
        /// </summary>
        public void UpdateBatteryVoltage(string voltage) => _batteryVoltage = voltage;

        public string BatteryStatus => _batteryStatus;

        public void UpdateBatteryStatus(string status) => _batteryStatus = status;

        public bool IsTriggered => _isTriggered;

        public void UpdateIsTriggered(bool isTriggered) => _isTriggered = isTriggered;

        public string DateTime => _dateTime;

        public void UpdateDateTime(string datetime) => _dateTime = datetime;

        public string PanelVersion => _version;

        /// <summary>
        /// Changing the version here does not rerun the GPRS rule from Create, so HasGprsModule
        /// keeps its value.
        /// </summary>
        public void UpdateVersion(string version) => _version = version;

        public string PanelMac => _mac;

        public void UpdateMac(string mac) => _mac = mac;

        /// <summary>
        /// Returns the live list, so adding or removing zones through this getter changes this
        /// Status directly.
        /// </summary>
        public List<ZoneEntity> Zones => _zones;

        /// <summary>
        /// Replaces the reference: the previous list is dropped, and later changes to the passed
        /// list show up here.
        /// </summary>
        public void UpdateZones(List<ZoneEntity> zoneEntities) => _zones = zoneEntities;

        public bool IsPartitioned => _isPartitioned;

        /// <summary>
        /// Changes only the flag, not Partitions or NumberOfPartitions.
        /// </summary>
        public void UpdatePartitioned(bool isPartitioned) => _isPartitioned = isPartitioned;

        public void UpdatePartitions(List<PartitionEntity> partitions) => _partitions = partitions;

        /// <summary>
        /// Fixed by Create from the model code, for example 16 for code 1 and 0 for an unknown
        /// code.
        /// </summary>
        public int NumberOfPartitions => _numberOfPartitions;

        public List<PartitionEntity> Partitions => _partitions;

        /// <summary>
        /// Also fixed at creation, for example 19 for code 65.
        /// </summary>
        public int NumberOfPgms => _numberOfPgms;

        public int SignalLevel => _signalLevel;

        /// <summary>
        /// An integer level kept apart from the string SimCardSignalLevel; the two are not linked.
        /// </summary>
        public void UpdateSignalLevel(int signal) => _signalLevel = signal;

        public void UpdatePgms(List<PgmEntity> pgms) => _pgmEntities = pgms;

        /// <summary>
        /// Returns the same list that was passed to UpdatePgms, not a copy.
        /// </summary>
        public List<PgmEntity> GetPgms() => _pgmEntities;

        /// <summary>
        /// This and the network and SIM properties below are plain setters with no checks, set
        /// directly by callers after creation.
        /// </summary>
        public string CellPhoneNetwork
        {
            get { return _cellPhoneNetwork; }
            set { _cellPhoneNetwork = value; }
        }

        public bool IsConnectedUsingGprs
        {
            get { return _isConnectedUsingGprs; }
            set { _isConnectedUsingGprs = value; }
        }

        public string SimCardInUse
        {
            get { return _simCardInUse; }
            set { _simCardInUse = value; }
        }

        /// <summary>
        /// Create can also set this true for the two version-checked codes; setting it here
        /// overrides that.
        /// </summary>
        public bool HasGprsModule
        {
            get { return _hasGprsModule; }
            set { _hasGprsModule = value; }
        }

        public string SimCardSignalLevel
        {
            get { return _simCardSignalLevel; }
            set { _simCardSignalLevel = value; }
        }

        public string SimCardOperator
        {
            get { return _simCardOperator; }
            set { _simCardOperator = value; }
        }

        public string SimId
        {
            get { return _simId; }
            set { _simId = value; }
        }

        public string SimImei
        {
            get { return _simImei; }
            set { _simImei = value; }
        }

        public string IpAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        public string SubnetMask
        {
            get { return _subnetMask; }
            set { _subnetMask = value; }
        }

        public string LocalEthernetGateway
        {
            get { return _localEthernetGateway; }
            set { _localEthernetGateway = value; }
        }

        public string EthernetDnsServer1
        {
            get { return _ethernetDnsServer1; }
            set { _ethernetDnsServer1 = value; }
        }

        public string EthernetDnsServer2
        {
            get { return _ethernetDnsServer2; }
            set { _ethernetDnsServer2 = value; }
        }
    }
}
