/*
 * Records and renders a warning history event for an EMD processing instance whose wait for the
 * booking lock was cancelled. RecordAsync fills a Data payload with the scheme name, main item id
 * and lock id and stores it through the base RecordAsync without a GDS session. ShowDetails later
 * reads that payload to print the lock id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.EmdProcessing.History
{
    /// <summary>
    /// Written when waiting for the reservation lock of an EMD's booking was cancelled; the
    /// instance is postponed. The EMD counterpart of HistoryItemTktStartStepCancellationOnBookLock.
    /// </summary>
    public class HistoryItemEmdStartStepCancellationOnBookLock : HistoryItemBase
    {
        private const int Id = 8105;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemEmdStartStepCancellationOnBookLock()
          : base(Id, ItemClass)
        {
        }

        public class Data
        {
            public string? SchemeName { get; set; }
            public string? MainItemId { get; set; }
            public string? BookLockId { get; set; }
        }

        public static Task<HistoryEvent?> RecordAsync([NotNull] DataContext context, [NotNull] SchemeInstance instance, [NotNull] string bookLockId, CancellationToken ct = default)
        {
            // The null-conditional on GetScheme keeps SchemeName null when no scheme is resolved,
            // instead of throwing.
            var data = new Data
            {
                SchemeName = instance.GetScheme(context)?.Name,
                MainItemId = instance.MainItemId,
                BookLockId = bookLockId
            };
            return RecordAsync(context, Id, ItemClass, null, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Waiting for the reservation lock was cancelled.";

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // No error text is carried, so the details are only the lock id, or null when the
            // payload is unreadable.
            return data is null ? null : "Lock: " + data.BookLockId;
        }
    }
}
