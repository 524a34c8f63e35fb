namespace Quavedex.APCAPI.Properties
{
    /// <summary>
    /// Stand-in for the embedded PIC checksum tool (a Windows program shipped with the printer's
    /// software, not available here): empty, so CRC.CalculateChecksum fails with its APCException.
    /// </summary>
    internal static class Resources
    {
        internal static byte[] PIC_CRC
        {
            get { return new byte[0]; }
        }
    }
}
