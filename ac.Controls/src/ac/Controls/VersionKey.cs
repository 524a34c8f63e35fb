using System;

namespace ac.Controls {
    [Serializable]
    public
    enum VersionKey {
        /// <summary>
        /// Full
        /// </summary>
        Full = 1,

        /// <summary>
        /// Light
        /// </summary>
        Light = 2,

        /// <summary>
        /// There is no VersionKey defined
        /// </summary>
        NotDefined = 0,

        /// <summary>
        /// The edition names the screens use. The licence decides between Full and Light only,
        /// so the paid editions stand for Full and Lite for Light.
        /// </summary>
        Standard = Full,
        Professional = Full,
        Enterprise = Full,
        Ultimate = Full,
        All = Full,
        Pharma_Pack_1 = Full,
        Plus_1 = Full,
        Lite = Light
    }
}
