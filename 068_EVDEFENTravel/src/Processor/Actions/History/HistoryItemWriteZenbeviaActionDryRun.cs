/*
 * Records and renders an informational entry for a test run of the WriteZenbevia action, keeping
 * the carrier code or codes, the text and the requested ending of the GDS action. There are two
 * pairs of overloads: one stores a single CarrierCode, the other a CarrierCodes array. ShowTitle
 * works with whichever one is present.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// This event is recorded on successful executing of test run of WriteZenbevia action.
/// </summary>
public class HistoryItemWriteZenbeviaActionDryRun : HistoryItemBase
{
    private const int Id = 5392;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemWriteZenbeviaActionDryRun()
        : base(Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string carrierCode, string text,
        GdsActionEndEnum actionEnd)
    {
        FastRecord(context, Id, WorkHistoryItemClassEnum.Info, gdsSession,
            new Data
            {
                CarrierCode = carrierCode,
                Text = text,
                ActionEnd = actionEnd
            }
        );
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string carrierCode, string text,
        GdsActionEndEnum actionEnd, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession,
            new Data
            {
                CarrierCode = carrierCode,
                Text = text,
                ActionEnd = actionEnd
            }
        , ct);
    }

    /// <summary>
    /// Array overload: CarrierCode stays null, so ShowTitle falls through to joining CarrierCodes.
    /// A null array is stored as null, not replaced.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, string[] carrierCodes, string text,
        GdsActionEndEnum actionEnd)
    {
        FastRecord(context, Id, WorkHistoryItemClassEnum.Info, gdsSession,
            new Data
            {
                CarrierCodes = carrierCodes,
                Text = text,
                ActionEnd = actionEnd
            }
        );
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] carrierCodes, string text,
        GdsActionEndEnum actionEnd, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession,
            new Data
            {
                CarrierCodes = carrierCodes,
                Text = text,
                ActionEnd = actionEnd
            }
        , ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // CarrierCode takes precedence when set. Otherwise the array is joined with ", ", or
        // nothing is shown when both are null. The "s" appears only for an array of two or more,
        // so [X1, Y2] gives "carriers 'X1, Y2'" and a single code gives "carrier 'X1'".
        return
            $"Test run. ZENBEVIA to add to the reservation for the carrier{(data?.CarrierCodes != null && data?.CarrierCodes.Length > 1 ? "s" : "")} '{data?.CarrierCode ?? (data?.CarrierCodes != null ? String.Join(", ", data.CarrierCodes) : "")}'.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when no payload is read. For ER and E, the quoted text is followed by a
        // note that the test run does not save changes despite that ending. Any other ActionEnd
        // value throws ArgumentOutOfRangeException at render time.
        return data == null
            ? null
            : data.ActionEnd switch
            {
                GdsActionEndEnum.None => "ZENBEVIA text: '" + data.Text + "'",
                GdsActionEndEnum.ER => "ZENBEVIA text: '" + data.Text +
                                       "'\nThe test run does not allow changes to be saved. There must be a saving and re-reading of the PNR.",
                GdsActionEndEnum.E => "ZENBEVIA text: '" + data.Text +
                                      "'\nThe test run does not allow changes to be saved. There must be a saving and closing of reservation.",
                _ => throw new ArgumentOutOfRangeException()
            };
    }

    public class Data
    {
        public string? CarrierCode { get; set; }
        /// <summary>
        /// Set only by the array overloads, just as CarrierCode is set only by the single-code
        /// ones.
        /// </summary>
        public string[]? CarrierCodes { get; set; }
        public string? Text { get; set; }

        public GdsActionEndEnum ActionEnd { get; set; }
    }
}
