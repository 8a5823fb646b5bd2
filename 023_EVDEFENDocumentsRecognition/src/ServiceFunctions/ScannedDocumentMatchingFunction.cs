using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Documents.Recognition.Stages.Matching;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.ServiceFunctions;

/// <summary>
/// Scheduled job that runs the matching stage and then wakes the response job so a completed batch
/// can be answered without waiting for its own schedule.
/// </summary>
public class ScannedDocumentMatchingFunction : SingletonFunctionBase
{
    public ScannedDocumentMatchingFunction()
        : base(DiagnosticHelper.AssemblyQualifiedShortName(typeof(ScannedDocumentMatchingFunction)))
    {
    }

    public ScannedDocumentMatchingFunction(bool editMode)
        : base(editMode, DiagnosticHelper.AssemblyQualifiedShortName(typeof(ScannedDocumentMatchingFunction)))
    {
    }

    protected override SingletonFunctionScopeEnum Scope => SingletonFunctionScopeEnum.System;

    public override TimeSpan Repeat
    {
        get
        {
            // A successful run waits 15 minutes before the next one; any other result retries
            // after 1 minute.
            return ResultCode == SingleFunctionResultEnum.Success ? TimeSpan.FromMinutes(15) : TimeSpan.FromMinutes(1);
        }
    }

    public override DateTime GetNextStartUtc(DataContext context)
    {
        // While recognition is switched off the next start is pushed to DateTime.MaxValue, so the
        // job never becomes due.
        return RecognitionDocumentSettings.Enabled ? base.GetNextStartUtc(context) : DateTime.MaxValue;
    }

    protected override async Task<SingleFunctionResultEnum> OnRunAsync(DataContext context, CancellationToken ct)
    {
        try
        {
            var matchingService = new MatchingService();
            await matchingService.MatchDocuments(context, ct).ConfigureAwait(false);
            // Signalled only after matching returns without throwing; a failed run leaves the
            // response job on its own schedule.
            SingletonFunctionBase.SendStartSignal<ScannedDocumentResponseFunction>(context);
            Log.ForContext<ScannedDocumentMatchingFunction>().Information("Request to complete batch of scanned documents is sent");
        }
        catch (Exception exception)
        {
            Logger.Error(exception, "Matching of scanned documents is failed");
            return SingleFunctionResultEnum.GeneralError;
        }

        // A cancelled run reports Interrupted rather than Success, which also selects the 1-minute
        // retry.
        return ct.IsCancellationRequested ? SingleFunctionResultEnum.Interrupted : SingleFunctionResultEnum.Success;
    }
}
