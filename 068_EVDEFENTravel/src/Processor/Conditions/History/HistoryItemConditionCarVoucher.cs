/*
 * Records and renders history entries for the rental voucher check on car segments, with one class
 * for a failed check and one for a passed check. Each Record turns the booking and its car
 * segments into a CarSegmentVisualizer and stores it together with the condition Id. To display an
 * entry, each class reads that Data back. It then looks the condition up again through
 * FindCondition to learn whether all segments or at least one had to carry a voucher. The same
 * content is written either as plain text lines or as HTML paragraphs.
 */
using System.Text;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCarVoucherConditionSegmentsFalse : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        public class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
        {
            /// <summary>
            /// Snapshot of the checked car segments built at record time from the booking and
            /// segment array; display reads only this snapshot.
            /// </summary>
            public EVDEFEN.Travel.Processor.WF.History.CarSegmentVisualizer Segments { get; set; }
            /// <summary>
            /// Set by callers that found a segment in an unsuitable status; it defaults to false
            /// through the optional Record parameter.
            /// </summary>
            public bool WrongStatus { get; set; }
        }
        /// <summary>
        /// Id and ItemClass are passed both to the base constructor and to FastRecord, keeping the
        /// stored entry and this class on the same values.
        /// </summary>
        private const int Id = 5353;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;
        public HistoryItemCarVoucherConditionSegmentsFalse() : base(Id, ItemClass) { }
        public static void Record(BrivoLio.DataContext context, CarVoucherCondition condition, EVDEFEN.Travel.DataFabric.GdsBooking book, EVDEFEN.Travel.DataFabric.GdsCarSegment[] segments, bool wrongStatus = false)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, null, (object)new Data { ConditionId = condition.Id, Segments = EVDEFEN.Travel.Processor.WF.History.CarSegmentVisualizer.Create(context, book, segments), WrongStatus = wrongStatus });
        }
        public override string ShowTitle(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "The Rental Voucher Issued check was unsuccessful.";
        }
        public override string? ShowDetails(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCarVoucherConditionSegmentsFalse.Data>(historyEvent);
            // With no segments there is nothing to show. A null visualizer, or a count of zero or
            // less, returns null instead of an empty body.
            if (data?.Segments == null || data.Segments?.Count <= 0)
                return (string?)null;
            // The condition is looked up again rather than stored. If it cannot be found or is not
            // a CarVoucherCondition, cond is null and the rule sentence below is skipped.
            var cond = EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.FindCondition(context, data.ConditionId) as CarVoucherCondition;
            var s = new StringBuilder();
            if (data.WrongStatus)
                s.AppendLine("At least one of car segment has inappropriate status.");
            // The all-versus-at-least-one sentence is added only with two or more segments,
            // because with one segment both rules mean the same. In that case only the list is
            // printed.
            if (data.Segments.Count > 1)
            {
                if (cond?.CarSegmentsCheckType == CarSegmentsCheckEnum.AllSegments)
                    s.AppendLine("All car segments must have Rental Voucher.");
                else if (cond?.CarSegmentsCheckType == CarSegmentsCheckEnum.AtLeastOneSegment)
                    s.AppendLine("At least one of the car segments must have Rental Voucher.");
            }
            // The last argument selects plain text here; the HTML method passes true.
            data.Segments.Print(s, 0, "Car segments:", false);
            return s.ToString();
        }
        public override string? ShowHtmlDetails(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCarVoucherConditionSegmentsFalse.Data>(historyEvent);
            // Same guard as ShowDetails, so the text and HTML forms agree on when there is no
            // body.
            if (data?.Segments == null || data.Segments?.Count <= 0)
                return (string?)null;
            var cond = EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.FindCondition(context, data.ConditionId) as CarVoucherCondition;
            var s = new StringBuilder();
            // Mirrors ShowDetails step for step, but wraps each sentence in a Normal-style
            // paragraph at level zero instead of a text line. A change to one of the two methods
            // needs the same change in the other.
            if (data.WrongStatus)
                BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(s, "At least one of car segment has inappropriate status.", 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal);
            if (data.Segments.Count > 1)
            {
                if (cond?.CarSegmentsCheckType == CarSegmentsCheckEnum.AllSegments)
                    BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(s, "All car segments must have Rental Voucher.", 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal);
                else if (cond?.CarSegmentsCheckType == CarSegmentsCheckEnum.AtLeastOneSegment)
                    BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(s, "At least one of the car segments must have Rental Voucher.", 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal);
            }
            data.Segments.Print(s, 0, "Car segments:", true);
            return s.ToString();
        }
    }
    /// <summary>
    /// Success counterpart of the class above, with its own Id and no status flag.
    /// </summary>
    public class HistoryItemCarVoucherConditionSegmentsTrue : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        public class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
        {
            public EVDEFEN.Travel.Processor.WF.History.CarSegmentVisualizer Segments { get; set; }
        }
        private const int Id = 5352;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;
        public HistoryItemCarVoucherConditionSegmentsTrue() : base(Id, ItemClass) { }
        public static void Record(BrivoLio.DataContext context, CarVoucherCondition condition, EVDEFEN.Travel.DataFabric.GdsBooking book, EVDEFEN.Travel.DataFabric.GdsCarSegment[] segments)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, null, (object)new Data { ConditionId = condition.Id, Segments = EVDEFEN.Travel.Processor.WF.History.CarSegmentVisualizer.Create(context, book, segments) });
        }

        public override string ShowTitle(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "The Rental Voucher Issued check was successful.";
        }
        public override string? ShowDetails(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCarVoucherConditionSegmentsTrue.Data>(historyEvent);
            if (data?.Segments == null || data.Segments?.Count <= 0)
                return (string?)null;
            var cond = EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.FindCondition(context, data.ConditionId) as CarVoucherCondition;
            var s = new StringBuilder();
            // As in the failure entry, the rule sentence appears only for more than one segment,
            // and only when the condition can still be found as a CarVoucherCondition.
            if (data.Segments.Count > 1)
            {
                if (cond?.CarSegmentsCheckType == CarSegmentsCheckEnum.AllSegments)
                    s.AppendLine("All car segments has voucher.");
                else if (cond?.CarSegmentsCheckType == CarSegmentsCheckEnum.AtLeastOneSegment)
                    s.AppendLine("At least one of car segments has voucher.");
            }
            data.Segments.Print(s, 0, "Car segments:", false);
            return s.ToString();
        }
        public override string? ShowHtmlDetails(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCarVoucherConditionSegmentsTrue.Data>(historyEvent);
            if (data?.Segments == null || data.Segments?.Count <= 0)
                return (string?)null;
            var cond = EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.FindCondition(context, data.ConditionId) as CarVoucherCondition;
            var s = new StringBuilder();
            // HTML form of the same steps as ShowDetails; keep the two methods in step.
            if (data.Segments.Count > 1)
            {
                if (cond?.CarSegmentsCheckType == CarSegmentsCheckEnum.AllSegments)
                    BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(s, "All car segments has voucher.", 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal);
                else if (cond?.CarSegmentsCheckType == CarSegmentsCheckEnum.AtLeastOneSegment)
                    BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(s, "At least one of car segments has voucher.", 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal);
            }
            data.Segments.Print(s, 0, "Car segments:", true);
            return s.ToString();
        }
    }
}
