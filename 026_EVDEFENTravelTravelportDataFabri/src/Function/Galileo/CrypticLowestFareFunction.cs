using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Searches the lowest fare of the booking with the best-buy quote (FQBB) and reads its fare
    /// table the way the fare quote (FQ) is read.
    /// </summary>
    public class CrypticLowestFareFunction : CrypticFunctionBase
    {
        public CrypticLowestFareFunction(UapiSessionBase session)
            : base("FQBB", GdsFunctionTypeEnum.FareQuote, session, true)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response) =>
            response?.TerminalCommandResponse?.Text?.Length > 0 ? null : "No response";

        /// <summary>
        /// The best-buy command is built from the pricing (its segments, fare type, account codes and
        /// tax exemptions); the quotes found are made in the given office and signature.
        /// </summary>
        public async Task<GdsEvaluation[]> GetLowestFareAsync(DataContext context, string sessionToken, GdsBooking book, IGdsPricing pricing,
            string pcc, string signature, string[] segmentNumbers, FareTypeEnum fareType, string[] accountCodes, string[] taxExempts, CancellationToken ct)
        {
            var fqbb = new CrypticFqbbFunction(UapiSession);
            var result = await fqbb.CallFqbbAsync(context, sessionToken, book, pricing, null, ct).ConfigureAwait(false);
            if (result == null)
                return null;
            if (result.Prices == null || result.Prices.Length == 0)
            {
                UapiSession.SetLastCommandError(FunctionName, AnalyzeErrorResult.Error(result.Message ?? "No fares found"));
                return result.Prices ?? [];
            }

            foreach (var price in result.Prices)
            {
                price.PCC ??= pcc;
                price.Signature ??= signature;
            }
            return result.Prices;
        }

        /// <summary>
        /// Reads the fare table of a best-buy reply: the first line echoes the command. Fare notes
        /// are the "*" lines other than the best-buy header. The fare bases are to be read from the
        /// fare details when some quote has a segment without one.
        /// </summary>
        public static GdsEvaluation[] ProcessResponse(string[] lines, DataContext context, GdsBooking book, IGdsPricing pricing,
            out bool needToSpecifyFarebasises, out List<string> fareNotes)
        {
            fareNotes = (lines ?? [])
                .Where(l => l.StartsWith('*') && l.IndexOf("BEST BUY QUOTATION", StringComparison.Ordinal) < 0)
                .Select(l => l.Trim('*', ' '))
                .Where(l => l.Length > 0)
                .ToList();

            var command = lines?.FirstOrDefault()?.TrimStart('>', ' ').Trim();
            var result = CrypticFqFunction.ProcessResponse2EvaluationResult(command ?? string.Empty, lines, null, context, book, null, pricing?.PCC);
            var evaluations = result.Values ?? [];
            needToSpecifyFarebasises = evaluations.Any(e => e.FlightSegmentValuedDescriptors?.Any(d => string.IsNullOrWhiteSpace(d.FareBasis)) == true);
            return evaluations;
        }

        /// <summary>
        /// Reads the fare details display (F*Q) and sets the fare bases of the quotes from it.
        /// </summary>
        public static async Task SpecifyingFarebasisesAsync(DataContext context, GalileoSession session, string sessionToken, GdsBooking book,
            IEnumerable<GdsEvaluation> evaluations, CancellationToken ct)
        {
            var results = evaluations?.ToArray() ?? [];
            if (results.Length == 0)
                return;

            var details = await new CrypticFqDetailsFunction(session).GetDetailsAsync(context, sessionToken, ct).ConfigureAwait(false);
            CrypticFqFunction.SpecifyFarebasises(context, details, book, results);
        }
    }
}
