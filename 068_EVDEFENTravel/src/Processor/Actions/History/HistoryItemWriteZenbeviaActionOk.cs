/*
 * Records a successful ZENBEVIA write for one carrier or several, with its text and how the GDS
 * action ended, and renders it as a title, plain-text details and HTML details. The two
 * RecordAsync overloads differ only in whether CarrierCode or CarrierCodes is filled. ShowTitle
 * prefers the single code and otherwise joins the array. Both detail renderers map ActionEnd
 * identically: None adds nothing, ER and E each add a committed sentence, and anything else
 * throws.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// History entry for an ZENBEVIA written to a reservation for one carrier or several. Id and ItemClass
/// identify this entry type when it is recorded.
/// </summary>
public class HistoryItemWriteZenbeviaActionOk : HistoryItemBase
{
    private const int Id = 5042;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        /// <summary>
        /// Carrier code.
        /// </summary>
        public string CarrierCode { get; set; }

        /// <summary>
        /// Carrier codes.
        /// </summary>
        public string[] CarrierCodes { get; set; }

        /// <summary>
        /// ZENBEVIA text.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// End of action, saving or not a reservation.
        /// </summary>
        public GdsActionEndEnum ActionEnd { get; set; }
    }

    public HistoryItemWriteZenbeviaActionOk() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string carrierCode, string text,
        GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data { CarrierCode = carrierCode, Text = text, ActionEnd = actionEnd }, ct);
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] carrierCodes,
        string text, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data { CarrierCodes = carrierCodes, Text = text, ActionEnd = actionEnd },
            ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // With CarrierCodes ["X1","X2","X3"] the title is "ZENBEVIA added to reservation for
        // carriers 'X1, X2, X3'." A single-element array keeps the word "carrier", because the
        // plural needs more than one entry. Missing data leaves the quotes empty.
        return $"ZENBEVIA added to reservation for carrier{(data?.CarrierCodes is { Length: > 1 } ? "s" : "")} " + $"'{data?.CarrierCode ?? (data?.CarrierCodes != null ? string.Join(", ", data.CarrierCodes) : "")}'.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // The null-conditional turns ActionEnd into a nullable value, so missing data hits the
        // null arm and Text is never read.
        return data?.ActionEnd switch
        {
            null => null,
            GdsActionEndEnum.None => $"ZENBEVIA text: '{data.Text}'",
            GdsActionEndEnum.ER =>
                $"ZENBEVIA text: '{data.Text}'\nChanges are committed and the reservation is successfully re-read.",
            GdsActionEndEnum.E =>
                $"ZENBEVIA text: '{data.Text}'\nChanges are committed and reservation is closed.",
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    /// <summary>
    /// Missing data returns null before any HTML is built.
    /// </summary>
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        var r = new StringBuilder();

        // The whole text goes into one Pre-styled span without being split into lines, unlike the
        // HTML view of the remark entry.
        r.ParagraphStart().Append("ZENBEVIA text: ").Text(HistoryHtmlStyleEnum.Pre, data.Text).ParagraphEnd();

        // An ActionEnd value outside None, ER and E throws here, just as it does in ShowDetails.
        switch (data.ActionEnd)
        {
            case GdsActionEndEnum.None:
                break;
            case GdsActionEndEnum.ER:
                r.Paragraph("Changes are committed and the reservation is successfully re-read.");
                break;
            case GdsActionEndEnum.E:
                r.Paragraph("Changes are committed and reservation is closed.");
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return r.ToString();
    }
}
