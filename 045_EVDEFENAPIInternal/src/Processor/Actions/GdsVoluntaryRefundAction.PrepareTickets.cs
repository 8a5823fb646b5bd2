using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.API.Internal.Refunds.v3;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.API.Internal.Processor.Actions
{
  public partial class GdsVoluntaryRefundAction
  {
    /// <summary>
    /// Loads the booking's tickets (only those numbered when ticketNumbers is given) and checks
    /// them the way a single ticket is checked: split tickets, tickets issued by the carrier and
    /// tickets with no value reject the whole booking; the filter then keeps the tickets it
    /// accepts, and a booking left with none is rejected too. Each rejection records its history
    /// event in the result, and per-ticket refund errors where the result can hold them.
    /// </summary>
    public static async Task<PrepareTicketsResult> PrepareTicketsAsync(
      DataContext context,
      Travel.DataFabric.Gds.GdsSession session,
      GdsBooking book,
      TicketFilter filter,
      string[] ticketNumbers,
      GdsActionBase action,
      ActionResultAnswer result,
      CancellationToken ct)
    {
      var refundResult = result as VoluntaryRefundTicketResultAnswer;
      var tickets = await Tester.PrepareGdsTicketsAsync(context, session.GDSType, book, ticketNumbers, ct).ConfigureAwait(false);

      var split = tickets.Where(t => t.PaxTatoo == "split").ToArray();
      if (split.Length > 0)
        return Reject(HistoryItemSplitTicketsFound.Record(context, split), split, "Split detected.");

      var carriers = tickets.Where(t => t.IsCarriersTicket).ToArray();
      if (carriers.Length > 0)
        return Reject(HistoryItemCarriersTicketsFound.Record(context, carriers), carriers, "Ticket issued by carrier.");

      var noAmount = tickets.Where(t => t.Total == null || t.Total.Amount == 0M).ToArray();
      if (noAmount.Length > 0)
        return Reject(await HistoryItemNoAmountTicketsFound.RecordAsync(context, noAmount, ct).ConfigureAwait(false), noAmount, "Ticket with no value.");

      var filtered = tickets;
      if (filter != null)
      {
        // As for a single ticket, the filter must not trigger a display queue read.
        var backendHints = context.BackendHints;
        try
        {
          context.BackendHints |= BackendHintEnum.DisableDisplayQueueRead;
          var accepted = new System.Collections.Generic.List<GdsTicket>();
          foreach (var tkt in tickets)
          {
            var conditionResult = await filter.IsAcceptAsync(session.GDSType, tkt, context, ct).ConfigureAwait(false);
            if (conditionResult?.Result == true)
              accepted.Add(tkt);
          }
          filtered = accepted.ToArray();
        }
        finally
        {
          context.BackendHints = backendHints;
        }
      }

      if (filtered.Length == 0)
      {
        result.HistoryEvent = await HistoryItemRefundTicketsNoTicketsAfterFilter.RecordAsync(context, session, filter, ct).ConfigureAwait(false);
        result.ErrorInfo = result.HistoryEvent.ToString(context);
        return new PrepareTicketsResult(ActionStateEnum.Rejected, filtered);
      }

      return new PrepareTicketsResult(ActionStateEnum.Completed, filtered);

      PrepareTicketsResult Reject(HistoryEvent historyEvent, GdsTicket[] rejected, string error)
      {
        result.HistoryEvent = historyEvent;
        result.ErrorInfo = historyEvent.ToString(context);
        foreach (var tkt in rejected)
          refundResult?.AddTicketRefundError(tkt.TicketNo, error, historyEvent.Index);
        return new PrepareTicketsResult(ActionStateEnum.Rejected, null);
      }
    }
  }
}
