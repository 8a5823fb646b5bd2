/*
 * Fetches the booking's electronic ticket history with the *HTE terminal command and turns it into
 * UniversalRecordTicketInfo objects. GetTicketsAsync is the main path. A list reply yields one
 * display command per ticket, and each display is paged to its end through a CrypticMrFunction and
 * then parsed. Any other reply is parsed as a single ticket. Both error overrides treat the
 * not-found and cannot-display replies as a final failure that is not repeated.
 */
#nullable enable

using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.TicketedFares;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public partial class CrypticGetTicketsFromHistoryFunction : CrypticFunctionBase
{
  public CrypticGetTicketsFromHistoryFunction(UapiSessionBase session)
    : base("*HTE", GdsFunctionTypeEnum.Unknown, session)
  {
  }

  /// <summary>
  /// Returns the whole reply, joined with newlines, when any line contains either of the two
  /// not-found phrases; otherwise it returns null, so the reply is a normal answer.
  /// </summary>
  protected override string? OnGetErrorText(TerminalRsp response)
  {
    return response?.TerminalCommandResponse?.Text.Any(x => x.IndexOf("UNABLE TO PROCESS ELECTRONIC TICKET DISPLAY", System.StringComparison.OrdinalIgnoreCase) >= 0) == true || response?.TerminalCommandResponse?.Text.Any(x => x.IndexOf("TICKETING RECORD NOT FOUND", System.StringComparison.OrdinalIgnoreCase) >= 0) == true 
      ? string.Join("\n", response?.TerminalCommandResponse?.Text) 
      : null;
  }

  /// <summary>
  /// Those same two phrases map to NoRepeat with the short message "Tickets not found", so an empty
  /// history is not retried; any other error text goes to the base analysis.
  /// </summary>
  protected override AnalyzeErrorResult AnalyzeError(string? errorText, TerminalRsp? reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
  {
    return errorText?.IndexOf("UNABLE TO PROCESS ELECTRONIC TICKET DISPLAY", System.StringComparison.OrdinalIgnoreCase) >= 0 || errorText?.IndexOf("TICKETING RECORD NOT FOUND", System.StringComparison.OrdinalIgnoreCase) >= 0 
      ? AnalyzeErrorResult.NoRepeat(errorText, "Tickets not found", null) 
      : base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
  }

  /// <summary>
  /// Returns the raw *HTE reply, or null when there is none. If no line contains END OF LIST, the
  /// reply counts as incomplete and the remaining pages are fetched through the MR function.
  /// </summary>
  public async Task<string?[]?> GetHistoryTicketsResponseAsync(DataContext? context, string? sessionToken, CancellationToken ct)
  {
    CrypticMrFunction mdFunc = new CrypticMrFunction((ApolloSession)_session);

    string?[]? lines = await CallTerminalCommandAsync(context, sessionToken, "*HTE", ct).ConfigureAwait(false);
    if (lines == null)
      return null;

    if (!lines.Any(x => x.IndexOf("END OF LIST", System.StringComparison.InvariantCulture) >= 0))
    {
      lines = await mdFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
    }

    return lines;
  }

  /// <summary>
  /// Only checks that *HTE gave at least one line; a null or empty reply gives false.
  /// </summary>
  public async Task<bool> LoadHistoryTicketsAsync(DataContext context, string? sessionToken, CancellationToken ct)
  {
    string?[]? lines = await CallTerminalCommandAsync(context, sessionToken, "*HTE", ct).ConfigureAwait(false);
    return lines?.Any() ?? false;
  }

  public async Task<List<UniversalRecordTicketInfo>?> GetTicketsAsync(DataContext? context, string? sessionToken, CancellationToken ct)
  {
    var ret = new List<UniversalRecordTicketInfo>();

    string?[]? lines = await CallTerminalCommandAsync(context, sessionToken, "*HTE", ct).ConfigureAwait(false);
    if (lines == null || !lines.Any())
      return ret;

    var mdFunc = new CrypticMrFunction(_session as ApolloSession);
    // A list reply holds one line per ticket; any other first line is treated as a single ticket
    // display.
    if (lines[0].StartsWith("ELECTRONIC TICKET LIST"))
    {
      foreach (var (tktCommand, num) in GetCommandsForAdditionalInfo(lines))
      {
        string?[]? addlines = await CallTerminalCommandAsync(context, sessionToken, tktCommand, ct).ConfigureAwait(false);
        if (addlines == null || !addlines.Any())
          continue;

        addlines = mdFunc.LoadFullAnswer(addlines, context, sessionToken);
        // Reset lets the one MR instance be reused for the next ticket's display.
        mdFunc.Reset();

        // The number, conjunction and name are read from the display's own number-and-name line;
        // the number from the list serves only when the display has no such line.
        ret.Add(ParseTicketInfo(null, addlines) ?? ParseTicketInfo(num, addlines));
      }
    }
    else
    {
      lines = mdFunc.LoadFullAnswer(lines, context, sessionToken);

      var tiket = ParseTicketInfo(null, lines);
      if (tiket != null)
        ret.Add(tiket);
    }
    return ret;
  }

  /// <summary>
  /// Accepts two layouts, "TKT: number[-conj] NAME: name" and "*TE&lt;digits&gt;; name
  /// number[-conj]", where the number is 13 or more letters, digits or spaces.
  /// </summary>
  [GeneratedRegex(@"(TKT:\s(?<num>[\w\s]{13,})(-(?<conj>\d{3}))?\s+NAME:\s(?<name>.*))|(\*TE(\d{1,4});\s+(?<name1>[^\s]+)\s+(?<num1>[\w\s]{13,})(-(?<conj1>\d{3}))?)")]
  private static partial Regex NumAndNameParseRegEx();

  [GeneratedRegex(@"^\s+(?<status>\w{4})\s+(?<cr>\w{2})\s+(\w{2,4})\s+(?<cls>\w).*$")]
  private static partial Regex CouponParseRegEx();

  /// <summary>
  /// While no ticket number is known, the current line must be the number-and-name line, so a first
  /// line that doesn't match returns null. When num is given, that step is skipped and null is
  /// never returned. Later lines add coupon statuses. Example: conj "456" is stored as "56", "001
  /// 2345678901" becomes "0012345678901", and "DOE/JOHN" gives last name DOE and first name JOHN; a
  /// name without a slash goes wholly into the first name.
  /// </summary>
  private UniversalRecordTicketInfo? ParseTicketInfo(string? num, string?[]? lines)
  {
    var ret = new UniversalRecordTicketInfo();
    if (!string.IsNullOrWhiteSpace(num))
      ret.TicketNo = num;

    var statuses = new List<string>();
    foreach (var s in lines)
    {
      if (string.IsNullOrWhiteSpace(ret.TicketNo))
      {
        var m = NumAndNameParseRegEx().Match(s);
        if (m.Success)
        {
          ret.TicketNo = (m.Groups["num"].Success ? m.Groups["num"] : m.Groups["num1"]).Value.Replace(" ", "");
          ret.Conjunction = m.Groups["conj"].Success ? m.Groups["conj"].Value.Substring(1, 2) : (m.Groups["conj1"].Success ? m.Groups["conj1"].Value.Substring(1, 2) : null);
          string name = (m.Groups["name"].Success ? m.Groups["name"] : m.Groups["name1"]).Value.Trim();
          if (name.Contains('/'))
          {
            var names = name.Split('/');
            ret.PaxFirstName = names[1];
            ret.PaxLastName = names[0];
          }
          else
          {
            ret.PaxFirstName = name;
          }
        }
        else
        {
          return null;
        }
      }
      else
      {
        var m = CouponParseRegEx().Match(s);
        if (m.Success)
        {
          statuses.Add(m.Groups["status"].Value);
        }
      }
    }
    // OPEN, ARPT, CKIN and LFTD collapse to OK before duplicates drop, so coupons OPEN, USED, LFTD
    // give "OK-USED"; no coupons give an empty string.
    ret.Status = string.Join("-", statuses.Select(st => st switch
    {
      "OPEN" => "OK", 
      "ARPT" => "OK", 
      "CKIN" => "OK", 
      "LFTD" => "OK", 
      _ => st
    }).Distinct());
    return ret;
  }

  /// <summary>
  /// Captures the command between '&gt;' and ';' and the last 13 digits on the line as the ticket
  /// number.
  /// </summary>
  [GeneratedRegex(@">(?<cmd>\*\w+);\s+.+(?<num>\d{13})")]
  private static partial Regex LinesParseRegEx();

  /// <summary>
  /// Returns (command, ticket number) pairs in list order; lines that don't match, such as headers,
  /// are skipped, and duplicates are kept.
  /// </summary>
  private (string cmd, string num)[] GetCommandsForAdditionalInfo(string?[] lines)
  {
    var ret = new List<(string cmd, string num)>();

    foreach (var line in lines)
    {
      var m = LinesParseRegEx().Match(line);
      if (!m.Success || !m.Groups["cmd"].Success)
      {
        continue;
      }

      ret.Add((m.Groups["cmd"].Value, m.Groups["num"].Value ));
    }

    return ret.ToArray();
  }
 }
