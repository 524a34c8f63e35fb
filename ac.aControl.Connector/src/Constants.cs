/*
 * Holds the XML namespace constant that the printer web service declares.
 */
using ws_constants = ac.aControl.Connector.Constants;
namespace ac.aControl.Connector
{
	public class Constants
	{
		public const string Namespace = "http://webservices.tortalin.com/printer";
	}
}
