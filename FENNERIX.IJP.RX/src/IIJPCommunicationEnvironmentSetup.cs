using System;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Read-only snapshot of serial communication settings.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("2CFC006A-0A53-46ab-9A4F-7636D6232775")]
    public interface IIJPCommunicationEnvironmentSetup
    {
        /// <summary>
        /// The name is used as it stands; renaming it changes the COM interface.
        /// </summary>
        bool BccCodeHanding { get; }

        /// <summary>
        /// Gets a value indicating whether uses Buffer function.
        /// </summary>
        bool BufferFunction { get; }
        /// <summary>
        /// A ushort, so 0-65535.
        /// </summary>
        ushort BufferRepeatCount { get; }

        /// <summary>
        /// Gets a value indicating whether error, is it Warning or Fault.
        /// </summary>
        IJPCommunicationAndSignalError CommunicationAndSignalError { get; }

        /// <summary>
        /// Gets communication mode.
        /// </summary>
        IJPCommunicationMode CommunicationMode { get; }

        /// <summary>
        /// Gets message output condition.
        /// </summary>
        IJPMessageOutputCondition Condition { get; }

        /// <summary>
        /// Gets data exchange.
        /// </summary>
        IJPDataExchangeMethod DataExchange { get; }

        /// <summary>
        /// A byte, 0-255.
        /// </summary>
        byte DataNumberAtFault { get; }

        /// <summary>
        /// Gets only (Dedicated Port).
        /// </summary>
        IIJPCommunicationParameter DedicatedPort { get; }

        /// <summary>
        /// Flag reported alongside BufferFunction.
        /// </summary>
        bool EmptyBufferFault { get; }

        /// <summary>
        /// Item number, a byte like StartOutputItem.
        /// </summary>
        byte EndOutputItem { get; }

        /// <summary>
        /// Same shape as StandardPort and DedicatedPort.
        /// </summary>
        IIJPCommunicationParameter ExtendedPort { get; }

        /// <summary>
        /// Gets number of communication.
        /// </summary>
        IJPCommunicationByteLength NumberOfCommByte { get; }

        /// <summary>
        /// Read-only flag.
        /// </summary>
        bool OutputCommENQ { get; }

        /// <summary>
        /// Nothing (0), Message (1) or PrintingCompletionCode (2).
        /// </summary>
        IJPCompletionOutputKind OutputKind { get; }

        /// <summary>
        /// Selects the output port type.
        /// </summary>
        IJPOutputPortType OutputPort { get; }

        /// <summary>
        /// Gets only Standard Port and Extended Port.
        /// </summary>
        IJPPrintMessageTransferACK PrintMessageTransferACK { get; }

        /// <summary>
        /// Reported only; no setter exists.
        /// </summary>
        IJPTransferCharHeight PrintSpecTransferCharHeight { get; }

        /// <summary>
        /// Read-only flag.
        /// </summary>
        bool SelectMessage { get; }

        /// <summary>
        /// Parameters of the standard port.
        /// </summary>
        IIJPCommunicationParameter StandardPort { get; }

        /// <summary>
        /// Pairs with StartOutputItem.
        /// </summary>
        bool StartOutput { get; }

        /// <summary>
        /// Item number where output starts. A byte.
        /// </summary>
        byte StartOutputItem { get; }

        /// <summary>
        /// State applied when the device powers up.
        /// </summary>
        IJPStateAtPowerUp StateAtPowerUp { get; }

        /// <summary>
        /// Read-only flag.
        /// </summary>
        bool StatusOutput { get; }

        /// <summary>
        /// Output timing used when a fault occurs.
        /// </summary>
        IJPOutputTimingOfFault TimingOfFault { get; }
    }
}
