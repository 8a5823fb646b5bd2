/*
 * Writes a Warning history item when the booking behind a ticket number cannot be found. It keeps
 * an optional flag for a ticket that has no PNR and an optional error text. It takes a bare
 * condition id rather than a condition object.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
  public class HistoryItemBookingForTicketNotFound : HistoryItemConditionBase
  {
    private const int Id = 7081;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemBookingForTicketNotFound() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, Guid conditionId, string ticketNo, bool noPnrInTicket = false, string error = null, CancellationToken ct = default(CancellationToken))
    {
      return FastRecordAsync(context, Id, ItemClass, null, new Data()
      {
        ConditionId = conditionId,
        TicketNo = ticketNo,
        NoPnrInTicket = noPnrInTicket,
        Error = error
      }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      // The null-conditional reads let a missing payload still produce a title, with the ticket
      // number left blank. The split-PNR hint is added only when NoPnrInTicket is true.
      return "The booking for ticket  " + data?.TicketNo + " could not be found." + (data?.NoPnrInTicket == true ? " This may be because the PNR is split." : "");
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      // Details exist only when an error text was recorded; a null payload also returns null.
      if (data?.Error == null)
        return null;
      return "Error:\t" + data.Error;
    }

    public class Data : DataBase
    {
      public string TicketNo { get; set; }

      public bool NoPnrInTicket { get; set; }

      public string Error { get; set; }
    }
  }
}
