/*
 * Records a failed vendor remark write for a single carrier, storing the carrier code, remark text
 * and error message. These are rendered as a short error, a title naming the carrier, and details
 * showing the text and error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteVendorRemarkError : HistoryItemBase
{
    private const int Id = 5492;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        /// <summary>
        /// Carrier code.
        /// </summary>
        public string CarrierCode { get; set; }

        /// <summary>
        /// Vendor remark.
        /// </summary>
        public string Text { get; set; }

        public string Error { get; set; }
    }

    public HistoryItemWriteVendorRemarkError() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string carrierCode,
        string text, string error, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data { CarrierCode = carrierCode, Text = text, Error = error }, ct);
    }

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null, empty or whitespace Error falls back to the generic text; otherwise the error is
        // appended after a hyphen, as in "Write Vendor remark-Timeout".
        return string.IsNullOrWhiteSpace(data?.Error)
            ? "Write Vendor remark error"
            : $"Write Vendor remark-{data.Error}";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A missing data object or a null code leaves the quotes empty rather than throwing.
        return $"Error on adding Vendor remark to reservation for carrier '{data?.CarrierCode}'.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // A null Error still prints the label, leaving "Error: " with nothing after it.
        return $"Cannot add Vendor remark text: '{data.Text}'\nError: {data.Error}";
    }
}
