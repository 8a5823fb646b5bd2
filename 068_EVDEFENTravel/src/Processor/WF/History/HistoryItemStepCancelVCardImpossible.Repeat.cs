/*
 * Records and renders an Error history event for a virtual card whose cancellation cannot be
 * carried out. It stores the same card fields and error text as the cancellation-error event and
 * differs from it only in Id and wording. Everything is read back through GetData when displayed.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepCancelVCardImpossible : HistoryItemStepBase
    {
        private const int Id = 3101;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemStepCancelVCardImpossible() : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public string MaskedNumber { get; set; }
            public string CardReference { get; set; }
            public string ProviderCardReference { get; set; }
            public string ProviderName { get; set; }
            public string Error { get; set; }
        }

        /// <summary>
        /// Every card value is read when Record runs; a null card or step throws before anything is
        /// recorded.
        /// </summary>
        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, Step step, VirtualCard card, string error)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id, 
                MaskedNumber = card.MaskedCardNumber,
                CardReference = card.CardReference,
                ProviderCardReference = card.ProviderCardReference,
                ProviderName = card.ProviderName,
                Error = error
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null-conditional reads keep the title available when GetData returns null; the card
            // parts then print empty.
            return $"Cancellation of virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}) is impossible.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The provider line comes first and the error text follows on the next line, e.g.
            // ProviderName "P" and Error "E" give "Provider: P.\nE".
            return "Provider: " + data?.ProviderName +".\n" + data?.Error;
        }
    }
}
