using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Services;

namespace ac.aControl.Connector
{
    /// <summary>
    /// SOAP contract covering the same printer operations as Irs_tortalin_acontrol, under the same
    /// namespace but without URL templates. Operations are selected by SOAP action, not by path. By
    /// default the action is formed from the namespace, then the interface name, then the operation
    /// name. Renaming this interface or any of its methods therefore changes the action that
    /// existing clients send.
    /// </summary>
    [WebService(Namespace = "http://webservices.tortalin.com/printer")]
    [ServiceContract(Namespace = "http://webservices.tortalin.com/printer")]
    public interface Iws_acontrol
    {
        /// <summary>
        /// searches for printers of a specific type
        /// </summary>
        /// <param name="printerType">Printer type</param>
        /// <returns>a list of printer key-value pairs </returns>
        [OperationContract]
        List<KeyValuePair<string, string>> SearchPrinters(string printerType);

        /// <summary>
        /// Returns the current version
        /// </summary>
        [OperationContract]
        string Version();

        /// <summary>
        /// Returns a list of all printers weher the current user has permissions
        /// </summary>
        [OperationContract]
        List<KeyValuePair<string, string>> GetPrinterIDs();

        /// <summary>
        /// Authorise a user for a printer
        /// </summary>
        /// <returns>Success</returns>
        [OperationContract]
        bool Auth(string printerId, string authkey);

        /// <summary>
        /// Get Authkey from an user/password
        /// </summary>
        /// <returns>Authkey</returns>
        [OperationContract]
        string GetAuth(string printerId, string password);

        /// <summary>
        /// Connect to an existing printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool Connect(string printerId);

        /// <summary>
        /// Returns a unique Printer ConnectionString
        /// </summary>
        /// <returns>ConnectionString</returns>
        [OperationContract]
        string GetConnection(string printerType, string connectionString);

        /// <summary>
        /// Disconnect from a existing printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool Disconnect(string printerId);

        /// <summary>
        /// Deletes a printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool Delete(string printerId);

        /// <summary>
        /// Lock a printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <param name="disconnect">indicate any open connection should be disconnected</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool Lock(string printerId, string disconnect);

        /// <summary>
        /// Unlock a printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool Unlock(string printerId);

        /// <summary>
        /// Returns some basic information of a printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        [OperationContract]
        List<KeyValuePair<string, string>> GetPrinterInfo(string printerId);

        /// <summary>
        /// Returns the connection state of a printer
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool GetConnectionStatus(string printerId);

        /// <summary>
        /// Trigger a manual printjob (Streammode)
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool TriggerPrint(string printerId);

        /// <summary>
        /// Reset a printer error state
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool ResetError(string printerId);

        /// <summary>
        /// Reboot a printer 
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool Reboot(string printerId);

        /// <summary>
        /// Stops all current printing jobs of a printer 
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool Stop(string printerId);

        /// <summary>
        /// Returns the current PrinterErrorState
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>current error state</returns>
        [OperationContract]
        string GetErrorStatus(string printerId);

        /// <summary>
        /// Returns details about the current PrinterErrorState
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <returns>current error state</returns>
        [OperationContract]
        List<string> GetErrorDetails(string printerId);

        /// <summary>
        /// Returns the actual printer print counter
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        [OperationContract]
        long GetPrintCounter(string printerId);

        /// <summary>
        /// Returns a list of all available drawing names from remote controller
        /// </summary>
        /// <returns>a list of all format names</returns>
        [OperationContract]
        List<string> GetFormatNames(string printerId);

        /// <summary>
        /// Returns a list of all available fonts from remote controller
        /// </summary>
        /// <returns>a list of all available fonts</returns>
        [OperationContract]
        List<string> GetFontNames(string printerId);

        /// <summary>
        /// Return serialized Drawing
        /// </summary>
        [OperationContract]
        string GetFormat(string printerId, string formatName);

        /// <summary>
        /// Set the current drawing
        /// </summary>
        [OperationContract]
        bool SetFormat(string printerId, string formatName);

        /// <summary>
        /// Rename a drawing
        /// </summary>
        [OperationContract]
        bool RenameFormat(string printerId, string oldFormatName, string newFormatName);

        /// <summary>
        /// Sets a new serialized drawing
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <param name="formatName">the drawings name</param> 
        /// <param name="file">the serialized drawing</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool SendFormat(string printerId, string formatName, byte[] file);


        /// <summary>
        /// Returns all propertie names
        /// </summary>
        /// <returns>list of propertie names</returns>
        [OperationContract]
        List<string> GetPropertyNames(string printerId);
       

        /// <summary>
        /// Returns a property attribute
        /// </summary>
        /// <returns>propertie attribute</returns>
        [OperationContract]
        string GetPropertyAttribute(string propertyName);

        /// <summary>
        /// Returns a property value
        /// </summary>
        /// <returns>propertie value</returns>
        [OperationContract]
        string GetProperty(string printerId, string propertyName);

        /// <summary>
        /// Returns all availables propertys with name and value
        /// </summary>
        /// <returns>list of propertie name-value pair</returns>
        [OperationContract]
        List<KeyValuePair<string, string>> GetAllProperties(string printerId);

        /// <summary>
        /// Sets a property value
        /// </summary>
        /// <returns>Success</returns>
        [OperationContract]
        bool SetProperty(string printerId, string propertyName, string propertyValue);

        /// <summary>
        /// Returns all native propertie names
        /// </summary>
        /// <returns>list of propertie names</returns>
        [OperationContract]
        List<string> GetNativePropertyNames(string printerId);

        /// <summary>
        /// Returns a native property attribute
        /// </summary>
        /// <returns>propertie attribute</returns>
        [OperationContract]
        string GetNativePropertyAttributes(string printerId, string propertyName);

        /// <summary>
        /// Returns a native property value
        /// </summary>
        /// <returns>propertie value</returns>
        [OperationContract]
        string GetNativeProperty(string printerId, string propertyName);

        /// <summary>
        /// Returns all native properties with name and value
        /// </summary>
        /// <returns>list of propertie name-value pair</returns>
        [OperationContract]
        List<KeyValuePair<string, string>> GetAllNativeProperties(string printerId);


        /// <summary>
        /// Sets a native property value
        /// </summary>
        /// <returns>Success</returns>
        [OperationContract]
        bool SetNativeProperty(string printerId, string propertyName, string propertyValue);

        /// <summary>
        /// Returns all native device info names
        /// </summary>
        /// <returns>list of device info names</returns>
        [OperationContract]
        List<string> GetNativeDeviceInfoNames(string printerId);

        /// <summary>
        /// Returns a native device info attribute
        /// </summary>
        /// <returns>device info attribute</returns>
        [OperationContract]
        string GetNativeDeviceInfoAttributes(string printerId, string deviceInfoName);

        /// <summary>
        /// Returns a native device info value
        /// </summary>
        /// <returns>device info value</returns>
        [OperationContract]
        string GetNativeDeviceInfo(string printerId, string deviceInfoName);

        /// <summary>
        /// Returns all native device infos with name and value
        /// </summary>
        /// <returns>list of device info name-value pair</returns>
        [OperationContract]
        List<KeyValuePair<string, string>> GetAllNativeDeviceInfos(string printerId);

        /// <summary>
        /// Returns all variable names
        /// </summary>
        /// <returns>list of variable names</returns>
        [OperationContract]
        List<string> GetVariableNames(string printerId);

        /// <summary>
        /// Returns a variable value
        /// </summary>
        /// <returns>variable value</returns>
        [OperationContract]
        string GetVariable(string printerId, string variableName);

        /// <summary>
        /// Sets a variable value
        /// </summary>
        /// <returns>Success</returns>
        [OperationContract]
        bool SetVariable(string printerId, string variableName, string variableValue);

        /// <summary>
        /// Set the printers current drawing and trigger a print
        /// </summary>
        /// <param name="printerId">unique PrinterId</param>
        /// <param name="formatName">the drawings name</param>
        /// <returns>Success</returns>
        [OperationContract]
        bool PrintFormat(string printerId, string formatName);
    }
}
