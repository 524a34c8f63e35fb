/*
 * Exposes printer operations as a service whose work is done entirely by subscribed handlers. Each
 * public operation checks whether its matching event has a subscriber and, if so, passes its
 * arguments through unchanged and returns the handler's result. With no subscriber it returns a
 * neutral value instead of failing: false for yes/no operations, an empty string, a new empty
 * list, zero for the counter, or the name NotDefined for a property attribute. The only state kept
 * is the event subscriptions, so the host must attach handlers before calls arrive for any
 * operation to have an effect.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;

using System.ServiceModel;
using System.ServiceModel.Web;

namespace ac.aControl.Connector
{
    /// <summary>
    /// One instance serves every call and calls may run in parallel. The handlers subscribed to
    /// these events are therefore shared by all callers and can be invoked on several threads at
    /// once, so any state a handler touches needs its own synchronization.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class rs_acontrol : Irs_tortalin_acontrol
    {
        /// <summary>
        /// Returns the subscribed handler's text. With no handler the result is an empty string,
        /// which a caller cannot tell apart from a handler that itself returned empty.
        /// </summary>
        public string Version()
        {
            if (this.GetVersionEvent != null)
                return GetVersionEvent();
            return "";
        }

        /// <summary>
        /// Both arguments reach the handler unchanged. This class neither validates nor parses the
        /// connection string, and falls back to an empty string.
        /// </summary>
        public string GetConnection(string printerType, string connectionString)
        {
            if (this.GetConnectionEvent != null)
                return GetConnectionEvent(printerType, connectionString);
            return "";
        }


        /// <summary>
        /// A new list is created on every fallback call, so a caller that modifies the returned
        /// list never affects later results.
        /// </summary>
        public List<KeyValuePair<string, string>> GetPrinterIDs()
        {
            if (this.GetPrinterIDsEvent != null)
            {
                return GetPrinterIDsEvent();
            }
            return new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// When called in code without an argument, printerType is the empty string, and that empty
        /// value is what the handler receives.
        /// </summary>
        public List<KeyValuePair<string, string>> SearchPrinters(string printerType = "")
        {
            if (this.SearchPrintersEvent != null)
            {
                return SearchPrintersEvent(printerType);
            }
            return new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the handler runs only when subscribed and false is
        /// returned otherwise. The connection string is always sent as an empty string here, so a
        /// ConnectEvent handler never receives a real one through this operation.
        /// </summary>
        public bool Connect(string printerId)
        {
            return this.ConnectEvent != null && ConnectEvent(printerId, "");
        }

        /// <summary>
        /// Same pattern as Connect: false covers both a handler that reports failure and the case
        /// of no handler at all.
        /// </summary>
        public bool Disconnect(string printerId)
        {
            return this.DisconnectEvent != null && DisconnectEvent(printerId);
        }

        /// <summary>
        /// The result is only what the handler reports. This class does not track which printer IDs
        /// exist or were removed.
        /// </summary>
        public bool Delete(string printerId)
        {
            return this.DeleteEvent != null && DeleteEvent(printerId);
        }

        /// <summary>
        /// The disconnect flag arrives as a string and is passed on untouched, so how it is
        /// interpreted is up to the LockEvent handler.
        /// </summary>
        public bool Lock(string printerId, string disconnect)
        {
            return this.LockEvent != null && LockEvent(printerId, disconnect);
        }

        /// <summary>
        /// Counterpart to Lock. Nothing here checks that the printer was locked before, so any such
        /// rule belongs to the handler.
        /// </summary>
        public bool Unlock(string printerId)
        {
            return this.UnlockEvent != null && UnlockEvent(printerId);
        }
        /// <summary>
        /// A false result means either that the handler reported no connection or that no handler
        /// is subscribed.
        /// </summary>
        public bool GetConnectionStatus(string printerId)
        {
            return this.GetConnectionStatusEvent != null && GetConnectionStatusEvent(printerId);
        }

        /// <summary>
        /// Only the printer ID is forwarded; no format name or data travels with this call.
        /// </summary>
        public bool TriggerPrint(string printerId)
        {
            return this.TriggerPrintEvent != null && TriggerPrintEvent(printerId);
        }

        public bool ResetError(string printerId)
        {
            return this.ResetErrorEvent != null && ResetErrorEvent(printerId);
        }

        public bool Reboot(string printerId)
        {
            return this.RebootEvent != null && RebootEvent(printerId);
        }

        /// <summary>
        /// Like the other yes/no operations, this returns false without a handler, so a refused
        /// stop and a missing handler look the same to the caller.
        /// </summary>
        public bool Stop(string printerId)
        {
            return this.StopEvent != null && StopEvent(printerId);
        }

        /// <summary>
        /// Falls back to a new empty list when no help handler is subscribed.
        /// </summary>
        public List<string> help()
        {
            if (this.HelpEvent != null)
            {
                return HelpEvent();
            }
            return new List<string>();
        }

        /// <summary>
        /// Returns the handler's status text, or an empty string without a handler. GetErrorDetails
        /// below returns detailed entries as a list instead of one string.
        /// </summary>
        public string GetErrorStatus(string printerId)
        {
            if (this.GetErrorStatusEvent != null)
            {
                return GetErrorStatusEvent(printerId);
            }
            return "";
        }

        public List<string> GetErrorDetails(string printerId)
        {
            if (this.GetErrorDetailsEvent != null)
            {
                return GetErrorDetailsEvent(printerId);
            }
            return new List<string>();
        }

        /// <summary>
        /// Zero is the fallback, so a count of 0 may also mean that no handler is subscribed. The
        /// long type leaves the range of the counter to the handler.
        /// </summary>
        public long GetPrintCounter(string printerId)
        {
            if (this.GetPrintCounterEvent != null)
            {
                return GetPrintCounterEvent(printerId);
            }
            return 0;
        }

        /// <summary>
        /// Checks a key for a printer through the handler. Without a handler, every check returns
        /// false.
        /// </summary>
        public bool Auth(string printerId, string authKey)
        {
            return this.AuthEvent != null && this.AuthEvent(printerId, authKey);
        }

        /// <summary>
        /// The password is passed to the handler as given and is not stored or inspected here. The
        /// fallback is an empty string.
        /// </summary>
        public string GetAuth(string printerId, string password)
        {
            if (this.GetAuthEvent != null)
            {
                return GetAuthEvent(printerId, password);
            }
            return "";
        }

        /// <summary>
        /// The whole list is forwarded in one call, so whether entries are applied together or one
        /// by one depends on the handler. Duplicate keys reach it unchanged.
        /// </summary>
        public bool SetVariableContent(string printerId, List<KeyValuePair<string, string>> variables)
        {
            return this.SetVariableContentEvent != null && SetVariableContentEvent(printerId, variables);
        }

        public List<KeyValuePair<string, string>> GetPrinterInfo(string printerId)
        {
            if (this.GetPrinterInfoEvent != null)
            {
                return GetPrinterInfoEvent(printerId);
            }
            return new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// Falls back to a new empty list of the same key/value shape that SetVariableContent
        /// accepts.
        /// </summary>
        public List<KeyValuePair<string, string>> GetVariableContent(string printerId)
        {
            if (this.GetVariableContentEvent != null)
            {
                return GetVariableContentEvent(printerId);
            }
            return new List<KeyValuePair<string, string>>();
        }

        public List<string> GetFormatNames(string printerId)
        {
            if (this.GetFormatNamesEvent != null)
            {
                return GetFormatNamesEvent(printerId);
            }
            return new List<string>();
        }
        public List<string> GetFontNames(string printerId)
        {
            if (this.GetFontNamesEvent != null)
            {
                return GetFontNamesEvent(printerId);
            }
            return new List<string>();
        }

        /// <summary>
        /// The XML text is forwarded as a plain string; this class does not parse or check it.
        /// </summary>
        public bool LoadPrintFormat(string printerId, string aControlXml)
        {
            return this.LoadPrintFormatEvent != null && LoadPrintFormatEvent(printerId, aControlXml);
        }

        public bool SetFormat(string printerId, string formatName)
        {
            return this.SetFormatEvent != null && SetFormatEvent(printerId, formatName);
        }

        /// <summary>
        /// Both the old and the new name go to one handler call, with no check here that they
        /// differ or that the old one exists.
        /// </summary>
        public bool RenameFormat(string printerId, string oldFormatName, string newFormatName)
        {
            return this.RenameFormatEvent != null && RenameFormatEvent(printerId, oldFormatName, newFormatName);
        }
        public bool PrintFormat(string printerId, string formatName)
        {
            return this.PrintFormatEvent != null && PrintFormatEvent(printerId, formatName);
        }
        /// <summary>
        /// The stream is handed to the handler as is. This class neither reads, rewinds nor
        /// disposes it, so the handler decides how it is consumed. Without a handler the stream
        /// stays unread.
        /// </summary>
        public bool SendFormat(string printerId, string formatName, Stream file)
        {
            return this.SendFormatEvent != null && SendFormatEvent(printerId, formatName, file);
        }

        public List<string> GetVariableNames(string printerId)
        {
            if (this.GetVariableNamesEvent != null)
            {
                return GetVariableNamesEvent(printerId);
            }
            return new List<string>();
        }

        public string GetVariable(string printerId, string variableName)
        {
            if (this.GetVariableEvent != null)
            {
                return GetVariableEvent(printerId, variableName);
            }
            return "";
        }

        /// <summary>
        /// Text variant; SetVariableValue below takes the value as a stream instead.
        /// </summary>
        public bool SetVariable(string printerId, string variableName, string variableValue)
        {
            return this.SetVariableEvent != null && SetVariableEvent(printerId, variableName, variableValue);
        }

        /// <summary>
        /// Stream variant of SetVariable. As with SendFormat, the stream is passed on untouched and
        /// left unread when no handler is subscribed.
        /// </summary>
        public bool SetVariableValue(string printerId, string variableName, System.IO.Stream variableValue)
        {
            return this.SetVariableValueEvent != null && SetVariableValueEvent(printerId, variableName, variableValue);
        }

        /// <summary>
        /// Takes key/value pairs, while DeleteSerializationData below takes only a list of names.
        /// </summary>
        public bool AddSerializationData(string printerId, List<KeyValuePair<string, string>> variables)
        {
            return this.AddSerializationDataEvent != null && AddSerializationDataEvent(printerId, variables);
        }

        public bool DeleteSerializationData(string printerId, List<string> variables)
        {
            return this.DeleteSerializationDataEvent != null && DeleteSerializationDataEvent(printerId, variables);
        }

        public List<string> GetPropertyNames(string printerId)
        {
            if (this.GetPropertyNamesEvent != null)
            {
                return GetPropertyNamesEvent(printerId);
            }
            return new List<string>();
        }

        /// <summary>
        /// Returns the handler's text for the named format, or an empty string without a handler.
        /// </summary>
        public string GetFormat(string printerId, string formatName)
        {
            if (this.GetFormatEvent != null)
            {
                return GetFormatEvent(printerId, formatName);
            }
            return "";
        }

        /// <summary>
        /// Takes only a property name, no printer ID. Unlike the other string operations, the
        /// fallback is the enum name "NotDefined" rather than an empty string, so a caller that
        /// parses the result back into PropertyAttribute gets NotDefined instead of a parse
        /// failure.
        /// </summary>
        public string GetPropertyAttribute(string propertyName)
        {
            if (this.GetPropertyAttributeEvent != null)
            {
                return GetPropertyAttributeEvent(propertyName);
            }
            return PropertyAttribute.NotDefined.ToString();
        }

        /// <summary>
        /// Reads one property through the handler; empty string without a handler.
        /// </summary>
        public string GetProperty(string printerId, string propertyName)
        {
            if (this.GetPropertyEvent != null)
            {
                return GetPropertyEvent(printerId, propertyName);
            }
            return "";
        }

        /// <summary>
        /// Returns all properties as key/value pairs; a new empty list without a handler.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAllProperties(string printerId)
        {
            if (this.GetAllPropertiesEvent != null)
            {
                return GetAllPropertiesEvent(printerId);
            }
            return new List<KeyValuePair<string, string>>();
        }
        /// <summary>
        /// Text setter; SetPropertyValue below carries the value as a stream.
        /// </summary>
        public bool SetProperty(string printerId, string propertyName, string propertyValue)
        {
            return this.SetPropertyEvent != null && SetPropertyEvent(printerId, propertyName, propertyValue);
        }
        /// <summary>
        /// The stream goes to the handler untouched, as in SendFormat.
        /// </summary>
        public bool SetPropertyValue(string printerId, string propertyName, System.IO.Stream propertyValue)
        {
            return this.SetPropertyValueEvent != null && SetPropertyValueEvent(printerId, propertyName, propertyValue);
        }

        /// <summary>
        /// The native group mirrors the property operations above but uses its own events, so
        /// handlers for both groups can be subscribed independently.
        /// </summary>
        public List<string> GetNativePropertyNames(string printerId)
        {
            if (this.GetNativePropertyNamesEvent != null)
            {
                return GetNativePropertyNamesEvent(printerId);
            }
            return new List<string>();
        }
        /// <summary>
        /// Unlike GetPropertyAttribute, this takes a printer ID and falls back to an empty string,
        /// not to NotDefined.
        /// </summary>
        public string GetNativePropertyAttributes(string printerId, string propertyName)
        {
            if (this.GetNativePropertyAttributesEvent != null)
            {
                return GetNativePropertyAttributesEvent(printerId, propertyName);
            }
            return "";
        }

        public string GetNativeProperty(string printerId, string propertyName)
        {
            if (this.GetNativePropertyEvent != null)
            {
                return GetNativePropertyEvent(printerId, propertyName);
            }
            return "";
        }

        /// <summary>
        /// Falls back to a new empty list, like GetAllProperties.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAllNativeProperties(string printerId)
        {
            if (this.GetAllNativePropertiesEvent != null)
            {
                return GetAllNativePropertiesEvent(printerId);
            }
            return new List<KeyValuePair<string, string>>();
        }
        public bool SetNativeProperty(string printerId, string propertyName, string propertyValue)
        {
            return this.SetNativePropertyEvent != null && SetNativePropertyEvent(printerId, propertyName, propertyValue);
        }
        /// <summary>
        /// Stream variant of SetNativeProperty; the stream is passed on without being read here.
        /// </summary>
        public bool SetNativePropertyValue(string printerId, string propertyName, System.IO.Stream propertyValue)
        {
            return this.SetNativePropertyValueEvent != null && SetNativePropertyValueEvent(printerId, propertyName, propertyValue);
        }

        /// <summary>
        /// The device-info group follows the same pattern as the native properties, but has no
        /// setters.
        /// </summary>
        public List<string> GetNativeDeviceInfoNames(string printerId)
        {
            if (this.GetNativeDeviceInfoNamesEvent != null)
            {
                return GetNativeDeviceInfoNamesEvent(printerId);
            }
            return new List<string>();
        }
        /// <summary>
        /// Falls back to an empty string, as GetNativePropertyAttributes does.
        /// </summary>
        public string GetNativeDeviceInfoAttributes(string printerId, string deviceInfoName)
        {
            if (this.GetNativeDeviceInfoAttributesEvent != null)
            {
                return GetNativeDeviceInfoAttributesEvent(printerId, deviceInfoName);
            }
            return "";
        }

        public string GetNativeDeviceInfo(string printerId, string deviceInfoName)
        {
            if (this.GetNativeDeviceInfoEvent != null)
            {
                return GetNativeDeviceInfoEvent(printerId, deviceInfoName);
            }
            return "";
        }

        /// <summary>
        /// Returns all device infos as key/value pairs, or a new empty list without a handler.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAllNativeDeviceInfos(string printerId)
        {
            if (this.GetAllNativeDeviceInfosEvent != null)
            {
                return GetAllNativeDeviceInfosEvent(printerId);
            }
            return new List<KeyValuePair<string, string>>();
        }


        /// <summary>
        /// Names for property access modes. Within this class only NotDefined is used, as the text
        /// fallback of GetPropertyAttribute.
        /// </summary>
        public enum PropertyAttribute
        {
            NotDefined,
            ReadWrite,
            Readonly,
            WriteOnly
        }

        /// <summary>
        /// Each operation has its own delegate type and event with the same parameters. If several
        /// handlers are attached to one event, all of them run in subscription order and the
        /// operation returns only the last handler's value.
        /// </summary>
        public delegate string GetVersionHandler();
        public event GetVersionHandler GetVersionEvent;

        public delegate string GetConnectionHandler(string printerType, string connectionString);
        public event GetConnectionHandler GetConnectionEvent;

        public delegate List<KeyValuePair<string, string>> SearchPrintersHandler(string printerType);
        public event SearchPrintersHandler SearchPrintersEvent;

        public delegate List<KeyValuePair<string, string>> GetPrinterIDsHandler();
        public event GetPrinterIDsHandler GetPrinterIDsEvent;

        /// <summary>
        /// The default for connectionString only applies to callers invoking the delegate directly;
        /// Connect always passes the empty string explicitly.
        /// </summary>
        public delegate bool ConnectHandler(string printerId, string connectionString = "");
        public event ConnectHandler ConnectEvent;

        public delegate bool DisconnectHandler(string printerId);
        public event DisconnectHandler DisconnectEvent;

        public delegate bool DeleteHandler(string printerId);
        public event DeleteHandler DeleteEvent;

        /// <summary>
        /// Used by Lock; the disconnect value keeps its string form all the way to the handler.
        /// </summary>
        public delegate bool LockedHandler(string printerId, string disconnect);
        public event LockedHandler LockEvent;

        public delegate bool UnlockedHandler(string printerId);
        public event UnlockedHandler UnlockEvent;

        public delegate bool GetConnectionStatusHandler(string printerId);
        public event GetConnectionStatusHandler GetConnectionStatusEvent;

        public delegate bool TriggerPrintHandler(string printerId);
        public event TriggerPrintHandler TriggerPrintEvent;

        public delegate bool ResetErrorHandler(string printerId);
        public event ResetErrorHandler ResetErrorEvent;

        public delegate bool RebootHandler(string printerId);
        public event RebootHandler RebootEvent;

        public delegate bool StopHandler(string printerId);
        public event StopHandler StopEvent;

        public delegate List<string> HelpHandler();
        public event HelpHandler HelpEvent;

        public delegate string GetErrorStatusHandler(string printerId);
        public event GetErrorStatusHandler GetErrorStatusEvent;

        public delegate List<string> GetErrorDetailsHandler(string printerId);
        public event GetErrorDetailsHandler GetErrorDetailsEvent;

        /// <summary>
        /// The counter is a long, matching the zero fallback in GetPrintCounter.
        /// </summary>
        public delegate long GetPrintCounterHandler(string printerId);
        public event GetPrintCounterHandler GetPrintCounterEvent;

        public delegate bool AuthHandler(string printerId, string authKey);
        public event AuthHandler AuthEvent;

        public delegate string GetAuthHandler(string printerId, string password);
        public event GetAuthHandler GetAuthEvent;

        public delegate string GetFormatHandler(string printerId, string formatName);
        public event GetFormatHandler GetFormatEvent;

        public delegate bool SetFormatHandler(string printerId, string formatName);
        public event SetFormatHandler SetFormatEvent;

        public delegate bool RenameFormatHandler(string printerId, string oldFormatName, string newFormatName);
        public event RenameFormatHandler RenameFormatEvent;

        public delegate bool PrintFormatHandler(string printerId, string formatName);
        public event PrintFormatHandler PrintFormatEvent;

        /// <summary>
        /// The handler receives the caller's stream as is and is responsible for reading it.
        /// </summary>
        public delegate bool SendFormatHandler(string printerId, string formatName, System.IO.Stream file);
        public event SendFormatHandler SendFormatEvent;

        public delegate List<string> GetFontNamesHandler(string printerId);
        public event GetFontNamesHandler GetFontNamesEvent;

        public delegate bool SetVariableContentHandler(string printerId, List<KeyValuePair<string, string>> variables);
        public event SetVariableContentHandler SetVariableContentEvent;

        public delegate List<KeyValuePair<string, string>> GetPrinterInfoHandler(string printerId);
        public event GetPrinterInfoHandler GetPrinterInfoEvent;

        public delegate List<KeyValuePair<string, string>> GetVariableContentHandler(string printerId);
        public event GetVariableContentHandler GetVariableContentEvent;

        public delegate bool LoadPrintFormatHandler(string printerId, string aControlXml);
        public event LoadPrintFormatHandler LoadPrintFormatEvent;

        public delegate List<string> GetVariableNamesHandler(string printerId);
        public event GetVariableNamesHandler GetVariableNamesEvent;

        public delegate List<string> GetPropertyNamesHandler(string printerId);
        public event GetPropertyNamesHandler GetPropertyNamesEvent;

        /// <summary>
        /// Takes only a property name, unlike the native attribute handler, which also takes a
        /// printer ID.
        /// </summary>
        public delegate string GetPropertyAttributeHandler(string propertyName);
        public event GetPropertyAttributeHandler GetPropertyAttributeEvent;

        public delegate string GetPropertyHandler(string printerId, string propertyName);
        public event GetPropertyHandler GetPropertyEvent;

        public delegate List<KeyValuePair<string, string>> GetAllPropertiesHandler(string printerId);
        public event GetAllPropertiesHandler GetAllPropertiesEvent;

        public delegate bool SetPropertyHandler(string printerId, string propertyName, string propertyValue);
        public event SetPropertyHandler SetPropertyEvent;

        /// <summary>
        /// As with the other stream setters, the handler gets the stream as is and does the
        /// reading.
        /// </summary>
        public delegate bool SetPropertyValueHandler(string printerId, string propertyName, System.IO.Stream propertyValue);
        public event SetPropertyValueHandler SetPropertyValueEvent;

        public delegate List<string> GetFormatNamesHandler(string printerId);
        public event GetFormatNamesHandler GetFormatNamesEvent;

        public delegate string GetVariableHandler(string printerId, string variableName);
        public event GetVariableHandler GetVariableEvent;

        public delegate bool SetVariableHandler(string printerId, string variableName, string variableValue);
        public event SetVariableHandler SetVariableEvent;

        public delegate bool SetVariableValueHandler(string printerId, string variableName, System.IO.Stream variableValue);
        public event SetVariableValueHandler SetVariableValueEvent;

        public delegate bool AddSerializationDataHandler(string printerId, List<KeyValuePair<string, string>> variables);
        public event AddSerializationDataHandler AddSerializationDataEvent;

        public delegate bool DeleteSerializationDataHandler(string printerId, List<string> variables);
        public event DeleteSerializationDataHandler DeleteSerializationDataEvent;

        public delegate List<string> GetNativePropertyNamesHandler(string printerId);
        public event GetNativePropertyNamesHandler GetNativePropertyNamesEvent;

        public delegate string GetNativePropertyAttributesHandler(string printerId, string propertyName);
        public event GetNativePropertyAttributesHandler GetNativePropertyAttributesEvent;

        public delegate string GetNativePropertyHandler(string printerId, string propertyName);
        public event GetNativePropertyHandler GetNativePropertyEvent;

        public delegate List<KeyValuePair<string, string>> GetAllNativePropertiesHandler(string printerId);
        public event GetAllNativePropertiesHandler GetAllNativePropertiesEvent;

        public delegate bool SetNativePropertyHandler(string printerId, string propertyName, string propertyValue);
        public event SetNativePropertyHandler SetNativePropertyEvent;

        public delegate bool SetNativePropertyValueHandler(string printerId, string propertyName, System.IO.Stream propertyValue);
        public event SetNativePropertyValueHandler SetNativePropertyValueEvent;

        public delegate List<string> GetNativeDeviceInfoNamesHandler(string printerId);
        public event GetNativeDeviceInfoNamesHandler GetNativeDeviceInfoNamesEvent;

        /// <summary>
        /// GetNativeDeviceInfoAttributes passes its deviceInfoName argument into the DeviceInfoName
        /// parameter.
        /// </summary>
        public delegate string GetNativeDeviceInfoAttributesHandler(string printerId, string DeviceInfoName);
        public event GetNativeDeviceInfoAttributesHandler GetNativeDeviceInfoAttributesEvent;

        public delegate string GetNativeDeviceInfoHandler(string printerId, string DeviceInfoName);
        public event GetNativeDeviceInfoHandler GetNativeDeviceInfoEvent;

        /// <summary>
        /// GetAllNativeDeviceInfos returns this handler's list, or a new empty list when it is not
        /// subscribed.
        /// </summary>
        public delegate List<KeyValuePair<string, string>> GetAllNativeDeviceInfosHandler(string printerId);
        public event GetAllNativeDeviceInfosHandler GetAllNativeDeviceInfosEvent;

    }
}
