/*
 * Runs the extraction stage as a single global scheduled job and then signals the matching job.
 * Any failure is logged and reported as an error result, so the scheduler can retry after its
 * retry interval.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Documents.Recognition.Stages.Extraction;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.ServiceFunctions;

/// <summary>
/// Scheduled job for the extraction stage; on success it signals the matching job so documents
/// move on without waiting for its schedule.
/// </summary>
public class ScannedDocumentExtractionFunction : SingletonFunctionBase
{
    /// <summary>
    /// Runs every 15 minutes and is retried one minute after a failed run.
    /// </summary>
    public ScannedDocumentExtractionFunction()
        : base(DiagnosticHelper.AssemblyQualifiedShortName(typeof(ScannedDocumentExtractionFunction)), SingletonFunctionScopeEnum.Global,
               period: TimeSpan.FromMinutes(15), retryInterval: TimeSpan.FromMinutes(1))
    {
    }

    protected override bool IsEnabled(DataContext context)
    {
        // Follows the shared recognition setting, so turning recognition off stops this job.
        return RecognitionDocumentSettings.Enabled;
    }

    protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string? dataCustomData, CancellationToken ct)
    {
        try
        {
            var extractionService = new ExtractionService();
            await extractionService.ExtractDocuments(context, ct).ConfigureAwait(false);
            // Sent only after ExtractDocuments returns normally; a failed run does not wake the
            // matching job.
            SingletonFunctionBase.SendStartSignal<ScannedDocumentMatchingFunction>(context);
        }
        catch (Exception exception)
        {
            Logger.Error(exception, "Extraction of scanned documents is failed");
            // An OperationCanceledException is also caught here, so a cancelled extraction is
            // reported as Error rather than Cancelled.
            return new SingletonFunctionResult(SingleFunctionResultEnum.Error, exception.Message);
        }

        // Cancelled is reported only when extraction returned normally while cancellation had
        // already been requested.
        return new SingletonFunctionResult(ct.IsCancellationRequested ? SingleFunctionResultEnum.Cancelled : SingleFunctionResultEnum.Ok);
    }
}
