/*
 * Sends the *IA terminal command through the base class and scans each returned line with one
 * shared regex for numbered segment lines. The segment number on each matched line picks what gets
 * updated: the new status and booking class of a rebook segment, the booking class of price-quote
 * segment descriptors, or a new standalone segment state record. Each operation comes in three
 * forms: a synchronous call that also returns the raw lines, an async call that puts the result
 * and lines into a reply object, and a parse-only overload that the other two delegate to.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric;
using webservices.travelport;

public class CrypticReadItineraryFunction : CrypticFunctionBase
{
  public CrypticReadItineraryFunction(UapiSessionBase session)
    : base("ReadItinerary", GdsFunctionTypeEnum.ReadItinerary, session, true, null)
  {
  }

  protected override string OnGetErrorText(TerminalRsp response)
  {
    return null;
  }

  /// <summary>
  /// The regex is built lazily on first use with double-checked locking, and volatile makes the
  /// finished instance visible to threads that skip the lock.
  /// </summary>
  private static volatile Regex _segmentLineRegex;
  private static readonly object RegexLock = new object();
  public static Regex SegmentLineRegex
  {
    get
    {
      if (_segmentLineRegex != null)
        return _segmentLineRegex;
      lock (RegexLock)
      {
        // For a line such as "2 AB 123Y 05JUN TH ORDSFO HK1" it captures no=2, carrier AB, flight
        // 123, class Y, date 05JUN, dep ORD, arr SFO and status HK; the word after the date must
        // be present but is not captured, and lines of any other shape are skipped by callers.
        if (_segmentLineRegex == null)
          _segmentLineRegex = new Regex(@"\s*(?<no>\d{1,2})\s*\*?\s*(?<carrier>\w\w)\s*(?<flight>\d{1,4})(?<class>[A-Z])\s+(?<date>\d{1,2}[A-Z]{3})\s+(?:\w+)\s+(?<dep>[A-Z]{3})(?<arr>[A-Z]{3})\s+(?<status>[A-Z]{2})");
      }
      return _segmentLineRegex;
    }
  }

  /// <summary>
  /// Command *IA
  /// </summary>
  [Obsolete("Synchronous method will be removed")]
  public bool ReadNewStatuses(DataContext context, string sessionToken, GdsSegmentRebookList segments, out string[] response)
  {
    var r = this.CallTerminalCommand(context, sessionToken, "*IA");
    response = r;
    return this.ReadNewStatuses(segments, r);
  }

  public async Task<CrypticReadItineraryFunction_ReadNewReply> ReadNewStatusesAsync(DataContext context, string sessionToken, GdsSegmentRebookList segments, CancellationToken ct)
  {
    var ret = new CrypticReadItineraryFunction_ReadNewReply();
    // The raw lines stay on the reply even when parsing updates nothing, so callers can still
    // inspect what the terminal returned.
    ret.Response = await this.CallTerminalCommandAsync(context, sessionToken, "*IA", ct).ConfigureAwait(false);
    ret.Result = this.ReadNewStatuses(segments, ret.Response);
    return ret;
  }

  public bool ReadNewStatuses(GdsSegmentRebookList segments, string[] resp)
  {
    // Returns false only for a null or empty response; any non-empty response returns true, even
    // if no line matched or no segment changed.
    if (resp == null || resp.Length == 0)
      return false;
    foreach (string line in resp)
    {
      var match = SegmentLineRegex.Match(line);
      if (!match.Success)
        continue;
      // The pattern allows at most two digits here, so int.Parse cannot overflow.
      var segNo = int.Parse(match.Groups["no"].Value);
      // Numbers with no matching rebook segment are ignored, and segments missing from the
      // response keep their previous new values; if two lines carry the same number, the later
      // line wins.
      var seg = segments.FirstOrDefault(s => s.SegmentNo == segNo);
      if (seg != null)
      {
        seg.StatusNew = match.Groups["status"].Value;
        seg.BookingClassNew = match.Groups["class"].Value;
      }
    }

    return true;
  }

  /// <summary>
  /// Command *IA
  /// </summary>
  [Obsolete("Synchronous method will be removed")]
  public bool ReadNewClasses(DataContext context, string sessionToken, GdsPQ[] pqs, out string[] response)
  {
    var r = this.CallTerminalCommand(context, sessionToken, "*IA");
    response = r;
    return this.ReadNewClasses(pqs, r);
  }

  public async Task<CrypticReadItineraryFunction_ReadNewReply> ReadNewClassesAsync(DataContext context, string sessionToken, GdsPQ[] pqs, CancellationToken ct)
  {
    var ret = new CrypticReadItineraryFunction_ReadNewReply();
    ret.Response = await this.CallTerminalCommandAsync(context, sessionToken, "*IA", ct).ConfigureAwait(false);
    ret.Result = this.ReadNewClasses(pqs, ret.Response);
    return ret;
  }

  public bool ReadNewClasses(GdsPQ[] pqs, string[] resp)
  {
    if (resp == null || resp.Length == 0)
      return false;
    foreach (string line in resp)
    {
      var match = SegmentLineRegex.Match(line);
      if (!match.Success)
        continue;
      var no = match.Groups["no"].Value;
      var iNo = int.Parse(no);
      // Every price quote is checked, so one line can update the same segment number in several
      // quotes; quotes whose descriptor list is null are skipped.
      foreach (var pq in pqs)
      {
        if (pq.FlightSegmentValuedDescriptors != null)
          foreach (var sfd in pq.FlightSegmentValuedDescriptors)
            if (sfd.SegmentNumber == iNo)
            {
              sfd.ReservationClassCode = match.Groups["class"].Value;
            }
      }
    }

    return true;
  }

  /// <summary>
  /// Command *IA
  /// </summary>
  internal static CrypticSegmentState[] ReadSegmentClassAndStatuses(string[] resp)
  {
    var ret = new List<CrypticSegmentState>();
    // A null or empty response gives an empty array, never null.
    if (resp == null || resp.Length == 0)
      return ret.ToArray();
    foreach (string line in resp)
    {
      var match = SegmentLineRegex.Match(line);
      if (!match.Success)
        continue;
      // Fields keep the raw matched strings, the segment number included, and one record is added
      // per matching line in response order.
      var ss = new CrypticSegmentState
      {
        SegNumber = match.Groups["no"].Value,
        BookingClass = match.Groups["class"].Value,
        Status = match.Groups["status"].Value,
        DepartureCode = match.Groups["dep"].Value,
        ArrivalCode = match.Groups["arr"].Value,
      };
      ret.Add(ss);
    }

    return ret.ToArray();
  }

  /// <summary>
  /// Command *IA
  /// </summary>
  internal CrypticSegmentState[] ReadSegmentClassAndStatuses(DataContext context, string sessionToken, out string[] response)
  {
    var r = this.CallTerminalCommand(context, sessionToken, "*IA");
    response = r;
    return ReadSegmentClassAndStatuses(r);
  }
}
