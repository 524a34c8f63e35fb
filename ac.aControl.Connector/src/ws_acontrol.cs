/*
 * Exposes a printer-control web service in which every operation hands its arguments to a matching
 * public event and returns whatever the subscribed handler returns. The hosting code attaches
 * handlers to these events. The class keeps no printer state and does no work of its own beyond
 * checking for a subscriber and calling it. When an event has no subscriber, the method returns a
 * neutral default instead: an empty string, a new empty list, false, zero, or the NotDefined
 * attribute name. The service behavior creates one shared instance whose calls may overlap, so any
 * attached handler can be entered from several threads at once.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ServiceModel;
using ws_constants = ac.aControl.Connector.Constants;
namespace ac.aControl.Connector
{
	/// <summary>
	/// InstanceContextMode.Single keeps one instance for the host's lifetime, so handlers
	/// subscribed once serve every client. ConcurrencyMode.Multiple lets calls run in parallel
	/// without any locking in this class, which leaves synchronization of shared printer state to
	/// the handlers. Namespace sets the XML namespace of the service's metadata from the shared
	/// constant.
	/// </summary>
	[ServiceBehavior ( InstanceContextMode =InstanceContextMode.Single, ConcurrencyMode=ConcurrencyMode.Multiple,Namespace=ws_constants.Namespace )]
	public class ws_acontrol : Iws_acontrol
	{
		#region Interface & Handlers

		#region Help
		public delegate List<string> HelpHandler();
		public event HelpHandler HelpEvent;
		#endregion

		#region GetVersion
		/// <summary>
		/// Each delegate below has the same parameters and return type as its service method. A
		/// handler therefore receives the caller's arguments unchanged, and its return value goes
		/// straight back to the client.
		/// </summary>
		public delegate string GetVersionHandler();
		public event GetVersionHandler GetVersionEvent;
		#endregion

		#region SearchPrinters
		/// <summary>
		/// The handler decides what the key and the value of each returned pair hold. This class
		/// neither inspects nor filters the list.
		/// </summary>
		public delegate List<KeyValuePair<string,string>> SearchPrintersHandler( string printerType);
		public event SearchPrintersHandler SearchPrintersEvent;
		#endregion
		
		#region GetPrinterIDs
		public delegate List<KeyValuePair<string,string>> GetPrinterIDsHandler();
		public event GetPrinterIDsHandler GetPrinterIDsEvent;
		#endregion

		#region Connect
		/// <summary>
		/// The default for connectionString applies only when the event is invoked with one
		/// argument. Connect below always passes String.Empty explicitly.
		/// </summary>
		public delegate bool ConnectHandler( string printerId, string connectionString="");
		public event ConnectHandler ConnectEvent;
		#endregion

		#region GetConnection
		/// <summary>
		/// Unlike Connect, this handler receives a connection string supplied by the caller and
		/// reports its result as text rather than as a bool.
		/// </summary>
		public delegate string GetConnectionHandler( string printerType, string connectionString);
		public event GetConnectionHandler GetConnectionEvent;
		#endregion

		#region Disconnect
		public delegate bool DisconnectHandler( string printerId);
		public event DisconnectHandler DisconnectEvent;
		#endregion

		#region Delete
		public delegate bool DeleteHandler( string printerId);
		public event DeleteHandler DeleteEvent;
		#endregion
		
		#region Lock
		/// <summary>
		/// disconnect arrives as a string and is not parsed here, so the handler alone decides
		/// which values it accepts and what they mean.
		/// </summary>
		public delegate bool LockedHandler( string printerId, string disconnect);
		public event LockedHandler LockEvent;
		#endregion

		#region Unlock
		public delegate bool UnlockedHandler( string printerId);
		public event UnlockedHandler UnlockEvent;
		#endregion

		#region GetConnectionStatus
		public delegate bool GetConnectionStatusHandler( string printerId);
		public event GetConnectionStatusHandler GetConnectionStatusEvent;
		#endregion

		#region TriggerPrint 
		public delegate bool TriggerPrintHandler( string printerId);
		public event TriggerPrintHandler TriggerPrintEvent;
		#endregion

		#region ResetError 
		public delegate bool ResetErrorHandler( string printerId);
		public event ResetErrorHandler ResetErrorEvent;
		#endregion

		#region Reboot 
		public delegate bool RebootHandler( string printerId);
		public event RebootHandler RebootEvent;
		#endregion

		#region Stop 
		public delegate bool StopHandler( string printerId);
		public event StopHandler StopEvent;
		#endregion

		#region GetErrorStatus
		public delegate string GetErrorStatusHandler( string printerId);
		public event GetErrorStatusHandler GetErrorStatusEvent;
		#endregion

		#region GetErrorDetails
		public delegate List<string> GetErrorDetailsHandler( string printerId);
		public event GetErrorDetailsHandler GetErrorDetailsEvent;
		#endregion

		#region GetPrintCounter
		/// <summary>
		/// The count is a long, so values beyond the int range pass through unchanged.
		/// </summary>
		public delegate long GetPrintCounterHandler( string printerId);
		public event GetPrintCounterHandler GetPrintCounterEvent;
		#endregion

		#region Auth
		public delegate bool AuthHandler( string printerId, string authKey);
		public event AuthHandler AuthEvent;
		#endregion

		#region GetAuth
		public delegate string GetAuthHandler( string printerId, string password);
		public event GetAuthHandler GetAuthEvent;
		#endregion

		#region GetFormat
		public delegate string GetFormatHandler( string printerId, string formatName);
		public event GetFormatHandler GetFormatEvent;
		#endregion

		#region SetFormat
		public delegate bool SetFormatHandler( string printerId, string formatName);
		public event SetFormatHandler SetFormatEvent;
		#endregion

		#region RenameFormat
		public delegate bool RenameFormatHandler( string printerId, string oldFormatName, string newFormatName);
		public event RenameFormatHandler RenameFormatEvent;
		#endregion

		#region SendFormat
		/// <summary>
		/// The file bytes go to the handler exactly as received. This class checks neither their
		/// size nor whether they are null.
		/// </summary>
		public delegate bool SendFormatHandler( string printerId, string formatName, byte[] file);
		public event SendFormatHandler SendFormatEvent;
		#endregion

		#region GetFontNames
		public delegate List<string> GetFontNamesHandler( string printerId);
		public event GetFontNamesHandler GetFontNamesEvent;
		#endregion

		#region SetVariableContent
		/// <summary>
		/// This batch form sets many variables in one call. SetVariableHandler further down covers
		/// the single name and value case.
		/// </summary>
		public delegate bool SetVariableContentHandler( string printerId, List<KeyValuePair<string,string>> variables);
		public event SetVariableContentHandler SetVariableContentEvent;
		#endregion

		#region GetPrinterInfo
		public delegate List<KeyValuePair<string,string>> GetPrinterInfoHandler( string printerId);
		public event GetPrinterInfoHandler GetPrinterInfoEvent;
		#endregion

		#region GetVariableContent
		public delegate List<KeyValuePair<string,string>> GetVariableContentHandler( string printerId);
		public event GetVariableContentHandler GetVariableContentEvent;
		#endregion

		#region LoadPrintFormat
		public delegate bool LoadPrintFormatHandler( string printerId, string aControlXml);
		public event LoadPrintFormatHandler LoadPrintFormatEvent;
		#endregion

		#region GetVariableNames
		public delegate List<string> GetVariableNamesHandler( string printerId);
		public event GetVariableNamesHandler GetVariableNamesEvent;	
		#endregion

		#region GetPropertyNames
		public delegate List<string> GetPropertyNamesHandler( string printerId);
		public event GetPropertyNamesHandler GetPropertyNamesEvent;	
		#endregion

        #region GetPropertyAttributes
        /// <summary>
        /// In this class only NotDefined is used, as the fallback text of GetPropertyAttribute.
        /// Handlers return plain strings, so nothing here makes their answer match one of these
        /// names.
        /// </summary>
        public enum PropertyAttribute { NotDefined, ReadWrite, Readonly, WriteOnly}
        /// <summary>
        /// Unlike the native attribute handlers, this one receives no printerId, so the lookup
        /// depends on the property name alone.
        /// </summary>
        public delegate string GetPropertyAttributeHandler(string propertyName);
        public event GetPropertyAttributeHandler GetPropertyAttributeEvent;
        #endregion

        #region GetProperty
        public delegate string GetPropertyHandler( string printerId, string propertyName);
		public event GetPropertyHandler GetPropertyEvent;
		#endregion

		#region GetAllProperties
		public delegate List<KeyValuePair<string,string>> GetAllPropertiesHandler( string printerId);
		public event GetAllPropertiesHandler GetAllPropertiesEvent;
		#endregion

		#region SetProperty
		public delegate bool SetPropertyHandler( string printerId, string propertyName, string propertyValue);
		public event SetPropertyHandler SetPropertyEvent;
		#endregion
		
		#region SetPropertyValue
		/// <summary>
		/// The value arrives as a Stream rather than a string, and the handler owns reading it.
		/// </summary>
		public delegate bool SetPropertyValueHandler( string printerId, string propertyName, Stream propertyValue);
		public event SetPropertyValueHandler SetPropertyValueEvent;
		#endregion

		#region PrintFormat
		public delegate bool PrintFormatHandler( string printerId, string formatName);
		public event PrintFormatHandler PrintFormatEvent;
		#endregion
		
		#region GetFormatNames
		public delegate List<string> GetFormatNamesHandler( string printerId);
		public event GetFormatNamesHandler GetFormatNamesEvent;
		#endregion

		#region GetVariable
		public delegate string GetVariableHandler( string printerId, string variableName);
		public event GetVariableHandler GetVariableEvent;
		#endregion

		#region SetVariable
		public delegate bool SetVariableHandler( string printerId, string variableName, string variableValue);
		public event SetVariableHandler SetVariableEvent;
		#endregion
		
		#region Add/Delete SerializationData's
		/// <summary>
		/// Adding takes name and value pairs, while deleting below takes only the names, so entries
		/// are matched by name when removed.
		/// </summary>
		public delegate bool AddSerializationDataHandler(string printerId, List<KeyValuePair<string,string>> variables);
		public event AddSerializationDataHandler AddSerializationDataEvent;	
		public delegate bool DeleteSerializationDataHandler(string printerId, List<string> variables);
		public event DeleteSerializationDataHandler DeleteSerializationDataEvent;	
		#endregion

		#region GetNativePropertyNames
		public delegate List<string> GetNativePropertyNamesHandler( string printerId); 
		public event GetNativePropertyNamesHandler GetNativePropertyNamesEvent; 
		#endregion

		#region GetNativePropertyAttributes
		/// <summary>
		/// Unlike GetPropertyAttributeHandler, this native variant is scoped to a printer, and it
		/// returns free-form text rather than a PropertyAttribute name.
		/// </summary>
		public delegate string GetNativePropertyAttributesHandler( string printerId, string propertyName); 
		public event GetNativePropertyAttributesHandler GetNativePropertyAttributesEvent; 
		#endregion

		#region GetNativeProperty
		public delegate string GetNativePropertyHandler( string printerId, string propertyName); 
		public event GetNativePropertyHandler GetNativePropertyEvent; 
		#endregion

		#region GetAllNativeProperties
		public delegate List<KeyValuePair<string,string>> GetAllNativePropertiesHandler( string printerId);
		public event GetAllNativePropertiesHandler GetAllNativePropertiesEvent;
		#endregion

		#region SetNativeProperty
		public delegate bool SetNativePropertyHandler( string printerId, string propertyName, string propertyValue);
		public event SetNativePropertyHandler SetNativePropertyEvent;
		#endregion
		
		#region SetNativePropertyValue
		public delegate bool SetNativePropertyValueHandler( string printerId, string propertyName, Stream propertyValue);
		public event SetNativePropertyValueHandler SetNativePropertyValueEvent;
		#endregion
	
		#region GetNativeDeviceInfoNames
		public delegate List<string> GetNativeDeviceInfoNamesHandler( string printerId); 
		public event GetNativeDeviceInfoNamesHandler GetNativeDeviceInfoNamesEvent; 
		#endregion

		#region GetNativeDeviceInfoAttributes
		public delegate string GetNativeDeviceInfoAttributesHandler( string printerId, string deviceInfoName); 
		public event GetNativeDeviceInfoAttributesHandler GetNativeDeviceInfoAttributesEvent; 
		#endregion

		#region GetNativeDeviceInfo
		public delegate string GetNativeDeviceInfoHandler( string printerId, string deviceInfoName); 
		public event GetNativeDeviceInfoHandler GetNativeDeviceInfoEvent; 
		#endregion

		#region GetAllNativeDeviceInfos
		public delegate List<KeyValuePair<string,string>> GetAllNativeDeviceInfosHandler( string printerId);
		public event GetAllNativeDeviceInfosHandler GetAllNativeDeviceInfosEvent;
		#endregion


		#endregion

		#region Public interface methods

		/// <summary>
		/// Returns String.Empty rather than null when no version handler is attached, so callers
		/// can use the result without a null check.
		/// </summary>
		public string Version()
		{
			// If several handlers are subscribed, invoking the event runs all of them in order,
			// and only the last one's return value is passed on.
			if (GetVersionEvent != null)
					return GetVersionEvent();
			return String.Empty;
		}

		public string GetConnection( string printerType, string connectionString)
		{
			if (GetConnectionEvent != null)
				return GetConnectionEvent(printerType, connectionString);

			return String.Empty;
		}

		/// <summary>
		/// The fallback is a fresh list on every call, so a caller that changes it touches no
		/// shared state.
		/// </summary>
		public List<KeyValuePair<string,string>> GetPrinterIDs()
		{
			if (GetPrinterIDsEvent != null)
				return GetPrinterIDsEvent();

			return new List<KeyValuePair<string,string>>();
		}

		/// <summary>
		/// An empty printerType, the default, is forwarded to the handler unchanged, and any
		/// special meaning it has is up to the handler.
		/// </summary>
		public List<KeyValuePair<string,string>> SearchPrinters(string printerType = "")
		{
			if (SearchPrintersEvent != null)
					return SearchPrintersEvent(printerType);
			return new List<KeyValuePair<string,string>>();
		}

		
		/// <summary>
		/// Only the id is exposed to callers. The handler's connectionString parameter always
		/// receives String.Empty from this method.
		/// </summary>
		public bool Connect(string printerId)
		{
			if (ConnectEvent != null)
				return ConnectEvent(printerId, String.Empty);

			// A false result covers both a missing handler and a handler that reported failure.
			// Callers cannot tell the two apart from the return value.
			return false;
		}

		public bool Disconnect(string printerId)
		{
			if (DisconnectEvent != null)
				return DisconnectEvent(printerId);

			return false;
		}
		
		public bool Delete(string printerId)
		{
			if (DeleteEvent != null)
				return DeleteEvent(printerId);

			return false;
		}
		
		/// <summary>
		/// The disconnect argument is passed through untouched alongside the id. Unlock below takes
		/// only the id.
		/// </summary>
		public bool Lock(string printerId, string disconnect)
		{
			if (LockEvent != null)
				return LockEvent(printerId, disconnect);

			return false;
		}
		
		public bool Unlock(string printerId)
		{
			if (UnlockEvent != null)
				return UnlockEvent(printerId);

			return false;
		}

		/// <summary>
		/// With no handler attached, the status reads as false, so a printer looks disconnected
		/// even if nothing was ever asked.
		/// </summary>
		public bool GetConnectionStatus(string printerId)
		{
			if (GetConnectionStatusEvent != null)
				return GetConnectionStatusEvent(printerId);

			return false;
		}

		/// <summary>
		/// TriggerPrint, ResetError, Reboot and Stop all share one shape: the handler's bool is
		/// returned as the command's outcome, and false is returned when nothing is subscribed.
		/// </summary>
		public bool TriggerPrint(string printerId)
		{
			if (TriggerPrintEvent != null)
					return TriggerPrintEvent(printerId);
			return false;
		}

		public bool ResetError(string printerId)
		{
			if (ResetErrorEvent != null)
					return ResetErrorEvent(printerId);
			return false;
		}

		public bool Reboot(string printerId)
		{
			if (RebootEvent != null)
					return RebootEvent(printerId);
			return false;
		}

		public bool Stop(string printerId)
		{
			if (StopEvent != null)
					return StopEvent(printerId);
			return false;
		}

		/// <summary>
		/// The status comes back as a single string, and GetErrorDetails below gives the list form.
		/// Both fall back to empty values rather than null.
		/// </summary>
		public string GetErrorStatus(string printerId)
		{
			if (GetErrorStatusEvent != null)
					return GetErrorStatusEvent(printerId);
			return String.Empty;
		}

		public List<string> GetErrorDetails(string printerId)
		{
			if (GetErrorDetailsEvent != null)
					return GetErrorDetailsEvent(printerId);
			return new List<string>();
		}

		public long GetPrintCounter(string printerId)
		{
			if (GetPrintCounterEvent != null)
					return GetPrintCounterEvent(printerId);
			// Zero is the fallback when no handler is attached, which looks the same as a printer
			// that has printed nothing.
			return 0;
		}



		/// <summary>
		/// The key is forwarded unchanged, and whether it is accepted is decided entirely by the
		/// handler's bool.
		/// </summary>
		public bool Auth(string printerId, string authKey)
		{
			if (AuthEvent != null)
					return AuthEvent(printerId, authKey);
			return false;
		}

		/// <summary>
		/// The password is passed through as given. An empty string returned here means either that
		/// no handler is attached or that the handler itself produced empty text.
		/// </summary>
		public string GetAuth( string printerId, string password)
		{
			if (GetAuthEvent != null)
					return GetAuthEvent(printerId, password);
			return String.Empty;
		}


		/// <summary>
		/// The variable list is forwarded as the same object the service received, so the handler
		/// sees exactly the pairs the client sent.
		/// </summary>
		public bool SetVariableContent(string printerId, List<KeyValuePair<string,string>> variables)
		{
			if (SetVariableContentEvent != null)
					return SetVariableContentEvent(printerId, variables);
			return false;
		}

		/// <summary>
		/// Printer information comes back as name and value pairs chosen by the handler, or as an
		/// empty list when none is attached.
		/// </summary>
		public List<KeyValuePair<string,string>> GetPrinterInfo(string printerId)
		{
			if (GetPrinterInfoEvent != null)
					return GetPrinterInfoEvent(printerId);
			return new List<KeyValuePair<string,string>>();
		}

		public List<KeyValuePair<string,string>> GetVariableContent(string printerId)
		{
			if (GetVariableContentEvent != null)
					return GetVariableContentEvent(printerId);
			return new List<KeyValuePair<string,string>>();
		}

		public List<string> GetFormatNames(string printerId)
		{
			if (GetFormatNamesEvent != null)
					return GetFormatNamesEvent(printerId);
			return new List<string>();
		}

		public List<string> GetFontNames(string printerId)
		{
			if (GetFontNamesEvent != null)
					return GetFontNamesEvent(printerId);
			return new List<string>();
		}
		
		/// <summary>
		/// The XML text is handed over without parsing or validation in this class.
		/// </summary>
		public bool LoadPrintFormat(string printerId, string aControlXml)
		{
			if (LoadPrintFormatEvent != null)
					return LoadPrintFormatEvent(printerId, aControlXml);
			return false;
		}

		public bool SetFormat(string printerId, string formatName)
		{
			if (SetFormatEvent != null)
					return SetFormatEvent(printerId, formatName);
			return false;
		}

		/// <summary>
		/// Both the old and new format names reach the handler in that order. Any renaming rule or
		/// collision check is the handler's job.
		/// </summary>
		public bool RenameFormat(string printerId, string oldFormatName, string newFormatName)
		{
			if (RenameFormatEvent != null)
					return RenameFormatEvent(printerId, oldFormatName, newFormatName);
			return false;
		}


		/// <summary>
		/// No file bytes are stored here. The call succeeds only if a handler is attached and
		/// returns true.
		/// </summary>
		public bool SendFormat(string printerId, string formatName, byte[] file)
		{
			if (SendFormatEvent != null)
					return SendFormatEvent(printerId, formatName, file);
			return false;
		}


		public List<string> GetVariableNames(string printerId)
		{
			if (GetVariableNamesEvent != null)
					return GetVariableNamesEvent(printerId);
			return new List<string>();
		}
		
		public string GetVariable(string printerId, string variableName)
		{
			if (GetVariableEvent != null)
					return GetVariableEvent(printerId, variableName);
			return String.Empty;
		}

		/// <summary>
		/// This is the single-variable counterpart of SetVariableContent. The name and value go to
		/// the handler as separate strings.
		/// </summary>
		public bool SetVariable(string printerId, string variableName, string variableValue)
		{
			if (SetVariableEvent != null)
					return SetVariableEvent(printerId, variableName, variableValue);
			return false;
		}
		
		/// <summary>
		/// A false result covers both "no handler" and a handler that declined the data.
		/// </summary>
		public bool AddSerializationData(string printerId, List<KeyValuePair<string,string>> variables)
		  {
			if (AddSerializationDataEvent != null)
					return AddSerializationDataEvent(printerId, variables);
			return false;
		  }
		
		public bool DeleteSerializationData(string printerId, List<string> variables)
		 {
			if (DeleteSerializationDataEvent != null)
					return DeleteSerializationDataEvent(printerId, variables);
			return false;
		 }
		 
		public List<string> GetPropertyNames(string printerId)
		{
			if (GetPropertyNamesEvent != null)
					return GetPropertyNamesEvent(printerId);
			return new List<string>();
		}

		/// <summary>
		/// The format comes back as a string, and an empty result cannot be told apart from a
		/// missing handler.
		/// </summary>
		public string GetFormat(string printerId, string formatName)
		{
			if (GetFormatEvent != null)
					return GetFormatEvent(printerId, formatName);
			return String.Empty;
		}

        public string GetPropertyAttribute(string propertyName)
        {
            if (GetPropertyAttributeEvent != null)
                return GetPropertyAttributeEvent(propertyName);
            // Enum ToString yields the member name, so this fallback is the text "NotDefined"
            // rather than the empty string that the other string-returning methods use.
            return PropertyAttribute.NotDefined.ToString();
        }

        public string GetProperty(string printerId, string propertyName)
		{
			if (GetPropertyEvent != null)
					return GetPropertyEvent(printerId, propertyName);
			return String.Empty;
		}
		/// <summary>
		/// Returns every property as a pair in one call. GetProperty above fetches one value by
		/// name.
		/// </summary>
		public List<KeyValuePair<string,string>> GetAllProperties( string printerId)
		{
			if (GetAllPropertiesEvent != null)
					return GetAllPropertiesEvent(printerId);
			return new List<KeyValuePair<string,string>>();
		}

		/// <summary>
		/// Only the string form of a property value is exposed here. The Stream-based
		/// SetPropertyValueHandler has no matching method in this class.
		/// </summary>
		public bool SetProperty(string printerId, string propertyName, string propertyValue)
		{
			if (SetPropertyEvent != null)
					return SetPropertyEvent(printerId, propertyName, propertyValue);
			return false;
		}
		
		public bool PrintFormat(string printerId, string formatName)
		{
			if (PrintFormatEvent != null)
					return PrintFormatEvent(printerId, formatName);
			return false;
		}
		
		/// <summary>
		/// The native methods mirror the property methods above but go through their own events. A
		/// printer can therefore report native names apart from the generic ones.
		/// </summary>
		public List<string> GetNativePropertyNames(string printerId)
		{
			if (GetNativePropertyNamesEvent != null)
					return GetNativePropertyNamesEvent(printerId) ;
			return new List<string>();
		}

		public string GetNativePropertyAttributes(string printerId, string propertyName)
		{
			if (GetNativePropertyAttributesEvent != null)
					return GetNativePropertyAttributesEvent(printerId, propertyName);
			return String.Empty;
		}

		public string GetNativeProperty(string printerId, string propertyName)
		{
			if (GetNativePropertyEvent != null)
					return GetNativePropertyEvent(printerId, propertyName);
			return String.Empty;
		}
		/// <summary>
		/// The fallback is a new empty list, so callers can enumerate the result without first
		/// checking for null.
		/// </summary>
		public List<KeyValuePair<string,string>> GetAllNativeProperties( string printerId)
		{
			if (GetAllNativePropertiesEvent != null)
					return GetAllNativePropertiesEvent(printerId);
			return new List<KeyValuePair<string,string>>();
		}

		public bool SetNativeProperty(string printerId, string propertyName, string propertyValue)
		{
			if (SetNativePropertyEvent != null)
					return SetNativePropertyEvent(printerId, propertyName, propertyValue);
			return false;
		}

		
		/// <summary>
		/// Device-info methods follow the same pattern as the native property methods: names,
		/// attributes, a single value, and all values as pairs.
		/// </summary>
		public List<string> GetNativeDeviceInfoNames(string printerId)
		{
			if (GetNativeDeviceInfoNamesEvent != null)
					return GetNativeDeviceInfoNamesEvent(printerId) ;
			return new List<string>();
		}

		public string GetNativeDeviceInfoAttributes(string printerId, string deviceInfoName)
		{
			if (GetNativeDeviceInfoAttributesEvent != null)
					return GetNativeDeviceInfoAttributesEvent(printerId, deviceInfoName);
			return String.Empty;
		}

		public string GetNativeDeviceInfo(string printerId, string deviceInfoName)
		{
			if (GetNativeDeviceInfoEvent != null)
					return GetNativeDeviceInfoEvent(printerId, deviceInfoName);
			return String.Empty;
		}

		/// <summary>
		/// The bulk lookup returns every device-info entry as pairs, or a new empty list when no
		/// handler is attached.
		/// </summary>
		public List<KeyValuePair<string,string>> GetAllNativeDeviceInfos( string printerId)
		{
			if (GetAllNativeDeviceInfosEvent != null)
					return GetAllNativeDeviceInfosEvent(printerId);
			return new List<KeyValuePair<string,string>>();
		}


		#endregion


	}
}
