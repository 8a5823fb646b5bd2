/*
 * Sends the IR terminal command and wraps the outcome in a GdsFunctionResult; the reply counts as
 * successful only when one of its lines starts with the PNR passed to IgnoreAndRereadAsync.
 */
#nullable enable

using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public class CrypticIgnoreAndRereadFunction : CrypticFunctionBase
{
  public CrypticIgnoreAndRereadFunction(UapiSessionBase session)
    : base("IR", GdsFunctionTypeEnum.Unknown, session)
  {
  }

  public bool InUse { get; private set; }

  protected override string? OnGetErrorText(TerminalRsp response)
  {
    string? retVal;
    if (response?.TerminalCommandResponse?.Text.Any(x => x.StartsWith(_pnr ?? "", System.StringComparison.Ordinal)) == true)
      return null;

    retVal = response?.TerminalCommandResponse?.Text != null ? string.Join("\r\n", response?.TerminalCommandResponse.Text) : string.Empty;
    return retVal;
  }

  /// <summary>
  /// IgnoreAndRereadAsync sets this before the call so that OnGetErrorText can check it; while it
  /// is null, the empty prefix matches any line.
  /// </summary>
  private string? _pnr = null;

  /// <summary>
  /// Success means only that a reply arrived; the message array holds the session's last analyzed
  /// error text, which may be null.
  /// </summary>
  public async Task<GdsSession.GdsFunctionResult?> IgnoreAndRereadAsync(DataContext context, string? sessionToken, string? pnr, CancellationToken ct)
  {
    _pnr = pnr;
    var resp = await CallTerminalCommandAsync(context, sessionToken, "IR", ct).ConfigureAwait(false);
    return new GdsSession.GdsFunctionResult(resp != null, false, false, false, new[] { UapiSession.LastAnalyzedError?.ErrorMsg }, null );
  }
}
