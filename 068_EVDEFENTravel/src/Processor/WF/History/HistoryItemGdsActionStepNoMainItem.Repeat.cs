/*
 * Records an error entry when a GDS action step gets a processing object it cannot handle, or gets
 * none at all. Record converts the object's runtime type and each supported type to short names
 * when recording, so only strings are stored. ShowTitle tells a missing object from an unsupported
 * one by whether a type name was saved. ShowDetails lists the types the step accepts.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsActionStepNoMainItem : HistoryItemStepBase
    {
        private const int Id = 3140;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemGdsActionStepNoMainItem() : base(Id, ItemClass) { }

        public static HistoryEvent Record(DataContext context, GdsActionStepBase step, object mainItem, Type[] supportedTypes)
        {
            return Record(context, Id, ItemClass, null, new Data
            {
                StepId = step.Id,
                SupportedTypeNames = supportedTypes.Select(t => DiagnosticHelper.ShortName(t)).ToArray(),
                MainItemType = mainItem != null ? DiagnosticHelper.ShortName(mainItem.GetType()) : null
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));
            return string.IsNullOrWhiteSpace(data?.MainItemType)
                ? "No processing object."
                : $"Processing object type \"{data.MainItemType}\" is not supported by the step \"{stepTitle}\".";
        }


        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // The wording follows the count: one name gives "Supported type is X", and two give
            // "Supported types are X, Y", joined with a comma and a space.
            return data.SupportedTypeNames.Length == 1
                ? "Supported type is " + data.SupportedTypeNames.First()
                : "Supported types are " + string.Join(", ", data.SupportedTypeNames);
        }


        public class Data : DataBase
        {
            public string[] SupportedTypeNames { get; set; }
            public string MainItemType { get; set; }
        }
    }
}
