/*
 * Sends the Sabre host command WETRL to revalidate a ticket coupon and reports whether it
 * succeeded. ReValidateAsync builds the full command text into FunctionName from the segment, the
 * coupon and optional dates, then runs CallAsync. CallServiceAsync sends that text as a plain-text
 * command. GetErrorText treats a "REVALIDATION SUCCESSFUL" response as success, and AnalyzeError
 * keeps the base verdict but turns off enhanced error handling for errors.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

/// <summary>
/// Revalidates flown coupon and print new RECEIPT Itinerary in EMD format.
/// </summary>
public class ReValidateCouponFunction : SabreCommandFunction
{
    /// <inheritdoc />
    public ReValidateCouponFunction(SabreSession session)
        : base("WETRL", GdsFunctionTypeEnum.Update, session, GdsBookingPartEnum.ETicketData)
    {
    }

    /// <inheritdoc />
    protected override AnalyzeErrorResult AnalyzeError(
        string errorText,
        SabreCommandLLSRS reply,
        DataContext context,
        string errorShortMessage = null,
        string errorDescription = null)
    {
        // The base class decides first; this override only adds a flag to its result.
        var result = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        // When the Error bit is set, DisableEnhancedErrorHandling is OR-ed in so the other bits
        // stay unchanged.
        if ((result.ErrorResult & AnalyzeErrorResultEnum.Error) == AnalyzeErrorResultEnum.Error)
            result.ErrorResult |= AnalyzeErrorResultEnum.DisableEnhancedErrorHandling;

        return result;
    }

    /// <inheritdoc />
    protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
    {
        if (reply.Response != null)
        {
            // A case-insensitive match anywhere in the response counts as success, whatever else
            // the text contains.
            if (reply.Response.IndexOf("REVALIDATION SUCCESSFUL", StringComparison.OrdinalIgnoreCase) >= 0)
                return null;
        }

        var basicError = base.GetErrorText(context, reply);

        // When the base finds no error, the whole response text counts as the error, or "No answer
        // from Sabre." when there is no response text.
        return string.IsNullOrWhiteSpace(basicError) ? reply.Response ?? "No answer from Sabre." : basicError;
    }

    /// <inheritdoc />
    protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
    {
        // Records the exact command built by ReValidateAsync so that it can be traced.
        LastSabreCommand = FunctionName;

        return SabreCallAsync(context, FunctionName, SabreCommandLLSRQRequestOutput.SimpleTextResponse);
    }

    /// <summary>
    /// Revalidate coupon
    /// </summary>
    /// <param name="context">Db context</param>
    /// <param name="couponNumber">coupon</param>
    /// <param name="segmentNumber">segment</param>
    /// <param name="nvb">no validation before</param>
    /// <param name="nva">no validation after</param>
    /// <param name="ct">Cancellation token</param>
    [SuppressMessage("Maintainability", "ecs1000:Use 'ConfigureAwait(false)'", Justification = "CancellationToken doesn't need SynchronizationContext")]
    public async Task<bool> ReValidateAsync(
        DataContext context,
        int couponNumber,
        int segmentNumber,
        DateTime? nvb,
        DateTime? nva,
        CancellationToken ct)
    {
        // Segment comes before coupon. For example, segment 2 and coupon 1 give "WETRL/S2/C1".
        FunctionName = $"WETRL/S{segmentNumber}/C{couponNumber}";

        // Each date is written as two-digit day, upper-case three-letter English month and
        // two-digit year, using invariant culture so that the month text does not depend on the
        // machine's locale.
        if (nvb.HasValue && nva.HasValue)
        {
            // With both dates, the command gets "*" followed by the NVB date and then the NVA
            // date, with no separator and no suffix.
            FunctionName +=
                $"*{nvb.Value.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant()}{nva.Value.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant()}";
        }
        else if (nvb.HasValue)
        {
            // With only one date, a ¥NVB or ¥NVA suffix tells which kind of date it is; with no
            // dates, the command stays "WETRL/S{segment}/C{coupon}".
            FunctionName += $"*{nvb.Value.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant()}¥NVB";
        }
        else if (nva.HasValue)
        {
            FunctionName += $"*{nva.Value.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant()}¥NVA";
        }

        // True when any reply object comes back; success in the response text has already been
        // judged by GetErrorText.
        return await CallAsync(context, ct).ConfigureAwait(false) != null;
    }
}
