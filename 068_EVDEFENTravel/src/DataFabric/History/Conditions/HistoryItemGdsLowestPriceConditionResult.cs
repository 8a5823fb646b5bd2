/*
 * Records and renders the outcome of a lowest-price check: the best total found in a PCC, the
 * reservation's current total and the pricing solution used. RecordAsync stores the booking's PNR
 * and date, the office id and its resolved country code, both totals and a visualizer snapshot of
 * the solution. ShowTitle summarises the lowest total and the PCC, the detail views add the
 * current total and the printed solution, and CleanupPersonalDataAsync strips destroyed passenger
 * data from that snapshot, saving the event only if it changed.
 */
using System.Text;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.Processor.Actions.History;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemGdsLowestPriceConditionResult : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
{
    private const Int32 Id = 5025;
    private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemGdsLowestPriceConditionResult()
        : base(Id, ItemClass)
    {
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, Processor.Conditions.GdsLowestPriceCondition condition,
                                             GdsOfficeInfo office, GdsBooking book, GdsPricingSolution pricingSolution,
                                             MoneyValue lowestTotal, MoneyValue currentTotal, CancellationToken ct)
    {
        // Unlike the parameters event, the class is fixed at Info, and the PNR and booking date
        // come from the booking rather than from the session.
        FastRecord(context, Id, ItemClass, gdsSession: gdsSession, new Data()
        {
            ConditionId = condition.Id,
            Gds = gdsSession.GDSType,
            Pnr = book.PNR,
            BookDate = book.BookDate,
            Solution = await PricingSolutionVisualizer.CreateAsync(context, book, pricingSolution, ct),
            LowestTotal = lowestTotal,
            Pcc = office.OfficeId,
            PccCountry = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false),
            CurrentTotal = currentTotal,
        });
    }

    #region UI

    public override String ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return "Found best total amount is *** in PCC ***";

        if (data.PccCountry == null)
        {
            // A null LowestTotal leaves the amount blank after "is", because the null-conditional
            // call yields null and interpolation renders null as empty.
            return $"Found best total amount is {data.LowestTotal?.ToMoneyString(MoneyStyles.ShowCurrency)}" +
                $" in {GdsSession.PccName(data.Gds)} {data?.Pcc}.";
        }
        else
        {
            return $"Found best total amount is {data.LowestTotal?.ToMoneyString(MoneyStyles.ShowCurrency)}" +
                $" in {GdsSession.PccName(data.Gds)} {data?.Pcc} ({data.PccCountry}).";
        }
    }

    public override String ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Details need either the Solution snapshot or the obsolete PricingSolution; a missing
        // Data object also returns null here, because both checks then read null.
        if (data?.Solution == null && data?.PricingSolution == null)
            return null;

        // The booking is reloaded by GDS, PNR, booking date and PCC so that the obsolete
        // PricingSolution can be printed against it.
        var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, false, data.Pcc);

        if (data.Solution == null)
        {
            // Obsolete-format data prints the current total, then the raw pricing solution on
            // tab-indented lines.
            return "Current reservation total amount: " + data.CurrentTotal?.ToMoneyString(MoneyStyles.ShowCurrency)
                + "\n\tPricing parameters:\n\t" + data.PricingSolution?.ToString(false, context, book);
        }
        else
        {
            var sb = new StringBuilder();

            // The current-total line and the blank line after it are written only when a total was
            // stored.
            if (data.CurrentTotal != null)
                sb.Append("Current reservation total amount: ").AppendLine(data.CurrentTotal.ToMoneyString(MoneyStyles.ShowCurrency)).AppendLine();

            if (data.Solution != null)
            {
                sb.AppendLine("The following pricing solution was used in the evaluation:");
                data.Solution.Print(data.Gds, sb, 0);
            }

            return sb.ToString();
        }
    }

    public override String ShowHtmlDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Solution == null && data?.PricingSolution == null)
            return null;

        var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, false, data.Pcc);

        // HTML for data lacking the Solution snapshot is left to the base class.
        if (data.Solution == null)
            return base.ShowHtmlDetails(context, historyEvent);

        var sb = new StringBuilder();
        // Paragraphs open at level 0, while the solution is nested at level 1.
        if (data.CurrentTotal != null)
            sb.ParagraphStart(0).Append("Current reservation total amount: ")
                .Append(data.CurrentTotal.ToMoneyString(MoneyStyles.ShowCurrency))
                .ParagraphEnd();

        if (data.Solution != null)
        {
            sb.Paragraph("The following pricing solution was used in the evaluation:");
            data.Solution.PrintHtml(data.Gds, sb, 1);
        }

        return sb.ToString();
    }

    #endregion UI

    #region Data Cleanup

    public override async Task<Boolean> CleanupPersonalDataAsync(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent, List<EVDEFEN.Processor.DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Data of any other type is not cleaned and counts as unchanged.
        if (historyEvent.Data is not Data data)
            return false;

        var saveEvent = false;
        if (data.Solution != null)
            saveEvent = await data.Solution.CleanupPersonalDataAsync(context, destroyed, ct);

        // The && short-circuits, so SaveAsync runs only when the snapshot reported a change, and
        // its result becomes the method's result.
        return saveEvent && await historyEvent.SaveAsync(context, false, ct);
    }

    #endregion Data Cleanup

    /// <summary>
    /// Only the Solution snapshot is touched by cleanup; the totals, PCC and PNR fields stay as
    /// recorded.
    /// </summary>
    public new class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
    {
        public GdsEnum Gds { get; set; }

        public String Pnr { get; set; }
        public DateTime BookDate { get; set; }

        public String Pcc { get; set; }
        public String PccCountry { get; set; }

        [Obsolete("Use compact version data")]
        public GdsPricingSolution PricingSolution { get; set; }

        public MoneyValue LowestTotal { get; set; }
        public MoneyValue CurrentTotal { get; set; }

        public PricingSolutionVisualizer Solution { get; set; }
    }
}
