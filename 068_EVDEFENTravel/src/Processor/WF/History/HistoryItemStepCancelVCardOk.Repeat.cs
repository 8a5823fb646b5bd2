/*
 * Records and renders an Info history event confirming that a provider cancelled a virtual card.
 * Record reads the card's masked number, references, provider name and cancel transaction id into
 * Data. ShowTitle names the card and the provider, and ShowDetails shows the transaction id.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepCancelVCardOk : HistoryItemStepBase
    {
        private const int Id = 3100;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;

        public HistoryItemStepCancelVCardOk() : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public string MaskedNumber { get; set; }
            public string CardReference { get; set; }
            public string ProviderCardReference { get; set; }
            public string ProviderName { get; set; }
            public string CancelTransactionId { get; set; }
        }

        /// <summary>
        /// All values are read from card when Record runs, so the stored CancelTransactionId is
        /// whatever the card holds at that moment.
        /// </summary>
        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, Step step, VirtualCard card)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id, 
                MaskedNumber = card.MaskedCardNumber,
                CardReference = card.CardReference,
                ProviderCardReference = card.ProviderCardReference,
                ProviderName = card.ProviderName,
                CancelTransactionId = card.CancelTransactionId
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // For example, masked number "**1234", references "R1" and "P1" and provider "Prov"
            // give "Virtual card **1234 (R1, P1) is cancelled by provider Prov."
            return $"Virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}) is cancelled by provider {data?.ProviderName}.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing transaction id or missing data leaves "Cancel transaction id: ."
            return "Cancel transaction id: " + data?.CancelTransactionId +".";
        }
    }
}
