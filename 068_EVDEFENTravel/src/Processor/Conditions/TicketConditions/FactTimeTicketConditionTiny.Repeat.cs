/*
 * Decides whether a ticket's issue date or travel dates fall inside an optional FromDate to ToDate
 * window, compared by calendar day with both bounds inclusive. OnCheckAsync validates the
 * settings. Both OnIsAcceptAsync overloads work out an issue date and a full ticket, then hand off
 * to CheckTicketAsync. GetSqlQueryParameters expresses the same window as a SQL filter, and a
 * bound left null places no limit on its side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Modern;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Workflows.Modern.QueueStateMachine;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
  public class FactTimeTicketConditionTiny : TicketCondition, IUnusedTicketCondition
  {
    [SimilarAttribute]
    public DateTime? FromDate { get; set; }

    [SimilarAttribute]
    public DateTime? ToDate { get; set; }

    /// <summary>
    /// Indicates tick to check - ticket issue date, travel period etc.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "FactTimeCondition_FactType")]
    [EnumDataType(typeof(TicketFactTypeEnum))]
    [SimilarAttribute]
    public TicketFactTypeEnum FactType { get; set; }

    public override bool HasProperties => true;

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
      // Only issue date and travel period are evaluated; any other FactType is reported here and
      // would throw in CheckTicketAsync and GetSqlQueryParameters.
      if (FactType != TicketFactTypeEnum.TicketIssue && FactType != TicketFactTypeEnum.TravelPeriod)
      {
        Error.AddError("This condition support \"Date of issue\" and \"Travel period\" check modes.");
      }

      // Errors accumulate without returning early, so one check can report the mode, missing
      // bounds and reversed bounds together.
      if (FromDate == null && ToDate == null)
        Error.AddError("At least on of date should be specified.");

      // Times are dropped before comparing, so bounds on the same day with different times are not
      // reported as reversed.
      DateTime? d1 = FromDate?.Date;
      DateTime? d2 = ToDate?.Date;
      if ((d1 > d2) && d1 != null && d2 != null) Error.AddError("\"Period from\" value should be earlier than \"Period to\" value.");
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
      // A missing local issue date becomes DateTime.MaxValue, which passes any FromDate but fails
      // any ToDate.
      DateTime issueDate = await tkt.GetLocalIssuedDateAsync(context, ct) ?? DateTime.MaxValue;
      string pcc = tkt.PCC;

      return await CheckTicketAsync(context, gds, issueDate, pcc, tkt, ct);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
      GdsTicket ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
      // A ticket that is missing, failed to sync or was not found is logged to history and
      // rejected; a missing ticket is logged with NoData.
      if (ticket == null || ticket.SyncState == SyncStateEnum.Error || ticket.SyncState == SyncStateEnum.NotFound)
      {
        HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.TicketNo, ticket?.SyncState ?? SyncStateEnum.NoData, ticket?.LastSyncError);
        return False;
      }

      DateTime issueDate = await ticket.GetLocalIssuedDateAsync(context, ct) ?? ticketTiny.Issued ?? DateTime.MaxValue;       // If ticket synced, issueDate should be available. Otherwise use data from the ticket tiny table.
      string pcc = ticketTiny.PCC ?? ticket.PCC;                                                                              // If ticket synced, PCC should be available. Otherwise use data from the ticket tiny table.

      return await CheckTicketAsync(context, gds, issueDate, pcc, ticket, ct).ConfigureAwait(false);
    }

    private async Task<ConditionResultEx> CheckTicketAsync(DataContext context,GdsEnum gds, DateTime localIssueDate, string pcc, GdsTicket ticket, CancellationToken ct)
    {
      switch (FactType)
      {
        case TicketFactTypeEnum.TravelPeriod:
          // ARUNK coupons are left out; a ticket with no other coupons is logged and rejected.
          GdsTicketCoupon[] coupons = ticket.Coupons.Where(x => !x.IsArunk).ToArray();
          if (coupons.Length==0)
          {
            HistoryItemFactTimeTicketConditionNoCoupons.Record(context, this, ticket.DisplayTicketNo);
            return False;
          }
          // First and last are chosen by coupon number, not by date, and the window must hold the
          // first coupon's departure day and the last coupon's departure day.
          GdsTicketCoupon first = coupons.MinBy(x => x.CouponNo);
          GdsTicketCoupon last = coupons.MaxBy(x => x.CouponNo);
          DateTime? fd = FromDate?.Date;
          DateTime firstDepartureDate = (first.DepartureDateTime ?? DateTime.MaxValue).Date;
          // A null bound makes the lifted comparison false, so it never rejects. Example: FromDate
          // on day 10 and first departure on day 9 gives 10 > 9, so the ticket is rejected. A
          // coupon with no departure counts as MaxValue, which passes FromDate but fails any
          // ToDate.
          if (fd > firstDepartureDate) return False;

          DateTime? td = ToDate?.Date;
          DateTime lastDepartureDate = (last.DepartureDateTime ?? DateTime.MaxValue).Date;
          if (td < lastDepartureDate) return False;

          break;
        case TicketFactTypeEnum.TicketIssue:
          DateTime? fromDate = FromDate?.Date;
          // With FromDate and ToDate on the same day, an issue at any time on that day is
          // accepted.
          if (fromDate > localIssueDate.Date) return False;

          DateTime? toDate = ToDate?.Date;
          if (toDate < localIssueDate.Date) return False;

          break;

        default:
          // Reached only for modes that OnCheckAsync already reports as errors.
          throw new ArgumentOutOfRangeException(nameof(FactType), "Unsupported FactType");
      }

      return True;
    }

    public override string DisplayName
    {
      get
      {
        // Null pieces concatenate as empty text, so with only ToDate set the title reads "<fact>
        // is to yyyy-MM-dd".
        if (FromDate != null || ToDate != null)
          return $"{TicketFactTypeEnumHelper.ToHumanString(FactType)} is" +
                 (FromDate.HasValue ? $" from {FromDate.Value.Date:yyyy-MM-dd}" : null) +
                 (ToDate != null ? $" to {ToDate.Value.Date:yyyy-MM-dd}" : null);
        return "Event time (ticket)";
      }
    }

    /// <summary>
    /// Returns a table name, its alias and a WHERE fragment for the same window; with neither date
    /// set the fragment is empty. Dates are written as yyyy-MM-dd with the invariant culture, so
    /// the literal does not depend on the thread culture.
    /// </summary>
    public SqlQueryParameters GetSqlQueryParameters(DataContext context)
    {
      switch (FactType)
      {
        case TicketFactTypeEnum.TicketIssue:
          StringBuilder sb = new StringBuilder();
          if (FromDate.HasValue)
          {
            // The issue date is compared as a GMT calendar day on the UnusedTickets row aliased
            // U1.
            sb.Append($"(U1.TicketIssuedDate at time zone 'GMT')::date>='")
              .AppendFormat(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd}", FromDate.Value)
              .Append('\'');
          }
          if (ToDate.HasValue)
          {
            // " and " is inserted only when both bounds are present.
            if (FromDate.HasValue)
              sb.Append(" and ");
            sb.Append($"(U1.TicketIssuedDate at time zone 'GMT')::date<='")
              .AppendFormat(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd}", ToDate.Value)
              .Append('\'');
          }
          return new SqlQueryParameters("UnusedTickets", "U1", sb.ToString());

        case TicketFactTypeEnum.TravelPeriod:
          StringBuilder sb2 = new StringBuilder();
          if (FromDate.HasValue)
          {
            // The start bound tests the departure day of coupon number 1 of the ticket aliased T1.
            sb2
              .Append($"exists(select * from GdsTicketCoupon where CouponNo=1 and T1.TicketNo=TicketNo and date_trunc('day'::text, DepartureDate)>='")
              .AppendFormat(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd}", FromDate.Value)
              .Append("')");
          }
          if (ToDate.HasValue)
          {
            if (FromDate.HasValue)
              sb2.Append(" and ");
            // The end bound uses the latest departure day across all of the ticket's coupons.
            sb2
              .Append($"(select date_trunc('day',max(DepartureDate)) from GdsTicketCoupon where T1.TicketNo=TicketNo)<='")
              .AppendFormat(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd}", ToDate.Value)
              .Append("'");
          }
          return new SqlQueryParameters("GdsTicket", "T1", sb2.ToString());

        default:
          throw new ArgumentOutOfRangeException(nameof(FactType), "Unsupported FactType");
      }
    }
  }
}
