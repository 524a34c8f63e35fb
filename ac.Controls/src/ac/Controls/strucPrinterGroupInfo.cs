using System;

namespace ac.Controls {
    /// <summary>
    /// Struktur mit Informationen für ein einzelnes Druckergruppen Element.
    /// </summary>
    [Serializable]
    public struct strucPrinterGroupInfo {
        ///<summary>
        ///PrinterGroup Category
        ///</summary>
        public string Category;

        ///<summary>
        ///PrinterGroup Disabled
        ///</summary>
        public bool Disabled;

        ///<summary>
        ///PrinterGroup ExpireDate
        ///</summary>
        public DateTime ExpireDate;

        ///<summary>
        ///PrinterGroup ID
        ///</summary>
        public Guid ID;

        ///<summary>
        ///PrinterGroup Name
        ///</summary>
        public string Name;

        ///<summary>
        ///PrinterGroup Selected
        ///</summary>
        public bool Selected;

        ///<summary>
        ///Freifeld für Anwendungsprogrammierer
        ///</summary>
        public string Tag;
    }
}
