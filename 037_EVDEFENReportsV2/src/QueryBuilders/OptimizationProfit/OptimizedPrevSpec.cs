namespace EVDEFEN.Reports.V2.QueryBuilders.OptimizationProfit;

/// <summary>
/// Microbrancher för `optimized_prev` CTE:t.
/// </summary>
internal sealed class OptimizedPrevSpec
{
    /// <summary>
    /// Default false. Only the bar-chart and summary-pie variants turn on the index flag.
    /// </summary>
    public bool IncludeIndexTag { get; init; } = false;
    public bool IncludeChangeTypeColumns { get; init; } = false;
    public bool IncludeCarrier { get; init; } = false;
    public bool IncludeCloseFactId { get; init; } = true;

    /// <summary>
    /// När true skriver vi optimized-variant-output.
    /// </summary>
    public bool IncludeOptimizedExtras { get; init; } = false;

    /// <summary>
    /// Skriv ISNULL(pr.instance,0) istället för pr.instance i systemgrenen.
    /// </summary>
    public bool AllowNullInstanceForSystemBranch { get; init; } = false;

    /// <summary>
    /// SQL-uttryck som används för carrier-fälten.
    /// </summary>
    public string EmailCarrierFallback { get; init; } = "substring(processed.issuingcarriers from 1 for 2)";

    /// <summary>
    /// 1-baserad index för officePccColumnIndex (används i `pr.{officeIdx}`).
    /// </summary>
    public int OfficeIndex { get; init; } = 4;
    /// <summary>
    /// Like OfficeIndex, this is a 1-based column position on pr. ForSummaryPies shifts all three
    /// positions down by one (3, 4, 5 instead of 4, 5, 6) because it drops the amount column.
    /// </summary>
    public int FareIndex { get; init; } = 5;
    public int CurrencyIndex { get; init; } = 6;
    /// <summary>
    /// When false, the column positions must be lowered to match. ForSummaryPies does this together
    /// with its index changes.
    /// </summary>
    public bool IncludeAmount { get; init; } = true;

    // -------- Factories ---------------------------------------------------

    public static OptimizedPrevSpec ForMain => new()
    {
        IncludeIndexTag = false,
        IncludeChangeTypeColumns = true,
        IncludeCarrier = true,
        IncludeCloseFactId = true,
        IncludeOptimizedExtras = true,
        AllowNullInstanceForSystemBranch = true
    };

    /// <summary>
    /// Barchart per scheme: med index-flagga.
    /// </summary>
    public static OptimizedPrevSpec ForBarChartPerScheme => new()
    {
        IncludeIndexTag = true,
        IncludeChangeTypeColumns = false,
        IncludeCarrier = false,
        IncludeCloseFactId = true,
        IncludeOptimizedExtras = false,
        AllowNullInstanceForSystemBranch = false
    };
    /// <summary>
    /// This is the same property, and each read returns a new instance. Changing
    /// ForBarChartPerScheme also changes the bar-chart summary.
    /// </summary>
    public static OptimizedPrevSpec ForBarChartSummary => ForBarChartPerScheme;

    /// <summary>
    /// This is the only factory that sets IncludeCloseFactId to false.
    /// </summary>
    public static OptimizedPrevSpec ForSummaryPies => new()
    {
        IncludeIndexTag = true,
        IncludeChangeTypeColumns = false,
        IncludeCarrier = false,
        IncludeCloseFactId = false,
        IncludeOptimizedExtras = false,
        AllowNullInstanceForSystemBranch = false,
        IncludeAmount = false,
        OfficeIndex = 3,
        FareIndex = 4,
        CurrencyIndex = 5
    };

    /// <summary>
    /// Fill summary: som Main men utan AllowNullInstanceForSystemBranch.
    /// IncludeCarrier = true men fall back till processed.firstissuingcarrier för carrier-fälten.
    /// </summary>
    public static OptimizedPrevSpec ForFillSummary => new()
    {
        IncludeIndexTag = false,
        IncludeChangeTypeColumns = true,
        IncludeCarrier = true,
        IncludeCloseFactId = true,
        IncludeOptimizedExtras = true,
        AllowNullInstanceForSystemBranch = false,
        EmailCarrierFallback = "processed.firstissuingcarrier"
    };
}
