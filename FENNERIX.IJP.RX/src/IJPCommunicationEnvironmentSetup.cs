using FENNERIX.IJP;
using System;
using System.Linq;

namespace FENNERIX.IJP.RX
{
	/// <summary>
	/// Holds the controller's communication environment as read from the printer. Every setter is
	/// internal, so callers outside this assembly only read the values. The setters store whatever
	/// they are given and check no ranges, so the limits listed in the parameter docs are not
	/// enforced here. Each enum property starts at its zero value and each port parameter starts as
	/// null until its setter runs. The setters keep the same parameter object they are given rather
	/// than making a copy.
	/// </summary>
	public class IJPCommunicationEnvironmentSetup : IIJPCommunicationEnvironmentSetup

	{
		/// <summary>
		/// Returns the flag indicating the handling method of any code that cannot be added by the controller at the 
		/// time of generating a print message BCC code.
		/// If true, generates a print message without adding BCC.If false, a print message is not generated.
		/// </summary>
		public bool BccCodeHanding
			{ get; private set; }

        /// <summary>
        /// Returns whether the variable character function data buffer function is enabled.
        /// </summary>
		public bool BufferFunction
			{ get; private set; }

        /// <summary>
        /// Returns the number of times the data stored in the data buffer is output continuously 
        /// using the data buffer function.
        /// </summary>
        public ushort BufferRepeatCount
            { get; private set; }

        /// <summary>
        /// Returns the handling for when an abnormality occurs in established message output commands at the time of 
        /// communication.
        /// </summary>
        public IJPCommunicationAndSignalError CommunicationAndSignalError
            { get; private set; }

        /// <summary>
        /// Returns the communication mode for the additional communication port.
        /// </summary>
        public IJPCommunicationMode CommunicationMode
            { get; private set; }

        /// <summary>
        /// Returns the condition whereby the Draviria Industrial Ink Jet Printer Controller side 
        /// notifies the user's device of print completion.
        /// </summary>
        public IJPMessageOutputCondition Condition
            { get; private set; }

		/// <summary>
		/// Returns the side that initiates data exchange at the time of Auto output.
		/// </summary>
		public IJPDataExchangeMethod DataExchange
			{ get; private set; }

        /// <summary>
        /// Returns the data buffer storage number for when it is detected that the data buffer is empty.
        /// </summary>
		public byte DataNumberAtFault
			{ get; private set; }

        /// <summary>
        /// Returns the dedicated communication port.
        /// </summary>
        public IIJPCommunicationParameter DedicatedPort
            { get; private set; }

        /// <summary>
        /// Returns the detection of out-of-range data for data buffer storage number specification.
        /// </summary>
        public bool EmptyBufferFault
			{ get; private set; }

        /// <summary>
        /// Returns the output sequence number for the last data item output in Data full output mode.
        /// </summary>
        public byte EndOutputItem
			{ get; private set; }

		/// <summary>
		/// Returns communication port extended.
		/// </summary>
		public IIJPCommunicationParameter ExtendedPort
			{ get; private set; }

        /// <summary>
        /// Returns the total number of communication bytes in a message.
        /// </summary>
		public IJPCommunicationByteLength NumberOfCommByte
			{ get; private set; }

		/// <summary>
		/// Returns whether a word containing communication ENQ data (0DH) is generated in Message Output Completed Conditions.
		/// </summary>
		public bool OutputCommENQ
			{ get; private set; }

        /// <summary>
        /// Returns whether the specification is using an established spec number range or an established range from 
        /// Message Output Completed Data.
        /// </summary>
        public IJPCompletionOutputKind OutputKind
            { get; private set; }

		/// <summary>
		/// Returns output port used as message selection input port. 
		/// </summary>
		public IJPOutputPortType OutputPort
			{ get; private set; }

        /// <summary>
        /// Gets the setting of whether the message transfer check ACK is generated.
        /// </summary>
        public IJPPrintMessageTransferACK PrintMessageTransferACK
            { get; private set; }

        /// <summary>
        /// Returns whether the value of the number of variable characters returns data to the system.
        /// 0:0-Output character height setting value, 1:Present character height setting value
        /// 2:Present character height value + setting value, 3:Present character height value – setting value
        /// 4:Setting value, 5:Stop variable character height output
        /// </summary>
        public IJPTransferCharHeight PrintSpecTransferCharHeight
			{ get; private set; }

        /// <summary>
        /// Returns whether message selection is done in External Selection (D0-D7 + Activate) or Consecutive Selection mode.
        /// </summary>
        public bool SelectMessage
			{ get; private set; }

        /// <summary>
        ///  Returns the communication environment on the Draviria Industrial Ink Jet Printer Controller side.
        /// </summary>
        public IIJPCommunicationParameter StandardPort
            { get; private set; }

        /// <summary>
        /// Returns whether to check for mismatches at the output sequence number specified in the output completed message 
        /// and the reply data number.
        /// </summary>
        public bool StartOutput
			{ get; private set; }

        /// <summary>
        /// Returns the first output sequence number that is added to the established reply item (Define additional info) 
        /// in Data full output mode.
        /// </summary>
        public byte StartOutputItem
			{ get; private set; }

        /// <summary>
        /// Returns how the target unit system and the appropriate additional communication function will be 
        /// treated at controller completion.
        /// </summary>
        public IJPStateAtPowerUp StateAtPowerUp
			{ get; private set; }

		/// <summary>
		/// Returns whether a word containing communication status information (STATUS1-STATUS4) is generated 
		/// in Message Output Completed Conditions.
		/// </summary>
		public bool StatusOutput
			{ get; private set; }

        /// <summary>
        /// Returns when to create established reply data from within Data full output mode.
        /// </summary>
        public IJPOutputTimingOfFault TimingOfFault
			{ get; private set; }

		/// <summary>
		/// Sets the flag indicating the handling method of any code that cannot be added by the controller at the 
		/// time of generating a print message BCC code.
		/// </summary>
		/// <param name="handing">true:Generates a print message without adding BCC. 
		/// false:A print message is not generated.</param>
		internal void SetBccCodeHanding(bool handing)
			=> this.BccCodeHanding = handing;

		/// <summary>
		/// Sets whether the variable character function data buffer function is enabled. 
		/// </summary>
		/// <param name="function">true:Sets use of buffer. false:No use of buffer.</param>
		internal void SetBufferFunction(bool function)
			=> this.BufferFunction = function;

		/// <summary>
		/// Sets the number of times the data stored in the data buffer is output continuously using the data buffer function.
		/// </summary>
		/// <param name="count">0~999: Sets the number of times the data is output. 
		/// 1000~9999:The data in the number of times minus 1000 is continuously output
		/// (the stored buffer data is deleted in 0.5 sec).</param>
		internal void SetBufferRepeatCount(ushort count)
			=> this.BufferRepeatCount = count;

		/// <summary>
		/// Sets the handling for when an abnormality occurs in established message output commands at the time of communication.
		/// </summary>
		/// <param name="error">0:Normal communication processing(Immediately after an error check, System state 
		/// returns to RX reception in progress), 1:Retries</param>
		internal void SetCommunicationAndSignalError(IJPCommunicationAndSignalError error)
			=> this.CommunicationAndSignalError = error;

		/// <summary>
		/// Sets the communication mode for the additional communication port.
		/// </summary>
		/// <param name="mode">0:Interface Mode 1:Bar Code Mode 2:Array Mode</param>
		internal void SetCommunicationMode(IJPCommunicationMode mode)
			=> this.CommunicationMode = mode;

		/// <summary>
		/// Sets the condition whereby the Draviria Industrial Ink Jet Printer Controller side notifies the user's device of print completion.
		/// </summary>
		/// <param name="condition">0:Auto output 1:ABS,ACT 2:Auto output on standby</param>
		internal void SetCondition(IJPMessageOutputCondition condition)
			=> this.Condition = condition;

		/// <summary>
		/// Sets the side that initiates data exchange at the time of Auto output.
		/// </summary>
		/// <param name="method">0:Controller side (Master mode) 
		/// 1:External device side (Slave mode)</param>
		internal void SetDataExchange(IJPDataExchangeMethod method)
			=> this.DataExchange = method;

		/// <summary>
		/// Sets the data buffer storage number for when it is detected that the data buffer is empty.
		/// </summary>
		/// <param name="number">1~50:The data buffer number</param>
		internal void SetDataNumberAtFault(byte number)
			=> this.DataNumberAtFault = number;
		
		/// <summary>
		/// Sets the detection of out-of-range data for data buffer storage number specification.
		/// </summary>
		/// <param name="falut">true:Out-of-range error. 
		/// false:This function is disabled and the empty buffer is transmitted.</param>
		internal void SetEmptyBufferFault(bool falut)
			=> this.EmptyBufferFault = falut;

		/// <summary>
		/// Sets the output sequence number for the last data item output in Data full output mode.
		/// </summary>
		/// <param name="item">Bit0:Communication ENQ 
		///												Bit1:Communication NAK 
		///												Bit2:Communication parity error 
		///												Bit3:Communication Framing error 
		///												Bit4:Communication Overrun error 
		///												Bit5:Unused 
		///												Bit6:Unused 
		///												Bit7:Unused</param> 
		internal void SetEndOutputItem(byte item)
			=> this.EndOutputItem = item;
		
		/// <summary>
		/// Sets the total number of communication bytes in a message.
		/// </summary>
		/// <param name="length">0:No output 
		///												1:9 bytes 
		///												2:15 bytes 
		///												3:43 bytes</param>
		internal void SetNumberOfCommByte(IJPCommunicationByteLength length)
			=> this.NumberOfCommByte = length;
		
		/// <summary>
		/// Sets whether a word containing communication ENQ data (0DH) is generated in Message Output Completed Conditions.
		/// </summary>
		/// <param name="output">true:Output 
		///												false:Not output</param>
		internal void SetOutputCommENQ(bool output)
			=> this.OutputCommENQ = output;

		/// <summary>
		/// Sets whether the specification is using an established spec number range or an established range from 
		/// Message Output Completed Data.
		/// </summary>
		/// <param name="kind">0:Specification number range 
		///												1:Message Output Completed Data range</param>
		internal void SetOutputKind(IJPCompletionOutputKind kind)
			=> this.OutputKind = kind;

		/// <summary>
		/// Sets output port used as message selection input port. 
		/// </summary>
		/// <param name="port">0:Standard functions are effective 
		///												1:Additional output ports are used</param>
		internal void SetOutputPort(IJPOutputPortType port)
			=> this.OutputPort = port;

        /// <summary>
        /// Adds a communication message signal transfer check ACK.
        /// </summary>
        /// <param name="transfer">0:Not added 
        /// 1:Add normal communication message signal transfer check ACK 
        /// 2:Add normal transfer check ACK and error transfer check MAK</param>
        internal void SetPrintMessageTransferACK(IJPPrintMessageTransferACK transfer)
			=> this.PrintMessageTransferACK = transfer;
		
		/// <summary>
		/// Sets the value of the number of variable characters returns data to the system.
		/// </summary>
		/// <param name="height">0:0-Output character height setting value 
		///												1:Present character height setting value 
		///												2:Present character height value + setting value 
		///												3:Present character height value – setting value 
		///												4:Setting value 
		///												5:Stop variable character height output</param>
		internal void SetPrintSpecTransferCharHeight(IJPTransferCharHeight height)
			=> this.PrintSpecTransferCharHeight = height;
		
		/// <summary>
		/// Sets whether message selection is done in External Selection (D0-D7 + Activate) or Consecutive Selection mode.
		/// </summary>
		/// <param name="message">0:External selection 
		///												1:Consecutive selection</param>
		internal void SetSelectMessage(bool message)
			=> this.SelectMessage = message;

		/// <summary>
		/// Sets whether to check for mismatches at the output sequence number specified in the output completed message
		/// and the reply data number.
		/// </summary>
		/// <param name="output">true:Check 
		///												false:Not check</param>
		internal void SetStartOutput(bool output)
			=> this.StartOutput = output;
		
		/// <summary>
		/// Sets the first output sequence number that is added to the established reply item (Define additional info)
		/// in Data full output mode.
		/// </summary>
		/// <param name="item">Bit0:Communication ENQ 
		///												Bit1:Communication NAK 
		///												Bit2:Communication parity error 
		///												Bit3:Communication Framing error 
		///												Bit4:Communication Overrun error 
		///												Bit5:Unused 
		///												Bit6:Unused 
		///												Bit7:Unused</param>
		internal void SetStartOutputItem(byte item)
			=> this.StartOutputItem = item;
		
		/// <summary>
		/// Sets how the target unit system and the appropriate additional communication function will be treated at controller completion.
		/// </summary>
		/// <param name="state">0:Maintain the functional state that was in effect at the time power was last cut off 
		///												1:Maintain the controller pause state when the power was last cut off, and continue non-communication operations</param>
		internal void SetStateAtPowerUp(IJPStateAtPowerUp state)
			=> this.StateAtPowerUp = state;

		/// <summary>
		/// Sets whether a word containing communication status information (STATUS1-STATUS4) is generated in Message
		/// Output Completed Conditions.
		/// </summary>
		/// <param name="output">true:Output 
		///												false:Not output</param>
		internal void SetStatusOutput(bool output)
			=> this.StatusOutput = output;

		/// <summary>
		/// Sets when to create established reply data from within Data full output mode.
		/// </summary>
		/// <param name="timing">0:When an error occurs in communication 
		///												1:When an error occurs in controller signal control</param>
		internal void SetTimingOfFault(IJPOutputTimingOfFault timing)
			=> this.TimingOfFault = timing;

        /// <summary>
        /// Sets the dedicated printer port.
        /// </summary>
        internal void SetDedicatedPort(IJPCommunicationParameter param)
            => this.DedicatedPort = param;

        /// <summary>
        /// Sets the communication environment on the Draviria Industrial Ink Jet Printer Controller side.
        /// </summary>
        internal void SetStandardPort(IJPCommunicationParameter param)
            => this.StandardPort = param;

        /// <summary>
        /// Sets communication port extended.
        /// </summary>
        internal void SetExtendedPort(IJPCommunicationParameter param)
            => this.ExtendedPort = param;
    }
}
