/*
 * Records and renders an informational step event for an EMD that has no PNR locator. RecordAsync
 * stores the step id and the EMD's display number, and ShowTitle puts that number in its sentence.
 * ShowDetails ignores the payload and reports the work item id of the event's history session.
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
    /// Written for an EMD with no reservation locator when the scheme requires a booking; the EMD
    /// counterpart of HistoryItemTktStartStepNoPnr.
    /// </summary>
    public class HistoryItemEmdStartStepNoPnr : HistoryItemStepBase
    {
        private const int Id = 8102;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemEmdStartStepNoPnr()
          : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public string? EmdNo { get; set; }
        }

        public static Task<HistoryEvent?> RecordAsync([NotNull] DataContext context, [NotNull] GdsEmdSchemeStart step, [NotNull] SchemeInstance instance, [NotNull] GdsEmd emd, CancellationToken ct = default)
        {
            // DisplayEmdNumber is captured as a string at record time, so the title shows the
            // number as it was when the event was written.
            Data data = new Data
            {
                StepId = step.Id,
                EmdNo = emd.DisplayEmdNumber
            };
            return RecordAsync(context, Id, ItemClass, null, data, ct);
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent) =>
            "EMD " + GetData<Data>(historyEvent)?.EmdNo + " does not have reservation locator (PNR).";

        /// <summary>
        /// Reads the history session rather than the payload, so details appear even when the
        /// payload cannot be read, for example Instance id: '42'.
        /// </summary>
        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent) => "Instance id: '" + historyEvent.GetHistorySession(context).WorkItemId + "'.";
    }
}
