using Npgsql;
using Serilog;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Analysis.DataExport.Exporters;

/// <summary>Represents an abstract base class for exporters that transfer data to the Analysis database</summary>
public abstract class ExporterBase
{
    /// <summary>Generates a SELECT SQL statement for the specified period of time</summary>
    /// <param name="start">the date of the start of data transfer period</param>
    /// <param name="end">the date of the end of data transfer period</param>
    /// <returns>SELECT SQL statement for the specified period of time</returns>
    public abstract string GetExportSelectSql(DateTime start, DateTime end);

    /// <summary>Transfers data from specified source connection to the Analysis database</summary>
    /// <param name="context">DataContext</param>
    /// <param name="connSource">source database connection where the data are</param>
    /// <param name="start">the date of the start of data transfer period</param>
    /// <param name="end">the date of the end of data transfer period</param>
    /// <param name="clientName">client name (always lower case)</param>
    /// <param name="ct">cancellation token</param>
    /// <returns>the result of the data transfer</returns>
    public abstract Task<ExportResult> TransferDataAsync(DataContext context, NpgsqlConnection connSource, DateTime start, DateTime end, string clientName, CancellationToken ct);
    
    /// <summary>Transfers data from the last attempt to complete time to now</summary>
    public async Task<ExportResult> TransferDataFromLastAttemptAsync(DataContext context, NpgsqlConnection connSource, CancellationToken ct)
    {
        // Get the last date of data loaded from the client database
        DateTime? lastDataLoadedDate = await GetLastDataDateAsync(Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? connSource.Database, ct).ConfigureAwait(false);
        
        // Step back 1 hour and round to 1 hour. For example, if the last data date is 2026-03-09 10:00:07.833843 then the start date will be 2026-03-09 09:00:00.
        DateTime? start = lastDataLoadedDate.HasValue
            ? lastDataLoadedDate.Value.AddHours(-1).Round(TimeSpan.FromHours(1)) : null;
        
        // When nothing has been loaded yet, the start is back-office midnight DaysToLoad days ago.
        // With DaysToLoad = 7, a run at any hour of day D starts at D-7 00:00.
        if (start == null) // If no data is loaded get a full period to load
            start = DateTimeHelper.BackOfficeNow.Date.AddDays(-AnalysisDataExportSettings.DaysToLoad);
        
        _logger.Debug("TransferDataFromLastAttemptAsync start date {StartDate}", start.Value);
        // The end is the next back-office midnight, so all of today is included whatever the hour.
        // The client name is built as in the lookup above (lower-cased client name, else the
        // source database name), so both calls refer to the same client.
        return await TransferDataAsync(context, connSource, 
            start.Value, DateTimeHelper.BackOfficeNow.Date.AddDays(1) , 
            Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? connSource.Database, ct).ConfigureAwait(false);
    }

    /// <summary>Gets the last date of data loaded from the client database</summary>
    public abstract Task<DateTime?> GetLastDataDateAsync(string clientName, CancellationToken ct);

    /// <summary>Gets a value indicating whether the exporter is enabled</summary>
    public virtual bool IsEnabled => AnalysisDataExportSettings.AnalysisDataExportEnabled;

    /// <summary>
    /// This logger is shared by all derived exporters, and its entries carry ExporterBase as the
    /// source context.
    /// </summary>
    private static readonly ILogger _logger = Log.ForContext<ExporterBase>();
}
