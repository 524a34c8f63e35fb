using QLicense;

namespace ac.Licensing
{
    /// <summary>
    /// Licence of aControl: the number of client access licences (CAL) its services serve
    /// (WsTortalinAcontrol.GetRegisteredCALs).
    /// </summary>
    public class aControl : LicenseEntity
    {
        public int ClientLicenses { get; set; }
    }
}
