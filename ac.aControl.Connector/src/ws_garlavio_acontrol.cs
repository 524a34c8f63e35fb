/*
 * Exposes a web-service contract for printer control and hands every call to pluggable handlers
 * instead of doing printer work itself. Each service method checks whether its event has a
 * subscriber and, if so, invokes it with the same arguments and returns the handler's answer
 * unchanged. Otherwise it returns a fixed default: an empty string, false, zero, a fresh empty
 * list, or the name of PropertyAttribute.NotDefined. The events and their nested delegate types
 * form the only state, and the service behavior makes one instance shared by all calls. Handlers
 * attached to that instance therefore serve every client.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ac.aControl.Connector
{
    /// <summary>
    /// Single instance mode means one object answers all requests, so subscriptions made on it stay
    /// in force for the service's lifetime. Multiple concurrency lets calls arrive on parallel
    /// threads, so a handler can be entered by several requests at once and must protect any state
    /// of its own. The Namespace value sets the XML namespace published for the service.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, Namespace = "http://webservices.tortalin.com/printer")]
    public class ws_garlavio_acontrol : Iws_acontrol
    {
        /// <summary>
        /// Most events back one service method of the same stem. A method can only do real work
        /// once a handler has been added to its event.
        /// </summary>
        public event HelpHandler HelpEvent;
        public event GetVersionHandler GetVersionEvent;
        public event SearchPrintersHandler SearchPrintersEvent;
        public event GetPrinterIDsHandler GetPrinterIDsEvent;
        /// <summary>
        /// ConnectHandler declares its connection string as optional. Connect passes only the
        /// printer id, so the handler receives an empty connection string.
        /// </summary>
        public event ConnectHandler ConnectEvent;
        public event GetConnectionHandler GetConnectionEvent;
        public event DisconnectHandler DisconnectEvent;
        public event DeleteHandler DeleteEvent;
        /// <summary>
        /// The event and delegate names differ here (LockEvent uses LockedHandler, UnlockEvent uses
        /// UnlockedHandler), so search by delegate type when tracing subscribers.
        /// </summary>
        public event LockedHandler LockEvent;
        public event UnlockedHandler UnlockEvent;
        public event GetConnectionStatusHandler GetConnectionStatusEvent;
        public event TriggerPrintHandler TriggerPrintEvent;
        public event ResetErrorHandler ResetErrorEvent;
        public event RebootHandler RebootEvent;
        public event StopHandler StopEvent;
        public event GetErrorStatusHandler GetErrorStatusEvent;
        public event GetErrorDetailsHandler GetErrorDetailsEvent;
        public event GetPrintCounterHandler GetPrintCounterEvent;
        public event AuthHandler AuthEvent;
        public event GetAuthHandler GetAuthEvent;
        public event GetFormatHandler GetFormatEvent;
        public event SetFormatHandler SetFormatEvent;
        public event RenameFormatHandler RenameFormatEvent;
        public event SendFormatHandler SendFormatEvent;
        public event GetFontNamesHandler GetFontNamesEvent;
        public event SetVariableContentHandler SetVariableContentEvent;
        public event GetPrinterInfoHandler GetPrinterInfoEvent;
        public event GetVariableContentHandler GetVariableContentEvent;
        public event LoadPrintFormatHandler LoadPrintFormatEvent;
        public event GetVariableNamesHandler GetVariableNamesEvent;
        public event GetPropertyNamesHandler GetPropertyNamesEvent;
        public event GetPropertyAttributeHandler GetPropertyAttributeEvent;
        public event GetPropertyHandler GetPropertyEvent;
        public event GetAllPropertiesHandler GetAllPropertiesEvent;
        public event SetPropertyHandler SetPropertyEvent;
        public event SetPropertyValueHandler SetPropertyValueEvent;
        public event PrintFormatHandler PrintFormatEvent;
        public event GetFormatNamesHandler GetFormatNamesEvent;
        public event GetVariableHandler GetVariableEvent;
        public event SetVariableHandler SetVariableEvent;
        public event AddSerializationDataHandler AddSerializationDataEvent;
        public event DeleteSerializationDataHandler DeleteSerializationDataEvent;
        public event GetNativePropertyAttributesHandler GetNativePropertyAttributesEvent;
        public event GetNativePropertyNamesHandler GetNativePropertyNamesEvent;
        public event GetNativePropertyHandler GetNativePropertyEvent;
        public event GetAllNativePropertiesHandler GetAllNativePropertiesEvent;
        public event SetNativePropertyHandler SetNativePropertyEvent;
        public event SetNativePropertyValueHandler SetNativePropertyValueEvent;
        public event GetNativeDeviceInfoAttributesHandler GetNativeDeviceInfoAttributesEvent;
        public event GetNativeDeviceInfoNamesHandler GetNativeDeviceInfoNamesEvent;
        public event GetNativeDeviceInfoHandler GetNativeDeviceInfoEvent;
        public event GetAllNativeDeviceInfosHandler GetAllNativeDeviceInfosEvent;

        /// <summary>
        /// An empty string comes back both when no handler is attached and when a handler itself
        /// returns an empty string. Callers cannot tell these apart from the result alone.
        /// </summary>
        public string Version()
        {
            if (GetVersionEvent != null)
            {
                // When several handlers are attached to an event with a return value, all run in
                // subscription order and only the last one's result is returned. This applies to
                // every method in this class.
                return GetVersionEvent();
            }

            return "";
        }

        /// <summary>
        /// Unlike most operations here, this one is keyed by printer type and connection string
        /// rather than a printer id. The handler alone decides what the returned string contains.
        /// </summary>
        public string GetConnection(string printerType, string connectionString)
        {
            if (GetConnectionEvent != null)
            {
                return GetConnectionEvent(printerType, connectionString);
            }

            return "";
        }

        /// <summary>
        /// A new empty list is built on every call without a handler, so a caller that adds to it
        /// cannot affect later calls.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetPrinterIDs()
        {
            if (GetPrinterIDsEvent != null)
            {
                return GetPrinterIDsEvent();
            }

            return new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        }

        /// <summary>
        /// The optional printerType defaults to an empty string. A call through this class without
        /// an argument therefore forwards "" to the handler unchanged.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> SearchPrinters(string printerType = "")
        {
            if (SearchPrintersEvent != null)
            {
                return SearchPrintersEvent(printerType);
            }

            return new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        }

        /// <summary>
        /// False means either that no handler is attached or that the handler reported failure. The
        /// result does not distinguish the two.
        /// </summary>
        public bool Connect(string printerId)
        {
            if (ConnectEvent != null)
            {
                // Any exception thrown by the handler is not caught here and leaves the method to
                // the service runtime.
                return ConnectEvent(printerId);
            }

            return false;
        }

        public bool Disconnect(string printerId)
        {
            if (DisconnectEvent != null)
            {
                return DisconnectEvent(printerId);
            }

            return false;
        }

        public bool Delete(string printerId)
        {
            if (DeleteEvent != null)
            {
                return DeleteEvent(printerId);
            }

            return false;
        }

        /// <summary>
        /// The disconnect flag travels as a string and is passed to the handler without parsing.
        /// Its accepted values are defined only by the handler.
        /// </summary>
        public bool Lock(string printerId, string disconnect)
        {
            if (LockEvent != null)
            {
                return LockEvent(printerId, disconnect);
            }

            return false;
        }

        public bool Unlock(string printerId)
        {
            if (UnlockEvent != null)
            {
                return UnlockEvent(printerId);
            }

            return false;
        }

        /// <summary>
        /// With no handler the status reads as false, the same as a handler reporting the printer
        /// as not connected.
        /// </summary>
        public bool GetConnectionStatus(string printerId)
        {
            if (GetConnectionStatusEvent != null)
            {
                return GetConnectionStatusEvent(printerId);
            }

            return false;
        }

        /// <summary>
        /// The trigger, reset, reboot and stop operations below share one shape. Each takes only a
        /// printer id and returns the handler's boolean, or false without one.
        /// </summary>
        public bool TriggerPrint(string printerId)
        {
            if (TriggerPrintEvent != null)
            {
                return TriggerPrintEvent(printerId);
            }

            return false;
        }

        public bool ResetError(string printerId)
        {
            if (ResetErrorEvent != null)
            {
                return ResetErrorEvent(printerId);
            }

            return false;
        }

        public bool Reboot(string printerId)
        {
            if (RebootEvent != null)
            {
                return RebootEvent(printerId);
            }

            return false;
        }

        public bool Stop(string printerId)
        {
            if (StopEvent != null)
            {
                return StopEvent(printerId);
            }

            return false;
        }

        /// <summary>
        /// The error status is a free-form string from the handler; without one the result is
        /// empty.
        /// </summary>
        public string GetErrorStatus(string printerId)
        {
            if (GetErrorStatusEvent != null)
            {
                return GetErrorStatusEvent(printerId);
            }

            return "";
        }

        /// <summary>
        /// A fresh empty list is returned when nothing is subscribed, never null. A subscribed
        /// handler's list is returned as it is, including null if the handler returns null.
        /// </summary>
        public System.Collections.Generic.List<string> GetErrorDetails(string printerId)
        {
            if (GetErrorDetailsEvent != null)
            {
                return GetErrorDetailsEvent(printerId);
            }

            return new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// Zero is returned without a handler, which looks the same as a printer whose counter
        /// really is zero.
        /// </summary>
        public long GetPrintCounter(string printerId)
        {
            if (GetPrintCounterEvent != null)
            {
                return GetPrintCounterEvent(printerId);
            }

            return 0;
        }

        /// <summary>
        /// The auth key is passed through unchanged. Whether the result reflects a successful check
        /// depends entirely on the handler.
        /// </summary>
        public bool Auth(string printerId, string authKey)
        {
            if (AuthEvent != null)
            {
                return AuthEvent(printerId, authKey);
            }

            return false;
        }

        /// <summary>
        /// The password goes to the handler and its string is returned, so any key handed out comes
        /// only from the handler.
        /// </summary>
        public string GetAuth(string printerId, string password)
        {
            if (GetAuthEvent != null)
            {
                return GetAuthEvent(printerId, password);
            }

            return "";
        }

        /// <summary>
        /// The variables list is a reference type, so the handler receives the very list object the
        /// caller passed. Any change the handler makes to it is visible to the caller.
        /// </summary>
        public bool SetVariableContent(string printerId, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> variables)
        {
            if (SetVariableContentEvent != null)
            {
                return SetVariableContentEvent(printerId, variables);
            }

            return false;
        }

        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetPrinterInfo(string printerId)
        {
            if (GetPrinterInfoEvent != null)
            {
                // Storing the result in a local before returning has the same effect as returning
                // the call directly.
                var result = GetPrinterInfoEvent(printerId);
                return result;
            }

            return new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        }

        /// <summary>
        /// Name/value pairs from the handler are returned in whatever order it produced them.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetVariableContent(string printerId)
        {
            if (GetVariableContentEvent != null)
            {
                return GetVariableContentEvent(printerId);
            }

            return new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        }

        /// <summary>
        /// Format names, font names and variable names are all returned as plain string lists,
        /// empty when unhandled.
        /// </summary>
        public System.Collections.Generic.List<string> GetFormatNames(string printerId)
        {
            if (GetFormatNamesEvent != null)
            {
                return GetFormatNamesEvent(printerId);
            }

            return new System.Collections.Generic.List<string>();
        }

        public System.Collections.Generic.List<string> GetFontNames(string printerId)
        {
            if (GetFontNamesEvent != null)
            {
                return GetFontNamesEvent(printerId);
            }

            return new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// The XML text is not parsed or checked here. It is handed to the handler as a single
        /// string.
        /// </summary>
        public bool LoadPrintFormat(string printerId, string aControlXml)
        {
            if (LoadPrintFormatEvent != null)
            {
                return LoadPrintFormatEvent(printerId, aControlXml);
            }

            return false;
        }

        public bool SetFormat(string printerId, string formatName)
        {
            if (SetFormatEvent != null)
            {
                return SetFormatEvent(printerId, formatName);
            }

            return false;
        }

        /// <summary>
        /// The handler receives the old name first and the new name second. Swapping the arguments
        /// at a call site would rename in the wrong direction.
        /// </summary>
        public bool RenameFormat(string printerId, string oldFormatName, string newFormatName)
        {
            if (RenameFormatEvent != null)
            {
                return RenameFormatEvent(printerId, oldFormatName, newFormatName);
            }

            return false;
        }

        /// <summary>
        /// The file bytes are passed as the same array reference. No copy or length check is made
        /// before the handler sees them.
        /// </summary>
        public bool SendFormat(string printerId, string formatName, byte[] file)
        {
            if (SendFormatEvent != null)
            {
                return SendFormatEvent(printerId, formatName, file);
            }

            return false;
        }

        public System.Collections.Generic.List<string> GetVariableNames(string printerId)
        {
            if (GetVariableNamesEvent != null)
            {
                return GetVariableNamesEvent(printerId);
            }

            return new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// An empty string is returned without a handler, the same as a variable whose value is
        /// empty.
        /// </summary>
        public string GetVariable(string printerId, string variableName)
        {
            if (GetVariableEvent != null)
            {
                return GetVariableEvent(printerId, variableName);
            }

            return "";
        }

        /// <summary>
        /// Name and value are forwarded as separate strings. The boolean result comes straight from
        /// the handler.
        /// </summary>
        public bool SetVariable(string printerId, string variableName, string variableValue)
        {
            if (SetVariableEvent != null)
            {
                return SetVariableEvent(printerId, variableName, variableValue);
            }

            return false;
        }

        /// <summary>
        /// Serialization data is added as name/value pairs. The list reference goes to the handler
        /// as given.
        /// </summary>
        public bool AddSerializationData(string printerId, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> variables)
        {
            if (AddSerializationDataEvent != null)
            {
                return AddSerializationDataEvent(printerId, variables);
            }

            return false;
        }

        /// <summary>
        /// Deletion takes only names, unlike the pair list used when adding.
        /// </summary>
        public bool DeleteSerializationData(string printerId, System.Collections.Generic.List<string> variables)
        {
            if (DeleteSerializationDataEvent != null)
            {
                return DeleteSerializationDataEvent(printerId, variables);
            }

            return false;
        }

        public System.Collections.Generic.List<string> GetPropertyNames(string printerId)
        {
            if (GetPropertyNamesEvent != null)
            {
                return GetPropertyNamesEvent(printerId);
            }

            return new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// The returned format content is whatever string the handler produces, or empty when
        /// unsubscribed.
        /// </summary>
        public string GetFormat(string printerId, string formatName)
        {
            if (GetFormatEvent != null)
            {
                return GetFormatEvent(printerId, formatName);
            }

            return "";
        }

        /// <summary>
        /// Attribute kinds with explicit numeric values, from NotDefined (0) to WriteOnly (3). Only
        /// NotDefined is used in this class, as the fallback for GetPropertyAttribute.
        /// </summary>
        public enum PropertyAttribute
        {
            NotDefined = 0,
            ReadWrite = 1,
            Readonly = 2,
            WriteOnly = 3,
        };

        /// <summary>
        /// This lookup takes only a property name, with no printer id, unlike the native attribute
        /// lookup further down.
        /// </summary>
        public string GetPropertyAttribute(string propertyName)
        {
            if (GetPropertyAttributeEvent != null)
            {
                return GetPropertyAttributeEvent(propertyName);
            }

            // ToString on an enum value yields its member name. The result without a handler is
            // therefore the text "NotDefined", not "0" or an empty string.
            return PropertyAttribute.NotDefined.ToString();
        }

        public string GetProperty(string printerId, string propertyName)
        {
            if (GetPropertyEvent != null)
            {
                return GetPropertyEvent(printerId, propertyName);
            }

            return "";
        }

        /// <summary>
        /// All properties come back as name/value string pairs, or an empty list when no handler is
        /// set.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetAllProperties(string printerId)
        {
            if (GetAllPropertiesEvent != null)
            {
                return GetAllPropertiesEvent(printerId);
            }

            return new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        }

        /// <summary>
        /// The new value is passed as a string. Any conversion to the property's real type is left
        /// to the handler.
        /// </summary>
        public bool SetProperty(string printerId, string propertyName, string propertyValue)
        {
            if (SetPropertyEvent != null)
            {
                return SetPropertyEvent(printerId, propertyName, propertyValue);
            }

            return false;
        }

        /// <summary>
        /// Printing is requested by format name. False covers both a missing handler and a failed
        /// print.
        /// </summary>
        public bool PrintFormat(string printerId, string formatName)
        {
            if (PrintFormatEvent != null)
            {
                return PrintFormatEvent(printerId, formatName);
            }

            return false;
        }

        /// <summary>
        /// The native property and device-info calls below mirror the generic property calls but
        /// take a printer id on every lookup. Each falls back to empty strings, empty lists or
        /// false in the same way.
        /// </summary>
        public System.Collections.Generic.List<string> GetNativePropertyNames(string printerId)
        {
            if (GetNativePropertyNamesEvent != null)
            {
                return GetNativePropertyNamesEvent(printerId);
            }

            return new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// Native attributes come back as a raw string, not mapped onto PropertyAttribute. Even the
        /// fallback is an empty string rather than "NotDefined".
        /// </summary>
        public string GetNativePropertyAttributes(string printerId, string propertyName)
        {
            if (GetNativePropertyAttributesEvent != null)
            {
                return GetNativePropertyAttributesEvent(printerId, propertyName);
            }

            return "";
        }

        public string GetNativeProperty(string printerId, string propertyName)
        {
            if (GetNativePropertyEvent != null)
            {
                return GetNativePropertyEvent(printerId, propertyName);
            }

            return "";
        }

        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetAllNativeProperties(string printerId)
        {
            if (GetAllNativePropertiesEvent != null)
            {
                return GetAllNativePropertiesEvent(printerId);
            }

            return new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        }

        /// <summary>
        /// As with SetProperty, the native value travels as a string and the handler alone
        /// interprets it.
        /// </summary>
        public bool SetNativeProperty(string printerId, string propertyName, string propertyValue)
        {
            if (SetNativePropertyEvent != null)
            {
                return SetNativePropertyEvent(printerId, propertyName, propertyValue);
            }

            return false;
        }

        public System.Collections.Generic.List<string> GetNativeDeviceInfoNames(string printerId)
        {
            if (GetNativeDeviceInfoNamesEvent != null)
            {
                return GetNativeDeviceInfoNamesEvent(printerId);
            }

            return new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// Device-info attributes, like native property attributes, fall back to an empty string.
        /// </summary>
        public string GetNativeDeviceInfoAttributes(string printerId, string deviceInfoName)
        {
            if (GetNativeDeviceInfoAttributesEvent != null)
            {
                return GetNativeDeviceInfoAttributesEvent(printerId, deviceInfoName);
            }

            return "";
        }

        public string GetNativeDeviceInfo(string printerId, string deviceInfoName)
        {
            if (GetNativeDeviceInfoEvent != null)
            {
                return GetNativeDeviceInfoEvent(printerId, deviceInfoName);
            }

            return "";
        }

        /// <summary>
        /// The final lookup returns every device-info entry as pairs, with a fresh empty list when
        /// nothing is subscribed.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetAllNativeDeviceInfos(string printerId)
        {
            if (GetAllNativeDeviceInfosEvent != null)
            {
                return GetAllNativeDeviceInfosEvent(printerId);
            }

            return new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        }


        /// <summary>
        /// The delegate types are nested in the class, so code outside it refers to them with the
        /// class name as prefix. Each signature fixes the exact parameters and return type a
        /// subscriber must have.
        /// </summary>
        public delegate System.Collections.Generic.List<string> HelpHandler();

        public delegate string GetVersionHandler();

        public delegate System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> SearchPrintersHandler(string printerType);

        public delegate System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetPrinterIDsHandler();

        /// <summary>
        /// The optional connectionString lets a delegate invocation omit it, in which case the
        /// handler gets "".
        /// </summary>
        public delegate bool ConnectHandler(string printerId, string connectionString = "");

        public delegate string GetConnectionHandler(string printerType, string connectionString);

        public delegate bool DisconnectHandler(string printerId);

        public delegate bool DeleteHandler(string printerId);

        /// <summary>
        /// The second argument is the same disconnect string that Lock forwards.
        /// </summary>
        public delegate bool LockedHandler(string printerId, string disconnect);

        public delegate bool UnlockedHandler(string printerId);

        public delegate bool GetConnectionStatusHandler(string printerId);

        public delegate bool TriggerPrintHandler(string printerId);

        public delegate bool ResetErrorHandler(string printerId);

        public delegate bool RebootHandler(string printerId);

        public delegate bool StopHandler(string printerId);

        public delegate string GetErrorStatusHandler(string printerId);

        public delegate System.Collections.Generic.List<string> GetErrorDetailsHandler(string printerId);

        /// <summary>
        /// The counter is a long, so handler results beyond the int range pass through without
        /// truncation.
        /// </summary>
        public delegate long GetPrintCounterHandler(string printerId);

        public delegate bool AuthHandler(string printerId, string authKey);

        public delegate string GetAuthHandler(string printerId, string password);

        public delegate string GetFormatHandler(string printerId, string formatName);

        public delegate bool SetFormatHandler(string printerId, string formatName);

        public delegate bool RenameFormatHandler(string printerId, string oldFormatName, string newFormatName);

        /// <summary>
        /// A subscriber for sending formats receives the raw file bytes alongside the target format
        /// name.
        /// </summary>
        public delegate bool SendFormatHandler(string printerId, string formatName, byte[] file);

        public delegate System.Collections.Generic.List<string> GetFontNamesHandler(string printerId);

        public delegate bool SetVariableContentHandler(string printerId, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> variables);

        public delegate System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetPrinterInfoHandler(string printerId);

        public delegate System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetVariableContentHandler(string printerId);

        public delegate bool LoadPrintFormatHandler(string printerId, string aControlXml);

        public delegate System.Collections.Generic.List<string> GetVariableNamesHandler(string printerId);

        public delegate System.Collections.Generic.List<string> GetPropertyNamesHandler(string printerId);

        /// <summary>
        /// Only the property name is supplied, so a handler for this delegate cannot tell which
        /// printer is meant.
        /// </summary>
        public delegate string GetPropertyAttributeHandler(string propertyName);

        public delegate string GetPropertyHandler(string printerId, string propertyName);

        public delegate System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetAllPropertiesHandler(string printerId);

        public delegate bool SetPropertyHandler(string printerId, string propertyName, string propertyValue);

        /// <summary>
        /// This value variant takes the new value as a Stream instead of a string.
        /// </summary>
        public delegate bool SetPropertyValueHandler(string printerId, string propertyName, System.IO.Stream propertyValue);

        public delegate bool PrintFormatHandler(string printerId, string formatName);

        public delegate System.Collections.Generic.List<string> GetFormatNamesHandler(string printerId);

        public delegate string GetVariableHandler(string printerId, string variableName);

        public delegate bool SetVariableHandler(string printerId, string variableName, string variableValue);

        public delegate bool AddSerializationDataHandler(string printerId, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> variables);

        public delegate bool DeleteSerializationDataHandler(string printerId, System.Collections.Generic.List<string> variables);

        public delegate System.Collections.Generic.List<string> GetNativePropertyNamesHandler(string printerId);

        public delegate string GetNativePropertyAttributesHandler(string printerId, string propertyName);

        public delegate string GetNativePropertyHandler(string printerId, string propertyName);

        public delegate System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetAllNativePropertiesHandler(string printerId);

        public delegate bool SetNativePropertyHandler(string printerId, string propertyName, string propertyValue);

        /// <summary>
        /// The native value variant likewise takes a Stream rather than a string.
        /// </summary>
        public delegate bool SetNativePropertyValueHandler(string printerId, string propertyName, System.IO.Stream propertyValue);

        public delegate System.Collections.Generic.List<string> GetNativeDeviceInfoNamesHandler(string printerId);

        public delegate string GetNativeDeviceInfoAttributesHandler(string printerId, string deviceInfoName);

        public delegate string GetNativeDeviceInfoHandler(string printerId, string deviceInfoName);

        /// <summary>
        /// Device-info entries are returned as name/value string pairs, matching the shape of the
        /// property listings.
        /// </summary>
        public delegate System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetAllNativeDeviceInfosHandler(string printerId);
    }
}
