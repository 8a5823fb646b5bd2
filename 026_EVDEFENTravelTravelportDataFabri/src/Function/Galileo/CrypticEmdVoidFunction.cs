/*
 * Voids an EMD by sending the cryptic terminal command "EMDV" followed by the EMD number through
 * the base class's terminal-call methods, in sync and async forms. The error-text override reads
 * the terminal's text reply and treats it as an error unless some line mentions VOIDED.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using BrivoLio;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Represents the Cryptic EMD Void Function.  
    /// Used to call the Void terminal command to void EMDs from TVP.
    /// </summary>
    public class CrypticEmdVoidFunction : CrypticFunctionBase
    {
        public CrypticEmdVoidFunction(UapiSessionBase session)
            : base("EMDV", Travel.DataFabric.Gds.GdsFunctionTypeEnum.None, session, true, null) { }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            if (Debugger.IsAttached) Debugger.Break();
            // Text counts as an error only when no line contains "VOIDED" (ordinal, so
            // case-sensitive); its lines are then joined with CRLF.
            if ((response?.TerminalCommandResponse as typeTextBlock)?.Text != null && (response.TerminalCommandResponse as typeTextBlock)?.Text.All(s => s.IndexOf("VOIDED", StringComparison.Ordinal) == -1) == true)
                return string.Join("\r\n", (response.TerminalCommandResponse as typeTextBlock)?.Text);

            return null;
        }
     

        public bool VoidEmd(DataContext context, string sessionToken, string emdNumber) 
        {
            var resp = this.CallTerminalCommand(context, sessionToken, $"EMDV{emdNumber}");
            // Success means only that a response object came back; its text is not checked here.
            return resp != null;
        }

        public async Task<bool> VoidEmdAsync(DataContext context, string sessionToken, string emdNumber, CancellationToken ct)
        {
            var resp = await this.CallTerminalCommandAsync(context, sessionToken, $"EMDV{emdNumber}", ct).ConfigureAwait(false);
            return resp != null;
        }
    }
}
