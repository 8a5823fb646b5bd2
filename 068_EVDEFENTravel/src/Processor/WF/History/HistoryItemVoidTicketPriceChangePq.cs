/*
 * Records that the fares of the tickets about to be voided came to a different value when they
 * were re-created, and renders that entry. RecordAsync turns the stored fares into display text
 * and collects the ticket numbers into Data, then writes it through FastRecordAsync with the
 * class's Id and ItemClass. ShowTitle words the change by its sign, and ShowDetails lists the
 * tickets and then the fares.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

/// <summary>
/// Written after the fares of the tickets to void were re-created and stored with another value:
/// the change against the ticketed value and the new stored fares.
/// </summary>
public class HistoryItemVoidTicketPriceChangePq : HistoryItemStepBase
{
    private const int Id = 5217;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
        public GdsEnum Gds { get; set; }
        public string[] Pqs { get; set; }
        public string[] TicketNumbers { get; set; }
        public MoneyValue PriceChange { get; set; }
    }

    public HistoryItemVoidTicketPriceChangePq() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession session, Step step, GdsFixedPQ[] changedPqs,
        GdsTicketedValue[] ticketValues, MoneyValue priceChange, CancellationToken ct)
    {
        // With a null changedPqs or ticketValues array, the matching field stays null and the
        // details simply omit it. Ticket numbers from all values are flattened, values without
        // numbers are skipped, and duplicates are dropped, so ["A","B"] and ["B"] give ["A","B"].
        var data = new Data
        {
            StepId = step.Id,
            Gds = session.GDSType,
            // The stored fares are kept as text, so later changes of the fares do not alter the entry.
            Pqs = changedPqs?.Select(pq => pq.Display(GdsPQ.DisplayFlags.All, 0, " ")).ToArray(),
            TicketNumbers = ticketValues?.SelectMany(x => x.TicketNumbers ?? []).Distinct().ToArray(),
            PriceChange = priceChange
        };
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.PriceChange is null) return "The value has changed on re-creation of the fare before void.";
        // Only a positive amount is reported as an increase. Zero or a negative amount takes the
        // decrease wording with the amount negated, so -12.50 is shown as a decrease by 12.50.
        return data.PriceChange.Amount > 0
            ? $"The value has increased by {data.PriceChange.ToMoneyString()} on re-creation of the fare before void."
            : $"The value has decreased by {(-data.PriceChange).ToMoneyString()} on re-creation of the fare before void.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;
        var sb = new StringBuilder();
        // The label is singular for exactly one ticket. With no tickets and no fares the details
        // are an empty string, while an entry without data gives null.
        if (data.TicketNumbers?.Length > 0)
            sb.AppendLine((data.TicketNumbers.Length == 1 ? "Ticket: " : "Tickets: ") + string.Join(", ", data.TicketNumbers));
        foreach (var pq in data.Pqs ?? [])
            sb.AppendLine(pq);
        return sb.ToString();
    }
}
