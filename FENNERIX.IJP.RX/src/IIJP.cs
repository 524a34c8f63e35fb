using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// IIJP.
    /// </summary>
    [ComVisible(true)]
    [Guid("1C60A376-75A1-4c47-8961-B78C59648CAD")]
    public interface IIJP
    {
        /// <summary>
        /// Gets or sets IP Address, that want to connect.
        /// </summary>
        string IPAddress { get; set; }

        /// <summary>
        /// Gets or sets Port number, that want to connect.
        /// </summary>
        ushort PortNumber { get; set; }

        /// <summary>
        /// Number of attempts for a request; the interface sets no range, so how zero or negative
        /// values behave is up to the implementation.
        /// </summary>
        int Retry { get; set; }

        /// <summary>
        /// Timeout for device requests. No unit is declared, so keep the same unit in every
        /// implementation and client.
        /// </summary>
        int Timeout { get; set; }

        /// <summary>
        /// Clears cached state held by the implementation. Call it after changing the device by
        /// other means so later reads do not return stale values.
        /// </summary>
        void CleanCache();

        /// <summary>
        /// Open connection.
        /// </summary>
        void Connect();

        /// <summary>
        /// Group numbers are a byte (0-255); RenameGroup documents 1-255 as the valid range.
        /// </summary>
        void CreateGroup(byte groupNumber, string groupName);

        /// <summary>
        /// Takes the same group number range as CreateGroup.
        /// </summary>
        void DeleteGroup(byte groupNumber);

        /// <summary>
        /// Close connection.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Returns count entries starting at start. Use GetAlarmInformationCount to bound start
        /// plus count.
        /// </summary>
        IIJPAlarmInformation[] GetAlarmHistory(int start, int count);

        /// <summary>
        /// Gets the number of alarm information.
        /// </summary>
        /// <returns>number of alarm information.</returns>
        int GetAlarmInformationCount();

        /// <summary>
        /// Gets circulation control setting.
        /// </summary>
        /// <returns>circulation control setting.</returns>
        IIJPCirculationControl GetCirculationControl();

        /// <summary>
        /// Gets communication environment setup.
        /// </summary>
        /// <returns>communication environment setup.</returns>
        IIJPCommunicationEnvironmentSetup GetCommunicationEnvironmentSetup();

        /// <summary>
        /// Returns the online or offline state that SetComPort sets.
        /// </summary>
        IJPOnlineStatus GetComPort();

        /// <summary>
        /// Gets current clock data.
        /// </summary>
        /// <returns>current clock data.</returns>
        DateTime GetCurrentDateTime();

        /// <summary>
        /// Read and write this together with SetDisplayEnvironmentSetup, which takes the same
        /// interface.
        /// </summary>
        IIJPDisplayEnvironmentSetup GetDisplayEnvironmentSetup();

        /// <summary>
        /// Gets fixed pattern information.
        /// </summary>
        /// <param name="patternNumber">pattern number (1-8).</param>
        /// <returns>fixed pattern information.</returns>
        IIJPUserPattern GetFixedUserPattern(int patternNumber, IJPDotMatrix dotmatrix);

        /// <summary>
        /// Gets free userpattern information.
        /// </summary>
        /// <param name="patternNumber">pattern number (1-32).</param>
        /// <returns>free userpattern information.</returns>
        IIJPUserPattern GetFreeUserPattern(int patternNumber);

        /// <summary>
        /// Gets hour mode. Hour mode is 24h or 12h.
        /// </summary>
        bool GetHourMode24();

        /// <summary>
        /// Gets message declared now.
        /// </summary>
        IIJPMessage GetMessage();

        /// <summary>
        /// Gets the job count, an unsigned value like the one passed to StartPrintingJob.
        /// </summary>
        uint GetNumberOfPrintingJob();

        /// <summary>
        /// Read-only snapshot of running values; for resets use ResetOperationTime and the Set*Time
        /// methods.
        /// </summary>
        IIJPOperationManagement GetOperationManagement();

        /// <summary>
        /// Pairs with SetPrintingCalendarDateControl.
        /// </summary>
        bool GetPrintingCalendarDateControl();

        /// <summary>
        /// Pairs with SetPrintingCalendarDateTime. This clock is separate from GetCurrentDateTime.
        /// </summary>
        DateTime GetPrintingCalendarDateTime();

        /// <summary>
        /// Gets state, if printng job function is enable or disable.
        /// </summary>
        /// <returns>state, printing job function is enable = true.</returns>
        bool GetPrintingJobFunction();

        /// <summary>
        /// Gets progress of actual number and status of printing job.
        /// </summary>
        /// <returns>printing job progress infomation.</returns>
        IIJPPrintingJobProgress GetPrintingJobProgress();

        /// <summary>
        /// Pairs with SetPrintingManagement, which takes the same interface.
        /// </summary>
        IIJPPrintingManagement GetPrintingManagement();

        /// <summary>
        /// Read-only. There is no matching setter on this interface.
        /// </summary>
        IIJPServiceManagement GetServiceManagement();

        /// <summary>
        /// Gets software version that IJP having.
        /// </summary>
        /// <returns>software version.</returns>
        IIJPSoftwareVersion GetSoftwareVersion();

        /// <summary>
        /// Returns a snapshot of device status; poll again to see changes.
        /// </summary>
        IIJPStatus GetStatus();

        /// <summary>
        /// ruleNumber is an int here, but IIJPSubstitutionRule.Number is a byte, so values above
        /// 255 cannot round-trip.
        /// </summary>
        IIJPSubstitutionRule GetSubstitutionRule(int ruleNumber);

        /// <summary>
        /// Gets name of substitution rule.
        /// </summary>
        /// <param name="ruleNumber">rule number.</param>
        /// <returns>name of substitution rule.</returns>
        string GetSubstitutionRuleName(int ruleNumber);

        /// <summary>
        /// Gets unit information.
        /// </summary>
        /// <returns>unit information.</returns>
        IIJPUnitInformation GetUnitInformation();

        /// <summary>
        /// Pairs with SetUserEnvironmentSetup.
        /// </summary>
        IIJPUserEnvironmentSetup GetUserEnvironmentSetup();

        /// <summary>
        /// Both bounds are bytes. Message numbers in ListMessage run 0-65535 instead.
        /// </summary>
        IIJPGroupInfo[] ListGroup(byte startNumber, byte endNumber);

        /// <summary>
        /// Gets list of message information.
        /// </summary>
        /// <param name="startNumber">start number(0-65535).</param>
        /// <param name="endNumber">end number(0-65535).</param>
        /// <returns>list of message information.</returns>
        IIJPMessageInfo[] ListMessage(int startNumber, int endNumber);

        /// <summary>
        /// Changes to new group name that specified group name .
        /// </summary>
        /// <param name="groupNumber">group number (1-255).</param>
        /// <param name="newName">new group name.</param>
        void RenameGroup(byte groupNumber, string newName);

        /// <summary>
        /// Changes to new message name that specified message name.
        /// </summary>
        /// <param name="messageNo">message registration number.</param>
        /// <param name="newName">new message name.</param>
        void RenameMessage(ushort messageNo, string newName);

        /// <summary>
        /// Moves a group to newNumber, using the same byte range as CreateGroup.
        /// </summary>
        void RenumberGroup(byte groupNumber, byte newNumber);

        /// <summary>
        /// Message numbers are ushort, matching IIJPMessageInfo.RegistrationNumber.
        /// </summary>
        void RenumberMessage(ushort messageNumber, ushort newNumber);

        /// <summary>
        /// Resets the counter selected by operation.
        /// </summary>
        void ResetOperationTime(IJPOperationTime operation);

        /// <summary>
        /// Only the settable members of IIJPCirculationControlOperationTimes (the filter times) can
        /// carry new values.
        /// </summary>
        void SetCirculationControlOperationTime(IIJPCirculationControlOperationTimes times);

        /// <summary>
        /// Pairs with GetComPort.
        /// </summary>
        void SetComPort(IJPOnlineStatus state);

        /// <summary>
        /// Sets current clock data.
        /// </summary>
        /// <param name="dateTime">clock data.</param>
        void SetCurrentDateTime(DateTime dateTime);

        /// <summary>
        /// Sends every member of setup, so read it first and change only the fields you mean to
        /// change.
        /// </summary>
        void SetDisplayEnvironmentSetup(IIJPDisplayEnvironmentSetup setup);

        /// <summary>
        /// Sets user pattern that specified number.
        /// </summary>
        /// <param name="userPattern">user pattern.</param>
        void SetFixedUserPattern(IIJPUserPattern userPattern);

        /// <summary>
        /// Save free userpattern that specified number to media.
        /// </summary>
        /// <param name="userPattern">free userpattern.</param>
        void SetFreeUserPattern(IIJPUserPattern userPattern);

        /// <summary>
        /// Sets hour mode. Hourmode is 24h or 12h.
        /// </summary>
        /// <param name="hourMode24">24h mode is true, and 12h mode is false.</param>
        void SetHourMode24(bool hourMode24);

        /// <summary>
        /// The same value is read back as IIJPOperationManagement.InkAlarmTime, which is documented
        /// in minutes.
        /// </summary>
        void SetInkAlarmTime(ushort time);

        /// <summary>
        /// The same value is read back as IIJPOperationManagement.InkOperatingTime, which is
        /// documented in seconds.
        /// </summary>
        void SetInkOperatingTime(ushort time);

        /// <summary>
        /// Sets message for print.
        /// </summary>
        /// <param name="message">message for print.</param>
        void SetMessage(IIJPMessage message);

        /// <summary>
        /// Unsigned, so negative counts cannot be passed.
        /// </summary>
        void SetPrintCount(uint count);

        /// <summary>
        /// Pairs with GetPrintingCalendarDateControl.
        /// </summary>
        void SetPrintingCalendarDateControl(bool controls);

        /// <summary>
        /// Sets the printing calendar clock, not the current clock set by SetCurrentDateTime.
        /// </summary>
        void SetPrintingCalendarDateTime(DateTime dateTime);

        /// <summary>
        /// Sets state, printing job enabled or disabled.
        /// </summary>
        /// <param name="enable">Printing job enabled = true.</param>
        void SetPrintingJobFunction(bool enable);

        /// <summary>
        /// Sends all members of management. Fetch it with GetPrintingManagement first to keep the
        /// other fields.
        /// </summary>
        void SetPrintingManagement(IIJPPrintingManagement management);

        /// <summary>
        /// Sends a remote command; the resulting state is reported by IIJPStatus.Operation.
        /// </summary>
        void SetRemoteOperation(IJPRemoteOperation operation);

        /// <summary>
        /// The rule's Number member selects which rule is written.
        /// </summary>
        void SetSubstitutionRule(IIJPSubstitutionRule rule);

        /// <summary>
        /// Pairs with GetSubstitutionRuleName, which uses the same int rule number.
        /// </summary>
        void SetSubstitutionRuleName(int ruleNumber, string ruleName);

        /// <summary>
        /// Sends all members of setup, so start from GetUserEnvironmentSetup.
        /// </summary>
        void SetUserEnvironmentSetup(IIJPUserEnvironmentSetup setup);

        /// <summary>
        /// Progress is reported by GetPrintingJobProgress. The job function is toggled by
        /// SetPrintingJobFunction.
        /// </summary>
        void StartPrintingJob(uint numberOfJob);

        /// <summary>
        /// Stops the job started by StartPrintingJob.
        /// </summary>
        void StopPrintingJob();
    }
}
