/*
 * Records a dry-run entry for a vendor remark that would have been written for one carrier or
 * several, with its text and how the action was meant to end. Each RecordAsync overload fills only
 * one of CarrierCode or CarrierCodes. ShowTitle therefore checks the single code first and falls
 * back to joining the array. ShowDetails adds a sentence for each ActionEnd about the save that
 * the test run does not allow.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Test-run entry for a vendor remark that was not saved. It keeps carriers the same way as the ZENBEVIA
/// entry.
/// </summary>
public class HistoryItemWriteVendorRemarkDryRun : HistoryItemBase
{
    private const int Id = 5491;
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
        /// Vendor remark.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// End of action, saving or not a reservation.
        /// </summary>
        public GdsActionEndEnum ActionEnd { get; set; }
    }

    public HistoryItemWriteVendorRemarkDryRun() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string carrierCode,
        string text, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data { CarrierCode = carrierCode, Text = text, ActionEnd = actionEnd }, ct);
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession,
        string[] carrierCodes, string text, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data { CarrierCodes = carrierCodes, Text = text, ActionEnd = actionEnd }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // With CarrierCodes ["X1","X2"] the title ends "carriers 'X1, X2'."; with CarrierCode "X1"
        // it ends "carrier 'X1'."; with neither set, the quotes are empty. The plural "s" depends
        // only on CarrierCodes having more than one entry.
        return
            $"Test run. Vendor remark to add to the reservation for the carrier{(data?.CarrierCodes is { Length: > 1 } ? "s" : "")} " +
            $"'{data?.CarrierCode ?? (data?.CarrierCodes != null ? string.Join(", ", data.CarrierCodes) : "")}'.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Missing data matches the null arm and returns null; an ActionEnd outside None, ER and E
        // throws ArgumentOutOfRangeException.
        return data?.ActionEnd switch
        {
            null => null,
            GdsActionEndEnum.None => $"Vendor remark text: '{data.Text}'",
            GdsActionEndEnum.ER =>
                $"Vendor remark text: '{data.Text}'\nThe test run does not allow changes to be saved. There must be a saving and re-reading of the PNR.",
            GdsActionEndEnum.E =>
                $"Vendor remark text: '{data.Text}'\nThe test run does not allow changes to be saved. There must be a saving and closing of reservation.",
            _ => throw new ArgumentOutOfRangeException(),
        };
    }
}
