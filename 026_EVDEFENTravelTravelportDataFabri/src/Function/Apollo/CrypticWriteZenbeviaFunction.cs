/*
 * Sends a ZENBEVIA entry for a carrier, with the command text built by
 * ApolloCommandBuilder.WriteZenbevia, through either a blocking or an asynchronous call.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    /// <summary>
    /// Adds an airline ZENBEVIA note; a reply line holding only "*" means it was accepted.
    /// </summary>
    public class CrypticWriteZenbeviaFunction : CrypticFunctionBase
    {
        public CrypticWriteZenbeviaFunction(UapiSessionBase session)
            : base("@:3ZENBEVIA", GdsFunctionTypeEnum.Write, session)
        {
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            // A reply with no text is not treated as an error here, and null lines are passed over
            // by the '*' check.
            if (response?.TerminalCommandResponse?.Text == null)
            {
                return null;
            }
            return response.TerminalCommandResponse.Text.Any(s => s?.Trim() == "*") ? null : 
                string.Join("\r\n", response.TerminalCommandResponse.Text);
        }

        public bool WriteZenbevia(DataContext context, string sessionToken, string text, string carrier)
        {
            var resp = CallTerminalCommand(context, sessionToken, ApolloCommandBuilder.WriteZenbevia(text, carrier));
            // True for any non-null reply; whether a '*' line came back is judged only in
            // OnGetErrorText.
            return resp != null;
        }

        public async Task<bool> WriteZenbeviaAsync(DataContext context, string sessionToken, string text, string carrier, CancellationToken ct)
        {
            // Sends the same command as WriteZenbevia, asynchronously and with cancellation.
            var resp = await CallTerminalCommandAsync(context, sessionToken, ApolloCommandBuilder.WriteZenbevia(text, carrier), ct)
                .ConfigureAwait(false);
            return resp != null;
        }
    }
}
