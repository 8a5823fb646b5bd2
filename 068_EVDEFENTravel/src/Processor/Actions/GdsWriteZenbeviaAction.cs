/*
 * Writes a text, after filling its template from the work item's objects, into a GDS booking as a
 * ZENBEVIA entry, either for one configured carrier or for each distinct marketing carrier in the
 * booking. Each outcome is recorded as a history item, and the result is Complete or Error. DryRun
 * records what would be written and returns Complete without writing or committing. The ticket and
 * EMD entry points need a loaded booking and otherwise hand off to the booking path.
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

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsWriteZenbeviaAction : GdsActionWithEndBase
    {
        /// <summary>
        /// Leaves every property at its default, so ForAllMarketingCarriers is false and the
        /// single-carrier branch runs with whatever CarrierCode is set later.
        /// </summary>
        public GdsWriteZenbeviaAction()
            : base(typeof(ActionResultAnswer), GdsActionEndEnum.None, "Write ZENBEVIA")
        {
        }

        public GdsWriteZenbeviaAction(string carrierCode, string text, GdsActionEndEnum actionEnd)
            : base(typeof(ActionResultAnswer), actionEnd, "Write ZENBEVIA")
        {
            CarrierCode = carrierCode;
            ForAllMarketingCarriers = false;
            Text = text;
        }
        
        /// <summary>
        /// CarrierCode stays unset here; the flag makes the action derive its carriers from the
        /// booking's flight segments.
        /// </summary>
        public GdsWriteZenbeviaAction(string text, GdsActionEndEnum actionEnd)
            : base(typeof(ActionResultAnswer), actionEnd, "Write ZENBEVIA")
        {
            ForAllMarketingCarriers = true;
            Text = text;
        }

        [DataMember]
        public string CarrierCode { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public bool ForAllMarketingCarriers { get; set; }

        public override bool HasProperties => true;

        /// <summary>
        /// Fills the template first, so both branches and the dry run see the same resolved text,
        /// while Text itself is never changed.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var textInitial = Text;

            var allResults = await resultData.WorkItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false);
            var text = await textInitial.FillTemplateStringAsync(context, allResults, ct).ConfigureAwait(false);

            if (ForAllMarketingCarriers)
            {
                // A null booking gives null carriers. Null codes are dropped and duplicates
                // removed, so segment carriers LH, LH, null, OS give [LH, OS].
                var carriers = book?.GetAllFlightSegments(context, false)
                                   .Select(s => s.MarketingCarrierCode)
                                   .Where(x => x != null)
                                   .Distinct()
                                   .ToArray();

                // With no carriers found, it falls back to the single code "YY" and records that
                // none were found before writing.
                if (carriers == null || !carriers.Any())
                {
                    carriers = new[] { "YY" };
                    await HistoryItemWriteZenbeviaActionMarketingCarriersNotFound.RecordAsync(context, session, ct).ConfigureAwait(false);
                }

                // The dry-run check comes after carrier resolution so the dry-run history lists
                // the carriers that would have been written.
                if (DryRun)
                {
                    await HistoryItemWriteZenbeviaActionDryRun.RecordAsync(context, session, carriers, text, ActionEnd, ct).ConfigureAwait(false);
                    return ActionStateEnum.Complete;
                }

                var ok = new List<string>();

                // Each carrier is written with end None, so nothing is committed per carrier; one
                // commit below covers every success. A failed carrier is recorded and the loop
                // moves on. Its error text is the joined errors and warnings, or
                // session.LastCommandError when there are none.
                foreach (var carrier in carriers)
                {
                    var gdsZenbeviaWriteResult = await session.WriteZenbeviaAsync(context, book, carrier, text, GdsActionEndEnum.None, ct, true).ConfigureAwait(false);

                    if (gdsZenbeviaWriteResult.OK)
                        ok.Add(carrier);
                    else
                        await HistoryItemWriteZenbeviaActionError.RecordAsync(context, session, carrier, gdsZenbeviaWriteResult.WrittenText ?? text, (gdsZenbeviaWriteResult.ErrorsAndWarnings?.Length ?? 0) == 0 ? session.LastCommandError : string.Join("\r\n", gdsZenbeviaWriteResult.ErrorsAndWarnings), ct).ConfigureAwait(false);
                }
                
                GdsSession.GdsFunctionResult gdsCommitResult = null;
                if (ok.Any())
                {
                    // For E, changes are committed. For ER, the pause policy's delay over the
                    // successful carriers is used, with negative values clamped to 0, before
                    // committing and rereading the booking.
                    switch (ActionEnd)
                    {
                        case GdsActionEndEnum.None:
                            break;
                        case GdsActionEndEnum.E:
                            gdsCommitResult = await session.CommitChangesAsync(context, false, ct).ConfigureAwait(false);
                            break;
                        case GdsActionEndEnum.ER:
                            var delaySeconds = GdsPausePolicy.GetTotalDelaySeconds(context, ok, GdsOperationType.ZenbeviaWrite);
                            if (delaySeconds < 0) delaySeconds = 0;
                            gdsCommitResult = await session.CommitAndRereadAsync(context, book, delaySeconds, ct).ConfigureAwait(false);
                            break;
                    }
                }
                else
                    return ActionStateEnum.Error; // every carrier failed, and each failure is recorded above

                // A null result here means no commit was asked for (ActionEnd None). The carriers in
                // ok are recorded as OK and the action returns Complete.
                if (gdsCommitResult == null || gdsCommitResult.OK)
                {
                    // Records only the carriers whose write succeeded, together with the
                    // untemplated Text.
                    await HistoryItemWriteZenbeviaActionOk.RecordAsync(context, session, ok.ToArray(), Text, ActionEnd, ct).ConfigureAwait(false);
                    return ActionStateEnum.Complete;
                }
                
                // Reached only when a requested commit failed; after recording it, control falls
                // through to the Error return.
                await HistoryItemWriteZenbeviaActionError.RecordAsync(context, session, CarrierCode, Text, (gdsCommitResult.ErrorsAndWarnings?.Length ?? 0) == 0 ? session.LastCommandError : string.Join("\r\n", gdsCommitResult.ErrorsAndWarnings), ct).ConfigureAwait(false);
            }
            else
            {
                // The single-carrier path passes ActionEnd directly to the write call, so any
                // commit is handled inside WriteZenbeviaAsync and not by a separate step.
                if (DryRun)
                {
                    await HistoryItemWriteZenbeviaActionDryRun.RecordAsync(context, session, CarrierCode, text, ActionEnd, ct).ConfigureAwait(false);
                    return ActionStateEnum.Complete;
                }

                var gdsZenbeviaWriteResult = await session.WriteZenbeviaAsync(context, book, CarrierCode, text, ActionEnd, ct, true).ConfigureAwait(false);

                if (gdsZenbeviaWriteResult.OK)
                {
                    // Records the text the session reports as written when present, else the
                    // untemplated Text.
                    await HistoryItemWriteZenbeviaActionOk.RecordAsync(context, session, CarrierCode, gdsZenbeviaWriteResult.WrittenText ?? Text, ActionEnd, ct).ConfigureAwait(false);

                    return ActionStateEnum.Complete;
                }
                
                // Uses the same error-text rule as the per-carrier loop and then falls through to
                // Error.
                await HistoryItemWriteZenbeviaActionError.RecordAsync(context, session, CarrierCode, gdsZenbeviaWriteResult.WrittenText ?? text, (gdsZenbeviaWriteResult.ErrorsAndWarnings?.Length ?? 0) == 0 ? session.LastCommandError : string.Join("\r\n", gdsZenbeviaWriteResult.ErrorsAndWarnings), ct).ConfigureAwait(false);
            }
            
            return ActionStateEnum.Error;
        }

        /// <summary>
        /// Declares which main objects this action accepts: bookings, tickets and EMDs.
        /// </summary>
        public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) };
        /// <summary>
        /// A ticket without its booking cannot be written to, so the ticket's PNR is recorded and
        /// the action fails; otherwise the ticket itself plays no further part.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            if (book == null)
            {
                await HistoryItemWriteZenbeviaActionNoBook.RecordAsync(context, session, tkt.PNR, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }
            return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
        }


        /// <summary>
        /// Same rule as the ticket path, keyed on the EMD's Pnr.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            if (book == null)
            {
                await HistoryItemWriteZenbeviaActionNoBook.RecordAsync(context, session, emd.Pnr, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }
            return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
        }
    }
}
