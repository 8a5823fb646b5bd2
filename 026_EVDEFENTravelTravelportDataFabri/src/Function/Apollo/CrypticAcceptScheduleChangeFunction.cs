/*
 * Sends the ".IHK" entry through the shared terminal call and reports success when the reply has a
 * non-blank first line.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using TerminalRsp = webservices.travelport.TerminalRsp;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public class CrypticAcceptScheduleChangeFunction : CrypticFunctionBase
{
    public CrypticAcceptScheduleChangeFunction(UapiSessionBase session)
        : base(functionName: ".IHK", functionType: GdsFunctionTypeEnum.ReadPnr, session: session, tryToRestoreBrokenAnswer: true) { }

    /// <summary>
    /// Returning null means this function never turns reply text into error text, so success rests
    /// only on the first-line check in AcceptScheduleChangeAsync.
    /// </summary>
    protected override string OnGetErrorText(TerminalRsp response)
    {
        return null;
    }

    public async Task<bool> AcceptScheduleChangeAsync(DataContext context, string sessionToken, CancellationToken ct)
    {
        string[] lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        if (lines == null || !lines.Any() || string.IsNullOrWhiteSpace(lines[0]))
            return false;
        return true;
    }
}
