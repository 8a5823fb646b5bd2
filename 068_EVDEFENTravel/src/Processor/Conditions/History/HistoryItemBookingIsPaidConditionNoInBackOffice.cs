/*
 * Writes a Warning history item when a booking-paid condition cannot resolve a provider
 * reservation reference for a PNR. Its title says the booking is then treated as unpaid.
 * RecordAsync and Record build identical Data; one is awaited and the other runs synchronously.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
  public class HistoryItemBookingIsPaidConditionNoInBackOffice : HistoryItemConditionBase
  {
    private const int Id = 5297;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemBookingIsPaidConditionNoInBackOffice() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, BookingIsPaidCondition condition, string provider, string pnr, CancellationToken ct)
    {
      return FastRecordAsync(context, Id, ItemClass, null, new Data()
      {
        ConditionId = condition.Id,
        Provider = provider,
        Pnr = pnr
      }, ct);
    }

    public static void Record(DataContext context, BookingIsPaidCondition condition, string provider, string pnr)
    {
        FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Provider = provider,
                Pnr = pnr
            }
        );
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      if (data == null)
        return "Reservation not found in mid-office system. Adopt this situation as reservation was not paid.";
      return $"Reference to {data.Provider} reservation could not be determined for PNR {data.Pnr}. Adopt this situation as reservation was not paid.";
    }

    public class Data : DataBase
    {
      public string Provider { get; set; }

      public string Pnr { get; set; }
    }
  }
}
