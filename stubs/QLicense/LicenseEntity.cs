// Stand-in for the outside library QLicense: the licence object that a signed licence file carries.
// Each product derives its licence type from it; the licence is the XML serialization of that type.
namespace QLicense
{
    public abstract class LicenseEntity
    {
        /// <summary>Application the licence was issued for.</summary>
        public string AppName { get; set; }

        /// <summary>Machine UID (as LicenseActivateControl.ShowUID gives it) the licence is bound to.</summary>
        public string UID { get; set; }
    }
}
