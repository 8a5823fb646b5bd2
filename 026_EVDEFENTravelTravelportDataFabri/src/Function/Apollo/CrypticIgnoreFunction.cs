#nullable enable

using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public class CrypticIgnoreFunction : CrypticFunctionBase
{
  public CrypticIgnoreFunction(UapiSessionBase session)
    : base("I", GdsFunctionTypeEnum.Unknown, session)
  {
  }

  /// <summary>
  /// A reply containing IGND anywhere counts as success; otherwise the whole reply, joined with
  /// CRLF, becomes the error text, or an empty string when the response has no text.
  /// </summary>
  protected override string? OnGetErrorText(TerminalRsp response)
  {
    string? retVal;
    if (response?.TerminalCommandResponse?.Text.Any(x => x.IndexOf("IGND", System.StringComparison.Ordinal) >= 0) == true)
      return null;

    retVal = response?.TerminalCommandResponse?.Text != null ? string.Join("\r\n", response?.TerminalCommandResponse.Text) : string.Empty;
    return retVal;
  }

  /// <summary>
  /// The success flag shows only whether a reply came back, and the single message is the session's
  /// last analyzed error, possibly null; IgnoreAsync builds its result the same way.
  /// </summary>
  public GdsSession.GdsFunctionResult Ignore(DataContext context, string? sessionToken)
  {
    var resp = CallTerminalCommand(context, sessionToken, "I");
    return new GdsSession.GdsFunctionResult(resp != null, false, false, false, new[] { UapiSession.LastAnalyzedError?.ErrorMsg }, null);
  }
  public async Task<GdsSession.GdsFunctionResult?> IgnoreAsync(DataContext context, string? sessionToken, CancellationToken ct)
  {
    var resp = await CallTerminalCommandAsync(context, sessionToken, "I", ct).ConfigureAwait(false);
    return new GdsSession.GdsFunctionResult(resp != null, false, false, false, new[] { UapiSession.LastAnalyzedError?.ErrorMsg }, null );
  }
}
