/*
 * Sends one terminal command that revalidates an electronic ticket coupon against a flight
 * segment, then maps the reply to a revalidation result by looking for fixed phrases in its lines.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticReValidateCouponFunction : CrypticFunctionBase
    {

        public CrypticReValidateCouponFunction(UapiSessionBase session)
            : base("TKTRETS", GdsFunctionTypeEnum.Remove, session)
        {
        }


        #region Sync

        /// <summary>
        /// A reply with no text, or with any line saying the ticket was revalidated, is not treated
        /// as an error; any other reply is returned whole, one line per CRLF.
        /// </summary>
        protected override string OnGetErrorText(TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text == null)
                return null;

            if (response.TerminalCommandResponse?.Text?.Any(x => x.Contains("ELECTRONIC TICKET REVALIDATED", System.StringComparison.InvariantCulture)) == true)
                return null;

            return string.Join("\r\n", response.TerminalCommandResponse.Text);
        }
        #endregion

        #region Async
        public async Task<GdsSession.RevalidationResultEnum> RevalidateAsync(DataContext context, string sessionToken, GdsFlightSegment segment, GdsTicketCoupon coupon, bool isInfant, CancellationToken ct)
        {
            // For example, segment 2, ticket 1234, coupon 1 and an infant give
            // "TKRETS2/TNIN1234/C1"; without the infant flag the "IN" part is left out.
            string command = $"TKRETS{segment.SegmentNumber}/TN{(isInfant ? "IN" : "")}{coupon.RealTicketNo}/C{coupon.RealCouponNo}";

            string[] lines = await CallTerminalCommandAsync(context, sessionToken, command, ct).ConfigureAwait(false);

            // A missing reply counts as Error, not as NotAvailable.
            if (lines == null)
                return GdsSession.RevalidationResultEnum.Error;

            // The success phrase is checked first, so a reply holding both phrases counts as
            // Success.
            if (lines.Any(x => x.Contains("ELECTRONIC TICKET REVALIDATED", System.StringComparison.InvariantCulture)))
                return GdsSession.RevalidationResultEnum.Success;

            if (lines.Any(x => x.Contains("REVALIDATION TRANSACTION NOT SUPPORTED", System.StringComparison.InvariantCulture)))
                return GdsSession.RevalidationResultEnum.NotAvailable;

            // Any other text, including an empty reply, is an Error.
            return GdsSession.RevalidationResultEnum.Error;
        }
        #endregion
    }
}
