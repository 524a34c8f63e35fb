/*
 * Status returned by GetStatus: four analysis bytes, the online or offline connection state, the
 * remote operation state, whether data can be received, and the current warning code.
 */
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("C5BD9028-3518-4d5f-B31D-4F17BDB37F85")]
    public interface IIJPStatus
    {
        byte AnalysisInformation1 { get; }

        byte AnalysisInformation2 { get; }

        byte AnalysisInformation3 { get; }

        byte AnalysisInformation4 { get; }

        IJPCommunicationConnectionStatus CommunicationConnection { get; }

        /// <summary>
        /// Gets Remote Operation state.
        /// </summary>
        IJPRemoteOperationStatus Operation { get; }

        IJPReceivableStatus ReceiveEnableDisable { get; }

        /// <summary>
        /// Gets Warning Code.
        /// </summary>
        IJPWarningCode Warning { get; }
    }
}
