using System;

namespace ac.Controls {
    [Serializable]
    public
    enum SupportedPrinter {
        /// <summary>
        /// Printer NG
        /// </summary>
        Printer_NG = 1,

        /// <summary>
        /// Printer 53
        /// </summary>
        Printer_53 = 2,

        /// <summary>
        /// Printer NextGen
        /// </summary>
        Printer_NEXTGEN = 8,

        /// <summary>
        /// Printer Draviria
        /// </summary>
        Printer_Draviria = 16,

        /// <summary>
        /// Printer APC
        /// </summary>
        Printer_APC = 32,

        /// <summary>
        /// Printer LorveNex
        /// </summary>
        Printer_LorveNex = 64,

        /// <summary>
        /// Printer IJ
        /// </summary>
        Printer_IJ = 128,

        /// <summary>
        /// There is no Supportedprinter defined
        /// </summary>
        Printer_NotDefined = 0,

        /// <summary>
        /// The names the screens use: those of the families above share their values, the other
        /// printer types get values of their own.
        /// </summary>
        None = Printer_NotDefined,
        NONE = Printer_NotDefined,
        NG = Printer_NG,
        NG_Series = Printer_NG,
        Series53 = Printer_53,
        NGT = Printer_NEXTGEN,
        Draviria = Printer_Draviria,
        Draviria_Series = Printer_Draviria,
        APC = Printer_APC,
        APC_Series = Printer_APC,
        LORVENEX = Printer_LorveNex,
        LORVENEX_Series = Printer_LorveNex,
        IJ = Printer_IJ,
        IJ_Series = Printer_IJ,
        LX920 = 256,
        P4Out = 512,
        P4Inc = 1024,
        Linx = 2048,
        Evolution = 4096,
        iJet_Classic = 8192,
        Domino = 16384,
        P3 = 32768,
        Standard = 65536,
        SB = 131072,
        Network = 262144,
        NT = 524288,
        MLi = 1048576,
        INpagePrintEngine = 2097152,
        EasyColor = 4194304
    }
}
