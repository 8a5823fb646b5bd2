/*
 * Kinds of report part, numbered implicitly from Table as 0 to Other as 4.
 */
namespace EVDEFEN.Reports.V2
{
    public enum ReportPartTypeEnum
    {
        Table,
        Line,
        List,
        ComplexTable,
        Other
    }
}
