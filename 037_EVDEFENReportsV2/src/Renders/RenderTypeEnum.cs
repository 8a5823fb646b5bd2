namespace EVDEFEN.Reports.V2.Renders
{
    /// <summary>
    /// Output formats; stored as a byte.
    /// </summary>
    public enum RenderTypeEnum : byte
    {
        Pdf,
        Xlsx,
        Html,
        // the web admin's (092) names: a workbook, and a report sent by e-mail
        Excel = Xlsx,
        Email
    }
}
