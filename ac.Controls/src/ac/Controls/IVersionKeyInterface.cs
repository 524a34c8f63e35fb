using System;

namespace ac.Controls {
    interface IVersionKeyInterface {
        /// <summary>
        /// Version keys
        /// <para>
        /// Full, Light
        /// </para>
        /// </summary>
        VersionKey[] VersionKey { get; set; }
    }
}
