using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

/// <summary>
/// Delete ticket fares (FOP)
/// </summary>
public class RemoveFopFunction : SabreCommandFunction
{
    /// <summary>
    /// Counts RESTRICTED retries. DeleteFop resets it for each deletion.
    /// </summary>
    private int _runCount;

    public RemoveFopFunction(SabreSession session)
        : base("FOP", GdsFunctionTypeEnum.Update, session, GdsBookingPartEnum.ElementSeparation)
    {
    }

    /// <inheritdoc />
    protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
    {
        if (reply?.Response != null)
        {
            // A response that contains "*\n" is treated as no error.
            return reply.Response.IndexOf("*\n", System.StringComparison.OrdinalIgnoreCase) >= 0
                ? null
                : reply.Response;
        }

        return base.GetErrorText(context, reply);
    }

    /// <inheritdoc />
    protected override AnalyzeErrorResult AnalyzeError(
        string errorText,
        SabreCommandLLSRS reply,
        DataContext context,
        string errorShortMessage = null,
        string errorDescription = null)
    {
        // UNABLE TO PROCESS ENTRY - RESTRICTED: PLEASE RE-ENTER; THIS PNR WILL BE OPENED IN HISTORY MODE.

        if (errorText?.IndexOf("RESTRICTED", System.StringComparison.Ordinal) >= 0
            && ++_runCount < 4)
        {
            // If there were 3 ticket, then 4 attempts must be enough.

            return AnalyzeErrorResult.Repeat(errorText, System.TimeSpan.FromSeconds(5));
        }

        // RESTRICTED retries happen while the counter is 1 to 3. The fourth RESTRICTED reply falls
        // through to the base handling.
        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    /// <inheritdoc />
    protected override System.Threading.Tasks.Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
    {
        return SabreCallAsync(context, FunctionName, SabreCommandLLSRQRequestOutput.SimpleTextResponse);
    }

    /// <summary>
    /// Delete ticket fares (FOP)
    /// </summary>
    /// <param name="indexes">FOP indexes in lead ticket (from 1 to .....)</param>
    [SuppressMessage("Maintainability", "ecs1000:Use 'ConfigureAwait(false)'", Justification = "CancellationToken doesn't need SynchronizationContext")]
    public async Task<bool> DeleteFop(DataContext context, int[] indexes, CancellationToken ct)
    {
        // Reset so that each deletion gets its own retry budget.
        _runCount = 0;
        // For example, indexes 1 and 2 give "FOP1,2¤".
        FunctionName = "FOP" + string.Join(",", indexes.Select(x => x.ToString())) + "¤";

        var answer = await CallAsync(context, ct).ConfigureAwait(false);

        // Stricter than the error check: the response must be exactly "*\n".
        return answer?.Response == "*\n";
    }
}
