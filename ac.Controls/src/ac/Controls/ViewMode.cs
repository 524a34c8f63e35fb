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

        /// <summary>
        /// The other names the screens' designers write for a button's view mode. Only Extended
        /// hides a button (outside the extended view), so each of these stands for Simple.
        /// </summary>
        Normal = Simple,
        Standard = Simple,
        None = Simple,
        Full = Simple,
        Both = Simple,
        Undefined = Simple,
        hidden = Simple,
        Expert = Simple,
        Regular = Simple,
        LowResolution = Simple,
        Release = Simple,
        COMMON = Simple,
        Service = Simple,
        Default = Simple,
        Green = Simple,
        Admin = Simple,
        Mini = Simple,
        notset = Simple,
        OnlineMode = Simple,
        UNDEFINED = Simple,
        Mode1 = Simple,
        ListMode = Simple,
        Administration = Simple,
        ViewAll = Simple,
        MODE_ZERO = Simple,
        LiveVisible = Simple,
        Transparent = Simple,
        PanelOnly = Simple,
        On = Simple,
        NotSpecified = Simple,
        NormalMode = Simple,
        Currency = Simple,
        Command = Simple,
        BaseView = Simple,
    }
}
