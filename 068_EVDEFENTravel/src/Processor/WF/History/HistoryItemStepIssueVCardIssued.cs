/*
 * Records and shows the history event written after a virtual card is issued for a workflow step.
 * RecordAsync copies the card's masked number, both references and provider name into a Data
 * payload, adds a limit built from the card limit and currency, and stores it as an Info item
 * under event id 3116. ShowTitle and ShowDetails later read that payload back through GetData.
 */
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStepIssueVCardIssued : HistoryItemStepBase
{
    /// <summary>
    /// Event id that ties stored records to this class; the constructor and RecordAsync both pass
    /// this constant, so the two stay in step.
    /// </summary>
    private const int Id = 3116;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data: HistoryItemStepBase.DataBase {
        public string MaskedNumber { get; set; }
        public string CardReference { get; set; }
        public string ProviderCardReference { get; set; }
        public string ProviderName { get; set; }
        public MoneyValue Limit { get; set; }
    }

    public HistoryItemStepIssueVCardIssued() : base(Id, ItemClass) {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, StepIssueVCard step, VirtualCard card, CancellationToken ct) {
        return HistoryItemBase.FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {
            StepId = step.Id, 
            MaskedNumber = card.MaskedCardNumber,
            CardReference = card.CardReference,
            ProviderCardReference = card.ProviderCardReference,
            ProviderName = card.ProviderName,
            Limit = new MoneyValue(card.CardLimit, card.CardCurrency)
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        // Every field is read through data?., so a missing payload still gives the sentence, with
        // blank gaps, instead of throwing.
        return $"Virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}) is issued by provider {data?.ProviderName}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        return $"Card limit: {data?.Limit}.";
    }
}
