namespace ac.aControl.NGForms.Panels
{
    /// <summary>Which value of a format element SetNumericContentPanel edits.</summary>
    public enum ScreenPanelElements
    {
        X_Position,
        Y_Position,
        FontSize,
        LineWidth,
        BarcodeHeight
    }
}
