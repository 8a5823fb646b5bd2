/*
 * Sends the "IR" terminal command for a given PNR and reports, in a GdsFunctionResult, whether a
 * reply came back, together with the session's last analyzed error message. The PNR is kept in
 * _pnr so OnGetErrorText can tell a reply showing that booking from one that does not.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    using System.Linq;
    using System.Threading;

    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;

    using webservices.travelport;

    public class CrypticIgnoreAndRereadFunction : CrypticFunctionBase
    {
        private string _pnr;

        public CrypticIgnoreAndRereadFunction(UapiSessionBase session)
            : base("IR", GdsFunctionTypeEnum.Other, session) {}

        /// <summary>
        /// Needs _pnr set first, which both public methods do. A first line starting "INVALID " is
        /// the error. A line starting "1P- " plus the PNR, or plus the PNR with "EXP" removed,
        /// means success. Any other non-empty reply becomes the error text, with its lines joined
        /// by CRLF.
        /// </summary>
        protected override string OnGetErrorText(TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                if (response.TerminalCommandResponse.Text[0].StartsWith("INVALID ", System.StringComparison.Ordinal))
                {
                    return response.TerminalCommandResponse.Text[0];
                }

                if (response.TerminalCommandResponse.Text.Any(line => line.StartsWith("1P- " + this._pnr, System.StringComparison.Ordinal) || line.StartsWith("1P- " + this._pnr.Replace("EXP", ""), System.StringComparison.Ordinal)))
                {
                    return null;
                }

                return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }

            return null;
        }

        public GdsSession.GdsFunctionResult IgnoreAndReread(DataContext context, string sessionToken, string pnr)
        {
            this._pnr = pnr;
            string[] lines = this.CallTerminalCommand(context, sessionToken, this.FunctionName);

            // Success only means that a reply came back. The message array always has one entry,
            // which is null when no error was analyzed.
            return new GdsSession.GdsFunctionResult(lines != null, false, false, false, new[] { this.UapiSession.LastAnalyzedError?.ErrorMsg }, null);
        }

        public async System.Threading.Tasks.Task<GdsSession.GdsFunctionResult> IgnoreAndRereadAsync(DataContext context, string sessionToken, string pnr, CancellationToken ct)
        {
            this._pnr = pnr;
            string[] resp = await this.CallTerminalCommandAsync(context, sessionToken, this.FunctionName, ct).ConfigureAwait(false);

            return new GdsSession.GdsFunctionResult(resp != null, false, false, false, new[] { this.UapiSession.LastAnalyzedError?.ErrorMsg }, null);
        }
    }
}
