/*
 * Runs text recognition of scanned documents as a global singleton job every 15 minutes, with a
 * one-minute retry interval. After RecognitionService.Recognize completes, it signals
 * ScannedDocumentExtractionFunction, which chains the next stage without waiting for that stage's
 * own schedule. Exceptions are logged and returned as an Error result, and the chain is not
 * advanced.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Documents.Recognition.Stages.Recognition;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.ServiceFunctions;

public class ScannedDocumentRecognitionFunction : SingletonFunctionBase
{
    public ScannedDocumentRecognitionFunction()
        : base(DiagnosticHelper.AssemblyQualifiedShortName(typeof(ScannedDocumentRecognitionFunction)), SingletonFunctionScopeEnum.Global,
               period: TimeSpan.FromMinutes(15), retryInterval: TimeSpan.FromMinutes(1))
    {
    }

    /// <summary>
    /// The editMode argument has no effect and only delegates to the parameterless constructor.
    /// </summary>
    public ScannedDocumentRecognitionFunction(bool editMode)
        : this()
    {
    }

    protected override bool IsEnabled(DataContext context)
    {
        // The job is gated by the same global setting as the other recognition stages.
        return RecognitionDocumentSettings.Enabled;
    }

    protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string? dataCustomData, CancellationToken ct)
    {
        try
        {
            var recognitionService = new RecognitionService();
            await recognitionService.Recognize(context, ct).ConfigureAwait(false);
            // The signal is sent only when Recognize returns normally, even if cancellation was
            // requested.
            SingletonFunctionBase.SendStartSignal<ScannedDocumentExtractionFunction>(context);
        }
        catch (Exception exception)
        {
            Logger.Error(exception, "Recognition of scanned documents is failed");
            return new SingletonFunctionResult(SingleFunctionResultEnum.Error, exception.Message);
        }

        // The job reports Cancelled when the token was signalled and Ok otherwise.
        return new SingletonFunctionResult(ct.IsCancellationRequested ? SingleFunctionResultEnum.Cancelled : SingleFunctionResultEnum.Ok);
    }
}
