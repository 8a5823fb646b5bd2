using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using Carrier = EVDEFEN.Travel.DataFabric.Carrier;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Encodes an airline name into its two-character code with the ".AE" encode display; the
    /// host answers with lines such as "LH LUFTHANSA".
    /// </summary>
    public partial class CrypticEncodeCarrierFunction : CrypticFunctionBase
    {
        public CrypticEncodeCarrierFunction(UapiSessionBase session)
            : base(".AE", GdsFunctionTypeEnum.NoBookingChanges, session, true)
        {
        }

        [GeneratedRegex(@"^\s*(?<code>[A-Z0-9]{2})\*?\s+(?<name>\S.*)$")]
        private static partial Regex CarrierLineRegex();

        protected override string OnGetErrorText(TerminalRsp response)
        {
            var lines = response?.TerminalCommandResponse?.Text;
            if (lines == null || lines.Length == 0)
                return "No response";
            return lines.Any(l => CarrierLineRegex().IsMatch(l)) ? null : string.Join("\r\n", lines);
        }

        /// <summary>
        /// The carrier of the code the host gives for the name; null when it gives none.
        /// </summary>
        public Carrier Encode(DataContext context, string sessionToken, string carrierName)
        {
            FunctionName = ".AE" + carrierName?.Trim().ToUpperInvariant();
            var code = Parse(CallTerminalCommand(context, sessionToken, FunctionName), carrierName);
            return code == null ? null : Carrier.GetCarrier(code, context);
        }

        public async Task<Carrier> EncodeAsync(DataContext context, string sessionToken, string carrierName, CancellationToken ct)
        {
            FunctionName = ".AE" + carrierName?.Trim().ToUpperInvariant();
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            var code = Parse(resp, carrierName);
            return code == null ? null : await Carrier.GetCarrierAsync(code, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The line whose name is the requested one wins; else the first carrier line. Null when the
        /// host shows no carrier.
        /// </summary>
        private static string Parse(string[] lines, string carrierName)
        {
            var matches = (lines ?? []).Select(l => CarrierLineRegex().Match(l)).Where(m => m.Success).ToArray();
            var exact = matches.FirstOrDefault(m => string.Equals(m.Groups["name"].Value.Trim(), carrierName?.Trim(), StringComparison.OrdinalIgnoreCase));
            return (exact ?? matches.FirstOrDefault())?.Groups["code"].Value;
        }
    }
}
