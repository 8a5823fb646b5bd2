/*
 * Builds the history entry with id 3120 for a virtual card whose cancellation is impossible. It
 * holds the same card fields and error text as the cancel-error entry but records through
 * FastRecord, so no HistoryEvent is returned. The title lists the masked number and both
 * references, and the details give the provider and the reason.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepIssueVCardCancelImpossible : HistoryItemStepBase
    {
        private const int Id = 3120;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            public string MaskedNumber { get; set; }
            public string CardReference { get; set; }
            public string ProviderCardReference { get; set; }
            public string ProviderName { get; set; }
            public string Error { get; set; }
        }

        public HistoryItemStepIssueVCardCancelImpossible()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The card values are copied into the payload when recording. Later rendering reads only
        /// those stored strings.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, Step step, VCard.VirtualCard card, string error)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data()
            {
                StepId = step.Id,
                MaskedNumber = card.MaskedCardNumber,
                CardReference = card.CardReference,
                ProviderCardReference = card.ProviderCardReference,
                ProviderName = card.ProviderName,
                Error = error
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null payload fields interpolate as empty text, leaving the parentheses and comma in
            // place.
            return $"Cancellation of virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}) is impossible.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The provider line is always present even when ProviderName is null. The error text
            // follows on the next line.
            return "Provider: " + data?.ProviderName + ".\n" + data?.Error;
        }
    }
}
