/*
 * Fills a text template from the work item's objects and writes it as a vendor remark once for
 * each carrier code, through the GDS session. The carriers are either the configured CarrierCode
 * or the distinct marketing carriers of the booking's flight segments, with a fixed fallback code
 * when neither gives any. The configured end step goes only with the last carrier's write, and
 * only a failure on that last write makes the action fail. The ticket and EMD entry points require
 * a booking and then delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsWriteVendorRemarkAction : GdsActionWithEndBase
    {
        public GdsWriteVendorRemarkAction() : base(typeof(ActionResultAnswer), GdsActionEndEnum.None, "Write vendor remark")
        {
        }

        public GdsWriteVendorRemarkAction(string text, GdsActionEndEnum actionEnd, string carrierCode = null) : base(typeof(ActionResultAnswer), actionEnd, "Write vendor remark")
        {
            CarrierCode = carrierCode;
            Text = text;
        }

        [ DataMember ]
        public string CarrierCode { get; set; }

        [ DataMember ]
        public string Text { get; set; }

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var text = await Text
                .FillTemplateStringAsync(context, await resultData.WorkItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
            // A CarrierCode that is not blank wins. Otherwise null codes are skipped and
            // duplicates removed, so segments marketed by AA, BB, AA give AA and BB. With no
            // booking the result is null.
            var carriers = !String.IsNullOrWhiteSpace(CarrierCode) ? new[] { CarrierCode } : book?.GetAllFlightSegments(context, false).Select(s => s.MarketingCarrierCode).Where(x => x != null).Distinct().ToArray();
            if ( carriers == null || !carriers.Any() )
            {
                // The fallback code is used and the missing carriers are recorded, but the action
                // still goes on to write.
                carriers = new[] { "YY" };
                await History.HistoryItemWriteVendorRemarkMarketingCarriersNotFound.RecordAsync(context, session, ct).ConfigureAwait(false);
            }

            // Only the action's own DryRun flag is checked here; the session's dry-run state is
            // not consulted.
            if ( DryRun )
            {
                await History.HistoryItemWriteVendorRemarkDryRun.RecordAsync(context, session, carriers, text, ActionEnd, ct).ConfigureAwait(false);
                return ActionStateEnum.Ok;
            }

            var carrierList = new List<string>();
            for ( var i = 0; i < carriers.Length; i++ )
            {
                // For carriers AA and BB, AA is written with no end step and BB with ActionEnd, so
                // the end step is requested once, after all the remarks.
                var lastMarker = i == carriers.Length - 1;
                var carrier = carriers[ i ];

                var writeResult = await session
                    .WriteVendorRemarkAsync(context, book, carrier, text, lastMarker ? ActionEnd : GdsActionEndEnum.None, ct)
                    .ConfigureAwait(false);
                if ( writeResult.OK )
                    carrierList.Add(carrier);
                else
                {
                    await History.HistoryItemWriteVendorRemarkError.RecordAsync(context, session, carrier, writeResult.WrittenText ?? text, writeResult.ErrorsAndWarnings is { Length: > 0 } ? String.Join("\r\n", writeResult.ErrorsAndWarnings) : session.LastCommandError, ct).ConfigureAwait(false);
                    // A failed write for an earlier carrier is logged and the loop goes on; only a
                    // failure on the last carrier returns Error, so partial failures can still end
                    // in Success.
                    if ( lastMarker )
                        return ActionStateEnum.Error;
                }
            }

            // carrierList holds only the carriers whose write succeeded, and the Text property is
            // logged as configured rather than as filled.
            await History.HistoryItemWriteVendorRemarkOk.RecordAsync(context, session, carrierList.ToArray(), Text, ActionEnd, ct).ConfigureAwait(false);
            return ActionStateEnum.Success;
        }

        public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) };

        /// <summary>
        /// Without a booking the ticket's PNR is logged and Error is returned.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            if ( book == null )
            {
                await History.HistoryItemWriteVendorRemarkNoBook.RecordAsync(context, session, tkt.PNR, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }

            return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
        }

        protected override async Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            if ( book == null )
            {
                await History.HistoryItemWriteVendorRemarkNoBook.RecordAsync(context, session, emd.Pnr, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }

            return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
        }
    }
}
