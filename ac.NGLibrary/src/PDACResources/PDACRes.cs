/*
 * Serves the driver's printer error texts from an embedded resource table. Each text property
 * looks up the entry named like itself through one shared ResourceManager, which is created on
 * first use, in Culture.
 */
using System.Globalization;
using System.Resources;

namespace ac.NGLibrary.PDACResources
{
    /// <summary>The driver's printer error texts (PDACRes.resx).</summary>
    internal static class PDACRes
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("ac.NGLibrary.PDACResources.PDACRes", typeof(PDACRes).Assembly));

        /// <summary>
        /// Left null, lookups use the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// A missing entry yields the key itself, so an absent TextError8 shows as "TextError8"
        /// rather than null.
        /// </summary>
        private static string Get(string name) => ResourceManager.GetString(name, Culture) ?? name;

        internal static string TextError0 => Get(nameof(TextError0));
        internal static string TextError1 => Get(nameof(TextError1));
        internal static string TextError8 => Get(nameof(TextError8));
        internal static string TextError17 => Get(nameof(TextError17));
        internal static string TextError34 => Get(nameof(TextError34));
        internal static string TextError46 => Get(nameof(TextError46));
        internal static string TextError48 => Get(nameof(TextError48));
        internal static string TextErrorUnknown => Get(nameof(TextErrorUnknown));
    }
}
