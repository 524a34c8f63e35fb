/*
 * Checks that a licence signed by another key is refused, both through InstallLicense and when its
 * file is placed in the licence folder by hand. The licence data path points at a unique temporary
 * folder during the test. In finally it is set back to null and the folder is deleted, so the
 * static path does not carry into other tests.
 */
using System;
using System.IO;
using System.Text;
using QLicense.Windows.Controls;
using Xunit;

namespace aControl.Tests
{
    public class LicenseTests
    {
        /// <summary>
        /// {UID} is a placeholder replaced before use; the rest of the signed XML is used as it
        /// stands.
        /// </summary>
        const string ForeignSigned = @"<aDesign xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
  <AppName>aDesign</AppName>
  <UID>{UID}</UID>
  <PrinterLicenses>10</PrinterLicenses>
<Signature xmlns=""http://www.w3.org/2000/09/xmldsig#""><SignedInfo><CanonicalizationMethod Algorithm=""http://www.w3.org/TR/2001/REC-xml-c14n-20010315"" /><SignatureMethod Algorithm=""http://www.w3.org/2001/04/xmldsig-more#rsa-sha256"" /><Reference URI=""""><Transforms><Transform Algorithm=""http://www.w3.org/2000/09/xmldsig#enveloped-signature"" /></Transforms><DigestMethod Algorithm=""http://www.w3.org/2001/04/xmlenc#sha256"" /><DigestValue>bR5fKI2jAM2TPAAUrNiLWZvYdun61jHeg68/4QQdSes=</DigestValue></Reference></SignedInfo><SignatureValue>JSaCUPfD14G8dpSUM/NbUkVQCw1nO6AN5FlHov9eN530w0E3U7RZ0LnAyhPu53qXMFXCXdUNdb4ogHdNyqFCbjhPl5ORpXISTazbk72XEri+JhdEFu0OANtqJXfsJINAXdeZt+sYSZB2a4WYlm0ciTCoFTBobCU7j6BmyHnoRPhl/Kb5xrvFG5SodVUwsWZYP8I+PQRgDBKEfydHpbuMuCqadBSl5GGsKuKAXBKRXvtubaNIxOjcZLDb/H0bn8ithCVL5t3zqJk/Pk4oVXMH5Cnk9dzxAjIb3eVUpLV30r03BQG9Rqrty6/ndijh1I+Kz8+x/e2odsusbD4I39k6LA==</SignatureValue></Signature></aDesign>";

        [Fact]
        public void LicenceNotSignedByTheIssuerIsRefused()
        {
            var dataPath = Path.Combine(Path.GetTempPath(), "aControl.Tests.License." + Guid.NewGuid().ToString("N"));
            SysRegister.License.DataPathCommon = dataPath;
            try
            {
                // An aDesign licence for this machine, signed by a key that is not the issuer's.
                var xml = ForeignSigned.Replace("{UID}", new LicenseActivateControl().ShowUID());
                // InstallLicense takes the licence as Base64 of the UTF-8 XML, the same text that
                // is written to a .lic file below.
                var licence = Convert.ToBase64String(Encoding.UTF8.GetBytes(xml));

                Assert.False(SysRegister.License.InstallLicense(licence));
                // Text that is not Base64 is refused too, with a false result rather than an
                // exception.
                Assert.False(SysRegister.License.InstallLicense("not a licence"));
                // GetFiles throws on a missing folder, so the Licenses folder must exist by now;
                // the file written below is placed there without creating it.
                Assert.Empty(Directory.GetFiles(Path.Combine(dataPath, "Licenses")));

                // Put into the licence folder by hand, it is not counted either.
                File.WriteAllText(Path.Combine(dataPath, "Licenses", "aDesign_x.lic"), licence);
                Assert.Empty(SysRegister.License.Licenses);
                // With no accepted licence the count stays at 1, not the 10 named in the XML.
                Assert.Equal(1, SysRegister.License.RegisteredPrinterLicenses());
            }
            finally
            {
                SysRegister.License.DataPathCommon = null;
                Directory.Delete(dataPath, true);
            }
        }
    }
}
