/*
 * Decides whether a ticket's booking was split from, or split into, another PNR, judged by the
 * booking's SplitFacts and SplitFromPnr. Both entry points only load the booking, return false
 * with a history entry when it is missing, and otherwise share CheckCondition.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class SplitPnrTicketCondition : TicketCondition
{
  [Similar]
  public SplitCheckTypeEnum SplitCheckType { get; set; }

  /// <summary>
  /// An unknown SplitCheckType leaves the gap in the sentence empty rather than throwing, unlike
  /// CheckCondition.
  /// </summary>
  public override string DisplayName
  {
    get
    {
      string str;
      switch (this.SplitCheckType)
      {
        case SplitCheckTypeEnum.Any:
          str = "from or to";
          break;
        case SplitCheckTypeEnum.SplitFrom:
          str = "from";
          break;
        case SplitCheckTypeEnum.SplitTo:
          str = "to";
          break;
        default:
          str = "";
          break;
      }
      return "This PNR was split " + str + " another PNR.";
    }
  }

  public override string NameOfBlock => "Split PNR";

  public override bool HasProperties => true;

  protected override async Task<ConditionResultEx> OnIsAcceptAsync(
    GdsEnum gds,
    GdsTicketTiny ticketTiny,
    DataContext context,
    CancellationToken ct)
  {
    // Only the booking matters here, so the tiny ticket is not expanded into a full ticket.
    GdsBooking book = await ticketTiny.GetGdsBookingAsync(context, ct);
    if (book == null)
    {
      EVDEFEN.Travel.Processor.Conditions.History.HistoryItemBookingForTicketNotFound.Record(context, this.Id, ticketTiny.DisplayTicketNo, false, null);
      return this.False;
    }
    return this.CheckCondition(book);
  }

  protected override async Task<ConditionResultEx> OnIsAcceptAsync(
    GdsEnum gds,
    GdsTicket tkt,
    DataContext context,
    CancellationToken ct)
  {
    GdsBooking booking = await tkt.GetBookingAsync(context, ct, nameof (OnIsAcceptAsync)).ConfigureAwait(false);
    if (booking == null)
    {
      EVDEFEN.Travel.Processor.Conditions.History.HistoryItemBookingForTicketNotFound.Record(context, this.Id, tkt.DisplayTicketNo, false, tkt.GetBookingError);
      return this.False;
    }
    return this.CheckCondition(booking);
  }

  private ConditionResultEx CheckCondition(GdsBooking book)
  {
    SplitFact[] splitFacts = book.SplitFacts;
    // When neither sign of a split is present, the result is false for every check type.
    if ((splitFacts == null || !splitFacts.Any<SplitFact>()) && string.IsNullOrWhiteSpace(book.SplitFromPnr))
      return this.False;
    switch (this.SplitCheckType)
    {
      // After the guard above, at least one of the two signs is present, so Any always yields true
      // here.
      case SplitCheckTypeEnum.Any:
        bool hasSplitFacts = book.SplitFacts != null && book.SplitFacts.Any<SplitFact>();
        return new ConditionResultEx((ICondition) this, hasSplitFacts || !string.IsNullOrWhiteSpace(book.SplitFromPnr));
      // SplitTo looks only at SplitFacts being non-empty, and SplitFrom only at SplitFromPnr being
      // non-blank. For example, a booking with facts but no SplitFromPnr passes SplitTo and fails
      // SplitFrom.
      case SplitCheckTypeEnum.SplitTo:
        bool hasSplitToFacts = book.SplitFacts != null && book.SplitFacts.Any<SplitFact>();
        return new ConditionResultEx((ICondition) this, hasSplitToFacts);
      case SplitCheckTypeEnum.SplitFrom:
        return new ConditionResultEx((ICondition) this, !string.IsNullOrWhiteSpace(book.SplitFromPnr));
      default:
        throw new ArgumentOutOfRangeException();
    }
  }
}
