/*
 * Sends the MIR command named by the MirCmdTypeEnum value and judges the reply. A reply line
 * containing "MIR GENERATED" means success. Otherwise every line, joined, becomes error text. "NO
 * LINKAGE FOR REQUESTED OUTPUT" sets NoLinkage and is reported as not to be repeated, while other
 * errors go to the base analysis.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Function;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
  /// <summary>
  /// Функция отправки команд МИР
  /// </summary>
  public class CrypticSendMirFunction : CrypticFunctionBase
  {
    public CrypticSendMirFunction(UapiSessionBase session, MirCmdTypeEnum cmdType) : base(cmdType.ToString(), default, session, false, null)
    {
    }

    protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
    {
      if (response?.TerminalCommandResponse?.Text?.Any(x => x != null && x.Contains("MIR GENERATED", StringComparison.Ordinal)) == true)
        return null;

      // A missing Text array reports "No GDS response"; otherwise all lines are joined with CRLF.
      return response?.TerminalCommandResponse?.Text == null ? "No GDS response" : string.Join("\r\n", response.TerminalCommandResponse.Text ?? new[] {"No text in response"});
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.TerminalRsp reply, BrivoLio.DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
      if (string.IsNullOrWhiteSpace(errorText)) return AnalyzeErrorResult.Ok();

      if (errorText.Contains("NO LINKAGE FOR REQUESTED OUTPUT", StringComparison.Ordinal))
      {
        NoLinkage = true;
        return AnalyzeErrorResult.NoRepeat(errorText, "LINKAGE FOR REQUESTED OUTPUT");
      }

      return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    public bool NoLinkage { get; private set; }

    /// <summary>
    /// Отправить команду МИР.
    /// </summary>
    public async Task<bool> SendMirAsync(BrivoLio.DataContext context, string sessionToken, CancellationToken ct)
    {
      // Reset so that a flag left over from an earlier send does not carry into this one.
      NoLinkage = false;
      var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
      // Success here means only that a non-empty reply array came back.
      return resp != null && resp.Length > 0;
    }

  }
}
