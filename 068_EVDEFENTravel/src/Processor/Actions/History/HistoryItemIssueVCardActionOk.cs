/*
 * Records a successful virtual card issuance with provider, masked card number, booking reference,
 * PNR and card limit, and prints the fields that are present as labelled detail lines. The card
 * may be null: then the masked number and the amount stay null and their lines are skipped.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
///  Informuje, že virtuální karta byla vystavena.
/// </summary>
[PublicAPI]
public class HistoryItemIssueVCardActionOk : HistoryItemBase
{
    private const int Id = 5320;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemIssueVCardActionOk()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(DataContext context, IssueVCardAction action, VCard.VirtualCard card, CancellationToken ct)
    {
        // The card limit and card currency are paired into one MoneyValue, for example a limit of
        // 500 in EUR becomes a single amount; a null card leaves Amount null.
        var data = new Data
                   {
                       Provider = action.ProviderName,
                       MaskedNo = card?.MaskedCardNumber,
                       BookingId = action.BookingId,
                       Pnr = action.PNR,
                       Amount = card == null ? null : new MoneyValue(card.CardLimit, card.CardCurrency),
                   };

        // Passes WorkHistoryItemClassEnum.Info directly instead of ItemClass; both are Info here.
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "A virtual card has been issued.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // No Data gives null details, while Data with no filled fields gives an empty string.
        if (data == null)
            return null;

        var r = new StringBuilder();

        if (!string.IsNullOrWhiteSpace(data.Provider))
            r.Append("Provider: ").AppendLine(data.Provider);

        if (!string.IsNullOrWhiteSpace(data.MaskedNo))
            r.Append("Card No: ").AppendLine(data.MaskedNo);

        if (!string.IsNullOrWhiteSpace(data.Pnr))
            r.Append("PNR: ").AppendLine(data.Pnr);

        if (data.BookingId != null)
            r.Append("Booking reference: ").AppendLine(data.BookingId.ToString());

        if (data.Amount != null)
            r.Append("Card limit: ").AppendLine(data.Amount.ToMoneyString(MoneyStyles.PrintMajorCurrencySymbol));

        return r.ToString();
    }

    public class Data
    {
        public string Provider { get; set; }
        public string MaskedNo { get; set; }
        public BackofficeIdentificator BookingId { get; set; }
        public string Pnr { get; set; }
        public MoneyValue Amount { get; set; }
    }
}
