/*
 * Builds the Apollo form of the retention-segment command and sends it as a cryptic terminal
 * command. Error detection and the home-city overload come unchanged from the Galileo class it
 * derives from.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    /// <summary>
    /// Adds a retention (TUR) segment with the Apollo form of the command
    /// (ApolloCommandBuilder.AddRetentionSegment, "0TURZZHK1MUC12DEC-TEXT").
    /// </summary>
    public class CrypticAddRetentionSegmentFunction : Galileo.CrypticAddRetentionSegmentFunction
    {
        public CrypticAddRetentionSegmentFunction(UapiSessionBase session) : base(session)
        {
        }

        /// <summary>
        /// A null text is passed on as an empty string. The method hides the base method rather
        /// than overriding it, so a call made through a Galileo-typed reference runs the Galileo
        /// command builder. That includes the inherited home-city overload. The result is true when
        /// the terminal answer has at least one line.
        /// </summary>
        public new async Task<bool> AddRetentionSegmentAsync(DataContext context, string sessionToken, string cityCode, DateTime segmentDate, string text, CancellationToken ct)
        {
            FunctionName = ApolloCommandBuilder.AddRetentionSegment(cityCode, segmentDate, text ?? string.Empty);
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return resp?.Length > 0;
        }
    }
}
