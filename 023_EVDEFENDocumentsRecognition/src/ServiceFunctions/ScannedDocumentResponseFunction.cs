/*
 * Runs the response stage over batches of scanned documents as a global singleton job every 15
 * minutes, with a one-minute retry interval. It awaits ResponseService.ResponseBatches and signals
 * no further function. Matching triggers it directly, and its own period covers runs that are not
 * triggered. A failure is logged and returned as an Error result with the exception message.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Documents.Recognition.Stages.Response;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.ServiceFunctions;

public class ScannedDocumentResponseFunction : SingletonFunctionBase
{
    public ScannedDocumentResponseFunction()
        : base(DiagnosticHelper.AssemblyQualifiedShortName(typeof(ScannedDocumentResponseFunction)), SingletonFunctionScopeEnum.Global,
               period: TimeSpan.FromMinutes(15), retryInterval: TimeSpan.FromMinutes(1))
    {
    }

    /// <summary>
    /// The editMode argument is ignored, and construction is the same as the parameterless form.
    /// </summary>
    public ScannedDocumentResponseFunction(bool editMode)
        : this()
    {
    }

    protected override bool IsEnabled(DataContext context)
    {
        // The stage is skipped entirely when recognition is disabled in settings.
        return RecognitionDocumentSettings.Enabled;
    }

    protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string? dataCustomData, CancellationToken ct)
    {
        try
        {
            var responseService = new ResponseService();
            await ResponseService.ResponseBatches(context, ct).ConfigureAwait(false);
        }
        catch (Exception exception)
        {
            Logger.Error(exception, "Responding of scanned documents is failed");
            return new SingletonFunctionResult(SingleFunctionResultEnum.Error, exception.Message);
        }

        // Cancellation without an exception yields Cancelled, and a normal finish yields Ok.
        return new SingletonFunctionResult(ct.IsCancellationRequested ? SingleFunctionResultEnum.Cancelled : SingleFunctionResultEnum.Ok);
    }
}
