/*
 * Records an Error-class history event when an EMD cannot be issued because the passenger holding
 * the optional service has no ticket. The payload holds the passenger's index and name plus the
 * service text. Record and RecordAsync fill it identically. ShowTitle names the passenger when
 * known, and ShowDetails returns the service text. CleanupPersonalDataAsync rewrites the stored
 * name once passenger data has been destroyed, then saves the event.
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
    /// Issue EMD operation but no tickets was found for PAX with service
    /// </summary>
    /// <remarks>
    /// Action name: <see cref="IssueEmdActionNoTicket"/>
    /// </remarks>
    public class HistoryItemIssueEmdNoTicket :HistoryItemBase
    {
        #region Constructors

        public HistoryItemIssueEmdNoTicket()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5262;
        /// <summary>
        /// This item is classed as Error, whereas its sibling EMD items for many tickets and no
        /// service are Warning.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        #endregion

        #region Recording

        public static void Record(DataContext context, GdsPassenger pax, GdsOptionalService optionalService)
        {
            // A null pax leaves index and name null, so the title falls back to its generic form.
            // optionalService must not be null because ToString(true) is called on it. The event
            // carries no session.
            FastRecord(context, Id, ItemClass, null, new Data {PaxIndex = pax?.PaxIndex, PaxName = pax?.FullName, Service = optionalService.ToString(true)});
        }

        public static Task RecordAsync(DataContext context, GdsPassenger pax, GdsOptionalService optionalService, CancellationToken ct = default)
        {
            // This has the same payload as Record, so keep the two initializers in step.
            return FastRecordAsync(context, Id, ItemClass, null, new Data {PaxIndex = pax?.PaxIndex, PaxName = pax?.FullName, Service = optionalService.ToString(true)}, ct);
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
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A missing payload or passenger name gives the generic title without a passenger
            // part.
            if (data==null || data.PaxName==null)
                return "No tickets to issue EMD for optional service.";
            // For example, name "SMITH JOHN" with index "1" gives "No tickets for PAX SMITH JOHN
            // (1) to issue EMD for optional service.".
            return $"No tickets for PAX {data.PaxName} ({data.PaxIndex}) to issue EMD for optional service.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The details are the service text captured by ToString(true) when the event was
            // recorded, or null without a payload.
            return data?.Service;
        }

        public override  Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
            System.Collections.Generic.List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // False is returned without saving when the data is not this Data type, or when the
            // name already contains "Passenger" (ordinal, case-sensitive). That includes the
            // "Passenger data removed" fallback text, so an event already cleaned that way is not
            // rewritten. A null name does not stop the cleanup.
            if (!(historyEvent.Data is Data data) || data.PaxName?.IndexOf("Passenger", System.StringComparison.Ordinal) >= 0)
                return Task.FromResult(false);

            // The first destroyed record is chosen whose old first and last names both occur as
            // substrings of the stored name, ignoring case. For example, "DOE JANE" matches
            // OldFirstName "jane" with OldLastName "doe". With a null name, nothing matches.
            var destroyedData = destroyed.FirstOrDefault(x =>
                data.PaxName?.IndexOf(x.OldFirstName, System.StringComparison.OrdinalIgnoreCase) >= 0 &&
                data.PaxName?.IndexOf(x.OldLastName, System.StringComparison.OrdinalIgnoreCase) >= 0);

            // On a match, the name becomes LastName, a space, then FirstName taken from that
            // record. Otherwise it becomes "Passenger data removed". Only PaxName is changed;
            // PaxIndex and Service stay as they are.
            data.PaxName = destroyedData != null ? destroyedData.LastName + " " + destroyedData.FirstName : $"Passenger data removed";

            // The change is persisted with SaveAsync, and its boolean task result is returned as
            // this method's result.
            return historyEvent.SaveAsync(context, false, ct);
        }
        #endregion
    }
}
