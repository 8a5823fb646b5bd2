/*
 * Sends the "*ETA" terminal command and passes its reply to CrypticMdFunction.LoadFullAnswerAsync,
 * returning what that yields. Only an async form exists.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    using EVDEFEN.Travel.DataFabric.Gds;
    using webservices.travelport;

    public class CrypticGetTicketsFunction : CrypticFunctionBase
    {
        public CrypticGetTicketsFunction(UapiSessionBase session)
            : base("*ETA", GdsFunctionTypeEnum.Other, session)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            return null;
        }

        public async System.Threading.Tasks.Task<string[]> GetResponseAsync(BrivoLio.DataContext context, string sessionToken, System.Threading.CancellationToken ct)
        {
            // The "as" cast gives CrypticMdFunction null when _session is not a TravelportSession.
            CrypticMdFunction mdFunc = new CrypticMdFunction(this._session as TravelportSession);

            string[] lines = await this.CallTerminalCommandAsync(context, sessionToken, this.FunctionName, ct).ConfigureAwait(false);
            return await mdFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
        }
    }
}
