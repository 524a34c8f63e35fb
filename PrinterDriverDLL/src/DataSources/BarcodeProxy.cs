/*
 * Holds the settings of one barcode element as plain properties, and turns integer codes and
 * subtype names into enum values. The constructor sets up a Code 128 barcode with an empty value
 * and a readable line centred below it. SetBarcodeType then derives BarcodeType from
 * BarcodeSubType and, for QR codes, from MicroQR, so both must be set before it runs.
 * SetReadableAlignment and SetReadablePosition translate the same 0–5 code table into
 * AlignmentPositions. Position, size and pen settings come from the inherited ViewableSource and
 * PrintableObject members, and nothing is drawn here.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using PrinterDriverDLL.DataSources.Helper;
using PrinterDriverDLL.DataSources.ViewLayer;
using PrinterDriverDLL.DataSources.Sources;
using PrinterDriverDLL.HelpWrappers;
using InternalFont = ac.NGLibrary.Font.InternalFont;

namespace PrinterDriverDLL.DataSources
{
    public class BarcodeProxy : PrinterDriverDLL.DataSources.Sources.ViewableSource
    {
        #region enum


        /// <summary>
        /// Relation starts at 2 and CharacterSet at 1. The other numeric barcode settings declared
        /// here, such as ModuleSize, Quietzones, Rows and Columns, stay 0. InternalFont,
        /// BarcodeFont, Encoding and Ecc stay null until they are assigned.
        /// </summary>
        public BarcodeProxy()
        {
            this.ValueWithoutChecksum = String.Empty;
            this.CharacterSet = 1;
            this.Relation = 2;
            this.BarcodeSubType = String.Empty;
            // This Code_128 default lasts only until SetBarcodeType runs: with BarcodeSubType
            // still empty, that method falls to its default case and picks EAN8.
            this.BarcodeType = eBarcodeType.Code_128;
            this.Value = String.Empty;
            this.ReadablePosition = AlignmentPositions.Bottom;
            this.ReadableAlignment = AlignmentPositions.Center;
            this.HasReadableLine = true;
        }

      
        #endregion


        #region Eigenschaften der Barcodes
        public InternalFont InternalFont
        {
            get;
            set;
        }

        public bool HasReadableLine
        {
            get;
            set;
        }

        public bool HasCheckSum
        {
            get;
            set;
        }

        public bool IsGs1Conform
        {
            get;
            set;
        }

        public int ModuleSize
        {
            get;
            set;
        }

        public int Quietzones
        {
            get;
            set;
        }

        public int SegmentsPerRow
        {
            get;
            set;
        }

        public int Columns
        {
            get;
            set;
        }

        public int Rows
        {
            get;
            set;
        }

        /// <summary>
        /// Read only by SetBarcodeType, and only for the "QR-Code" subtype, where true selects
        /// MicroQRCode instead of QRCode.
        /// </summary>
        public bool MicroQR
        {
            get;
            set;
        }

        public string Ecc
        {
            get;
            set;
        }

        public Encoding Encoding
        {
            get;
            set;

        }

        public int InputMode
        {
            get;
            set;
        }

        public int GenericType
        {
            get;
            set;
        }

        public int CharacterSet
        {
            get;
            set;
        }

        public float Relation
        {
            get;
            set;
        }

        public Font BarcodeFont
        {
            get;
            set;
        }

        public string BarcodeSubType
        {
            get;
            set;
        }

        public float LineWidth
        {
            get;
            set;
        }

        public float LineHeight
        {
            get;
            set;
        }

        public eBarcodeType BarcodeType
        {
            get;
            set;
        }

        //muss anders gesetzt werden mit setReadablePosition
        public AlignmentPositions ReadableAlignment
        {
            get;
            set;
        }

        //muss anders gesetzt werden mit setReadablePosition
        public AlignmentPositions ReadablePosition
        {
            get;
            set;
        }

        public string Value
        {
            get;
            set;
        }

        public string ValueWithoutChecksum
        {
            get;
            set;
        }

        public int ZintBarcodeType
        {
            get;
            set;
        }

        public int EncodingType
        {
            get;
            set;
        }
        #endregion

       
        /// <summary>
        /// Maps 0 to None, 1 Center, 2 Top, 3 Bottom, 4 Left and 5 Right; any other code, negative
        /// or above 5, leaves ReadableAlignment unchanged instead of failing. Example:
        /// SetReadableAlignment(4) gives Left.
        /// </summary>
        public void SetReadableAlignment(int iRa)
        {
            switch (iRa)
            {
                case 0:
                    this.ReadableAlignment = AlignmentPositions.None;
                    break;
                case 1:
                    this.ReadableAlignment = AlignmentPositions.Center;
                    break;
                case 2:
                    this.ReadableAlignment = AlignmentPositions.Top;
                    break;
                case 3:
                    this.ReadableAlignment = AlignmentPositions.Bottom;
                    break;
                case 4:
                    this.ReadableAlignment = AlignmentPositions.Left;
                    break;
                case 5:
                    this.ReadableAlignment = AlignmentPositions.Right;
                    break;
            }
        }
        /// <summary>
        /// Uses the same 0–5 table as SetReadableAlignment; a code outside it keeps the current
        /// ReadablePosition, which starts as Bottom.
        /// </summary>
        public void SetReadablePosition(int iRp)
        {
            switch (iRp)
            {
                case 0:
                    this.ReadablePosition = AlignmentPositions.None;
                    break;
                case 1:
                    this.ReadablePosition = AlignmentPositions.Center;
                    break;
                case 2:
                    this.ReadablePosition = AlignmentPositions.Top;
                    break;
                case 3:
                    this.ReadablePosition = AlignmentPositions.Bottom;
                    break;
                case 4:
                    this.ReadablePosition = AlignmentPositions.Left;
                    break;
                case 5:
                    this.ReadablePosition = AlignmentPositions.Right;
                    break;
            }
        }

        /// <summary>
        /// Matches BarcodeSubType exactly and case-sensitively against display names, so "qr-code"
        /// or "EAN 13" miss every case. A null or unlisted subtype selects EAN8.
        /// </summary>
        public void SetBarcodeType()
        {
            switch (this.BarcodeSubType)
            {
                case "EAN-8":
                    this.BarcodeType = eBarcodeType.EAN8;
                    break;
                case "EAN-13":
                    this.BarcodeType = eBarcodeType.EAN13;
                    break;
                case "Code 39":
                    this.BarcodeType = eBarcodeType.Code39;
                    break;
                case "Code 128":
                    this.BarcodeType = eBarcodeType.Code_128;
                    break;
                case "Code 2/5 Interleaved":
                    this.BarcodeType = eBarcodeType.Interleaved_2of5;
                    break;
                case "ITF-14":
                    this.BarcodeType = eBarcodeType.ITF14;
                    break;
                case "UPC A":
                    this.BarcodeType = eBarcodeType.UPCA;
                    break;
                case "UPC E":
                    this.BarcodeType = eBarcodeType.UPCE;
                    break;
                // EAN-128 maps to Code_128, not to the EAN_128 member, while GS1-128 gets its own
                // GS1_128 value.
                case "EAN-128":
                    this.BarcodeType = eBarcodeType.Code_128;
                    break;
                case "GS1-128":
                    this.BarcodeType = eBarcodeType.GS1_128;
                    break;
                case "DataMatrix":
                    this.BarcodeType = eBarcodeType.Datamatrix;
                    break;
                case "QR-Code":
                    // MicroQR must already hold its final value here; changing it afterwards
                    // leaves BarcodeType at whichever QR kind was chosen until this method runs
                    // again.
                    if (this.MicroQR)
                        this.BarcodeType = eBarcodeType.MicroQRCode;
                    else
                        this.BarcodeType = eBarcodeType.QRCode;
                    break;
                case "Hanxin-Code":
                    this.BarcodeType = eBarcodeType.Hanxin;
                    break;
                case "Databar":
                    this.BarcodeType = eBarcodeType.Databar;
                    break;
                case "Code-93":
                    this.BarcodeType = eBarcodeType.Code93;
                    break;
                case "PDF417":
                    this.BarcodeType = eBarcodeType.PDF417;
                    break;
                default:
                    this.BarcodeType = eBarcodeType.EAN8;
                    break;
            }
        }

        /// <summary>
        /// Members are numbered by declaration order, with EAN8 at 0, so inserting or reordering
        /// members shifts the numbers of those after it. SetBarcodeType produces neither EAN_128
        /// nor DatamatrixZ; they are reached by assigning BarcodeType directly.
        /// </summary>
        public enum eBarcodeType
        {
            EAN8,
            EAN13,
            GS1_128,
            EAN_128,
            Code_128,
            Interleaved_2of5,
            ITF14,
            UPCA,
            UPCE,
            Datamatrix,
            Code39,
            QRCode,
            Databar,
            Code93,
            Hanxin,
            PDF417,
            DatamatrixZ,
            MicroQRCode, //Micro QR barcode ISO/IEC 18004
        }

        /// <summary>
        /// Returns the fixed text "Barcode" whatever BarcodeType or BarcodeSubType hold.
        /// </summary>
        public override string ToString()
        {
            return "Barcode";
        }
    }
}
