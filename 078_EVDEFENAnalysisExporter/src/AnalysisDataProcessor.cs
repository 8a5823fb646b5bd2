using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using Serilog;
using BrivoLio;
using EVDEFEN.Analysis.DataExport.Exporters;

namespace EVDEFEN.AnalysisExporter;

/// <summary>
/// Export processor type; the worker keeps a list of these. Each one runs one exporter of the
/// analysis data, from the last data it finds in the analysis database up to today, when the
/// exporter's setting enables it.
/// </summary>
public class AnalysisDataProcessor
{
    private static readonly ILogger Logger = Log.ForContext<AnalysisDataProcessor>();
    private readonly ExporterBase _exporter;

    public AnalysisDataProcessor(ExporterBase exporter)
    {
        _exporter = exporter;
    }

    /// <summary>
    /// One processor for each exporter into the analysis database at the given connection string.
    /// </summary>
    public static List<AnalysisDataProcessor> CreateAll(string clickhouseConnectionString) =>
        new ExporterBase[]
        {
            new BookingsExporter(clickhouseConnectionString),
            new CarriersExporter(clickhouseConnectionString),
            new CallHistoryExporter(clickhouseConnectionString),
            new ChCostChangeFactsExporter(clickhouseConnectionString),
            new CurrencyRatesExporter(clickhouseConnectionString),
            new OptimizationDataExporter(clickhouseConnectionString),
            new ProcessedExporter(clickhouseConnectionString),
            new ProcessedAggExporter(clickhouseConnectionString),
            new QueuesStatisticExporter(clickhouseConnectionString),
            new SchemesExporter(clickhouseConnectionString),
        }.Select(x => new AnalysisDataProcessor(x)).ToList();

    /// <summary>
    /// Null when the exporter is disabled; otherwise the export's result, which is logged.
    /// </summary>
    public async Task<ExportResult?> ProcessAsync(DataContext context, NpgsqlConnection connSource, CancellationToken ct)
    {
        if (!_exporter.IsEnabled)
            return null;

        var result = await _exporter.TransferDataFromLastAttemptAsync(context, connSource, ct).ConfigureAwait(false);
        if (result.IsProblem)
            Logger.Warning("Export {Exporter} problem: {Problem}", _exporter.GetType().Name, result.Error);
        else
            Logger.Information("Export {Exporter} done", _exporter.GetType().Name);
        return result;
    }
}
