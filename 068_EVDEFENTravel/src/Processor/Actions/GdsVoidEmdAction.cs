/*
 * Voids a booking's EMDs through a GDS session and brings the stored EMDs and the booking up to
 * date afterwards. Printers are set on the session first, and the action is postponed if none is
 * designated. EMDs already voided or outside their void period are filtered out. The remaining
 * EMDs are voided in one request, and every candidate is then re-read from a secondary backend and
 * saved. The EMDs reported as voided are stamped with time, issuer and void coupon status. The
 * booking's optional services are refreshed and the booking is saved, even when the void partly or
 * fully failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsVoidEmdAction : GdsActionBase
    {
        private readonly GdsEmd[] _emds;
        private readonly string _ticketPrinterCountryCode;
        private readonly string _hardcopyPrinterAddress;
        private readonly string _invoiceItineraryPrinterAddress;

        public GdsVoidEmdAction(GdsEmd[] emds, string ticketPrinterCountryCode, string hardcopyPrinterAddress,
                   string invoiceItineraryPrinterAddress) : base(typeof(ActionResultAnswer), false, "Void EMD")
        {
            _emds = emds;
            _ticketPrinterCountryCode = ticketPrinterCountryCode;
            _hardcopyPrinterAddress = hardcopyPrinterAddress;
            _invoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress;
        }
        
        public string[] VoidedEmdNumbers { get; private set; }

        public override bool HasProperties => false;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData,
                    GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // The printer assignment is disposed asynchronously when this block ends, on every
            // return path.
            await using (var printers = await session.SetPrintersAsync(context, _ticketPrinterCountryCode, null,
                                    _hardcopyPrinterAddress, _invoiceItineraryPrinterAddress, ct).ConfigureAwait(false))
            {
                if (!printers.IsDesignated)
                {
                    var historyEvent = await HistoryItemVoidEmdPrinterError.RecordAsync(context, session, printers, ct).ConfigureAwait(false);

                    // The work item is put into an error state with a postpone request built from
                    // the common GDS delay settings, so the action is retried with the same
                    // session ID.
                    await resultData.WorkItem.ErrorAsync(context, historyEvent,
                        new PostponeRequestData(Title,
                            TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay),
                            GDSCommonSettings.DefaultPostponeDelayMax,
                            session.SessionId)).ConfigureAwait(false);

                    resultData.ErrorInfo = printers.Error;

                    return ActionStateEnum.Postponed;
                }
                else
                {
                    var toVoid = new List<GdsEmd>();

                    foreach (var emd in _emds)
                    {
                        if (emd.IsVoided)
                            continue;
                        // The void period is checked against the session's current PCC, falling
                        // back to the EMD's own PCC when the session has none.
                        if (!await emd.IsInVoidPeriodAsync(context, session.GDSType, session.CurrentPCC ?? emd.Pcc, ct)
                            .ConfigureAwait(false))
                            continue;
                        toVoid.Add(emd);
                    }

                    if (toVoid.Count == 0)
                    {
                        await HistoryItemVoidEmdActionNothingToVoid.RecordAsync(context, session, ct).ConfigureAwait(false);

                        // An empty array rather than null is set so that callers can enumerate
                        // VoidedEmdNumbers after a rejection.
                        VoidedEmdNumbers = Array.Empty<string>();

                        return ActionStateEnum.Rejected;
                    }
                    else
                    {
                        var voidResult = await session.VoidEmdAsync(context, book, toVoid.ToArray(), ct)
                            .ConfigureAwait(false);

                        ActionStateEnum result;

                        if (!voidResult.Result)
                        {
                            // On failure the GDS may still have voided some EMDs, so the partial
                            // list is kept and processed by the refresh and stamping steps below.
                            VoidedEmdNumbers = voidResult.VoidedEmdNumbers ?? Array.Empty<string>();

                            // The error text falls back from the void result message to the
                            // session's last command error, and then to a fixed text.
                            resultData.ErrorInfo = voidResult.Message ?? 
                                session.LastCommandError ?? "Unknown error.";

                            // The history entry lists all EMD numbers passed to the action, not
                            // only the filtered candidates, next to those actually voided.
                            await HistoryItemVoidEmdActionError.RecordAsync(context, session, 
                                _emds.Select(x => x.DisplayEmdNumber).ToArray(), VoidedEmdNumbers, 
                                voidResult.Message ?? session.LastCommandError, ct)
                                .ConfigureAwait(false);

                            result = ActionStateEnum.Postponed;
                        }
                        else
                        {
                            VoidedEmdNumbers = voidResult.VoidedEmdNumbers;
                            result = ActionStateEnum.Done;

                            await HistoryItemVoidEmdActionSuccess.RecordAsync(context, session, VoidedEmdNumbers, 
                                ct)
                                .ConfigureAwait(false);
                        }

                        // One timestamp is taken so that every EMD voided in this call carries the
                        // same Voided time.
                        var voidTimeUtc = DateTime.UtcNow;

                        foreach (var emd in toVoid)
                        {
                            // The backend and cache hints are changed on the shared context and
                            // restored in finally, so later calls see the original settings even
                            // if the read or save throws.
                            BackendHintEnum hints = context.BackendHints;
                            CacheUseHint oldCacheUse = context.CacheUse;
                            try
                            {
                                context.BackendHints = BackendHintEnum.Secondary | BackendHintEnum.Default;
                                // Clearing Always and adding DontReuse makes the read bypass
                                // cached EMD data, and the Secondary backend hint is set only for
                                // this read.
                                context.CacheUse &= ~CacheUseHint.Always;
                                context.CacheUse |= CacheUseHint.DontReuse;
                                var readEmd = await GdsEmd.GetEmdAsync(context, emd.EmdNumber, book.GdsType, ct)
                                    .ConfigureAwait(false);
                                await readEmd.SaveAsync(context, false, ct).ConfigureAwait(false);
                            }
                            finally
                            {
                                context.BackendHints = hints;
                                context.CacheUse = oldCacheUse;
                            }
                        }

                        foreach (var emdNo in VoidedEmdNumbers)
                        {
                            // EMD numbers are matched against the full _emds list. Numbers
                            // reported by the GDS that are not in that list are ignored.
                            var emd = _emds.FirstOrDefault(t => t.EmdNumber == emdNo);

                            if (emd != null)
                            {
                                emd.Voided = voidTimeUtc;
                                // Issuer precedence: the configured ticket issuer name, then the
                                // name of the only workflow scheme when exactly one exists, then
                                // the application name. The value is truncated to 20 characters.
                                string issuer = GDSCommonSettings.GdsTicketIssuerName;
                                if (string.IsNullOrWhiteSpace(issuer))
                                {
                                    EVDEFEN.Processor.WF.Scheme[] schemes = context.GetObjects<EVDEFEN.Processor.WF.Scheme>(false);
                                    if (schemes.Length == 1)
                                        issuer = schemes[0].Name;
                                }
                                if (string.IsNullOrWhiteSpace(issuer)) issuer = DiagnosticHelper.AppName;
                                emd.VoidedBy = issuer.Truncate(20);
                                emd.IsSystemVoid = true;
                                emd.Coupons.ForEach(x => x.CouponStatus = EmdStatusEnum.Void);

                                await emd.SaveAsync(context, emd.EditMode, ct).ConfigureAwait(false);
                            }
                        }

                        // The last argument is true when the void request failed.
                        await book.GetOptionalServicesAndUpdateEmdAsync(context, ct, !voidResult.Result).ConfigureAwait(false);
                        // The booking is saved after the EMD updates, so it reflects both the
                        // refreshed optional services and the voided EMDs.
                        await book.SaveAsync(context, true, ct).ConfigureAwait(false);

                        return result;
                    }
                }
            }
        }
    }
}
