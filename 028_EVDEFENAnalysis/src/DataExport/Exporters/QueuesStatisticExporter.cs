using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Analysis.DataExport.DataTypes;
#nullable enable

namespace EVDEFEN.Analysis.DataExport.Exporters;

/// <summary>
/// Exporter статистики исходящих сообщений
/// </summary>
[SuppressMessage("Usage", "CA1861:Avoid constant arrays as arguments")]
public class QueuesStatisticExporter : ClickhouseExporterBase<QueuesStatisticData>
{
	/// <inheritdoc />
    public QueuesStatisticExporter(string clickhouseConnectionString) : base(clickhouseConnectionString) { }

    /// <inheritdoc/>
    public override int PortionHours => 4;

    /// <inheritdoc cref="ExporterBase.IsEnabled"/>
    public override bool IsEnabled => BrivoLio.Settings.AnalysisDataExportSettings.QueuesStatistic && base.IsEnabled;
}
