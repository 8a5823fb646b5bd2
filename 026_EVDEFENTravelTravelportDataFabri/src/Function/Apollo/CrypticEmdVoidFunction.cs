using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public class CrypticEmdVoidFunction : CrypticFunctionBase
{

    public CrypticEmdVoidFunction(UapiSessionBase session) : base("EMDV", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Cryptic, session)
    {

    }


    protected override string OnGetErrorText(TerminalRsp response)
    {
#if DEBUG
        if (Debugger.IsAttached)
            Debugger.Break();
#endif
        // A reply counts as failed only when no line contains "VOIDED", matched case-sensitively.
        // A null reply or null text yields no error text.
        if (response?.TerminalCommandResponse?.Text != null && response.TerminalCommandResponse.Text.All(s => s.IndexOf("VOIDED", System.StringComparison.Ordinal) == -1))
            return string.Join("\r\n", response.TerminalCommandResponse.Text);
        return null;
    }

    public bool VoidEmd(DataContext context, string sessionToken, string emdNumber)
    {
        // The result is true whenever the call returns any reply. The command is the "EMDV" prefix
        // followed directly by the document number.
        var resp = CallTerminalCommand(context, sessionToken, "EMDV" + emdNumber);
        return null != resp;
    }

    public async System.Threading.Tasks.Task<bool> VoidEmdAsync(DataContext context, string sessionToken, string emdNumber, CancellationToken ct)
    {
        var resp = await CallTerminalCommandAsync(context, sessionToken, "EMDV" + emdNumber, ct).ConfigureAwait(false);
        return null != resp;
    }
}
