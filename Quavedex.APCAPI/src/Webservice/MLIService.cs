/*
 * Runs as the server side of the ICommands contract and hands every incoming command to whichever
 * code has subscribed to the matching event, returning that handler's result as the reply. Each
 * command method reads its event; if nothing is attached it returns a fixed fallback (false, null,
 * 0, an empty array or the default of the return type), otherwise it invokes the event with its
 * arguments unchanged. The events and the Api property are the only state, and ECHO is the one
 * method that touches Api, re-attaching NOTIFICATION to Api.OnNotification on every call. Handlers
 * should be attached before clients start calling, because a caller cannot tell a missing handler
 * from a handler that returned the same value as the fallback.
 */
using System;
using System.IO.Compression;
using System.ServiceModel;

namespace Quavedex.APCAPI.Webservice
{
    /// <summary>
    /// InstanceContextMode.Single makes WCF use one MLIService object for every call, so event
    /// subscriptions and Api persist across requests; ConcurrencyMode.Single lets WCF dispatch only
    /// one call at a time into that object, so handlers are not entered concurrently through this
    /// service.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class MLIService : ICommands
    {
        #region delegates
        /// <summary>
        /// Each delegate's signature matches the service method of the same name below, which lets
        /// that method pass its arguments straight through and return the handler's result without
        /// conversion; changing one side means changing the other.
        /// </summary>
        public delegate byte[] CONFIG_GET_Event(APCAPI.CONFIGKEY key);
        public delegate APCAPI.CONFIGKEY[] CONFIG_LISTKEYS_Event();
        public delegate byte[] CONFIG_SET_Event(APCAPI.CONFIGKEY key, byte[] value);
        public delegate APCAPI.CONFIG_TYPE CONFIG_VALUETYPE_Event(APCAPI.CONFIGKEY configkey);
        public delegate byte[] DEVICE_INFO_GET_Event(APCAPI.DEVICEINFOKEY key);
        public delegate APCAPI.DEVICEINFOKEY[] DEVICE_INFO_LISTKEYS_Event();
        public delegate APCAPI.DEVICE_INFO_TYPE DEVICE_INFO_VALUETYPE_Event(APCAPI.DEVICEINFOKEY deviceinfokey);
        public delegate byte[] ECHO_Event(byte[] data);
        public delegate bool FILE_STORAGE_DELETE_Event(string file);
        public delegate byte[] FILE_STORAGE_GET_Event(string fileName);
        public delegate APCAPI.FILEINFO FILE_STORAGE_LIST_Event(string fileType, string directory, APCAPI.FILEMODE filemode);
        public delegate bool FILE_STORAGE_PUT_Event(string fileName, byte[] bytes);
        public delegate bool FONT_EXISTS_Event(string labelName);
        public delegate APCAPI.FONTINFO FONT_LOAD_Event(APCAPI.FONTINFO fontInfo, byte[] fontContent);
        /// <summary>
        /// Returns an ACPError rather than a bool, so FONT_LOAD_VOLATILE reports failure through
        /// the error value, unlike FONT_STORAGE_PUT and FONT_STORAGE_DELETE, which return bool.
        /// </summary>
        public delegate Errors.ACPError FONT_LOAD_VOLATILE_Event(string fontname);
        public delegate bool FONT_STORAGE_DELETE_Event(string file);
        public delegate byte[] FONT_STORAGE_GET_Event(string fileName);
        public delegate APCAPI.FILEINFO FONT_STORAGE_LIST_Event(string fontType, string directory, APCAPI.FILEMODE filemode);
        public delegate bool FONT_STORAGE_PUT_Event(string fileName, byte[] bytes);
        public delegate APCAPI.DEVICE_STATUS GET_DEVICE_STATUS_Event();
        public delegate uint GET_FREE_MEMORY_Event();
        public delegate Errors.ACPError GET_LAST_ERROR_Event();
        public delegate APCAPI.PENDING_ERRORS[] GET_PENDING_ERRORS_Event();
        /// <summary>
        /// The timeout travels to the handler as a plain argument; nothing in this class waits or
        /// enforces it.
        /// </summary>
        public delegate APCAPI.PRINT_INFO GET_PRINT_INFO_Event(byte printHeadNumber, int timeoutMs);
        /// <summary>
        /// A default on a delegate parameter applies only when a caller invokes the delegate and
        /// omits the argument; GET_VERSION_INFORMATION always passes packageVersion explicitly, so
        /// this default does not come into play there.
        /// </summary>
        public delegate string GET_VERSION_INFORMATION_Event(bool packageVersion = false);
        public delegate bool LABEL_EXISTS_Event(string labelName);
        public delegate APCAPI.LABELINFO LABEL_LOAD_Event(APCAPI.LABELINFO labelInfo);
        /// <summary>
        /// Offset and totalLength are passed to the handler exactly as received; this class does no
        /// bounds or consistency check between them and the length of labelContent.
        /// </summary>
        public delegate APCAPI.LABELINFO LABEL_LOAD_VOLATILE_Event(APCAPI.LABELINFO labelInfo, APCAPI.LABELCONTENTTYPE parser, byte[] labelContent, uint offset, uint totalLength);
        /// <summary>
        /// As with packageVersion, showOffsets always arrives explicitly from LABEL_POSTVIEW, so
        /// the delegate's default of true is not used through this class.
        /// </summary>
        public delegate byte[] LABEL_POSTVIEW_Event(byte printhead, APCAPI.IMAGEFORMAT imageformat, bool showOffsets = true);
        public delegate string[] LIST_FONTS_Event();
        public delegate string[] LIST_LABELS_Event();
        public delegate Methods.NotificationsList NOTIFICATIONS_LIST_Event();
        public delegate APCAPI.PRINTTRIGGER PRINT_TRIGGER_Event();
        public delegate bool RAISE_NOTIFICATION_Event(APCAPI.NOTIFICATION_TYPE notification);
        public delegate bool RESET_ERRORS_Event();
        public delegate bool RESET_NOTIFICATIONS_LIST_Event();
        public delegate bool RESET_RIBBON_COUNTER_Event();
        public delegate bool RESET_SERIALIZATION_Event();
        public delegate byte[] RETRIEVE_DIAGNOSTIC_LOG_Event(APCAPI.MCU_IDENTIFIER identifier);
        public delegate Errors.ACPError RIBBON_CLEAR_Event(ushort mm12);
        public delegate bool SET_VERSION_INFORMATION_Event(string key);
        public delegate bool SOFT_REBOOT_Event();
        public delegate APCAPI.STOPRESPONSE STOP_Event(bool unload);
        public delegate bool VARIABLE_DELETE_Event(string key);
        public delegate APCAPI.Variables.IVariable VARIABLE_GET_Event(string key);
        public delegate string[] VARIABLE_LISTKEYS_Event(APCAPI.VARIABLELISTMODE mode);
        public delegate Errors.ACPError VARIABLE_SET_Event(APCAPI.VARIABLEINFO variableinfo);
        #endregion
        #region events
        /// <summary>
        /// Delegate: GET_LAST_ERROR
        /// Event triggering command: 'GET_LAST_ERROR'
        /// </summary>
        public event GET_LAST_ERROR_Event Get_Last_Error;
        /// <summary>
        /// Delegate: ECHO
        /// Event triggering command: 'ECHO'
        /// </summary>
        public event ECHO_Event Echo;
        /// <summary>
        /// Delegate: GET_VERSION_INFORMATION
        /// Event triggering command: 'GET_VERSION_INFORMATION'
        /// </summary>
        public event GET_VERSION_INFORMATION_Event Get_Version_Information;
        /// <summary>
        /// Delegate: SET_VERSION_INFORMATION
        /// Event triggering command: 'SET_VERSION_INFORMATION'
        /// </summary>
        public event SET_VERSION_INFORMATION_Event Set_Version_Information;
        /// <summary>
        /// Delegate: SOFT_REBOOT
        /// Event triggering command: 'SOFT_REBOOT'
        /// </summary>
        public event SOFT_REBOOT_Event SoftReboot;
        /// <summary>
        /// Delegate: RETRIEVE_DIAGNOSTIC_LOG
        /// Event triggering command: 'RETRIEVE_DIAGNOSTIC_LOG'
        /// </summary>
        public event RETRIEVE_DIAGNOSTIC_LOG_Event Retrieve_Diagnostic_Log;
        /// <summary>
        /// Delegate: GET_DEVICE_STATUS
        /// Event triggering command: 'GET_DEVICE_STATUS'
        /// </summary>
        public event GET_DEVICE_STATUS_Event Get_Device_Status;
        /// <summary>
        /// Delegate: GET_PENDING_ERRORS
        /// Event triggering command: 'GET_PENDING_ERRORS'
        /// </summary>
        public event GET_PENDING_ERRORS_Event Get_Pending_Errors;
        /// <summary>
        /// Delegate: GET_PRINT_INFO
        /// Event triggering command: 'GET_PRINT_INFO'
        /// </summary>
        public event GET_PRINT_INFO_Event Get_Print_Info;
        /// <summary>
        /// Delegate: RAISE_NOTIFICATION
        /// Event triggering command: 'RAISE_NOTIFICATION'
        /// </summary>
        public event RAISE_NOTIFICATION_Event Raise_Notification;
        /// <summary>
        /// Delegate: NOTIFICATIONS_LIST
        /// Event triggering command: 'NOTIFICATIONS_LIST'
        /// </summary>
        public event NOTIFICATIONS_LIST_Event Notifications_List;
        /// <summary>
        /// Delegate: RESET_NOTIFICATIONS_LIST
        /// Event triggering command: 'RESET_NOTIFICATIONS_LIST'
        /// </summary>
        public event RESET_NOTIFICATIONS_LIST_Event Reset_Notifications_List;
        /// <summary>
        /// Delegate: DEVICE_INFO_GET
        /// Event triggering command: 'DEVICE_INFO_GET'
        /// </summary>
        public event DEVICE_INFO_GET_Event Device_Info_Get;
        /// <summary>
        /// Delegate: DEVICE_INFO_LISTKEYS
        /// Event triggering command: 'DEVICE_INFO_LISTKEYS'
        /// </summary>
        public event DEVICE_INFO_LISTKEYS_Event Device_Info_Listkeys;
        /// <summary>
        /// Delegate: DEVICE_INFO_VALUETYPE
        /// Event triggering command: 'DEVICE_INFO_VALUETYPE'
        /// </summary>
        public event DEVICE_INFO_VALUETYPE_Event Device_Info_Valuetype;
        /// <summary>
        /// Delegate: RESET_ERRORS
        /// Event triggering command: 'RESET_ERRORS'
        /// </summary>
        public event RESET_ERRORS_Event Reset_Errors;
        /// <summary>
        /// Delegate: RESET_SERIALIZATION
        /// Event triggering command: 'RESET_SERIALIZATION'
        /// </summary>
        public event RESET_SERIALIZATION_Event Reset_Serialization;
        /// <summary>
        /// Delegate: RESET_RIBBON_COUNTER
        /// Event triggering command: 'RESET_RIBBON_COUNTER'
        /// </summary>
        public event RESET_RIBBON_COUNTER_Event Reset_Ribbon_Counter;
        /// <summary>
        /// Delegate: RIBBON_CLEAR
        /// Event triggering command: 'RIBBON_CLEAR'
        /// </summary>
        public event RIBBON_CLEAR_Event Ribbon_Clear;
        /// <summary>
        /// Delegate: GET_FREE_MEMORY
        /// Event triggering command: 'GET_FREE_MEMORY'
        /// </summary>
        public event GET_FREE_MEMORY_Event Get_Free_Memory;
        /// <summary>
        /// Delegate: PRINT_TRIGGER
        /// Event triggering command: 'PRINT_TRIGGER'
        /// </summary>
        public event PRINT_TRIGGER_Event Print_Trigger;
        /// <summary>
        /// Delegate: STOP
        /// Event triggering command: 'STOP'
        /// </summary>
        public event STOP_Event Stop;
        /// <summary>
        /// Delegate: LABEL_POSTVIEW
        /// Event triggering command: 'LABEL_POSTVIEW'
        /// </summary>
        public event LABEL_POSTVIEW_Event Label_Postview;
        /// <summary>
        /// Delegate: CONFIG_SET
        /// Event triggering command: 'CONFIG_SET'
        /// </summary>
        public event CONFIG_SET_Event Config_Set;
        /// <summary>
        /// Delegate: CONFIG_GET
        /// Event triggering command: 'CONFIG_GET'
        /// </summary>
        public event CONFIG_GET_Event Config_Get;
        /// <summary>
        /// Delegate: CONFIG_LISTKEYS
        /// Event triggering command: 'CONFIG_LISTKEYS'
        /// </summary>
        public event CONFIG_LISTKEYS_Event Config_Listkeys;
        /// <summary>
        /// Delegate: CONFIG_VALUETYPE
        /// Event triggering command: 'CONFIG_VALUETYPE'
        /// </summary>
        public event CONFIG_VALUETYPE_Event Config_Valuetype;
        /// <summary>
        /// Delegate: LABEL_LOAD
        /// Event triggering command: 'LABEL_LOAD'
        /// </summary>
        public event LABEL_LOAD_Event Label_Load;
        /// <summary>
        /// Delegate: LABEL_LOAD_VOLATILE
        /// Event triggering command: 'LABEL_LOAD_VOLATILE'
        /// </summary>
        public event LABEL_LOAD_VOLATILE_Event Label_Load_Volatile;
        /// <summary>
        /// Delegate: LABEL_EXISTS
        /// Event triggering command: 'LABEL_EXISTS'
        /// </summary>
        public event LABEL_EXISTS_Event Label_Exists;
        /// <summary>
        /// Delegate: FILE_STORAGE_PUT
        /// Event triggering command: 'FILE_STORAGE_PUT'
        /// </summary>
        public event FILE_STORAGE_PUT_Event File_Storage_Put;
        /// <summary>
        /// Delegate: FILE_STORAGE_DELETE
        /// Event triggering command: 'FILE_STORAGE_DELETE'
        /// </summary>
        public event FILE_STORAGE_DELETE_Event File_Storage_Delete;
        /// <summary>
        /// Delegate: FILE_STORAGE_LIST
        /// Event triggering command: 'FILE_STORAGE_LIST'
        /// </summary>
        public event FILE_STORAGE_LIST_Event File_Storage_List;
        /// <summary>
        /// Delegate: FILE_STORAGE_GET
        /// Event triggering command: 'FILE_STORAGE_GET'
        /// </summary>
        public event FILE_STORAGE_GET_Event File_Storage_Get;
        /// <summary>
        /// Delegate: LIST_LABELS
        /// Event triggering command: 'LIST_LABELS'
        /// </summary>
        public event LIST_LABELS_Event List_Labels;
        /// <summary>
        /// Delegate: FONT_LOAD
        /// Event triggering command: 'FONT_LOAD'
        /// </summary>
        public event FONT_LOAD_Event Font_Load;
        /// <summary>
        /// Delegate: FONT_LOAD_VOLATILE
        /// Event triggering command: 'FONT_LOAD_VOLATILE'
        /// </summary>
        public event FONT_LOAD_VOLATILE_Event Font_Load_Volatile;
        /// <summary>
        /// Delegate: FONT_EXISTS
        /// Event triggering command: 'FONT_EXISTS'
        /// </summary>
        public event FONT_EXISTS_Event Font_Exists;
        /// <summary>
        /// Delegate: FONT_STORAGE_PUT
        /// Event triggering command: 'FONT_STORAGE_PUT'
        /// </summary>
        public event FONT_STORAGE_PUT_Event Font_Storage_Put;
        /// <summary>
        /// Delegate: FONT_STORAGE_DELETE
        /// Event triggering command: 'FONT_STORAGE_DELETE'
        /// </summary>
        public event FONT_STORAGE_DELETE_Event Font_Storage_Delete;
        /// <summary>
        /// Delegate: FONT_STORAGE_LIST
        /// Event triggering command: 'FONT_STORAGE_LIST'
        /// </summary>
        public event FONT_STORAGE_LIST_Event Font_Storage_List;
        /// <summary>
        /// Delegate: FONT_STORAGE_GET
        /// Event triggering command: 'FONT_STORAGE_GET'
        /// </summary>
        public event FONT_STORAGE_GET_Event Font_Storage_Get;
        /// <summary>
        /// Delegate: LIST_FONTS
        /// Event triggering command: 'LIST_FONTS'
        /// </summary>
        public event LIST_FONTS_Event List_Fonts;
        /// <summary>
        /// Delegate: VARIABLE_SET
        /// Event triggering command: 'VARIABLE_SET'
        /// </summary>
        public event VARIABLE_SET_Event Variable_Set;
        /// <summary>
        /// Delegate: VARIABLE_GET
        /// Event triggering command: 'VARIABLE_GET'
        /// </summary>
        public event VARIABLE_GET_Event Variable_Get;
        /// <summary>
        /// Delegate: VARIABLE_LISTKEYS
        /// Event triggering command: 'VARIABLE_LISTKEYS'
        /// </summary>
        public event VARIABLE_LISTKEYS_Event Variable_Listkeys;
        /// <summary>
        /// Delegate: VARIABLE_DELETE
        /// Event triggering command: 'VARIABLE_DELETE'
        /// </summary>
        public event VARIABLE_DELETE_Event Variable_Delete;
        #endregion
        #region event-variables
        /// <summary>
        /// Read only by ECHO; while it is null, ECHO skips the notification subscription and still
        /// forwards the data. Assigning a different APCAPI instance does not detach NOTIFICATION
        /// from the previous one; the next ECHO call attaches it to the new instance.
        /// </summary>
        public APCAPI Api { get; set; }
        #endregion
        #region event-methods
        /// <summary>
        /// Target that ECHO attaches to Api.OnNotification; its parameter list has to stay
        /// compatible with that event's delegate type, or the += and -= in ECHO will not compile.
        /// Its body does nothing with the arguments, so the subscription does not change any reply
        /// of this service.
        /// </summary>
        public void NOTIFICATION(object sender, APCAPI.NOTIFICATIONID id, byte[] data, APCAPI.PrinterState previousState)
        {

        }

        /// <summary>
        /// default(Errors.ACPError) is null if ACPError is a reference type and the zero value if
        /// it is a struct or enum, and it is returned only when no handler is attached.
        /// </summary>
        public Errors.ACPError GET_LAST_ERROR()
        {
            // Invoking an event with several subscribers runs all of them in subscription order
            // and returns only the last handler's value; the same holds for every forwarding
            // method in this class.
            return this.Get_Last_Error == null ? default(Errors.ACPError) : this.Get_Last_Error();
        }

        public byte[] ECHO(byte[] data)
        {
            // The subscription step is skipped entirely while Api is unset, so ECHO still works as
            // a plain echo before the service is wired to an APCAPI instance.
            if (Api != null)
            {
                // Removing first and then adding keeps exactly one NOTIFICATION subscription from
                // this instance however often ECHO is called; removing a handler that is not
                // attached is a no-op. Example: three ECHO calls in a row leave one subscription,
                // not three.
                Api.OnNotification -= NOTIFICATION;
                Api.OnNotification += NOTIFICATION;
            }

            // The data array is handed to the handler as is and its return value goes back to the
            // client; with no handler the reply is null, not an empty array.
            return this.Echo == null ? null : this.Echo(data);
        }

        public string GET_VERSION_INFORMATION(bool packageVersion = false)
        {
            // packageVersion is forwarded explicitly; with no handler the reply is a null string.
            return this.Get_Version_Information == null ? null : this.Get_Version_Information(packageVersion);
        }

        public bool SET_VERSION_INFORMATION(string key)
        {
            // With no handler the key is ignored and false is returned.
            return this.Set_Version_Information == null ? false : this.Set_Version_Information(key);
        }

        public bool SOFT_REBOOT()
        {
            // Returns false with no handler attached; a reboot happens only if a subscriber
            // performs it.
            return this.SoftReboot == null ? false : this.SoftReboot();
        }

        public byte[] RETRIEVE_DIAGNOSTIC_LOG(APCAPI.MCU_IDENTIFIER identifier)
        {
            // The identifier is forwarded unchanged; with no handler the reply is null.
            return this.Retrieve_Diagnostic_Log == null ? null : this.Retrieve_Diagnostic_Log(identifier);
        }

        public APCAPI.DEVICE_STATUS GET_DEVICE_STATUS()
        {
            // default(APCAPI.DEVICE_STATUS) is the type's zero value or null, depending on whether
            // it is a value or reference type, and is what callers see with no handler.
            return this.Get_Device_Status == null ? default(APCAPI.DEVICE_STATUS) : this.Get_Device_Status();
        }

        public APCAPI.PENDING_ERRORS[] GET_PENDING_ERRORS()
        {
            // Null, not an empty array, when no handler is attached, so callers have to check for
            // null before iterating.
            return this.Get_Pending_Errors == null ? null : this.Get_Pending_Errors();
        }

        public APCAPI.PRINT_INFO GET_PRINT_INFO(byte printHeadNumber, int timeoutMs)
        {
            // printHeadNumber and timeoutMs reach the handler unchanged; the fallback is the
            // default PRINT_INFO value.
            return this.Get_Print_Info == null ? default(APCAPI.PRINT_INFO) : this.Get_Print_Info(printHeadNumber, timeoutMs);
        }

        public bool RAISE_NOTIFICATION(APCAPI.NOTIFICATION_TYPE notification)
        {
            // Returns false both when no handler exists and when the handler reports failure.
            return this.Raise_Notification == null ? false : this.Raise_Notification(notification);
        }

        public Methods.NotificationsList NOTIFICATIONS_LIST()
        {
            // Null when no handler is attached.
            return this.Notifications_List == null ? null : this.Notifications_List();
        }

        public bool RESET_NOTIFICATIONS_LIST()
        {
            // Returns false with no handler; the notification list is reset only by a subscriber.
            return this.Reset_Notifications_List == null ? false : this.Reset_Notifications_List();
        }

        public byte[] DEVICE_INFO_GET(APCAPI.DEVICEINFOKEY key)
        {
            // Unknown keys and a missing handler both can surface as null here; this method does
            // not distinguish them.
            return this.Device_Info_Get == null ? null : this.Device_Info_Get(key);
        }

        public APCAPI.DEVICEINFOKEY[] DEVICE_INFO_LISTKEYS()
        {
            // Unlike DEVICE_INFO_GET, the no-handler fallback is an empty array, so callers can
            // enumerate the result without a null check in that case.
            return this.Device_Info_Listkeys == null ? new APCAPI.DEVICEINFOKEY[0] : this.Device_Info_Listkeys();
        }

        public APCAPI.DEVICE_INFO_TYPE DEVICE_INFO_VALUETYPE(APCAPI.DEVICEINFOKEY deviceinfokey)
        {
            // The fallback is the default DEVICE_INFO_TYPE value, which for an enum is the member
            // with value 0 if one exists.
            return this.Device_Info_Valuetype == null ? default(APCAPI.DEVICE_INFO_TYPE) : this.Device_Info_Valuetype(deviceinfokey);
        }

        public Errors.ACPError RIBBON_CLEAR(ushort mm12)
        {
            // mm12 is forwarded unchanged; this class applies no range check to it.
            return this.Ribbon_Clear == null ? default(Errors.ACPError) : this.Ribbon_Clear(mm12);
        }

        public bool RESET_ERRORS()
        {
            return this.Reset_Errors == null ? false : this.Reset_Errors();
        }

        public bool RESET_SERIALIZATION()
        {
            // Returns false without a handler attached.
            return this.Reset_Serialization == null ? false : this.Reset_Serialization();
        }

        public bool RESET_RIBBON_COUNTER()
        {
            // Returns false without a handler attached.
            return this.Reset_Ribbon_Counter == null ? false : this.Reset_Ribbon_Counter();
        }

        public uint GET_FREE_MEMORY()
        {
            // Returns 0 with no handler, which is the same value a handler would return for zero
            // free memory.
            return this.Get_Free_Memory == null ? 0 : this.Get_Free_Memory();
        }

        public APCAPI.PRINTTRIGGER PRINT_TRIGGER()
        {
            // The fallback is the default PRINTTRIGGER value.
            return this.Print_Trigger == null ? default(APCAPI.PRINTTRIGGER) : this.Print_Trigger();
        }

        public APCAPI.STOPRESPONSE STOP(bool unload)
        {
            // The unload flag goes to the handler unchanged; the fallback is the default
            // STOPRESPONSE value.
            return this.Stop == null ? default(APCAPI.STOPRESPONSE) : this.Stop(unload);
        }

        public byte[] LABEL_POSTVIEW(byte printhead, APCAPI.IMAGEFORMAT imageformat, bool showOffsets = true)
        {
            // Falls back to an empty byte array rather than null, unlike CONFIG_GET and
            // FILE_STORAGE_GET, so callers should check for zero length here.
            return this.Label_Postview == null ? new byte[0] : this.Label_Postview(printhead, imageformat, showOffsets);
        }

        public byte[] CONFIG_SET(APCAPI.CONFIGKEY key, byte[] value)
        {
            // Returns whatever bytes the handler produces, or null with no handler; the value
            // array is passed by reference, so a handler sees the caller's array itself.
            return this.Config_Set == null ? null : this.Config_Set(key, value);
        }

        public byte[] CONFIG_GET(APCAPI.CONFIGKEY key)
        {
            // Null when no handler is attached.
            return this.Config_Get == null ? null : this.Config_Get(key);
        }

        public APCAPI.CONFIGKEY[] CONFIG_LISTKEYS()
        {
            // Empty array, not null, when no handler is attached, matching DEVICE_INFO_LISTKEYS.
            return this.Config_Listkeys == null ? new APCAPI.CONFIGKEY[0] : this.Config_Listkeys();
        }

        public APCAPI.CONFIG_TYPE CONFIG_VALUETYPE(APCAPI.CONFIGKEY configkey)
        {
            // The fallback is the default CONFIG_TYPE value.
            return this.Config_Valuetype == null ? default(APCAPI.CONFIG_TYPE) : this.Config_Valuetype(configkey);
        }

        public APCAPI.LABELINFO LABEL_LOAD(APCAPI.LABELINFO labelInfo)
        {
            // The fallback is default(LABELINFO), so the result carries none of the input
            // labelInfo when no handler is attached.
            return this.Label_Load == null ? default(APCAPI.LABELINFO) : this.Label_Load(labelInfo);
        }

        public APCAPI.LABELINFO LABEL_LOAD_VOLATILE(APCAPI.LABELINFO labelInfo, APCAPI.LABELCONTENTTYPE parser, byte[] labelContent, uint offset, uint totalLength)
        {
            // All five arguments are passed through positionally in the same order as the delegate
            // declares them; reordering either signature would silently swap offset and
            // totalLength, since both are uint.
            return this.Label_Load_Volatile == null ? default(APCAPI.LABELINFO) : this.Label_Load_Volatile(labelInfo, parser, labelContent, offset, totalLength);
        }

        public bool FILE_STORAGE_PUT(string fileName, byte[] bytes)
        {
            // Returns false with no handler; the bytes are not stored anywhere by this class.
            return this.File_Storage_Put == null ? false : this.File_Storage_Put(fileName, bytes);
        }

        public bool FILE_STORAGE_DELETE(string file)
        {
            // Returns false with no handler.
            return this.File_Storage_Delete == null ? false : this.File_Storage_Delete(file);
        }

        public APCAPI.FILEINFO FILE_STORAGE_LIST(string fileType, string directory, APCAPI.FILEMODE filemode)
        {
            // The fallback is default(FILEINFO); arguments are passed in the order fileType,
            // directory, filemode.
            return this.File_Storage_List == null ? default(APCAPI.FILEINFO) : this.File_Storage_List(fileType, directory, filemode);
        }

        public byte[] FILE_STORAGE_GET(string fileName)
        {
            // Null when no handler is attached.
            return this.File_Storage_Get == null ? null : this.File_Storage_Get(fileName);
        }

        public string[] LIST_LABELS()
        {
            // Null, unlike VARIABLE_LISTKEYS, which falls back to an empty array.
            return this.List_Labels == null ? null : this.List_Labels();
        }

        public bool LABEL_EXISTS(string fileName)
        {
            // The argument is passed positionally to the delegate's labelName parameter; the
            // differing names do not matter to the call.
            return this.Label_Exists == null ? false : this.Label_Exists(fileName);
        }

        public APCAPI.FILEINFO FONT_STORAGE_LIST(string fileType, string directory, APCAPI.FILEMODE filemode)
        {
            // fileType lands in the delegate's fontType parameter by position; the fallback is
            // default(FILEINFO).
            return this.Font_Storage_List == null ? default(APCAPI.FILEINFO) : this.Font_Storage_List(fileType, directory, filemode);
        }

        public APCAPI.FONTINFO FONT_LOAD(APCAPI.FONTINFO fontinfo, byte[] fontcontent)
        {
            // The fallback is default(FONTINFO); fontcontent is passed unchanged.
            return this.Font_Load == null ? default(APCAPI.FONTINFO) : this.Font_Load(fontinfo, fontcontent);
        }

        public Errors.ACPError FONT_LOAD_VOLATILE(string fontName)
        {
            // The fallback is default(ACPError), as in GET_LAST_ERROR.
            return this.Font_Load_Volatile == null ? default(Errors.ACPError) : this.Font_Load_Volatile(fontName);
        }

        public string[] LIST_FONTS()
        {
            // Null when no handler is attached.
            return this.List_Fonts == null ? null : this.List_Fonts();
        }

        public bool FONT_EXISTS(string fontName)
        {
            // Returns false both when the font is absent and when no handler is attached.
            return this.Font_Exists == null ? false : this.Font_Exists(fontName);
        }

        public bool FONT_STORAGE_PUT(string fontName, byte[] bytes)
        {
            // Returns false with no handler; the bytes are not stored by this class.
            return this.Font_Storage_Put == null ? false : this.Font_Storage_Put(fontName, bytes);
        }

        public bool FONT_STORAGE_DELETE(string file)
        {
            // Returns false with no handler.
            return this.Font_Storage_Delete == null ? false : this.Font_Storage_Delete(file);
        }

        public byte[] FONT_STORAGE_GET(string fontName)
        {
            // Null when no handler is attached.
            return this.Font_Storage_Get == null ? null : this.Font_Storage_Get(fontName);
        }

        public Errors.ACPError VARIABLE_SET(APCAPI.VARIABLEINFO variableinfo)
        {
            // The fallback is default(ACPError); the variableinfo argument is forwarded as is.
            return this.Variable_Set == null ? default(Errors.ACPError) : this.Variable_Set(variableinfo);
        }

        public APCAPI.Variables.IVariable VARIABLE_GET(string key)
        {
            // Null when no handler is attached, the same result a handler may give for an unknown
            // key.
            return this.Variable_Get == null ? null : this.Variable_Get(key);
        }

        public string[] VARIABLE_LISTKEYS(APCAPI.VARIABLELISTMODE mode)
        {
            // Empty string array with no handler, whereas LIST_LABELS and LIST_FONTS fall back to
            // null, so callers of these list methods need to handle both forms.
            return this.Variable_Listkeys == null ? new string[0] : this.Variable_Listkeys(mode);
        }

        public bool VARIABLE_DELETE(string key)
        {
            // Returns false with no handler attached.
            return this.Variable_Delete == null ? false : this.Variable_Delete(key);
        }
        #endregion
    }
}
