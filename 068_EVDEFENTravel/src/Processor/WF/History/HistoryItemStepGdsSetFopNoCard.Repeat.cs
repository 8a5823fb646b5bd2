/*
 * Records and renders an Error history event for a form-of-payment step that cannot load the
 * corporate card it refers to. Record stores the step's CardId and returns the HistoryEvent from
 * the base Record. The title shows that id, and the details point to the settings of the step's
 * scheme stage.
 */
using System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsSetFopNoCard : HistoryItemStepBase
    {
        private const int Id = 3130;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemStepGdsSetFopNoCard() : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public Guid CardId { get; set; }
        }

        public static HistoryEvent Record(BrivoLio.DataContext context, GdsSession gdsSession, StepGdsSetFopAction step)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id, 
                CardId = step.CardId
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // With no data, data?.CardId is a null Guid? and prints nothing, leaving empty quotes.
            return $"Cannot load corporate card with id \"{data?.CardId}\"";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The whole chain is skipped when data is null, leaving stepTitle null and the quoted
            // stage name empty.
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            return "Check the settings of the \"" + stepTitle + "\" scheme stage";
        }
    }
}
