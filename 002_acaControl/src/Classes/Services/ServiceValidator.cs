using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;

namespace ac.aControl.Classes.Services
{
    /// <summary>
    /// Checks the user name and password of a web-service call (HTTP basic authentication)
    /// against the program's users: the user must exist and may use the remote login.
    /// </summary>
    public class ServiceValidator : UserNamePasswordValidator
    {
        public override void Validate(string userName, string password)
        {
            if (!Password.Validate(userName, Password.GetMD5Hash(password), Password.gREMOTE_LOGIN, false))
                throw new SecurityTokenException("Validation failed: " + userName);
        }
    }
}
