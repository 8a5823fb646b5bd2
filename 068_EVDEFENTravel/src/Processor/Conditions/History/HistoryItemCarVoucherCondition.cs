/*
 * Records and renders history entries for a car voucher condition check. One class covers the case
 * with no car segments to check, one a passed check and one a failed check. Each static
 * RecordAsync snapshots car segments into a CarSegmentVisualizer, adds the condition id, and
 * stores the result through FastRecordAsync. The Show methods later read that snapshot back with
 * GetData and build plain-text or HTML output from it. The passed and failed classes also look the
 * condition up again by its stored id at display time to explain which segment rule applied.
 */
using BrivoLio.History;
using BrivoLio;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.History;
using BelbeRix.HtmlHistory;
using BelbeRix;
using System.Threading.Tasks;
using System.Threading;
using EVDEFEN.Travel.DataFabric;
using System.Text;
using EVDEFEN.Travel.Processor.WF.History;
using System.Linq;
using System;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// Entry recorded when the condition found no car segments to check; its title depends on whether
/// the stored snapshot holds any segments.
/// </summary>
public class HistoryItemCarVoucherConditionNoSegments : HistoryItemConditionBase
{
    /// <summary>
    /// Passed to both the base constructor and FastRecordAsync, so stored events and this class use
    /// the same id and item class.
    /// </summary>
    private const int Id = 5351;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
        /// <summary>
        /// Snapshot built at record time; the display methods read only this stored copy, never the
        /// live booking.
        /// </summary>
        public CarSegmentVisualizer Segments { get; set; }
    }

    public HistoryItemCarVoucherConditionNoSegments() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, CarVoucherCondition condition, GdsBooking book, CancellationToken ct)
    {
        var data = new Data
        {
            ConditionId = condition.Id,
            Segments = CarSegmentVisualizer.Create(context, book)
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Lifted comparison: a null payload or null visualizer makes the test false and gives "No
        // car segments.", while a visualizer holding, say, 2 segments gives "No future car
        // segments."
        return (data?.Segments?.Count > 0) ? "No future car segments." : "No car segments.";
    }
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when the payload, the visualizer or its segments are missing, because a
        // null Count compared with 0 is false and the negation turns it true.
        if (!(data?.Segments?.Count > 0)) return null;
        var ret = new StringBuilder();
        data.Segments.Print(ret, 0);
        return ret.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (!(data?.Segments?.Count > 0)) return null;
        var ret = new StringBuilder();
        // The HTML variant passes a heading and a flag to Print, which ShowDetails leaves out.
        data.Segments.Print(ret, 0, "Car segments:", true);
        return ret.ToString();
    }
}

/// <summary>
/// Entry recorded when the voucher check succeeds, holding only the segments the caller passes in.
/// </summary>
public class HistoryItemCarVoucherConditionSegmentsTrue : HistoryItemConditionBase
{
    private const int Id = 5352;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
        public CarSegmentVisualizer Segments { get; set; }
    }

    public HistoryItemCarVoucherConditionSegmentsTrue() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, CarVoucherCondition condition, GdsBooking book, GdsCarSegment[] segments, CancellationToken ct)
    {
        // Unlike the no-segments entry, the visualizer is built from the caller's segment array as
        // well as the booking.
        var data = new Data
        {
            ConditionId = condition.Id,
            Segments = CarSegmentVisualizer.Create(context, book, segments)
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "The Rental Voucher Issued check was successful.";
    }
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when there is no payload, no visualizer or a segment count of zero or less.
        if (data?.Segments == null || data.Segments?.Count <= 0) return null;
        // Looked up at display time by the stored id; if it is not found or is not a
        // CarVoucherCondition, the cast yields null, both rule checks below are false, and only
        // the segment list is printed.
        var condition = FindCondition(context, data.ConditionId) as CarVoucherCondition;
        var ret = new StringBuilder();
        // The all-segments versus at-least-one wording is added only for two or more segments;
        // with one segment the list alone is shown.
        if (data.Segments.Count > 1)
        {
            if (condition?.CarSegmentsCheckType == CarSegmentsCheckEnum.AllSegments) ret.AppendLine("All car segments has voucher.");
            if (condition?.CarSegmentsCheckType == CarSegmentsCheckEnum.AtLeastOneSegment) ret.AppendLine("At least one of car segments has voucher.");
        }
        data.Segments.Print(ret, 0);
        return ret.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Segments == null || data.Segments?.Count <= 0) return null;
        var condition = FindCondition(context, data.ConditionId) as CarVoucherCondition;
        var ret = new StringBuilder();
        if (data.Segments.Count > 1)
        {
            // Paragraph takes the place of AppendLine so the same sentences come out in the HTML
            // form.
            if (condition?.CarSegmentsCheckType == CarSegmentsCheckEnum.AllSegments) ret.Paragraph("All car segments has voucher.");
            if (condition?.CarSegmentsCheckType == CarSegmentsCheckEnum.AtLeastOneSegment) ret.Paragraph("At least one of car segments has voucher.");
        }
        data.Segments.Print(ret, 0, "Car segments:", true);
        return ret.ToString();
    }
}

/// <summary>
/// Entry recorded when the voucher check fails; besides the segments it keeps whether a segment
/// status was rejected.
/// </summary>
public class HistoryItemCarVoucherConditionSegmentsFalse : HistoryItemConditionBase
{
    private const int Id = 5353;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
        public CarSegmentVisualizer Segments { get; set; }

        public bool WrongStatus { get; set; }
    }

    public HistoryItemCarVoucherConditionSegmentsFalse() : base(Id, ItemClass) { }

    /// <summary>
    /// wrongStatus and ct are optional, so callers may omit both; the status flag then defaults to
    /// false.
    /// </summary>
    public static Task RecordAsync(DataContext context, CarVoucherCondition condition, GdsBooking book, GdsCarSegment[] segments, bool wrongStatus = false, CancellationToken ct = default)
    {
        var data = new Data
        {
            ConditionId = condition.Id,
            Segments = CarSegmentVisualizer.Create(context, book, segments),
            WrongStatus = wrongStatus
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "The Rental Voucher Issued check was unsuccessful.";
    }
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Segments == null || data.Segments?.Count <= 0) return null;
        var condition = FindCondition(context, data.ConditionId) as CarVoucherCondition;
        var ret = new StringBuilder();
        // The status sentence is written first and regardless of segment count, so a
        // single-segment failure still shows it.
        if (data.WrongStatus) ret.AppendLine("At least one of car segment has inappropriate status.");
        if (data.Segments.Count > 1)
        {
            if (condition?.CarSegmentsCheckType == CarSegmentsCheckEnum.AllSegments) ret.AppendLine("All car segments must have Rental Voucher.");
            if (condition?.CarSegmentsCheckType == CarSegmentsCheckEnum.AtLeastOneSegment) ret.AppendLine("At least one of the car segments must have Rental Voucher.");

        }
        data.Segments.Print(ret, 0);
        return ret.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Segments == null || data.Segments?.Count <= 0) return null;
        var condition = FindCondition(context, data.ConditionId) as CarVoucherCondition;
        var ret = new StringBuilder();
        // Keeps the plain-text order: status paragraph, then rule paragraph for several segments,
        // then the segment list.
        if (data.WrongStatus) ret.Paragraph("At least one of car segment has inappropriate status.");
        if (data.Segments.Count > 1)
        {
            if (condition?.CarSegmentsCheckType == CarSegmentsCheckEnum.AllSegments) ret.Paragraph("All car segments must have Rental Voucher.");
            if (condition?.CarSegmentsCheckType == CarSegmentsCheckEnum.AtLeastOneSegment) ret.Paragraph("At least one of the car segments must have Rental Voucher.");

        }
        data.Segments.Print(ret, 0, "Car segments:", true);
        return ret.ToString();
    }
}
