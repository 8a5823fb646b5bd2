using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Analysis.DataExport.DataTypes;
#nullable enable

namespace EVDEFEN.Analysis.DataExport.Exporters;

/// <summary>
/// Exporter спаршенных данных бронирований (сырые данные из телеграм с основными параметрами)
/// </summary>
[SuppressMessage("Usage", "CA1861:Avoid constant arrays as arguments")]
public class OptimizationDataExporter : ClickhouseExporterBase<OptimizationData>
{
	/// <inheritdoc />
    public OptimizationDataExporter(string clickhouseConnectionString) : base(clickhouseConnectionString) { }

    /// <inheritdoc cref="ExporterBase.IsEnabled"/>
    public override bool IsEnabled => BrivoLio.Settings.AnalysisDataExportSettings.OptimizationData && base.IsEnabled;
}
