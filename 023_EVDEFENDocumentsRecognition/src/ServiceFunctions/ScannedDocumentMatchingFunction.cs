/*
 * Runs document matching as a global singleton job on a 15-minute period, with a one-minute retry
 * interval. Each run builds a MatchingService, awaits MatchDocuments, and then signals
 * ScannedDocumentResponseFunction to start. As a result, the response stage is triggered right
 * after a matching pass that ends without an exception. Any exception turns into an Error result
 * that carries its message, and no signal is sent.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Documents.Recognition.Stages.Matching;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.ServiceFunctions;

public class ScannedDocumentMatchingFunction : SingletonFunctionBase
{
    public ScannedDocumentMatchingFunction()
        : base(DiagnosticHelper.AssemblyQualifiedShortName(typeof(ScannedDocumentMatchingFunction)), SingletonFunctionScopeEnum.Global,
               period: TimeSpan.FromMinutes(15), retryInterval: TimeSpan.FromMinutes(1))
    {
    }

    /// <summary>
    /// The editMode flag is ignored. This overload builds exactly what the parameterless
    /// constructor builds.
    /// </summary>
    public ScannedDocumentMatchingFunction(bool editMode)
        : this()
    {
    }

    protected override bool IsEnabled(DataContext context)
    {
        // The job does nothing while the recognition setting is off.
        return RecognitionDocumentSettings.Enabled;
    }

    protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string? dataCustomData, CancellationToken ct)
    {
        try
        {
            var matchingService = new MatchingService();
            await matchingService.MatchDocuments(context, ct).ConfigureAwait(false);
            // This line is reached only if matching did not throw. A run that fails therefore
            // leaves the response stage to its own 15-minute schedule.
            SingletonFunctionBase.SendStartSignal<ScannedDocumentResponseFunction>(context);
            Log.ForContext<ScannedDocumentMatchingFunction>().Information("Request to complete batch of scanned documents is sent");
        }
        catch (Exception exception)
        {
            Logger.Error(exception, "Matching of scanned documents is failed");
            return new SingletonFunctionResult(SingleFunctionResultEnum.Error, exception.Message);
        }

        // A cancellation that ends matching without an exception is reported as Cancelled, but the
        // response signal has already been sent.
        return new SingletonFunctionResult(ct.IsCancellationRequested ? SingleFunctionResultEnum.Cancelled : SingleFunctionResultEnum.Ok);
    }
}
