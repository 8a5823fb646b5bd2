/*
 * Records an Error-class event when the reservation lock for a scheme instance could not be taken
 * in time. It stores the scheme's name, version and guid, the instance's main item id, the lock id
 * and the error text. The title is fixed and the details show only the stored error. It derives
 * from HistoryItemBase, so its Data carries no step id.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History
{
    public class HistoryItemTktStartNoBookLock : HistoryItemBase
    {
        private const int Id = 8007;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemTktStartNoBookLock()
          : base(Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None)
        {
        }

        /// <summary>
        /// A plain class, not DataBase, so no StepId is stored with this event.
        /// </summary>
        public class Data
        {
            public string? SchemeName { get; set; }

            /// <summary>
            /// Set to -1 when the instance returns no scheme.
            /// </summary>
            public int SchemeVersion { get; set; }

            /// <summary>
            /// Guid.Empty when the instance returns no scheme.
            /// </summary>
            public Guid SchemeGuid { get; set; }

            /// <summary>
            /// The required members must be set in every object initializer, or the code does not
            /// compile.
            /// </summary>
            public required string MainItemId { get; set; }

            public required string BookLockId { get; set; }

            public required string Error { get; set; }
        }

        public static Task<HistoryEvent?> RecordAsync([NotNull] DataContext context, [NotNull] SchemeInstance instance, [NotNull] string bookLockId, [NotNull] string error, CancellationToken ct = default)
        {
            // The scheme may be null. Each field read below falls back instead of throwing.
            Scheme scheme = instance.GetScheme(context);
            var data = new Data
            {
                SchemeName = scheme?.Name,
                SchemeVersion = scheme?.VersionNumber ?? -1,
                SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
                MainItemId = instance.MainItemId,
                BookLockId = bookLockId,
                Error = error
            };
            // Passes null as the fourth argument, where HistoryItemShowStartTicket passes a GDS
            // session.
            return RecordAsync(context, Id, WorkHistoryItemClassEnum.Error, null, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Failed to lock the reservation within the allotted time.";

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Null when the event has no readable Data, so no details are shown.
            return data?.Error;
        }
    }
}
