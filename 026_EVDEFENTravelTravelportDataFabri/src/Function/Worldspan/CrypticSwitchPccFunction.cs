/*
 * Puts a Worldspan terminal session into emulation of another PCC with "4@E" plus the code, or
 * takes it out with "4@EOFF". Each public method resets the per-call fields, sets FunctionName and
 * runs the base terminal call. OnBefore copies the target PCC into the function context.
 * OnGetErrorText judges from the reply whether the switch took, and AnalyzeError chooses the
 * recovery. Calls on one instance share these fields.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.AdditionalCommands;
using webservices.travelport;
using TerminalRsp = webservices.travelport.TerminalRsp;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticSwitchPccFunction : CrypticFunctionBase
{
    public CrypticSwitchPccFunction(UapiSessionBase session) :
        base(functionName: "4@E", functionType: GdsFunctionTypeEnum.ReadPnr, session: session, tryToRestoreBrokenAnswer: true) { }

    /// <summary>
    /// Holds the upper-cased target PCC, or null when switching off. The reply checks and the
    /// not-permitted test both read it.
    /// </summary>
    private string _pcc;
    /// <summary>
    /// Set once IgnoreCommand has been tried, so a generic error gets only one ignore-and-repeat
    /// per switch.
    /// </summary>
    private bool _ignoreUsed;
    /// <summary>
    /// Copied into the function context before the call; it is null when switching off.
    /// </summary>
    private string _switchTo;

    protected override bool OnBefore()
    {
        if (_functionContext != null)
        {
            _functionContext.SwitchingToPcc = _switchTo;
        }

        return base.OnBefore();
    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text != null)
        {
            if (!string.IsNullOrWhiteSpace(_pcc))
            {
                // When switching to a PCC, a reply with "ALREADY IN EMULATION" or "NOT PERMITTED"
                // is returned as error text. A status table header together with the PCC framed by
                // spaces counts as success.
                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("ALREADY IN EMULATION", StringComparison.Ordinal) >= 0))
                {
                    return string.Join("\r\n", response.TerminalCommandResponse.Text);
                }

                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("NOT PERMITTED", StringComparison.Ordinal) >= 0))
                {
                    return string.Join("\r\n", response.TerminalCommandResponse.Text);
                }

                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("AAA STAT      ACTIVITY        QUE CAT ID DTY EMU NET", StringComparison.Ordinal) >= 0) && response.TerminalCommandResponse.Text.Any(s => s.IndexOf(" " + _pcc + " ", StringComparison.Ordinal) >= 0))
                    return null;
            }

            // When switching off, "THIS SET IS NOT EMULATING" counts as success.
            if (_pcc == null && response.TerminalCommandResponse.Text.Any(s => s.IndexOf("THIS SET IS NOT EMULATING", StringComparison.Ordinal) >= 0))
                return null;

            // In any other case the reply is an error unless it mentions "TERMINATED" or, when
            // switching to a PCC, contains that code. Switching off with a reply that has neither
            // marker is an error; switching to "ABC" with a line containing "ABC" is not.
            if ((_pcc == null || response.TerminalCommandResponse.Text.All(s => s.IndexOf(_pcc, StringComparison.Ordinal) == -1)) && response.TerminalCommandResponse.Text.All(s => s.IndexOf("TERMINATED", StringComparison.Ordinal) == -1))
                return string.Join("\r\n", response.TerminalCommandResponse.Text);
        }

        return null;
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply, BrivoLio.DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        // An existing emulation is ended with WorldspanEmulationOffCommand and the entry is
        // repeated. An explicit refusal for this PCC stops without a repeat. Any other first error
        // sends IgnoreCommand and repeats. A later "NOT PERMITTED" stops, and everything else goes
        // to the base analysis.
        if (!string.IsNullOrWhiteSpace(errorText) && errorText.IndexOf("ALREADY IN EMULATION", StringComparison.Ordinal) >= 0)
            return AnalyzeErrorResult.CallSpecialCommand(errorText, errorResult: AnalyzeErrorResultEnum.Repeated, logLevel: LogLevelEnum.Debug, command: new WorldspanEmulationOffCommand());
        else if (!string.IsNullOrWhiteSpace(errorText) && !string.IsNullOrWhiteSpace(_pcc) && errorText.IndexOf("* EMULATION OF " + _pcc, StringComparison.Ordinal) >= 0 && errorText.IndexOf(" NOT PERMITTED *", StringComparison.Ordinal) >= 0)
            return AnalyzeErrorResult.NoRepeat(errorText);
        else if (!string.IsNullOrWhiteSpace(errorText) && !_ignoreUsed)
        {
            _ignoreUsed = true;
            return AnalyzeErrorResult.CallSpecialCommand(errorText, errorResult: AnalyzeErrorResultEnum.Repeated, logLevel: LogLevelEnum.Debug, command: new IgnoreCommand());
        }
        else if (!string.IsNullOrWhiteSpace(errorText) && errorText.IndexOf("NOT PERMITTED", StringComparison.Ordinal) >= 0)
            return AnalyzeErrorResult.NoRepeat(errorText);
        else
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    public bool SwitchPcc(DataContext context, string sessionToken, string pcc)
    {
        _ignoreUsed = false;
        // pcc must not be null, because it is upper-cased directly. The method returns true
        // whenever the base call yields lines.
        _pcc = pcc.ToUpperInvariant();
        _switchTo = _pcc;
        FunctionName = "4@E" + _pcc;
        var resp = CallTerminalCommand(context, sessionToken, FunctionName);
        return resp != null;
    }

    public bool SwitchOff(DataContext context, string sessionToken)
    {
        _ignoreUsed = false;
        _pcc = null;
        FunctionName = "4@EOFF";
        _switchTo = null;
        string[] resp = CallTerminalCommand(context, sessionToken, "4@EOFF");
        return resp != null;
    }

    
    public async Task<bool> SwitchPccAsync(DataContext context, string sessionToken, string pcc, CancellationToken ct)
    {
        _ignoreUsed = false;
        _pcc = pcc.ToUpperInvariant();
        _switchTo = _pcc;
        FunctionName = "4@E" + _pcc;
        var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        
        return resp != null;
    }

    public async Task<bool> SwitchOffAsync(DataContext context, string sessionToken, CancellationToken ct)
    {
        _ignoreUsed = false;
        _pcc = null;
        _switchTo = null;
        FunctionName = "4@EOFF";
        var resp = await CallTerminalCommandAsync(context, sessionToken, "4@EOFF", ct).ConfigureAwait(false);
        return resp != null;
    }
}
