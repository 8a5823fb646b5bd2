using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Analysis.DataExport.DataTypes;
#nullable enable

namespace EVDEFEN.Analysis.DataExport.Exporters;

/// <summary>
/// Exporter пересчитанных данных бронирований (по расчетному итогу)
/// </summary>
[SuppressMessage("Usage", "CA1861:Avoid constant arrays as arguments")]
public class ProcessedAggExporter : ClickhouseExporterBase<ProcessedAggData>
{
	/// <inheritdoc />
    public ProcessedAggExporter(string clickhouseConnectionString) : base(clickhouseConnectionString) { }

    /// <inheritdoc cref="ExporterBase.IsEnabled"/>
    public override bool IsEnabled => BrivoLio.Settings.AnalysisDataExportSettings.ProcessedAgg && base.IsEnabled;
}
