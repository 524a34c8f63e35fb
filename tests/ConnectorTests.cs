/*
 * Checks that the SOAP facade ws_acontrol and the REST facade rs_acontrol answer each operation
 * through the delegate a host attaches to its event, and give a neutral answer when none is
 * attached.
 */
using ac.aControl.Connector;
using Xunit;

namespace aControl.Tests
{
    public class ConnectorTests
    {
        [Fact]
        public void SoapAndRestOperationsAnswerThroughTheHostsHandlers()
        {
            var soap = new ws_acontrol();
            var rest = new rs_acontrol();
            // No handler attached: the facade's neutral answers.
            Assert.Equal("", soap.Version());
            Assert.False(rest.TriggerPrint("1"));

            // Each operation returns what the attached lambda computes from its arguments, so
            // printer "1" triggers and "2" does not.
            soap.GetVersionEvent += () => "1.2.3-R CAL:0";
            rest.TriggerPrintEvent += printerId => printerId == "1";
            rest.GetVariableEvent += (printerId, name) => printerId + ":" + name;
            Assert.Equal("1.2.3-R CAL:0", soap.Version());
            Assert.True(rest.TriggerPrint("1"));
            Assert.False(rest.TriggerPrint("2"));
            Assert.Equal("7:Batch", rest.GetVariable("7", "Batch"));
        }
    }
}
