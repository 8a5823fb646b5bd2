/*
 * Links and delinks demand printers through HMLM terminal commands. Each method overwrites
 * FunctionName with the exact command before sending it, so the instance keeps the last command
 * sent. A reply is an error only when a line contains INVLD MSG TYPE or INVLD MODE, and such an
 * error is reported without a retry.
 */
#nullable enable

using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public class CrypticLinkForDemandPrintingFunction : CrypticFunctionBase
{
  /// <summary>
  /// Selects which printer DesignatePrinterAsync assigns; each value also has its own undesignate
  /// method.
  /// </summary>
  public enum PrinterTypes
  {
    Ticket,
    Itinerary,
    MIR,
    Satellite
  }

  public CrypticLinkForDemandPrintingFunction(UapiSessionBase session)
    : base("HMLM", GdsFunctionTypeEnum.Unknown, session)
  {
  }

  protected override string? OnGetErrorText(TerminalRsp response)
  {
    // A null response yields "No response"; otherwise the text counts as an error only if some
    // line contains one of the two invalid phrases.
    return response == null 
      ? "No response" 
      : response.TerminalCommandResponse.Text.All(x => x.IndexOf("INVLD MSG TYPE", System.StringComparison.OrdinalIgnoreCase) < 0 && x.IndexOf("INVLD MODE", System.StringComparison.OrdinalIgnoreCase) < 0) 
        ? null 
        : string.Join("\n", response.TerminalCommandResponse.Text);
  }

  /// <summary>
  /// Skips the base analysis entirely: blank text is Ok and any other text is NoRepeat.
  /// </summary>
  protected override AnalyzeErrorResult AnalyzeError(string? errorText, TerminalRsp? reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
  {
    return string.IsNullOrWhiteSpace(errorText) 
      ? AnalyzeErrorResult.Ok() 
      : AnalyzeErrorResult.NoRepeat(errorText);
  }

  public async Task<bool> DesignatePrinterAsync(DataContext context, string? sessionToken, string? ticketPrinterAddress, PrinterTypes type, CancellationToken ct)
  {
    FunctionName = ApolloCommandBuilder.AssignPrinter(ticketPrinterAddress, type);
    var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
    // True only when a reply arrived and no line holds either invalid phrase; a null reply gives
    // false.
    if (lines?.All(x => x.IndexOf("INVLD MSG TYPE", System.StringComparison.OrdinalIgnoreCase) < 0 && x.IndexOf("INVLD MODE", System.StringComparison.OrdinalIgnoreCase) < 0) == true)
    {
      return true;
    }
    return false;
  }

  /// <summary>
  /// Returns true whatever the reply holds; the other three undesignate methods do the same with
  /// their I, A and S variants.
  /// </summary>
  public async Task<bool> UndesignateTicketPrinterAsync(DataContext context, string? sessionToken, CancellationToken ct)
  {
    FunctionName = "HMLM/DELINK/T";
    await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
    return true;
  }

  public async Task<bool> UndesignateItineraryPrinterAsync(DataContext context, string? sessionToken, CancellationToken ct)
  {
    FunctionName = "HMLM/DELINK/I";
    await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
    return true;
  }

  public async Task<bool> UndesignateMIRPrinterAsync(DataContext context, string? sessionToken, CancellationToken ct)
  {
    FunctionName = "HMLM/DELINK/A";
    await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
    return true;
  }

  public async Task<bool> UndesignateSatellitePrinterAsync(DataContext context, string? sessionToken, CancellationToken ct)
  {
    FunctionName = "HMLM/DELINK/S";
    await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
    return true;
  }
}
