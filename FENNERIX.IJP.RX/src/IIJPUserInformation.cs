/*
 * Read-only login credentials: a user ID and a password string.
 */
namespace FENNERIX.IJP.RX
{
    public interface IIJPUserInformation
    {
        string ID { get; }

        string Password { get; }
    }
}
