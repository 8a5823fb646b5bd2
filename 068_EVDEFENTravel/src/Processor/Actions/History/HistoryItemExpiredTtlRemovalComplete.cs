/*
 * Records and displays the result of recomputing a booking's ticketing time limit after SSRs with
 * expired limits were excluded. RecordAsync stores the previous TTL and its info as passed in. It
 * takes the new TTL and info from the booking at record time, together with the masked SSRs. The
 * title shows the new TTL, or "Undefined" when it is absent. The text and HTML details both print
 * the previous TTL, the excluded SSR table and the current TTL.
 */
using System;

// ReSharper disable InconsistentNaming

// ReSharper disable NonReadonlyMemberInGetHashCode

// ReSharper disable EmptyNamespace

namespace EVDEFEN.Travel.Processor.Actions.History
{
  using System.Text;
  using System.Threading;
  using System.Threading.Tasks;
  using BrivoLio;
  using BrivoLio.History;
  using BelbeRix;
  using BelbeRix.HtmlHistory;
  using EVDEFEN.Processor.History;
  using EVDEFEN.Travel.DataFabric;
  using EVDEFEN.Travel.DataFabric.Gds;

  public class HistoryItemExpiredTtlRemovalComplete : HistoryItemBase
  {
    private const int Id = 5486;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemExpiredTtlRemovalComplete() : base(Id, ItemClass, SpecialIndicatorEnum.Null) { }

    /// <summary>
    /// book must be non-null; its TicketingTimeLimit is read at this moment, not when the event is
    /// later shown.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, DateTime oldTtl, string oldTtlInfo, GdsBooking book, GdsSsr[] maskedSsrs, CancellationToken ct)
      => FastRecordAsync(context, Id, ItemClass, gdsSession, new Data()
      {
        OldTtl = oldTtl,
        OldInfo = oldTtlInfo,
        Ttl = book.TicketingTimeLimit,
        TtlInfo = book.TicketingTimeLimitInfo,
        Ssrs = maskedSsrs
      }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      var data = GetData<Data>(historyEvent);
      return $"Excluding SSRs with expired TTLs from the calculation led to the calculation of a new TTL: {data?.Ttl?.ToSmartStringUtc() ?? "Undefined"}";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      var d = GetData<Data>(historyEvent);
      if (d == null)
        return null;
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Previous TTL:").Append(d.OldTtl.ToSmartStringUtc()).AppendLine();
      sb.AppendLine(d.OldInfo).AppendLine();

      // Ssrs is enumerated without a null check, so it must be non-null. The heading is singular
      // only for exactly one SSR.
      var textTable = new TextTable(d.Ssrs.Length == 1 ? "Excluded SSR" : "Excluded SSRs", "", "", "");
      foreach (var ssr in d.Ssrs)
      {
        textTable.Add(ssr.Company, ssr.SsrTypeCode, ssr.TextString);
      }

      textTable.Print(sb);

      sb.AppendLine("Current TTL:").Append(d.Ttl?.ToSmartStringUtc() ?? "Undefined").AppendLine();
      sb.AppendLine(d.TtlInfo).AppendLine();
      return sb.ToString();
    }
    
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
      var d = GetData<Data>(historyEvent);
      if (d == null)
        return null;
      StringBuilder sb = new StringBuilder();
      sb.Line("Previous TTL:").LineStart(1).Append(d.OldTtl.ToSmartStringUtc()).LineEnd();
      sb.Line(d.OldInfo, 1);

      var textTable = new TextTable(d.Ssrs.Length == 1 ? "Excluded SSR" : "Excluded SSRs", "", "", "");
      // Applies the same CSS class to the first three cell columns.
      textTable.CellClasses[0] = textTable.CellClasses[1] = textTable.CellClasses[2] = "hs-text-gds";
      foreach (var ssr in d.Ssrs)
      {
        textTable.Add(ssr.Company, ssr.SsrTypeCode, ssr.TextString);
      }

      textTable.PrintHtml(sb, classes:"hs-table");

      sb.Line("Current TTL:")
        .LineStart(1).Append(d.Ttl?.ToSmartStringUtc() ?? "Undefined").LineEnd();
      sb.Line(d.TtlInfo, 1);

      return sb.ToString();
    }

    public class Data
    {
      public GdsSsr[] Ssrs { get; set; }

      /// <summary>
      /// The previous TTL is always a value, while the current TTL is nullable and shows as
      /// "Undefined" when absent.
      /// </summary>
      public DateTime OldTtl { get; set; }

      public string OldInfo { get; set; }

      public DateTime? Ttl { get; set; }

      public string TtlInfo { get; set; }
    }
  }
}
