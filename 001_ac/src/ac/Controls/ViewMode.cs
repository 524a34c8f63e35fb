using System;

namespace ac.Controls {
    [Serializable]
    public
    enum ViewMode {
        /// <summary>
        /// Simple
        /// </summary>
        Simple = 0,

        /// <summary>
        /// Extended
        /// </summary>
        Extended = 1,
    }
}
