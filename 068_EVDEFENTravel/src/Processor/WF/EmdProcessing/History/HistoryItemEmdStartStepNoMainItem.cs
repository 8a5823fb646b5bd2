/*
 * Records and renders an error step event for an EMD processing instance that has no EMD as its
 * main item. RecordAsync stores the start step's id and the instance's MainItemId. ShowDetails
 * prints that id only when it is non-blank.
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
    /// Written when an EMD processing instance has no EMD as its main item; the EMD counterpart of
    /// HistoryItemTktStartStepNoMainItem.
    /// </summary>
    public class HistoryItemEmdStartStepNoMainItem : HistoryItemStepBase
    {
        private const int Id = 8100;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemEmdStartStepNoMainItem()
          : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public string? MainItemId { get; set; }
        }

        public static Task<HistoryEvent> RecordAsync([NotNull] DataContext context, [NotNull] GdsEmdSchemeStart step, [NotNull] SchemeInstance instance, CancellationToken ct = default)
        {
            // Only MainItemId is taken from the instance. StepId comes from DataBase, and other
            // entries pass it, together with the scheme, to GetTitle to resolve the step's title.
            Data data = new Data
            {
                StepId = step.Id,
                MainItemId = instance.MainItemId
            };
            return RecordAsync(context, Id, ItemClass, null, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "The processing instance has no EMD to process.";

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // For a MainItemId of "abc" this prints Main item id: 'abc'. A blank or missing id
            // gives null, so no details are shown.
            return string.IsNullOrWhiteSpace(data?.MainItemId) ? null : "Main item id: '" + data!.MainItemId + "'.";
        }
    }
}
