/*
 * Records and renders a debug history entry, id 5152, listing the improvement proposals an
 * IsYthHasBetterValueCondition found for a booking. Record saves the booking's GDS, PNR, book date
 * and home PCC as lookup keys, together with the suggestions, the condition threshold and the
 * boolean result. When shown, the title counts the suggestions. The details fetch the booking
 * again through GdsBooking.GetBooking and pass it, with the suggestions, to
 * ImprovementProposalSummaryHelper.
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
    public class HistoryItemIsYthOptimizationPossibleImprovements : HistoryItemConditionBase
    {
        private const int Id = 5152;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

        public HistoryItemIsYthOptimizationPossibleImprovements() : base(Id, ItemClass) { }

        public new class Data : HistoryItemConditionBase.DataBase
        {
            /// <summary>
            /// These four fields are the keys that ShowDetails passes to GdsBooking.GetBooking to
            /// find the booking again.
            /// </summary>
            public GdsEnum Gds { get; set; }
            public string Pnr { get; set; }
            public DateTime BookDate { get; set; }
            public string HomePcc { get; set; }
            public ImprovementProposalSummary[] Suggestions { get; set; }
            public ComparePriceTypeEnum ComparePriceType { get; set; }
            public string Threshold { get; set; }
            public bool Result { get; set; }
        }

        public static void Record(DataContext context, GdsSession gdsSession, IsYthHasBetterValueCondition condition, GdsBooking book, ImprovementProposalSummary[] suggestions, bool result)
        {
            // The booking and the condition are both dereferenced, so neither may be null.
            FastRecord(context, Id, ItemClass, gdsSession, new Data()
            {
                ConditionId = condition.Id,
                Gds = book.GdsType,
                Pnr = book.PNR,
                BookDate = book.BookDate,
                HomePcc = book.HomePCC,
                Suggestions = suggestions,
                Threshold = condition.Threshold,
                Result = result
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null or empty suggestion list gives a fixed title without the condition prefix,
            // and ShowDetails then returns no details.
            if (data?.Suggestions == null || data.Suggestions.Length == 0) return "No possible improvements.";

            var pre = data.GetTitle(historyEvent.GetScheme(context), 80);
            // One suggestion gives the singular heading; two or more give the plural.
            return data.Suggestions?.Length == 1 ?
                pre + ": Found possible improvement:" :
                pre + ": Found possible improvements:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Suggestions == null || data.Suggestions.Length == 0) return null;

            // The booking is fetched each time the details are displayed, rather than being saved
            // with the entry.
            var gb = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, false, data.HomePcc);
            // The text is a comparison line with the threshold and a positive or negative result,
            // followed by the heading and the suggestions rendered for screen output.
            var rt = data.Suggestions?.Length == 1 ?
                $"Compare {data.ComparePriceType.ToHumanStringLower()} with threshold {data.Threshold} gave a {(data.Result ? "positive" : "negative")} result.\n" +
                $"Suggested improvement:\n{ImprovementProposalSummaryHelper.DisplayImprovements(context, data.Suggestions, gb, OutputTypeEnum.Screen)}" :
                $"Compare {data.ComparePriceType.ToHumanStringLower()} with threshold {data.Threshold} gave a {(data.Result ? "positive" : "negative")} result.\n" +
                $"Suggested improvements:\n{ImprovementProposalSummaryHelper.DisplayImprovements(context, data.Suggestions, gb, OutputTypeEnum.Screen)}";
            return rt;
        }
    }
}
