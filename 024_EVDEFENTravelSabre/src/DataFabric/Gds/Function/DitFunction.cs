/*
 * Sends the fixed DIT cryptic command and treats a response that begins with OK as success.
 * CallServiceAsync clears LastResponse, and GetErrorText stores the raw response and suppresses
 * the error for OK replies. DitAsync returns true only when the answer begins with OK.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    internal class DitFunction : SabreCommandFunction
    {
        public DitFunction(SabreSession session) : base("DIT", GdsFunctionTypeEnum.Retrieve, session)
        {
        }

        /// <summary>
        /// Any other response, including a null reply, falls through to the base error handling.
        /// </summary>
        protected override string? GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            LastResponse = reply?.Response;
            if (reply?.Response != null && reply.Response.StartsWith("OK"))
                return null;
            return base.GetErrorText(context, reply);
        }

        public string? LastResponse { get; private set; }

        protected override Task<SabreCommandLLSRS?> CallServiceAsync(DataContext context)
        {
            LastResponse = null;
            return SabreCallAsync(context, "DIT");
        }

        public async Task<bool> DitAsync(DataContext context, CancellationToken ct)
        {
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            if (answer?.Response != null && answer.Response.StartsWith("OK"))
            {
                return true;
            }
            return false;
        }
    }
}
