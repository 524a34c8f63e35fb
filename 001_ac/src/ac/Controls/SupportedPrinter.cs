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
        Printer_NotDefined = 0
    }
}
