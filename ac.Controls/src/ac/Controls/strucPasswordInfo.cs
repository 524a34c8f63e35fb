using System;

namespace ac.Controls {
    /// <summary>
    /// Struktur mit Informationen für ein einzelnes Passwort Element.
    /// </summary>
    [Serializable]
    public struct strucPasswordInfo {
        ///<summary>
        ///Password Category
        ///</summary>
        public string Category;

        ///<summary>
        ///Password Disabled
        ///</summary>
        public bool Disabled;

        ///<summary>
        ///Password ExpireDate
        ///</summary>
        public DateTime ExpireDate;

        ///<summary>
        ///Password ID
        ///</summary>
        public Guid ID;

        ///<summary>
        ///Password Name
        ///</summary>
        public string Name;

        ///<summary>
        ///Password Selected
        ///</summary>
        public bool Selected;

        ///<summary>
        ///Freifeld für Anwendungsprogrammierer
        ///</summary>
        public string Tag;
    }

}
