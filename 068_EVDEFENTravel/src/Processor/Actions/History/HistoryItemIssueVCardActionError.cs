/*
 * Records that a virtual card could not be issued, capturing provider, booking reference, PNR and
 * error text from the issue action. The history class is chosen per call from the issuance result,
 * so the ItemClass constant only feeds the constructor. ShowDetails prints just the fields that
 * hold values, one labelled line each.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using VCard;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
///  Informuje, že nepodařila virtuální karta vystavit.
/// </summary>
[PublicAPI]
public class HistoryItemIssueVCardActionError : HistoryItemBase
{
    private const int Id = 5322;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemIssueVCardActionError()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, IssueVCardAction action, string error, CardIssuanceResult cardIssuance, CancellationToken ct = default)
    {
        var data = new Data
                   {
                       Provider = action.ProviderName,
                       BookingId = action.BookingId,
                       Pnr = action.PNR,
                       Error = error,
                   };

        // A ProviderNotAvailable result is logged as Info and any other result as Error;
        // cardIssuance must not be null because its Result is read.
        return RecordAsync(context, Id, cardIssuance.Result is CardIssuanceResultEnum.ProviderNotAvailable ? WorkHistoryItemClassEnum.Info : WorkHistoryItemClassEnum.Error, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // The title is fixed and does not depend on the stored data.
        return "A virtual card cannot be issued.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var r = new StringBuilder();

        // Each line is added only when its value is present, so Data with no filled fields yields
        // an empty string, while missing Data yields null.
        if (!string.IsNullOrWhiteSpace(data.Error))
            r.Append("Error: ").AppendLine(data.Error);

        if (!string.IsNullOrWhiteSpace(data.Provider))
            r.Append("Provider: ").AppendLine(data.Provider);

        if (!string.IsNullOrWhiteSpace(data.Pnr))
            r.Append("PNR: ").AppendLine(data.Pnr);

        // BookingId is an object, so only null is tested and its ToString supplies the text.
        if (data.BookingId != null)
            r.Append("Booking reference: ").AppendLine(data.BookingId.ToString());

        return r.ToString();
    }

    public class Data
    {
        public string Provider { get; set; }
        
        public string Error { get; set; }
        
        public BackofficeIdentificator BookingId { get; set; }
        
        public string Pnr { get; set; }
    }
}
