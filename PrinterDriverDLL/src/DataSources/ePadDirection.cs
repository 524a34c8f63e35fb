namespace PrinterDriverDLL.DataSources
{
    /// <summary>The side a data source's value is padded on (DataSourceProxy.PadDirection).</summary>
    public enum ePadDirection
    {
        Left,
        Right
    }
}
