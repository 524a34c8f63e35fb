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
        NotDefined = 0
    }
}
