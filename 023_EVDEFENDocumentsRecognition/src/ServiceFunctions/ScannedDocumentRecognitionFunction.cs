using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Documents.Recognition.Stages.Recognition;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.ServiceFunctions;

/// <summary>
/// Scheduled job for the recognition stage; on success it signals the extraction job so documents
/// move on without waiting for its schedule.
/// </summary>
public class ScannedDocumentRecognitionFunction : SingletonFunctionBase
{
    public ScannedDocumentRecognitionFunction()
        : base(DiagnosticHelper.AssemblyQualifiedShortName(typeof(ScannedDocumentRecognitionFunction)))
    {
    }

    public ScannedDocumentRecognitionFunction(bool editMode)
        : base(editMode, DiagnosticHelper.AssemblyQualifiedShortName(typeof(ScannedDocumentRecognitionFunction)))
    {
    }

    protected override SingletonFunctionScopeEnum Scope => SingletonFunctionScopeEnum.System;

    public override TimeSpan Repeat
    {
        get
        {
            // Success waits 15 minutes; errors and interruptions retry after 1 minute.
            return ResultCode == SingleFunctionResultEnum.Success ? TimeSpan.FromMinutes(15) : TimeSpan.FromMinutes(1);
        }
    }

    public override DateTime GetNextStartUtc(DataContext context)
    {
        // DateTime.MaxValue keeps the job from ever being due while the feature is disabled.
        return RecognitionDocumentSettings.Enabled ? base.GetNextStartUtc(context) : DateTime.MaxValue;
    }

    protected override async Task<SingleFunctionResultEnum> OnRunAsync(DataContext context, CancellationToken ct)
    {
        try
        {
            var recognitionService = new RecognitionService();
            await recognitionService.Recognize(context, ct).ConfigureAwait(false);
            // Reached only when recognition completed without an exception.
            SingletonFunctionBase.SendStartSignal<ScannedDocumentExtractionFunction>(context);
        }
        catch (Exception exception)
        {
            Logger.Error(exception, "Recognition of scanned documents is failed");
            return SingleFunctionResultEnum.GeneralError;
        }

        // Returning Interrupted on cancellation keeps the shorter retry interval.
        return ct.IsCancellationRequested ? SingleFunctionResultEnum.Interrupted : SingleFunctionResultEnum.Success;
    }
}
