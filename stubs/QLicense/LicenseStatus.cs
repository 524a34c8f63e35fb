// Stand-in for the outside library QLicense: the outcome of parsing a licence.
namespace QLicense
{
    public enum LicenseStatus
    {
        UNDEFINED,
        VALID,
        INVALID,
    }
}
