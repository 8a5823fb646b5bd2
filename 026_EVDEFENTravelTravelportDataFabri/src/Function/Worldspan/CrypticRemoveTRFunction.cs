/*
 * Cancels stored records with "4-TR@" commands, in three forms: all records, a chosen list of
 * numbers, or the single record. AnalyzeError treats the "TR/S CANCELLED - END TRANSACTION TO
 * STORE" text as success. It treats "MULTIPLE TR/S EXIST" as a result that is not repeated, and
 * sets _repeatWithTrs. RemoveSingleAsync clears that flag and sends "4P*@". If the flag was set
 * while that reply was analysed, it sends "4-TR@ALL" instead. Every method returns true whenever
 * any response lines come back.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using webservices.travelport;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticRemoveTRFunction : CrypticFunctionBase
{
    public CrypticRemoveTRFunction(UapiSessionBase session) : base("4-TR@", GdsFunctionTypeEnum.Service, session)
    {
    }

    /// <summary>
    /// The cancelled message returns Ok before the base analysis runs. The multiple-records message
    /// records the flag and stops repetition, so RemoveSingleAsync can switch commands itself.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        if (errorText?.IndexOf("TR/S CANCELLED - END TRANSACTION TO STORE", StringComparison.Ordinal) >= 0)
            return AnalyzeErrorResult.Ok();

        if (errorText?.IndexOf("MULTIPLE TR/S EXIST", StringComparison.Ordinal) >= 0)
        {
            _repeatWithTrs = true;
            return AnalyzeErrorResult.NoRepeatInfo(errorText, "MULTIPLE TR/S EXIST");
        }

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    /// <summary>
    /// Null text gives null. The cancelled message is recognised only on the first line. Any other
    /// reply is returned joined with CRLF, so AnalyzeError sees it.
    /// </summary>
    protected override string OnGetErrorText(TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text != null)
        {
            if (response.TerminalCommandResponse.Text.Length >= 1 
                && response.TerminalCommandResponse.Text[0]?.IndexOf("TR/S CANCELLED - END TRANSACTION TO STORE", StringComparison.Ordinal) >= 0)
            {
                return null;
            }
            return string.Join("\r\n", response.TerminalCommandResponse.Text);
        }
        return null;
    }

    public async Task<bool> RemoveAllAsync(DataContext context, string sessionToken, CancellationToken ct)
    {
        FunctionName = "4-TR@ALL";
        string[] resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        return resp != null && resp.Length != 0;
    }

    /// <summary>
    /// Numbers are sorted ascending and joined with "/", so {3,1,2} gives "4-TR@1/2/3". Duplicates
    /// are kept, and an empty array sends "4-TR@".
    /// </summary>
    public async Task<bool> RemoveAsync(DataContext context, string sessionToken, int[] toRemove, CancellationToken ct)
    {
        string command = "4-TR@" + string.Join("/", toRemove.OrderBy(x => x).Select(x => x.ToString()));
        FunctionName = command;

        string[] resp = await CallTerminalCommandAsync(context, sessionToken, command, ct).ConfigureAwait(false);
        return resp != null && resp.Length != 0;
    }

    /// <summary>
    /// The flag is per instance. It is reset before each RemoveSingleAsync call and set only by
    /// AnalyzeError.
    /// </summary>
    private volatile bool _repeatWithTrs;

    /// <summary>
    /// Without the reset on the next line, a flag left over from an earlier call would force the
    /// "4-TR@ALL" repeat. The result comes from whichever command ran last.
    /// </summary>
    public async Task<bool> RemoveSingleAsync(DataContext context, string sessionToken, CancellationToken ct)
    {
        string command = "4P*@";
        FunctionName = command;
        _repeatWithTrs = false;
        string[] resp = await CallTerminalCommandAsync(context, sessionToken, command, ct).ConfigureAwait(false);
        if (_repeatWithTrs)
        {
            command = "4-TR@ALL";
            FunctionName = command;
            resp = await CallTerminalCommandAsync(context, sessionToken, command, ct).ConfigureAwait(false);
        }
        return resp != null && resp.Length != 0;
    }
}
