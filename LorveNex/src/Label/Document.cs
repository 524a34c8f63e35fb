namespace LorveNex.Label
{
    /// <summary>
    /// The label document's resolution: the print head has 12 dots per mm (640 dots across 53.3 mm).
    /// </summary>
    public static class Document
    {
        public const float DotsPerMm = 12f;

        public static float MmToPixel(float mm)
        {
            return mm * DotsPerMm;
        }
    }
}
