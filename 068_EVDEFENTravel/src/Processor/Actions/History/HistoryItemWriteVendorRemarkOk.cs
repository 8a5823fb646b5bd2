/*
 * Records and shows an info-class history entry for a vendor remark written to a reservation.
 * Record and RecordAsync build the same Data of carrier codes, remark text and how the GDS action
 * ended, and differ only in synchronous versus asynchronous recording. ShowTitle, ShowDetails and
 * ShowHtmlDetails each read that Data from the event and format it as a title, plain text or HTML.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteVendorRemarkOk : HistoryItemBase
{
    private const int Id = 5493;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemWriteVendorRemarkOk()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string[] carrierCodes, string text,
        GdsActionEndEnum actionEnd)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                CarrierCodes = carrierCodes,
                Text = text,
                ActionEnd = actionEnd
            });
    }

    /// <summary>
    /// The token defaults to none, so callers may omit it.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] carrierCodes, string text,
        GdsActionEndEnum actionEnd, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data
            {
                CarrierCodes = carrierCodes,
                Text = text,
                ActionEnd = actionEnd
            }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // An 's' is added only for more than one code, and codes are joined with commas: codes AB
        // and CD give "carriers 'AB, CD'", one code AB gives "carrier 'AB'", and missing data or
        // codes give "carrier ''".
        return
            $"Vendor remark added to reservation for carrier{(data?.CarrierCodes == null ? "" : (data.CarrierCodes.Length > 1 ? "s" : ""))} '{(data?.CarrierCodes == null ? "" : String.Join(", ", data.CarrierCodes))}'.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        // Missing Data yields null details. None shows the remark text alone, ER and E each add a
        // second line with their commit message, and any other enum value throws
        // ArgumentOutOfRangeException.
        return data == null
            ? null
            : data.ActionEnd switch
            {
                GdsActionEndEnum.None => $"Vendor remark text: '{data.Text}'",
                GdsActionEndEnum.ER =>
                    $"Vendor remark text: '{data.Text}'\nChanges are committed and the reservation is successfully re-read.",
                GdsActionEndEnum.E => $"Vendor remark text: '{data.Text}'\nChanges are committed and reservation is closed.",
                _ => throw new ArgumentOutOfRangeException()
            };
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data == null) return null;

        StringBuilder sb = new StringBuilder();
        HistoryHtmlStringBuilderHelper.ParagraphStart(sb)
            .Append("Vendor remark text: ")
            .Text(HistoryHtmlStyleEnum.Bold, data.Text)
            .ParagraphEnd();

        // This follows ShowDetails: None leaves only the bold remark paragraph, ER and E each add
        // one paragraph, and an unlisted value throws, discarding the HTML built so far.
        switch (data.ActionEnd)
        {
            case GdsActionEndEnum.None:
                break;
            case GdsActionEndEnum.ER:
                sb.Paragraph("Changes are committed and the reservation is successfully re-read.");
                break;
            case GdsActionEndEnum.E:
                sb.Paragraph("Changes are committed and reservation is closed.");
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return sb.ToString();
    }

    public class Data
    {
        public string[] CarrierCodes { get; set; }
        public string Text { get; set; }
        public GdsActionEndEnum ActionEnd { get; set; }
    }
}
