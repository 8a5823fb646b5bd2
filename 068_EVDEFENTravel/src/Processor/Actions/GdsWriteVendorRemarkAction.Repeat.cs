/*
 * Writes a templated vendor remark into a GDS booking, once per airline carrier code, and records
 * the outcome as history items. The remark text is filled from the work item's objects. Carriers
 * come from the explicit CarrierCode, or else from the booking's flight segments, or else a fixed
 * fallback code. Ticket and EMD entry points need a linked booking and then share the booking
 * path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsWriteVendorRemarkAction : GdsActionWithEndBase
{
    public GdsWriteVendorRemarkAction()
        : base(typeof(ActionResultAnswer), GdsActionEndEnum.None, "Write vendor remark")
    {
    }

    /// <summary>
    /// When carrierCode is null or blank, the carriers are taken from the booking at run time.
    /// </summary>
    public GdsWriteVendorRemarkAction(
        string text,
        GdsActionEndEnum actionEnd,
        string? carrierCode = null)
        : base(typeof(ActionResultAnswer), actionEnd, "Write vendor remark")
    {
        CarrierCode = carrierCode;
        Text = text;
    }

    [DataMember] public string? CarrierCode { get; set; }

    [DataMember]
    public string? Text { get; set; }

    public override bool HasProperties => true;

    protected override async Task<ActionStateEnum> OnDoWithEndAsync(
        ActionResultAnswer resultData,
        GdsBooking? book,
        GdsSession session,
        DataContext context,
        CancellationToken ct)
    {
        var text = Text;

        var args = await resultData.WorkItem.GetAllObjectsAsync(context, ct);

        // Placeholders in Text are resolved against every object gathered from the work item.
        text = await text.FillTemplateStringAsync(context, args, ct).ConfigureAwait(false);

        string[] cc;
        // An explicit carrier replaces discovery; otherwise segments marketed by LH, LH and OS
        // give ["LH", "OS"].
        if (!string.IsNullOrWhiteSpace(CarrierCode))
            cc = [CarrierCode];
        else
            cc = book?.GetAllFlightSegments(context).Select(s => s.MarketingCarrierCode).Where(x => x is not null).Distinct().ToArray();

        // cc is null when there is no booking, so this fallback also covers that case.
        if (cc is null || !cc.Any())
        {
            cc = ["YY"];
            HistoryItemWriteVendorRemarkMarketingCarriersNotFound.Record(context, session);
        }

        // A dry run records the carriers, text and end mode, and returns Executed without calling
        // the session.
        if (DryRun)
        {
            HistoryItemWriteVendorRemarkDryRun.Record(context, session, cc, text, ActionEnd);
            return ActionStateEnum.Executed;
        }

        var list = new List<string>();

        for (var i = 0; i < cc.Length; i++)
        {
            // Only the final write passes ActionEnd, so the end step runs once, after every
            // carrier's remark has been written.
            var isLast = i == cc.Length - 1;
            var c = cc[i];
            var result = await session.WriteVendorRemarkAsync(
                    context,
                    book,
                    c,
                    text,
                    isLast ? ActionEnd : GdsActionEndEnum.None,
                    ct)
                .ConfigureAwait(false);
            if (result is { OK: true })
            {
                list.Add(c);
                continue;
            }

            // If the result carries no errors or warnings, the session's last command error is
            // reported instead.
            HistoryItemWriteVendorRemarkError.Record(context, session, c, result.WrittenText ?? text,
                (result.ErrorsAndWarnings?.Length ?? 0) == 0
                    ? session.LastCommandError
                    : string.Join("\r\n", result.ErrorsAndWarnings));
            // A failed non-last carrier is only recorded and the loop goes on; a failed last
            // carrier returns Error even when earlier carriers succeeded.
            if (isLast)
                return ActionStateEnum.Error;
        }

        // list holds only the carriers whose write succeeded.
        HistoryItemWriteVendorRemarkOk.Record(context, session, list.ToArray(), Text, ActionEnd);

        return ActionStateEnum.Ok;
    }

    public override Type[] SupportedMainTypes =>
    [
        typeof(GdsBooking),
        typeof(GdsTicket),
        typeof(GdsEmd)
    ];

    protected override Task<ActionStateEnum> OnDoTktWithEndAsync(
        ActionResultAnswer resultData,
        GdsTicket tkt,
        GdsBooking? book,
        GdsSession session,
        DataContext context,
        CancellationToken ct)
    {
        // Without a linked booking there is nothing to write into, so the ticket's PNR is recorded
        // and the action fails.
        if (book is null)
        {
            HistoryItemWriteVendorRemarkNoBook.Record(context, session, tkt.PNR);
            return Task.FromResult(ActionStateEnum.Error);
        }

        return OnDoWithEndAsync(resultData, book, session, context, ct);
    }

    protected override Task<ActionStateEnum> OnDoEmdWithEndAsync(
        ActionResultAnswer resultData,
        GdsEmd emd,
        GdsBooking? book,
        GdsSession session,
        DataContext context,
        CancellationToken ct)
    {
        if (book is null)
        {
            HistoryItemWriteVendorRemarkNoBook.Record(context, session, emd.Pnr);
            return Task.FromResult(ActionStateEnum.Error);
        }

        return OnDoWithEndAsync(resultData, book, session, context, ct);
    }
}
