/*
 * Binds four OLAP data types to ClickHouse exporters. Bookings and carriers go through the
 * deduplicating dictionary exporter; call history and cost changes use the base exporter directly.
 * Each IsEnabled requires both its own export-settings flag and the base class's IsEnabled.
 */
using BrivoLio;

namespace EVDEFEN.Analysis.DataExport.Exporters;

public class BookingsExporter: ClickhouseDictionaryExporter<DataTypes.BookingsData>
{
    public BookingsExporter(string clickhouseConnectionString) : base(clickhouseConnectionString) { }
    /// <summary>
    /// The settings flag is checked first, so with the flag off, &amp;&amp; skips evaluating
    /// base.IsEnabled.
    /// </summary>
    public override bool IsEnabled => BrivoLio.Settings.AnalysisDataExportSettings.Bookings && base.IsEnabled;
}

public class CarriersExporter: ClickhouseDictionaryExporter<DataTypes.CarriersData>
{
    public CarriersExporter(string clickhouseConnectionString) : base(clickhouseConnectionString) { }
    public override bool IsEnabled => BrivoLio.Settings.AnalysisDataExportSettings.Carriers && base.IsEnabled;
}

public class CallHistoryExporter: ClickhouseExporterBase<DataTypes.CallHistoryData>
{
    public CallHistoryExporter(string clickhouseConnectionString) : base(clickhouseConnectionString) { }
    /// <summary>
    /// Call history is transferred in four-hour portions instead of the base class's portion size.
    /// </summary>
    public override int PortionHours => 4;

    public override bool IsEnabled => BrivoLio.Settings.AnalysisDataExportSettings.CallHistory && base.IsEnabled;
}

public class ChCostChangeFactsExporter: ClickhouseExporterBase<DataTypes.CostChangeFactsData>
{
    public ChCostChangeFactsExporter(string clickhouseConnectionString) : base(clickhouseConnectionString) { }
    public override bool IsEnabled => BrivoLio.Settings.AnalysisDataExportSettings.CostChanges && base.IsEnabled;
}
