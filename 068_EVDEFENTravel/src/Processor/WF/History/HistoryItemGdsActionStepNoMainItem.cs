/*
 * Records an error-class step history event for a step whose processing object is missing or of a
 * type the step does not handle. RecordAsync reduces the object's type and the step's supported
 * types to short names through DiagnosticHelper. ShowTitle then tells a missing object apart from
 * an unsupported type, and ShowDetails lists the supported types.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsActionStepNoMainItem : HistoryItemStepBase
    {
        private const int Id = 3140;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemGdsActionStepNoMainItem() : base(Id, ItemClass)
        {
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsActionStepBase step, object mainItem, Type[] supportedTypes, CancellationToken ct = default)
        {
            // Types become strings at record time, so Data holds only names. A null mainItem
            // leaves MainItemType null, which later selects the "No processing object." title.
            return RecordAsync(context, Id, ItemClass, null, new Data { StepId = step.Id, SupportedTypeNames = supportedTypes.Select(t => DiagnosticHelper.ShortName(t)).ToArray(), MainItemType = mainItem != null ? DiagnosticHelper.ShortName(mainItem.GetType()) : null }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            // A null or blank MainItemType means there was no object. Otherwise the type name and
            // the step title are quoted.
            return string.IsNullOrWhiteSpace(data?.MainItemType) ? "No processing object." : $"Processing object type \"{data.MainItemType}\" is not supported by the step \"{stepTitle}\".";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            // One name reads "Supported type is X". Any other count joins the names with ", ", for
            // example "Supported types are A, B". An empty array leaves nothing after "are ".
            return data.SupportedTypeNames.Length == 1 ? "Supported type is " + data.SupportedTypeNames.First() : "Supported types are " + string.Join(", ", data.SupportedTypeNames);
        }

        public class Data : DataBase
        {
            public string[] SupportedTypeNames { get; set; }
            public string MainItemType { get; set; }
        }
    }
}
