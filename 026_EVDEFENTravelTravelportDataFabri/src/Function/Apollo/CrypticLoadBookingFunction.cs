/*
 * Loads a booking by its record locator and pages the display until an RMKS-H line appears. It
 * then parses passengers, DOCS person data and segment states from the full text. OnGetErrorText
 * sets HasBusyMarker from the reply and AnalyzeError acts on it, using DataContext tokens and a
 * stored GdsBusyMarker to postpone and retry through an ignore command while the booking is in
 * use. _pnr must be set before the call, because both overrides read it.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using static EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo.CrypticMrFunction;
using AnalyzeErrorResult = EVDEFEN.Travel.DataFabric.Gds.AnalyzeErrorResult;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public class CrypticLoadBookingFunction : CrypticFunctionBase
{
  public CrypticLoadBookingFunction(UapiSessionBase session)
    : base("LoadPnr", GdsFunctionTypeEnum.Unknown, session)
  {
  }

  private string? _pnr;

  /// <summary>
  /// Relies on HasBusyMarker having been set by OnGetErrorText for the same reply. With the
  /// IgnoreBusyMarker token, the flag is cleared and the base analysis runs. Otherwise, once per
  /// context, a missing marker (which is then saved) or one younger than the obey period leads to a
  /// postponed call of an ignore command, with spans of 5 minutes and the obey period plus 10
  /// minutes. An older marker, or a second busy reply in the same context, falls through to the
  /// base analysis.
  /// </summary>
  protected override AnalyzeErrorResult AnalyzeError(string? errorText, TerminalRsp? reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
  {
    if (HasBusyMarker)
    {
      context.AddToken("BusyMarkerDetected", false);
      if (context.HasToken("IgnoreBusyMarker", false))
      {
        HasBusyMarker = false;
        _logger.Information("Ignoring busy marker");
      }
      else if (!context.HasToken("BusyMarkerProcessed", false))
      {
        context.AddToken("BusyMarkerProcessed", false);
        var marker = GdsBusyMarker.Get(context, GdsEnum.Apollo, _pnr!);
        if (marker == null || marker.Age < GdsBusyMarker.GetObeyPeriod(GdsEnum.Apollo))
        {
          if (marker == null)
          {
            marker = new GdsBusyMarker(GdsEnum.Apollo, _pnr!);
            marker.Save(context, false);
          }
          return AnalyzeErrorResult.CallSpecialCommandWithPostpone("THIS BF IS CURRENTLY IN USE", LogLevelEnum.Debug, new Travelport.DataFabric.Gds.AdditionalCommands.IgnoreCommand(), "THIS BF IS CURRENTLY IN USE", TimeSpan.FromMinutes(5), GdsBusyMarker.GetObeyPeriod(GdsEnum.Apollo).Add(TimeSpan.FromMinutes(10)));
        }
      }
    }
    else
    {
      // A reply without the busy text clears the detection token and deletes any stored marker for
      // this PNR.
      context.RemoveToken("BusyMarkerDetected");
      _ = GdsBusyMarker.Delete(context, GdsEnum.Apollo, _pnr!);
    }
    return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
  }

  protected override string? OnGetErrorText(TerminalRsp response)
  {
    // A first line starting with "INVALID " is returned as the error before the busy flag is
    // updated; an empty reply leaves the flag unchanged and counts as no error.
    if ((response?.TerminalCommandResponse?.Text?.Length ?? 0) > 0)
    {
      if (response!.TerminalCommandResponse!.Text![0].StartsWith("INVALID ", System.StringComparison.Ordinal))
        return response.TerminalCommandResponse.Text[0];

      HasBusyMarker = response.TerminalCommandResponse!.Text!.Any(x => x.IndexOf("THIS BF IS CURRENTLY IN USE", System.StringComparison.Ordinal) >= 0);

      return response!.TerminalCommandResponse!.Text!.Any(line => line.StartsWith(_pnr ?? "", System.StringComparison.Ordinal)) 
        ? null 
        : string.Join("\r\n", response.TerminalCommandResponse.Text);
    }
    return null;
  }

  public bool HasBusyMarker { get; set; }

  private static readonly object PaxRegexLock = new();
  private static volatile Regex? _paxRegex = null;
  private static readonly string?[] Suffixes = new[] { "MSTR", "MISS", "MRS", "MR", "MS" };
  /// <summary>
  /// The regex is built on first use with double-checked locking, and the volatile field lets
  /// readers outside the lock see the finished instance.
  /// </summary>
  private static Regex PaxRegEx
  {
    get
    {
      if (_paxRegex != null)
        return _paxRegex;
      
      lock (PaxRegexLock)
      {
        if (_paxRegex != null)
          return _paxRegex;

        // Because the suffix group may match empty, a greedy first name can absorb a title;
        // AnalyzeResponse strips it afterwards.
        _paxRegex = new Regex(@"(?<paxindex>\d+\.(?<inf>I/)?\d)(?<lastname>[A-Z ]+)(?:/(?<firstname>[A-Z ]+)\*?(?<suffix>" + string.Join("|", Suffixes) + @"|)\*?(?<paxtype>P-\w{3,5}|)(?: DOB ?)?(?<dob>(?:\d\d[A-Z]{3}\d\d)|)(?: +(?<paxtype1>P-\w{3,5}))?)+",
          RegexOptions.Compiled, TimeSpan.FromSeconds(10));
      }
      return _paxRegex;
    }
  }

  public List<CrypticPaxInfo>? PaxInfos { get; private set; }
  public List<GdsPersonInfo>? PersonInfo { get; private set; }
  public CrypticSegmentState[]? SegmentStates { get; private set; }

  /// <summary>
  /// Resets PaxInfos and PersonInfo even for null input, which returns false. A failure on one line
  /// is logged and that line is skipped, and a segment failure is also only logged, so any non-null
  /// input returns true.
  /// </summary>
  public bool AnalyzeResponse(string?[]? lines)
  {
    PaxInfos = new List<CrypticPaxInfo>();
    PersonInfo = new List<GdsPersonInfo>();

    if (lines == null)
      return false;

    foreach (var line in lines)
    {
      if (string.IsNullOrWhiteSpace(line))
      {
        continue;
      }

      try
      { 
        var matches = PaxRegEx.Matches(line);
        if (matches.Count > 0)
        {
          foreach (Match match in matches)
          {
            if (!match.Success)
            {
              continue;
            }
            string paxIndexStr = match.Groups["paxindex"].Value;
            if (match.Groups["inf"].Success)
            {
              paxIndexStr = paxIndexStr.ReplaceAll("I/", "");
            }
            // Example: "1.1DOE/JOHN/JANE" gives paxIndex0 1, and its two first names become
            // passengers "1.1" and "1.2"; an infant index "1.I/1" is read as "1.1".
            var paxIndex = paxIndexStr.Split('.');
            decimal paxIndex0 = decimal.Parse(paxIndex[0]);

            for (int n = 0; n < match.Groups["firstname"].Captures.Count; ++n)
            {
              string? paxType = match.Groups["paxtype"].Captures[n].Value;    // If empty, then ADT
              if (string.IsNullOrWhiteSpace(paxType))
                paxType = "ADT";
              // The I/ marker overrides any P- type with INF, and the P- prefix is cut, so "P-CHD"
              // becomes "CHD".
              if (match.Groups["inf"].Success)
              {
                paxType = "INF";
              }
              if (paxType?.StartsWith("P-") == true)
                paxType = paxType.Substring(2);
              var firstName = match.Groups["firstname"].Captures[n].Value.Trim();
              var suffix = match.Groups["suffix"].Captures[n].Value;
              // Suffixes are tried in list order, so MRS comes before MR: "ANNMRS" gives first
              // name ANN and suffix MRS.
              if (string.IsNullOrEmpty(suffix))
              {
                foreach (var sfx in Suffixes)
                {
                  if (firstName.EndsWith(sfx))
                  {
                    firstName = firstName.Substring(0, firstName.Length - sfx.Length);
                    suffix = sfx;
                    break;
                  }
                }
              }
              PaxInfos.Add(new CrypticPaxInfo(
                (paxIndex0 + (n + 1) * 0.1m).ToString(CultureInfo.InvariantCulture),
                match.Groups["lastname"].Value,
                firstName,
                suffix,
                paxType,
                null,
                null));
            }
          }
        }
        else if (line.IndexOf("SSRDOCS", System.StringComparison.Ordinal) >= 0)
        {
          var gi = GdsSession.ParseDocsSsr(line);
          if (gi != null)
          {
            PersonInfo.Add(gi);
          }
        }
      }
      catch (Exception exc)
      {
        _logger.Error(exc, "AnalyzeResponse (PaxInfos) on '{Line}'", line);
      }
    }
    try
    {
      SegmentStates = CrypticReadItineraryFunction.ProcessResponse(lines);
    }
    catch (Exception exc)
    {
      _logger.Error(exc, "AnalyzeResponse (SegmentStates)");
    }
    return true;
  }

  public bool LoadBooking(DataContext context, string? sessionToken, string pnr)
  {
    _pnr = pnr;
    var lines = CallTerminalCommand(context, sessionToken, "*" + pnr);
    if (lines == null)
      return false;

    CrypticMrFunction mrFunc = new CrypticMrFunction(_session as ApolloSession);
    // Fetches further pages until some line starts with RMKS-H or MrLoad reports failure; whatever
    // text has been gathered by then is parsed.
    while (lines.All(x => !x!.StartsWith("RMKS-H")))
    {
      var mrLoadResult = mrFunc.MrLoad(lines, context, sessionToken);
      if (!mrLoadResult.Result)
      {
        break;
      }
      lines = mrLoadResult.Response;
    }
    return AnalyzeResponse(lines);
  }
  /// <summary>
  /// Async twin of LoadBooking, with the same paging and parsing.
  /// </summary>
  public async Task<bool> LoadBookingAsync(DataContext context, string? sessionToken, string pnr, CancellationToken ct)
  {
    _pnr = pnr;
    var lines = await CallTerminalCommandAsync(context, sessionToken, "*" + pnr, ct).ConfigureAwait(false);
    if (lines == null)
      return false;

    var mrFunc = new CrypticMrFunction(_session as ApolloSession);
    while (lines.All(x => !x!.StartsWith("RMKS-H")))
    {
      var mrLoadResult = await mrFunc.MrLoadAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
      if (!mrLoadResult.Result)
      {
        break;
      }
      lines = mrLoadResult.Response;
    }
    return AnalyzeResponse(lines);
  }
}
