using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Services;

namespace ac.aControl.Connector
{
    /// <summary>
    /// REST contract for the printer connector. Each operation is bound to a URL path by its
    /// UriTemplate. Every path variable such as {printerId} is filled from the path segment in the
    /// same position and handed to the parameter of the same name, always as a string. So when a
    /// parameter is renamed, its template variable must be renamed with it, or the operation no
    /// longer binds. Values that need a number or a flag, such as Lock's disconnect, also arrive as
    /// strings, and reading them is left to the implementation.
    /// </summary>
    [WebService(Namespace = "http://webservices.tortalin.com/printer")]
    [ServiceContract(Namespace = "http://webservices.tortalin.com/printer")]
    public interface Irs_tortalin_acontrol
    {
        /// <summary>
        /// Returns all platform specific available methods
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "help",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<string> help();

        /// <summary>
        /// searches for printers of a specific type
        /// </summary>
        /// <param name="printerType">Printer type</param>
        /// <returns>a list of printer key-value pairs </returns>
        [OperationContract]
        [WebGet(UriTemplate = "SearchPrinters/{printerType}",
          RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<KeyValuePair<string, string>> SearchPrinters(string printerType);

        /// <summary>
        /// Returns the current version
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Version", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string Version();

        /// <summary>
        /// Returns a list of all printers weher the current user has permissions
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "GetPrinterIDs", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<KeyValuePair<string, string>> GetPrinterIDs();

        /// <summary>
        /// Authorise a user for a printer
        /// </summary>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Auth/{printerId}/{authKey}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool Auth(string printerId, string authkey);

        /// <summary>
        /// Get Authkey from an user/password
        /// </summary>
        /// <returns>Authkey</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetAuth/{printerId}/{password}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetAuth(string printerId, string password);

        /// <summary>
        /// Connect to an existing printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Connect/{printerId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool Connect(string printerId);

        /// <summary>
        /// Returns a unique Printer ConnectionString
        /// </summary>
        /// <returns>ConnectionString</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetConnection/{printerType}/{connectionString}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetConnection(string printerType, string connectionString);

        /// <summary>
        /// Disconnect from a existing printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Disconnect/{printerId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool Disconnect(string printerId);

        /// <summary>
        /// Deletes a printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Delete/{printerId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool Delete(string printerId);

        /// <summary>
        /// Lock a printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <param name="disconnect">indicate any open connection should be disconnected</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Lock/{printerId}/{disconnect}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool Lock(string printerId, string disconnect);

        /// <summary>
        /// Unlock a printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Unlock/{printerId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool Unlock(string printerId);

        /// <summary>
        /// Returns some basic information of a printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        [OperationContract]
        [WebGet(UriTemplate = "GetPrinterInfo/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<KeyValuePair<string, string>> GetPrinterInfo(string printerId);

        /// <summary>
        /// Returns the connection state of a printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetConnectionStatus/{printerId}",
          RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool GetConnectionStatus(string printerId);

        /// <summary>
        /// Trigger a manual printjob (Streammode)
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "TriggerPrint/{printerId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool TriggerPrint(string printerId);

        /// <summary>
        /// Reset a printer error state
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "ResetError/{printerId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool ResetError(string printerId);

        /// <summary>
        /// Reboot a printer 
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Reboot/{printerId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool Reboot(string printerId);

        /// <summary>
        /// Stops all current printing jobs of a printer 
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Stop/{printerId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool Stop(string printerId);

        /// <summary>
        /// Returns the current PrinterErrorState
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>current error state</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetErrorStatus/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetErrorStatus(string printerId);

        /// <summary>
        /// Returns details about the current PrinterErrorState
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>current error state</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetErrorDetails/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<string> GetErrorDetails(string printerId);

        /// <summary>
        /// Returns the actual printer print counter
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        [OperationContract]
        [WebGet(UriTemplate = "GetPrintCounter/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        long GetPrintCounter(string printerId);

        /// <summary>
        /// Returns a list of all available drawing names from remote controller
        /// </summary>
        /// <returns>a list of all format names</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetFormatNames/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<string> GetFormatNames(string printerId);

        /// <summary>
        /// Returns a list of all available fonts from remote controller
        /// </summary>
        /// <returns>a list of all available fonts</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetFontNames/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<string> GetFontNames(string printerId);

        /// <summary>
        /// Return serialized Drawing
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "GetFormat/{printerId}/{formatName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetFormat(string printerId, string formatName);

        /// <summary>
        /// Set the current drawing
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "SetFormat/{printerId}/{formatName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool SetFormat(string printerId, string formatName);

        /// <summary>
        /// Rename a drawing
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "RenameFormat/{printerId}/{oldFormatName}/{newFormatName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool RenameFormat(string printerId, string oldFormatName, string newFormatName);

        /// <summary>
        /// Set the printers current drawing and trigger a print
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <param name="formatName">the drawings name</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "PrintFormat/{printerId}/{formatName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool PrintFormat(string printerId, string formatName);

        /// <summary>
        /// Sets a new serialized drawing
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <param name="formatName">the drawings name</param> 
        /// <param name="file">the serialized drawing</param>
        /// <returns>Success</returns>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SendFormat/{printerId}/{formatName}")]
        bool SendFormat(string printerId, string formatName, Stream file);


        /// <summary>
        /// Returns all propertie names
        /// </summary>
        /// <returns>list of propertie names</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetPropertyNames/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<string> GetPropertyNames(string printerId);
       

        /// <summary>
        /// Returns a property attribute
        /// </summary>
        /// <returns>propertie attribute</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetPropertyAttribute/{propertyName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetPropertyAttribute(string propertyName);

        /// <summary>
        /// Returns a property value
        /// </summary>
        /// <returns>propertie value</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetProperty/{printerId}/{propertyName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetProperty(string printerId, string propertyName);

        /// <summary>
        /// Returns all availables propertys with name and value
        /// </summary>
        /// <returns>list of propertie name-value pair</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetAllProperties/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<KeyValuePair<string, string>> GetAllProperties(string printerId);

        /// <summary>
        /// Sets a property value
        /// </summary>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "SetProperty/{printerId}/{propertyName}/{propertyValue}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool SetProperty(string printerId, string propertyName, string propertyValue);

        /// <summary>
        /// Set the property value
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <param name="propertyName">property name</param>
        /// <param name="propertyValue">property value</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SetPropertyValue/{printerId}/{propertyName}",
          RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool SetPropertyValue(string printerId, string propertyName, Stream propertyValue);

        /// <summary>
        /// Returns all native propertie names
        /// </summary>
        /// <returns>list of propertie names</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetNativePropertyNames/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<string> GetNativePropertyNames(string printerId);

        /// <summary>
        /// Returns a native property attribute
        /// </summary>
        /// <returns>propertie attribute</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetNativePropertyAttributes/{printerId}/{propertyName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetNativePropertyAttributes(string printerId, string propertyName);

        /// <summary>
        /// Returns a native property value
        /// </summary>
        /// <returns>propertie value</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetNativeProperty/{printerId}/{propertyName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetNativeProperty(string printerId, string propertyName);

        /// <summary>
        /// Returns all native properties with name and value
        /// </summary>
        /// <returns>list of propertie name-value pair</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetAllNativeProperties/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<KeyValuePair<string, string>> GetAllNativeProperties(string printerId);


        /// <summary>
        /// Sets a native property value
        /// </summary>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "SetNativeProperty/{printerId}/{propertyName}/{propertyValue}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool SetNativeProperty(string printerId, string propertyName, string propertyValue);

        /// <summary>
        /// Set the native property value
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <param name="propertyName">property name</param>
        /// <param name="propertyValue">property value</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SetNativePropertyValue/{printerId}/{propertyName}")]
        bool SetNativePropertyValue(string printerId, string propertyName, Stream propertyValue);

        /// <summary>
        /// Returns all native device info names
        /// </summary>
        /// <returns>list of device info names</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetNativeDeviceInfoNames/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<string> GetNativeDeviceInfoNames(string printerId);

        /// <summary>
        /// Returns a native device info attribute
        /// </summary>
        /// <returns>device info attribute</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetNativeDeviceInfoAttributes/{printerId}/{deviceInfoName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetNativeDeviceInfoAttributes(string printerId, string deviceInfoName);

        /// <summary>
        /// Returns a native device info value
        /// </summary>
        /// <returns>device info value</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetNativeDeviceInfo/{printerId}/{deviceInfoName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetNativeDeviceInfo(string printerId, string deviceInfoName);

        /// <summary>
        /// Returns all native device infos with name and value
        /// </summary>
        /// <returns>list of device info name-value pair</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetAllNativeDeviceInfos/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<KeyValuePair<string, string>> GetAllNativeDeviceInfos(string printerId);

        /// <summary>
        /// Returns all variable names
        /// </summary>
        /// <returns>list of variable names</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetVariableNames/{printerId}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<string> GetVariableNames(string printerId);

        /// <summary>
        /// Returns a variable value
        /// </summary>
        /// <returns>variable value</returns>
        [OperationContract]
        [WebGet(UriTemplate = "GetVariable/{printerId}/{variableName}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetVariable(string printerId, string variableName);

        /// <summary>
        /// Sets a variable value
        /// </summary>
        /// <returns>Success</returns>
        [OperationContract]
        [WebGet(UriTemplate = "SetVariable/{printerId}/{variableName}/{variableValue}",
            RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool SetVariable(string printerId, string variableName, string variableValue);

        /// <summary>
        /// Set the variable value
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <param name="variableName">variable name</param>
        /// <param name="variableValue">variable value</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SetVariableValue/{printerId}/{variableName}",
          RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool SetVariableValue(string printerId, string variableName, Stream variableValue);
    }
}
