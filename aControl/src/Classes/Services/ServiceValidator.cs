using System.Collections.ObjectModel;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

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

    /// <summary>
    /// Hands the host's credentials (with the ServiceValidator) to the HTTP transport. .NET does
    /// this itself; Mono's HTTP listener checks basic authentication only when they are among the
    /// binding parameters, and without them refuses every call.
    /// </summary>
    public class ServiceCredentialsParameter : IServiceBehavior
    {
        public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters)
        {
            if (!parameters.Contains(typeof(ServiceCredentials))) parameters.Add(host.Credentials);
        }

        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host) { }

        public void Validate(ServiceDescription description, ServiceHostBase host) { }
    }
}
