/*
 * Records and renders an Error history event when cancelling a virtual card fails. Record puts the
 * card's masked number, both references, the provider name and the caller's error text into Data,
 * and the Show methods format them back from the stored event.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepCancelVCardError : HistoryItemStepBase
    {
        private const int Id = 3102;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemStepCancelVCardError() : base(Id, ItemClass)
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
        /// card and step are dereferenced directly, so a null for either throws before FastRecord
        /// is reached.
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
            // With no stored data each part prints empty, giving "Error on cancellation of virtual
            // card  (, )."
            return $"Error on cancellation of virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}).";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null values concatenate as empty strings, so missing data yields "Provider: ."
            // followed by a newline and nothing more.
            return "Provider: " + data?.ProviderName +".\n" + data?.Error;
        }
    }
}
