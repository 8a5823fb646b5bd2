using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Analysis.DataExport.DataTypes;
#nullable enable

namespace EVDEFEN.Analysis.DataExport.Exporters;

/// <summary>
/// Exporter справочника схем
/// </summary>
[SuppressMessage("Usage", "CA1861:Avoid constant arrays as arguments")]
public class SchemesExporter : ClickhouseDictionaryExporter<SchemesData>
{
	/// <inheritdoc />
    public SchemesExporter(string clickhouseConnectionString) : base(clickhouseConnectionString) { }

    /// <inheritdoc cref="ExporterBase.IsEnabled"/>
    public override bool IsEnabled => BrivoLio.Settings.AnalysisDataExportSettings.Schemes && base.IsEnabled;
}
