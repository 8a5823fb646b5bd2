using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Documents.Recognition.Stages.Response;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.ServiceFunctions;

/// <summary>
/// Final stage: answers batches whose documents have completed the earlier stages.
/// </summary>
public class ScannedDocumentResponseFunction : SingletonFunctionBase
{
    public ScannedDocumentResponseFunction()
        : base(DiagnosticHelper.AssemblyQualifiedShortName(typeof(ScannedDocumentResponseFunction)))
    {
    }

    public ScannedDocumentResponseFunction(bool editMode)
        : base(editMode, DiagnosticHelper.AssemblyQualifiedShortName(typeof(ScannedDocumentResponseFunction)))
    {
    }

    protected override SingletonFunctionScopeEnum Scope => SingletonFunctionScopeEnum.System;

    public override TimeSpan Repeat
    {
        get
        {
            // 15 minutes after success, 1 minute after an error or interruption.
            return ResultCode == SingleFunctionResultEnum.Success ? TimeSpan.FromMinutes(15) : TimeSpan.FromMinutes(1);
        }
    }

    public override DateTime GetNextStartUtc(DataContext context)
    {
        // A disabled feature yields DateTime.MaxValue, so the job is never scheduled.
        return RecognitionDocumentSettings.Enabled ? base.GetNextStartUtc(context) : DateTime.MaxValue;
    }

    protected override async Task<SingleFunctionResultEnum> OnRunAsync(DataContext context, CancellationToken ct)
    {
        try
        {
            var responseService = new ResponseService();
            // The call goes through the type, so the responseService instance created above takes
            // no part in it.
            await ResponseService.ResponseBatches(context, ct).ConfigureAwait(false);
        }
        catch (Exception exception)
        {
            Logger.Error(exception, "Responding of scanned documents is failed");
            return SingleFunctionResultEnum.GeneralError;
        }

        // Cancellation is reported as Interrupted, not Success.
        return ct.IsCancellationRequested ? SingleFunctionResultEnum.Interrupted : SingleFunctionResultEnum.Success;
    }
}
