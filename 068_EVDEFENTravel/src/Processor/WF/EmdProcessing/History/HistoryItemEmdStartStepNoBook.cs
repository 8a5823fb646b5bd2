/*
 * Records and renders an informational step event for when the reservation behind an EMD cannot be
 * loaded. RecordAsync stores the step id, the EMD's PNR and an optional sync error in a Data
 * payload derived from DataBase. ShowTitle embeds the PNR in its sentence, and ShowDetails adds
 * the load error only when one was recorded.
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
    /// Written when the EMD's reservation cannot be loaded although the scheme requires it; the
    /// EMD counterpart of HistoryItemTktStartStepNoBook.
    /// </summary>
    public class HistoryItemEmdStartStepNoBook : HistoryItemStepBase
    {
        private const int Id = 8103;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemEmdStartStepNoBook()
          : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The new modifier hides the base Data type, so GetData&lt;Data&gt; in this class resolves
        /// to this payload with its extra fields.
        /// </summary>
        public new class Data : DataBase
        {
            public string? Pnr { get; set; }
            public string? SyncError { get; set; }
        }

        public static Task<HistoryEvent?> RecordAsync([NotNull] DataContext context, [NotNull] GdsEmdSchemeStart step, [NotNull] SchemeInstance instance, [NotNull] GdsEmd emd, string? syncError, CancellationToken ct = default)
        {
            Data data = new Data
            {
                StepId = step.Id,
                Pnr = emd.Pnr,
                SyncError = syncError
            };
            return RecordAsync(context, Id, ItemClass, null, data, ct);
        }

        /// <summary>
        /// When the payload or the PNR is missing, the PNR concatenates as empty text.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>
            "Reservation " + GetData<Data>(historyEvent)?.Pnr + " cannot be loaded to process the EMD as required by the scheme.";

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A null or whitespace-only SyncError yields no details. data! cannot be null here,
            // because IsNullOrWhiteSpace returns false only for a non-null payload.
            return string.IsNullOrWhiteSpace(data?.SyncError) ? null : "Reservation load error: " + data!.SyncError;
        }
    }
}
