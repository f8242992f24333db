/*
 * Represents one IP camera linked to an alarm zone: address, credentials, port, operation mode,
 * inactivity delay and per-channel enabled flags. Create fills in defaults and hands off to the
 * constructor, which rejects an invalid IP. The Update methods then change single values. Only the
 * IP, inactivity delay and zone updates check their input, and UpdateZone also keeps the previous
 * zone in OldZoneNumber.
 */
using Amt2k.Core.Models.DotnetStandard;
using System;
using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class IpCameraEntity
    {
        private int _id;
        private string _ip;
        private string _username;
        private string _password;
        private int _zoneNumber;
        private int _oldZoneNumber;
        private string _port;
        private int _operationMode;
        private int _noMovementDelay;
        private List<bool> _enabledVideoChannels;

        /// <summary>
        /// An invalid IP throws a plain Exception with the invalid-IP text; only the id has been
        /// set by then.
        /// </summary>
        public IpCameraEntity(int id, string ip, string username, string password, int zoneNumber, string port, int operationMode, int noMovementDelay, List<bool> enabledVideoChannels)
        {
            _id = id;
            if (!ValidateIp(ip))
            {
                throw new Exception(WordsAndPhrases.IpInvalido);
            }
            _ip = ip;
            _username = username;
            _password = password;
            _zoneNumber = zoneNumber;
            _port = port;
            _operationMode = operationMode;
            _noMovementDelay = noMovementDelay;
            _enabledVideoChannels = enabledVideoChannels;
        }

        /// <summary>
        /// Port '0' is mapped to '80', the default, so Create never stores port '0'.
        /// enabledVideoChannels defaults to null and is passed on unchanged.
        /// </summary>
        public static IpCameraEntity Create(int id, 
                                            string ip, 
                                            string username, 
                                            string password, 
                                            int zoneNumber,
                                            string port = "80",
                                            int operationMode = 0,
                                            int noMovementDelay = 0,
                                            List<bool> enabledVideoChannels = null)
        {
            if (port == "0")
            {
                port = "80";
            }

            return new IpCameraEntity(id, 
                                    ip, 
                                    username, 
                                    password, 
                                    zoneNumber,
                                    port,
                                    operationMode,
                                    noMovementDelay,
                                    enabledVideoChannels);
        }


        private bool ValidateIp(string ip)
        {
            return Validators.ValidateIpAddress(ip);
        }

        public int Id { get { return _id; } }
        public string Ip { get { return _ip; } }
        public string Username { get { return _username; } }
        public string Password { get { return _password; } }
        /// <summary>
        /// These setters change the zone, old zone and port with no checks, unlike UpdateZone.
        /// </summary>
        public int Zone { get { return _zoneNumber; } set { _zoneNumber = value; } }
        public int OldZoneNumber { get { return _oldZoneNumber; } set { _oldZoneNumber = value; } }
        public string Port { get { return _port; } set { _port = value; } }
        public int OperationMode { get { return _operationMode; } }
        public int NoMovementDelay { get { return _noMovementDelay; } }
        public List<bool> EnabledVideoChannels { get { return _enabledVideoChannels; } }


        public void UpdateIp(string ip)
        {
            if (!ValidateIp(ip))
            {
                throw new Exception(WordsAndPhrases.IpInvalido);
            }
            _ip = ip;
        }
        public void UpdateUsename(string username)
        {
            _username = username;
        }

        public void UpdatePassword(string password)
        {
            _password = password;
        }

        /// <summary>
        /// Unlike Create, this stores '0' as given.
        /// </summary>
        public void UpdatePort(string port)
        {
            _port = port;
        }

        /// <summary>
        /// Accepts 0 to 255 inclusive: 255 is stored, while 256 or -1 throws.
        /// </summary>
        public void UpdateNoMovementDelay(int time)
        {
            if (time < 0 || time > 255)
            {
                throw new Exception(Translations.TRANSLATIONS[Translations.THE_FIELD_X_MUST_BE_BIGGER_OR_EQUAL_TO_Y_AND_LOWER_THAN_Z].Replace("X", ItemKeys.INACTIVITY_TIME_MINUTES.GiveMeTheName()).Replace("Y", "0").Replace("Z", "256"));
            }

            _noMovementDelay = time;
        }

        public void UpdateOperationMode(int operationMode)
        {
            _operationMode = operationMode;
        }

        /// <summary>
        /// Stores the list reference itself, so later changes to the caller's list show here.
        /// </summary>
        public void UpdateEnabledVideoChannels(List<bool> enabledVideoChannels)
        {
            _enabledVideoChannels = enabledVideoChannels;
        }

        public void UpdateZone(string zone)
        {
            if (string.IsNullOrEmpty(_ip) || _ip.Equals("0.0.0.0"))
            {
                throw new Exception(WordsAndPhrases.IpInvalido);
            }
            if (!string.IsNullOrEmpty(_password) && _password.Length < 8)
            {
                throw new Exception(WordsAndPhrases.InvalidPassword + "\n" +  Translations.TRANSLATIONS[Translations.AT_LEAST_X_DIGITS].Replace("X", "8"));
            }
            try
            {
                // The old zone is saved before parsing. If the zone text is not a number,
                // OldZoneNumber has already been overwritten while Zone keeps its value, and an
                // invalid-configuration error is thrown. A camera in zone 3 updated with '7' ends
                // with OldZoneNumber 3 and Zone 7.
                _oldZoneNumber = _zoneNumber;
                _zoneNumber = int.Parse(zone);
            }
            catch (Exception ex)
            {
                throw new Exception(WordsAndPhrases.ConfiguracaoInvalida);
            }

        }
    }
}
