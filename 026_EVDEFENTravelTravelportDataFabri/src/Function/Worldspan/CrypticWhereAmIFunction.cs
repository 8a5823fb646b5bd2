/*
 * Sends the "B$" entry and picks one word out of the reply; no reply text is treated as an error
 * here.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using TerminalRsp = webservices.travelport.TerminalRsp;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticWhereAmIFunction : CrypticFunctionBase
{
    /// <summary>
    /// The optional session is passed to the base as the cryptic session to use.
    /// </summary>
    public CrypticWhereAmIFunction(UapiSessionBase session, WorldspanCrypticSession worldspanCrypticSession = null) : base(
        functionName: "B$", functionType: GdsFunctionTypeEnum.ReadPnr, session: session, tryToRestoreBrokenAnswer: true, crypticSession: worldspanCrypticSession) { }

    //B$VERSION:17.08.16.15 PI:50763 LNIATA MIA- CITY- 1UB (B ALL)   N FILL ETSFT PRT INS
    //PROC:279O8 16AUG17/1956

    //1AB$VERSION:21.07.20.15 PI:50763
    //LNIATA SQF- CITY- 1UB (B ALL)   N FILL ETSFT PRT INS 
    //PROC:57591 18AUG21/0153

    protected override string OnGetErrorText(TerminalRsp response)
    {
        return null;
    }

    public string WhereAmI(DataContext context, string sessionToken)
    {
        string[] output = CallTerminalCommand(context, sessionToken, FunctionName);
        return ParseLines(output);
    }

    public async Task<string> WhereAmIAsync(DataContext context, string sessionToken, CancellationToken ct)
    {
        string[] output = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        return ParseLines(output);
    }

    private string ParseLines(string[] lines)
    {
        if (lines is { Length: > 0 })
        {
            // Takes the first line that contains both "LNIATA" and "CITY", splits it on spaces and
            // returns its last word, so the sample line ending "PRT INS" yields "INS". No such
            // line, or no lines at all, gives null.
            return lines.FirstOrDefault(x => x.IndexOf("LNIATA", StringComparison.Ordinal) >= 0 && x.IndexOf("CITY", StringComparison.Ordinal) >= 0)?.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).LastOrDefault();
        }

        return null;
    }
}
