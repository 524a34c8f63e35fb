/*
 * Holds miscellaneous print options: barcode printing, calendar offset, EAN prefix input, QR error
 * correction level and a DIN print flag. Each enum setter finds the lowest and highest declared
 * member with Enum.GetValues and throws ArgumentException for a value outside that span, keeping
 * the previous value. DINPrint takes any bool.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [Guid("8A128991-9512-47d1-88C4-C87A5AC001E1")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IJPVariousPrintSetup : IIJPVariousPrintSetup
    {
        #region インスタンス変数

        private IJPVariousPrintSetupBarcodePrinting         barcodePrinting;
        /// <summary>
        /// CalendarOffset is the only option given an explicit start value, None; the other enum
        /// fields start at 0.
        /// </summary>
        private IJPVariousPrintSetupCalendarOffset          calendarOffset = IJPVariousPrintSetupCalendarOffset.None;
        private IJPVariousPrintSetupEANPrefixInput          eanPrefix;
        private IJPVariousPrintSetupQRErrorCorrectionLevel  qrErrorCorrectionLevel;

        #endregion

        
        #region パブリックプロパティ
        
        public IJPVariousPrintSetupBarcodePrinting BarcodePrinting
        {
            get
            {
                return barcodePrinting;
            }
            set
            {
                // The cast to byte[] works only for a byte-based enum. Because Enum.GetValues
                // sorts by value, the minimum comes first and the maximum last.
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPVariousPrintSetupBarcodePrinting));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                // A value between the two bounds passes even when no member has it.
                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                barcodePrinting = value;
            }
        }

        public IJPVariousPrintSetupCalendarOffset CalendarOffset
        {
            get
            {
                return calendarOffset;
            }
            set
            {
                // Same bounds check for the calendar offset enum; the initial None is not
                // re-checked until a value is assigned.
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPVariousPrintSetupCalendarOffset));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                calendarOffset = value;
            }
        }
        
        /// <summary>
        /// Plain flag with no checks, false until set.
        /// </summary>
        public bool DINPrint { get; set; }

        public IJPVariousPrintSetupEANPrefixInput EANPrefix
        {
            get
            {
                return eanPrefix;
            }
            set
            {
                // Same bounds check for the EAN prefix input enum.
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPVariousPrintSetupEANPrefixInput));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                eanPrefix = value;
            }
        }

        public IJPVariousPrintSetupQRErrorCorrectionLevel QRErrorCorrectionLevel
        {
            get
            {
                return qrErrorCorrectionLevel;
            }
            set
            {
                // Same bounds check for the QR error correction level enum.
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPVariousPrintSetupQRErrorCorrectionLevel));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                qrErrorCorrectionLevel = value;
            }
        }
        #endregion
    }
}
