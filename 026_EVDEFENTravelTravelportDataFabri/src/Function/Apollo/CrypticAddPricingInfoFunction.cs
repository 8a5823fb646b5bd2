using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    /// <summary>
    /// Adds the ticketing information of an exchange to a stored fare (ATFQ): the validating
    /// carrier, the tour code and the endorsement, for example "C:2ATFQ-OK/:LH/ZIT123/ENONREF".
    /// </summary>
    public class CrypticAddPricingInfoFunction : CrypticFunctionBase
    {
        private static readonly string[] ErrorMarkers = { "INVALID", "UNABLE", "NOT ALLOWED", "CHECK ", "ERROR", "FORMAT", "NOT ENT" };

        public CrypticAddPricingInfoFunction(UapiSessionBase session)
            : base("C:ATFQ", GdsFunctionTypeEnum.ChangeBooking, session)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            var lines = response?.TerminalCommandResponse?.Text;
            if (lines == null || lines.Length == 0)
                return "No response";
            return lines.Any(l => ErrorMarkers.Any(m => l.IndexOf(m, StringComparison.Ordinal) >= 0)) ? string.Join("\r\n", lines) : null;
        }

        /// <summary>
        /// Nothing to add counts as done; the parts not given are left out of the command.
        /// </summary>
        public async Task<bool> AddInfo(DataContext context, string sessionToken, string pricingNumber, string tourCode, string endorsement, string platingCarrier,
            CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(tourCode) && string.IsNullOrWhiteSpace(endorsement) && string.IsNullOrWhiteSpace(platingCarrier))
                return true;

            var b = new StringBuilder("C:").Append(pricingNumber).Append("ATFQ-OK");
            if (!string.IsNullOrWhiteSpace(platingCarrier))
                b.Append("/:").Append(platingCarrier.Trim());
            if (!string.IsNullOrWhiteSpace(tourCode))
                b.Append("/Z").Append(tourCode.Trim());
            if (!string.IsNullOrWhiteSpace(endorsement))
                b.Append("/E").Append(endorsement.Trim());

            FunctionName = b.ToString();
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return resp?.Length > 0;
        }
    }
}
