/*
 * Builds the history entry with id 3121 for a virtual card cancellation that returned an error.
 * Record copies the card's masked number, references and provider name, plus the error text, into
 * the payload and returns the created HistoryEvent. The title and details are rebuilt from those
 * copies alone.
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
    public class HistoryItemStepIssueVCardCancelError : HistoryItemStepBase
    {
        private const int Id = 3121;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            public string MaskedNumber { get; set; }
            public string CardReference { get; set; }
            public string ProviderCardReference { get; set; }
            public string ProviderName { get; set; }
            public string Error { get; set; }
        }

        public HistoryItemStepIssueVCardCancelError()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The card fields are copied when recording, so rendering never needs the VirtualCard
        /// object. Both step and card are dereferenced directly.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, Step step, VCard.VirtualCard card, string error)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data()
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
            // With a null payload, each interpolated value is empty, giving "virtual card  (, )".
            return $"Error on cancellation of virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}).";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The details are two lines: the provider name with a trailing period, then the raw
            // error text. A null payload leaves both values empty.
            return "Provider: " + data?.ProviderName + ".\n" + data?.Error;
        }
    }
}
