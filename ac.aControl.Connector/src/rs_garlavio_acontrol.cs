/*
 * Exposes a WCF service object in which each public method forwards its call to a matching event.
 * The method checks whether the event has a subscriber, invokes it with the caller's arguments
 * unchanged and returns what the handler returns. With no subscriber, a method returns a neutral
 * default instead of throwing: an empty list, an empty string, false, zero, or the text
 * "NotDefined" for property attributes. The host attaches handlers to the one service instance,
 * and any operation whose handler is missing answers with its default. Apart from the handler
 * lists, no state is kept here, so printer IDs, connections and formats are all managed by the
 * subscribed code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;


namespace ac.aControl.Connector
{
    /// <summary>
    /// Single makes one object serve every client, so handlers attached to it apply to all callers.
    /// Multiple lets WCF run several operations on this object at once on different threads, so
    /// subscribed handlers may run concurrently, even for the same printerId.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)] //only one instance

    public class rs_garlavio_acontrol : Irs_tortalin_acontrol
    {
        //connections and handlers printer information

        public enum PropertyAttribute
        {
            /// <summary>
            /// GetPropertyAttribute returns this member's name, produced by ToString, when no
            /// handler is attached.
            /// </summary>
            NotDefined,
            ReadWrite,
            Readonly,
            WriteOnly
        }

        //handlers

        public event HelpHandler HelpEvent; 

        /// <summary>
        /// Each operation pairs an event with a delegate type declared beside it, and the
        /// delegate's parameters match the method's, except for Connect. If several handlers
        /// subscribe to one event, they all run in subscription order, and only the last one's
        /// return value reaches the caller.
        /// </summary>
        public delegate List<string> HelpHandler();
        /// <summary>
        /// Without a handler, each call builds a new empty list. With a handler, the caller gets
        /// whatever list the handler returns, which may be an object the handler keeps.
        /// </summary>
        public List<string> help()
        {
            // The null check is what turns a missing subscriber into a default result; invoking a
            // null event field would throw NullReferenceException instead.
            if (HelpEvent != null)
                return HelpEvent(); 
            else
                return new List<string>();
        }
        public event GetVersionHandler GetVersionEvent; 

        public delegate string GetVersionHandler();
        /// <summary>
        /// Returns an empty string when no version handler is attached, so callers cannot tell that
        /// case from a handler that reports an empty version.
        /// </summary>
        public string Version()
        {
            if (GetVersionEvent != null)
                return GetVersionEvent();
            else
                return "";
        }
                
        public event SearchPrintersHandler SearchPrintersEvent;

        public delegate List<KeyValuePair<string, string>> SearchPrintersHandler(string printerType);
        /// <summary>
        /// An omitted printerType reaches the handler as an empty string rather than null, because
        /// the optional parameter's default is passed on as is.
        /// </summary>
        public List<KeyValuePair<string, string>> SearchPrinters(string printerType = "")
        {
            if (SearchPrintersEvent != null)
                return SearchPrintersEvent(printerType);
            else
                return new List<KeyValuePair<string, string>>();
        }

        public event GetPrinterIDsHandler GetPrinterIDsEvent;

        public delegate List<KeyValuePair<string, string>> GetPrinterIDsHandler();
        /// <summary>
        /// Takes no arguments and returns the handler's key/value pairs; the pairs' meaning is
        /// defined by the handler.
        /// </summary>
        public List<KeyValuePair<string, string>> GetPrinterIDs()
        {
            if (GetPrinterIDsEvent != null)
                return GetPrinterIDsEvent();
            else
                return new List<KeyValuePair<string, string>>();
        }

        public event ConnectHandler ConnectEvent;
        /// <summary>
        /// The delegate declares a second parameter with a default value, but Connect passes that
        /// argument explicitly.
        /// </summary>
        public delegate bool ConnectHandler(string printerId, string connectionString = "");
        /// <summary>
        /// The service method accepts only printerId, and the handler's connectionString argument
        /// is always an empty string when called from here.
        /// </summary>
        public bool Connect(string printerId)
        {
            // False comes back both when no handler is attached and when the handler reports
            // failure; the caller cannot tell the two apart. The same holds for every bool method
            // below.
            if (ConnectEvent != null)
                return ConnectEvent(printerId, "");
            else
                return false;
        }

        public event DisconnectHandler DisconnectEvent;
        public delegate bool DisconnectHandler(string printerId);
        /// <summary>
        /// Forwards printerId unchanged; any check that the printer is connected is up to the
        /// handler.
        /// </summary>
        public bool Disconnect(string printerId)
        {
            if (DisconnectEvent != null)
                return DisconnectEvent(printerId);
            else
                return false;
        }

        public event DeleteHandler DeleteEvent;
        public delegate bool DeleteHandler(string printerId);
        /// <summary>
        /// Forwards printerId only; what is deleted is decided entirely by the handler.
        /// </summary>
        public bool Delete(string printerId)
        {
            if (DeleteEvent != null)
                return DeleteEvent(printerId);
            else
                return false;
        }

        public event LockedHandler LockEvent;
        /// <summary>
        /// The disconnect flag travels as a string and is not parsed here, so the handler receives
        /// exactly the text the caller sent.
        /// </summary>
        public delegate bool LockedHandler(string printerId, string disconnect);
        public bool Lock(string printerId, string disconnect)
        {
            if (LockEvent != null)
                return LockEvent(printerId, disconnect);
            else
                return false;
        }

        public event UnlockedHandler UnlockEvent;
        public delegate bool UnlockedHandler(string printerId);
        public bool Unlock(string printerId)
        {
            if (UnlockEvent != null)
                return UnlockEvent(printerId);
            else
                return false;
        }

        public event GetConnectionHandler GetConnectionEvent;
        /// <summary>
        /// Unlike most methods here, this one takes a printer type and a connection string rather
        /// than a printerId; both reach the handler unchanged.
        /// </summary>
        public delegate string GetConnectionHandler(string printerType, string connectionString);
        public string GetConnection(string printerType, string connectionString)
        {
            if (GetConnectionEvent != null)
                return GetConnectionEvent(printerType, connectionString);
            else
                return ""; 
        }

        public event GetConnectionStatusHandler GetConnectionStatusEvent;
        public delegate bool GetConnectionStatusHandler(string printerId);
        /// <summary>
        /// False is the default without a handler, the same value a handler would return for a
        /// negative status.
        /// </summary>
        public bool GetConnectionStatus(string printerId)
        {
            if (GetConnectionStatusEvent != null)
                return GetConnectionStatusEvent(printerId);
            else
                return false;
        }

        public event TriggerPrintHandler TriggerPrintEvent;
        public delegate bool TriggerPrintHandler(string printerId);
        /// <summary>
        /// TriggerPrint, ResetError, Reboot and Stop share one shape: a printerId in, a bool from
        /// the handler out, false without a handler.
        /// </summary>
        public bool TriggerPrint(string printerId)
        {
            if (TriggerPrintEvent != null)
                return TriggerPrintEvent(printerId);
            else
                return false;
        }

        public event ResetErrorHandler ResetErrorEvent;
        public delegate bool ResetErrorHandler(string printerId);
        public bool ResetError(string printerId)
        {
            if (ResetErrorEvent != null)
                return ResetErrorEvent(printerId);
            else
                return false;
        }

        public event RebootHandler RebootEvent;
        public delegate bool RebootHandler(string printerId);
        public bool Reboot(string printerId)
        {
            if (RebootEvent != null)
                return RebootEvent(printerId);
            else
                return false;
        }

        public event StopHandler StopEvent;
        public delegate bool StopHandler(string printerId);
        public bool Stop(string printerId)
        {
            if (StopEvent != null)
                return StopEvent(printerId);
            else
                return false;
        }

        public event GetErrorStatusHandler GetErrorStatusEvent;
        public delegate string GetErrorStatusHandler(string printerId);
        /// <summary>
        /// An empty string is the default, matching the other string-returning methods except
        /// GetPropertyAttribute.
        /// </summary>
        public string GetErrorStatus(string printerId)
        {
            if (GetErrorStatusEvent != null)
                return GetErrorStatusEvent(printerId);
            else
                return "";
        }

        public event GetErrorDetailsHandler GetErrorDetailsEvent;
        public delegate List<string> GetErrorDetailsHandler(string printerId);
        /// <summary>
        /// The handler's list is returned as is; without a handler, a new empty list is returned.
        /// </summary>
        public List<string> GetErrorDetails(string printerId)
        {
            if (GetErrorDetailsEvent != null)
                return GetErrorDetailsEvent(printerId);
            else
                return new List<string>();
        }

        public event GetPrintCounterHandler GetPrintCounterEvent;
        public delegate long GetPrintCounterHandler(string printerId);
        /// <summary>
        /// Zero is returned when no handler is attached, which callers cannot tell apart from a
        /// counter that really reads zero.
        /// </summary>
        public long GetPrintCounter(string printerId)
        {
            if (GetPrintCounterEvent != null)
                return GetPrintCounterEvent(printerId);
            else
                return 0;
        }

        public event AuthHandler AuthEvent;
        public delegate bool AuthHandler(string printerId, string authKey);
        /// <summary>
        /// printerId and authKey are forwarded without any check here; the bool result is whatever
        /// the handler returns.
        /// </summary>
        public bool Auth(string printerId, string authKey)
        {
            if (AuthEvent != null)
                return AuthEvent(printerId, authKey);
            else
                return false;
        }

        public event GetAuthHandler GetAuthEvent;
        public delegate string GetAuthHandler(string printerId, string password);
        /// <summary>
        /// The password is passed straight to the handler, and its string result is returned, or an
        /// empty string without a handler.
        /// </summary>
        public string GetAuth(string printerId, string password)
        {
            if (GetAuthEvent != null)
                return GetAuthEvent(printerId, password);
            else
                return "";
        }

        public event GetFormatHandler GetFormatEvent;
        public delegate string GetFormatHandler(string printerId, string formatName);
        /// <summary>
        /// Returns the handler's text for the named format; there is no lookup in this class.
        /// </summary>
        public string GetFormat(string printerId, string formatName)
        {
            if (GetFormatEvent != null)
                return GetFormatEvent(printerId, formatName);
            else
                return "";
        }

        /// <summary>
        /// Its event and delegate are declared further down, near GetFontNames; C# allows a member
        /// to be used before its declaration in the class. The caller's list reference is handed to
        /// the handler, not copied.
        /// </summary>
        public bool SetVariableContent(string printerId, List<KeyValuePair<string, string>> variables)
        {
            if (SetVariableContentEvent != null)
                return SetVariableContentEvent(printerId, variables);
            else
                return false;
        }

        public event SetFormatHandler SetFormatEvent;
        public delegate bool SetFormatHandler(string printerId, string formatName);
        /// <summary>
        /// SetFormat, RenameFormat and PrintFormat all pass format names through as strings, with
        /// no check that the name exists.
        /// </summary>
        public bool SetFormat(string printerId, string formatName)
        {
            if (SetFormatEvent != null)
                return SetFormatEvent(printerId, formatName);
            else
                return false;
        }

        public event RenameFormatHandler RenameFormatEvent;
        public delegate bool RenameFormatHandler(string printerId, string oldFormatName, string newFormatName);
        /// <summary>
        /// Both names are forwarded in the order old, new, matching the delegate's parameters.
        /// </summary>
        public bool RenameFormat(string printerId, string oldFormatName, string newFormatName)
        {
            if (RenameFormatEvent != null)
                return RenameFormatEvent(printerId, oldFormatName, newFormatName);
            else
                return false;
        }

        public event PrintFormatHandler PrintFormatEvent;
        public delegate bool PrintFormatHandler(string printerId, string formatName);
        public bool PrintFormat(string printerId, string formatName)
        {
            if (PrintFormatEvent != null)
                return PrintFormatEvent(printerId,formatName);
            else
                return false;
        }

        public event SendFormatHandler SendFormatEvent;
        public delegate bool SendFormatHandler(string printerId, string formatName, System.IO.Stream file);
        /// <summary>
        /// The stream is handed to the handler as is; this method neither reads, rewinds nor
        /// disposes it, so consuming and closing it is left to the handler.
        /// </summary>
        public bool SendFormat(string printerId, string formatName, System.IO.Stream file)
        {
            if (SendFormatEvent != null)
                return SendFormatEvent(printerId, formatName, file);
            else
                return false;
        }

        public event GetFontNamesHandler GetFontNamesEvent;
        public delegate List<string> GetFontNamesHandler(string printerId);
        /// <summary>
        /// A new empty list is returned when no font handler is attached.
        /// </summary>
        public List<string> GetFontNames(string printerId)
        {
            if (GetFontNamesEvent != null)
                return GetFontNamesEvent(printerId);
            else
                return new List<string>();
        }

        /// <summary>
        /// SetVariableContent, defined earlier in the class, invokes this event.
        /// </summary>
        public event SetVariableContentHandler SetVariableContentEvent;
        public delegate bool SetVariableContentHandler(string printerId, List<KeyValuePair<string, string>> variables);

      
        public event GetPrinterInfoHandler GetPrinterInfoEvent;
        public delegate List<KeyValuePair<string, string>> GetPrinterInfoHandler(string printerId);
        /// <summary>
        /// Same pattern as the others: the handler's result is stored in a local only to be
        /// returned unchanged.
        /// </summary>
        public List<KeyValuePair<string, string>> GetPrinterInfo(string printerId)
        {
            if (GetPrinterInfoEvent != null)
            {
                List<KeyValuePair<string, string>> ret = GetPrinterInfoEvent(printerId);
                return ret;
            }
            else
                return new List<KeyValuePair<string, string>>();
        }

        public event GetVariableContentHandler GetVariableContentEvent;
        public delegate List<KeyValuePair<string, string>> GetVariableContentHandler(string printerId);
        public List<KeyValuePair<string, string>> GetVariableContent(string printerId)
        {
            if (GetVariableContentEvent != null)
                return GetVariableContentEvent(printerId);
            else
                return new List<KeyValuePair<string, string>>();
        }

        public event LoadPrintFormatHandler LoadPrintFormatEvent;
        public delegate bool LoadPrintFormatHandler(string printerId, string aControlXml);
        /// <summary>
        /// The XML arrives as a plain string and is forwarded without parsing or validation.
        /// </summary>
        public bool LoadPrintFormat(string printerId, string aControlXml)
        {
            if (LoadPrintFormatEvent != null)
                return LoadPrintFormatEvent(printerId, aControlXml);
            else
                return false;
        }

        public event GetVariableNamesHandler GetVariableNamesEvent;
        public delegate List<string> GetVariableNamesHandler(string printerId);
        /// <summary>
        /// GetVariableNames and GetPropertyNames return name lists from their handlers, or a new
        /// empty list.
        /// </summary>
        public List<string> GetVariableNames(string printerId)
        {
            if (GetVariableNamesEvent != null)
                return GetVariableNamesEvent(printerId);
            else
                return new List<string>();
        }

        public event GetPropertyNamesHandler GetPropertyNamesEvent;
        public delegate List<string> GetPropertyNamesHandler(string printerId);
        public List<string> GetPropertyNames(string printerId)
        {
            if (GetPropertyNamesEvent != null)
                return GetPropertyNamesEvent(printerId);
            else
                return new List<string>();
        }

        public event GetPropertyAttributeHandler GetPropertyAttributeEvent;
        public delegate string GetPropertyAttributeHandler(string propertyName);
        /// <summary>
        /// Takes only a property name, with no printerId, unlike GetNativePropertyAttributes.
        /// Without a handler it returns "NotDefined" rather than an empty string, so the result is
        /// still a PropertyAttribute member name. For example, no subscriber gives
        /// PropertyAttribute.NotDefined.ToString(), which is "NotDefined".
        /// </summary>
        public string GetPropertyAttribute(string propertyName)  
        {
            if (GetPropertyAttributeEvent != null)
                return GetPropertyAttributeEvent(propertyName);
            else
                return PropertyAttribute.NotDefined.ToString();            
        }
        public event GetPropertyHandler GetPropertyEvent;
        public delegate string GetPropertyHandler(string printerId, string propertyName);
        /// <summary>
        /// Returns the handler's value text, or an empty string without a handler.
        /// </summary>
        public string GetProperty(string printerId, string propertyName)
        {
            if (GetPropertyEvent != null)
                return GetPropertyEvent(printerId, propertyName);
            else
                return "";
        }

        public event GetAllPropertiesHandler GetAllPropertiesEvent;
        public delegate List<KeyValuePair<string, string>> GetAllPropertiesHandler(string printerId);
        /// <summary>
        /// Returns the handler's pairs unchanged; a new empty list without a handler.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAllProperties(string printerId)
        {
            if (GetAllPropertiesEvent != null)
                return GetAllPropertiesEvent(printerId);
            else
                return new List<KeyValuePair<string, string>>();
        }

        public event SetPropertyHandler SetPropertyEvent;
        public delegate bool SetPropertyHandler(string printerId, string propertyName, string propertyValue);
        /// <summary>
        /// SetProperty passes the new value as a string, while SetPropertyValue below passes a
        /// stream. The variable and native-property setters follow the same pairing.
        /// </summary>
        public bool SetProperty(string printerId, string propertyName, string propertyValue)
        {
            if (SetPropertyEvent != null)
                return SetPropertyEvent(printerId, propertyName, propertyValue);
            else
                return false;           
        }

        public event SetPropertyValueHandler SetPropertyValueEvent;
        public delegate bool SetPropertyValueHandler(string printerId, string propertyName, System.IO.Stream propertyValue);
        /// <summary>
        /// The stream is forwarded without being read or disposed, as in SendFormat.
        /// </summary>
        public bool SetPropertyValue(string printerId, string propertyName, System.IO.Stream propertyValue)
        {
            if (SetPropertyValueEvent != null)
                return SetPropertyValueEvent(printerId, propertyName, propertyValue);
            else
                return false;
        }

        public event GetFormatNamesHandler GetFormatNamesEvent;
        public delegate List<string> GetFormatNamesHandler(string printerId);
        /// <summary>
        /// Returns the handler's list of format names, or a new empty list.
        /// </summary>
        public List<string> GetFormatNames(string printerId)
        {
            if (GetFormatNamesEvent != null)
                return GetFormatNamesEvent(printerId);
            else
                return new List<string>();
        }

        public event GetVariableHandler GetVariableEvent;
        public delegate string GetVariableHandler(string printerId, string variableName);
        /// <summary>
        /// Returns the variable's text from the handler, or an empty string when none is attached.
        /// </summary>
        public string GetVariable(string printerId, string variableName)
        {
            if (GetVariableEvent != null)
                return GetVariableEvent(printerId, variableName);
            else
                return "";
        }

        public event SetVariableHandler SetVariableEvent;
        public delegate bool SetVariableHandler(string printerId, string variableName, string variableValue);
        /// <summary>
        /// Name and value travel as strings; the stream form is SetVariableValue.
        /// </summary>
        public bool SetVariable(string printerId, string variableName, string variableValue)
        {
            if (SetVariableEvent != null)
                return SetVariableEvent(printerId, variableName, variableValue);
            else
                return false;           
        }

        public event SetVariableValueHandler SetVariableValueEvent;
        public delegate bool SetVariableValueHandler(string printerId, string variableName, System.IO.Stream variableValue);
        /// <summary>
        /// The stream is handed to the handler unconsumed, as with the other stream setters.
        /// </summary>
        public bool SetVariableValue(string printerId, string variableName, System.IO.Stream variableValue)
        {
            if (SetVariableValueEvent != null)
                return SetVariableValueEvent(printerId, variableName, variableValue);
            else
                return false;
        }

        public event AddSerializationDataHandler AddSerializationDataEvent;
        public delegate bool AddSerializationDataHandler(string printerId, List<KeyValuePair<string, string>> variables);
        /// <summary>
        /// Adding takes name/value pairs, while DeleteSerializationData takes names only; both
        /// forward the caller's list reference unchanged.
        /// </summary>
        public bool AddSerializationData(string printerId, List<KeyValuePair<string, string>> variables)
        {
            if (AddSerializationDataEvent != null)
                return AddSerializationDataEvent(printerId, variables);
            else
                return false;
        }

        public event DeleteSerializationDataHandler DeleteSerializationDataEvent;
        public delegate bool DeleteSerializationDataHandler(string printerId, List<string> variables);
        /// <summary>
        /// The list of names is passed as received; an empty list is forwarded like any other.
        /// </summary>
        public bool DeleteSerializationData(string printerId, List<string> variables)
        {
            if (DeleteSerializationDataEvent != null)
                return DeleteSerializationDataEvent(printerId, variables);
            else
                return false;
        }
             
        /// <summary>
        /// The event and delegate are declared here, but the method that raises them,
        /// GetNativePropertyAttributes, follows GetNativePropertyNames.
        /// </summary>
        public event GetNativePropertyAttributesHandler GetNativePropertyAttributesEvent;
        public delegate string GetNativePropertyAttributesHandler(string printerId, string propertyName);

        
        public event GetNativePropertyNamesHandler GetNativePropertyNamesEvent;
        public delegate List<string> GetNativePropertyNamesHandler(string printerId);
        /// <summary>
        /// Returns the handler's list, or a new empty list without one.
        /// </summary>
        public List<string> GetNativePropertyNames(string printerId)
        {
            if (GetNativePropertyNamesEvent != null)
                return GetNativePropertyNamesEvent(printerId);
            else
                return new List<string>();
        }

        /// <summary>
        /// Unlike GetPropertyAttribute, this takes a printerId and returns an empty string, not
        /// "NotDefined", when no handler is attached.
        /// </summary>
        public string GetNativePropertyAttributes(string printerId, string propertyName)
        {
            if (GetNativePropertyAttributesEvent != null)
                return GetNativePropertyAttributesEvent(printerId, propertyName);
            else
                return "";
        }


        public event GetNativePropertyHandler GetNativePropertyEvent;
        public delegate string GetNativePropertyHandler(string printerId, string propertyName);
        /// <summary>
        /// Returns the handler's value for the named native property, or an empty string.
        /// </summary>
        public string GetNativeProperty(string printerId, string propertyName)
        {
            if (GetNativePropertyEvent != null)
                return GetNativePropertyEvent(printerId, propertyName);
            else
                return "";
        }

        public event GetAllNativePropertiesHandler GetAllNativePropertiesEvent;
        public delegate List<KeyValuePair<string, string>> GetAllNativePropertiesHandler(string printerId);
        /// <summary>
        /// Returns the handler's pairs unchanged, or a new empty list.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAllNativeProperties(string printerId)
        {
            if (GetAllNativePropertiesEvent != null)
                return GetAllNativePropertiesEvent(printerId);
            else
                return new List<KeyValuePair<string, string>>();
        }

        public event SetNativePropertyHandler SetNativePropertyEvent;
        public delegate bool SetNativePropertyHandler(string printerId, string propertyName, string propertyValue);
        /// <summary>
        /// The string form of the native setter; SetNativePropertyValue below takes a stream.
        /// </summary>
        public bool SetNativeProperty(string printerId, string propertyName, string propertyValue)
        {
            if (SetNativePropertyEvent != null)
                return SetNativePropertyEvent(printerId, propertyName, propertyValue);
            else
                return false;           
        }
        public event SetNativePropertyValueHandler SetNativePropertyValueEvent;
        public delegate bool SetNativePropertyValueHandler(string printerId, string propertyName, System.IO.Stream propertyValue);
        /// <summary>
        /// The stream is passed on without being read or disposed.
        /// </summary>
        public bool SetNativePropertyValue(string printerId, string propertyName, System.IO.Stream propertyValue)
        {
            if (SetNativePropertyValueEvent != null)
                return SetNativePropertyValueEvent(printerId, propertyName, propertyValue);
            else
                return false;
        }

        public event GetNativeDeviceInfoAttributesHandler GetNativeDeviceInfoAttributesEvent;
        /// <summary>
        /// The delegate's parameter names differ in case from the method's, which has no effect,
        /// since arguments are passed by position.
        /// </summary>
        public delegate string GetNativeDeviceInfoAttributesHandler(string printerId, String DeviceInfoName);

        public event GetNativeDeviceInfoNamesHandler GetNativeDeviceInfoNamesEvent;
        public delegate List<String> GetNativeDeviceInfoNamesHandler(string printerId);
        /// <summary>
        /// Returns the handler's names, or a new empty list without one.
        /// </summary>
        public List<string> GetNativeDeviceInfoNames(string printerId)
        {
            if (GetNativeDeviceInfoNamesEvent != null)
                return GetNativeDeviceInfoNamesEvent(printerId);
            else
                return new List<String>();
        }
        /// <summary>
        /// Raises the event declared above GetNativeDeviceInfoNames and returns an empty string
        /// without a handler.
        /// </summary>
        public string GetNativeDeviceInfoAttributes(string printerId, string deviceInfoName)
        {
            if (GetNativeDeviceInfoAttributesEvent != null)
                return GetNativeDeviceInfoAttributesEvent(printerId, deviceInfoName);
            else
                return "";
        }

        public event GetNativeDeviceInfoHandler GetNativeDeviceInfoEvent;
        public delegate string GetNativeDeviceInfoHandler(string printerId, String DeviceInfoName);
        /// <summary>
        /// Returns the handler's text for the named device info, or an empty string.
        /// </summary>
        public string GetNativeDeviceInfo(string printerId, string deviceInfoName)
        {
            if (GetNativeDeviceInfoEvent != null)
                return GetNativeDeviceInfoEvent(printerId, deviceInfoName);
            else
                return "";
        }

        public event GetAllNativeDeviceInfosHandler GetAllNativeDeviceInfosEvent;
        public delegate List<KeyValuePair<string, string>> GetAllNativeDeviceInfosHandler(string printerId);
        /// <summary>
        /// Returns the handler's pairs unchanged, or a new empty list when no handler is attached.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAllNativeDeviceInfos(string printerId)
        {
            if (GetAllNativeDeviceInfosEvent != null)
                return GetAllNativeDeviceInfosEvent(printerId);
            else
                return new List<KeyValuePair<string, string>>();
        }

    }
}
