/*
 * Reads itinerary change history by sending *HI, loading the rest of the answer, and parsing the
 * lines into history records. Parsing walks the lines in order. Segment change lines collect in a
 * buffer, and each R- line that parses closes that buffer into a record stamped with the R- line's
 * time and sign-on. Because segment dates carry no year, a second pass then resolves times record
 * by record from last to first. Consecutive records with the same time and sign-on are merged, and
 * each record's changes are sorted.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text.RegularExpressions;
  using System.Threading.Tasks;
  using System.Globalization;
  using BrivoLio;
  using EVDEFEN.Travel.Travelport.DataFabric;
  using webservices.travelport;
  using EVDEFEN.Travel.DataFabric.Gds;
  using Serilog;
  using System.Threading;

  /// <summary>
  /// Reader for *HI responses
  /// </summary>
  public class CrypticReadItineraryHistoryFunction : CrypticFunctionBase
  {
    public CrypticReadItineraryHistoryFunction(UapiSessionBase session) : base("*HI", GdsFunctionTypeEnum.ReadItinerary, session, true, null)
    {
    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
      return null;
    }

    /// <summary>
    /// This one lock guards the lazy, double-checked creation of both regexes below.
    /// </summary>
    private static readonly object _regexLock = new object();

    private static volatile Regex _changeRegex;

    private static Regex ChangeRegex
    {
      get
      {
        if (_changeRegex != null)
          return _changeRegex;
        lock (_regexLock)
        {
          if (_changeRegex != null)
            return _changeRegex;
          // For "AS AB 123Y 05JUN ORDSFO UN/HK1 930A 1145A" it captures op AS, carrier AB, flight
          // 123, class Y, date 05JUN, dep ORD, arr SFO, oldstatus UN, newstatus HK, deptime 930A
          // and arrtime 1145A; the old status and its slash are optional.
          _changeRegex = new Regex(@"(?<op>[A-Z]{2}) (?<carrier>\w\w) *(?<flight>\d{1,4})(?<class>[A-Z]) (?<date>\d\d[A-Z]{3}) (?<dep>[A-Z]{3})(?<arr>[A-Z]{3}) +(?:(?<oldstatus>\w\w)/)?(?<newstatus>\w\w)\d+ +(?<deptime>\d+[APNM]) +(?<arrtime>\d+[APNM])", RegexOptions.Compiled);
        }

        return _changeRegex;
      }
    }

    public async Task<ItineraryHistory> ReadAsync(DataContext context, string sessionToken, string pnr, CancellationToken ct)
    {
      var lines = await this.CallTerminalCommandAsync(context, sessionToken, "*HI", ct).ConfigureAwait(false);
      // An empty terminal reply yields null rather than an empty history.
      if (lines == null || lines.Length == 0)
        return null;
      var mrFunc = new CrypticMdFunction(this._session as TravelportSession);
      // The first page of lines goes to CrypticMdFunction, and its result replaces the lines as
      // the input to parsing.
      lines = await mrFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
      return await ParseResponseAsync(context, pnr, lines).ConfigureAwait(false);
    }

    private static volatile Regex _rcvdRegex;

    private static Regex RcvdRegex
    {
      get
      {
        if (_rcvdRegex != null)
          return _rcvdRegex;
        lock (_regexLock)
        {
          if (_rcvdRegex != null)
            return _rcvdRegex;
          // Captures the sign-on text after "R-", three word characters after "-CR-", and a
          // ddMMMyy HHmm stamp followed by Z, which becomes the record time.
          _rcvdRegex = new Regex(@"R-(?<signon>.+) +-CR- +(?<city>\w{3}).+(?<dt>\d\d[A-Z]{3}\d\d \d{4})Z", RegexOptions.Compiled);
        }

        return _rcvdRegex;
      }
    }

    public static async Task<ItineraryHistory> ParseResponseAsync(DataContext context, string pnr, string[] lines)
    {
      if (lines == null || lines.Length == 0)
        return null;
      var history = new List<ItineraryHistoryRecord>();
      var changes = new List<SegmentChange>();
      var logger = Log.Logger.ForContext<CrypticReadItineraryHistoryFunction>();
      for (int iLine = 0; iLine < lines.Length; iLine++)
      {
        var lLine = lines[iLine];
        // An R- line ends the current batch. The buffered changes become a record only if the line
        // matches and its date parses, but the buffer is cleared in every case. So changes before
        // an unparsable R- line, and any changes after the last R- line, never reach the history.
        if (lLine.StartsWith("R-"))
        {
          var rm = RcvdRegex.Match(lLine);
          DateTime receivedDt;
          if (rm.Success)
          {
            if (DateTime.TryParseExact(rm.Groups["dt"].Value, "ddMMMyy HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out receivedDt))
            {
              // save previous pack
              if (changes.Count > 0)
                history.Add(new ItineraryHistoryRecord(receivedDt, changes, rm.Groups["signon"].Value, null));
            }
            else
            {
              // Parse failures are only logged, at Fatal level; the loop carries on with the next
              // line.
              logger.Fatal("Cannot parse date from R- line: {Rcvd}", lLine);
            }
          }
          else
          {
            if (iLine != 0) // first line always cryptic
              logger.Fatal("Cannot parse R- line: {Rcvd}", lLine);
          }

          changes.Clear();
          continue;
        }

        var match = ChangeRegex.Match(lLine);
        if (!match.Success)
          continue;
        var op = match.Groups["op"].Value;
        // NJ and DJ lines are dropped before any date parsing.
        if (op == "NJ" || op == "DJ")
          continue;
        DateTime date;
        // The pattern has no year, so the parsed date takes the current year; the fixing pass
        // further down adjusts it through FixYear or FixTimesAsync.
        if (!DateTime.TryParseExact(match.Groups["date"].Value, "ddMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
        {
          logger.Fatal("Cannot parse date from line {Line}", lLine);
          continue;
        }

        var tmpDepTime = match.Groups["deptime"].Value;
        // A three-digit hour such as 930A is padded to 0930A so hhmmt reads two hour digits, and
        // 1200N becomes 1200P so it parses as noon; NoCurrentDateDefault leaves only the time of
        // day, which is added to the segment date below.
        if (tmpDepTime.Length == 4)
          tmpDepTime = "0" + tmpDepTime;
        if (tmpDepTime == "1200N")
          tmpDepTime = "1200P";
        if (!DateTime.TryParseExact(tmpDepTime, "hhmmt", CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out var depTime))
        {
          logger.Fatal("Cannot parse departure time from line {Line}", lLine);
          continue;
        }

        var tmpArrTime = match.Groups["arrtime"].Value;
        if (tmpArrTime.Length == 4)
          tmpArrTime = "0" + tmpArrTime;
        if (tmpArrTime == "1200N")
          tmpArrTime = "1200P";
        if (!DateTime.TryParseExact(tmpArrTime, "hhmmt", CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out var arrTime))
        {
          logger.Fatal("Cannot parse arrival time from line {Line}", lLine);
          continue;
        }

        var deptDT = date.Add(depTime.TimeOfDay);
        var arrDT = date.Add(arrTime.TimeOfDay);
        // The new status comes first so GetChangeType finds it in the first two characters; for
        // UN/HK1 the status is HKUN.
        var status = match.Groups["newstatus"].Value + match.Groups["oldstatus"].Value;
        // An action GetChangeType cannot map throws NotImplementedException, which is not caught
        // here and ends the whole parse.
        var changeType = GetChangeType(op, status);
        GdsTinyFlightSegment seg = new GdsTinyFlightSegment(match.Groups["dep"].Value, match.Groups["arr"].Value, deptDT, arrDT, match.Groups["carrier"].Value, match.Groups["flight"].Value, match.Groups["class"].Value, status, null);
        await seg.CheckAndFixArrivalTimeAsync(context).ConfigureAwait(false);
        // The arrival time is checked first, and segments flagged informational afterwards are not
        // recorded as changes.
        if (!seg.IsInformational)
        {
          var change = new SegmentChange(changeType, seg);
          changes.Add(change);
        }
      }

      // With no records there is nothing to fix or merge, so an empty history comes back.
      if (history.Count == 0)
        return new ItineraryHistory(pnr, history);

      // first record has UTC timestamp
      var firstDateTime = history.Min(x => x.RecordTimeUtc);

      // fix times
      // ищем более позднюю дату, если есть - считаем, что мы прочитали поздние данные
      // если нет - считаем, что это первое прочтение и берем его
      for (var iRec = history.Count - 1; iRec >= 0; iRec--)
      {
        var rec = history[iRec];
        foreach (var change in rec.Changes)
        {
          // ConfirmWL and AddSegment changes are fixed from their own record's timestamp.
          if (change.ChangeType == SegmentChangeEnum.ConfirmWL || change.ChangeType == SegmentChangeEnum.AddSegment)
          {
            await change.Segment.FixTimesAsync(context, rec.RecordTimeUtc).ConfigureAwait(false);
          }
          else
          {
            // Other changes take the year of the first ConfirmWL or AddSegment change for the same
            // segment, compared without year, in this or a later record; when there is none, the
            // earliest record time is used.
            var nextRecord = history.Skip(iRec).FirstOrDefault(x => x.Changes.Any(c => (c.ChangeType == SegmentChangeEnum.ConfirmWL || c.ChangeType == SegmentChangeEnum.AddSegment) && c.Segment.SameWithoutYear(change.Segment)));
            int? tmpNextRecordYear = null;
            if (nextRecord != null)
              tmpNextRecordYear = nextRecord.Changes.FirstOrDefault(c => (c.ChangeType == SegmentChangeEnum.ConfirmWL || c.ChangeType == SegmentChangeEnum.AddSegment) && c.Segment.SameWithoutYear(change.Segment))?.Segment.DepartureDateTime.Year;
            if (tmpNextRecordYear != null)
            {
              change.Segment.FixYear(tmpNextRecordYear.Value);
            }
            else
            {
              await change.Segment.FixTimesAsync(context, nextRecord?.RecordTimeUtc ?? firstDateTime).ConfigureAwait(false);
            }
          }
        }
      }

      // join separate columns to cross-column code share
      for (int i = 1; i < history.Count; i++)
      {
        var prev = history[i - 1];
        var rec = history[i];
        // Only neighbours with the same timestamp and sign-on are candidates for merging.
        if (prev.RecordTimeUtc != rec.RecordTimeUtc || prev.SignIn != rec.SignIn)
          continue;
        // If any segment here matches one marked ActionRequired in the previous record, both stay
        // separate and the previous record is time-shifted instead.
        if (rec.Changes.Any(cc => prev.Changes.Any(pc => cc.Segment.Same(pc.Segment) && pc.ChangeType == SegmentChangeEnum.ActionRequired)))
        {
          prev.TimeShift();
          continue;
        }

        var newRec = new ItineraryHistoryRecord(prev.RecordTimeUtc, prev.Changes.Concat(rec.Changes), prev.SignIn, prev.Pcc);
        history.RemoveAt(i);
        history.RemoveAt(i - 1);
        history.Insert(i - 1, newRec);
        // Stepping back keeps the merged record in place for the next comparison, so A, B and C
        // sharing one time and sign-on merge as A+B first, then AB+C.
        i--;
      }

      foreach (var h in history)
        h.SortChanges(context);

      return new ItineraryHistory(pnr, history);
    }

    private static SegmentChangeEnum GetChangeType(string action, string status)
    {
      // XS and AD decide the type on their own; otherwise the first two status characters are
      // checked, and only then the action alone, so an unknown action throws only when its status
      // has none of the listed prefixes.
      if (action == "XS")
        return SegmentChangeEnum.RemoveSegment;
      if (action == "AD")
        return SegmentChangeEnum.IndorseChange;
      if (status?.Length >= 2)
      {
        var firstTwo = status.Substring(0, 2);
        // For example, AS with status SS gives AddSegment, AS with HKUN gives IndorseChange, and
        // AS with a status outside these prefixes falls through to ConfirmWL.
        if (firstTwo == "SS" && action == "AS")
          return SegmentChangeEnum.AddSegment;
        if (firstTwo == "HX" || firstTwo == "UN")
          return SegmentChangeEnum.ActionRequired;
        if (firstTwo == "HK")
          return SegmentChangeEnum.IndorseChange;
      }

      switch (action)
      {
        case "AS":
          return SegmentChangeEnum.ConfirmWL;
        case "SC":
          return SegmentChangeEnum.SchedulChange;
        case "XS":
          return SegmentChangeEnum.RemoveSegment;
        default:
          throw new NotImplementedException("Not implemented conversion for action '" + action + "'");
      }
    }
  }
}
