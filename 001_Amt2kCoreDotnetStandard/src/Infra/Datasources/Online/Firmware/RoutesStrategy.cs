/*
 * Resolves the cloud and update server endpoints once, when the object is built. Each comes from
 * an environment variable named by a subclass prefix, falling back to loopback and fixed ports.
 */
using System;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware
{
    /// <summary>
    /// Server addresses; each comes from an environment variable, by default this machine.
    /// </summary>
    public abstract class RoutesStrategy
    {
        protected RoutesStrategy(string applicationLanguage, string prefix)
        {
            ApplicationLanguage = applicationLanguage;
            IP_CLOUD = Setting(prefix + "CLOUD_HOST", "127.0.0.1");
            // If the variable holds non-numeric text, int.Parse throws and construction fails. For
            // example, with prefix AMT2K_ and AMT2K_CLOUD_PORT unset, the port is 9012.
            PORT_CLOUD = int.Parse(Setting(prefix + "CLOUD_PORT", "9012"));
            AMT_UPDATE = Setting(prefix + "UPDATE_HOST", "127.0.0.1");
            AMT_UPDATE_PORT = int.Parse(Setting(prefix + "UPDATE_PORT", "9031"));
        }

        public string ApplicationLanguage { get; }
        public string IP_CLOUD { get; }
        public int PORT_CLOUD { get; }
        public string AMT_UPDATE { get; }
        public int AMT_UPDATE_PORT { get; }

        private static string Setting(string name, string fallback)
        {
            // Only an unset variable, which returns null, takes the fallback.
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }
    }
}
