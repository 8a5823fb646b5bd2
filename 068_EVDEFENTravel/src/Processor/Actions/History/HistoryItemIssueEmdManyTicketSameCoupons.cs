/*
 * Records a Warning-class history event when an EMD cannot be issued because several tickets match
 * the same coupons for one passenger. The payload holds the passenger's index and name, the
 * service text and the candidate ticket numbers. Record and RecordAsync build the same payload,
 * synchronously or asynchronously. ShowTitle and ShowDetails render it. CleanupPersonalDataAsync
 * later rewrites the stored passenger name against a list of destroyed passenger records and saves
 * the event.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Issue EMD operation but unable to determine ticket to use because multiple tickets for same passenger found
    /// </summary>
    /// <remarks>
    /// Action name: <see cref="IssueEmdActionManyTicketSameCoupons"/>
    /// </remarks>
    public class HistoryItemIssueEmdManyTicketSameCoupons :HistoryItemBase
    {
        #region Constructors

        /// <summary>
        /// The special indicator is None here, whereas the GDS action items use Normal.
        /// </summary>
        public HistoryItemIssueEmdManyTicketSameCoupons()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5264;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        #endregion

        #region Recording

        public static void Record(DataContext context, GdsPassenger pax, GdsOptionalService optionalService, string[] ticketNumbers)
        {
            // A null pax stores null for both index and name, which makes the title fall back to
            // its generic form. optionalService is dereferenced through ToString(true), so it must
            // not be null. No session is attached to the event.
            FastRecord(context, Id, ItemClass, null, new Data {PaxIndex = pax?.PaxIndex, PaxName = pax?.FullName, Service = optionalService.ToString(true), TicketNumbers = ticketNumbers });
        }

        public static Task RecordAsync(DataContext context, GdsPassenger pax, GdsOptionalService optionalService, string[] ticketNumbers, CancellationToken ct = default)
        {
            // This builds exactly the same payload as Record, so any field added to Data has to be
            // set in both places.
            return FastRecordAsync(context, Id, ItemClass, null, new Data {PaxIndex = pax?.PaxIndex, PaxName = pax?.FullName, Service = optionalService.ToString(true), TicketNumbers = ticketNumbers }, ct);
        }

        #endregion

        #region Details

        /// <summary>
        /// Internal data structure containing specific parameters
        /// </summary>
        public class Data
        {
            public string PaxIndex { get; set; }
            public string PaxName { get; set; }
            public string Service { get; set; }
            public string[] TicketNumbers { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Without a passenger name, the title omits the passenger part.
            if (data==null || data.PaxName==null)
                return "Unable to determine ticket with same coupons to issue EMD for optional service.";
            // For example, name "SMITH JOHN" with index "2" gives "...for PAX SMITH JOHN (2) to
            // issue EMD...".
            return $"Unable to determine ticket with same coupons for PAX {data.PaxName} ({data.PaxIndex}) to issue EMD for optional service.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The service text comes first, then a fixed header line, then one ticket per line.
            // For example, tickets ["111", "222"] give "service\nFound ticket numbers
            // are:\n111\n222".
            return data == null ? null : data.Service + "\nFound ticket numbers are:\n" + string.Join("\n",data.TicketNumbers);
        }

        public override  Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
            System.Collections.Generic.List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Nothing is saved and false is returned when the event's data is not this Data type,
            // or when the stored name already contains "Passenger" (an ordinal, case-sensitive
            // match). That match covers the "Passenger data removed" text written below, so an
            // event already cleaned that way is skipped. A null PaxName gives null, which is not
            // >= 0, so it does not stop the cleanup.
            if (!(historyEvent.Data is Data data) || data.PaxName?.IndexOf("Passenger", System.StringComparison.Ordinal) >= 0)
                return Task.FromResult(false);

            // This takes the first destroyed record whose old first and old last names both appear
            // anywhere in the stored name, ignoring case. For example, "SMITH JOHN" matches
            // OldFirstName "John" with OldLastName "Smith". A null PaxName matches no record.
            var destroyedData = destroyed.FirstOrDefault(x =>
                data.PaxName?.IndexOf(x.OldFirstName, System.StringComparison.OrdinalIgnoreCase) >= 0 &&
                data.PaxName?.IndexOf(x.OldLastName, System.StringComparison.OrdinalIgnoreCase) >= 0);

            // On a match, the name becomes the record's LastName and FirstName separated by a
            // space. Otherwise it becomes "Passenger data removed". PaxIndex, Service and
            // TicketNumbers are left as they are.
            data.PaxName = destroyedData != null ? destroyedData.LastName + " " + destroyedData.FirstName : $"Passenger data removed";

            // The rewritten payload is persisted through SaveAsync, and its task result becomes
            // this method's result.
            return historyEvent.SaveAsync(context, false, ct);
        }
        #endregion
    }
}
