/*
 * Records and shows that no agent information was found for a booking. Unlike the fast helpers,
 * Record and RecordAsync return the HistoryEvent created by the base Record methods to the caller.
 * Data holds the office id, the GDS and the booking author. ShowTitle builds a sentence from the
 * author and the office id when they are present.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemPlaceToQueueAgencyNotFound : HistoryItemBase
    {
        private const int Id = 5508;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemPlaceToQueueAgencyNotFound() : base(Id, ItemClass, SpecialIndicatorEnum.Default)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string officeId, GdsEnum gds, GdsBooking booking)
        {
            // booking is dereferenced to read BookAuthor, so it must not be null.
            return Record(context, Id, ItemClass, gdsSession, new Data {OfficeId = officeId, Gds = gds, BookingAuthor = booking.BookAuthor});
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string officeId, GdsEnum gds, GdsBooking booking, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data {OfficeId = officeId, Gds = gds, BookingAuthor = booking.BookAuthor}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return "Agency not found";

            // Example: author USR1 with a blank office id gives "Could not find agent information
            // for PNR creating user USR1."; with both blank only the base phrase and the period
            // remain.
            var sb = new StringBuilder("Could not find agent information");

            if (!string.IsNullOrWhiteSpace(data.BookingAuthor)) sb.Append(" for PNR creating user ").Append(data.BookingAuthor);
            if (!string.IsNullOrWhiteSpace(data.OfficeId)) sb.Append(" in office settings for ").Append(data.OfficeId);

            sb.Append('.');
            
            return sb.ToString();
        }

        public class Data
        {
            public string OfficeId { get; set; }
            public GdsEnum Gds { get; set; }
            public string BookingAuthor { get; set; }
        }
    }
}
