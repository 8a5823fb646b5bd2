namespace EVDEFEN.Reports.V2.Renders
{
    /// <summary>
    /// Output formats; stored as a byte.
    /// </summary>
    public enum RenderTypeEnum : byte
    {
        Pdf,
        Xlsx,
        Html
    }
}
