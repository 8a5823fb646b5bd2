using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /// <summary>
    /// Runs the office decode command for one office code and returns the terminal text.
    /// </summary>
    public class DecodePccInfoFunction : SabreCommandFunction
    {
        private string _pcc;

        public DecodePccInfoFunction(SabreSession session) : base("W/*", GdsFunctionTypeEnum.Generic, session)
        {
        }

        protected override Task<SabreCommandLLSRS?> CallServiceAsync(DataContext context)
        {
            // The function name is reset on each call so logs show the office code actually
            // queried.
            FunctionName = LastSabreCommand = "W/*" + _pcc;
            return SabreCallAsync(context, LastSabreCommand);
        }

        public string? Decode(DataContext context, string pcc)
        {
            _pcc = pcc;
            var answer = Call(context);
            // Returns null when the call failed, otherwise the raw host response.
            return answer?.Response;
        }

        public async Task<string?> DecodeAsync(DataContext context, string pcc, CancellationToken ct)
        {
            _pcc = pcc;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer?.Response;
        }
    }
}
