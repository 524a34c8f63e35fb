// Stand-in for the outside library QLicense: the activation control; callers set the certificate,
// application and licence type on it and read the machine UID that a licence request carries.
using System;
using System.Windows.Forms;

namespace QLicense.Windows.Controls
{
    public class LicenseActivateControl : UserControl
    {
        /// <summary>The issuer's certificate (DER bytes, public key only) that licences are verified against.</summary>
        public byte[] CertificatePublicKeyData { get; set; }

        public string AppName { get; set; }

        public Type LicenseObjectType { get; set; }

        /// <summary>Shows this machine's UID in the control and returns it.</summary>
        public string ShowUID()
        {
            Text = LicenseHandler.GenerateUID();
            return Text;
        }
    }
}
