/*
 * Sends the Sabre command WPA*…¥CB¥RQ to rebook selected alternative-price solutions onto the
 * original segments. RebookAsync stores the solution numbers, and CallServiceAsync turns them into
 * the command text and sends it as plain text. GetErrorText accepts only a response that starts
 * with "PRICE QUOTE RECORD RETAINED".
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

/// <summary>
/// Rebook alternative prices to original segments so that they can be issued.
/// </summary>
public class RebookAlternativePricingFunction : SabreCommandFunction
{
    /// <summary>
    /// Set by RebookAsync and read by CallServiceAsync, so one instance handles one rebook at a
    /// time.
    /// </summary>
    private string[] _solutionNumbers;

    /// <inheritdoc />
    public RebookAlternativePricingFunction(SabreSession session)
        : base("WPA*##¥CB¥RQ", GdsFunctionTypeEnum.Update, session, GdsBookingPartEnum.PricingData)
    {
    }

    /// <inheritdoc />
    protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
    {
        // Any response text that does not begin with the retained-price-quote confirmation
        // (case-insensitive) is returned whole as the error.
        if (reply != null
            && reply.Response != null
            && !reply.Response.StartsWith("PRICE QUOTE RECORD RETAINED", System.StringComparison.OrdinalIgnoreCase))
        {
            return reply.Response;
        }

        // The base rules decide when there is no reply or no response text.
        return base.GetErrorText(context, reply);
    }

    /// <inheritdoc />
    protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
    {
        // Solution numbers are joined with "/". For example, {"1","3"} gives "WPA*1/3¥CB¥RQ".
        var functionCode = $"WPA*{string.Join("/", _solutionNumbers)}¥CB¥RQ";

        // FunctionName is replaced by the actual command sent, instead of the constructor's
        // template.
        FunctionName = functionCode;
        return
            SabreCallAsync(context, functionCode, SabreCommandLLSRQRequestOutput.SimpleTextResponse);
    }

    /// <summary>
    /// Rebook alternative prices to original segments so that they can be issued.
    /// </summary>
    /// <param name="context">Database context</param>
    /// <param name="ct">Cancellation token</param>
    [SuppressMessage("Maintainability", "ecs1000:Use 'ConfigureAwait(false)'", Justification = "CancellationToken doesn't need SynchronizationContext")]
    public async Task<bool> RebookAsync(DataContext context, string[] solutionNumbers, CancellationToken ct)
    {
        // Must be set before CallAsync, because CallServiceAsync builds the command from it.
        _solutionNumbers = solutionNumbers;
        var answer = await CallAsync(context, ct).ConfigureAwait(false);

        return answer != null;
    }
}
