/*
 * Sends the Galileo cryptic command @ALL through the session and turns the terminal reply into
 * either an error text or null. The constructor fixes the command and function type for the base
 * class. OnGetErrorText and AcceptScheduleChangeAsync apply the same test against
 * GalileoSettings.GalileoResponsesVctFail. AnalyzeError turns any non-blank error text into a
 * no-repeat result.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public class CrypticAcceptScheduleChangeFunction : CrypticFunctionBase
{
  public CrypticAcceptScheduleChangeFunction(UapiSessionBase session) :
    base("@ALL", GdsFunctionTypeEnum.CrypticCommand, session, true)
  {
  }

  protected override string OnGetErrorText(TerminalRsp response)
  {
    if (response.TerminalCommandResponse?.Text is null)
      return null;
    // Null comes back as soon as any line lacks any one configured string. The joined text is
    // returned only when every line contains every string, or when the list is empty.
    if (response.TerminalCommandResponse.Text.Any(s => GalileoSettings.GalileoResponsesVctFail
        .Any(r => s.IndexOf(r, StringComparison.Ordinal) < 0)))
      return null;

    return string.Join("\r\n", response.TerminalCommandResponse.Text);
  }

  protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply,  DataContext context,
    string errorShortMessage = null, string errorDescription = null)
  {
    if (string.IsNullOrWhiteSpace(errorText))
      return AnalyzeErrorResult.Ok();

    return AnalyzeErrorResult.NoRepeat(errorText);
  }

  public async Task<string> AcceptScheduleChangeAsync(DataContext context, string sessionToken, CancellationToken ct)
  {
    var resp = await CallTerminalCommandAsync(context, sessionToken, "@ALL", ct).ConfigureAwait(continueOnCapturedContext: false);
    // A null reply is reported as a fixed message rather than null.
    if (resp == null)
      return "No response from Galileo.";

    if (resp.Any(s=> GalileoSettings.GalileoResponsesVctFail.Any(r => s.IndexOf(r, StringComparison.Ordinal)<0)))
      return null;
    return string.Join("\r\n", resp);
  }

}
