/*
 * Voids an EMD by sending "EMDV" followed by the EMD number, in sync and async forms.
 * OnGetErrorText returns the whole reply, lines joined with CRLF, as error text whenever no line
 * contains "VOIDED", and returns null otherwise.
 */
using webservices.travelport;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticEmdVoidFunction : CrypticFunctionBase
{
    public CrypticEmdVoidFunction(UapiSessionBase session) : base("EMDV", 
        GdsFunctionTypeEnum.GeneralFunctions, session)
    {
    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        if (System.Diagnostics.Debugger.IsAttached)
            System.Diagnostics.Debugger.Break();
        if (response?.TerminalCommandResponse?.Text != null && response.TerminalCommandResponse.Text.All((x)=>x.IndexOf("VOIDED", StringComparison.Ordinal) == -1))
            return string.Join("\r\n", response.TerminalCommandResponse.Text);
        return null;
    }

    /// <summary>
    /// Returns true whenever the terminal call returns a non-null reply.
    /// </summary>
    public bool VoidEmd(DataContext context, string sessionToken, string emdNumber)
    {
        var resp = CallTerminalCommand(context, sessionToken, "EMDV" + emdNumber);
        return resp != null;
    }

    /// <summary>
    /// Async form of VoidEmd, with the same command and the same result rule.
    /// </summary>
    public async Task<bool> VoidEmdAsync(DataContext context, string sessionToken, string emdNumber, CancellationToken ct)
    {
        var resp = await CallTerminalCommandAsync(context, sessionToken, "EMDV" + emdNumber, ct).ConfigureAwait(false);
        return resp != null;
    }
}
