/*
 * Hosts the MLIService command object as an HTTP web service and wires each of its events to the
 * matching method of the API's Methods object. InitWebService stores the credentials and API,
 * closes any opened host, checks the address, builds a host with a basic HTTP binding and a user
 * name and password validator, attaches the handlers, adds metadata and fault-detail behaviours
 * and opens the host. If opening fails, it runs netsh to reserve the URL for the current Windows
 * user, then rebuilds the host with the same behaviours and opens it again. The static
 * _serviceInitialized flag is shared by every instance, and CloseWebService clears it only after
 * closing an opened host.
 */
namespace Quavedex.APCAPI.Webservice
{
  using System;
  using System.Diagnostics;
  using System.Linq;
  using System.Security.Principal;
  using System.ServiceModel;
  using System.ServiceModel.Description;
  using System.Windows.Forms;

  /// <summary>Webservice</summary>
  internal class Webservice
  {
    /// <summary>
    /// Static, so the flag is shared by every Webservice instance; while it is true, InitWebService
    /// on any instance builds no host and returns false.
    /// </summary>
    private static           bool        _serviceInitialized;
    /// <summary>
    /// One MLIService object serves every host this instance builds, so handlers attached to its
    /// events stay attached when the host is rebuilt.
    /// </summary>
    private readonly         MLIService  _webservice = new MLIService();
    private                  ServiceHost _serviceHost;
    /// <summary>
    /// Keeps AddServiceHandlers from attaching a second copy of each handler; a multicast delegate
    /// would then run each method twice per command.
    /// </summary>
    private                  bool        _handlersAdded;
    public                   string      Password = String.Empty;
    public                   string      UserName = String.Empty;

    /// <summary>
    ///   Gets the API.
    /// </summary>
    /// <value>The API.</value>
    public APCAPI Api { get; private set; }

    /// <summary>
    /// Determines whether the user is administrator.
    /// </summary>
    /// <returns><value>true</value> if user is administrator, otherwise <value>false</value>.</returns>
    private static Boolean IsAdministrator()
    {
      return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
    }

    /// <summary>
    /// Returns true only after building a host for an absolute http or https address; a malformed
    /// address, another scheme, an already set shared flag or a logged exception gives false.
    /// </summary>
    internal Boolean InitWebService(APCAPI api, String webServicePath = "http://localhost:9090/MLI", String userName = "pi", String password = "pi")
    {
      UserName = userName;
      Password = password;
      Api      = api;
      // Closing first lets a second call on the same object replace an opened host; a host in any
      // other state keeps the shared flag set, so the call then returns false.
      CloseWebService();
      //Webservice host is already initialized. No need to re-initialize. Consecutive calls might create error.
      if (!_serviceInitialized)
      {
        try
        {
          Uri baseAddress;
          if (Uri.TryCreate(webServicePath, UriKind.Absolute, out baseAddress))
          {
            if (baseAddress.Scheme == Uri.UriSchemeHttp || baseAddress.Scheme == Uri.UriSchemeHttps)
            {
              baseAddress = new Uri(webServicePath);
              if (_serviceHost != null)
                _serviceHost.Abort();

              // Passing an existing object to ServiceHost works only because MLIService declares
              // InstanceContextMode.Single.
              _serviceHost = new ServiceHost(_webservice, baseAddress);
              var baseBinding = new BasicHttpBinding { Security = { Mode = BasicHttpSecurityMode.None, Transport = { ClientCredentialType = HttpClientCredentialType.None } } };
              // The empty relative address puts the endpoint at the base address itself.
              _serviceHost.AddServiceEndpoint(typeof(ICommands), baseBinding, "");
              _serviceHost.Credentials.UserNameAuthentication.UserNamePasswordValidationMode = System.ServiceModel.Security.UserNamePasswordValidationMode.Custom;
              _serviceHost.Credentials.UserNameAuthentication.CustomUserNamePasswordValidator = new ServiceValidator(userName, password);

              // Must come after Api is assigned above, because it reads Api.Methods for every
              // handler.
              AddServiceHandlers();

              ServiceMetadataBehavior smd = _serviceHost.Description.Behaviors.Find<ServiceMetadataBehavior>();
              // If the host description already holds a metadata behaviour, the branch is skipped
              // and true is returned without the host being opened.
              if (smd == null)
              {
                // HttpGetEnabled publishes the service metadata through HTTP GET on the base
                // address.
                smd = new ServiceMetadataBehavior { HttpGetEnabled = true };
                _serviceHost.Description.Behaviors.Add(smd);

                // Remove the debug behaviour
                _serviceHost.Description.Behaviors.Remove(_serviceHost.Description.Behaviors.First(x => x.GetType() == typeof(ServiceDebugBehavior)));
                // After the removal above this normally finds nothing, so a new debug behaviour is
                // added; IncludeExceptionDetailInFaults sends server exception details back to
                // clients in faults.
                ServiceDebugBehavior debug = _serviceHost.Description.Behaviors.Find<ServiceDebugBehavior>();
                if (debug != null)
                {
                  debug.IncludeExceptionDetailInFaults = true;
                }
                else
                {
                  _serviceHost.Description.Behaviors.Add(new ServiceDebugBehavior { IncludeExceptionDetailInFaults = true });
                }

                _serviceHost.Faulted += ServiceHostFaulted;
                try
                {
                  _serviceHost.Open();
                  // Set only after Open succeeds, so a failed first attempt leaves the flag false
                  // until the retry opens.
                  _serviceInitialized = true;
                }
                catch (Exception)
                {
                  // A missing HTTP URL reservation for the port is one reason Open can fail, so
                  // one is requested for the current Windows user before retrying.
                  WindowsIdentity userId = WindowsIdentity.GetCurrent();
                  if (userId != null)
                  {
                    GrantPermission(userId.Name, baseAddress);
                  }
                  // A host whose Open failed cannot be opened again, so a new one is built and
                  // given the old host's behaviours, which include its credentials and the custom
                  // validator.
                  ServiceHost failedHost = _serviceHost;
                  failedHost.Abort();
                  _serviceHost = new ServiceHost(_webservice, baseAddress);
                  _serviceHost.Description.Behaviors.Clear();
                  foreach (IServiceBehavior behavior in failedHost.Description.Behaviors)
                    _serviceHost.Description.Behaviors.Add(behavior);
                  _serviceHost.AddServiceEndpoint(typeof(ICommands), baseBinding, "");
                  _serviceHost.Faulted += ServiceHostFaulted;
                  // If this second Open throws, the outer catch logs the exception and the method
                  // returns false.
                  _serviceHost.Open();
                  _serviceInitialized = true;
                }
              }
              return true;
            }
          }
          return false;
        }
        catch (Exception e)
        {
          Logger.Log(e, String.Empty, this);
          return false;
        }
      }

      return false;
    }

    private void AddServiceHandlers()
    {
      // Assigned on every call, even when handlers were attached earlier, so ECHO subscribes to
      // notifications of the API passed most recently.
      _webservice.Api = Api;
      if (_handlersAdded)
        return;
      _handlersAdded = true;
      // Each event gets the Methods member of the same command name; Notifications_List is served
      // by GET_NOTIFICATIONS_LIST.
      _webservice.Get_Last_Error              += Api.Methods.GET_LAST_ERROR;
      _webservice.Echo                        += Api.Methods.ECHO;
      _webservice.Get_Version_Information     += Api.Methods.GET_VERSION_INFORMATION;
      _webservice.Set_Version_Information     += Api.Methods.SET_VERSION_INFORMATION;
      _webservice.SoftReboot                  += Api.Methods.SOFT_REBOOT;
      _webservice.Retrieve_Diagnostic_Log     += Api.Methods.RETRIEVE_DIAGNOSTIC_LOG;
      _webservice.Get_Device_Status           += Api.Methods.GET_DEVICE_STATUS;
      _webservice.Get_Pending_Errors          += Api.Methods.GET_PENDING_ERRORS;
      _webservice.Get_Print_Info              += Api.Methods.GET_PRINT_INFO;
      _webservice.Reset_Errors                += Api.Methods.RESET_ERRORS;
      _webservice.Reset_Serialization         += Api.Methods.RESET_SERIALIZATION;
      _webservice.Reset_Ribbon_Counter        += Api.Methods.RESET_RIBBON_COUNTER;
      _webservice.Device_Info_Get             += Api.Methods.DEVICE_INFO_GET;
      _webservice.Device_Info_Listkeys        += Api.Methods.DEVICE_INFO_LISTKEYS;
      _webservice.Device_Info_Valuetype       += Api.Methods.DEVICE_INFO_VALUETYPE;
      _webservice.Print_Trigger               += Api.Methods.PRINT_TRIGGER;
      _webservice.Stop                        += Api.Methods.STOP;
      _webservice.Label_Postview              += Api.Methods.LABEL_POSTVIEW;
      _webservice.Config_Set                  += Api.Methods.CONFIG_SET;
      _webservice.Config_Get                  += Api.Methods.CONFIG_GET;
      _webservice.Config_Listkeys             += Api.Methods.CONFIG_LISTKEYS;
      _webservice.Config_Valuetype            += Api.Methods.CONFIG_VALUETYPE;
      _webservice.Label_Load                  += Api.Methods.LABEL_LOAD;
      _webservice.Label_Load_Volatile         += Api.Methods.LABEL_LOAD;
      _webservice.File_Storage_Put            += Api.Methods.FILE_STORAGE_PUT;
      _webservice.File_Storage_Get            += Api.Methods.FILE_STORAGE_GET;
      _webservice.File_Storage_Delete         += Api.Methods.FILE_STORAGE_DELETE;
      _webservice.File_Storage_List           += Api.Methods.FILE_STORAGE_LIST;
      _webservice.List_Labels                 += Api.Methods.LIST_LABELS;
      _webservice.Label_Exists                += Api.Methods.LABEL_EXISTS;
      _webservice.Font_Load                   += Api.Methods.FONT_LOAD;
      _webservice.Font_Load_Volatile          += Api.Methods.FONT_LOAD_VOLATILE;
      _webservice.Font_Storage_Get            += Api.Methods.FONT_STORAGE_GET;
      _webservice.Font_Storage_Put            += Api.Methods.FONT_STORAGE_PUT;
      _webservice.Font_Storage_Delete         += Api.Methods.FONT_STORAGE_DELETE;
      _webservice.Font_Storage_List           += Api.Methods.FONT_STORAGE_LIST;
      _webservice.List_Fonts                  += Api.Methods.LIST_FONTS;
      _webservice.Font_Exists                 += Api.Methods.FONT_EXISTS;
      _webservice.Variable_Set                += Api.Methods.VARIABLE_SET;
      _webservice.Variable_Get                += Api.Methods.VARIABLE_GET;
      _webservice.Variable_Listkeys           += Api.Methods.VARIABLE_LISTKEYS;
      _webservice.Variable_Delete             += Api.Methods.VARIABLE_DELETE;
      _webservice.Ribbon_Clear                += Api.Methods.RIBBON_CLEAR;
      _webservice.Raise_Notification          += Api.Methods.RAISE_NOTIFICATION;
      _webservice.Notifications_List          += Api.Methods.GET_NOTIFICATIONS_LIST;
      _webservice.Reset_Notifications_List    += Api.Methods.RESET_NOTIFICATIONS_LIST;
      _webservice.Get_Free_Memory             += Api.Methods.GET_FREE_MEMORY;
    }

    /// <summary>
    ///   Grants the permission.
    /// </summary>
    /// <param name="user">The user.</param>
    /// <param name="baseAddress">The base address.</param>
    /// <param name="showAdmin">Whether to show admin dialog.</param>
    public static void GrantPermission(String user, Uri baseAddress, Boolean showAdmin = false)
    {
      // A process already in the Administrators role skips everything here.
      if (!IsAdministrator())
      {
        Boolean          startProcess = false;
        if (showAdmin)
        {
          if (MessageBox.Show("WebService application requires admin privilages.", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            startProcess = true;
        }

        // With showAdmin false, the default and what InitWebService uses, netsh runs without
        // asking; with true it runs only after the user presses OK.
        if (startProcess || !showAdmin)
        {
          // Quotes are removed so the user name cannot close the quoted user argument early.
          String           safeUser  = (user ?? String.Empty).Replace("\"", String.Empty);
          // The + host wildcard reserves the port and path for any host name; the port is
          // formatted with the invariant culture.
          String           arguments = "http add urlacl url=http://+:" + baseAddress.Port.ToString(System.Globalization.CultureInfo.InvariantCulture) + baseAddress.LocalPath + " user=\"" + safeUser + "\"";
          Logger.Log(new Exception(), arguments, "");
          // The runas verb with UseShellExecute asks Windows to start netsh elevated, which may
          // show a consent prompt.
          var processStartInfo = new ProcessStartInfo
          {
            Arguments = arguments,
            UseShellExecute = true,
            FileName = "netsh.exe",
            Verb = "runas",
            WindowStyle = ProcessWindowStyle.Hidden
          };
          // Waiting for netsh to exit means the reservation is in place before the caller opens
          // the rebuilt host.
          Process proc = Process.Start(processStartInfo);
          if (proc != null)
            proc.WaitForExit();
        }
      }
    }

    /// <summary>
    /// Attached to every host built, but does nothing when a host faults.
    /// </summary>
    public void ServiceHostFaulted(Object sender, EventArgs e)
    {}

    /// <summary>
    /// Acts only when a host exists, the shared flag is set and the host is opened; otherwise host
    /// and flag stay as they are.
    /// </summary>
    public void CloseWebService()
    {
      if (_serviceHost != null && _serviceInitialized)
      {
        if (_serviceHost.State == CommunicationState.Opened)
        {
          _serviceHost.Close();
          _serviceHost         = null;
          _serviceInitialized  = false;
        }
      }
    }
  }

  /// <summary>
  /// Checks each request's user name and password against the single pair passed to its
  /// constructor.
  /// </summary>
  public class ServiceValidator : System.IdentityModel.Selectors.UserNamePasswordValidator
  {
    private readonly String _password;
    private readonly String _userName;

    public ServiceValidator(String userName, String password)
    {
      _userName = userName;
      _password = password;
    }

    public override void Validate(String userName, String password)
    {
      // Both strings are compared with ordinal equality; any mismatch throws
      // SecurityTokenException, which rejects the request.
      if (userName != _userName || password != _password)
      {
        throw new System.IdentityModel.Tokens.SecurityTokenException("Him:) Validation Failed!");
      }
    }
  }
}
