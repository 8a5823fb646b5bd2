/*
 * Runs the event export setup for the Analysis store at most once per process. Callers pass
 * through a lock with a check before and after it. Once inside, the code reads the "Analysis"
 * connection string, starts ClickhouseService under a client name, registers two fact-to-data
 * mappers and flushes all buffers.
 */
using Npgsql;
using EVDEFEN.Analysis.DataExport.DataTypes;
using EVDEFEN.Analysis.DataExport.EventExport.CostChangeFacts;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Analysis.DataExport.EventExport;

public static class ClickhouseInitializer
{
    /// <summary>
    /// A count of one lets only one caller run the setup at a time.
    /// </summary>
    private static readonly SemaphoreSlim Lock = new(1, 1);
    private static volatile bool _initialized;

    public static async Task InitializeAsync(CancellationToken ct)
    {
        if (_initialized) return;
        await Lock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            // Checked again because another caller may have finished the setup while this one
            // waited.
            if (_initialized) return;

            string chConnectionString = Manager.Default.GetConnectionString("Analysis")
                ?.ConnectionString;
            if (string.IsNullOrWhiteSpace(chConnectionString) ||
                AnalysisDataExportSettings.EventExportEnabled == false)
            {
                // When export is off, the setup is marked done so later calls return at once
                // without retrying.
                _initialized = true; return;
            }
            
            var dbConn = ObjectFabric.DefaultDbBackend.Connection;
            try
            {
                var conn = dbConn.RealConnection() as NpgsqlConnection;

                // Falls back to the backend database name when no client name is configured.
                string clientName = Manager.Default.InstanceDescriptor.ClientName?.ToLowerInvariant() ?? conn!.Database;
                ClickhouseService.Initialize(chConnectionString, clientName);
                var service = ClickhouseService.Current;

                await service
                    .RegisterAsync<GdsBookingCostsChangeFact, CostChangeFactsData>(
                        new CostChangeFactsEventMapper(), ct)
                    .ConfigureAwait(false);
                
                await service
                    .RegisterAsync<HistorySession, ProcessedData>(
                        new ProcessedDataMapper(), ct)
                    .ConfigureAwait(false);

                await service.FlushAllBuffersAsync(ct)
                    .ConfigureAwait(false);

                // Set only after registration and the flush succeed, so an exception leaves it
                // false and the next call retries.
                _initialized = true;
            }
            finally
            {
                if (dbConn != null)
                    await dbConn.DisposeAsync();
            }
        }
        finally { Lock.Release(); }
    }
}
