/*
 * Defines three licence levels as uint values, each set to a fixed number.
 */
namespace QLicense
{
    public enum LicenceLevel : uint
    {
        Organization = 938463769,
        Service = 2909927879,
        Developer = 900079369,
    }
}
