/*
 * Revalidates one electronic ticket coupon against a flight segment through an Apollo HBRV
 * terminal entry. The sync and async forms build the same command and judge success by the same
 * confirmation phrase.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;


// Перевыпуск эл.билета
// HBR9999999999F01

public class ReValidateCouponFunction : CrypticFunctionBase
{
    public ReValidateCouponFunction(UapiSessionBase session)
        : base("HBRV", GdsFunctionTypeEnum.Append, session, true)
    {
    }


    /// <summary>
    /// A response counts as error-free when it has no text or when any line contains "ELECTRONIC
    /// TICKET REVALIDATED", matched case-sensitively. Otherwise every line is joined with CRLF as
    /// the error text.
    /// </summary>
    protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text == null)
        {
            return null;
        }

        if (response.TerminalCommandResponse?.Text?.Any(x => x.IndexOf("ELECTRONIC TICKET REVALIDATED", StringComparison.InvariantCulture) >= 0) == true)
        {
            return null;
        }

        return string.Join("\r\n", response.TerminalCommandResponse.Text);
    }

    public bool Revalidate(DataContext context, string sessionToken, GdsFlightSegment segment, GdsTicketCoupon coupon, bool isInfant)
    {
        // Segment and coupon numbers are zero-padded to two digits, so coupon 1 becomes "01". A
        // value of 100 or more keeps all its digits.
        var command = ApolloCommandBuilder.ReValidateCouponCommand(
            segment.SegmentNumber.ToString("00"),
            coupon.TicketNo,
            coupon.CouponNo.ToString("00"),
            isInfant);

        var responseBlocks = CallTerminalCommand(context, sessionToken, command);
        // True only if some returned block contains the confirmation phrase. A null response
        // yields false.
        var result = responseBlocks?.Any(x => x.IndexOf("ELECTRONIC TICKET REVALIDATED", StringComparison.InvariantCulture) >= 0) == true;
        return result;
    }

    public async Task<bool> RevalidateAsync(DataContext context, string sessionToken, GdsFlightSegment segment, GdsTicketCoupon coupon, bool isInfant, CancellationToken ct)
    {
        // As in the synchronous path, the segment number is padded to two digits, so segment 3
        // becomes "03".
        var command = ApolloCommandBuilder.ReValidateCouponCommand(
            segment.SegmentNumber.ToString("00"),
            coupon.TicketNo,
            coupon.CouponNo.ToString("00"),
            isInfant);

        // The result is judged by the same phrase check as in Revalidate.
        var responseBlocks = await CallTerminalCommandAsync(context, sessionToken, command, ct).ConfigureAwait(false);
        var result = responseBlocks?.Any(x => x.IndexOf("ELECTRONIC TICKET REVALIDATED", StringComparison.InvariantCulture) >= 0) == true;
        return result;
    }
}
