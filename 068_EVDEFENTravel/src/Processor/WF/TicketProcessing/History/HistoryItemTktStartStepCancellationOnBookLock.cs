/*
 * Records an Info-class event when a cancellation request arrives while the code is waiting for a
 * booking lock. It stores the same scheme identity, main item id and lock id as the lock-failure
 * item, but no error text. Only the fixed title is overridden, so details come from
 * HistoryItemBase.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using System;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History
{
    public class HistoryItemTktStartStepCancellationOnBookLock : HistoryItemBase
    {
        private const int Id = 8006;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTktStartStepCancellationOnBookLock()
          : base(Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None)
        {
        }

        /// <summary>
        /// The same shape as the lock-failure Data minus Error. Every member here is optional.
        /// </summary>
        public class Data
        {
            public string? SchemeName { get; set; }

            /// <summary>
            /// Set to -1 when the instance returns no scheme.
            /// </summary>
            public int SchemeVersion { get; set; }

            public Guid SchemeGuid { get; set; }

            public string? MainItemId { get; set; }

            public string? BookLockId { get; set; }
        }

        public static Task<HistoryEvent?> RecordAsync([NotNull] DataContext context, [NotNull] SchemeInstance instance, [NotNull] string bookLockId, CancellationToken ct = default)
        {
            // A null scheme leaves the name null, the version -1 and the guid empty.
            Scheme scheme = instance.GetScheme(context);
            var data = new Data
            {
                SchemeName = scheme?.Name,
                SchemeVersion = scheme?.VersionNumber ?? -1,
                SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
                MainItemId = instance.MainItemId,
                BookLockId = bookLockId
            };
            return RecordAsync(context, Id, WorkHistoryItemClassEnum.Info, null, data, ct);
        }

        /// <summary>
        /// The title is fixed and carries no data from the event.
        /// </summary>
        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent) => "Cancellation request received while getting a booking lock.";
    }
}
