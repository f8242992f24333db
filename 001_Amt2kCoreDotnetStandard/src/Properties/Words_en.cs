/*
 * Gives lazy access to the Words_en resources of this assembly through one cached ResourceManager,
 * and holds a settable culture.
 */
using System.Globalization;
using System.Resources;

namespace Amt2k.Core.DotnetStandard.Properties
{
    /// <summary>
    /// Resource access for Words_en.resx; the strings are in Words_en.Designer.cs.
    /// </summary>
    public partial class Words_en
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on first access and then reused. Its base name must match
                // the embedded resource name, or lookups throw MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Amt2k.Core.DotnetStandard.Properties.Words_en", typeof(Words_en).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The culture stays null until it is set.
        /// </summary>
        public static CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }
    }
}
