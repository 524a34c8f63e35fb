namespace LorveNex.Label.LabelObjects.Barcodes
{
    // The barcode kinds of a converted format; the preview draws them by their type name.

    public class BC_EAN13 : MyBarcode
    {
        public BC_EAN13() { AreaLeft = 11; }
    }

    public class BC_EAN8 : MyBarcode
    {
        public BC_EAN8() { AreaLeft = 7; }
    }

    public class BC_UPC_A : MyBarcode
    {
        public BC_UPC_A() { AreaLeft = 9; }
    }

    public class BC_UPC_E : MyBarcode
    {
        public BC_UPC_E() { AreaLeft = 9; }
    }

    public class BC_Code128 : MyBarcode
    {
    }

    public class BC_EAN128 : MyBarcode
    {
    }

    public class BC_Code39 : MyBarcode
    {
    }

    public class BC_2of5 : MyBarcode
    {
    }

    public class BC_ITF14 : MyBarcode
    {
    }

    /// <summary>GS1 DataBar; the variant is given by a zint.BarcodeType number.</summary>
    public class BC_Databar : MyBarcode
    {
        public BC_Databar() { AreaLeft = 1; }
    }

    public class BC_PDF417 : MyBarcode
    {
        public BC_PDF417() { AreaLeft = 2; }
    }

    public class BC_DataMatrix : MyBarcode
    {
        public BC_DataMatrix() { AreaLeft = 1; }
    }

    public class BC_QRCode : MyBarcode
    {
        public BC_QRCode() { AreaLeft = 4; }
    }
}
