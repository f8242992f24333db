/*
 * Holds the general settings of a 4G communicator: a name, a periodic time interval, a flag for
 * the global server and a 6-digit password flag. Values are stored exactly as given, with no range
 * or null checks. Only the first three are readable through properties.
 */
using Amt2k.Core.DotnetStandard.Domain.Utils;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class FourGCommunicatorGeneralEntity
    {
        private bool _enable6DigitPassword;
        private int _keepAliveInterval;
        private int _utc;
        private int _pgmArmMode;
        private int _pgm2ArmMode;
        private int _pgmDispMode;
        private int _pgm1DispMode;
        private int _entryTime;
        private int _samrtZoneTime;
        private string _firmwareVersion;
        private int _updateRepo;
        private string _name;
        private int _periodicTimeInterval;
        private bool _enableGlobalCallazoServer;

        /// <summary>
        /// The constructor is public, so the entity can also be built directly without Create.
        /// </summary>
        public FourGCommunicatorGeneralEntity(string name, int periodicTimeInterval, bool enableGlobalCallazoServer, bool enable6DigitPassword)
        {
            _name = name;
            _periodicTimeInterval = periodicTimeInterval;
            _enableGlobalCallazoServer = enableGlobalCallazoServer;
            _enable6DigitPassword = enable6DigitPassword;
        }

        /// <summary>
        /// Works like the constructor, except that enable6DigitPassword defaults to false and
        /// callers can omit it.
        /// </summary>
        public static FourGCommunicatorGeneralEntity Create(string name,
                                                                                            int periodicTimeInterval,
                                                                                            bool enableGlobalCallazoServer,
                                                                                            bool enable6DigitPassword = false)
        {
            return new FourGCommunicatorGeneralEntity(name, periodicTimeInterval, enableGlobalCallazoServer, enable6DigitPassword);
        }

        public string Name { get { return _name; } }
        public int PeriodicTimeInterval { get { return _periodicTimeInterval; } }
        public bool EnableGlobalCallazoServer { get { return _enableGlobalCallazoServer; } }

    }
}
