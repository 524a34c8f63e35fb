/*
 * Holds a printer's connection settings (mode, IP address, gateway, netmask, baud rate) and gives
 * them value equality, so two instances with the same five values compare equal and hash alike.
 */
using System.Net;

namespace Quavedex.APCAPI
{
    public class APCCommSettings
    {

        public PrinterCommSettingsEnum PrinterCommSetting { get; set; }
        public IPAddress PrinterIP { get; set; }
        public IPAddress PrinterGateway { get; set; }
        public IPAddress PrinterNetmask { get; set; }
        public PrinterBaudRateEnum PrinterBaudRate { get; set; }

        /// <summary>
        /// Expects a non-null other; the public overload screens out null before calling it.
        /// </summary>
        protected bool Equals(APCCommSettings other)
        {
            // The static Equals treats two null addresses as equal and a null against a non-null
            // as unequal.
            return PrinterCommSetting.Equals(other.PrinterCommSetting) && Equals(PrinterIP, other.PrinterIP) && Equals(PrinterGateway, other.PrinterGateway) && Equals(PrinterNetmask, other.PrinterNetmask) && PrinterBaudRate.Equals(other.PrinterBaudRate);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match is required, so a derived instance never equals a base instance.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((APCCommSettings)obj);
        }

        public override int GetHashCode()
        {
            // Overflow from the 397 multiplications wraps silently here instead of throwing.
            unchecked
            {
                var hashCode = PrinterCommSetting.GetHashCode();
                // A null address contributes 0, keeping the hash consistent with Equals.
                hashCode = (hashCode * 397) ^ (PrinterIP != null ? PrinterIP.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PrinterGateway != null ? PrinterGateway.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PrinterNetmask != null ? PrinterNetmask.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ PrinterBaudRate.GetHashCode();
                return hashCode;
            }
        }
    }
}
