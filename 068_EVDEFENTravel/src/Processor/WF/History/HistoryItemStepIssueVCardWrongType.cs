/*
 * Records a Warning history event, id 3112, when the issuing carrier does not accept the card type
 * chosen for payment. It stores the carrier's name and code with that type, and ShowTitle builds
 * the explanation from them.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStepIssueVCardWrongType : HistoryItemStepBase
{
    private const int Id = 3112;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data: DataBase {
        public string CarrierName { get; set; }
        public string CarrierCode { get; set; }
        public CardTypeEnum CardType { get; set; }
    }

    public HistoryItemStepIssueVCardWrongType() : base(Id, ItemClass) {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, StepIssueVCard step, Carrier carrier, CardTypeEnum cardType, CancellationToken ct) {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {
            StepId = step.Id, 
            CarrierName = carrier.Name,
            CarrierCode = carrier.Code,
            CardType = cardType
        }, ct);
    }
    
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        // With no payload, data?. skips the whole chain including ToHumanString, so the quotes
        // enclose nothing.
        return $"It is not possible to issue the card, as the issuing carrier {data?.CarrierName} ({data?.CarrierCode}) does not accept '{data?.CardType.ToHumanString()}' cards for payment.";
    }
}
