/*
 * Records, as a problem, that ticket issuance for a booking could not be requested. Record accepts
 * a null other instance, in which case no scheme name is stored. The title adds the scheme only
 * when one was stored, and the details show the error text.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestTicketingOtherSchemeProblem : HistoryItemBase
    {
        const int Id = 1054;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Problem;

        public HistoryItemRequestTicketingOtherSchemeProblem() : base(Id, ItemClass)
        {

        }

        public static void Record(DataContext context, Processor.WF.SchemeInstance otherInstance, string bookingId, string error)
        {
            // The null-conditional on otherInstance lets callers record the failure without an
            // instance; SchemeName then stays null and ShowTitle uses the shorter wording.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                RequestId = bookingId,
                SchemeName = otherInstance?.GetScheme(context)?.Name,
                Error = error
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data is {SchemeName: not null} ? $"Cannot request ticket issuance for booking {data?.RequestId} processing by scheme '{data.SchemeName}'." : $"Cannot request ticket issuance for booking {data?.RequestId}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Any non-null error, even an empty one, produces the "Error:" heading; a null error
            // gives no details.
            return data?.Error is not null ? "Error:\n" + data.Error : null;
        }

        public class Data
        {
            public required string RequestId { get; set; }
            public string SchemeName { get; set; }
            public string Error { get; set; }
        }
    }
}
