/*
 * Records and renders a debug history entry, id 5050, with the improvement proposals that an
 * IsRebookPossibleCondition found for a booking. Record saves the booking's GDS, PNR, book date
 * and home PCC instead of the booking object. It also saves the suggestions, the condition's
 * threshold and compared values, and the boolean result. ShowDetails uses those key fields to
 * fetch the booking again through GdsBooking.GetBooking. It then hands the booking and the
 * suggestions to ImprovementProposalSummaryHelper for display.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemIsRebookPossiblePossibleImprovements : HistoryItemConditionBase
{
    private const int Id = 5050;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemIsRebookPossiblePossibleImprovements() : base(Id, ItemClass) { }

    /// <summary>
    /// Threshold is kept as the condition's string, not parsed, and is shown as it is.
    /// </summary>
    public new class Data : HistoryItemConditionBase.DataBase
    {
        public GdsEnum Gds { get; set; }
        public string Pnr { get; set; }
        public DateTime BookDate { get; set; }
        public string HomePcc { get; set; }
        public ImprovementProposalSummary[] Suggestions { get; set; }
        public ComparePriceTypeEnum ComparePriceType { get; set; }
        public string Threshold { get; set; }
        public bool Result { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, IsRebookPossibleCondition condition, GdsBooking book, ImprovementProposalSummary[] suggestions, bool result)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data()
        {
            ConditionId = condition.Id,
            Gds = book.GdsType,
            Pnr = book.PNR,
            BookDate = book.BookDate,
            HomePcc = book.HomePCC,
            Suggestions = suggestions,
            Threshold = condition.Threshold,
            ComparePriceType = condition.ComparedValues,
            Result = result
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A null or empty suggestion list gets this fixed title without the condition prefix;
        // ShowDetails returns null in the same case.
        if (data?.Suggestions == null || data.Suggestions.Length == 0) return "No possible improvements.";

        var pre = data.GetTitle(historyEvent.GetScheme(context), 80);
        // Only the wording depends on the count: one suggestion gives improvement, and two or more
        // give improvements.
        return data.Suggestions?.Length == 1 ? 
            pre + ": Found possible improvement:" : 
            pre + ": Found possible improvements:";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Suggestions == null || data.Suggestions.Length == 0) return null;

        // The booking is looked up when the details are shown, not when the entry was recorded.
        var gb = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, false, data.HomePcc);
        // Both branches share the comparison line, so a true result reads gave a positive result.
        // They differ only in the singular or plural heading.
        var rt = data.Suggestions?.Length == 1 ?
            $"Compare {data.ComparePriceType.ToHumanStringLower()} with threshold {data.Threshold} gave a {(data.Result ? "positive" : "negative")} result.\n" +
            $"Suggested improvement:\n{ImprovementProposalSummaryHelper.DisplayImprovements(context, data.Suggestions, gb, OutputTypeEnum.Screen)}" :
            $"Compare {data.ComparePriceType.ToHumanStringLower()} with threshold {data.Threshold} gave a {(data.Result ? "positive" : "negative")} result.\n" +
            $"Suggested improvements:\n{ImprovementProposalSummaryHelper.DisplayImprovements(context, data.Suggestions, gb, OutputTypeEnum.Screen)}";
        return rt;
    }
}
}
